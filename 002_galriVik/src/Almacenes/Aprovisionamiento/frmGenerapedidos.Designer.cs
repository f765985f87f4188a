namespace galriVik.Almacenes.Aprovisionamiento {
    public partial class frmGeneraPedidos :  ControlFormulario.FormBase {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneraPedidos));
            this.colPrecioneto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadoprecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colasignacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedir0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.para15DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.para30DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.para60DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.para180DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paraVFiltroDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paraLlegarAStockMáximoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paraCubrirPendienteDeServirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedidoPromedio180DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirPara15DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirPara30DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirPara60DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirPara180DíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirParaVFiltroDíasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirParaLlegarAStockMáximoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarObservaciónLineasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarLíneasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEstadisticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarArticulosImcompletosSeleccionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpGeneraPedidosCollection1 = new BusinessObjects.ErpGeneraPedidosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenciaProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv365 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVfiltro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteEuros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadesCaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSeccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockrv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnoduplicado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexistemas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtoGlobal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDto3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclasificacod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsobreestocado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSobrestock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.vistaGeneraPedidosV2Collection1 = new BusinessObjects.VistaGeneraPedidosV2Collection();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.listaConfiguraciones2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barraEstado = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ctrlInformacionProducto1 = new galriVik.Productos.ctrlInformacionProducto();
            this.panelnuevo = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.GrupoAnidados = new System.Windows.Forms.GroupBox();
            this.btnedit = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.listaalm = new System.Windows.Forms.ListBox();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.Fhasta = new System.Windows.Forms.DateTimePicker();
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btnimportaexell = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnGeneraObra = new System.Windows.Forms.ToolStripButton();
            this.btnglobales = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonreinicia = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.panelnuevo.SuspendLayout();
            this.GrupoAnidados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panelnuevo);
            this.gradientPanel1.Size = new System.Drawing.Size(1010, 451);
            this.gradientPanel1.Controls.SetChildIndex(this.panelnuevo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1010, 33);
            this.lblTitulo.Text = "Generador de Pedidos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1010, 451);
            // 
            // colPrecioneto
            // 
            this.colPrecioneto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPrecioneto.AppearanceCell.Options.UseFont = true;
            this.colPrecioneto.Caption = "Precio Neto";
            this.colPrecioneto.FieldName = "PrecioPacto";
            this.colPrecioneto.Name = "colPrecioneto";
            this.colPrecioneto.OptionsColumn.AllowEdit = false;
            this.colPrecioneto.OptionsColumn.AllowFocus = false;
            this.colPrecioneto.Visible = true;
            this.colPrecioneto.VisibleIndex = 5;
            this.colPrecioneto.Width = 86;
            // 
            // colestadoprecio
            // 
            this.colestadoprecio.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colestadoprecio.AppearanceCell.Options.UseFont = true;
            this.colestadoprecio.Caption = "Estado Precios";
            this.colestadoprecio.FieldName = "colestadoprecio";
            this.colestadoprecio.Name = "colestadoprecio";
            this.colestadoprecio.OptionsColumn.AllowEdit = false;
            this.colestadoprecio.OptionsColumn.AllowFocus = false;
            this.colestadoprecio.UnboundExpression = "Iif([Existemasbarato]  ==  0,\'Mejor Propuesta\'  ,Iif([Existemasbarato]  ==  1,\'Con" +
    "sulta + Precios\'  , \'Pedir + Cantidad\') )";
            this.colestadoprecio.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colestadoprecio.Visible = true;
            this.colestadoprecio.VisibleIndex = 4;
            this.colestadoprecio.Width = 91;
            // 
            // colProveedorRazonSocial
            // 
            this.colProveedorRazonSocial.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colProveedorRazonSocial.AppearanceCell.Options.UseFont = true;
            this.colProveedorRazonSocial.Caption = "Proveedor";
            this.colProveedorRazonSocial.FieldName = "RazonSocial";
            this.colProveedorRazonSocial.Name = "colProveedorRazonSocial";
            this.colProveedorRazonSocial.OptionsColumn.AllowEdit = false;
            this.colProveedorRazonSocial.OptionsColumn.AllowFocus = false;
            this.colProveedorRazonSocial.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colProveedorRazonSocial.Visible = true;
            this.colProveedorRazonSocial.VisibleIndex = 7;
            this.colProveedorRazonSocial.Width = 113;
            // 
            // colcodprov
            // 
            this.colcodprov.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcodprov.AppearanceCell.Options.UseFont = true;
            this.colcodprov.Caption = "Cod. Prov";
            this.colcodprov.FieldName = "ProveedorCodigo";
            this.colcodprov.Name = "colcodprov";
            this.colcodprov.OptionsColumn.AllowEdit = false;
            this.colcodprov.OptionsColumn.AllowFocus = false;
            // 
            // colasignacion
            // 
            this.colasignacion.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colasignacion.AppearanceCell.Options.UseFont = true;
            this.colasignacion.Caption = "Asignación";
            this.colasignacion.FieldName = "colasignacion";
            this.colasignacion.Name = "colasignacion";
            this.colasignacion.OptionsColumn.AllowEdit = false;
            this.colasignacion.OptionsColumn.AllowFocus = false;
            this.colasignacion.UnboundExpression = "Iif([NoDuplicar]  ==  0,\'Sin Asignar\'  ,Iif([NoDuplicar]  ==  1,\'Proveedor Ficha\'  " +
    ", \'Otro Proveedor\') )";
            this.colasignacion.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colasignacion.Visible = true;
            this.colasignacion.VisibleIndex = 8;
            // 
            // colPedir
            // 
            this.colPedir.ColumnEdit = this.repositoryItemTextEdit2;
            this.colPedir.DisplayFormat.FormatString = "n2";
            this.colPedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPedir.FieldName = "Pedir";
            this.colPedir.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPedir.Name = "colPedir";
            this.colPedir.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPedir.Visible = true;
            this.colPedir.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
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
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 139);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1010, 312);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_EditorKeyDown);
            this.gridControl1.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_EditorKeyUp);
            this.gridControl1.TextChanged += new System.EventHandler(this.gridControl1_TextChanged);
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            this.gridControl1.Validating += new System.ComponentModel.CancelEventHandler(this.gridControl1_Validating);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.pedir0ToolStripMenuItem,
            this.pedirToolStripMenuItem,
            this.pedidoPromedio180DíasToolStripMenuItem,
            this.cambiarObservaciónLineasSeleccionadasToolStripMenuItem,
            this.eliminarLíneasSeleccionadasToolStripMenuItem,
            this.eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem,
            this.imprimirEstadisticasAnualesToolStripMenuItem,
            this.actualizarArticulosImcompletosSeleccionToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(406, 202);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // pedir0ToolStripMenuItem
            // 
            this.pedir0ToolStripMenuItem.Name = "pedir0ToolStripMenuItem";
            this.pedir0ToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.pedir0ToolStripMenuItem.Text = "Pedir = 0";
            this.pedir0ToolStripMenuItem.Click += new System.EventHandler(this.pedir0ToolStripMenuItem_Click);
            // 
            // pedirToolStripMenuItem
            // 
            this.pedirToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.para15DíasToolStripMenuItem,
            this.para30DíasToolStripMenuItem,
            this.para60DíasToolStripMenuItem,
            this.para180DíasToolStripMenuItem,
            this.paraVFiltroDToolStripMenuItem,
            this.paraLlegarAStockMáximoToolStripMenuItem,
            this.paraCubrirPendienteDeServirToolStripMenuItem});
            this.pedirToolStripMenuItem.Name = "pedirToolStripMenuItem";
            this.pedirToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.pedirToolStripMenuItem.Text = "Pedir...";
            // 
            // para15DíasToolStripMenuItem
            // 
            this.para15DíasToolStripMenuItem.Name = "para15DíasToolStripMenuItem";
            this.para15DíasToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.para15DíasToolStripMenuItem.Text = "para 15 días";
            this.para15DíasToolStripMenuItem.Click += new System.EventHandler(this.para15DíasToolStripMenuItem_Click);
            // 
            // para30DíasToolStripMenuItem
            // 
            this.para30DíasToolStripMenuItem.Name = "para30DíasToolStripMenuItem";
            this.para30DíasToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.para30DíasToolStripMenuItem.Text = "para 30 días";
            this.para30DíasToolStripMenuItem.Click += new System.EventHandler(this.para30DíasToolStripMenuItem_Click);
            // 
            // para60DíasToolStripMenuItem
            // 
            this.para60DíasToolStripMenuItem.Name = "para60DíasToolStripMenuItem";
            this.para60DíasToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.para60DíasToolStripMenuItem.Text = "para 60 días";
            this.para60DíasToolStripMenuItem.Click += new System.EventHandler(this.para60DíasToolStripMenuItem_Click);
            // 
            // para180DíasToolStripMenuItem
            // 
            this.para180DíasToolStripMenuItem.Name = "para180DíasToolStripMenuItem";
            this.para180DíasToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.para180DíasToolStripMenuItem.Text = "para 180 días";
            this.para180DíasToolStripMenuItem.Click += new System.EventHandler(this.para180DíasToolStripMenuItem_Click);
            // 
            // paraVFiltroDToolStripMenuItem
            // 
            this.paraVFiltroDToolStripMenuItem.Name = "paraVFiltroDToolStripMenuItem";
            this.paraVFiltroDToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.paraVFiltroDToolStripMenuItem.Text = "Para VFiltro días";
            this.paraVFiltroDToolStripMenuItem.Click += new System.EventHandler(this.paraVFiltroDToolStripMenuItem_Click);
            // 
            // paraLlegarAStockMáximoToolStripMenuItem
            // 
            this.paraLlegarAStockMáximoToolStripMenuItem.Name = "paraLlegarAStockMáximoToolStripMenuItem";
            this.paraLlegarAStockMáximoToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.paraLlegarAStockMáximoToolStripMenuItem.Text = "Para Llegar a Stock Máximo";
            this.paraLlegarAStockMáximoToolStripMenuItem.Click += new System.EventHandler(this.paraLlegarAStockMáximoToolStripMenuItem_Click);
            // 
            // paraCubrirPendienteDeServirToolStripMenuItem
            // 
            this.paraCubrirPendienteDeServirToolStripMenuItem.Name = "paraCubrirPendienteDeServirToolStripMenuItem";
            this.paraCubrirPendienteDeServirToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.paraCubrirPendienteDeServirToolStripMenuItem.Text = "Para Cubrir Pendiente de Servir";
            this.paraCubrirPendienteDeServirToolStripMenuItem.Click += new System.EventHandler(this.paraCubrirPendienteDeServirToolStripMenuItem_Click);
            // 
            // pedidoPromedio180DíasToolStripMenuItem
            // 
            this.pedidoPromedio180DíasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pedirPara15DíasToolStripMenuItem,
            this.pedirPara30DíasToolStripMenuItem,
            this.pedirPara60DíasToolStripMenuItem,
            this.pedirPara180DíasToolStripMenuItem,
            this.pedirParaVFiltroDíasToolStripMenuItem,
            this.pedirParaLlegarAStockMáximoToolStripMenuItem});
            this.pedidoPromedio180DíasToolStripMenuItem.Name = "pedidoPromedio180DíasToolStripMenuItem";
            this.pedidoPromedio180DíasToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.pedidoPromedio180DíasToolStripMenuItem.Text = "Pedir Sin Contar Con Stock Actual ...";
            // 
            // pedirPara15DíasToolStripMenuItem
            // 
            this.pedirPara15DíasToolStripMenuItem.Name = "pedirPara15DíasToolStripMenuItem";
            this.pedirPara15DíasToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pedirPara15DíasToolStripMenuItem.Text = "Pedir para 15 días";
            this.pedirPara15DíasToolStripMenuItem.Click += new System.EventHandler(this.pedirPara15DíasToolStripMenuItem_Click);
            // 
            // pedirPara30DíasToolStripMenuItem
            // 
            this.pedirPara30DíasToolStripMenuItem.Name = "pedirPara30DíasToolStripMenuItem";
            this.pedirPara30DíasToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pedirPara30DíasToolStripMenuItem.Text = "Pedir para 30 días";
            this.pedirPara30DíasToolStripMenuItem.Click += new System.EventHandler(this.pedirPara30DíasToolStripMenuItem_Click);
            // 
            // pedirPara60DíasToolStripMenuItem
            // 
            this.pedirPara60DíasToolStripMenuItem.Name = "pedirPara60DíasToolStripMenuItem";
            this.pedirPara60DíasToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pedirPara60DíasToolStripMenuItem.Text = "Pedir para 60 días";
            this.pedirPara60DíasToolStripMenuItem.Click += new System.EventHandler(this.pedirPara60DíasToolStripMenuItem_Click);
            // 
            // pedirPara180DíasToolStripMenuItem
            // 
            this.pedirPara180DíasToolStripMenuItem.Name = "pedirPara180DíasToolStripMenuItem";
            this.pedirPara180DíasToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pedirPara180DíasToolStripMenuItem.Text = "Pedir para 180 días";
            this.pedirPara180DíasToolStripMenuItem.Click += new System.EventHandler(this.pedirPara180DíasToolStripMenuItem_Click_1);
            // 
            // pedirParaVFiltroDíasToolStripMenuItem
            // 
            this.pedirParaVFiltroDíasToolStripMenuItem.Name = "pedirParaVFiltroDíasToolStripMenuItem";
            this.pedirParaVFiltroDíasToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pedirParaVFiltroDíasToolStripMenuItem.Text = "Pedir para VFiltro días";
            this.pedirParaVFiltroDíasToolStripMenuItem.Click += new System.EventHandler(this.pedirParaVFiltroDíasToolStripMenuItem_Click);
            // 
            // pedirParaLlegarAStockMáximoToolStripMenuItem
            // 
            this.pedirParaLlegarAStockMáximoToolStripMenuItem.Name = "pedirParaLlegarAStockMáximoToolStripMenuItem";
            this.pedirParaLlegarAStockMáximoToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pedirParaLlegarAStockMáximoToolStripMenuItem.Text = "Pedir Stock Máximo";
            this.pedirParaLlegarAStockMáximoToolStripMenuItem.Click += new System.EventHandler(this.pedirParaLlegarAStockMáximoToolStripMenuItem_Click);
            // 
            // cambiarObservaciónLineasSeleccionadasToolStripMenuItem
            // 
            this.cambiarObservaciónLineasSeleccionadasToolStripMenuItem.Name = "cambiarObservaciónLineasSeleccionadasToolStripMenuItem";
            this.cambiarObservaciónLineasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.cambiarObservaciónLineasSeleccionadasToolStripMenuItem.Text = "Cambiar Observación Lineas Seleccionadas";
            this.cambiarObservaciónLineasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.cambiarObservaciónLineasSeleccionadasToolStripMenuItem_Click);
            // 
            // eliminarLíneasSeleccionadasToolStripMenuItem
            // 
            this.eliminarLíneasSeleccionadasToolStripMenuItem.Name = "eliminarLíneasSeleccionadasToolStripMenuItem";
            this.eliminarLíneasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.eliminarLíneasSeleccionadasToolStripMenuItem.Text = "Eliminar Líneas Seleccionadas";
            this.eliminarLíneasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.eliminarLíneasSeleccionadasToolStripMenuItem_Click);
            // 
            // eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem
            // 
            this.eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem.Name = "eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem";
            this.eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem.Text = "Eliminar Lineas Seleccionadas de Propuesta y Cesta de Compra";
            this.eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.eliminarLineasSeleccionadasDePropuestaYCestaDeCompraToolStripMenuItem_Click);
            // 
            // imprimirEstadisticasAnualesToolStripMenuItem
            // 
            this.imprimirEstadisticasAnualesToolStripMenuItem.Name = "imprimirEstadisticasAnualesToolStripMenuItem";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.imprimirEstadisticasAnualesToolStripMenuItem.Text = "Imprimir Estadisticas Anuales";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Click += new System.EventHandler(this.imprimirEstadisticasAnualesToolStripMenuItem_Click);
            // 
            // actualizarArticulosImcompletosSeleccionToolStripMenuItem
            // 
            this.actualizarArticulosImcompletosSeleccionToolStripMenuItem.Name = "actualizarArticulosImcompletosSeleccionToolStripMenuItem";
            this.actualizarArticulosImcompletosSeleccionToolStripMenuItem.Size = new System.Drawing.Size(405, 22);
            this.actualizarArticulosImcompletosSeleccionToolStripMenuItem.Text = "Actualizar Articulos Incompletos Seleccion";
            this.actualizarArticulosImcompletosSeleccionToolStripMenuItem.Click += new System.EventHandler(this.actualizarArticulosImcompletosSeleccionToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpGeneraPedidosCollection1;
            // 
            // erpGeneraPedidosCollection1
            // 
            this.erpGeneraPedidosCollection1.AllowDelete = true;
            this.erpGeneraPedidosCollection1.AllowEdit = true;
            this.erpGeneraPedidosCollection1.AllowNew = true;
            this.erpGeneraPedidosCollection1.EnableHierarchicalBinding = true;
            this.erpGeneraPedidosCollection1.Filter = "";
            this.erpGeneraPedidosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpGeneraPedidosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFamilia,
            this.colAlmacen,
            this.colReferenciaProveedor,
            this.colCodigo,
            this.colProductoDescripcion,
            this.colStockMinimo,
            this.colStockMaximo,
            this.colV15,
            this.colV30,
            this.colV60,
            this.colV180,
            this.colv365,
            this.colVfiltro,
            this.colStockR,
            this.colStockV,
            this.colPedir,
            this.colImporteEuros,
            this.colUnidadesCaja,
            this.colPrecioUC,
            this.colProveedorRazonSocial,
            this.colObservaciones,
            this.ColSeccion,
            this.colstockrv,
            this.colnoduplicado,
            this.colexistemas,
            this.colestadoprecio,
            this.colasignacion,
            this.colcodprov,
            this.colPrecioneto,
            this.colDtoTotal,
            this.colDtoGlobal,
            this.colDto1,
            this.coldto2,
            this.colDto3,
            this.colclasificacod,
            this.colsobreestocado,
            this.colSobrestock,
            this.colfecha});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Min, "ProductoDescripcion", this.colProductoDescripcion, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Min, "Familia", this.colFamilia, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V15", this.colV15, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V30", this.colV30, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V60", this.colV60, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "V180", this.colV180, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockR", this.colStockR, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockV", this.colStockV, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pedir", this.colPedir, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vfiltro", this.colVfiltro, "{0:n4}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProductoDescripcion, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAlmacen, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colFamilia
            // 
            this.colFamilia.FieldName = "Familia";
            this.colFamilia.Name = "colFamilia";
            this.colFamilia.OptionsColumn.AllowEdit = false;
            this.colFamilia.OptionsColumn.AllowFocus = false;
            this.colFamilia.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colFamilia.Visible = true;
            this.colFamilia.VisibleIndex = 13;
            // 
            // colAlmacen
            // 
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colAlmacen.Name = "colAlmacen";
            this.colAlmacen.OptionsColumn.AllowEdit = false;
            this.colAlmacen.OptionsColumn.AllowFocus = false;
            this.colAlmacen.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colAlmacen.Visible = true;
            this.colAlmacen.VisibleIndex = 0;
            this.colAlmacen.Width = 61;
            // 
            // colReferenciaProveedor
            // 
            this.colReferenciaProveedor.FieldName = "ReferenciaProveedor";
            this.colReferenciaProveedor.Name = "colReferenciaProveedor";
            this.colReferenciaProveedor.OptionsColumn.AllowEdit = false;
            this.colReferenciaProveedor.OptionsColumn.AllowFocus = false;
            this.colReferenciaProveedor.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colReferenciaProveedor.Visible = true;
            this.colReferenciaProveedor.VisibleIndex = 21;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 82;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.FieldName = "ProductoDescripcion";
            this.colProductoDescripcion.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.OptionsColumn.AllowEdit = false;
            this.colProductoDescripcion.OptionsColumn.AllowFocus = false;
            this.colProductoDescripcion.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 2;
            this.colProductoDescripcion.Width = 152;
            // 
            // colStockMinimo
            // 
            this.colStockMinimo.DisplayFormat.FormatString = "n4";
            this.colStockMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockMinimo.FieldName = "StockMinimo";
            this.colStockMinimo.Name = "colStockMinimo";
            this.colStockMinimo.OptionsColumn.AllowEdit = false;
            this.colStockMinimo.OptionsColumn.AllowFocus = false;
            this.colStockMinimo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colStockMinimo.Visible = true;
            this.colStockMinimo.VisibleIndex = 23;
            // 
            // colStockMaximo
            // 
            this.colStockMaximo.DisplayFormat.FormatString = "n4";
            this.colStockMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockMaximo.FieldName = "StockMaximo";
            this.colStockMaximo.Name = "colStockMaximo";
            this.colStockMaximo.OptionsColumn.AllowEdit = false;
            this.colStockMaximo.OptionsColumn.AllowFocus = false;
            this.colStockMaximo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colStockMaximo.Visible = true;
            this.colStockMaximo.VisibleIndex = 24;
            // 
            // colV15
            // 
            this.colV15.DisplayFormat.FormatString = "n4";
            this.colV15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colV15.FieldName = "V15";
            this.colV15.Name = "colV15";
            this.colV15.OptionsColumn.AllowEdit = false;
            this.colV15.OptionsColumn.AllowFocus = false;
            this.colV15.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colV15.Visible = true;
            this.colV15.VisibleIndex = 15;
            // 
            // colV30
            // 
            this.colV30.DisplayFormat.FormatString = "n4";
            this.colV30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colV30.FieldName = "V30";
            this.colV30.Name = "colV30";
            this.colV30.OptionsColumn.AllowEdit = false;
            this.colV30.OptionsColumn.AllowFocus = false;
            this.colV30.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colV30.Visible = true;
            this.colV30.VisibleIndex = 16;
            // 
            // colV60
            // 
            this.colV60.DisplayFormat.FormatString = "n4";
            this.colV60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colV60.FieldName = "V60";
            this.colV60.Name = "colV60";
            this.colV60.OptionsColumn.AllowEdit = false;
            this.colV60.OptionsColumn.AllowFocus = false;
            this.colV60.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colV60.Visible = true;
            this.colV60.VisibleIndex = 17;
            // 
            // colV180
            // 
            this.colV180.DisplayFormat.FormatString = "n4";
            this.colV180.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colV180.FieldName = "V180";
            this.colV180.Name = "colV180";
            this.colV180.OptionsColumn.AllowEdit = false;
            this.colV180.OptionsColumn.AllowFocus = false;
            this.colV180.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colV180.Visible = true;
            this.colV180.VisibleIndex = 18;
            // 
            // colv365
            // 
            this.colv365.Caption = "V365";
            this.colv365.FieldName = "V365";
            this.colv365.Name = "colv365";
            this.colv365.OptionsColumn.AllowEdit = false;
            this.colv365.OptionsColumn.AllowFocus = false;
            this.colv365.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colv365.Visible = true;
            this.colv365.VisibleIndex = 26;
            // 
            // colVfiltro
            // 
            this.colVfiltro.Caption = "VFiltro";
            this.colVfiltro.DisplayFormat.FormatString = "n4";
            this.colVfiltro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVfiltro.FieldName = "Vfiltro";
            this.colVfiltro.Name = "colVfiltro";
            this.colVfiltro.OptionsColumn.AllowEdit = false;
            this.colVfiltro.OptionsColumn.AllowFocus = false;
            this.colVfiltro.Visible = true;
            this.colVfiltro.VisibleIndex = 19;
            // 
            // colStockR
            // 
            this.colStockR.DisplayFormat.FormatString = "n4";
            this.colStockR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockR.FieldName = "StockR";
            this.colStockR.Name = "colStockR";
            this.colStockR.OptionsColumn.AllowEdit = false;
            this.colStockR.OptionsColumn.AllowFocus = false;
            this.colStockR.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colStockR.Visible = true;
            this.colStockR.VisibleIndex = 11;
            // 
            // colStockV
            // 
            this.colStockV.DisplayFormat.FormatString = "n4";
            this.colStockV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockV.FieldName = "StockV";
            this.colStockV.Name = "colStockV";
            this.colStockV.OptionsColumn.AllowEdit = false;
            this.colStockV.OptionsColumn.AllowFocus = false;
            this.colStockV.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colStockV.Visible = true;
            this.colStockV.VisibleIndex = 10;
            // 
            // colImporteEuros
            // 
            this.colImporteEuros.Caption = "Importe €";
            this.colImporteEuros.DisplayFormat.FormatString = "n2";
            this.colImporteEuros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteEuros.FieldName = "ImporteEuros";
            this.colImporteEuros.Name = "colImporteEuros";
            this.colImporteEuros.OptionsColumn.AllowEdit = false;
            this.colImporteEuros.OptionsColumn.AllowFocus = false;
            this.colImporteEuros.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colImporteEuros.ShowUnboundExpressionMenu = true;
            this.colImporteEuros.UnboundExpression = "[Pedir] * [PrecioPacto]";
            this.colImporteEuros.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colImporteEuros.Visible = true;
            this.colImporteEuros.VisibleIndex = 6;
            // 
            // colUnidadesCaja
            // 
            this.colUnidadesCaja.DisplayFormat.FormatString = "n2";
            this.colUnidadesCaja.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnidadesCaja.FieldName = "UnidadesCaja";
            this.colUnidadesCaja.Name = "colUnidadesCaja";
            this.colUnidadesCaja.OptionsColumn.AllowEdit = false;
            this.colUnidadesCaja.OptionsColumn.AllowFocus = false;
            this.colUnidadesCaja.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colUnidadesCaja.Visible = true;
            this.colUnidadesCaja.VisibleIndex = 20;
            // 
            // colPrecioUC
            // 
            this.colPrecioUC.Caption = "Precio Compra";
            this.colPrecioUC.DisplayFormat.FormatString = "n2";
            this.colPrecioUC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioUC.FieldName = "PrecioUC";
            this.colPrecioUC.Name = "colPrecioUC";
            this.colPrecioUC.OptionsColumn.AllowEdit = false;
            this.colPrecioUC.OptionsColumn.AllowFocus = false;
            this.colPrecioUC.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPrecioUC.Visible = true;
            this.colPrecioUC.VisibleIndex = 12;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.OptionsColumn.AllowEdit = false;
            this.colObservaciones.OptionsColumn.AllowFocus = false;
            this.colObservaciones.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 22;
            // 
            // ColSeccion
            // 
            this.ColSeccion.Caption = "Sección";
            this.ColSeccion.FieldName = "Seccion";
            this.ColSeccion.Name = "ColSeccion";
            this.ColSeccion.OptionsColumn.AllowEdit = false;
            this.ColSeccion.OptionsColumn.AllowFocus = false;
            this.ColSeccion.Visible = true;
            this.ColSeccion.VisibleIndex = 14;
            // 
            // colstockrv
            // 
            this.colstockrv.Caption = "Stock (R + V)";
            this.colstockrv.DisplayFormat.FormatString = "n4";
            this.colstockrv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockrv.FieldName = "colstockrv";
            this.colstockrv.Name = "colstockrv";
            this.colstockrv.OptionsColumn.AllowEdit = false;
            this.colstockrv.OptionsColumn.AllowFocus = false;
            this.colstockrv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colstockrv.UnboundExpression = "[StockR] + [StockV]";
            this.colstockrv.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colstockrv.Visible = true;
            this.colstockrv.VisibleIndex = 9;
            // 
            // colnoduplicado
            // 
            this.colnoduplicado.FieldName = "NoDuplicar";
            this.colnoduplicado.Name = "colnoduplicado";
            this.colnoduplicado.OptionsColumn.AllowEdit = false;
            this.colnoduplicado.OptionsColumn.AllowFocus = false;
            // 
            // colexistemas
            // 
            this.colexistemas.FieldName = "Existemasbarato";
            this.colexistemas.Name = "colexistemas";
            this.colexistemas.OptionsColumn.AllowEdit = false;
            this.colexistemas.OptionsColumn.AllowFocus = false;
            // 
            // colDtoTotal
            // 
            this.colDtoTotal.Caption = "DtoTotal";
            this.colDtoTotal.DisplayFormat.FormatString = "n2";
            this.colDtoTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDtoTotal.FieldName = "DtoTotal";
            this.colDtoTotal.Name = "colDtoTotal";
            this.colDtoTotal.OptionsColumn.AllowEdit = false;
            this.colDtoTotal.OptionsColumn.AllowFocus = false;
            // 
            // colDtoGlobal
            // 
            this.colDtoGlobal.Caption = "DtoGlobal";
            this.colDtoGlobal.DisplayFormat.FormatString = "n2";
            this.colDtoGlobal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDtoGlobal.FieldName = "DtoGlobal";
            this.colDtoGlobal.Name = "colDtoGlobal";
            this.colDtoGlobal.OptionsColumn.AllowEdit = false;
            this.colDtoGlobal.OptionsColumn.AllowFocus = false;
            // 
            // colDto1
            // 
            this.colDto1.Caption = "Dto1";
            this.colDto1.DisplayFormat.FormatString = "n2";
            this.colDto1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDto1.FieldName = "Dto1";
            this.colDto1.Name = "colDto1";
            this.colDto1.OptionsColumn.AllowEdit = false;
            this.colDto1.OptionsColumn.AllowFocus = false;
            // 
            // coldto2
            // 
            this.coldto2.Caption = "Dto2";
            this.coldto2.DisplayFormat.FormatString = "n2";
            this.coldto2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldto2.FieldName = "Dto2";
            this.coldto2.Name = "coldto2";
            this.coldto2.OptionsColumn.AllowEdit = false;
            this.coldto2.OptionsColumn.AllowFocus = false;
            // 
            // colDto3
            // 
            this.colDto3.Caption = "Dto3";
            this.colDto3.DisplayFormat.FormatString = "n2";
            this.colDto3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDto3.FieldName = "Dto3";
            this.colDto3.Name = "colDto3";
            this.colDto3.OptionsColumn.AllowEdit = false;
            this.colDto3.OptionsColumn.AllowFocus = false;
            // 
            // colclasificacod
            // 
            this.colclasificacod.Caption = "Cód. Clasf";
            this.colclasificacod.FieldName = "ClasificaCod";
            this.colclasificacod.Name = "colclasificacod";
            this.colclasificacod.OptionsColumn.AllowEdit = false;
            this.colclasificacod.OptionsColumn.AllowFocus = false;
            this.colclasificacod.Visible = true;
            this.colclasificacod.VisibleIndex = 25;
            // 
            // colsobreestocado
            // 
            this.colsobreestocado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsobreestocado.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colsobreestocado.AppearanceCell.Options.UseFont = true;
            this.colsobreestocado.AppearanceCell.Options.UseForeColor = true;
            this.colsobreestocado.Caption = "Estado";
            this.colsobreestocado.FieldName = "colsobreestocado";
            this.colsobreestocado.Name = "colsobreestocado";
            this.colsobreestocado.OptionsColumn.AllowEdit = false;
            this.colsobreestocado.OptionsColumn.AllowFocus = false;
            this.colsobreestocado.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colsobreestocado.UnboundExpression = "Iif([Sobrestock] == 1,\'Por Encima de Stock Máximo\',Iif([Sobrestock] == 2,\'Incom" +
    "pleto\'  ,\'\' ) )";
            this.colsobreestocado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colsobreestocado.Visible = true;
            this.colsobreestocado.VisibleIndex = 27;
            // 
            // colSobrestock
            // 
            this.colSobrestock.Caption = "Sobrestock";
            this.colSobrestock.FieldName = "Sobrestock";
            this.colSobrestock.Name = "colSobrestock";
            this.colSobrestock.OptionsColumn.AllowEdit = false;
            this.colSobrestock.OptionsColumn.AllowFocus = false;
            this.colSobrestock.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.FieldName = "Fecha";
            this.colfecha.Name = "colfecha";
            this.colfecha.OptionsColumn.AllowEdit = false;
            this.colfecha.OptionsColumn.AllowFocus = false;
            this.colfecha.OptionsFilter.AllowAutoFilter = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // vistaGeneraPedidosV2Collection1
            // 
            this.vistaGeneraPedidosV2Collection1.AllowDelete = true;
            this.vistaGeneraPedidosV2Collection1.AllowEdit = true;
            this.vistaGeneraPedidosV2Collection1.AllowNew = true;
            this.vistaGeneraPedidosV2Collection1.EnableHierarchicalBinding = true;
            this.vistaGeneraPedidosV2Collection1.Filter = "";
            this.vistaGeneraPedidosV2Collection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vistaGeneraPedidosV2Collection1.Sort = "";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem11,
            this.barButtonItem13,
            this.barSubItem3,
            this.barButtonItem14,
            this.barSubItem4,
            this.barButtonItem16,
            this.barSubItem5,
            this.barButtonItem17,
            this.barButtonItem18,
            this.listaConfiguraciones2,
            this.barButtonItem19,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barCheckItem1,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barraEstado,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 40;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 490);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1010, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 490);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Producto PRA";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Ctrl + K";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Producto PRA";
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Cargar vista";
            this.barButtonItem6.Id = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Cambios Globales";
            this.barButtonItem7.Id = 6;
            this.barButtonItem7.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Enviar todo lo que esté en stock";
            this.barButtonItem8.Id = 7;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 15;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Exportar a Excel";
            this.barButtonItem13.Id = 17;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Generar Pedidos";
            this.barSubItem3.Id = 18;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Generar los pedidos seleccionados";
            this.barButtonItem14.Id = 19;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Generar pedidos generando pedidos internos";
            this.barButtonItem21.Id = 30;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Generar solo pedidos internos";
            this.barButtonItem24.Id = 34;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Servir desde otro centro";
            this.barSubItem4.Id = 21;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Enviar solo el excedente de stock";
            this.barButtonItem16.Id = 22;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Columnas";
            this.barSubItem5.Id = 24;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.listaConfiguraciones2)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Seleccionar columnas";
            this.barButtonItem17.Id = 25;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Guardar vista";
            this.barButtonItem18.Id = 26;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // listaConfiguraciones2
            // 
            this.listaConfiguraciones2.Caption = "Cargar vista";
            this.listaConfiguraciones2.Id = 27;
            this.listaConfiguraciones2.Name = "listaConfiguraciones2";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Imprimir selec";
            this.barButtonItem19.Id = 28;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Ficha producto";
            this.barButtonItem22.Id = 31;
            this.barButtonItem22.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Activar gráfico";
            this.barCheckItem1.Id = 32;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Cargar Datos por Proveedor";
            this.barButtonItem23.Id = 33;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
            // 
            // barraEstado
            // 
            this.barraEstado.Caption = "Estado";
            this.barraEstado.Id = 38;
            this.barraEstado.Name = "barraEstado";
            this.barraEstado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Cargar todos los proveedores";
            this.barButtonItem2.Id = 39;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.ctrlInformacionProducto1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1010, 451);
            this.splitContainerControl1.SplitterPosition = 173;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ctrlInformacionProducto1
            // 
            this.ctrlInformacionProducto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlInformacionProducto1.Location = new System.Drawing.Point(0, 0);
            this.ctrlInformacionProducto1.Name = "ctrlInformacionProducto1";
            this.ctrlInformacionProducto1.Size = new System.Drawing.Size(0, 0);
            this.ctrlInformacionProducto1.TabIndex = 0;
            // 
            // panelnuevo
            // 
            this.panelnuevo.BackColor = System.Drawing.Color.White;
            this.panelnuevo.Controls.Add(this.button1);
            this.panelnuevo.Controls.Add(this.GrupoAnidados);
            this.panelnuevo.Controls.Add(this.btnAnadir);
            this.panelnuevo.Controls.Add(this.Fhasta);
            this.panelnuevo.Controls.Add(this.dtFDesde);
            this.panelnuevo.Controls.Add(this.label2);
            this.panelnuevo.Controls.Add(this.label1);
            this.panelnuevo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelnuevo.Location = new System.Drawing.Point(0, 33);
            this.panelnuevo.Name = "panelnuevo";
            this.panelnuevo.Size = new System.Drawing.Size(1010, 106);
            this.panelnuevo.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button1.Location = new System.Drawing.Point(362, 64);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(183, 23);
            this.button1.TabIndex = 75;
            this.button1.Text = "Cargar Todos los Almacenes";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // GrupoAnidados
            // 
            this.GrupoAnidados.Controls.Add(this.btnedit);
            this.GrupoAnidados.Controls.Add(this.btnadd);
            this.GrupoAnidados.Controls.Add(this.listaalm);
            this.GrupoAnidados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GrupoAnidados.Location = new System.Drawing.Point(36, 11);
            this.GrupoAnidados.Name = "GrupoAnidados";
            this.GrupoAnidados.Size = new System.Drawing.Size(317, 86);
            this.GrupoAnidados.TabIndex = 74;
            this.GrupoAnidados.TabStop = false;
            this.GrupoAnidados.Text = "Almacenes";
            // 
            // btnedit
            // 
            this.btnedit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnedit.Location = new System.Drawing.Point(218, 50);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new System.Drawing.Size(93, 23);
            this.btnedit.TabIndex = 2;
            this.btnedit.Text = "Eliminar.";
            this.btnedit.UseVisualStyleBackColor = true;
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btnadd
            // 
            this.btnadd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnadd.Location = new System.Drawing.Point(218, 20);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(93, 23);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Añadir.";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // listaalm
            // 
            this.listaalm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.listaalm.FormattingEnabled = true;
            this.listaalm.Location = new System.Drawing.Point(7, 20);
            this.listaalm.Name = "listaalm";
            this.listaalm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listaalm.Size = new System.Drawing.Size(205, 56);
            this.listaalm.TabIndex = 0;
            // 
            // btnAnadir
            // 
            this.btnAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnadir.Image = ((System.Drawing.Image)(resources.GetObject("btnAnadir.Image")));
            this.btnAnadir.Location = new System.Drawing.Point(964, 32);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(33, 30);
            this.btnAnadir.TabIndex = 68;
            this.btnAnadir.UseVisualStyleBackColor = true;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // Fhasta
            // 
            this.Fhasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fhasta.Location = new System.Drawing.Point(870, 37);
            this.Fhasta.Name = "Fhasta";
            this.Fhasta.Size = new System.Drawing.Size(88, 21);
            this.Fhasta.TabIndex = 67;
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(571, 36);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 66;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(665, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Filtro Final Para Calcular Rotación:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(359, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtro Inicial Para Calcular Rotación:";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripButton1,
            this.btncancela,
            this.btnimportaexell,
            this.toolStripButton5,
            this.toolStripSeparator2,
            this.BtnGeneraObra,
            this.btnglobales,
            this.toolStripButton4,
            this.toolStripButton2,
            this.toolStripButton3,
            this.bExcel,
            this.toolStripSeparator5,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripButtonreinicia,
            this.toolStripButton6});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 451);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1010, 39);
            this.ERP_MODULOS_NAV.TabIndex = 53;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(182, 36);
            this.bGuardar.Text = "Cargar Historial Proveedor";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.edit_find;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(128, 36);
            this.toolStripButton1.Text = "Cargar Artículos";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // btncancela
            // 
            this.btncancela.Image = ((System.Drawing.Image)(resources.GetObject("btncancela.Image")));
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(154, 36);
            this.btncancela.Text = "Cargar Bajo Mínimos";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // btnimportaexell
            // 
            this.btnimportaexell.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnimportaexell.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimportaexell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimportaexell.Name = "btnimportaexell";
            this.btnimportaexell.Size = new System.Drawing.Size(109, 36);
            this.btnimportaexell.Text = "Importar Excel";
            this.btnimportaexell.Click += new System.EventHandler(this.btnimportaexell_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource32.accessories_text_editor;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(172, 36);
            this.toolStripButton5.Text = "Cargar Cesta de Compra";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // BtnGeneraObra
            // 
            this.BtnGeneraObra.Image = Resource22.applications_development;
            this.BtnGeneraObra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnGeneraObra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGeneraObra.Name = "BtnGeneraObra";
            this.BtnGeneraObra.Size = new System.Drawing.Size(129, 36);
            this.BtnGeneraObra.Text = "Generar Pedidos";
            this.BtnGeneraObra.Click += new System.EventHandler(this.BtnGeneraObra_Click);
            // 
            // btnglobales
            // 
            this.btnglobales.Image = ((System.Drawing.Image)(resources.GetObject("btnglobales.Image")));
            this.btnglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnglobales.Name = "btnglobales";
            this.btnglobales.Size = new System.Drawing.Size(135, 26);
            this.btnglobales.Text = "Cambiar Proveedor";
            this.btnglobales.Click += new System.EventHandler(this.btnglobales_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.system_users;
            this.toolStripButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(97, 36);
            this.toolStripButton4.Text = "Ver Pactos";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.doc;
            this.toolStripButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(116, 36);
            this.toolStripButton3.Text = "Ver Proveedor";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_1);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 26);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click_1);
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
            // toolStripButtonreinicia
            // 
            this.toolStripButtonreinicia.Image = Resource22.edit_clear;
            this.toolStripButtonreinicia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonreinicia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonreinicia.Name = "toolStripButtonreinicia";
            this.toolStripButtonreinicia.Size = new System.Drawing.Size(182, 36);
            this.toolStripButtonreinicia.Text = "Reiniciar Cesta de Compra";
            this.toolStripButtonreinicia.Click += new System.EventHandler(this.toolStripButtonreinicia_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = Resource22.view_refresh;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(183, 36);
            this.toolStripButton6.Text = "Recargar Cesta de Compra";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // frmGeneraPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 490);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ERP_MODULOS_NAV);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmGeneraPedidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generador de Pedidos";
            this.Titulo = "Generador de Pedidos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGeneraPedidos_FormClosing);
            this.Load += new System.EventHandler(this.frmGeneraPedidos_Load);
            this.Shown += new System.EventHandler(this.frmGeneraPedidos_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGeneraPedidos_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmGeneraPedidos_PreviewKeyDown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panelnuevo.ResumeLayout(false);
            this.panelnuevo.PerformLayout();
            this.GrupoAnidados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
