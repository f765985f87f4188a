using DevExpress.XtraEditors.Repository;

namespace galriVik.Almacenes
{
    partial class frmSeleccionaInventario
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaInventario));
            this.eRP_PRODUCTO_SERIEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.sourceinventario = new System.Windows.Forms.BindingSource();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gridinventario = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInventarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioCodAlmacenFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioFechaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioGenerado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvertarioFechaGeneracion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioAbiertas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioFechaCancelacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarioMotivoCancelacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpInventarioCollection1 = new BusinessObjects.ErpInventarioCollection();
            this.colalmacennombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodcancela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codnombrecancela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colnombreres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).BeginInit();
            this.eRP_PRODUCTO_SERIEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceinventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridinventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.Gridinventario);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 690);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.Gridinventario, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Listado Inventarios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 690);
            // 
            // eRP_PRODUCTO_SERIEBindingNavigator
            // 
            this.eRP_PRODUCTO_SERIEBindingNavigator.AddNewItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.BindingSource = this.sourceinventario;
            this.eRP_PRODUCTO_SERIEBindingNavigator.CountItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.DeleteItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripButton3,
            this.toolStripButton2});
            this.eRP_PRODUCTO_SERIEBindingNavigator.Location = new System.Drawing.Point(0, 690);
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveFirstItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveLastItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MoveNextItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.MovePreviousItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Name = "eRP_PRODUCTO_SERIEBindingNavigator";
            this.eRP_PRODUCTO_SERIEBindingNavigator.PositionItem = null;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.eRP_PRODUCTO_SERIEBindingNavigator.TabIndex = 0;
            this.eRP_PRODUCTO_SERIEBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.aceptar;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(89, 36);
            this.toolStripButton1.Text = "F3 Aceptar";
            this.toolStripButton1.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.document_new;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(188, 36);
            this.toolStripButton3.Text = "Mostrar / Ocultar Cancelados";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource32.system_log_out;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(88, 36);
            this.toolStripButton2.Text = "ESC Salir";
            this.toolStripButton2.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "prodSerie_NumSerie";
            this.dataGridViewTextBoxColumn1.HeaderText = "Número Serie";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Gridinventario
            // 
            this.Gridinventario.DataSource = this.sourceinventario;
            this.Gridinventario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gridinventario.Location = new System.Drawing.Point(0, 33);
            this.Gridinventario.MainView = this.gridView1;
            this.Gridinventario.Name = "Gridinventario";
            this.Gridinventario.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.Gridinventario.Size = new System.Drawing.Size(1008, 657);
            this.Gridinventario.TabIndex = 56;
            this.Gridinventario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.Gridinventario.Load += new System.EventHandler(this.GridSerie_Load);
            this.Gridinventario.DoubleClick += new System.EventHandler(this.Gridinventario_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInventarioCodigo,
            this.colInventarioCodAlmacenFk,
            this.colInventarioFechaHora,
            this.colInventarioGenerado,
            this.colInvertarioFechaGeneracion,
            this.colInventarioNombre,
            this.colInventarioAbiertas,
            this.colInventarioFechaCancelacion,
            this.colInventarioCancelado,
            this.colInventarioMotivoCancelacion,
            this.colalmacennombre,
            this.colcodcancela,
            this.codnombrecancela,
            this.codres,
            this.Colnombreres,
            this.colejer});
            this.gridView1.GridControl = this.Gridinventario;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colInventarioCodigo
            // 
            this.colInventarioCodigo.Caption = "Código";
            this.colInventarioCodigo.FieldName = "InventarioCodigo";
            this.colInventarioCodigo.Name = "colInventarioCodigo";
            this.colInventarioCodigo.Visible = true;
            this.colInventarioCodigo.VisibleIndex = 0;
            this.colInventarioCodigo.Width = 83;
            // 
            // colInventarioCodAlmacenFk
            // 
            this.colInventarioCodAlmacenFk.Caption = "CodAlmacen";
            this.colInventarioCodAlmacenFk.FieldName = "InventarioCodAlmacenFk";
            this.colInventarioCodAlmacenFk.Name = "colInventarioCodAlmacenFk";
            this.colInventarioCodAlmacenFk.Visible = true;
            this.colInventarioCodAlmacenFk.VisibleIndex = 1;
            // 
            // colInventarioFechaHora
            // 
            this.colInventarioFechaHora.Caption = "Fecha";
            this.colInventarioFechaHora.FieldName = "InventarioFechaHora";
            this.colInventarioFechaHora.Name = "colInventarioFechaHora";
            this.colInventarioFechaHora.Visible = true;
            this.colInventarioFechaHora.VisibleIndex = 4;
            // 
            // colInventarioGenerado
            // 
            this.colInventarioGenerado.Caption = "Generado";
            this.colInventarioGenerado.FieldName = "InventarioGenerado";
            this.colInventarioGenerado.Name = "colInventarioGenerado";
            this.colInventarioGenerado.Visible = true;
            this.colInventarioGenerado.VisibleIndex = 5;
            // 
            // colInvertarioFechaGeneracion
            // 
            this.colInvertarioFechaGeneracion.Caption = "Fecha Generación";
            this.colInvertarioFechaGeneracion.FieldName = "InvertarioFechaGeneracion";
            this.colInvertarioFechaGeneracion.Name = "colInvertarioFechaGeneracion";
            this.colInvertarioFechaGeneracion.Visible = true;
            this.colInvertarioFechaGeneracion.VisibleIndex = 6;
            this.colInvertarioFechaGeneracion.Width = 99;
            // 
            // colInventarioNombre
            // 
            this.colInventarioNombre.Caption = "Observación";
            this.colInventarioNombre.FieldName = "InventarioNombre";
            this.colInventarioNombre.Name = "colInventarioNombre";
            this.colInventarioNombre.Visible = true;
            this.colInventarioNombre.VisibleIndex = 3;
            this.colInventarioNombre.Width = 173;
            // 
            // colInventarioAbiertas
            // 
            this.colInventarioAbiertas.Caption = "En Horario Venta";
            this.colInventarioAbiertas.FieldName = "InventarioAbiertas";
            this.colInventarioAbiertas.Name = "colInventarioAbiertas";
            this.colInventarioAbiertas.Visible = true;
            this.colInventarioAbiertas.VisibleIndex = 10;
            // 
            // colInventarioFechaCancelacion
            // 
            this.colInventarioFechaCancelacion.Caption = "Fecha Cancelación";
            this.colInventarioFechaCancelacion.FieldName = "InventarioFechaCancelacion";
            this.colInventarioFechaCancelacion.Name = "colInventarioFechaCancelacion";
            this.colInventarioFechaCancelacion.Visible = true;
            this.colInventarioFechaCancelacion.VisibleIndex = 11;
            // 
            // colInventarioCancelado
            // 
            this.colInventarioCancelado.Caption = "Cancelado";
            this.colInventarioCancelado.FieldName = "InventarioCancelado";
            this.colInventarioCancelado.Name = "colInventarioCancelado";
            this.colInventarioCancelado.Visible = true;
            this.colInventarioCancelado.VisibleIndex = 8;
            // 
            // colInventarioMotivoCancelacion
            // 
            this.colInventarioMotivoCancelacion.Caption = "Motivos Cancelación";
            this.colInventarioMotivoCancelacion.FieldName = "InventarioMotivoCancelacion";
            this.colInventarioMotivoCancelacion.Name = "colInventarioMotivoCancelacion";
            this.colInventarioMotivoCancelacion.Visible = true;
            this.colInventarioMotivoCancelacion.VisibleIndex = 9;
            this.colInventarioMotivoCancelacion.Width = 79;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // erpInventarioCollection1
            // 
            this.erpInventarioCollection1.AllowDelete = true;
            this.erpInventarioCollection1.AllowEdit = true;
            this.erpInventarioCollection1.AllowNew = true;
            this.erpInventarioCollection1.EnableHierarchicalBinding = true;
            this.erpInventarioCollection1.Filter = "";
            this.erpInventarioCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpInventarioCollection1.Sort = "";
            // 
            // colalmacennombre
            // 
            this.colalmacennombre.Caption = "Nombre Almacén";
            this.colalmacennombre.FieldName = "Almacennombre";
            this.colalmacennombre.Name = "colalmacennombre";
            this.colalmacennombre.Visible = true;
            this.colalmacennombre.VisibleIndex = 2;
            this.colalmacennombre.Width = 91;
            // 
            // colcodcancela
            // 
            this.colcodcancela.Caption = "Cód. Dep. Cancela";
            this.colcodcancela.FieldName = "Codcancela";
            this.colcodcancela.Name = "colcodcancela";
            this.colcodcancela.Visible = true;
            this.colcodcancela.VisibleIndex = 12;
            // 
            // codnombrecancela
            // 
            this.codnombrecancela.Caption = "Nom. Cancela";
            this.codnombrecancela.FieldName = "Nombrecancela";
            this.codnombrecancela.Name = "codnombrecancela";
            this.codnombrecancela.Visible = true;
            this.codnombrecancela.VisibleIndex = 13;
            // 
            // codres
            // 
            this.codres.Caption = "Cód. Resp. Generación";
            this.codres.FieldName = "Codresponsablealmacen";
            this.codres.Name = "codres";
            this.codres.Visible = true;
            this.codres.VisibleIndex = 14;
            // 
            // Colnombreres
            // 
            this.Colnombreres.Caption = "Nom. Resp. Generación";
            this.Colnombreres.FieldName = "Nombreresponsablealmacen";
            this.Colnombreres.Name = "Colnombreres";
            this.Colnombreres.Visible = true;
            this.Colnombreres.VisibleIndex = 7;
            this.Colnombreres.Width = 153;
            // 
            // colejer
            // 
            this.colejer.Caption = "Ejercicio";
            this.colejer.FieldName = "Ejercicio";
            this.colejer.Name = "colejer";
            this.colejer.Visible = true;
            this.colejer.VisibleIndex = 15;
            // 
            // frmSeleccionaInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.eRP_PRODUCTO_SERIEBindingNavigator);
            this.Name = "frmSeleccionaInventario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado Inventarios";
            this.Titulo = "Listado Inventarios";
            this.Load += new System.EventHandler(this.frmSeleccionaInventario_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaInventario_KeyUp);
            this.Shown += new System.EventHandler(this.frmSeleccionaInventario_Shown);
            this.Controls.SetChildIndex(this.eRP_PRODUCTO_SERIEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).EndInit();
            this.eRP_PRODUCTO_SERIEBindingNavigator.ResumeLayout(false);
            this.eRP_PRODUCTO_SERIEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceinventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridinventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        private System.Windows.Forms.BindingSource sourceinventario;

        private System.Windows.Forms.BindingNavigator eRP_PRODUCTO_SERIEBindingNavigator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraGrid.GridControl Gridinventario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private BusinessObjects.ErpInventarioCollection erpInventarioCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioCodAlmacenFk;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioFechaHora;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioGenerado;
        private DevExpress.XtraGrid.Columns.GridColumn colInvertarioFechaGeneracion;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioAbiertas;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioFechaCancelacion;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn colInventarioMotivoCancelacion;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraGrid.Columns.GridColumn colalmacennombre;
        private DevExpress.XtraGrid.Columns.GridColumn colcodcancela;
        private DevExpress.XtraGrid.Columns.GridColumn codnombrecancela;
        private DevExpress.XtraGrid.Columns.GridColumn codres;
        private DevExpress.XtraGrid.Columns.GridColumn Colnombreres;
        private DevExpress.XtraGrid.Columns.GridColumn colejer;
    }
}
