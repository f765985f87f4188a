namespace galriVik.PedProveedor
{
    partial class frmPrevioRecepcionParcial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrevioRecepcionParcial));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpPedProvLineasCollection1 = new BusinessObjects.ErpPedProvLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPPLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPorcDto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPorcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaDctoLineal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaArticuloDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdcodFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaProdFamiliaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPdteRecibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaRefProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaPrecioIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaTotalIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaReferenciaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPLineaRecepParcial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(1010, 619);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1010, 33);
            this.lblTitulo.Text = "Recepción parcial de pedidos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1010, 619);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1010, 557);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            this.gridControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyUp);
            this.gridControl1.Layout += new System.Windows.Forms.LayoutEventHandler(this.gridControl1_Layout);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPedProvLineasCollection1;
            // 
            // erpPedProvLineasCollection1
            // 
            this.erpPedProvLineasCollection1.AllowDelete = true;
            this.erpPedProvLineasCollection1.AllowEdit = true;
            this.erpPedProvLineasCollection1.AllowNew = true;
            this.erpPedProvLineasCollection1.EnableHierarchicalBinding = true;
            this.erpPedProvLineasCollection1.Filter = "";
            this.erpPedProvLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPedProvLineasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.PapayaWhip;
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPPLineaId,
            this.colPPLineaCodArticulo,
            this.colPPLineaPrecio,
            this.colPPLineaCantidad,
            this.colPPLineaPorcDto,
            this.colPPLineaPorcIVA,
            this.colPPLineaTotal,
            this.colPPLineaCodAlmacen,
            this.colPPLineaDctoLineal,
            this.colPPLineaArticuloDescripcion,
            this.colPPLineaProdcodFamilia,
            this.colPPLineaProdFamiliaDescripcion,
            this.colPPLineaAlmacenNombre,
            this.colPPLineaPdteRecibir,
            this.colPPLineaRefProveedor,
            this.colPPLineaPrecioIva,
            this.colPPLineaTotalIva,
            this.colPPLineaReferenciaWeb,
            this.colPPLineaRecepParcial});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colPPLineaId
            // 
            this.colPPLineaId.Caption = "Id";
            this.colPPLineaId.FieldName = "PPLineaId";
            this.colPPLineaId.Name = "colPPLineaId";
            this.colPPLineaId.OptionsColumn.AllowEdit = false;
            this.colPPLineaId.OptionsColumn.AllowFocus = false;
            this.colPPLineaId.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaCodArticulo
            // 
            this.colPPLineaCodArticulo.Caption = "Cod. Artículo";
            this.colPPLineaCodArticulo.FieldName = "PPLineaCodArticulo";
            this.colPPLineaCodArticulo.Name = "colPPLineaCodArticulo";
            this.colPPLineaCodArticulo.OptionsColumn.AllowEdit = false;
            this.colPPLineaCodArticulo.OptionsColumn.AllowFocus = false;
            this.colPPLineaCodArticulo.OptionsColumn.ReadOnly = true;
            this.colPPLineaCodArticulo.Visible = true;
            this.colPPLineaCodArticulo.VisibleIndex = 0;
            this.colPPLineaCodArticulo.Width = 121;
            // 
            // colPPLineaPrecio
            // 
            this.colPPLineaPrecio.Caption = "Precio";
            this.colPPLineaPrecio.FieldName = "PPLineaPrecio";
            this.colPPLineaPrecio.Name = "colPPLineaPrecio";
            this.colPPLineaPrecio.OptionsColumn.AllowEdit = false;
            this.colPPLineaPrecio.OptionsColumn.AllowFocus = false;
            this.colPPLineaPrecio.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaCantidad
            // 
            this.colPPLineaCantidad.Caption = "Cantidad Total";
            this.colPPLineaCantidad.DisplayFormat.FormatString = "n4";
            this.colPPLineaCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaCantidad.FieldName = "PPLineaCantidad";
            this.colPPLineaCantidad.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colPPLineaCantidad.Name = "colPPLineaCantidad";
            this.colPPLineaCantidad.OptionsColumn.AllowEdit = false;
            this.colPPLineaCantidad.OptionsColumn.AllowFocus = false;
            this.colPPLineaCantidad.OptionsColumn.ReadOnly = true;
            this.colPPLineaCantidad.Visible = true;
            this.colPPLineaCantidad.VisibleIndex = 3;
            this.colPPLineaCantidad.Width = 100;
            // 
            // colPPLineaPorcDto
            // 
            this.colPPLineaPorcDto.Caption = "%Dto";
            this.colPPLineaPorcDto.DisplayFormat.FormatString = "n2";
            this.colPPLineaPorcDto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaPorcDto.FieldName = "PPLineaPorcDto";
            this.colPPLineaPorcDto.Name = "colPPLineaPorcDto";
            this.colPPLineaPorcDto.OptionsColumn.AllowEdit = false;
            this.colPPLineaPorcDto.OptionsColumn.AllowFocus = false;
            this.colPPLineaPorcDto.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaPorcIVA
            // 
            this.colPPLineaPorcIVA.Caption = "%IVA";
            this.colPPLineaPorcIVA.DisplayFormat.FormatString = "n2";
            this.colPPLineaPorcIVA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaPorcIVA.FieldName = "PPLineaPorcIVA";
            this.colPPLineaPorcIVA.Name = "colPPLineaPorcIVA";
            this.colPPLineaPorcIVA.OptionsColumn.AllowEdit = false;
            this.colPPLineaPorcIVA.OptionsColumn.AllowFocus = false;
            this.colPPLineaPorcIVA.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaTotal
            // 
            this.colPPLineaTotal.Caption = "Total";
            this.colPPLineaTotal.DisplayFormat.FormatString = "n4";
            this.colPPLineaTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaTotal.FieldName = "PPLineaTotal";
            this.colPPLineaTotal.Name = "colPPLineaTotal";
            this.colPPLineaTotal.OptionsColumn.AllowEdit = false;
            this.colPPLineaTotal.OptionsColumn.AllowFocus = false;
            this.colPPLineaTotal.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaCodAlmacen
            // 
            this.colPPLineaCodAlmacen.Caption = "Cod. Almacén";
            this.colPPLineaCodAlmacen.FieldName = "PPLineaCodAlmacen";
            this.colPPLineaCodAlmacen.Name = "colPPLineaCodAlmacen";
            this.colPPLineaCodAlmacen.OptionsColumn.AllowEdit = false;
            this.colPPLineaCodAlmacen.OptionsColumn.AllowFocus = false;
            this.colPPLineaCodAlmacen.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaDctoLineal
            // 
            this.colPPLineaDctoLineal.Caption = "Dto. Lineal";
            this.colPPLineaDctoLineal.FieldName = "PPLineaDctoLineal";
            this.colPPLineaDctoLineal.Name = "colPPLineaDctoLineal";
            this.colPPLineaDctoLineal.OptionsColumn.AllowEdit = false;
            this.colPPLineaDctoLineal.OptionsColumn.AllowFocus = false;
            this.colPPLineaDctoLineal.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaArticuloDescripcion
            // 
            this.colPPLineaArticuloDescripcion.Caption = "Descripción";
            this.colPPLineaArticuloDescripcion.FieldName = "PPLineaArticuloDescripcion";
            this.colPPLineaArticuloDescripcion.Name = "colPPLineaArticuloDescripcion";
            this.colPPLineaArticuloDescripcion.OptionsColumn.AllowEdit = false;
            this.colPPLineaArticuloDescripcion.OptionsColumn.AllowFocus = false;
            this.colPPLineaArticuloDescripcion.OptionsColumn.ReadOnly = true;
            this.colPPLineaArticuloDescripcion.Visible = true;
            this.colPPLineaArticuloDescripcion.VisibleIndex = 1;
            this.colPPLineaArticuloDescripcion.Width = 351;
            // 
            // colPPLineaProdcodFamilia
            // 
            this.colPPLineaProdcodFamilia.Caption = "Cod. Familia";
            this.colPPLineaProdcodFamilia.FieldName = "PPLineaProdcodFamilia";
            this.colPPLineaProdcodFamilia.Name = "colPPLineaProdcodFamilia";
            this.colPPLineaProdcodFamilia.OptionsColumn.AllowEdit = false;
            this.colPPLineaProdcodFamilia.OptionsColumn.AllowFocus = false;
            this.colPPLineaProdcodFamilia.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaProdFamiliaDescripcion
            // 
            this.colPPLineaProdFamiliaDescripcion.Caption = "Familia";
            this.colPPLineaProdFamiliaDescripcion.FieldName = "PPLineaProdFamiliaDescripcion";
            this.colPPLineaProdFamiliaDescripcion.Name = "colPPLineaProdFamiliaDescripcion";
            this.colPPLineaProdFamiliaDescripcion.OptionsColumn.AllowEdit = false;
            this.colPPLineaProdFamiliaDescripcion.OptionsColumn.AllowFocus = false;
            this.colPPLineaProdFamiliaDescripcion.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaAlmacenNombre
            // 
            this.colPPLineaAlmacenNombre.Caption = "Almacén Nombre";
            this.colPPLineaAlmacenNombre.FieldName = "PPLineaAlmacenNombre";
            this.colPPLineaAlmacenNombre.Name = "colPPLineaAlmacenNombre";
            this.colPPLineaAlmacenNombre.OptionsColumn.AllowEdit = false;
            this.colPPLineaAlmacenNombre.OptionsColumn.AllowFocus = false;
            this.colPPLineaAlmacenNombre.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaPdteRecibir
            // 
            this.colPPLineaPdteRecibir.Caption = "Cant. Pdte. Recibir";
            this.colPPLineaPdteRecibir.DisplayFormat.FormatString = "n4";
            this.colPPLineaPdteRecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaPdteRecibir.FieldName = "PPLineaPdteRecibir";
            this.colPPLineaPdteRecibir.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colPPLineaPdteRecibir.Name = "colPPLineaPdteRecibir";
            this.colPPLineaPdteRecibir.OptionsColumn.AllowEdit = false;
            this.colPPLineaPdteRecibir.OptionsColumn.AllowFocus = false;
            this.colPPLineaPdteRecibir.OptionsColumn.ReadOnly = true;
            this.colPPLineaPdteRecibir.Visible = true;
            this.colPPLineaPdteRecibir.VisibleIndex = 4;
            this.colPPLineaPdteRecibir.Width = 113;
            // 
            // colPPLineaRefProveedor
            // 
            this.colPPLineaRefProveedor.Caption = "Ref Proveedor";
            this.colPPLineaRefProveedor.FieldName = "PPLineaRefProveedor";
            this.colPPLineaRefProveedor.Name = "colPPLineaRefProveedor";
            this.colPPLineaRefProveedor.OptionsColumn.AllowEdit = false;
            this.colPPLineaRefProveedor.OptionsColumn.AllowFocus = false;
            this.colPPLineaRefProveedor.OptionsColumn.ReadOnly = true;
            this.colPPLineaRefProveedor.Visible = true;
            this.colPPLineaRefProveedor.VisibleIndex = 2;
            this.colPPLineaRefProveedor.Width = 170;
            // 
            // colPPLineaPrecioIva
            // 
            this.colPPLineaPrecioIva.Caption = "Precio Iva";
            this.colPPLineaPrecioIva.DisplayFormat.FormatString = "n4";
            this.colPPLineaPrecioIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaPrecioIva.FieldName = "PPLineaPrecioIva";
            this.colPPLineaPrecioIva.Name = "colPPLineaPrecioIva";
            this.colPPLineaPrecioIva.OptionsColumn.AllowEdit = false;
            this.colPPLineaPrecioIva.OptionsColumn.AllowFocus = false;
            this.colPPLineaPrecioIva.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaTotalIva
            // 
            this.colPPLineaTotalIva.DisplayFormat.FormatString = "n2";
            this.colPPLineaTotalIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaTotalIva.FieldName = "PPLineaTotalIva";
            this.colPPLineaTotalIva.Name = "colPPLineaTotalIva";
            this.colPPLineaTotalIva.OptionsColumn.AllowEdit = false;
            this.colPPLineaTotalIva.OptionsColumn.AllowFocus = false;
            this.colPPLineaTotalIva.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaReferenciaWeb
            // 
            this.colPPLineaReferenciaWeb.Caption = "Ref Web";
            this.colPPLineaReferenciaWeb.FieldName = "PPLineaReferenciaWeb";
            this.colPPLineaReferenciaWeb.Name = "colPPLineaReferenciaWeb";
            this.colPPLineaReferenciaWeb.OptionsColumn.AllowEdit = false;
            this.colPPLineaReferenciaWeb.OptionsColumn.AllowFocus = false;
            this.colPPLineaReferenciaWeb.OptionsColumn.ReadOnly = true;
            // 
            // colPPLineaRecepParcial
            // 
            this.colPPLineaRecepParcial.Caption = "Cant. a Recepcionar";
            this.colPPLineaRecepParcial.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPPLineaRecepParcial.DisplayFormat.FormatString = "n4";
            this.colPPLineaRecepParcial.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPLineaRecepParcial.FieldName = "PPLineaRecepParcial";
            this.colPPLineaRecepParcial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colPPLineaRecepParcial.Name = "colPPLineaRecepParcial";
            this.colPPLineaRecepParcial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPPLineaRecepParcial.Visible = true;
            this.colPPLineaRecepParcial.VisibleIndex = 5;
            this.colPPLineaRecepParcial.Width = 108;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEdit1.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repositoryItemTextEdit1.MaskSettings.Set("mask", "n4");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.btncancela});
            this.toolStrip1.Location = new System.Drawing.Point(0, 590);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1010, 29);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(102, 26);
            this.toolStripButton1.Text = "F3 Confirmar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.system_log_out;
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(78, 26);
            this.btncancela.Text = "ESC Salir";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton2.Text = "Opciones vistas";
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
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.video_display;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(137, 26);
            this.toolStripDropDownButton1.Text = "Opciones Ventana";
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(470, 26);
            this.toolStripLabel1.Text = "Pulse F1 Para Igualar la Cantidad Pendiente de Recibir a la Cantidad a Recepcionar     ";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // frmPrevioRecepcionParcial
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 619);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmPrevioRecepcionParcial.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmPrevioRecepcionParcial";
            this.Titulo = "Recepción parcial de pedidos";
            this.Load += new System.EventHandler(this.frmPrevioRecepcionParcial_Load);
            this.Shown += new System.EventHandler(this.frmPrevioRecepcionParcial_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPrevioRecepcionParcial_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private BusinessObjects.ErpPedProvLineasCollection erpPedProvLineasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaDctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaArticuloDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPdteRecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaRefProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaTotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaReferenciaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaRecepParcial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
