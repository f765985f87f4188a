namespace galriVik.Nominas
{
    partial class frmListadoNominas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoNominas));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpNominaCollection1 = new BusinessObjects.ErpNominaCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdNomina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumAfiliacionSstrab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiquidoAPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetribucionIrpfEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSsEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSsCargoEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosteEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetribucionBruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaNomina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbancotransferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodempnomina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempnomnom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodemprea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempnomrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempcodmod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempnommod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodpago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrepago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipomov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumafiliacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpendientepago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colssa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnobredepar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnnuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImportarGestionDocumental = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonexcell = new System.Windows.Forms.ToolStripButton();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(965, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(965, 33);
            this.lblTitulo.Text = "Listado de Nóminas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(965, 561);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(965, 499);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem,
            this.enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem,
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(407, 70);
            // 
            // eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem
            // 
            this.eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem.Name = "eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem";
            this.eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(406, 22);
            this.eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem.Text = "Eliminar Documentos Asociados de las Nóminas Seleccionadas";
            this.eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem_Click);
            // 
            // enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem
            // 
            this.enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem.Name = "enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem";
            this.enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem.Size = new System.Drawing.Size(406, 22);
            this.enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem.Text = "Enviar Nominas Seleccionadas por Correo Al Empleado";
            this.enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem.Click += new System.EventHandler(this.enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem_Click);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(406, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpNominaCollection1;
            // 
            // erpNominaCollection1
            // 
            this.erpNominaCollection1.AllowDelete = true;
            this.erpNominaCollection1.AllowEdit = true;
            this.erpNominaCollection1.AllowNew = true;
            this.erpNominaCollection1.EnableHierarchicalBinding = true;
            this.erpNominaCollection1.Filter = "";
            this.erpNominaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpNominaCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdNomina,
            this.colNumAfiliacionSstrab,
            this.colLiquidoAPagar,
            this.colAnticipos,
            this.colRetribucionIrpfEmp,
            this.colSsEmpleado,
            this.colSsCargoEmpresa,
            this.colCosteEmpresa,
            this.colRetribucionBruta,
            this.colFechaNomina,
            this.colObservaciones,
            this.colContabilizado,
            this.colCategoria,
            this.colDomicilio,
            this.colbancotransferencia,
            this.colcodempnomina,
            this.colempnomnom,
            this.colcodemprea,
            this.colempnomrea,
            this.colempcodmod,
            this.colempnommod,
            this.colcodpago,
            this.colnombrepago,
            this.coltipomov,
            this.colnumafiliacion,
            this.colpendientepago,
            this.colssa,
            this.coldepart,
            this.colnobredepar,
            this.colnombreobra,
            this.colserie});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdNomina
            // 
            this.colIdNomina.Caption = "Número";
            this.colIdNomina.FieldName = "IdNomina";
            this.colIdNomina.Name = "colIdNomina";
            this.colIdNomina.Visible = true;
            this.colIdNomina.VisibleIndex = 0;
            this.colIdNomina.Width = 68;
            // 
            // colNumAfiliacionSstrab
            // 
            this.colNumAfiliacionSstrab.Caption = "Núm. Afiliación S.S.Empleado";
            this.colNumAfiliacionSstrab.FieldName = "NumAfiliacionSstrab";
            this.colNumAfiliacionSstrab.Name = "colNumAfiliacionSstrab";
            this.colNumAfiliacionSstrab.Visible = true;
            this.colNumAfiliacionSstrab.VisibleIndex = 8;
            this.colNumAfiliacionSstrab.Width = 158;
            // 
            // colLiquidoAPagar
            // 
            this.colLiquidoAPagar.Caption = "Líquido a Percibir";
            this.colLiquidoAPagar.DisplayFormat.FormatString = "n2";
            this.colLiquidoAPagar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLiquidoAPagar.FieldName = "LiquidoAPagar";
            this.colLiquidoAPagar.Name = "colLiquidoAPagar";
            this.colLiquidoAPagar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LiquidoAPagar", "{0:n2}")});
            this.colLiquidoAPagar.Visible = true;
            this.colLiquidoAPagar.VisibleIndex = 5;
            this.colLiquidoAPagar.Width = 96;
            // 
            // colAnticipos
            // 
            this.colAnticipos.Caption = "Anticipos";
            this.colAnticipos.DisplayFormat.FormatString = "n2";
            this.colAnticipos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticipos.FieldName = "Anticipos";
            this.colAnticipos.Name = "colAnticipos";
            this.colAnticipos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Anticipos", "{0:n2}")});
            this.colAnticipos.Visible = true;
            this.colAnticipos.VisibleIndex = 9;
            // 
            // colRetribucionIrpfEmp
            // 
            this.colRetribucionIrpfEmp.Caption = "Retribución IRPF";
            this.colRetribucionIrpfEmp.DisplayFormat.FormatString = "n2";
            this.colRetribucionIrpfEmp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetribucionIrpfEmp.FieldName = "RetribucionIrpfEmp";
            this.colRetribucionIrpfEmp.Name = "colRetribucionIrpfEmp";
            this.colRetribucionIrpfEmp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetribucionIrpfEmp", "{0:n2}")});
            this.colRetribucionIrpfEmp.Visible = true;
            this.colRetribucionIrpfEmp.VisibleIndex = 10;
            this.colRetribucionIrpfEmp.Width = 97;
            // 
            // colSsEmpleado
            // 
            this.colSsEmpleado.Caption = "Imp. S.S. Empleado";
            this.colSsEmpleado.DisplayFormat.FormatString = "n2";
            this.colSsEmpleado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSsEmpleado.FieldName = "SsEmpleado";
            this.colSsEmpleado.Name = "colSsEmpleado";
            this.colSsEmpleado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SsEmpleado", "{0:n2}")});
            this.colSsEmpleado.Visible = true;
            this.colSsEmpleado.VisibleIndex = 11;
            this.colSsEmpleado.Width = 106;
            // 
            // colSsCargoEmpresa
            // 
            this.colSsCargoEmpresa.Caption = "Imp S.S. Empresa";
            this.colSsCargoEmpresa.DisplayFormat.FormatString = "n2";
            this.colSsCargoEmpresa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSsCargoEmpresa.FieldName = "SsCargoEmpresa";
            this.colSsCargoEmpresa.Name = "colSsCargoEmpresa";
            this.colSsCargoEmpresa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SsCargoEmpresa", "{0:n2}")});
            this.colSsCargoEmpresa.Visible = true;
            this.colSsCargoEmpresa.VisibleIndex = 12;
            this.colSsCargoEmpresa.Width = 95;
            // 
            // colCosteEmpresa
            // 
            this.colCosteEmpresa.Caption = "Coste Empresa";
            this.colCosteEmpresa.DisplayFormat.FormatString = "n2";
            this.colCosteEmpresa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCosteEmpresa.FieldName = "CosteEmpresa";
            this.colCosteEmpresa.Name = "colCosteEmpresa";
            this.colCosteEmpresa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CosteEmpresa", "{0:n2}")});
            this.colCosteEmpresa.Visible = true;
            this.colCosteEmpresa.VisibleIndex = 7;
            this.colCosteEmpresa.Width = 90;
            // 
            // colRetribucionBruta
            // 
            this.colRetribucionBruta.Caption = "Retribución Bruta";
            this.colRetribucionBruta.DisplayFormat.FormatString = "n2";
            this.colRetribucionBruta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetribucionBruta.FieldName = "RetribucionBruta";
            this.colRetribucionBruta.Name = "colRetribucionBruta";
            this.colRetribucionBruta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetribucionBruta", "{0:n2}")});
            this.colRetribucionBruta.Visible = true;
            this.colRetribucionBruta.VisibleIndex = 13;
            // 
            // colFechaNomina
            // 
            this.colFechaNomina.Caption = "Fecha Nómina";
            this.colFechaNomina.DisplayFormat.FormatString = "d";
            this.colFechaNomina.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaNomina.FieldName = "FechaNomina";
            this.colFechaNomina.Name = "colFechaNomina";
            this.colFechaNomina.Visible = true;
            this.colFechaNomina.VisibleIndex = 14;
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "Observaciones";
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 15;
            // 
            // colContabilizado
            // 
            this.colContabilizado.FieldName = "Contabilizado";
            this.colContabilizado.Name = "colContabilizado";
            this.colContabilizado.Visible = true;
            this.colContabilizado.VisibleIndex = 16;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoría";
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 17;
            // 
            // colDomicilio
            // 
            this.colDomicilio.Caption = "Domicilio";
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 18;
            // 
            // colbancotransferencia
            // 
            this.colbancotransferencia.Caption = "Banco Transferencia";
            this.colbancotransferencia.FieldName = "Transferencia";
            this.colbancotransferencia.Name = "colbancotransferencia";
            this.colbancotransferencia.Visible = true;
            this.colbancotransferencia.VisibleIndex = 19;
            // 
            // colcodempnomina
            // 
            this.colcodempnomina.Caption = "Cod. Empleado";
            this.colcodempnomina.FieldName = "Codempnomina";
            this.colcodempnomina.Name = "colcodempnomina";
            this.colcodempnomina.Visible = true;
            this.colcodempnomina.VisibleIndex = 1;
            this.colcodempnomina.Width = 85;
            // 
            // colempnomnom
            // 
            this.colempnomnom.Caption = "Nombre Empleado";
            this.colempnomnom.FieldName = "Nombreempnomina";
            this.colempnomnom.Name = "colempnomnom";
            this.colempnomnom.Visible = true;
            this.colempnomnom.VisibleIndex = 2;
            this.colempnomnom.Width = 159;
            // 
            // colcodemprea
            // 
            this.colcodemprea.Caption = "Cod. Empleado Realiza";
            this.colcodemprea.FieldName = "Codemprealiza";
            this.colcodemprea.Name = "colcodemprea";
            // 
            // colempnomrea
            // 
            this.colempnomrea.Caption = "Nombre Empleado Realiza";
            this.colempnomrea.FieldName = "Nombreemprealiza";
            this.colempnomrea.Name = "colempnomrea";
            // 
            // colempcodmod
            // 
            this.colempcodmod.Caption = "Cód. Empleado Modifica";
            this.colempcodmod.FieldName = "Codempmod";
            this.colempcodmod.Name = "colempcodmod";
            // 
            // colempnommod
            // 
            this.colempnommod.Caption = "Nombre Empleado Modifica";
            this.colempnommod.FieldName = "Nombreempmod";
            this.colempnommod.Name = "colempnommod";
            // 
            // colcodpago
            // 
            this.colcodpago.Caption = "Cod. Forma de Pago";
            this.colcodpago.FieldName = "Codpago";
            this.colcodpago.Name = "colcodpago";
            this.colcodpago.Width = 106;
            // 
            // colnombrepago
            // 
            this.colnombrepago.Caption = "Nombre Forma Pago";
            this.colnombrepago.FieldName = "Nombrepago";
            this.colnombrepago.Name = "colnombrepago";
            this.colnombrepago.Visible = true;
            this.colnombrepago.VisibleIndex = 4;
            this.colnombrepago.Width = 126;
            // 
            // coltipomov
            // 
            this.coltipomov.Caption = "Tipo Movimiento";
            this.coltipomov.FieldName = "Tipomovimiento";
            this.coltipomov.Name = "coltipomov";
            this.coltipomov.Visible = true;
            this.coltipomov.VisibleIndex = 3;
            this.coltipomov.Width = 100;
            // 
            // colnumafiliacion
            // 
            this.colnumafiliacion.Caption = "Núm. Afiliación S.S. Empresa";
            this.colnumafiliacion.FieldName = "Numafiliacion";
            this.colnumafiliacion.Name = "colnumafiliacion";
            this.colnumafiliacion.Visible = true;
            this.colnumafiliacion.VisibleIndex = 20;
            // 
            // colpendientepago
            // 
            this.colpendientepago.Caption = "Pendiente Pago";
            this.colpendientepago.DisplayFormat.FormatString = "n2";
            this.colpendientepago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpendientepago.FieldName = "Pendientepago";
            this.colpendientepago.Name = "colpendientepago";
            this.colpendientepago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pendientepago", "{0:n2}")});
            this.colpendientepago.Visible = true;
            this.colpendientepago.VisibleIndex = 6;
            this.colpendientepago.Width = 91;
            // 
            // colssa
            // 
            this.colssa.Caption = "S.S.Autónomo";
            this.colssa.FieldName = "SsAutonomo";
            this.colssa.Name = "colssa";
            this.colssa.Visible = true;
            this.colssa.VisibleIndex = 21;
            // 
            // coldepart
            // 
            this.coldepart.Caption = "Cód. Depart";
            this.coldepart.FieldName = "Coddepar";
            this.coldepart.Name = "coldepart";
            this.coldepart.Visible = true;
            this.coldepart.VisibleIndex = 22;
            // 
            // colnobredepar
            // 
            this.colnobredepar.Caption = "Departamento";
            this.colnobredepar.FieldName = "Nomdepar";
            this.colnobredepar.Name = "colnobredepar";
            this.colnobredepar.Visible = true;
            this.colnobredepar.VisibleIndex = 23;
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Obra";
            this.colnombreobra.FieldName = "Nomobra";
            this.colnombreobra.Name = "colnombreobra";
            this.colnombreobra.Visible = true;
            this.colnombreobra.VisibleIndex = 24;
            // 
            // colserie
            // 
            this.colserie.Caption = "Serie";
            this.colserie.FieldName = "Serie";
            this.colserie.Name = "colserie";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnnuevo,
            this.toolStripSeparator3,
            this.bImprimirRejilla,
            this.bExcel,
            this.toolStripButtonImportarGestionDocumental,
            this.toolStripButtonexcell,
            this.btncontrato,
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripDropDownButton1});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 532);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(965, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 75;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // btnnuevo
            // 
            this.btnnuevo.Image = Resource32.bookmark_new;
            this.btnnuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.RightToLeftAutoMirrorImage = true;
            this.btnnuevo.Size = new System.Drawing.Size(88, 36);
            this.btnnuevo.Text = "F10 Nueva";
            this.btnnuevo.ToolTipText = "F10";
            this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 36);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripButtonImportarGestionDocumental
            // 
            this.toolStripButtonImportarGestionDocumental.Image = Resource22.document_open;
            this.toolStripButtonImportarGestionDocumental.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonImportarGestionDocumental.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonImportarGestionDocumental.Name = "toolStripButtonImportarGestionDocumental";
            this.toolStripButtonImportarGestionDocumental.Size = new System.Drawing.Size(268, 26);
            this.toolStripButtonImportarGestionDocumental.Text = "Importar Gestión Documental desde Carpeta";
            this.toolStripButtonImportarGestionDocumental.Click += new System.EventHandler(this.toolStripButtonImportarGestionDocumental_Click);
            // 
            // toolStripButtonexcell
            // 
            this.toolStripButtonexcell.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
            this.toolStripButtonexcell.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonexcell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonexcell.Name = "toolStripButtonexcell";
            this.toolStripButtonexcell.Size = new System.Drawing.Size(143, 26);
            this.toolStripButtonexcell.Text = "Importar desde Excel";
            this.toolStripButtonexcell.Click += new System.EventHandler(this.toolStripButtonexcell_Click);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = Resource32.accessories_text_editor;
            this.btncontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(114, 36);
            this.btncontrato.Text = "Ir Vencimientos";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(140, 26);
            this.toolStripButton2.Text = "Pagar Nómina (TPV)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.view_refresh;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(81, 26);
            this.toolStripButton1.Text = "Refrescar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less;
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
            // frmListadoNominas
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 561);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListadoNominas.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListadoNominas";
            this.Text = "Listado de Nóminas";
            this.Titulo = "Listado de Nóminas";
            this.Load += new System.EventHandler(this.frmListadoNominas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoNominas_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpNominaCollection erpNominaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNomina;
        private DevExpress.XtraGrid.Columns.GridColumn colNumAfiliacionSstrab;
        private DevExpress.XtraGrid.Columns.GridColumn colLiquidoAPagar;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipos;
        private DevExpress.XtraGrid.Columns.GridColumn colRetribucionIrpfEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colSsEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colSsCargoEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCosteEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colRetribucionBruta;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaNomina;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colContabilizado;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colbancotransferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colcodempnomina;
        private DevExpress.XtraGrid.Columns.GridColumn colempnomnom;
        private DevExpress.XtraGrid.Columns.GridColumn colcodemprea;
        private DevExpress.XtraGrid.Columns.GridColumn colempnomrea;
        private DevExpress.XtraGrid.Columns.GridColumn colempcodmod;
        private DevExpress.XtraGrid.Columns.GridColumn colempnommod;
        private DevExpress.XtraGrid.Columns.GridColumn colcodpago;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrepago;
        private DevExpress.XtraGrid.Columns.GridColumn coltipomov;
        private DevExpress.XtraGrid.Columns.GridColumn colnumafiliacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpendientepago;
        private System.Windows.Forms.ToolStripButton btnnuevo;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButtonexcell;
        private DevExpress.XtraGrid.Columns.GridColumn colssa;
        private DevExpress.XtraGrid.Columns.GridColumn coldepart;
        private DevExpress.XtraGrid.Columns.GridColumn colnobredepar;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colserie;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem enviarNominasSeleccionadasPorCorreoAlEmpleadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminarDocumentosAsociadosDeLasNóminasSeleccionadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonImportarGestionDocumental;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
    }
}
