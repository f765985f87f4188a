namespace galriVik.Alquiler
{
    partial class FrmListadoAlquiler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoAlquiler));
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.colTipo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colnombreestado = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btngeneraperiodico = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.panelfiltro = new System.Windows.Forms.Panel();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colFechapadre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFecha = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSeriepadre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSerie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumero = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEjercicio = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigoCliente = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRazón = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNombreComercial = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNombreTipo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFechaIniFac = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPdteCobro = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEstado = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnseleccionado = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleecionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitarSelecciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaAlquilerCollection1 = new BusinessObjects.ErpVistaAlquilerCollection();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treeList1);
            this.gradientPanel1.Controls.Add(this.panelfiltro);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1038, 516);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelfiltro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treeList1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1038, 33);
            this.lblTitulo.Text = "Gestión de Alquileres";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1038, 516);
            // 
            // colTipo
            // 
            this.colTipo.Caption = "coptipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.OptionsColumn.AllowFocus = false;
            // 
            // colnombreestado
            // 
            this.colnombreestado.AppearanceCell.Options.UseTextOptions = true;
            this.colnombreestado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnombreestado.Caption = "Estado";
            this.colnombreestado.FieldName = "NombreEstado";
            this.colnombreestado.Name = "colnombreestado";
            this.colnombreestado.OptionsColumn.AllowFocus = false;
            this.colnombreestado.Visible = true;
            this.colnombreestado.VisibleIndex = 8;
            this.colnombreestado.Width = 82;
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator,
            this.bNuevo,
            this.toolStripSeparator4,
            this.bExcel,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.bRefrescar,
            this.toolStripSeparator2,
            this.btngeneraperiodico,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 487);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(1038, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 29;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 26);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.RightToLeftAutoMirrorImage = true;
            this.tsbFiltro.Size = new System.Drawing.Size(87, 26);
            this.tsbFiltro.Text = "F12  Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(96, 26);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btngeneraperiodico
            // 
            this.btngeneraperiodico.Image = Resource22._1272916723_highlight_icon22;
            this.btngeneraperiodico.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btngeneraperiodico.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngeneraperiodico.Name = "btngeneraperiodico";
            this.btngeneraperiodico.Size = new System.Drawing.Size(256, 26);
            this.btngeneraperiodico.Text = "Generar Albaranes Periódicos de Selección";
            this.btngeneraperiodico.Click += new System.EventHandler(this.btngeneraperiodico_Click);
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
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // panelfiltro
            // 
            this.panelfiltro.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelfiltro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelfiltro.Location = new System.Drawing.Point(0, 453);
            this.panelfiltro.Name = "panelfiltro";
            this.panelfiltro.Size = new System.Drawing.Size(1038, 34);
            this.panelfiltro.TabIndex = 45;
            this.panelfiltro.Visible = false;
            // 
            // treeList1
            // 
            this.treeList1.ColumnPanelRowHeight = 30;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFechapadre,
            this.colFecha,
            this.colSeriepadre,
            this.colSerie,
            this.colNumero,
            this.colEjercicio,
            this.colCodigoCliente,
            this.colRazón,
            this.colNombreComercial,
            this.colTipo,
            this.colNombreTipo,
            this.colFechaIniFac,
            this.colTotal,
            this.colPdteCobro,
            this.colEstado,
            this.colnombreestado,
            this.treeListColumnseleccionado,
            this.colid});
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colTipo;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Tipo] == 1";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colTipo;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([Tipo]  == 1 )   And  ([Seleccionado]==0)";
            this.treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.treeList1.KeyFieldName = "Id";
            this.treeList1.Location = new System.Drawing.Point(0, 33);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowAutoFilterRow = true;
            this.treeList1.ParentFieldName = "Padre";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.treeList1.RowHeight = 25;
            this.treeList1.Size = new System.Drawing.Size(1038, 420);
            this.treeList1.TabIndex = 78;
            this.treeList1.SelectionChanged += new System.EventHandler(this.treeList1_SelectionChanged);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            // 
            // colFechapadre
            // 
            this.colFechapadre.FieldName = "Fechapadre";
            this.colFechapadre.Format.FormatString = "d";
            this.colFechapadre.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechapadre.Name = "colFechapadre";
            this.colFechapadre.OptionsColumn.AllowFocus = false;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Format.FormatString = "d";
            this.colFecha.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowFocus = false;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 119;
            // 
            // colSeriepadre
            // 
            this.colSeriepadre.FieldName = "Seriepadre";
            this.colSeriepadre.Name = "colSeriepadre";
            this.colSeriepadre.OptionsColumn.AllowFocus = false;
            // 
            // colSerie
            // 
            this.colSerie.FieldName = "Serie";
            this.colSerie.Name = "colSerie";
            this.colSerie.OptionsColumn.AllowFocus = false;
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 1;
            this.colSerie.Width = 68;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.AllowFocus = false;
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.OptionsColumn.AllowFocus = false;
            this.colEjercicio.Visible = true;
            this.colEjercicio.VisibleIndex = 3;
            this.colEjercicio.Width = 63;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = "Cliente";
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.OptionsColumn.AllowFocus = false;
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 4;
            this.colCodigoCliente.Width = 95;
            // 
            // colRazón
            // 
            this.colRazón.FieldName = "Razón";
            this.colRazón.Name = "colRazón";
            this.colRazón.OptionsColumn.AllowFocus = false;
            this.colRazón.Visible = true;
            this.colRazón.VisibleIndex = 5;
            this.colRazón.Width = 201;
            // 
            // colNombreComercial
            // 
            this.colNombreComercial.Caption = "Nombre";
            this.colNombreComercial.FieldName = "NombreComercial";
            this.colNombreComercial.Name = "colNombreComercial";
            this.colNombreComercial.OptionsColumn.AllowFocus = false;
            this.colNombreComercial.Width = 132;
            // 
            // colNombreTipo
            // 
            this.colNombreTipo.Caption = "Tipo";
            this.colNombreTipo.FieldName = "NombreTipo";
            this.colNombreTipo.Name = "colNombreTipo";
            this.colNombreTipo.OptionsColumn.AllowFocus = false;
            this.colNombreTipo.Visible = true;
            this.colNombreTipo.VisibleIndex = 6;
            this.colNombreTipo.Width = 113;
            // 
            // colFechaIniFac
            // 
            this.colFechaIniFac.Caption = "Fecha. Fac";
            this.colFechaIniFac.FieldName = "FechaIniFac";
            this.colFechaIniFac.Name = "colFechaIniFac";
            this.colFechaIniFac.OptionsColumn.AllowFocus = false;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Format.FormatString = "n2";
            this.colTotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowFocus = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            this.colTotal.Width = 93;
            // 
            // colPdteCobro
            // 
            this.colPdteCobro.FieldName = "PdteCobro";
            this.colPdteCobro.Format.FormatString = "n2";
            this.colPdteCobro.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPdteCobro.Name = "colPdteCobro";
            this.colPdteCobro.OptionsColumn.AllowFocus = false;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Cod. Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowFocus = false;
            this.colEstado.Width = 97;
            // 
            // treeListColumnseleccionado
            // 
            this.treeListColumnseleccionado.Caption = "Seleccionado";
            this.treeListColumnseleccionado.FieldName = "Seleccionado";
            this.treeListColumnseleccionado.Name = "treeListColumnseleccionado";
            this.treeListColumnseleccionado.OptionsColumn.AllowFocus = false;
            // 
            // colid
            // 
            this.colid.Caption = "Id";
            this.colid.FieldName = "Id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowFocus = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem,
            this.seleecionarTodoToolStripMenuItem,
            this.quitarSelecciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 92);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // seleecionarTodoToolStripMenuItem
            // 
            this.seleecionarTodoToolStripMenuItem.Name = "seleecionarTodoToolStripMenuItem";
            this.seleecionarTodoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.seleecionarTodoToolStripMenuItem.Text = "Selecionar Todo.";
            this.seleecionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleecionarTodoToolStripMenuItem_Click);
            // 
            // quitarSelecciónToolStripMenuItem
            // 
            this.quitarSelecciónToolStripMenuItem.Name = "quitarSelecciónToolStripMenuItem";
            this.quitarSelecciónToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.quitarSelecciónToolStripMenuItem.Text = "Quitar Selección.";
            this.quitarSelecciónToolStripMenuItem.Click += new System.EventHandler(this.quitarSelecciónToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaAlquilerCollection1;
            // 
            // erpVistaAlquilerCollection1
            // 
            this.erpVistaAlquilerCollection1.AllowDelete = true;
            this.erpVistaAlquilerCollection1.AllowEdit = true;
            this.erpVistaAlquilerCollection1.AllowNew = true;
            this.erpVistaAlquilerCollection1.EnableHierarchicalBinding = true;
            this.erpVistaAlquilerCollection1.Filter = "";
            this.erpVistaAlquilerCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaAlquilerCollection1.Sort = "";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // FrmListadoAlquiler
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 516);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmListadoAlquiler.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmListadoAlquiler";
            this.Text = "Gestión de Alquileres";
            this.Titulo = "Gestión de Alquileres";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmListadoAlquiler_FormClosing);
            this.Load += new System.EventHandler(this.FrmListadoAlquiler_Load);
            this.Shown += new System.EventHandler(this.FrmListadoAlquiler_Shown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.Panel panelfiltro;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFechapadre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFecha;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSeriepadre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSerie;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumero;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEjercicio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigoCliente;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRazón;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNombreComercial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTipo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNombreTipo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFechaIniFac;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPdteCobro;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEstado;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaAlquilerCollection erpVistaAlquilerCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colnombreestado;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleecionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btngeneraperiodico;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnseleccionado;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colid;
        private System.Windows.Forms.ToolStripMenuItem quitarSelecciónToolStripMenuItem;
    }
}
