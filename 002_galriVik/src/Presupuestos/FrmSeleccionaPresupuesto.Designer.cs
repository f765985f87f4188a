namespace galriVik.Presupuestos
{
    partial class FrmSeleccionaPresupuesto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaPresupuesto));
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpPresupuestoCollection1 = new BusinessObjects.ErpPresupuestoCollection();
            this.ugPresupuestos = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpresupuesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_RowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_CodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_cliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_observacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_notaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_estado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugPresupuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugPresupuestos);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(943, 616);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugPresupuestos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(943, 33);
            this.lblTitulo.Text = "Selecciona Factura";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(943, 616);
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripDropDownButton1,
            this.bSalir});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 587);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(943, 29);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 32;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(83, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // erpPresupuestoCollection1
            // 
            this.erpPresupuestoCollection1.AllowDelete = true;
            this.erpPresupuestoCollection1.AllowEdit = true;
            this.erpPresupuestoCollection1.AllowNew = true;
            this.erpPresupuestoCollection1.EnableHierarchicalBinding = true;
            this.erpPresupuestoCollection1.Filter = "";
            this.erpPresupuestoCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpPresupuestoCollection1.Sort = "";
            // 
            // ugPresupuestos
            // 
            this.ugPresupuestos.DataSource = this.erpPresupuestoCollection1;
            this.ugPresupuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPresupuestos.Location = new System.Drawing.Point(0, 33);
            this.ugPresupuestos.MainView = this.gridView1;
            this.ugPresupuestos.Name = "ugPresupuestos";
            this.ugPresupuestos.Size = new System.Drawing.Size(943, 554);
            this.ugPresupuestos.TabIndex = 33;
            this.ugPresupuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpresupuesto_Id,
            this.colpresupuesto_Num,
            this.colpresupuesto_Fecha,
            this.colpresupuesto_Serie,
            this.colpresupuesto_Activo,
            this.colpresupuesto_BaseImp,
            this.colpresupuesto_IVA,
            this.colpresupuesto_Importe,
            this.colpresupuesto_Ejercicio,
            this.colpresupuesto_Periodo,
            this.colpresupuesto_RowVersion,
            this.colpresupuesto_CodCliente,
            this.colpresupuesto_clinombre,
            this.colpresupuesto_clirazonSocial,
            this.colpresupuesto_cliidentificacionFiscal,
            this.colpresupuesto_clicalleEnv,
            this.colpresupuesto_clilocalidadEnv,
            this.colpresupuesto_clicalleFact,
            this.colpresupuesto_clitelefono,
            this.colpresupuesto_observacion,
            this.colpresupuesto_notaInterna,
            this.colpresupuesto_estado,
            this.colnomobra,
            this.coldelega});
            this.gridView1.GridControl = this.ugPresupuestos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            // 
            // colpresupuesto_Id
            // 
            this.colpresupuesto_Id.FieldName = "PresupuestoId";
            this.colpresupuesto_Id.Name = "colpresupuesto_Id";
            this.colpresupuesto_Id.OptionsColumn.ReadOnly = true;
            // 
            // colpresupuesto_Num
            // 
            this.colpresupuesto_Num.Caption = "Número";
            this.colpresupuesto_Num.FieldName = "PresupuestoNum";
            this.colpresupuesto_Num.Name = "colpresupuesto_Num";
            this.colpresupuesto_Num.Visible = true;
            this.colpresupuesto_Num.VisibleIndex = 1;
            this.colpresupuesto_Num.Width = 80;
            // 
            // colpresupuesto_Fecha
            // 
            this.colpresupuesto_Fecha.Caption = "Fecha";
            this.colpresupuesto_Fecha.FieldName = "PresupuestoFecha";
            this.colpresupuesto_Fecha.Name = "colpresupuesto_Fecha";
            this.colpresupuesto_Fecha.Visible = true;
            this.colpresupuesto_Fecha.VisibleIndex = 0;
            this.colpresupuesto_Fecha.Width = 157;
            // 
            // colpresupuesto_Serie
            // 
            this.colpresupuesto_Serie.Caption = "Serie";
            this.colpresupuesto_Serie.FieldName = "PresupuestoSerie";
            this.colpresupuesto_Serie.Name = "colpresupuesto_Serie";
            this.colpresupuesto_Serie.Visible = true;
            this.colpresupuesto_Serie.VisibleIndex = 2;
            this.colpresupuesto_Serie.Width = 70;
            // 
            // colpresupuesto_Activo
            // 
            this.colpresupuesto_Activo.FieldName = "PresupuestoActivo";
            this.colpresupuesto_Activo.Name = "colpresupuesto_Activo";
            // 
            // colpresupuesto_BaseImp
            // 
            this.colpresupuesto_BaseImp.Caption = "Base Imponible";
            this.colpresupuesto_BaseImp.FieldName = "PresupuestoBaseImp";
            this.colpresupuesto_BaseImp.Name = "colpresupuesto_BaseImp";
            this.colpresupuesto_BaseImp.Visible = true;
            this.colpresupuesto_BaseImp.VisibleIndex = 5;
            this.colpresupuesto_BaseImp.Width = 163;
            // 
            // colpresupuesto_IVA
            // 
            this.colpresupuesto_IVA.Caption = "IVA";
            this.colpresupuesto_IVA.FieldName = "PresupuestoIVA";
            this.colpresupuesto_IVA.Name = "colpresupuesto_IVA";
            this.colpresupuesto_IVA.Visible = true;
            this.colpresupuesto_IVA.VisibleIndex = 6;
            this.colpresupuesto_IVA.Width = 145;
            // 
            // colpresupuesto_Importe
            // 
            this.colpresupuesto_Importe.Caption = "Importe";
            this.colpresupuesto_Importe.FieldName = "PresupuestoImporte";
            this.colpresupuesto_Importe.Name = "colpresupuesto_Importe";
            this.colpresupuesto_Importe.Visible = true;
            this.colpresupuesto_Importe.VisibleIndex = 7;
            this.colpresupuesto_Importe.Width = 125;
            // 
            // colpresupuesto_Ejercicio
            // 
            this.colpresupuesto_Ejercicio.Caption = "Ejercicio";
            this.colpresupuesto_Ejercicio.FieldName = "PresupuestoEjercicio";
            this.colpresupuesto_Ejercicio.Name = "colpresupuesto_Ejercicio";
            this.colpresupuesto_Ejercicio.Visible = true;
            this.colpresupuesto_Ejercicio.VisibleIndex = 3;
            this.colpresupuesto_Ejercicio.Width = 112;
            // 
            // colpresupuesto_Periodo
            // 
            this.colpresupuesto_Periodo.FieldName = "PresupuestoPeriodo";
            this.colpresupuesto_Periodo.Name = "colpresupuesto_Periodo";
            // 
            // colpresupuesto_RowVersion
            // 
            this.colpresupuesto_RowVersion.FieldName = "presupuesto_RowVersion";
            this.colpresupuesto_RowVersion.Name = "colpresupuesto_RowVersion";
            this.colpresupuesto_RowVersion.OptionsColumn.ReadOnly = true;
            // 
            // colpresupuesto_CodCliente
            // 
            this.colpresupuesto_CodCliente.Caption = "Cod. Cliente";
            this.colpresupuesto_CodCliente.FieldName = "PresupuestoCodCliente";
            this.colpresupuesto_CodCliente.Name = "colpresupuesto_CodCliente";
            this.colpresupuesto_CodCliente.Visible = true;
            this.colpresupuesto_CodCliente.VisibleIndex = 4;
            // 
            // colpresupuesto_clinombre
            // 
            this.colpresupuesto_clinombre.Caption = "Cliente";
            this.colpresupuesto_clinombre.FieldName = "PresupuestoClinombre";
            this.colpresupuesto_clinombre.Name = "colpresupuesto_clinombre";
            this.colpresupuesto_clinombre.Width = 360;
            // 
            // colpresupuesto_clirazonSocial
            // 
            this.colpresupuesto_clirazonSocial.FieldName = "PresupuestoClirazonSocial";
            this.colpresupuesto_clirazonSocial.Name = "colpresupuesto_clirazonSocial";
            // 
            // colpresupuesto_cliidentificacionFiscal
            // 
            this.colpresupuesto_cliidentificacionFiscal.Caption = "Identificación Fiscal";
            this.colpresupuesto_cliidentificacionFiscal.FieldName = "PresupuestoCliidentificacionFiscal";
            this.colpresupuesto_cliidentificacionFiscal.Name = "colpresupuesto_cliidentificacionFiscal";
            // 
            // colpresupuesto_clicalleEnv
            // 
            this.colpresupuesto_clicalleEnv.Caption = "Calle Envío";
            this.colpresupuesto_clicalleEnv.FieldName = "PresupuestoClicalleEnv";
            this.colpresupuesto_clicalleEnv.Name = "colpresupuesto_clicalleEnv";
            // 
            // colpresupuesto_clilocalidadEnv
            // 
            this.colpresupuesto_clilocalidadEnv.FieldName = "PresupuestoClilocalidadEnv";
            this.colpresupuesto_clilocalidadEnv.Name = "colpresupuesto_clilocalidadEnv";
            // 
            // colpresupuesto_clicalleFact
            // 
            this.colpresupuesto_clicalleFact.Caption = "Calle Fac";
            this.colpresupuesto_clicalleFact.FieldName = "PresupuestoClicalleFact";
            this.colpresupuesto_clicalleFact.Name = "colpresupuesto_clicalleFact";
            // 
            // colpresupuesto_clitelefono
            // 
            this.colpresupuesto_clitelefono.Caption = "Teléfono";
            this.colpresupuesto_clitelefono.FieldName = "PresupuestoClitelefono";
            this.colpresupuesto_clitelefono.Name = "colpresupuesto_clitelefono";
            // 
            // colpresupuesto_observacion
            // 
            this.colpresupuesto_observacion.Caption = "Observación";
            this.colpresupuesto_observacion.FieldName = "PresupuestoObservacion";
            this.colpresupuesto_observacion.Name = "colpresupuesto_observacion";
            // 
            // colpresupuesto_notaInterna
            // 
            this.colpresupuesto_notaInterna.Caption = "Nota Interna";
            this.colpresupuesto_notaInterna.FieldName = "PresupuestoNotaInterna";
            this.colpresupuesto_notaInterna.Name = "colpresupuesto_notaInterna";
            // 
            // colpresupuesto_estado
            // 
            this.colpresupuesto_estado.Caption = "Estado";
            this.colpresupuesto_estado.FieldName = "PresupuestoEstado";
            this.colpresupuesto_estado.Name = "colpresupuesto_estado";
            this.colpresupuesto_estado.Visible = true;
            this.colpresupuesto_estado.VisibleIndex = 8;
            this.colpresupuesto_estado.Width = 120;
            // 
            // colnomobra
            // 
            this.colnomobra.Caption = "Num. Obra";
            this.colnomobra.FieldName = "PresupuestoNumobra";
            this.colnomobra.Name = "colnomobra";
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Id Delega";
            this.coldelega.FieldName = "PresupuestoIdDelegacion";
            this.coldelega.Name = "coldelega";
            // 
            // FrmSeleccionaPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 616);
            this.Name = "FrmSeleccionaPresupuesto";
            this.Text = "Selecciona Presupuesto";
            this.Titulo = "Selecciona Presupuesto";
            this.Load += new System.EventHandler(this.FrmSeleccionaPresupuesto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaPresupuesto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugPresupuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private BusinessObjects.ErpPresupuestoCollection erpPresupuestoCollection1;
        private DevExpress.XtraGrid.GridControl ugPresupuestos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Activo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_CodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_estado;
        private DevExpress.XtraGrid.Columns.GridColumn colnomobra;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
    }
}
