namespace galriVik.Almacenes
{
    partial class frmListaRegularizacionMadera
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaRegularizacionMadera));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarObservaciónSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPiezasRegularizacionCollection1 = new BusinessObjects.ErpVistaPiezasRegularizacionCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdRegula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineaDocFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipocDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodAlm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegulada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbprovFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineaAlbProvFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionProvFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioRegula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreUsuarioRegula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechahora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipodocnom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomentarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescartada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmovregularizacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmovregusalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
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
            this.gradientPanel1.Size = new System.Drawing.Size(1135, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1135, 33);
            this.lblTitulo.Text = "Movimientos de Piezas Automáticas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1135, 561);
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
            this.ControlRejilla.Size = new System.Drawing.Size(1135, 489);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.cambiarObservaciónSeleccionadosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(267, 48);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click_1);
            // 
            // cambiarObservaciónSeleccionadosToolStripMenuItem
            // 
            this.cambiarObservaciónSeleccionadosToolStripMenuItem.Name = "cambiarObservaciónSeleccionadosToolStripMenuItem";
            this.cambiarObservaciónSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.cambiarObservaciónSeleccionadosToolStripMenuItem.Text = "Cambiar Observación Seleccionados";
            this.cambiarObservaciónSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.cambiarObservaciónSeleccionadosToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPiezasRegularizacionCollection1;
            // 
            // erpVistaPiezasRegularizacionCollection1
            // 
            this.erpVistaPiezasRegularizacionCollection1.AllowDelete = true;
            this.erpVistaPiezasRegularizacionCollection1.AllowEdit = true;
            this.erpVistaPiezasRegularizacionCollection1.AllowNew = true;
            this.erpVistaPiezasRegularizacionCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPiezasRegularizacionCollection1.Filter = "";
            this.erpVistaPiezasRegularizacionCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPiezasRegularizacionCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdRegula,
            this.colLineaDocFk,
            this.colTipocDoc,
            this.colMedida,
            this.colPiezas,
            this.colCodArt,
            this.colCodAlm,
            this.colNombreArt,
            this.colRegulada,
            this.colFecha,
            this.colUsuario,
            this.colNombreUsuario,
            this.colPeticionFk,
            this.colAlbprovFk,
            this.colLineaAlbProvFk,
            this.colDocProv,
            this.colDocumento,
            this.colPeticionProvFk,
            this.colUsuarioRegula,
            this.colNombreUsuarioRegula,
            this.colfechahora,
            this.coltipodocnom,
            this.colcomentarios,
            this.coldescartada,
            this.colmovregularizacion,
            this.colmovregusalida});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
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
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdRegula
            // 
            this.colIdRegula.FieldName = "IdRegula";
            this.colIdRegula.Name = "colIdRegula";
            // 
            // colLineaDocFk
            // 
            this.colLineaDocFk.FieldName = "LineaDocFk";
            this.colLineaDocFk.Name = "colLineaDocFk";
            // 
            // colTipocDoc
            // 
            this.colTipocDoc.FieldName = "TipocDoc";
            this.colTipocDoc.Name = "colTipocDoc";
            // 
            // colMedida
            // 
            this.colMedida.DisplayFormat.FormatString = "n0";
            this.colMedida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMedida.FieldName = "Medida";
            this.colMedida.Name = "colMedida";
            this.colMedida.Visible = true;
            this.colMedida.VisibleIndex = 5;
            this.colMedida.Width = 101;
            // 
            // colPiezas
            // 
            this.colPiezas.DisplayFormat.FormatString = "n0";
            this.colPiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPiezas.FieldName = "Piezas";
            this.colPiezas.Name = "colPiezas";
            this.colPiezas.Visible = true;
            this.colPiezas.VisibleIndex = 4;
            // 
            // colCodArt
            // 
            this.colCodArt.Caption = "Codigo";
            this.colCodArt.FieldName = "CodArt";
            this.colCodArt.Name = "colCodArt";
            this.colCodArt.Visible = true;
            this.colCodArt.VisibleIndex = 6;
            this.colCodArt.Width = 111;
            // 
            // colCodAlm
            // 
            this.colCodAlm.Caption = "Almacén";
            this.colCodAlm.FieldName = "CodAlm";
            this.colCodAlm.Name = "colCodAlm";
            this.colCodAlm.Visible = true;
            this.colCodAlm.VisibleIndex = 8;
            // 
            // colNombreArt
            // 
            this.colNombreArt.Caption = "Descripción";
            this.colNombreArt.FieldName = "NombreArt";
            this.colNombreArt.Name = "colNombreArt";
            this.colNombreArt.Visible = true;
            this.colNombreArt.VisibleIndex = 7;
            this.colNombreArt.Width = 137;
            // 
            // colRegulada
            // 
            this.colRegulada.Caption = "Resuelto";
            this.colRegulada.FieldName = "Regulada";
            this.colRegulada.Name = "colRegulada";
            this.colRegulada.Visible = true;
            this.colRegulada.VisibleIndex = 10;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colNombreUsuario
            // 
            this.colNombreUsuario.FieldName = "NombreUsuario";
            this.colNombreUsuario.Name = "colNombreUsuario";
            this.colNombreUsuario.Visible = true;
            this.colNombreUsuario.VisibleIndex = 9;
            this.colNombreUsuario.Width = 112;
            // 
            // colPeticionFk
            // 
            this.colPeticionFk.Caption = "Rgularización Venta";
            this.colPeticionFk.FieldName = "PeticionFk";
            this.colPeticionFk.Name = "colPeticionFk";
            // 
            // colAlbprovFk
            // 
            this.colAlbprovFk.FieldName = "AlbprovFk";
            this.colAlbprovFk.Name = "colAlbprovFk";
            // 
            // colLineaAlbProvFk
            // 
            this.colLineaAlbProvFk.FieldName = "LineaAlbProvFk";
            this.colLineaAlbProvFk.Name = "colLineaAlbProvFk";
            // 
            // colDocProv
            // 
            this.colDocProv.FieldName = "DocProv";
            this.colDocProv.Name = "colDocProv";
            this.colDocProv.Visible = true;
            this.colDocProv.VisibleIndex = 11;
            this.colDocProv.Width = 88;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 3;
            // 
            // colPeticionProvFk
            // 
            this.colPeticionProvFk.Caption = "Regularización Compra";
            this.colPeticionProvFk.FieldName = "PeticionProvFk";
            this.colPeticionProvFk.Name = "colPeticionProvFk";
            // 
            // colUsuarioRegula
            // 
            this.colUsuarioRegula.FieldName = "UsuarioRegula";
            this.colUsuarioRegula.Name = "colUsuarioRegula";
            this.colUsuarioRegula.Width = 149;
            // 
            // colNombreUsuarioRegula
            // 
            this.colNombreUsuarioRegula.Caption = "Nombre Usuario Resuelve";
            this.colNombreUsuarioRegula.FieldName = "NombreUsuarioRegula";
            this.colNombreUsuarioRegula.Name = "colNombreUsuarioRegula";
            this.colNombreUsuarioRegula.Visible = true;
            this.colNombreUsuarioRegula.VisibleIndex = 14;
            this.colNombreUsuarioRegula.Width = 124;
            // 
            // colfechahora
            // 
            this.colfechahora.Caption = "Hora";
            this.colfechahora.DisplayFormat.FormatString = "HH:mm";
            this.colfechahora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechahora.FieldName = "Fecha";
            this.colfechahora.Name = "colfechahora";
            this.colfechahora.Visible = true;
            this.colfechahora.VisibleIndex = 1;
            // 
            // coltipodocnom
            // 
            this.coltipodocnom.Caption = "Tipo";
            this.coltipodocnom.FieldName = "coltipodocnom";
            this.coltipodocnom.Name = "coltipodocnom";
            this.coltipodocnom.UnboundExpression = "Iif([TipocDoc] == 0,'Pedido'  , Iif([TipocDoc] == 1,'Albarán'  ,'Documento Entrega' ))";
            this.coltipodocnom.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coltipodocnom.Visible = true;
            this.coltipodocnom.VisibleIndex = 2;
            this.coltipodocnom.Width = 78;
            // 
            // colcomentarios
            // 
            this.colcomentarios.Caption = "Observación";
            this.colcomentarios.FieldName = "ObservaDescarte";
            this.colcomentarios.Name = "colcomentarios";
            this.colcomentarios.Visible = true;
            this.colcomentarios.VisibleIndex = 15;
            // 
            // coldescartada
            // 
            this.coldescartada.Caption = "Descartada";
            this.coldescartada.FieldName = "Descarte";
            this.coldescartada.Name = "coldescartada";
            this.coldescartada.Visible = true;
            this.coldescartada.VisibleIndex = 13;
            // 
            // colmovregularizacion
            // 
            this.colmovregularizacion.Caption = "Mov. Entrada";
            this.colmovregularizacion.FieldName = "Movimientoentrada";
            this.colmovregularizacion.Name = "colmovregularizacion";
            this.colmovregularizacion.Visible = true;
            this.colmovregularizacion.VisibleIndex = 12;
            // 
            // colmovregusalida
            // 
            this.colmovregusalida.Caption = "Regularización Movimiento Entrada";
            this.colmovregusalida.FieldName = "Peticionsalidaregularizacion";
            this.colmovregusalida.Name = "colmovregusalida";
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
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bNuevo,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1135, 39);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource32.accessories_text_editor;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(167, 36);
            this.bNuevo.Text = " Marcar Como Resuelto";
            this.bNuevo.ToolTipText = "Marcar Como Resuelto";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource32.edit_clear;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(186, 36);
            this.toolStripButton3.Text = " Marcar Como No Resuelto";
            this.toolStripButton3.ToolTipText = "Marcar Como Resuelto";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource32.edit_delete;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(160, 36);
            this.toolStripButton4.Text = "Descartar Movimiento";
            this.toolStripButton4.ToolTipText = "Marcar Como Resuelto";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.document_open;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(159, 36);
            this.toolStripButton1.Text = "Ver Documento Salida";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource32.edit_paste;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(168, 36);
            this.toolStripButton2.Text = "Ver Documento Entrada";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator1.Visible = false;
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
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
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // frmListaRegularizacionMadera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 561);
            this.Name = "frmListaRegularizacionMadera";
            this.Text = "Movimientos de Piezas Automáticas";
            this.Titulo = "Movimientos de Piezas Automáticas";
            this.Load += new System.EventHandler(this.frmListaRegularizacionMadera_Load);
            this.Shown += new System.EventHandler(this.frmListaRegularizacionMadera_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaRegularizacionMadera_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaRegularizacionMadera_KeyUp);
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
        DevExpress.XtraGrid.GridControl ControlRejilla;
        DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        System.Windows.Forms.BindingSource bindingSource1;
        System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private BusinessObjects.ErpVistaPiezasRegularizacionCollection erpVistaPiezasRegularizacionCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRegula;
        private DevExpress.XtraGrid.Columns.GridColumn colLineaDocFk;
        private DevExpress.XtraGrid.Columns.GridColumn colTipocDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colPiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArt;
        private DevExpress.XtraGrid.Columns.GridColumn colCodAlm;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreArt;
        private DevExpress.XtraGrid.Columns.GridColumn colRegulada;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbprovFk;
        private DevExpress.XtraGrid.Columns.GridColumn colLineaAlbProvFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDocProv;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionProvFk;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioRegula;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreUsuarioRegula;
        private DevExpress.XtraGrid.Columns.GridColumn colfechahora;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraGrid.Columns.GridColumn coltipodocnom;
        private DevExpress.XtraGrid.Columns.GridColumn colcomentarios;
        private DevExpress.XtraGrid.Columns.GridColumn coldescartada;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarObservaciónSeleccionadosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colmovregularizacion;
        private DevExpress.XtraGrid.Columns.GridColumn colmovregusalida;
    }
}
