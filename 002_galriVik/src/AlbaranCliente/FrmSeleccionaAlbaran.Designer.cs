namespace galriVik.AlbaranCliente
{
    partial class FrmSeleccionaAlbaran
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
            System.Windows.Forms.Label caja_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaAlbaran));
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colalbaranCliente_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_RE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colalbaranCliente_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Caja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Agente_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_detallecaja_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_arqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_seriePresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_albProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_porcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_importeRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_totalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FormaPagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNombreDelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseriefac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejerfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfactu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnfiltrar = new System.Windows.Forms.Button();
            this.edit_razon = new DevExpress.XtraEditors.TextEdit();
            this.editcodclt = new DevExpress.XtraEditors.TextEdit();
            this.colhora = new DevExpress.XtraGrid.Columns.GridColumn();
            caja_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edit_razon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(943, 616);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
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
            this.lblTitulo.Text = "Selecciona Venta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(943, 616);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(25, 29);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(42, 13);
            caja_codigoLabel.TabIndex = 143;
            caja_codigoLabel.Text = "Cliente:";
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
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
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
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 102);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gridControl1.Size = new System.Drawing.Size(943, 485);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpAlbaranClienteCollection1;
            // 
            // erpAlbaranClienteCollection1
            // 
            this.erpAlbaranClienteCollection1.AllowDelete = true;
            this.erpAlbaranClienteCollection1.AllowEdit = true;
            this.erpAlbaranClienteCollection1.AllowNew = true;
            this.erpAlbaranClienteCollection1.EnableHierarchicalBinding = true;
            this.erpAlbaranClienteCollection1.Filter = "";
            this.erpAlbaranClienteCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpAlbaranClienteCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalbaranCliente_Id,
            this.colalbaranCliente_Num,
            this.colalbaranCliente_Fecha,
            this.colalbaranCliente_Serie,
            this.colalbaranCliente_BaseImp,
            this.colalbaranCliente_IVA,
            this.colalbaranCliente_RE,
            this.colalbaranCliente_Ejercicio,
            this.colalbaranCliente_clitelefono,
            this.colalbaranCliente_documento,
            this.colalbaranCliente_Activo,
            this.colalbaranCliente_tipo,
            this.colalbaranCliente_Caja,
            this.colalbaranCliente_Pendiente,
            this.colalbaranCliente_Importe,
            this.colalbaranCliente_Agente_fk,
            this.colalbaranCliente_detallecaja_fk,
            this.colalbaranCliente_arqueado,
            this.colalbaranCliente_numPresup,
            this.colalbaranCliente_seriePresup,
            this.colalbaranCliente_ejercicioPresup,
            this.colalbaranCliente_numObra,
            this.colalbaranCliente_ejercicioObra,
            this.colalbaranCliente_albProv,
            this.colalbaranCliente_porcRetencion,
            this.colalbaranCliente_importeRetencion,
            this.colalbaranCliente_totalCobrar,
            this.FormaPagoWeb,
            this.Nombre_Provincia_fac,
            this.Nombre_Provincia_Env,
            this.Nombre_Localidad_Env,
            this.Nombre_Localidad_Fac,
            this.colDelegacion,
            this.ColNombreDelega,
            this.colnombreobra,
            this.colnumobra,
            this.gridColumn1,
            this.gridColumn2,
            this.colnombre,
            this.colnumfac,
            this.colseriefac,
            this.colejerfac,
            this.colstatus,
            this.colfactu,
            this.colhora});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            // 
            // colalbaranCliente_Id
            // 
            this.colalbaranCliente_Id.FieldName = "AlbaranClienteId";
            this.colalbaranCliente_Id.Name = "colalbaranCliente_Id";
            this.colalbaranCliente_Id.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Num
            // 
            this.colalbaranCliente_Num.Caption = "Num. Alb";
            this.colalbaranCliente_Num.FieldName = "AlbaranClienteNum";
            this.colalbaranCliente_Num.Name = "colalbaranCliente_Num";
            this.colalbaranCliente_Num.Visible = true;
            this.colalbaranCliente_Num.VisibleIndex = 1;
            this.colalbaranCliente_Num.Width = 71;
            // 
            // colalbaranCliente_Fecha
            // 
            this.colalbaranCliente_Fecha.Caption = "Fecha";
            this.colalbaranCliente_Fecha.FieldName = "AlbaranClienteFecha";
            this.colalbaranCliente_Fecha.Name = "colalbaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Visible = true;
            this.colalbaranCliente_Fecha.VisibleIndex = 0;
            this.colalbaranCliente_Fecha.Width = 77;
            // 
            // colalbaranCliente_Serie
            // 
            this.colalbaranCliente_Serie.Caption = "Serie Alb";
            this.colalbaranCliente_Serie.FieldName = "AlbaranClienteSerie";
            this.colalbaranCliente_Serie.Name = "colalbaranCliente_Serie";
            this.colalbaranCliente_Serie.Visible = true;
            this.colalbaranCliente_Serie.VisibleIndex = 2;
            this.colalbaranCliente_Serie.Width = 51;
            // 
            // colalbaranCliente_BaseImp
            // 
            this.colalbaranCliente_BaseImp.Caption = "Base Imp.";
            this.colalbaranCliente_BaseImp.FieldName = "AlbaranClienteBaseImp";
            this.colalbaranCliente_BaseImp.Name = "colalbaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_BaseImp", "{0:n2}")});
            this.colalbaranCliente_BaseImp.Width = 63;
            // 
            // colalbaranCliente_IVA
            // 
            this.colalbaranCliente_IVA.Caption = "Cuota IVA";
            this.colalbaranCliente_IVA.FieldName = "AlbaranClienteIVA";
            this.colalbaranCliente_IVA.Name = "colalbaranCliente_IVA";
            this.colalbaranCliente_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_IVA", "{0:n2}")});
            this.colalbaranCliente_IVA.Width = 54;
            // 
            // colalbaranCliente_RE
            // 
            this.colalbaranCliente_RE.Caption = "Cuota Rec.";
            this.colalbaranCliente_RE.FieldName = "AlbaranClienteRE";
            this.colalbaranCliente_RE.Name = "colalbaranCliente_RE";
            this.colalbaranCliente_RE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_RE", "{0:n2}")});
            this.colalbaranCliente_RE.Width = 56;
            // 
            // colalbaranCliente_Ejercicio
            // 
            this.colalbaranCliente_Ejercicio.Caption = "Ejercicio. Alb";
            this.colalbaranCliente_Ejercicio.FieldName = "AlbaranClienteEjercicio";
            this.colalbaranCliente_Ejercicio.Name = "colalbaranCliente_Ejercicio";
            this.colalbaranCliente_Ejercicio.Visible = true;
            this.colalbaranCliente_Ejercicio.VisibleIndex = 3;
            this.colalbaranCliente_Ejercicio.Width = 76;
            // 
            // colalbaranCliente_clitelefono
            // 
            this.colalbaranCliente_clitelefono.FieldName = "albaranCliente_clitelefono";
            this.colalbaranCliente_clitelefono.Name = "colalbaranCliente_clitelefono";
            // 
            // colalbaranCliente_documento
            // 
            this.colalbaranCliente_documento.FieldName = "AlbaranClienteDocumento";
            this.colalbaranCliente_documento.Name = "colalbaranCliente_documento";
            this.colalbaranCliente_documento.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Activo
            // 
            this.colalbaranCliente_Activo.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_Activo.FieldName = "AlbaranClienteActivo";
            this.colalbaranCliente_Activo.Name = "colalbaranCliente_Activo";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colalbaranCliente_tipo
            // 
            this.colalbaranCliente_tipo.FieldName = "AlbaranClienteTipo";
            this.colalbaranCliente_tipo.Name = "colalbaranCliente_tipo";
            // 
            // colalbaranCliente_Caja
            // 
            this.colalbaranCliente_Caja.Caption = "Caja";
            this.colalbaranCliente_Caja.FieldName = "AlbaranClienteCaja";
            this.colalbaranCliente_Caja.Name = "colalbaranCliente_Caja";
            this.colalbaranCliente_Caja.Visible = true;
            this.colalbaranCliente_Caja.VisibleIndex = 4;
            this.colalbaranCliente_Caja.Width = 44;
            // 
            // colalbaranCliente_Pendiente
            // 
            this.colalbaranCliente_Pendiente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colalbaranCliente_Pendiente.AppearanceCell.Options.UseFont = true;
            this.colalbaranCliente_Pendiente.Caption = "Pdte. Cobro";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_Pendiente.FieldName = "AlbaranClientePendiente";
            this.colalbaranCliente_Pendiente.Name = "colalbaranCliente_Pendiente";
            this.colalbaranCliente_Pendiente.Visible = true;
            this.colalbaranCliente_Pendiente.VisibleIndex = 7;
            this.colalbaranCliente_Pendiente.Width = 114;
            // 
            // colalbaranCliente_Importe
            // 
            this.colalbaranCliente_Importe.Caption = "Importe";
            this.colalbaranCliente_Importe.FieldName = "AlbaranClienteImporte";
            this.colalbaranCliente_Importe.Name = "colalbaranCliente_Importe";
            this.colalbaranCliente_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_Importe", "{0:n2}")});
            this.colalbaranCliente_Importe.Width = 62;
            // 
            // colalbaranCliente_Agente_fk
            // 
            this.colalbaranCliente_Agente_fk.Caption = "Dependiente";
            this.colalbaranCliente_Agente_fk.FieldName = "AlbaranClienteAgenteFk";
            this.colalbaranCliente_Agente_fk.Name = "colalbaranCliente_Agente_fk";
            this.colalbaranCliente_Agente_fk.Visible = true;
            this.colalbaranCliente_Agente_fk.VisibleIndex = 5;
            this.colalbaranCliente_Agente_fk.Width = 80;
            // 
            // colalbaranCliente_detallecaja_fk
            // 
            this.colalbaranCliente_detallecaja_fk.Caption = "Det. Caja";
            this.colalbaranCliente_detallecaja_fk.FieldName = "AlbaranClienteDetallecajaFk";
            this.colalbaranCliente_detallecaja_fk.Name = "colalbaranCliente_detallecaja_fk";
            this.colalbaranCliente_detallecaja_fk.Width = 28;
            // 
            // colalbaranCliente_arqueado
            // 
            this.colalbaranCliente_arqueado.FieldName = "AlbaranClienteArqueado";
            this.colalbaranCliente_arqueado.Name = "colalbaranCliente_arqueado";
            // 
            // colalbaranCliente_numPresup
            // 
            this.colalbaranCliente_numPresup.FieldName = "AlbaranClienteNumPresup";
            this.colalbaranCliente_numPresup.Name = "colalbaranCliente_numPresup";
            // 
            // colalbaranCliente_seriePresup
            // 
            this.colalbaranCliente_seriePresup.FieldName = "AlbaranClienteSeriePresup";
            this.colalbaranCliente_seriePresup.Name = "colalbaranCliente_seriePresup";
            // 
            // colalbaranCliente_ejercicioPresup
            // 
            this.colalbaranCliente_ejercicioPresup.FieldName = "AlbaranClienteEjercicioPresup";
            this.colalbaranCliente_ejercicioPresup.Name = "colalbaranCliente_ejercicioPresup";
            // 
            // colalbaranCliente_numObra
            // 
            this.colalbaranCliente_numObra.Caption = "Cod. Obra";
            this.colalbaranCliente_numObra.FieldName = "AlbaranClienteNumObra";
            this.colalbaranCliente_numObra.Name = "colalbaranCliente_numObra";
            // 
            // colalbaranCliente_ejercicioObra
            // 
            this.colalbaranCliente_ejercicioObra.FieldName = "AlbaranClienteEjercicioObra";
            this.colalbaranCliente_ejercicioObra.Name = "colalbaranCliente_ejercicioObra";
            // 
            // colalbaranCliente_albProv
            // 
            this.colalbaranCliente_albProv.FieldName = "AlbaranClienteAlbProv";
            this.colalbaranCliente_albProv.Name = "colalbaranCliente_albProv";
            // 
            // colalbaranCliente_porcRetencion
            // 
            this.colalbaranCliente_porcRetencion.FieldName = "AlbaranClientePorcRetencion";
            this.colalbaranCliente_porcRetencion.Name = "colalbaranCliente_porcRetencion";
            // 
            // colalbaranCliente_importeRetencion
            // 
            this.colalbaranCliente_importeRetencion.Caption = "Importe Retencion";
            this.colalbaranCliente_importeRetencion.FieldName = "AlbaranClienteImporteRetencion";
            this.colalbaranCliente_importeRetencion.Name = "colalbaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_importeRetencion", "{0:n2}")});
            // 
            // colalbaranCliente_totalCobrar
            // 
            this.colalbaranCliente_totalCobrar.Caption = "Total Cobrar";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_totalCobrar.FieldName = "AlbaranClienteTotalCobrar";
            this.colalbaranCliente_totalCobrar.Name = "colalbaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Visible = true;
            this.colalbaranCliente_totalCobrar.VisibleIndex = 6;
            this.colalbaranCliente_totalCobrar.Width = 126;
            // 
            // FormaPagoWeb
            // 
            this.FormaPagoWeb.Caption = "Forma de Pago Web";
            this.FormaPagoWeb.FieldName = "AlbaranclienteFormaPagoWeb";
            this.FormaPagoWeb.Name = "FormaPagoWeb";
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            // 
            // Nombre_Provincia_Env
            // 
            this.Nombre_Provincia_Env.Caption = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.FieldName = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.Name = "Nombre_Provincia_Env";
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            // 
            // colDelegacion
            // 
            this.colDelegacion.Caption = "Cod. Delegación";
            this.colDelegacion.FieldName = "delegacion";
            this.colDelegacion.Name = "colDelegacion";
            // 
            // ColNombreDelega
            // 
            this.ColNombreDelega.Caption = "Nombre Delegación";
            this.ColNombreDelega.FieldName = "nombre";
            this.ColNombreDelega.Name = "ColNombreDelega";
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "Nobra";
            this.colnombreobra.Name = "colnombreobra";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Num. Obra";
            this.colnumobra.FieldName = "Numobra";
            this.colnumobra.Name = "colnumobra";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód Cliente";
            this.gridColumn1.FieldName = "AlbaranClienteCodCliente";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Razón";
            this.gridColumn2.FieldName = "AlbaranClienteClirazonSocial";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colnombre
            // 
            this.colnombre.Caption = "Nombre Comercial";
            this.colnombre.FieldName = "AlbaranClienteClinombre";
            this.colnombre.Name = "colnombre";
            // 
            // colnumfac
            // 
            this.colnumfac.Caption = "Num. Fac";
            this.colnumfac.FieldName = "AlbaranClienteNumeroFactura";
            this.colnumfac.Name = "colnumfac";
            this.colnumfac.Visible = true;
            this.colnumfac.VisibleIndex = 8;
            this.colnumfac.Width = 65;
            // 
            // colseriefac
            // 
            this.colseriefac.Caption = "Serie. Fac";
            this.colseriefac.FieldName = "AlbaranClienteSerieFactura";
            this.colseriefac.Name = "colseriefac";
            this.colseriefac.Visible = true;
            this.colseriefac.VisibleIndex = 9;
            this.colseriefac.Width = 65;
            // 
            // colejerfac
            // 
            this.colejerfac.Caption = "Ejercicio. Fac";
            this.colejerfac.FieldName = "AlbaranClienteFacturaEjercicio";
            this.colejerfac.Name = "colejerfac";
            this.colejerfac.Visible = true;
            this.colejerfac.VisibleIndex = 10;
            this.colejerfac.Width = 70;
            // 
            // colstatus
            // 
            this.colstatus.Caption = "Facturado";
            this.colstatus.FieldName = "colstatus";
            this.colstatus.Name = "colstatus";
            this.colstatus.UnboundExpression = "Iif([AlbaranClienteStatusFacturado]==1,True  ,False )";
            this.colstatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colstatus.Visible = true;
            this.colstatus.VisibleIndex = 11;
            this.colstatus.Width = 86;
            // 
            // colfactu
            // 
            this.colfactu.Caption = "Facturado num";
            this.colfactu.FieldName = "AlbaranClienteStatusFacturado";
            this.colfactu.Name = "colfactu";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ReadOnly = true;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnfiltrar);
            this.panel3.Controls.Add(this.edit_razon);
            this.panel3.Controls.Add(this.editcodclt);
            this.panel3.Controls.Add(caja_codigoLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(943, 69);
            this.panel3.TabIndex = 34;
            // 
            // btnfiltrar
            // 
            this.btnfiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnfiltrar.Image = galriVik.Properties.Resources._23;
            this.btnfiltrar.Location = new System.Drawing.Point(539, 20);
            this.btnfiltrar.Name = "btnfiltrar";
            this.btnfiltrar.Size = new System.Drawing.Size(33, 30);
            this.btnfiltrar.TabIndex = 145;
            this.btnfiltrar.UseVisualStyleBackColor = true;
            this.btnfiltrar.Visible = false;
            this.btnfiltrar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnfiltrar_MouseClick);
            // 
            // edit_razon
            // 
            this.edit_razon.Location = new System.Drawing.Point(167, 26);
            this.edit_razon.Name = "edit_razon";
            this.edit_razon.Properties.MaxLength = 250;
            this.edit_razon.Properties.ReadOnly = true;
            this.edit_razon.Size = new System.Drawing.Size(366, 20);
            this.edit_razon.TabIndex = 144;
            this.edit_razon.TabStop = false;
            // 
            // editcodclt
            // 
            this.editcodclt.Location = new System.Drawing.Point(73, 26);
            this.editcodclt.Name = "editcodclt";
            this.editcodclt.Properties.MaxLength = 50;
            this.editcodclt.Size = new System.Drawing.Size(88, 20);
            this.editcodclt.TabIndex = 142;
            this.editcodclt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcodclt_KeyUp);
            this.editcodclt.Validating += new System.ComponentModel.CancelEventHandler(this.editcodclt_Validating);
            this.editcodclt.Validated += new System.EventHandler(this.editcodclt_Validated);
            // 
            // colhora
            // 
            this.colhora.Caption = "Hora";
            this.colhora.DisplayFormat.FormatString = "hh:mm";
            this.colhora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhora.FieldName = "AlbaranClienteFecha";
            this.colhora.Name = "colhora";
            this.colhora.Visible = true;
            this.colhora.VisibleIndex = 12;
            // 
            // FrmSeleccionaAlbaran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 616);
            this.Name = "FrmSeleccionaAlbaran";
            this.Text = "Selecciona Venta";
            this.Titulo = "Selecciona Venta";
            this.Load += new System.EventHandler(this.FrmSeleccionaAlbaran_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaAlbaran_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edit_razon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Activo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Caja;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Pendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Agente_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_detallecaja_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_arqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_seriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioPresup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_albProv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_porcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_importeRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreDelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private System.Windows.Forms.Panel panel3;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraEditors.TextEdit edit_razon;
        private DevExpress.XtraEditors.TextEdit editcodclt;
        private System.Windows.Forms.Button btnfiltrar;
        private DevExpress.XtraGrid.Columns.GridColumn colnumfac;
        private DevExpress.XtraGrid.Columns.GridColumn colseriefac;
        private DevExpress.XtraGrid.Columns.GridColumn colejerfac;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colfactu;
        private DevExpress.XtraGrid.Columns.GridColumn colhora;
    }
}
