namespace galriVik.PedCliente
{
    partial class FrmTrazabilidad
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTrazabilidad));
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btndetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnproveedor = new System.Windows.Forms.ToolStripButton();
            this.btnpacto = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEstadísticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpVistaProductoRapidaCollection1 = new BusinessObjects.ErpVistaProductoRapidaCollection();
            this.vistaVentasSemanaAnoCollection1 = new BusinessObjects.VistaVentasSemanaAnoCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsmax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantcesta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpenrecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodclas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colacum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresentacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunidascaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprodmodelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLSTOCKVIRTUAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colups = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colultimaventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colultimacompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcesta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Trazabilidad Pedido Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 561);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.toolStripSeparator2,
            this.btndetalle,
            this.toolStripSeparator3,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.btnproveedor,
            this.btnpacto,
            this.bExcel,
            this.toolStripSeparator5,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 522);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
            this.ERP_MODULOS_NAV.TabIndex = 54;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(109, 36);
            this.bNuevoDetalle.Text = "Añadir a Cesta";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btndetalle
            // 
            this.btndetalle.Image = Resource22.format_justify_center;
            this.btndetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndetalle.Name = "btndetalle";
            this.btndetalle.RightToLeftAutoMirrorImage = true;
            this.btndetalle.Size = new System.Drawing.Size(79, 36);
            this.btndetalle.Text = "Detalle";
            this.btndetalle.ToolTipText = "F10";
            this.btndetalle.Click += new System.EventHandler(this.btndetalle_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(111, 36);
            this.toolStripButton2.Text = "Ver Producto";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnproveedor
            // 
            this.btnproveedor.Image = global::galriVik.Properties.Resources.package_x_generic;
            this.btnproveedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnproveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnproveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnproveedor.Name = "btnproveedor";
            this.btnproveedor.Size = new System.Drawing.Size(116, 36);
            this.btnproveedor.Text = "Ver Proveedor";
            this.btnproveedor.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnpacto
            // 
            this.btnpacto.Image = global::galriVik.Properties.Resources.system_users;
            this.btnpacto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpacto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpacto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpacto.Name = "btnpacto";
            this.btnpacto.Size = new System.Drawing.Size(97, 36);
            this.btnpacto.Text = "Ver Pactos";
            this.btnpacto.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(129, 36);
            this.bRefrescar.Text = "F5 Reinicia Filtro";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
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
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.imprimirEstadísticasAnualesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 48);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // imprimirEstadísticasAnualesToolStripMenuItem
            // 
            this.imprimirEstadísticasAnualesToolStripMenuItem.Name = "imprimirEstadísticasAnualesToolStripMenuItem";
            this.imprimirEstadísticasAnualesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.imprimirEstadísticasAnualesToolStripMenuItem.Text = "Imprimir Estadísticas Anuales";
            this.imprimirEstadísticasAnualesToolStripMenuItem.Click += new System.EventHandler(this.imprimirEstadísticasAnualesToolStripMenuItem_Click);
            // 
            // erpVistaProductoRapidaCollection1
            // 
            this.erpVistaProductoRapidaCollection1.AllowDelete = true;
            this.erpVistaProductoRapidaCollection1.AllowEdit = true;
            this.erpVistaProductoRapidaCollection1.AllowNew = true;
            this.erpVistaProductoRapidaCollection1.EnableHierarchicalBinding = true;
            this.erpVistaProductoRapidaCollection1.Filter = "";
            this.erpVistaProductoRapidaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaProductoRapidaCollection1.Sort = "";
            // 
            // vistaVentasSemanaAnoCollection1
            // 
            this.vistaVentasSemanaAnoCollection1.AllowDelete = true;
            this.vistaVentasSemanaAnoCollection1.AllowEdit = true;
            this.vistaVentasSemanaAnoCollection1.AllowNew = true;
            this.vistaVentasSemanaAnoCollection1.EnableHierarchicalBinding = true;
            this.vistaVentasSemanaAnoCollection1.Filter = "";
            this.vistaVentasSemanaAnoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vistaVentasSemanaAnoCollection1.Sort = "";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 489);
            this.gridControl1.TabIndex = 55;
            this.gridControl1.TabStop = false;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigo,
            this.colpedir,
            this.coldes,
            this.gridColumn7,
            this.gridColumn13,
            this.gridColumn2,
            this.colprov,
            this.colsmax,
            this.gridColumn12,
            this.colstockreal,
            this.colcantcesta,
            this.colpenrecibir,
            this.colcodclas,
            this.colacum,
            this.coltipart,
            this.colid,
            this.colpresentacion,
            this.colunidascaj,
            this.gridColumn1,
            this.colprodmodelo,
            this.COLSTOCKVIRTUAL,
            this.coltotal,
            this.colups,
            this.colultimaventa,
            this.colultimacompra,
            this.colmodo,
            this.colidprod,
            this.coltotalcesta,
            this.colAlmacen});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            // 
            // colcodigo
            // 
            this.colcodigo.Caption = "Código";
            this.colcodigo.FieldName = "ProductoCodigo";
            this.colcodigo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colcodigo.Name = "colcodigo";
            this.colcodigo.OptionsColumn.AllowEdit = false;
            this.colcodigo.Visible = true;
            this.colcodigo.VisibleIndex = 0;
            this.colcodigo.Width = 128;
            // 
            // colpedir
            // 
            this.colpedir.Caption = "Pdte. Servir";
            this.colpedir.DisplayFormat.FormatString = "n2";
            this.colpedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpedir.FieldName = "Can_pedir";
            this.colpedir.Name = "colpedir";
            this.colpedir.OptionsColumn.AllowEdit = false;
            this.colpedir.Visible = true;
            this.colpedir.VisibleIndex = 1;
            this.colpedir.Width = 65;
            // 
            // coldes
            // 
            this.coldes.Caption = "Descripción";
            this.coldes.FieldName = "ProductoDescripcion";
            this.coldes.Name = "coldes";
            this.coldes.OptionsColumn.AllowEdit = false;
            this.coldes.Visible = true;
            this.coldes.VisibleIndex = 2;
            this.coldes.Width = 171;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Sección";
            this.gridColumn7.FieldName = "SeccionDesc";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Razón Social";
            this.gridColumn13.FieldName = "ProveedorRazonSocial";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 14;
            this.gridColumn13.Width = 84;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Referencia Web";
            this.gridColumn2.FieldName = "ProductoReferenciaweb";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 106;
            // 
            // colprov
            // 
            this.colprov.Caption = "Cod. Proveedor";
            this.colprov.FieldName = "ProveedorCodigo";
            this.colprov.Name = "colprov";
            this.colprov.OptionsColumn.AllowEdit = false;
            // 
            // colsmax
            // 
            this.colsmax.Caption = "Stock Máximo";
            this.colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsmax.FieldName = "Stmax";
            this.colsmax.Name = "colsmax";
            this.colsmax.OptionsColumn.AllowEdit = false;
            this.colsmax.Visible = true;
            this.colsmax.VisibleIndex = 12;
            this.colsmax.Width = 71;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Stock Mínimo";
            this.gridColumn12.DisplayFormat.FormatString = "n4";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "Stmin";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 64;
            // 
            // colstockreal
            // 
            this.colstockreal.Caption = "Stock Real";
            this.colstockreal.DisplayFormat.FormatString = "n4";
            this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockreal.FieldName = "Stockreal";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.OptionsColumn.AllowEdit = false;
            this.colstockreal.Visible = true;
            this.colstockreal.VisibleIndex = 5;
            this.colstockreal.Width = 61;
            // 
            // colcantcesta
            // 
            this.colcantcesta.Caption = "Cant. Cesta";
            this.colcantcesta.DisplayFormat.FormatString = "N4";
            this.colcantcesta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcantcesta.FieldName = "UAC";
            this.colcantcesta.Name = "colcantcesta";
            this.colcantcesta.OptionsColumn.AllowEdit = false;
            this.colcantcesta.Visible = true;
            this.colcantcesta.VisibleIndex = 9;
            this.colcantcesta.Width = 65;
            // 
            // colpenrecibir
            // 
            this.colpenrecibir.Caption = "UPR";
            this.colpenrecibir.DisplayFormat.FormatString = "n4";
            this.colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenrecibir.FieldName = "UPR";
            this.colpenrecibir.Name = "colpenrecibir";
            this.colpenrecibir.OptionsColumn.AllowEdit = false;
            this.colpenrecibir.Visible = true;
            this.colpenrecibir.VisibleIndex = 6;
            this.colpenrecibir.Width = 55;
            // 
            // colcodclas
            // 
            this.colcodclas.Caption = "Cod. Clasificación";
            this.colcodclas.FieldName = "Codclas";
            this.colcodclas.Name = "colcodclas";
            this.colcodclas.OptionsColumn.AllowEdit = false;
            this.colcodclas.Visible = true;
            this.colcodclas.VisibleIndex = 13;
            this.colcodclas.Width = 84;
            // 
            // colacum
            // 
            this.colacum.Caption = "V365";
            this.colacum.FieldName = "V365";
            this.colacum.Name = "colacum";
            this.colacum.OptionsColumn.AllowEdit = false;
            this.colacum.Visible = true;
            this.colacum.VisibleIndex = 15;
            this.colacum.Width = 64;
            // 
            // coltipart
            // 
            this.coltipart.Caption = "Tipo Artículo";
            this.coltipart.FieldName = "Tipoart";
            this.coltipart.Name = "coltipart";
            this.coltipart.OptionsColumn.AllowEdit = false;
            this.coltipart.Visible = true;
            this.coltipart.VisibleIndex = 16;
            // 
            // colid
            // 
            this.colid.Caption = "idprod";
            this.colid.FieldName = "ProductoId";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            // 
            // colpresentacion
            // 
            this.colpresentacion.Caption = "Formato Presentación";
            this.colpresentacion.FieldName = "Presentacion";
            this.colpresentacion.Name = "colpresentacion";
            this.colpresentacion.OptionsColumn.AllowEdit = false;
            // 
            // colunidascaj
            // 
            this.colunidascaj.Caption = "Unds. Caja";
            this.colunidascaj.FieldName = "ProductoUndsporcaja";
            this.colunidascaj.Name = "colunidascaj";
            this.colunidascaj.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Ubicación";
            this.gridColumn1.FieldName = "Ubicacion";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // colprodmodelo
            // 
            this.colprodmodelo.Caption = "Modelo";
            this.colprodmodelo.FieldName = "ProductoModelo";
            this.colprodmodelo.Name = "colprodmodelo";
            this.colprodmodelo.OptionsColumn.AllowEdit = false;
            // 
            // COLSTOCKVIRTUAL
            // 
            this.COLSTOCKVIRTUAL.Caption = "Stock Virtual";
            this.COLSTOCKVIRTUAL.FieldName = "Stockvirtual";
            this.COLSTOCKVIRTUAL.Name = "COLSTOCKVIRTUAL";
            this.COLSTOCKVIRTUAL.OptionsColumn.AllowEdit = false;
            // 
            // coltotal
            // 
            this.coltotal.Caption = "Stock (R + V)";
            this.coltotal.DisplayFormat.FormatString = "N4";
            this.coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotal.FieldName = "Stocktotal";
            this.coltotal.Name = "coltotal";
            this.coltotal.OptionsColumn.AllowEdit = false;
            this.coltotal.Visible = true;
            this.coltotal.VisibleIndex = 8;
            // 
            // colups
            // 
            this.colups.Caption = "UPS";
            this.colups.DisplayFormat.FormatString = "N4";
            this.colups.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colups.FieldName = "UPS";
            this.colups.Name = "colups";
            this.colups.OptionsColumn.AllowEdit = false;
            this.colups.Visible = true;
            this.colups.VisibleIndex = 7;
            // 
            // colultimaventa
            // 
            this.colultimaventa.Caption = "Última Venta";
            this.colultimaventa.FieldName = "ProductoUltimaventa";
            this.colultimaventa.Name = "colultimaventa";
            this.colultimaventa.OptionsColumn.AllowEdit = false;
            this.colultimaventa.Visible = true;
            this.colultimaventa.VisibleIndex = 17;
            // 
            // colultimacompra
            // 
            this.colultimacompra.Caption = "Última Compra";
            this.colultimacompra.FieldName = "ProductoUltimacompra";
            this.colultimacompra.Name = "colultimacompra";
            this.colultimacompra.OptionsColumn.AllowEdit = false;
            this.colultimacompra.Visible = true;
            this.colultimacompra.VisibleIndex = 18;
            // 
            // colmodo
            // 
            this.colmodo.Caption = "Modo";
            this.colmodo.FieldName = "Modo";
            this.colmodo.Name = "colmodo";
            this.colmodo.OptionsColumn.AllowEdit = false;
            this.colmodo.Visible = true;
            this.colmodo.VisibleIndex = 19;
            // 
            // colidprod
            // 
            this.colidprod.Caption = "ProdId";
            this.colidprod.FieldName = "ProductoId";
            this.colidprod.Name = "colidprod";
            this.colidprod.OptionsColumn.AllowEdit = false;
            // 
            // coltotalcesta
            // 
            this.coltotalcesta.Caption = "Stock( R + V + C)";
            this.coltotalcesta.FieldName = "coltotalcesta";
            this.coltotalcesta.Name = "coltotalcesta";
            this.coltotalcesta.OptionsColumn.AllowEdit = false;
            this.coltotalcesta.UnboundExpression = "[Stocktotal] + [UAC]";
            this.coltotalcesta.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalcesta.Visible = true;
            this.coltotalcesta.VisibleIndex = 10;
            this.coltotalcesta.Width = 92;
            // 
            // colAlmacen
            // 
            this.colAlmacen.Caption = "Almacén";
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Name = "colAlmacen";
            this.colAlmacen.Visible = true;
            this.colAlmacen.VisibleIndex = 20;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n4";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // FrmTrazabilidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Name = "FrmTrazabilidad";
            this.Text = "Trazabilidad Pedido Cliente";
            this.Titulo = "Trazabilidad Pedido Cliente";
            this.Load += new System.EventHandler(this.FrmTrazabilidad_Load);
            this.Shown += new System.EventHandler(this.FrmTrazabilidad_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTrazabilidad_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton btnpacto;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton btnproveedor;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaProductoRapidaCollection erpVistaProductoRapidaCollection1;
        private BusinessObjects.VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirEstadísticasAnualesToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpedir;
        private DevExpress.XtraGrid.Columns.GridColumn coldes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colprov;
        private DevExpress.XtraGrid.Columns.GridColumn colsmax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colstockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colcantcesta;
        private DevExpress.XtraGrid.Columns.GridColumn colpenrecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colcodclas;
        private DevExpress.XtraGrid.Columns.GridColumn colacum;
        private DevExpress.XtraGrid.Columns.GridColumn coltipart;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colpresentacion;
        private DevExpress.XtraGrid.Columns.GridColumn colunidascaj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colprodmodelo;
        private DevExpress.XtraGrid.Columns.GridColumn COLSTOCKVIRTUAL;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private DevExpress.XtraGrid.Columns.GridColumn colups;
        private DevExpress.XtraGrid.Columns.GridColumn colultimaventa;
        private DevExpress.XtraGrid.Columns.GridColumn colultimacompra;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colmodo;
        private DevExpress.XtraGrid.Columns.GridColumn colidprod;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcesta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private System.Windows.Forms.ToolStripButton btndetalle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
