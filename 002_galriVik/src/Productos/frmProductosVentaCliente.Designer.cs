namespace galriVik.Productos
{
    partial class frmProductosVentaCliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductosVentaCliente));
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.erpAlbaranClienteLineasCollection1 = new BusinessObjects.ErpAlbaranClienteLineasCollection();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bVer = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbCliLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAlbaranFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAtributo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAtributo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaMovimientoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCaracteristica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCaracteristica2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaLoteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDescLarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaFechaCaducidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaDctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdatributo1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdatributo2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAlbaranFk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdCaracteristica1Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdCaracteristica2Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdcodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdFamiliaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaRefProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colALbCliLineaReferenciaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdcaduca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdlote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdtallaColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdCodBarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaProdNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPrecioCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTipoProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaOferta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaIdLineaOferta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCodTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaMargen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCuotaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCuotaIvaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaTotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaPedidoLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fecha_Venta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLRAZON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidadalquiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantalquiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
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
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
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
            // erpAlbaranClienteLineasCollection1
            // 
            this.erpAlbaranClienteLineasCollection1.AllowDelete = true;
            this.erpAlbaranClienteLineasCollection1.AllowEdit = true;
            this.erpAlbaranClienteLineasCollection1.AllowNew = true;
            this.erpAlbaranClienteLineasCollection1.EnableHierarchicalBinding = true;
            this.erpAlbaranClienteLineasCollection1.Filter = "";
            this.erpAlbaranClienteLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbaranClienteLineasCollection1.Sort = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bVer,
            this.toolStripDropDownButton1,
            this.bExcel,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 496);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(915, 29);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bVer
            // 
            this.bVer.Image = Resource22.bookmark_new;
            this.bVer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bVer.Name = "bVer";
            this.bVer.Size = new System.Drawing.Size(108, 26);
            this.bVer.Text = "F3 Ver Albarán";
            this.bVer.ToolTipText = "Ver Albarán";
            this.bVer.Click += new System.EventHandler(this.bVer_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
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
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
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
            this.gridControl1.DataSource = this.erpAlbaranClienteLineasCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 76);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(915, 420);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbCliLineaId,
            this.colAlbCliLineaAlbaranFk,
            this.colAlbCliLineaCodArticulo,
            this.colAlbCliLineaAtributo1,
            this.colAlbCliLineaAtributo2,
            this.colAlbCliLineaMovimientoFk,
            this.colAlbCliLineaCaracteristica1,
            this.colAlbCliLineaCaracteristica2,
            this.colAlbCliLineaLoteProducto,
            this.colAlbCliLineaPrecio,
            this.colAlbCliLineaCantidad,
            this.colAlbCliLineaPorcDto,
            this.colAlbCliLineaPorcIVA,
            this.colAlbCliLineaTotal,
            this.colAlbCliLineaDescLarga,
            this.colAlbCliLineaFechaCaducidad,
            this.colAlbCliLineaDctoLineal,
            this.colAlbCliLineaProdatributo1Nombre,
            this.colAlbCliLineaProdatributo2Nombre,
            this.colAlbCliLineaAlbaranFk1,
            this.colAlbCliLineaProdCaracteristica1Nombre,
            this.colAlbCliLineaProdCaracteristica2Nombre,
            this.colAlbCliLineaProdcodFamilia,
            this.colAlbCliLineaProdFamiliaDescripcion,
            this.colAlbCliLineaCodAlmacen,
            this.colAlbCliLineaAlmacenNombre,
            this.colAlbCliLineaRefProveedor,
            this.colALbCliLineaReferenciaWeb,
            this.colAlbCliLineaProdcaduca,
            this.colAlbCliLineaProdlote,
            this.colAlbCliLineaProdtallaColor,
            this.colAlbCliLineaOrden,
            this.colAlbCliLineaProdDescripcion,
            this.colAlbCliLineaProdCodBarras,
            this.colAlbCliLineaPrecioIva,
            this.colAlbCliLineaProdNumSerie,
            this.colAlbCliLineaPrecioCosto,
            this.colAlbCliLineaTipoProducto,
            this.colAlbCliLineaOferta,
            this.colAlbCliLineaIdLineaOferta,
            this.colAlbCliLineaCodseccion,
            this.colAlbCliLineaCodTarifa,
            this.colAlbCliLineaCapitulo,
            this.colAlbCliLineaMargen,
            this.colAlbCliLineaCuotaIva,
            this.colAlbCliLineaCuotaIvaTotal,
            this.colAlbCliLineaTotalIva,
            this.colAlbCliLineaPedidoLineaId,
            this.Fecha_Venta,
            this.Documento,
            this.colcliente,
            this.COLRAZON,
            this.colcantidadalquiler,
            this.colcantalquiler});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell_1);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colAlbCliLineaId
            // 
            this.colAlbCliLineaId.FieldName = "AlbCliLineaId";
            this.colAlbCliLineaId.Name = "colAlbCliLineaId";
            // 
            // colAlbCliLineaAlbaranFk
            // 
            this.colAlbCliLineaAlbaranFk.FieldName = "AlbCliLineaAlbaranFk.Value";
            this.colAlbCliLineaAlbaranFk.Name = "colAlbCliLineaAlbaranFk";
            this.colAlbCliLineaAlbaranFk.Width = 107;
            // 
            // colAlbCliLineaCodArticulo
            // 
            this.colAlbCliLineaCodArticulo.Caption = "Cod. Artículo";
            this.colAlbCliLineaCodArticulo.FieldName = "AlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Name = "colAlbCliLineaCodArticulo";
            this.colAlbCliLineaCodArticulo.Width = 105;
            // 
            // colAlbCliLineaAtributo1
            // 
            this.colAlbCliLineaAtributo1.FieldName = "AlbCliLineaAtributo1";
            this.colAlbCliLineaAtributo1.Name = "colAlbCliLineaAtributo1";
            // 
            // colAlbCliLineaAtributo2
            // 
            this.colAlbCliLineaAtributo2.FieldName = "AlbCliLineaAtributo2";
            this.colAlbCliLineaAtributo2.Name = "colAlbCliLineaAtributo2";
            // 
            // colAlbCliLineaMovimientoFk
            // 
            this.colAlbCliLineaMovimientoFk.FieldName = "AlbCliLineaMovimientoFk";
            this.colAlbCliLineaMovimientoFk.Name = "colAlbCliLineaMovimientoFk";
            // 
            // colAlbCliLineaCaracteristica1
            // 
            this.colAlbCliLineaCaracteristica1.FieldName = "AlbCliLineaCaracteristica1";
            this.colAlbCliLineaCaracteristica1.Name = "colAlbCliLineaCaracteristica1";
            // 
            // colAlbCliLineaCaracteristica2
            // 
            this.colAlbCliLineaCaracteristica2.FieldName = "AlbCliLineaCaracteristica2";
            this.colAlbCliLineaCaracteristica2.Name = "colAlbCliLineaCaracteristica2";
            // 
            // colAlbCliLineaLoteProducto
            // 
            this.colAlbCliLineaLoteProducto.FieldName = "AlbCliLineaLoteProducto";
            this.colAlbCliLineaLoteProducto.Name = "colAlbCliLineaLoteProducto";
            // 
            // colAlbCliLineaPrecio
            // 
            this.colAlbCliLineaPrecio.Caption = "Precio";
            this.colAlbCliLineaPrecio.FieldName = "AlbCliLineaPrecio";
            this.colAlbCliLineaPrecio.Name = "colAlbCliLineaPrecio";
            this.colAlbCliLineaPrecio.Visible = true;
            this.colAlbCliLineaPrecio.VisibleIndex = 4;
            this.colAlbCliLineaPrecio.Width = 95;
            // 
            // colAlbCliLineaCantidad
            // 
            this.colAlbCliLineaCantidad.Caption = "Cantidad";
            this.colAlbCliLineaCantidad.FieldName = "AlbCliLineaCantidad";
            this.colAlbCliLineaCantidad.Name = "colAlbCliLineaCantidad";
            this.colAlbCliLineaCantidad.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbCliLineaCantidad", "{0:n2}")});
            this.colAlbCliLineaCantidad.Width = 85;
            // 
            // colAlbCliLineaPorcDto
            // 
            this.colAlbCliLineaPorcDto.Caption = "% Dto.";
            this.colAlbCliLineaPorcDto.FieldName = "AlbCliLineaPorcDto";
            this.colAlbCliLineaPorcDto.Name = "colAlbCliLineaPorcDto";
            this.colAlbCliLineaPorcDto.Visible = true;
            this.colAlbCliLineaPorcDto.VisibleIndex = 5;
            this.colAlbCliLineaPorcDto.Width = 82;
            // 
            // colAlbCliLineaPorcIVA
            // 
            this.colAlbCliLineaPorcIVA.FieldName = "AlbCliLineaPorcIVA";
            this.colAlbCliLineaPorcIVA.Name = "colAlbCliLineaPorcIVA";
            // 
            // colAlbCliLineaTotal
            // 
            this.colAlbCliLineaTotal.FieldName = "AlbCliLineaTotal";
            this.colAlbCliLineaTotal.Name = "colAlbCliLineaTotal";
            // 
            // colAlbCliLineaDescLarga
            // 
            this.colAlbCliLineaDescLarga.FieldName = "AlbCliLineaDescLarga";
            this.colAlbCliLineaDescLarga.Name = "colAlbCliLineaDescLarga";
            // 
            // colAlbCliLineaFechaCaducidad
            // 
            this.colAlbCliLineaFechaCaducidad.FieldName = "AlbCliLineaFechaCaducidad";
            this.colAlbCliLineaFechaCaducidad.Name = "colAlbCliLineaFechaCaducidad";
            // 
            // colAlbCliLineaDctoLineal
            // 
            this.colAlbCliLineaDctoLineal.FieldName = "AlbCliLineaDctoLineal";
            this.colAlbCliLineaDctoLineal.Name = "colAlbCliLineaDctoLineal";
            // 
            // colAlbCliLineaProdatributo1Nombre
            // 
            this.colAlbCliLineaProdatributo1Nombre.FieldName = "AlbCliLineaProdatributo1Nombre";
            this.colAlbCliLineaProdatributo1Nombre.Name = "colAlbCliLineaProdatributo1Nombre";
            // 
            // colAlbCliLineaProdatributo2Nombre
            // 
            this.colAlbCliLineaProdatributo2Nombre.FieldName = "AlbCliLineaProdatributo2Nombre";
            this.colAlbCliLineaProdatributo2Nombre.Name = "colAlbCliLineaProdatributo2Nombre";
            // 
            // colAlbCliLineaAlbaranFk1
            // 
            this.colAlbCliLineaAlbaranFk1.FieldName = "AlbCliLineaAlbaranFk";
            this.colAlbCliLineaAlbaranFk1.Name = "colAlbCliLineaAlbaranFk1";
            // 
            // colAlbCliLineaProdCaracteristica1Nombre
            // 
            this.colAlbCliLineaProdCaracteristica1Nombre.FieldName = "AlbCliLineaProdCaracteristica1Nombre";
            this.colAlbCliLineaProdCaracteristica1Nombre.Name = "colAlbCliLineaProdCaracteristica1Nombre";
            // 
            // colAlbCliLineaProdCaracteristica2Nombre
            // 
            this.colAlbCliLineaProdCaracteristica2Nombre.FieldName = "AlbCliLineaProdCaracteristica2Nombre";
            this.colAlbCliLineaProdCaracteristica2Nombre.Name = "colAlbCliLineaProdCaracteristica2Nombre";
            // 
            // colAlbCliLineaProdcodFamilia
            // 
            this.colAlbCliLineaProdcodFamilia.FieldName = "AlbCliLineaProdcodFamilia";
            this.colAlbCliLineaProdcodFamilia.Name = "colAlbCliLineaProdcodFamilia";
            // 
            // colAlbCliLineaProdFamiliaDescripcion
            // 
            this.colAlbCliLineaProdFamiliaDescripcion.FieldName = "AlbCliLineaProdFamiliaDescripcion";
            this.colAlbCliLineaProdFamiliaDescripcion.Name = "colAlbCliLineaProdFamiliaDescripcion";
            // 
            // colAlbCliLineaCodAlmacen
            // 
            this.colAlbCliLineaCodAlmacen.FieldName = "AlbCliLineaCodAlmacen";
            this.colAlbCliLineaCodAlmacen.Name = "colAlbCliLineaCodAlmacen";
            // 
            // colAlbCliLineaAlmacenNombre
            // 
            this.colAlbCliLineaAlmacenNombre.FieldName = "AlbCliLineaAlmacenNombre";
            this.colAlbCliLineaAlmacenNombre.Name = "colAlbCliLineaAlmacenNombre";
            // 
            // colAlbCliLineaRefProveedor
            // 
            this.colAlbCliLineaRefProveedor.FieldName = "AlbCliLineaRefProveedor";
            this.colAlbCliLineaRefProveedor.Name = "colAlbCliLineaRefProveedor";
            // 
            // colALbCliLineaReferenciaWeb
            // 
            this.colALbCliLineaReferenciaWeb.FieldName = "ALbCliLineaReferenciaWeb";
            this.colALbCliLineaReferenciaWeb.Name = "colALbCliLineaReferenciaWeb";
            // 
            // colAlbCliLineaProdcaduca
            // 
            this.colAlbCliLineaProdcaduca.FieldName = "AlbCliLineaProdcaduca";
            this.colAlbCliLineaProdcaduca.Name = "colAlbCliLineaProdcaduca";
            // 
            // colAlbCliLineaProdlote
            // 
            this.colAlbCliLineaProdlote.FieldName = "AlbCliLineaProdlote";
            this.colAlbCliLineaProdlote.Name = "colAlbCliLineaProdlote";
            // 
            // colAlbCliLineaProdtallaColor
            // 
            this.colAlbCliLineaProdtallaColor.FieldName = "AlbCliLineaProdtallaColor";
            this.colAlbCliLineaProdtallaColor.Name = "colAlbCliLineaProdtallaColor";
            // 
            // colAlbCliLineaOrden
            // 
            this.colAlbCliLineaOrden.FieldName = "AlbCliLineaOrden";
            this.colAlbCliLineaOrden.Name = "colAlbCliLineaOrden";
            // 
            // colAlbCliLineaProdDescripcion
            // 
            this.colAlbCliLineaProdDescripcion.Caption = "Descripción";
            this.colAlbCliLineaProdDescripcion.FieldName = "AlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Name = "colAlbCliLineaProdDescripcion";
            this.colAlbCliLineaProdDescripcion.Width = 290;
            // 
            // colAlbCliLineaProdCodBarras
            // 
            this.colAlbCliLineaProdCodBarras.FieldName = "AlbCliLineaProdCodBarras";
            this.colAlbCliLineaProdCodBarras.Name = "colAlbCliLineaProdCodBarras";
            // 
            // colAlbCliLineaPrecioIva
            // 
            this.colAlbCliLineaPrecioIva.Caption = "Precio IVA";
            this.colAlbCliLineaPrecioIva.FieldName = "AlbCliLineaPrecioIva";
            this.colAlbCliLineaPrecioIva.Name = "colAlbCliLineaPrecioIva";
            this.colAlbCliLineaPrecioIva.Visible = true;
            this.colAlbCliLineaPrecioIva.VisibleIndex = 6;
            this.colAlbCliLineaPrecioIva.Width = 81;
            // 
            // colAlbCliLineaProdNumSerie
            // 
            this.colAlbCliLineaProdNumSerie.FieldName = "AlbCliLineaProdNumSerie";
            this.colAlbCliLineaProdNumSerie.Name = "colAlbCliLineaProdNumSerie";
            // 
            // colAlbCliLineaPrecioCosto
            // 
            this.colAlbCliLineaPrecioCosto.FieldName = "AlbCliLineaPrecioCosto";
            this.colAlbCliLineaPrecioCosto.Name = "colAlbCliLineaPrecioCosto";
            // 
            // colAlbCliLineaTipoProducto
            // 
            this.colAlbCliLineaTipoProducto.FieldName = "AlbCliLineaTipoProducto";
            this.colAlbCliLineaTipoProducto.Name = "colAlbCliLineaTipoProducto";
            // 
            // colAlbCliLineaOferta
            // 
            this.colAlbCliLineaOferta.FieldName = "AlbCliLineaOferta";
            this.colAlbCliLineaOferta.Name = "colAlbCliLineaOferta";
            // 
            // colAlbCliLineaIdLineaOferta
            // 
            this.colAlbCliLineaIdLineaOferta.FieldName = "AlbCliLineaIdLineaOferta";
            this.colAlbCliLineaIdLineaOferta.Name = "colAlbCliLineaIdLineaOferta";
            // 
            // colAlbCliLineaCodseccion
            // 
            this.colAlbCliLineaCodseccion.FieldName = "AlbCliLineaCodseccion";
            this.colAlbCliLineaCodseccion.Name = "colAlbCliLineaCodseccion";
            // 
            // colAlbCliLineaCodTarifa
            // 
            this.colAlbCliLineaCodTarifa.FieldName = "AlbCliLineaCodTarifa";
            this.colAlbCliLineaCodTarifa.Name = "colAlbCliLineaCodTarifa";
            // 
            // colAlbCliLineaCapitulo
            // 
            this.colAlbCliLineaCapitulo.FieldName = "AlbCliLineaCapitulo";
            this.colAlbCliLineaCapitulo.Name = "colAlbCliLineaCapitulo";
            // 
            // colAlbCliLineaMargen
            // 
            this.colAlbCliLineaMargen.FieldName = "AlbCliLineaMargen";
            this.colAlbCliLineaMargen.Name = "colAlbCliLineaMargen";
            // 
            // colAlbCliLineaCuotaIva
            // 
            this.colAlbCliLineaCuotaIva.FieldName = "AlbCliLineaCuotaIva";
            this.colAlbCliLineaCuotaIva.Name = "colAlbCliLineaCuotaIva";
            // 
            // colAlbCliLineaCuotaIvaTotal
            // 
            this.colAlbCliLineaCuotaIvaTotal.FieldName = "AlbCliLineaCuotaIvaTotal";
            this.colAlbCliLineaCuotaIvaTotal.Name = "colAlbCliLineaCuotaIvaTotal";
            // 
            // colAlbCliLineaTotalIva
            // 
            this.colAlbCliLineaTotalIva.Caption = "Total Línea";
            this.colAlbCliLineaTotalIva.FieldName = "AlbCliLineaTotalIva";
            this.colAlbCliLineaTotalIva.Name = "colAlbCliLineaTotalIva";
            this.colAlbCliLineaTotalIva.Visible = true;
            this.colAlbCliLineaTotalIva.VisibleIndex = 7;
            this.colAlbCliLineaTotalIva.Width = 100;
            // 
            // colAlbCliLineaPedidoLineaId
            // 
            this.colAlbCliLineaPedidoLineaId.FieldName = "AlbCliLineaPedidoLineaId";
            this.colAlbCliLineaPedidoLineaId.Name = "colAlbCliLineaPedidoLineaId";
            // 
            // Fecha_Venta
            // 
            this.Fecha_Venta.Caption = "Fecha";
            this.Fecha_Venta.DisplayFormat.FormatString = "d";
            this.Fecha_Venta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Fecha_Venta.FieldName = "albaranCliente_Fecha";
            this.Fecha_Venta.Name = "Fecha_Venta";
            this.Fecha_Venta.Visible = true;
            this.Fecha_Venta.VisibleIndex = 2;
            this.Fecha_Venta.Width = 92;
            // 
            // Documento
            // 
            this.Documento.Caption = "Docum.";
            this.Documento.FieldName = "Documento";
            this.Documento.Name = "Documento";
            this.Documento.Visible = true;
            this.Documento.VisibleIndex = 8;
            this.Documento.Width = 104;
            // 
            // colcliente
            // 
            this.colcliente.Caption = "Cliente";
            this.colcliente.DisplayFormat.FormatString = "N";
            this.colcliente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcliente.FieldName = "albaranCliente_CodCliente";
            this.colcliente.Name = "colcliente";
            this.colcliente.Visible = true;
            this.colcliente.VisibleIndex = 0;
            this.colcliente.Width = 55;
            // 
            // COLRAZON
            // 
            this.COLRAZON.Caption = "Rázon Social";
            this.COLRAZON.FieldName = "albaranCliente_clirazonSocial";
            this.COLRAZON.Name = "COLRAZON";
            this.COLRAZON.Visible = true;
            this.COLRAZON.VisibleIndex = 1;
            this.COLRAZON.Width = 203;
            // 
            // colcantidadalquiler
            // 
            this.colcantidadalquiler.Caption = "Cantidad Alquiler";
            this.colcantidadalquiler.FieldName = "AlbcliLineaUndesAlquiler";
            this.colcantidadalquiler.Name = "colcantidadalquiler";
            // 
            // colcantalquiler
            // 
            this.colcantalquiler.Caption = "Cantidad";
            this.colcantalquiler.FieldName = "colcantalquiler";
            this.colcantalquiler.Name = "colcantalquiler";
            this.colcantalquiler.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colcantalquiler", "{0:n2}")});
            this.colcantalquiler.UnboundExpression = "Iif(IsNull([AlbcliLineaUndesAlquiler])  Or [AlbcliLineaUndesAlquiler]== 0  ,[AlbCliLineaCantidad]  ,[AlbcliLineaUndesAlquiler])";
            this.colcantalquiler.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colcantalquiler.Visible = true;
            this.colcantalquiler.VisibleIndex = 3;
            // 
            // frmProductosVentaCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 525);
            this.Name = "frmProductosVentaCliente";
            this.Text = "Últimos artículos comprados por el cliente :";
            this.Titulo = "Últimos artículos comprados por el cliente :";
            this.Load += new System.EventHandler(this.frmProductosVentaCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmProductosVentaCliente_KeyUp);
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

        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private BusinessObjects.ErpAlbaranClienteLineasCollection erpAlbaranClienteLineasCollection1;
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
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAlbaranFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAtributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAtributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaMovimientoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCaracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCaracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaLoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaFechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdlote;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdCodBarras;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPrecioCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaTipoProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaOferta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaIdLineaOferta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaMargen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaTotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPedidoLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn Fecha_Venta;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDescLarga;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaRefProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colALbCliLineaReferenciaWeb;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAlbaranFk1;
        private DevExpress.XtraGrid.Columns.GridColumn Documento;
        private System.Windows.Forms.ToolStripButton bVer;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente;
        private DevExpress.XtraGrid.Columns.GridColumn COLRAZON;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadalquiler;
        private DevExpress.XtraGrid.Columns.GridColumn colcantalquiler;
        private System.Windows.Forms.ToolStripButton bExcel;
    }
}
