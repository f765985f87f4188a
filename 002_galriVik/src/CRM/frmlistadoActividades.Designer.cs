namespace galriVik.CRM
{
    partial class frmlistadoActividades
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistadoActividades));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnpeticionespendientes = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnmailing = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingcitas = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActividad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaIni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPrevistaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPrevistaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTIpo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPadre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCreador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaCrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdSector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRealiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomtipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomcli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodcrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomcrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomubica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodrealiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colortipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colorestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.presupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrenegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdNegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridadmom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaignadopor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalorpri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.crmActividadesCollection1 = new BusinessObjects.CrmActividadesCollection();
            this.panelaviso = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingcitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            this.panelaviso.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panelaviso);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 730);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelaviso, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Listado de citas del CRM";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 730);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator2,
            this.bSalir,
            this.btnpeticionespendientes,
            this.bExcel,
            this.toolStripButton1,
            this.btnmailing,
            this.toolStripDropDownButton1});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 701);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 50;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22.document_new;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(91, 26);
            this.btnentrada.Text = "Nueva Cita";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(108, 26);
            this.btnmodifica.Text = "Modificar Cita";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(100, 26);
            this.btneliminar.Text = "Eliminar Cita";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnpeticionespendientes
            // 
            this.btnpeticionespendientes.Image = global::galriVik.Resource22.contact_new;
            this.btnpeticionespendientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpeticionespendientes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpeticionespendientes.Name = "btnpeticionespendientes";
            this.btnpeticionespendientes.Size = new System.Drawing.Size(223, 26);
            this.btnpeticionespendientes.Text = "Mostrar Citas Pendientes de Asignar";
            this.btnpeticionespendientes.Click += new System.EventHandler(this.btnpeticionespendientes_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(97, 26);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(138, 26);
            this.toolStripButton1.Text = "Ver Citas en Agenda";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnmailing
            // 
            this.btnmailing.Image = global::galriVik.Resource22.contact_new;
            this.btnmailing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmailing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmailing.Name = "btnmailing";
            this.btnmailing.Size = new System.Drawing.Size(171, 26);
            this.btnmailing.Text = "Generar Campaña Mailing";
            this.btnmailing.Visible = false;
            this.btnmailing.Click += new System.EventHandler(this.btnmailing_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(120, 26);
            this.toolStripDropDownButton1.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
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
            // desactivarToolStripMenuItem
            // 
            this.desactivarToolStripMenuItem.Name = "desactivarToolStripMenuItem";
            this.desactivarToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarToolStripMenuItem.Text = "Desactivar";
            this.desactivarToolStripMenuItem.Click += new System.EventHandler(this.desactivarToolStripMenuItem_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingcitas;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemColorEdit2,
            this.repositoryItemColorEdit3});
            this.gridControl1.Size = new System.Drawing.Size(1008, 627);
            this.gridControl1.TabIndex = 51;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colActividad,
            this.colDescripcion,
            this.colFechaIni,
            this.colFechaFin,
            this.colFPrevistaFin,
            this.colFPrevistaInicio,
            this.colIdEstado,
            this.colIdTIpo,
            this.colIdPadre,
            this.colDependiente,
            this.colCodCli,
            this.colTipoCli,
            this.colIdCreador,
            this.colUsuarioCrea,
            this.colFechaCrea,
            this.colIdUbicacion,
            this.colIdPresupuesto,
            this.colIdSector,
            this.colIdRealiza,
            this.colAgenda,
            this.colIdAgenda,
            this.colnomestado,
            this.colnomtipo,
            this.colnomcli,
            this.colcodcrea,
            this.colnomcrea,
            this.colnomubica,
            this.colcodrealiza,
            this.colnomreal,
            this.colortipo,
            this.colorestado,
            this.presupuesto,
            this.colnombrenegocio,
            this.colIdNegocio,
            this.colprioridadmom,
            this.colaignadopor,
            this.colarea,
            this.colvalorpri});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colActividad
            // 
            this.colActividad.Caption = "Descripción";
            this.colActividad.FieldName = "Actividad";
            this.colActividad.Name = "colActividad";
            this.colActividad.Visible = true;
            this.colActividad.VisibleIndex = 3;
            this.colActividad.Width = 139;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Desc. Larga";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            // 
            // colFechaIni
            // 
            this.colFechaIni.FieldName = "FechaIni";
            this.colFechaIni.Name = "colFechaIni";
            this.colFechaIni.Width = 76;
            // 
            // colFechaFin
            // 
            this.colFechaFin.FieldName = "FechaFin";
            this.colFechaFin.Name = "colFechaFin";
            this.colFechaFin.Width = 74;
            // 
            // colFPrevistaFin
            // 
            this.colFPrevistaFin.Caption = "Prev. Fin";
            this.colFPrevistaFin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFPrevistaFin.FieldName = "FPrevistaFin";
            this.colFPrevistaFin.Name = "colFPrevistaFin";
            this.colFPrevistaFin.Visible = true;
            this.colFPrevistaFin.VisibleIndex = 8;
            // 
            // colFPrevistaInicio
            // 
            this.colFPrevistaInicio.Caption = "Prev. Inicio";
            this.colFPrevistaInicio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFPrevistaInicio.FieldName = "FPrevistaInicio";
            this.colFPrevistaInicio.Name = "colFPrevistaInicio";
            this.colFPrevistaInicio.Visible = true;
            this.colFPrevistaInicio.VisibleIndex = 9;
            // 
            // colIdEstado
            // 
            this.colIdEstado.Caption = "Cod. Estado";
            this.colIdEstado.FieldName = "IdEstado";
            this.colIdEstado.Name = "colIdEstado";
            this.colIdEstado.Width = 38;
            // 
            // colIdTIpo
            // 
            this.colIdTIpo.Caption = "Cod. Tipo";
            this.colIdTIpo.FieldName = "IdTIpo";
            this.colIdTIpo.Name = "colIdTIpo";
            this.colIdTIpo.Width = 38;
            // 
            // colIdPadre
            // 
            this.colIdPadre.FieldName = "IdPadre";
            this.colIdPadre.Name = "colIdPadre";
            // 
            // colDependiente
            // 
            this.colDependiente.FieldName = "Dependiente";
            this.colDependiente.Name = "colDependiente";
            this.colDependiente.Width = 38;
            // 
            // colCodCli
            // 
            this.colCodCli.Caption = "Cod. Cli";
            this.colCodCli.FieldName = "CodCli";
            this.colCodCli.Name = "colCodCli";
            this.colCodCli.Visible = true;
            this.colCodCli.VisibleIndex = 1;
            this.colCodCli.Width = 59;
            // 
            // colTipoCli
            // 
            this.colTipoCli.Caption = "Tipo Cli";
            this.colTipoCli.FieldName = "TipoCli";
            this.colTipoCli.Name = "colTipoCli";
            this.colTipoCli.Visible = true;
            this.colTipoCli.VisibleIndex = 0;
            this.colTipoCli.Width = 59;
            // 
            // colIdCreador
            // 
            this.colIdCreador.FieldName = "IdCreador";
            this.colIdCreador.Name = "colIdCreador";
            // 
            // colUsuarioCrea
            // 
            this.colUsuarioCrea.FieldName = "UsuarioCrea";
            this.colUsuarioCrea.Name = "colUsuarioCrea";
            // 
            // colFechaCrea
            // 
            this.colFechaCrea.FieldName = "FechaCrea";
            this.colFechaCrea.Name = "colFechaCrea";
            // 
            // colIdUbicacion
            // 
            this.colIdUbicacion.Caption = "Cod. Ubica";
            this.colIdUbicacion.FieldName = "IdUbicacion";
            this.colIdUbicacion.Name = "colIdUbicacion";
            this.colIdUbicacion.Width = 38;
            // 
            // colIdPresupuesto
            // 
            this.colIdPresupuesto.FieldName = "IdPresupuesto";
            this.colIdPresupuesto.Name = "colIdPresupuesto";
            // 
            // colIdSector
            // 
            this.colIdSector.FieldName = "IdSector";
            this.colIdSector.Name = "colIdSector";
            this.colIdSector.Width = 38;
            // 
            // colIdRealiza
            // 
            this.colIdRealiza.FieldName = "IdRealiza";
            this.colIdRealiza.Name = "colIdRealiza";
            this.colIdRealiza.Width = 38;
            // 
            // colAgenda
            // 
            this.colAgenda.FieldName = "Agenda";
            this.colAgenda.Name = "colAgenda";
            // 
            // colIdAgenda
            // 
            this.colIdAgenda.FieldName = "IdAgenda";
            this.colIdAgenda.Name = "colIdAgenda";
            // 
            // colnomestado
            // 
            this.colnomestado.Caption = "Estado";
            this.colnomestado.FieldName = "nombreestado";
            this.colnomestado.Name = "colnomestado";
            this.colnomestado.Visible = true;
            this.colnomestado.VisibleIndex = 4;
            this.colnomestado.Width = 72;
            // 
            // colnomtipo
            // 
            this.colnomtipo.Caption = "Tipo";
            this.colnomtipo.FieldName = "nombretipo";
            this.colnomtipo.Name = "colnomtipo";
            this.colnomtipo.Visible = true;
            this.colnomtipo.VisibleIndex = 5;
            this.colnomtipo.Width = 59;
            // 
            // colnomcli
            // 
            this.colnomcli.Caption = "Nombre Cli";
            this.colnomcli.FieldName = "nombrecli";
            this.colnomcli.Name = "colnomcli";
            this.colnomcli.Visible = true;
            this.colnomcli.VisibleIndex = 2;
            this.colnomcli.Width = 199;
            // 
            // colcodcrea
            // 
            this.colcodcrea.Caption = "Cod. Crea.";
            this.colcodcrea.FieldName = "codcrea";
            this.colcodcrea.Name = "colcodcrea";
            this.colcodcrea.Width = 27;
            // 
            // colnomcrea
            // 
            this.colnomcrea.Caption = "Creador";
            this.colnomcrea.FieldName = "nomcrea";
            this.colnomcrea.Name = "colnomcrea";
            this.colnomcrea.Visible = true;
            this.colnomcrea.VisibleIndex = 7;
            this.colnomcrea.Width = 55;
            // 
            // colnomubica
            // 
            this.colnomubica.Caption = "Ubica";
            this.colnomubica.FieldName = "nombreubica";
            this.colnomubica.Name = "colnomubica";
            this.colnomubica.Visible = true;
            this.colnomubica.VisibleIndex = 6;
            this.colnomubica.Width = 77;
            // 
            // colcodrealiza
            // 
            this.colcodrealiza.Caption = "Cod. Emp. Asig.";
            this.colcodrealiza.FieldName = "codrealiza";
            this.colcodrealiza.Name = "colcodrealiza";
            this.colcodrealiza.Width = 20;
            // 
            // colnomreal
            // 
            this.colnomreal.Caption = "Emp. Asignado";
            this.colnomreal.FieldName = "nomrealiza";
            this.colnomreal.Name = "colnomreal";
            this.colnomreal.Visible = true;
            this.colnomreal.VisibleIndex = 10;
            this.colnomreal.Width = 35;
            // 
            // colortipo
            // 
            this.colortipo.Caption = "Color Tipo";
            this.colortipo.ColumnEdit = this.repositoryItemColorEdit2;
            this.colortipo.FieldName = "colortipo";
            this.colortipo.Name = "colortipo";
            // 
            // repositoryItemColorEdit2
            // 
            this.repositoryItemColorEdit2.AutoHeight = false;
            this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            // 
            // colorestado
            // 
            this.colorestado.Caption = "Color Estado";
            this.colorestado.ColumnEdit = this.repositoryItemColorEdit3;
            this.colorestado.FieldName = "colorestado";
            this.colorestado.Name = "colorestado";
            // 
            // repositoryItemColorEdit3
            // 
            this.repositoryItemColorEdit3.AutoHeight = false;
            this.repositoryItemColorEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit3.Name = "repositoryItemColorEdit3";
            // 
            // presupuesto
            // 
            this.presupuesto.Caption = "Presup";
            this.presupuesto.FieldName = "presupuesto";
            this.presupuesto.Name = "presupuesto";
            this.presupuesto.Visible = true;
            this.presupuesto.VisibleIndex = 11;
            // 
            // colnombrenegocio
            // 
            this.colnombrenegocio.Caption = "Negocio";
            this.colnombrenegocio.FieldName = "Negocio";
            this.colnombrenegocio.Name = "colnombrenegocio";
            // 
            // colIdNegocio
            // 
            this.colIdNegocio.Caption = "Id Negocio";
            this.colIdNegocio.FieldName = "idnegocio";
            this.colIdNegocio.Name = "colIdNegocio";
            // 
            // colprioridadmom
            // 
            this.colprioridadmom.Caption = "Prioridad";
            this.colprioridadmom.FieldName = "Nompri";
            this.colprioridadmom.Name = "colprioridadmom";
            this.colprioridadmom.Visible = true;
            this.colprioridadmom.VisibleIndex = 12;
            // 
            // colaignadopor
            // 
            this.colaignadopor.Caption = "Asignado Por.";
            this.colaignadopor.FieldName = "Nombreasigna";
            this.colaignadopor.Name = "colaignadopor";
            this.colaignadopor.Visible = true;
            this.colaignadopor.VisibleIndex = 13;
            // 
            // colarea
            // 
            this.colarea.Caption = "Área de Trabajo";
            this.colarea.FieldName = "Area";
            this.colarea.Name = "colarea";
            this.colarea.Visible = true;
            this.colarea.VisibleIndex = 14;
            // 
            // colvalorpri
            // 
            this.colvalorpri.Caption = "Orden Prioridad";
            this.colvalorpri.FieldName = "valorpri";
            this.colvalorpri.Name = "colvalorpri";
            this.colvalorpri.Visible = true;
            this.colvalorpri.VisibleIndex = 15;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // crmActividadesCollection1
            // 
            this.crmActividadesCollection1.AllowDelete = true;
            this.crmActividadesCollection1.AllowEdit = true;
            this.crmActividadesCollection1.AllowNew = true;
            this.crmActividadesCollection1.EnableHierarchicalBinding = true;
            this.crmActividadesCollection1.Filter = "";
            this.crmActividadesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.crmActividadesCollection1.Sort = "";
            // 
            // panelaviso
            // 
            this.panelaviso.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelaviso.Controls.Add(this.label4);
            this.panelaviso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelaviso.Location = new System.Drawing.Point(0, 660);
            this.panelaviso.Name = "panelaviso";
            this.panelaviso.Size = new System.Drawing.Size(1008, 41);
            this.panelaviso.TabIndex = 149;
            this.panelaviso.Visible = false;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(52)))), ((int)(((byte)(91)))));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1008, 41);
            this.label4.TabIndex = 162;
            this.label4.Text = "! Seleccionado el Modo Citas Pendientes de Asigar ¡";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // frmlistadoActividades
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmlistadoActividades.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmlistadoActividades";
            this.Text = "Listado de citas del CRM";
            this.Titulo = "Listado de citas del CRM";
            this.Load += new System.EventHandler(this.frmlistadoActividades_Load);
            this.Shown += new System.EventHandler(this.frmlistadoActividades_Shown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingcitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            this.panelaviso.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private BusinessObjects.CrmActividadesCollection crmActividadesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colActividad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaIni;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colIdEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTIpo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPadre;
        private DevExpress.XtraGrid.Columns.GridColumn colDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCli;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCli;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCreador;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUbicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdSector;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRealiza;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colIdAgenda;
        private System.Windows.Forms.BindingSource bindingcitas;
        private DevExpress.XtraGrid.Columns.GridColumn colnomestado;
        private DevExpress.XtraGrid.Columns.GridColumn colnomtipo;
        private DevExpress.XtraGrid.Columns.GridColumn colnomcli;
        private DevExpress.XtraGrid.Columns.GridColumn colcodcrea;
        private DevExpress.XtraGrid.Columns.GridColumn colnomcrea;
        private DevExpress.XtraGrid.Columns.GridColumn colnomubica;
        private DevExpress.XtraGrid.Columns.GridColumn colcodrealiza;
        private DevExpress.XtraGrid.Columns.GridColumn colnomreal;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colortipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colorestado;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colFPrevistaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colFPrevistaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPresupuesto;
        private DevExpress.XtraGrid.Columns.GridColumn presupuesto;
        private System.Windows.Forms.ToolStripButton btnmailing;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrenegocio;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNegocio;
        private System.Windows.Forms.ToolStripMenuItem desactivarToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridadmom;
        private DevExpress.XtraGrid.Columns.GridColumn colaignadopor;
        private DevExpress.XtraGrid.Columns.GridColumn colarea;
        private DevExpress.XtraGrid.Columns.GridColumn colvalorpri;
        private System.Windows.Forms.ToolStripButton btnpeticionespendientes;
        private System.Windows.Forms.Panel panelaviso;
        private System.Windows.Forms.Label label4;
    }
}
