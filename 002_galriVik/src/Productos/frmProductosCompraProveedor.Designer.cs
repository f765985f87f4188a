namespace galriVik.Productos
{
    partial class frmProductosCompraProveedor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductosCompraProveedor));
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bSelecciona = new System.Windows.Forms.ToolStripButton();
            this.bVer = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnpiezasregistradas = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.erpAlbProvLineasCollection1 = new BusinessObjects.ErpAlbProvLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAPLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAlbProveedorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAtributo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAtributo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCaracteristica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCaracteristica2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaLoteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaFechaCaducidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaMovimientoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaDctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaArticuloDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdatributo1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdatributo2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdCaracteristica1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdCaracteristica2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdcodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdFamiliaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdcaduca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdlote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdtallaColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaProdNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCuotaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaCuotaIvaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaTotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaPedidoLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaReferenciaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPLineaDescAnidados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codocum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldesglobal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldtolineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.colalbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumfacprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panelControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(915, 525);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelControl1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(915, 33);
            this.lblTitulo.Text = "Últimos artículos comprados por el cliente :";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(915, 525);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSelecciona,
            this.bVer,
            this.toolStripDropDownButton1,
            this.bExcel,
            this.btnpiezasregistradas,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 496);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(915, 29);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // bSelecciona
            // 
            this.bSelecciona.Image = ((System.Drawing.Image)(resources.GetObject("bSelecciona.Image")));
            this.bSelecciona.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSelecciona.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSelecciona.Name = "bSelecciona";
            this.bSelecciona.Size = new System.Drawing.Size(108, 26);
            this.bSelecciona.Text = "F3 Seleccionar";
            this.bSelecciona.Visible = false;
            this.bSelecciona.Click += new System.EventHandler(this.bSelecciona_Click);
            // 
            // bVer
            // 
            this.bVer.Image = Resource22.bookmark_new;
            this.bVer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bVer.Name = "bVer";
            this.bVer.Size = new System.Drawing.Size(108, 26);
            this.bVer.Text = "F4 Ver Albarán";
            this.bVer.ToolTipText = "Ver Albarán";
            this.bVer.Click += new System.EventHandler(this.bVer_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton1.Text = "Columnas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(97, 26);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnpiezasregistradas
            // 
            this.btnpiezasregistradas.Image = Resource22._1272916389_edit_list_icon22;
            this.btnpiezasregistradas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpiezasregistradas.Name = "btnpiezasregistradas";
            this.btnpiezasregistradas.Size = new System.Drawing.Size(128, 26);
            this.btnpiezasregistradas.Text = "Piezas Registradas";
            this.btnpiezasregistradas.Visible = false;
            this.btnpiezasregistradas.Click += new System.EventHandler(this.btnpiezasregistradas_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(55, 26);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.comboBox1);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 33);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(915, 43);
            this.panelControl1.TabIndex = 30;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(289, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "refrescar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "Todos"});
            this.comboBox1.Location = new System.Drawing.Point(110, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(156, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Listar los últimos :";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.erpAlbProvLineasCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 76);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(915, 420);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAPLineaId,
            this.colAPLineaAlbProveedorFk,
            this.colAPLineaCodArticulo,
            this.colAPLineaAtributo1,
            this.colAPLineaAtributo2,
            this.colAPLineaCaracteristica1,
            this.colAPLineaCaracteristica2,
            this.colAPLineaLoteProducto,
            this.colAPLineaPrecio,
            this.colAPLineaCantidad,
            this.colAPLineaPorcDto,
            this.colAPLineaPorcIVA,
            this.colAPLineaTotal,
            this.colAPLineaCodAlmacen,
            this.colAPLineaRowVersion,
            this.colAPLineaFechaCaducidad,
            this.colAPLineaMovimientoFk,
            this.colAPLineaDctoLineal,
            this.colAPLineaArticuloDescripcion,
            this.colAPLineaProdatributo1Nombre,
            this.colAPLineaProdatributo2Nombre,
            this.colAPLineaProdCaracteristica1Nombre,
            this.colAPLineaProdCaracteristica2Nombre,
            this.colAPLineaProdcodFamilia,
            this.colAPLineaProdFamiliaDescripcion,
            this.colAPLineaAlmacenNombre,
            this.colAPLineaProdcaduca,
            this.colAPLineaProdlote,
            this.colAPLineaProdtallaColor,
            this.colAPLineaOrden,
            this.colAPLineaProdNumSerie,
            this.colAPLineaCuotaIva,
            this.colAPLineaCuotaIvaTotal,
            this.colAPLineaPrecioIva,
            this.colAPLineaTotalIva,
            this.colAPLineaPedidoLineaId,
            this.colAPLineaReferenciaWeb,
            this.colAPLineaDescAnidados,
            this.colproveedor,
            this.colrazon,
            this.codocum,
            this.colFecha,
            this.colpreciodes,
            this.coldesglobal,
            this.coldtolineal,
            this.colalbaran,
            this.colnumfacprov});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell_1);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData_1);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colAPLineaId
            // 
            this.colAPLineaId.FieldName = "APLineaId";
            this.colAPLineaId.Name = "colAPLineaId";
            // 
            // colAPLineaAlbProveedorFk
            // 
            this.colAPLineaAlbProveedorFk.FieldName = "APLineaAlbProveedorFk";
            this.colAPLineaAlbProveedorFk.Name = "colAPLineaAlbProveedorFk";
            this.colAPLineaAlbProveedorFk.Width = 125;
            // 
            // colAPLineaCodArticulo
            // 
            this.colAPLineaCodArticulo.Caption = "Código Articulo";
            this.colAPLineaCodArticulo.FieldName = "APLineaCodArticulo";
            this.colAPLineaCodArticulo.Name = "colAPLineaCodArticulo";
            this.colAPLineaCodArticulo.Visible = true;
            this.colAPLineaCodArticulo.VisibleIndex = 2;
            this.colAPLineaCodArticulo.Width = 79;
            // 
            // colAPLineaAtributo1
            // 
            this.colAPLineaAtributo1.FieldName = "APLineaAtributo1";
            this.colAPLineaAtributo1.Name = "colAPLineaAtributo1";
            // 
            // colAPLineaAtributo2
            // 
            this.colAPLineaAtributo2.FieldName = "APLineaAtributo2";
            this.colAPLineaAtributo2.Name = "colAPLineaAtributo2";
            // 
            // colAPLineaCaracteristica1
            // 
            this.colAPLineaCaracteristica1.FieldName = "APLineaCaracteristica1";
            this.colAPLineaCaracteristica1.Name = "colAPLineaCaracteristica1";
            // 
            // colAPLineaCaracteristica2
            // 
            this.colAPLineaCaracteristica2.FieldName = "APLineaCaracteristica2";
            this.colAPLineaCaracteristica2.Name = "colAPLineaCaracteristica2";
            // 
            // colAPLineaLoteProducto
            // 
            this.colAPLineaLoteProducto.FieldName = "APLineaLoteProducto";
            this.colAPLineaLoteProducto.Name = "colAPLineaLoteProducto";
            // 
            // colAPLineaPrecio
            // 
            this.colAPLineaPrecio.Caption = "Precio";
            this.colAPLineaPrecio.FieldName = "APLineaPrecio";
            this.colAPLineaPrecio.Name = "colAPLineaPrecio";
            this.colAPLineaPrecio.Visible = true;
            this.colAPLineaPrecio.VisibleIndex = 5;
            this.colAPLineaPrecio.Width = 60;
            // 
            // colAPLineaCantidad
            // 
            this.colAPLineaCantidad.Caption = "Cantidad";
            this.colAPLineaCantidad.FieldName = "APLineaCantidad";
            this.colAPLineaCantidad.Name = "colAPLineaCantidad";
            this.colAPLineaCantidad.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "APLineaCantidad", "{0:n2}")});
            this.colAPLineaCantidad.Visible = true;
            this.colAPLineaCantidad.VisibleIndex = 6;
            this.colAPLineaCantidad.Width = 60;
            // 
            // colAPLineaPorcDto
            // 
            this.colAPLineaPorcDto.Caption = "% Dto";
            this.colAPLineaPorcDto.DisplayFormat.FormatString = "n2";
            this.colAPLineaPorcDto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAPLineaPorcDto.FieldName = "APLineaPorcDto";
            this.colAPLineaPorcDto.Name = "colAPLineaPorcDto";
            this.colAPLineaPorcDto.Visible = true;
            this.colAPLineaPorcDto.VisibleIndex = 7;
            this.colAPLineaPorcDto.Width = 40;
            // 
            // colAPLineaPorcIVA
            // 
            this.colAPLineaPorcIVA.FieldName = "APLineaPorcIVA";
            this.colAPLineaPorcIVA.Name = "colAPLineaPorcIVA";
            this.colAPLineaPorcIVA.Width = 20;
            // 
            // colAPLineaTotal
            // 
            this.colAPLineaTotal.FieldName = "APLineaTotal";
            this.colAPLineaTotal.Name = "colAPLineaTotal";
            this.colAPLineaTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "APLineaTotal", "{0:n2}")});
            this.colAPLineaTotal.Width = 21;
            // 
            // colAPLineaCodAlmacen
            // 
            this.colAPLineaCodAlmacen.FieldName = "APLineaCodAlmacen";
            this.colAPLineaCodAlmacen.Name = "colAPLineaCodAlmacen";
            // 
            // colAPLineaRowVersion
            // 
            this.colAPLineaRowVersion.FieldName = "APLineaRowVersion";
            this.colAPLineaRowVersion.Name = "colAPLineaRowVersion";
            // 
            // colAPLineaFechaCaducidad
            // 
            this.colAPLineaFechaCaducidad.FieldName = "APLineaFechaCaducidad";
            this.colAPLineaFechaCaducidad.Name = "colAPLineaFechaCaducidad";
            // 
            // colAPLineaMovimientoFk
            // 
            this.colAPLineaMovimientoFk.FieldName = "APLineaMovimientoFk";
            this.colAPLineaMovimientoFk.Name = "colAPLineaMovimientoFk";
            // 
            // colAPLineaDctoLineal
            // 
            this.colAPLineaDctoLineal.Caption = "Dto. Lineal";
            this.colAPLineaDctoLineal.FieldName = "APLineaDctoLineal";
            this.colAPLineaDctoLineal.Name = "colAPLineaDctoLineal";
            // 
            // colAPLineaArticuloDescripcion
            // 
            this.colAPLineaArticuloDescripcion.Caption = "Descripción Artículo";
            this.colAPLineaArticuloDescripcion.FieldName = "APLineaArticuloDescripcion";
            this.colAPLineaArticuloDescripcion.Name = "colAPLineaArticuloDescripcion";
            this.colAPLineaArticuloDescripcion.Visible = true;
            this.colAPLineaArticuloDescripcion.VisibleIndex = 3;
            this.colAPLineaArticuloDescripcion.Width = 98;
            // 
            // colAPLineaProdatributo1Nombre
            // 
            this.colAPLineaProdatributo1Nombre.FieldName = "APLineaProdatributo1Nombre";
            this.colAPLineaProdatributo1Nombre.Name = "colAPLineaProdatributo1Nombre";
            // 
            // colAPLineaProdatributo2Nombre
            // 
            this.colAPLineaProdatributo2Nombre.FieldName = "APLineaProdatributo2Nombre";
            this.colAPLineaProdatributo2Nombre.Name = "colAPLineaProdatributo2Nombre";
            // 
            // colAPLineaProdCaracteristica1Nombre
            // 
            this.colAPLineaProdCaracteristica1Nombre.FieldName = "APLineaProdCaracteristica1Nombre";
            this.colAPLineaProdCaracteristica1Nombre.Name = "colAPLineaProdCaracteristica1Nombre";
            // 
            // colAPLineaProdCaracteristica2Nombre
            // 
            this.colAPLineaProdCaracteristica2Nombre.FieldName = "APLineaProdCaracteristica2Nombre";
            this.colAPLineaProdCaracteristica2Nombre.Name = "colAPLineaProdCaracteristica2Nombre";
            // 
            // colAPLineaProdcodFamilia
            // 
            this.colAPLineaProdcodFamilia.FieldName = "APLineaProdcodFamilia";
            this.colAPLineaProdcodFamilia.Name = "colAPLineaProdcodFamilia";
            // 
            // colAPLineaProdFamiliaDescripcion
            // 
            this.colAPLineaProdFamiliaDescripcion.FieldName = "APLineaProdFamiliaDescripcion";
            this.colAPLineaProdFamiliaDescripcion.Name = "colAPLineaProdFamiliaDescripcion";
            // 
            // colAPLineaAlmacenNombre
            // 
            this.colAPLineaAlmacenNombre.FieldName = "APLineaAlmacenNombre";
            this.colAPLineaAlmacenNombre.Name = "colAPLineaAlmacenNombre";
            // 
            // colAPLineaProdcaduca
            // 
            this.colAPLineaProdcaduca.FieldName = "APLineaProdcaduca";
            this.colAPLineaProdcaduca.Name = "colAPLineaProdcaduca";
            // 
            // colAPLineaProdlote
            // 
            this.colAPLineaProdlote.FieldName = "APLineaProdlote";
            this.colAPLineaProdlote.Name = "colAPLineaProdlote";
            // 
            // colAPLineaProdtallaColor
            // 
            this.colAPLineaProdtallaColor.FieldName = "APLineaProdtallaColor";
            this.colAPLineaProdtallaColor.Name = "colAPLineaProdtallaColor";
            // 
            // colAPLineaOrden
            // 
            this.colAPLineaOrden.FieldName = "APLineaOrden";
            this.colAPLineaOrden.Name = "colAPLineaOrden";
            // 
            // colAPLineaProdNumSerie
            // 
            this.colAPLineaProdNumSerie.FieldName = "APLineaProdNumSerie";
            this.colAPLineaProdNumSerie.Name = "colAPLineaProdNumSerie";
            // 
            // colAPLineaCuotaIva
            // 
            this.colAPLineaCuotaIva.FieldName = "APLineaCuotaIva";
            this.colAPLineaCuotaIva.Name = "colAPLineaCuotaIva";
            // 
            // colAPLineaCuotaIvaTotal
            // 
            this.colAPLineaCuotaIvaTotal.FieldName = "APLineaCuotaIvaTotal";
            this.colAPLineaCuotaIvaTotal.Name = "colAPLineaCuotaIvaTotal";
            // 
            // colAPLineaPrecioIva
            // 
            this.colAPLineaPrecioIva.Caption = "Precio Iva";
            this.colAPLineaPrecioIva.FieldName = "APLineaPrecioIva";
            this.colAPLineaPrecioIva.Name = "colAPLineaPrecioIva";
            this.colAPLineaPrecioIva.Visible = true;
            this.colAPLineaPrecioIva.VisibleIndex = 9;
            this.colAPLineaPrecioIva.Width = 62;
            // 
            // colAPLineaTotalIva
            // 
            this.colAPLineaTotalIva.Caption = "Total Línea";
            this.colAPLineaTotalIva.FieldName = "APLineaTotalIva";
            this.colAPLineaTotalIva.Name = "colAPLineaTotalIva";
            this.colAPLineaTotalIva.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "APLineaTotalIva", "{0:n2}")});
            this.colAPLineaTotalIva.Visible = true;
            this.colAPLineaTotalIva.VisibleIndex = 10;
            this.colAPLineaTotalIva.Width = 63;
            // 
            // colAPLineaPedidoLineaId
            // 
            this.colAPLineaPedidoLineaId.FieldName = "APLineaPedidoLineaId";
            this.colAPLineaPedidoLineaId.Name = "colAPLineaPedidoLineaId";
            // 
            // colAPLineaReferenciaWeb
            // 
            this.colAPLineaReferenciaWeb.FieldName = "APLineaReferenciaWeb";
            this.colAPLineaReferenciaWeb.Name = "colAPLineaReferenciaWeb";
            // 
            // colAPLineaDescAnidados
            // 
            this.colAPLineaDescAnidados.FieldName = "APLineaDescAnidados";
            this.colAPLineaDescAnidados.Name = "colAPLineaDescAnidados";
            // 
            // colproveedor
            // 
            this.colproveedor.Caption = "Proveedor";
            this.colproveedor.DisplayFormat.FormatString = "N";
            this.colproveedor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colproveedor.FieldName = "AlbProveedor_CodProveedor";
            this.colproveedor.Name = "colproveedor";
            this.colproveedor.Visible = true;
            this.colproveedor.VisibleIndex = 0;
            this.colproveedor.Width = 63;
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Razón";
            this.colrazon.FieldName = "AlbProveedor_provrazonSocial";
            this.colrazon.Name = "colrazon";
            this.colrazon.Visible = true;
            this.colrazon.VisibleIndex = 1;
            this.colrazon.Width = 164;
            // 
            // codocum
            // 
            this.codocum.Caption = "Documento";
            this.codocum.FieldName = "Documento";
            this.codocum.Name = "codocum";
            this.codocum.Visible = true;
            this.codocum.VisibleIndex = 11;
            this.codocum.Width = 92;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "AlbProveedor_Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 4;
            this.colFecha.Width = 49;
            // 
            // colpreciodes
            // 
            this.colpreciodes.Caption = "Precio Desc";
            this.colpreciodes.FieldName = "colpreciodes";
            this.colpreciodes.Name = "colpreciodes";
            this.colpreciodes.UnboundExpression = "[APLineaTotal]  / [APLineaCantidad]";
            this.colpreciodes.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colpreciodes.Visible = true;
            this.colpreciodes.VisibleIndex = 8;
            this.colpreciodes.Width = 67;
            // 
            // coldesglobal
            // 
            this.coldesglobal.Caption = "% Dto. Global";
            this.coldesglobal.DisplayFormat.FormatString = "n2";
            this.coldesglobal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldesglobal.FieldName = "coldesglobal";
            this.coldesglobal.Name = "coldesglobal";
            this.coldesglobal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // coldtolineal
            // 
            this.coldtolineal.Caption = "% Dto. Lineal";
            this.coldtolineal.DisplayFormat.FormatString = "n2";
            this.coldtolineal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldtolineal.FieldName = "coldtolineal";
            this.coldtolineal.Name = "coldtolineal";
            this.coldtolineal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colalbaran
            // 
            this.colalbaran.Caption = "Núm. Alb. Prov";
            this.colalbaran.FieldName = "Albprov";
            this.colalbaran.Name = "colalbaran";
            // 
            // colnumfacprov
            // 
            this.colnumfacprov.Caption = "Núm. Fac. Prov";
            this.colnumfacprov.FieldName = "Facprov";
            this.colnumfacprov.Name = "colnumfacprov";
            // 
            // frmProductosCompraProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 525);
            this.Name = "frmProductosCompraProveedor";
            this.Text = "Últimos artículos comprados por el cliente :";
            this.Titulo = "Últimos artículos comprados por el cliente :";
            this.Load += new System.EventHandler(this.frmProductosCompraProveedor_Load);
            this.Shown += new System.EventHandler(this.frmProductosCompraProveedor_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmProductosCompraProveedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private System.Windows.Forms.ToolStripButton bVer;
        private BusinessObjects.ErpAlbProvLineasCollection erpAlbProvLineasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAlbProveedorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAtributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAtributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCaracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCaracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaLoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaFechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaMovimientoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaDctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaArticuloDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdlote;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaProdNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaCuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaTotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaPedidoLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaReferenciaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colAPLineaDescAnidados;
        private DevExpress.XtraGrid.Columns.GridColumn colproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn codocum;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciodes;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSelecciona;
        private DevExpress.XtraGrid.Columns.GridColumn coldesglobal;
        private DevExpress.XtraGrid.Columns.GridColumn coldtolineal;
        private System.Windows.Forms.ToolStripButton btnpiezasregistradas;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colnumfacprov;
    }
}
