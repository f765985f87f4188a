namespace galriVik.BC3
{
    partial class FrmGestionBC3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGestionBC3));
            this.panel3 = new System.Windows.Forms.Panel();
            this.treeFamilia = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminarCatalogoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CF = new System.Windows.Forms.ToolStripMenuItem();
            this.CFA = new System.Windows.Forms.ToolStripMenuItem();
            this.CFN = new System.Windows.Forms.ToolStripMenuItem();
            this.CFNA = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crearLosArtículosSelecionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Productos = new System.Windows.Forms.BindingSource(this.components);
            this.bc3ProductosCollection1 = new BusinessObjects.Bc3ProductosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescAmpliada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexiste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bc3EscandalloCollectionByIdArticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDesglose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodDesglose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomDesglose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRendimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.escandallo = new System.Windows.Forms.BindingSource(this.components);
            this.bc3EscandalloCollection1 = new BusinessObjects.Bc3EscandalloCollection();
            this.familias = new BusinessObjects.Bc3FamiliasCollection();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tsExpandirarbol = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btneliminacatalgo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Productos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bc3EscandalloCollectionByIdArticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escandallo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.panel5);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(871, 563);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(871, 33);
            this.lblTitulo.Text = "  FIEBCD ( Formato de Intercambio Estandar de Bases de Datos de la Construcción)";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(871, 563);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.treeFamilia);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 530);
            this.panel3.TabIndex = 28;
            // 
            // treeFamilia
            // 
            this.treeFamilia.ContextMenuStrip = this.contextMenuStrip1;
            this.treeFamilia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeFamilia.FullRowSelect = true;
            this.treeFamilia.Location = new System.Drawing.Point(0, 36);
            this.treeFamilia.Name = "treeFamilia";
            this.treeFamilia.Size = new System.Drawing.Size(275, 494);
            this.treeFamilia.TabIndex = 2;
            this.treeFamilia.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFamilia_AfterSelect);
            this.treeFamilia.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeFamilia_NodeMouseClick);
            this.treeFamilia.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeFamilia_MouseDown);
            this.treeFamilia.Validating += new System.ComponentModel.CancelEventHandler(this.treeFamilia_Validating);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminarCatalogoToolStripMenuItem,
            this.CF,
            this.CFA,
            this.CFN,
            this.CFNA});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(323, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // eliminarCatalogoToolStripMenuItem
            // 
            this.eliminarCatalogoToolStripMenuItem.Name = "eliminarCatalogoToolStripMenuItem";
            this.eliminarCatalogoToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.eliminarCatalogoToolStripMenuItem.Text = "Eliminar Catalogo";
            this.eliminarCatalogoToolStripMenuItem.Click += new System.EventHandler(this.eliminarCatalogoToolStripMenuItem_Click);
            // 
            // CF
            // 
            this.CF.Name = "CF";
            this.CF.Size = new System.Drawing.Size(322, 22);
            this.CF.Text = "Crear Familia";
            this.CF.Click += new System.EventHandler(this.CF_Click);
            // 
            // CFA
            // 
            this.CFA.Name = "CFA";
            this.CFA.Size = new System.Drawing.Size(322, 22);
            this.CFA.Text = "Crear Familia y artículos asociados";
            this.CFA.Click += new System.EventHandler(this.CFA_Click);
            // 
            // CFN
            // 
            this.CFN.Name = "CFN";
            this.CFN.Size = new System.Drawing.Size(322, 22);
            this.CFN.Text = "Crear Familia y sus nodos hijos";
            this.CFN.Click += new System.EventHandler(this.CFN_Click);
            // 
            // CFNA
            // 
            this.CFNA.Name = "CFNA";
            this.CFNA.Size = new System.Drawing.Size(322, 22);
            this.CFNA.Text = "Crear Familia, nodos hijos y artículos asociados";
            this.CFNA.Click += new System.EventHandler(this.CFNA_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 36);
            this.label1.TabIndex = 1;
            this.label1.Text = "Familias / Subfamilias";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(275, 33);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(596, 359);
            this.panel4.TabIndex = 29;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.DataSource = this.Productos;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 36);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(596, 323);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.crearLosArtículosSelecionadosToolStripMenuItem,
            this.crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(329, 70);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // crearLosArtículosSelecionadosToolStripMenuItem
            // 
            this.crearLosArtículosSelecionadosToolStripMenuItem.Name = "crearLosArtículosSelecionadosToolStripMenuItem";
            this.crearLosArtículosSelecionadosToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.crearLosArtículosSelecionadosToolStripMenuItem.Text = "Crear los artículos selecionados (Sin escandallo)";
            this.crearLosArtículosSelecionadosToolStripMenuItem.Click += new System.EventHandler(this.crearLosArtículosSelecionadosToolStripMenuItem_Click);
            // 
            // crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem
            // 
            this.crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem.Name = "crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem";
            this.crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem.Text = "Crear los artículos seleccionados y su escandallo";
            this.crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem.Click += new System.EventHandler(this.crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem_Click);
            // 
            // Productos
            // 
            this.Productos.DataSource = this.bc3ProductosCollection1;
            this.Productos.CurrentChanged += new System.EventHandler(this.Productos_CurrentChanged);
            // 
            // bc3ProductosCollection1
            // 
            this.bc3ProductosCollection1.AllowDelete = true;
            this.bc3ProductosCollection1.AllowEdit = true;
            this.bc3ProductosCollection1.AllowNew = true;
            this.bc3ProductosCollection1.EnableHierarchicalBinding = true;
            this.bc3ProductosCollection1.Filter = "";
            this.bc3ProductosCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.bc3ProductosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdProducto,
            this.colCodProducto,
            this.colIdFamilia,
            this.colDescripcion,
            this.colDescAmpliada,
            this.colPrecio,
            this.colUnidad,
            this.colFechaMod,
            this.colexiste});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colIdProducto
            // 
            this.colIdProducto.FieldName = "IdProducto";
            this.colIdProducto.Name = "colIdProducto";
            // 
            // colCodProducto
            // 
            this.colCodProducto.Caption = "Código";
            this.colCodProducto.FieldName = "CodProducto";
            this.colCodProducto.Name = "colCodProducto";
            this.colCodProducto.Visible = true;
            this.colCodProducto.VisibleIndex = 0;
            this.colCodProducto.Width = 77;
            // 
            // colIdFamilia
            // 
            this.colIdFamilia.FieldName = "IdFamilia";
            this.colIdFamilia.Name = "colIdFamilia";
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 444;
            // 
            // colDescAmpliada
            // 
            this.colDescAmpliada.FieldName = "DescAmpliada";
            this.colDescAmpliada.Name = "colDescAmpliada";
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 3;
            this.colPrecio.Width = 100;
            // 
            // colUnidad
            // 
            this.colUnidad.Caption = "Unidad";
            this.colUnidad.FieldName = "Unidad";
            this.colUnidad.Name = "colUnidad";
            this.colUnidad.Visible = true;
            this.colUnidad.VisibleIndex = 2;
            this.colUnidad.Width = 129;
            // 
            // colFechaMod
            // 
            this.colFechaMod.Caption = "Ult. Modif.";
            this.colFechaMod.FieldName = "FechaMod";
            this.colFechaMod.Name = "colFechaMod";
            this.colFechaMod.Visible = true;
            this.colFechaMod.VisibleIndex = 4;
            this.colFechaMod.Width = 113;
            // 
            // colexiste
            // 
            this.colexiste.Caption = "Existe";
            this.colexiste.FieldName = "existe";
            this.colexiste.Name = "colexiste";
            this.colexiste.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colexiste.Visible = true;
            this.colexiste.VisibleIndex = 5;
            this.colexiste.Width = 61;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(596, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "Productos";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl2);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(275, 392);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(596, 171);
            this.panel5.TabIndex = 30;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bc3EscandalloCollectionByIdArticuloBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 20);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(596, 151);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bc3EscandalloCollectionByIdArticuloBindingSource
            // 
            this.bc3EscandalloCollectionByIdArticuloBindingSource.DataMember = "Bc3EscandalloCollectionByIdArticulo";
            this.bc3EscandalloCollectionByIdArticuloBindingSource.DataSource = this.Productos;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdArticulo,
            this.colIdDesglose,
            this.colCodDesglose,
            this.colNomDesglose,
            this.colPrecio1,
            this.colFactor,
            this.colRendimiento,
            this.colTotal});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdArticulo
            // 
            this.colIdArticulo.FieldName = "IdArticulo";
            this.colIdArticulo.Name = "colIdArticulo";
            // 
            // colIdDesglose
            // 
            this.colIdDesglose.FieldName = "IdDesglose";
            this.colIdDesglose.Name = "colIdDesglose";
            // 
            // colCodDesglose
            // 
            this.colCodDesglose.Caption = "Cod. Desglose";
            this.colCodDesglose.FieldName = "CodDesglose";
            this.colCodDesglose.Name = "colCodDesglose";
            this.colCodDesglose.Visible = true;
            this.colCodDesglose.VisibleIndex = 0;
            this.colCodDesglose.Width = 169;
            // 
            // colNomDesglose
            // 
            this.colNomDesglose.Caption = "Nom. Desglose";
            this.colNomDesglose.FieldName = "NomDesglose";
            this.colNomDesglose.Name = "colNomDesglose";
            this.colNomDesglose.Visible = true;
            this.colNomDesglose.VisibleIndex = 1;
            this.colNomDesglose.Width = 477;
            // 
            // colPrecio1
            // 
            this.colPrecio1.Caption = "Precio";
            this.colPrecio1.FieldName = "Precio";
            this.colPrecio1.Name = "colPrecio1";
            this.colPrecio1.Visible = true;
            this.colPrecio1.VisibleIndex = 2;
            this.colPrecio1.Width = 100;
            // 
            // colFactor
            // 
            this.colFactor.Caption = "Factor";
            this.colFactor.FieldName = "Factor";
            this.colFactor.Name = "colFactor";
            this.colFactor.Width = 140;
            // 
            // colRendimiento
            // 
            this.colRendimiento.Caption = "Cantidad";
            this.colRendimiento.FieldName = "Rendimiento";
            this.colRendimiento.Name = "colRendimiento";
            this.colRendimiento.Visible = true;
            this.colRendimiento.VisibleIndex = 3;
            this.colRendimiento.Width = 95;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Importe";
            this.colTotal.FieldName = "colTotal";
            this.colTotal.Name = "colTotal";
            this.colTotal.UnboundExpression = "[Precio] * [Rendimiento]";
            this.colTotal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            this.colTotal.Width = 187;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(596, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "Desglose Producto";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // escandallo
            // 
            this.escandallo.DataMember = "Bc3EscandalloCollectionByIdArticulo";
            this.escandallo.DataSource = this.bc3ProductosCollection1;
            // 
            // bc3EscandalloCollection1
            // 
            this.bc3EscandalloCollection1.AllowDelete = true;
            this.bc3EscandalloCollection1.AllowEdit = true;
            this.bc3EscandalloCollection1.AllowNew = true;
            this.bc3EscandalloCollection1.EnableHierarchicalBinding = true;
            this.bc3EscandalloCollection1.Filter = "";
            this.bc3EscandalloCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.bc3EscandalloCollection1.Sort = "";
            // 
            // familias
            // 
            this.familias.AllowDelete = true;
            this.familias.AllowEdit = true;
            this.familias.AllowNew = true;
            this.familias.EnableHierarchicalBinding = true;
            this.familias.Filter = "";
            this.familias.RowStateFilter = System.Data.DataViewRowState.None;
            this.familias.Sort = "";
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.btneliminacatalgo,
            this.toolStripSeparator3,
            this.bSalir,
            this.tsExpandirarbol,
            this.toolStripSeparator2});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 563);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(871, 39);
            this.eRP_FAMILIABindingNavigator.TabIndex = 30;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(123, 36);
            this.bindingNavigatorAddNewItem.Text = "Importar Archivo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.preferences_system;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(119, 36);
            this.toolStripButton1.Text = "Configuración";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bSalir
            // 
            this.bSalir.ForeColor = System.Drawing.Color.Black;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(55, 36);
            this.bSalir.Text = "Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // tsExpandirarbol
            // 
            this.tsExpandirarbol.Checked = true;
            this.tsExpandirarbol.CheckOnClick = true;
            this.tsExpandirarbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsExpandirarbol.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.tsExpandirarbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExpandirarbol.Name = "tsExpandirarbol";
            this.tsExpandirarbol.Size = new System.Drawing.Size(81, 36);
            this.tsExpandirarbol.Text = "Confirmar";
            this.tsExpandirarbol.Visible = false;
            this.tsExpandirarbol.Click += new System.EventHandler(this.tsExpandirarbol_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos BC3|*.bc3";
            // 
            // btneliminacatalgo
            // 
            this.btneliminacatalgo.Image = Resource22.process_stop;
            this.btneliminacatalgo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminacatalgo.Name = "btneliminacatalgo";
            this.btneliminacatalgo.RightToLeftAutoMirrorImage = true;
            this.btneliminacatalgo.Size = new System.Drawing.Size(187, 36);
            this.btneliminacatalgo.Text = "Eliminar Todos los  Catálogos";
            this.btneliminacatalgo.ToolTipText = "F10";
            this.btneliminacatalgo.Click += new System.EventHandler(this.btneliminacatalgo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // FrmGestionBC3
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 602);
            this.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.Name = "FrmGestionBC3";
            this.Text = "FIEBCD";
            this.Titulo = "  FIEBCD ( Formato de Intercambio Estandar de Bases de Datos de la Construcción)";
            this.Load += new System.EventHandler(this.FrmGestionBC3_Load);
            this.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Productos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bc3EscandalloCollectionByIdArticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escandallo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView treeFamilia;
        private BusinessObjects.Bc3EscandalloCollection bc3EscandalloCollection1;
        private BusinessObjects.Bc3FamiliasCollection familias;
        private BusinessObjects.Bc3ProductosCollection bc3ProductosCollection1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colDescAmpliada;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidad;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaMod;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDesglose;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDesglose;
        private DevExpress.XtraGrid.Columns.GridColumn colNomDesglose;
        private DevExpress.XtraGrid.Columns.GridColumn colFactor;
        private DevExpress.XtraGrid.Columns.GridColumn colRendimiento;
        private System.Windows.Forms.BindingSource Productos;
        private System.Windows.Forms.BindingSource escandallo;
        private System.Windows.Forms.BindingSource bc3EscandalloCollectionByIdArticuloBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsExpandirarbol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eliminarCatalogoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem crearLosArtículosSelecionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CF;
        private System.Windows.Forms.ToolStripMenuItem CFA;
        private System.Windows.Forms.ToolStripMenuItem CFN;
        private System.Windows.Forms.ToolStripMenuItem CFNA;
        private DevExpress.XtraGrid.Columns.GridColumn colexiste;
        private System.Windows.Forms.ToolStripMenuItem crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminacatalgo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
