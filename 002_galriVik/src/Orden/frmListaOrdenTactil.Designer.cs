using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
namespace galriVik.Orden
{
    partial class frmListaOrdenTactil
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaOrdenTactil));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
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
            this.colvalorpreferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprefertente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.erpOrdenTrabajoCollection1 = new BusinessObjects.ErpOrdenTrabajoCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfinalizados = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnescape = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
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
            this.gradientPanel1.Size = new System.Drawing.Size(1284, 561);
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
            this.lblTitulo.Size = new System.Drawing.Size(1284, 33);
            this.lblTitulo.Text = "Gestión de Órdenes de Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1284, 561);
            // 
            // ControlRejilla
            // 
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
            this.ControlRejilla.Size = new System.Drawing.Size(1284, 465);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VistaRejilla.Appearance.Row.Options.UseFont = true;
            this.VistaRejilla.ColumnPanelRowHeight = 50;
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
            this.colvalorpreferente,
            this.colprefertente,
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
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowDetailButtons = false;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.RowHeight = 50;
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
            this.colFecha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 90;
            // 
            // colIdOrden
            // 
            this.colIdOrden.Caption = "Código";
            this.colIdOrden.FieldName = "IdOrden";
            this.colIdOrden.Name = "colIdOrden";
            this.colIdOrden.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIdOrden.Visible = true;
            this.colIdOrden.VisibleIndex = 1;
            this.colIdOrden.Width = 92;
            // 
            // colSeccionFk
            // 
            this.colSeccionFk.Caption = "Cod. Sección";
            this.colSeccionFk.FieldName = "Codseccion";
            this.colSeccionFk.Name = "colSeccionFk";
            this.colSeccionFk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeccionFk.Width = 80;
            // 
            // colseccion
            // 
            this.colseccion.Caption = "Nom. Sección";
            this.colseccion.FieldName = "Nomseccion";
            this.colseccion.Name = "colseccion";
            this.colseccion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colseccion.Visible = true;
            this.colseccion.VisibleIndex = 2;
            this.colseccion.Width = 181;
            // 
            // coltiposeccion
            // 
            this.coltiposeccion.Caption = "Tipo Sección";
            this.coltiposeccion.FieldName = "Tiposeccion";
            this.coltiposeccion.Name = "coltiposeccion";
            this.coltiposeccion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.coltiposeccion.Visible = true;
            this.coltiposeccion.VisibleIndex = 3;
            this.coltiposeccion.Width = 133;
            // 
            // codprioridad
            // 
            this.codprioridad.Caption = "Cod. Prioridad";
            this.codprioridad.FieldName = "Prioridadcodigo";
            this.codprioridad.Name = "codprioridad";
            this.codprioridad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Cod. Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEstado.Width = 79;
            // 
            // colPrioridadFk
            // 
            this.colPrioridadFk.Caption = "Cod. Prioridad";
            this.colPrioridadFk.FieldName = "PrioridadFk";
            this.colPrioridadFk.Name = "colPrioridadFk";
            this.colPrioridadFk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrioridadFk.Width = 107;
            // 
            // colOperario
            // 
            this.colOperario.Caption = "Cod. Operario";
            this.colOperario.FieldName = "Operariocodigo";
            this.colOperario.Name = "colOperario";
            this.colOperario.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colnomorioridad
            // 
            this.colnomorioridad.Caption = "Prioridad";
            this.colnomorioridad.FieldName = "Prioridadnombre";
            this.colnomorioridad.Name = "colnomorioridad";
            this.colnomorioridad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colnomorioridad.Visible = true;
            this.colnomorioridad.VisibleIndex = 6;
            this.colnomorioridad.Width = 131;
            // 
            // coloperarionombre
            // 
            this.coloperarionombre.Caption = "Operario";
            this.coloperarionombre.FieldName = "Operarionombre";
            this.coloperarionombre.Name = "coloperarionombre";
            this.coloperarionombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.coloperarionombre.Visible = true;
            this.coloperarionombre.VisibleIndex = 4;
            this.coloperarionombre.Width = 205;
            // 
            // colserieped
            // 
            this.colserieped.Caption = "Serie Pedido";
            this.colserieped.FieldName = "Serieped";
            this.colserieped.Name = "colserieped";
            this.colserieped.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colnumped
            // 
            this.colnumped.Caption = "Num. Pedido";
            this.colnumped.FieldName = "Numped";
            this.colnumped.Name = "colnumped";
            this.colnumped.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colejerped
            // 
            this.colejerped.Caption = "Ejer. Pedido";
            this.colejerped.FieldName = "Ejerped";
            this.colejerped.Name = "colejerped";
            this.colejerped.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colped
            // 
            this.colped.Caption = "Pedido";
            this.colped.FieldName = "Ped";
            this.colped.Name = "colped";
            this.colped.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colped.Visible = true;
            this.colped.VisibleIndex = 7;
            this.colped.Width = 84;
            // 
            // colestadonombre
            // 
            this.colestadonombre.Caption = "Estado";
            this.colestadonombre.FieldName = "colestadonombre";
            this.colestadonombre.Name = "colestadonombre";
            this.colestadonombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colestadonombre.UnboundExpression = "Iif([Estado] == 0,\'No Inicado\'  ,Iif([Estado] == 1,\'En Proceso\'  , \'Finalizado\') " +
    ")";
            this.colestadonombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colestadonombre.Visible = true;
            this.colestadonombre.VisibleIndex = 8;
            this.colestadonombre.Width = 133;
            // 
            // colpesoprioridad
            // 
            this.colpesoprioridad.Caption = "Peso Prioridad";
            this.colpesoprioridad.FieldName = "Pesoprioridad";
            this.colpesoprioridad.Name = "colpesoprioridad";
            this.colpesoprioridad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colvalorpreferente
            // 
            this.colvalorpreferente.Caption = "Preferente Valor";
            this.colvalorpreferente.FieldName = "Preferente";
            this.colvalorpreferente.Name = "colvalorpreferente";
            this.colvalorpreferente.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colprefertente
            // 
            this.colprefertente.AppearanceCell.Options.UseTextOptions = true;
            this.colprefertente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colprefertente.Caption = "Preferente";
            this.colprefertente.FieldName = "colprefertente";
            this.colprefertente.Name = "colprefertente";
            this.colprefertente.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colprefertente.UnboundExpression = "Iif([Preferente] == 0, \'NO\' ,\'SI\' )";
            this.colprefertente.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colprefertente.Visible = true;
            this.colprefertente.VisibleIndex = 5;
            this.colprefertente.Width = 86;
            // 
            // colcliente
            // 
            this.colcliente.Caption = "Cliente";
            this.colcliente.FieldName = "Cliente";
            this.colcliente.Name = "colcliente";
            this.colcliente.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.ERP_PARTESAVISO_BindingNavigator.BindingSource = this.bindingSource1;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bModificarDetalle,
            this.toolStripSeparator4,
            this.bRefrescar,
            this.toolStripSeparator5,
            this.bRefrescar1,
            this.toolStripSeparator2,
            this.btnfiltrar,
            this.toolStripSeparator6,
            this.btnfinalizados,
            this.toolStripSeparator8,
            this.btnCambioEstado,
            this.toolStripSeparator1,
            this.btnescape,
            this.toolStripSeparator7,
            this.toolStripDropDownButton1,
            this.toolStripSeparator3});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 498);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1284, 63);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 60);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.AutoSize = false;
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.AutoSize = false;
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 63);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.AutoSize = false;
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.AutoSize = false;
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(50, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.AutoSize = false;
            this.bModificarDetalle.Image = global::galriVik.Resource32.edit_find_replace_Ver_y_Modificar_;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(141, 60);
            this.bModificarDetalle.Text = "Ver Orden de Trabajo";
            this.bModificarDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 63);
            // 
            // bRefrescar
            // 
            this.bRefrescar.AutoSize = false;
            this.bRefrescar.CheckOnClick = true;
            this.bRefrescar.Image = global::galriVik.Resource22.appointment_new_auto_Refrescar_;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(128, 60);
            this.bRefrescar.Text = "auto refrescar ON";
            this.bRefrescar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 63);
            // 
            // bRefrescar1
            // 
            this.bRefrescar1.AutoSize = false;
            this.bRefrescar1.Image = global::galriVik.Resource32.view_refresh_refrescar_;
            this.bRefrescar1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar1.Name = "bRefrescar1";
            this.bRefrescar1.RightToLeftAutoMirrorImage = true;
            this.bRefrescar1.Size = new System.Drawing.Size(128, 60);
            this.bRefrescar1.Text = "F5 Refrescar";
            this.bRefrescar1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bRefrescar1.Click += new System.EventHandler(this.bRefrescar1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // btnfiltrar
            // 
            this.btnfiltrar.AutoSize = false;
            this.btnfiltrar.Image = global::galriVik.Resource32.folder__saved_search_filtrar_;
            this.btnfiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfiltrar.Name = "btnfiltrar";
            this.btnfiltrar.Size = new System.Drawing.Size(128, 60);
            this.btnfiltrar.Text = "Filtrar";
            this.btnfiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnfiltrar.Click += new System.EventHandler(this.btnfiltrar_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 63);
            // 
            // btnfinalizados
            // 
            this.btnfinalizados.AutoSize = false;
            this.btnfinalizados.Image = global::galriVik.Resource32.application_x_executable_configuracion_;
            this.btnfinalizados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfinalizados.Name = "btnfinalizados";
            this.btnfinalizados.Size = new System.Drawing.Size(128, 60);
            this.btnfinalizados.Text = "Motrar Finalizados";
            this.btnfinalizados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnfinalizados.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 63);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.AutoSize = false;
            this.btnCambioEstado.Image = global::galriVik.Resource32.gantt_reiniciar_Proceso_;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(128, 60);
            this.btnCambioEstado.Text = "Reiniciar Estado";
            this.btnCambioEstado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // btnescape
            // 
            this.btnescape.AutoSize = false;
            this.btnescape.Image = global::galriVik.Resource32.system_log_out1_salir_;
            this.btnescape.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnescape.Name = "btnescape";
            this.btnescape.Size = new System.Drawing.Size(128, 60);
            this.btnescape.Text = "Salir";
            this.btnescape.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnescape.Click += new System.EventHandler(this.btnescape_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource32.format_indent_less_menu_desplegable_;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(128, 60);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.AutoSize = false;
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.AutoSize = false;
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.AutoSize = false;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 50);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.AutoSize = false;
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
            // 
            // timer1
            // 
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmListaOrdenTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 561);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaOrdenTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListaOrdenTactil";
            this.Text = "Gestión de Órdenes de Trabajo";
            this.Titulo = "Gestión de Órdenes de Trabajo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListaOrdenTactil_FormClosing);
            this.Load += new System.EventHandler(this.frmListaOrdenTactil_Load);
            this.Shown += new System.EventHandler(this.frmListaOrdenTactil_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaOrdenTactil_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaOrdenTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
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


    }
}
