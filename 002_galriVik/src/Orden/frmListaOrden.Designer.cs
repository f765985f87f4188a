namespace galriVik.Orden
{
    partial class frmListaOrden
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaOrden));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeccionFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiposeccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomorioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperarionombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserieped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejerped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadonombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpesoprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreferecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.erpOrdenTrabajoCollection1 = new BusinessObjects.ErpOrdenTrabajoCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(985, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(985, 33);
            this.lblTitulo.Text = "Gestión de Órdenes de Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(985, 561);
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
            this.ControlRejilla.Size = new System.Drawing.Size(985, 499);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 70);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colIdOrden,
            this.colSeccionFk,
            this.colseccion,
            this.coltiposeccion,
            this.codprioridad,
            this.colEstado,
            this.colPrioridadFk,
            this.colOperario,
            this.colnomorioridad,
            this.coloperarionombre,
            this.colserieped,
            this.colnumped,
            this.colejerped,
            this.colped,
            this.colestadonombre,
            this.colpesoprioridad,
            this.colpreferente,
            this.colpreferecia,
            this.colcliente});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.DisplayFormat.FormatString = "d";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 76;
            // 
            // colIdOrden
            // 
            this.colIdOrden.Caption = "Código";
            this.colIdOrden.FieldName = "IdOrden";
            this.colIdOrden.Name = "colIdOrden";
            this.colIdOrden.Visible = true;
            this.colIdOrden.VisibleIndex = 1;
            this.colIdOrden.Width = 61;
            // 
            // colSeccionFk
            // 
            this.colSeccionFk.Caption = "Cod. Sección";
            this.colSeccionFk.FieldName = "Codseccion";
            this.colSeccionFk.Name = "colSeccionFk";
            this.colSeccionFk.Width = 80;
            // 
            // colseccion
            // 
            this.colseccion.Caption = "Nom. Sección";
            this.colseccion.FieldName = "Nomseccion";
            this.colseccion.Name = "colseccion";
            this.colseccion.Visible = true;
            this.colseccion.VisibleIndex = 2;
            this.colseccion.Width = 149;
            // 
            // coltiposeccion
            // 
            this.coltiposeccion.Caption = "Tipo Sección";
            this.coltiposeccion.FieldName = "Tiposeccion";
            this.coltiposeccion.Name = "coltiposeccion";
            this.coltiposeccion.Visible = true;
            this.coltiposeccion.VisibleIndex = 3;
            this.coltiposeccion.Width = 133;
            // 
            // codprioridad
            // 
            this.codprioridad.Caption = "Cod. Prioridad";
            this.codprioridad.FieldName = "Prioridadcodigo";
            this.codprioridad.Name = "codprioridad";
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Cod. Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Width = 79;
            // 
            // colPrioridadFk
            // 
            this.colPrioridadFk.Caption = "Cod. Prioridad";
            this.colPrioridadFk.FieldName = "PrioridadFk";
            this.colPrioridadFk.Name = "colPrioridadFk";
            this.colPrioridadFk.Width = 107;
            // 
            // colOperario
            // 
            this.colOperario.Caption = "Cod. Operario";
            this.colOperario.FieldName = "Operariocodigo";
            this.colOperario.Name = "colOperario";
            this.colOperario.Visible = true;
            this.colOperario.VisibleIndex = 4;
            // 
            // colnomorioridad
            // 
            this.colnomorioridad.Caption = "Prioridad";
            this.colnomorioridad.FieldName = "Prioridadnombre";
            this.colnomorioridad.Name = "colnomorioridad";
            this.colnomorioridad.Visible = true;
            this.colnomorioridad.VisibleIndex = 7;
            this.colnomorioridad.Width = 90;
            // 
            // coloperarionombre
            // 
            this.coloperarionombre.Caption = "Operario";
            this.coloperarionombre.FieldName = "Operarionombre";
            this.coloperarionombre.Name = "coloperarionombre";
            this.coloperarionombre.Visible = true;
            this.coloperarionombre.VisibleIndex = 5;
            // 
            // colserieped
            // 
            this.colserieped.Caption = "Serie Pedido";
            this.colserieped.FieldName = "Serieped";
            this.colserieped.Name = "colserieped";
            // 
            // colnumped
            // 
            this.colnumped.Caption = "Num. Pedido";
            this.colnumped.FieldName = "Numped";
            this.colnumped.Name = "colnumped";
            // 
            // colejerped
            // 
            this.colejerped.Caption = "Ejer. Pedido";
            this.colejerped.FieldName = "Ejerped";
            this.colejerped.Name = "colejerped";
            // 
            // colped
            // 
            this.colped.Caption = "Pedido";
            this.colped.FieldName = "Ped";
            this.colped.Name = "colped";
            this.colped.Visible = true;
            this.colped.VisibleIndex = 8;
            this.colped.Width = 83;
            // 
            // colestadonombre
            // 
            this.colestadonombre.Caption = "Estado";
            this.colestadonombre.FieldName = "colestadonombre";
            this.colestadonombre.Name = "colestadonombre";
            this.colestadonombre.UnboundExpression = "Iif([Estado] == 0,\'No Inicado\'  ,Iif([Estado] == 1,\'En Proceso\'  , \'Finalizado\') )" +
    "";
            this.colestadonombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colestadonombre.Visible = true;
            this.colestadonombre.VisibleIndex = 9;
            // 
            // colpesoprioridad
            // 
            this.colpesoprioridad.Caption = "Peso Prioridad";
            this.colpesoprioridad.FieldName = "Pesoprioridad";
            this.colpesoprioridad.Name = "colpesoprioridad";
            // 
            // colpreferente
            // 
            this.colpreferente.Caption = "Preferente Valor";
            this.colpreferente.FieldName = "Preferente";
            this.colpreferente.Name = "colpreferente";
            // 
            // colpreferecia
            // 
            this.colpreferecia.Caption = "Preferente";
            this.colpreferecia.FieldName = "colpreferecia";
            this.colpreferecia.Name = "colpreferecia";
            this.colpreferecia.UnboundExpression = "Iif([Preferente] == 0, \'NO\' ,\'SI\' )";
            this.colpreferecia.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colpreferecia.Visible = true;
            this.colpreferecia.VisibleIndex = 6;
            // 
            // colcliente
            // 
            this.colcliente.Caption = "Cliente";
            this.colcliente.FieldName = "Cliente";
            this.colcliente.Name = "colcliente";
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
            // erpOrdenTrabajoCollection1
            // 
            this.erpOrdenTrabajoCollection1.AllowDelete = true;
            this.erpOrdenTrabajoCollection1.AllowEdit = true;
            this.erpOrdenTrabajoCollection1.AllowNew = true;
            this.erpOrdenTrabajoCollection1.EnableHierarchicalBinding = true;
            this.erpOrdenTrabajoCollection1.Filter = "";
            this.erpOrdenTrabajoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpOrdenTrabajoCollection1.Sort = "";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bModificarDetalle,
            this.bExcel,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bRefrescar,
            this.toolStripSeparator2,
            this.btnCambioEstado});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 532);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(985, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.Image = Resource22.edit_find_replace;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(161, 26);
            this.bModificarDetalle.Text = "F11 Ver orden de Trabajo";
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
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
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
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
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = Resource22._1272920094_document_file_g21510_paper_icon_2_22;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(116, 26);
            this.btnCambioEstado.Text = "Reiniciar Estado";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // frmListaOrden
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 561);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaOrden.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListaOrden";
            this.Text = "Gestión de Órdenes de Trabajo";
            this.Titulo = "Gestión de Órdenes de Trabajo";
            this.Load += new System.EventHandler(this.frmListaOrden_Load);
            this.Shown += new System.EventHandler(this.frmListaOrden_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaOrden_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaOrden_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private BusinessObjects.ErpOrdenTrabajoCollection erpOrdenTrabajoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colSeccionFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colOperario;
        private DevExpress.XtraGrid.Columns.GridColumn colseccion;
        private DevExpress.XtraGrid.Columns.GridColumn coltiposeccion;
        private DevExpress.XtraGrid.Columns.GridColumn codprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colnomorioridad;
        private DevExpress.XtraGrid.Columns.GridColumn coloperarionombre;
        private DevExpress.XtraGrid.Columns.GridColumn colserieped;
        private DevExpress.XtraGrid.Columns.GridColumn colnumped;
        private DevExpress.XtraGrid.Columns.GridColumn colejerped;
        private DevExpress.XtraGrid.Columns.GridColumn colped;
        private DevExpress.XtraGrid.Columns.GridColumn colestadonombre;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCambioEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colpesoprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colpreferente;
        private DevExpress.XtraGrid.Columns.GridColumn colpreferecia;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente;

    }
}
