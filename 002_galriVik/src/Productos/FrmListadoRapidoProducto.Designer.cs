namespace galriVik.Productos {
    partial class FrmListadoRapidoProducto {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoRapidoProducto));
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnPiezas = new System.Windows.Forms.ToolStripButton();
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
            this.btnimagenes = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pediToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añadirACestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEstadísticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeccionDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoReferenciaweb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoRefproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamiliaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoUndsporcaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioCompraSinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta1SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta2SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta3SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta4SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta5SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta6SinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoUltimacompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoUltimaventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioCompraFijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCodPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorPersonacontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorOLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV365 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockvirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealvirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioVenta6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioOfertaSinIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoPrecioOfertaConIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoOfertaDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoOfertaHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoPmcp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoPmcstkdisp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coloferta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockvirtualalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstocktotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cotipoart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpedirventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpedircompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldimension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmedidacodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockpormedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisponiblegeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreservado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreservadoalmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockdisalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodbarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldesactivado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalquiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpVistaProductoRapidaCollection1 = new BusinessObjects.ErpVistaProductoRapidaCollection();
            this.vistaVentasSemanaAnoCollection1 = new BusinessObjects.VistaVentasSemanaAnoCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Lista de Productos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator2,
            this.bindingNavigatorAddNewItem,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.BtnPiezas,
            this.btnproveedor,
            this.btnpacto,
            this.bExcel,
            this.toolStripSeparator5,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.btnimagenes,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 542);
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
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(108, 36);
            this.bGuardar.Text = "F3 Seleccionar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator2.Click += new System.EventHandler(this.toolStripSeparator2_Click);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.doc;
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
            this.toolStripSeparator1.Click += new System.EventHandler(this.toolStripSeparator1_Click);
            // 
            // BtnPiezas
            // 
            this.BtnPiezas.Image = Resource32.edit_find;
            this.BtnPiezas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnPiezas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPiezas.Name = "BtnPiezas";
            this.BtnPiezas.Size = new System.Drawing.Size(84, 36);
            this.BtnPiezas.Text = "Ver Piezas";
            this.BtnPiezas.Click += new System.EventHandler(this.BtnPiezas_Click);
            // 
            // btnproveedor
            // 
            this.btnproveedor.Image = Resource32.package_x_generic;
            this.btnproveedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnproveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnproveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnproveedor.Name = "btnproveedor";
            this.btnproveedor.Size = new System.Drawing.Size(106, 36);
            this.btnproveedor.Text = "Ver Proveedor";
            this.btnproveedor.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnpacto
            // 
            this.btnpacto.Image = Resource22.system_users;
            this.btnpacto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpacto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpacto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpacto.Name = "btnpacto";
            this.btnpacto.Size = new System.Drawing.Size(87, 36);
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
            this.bRefrescar.Size = new System.Drawing.Size(119, 36);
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
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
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
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(137, 26);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // btnimagenes
            // 
            this.btnimagenes.Image = Resource22.system_lock_screen;
            this.btnimagenes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimagenes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimagenes.Name = "btnimagenes";
            this.btnimagenes.Size = new System.Drawing.Size(103, 26);
            this.btnimagenes.Text = "Ver Imágenes";
            this.btnimagenes.Click += new System.EventHandler(this.btnimagenes_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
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
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 509);
            this.gridControl1.TabIndex = 55;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.pediToolStripMenuItem,
            this.añadirACestaDeCompraToolStripMenuItem,
            this.imprimirEstadísticasAnualesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(331, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // pediToolStripMenuItem
            // 
            this.pediToolStripMenuItem.Name = "pediToolStripMenuItem";
            this.pediToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.pediToolStripMenuItem.Text = "Pasar Líneas al Borrador de Solicutud de Material";
            this.pediToolStripMenuItem.Click += new System.EventHandler(this.pediToolStripMenuItem_Click);
            // 
            // añadirACestaDeCompraToolStripMenuItem
            // 
            this.añadirACestaDeCompraToolStripMenuItem.Name = "añadirACestaDeCompraToolStripMenuItem";
            this.añadirACestaDeCompraToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.añadirACestaDeCompraToolStripMenuItem.Text = "Añadir a Cesta de Compra";
            this.añadirACestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.añadirACestaDeCompraToolStripMenuItem_Click);
            // 
            // imprimirEstadísticasAnualesToolStripMenuItem
            // 
            this.imprimirEstadísticasAnualesToolStripMenuItem.Name = "imprimirEstadísticasAnualesToolStripMenuItem";
            this.imprimirEstadísticasAnualesToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.imprimirEstadísticasAnualesToolStripMenuItem.Text = "Imprimir Estadísticas Anuales";
            this.imprimirEstadísticasAnualesToolStripMenuItem.Click += new System.EventHandler(this.imprimirEstadísticasAnualesToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductoId,
            this.colProductoCodigo,
            this.colProductoDescripcion,
            this.colSeccionDesc,
            this.colProductoReferenciaweb,
            this.colProductoRefproveedor,
            this.colFamiliaNombre,
            this.colProveedorRazonSocial,
            this.colProveedorCodigo,
            this.colProductoUndsporcaja,
            this.colProductoPrecioCompraSinIva,
            this.colProductoPrecioVenta1SinIva,
            this.colProductoPrecioVenta2SinIva,
            this.colProductoPrecioVenta3SinIva,
            this.colProductoPrecioVenta4SinIva,
            this.colProductoPrecioVenta5SinIva,
            this.colProductoPrecioVenta6SinIva,
            this.colProductoUltimacompra,
            this.colProductoUltimaventa,
            this.colProductoPrecioCompraFijo,
            this.colProveedorCalle,
            this.colProveedorCodPostal,
            this.colProveedorEmail,
            this.colProveedorTelefono1,
            this.colProveedorTelefono2,
            this.colProveedorMovil,
            this.colProveedorPersonacontacto,
            this.colProveedorCodCliente,
            this.colProveedorOLocalidad,
            this.colProveedorPais,
            this.colProveedorProvincia,
            this.colProveedorLocalidad,
            this.colProveedorIdentificacionFiscal,
            this.colProveedorNombre,
            this.colProveedorActivo,
            this.colV15,
            this.colV30,
            this.colV60,
            this.colV180,
            this.colV365,
            this.colStockreal,
            this.colStockvirtual,
            this.colRealvirtual,
            this.colProductoModelo,
            this.colUbicacion,
            this.colMarcaNombre,
            this.colMarcaCodigo,
            this.colProductoPrecioVenta1,
            this.colProductoPrecioVenta2,
            this.colProductoPrecioVenta3,
            this.colProductoPrecioVenta4,
            this.colProductoPrecioVenta5,
            this.colProductoPrecioVenta6,
            this.colTarifa,
            this.colProductoPrecioCompra,
            this.colProductoPrecioOfertaSinIva,
            this.colProductoPrecioOfertaConIva,
            this.colProductoOfertaDesde,
            this.colProductoOfertaHasta,
            this.colAcumuladoPmcp,
            this.colAcumuladoPmcstkdisp,
            this.Coloferta,
            this.colstockalm,
            this.colstockvirtualalm,
            this.colstocktotal,
            this.coltipo,
            this.cotipoart,
            this.colimpedirventa,
            this.colimpedircompra,
            this.gridColumn1,
            this.coldimension,
            this.colmedidacodigo,
            this.colstockpormedida,
            this.coldisponiblegeneral,
            this.colreservado,
            this.colreservadoalmacen,
            this.colstockdisalm,
            this.colcodbarras,
            this.coldesactivado,
            this.colalquiler});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Min, "ProductoDescripcion", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Min, "Familia", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V15", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V30", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V60", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V180", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockR", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockV", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pedir", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colProductoId
            // 
            this.colProductoId.FieldName = "ProductoId";
            this.colProductoId.Name = "colProductoId";
            // 
            // colProductoCodigo
            // 
            this.colProductoCodigo.Caption = "Código";
            this.colProductoCodigo.FieldName = "ProductoCodigo";
            this.colProductoCodigo.Name = "colProductoCodigo";
            this.colProductoCodigo.Visible = true;
            this.colProductoCodigo.VisibleIndex = 0;
            this.colProductoCodigo.Width = 108;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.Caption = "Descripción";
            this.colProductoDescripcion.FieldName = "ProductoDescripcion";
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 1;
            this.colProductoDescripcion.Width = 260;
            // 
            // colSeccionDesc
            // 
            this.colSeccionDesc.Caption = "Sección";
            this.colSeccionDesc.FieldName = "SeccionDesc";
            this.colSeccionDesc.Name = "colSeccionDesc";
            this.colSeccionDesc.Visible = true;
            this.colSeccionDesc.VisibleIndex = 4;
            this.colSeccionDesc.Width = 95;
            // 
            // colProductoReferenciaweb
            // 
            this.colProductoReferenciaweb.Caption = "Referencia Web";
            this.colProductoReferenciaweb.FieldName = "ProductoReferenciaweb";
            this.colProductoReferenciaweb.Name = "colProductoReferenciaweb";
            this.colProductoReferenciaweb.Width = 94;
            // 
            // colProductoRefproveedor
            // 
            this.colProductoRefproveedor.Caption = "Referencia Proveedor";
            this.colProductoRefproveedor.FieldName = "ProductoRefproveedor";
            this.colProductoRefproveedor.Name = "colProductoRefproveedor";
            // 
            // colFamiliaNombre
            // 
            this.colFamiliaNombre.FieldName = "FamiliaNombre";
            this.colFamiliaNombre.Name = "colFamiliaNombre";
            this.colFamiliaNombre.Visible = true;
            this.colFamiliaNombre.VisibleIndex = 2;
            this.colFamiliaNombre.Width = 151;
            // 
            // colProveedorRazonSocial
            // 
            this.colProveedorRazonSocial.Caption = "Prov. Razón Social";
            this.colProveedorRazonSocial.FieldName = "ProveedorRazonSocial";
            this.colProveedorRazonSocial.Name = "colProveedorRazonSocial";
            // 
            // colProveedorCodigo
            // 
            this.colProveedorCodigo.Caption = "Cód. Proveedor";
            this.colProveedorCodigo.FieldName = "ProveedorCodigo";
            this.colProveedorCodigo.Name = "colProveedorCodigo";
            // 
            // colProductoUndsporcaja
            // 
            this.colProductoUndsporcaja.Caption = "Und. Caja";
            this.colProductoUndsporcaja.FieldName = "ProductoUndsporcaja";
            this.colProductoUndsporcaja.Name = "colProductoUndsporcaja";
            // 
            // colProductoPrecioCompraSinIva
            // 
            this.colProductoPrecioCompraSinIva.Caption = "Precio Compra Sin Iva";
            this.colProductoPrecioCompraSinIva.FieldName = "ProductoPrecioCompraSinIva";
            this.colProductoPrecioCompraSinIva.Name = "colProductoPrecioCompraSinIva";
            // 
            // colProductoPrecioVenta1SinIva
            // 
            this.colProductoPrecioVenta1SinIva.Caption = "Precio Venta Sin Iva 1";
            this.colProductoPrecioVenta1SinIva.FieldName = "ProductoPrecioVenta1SinIva";
            this.colProductoPrecioVenta1SinIva.Name = "colProductoPrecioVenta1SinIva";
            // 
            // colProductoPrecioVenta2SinIva
            // 
            this.colProductoPrecioVenta2SinIva.Caption = "Precio Venta Sin Iva 2";
            this.colProductoPrecioVenta2SinIva.FieldName = "ProductoPrecioVenta2SinIva";
            this.colProductoPrecioVenta2SinIva.Name = "colProductoPrecioVenta2SinIva";
            // 
            // colProductoPrecioVenta3SinIva
            // 
            this.colProductoPrecioVenta3SinIva.Caption = "Precio Venta Sin Iva 3";
            this.colProductoPrecioVenta3SinIva.FieldName = "ProductoPrecioVenta3SinIva";
            this.colProductoPrecioVenta3SinIva.Name = "colProductoPrecioVenta3SinIva";
            // 
            // colProductoPrecioVenta4SinIva
            // 
            this.colProductoPrecioVenta4SinIva.Caption = "Precio Venta Sin Iva 4";
            this.colProductoPrecioVenta4SinIva.FieldName = "ProductoPrecioVenta4SinIva";
            this.colProductoPrecioVenta4SinIva.Name = "colProductoPrecioVenta4SinIva";
            // 
            // colProductoPrecioVenta5SinIva
            // 
            this.colProductoPrecioVenta5SinIva.Caption = "Precio Venta Sin Iva 5";
            this.colProductoPrecioVenta5SinIva.FieldName = "ProductoPrecioVenta5SinIva";
            this.colProductoPrecioVenta5SinIva.Name = "colProductoPrecioVenta5SinIva";
            // 
            // colProductoPrecioVenta6SinIva
            // 
            this.colProductoPrecioVenta6SinIva.Caption = "Precio Venta Sin Iva 6";
            this.colProductoPrecioVenta6SinIva.FieldName = "ProductoPrecioVenta6SinIva";
            this.colProductoPrecioVenta6SinIva.Name = "colProductoPrecioVenta6SinIva";
            // 
            // colProductoUltimacompra
            // 
            this.colProductoUltimacompra.Caption = "Última Compra";
            this.colProductoUltimacompra.FieldName = "ProductoUltimacompra";
            this.colProductoUltimacompra.Name = "colProductoUltimacompra";
            // 
            // colProductoUltimaventa
            // 
            this.colProductoUltimaventa.Caption = "Última Venta";
            this.colProductoUltimaventa.FieldName = "ProductoUltimaventa";
            this.colProductoUltimaventa.Name = "colProductoUltimaventa";
            // 
            // colProductoPrecioCompraFijo
            // 
            this.colProductoPrecioCompraFijo.Caption = "Precio Compra Fijo";
            this.colProductoPrecioCompraFijo.FieldName = "ProductoPrecioCompraFijo";
            this.colProductoPrecioCompraFijo.Name = "colProductoPrecioCompraFijo";
            // 
            // colProveedorCalle
            // 
            this.colProveedorCalle.Caption = "Prov. Dirección";
            this.colProveedorCalle.FieldName = "ProveedorCalle";
            this.colProveedorCalle.Name = "colProveedorCalle";
            // 
            // colProveedorCodPostal
            // 
            this.colProveedorCodPostal.Caption = "Prov. Cód. Postal";
            this.colProveedorCodPostal.FieldName = "ProveedorCodPostal";
            this.colProveedorCodPostal.Name = "colProveedorCodPostal";
            // 
            // colProveedorEmail
            // 
            this.colProveedorEmail.Caption = "Prov. Email";
            this.colProveedorEmail.FieldName = "ProveedorEmail";
            this.colProveedorEmail.Name = "colProveedorEmail";
            // 
            // colProveedorTelefono1
            // 
            this.colProveedorTelefono1.Caption = "Prov. Tlfn 1";
            this.colProveedorTelefono1.FieldName = "ProveedorTelefono1";
            this.colProveedorTelefono1.Name = "colProveedorTelefono1";
            // 
            // colProveedorTelefono2
            // 
            this.colProveedorTelefono2.Caption = "Prov. Tlfn 2";
            this.colProveedorTelefono2.FieldName = "ProveedorTelefono2";
            this.colProveedorTelefono2.Name = "colProveedorTelefono2";
            // 
            // colProveedorMovil
            // 
            this.colProveedorMovil.Caption = "Prov. Móvil";
            this.colProveedorMovil.FieldName = "ProveedorMovil";
            this.colProveedorMovil.Name = "colProveedorMovil";
            // 
            // colProveedorPersonacontacto
            // 
            this.colProveedorPersonacontacto.Caption = "Prov. Contacto";
            this.colProveedorPersonacontacto.FieldName = "ProveedorPersonacontacto";
            this.colProveedorPersonacontacto.Name = "colProveedorPersonacontacto";
            // 
            // colProveedorCodCliente
            // 
            this.colProveedorCodCliente.Caption = "Prov. Cód Cliente";
            this.colProveedorCodCliente.FieldName = "ProveedorCodCliente";
            this.colProveedorCodCliente.Name = "colProveedorCodCliente";
            // 
            // colProveedorOLocalidad
            // 
            this.colProveedorOLocalidad.Caption = "Prov. Otra Localidad";
            this.colProveedorOLocalidad.FieldName = "ProveedorOLocalidad";
            this.colProveedorOLocalidad.Name = "colProveedorOLocalidad";
            // 
            // colProveedorPais
            // 
            this.colProveedorPais.Caption = "Prov. Pais";
            this.colProveedorPais.FieldName = "ProveedorPais";
            this.colProveedorPais.Name = "colProveedorPais";
            // 
            // colProveedorProvincia
            // 
            this.colProveedorProvincia.Caption = "Prov. Provincia";
            this.colProveedorProvincia.FieldName = "ProveedorProvincia";
            this.colProveedorProvincia.Name = "colProveedorProvincia";
            // 
            // colProveedorLocalidad
            // 
            this.colProveedorLocalidad.Caption = "Prov. Localidad";
            this.colProveedorLocalidad.FieldName = "ProveedorLocalidad";
            this.colProveedorLocalidad.Name = "colProveedorLocalidad";
            // 
            // colProveedorIdentificacionFiscal
            // 
            this.colProveedorIdentificacionFiscal.Caption = "Prov. Identificación Fiscal";
            this.colProveedorIdentificacionFiscal.FieldName = "ProveedorIdentificacionFiscal";
            this.colProveedorIdentificacionFiscal.Name = "colProveedorIdentificacionFiscal";
            // 
            // colProveedorNombre
            // 
            this.colProveedorNombre.Caption = "Prov. Nombre";
            this.colProveedorNombre.FieldName = "ProveedorNombre";
            this.colProveedorNombre.Name = "colProveedorNombre";
            // 
            // colProveedorActivo
            // 
            this.colProveedorActivo.Caption = "Prov. Activo";
            this.colProveedorActivo.FieldName = "ProveedorActivo";
            this.colProveedorActivo.Name = "colProveedorActivo";
            // 
            // colV15
            // 
            this.colV15.Caption = "V15";
            this.colV15.FieldName = "V15";
            this.colV15.Name = "colV15";
            // 
            // colV30
            // 
            this.colV30.Caption = "V30";
            this.colV30.FieldName = "V30";
            this.colV30.Name = "colV30";
            // 
            // colV60
            // 
            this.colV60.Caption = "V60";
            this.colV60.FieldName = "V60";
            this.colV60.Name = "colV60";
            // 
            // colV180
            // 
            this.colV180.Caption = "V180";
            this.colV180.FieldName = "V180";
            this.colV180.Name = "colV180";
            // 
            // colV365
            // 
            this.colV365.Caption = "V365";
            this.colV365.FieldName = "V365";
            this.colV365.Name = "colV365";
            // 
            // colStockreal
            // 
            this.colStockreal.Caption = "Stock Real General";
            this.colStockreal.DisplayFormat.FormatString = "n4";
            this.colStockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockreal.FieldName = "Stockreal";
            this.colStockreal.Name = "colStockreal";
            this.colStockreal.Width = 105;
            // 
            // colStockvirtual
            // 
            this.colStockvirtual.Caption = "Stock Virtual General";
            this.colStockvirtual.DisplayFormat.FormatString = "n4";
            this.colStockvirtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockvirtual.FieldName = "Stockvirtual";
            this.colStockvirtual.Name = "colStockvirtual";
            // 
            // colRealvirtual
            // 
            this.colRealvirtual.Caption = "Stock Total General";
            this.colRealvirtual.DisplayFormat.FormatString = "n4";
            this.colRealvirtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealvirtual.FieldName = "Realvirtual";
            this.colRealvirtual.Name = "colRealvirtual";
            // 
            // colProductoModelo
            // 
            this.colProductoModelo.Caption = "Módelo";
            this.colProductoModelo.FieldName = "ProductoModelo";
            this.colProductoModelo.Name = "colProductoModelo";
            // 
            // colUbicacion
            // 
            this.colUbicacion.Caption = "Ubicación";
            this.colUbicacion.FieldName = "Ubicacion";
            this.colUbicacion.Name = "colUbicacion";
            this.colUbicacion.Visible = true;
            this.colUbicacion.VisibleIndex = 3;
            this.colUbicacion.Width = 146;
            // 
            // colMarcaNombre
            // 
            this.colMarcaNombre.Caption = "Marca";
            this.colMarcaNombre.FieldName = "MarcaNombre";
            this.colMarcaNombre.Name = "colMarcaNombre";
            // 
            // colMarcaCodigo
            // 
            this.colMarcaCodigo.Caption = "Cód. Marca";
            this.colMarcaCodigo.FieldName = "MarcaCodigo";
            this.colMarcaCodigo.Name = "colMarcaCodigo";
            // 
            // colProductoPrecioVenta1
            // 
            this.colProductoPrecioVenta1.Caption = "PVP 1";
            this.colProductoPrecioVenta1.FieldName = "ProductoPrecioVenta1";
            this.colProductoPrecioVenta1.Name = "colProductoPrecioVenta1";
            // 
            // colProductoPrecioVenta2
            // 
            this.colProductoPrecioVenta2.Caption = "PVP 2";
            this.colProductoPrecioVenta2.FieldName = "ProductoPrecioVenta2";
            this.colProductoPrecioVenta2.Name = "colProductoPrecioVenta2";
            // 
            // colProductoPrecioVenta3
            // 
            this.colProductoPrecioVenta3.Caption = "PVP 3";
            this.colProductoPrecioVenta3.FieldName = "ProductoPrecioVenta3";
            this.colProductoPrecioVenta3.Name = "colProductoPrecioVenta3";
            // 
            // colProductoPrecioVenta4
            // 
            this.colProductoPrecioVenta4.Caption = "PVP 4";
            this.colProductoPrecioVenta4.FieldName = "ProductoPrecioVenta4";
            this.colProductoPrecioVenta4.Name = "colProductoPrecioVenta4";
            // 
            // colProductoPrecioVenta5
            // 
            this.colProductoPrecioVenta5.Caption = "PVP 5";
            this.colProductoPrecioVenta5.FieldName = "ProductoPrecioVenta5";
            this.colProductoPrecioVenta5.Name = "colProductoPrecioVenta5";
            // 
            // colProductoPrecioVenta6
            // 
            this.colProductoPrecioVenta6.Caption = "PVP 6";
            this.colProductoPrecioVenta6.FieldName = "ProductoPrecioVenta6";
            this.colProductoPrecioVenta6.Name = "colProductoPrecioVenta6";
            // 
            // colTarifa
            // 
            this.colTarifa.Caption = "Tarifa";
            this.colTarifa.FieldName = "Tarifa";
            this.colTarifa.Name = "colTarifa";
            this.colTarifa.Visible = true;
            this.colTarifa.VisibleIndex = 6;
            this.colTarifa.Width = 88;
            // 
            // colProductoPrecioCompra
            // 
            this.colProductoPrecioCompra.Caption = "Precio Compra Con Iva";
            this.colProductoPrecioCompra.FieldName = "ProductoPrecioCompra";
            this.colProductoPrecioCompra.Name = "colProductoPrecioCompra";
            // 
            // colProductoPrecioOfertaSinIva
            // 
            this.colProductoPrecioOfertaSinIva.Caption = "Oferta Sin Iva";
            this.colProductoPrecioOfertaSinIva.FieldName = "ProductoPrecioOfertaSinIva";
            this.colProductoPrecioOfertaSinIva.Name = "colProductoPrecioOfertaSinIva";
            // 
            // colProductoPrecioOfertaConIva
            // 
            this.colProductoPrecioOfertaConIva.Caption = "Oferta Con Iva";
            this.colProductoPrecioOfertaConIva.FieldName = "ProductoPrecioOfertaConIva";
            this.colProductoPrecioOfertaConIva.Name = "colProductoPrecioOfertaConIva";
            // 
            // colProductoOfertaDesde
            // 
            this.colProductoOfertaDesde.Caption = "Oferta Desde";
            this.colProductoOfertaDesde.FieldName = "ProductoOfertaDesde";
            this.colProductoOfertaDesde.Name = "colProductoOfertaDesde";
            // 
            // colProductoOfertaHasta
            // 
            this.colProductoOfertaHasta.Caption = "Oferta Hasta";
            this.colProductoOfertaHasta.FieldName = "ProductoOfertaHasta";
            this.colProductoOfertaHasta.Name = "colProductoOfertaHasta";
            // 
            // colAcumuladoPmcp
            // 
            this.colAcumuladoPmcp.Caption = "PCM Ponderado";
            this.colAcumuladoPmcp.FieldName = "AcumuladoPmcp";
            this.colAcumuladoPmcp.Name = "colAcumuladoPmcp";
            // 
            // colAcumuladoPmcstkdisp
            // 
            this.colAcumuladoPmcstkdisp.Caption = "PCM";
            this.colAcumuladoPmcstkdisp.FieldName = "AcumuladoPmcstkdisp";
            this.colAcumuladoPmcstkdisp.Name = "colAcumuladoPmcstkdisp";
            // 
            // Coloferta
            // 
            this.Coloferta.Caption = "Oferta";
            this.Coloferta.FieldName = "Coloferta";
            this.Coloferta.Name = "Coloferta";
            this.Coloferta.UnboundExpression = "[ProductoPrecioOfertaConIva] == [Tarifa]";
            this.Coloferta.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colstockalm
            // 
            this.colstockalm.Caption = "Stock Real";
            this.colstockalm.DisplayFormat.FormatString = "n4";
            this.colstockalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockalm.FieldName = "Stockrealalm";
            this.colstockalm.Name = "colstockalm";
            this.colstockalm.Visible = true;
            this.colstockalm.VisibleIndex = 5;
            this.colstockalm.Width = 94;
            // 
            // colstockvirtualalm
            // 
            this.colstockvirtualalm.Caption = "Stock Virtual";
            this.colstockvirtualalm.DisplayFormat.FormatString = "n4";
            this.colstockvirtualalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockvirtualalm.FieldName = "Stockvirtualalm";
            this.colstockvirtualalm.Name = "colstockvirtualalm";
            // 
            // colstocktotal
            // 
            this.colstocktotal.Caption = "Stock Total";
            this.colstocktotal.DisplayFormat.FormatString = "n4";
            this.colstocktotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstocktotal.FieldName = "Stockrealvirtualalm";
            this.colstocktotal.Name = "colstocktotal";
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "ProductoTipo";
            this.coltipo.Name = "coltipo";
            // 
            // cotipoart
            // 
            this.cotipoart.Caption = "Tipo Artículo";
            this.cotipoart.FieldName = "cotipoart";
            this.cotipoart.Name = "cotipoart";
            this.cotipoart.UnboundExpression = "Iif([ProductoTipo] == 0,'Reposición'  ,Iif([ProductoTipo] == 1,'Encargo'  ,Iif([ProductoTipo] == 2,'Exposición'  ,'Sin Tipo' )) )";
            this.cotipoart.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colimpedirventa
            // 
            this.colimpedirventa.Caption = "Impedir Venta";
            this.colimpedirventa.FieldName = "Bventa";
            this.colimpedirventa.Name = "colimpedirventa";
            // 
            // colimpedircompra
            // 
            this.colimpedircompra.Caption = "Impedir Compra";
            this.colimpedircompra.FieldName = "Bcompra";
            this.colimpedircompra.Name = "colimpedircompra";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "PRODUCTOCODIGO";
            this.gridColumn1.FieldName = "PRODUCTOCODIGO";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // coldimension
            // 
            this.coldimension.Caption = "Dimensión";
            this.coldimension.DisplayFormat.FormatString = "n2";
            this.coldimension.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldimension.FieldName = "Dimension";
            this.coldimension.Name = "coldimension";
            // 
            // colmedidacodigo
            // 
            this.colmedidacodigo.Caption = "Medida";
            this.colmedidacodigo.FieldName = "Medidacodigo";
            this.colmedidacodigo.Name = "colmedidacodigo";
            // 
            // colstockpormedida
            // 
            this.colstockpormedida.Caption = "Stock Por Dimensión";
            this.colstockpormedida.DisplayFormat.FormatString = "n4";
            this.colstockpormedida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockpormedida.FieldName = "Stockpordimension";
            this.colstockpormedida.Name = "colstockpormedida";
            // 
            // coldisponiblegeneral
            // 
            this.coldisponiblegeneral.Caption = "Disponible General";
            this.coldisponiblegeneral.DisplayFormat.FormatString = "n4";
            this.coldisponiblegeneral.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldisponiblegeneral.FieldName = "coldisponiblegeneral";
            this.coldisponiblegeneral.Name = "coldisponiblegeneral";
            this.coldisponiblegeneral.UnboundExpression = "[Stockreal] - [Reservado]";
            this.coldisponiblegeneral.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colreservado
            // 
            this.colreservado.Caption = "Reservado General";
            this.colreservado.DisplayFormat.FormatString = "n4";
            this.colreservado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colreservado.FieldName = "Reservado";
            this.colreservado.Name = "colreservado";
            // 
            // colreservadoalmacen
            // 
            this.colreservadoalmacen.Caption = "Reservado";
            this.colreservadoalmacen.DisplayFormat.FormatString = "n4";
            this.colreservadoalmacen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colreservadoalmacen.FieldName = "Reservadoalm";
            this.colreservadoalmacen.Name = "colreservadoalmacen";
            // 
            // colstockdisalm
            // 
            this.colstockdisalm.Caption = "Disponible";
            this.colstockdisalm.DisplayFormat.FormatString = "n4";
            this.colstockdisalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockdisalm.FieldName = "colstockdisalm";
            this.colstockdisalm.Name = "colstockdisalm";
            this.colstockdisalm.UnboundExpression = "[Stockrealalm] - [Reservadoalm]";
            this.colstockdisalm.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colcodbarras
            // 
            this.colcodbarras.Caption = "Cod. de Barras";
            this.colcodbarras.FieldName = "ProductoCodigoBarras";
            this.colcodbarras.Name = "colcodbarras";
            // 
            // coldesactivado
            // 
            this.coldesactivado.Caption = "Desactivado";
            this.coldesactivado.FieldName = "ProductoDesactivado";
            this.coldesactivado.Name = "coldesactivado";
            // 
            // colalquiler
            // 
            this.colalquiler.Caption = "Alquiler";
            this.colalquiler.FieldName = "ProductoAlquiler";
            this.colalquiler.Name = "colalquiler";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor2 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.repositoryItemTextEdit2.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "N4";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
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
            // FrmListadoRapidoProducto
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmListadoRapidoProducto.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmListadoRapidoProducto";
            this.Text = "Lista de Productos";
            this.Titulo = "Lista de Productos";
            this.Load += new System.EventHandler(this.FrmListadoRapidoProducto_Load);
            this.Shown += new System.EventHandler(this.FrmListadoRapidoProducto_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoRapidoProducto_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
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
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaProductoRapidaCollection erpVistaProductoRapidaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colSeccionDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoReferenciaweb;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoRefproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colFamiliaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUndsporcaja;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompraSinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta1SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta2SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta3SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta4SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta5SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta6SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUltimacompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUltimaventa;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompraFijo;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCalle;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCodPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorTelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorMovil;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorPersonacontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorOLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorPais;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colV15;
        private DevExpress.XtraGrid.Columns.GridColumn colV30;
        private DevExpress.XtraGrid.Columns.GridColumn colV60;
        private DevExpress.XtraGrid.Columns.GridColumn colV180;
        private DevExpress.XtraGrid.Columns.GridColumn colV365;
        private DevExpress.XtraGrid.Columns.GridColumn colStockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colStockvirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colRealvirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta4;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta5;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta6;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaSinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaConIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPmcp;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPmcstkdisp;
        private BusinessObjects.VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn Coloferta;
        private DevExpress.XtraGrid.Columns.GridColumn colstockalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstockvirtualalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem añadirACestaDeCompraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pediToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn cotipoart;
        private System.Windows.Forms.ToolStripMenuItem imprimirEstadísticasAnualesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colimpedirventa;
        private DevExpress.XtraGrid.Columns.GridColumn colimpedircompra;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn coldimension;
        private DevExpress.XtraGrid.Columns.GridColumn colmedidacodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colstockpormedida;
        private System.Windows.Forms.ToolStripButton BtnPiezas;
        private DevExpress.XtraGrid.Columns.GridColumn coldisponiblegeneral;
        private DevExpress.XtraGrid.Columns.GridColumn colreservado;
        private DevExpress.XtraGrid.Columns.GridColumn colreservadoalmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colstockdisalm;
        private System.Windows.Forms.ToolStripButton btnimagenes;
        private DevExpress.XtraGrid.Columns.GridColumn colcodbarras;
        private DevExpress.XtraGrid.Columns.GridColumn coldesactivado;
        private DevExpress.XtraGrid.Columns.GridColumn colalquiler;
    }
}
