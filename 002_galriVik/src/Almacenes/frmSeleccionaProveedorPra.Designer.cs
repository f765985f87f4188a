namespace galriVik.Almacenes
{
    partial class frmSeleccionaProveedorPra
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaProveedorPra));
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEstadisticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colUPR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUAC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLV30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLV60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLV180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLV365 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLTipoart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLStockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLSTOCKDISPONIBLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLSTOCKTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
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
            this.GrupoAnidados = new System.Windows.Forms.GroupBox();
            this.btnedit = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.listaalm = new System.Windows.Forms.ListBox();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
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
            this.erpAlbProvLineasCollection1 = new BusinessObjects.ErpAlbProvLineasCollection();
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
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 622);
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
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Selección de Artículos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 622);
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
            this.gridControl1.Size = new System.Drawing.Size(1008, 483);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.TextChanged += new System.EventHandler(this.gridControl1_TextChanged);
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridControl1.Validating += new System.ComponentModel.CancelEventHandler(this.gridControl1_Validating);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.imprimirEstadisticasAnualesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 48);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // imprimirEstadisticasAnualesToolStripMenuItem
            // 
            this.imprimirEstadisticasAnualesToolStripMenuItem.Name = "imprimirEstadisticasAnualesToolStripMenuItem";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.imprimirEstadisticasAnualesToolStripMenuItem.Text = "Imprimir Estadisticas Anuales";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Click += new System.EventHandler(this.imprimirEstadisticasAnualesToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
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
            this.colUPR,
            this.colUPS,
            this.colCantprov,
            this.colUAC,
            this.colV15,
            this.COLV30,
            this.COLV60,
            this.COLV180,
            this.COLV365,
            this.COLTipoart,
            this.COLStockreal,
            this.COLSTOCKDISPONIBLE,
            this.COLSTOCKTOTAL});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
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
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.Caption = "Descripción";
            this.colProductoDescripcion.FieldName = "producto_descripcion";
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.OptionsColumn.AllowEdit = false;
            this.colProductoDescripcion.OptionsColumn.AllowFocus = false;
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 1;
            this.colProductoDescripcion.Width = 139;
            // 
            // colSeccionDesc
            // 
            this.colSeccionDesc.Caption = "Sección";
            this.colSeccionDesc.FieldName = "seccion_desc";
            this.colSeccionDesc.Name = "colSeccionDesc";
            this.colSeccionDesc.OptionsColumn.AllowEdit = false;
            this.colSeccionDesc.OptionsColumn.AllowFocus = false;
            this.colSeccionDesc.Visible = true;
            this.colSeccionDesc.VisibleIndex = 2;
            // 
            // colProductoReferenciaweb
            // 
            this.colProductoReferenciaweb.Caption = "Referencia Web";
            this.colProductoReferenciaweb.FieldName = "producto_referenciaweb";
            this.colProductoReferenciaweb.Name = "colProductoReferenciaweb";
            this.colProductoReferenciaweb.OptionsColumn.AllowEdit = false;
            this.colProductoReferenciaweb.OptionsColumn.AllowFocus = false;
            this.colProductoReferenciaweb.Visible = true;
            this.colProductoReferenciaweb.VisibleIndex = 3;
            // 
            // colProductoRefproveedor
            // 
            this.colProductoRefproveedor.Caption = "Referencia Proveedor";
            this.colProductoRefproveedor.FieldName = "producto_refproveedor";
            this.colProductoRefproveedor.Name = "colProductoRefproveedor";
            this.colProductoRefproveedor.OptionsColumn.AllowEdit = false;
            this.colProductoRefproveedor.OptionsColumn.AllowFocus = false;
            this.colProductoRefproveedor.Visible = true;
            this.colProductoRefproveedor.VisibleIndex = 4;
            // 
            // colFamiliaNombre
            // 
            this.colFamiliaNombre.Caption = "Familia Nombre";
            this.colFamiliaNombre.FieldName = "familia_nombre";
            this.colFamiliaNombre.Name = "colFamiliaNombre";
            this.colFamiliaNombre.OptionsColumn.AllowEdit = false;
            this.colFamiliaNombre.OptionsColumn.AllowFocus = false;
            this.colFamiliaNombre.Visible = true;
            this.colFamiliaNombre.VisibleIndex = 5;
            // 
            // colProveedorRazonSocial
            // 
            this.colProveedorRazonSocial.Caption = "Prov. Razón Social";
            this.colProveedorRazonSocial.FieldName = "proveedor_razonSocial";
            this.colProveedorRazonSocial.Name = "colProveedorRazonSocial";
            this.colProveedorRazonSocial.OptionsColumn.AllowEdit = false;
            this.colProveedorRazonSocial.OptionsColumn.AllowFocus = false;
            this.colProveedorRazonSocial.Visible = true;
            this.colProveedorRazonSocial.VisibleIndex = 7;
            this.colProveedorRazonSocial.Width = 98;
            // 
            // colProveedorCodigo
            // 
            this.colProveedorCodigo.Caption = "Prov. Código";
            this.colProveedorCodigo.FieldName = "proveedor_codigo";
            this.colProveedorCodigo.Name = "colProveedorCodigo";
            this.colProveedorCodigo.OptionsColumn.AllowEdit = false;
            this.colProveedorCodigo.OptionsColumn.AllowFocus = false;
            this.colProveedorCodigo.Visible = true;
            this.colProveedorCodigo.VisibleIndex = 6;
            this.colProveedorCodigo.Width = 73;
            // 
            // colProductoUndsporcaja
            // 
            this.colProductoUndsporcaja.Caption = "Unidades Caja";
            this.colProductoUndsporcaja.FieldName = "producto_undsporcaja";
            this.colProductoUndsporcaja.Name = "colProductoUndsporcaja";
            this.colProductoUndsporcaja.OptionsColumn.AllowEdit = false;
            this.colProductoUndsporcaja.OptionsColumn.AllowFocus = false;
            this.colProductoUndsporcaja.Visible = true;
            this.colProductoUndsporcaja.VisibleIndex = 9;
            // 
            // colProductoPrecioCompraSinIva
            // 
            this.colProductoPrecioCompraSinIva.Caption = "Precio Compra Generico";
            this.colProductoPrecioCompraSinIva.FieldName = "producto_PrecioCompraSinIva";
            this.colProductoPrecioCompraSinIva.Name = "colProductoPrecioCompraSinIva";
            this.colProductoPrecioCompraSinIva.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioCompraSinIva.OptionsColumn.AllowFocus = false;
            this.colProductoPrecioCompraSinIva.Visible = true;
            this.colProductoPrecioCompraSinIva.VisibleIndex = 10;
            // 
            // colProductoPrecioVenta1SinIva
            // 
            this.colProductoPrecioVenta1SinIva.Caption = "Precio Venta 1";
            this.colProductoPrecioVenta1SinIva.FieldName = "producto_precioVenta1SinIva";
            this.colProductoPrecioVenta1SinIva.Name = "colProductoPrecioVenta1SinIva";
            this.colProductoPrecioVenta1SinIva.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioVenta1SinIva.OptionsColumn.AllowFocus = false;
            // 
            // colProductoPrecioVenta2SinIva
            // 
            this.colProductoPrecioVenta2SinIva.Caption = "Precio Venta 2";
            this.colProductoPrecioVenta2SinIva.FieldName = "producto_precioVenta2SinIva";
            this.colProductoPrecioVenta2SinIva.Name = "colProductoPrecioVenta2SinIva";
            this.colProductoPrecioVenta2SinIva.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioVenta2SinIva.OptionsColumn.AllowFocus = false;
            // 
            // colProductoPrecioVenta3SinIva
            // 
            this.colProductoPrecioVenta3SinIva.Caption = "Precio Venta 3";
            this.colProductoPrecioVenta3SinIva.FieldName = "producto_precioVenta3SinIva";
            this.colProductoPrecioVenta3SinIva.Name = "colProductoPrecioVenta3SinIva";
            this.colProductoPrecioVenta3SinIva.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioVenta3SinIva.OptionsColumn.AllowFocus = false;
            // 
            // colProductoPrecioVenta4SinIva
            // 
            this.colProductoPrecioVenta4SinIva.Caption = "Precio Venta 4";
            this.colProductoPrecioVenta4SinIva.FieldName = "producto_precioVenta4SinIva";
            this.colProductoPrecioVenta4SinIva.Name = "colProductoPrecioVenta4SinIva";
            this.colProductoPrecioVenta4SinIva.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioVenta4SinIva.OptionsColumn.AllowFocus = false;
            // 
            // colProductoPrecioVenta5SinIva
            // 
            this.colProductoPrecioVenta5SinIva.Caption = "Precio Venta 5";
            this.colProductoPrecioVenta5SinIva.FieldName = "producto_precioVenta5SinIva";
            this.colProductoPrecioVenta5SinIva.Name = "colProductoPrecioVenta5SinIva";
            this.colProductoPrecioVenta5SinIva.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioVenta5SinIva.OptionsColumn.AllowFocus = false;
            // 
            // colProductoPrecioVenta6SinIva
            // 
            this.colProductoPrecioVenta6SinIva.Caption = "Precio Venta 6";
            this.colProductoPrecioVenta6SinIva.FieldName = "producto_precioVenta6SinIva";
            this.colProductoPrecioVenta6SinIva.Name = "colProductoPrecioVenta6SinIva";
            this.colProductoPrecioVenta6SinIva.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioVenta6SinIva.OptionsColumn.AllowFocus = false;
            // 
            // colProductoUltimacompra
            // 
            this.colProductoUltimacompra.Caption = "Última Compra Prov.";
            this.colProductoUltimacompra.FieldName = "Ultimacompra";
            this.colProductoUltimacompra.Name = "colProductoUltimacompra";
            this.colProductoUltimacompra.OptionsColumn.AllowEdit = false;
            this.colProductoUltimacompra.OptionsColumn.AllowFocus = false;
            this.colProductoUltimacompra.Visible = true;
            this.colProductoUltimacompra.VisibleIndex = 8;
            // 
            // colProductoPrecioCompraFijo
            // 
            this.colProductoPrecioCompraFijo.Caption = "Precio compra Fijo";
            this.colProductoPrecioCompraFijo.FieldName = "producto_PrecioCompraFijo";
            this.colProductoPrecioCompraFijo.Name = "colProductoPrecioCompraFijo";
            this.colProductoPrecioCompraFijo.OptionsColumn.AllowEdit = false;
            this.colProductoPrecioCompraFijo.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorCalle
            // 
            this.colProveedorCalle.Caption = "Calle Proveedor";
            this.colProveedorCalle.FieldName = "proveedor_calle";
            this.colProveedorCalle.Name = "colProveedorCalle";
            this.colProveedorCalle.OptionsColumn.AllowEdit = false;
            this.colProveedorCalle.OptionsColumn.AllowFocus = false;
            this.colProveedorCalle.Visible = true;
            this.colProveedorCalle.VisibleIndex = 11;
            // 
            // colProveedorCodPostal
            // 
            this.colProveedorCodPostal.Caption = "CP. Prov";
            this.colProveedorCodPostal.FieldName = "proveedor_codPostal";
            this.colProveedorCodPostal.Name = "colProveedorCodPostal";
            this.colProveedorCodPostal.OptionsColumn.AllowEdit = false;
            this.colProveedorCodPostal.OptionsColumn.AllowFocus = false;
            this.colProveedorCodPostal.Visible = true;
            this.colProveedorCodPostal.VisibleIndex = 12;
            // 
            // colProveedorEmail
            // 
            this.colProveedorEmail.Caption = "Proveedor Email";
            this.colProveedorEmail.FieldName = "proveedor_email";
            this.colProveedorEmail.Name = "colProveedorEmail";
            this.colProveedorEmail.OptionsColumn.AllowEdit = false;
            this.colProveedorEmail.OptionsColumn.AllowFocus = false;
            this.colProveedorEmail.Visible = true;
            this.colProveedorEmail.VisibleIndex = 13;
            // 
            // colProveedorTelefono1
            // 
            this.colProveedorTelefono1.Caption = "Prov. TLF1";
            this.colProveedorTelefono1.FieldName = "proveedor_telefono1";
            this.colProveedorTelefono1.Name = "colProveedorTelefono1";
            this.colProveedorTelefono1.OptionsColumn.AllowEdit = false;
            this.colProveedorTelefono1.OptionsColumn.AllowFocus = false;
            this.colProveedorTelefono1.Visible = true;
            this.colProveedorTelefono1.VisibleIndex = 14;
            // 
            // colProveedorTelefono2
            // 
            this.colProveedorTelefono2.Caption = "Prov. TLF2";
            this.colProveedorTelefono2.FieldName = "proveedor_telefono2";
            this.colProveedorTelefono2.Name = "colProveedorTelefono2";
            this.colProveedorTelefono2.OptionsColumn.AllowEdit = false;
            this.colProveedorTelefono2.OptionsColumn.AllowFocus = false;
            this.colProveedorTelefono2.Visible = true;
            this.colProveedorTelefono2.VisibleIndex = 15;
            // 
            // colProveedorMovil
            // 
            this.colProveedorMovil.Caption = "Prov.Movil";
            this.colProveedorMovil.FieldName = "proveedor_movil";
            this.colProveedorMovil.Name = "colProveedorMovil";
            this.colProveedorMovil.OptionsColumn.AllowEdit = false;
            this.colProveedorMovil.OptionsColumn.AllowFocus = false;
            this.colProveedorMovil.Visible = true;
            this.colProveedorMovil.VisibleIndex = 16;
            // 
            // colProveedorPersonacontacto
            // 
            this.colProveedorPersonacontacto.Caption = "Prov. Contacto";
            this.colProveedorPersonacontacto.FieldName = "proveedor_personacontacto";
            this.colProveedorPersonacontacto.Name = "colProveedorPersonacontacto";
            this.colProveedorPersonacontacto.OptionsColumn.AllowEdit = false;
            this.colProveedorPersonacontacto.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorCodCliente
            // 
            this.colProveedorCodCliente.Caption = "Prov. Cod. Clt";
            this.colProveedorCodCliente.FieldName = "proveedor_cod_cliente";
            this.colProveedorCodCliente.Name = "colProveedorCodCliente";
            this.colProveedorCodCliente.OptionsColumn.AllowEdit = false;
            this.colProveedorCodCliente.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorOLocalidad
            // 
            this.colProveedorOLocalidad.Caption = "Prov. Otra Localidad";
            this.colProveedorOLocalidad.FieldName = "proveedor_oLocalidad";
            this.colProveedorOLocalidad.Name = "colProveedorOLocalidad";
            this.colProveedorOLocalidad.OptionsColumn.AllowEdit = false;
            this.colProveedorOLocalidad.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorPais
            // 
            this.colProveedorPais.Caption = "Prov. Pais";
            this.colProveedorPais.FieldName = "proveedor_pais";
            this.colProveedorPais.Name = "colProveedorPais";
            this.colProveedorPais.OptionsColumn.AllowEdit = false;
            this.colProveedorPais.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorProvincia
            // 
            this.colProveedorProvincia.Caption = "Prov. Provincia";
            this.colProveedorProvincia.FieldName = "proveedor_provincia";
            this.colProveedorProvincia.Name = "colProveedorProvincia";
            this.colProveedorProvincia.OptionsColumn.AllowEdit = false;
            this.colProveedorProvincia.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorLocalidad
            // 
            this.colProveedorLocalidad.Caption = "Prov. Localidad";
            this.colProveedorLocalidad.FieldName = "proveedor_localidad";
            this.colProveedorLocalidad.Name = "colProveedorLocalidad";
            this.colProveedorLocalidad.OptionsColumn.AllowEdit = false;
            this.colProveedorLocalidad.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorIdentificacionFiscal
            // 
            this.colProveedorIdentificacionFiscal.Caption = "Prov. Identificación";
            this.colProveedorIdentificacionFiscal.FieldName = "proveedor_identificacionFiscal";
            this.colProveedorIdentificacionFiscal.Name = "colProveedorIdentificacionFiscal";
            this.colProveedorIdentificacionFiscal.OptionsColumn.AllowEdit = false;
            this.colProveedorIdentificacionFiscal.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorNombre
            // 
            this.colProveedorNombre.Caption = "Prov. Nombre";
            this.colProveedorNombre.FieldName = "proveedor_nombre";
            this.colProveedorNombre.Name = "colProveedorNombre";
            this.colProveedorNombre.OptionsColumn.AllowEdit = false;
            this.colProveedorNombre.OptionsColumn.AllowFocus = false;
            // 
            // colProveedorActivo
            // 
            this.colProveedorActivo.Caption = "Prov. Activo";
            this.colProveedorActivo.FieldName = "proveedor_Activo";
            this.colProveedorActivo.Name = "colProveedorActivo";
            this.colProveedorActivo.OptionsColumn.AllowEdit = false;
            this.colProveedorActivo.OptionsColumn.AllowFocus = false;
            // 
            // colUPR
            // 
            this.colUPR.Caption = "UPR";
            this.colUPR.DisplayFormat.FormatString = "n4";
            this.colUPR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUPR.FieldName = "UPR";
            this.colUPR.Name = "colUPR";
            this.colUPR.Visible = true;
            this.colUPR.VisibleIndex = 17;
            // 
            // colUPS
            // 
            this.colUPS.Caption = "UPS";
            this.colUPS.DisplayFormat.FormatString = "n4";
            this.colUPS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUPS.FieldName = "UPS";
            this.colUPS.Name = "colUPS";
            this.colUPS.Visible = true;
            this.colUPS.VisibleIndex = 18;
            // 
            // colCantprov
            // 
            this.colCantprov.Caption = "Ult. Cantidad";
            this.colCantprov.DisplayFormat.FormatString = "n4";
            this.colCantprov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantprov.FieldName = "Cantprov";
            this.colCantprov.Name = "colCantprov";
            this.colCantprov.Visible = true;
            this.colCantprov.VisibleIndex = 19;
            // 
            // colUAC
            // 
            this.colUAC.Caption = "Cant. Cesta";
            this.colUAC.DisplayFormat.FormatString = "n4";
            this.colUAC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUAC.FieldName = "UAC";
            this.colUAC.Name = "colUAC";
            this.colUAC.Visible = true;
            this.colUAC.VisibleIndex = 20;
            // 
            // colV15
            // 
            this.colV15.Caption = "V15";
            this.colV15.DisplayFormat.FormatString = "N4";
            this.colV15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colV15.FieldName = "V15";
            this.colV15.Name = "colV15";
            this.colV15.Visible = true;
            this.colV15.VisibleIndex = 21;
            // 
            // COLV30
            // 
            this.COLV30.Caption = "V30";
            this.COLV30.DisplayFormat.FormatString = "N4";
            this.COLV30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COLV30.FieldName = "V30";
            this.COLV30.Name = "COLV30";
            this.COLV30.Visible = true;
            this.COLV30.VisibleIndex = 22;
            // 
            // COLV60
            // 
            this.COLV60.Caption = "V60";
            this.COLV60.DisplayFormat.FormatString = "N4";
            this.COLV60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COLV60.FieldName = "V60";
            this.COLV60.Name = "COLV60";
            this.COLV60.Visible = true;
            this.COLV60.VisibleIndex = 23;
            // 
            // COLV180
            // 
            this.COLV180.Caption = "V180";
            this.COLV180.DisplayFormat.FormatString = "N4";
            this.COLV180.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COLV180.FieldName = "V180";
            this.COLV180.Name = "COLV180";
            this.COLV180.Visible = true;
            this.COLV180.VisibleIndex = 24;
            // 
            // COLV365
            // 
            this.COLV365.Caption = "V365";
            this.COLV365.DisplayFormat.FormatString = "N4";
            this.COLV365.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COLV365.FieldName = "V365";
            this.COLV365.Name = "COLV365";
            this.COLV365.Visible = true;
            this.COLV365.VisibleIndex = 25;
            // 
            // COLTipoart
            // 
            this.COLTipoart.Caption = "Tipoart";
            this.COLTipoart.FieldName = "Tipoart";
            this.COLTipoart.Name = "COLTipoart";
            this.COLTipoart.Visible = true;
            this.COLTipoart.VisibleIndex = 26;
            // 
            // COLStockreal
            // 
            this.COLStockreal.Caption = "Stock";
            this.COLStockreal.DisplayFormat.FormatString = "N4";
            this.COLStockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COLStockreal.FieldName = "Stockreal";
            this.COLStockreal.Name = "COLStockreal";
            this.COLStockreal.Visible = true;
            this.COLStockreal.VisibleIndex = 27;
            // 
            // COLSTOCKDISPONIBLE
            // 
            this.COLSTOCKDISPONIBLE.Caption = "( Stock + UPR - UPS )";
            this.COLSTOCKDISPONIBLE.DisplayFormat.FormatString = "N4";
            this.COLSTOCKDISPONIBLE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COLSTOCKDISPONIBLE.FieldName = "COLSTOCKDISPONIBLE";
            this.COLSTOCKDISPONIBLE.Name = "COLSTOCKDISPONIBLE";
            this.COLSTOCKDISPONIBLE.UnboundExpression = "[Stockreal] + [UPR]- [UPS]";
            this.COLSTOCKDISPONIBLE.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.COLSTOCKDISPONIBLE.Visible = true;
            this.COLSTOCKDISPONIBLE.VisibleIndex = 28;
            // 
            // COLSTOCKTOTAL
            // 
            this.COLSTOCKTOTAL.Caption = "( Stock + UPR - UPS  + Cesta)";
            this.COLSTOCKTOTAL.DisplayFormat.FormatString = "N4";
            this.COLSTOCKTOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COLSTOCKTOTAL.FieldName = "COLSTOCKTOTAL";
            this.COLSTOCKTOTAL.Name = "COLSTOCKTOTAL";
            this.COLSTOCKTOTAL.UnboundExpression = "[Stockreal] + [UPR]- [UPS] + [UAC]";
            this.COLSTOCKTOTAL.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.COLSTOCKTOTAL.Visible = true;
            this.COLSTOCKTOTAL.VisibleIndex = 29;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1008, 622);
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
            this.panelnuevo.Controls.Add(this.GrupoAnidados);
            this.panelnuevo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelnuevo.Location = new System.Drawing.Point(0, 33);
            this.panelnuevo.Name = "panelnuevo";
            this.panelnuevo.Size = new System.Drawing.Size(1008, 106);
            this.panelnuevo.TabIndex = 1;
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
            this.GrupoAnidados.Text = "Almacenes a Solicitar los Artículos Seleccionados";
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
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripButton4,
            this.toolStripButton2,
            this.bExcel,
            this.toolStripSeparator5,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 622);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
            this.ERP_MODULOS_NAV.TabIndex = 53;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(108, 36);
            this.bGuardar.Text = "F3 Seleccionar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::galriVik.Properties.Resources.system_users;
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
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(111, 36);
            this.toolStripButton2.Text = "Ver Producto";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click_1);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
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
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = global::galriVik.Resource22.video_display;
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
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // erpAlbProvLineasCollection1
            // 
            this.erpAlbProvLineasCollection1.AllowDelete = true;
            this.erpAlbProvLineasCollection1.AllowEdit = true;
            this.erpAlbProvLineasCollection1.AllowNew = true;
            this.erpAlbProvLineasCollection1.EnableHierarchicalBinding = true;
            this.erpAlbProvLineasCollection1.Filter = "";
            this.erpAlbProvLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbProvLineasCollection1.Sort = "";
            // 
            // frmSeleccionaProveedorPra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ERP_MODULOS_NAV);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSeleccionaProveedorPra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Artículos";
            this.Titulo = "Selección de Artículos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSeleccionaProveedorPra_FormClosing);
            this.Load += new System.EventHandler(this.frmSeleccionaProveedorPra_Load);
            this.Shown += new System.EventHandler(this.frmSeleccionaProveedorPra_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaProveedorPra_KeyUp);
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
            this.GrupoAnidados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarSubItem listaConfiguraciones2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private galriVik.Productos.ctrlInformacionProducto ctrlInformacionProducto1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private DevExpress.XtraBars.BarStaticItem barraEstado;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.Panel panelnuevo;
        private System.Windows.Forms.GroupBox GrupoAnidados;
        private System.Windows.Forms.Button btnedit;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ListBox listaalm;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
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
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private BusinessObjects.ErpAlbProvLineasCollection erpAlbProvLineasCollection1;
        private System.Windows.Forms.ToolStripMenuItem imprimirEstadisticasAnualesToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUPR;
        private DevExpress.XtraGrid.Columns.GridColumn colUPS;
        private DevExpress.XtraGrid.Columns.GridColumn colCantprov;
        private DevExpress.XtraGrid.Columns.GridColumn colUAC;
        private DevExpress.XtraGrid.Columns.GridColumn colV15;
        private DevExpress.XtraGrid.Columns.GridColumn COLV30;
        private DevExpress.XtraGrid.Columns.GridColumn COLV60;
        private DevExpress.XtraGrid.Columns.GridColumn COLV180;
        private DevExpress.XtraGrid.Columns.GridColumn COLV365;
        private DevExpress.XtraGrid.Columns.GridColumn COLTipoart;
        private DevExpress.XtraGrid.Columns.GridColumn COLStockreal;
        private DevExpress.XtraGrid.Columns.GridColumn COLSTOCKDISPONIBLE;
        private DevExpress.XtraGrid.Columns.GridColumn COLSTOCKTOTAL;
    }
}
