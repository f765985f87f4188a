namespace galriVik.RRHH
{
    partial class frmListEmpPotenciales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListEmpPotenciales));
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btninserta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfinalizados = new System.Windows.Forms.ToolStripButton();
            this.btnrefresca = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnempreal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selecionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarDescamarcarCandidatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpEmpleadosPotencialesCollection1 = new BusinessObjects.ErpEmpleadosPotencialesCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApellidos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaNacimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaModificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpGestionCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnacategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarcacandidarto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(994, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(994, 33);
            this.lblTitulo.Text = "Bolsa de Empleados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(994, 450);
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.btninserta,
            this.toolStripSeparator6,
            this.bImprimirRejilla,
            this.bExcel,
            this.toolStripSeparator4,
            this.btnfinalizados,
            this.btnrefresca,
            this.toolStripSeparator1,
            this.btnempreal,
            this.toolStripSeparator3,
            this.btnGestDoc,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.btnsalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 411);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(994, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 76;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.list_add;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(68, 36);
            this.toolStripButton1.Text = "Nuevo";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // btninserta
            // 
            this.btninserta.Image = Resource22.process_stop;
            this.btninserta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btninserta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new System.Drawing.Size(76, 36);
            this.btninserta.Text = "Eliminar";
            this.btninserta.Click += new System.EventHandler(this.btninserta_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(117, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnfinalizados
            // 
            this.btnfinalizados.Image = Resource22.applications_system;
            this.btnfinalizados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfinalizados.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfinalizados.Name = "btnfinalizados";
            this.btnfinalizados.Size = new System.Drawing.Size(118, 36);
            this.btnfinalizados.Text = "Mostrar Todos";
            this.btnfinalizados.Click += new System.EventHandler(this.btntodos_Click);
            // 
            // btnrefresca
            // 
            this.btnrefresca.Image = Resource22.view_refresh;
            this.btnrefresca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrefresca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefresca.Name = "btnrefresca";
            this.btnrefresca.Size = new System.Drawing.Size(91, 36);
            this.btnrefresca.Text = "Refrescar";
            this.btnrefresca.Click += new System.EventHandler(this.btnrefresca_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnempreal
            // 
            this.btnempreal.Image = Resource22._1272913768_client_forum_persons_users_icon22;
            this.btnempreal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnempreal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnempreal.Name = "btnempreal";
            this.btnempreal.Size = new System.Drawing.Size(142, 36);
            this.btnempreal.Text = "Crear Empleado Real";
            this.btnempreal.Click += new System.EventHandler(this.btnempreal_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btnGestDoc
            // 
            this.btnGestDoc.Image = Resource22.document_open;
            this.btnGestDoc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Size = new System.Drawing.Size(162, 36);
            this.btnGestDoc.Text = "Gest. Documentos Asoc.";
            this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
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
            // btnsalir
            // 
            this.btnsalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnsalir.Image = Resource22.system_log_out;
            this.btnsalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(55, 26);
            this.btnsalir.Text = "Salir";
            this.btnsalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnsalir.Visible = false;
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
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
            this.ControlRejilla.Size = new System.Drawing.Size(994, 378);
            this.ControlRejilla.TabIndex = 77;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selecionarTodoToolStripMenuItem,
            this.marcarDescamarcarCandidatoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(249, 48);
            // 
            // selecionarTodoToolStripMenuItem
            // 
            this.selecionarTodoToolStripMenuItem.Name = "selecionarTodoToolStripMenuItem";
            this.selecionarTodoToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.selecionarTodoToolStripMenuItem.Text = "Selecionar Todo.";
            this.selecionarTodoToolStripMenuItem.Click += new System.EventHandler(this.selecionarTodoToolStripMenuItem_Click);
            // 
            // marcarDescamarcarCandidatoToolStripMenuItem
            // 
            this.marcarDescamarcarCandidatoToolStripMenuItem.Name = "marcarDescamarcarCandidatoToolStripMenuItem";
            this.marcarDescamarcarCandidatoToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.marcarDescamarcarCandidatoToolStripMenuItem.Text = "Marcar / Descamarcar Candidato";
            this.marcarDescamarcarCandidatoToolStripMenuItem.Click += new System.EventHandler(this.marcarDescamarcarCandidatoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpEmpleadosPotencialesCollection1;
            // 
            // erpEmpleadosPotencialesCollection1
            // 
            this.erpEmpleadosPotencialesCollection1.AllowDelete = true;
            this.erpEmpleadosPotencialesCollection1.AllowEdit = true;
            this.erpEmpleadosPotencialesCollection1.AllowNew = true;
            this.erpEmpleadosPotencialesCollection1.EnableHierarchicalBinding = true;
            this.erpEmpleadosPotencialesCollection1.Filter = "";
            this.erpEmpleadosPotencialesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEmpleadosPotencialesCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombre,
            this.colApellidos,
            this.colDni,
            this.colFechaNacimiento,
            this.colTelefono,
            this.colEmail,
            this.colMovil,
            this.colDomicilio,
            this.colPoblacion,
            this.colProvincia,
            this.colCodigoPostal,
            this.colFechaModificacion,
            this.colFechaAlta,
            this.colEmpGestionCodigo,
            this.columnacategoria,
            this.colmarcacandidarto});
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
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            // 
            // colApellidos
            // 
            this.colApellidos.FieldName = "Apellidos";
            this.colApellidos.Name = "colApellidos";
            this.colApellidos.Visible = true;
            this.colApellidos.VisibleIndex = 1;
            // 
            // colDni
            // 
            this.colDni.FieldName = "Dni";
            this.colDni.Name = "colDni";
            this.colDni.Visible = true;
            this.colDni.VisibleIndex = 2;
            // 
            // colFechaNacimiento
            // 
            this.colFechaNacimiento.FieldName = "FechaNacimiento";
            this.colFechaNacimiento.Name = "colFechaNacimiento";
            this.colFechaNacimiento.Visible = true;
            this.colFechaNacimiento.VisibleIndex = 3;
            // 
            // colTelefono
            // 
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 4;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            // 
            // colMovil
            // 
            this.colMovil.FieldName = "Movil";
            this.colMovil.Name = "colMovil";
            this.colMovil.Visible = true;
            this.colMovil.VisibleIndex = 7;
            // 
            // colDomicilio
            // 
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 8;
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 9;
            // 
            // colProvincia
            // 
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            this.colProvincia.Visible = true;
            this.colProvincia.VisibleIndex = 10;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 11;
            // 
            // colFechaModificacion
            // 
            this.colFechaModificacion.FieldName = "FechaModificacion";
            this.colFechaModificacion.Name = "colFechaModificacion";
            // 
            // colFechaAlta
            // 
            this.colFechaAlta.FieldName = "FechaAlta";
            this.colFechaAlta.Name = "colFechaAlta";
            // 
            // colEmpGestionCodigo
            // 
            this.colEmpGestionCodigo.FieldName = "EmpGestionCodigo";
            this.colEmpGestionCodigo.Name = "colEmpGestionCodigo";
            this.colEmpGestionCodigo.Visible = true;
            this.colEmpGestionCodigo.VisibleIndex = 12;
            // 
            // columnacategoria
            // 
            this.columnacategoria.Caption = "Cat. Profesional";
            this.columnacategoria.FieldName = "DescCategoria";
            this.columnacategoria.Name = "columnacategoria";
            this.columnacategoria.Visible = true;
            this.columnacategoria.VisibleIndex = 5;
            this.columnacategoria.Width = 128;
            // 
            // colmarcacandidarto
            // 
            this.colmarcacandidarto.Caption = "Candidato";
            this.colmarcacandidarto.FieldName = "MarcaCandidato";
            this.colmarcacandidarto.Name = "colmarcacandidarto";
            this.colmarcacandidarto.Visible = true;
            this.colmarcacandidarto.VisibleIndex = 13;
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
            // frmListEmpPotenciales
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 450);
            this.Name = "frmListEmpPotenciales";
            this.Text = "Bolsa de Empleados";
            this.Titulo = "Bolsa de Empleados";
            this.Load += new System.EventHandler(this.frmListEmpPotenciales_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpEmpleadosPotencialesCollection erpEmpleadosPotencialesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colApellidos;
        private DevExpress.XtraGrid.Columns.GridColumn colDni;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaNacimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colMovil;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaModificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpGestionCodigo;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn columnacategoria;
        private System.Windows.Forms.ToolStripButton btnrefresca;
        private DevExpress.XtraGrid.Columns.GridColumn colmarcacandidarto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnempreal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selecionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarDescamarcarCandidatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnfinalizados;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
