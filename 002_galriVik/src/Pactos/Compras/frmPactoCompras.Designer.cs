namespace galriVik.Pactos.Compras
{
    partial class frmPactoCompras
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPactoCompras));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminarFilasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erpProveedorPactoCollection1 = new BusinessObjects.ErpProveedorPactoCollection();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.erpProveedorPactoCollectionGridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProveedorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenciaProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadesCaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDto3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colneto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechafin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmargen1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmargen2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmargen3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmargen4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmargen5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmargen6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecio6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciocomprafijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefeccodprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomprovdefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpactodefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.eRP_PROVEEDORBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem2 = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnmodifampli = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.vistaVentasSemanaAnoCollection1 = new BusinessObjects.VistaVentasSemanaAnoCollection();
            this.coldesglobal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpProveedorPactoCollectionGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDORBindingNavigator)).BeginInit();
            this.eRP_PROVEEDORBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.erpProveedorPactoCollectionGridControl);
            this.gradientPanel1.Controls.Add(this.eRP_PROVEEDORBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(988, 458);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROVEEDORBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.erpProveedorPactoCollectionGridControl, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(988, 33);
            this.lblTitulo.Text = "Pactos Compra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(988, 458);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminarFilasSeleccionadasToolStripMenuItem,
            this.seleccionarTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(218, 48);
            // 
            // eliminarFilasSeleccionadasToolStripMenuItem
            // 
            this.eliminarFilasSeleccionadasToolStripMenuItem.Name = "eliminarFilasSeleccionadasToolStripMenuItem";
            this.eliminarFilasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.eliminarFilasSeleccionadasToolStripMenuItem.Text = "Eliminar filas seleccionadas";
            this.eliminarFilasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.eliminarFilasSeleccionadasToolStripMenuItem_Click);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // erpProveedorPactoCollection1
            // 
            this.erpProveedorPactoCollection1.AllowDelete = true;
            this.erpProveedorPactoCollection1.AllowEdit = true;
            this.erpProveedorPactoCollection1.AllowNew = true;
            this.erpProveedorPactoCollection1.EnableHierarchicalBinding = true;
            this.erpProveedorPactoCollection1.Filter = "";
            this.erpProveedorPactoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProveedorPactoCollection1.Sort = "";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(988, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 458);
            this.barDockControlBottom.Size = new System.Drawing.Size(988, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(988, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // erpProveedorPactoCollectionGridControl
            // 
            this.erpProveedorPactoCollectionGridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.erpProveedorPactoCollectionGridControl.DataSource = this.bindingSource1;
            this.erpProveedorPactoCollectionGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.erpProveedorPactoCollectionGridControl.Location = new System.Drawing.Point(0, 33);
            this.erpProveedorPactoCollectionGridControl.MainView = this.gridView1;
            this.erpProveedorPactoCollectionGridControl.Name = "erpProveedorPactoCollectionGridControl";
            this.erpProveedorPactoCollectionGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.erpProveedorPactoCollectionGridControl.Size = new System.Drawing.Size(988, 386);
            this.erpProveedorPactoCollectionGridControl.TabIndex = 28;
            this.erpProveedorPactoCollectionGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProveedorCodigo,
            this.colProveedorNombre,
            this.colProductoCodigo,
            this.colProductoDescripcion,
            this.colReferenciaProveedor,
            this.colUnidadesCaja,
            this.colPrecioCompra,
            this.colDto1,
            this.colDto2,
            this.colDto3,
            this.colneto,
            this.colfecha,
            this.colid,
            this.colfechafin,
            this.colobser,
            this.colmargen1,
            this.colmargen2,
            this.colmargen3,
            this.colmargen4,
            this.colmargen5,
            this.colmargen6,
            this.colprecio1,
            this.colprecio2,
            this.colprecio3,
            this.colprecio4,
            this.colprecio5,
            this.colprecio6,
            this.colpreciocomprafijo,
            this.coldefeccodprov,
            this.colnomprovdefecto,
            this.colpactodefecto,
            this.coldesglobal});
            this.gridView1.GridControl = this.erpProveedorPactoCollectionGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "Pacto de proveedor";
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colProveedorCodigo
            // 
            this.colProveedorCodigo.Caption = "Proveedor";
            this.colProveedorCodigo.FieldName = "ProveedorCodigo";
            this.colProveedorCodigo.Name = "colProveedorCodigo";
            this.colProveedorCodigo.Visible = true;
            this.colProveedorCodigo.VisibleIndex = 2;
            this.colProveedorCodigo.Width = 67;
            // 
            // colProveedorNombre
            // 
            this.colProveedorNombre.FieldName = "ProveedorNombre";
            this.colProveedorNombre.Name = "colProveedorNombre";
            this.colProveedorNombre.OptionsColumn.AllowEdit = false;
            this.colProveedorNombre.OptionsColumn.TabStop = false;
            this.colProveedorNombre.Visible = true;
            this.colProveedorNombre.VisibleIndex = 3;
            this.colProveedorNombre.Width = 92;
            // 
            // colProductoCodigo
            // 
            this.colProductoCodigo.Caption = "Producto";
            this.colProductoCodigo.FieldName = "ProductoCodigo";
            this.colProductoCodigo.Name = "colProductoCodigo";
            this.colProductoCodigo.OptionsColumn.AllowEdit = false;
            this.colProductoCodigo.OptionsColumn.TabStop = false;
            this.colProductoCodigo.Visible = true;
            this.colProductoCodigo.VisibleIndex = 4;
            this.colProductoCodigo.Width = 83;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.FieldName = "ProductoDescripcion";
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.OptionsColumn.AllowEdit = false;
            this.colProductoDescripcion.OptionsColumn.TabStop = false;
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 5;
            this.colProductoDescripcion.Width = 97;
            // 
            // colReferenciaProveedor
            // 
            this.colReferenciaProveedor.FieldName = "ReferenciaProveedor";
            this.colReferenciaProveedor.Name = "colReferenciaProveedor";
            this.colReferenciaProveedor.OptionsColumn.AllowEdit = false;
            this.colReferenciaProveedor.OptionsColumn.TabStop = false;
            this.colReferenciaProveedor.Visible = true;
            this.colReferenciaProveedor.VisibleIndex = 6;
            this.colReferenciaProveedor.Width = 102;
            // 
            // colUnidadesCaja
            // 
            this.colUnidadesCaja.Caption = "Unidades";
            this.colUnidadesCaja.ColumnEdit = this.repositoryItemTextEdit1;
            this.colUnidadesCaja.DisplayFormat.FormatString = "n4";
            this.colUnidadesCaja.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnidadesCaja.FieldName = "UnidadesCaja";
            this.colUnidadesCaja.Name = "colUnidadesCaja";
            this.colUnidadesCaja.OptionsColumn.AllowEdit = false;
            this.colUnidadesCaja.OptionsColumn.TabStop = false;
            this.colUnidadesCaja.Visible = true;
            this.colUnidadesCaja.VisibleIndex = 7;
            this.colUnidadesCaja.Width = 69;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "c3";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "c3";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colPrecioCompra
            // 
            this.colPrecioCompra.ColumnEdit = this.repositoryItemTextEdit2;
            this.colPrecioCompra.DisplayFormat.FormatString = "c3";
            this.colPrecioCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioCompra.FieldName = "PrecioCompra";
            this.colPrecioCompra.Name = "colPrecioCompra";
            this.colPrecioCompra.OptionsColumn.AllowEdit = false;
            this.colPrecioCompra.OptionsColumn.TabStop = false;
            this.colPrecioCompra.Visible = true;
            this.colPrecioCompra.VisibleIndex = 8;
            this.colPrecioCompra.Width = 79;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "c3";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "n3";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colDto1
            // 
            this.colDto1.ColumnEdit = this.repositoryItemTextEdit2;
            this.colDto1.DisplayFormat.FormatString = "n2";
            this.colDto1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDto1.FieldName = "Dto1";
            this.colDto1.Name = "colDto1";
            this.colDto1.OptionsColumn.AllowEdit = false;
            this.colDto1.OptionsColumn.TabStop = false;
            this.colDto1.Visible = true;
            this.colDto1.VisibleIndex = 10;
            this.colDto1.Width = 35;
            // 
            // colDto2
            // 
            this.colDto2.ColumnEdit = this.repositoryItemTextEdit2;
            this.colDto2.DisplayFormat.FormatString = "n2";
            this.colDto2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDto2.FieldName = "Dto2";
            this.colDto2.Name = "colDto2";
            this.colDto2.OptionsColumn.AllowEdit = false;
            this.colDto2.OptionsColumn.TabStop = false;
            this.colDto2.Visible = true;
            this.colDto2.VisibleIndex = 11;
            this.colDto2.Width = 33;
            // 
            // colDto3
            // 
            this.colDto3.ColumnEdit = this.repositoryItemTextEdit2;
            this.colDto3.DisplayFormat.FormatString = "n2";
            this.colDto3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDto3.FieldName = "Dto3";
            this.colDto3.Name = "colDto3";
            this.colDto3.OptionsColumn.AllowEdit = false;
            this.colDto3.OptionsColumn.TabStop = false;
            this.colDto3.Visible = true;
            this.colDto3.VisibleIndex = 12;
            this.colDto3.Width = 40;
            // 
            // colneto
            // 
            this.colneto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colneto.AppearanceCell.Options.UseFont = true;
            this.colneto.Caption = "Neto";
            this.colneto.DisplayFormat.FormatString = "c3";
            this.colneto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colneto.FieldName = "Neto";
            this.colneto.Name = "colneto";
            this.colneto.OptionsColumn.AllowEdit = false;
            this.colneto.OptionsColumn.TabStop = false;
            this.colneto.Visible = true;
            this.colneto.VisibleIndex = 13;
            this.colneto.Width = 81;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha Ini";
            this.colfecha.FieldName = "FechaPactoIni";
            this.colfecha.Name = "colfecha";
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 0;
            this.colfecha.Width = 62;
            // 
            // colid
            // 
            this.colid.Caption = "id";
            this.colid.FieldName = "IdPacto";
            this.colid.Name = "colid";
            // 
            // colfechafin
            // 
            this.colfechafin.Caption = "Fecha Fin";
            this.colfechafin.FieldName = "FechaPactoFin";
            this.colfechafin.Name = "colfechafin";
            this.colfechafin.Visible = true;
            this.colfechafin.VisibleIndex = 1;
            this.colfechafin.Width = 63;
            // 
            // colobser
            // 
            this.colobser.Caption = "Observaciones";
            this.colobser.FieldName = "Observaciones";
            this.colobser.Name = "colobser";
            // 
            // colmargen1
            // 
            this.colmargen1.Caption = "(%) Margen 1";
            this.colmargen1.FieldName = "Margen1";
            this.colmargen1.Name = "colmargen1";
            this.colmargen1.Visible = true;
            this.colmargen1.VisibleIndex = 14;
            this.colmargen1.Width = 67;
            // 
            // colmargen2
            // 
            this.colmargen2.Caption = "(%) Margen 2";
            this.colmargen2.FieldName = "Margen2";
            this.colmargen2.Name = "colmargen2";
            // 
            // colmargen3
            // 
            this.colmargen3.Caption = "(%) Margen 3";
            this.colmargen3.FieldName = "Margen3";
            this.colmargen3.Name = "colmargen3";
            // 
            // colmargen4
            // 
            this.colmargen4.Caption = "(%) Margen 4";
            this.colmargen4.FieldName = "Margen4";
            this.colmargen4.Name = "colmargen4";
            // 
            // colmargen5
            // 
            this.colmargen5.Caption = "(%) Margen 5";
            this.colmargen5.FieldName = "Margen5";
            this.colmargen5.Name = "colmargen5";
            // 
            // colmargen6
            // 
            this.colmargen6.Caption = "(%) Margen 6";
            this.colmargen6.FieldName = "Margen6";
            this.colmargen6.Name = "colmargen6";
            // 
            // colprecio1
            // 
            this.colprecio1.Caption = "Precio 1";
            this.colprecio1.FieldName = "Precio1";
            this.colprecio1.Name = "colprecio1";
            this.colprecio1.Visible = true;
            this.colprecio1.VisibleIndex = 15;
            // 
            // colprecio2
            // 
            this.colprecio2.Caption = "Precio 2";
            this.colprecio2.FieldName = "Precio2";
            this.colprecio2.Name = "colprecio2";
            // 
            // colprecio3
            // 
            this.colprecio3.Caption = "Precio 3";
            this.colprecio3.FieldName = "Precio3";
            this.colprecio3.Name = "colprecio3";
            // 
            // colprecio4
            // 
            this.colprecio4.Caption = "Precio 4";
            this.colprecio4.FieldName = "Precio4";
            this.colprecio4.Name = "colprecio4";
            // 
            // colprecio5
            // 
            this.colprecio5.Caption = "Precio 5";
            this.colprecio5.FieldName = "Precio5";
            this.colprecio5.Name = "colprecio5";
            // 
            // colprecio6
            // 
            this.colprecio6.Caption = "Precio 6";
            this.colprecio6.FieldName = "Precio6";
            this.colprecio6.Name = "colprecio6";
            // 
            // colpreciocomprafijo
            // 
            this.colpreciocomprafijo.Caption = "Precio Compra Fijo";
            this.colpreciocomprafijo.DisplayFormat.FormatString = "n2";
            this.colpreciocomprafijo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpreciocomprafijo.FieldName = "Preciocomprafijo";
            this.colpreciocomprafijo.Name = "colpreciocomprafijo";
            this.colpreciocomprafijo.Visible = true;
            this.colpreciocomprafijo.VisibleIndex = 16;
            // 
            // coldefeccodprov
            // 
            this.coldefeccodprov.Caption = "Defecto Cod. Prov";
            this.coldefeccodprov.FieldName = "Defeccodprov";
            this.coldefeccodprov.Name = "coldefeccodprov";
            // 
            // colnomprovdefecto
            // 
            this.colnomprovdefecto.Caption = "Defecto Proveedor";
            this.colnomprovdefecto.FieldName = "Nomprovdefecto";
            this.colnomprovdefecto.Name = "colnomprovdefecto";
            // 
            // colpactodefecto
            // 
            this.colpactodefecto.Caption = "Pacto Defecto";
            this.colpactodefecto.FieldName = "PactoDefecto";
            this.colpactodefecto.Name = "colpactodefecto";
            this.colpactodefecto.Visible = true;
            this.colpactodefecto.VisibleIndex = 17;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // eRP_PROVEEDORBindingNavigator
            // 
            this.eRP_PROVEEDORBindingNavigator.AddNewItem = null;
            this.eRP_PROVEEDORBindingNavigator.CountItem = null;
            this.eRP_PROVEEDORBindingNavigator.DeleteItem = null;
            this.eRP_PROVEEDORBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROVEEDORBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem2,
            this.bEditar,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.bExcel,
            this.btnimprimir,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton1,
            this.btnmodifampli,
            this.bSalir});
            this.eRP_PROVEEDORBindingNavigator.Location = new System.Drawing.Point(0, 419);
            this.eRP_PROVEEDORBindingNavigator.MoveFirstItem = null;
            this.eRP_PROVEEDORBindingNavigator.MoveLastItem = null;
            this.eRP_PROVEEDORBindingNavigator.MoveNextItem = null;
            this.eRP_PROVEEDORBindingNavigator.MovePreviousItem = null;
            this.eRP_PROVEEDORBindingNavigator.Name = "eRP_PROVEEDORBindingNavigator";
            this.eRP_PROVEEDORBindingNavigator.PositionItem = null;
            this.eRP_PROVEEDORBindingNavigator.Size = new System.Drawing.Size(988, 39);
            this.eRP_PROVEEDORBindingNavigator.TabIndex = 29;
            this.eRP_PROVEEDORBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem2
            // 
            this.bindingNavigatorAddNewItem2.Image = Resource32.document_new;
            this.bindingNavigatorAddNewItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem2.Name = "bindingNavigatorAddNewItem2";
            this.bindingNavigatorAddNewItem2.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem2.Size = new System.Drawing.Size(99, 36);
            this.bindingNavigatorAddNewItem2.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem2.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem2.Click += new System.EventHandler(this.bindingNavigatorAddNewItem2_Click);
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource32.edit_find_replace;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(88, 36);
            this.bEditar.Text = "F4 Editar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.x_office_spreadsheet;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripButton1.Text = "Exportar a Excel";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.format_indent_more;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(118, 36);
            this.bExcel.Text = "Importar Excel";
            this.bExcel.Visible = false;
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource32.text_html;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(173, 36);
            this.btnimprimir.Text = "Actualiza Precio Compra";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(142, 36);
            this.toolStripButton2.Text = "Ver Ficha Producto";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Image = Resource22.video_display;
            this.toolStripDropDownButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton3.Text = "Opciones Ventana";
            this.toolStripDropDownButton3.Click += new System.EventHandler(this.toolStripDropDownButton3_Click);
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
            // btnmodifampli
            // 
            this.btnmodifampli.Image = galriVik.Properties.Resources.Web_StyleSheet;
            this.btnmodifampli.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnmodifampli.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmodifampli.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifampli.Name = "btnmodifampli";
            this.btnmodifampli.Size = new System.Drawing.Size(177, 36);
            this.btnmodifampli.Text = "Observaciones Proveedor";
            this.btnmodifampli.Click += new System.EventHandler(this.btnmodifampli_Click);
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
            // coldesglobal
            // 
            this.coldesglobal.Caption = "Dto. Global";
            this.coldesglobal.DisplayFormat.FormatString = "n2";
            this.coldesglobal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldesglobal.FieldName = "Desglobal";
            this.coldesglobal.Name = "coldesglobal";
            this.coldesglobal.Visible = true;
            this.coldesglobal.VisibleIndex = 9;
            // 
            // frmPactoCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 458);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmPactoCompras";
            this.Text = "Pactos Compra";
            this.Titulo = "Pactos Compra";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPactoCompras_FormClosing);
            this.Load += new System.EventHandler(this.frmPactoCompras_Load);
            this.Shown += new System.EventHandler(this.frmPactoCompras_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPactoCompras_KeyUp);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpProveedorPactoCollectionGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDORBindingNavigator)).EndInit();
            this.eRP_PROVEEDORBindingNavigator.ResumeLayout(false);
            this.eRP_PROVEEDORBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private BusinessObjects.ErpProveedorPactoCollection erpProveedorPactoCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eliminarFilasSeleccionadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl erpProveedorPactoCollectionGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenciaProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadesCaja;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioCompra;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colDto1;
        private DevExpress.XtraGrid.Columns.GridColumn colDto2;
        private DevExpress.XtraGrid.Columns.GridColumn colDto3;
        private DevExpress.XtraGrid.Columns.GridColumn colneto;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.Bar bar3;
        private System.Windows.Forms.BindingNavigator eRP_PROVEEDORBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem2;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton btnmodifampli;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private BusinessObjects.VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colfechafin;
        private DevExpress.XtraGrid.Columns.GridColumn colobser;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colmargen1;
        private DevExpress.XtraGrid.Columns.GridColumn colmargen2;
        private DevExpress.XtraGrid.Columns.GridColumn colmargen3;
        private DevExpress.XtraGrid.Columns.GridColumn colmargen4;
        private DevExpress.XtraGrid.Columns.GridColumn colmargen5;
        private DevExpress.XtraGrid.Columns.GridColumn colmargen6;
        private DevExpress.XtraGrid.Columns.GridColumn colprecio1;
        private DevExpress.XtraGrid.Columns.GridColumn colprecio2;
        private DevExpress.XtraGrid.Columns.GridColumn colprecio3;
        private DevExpress.XtraGrid.Columns.GridColumn colprecio4;
        private DevExpress.XtraGrid.Columns.GridColumn colprecio5;
        private DevExpress.XtraGrid.Columns.GridColumn colprecio6;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciocomprafijo;
        private DevExpress.XtraGrid.Columns.GridColumn coldefeccodprov;
        private DevExpress.XtraGrid.Columns.GridColumn colnomprovdefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colpactodefecto;
        private DevExpress.XtraGrid.Columns.GridColumn coldesglobal;
    }
}
