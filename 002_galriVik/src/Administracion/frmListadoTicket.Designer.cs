namespace galriVik.Administracion
{
    partial class frmListadoTicket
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoTicket));
            this.ERP_PARTESAVISO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.erpPartesAvisoCollection1 = new BusinessObjects.ErpPartesAvisoCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnalbaran = new System.Windows.Forms.ToolStripButton();
            this.btnfacturar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambiosglobales = new System.Windows.Forms.ToolStripButton();
            this.btnircliente = new System.Windows.Forms.ToolStripButton();
            this.btnverfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bRefrescarsimple = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asignarTécnicosATicketsSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AsigAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaalta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaprevista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioCrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioRealiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteProblema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colParteClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteEstadoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioCreaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartePersonaAvisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteAtendido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadoparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colalbaranes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoccltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente_identificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_telefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_telefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_movil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparteconcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldetalleaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colviaaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocalidadparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartecp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovpart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartedireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartepais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprefijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipovia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codclienteaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombrecodcliaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrepresentantelegal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclientenombrecomercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpersonacontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacturada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripfactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodcalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodencuesta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripencuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcanalentrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colencuestapersonal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colencper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobsercalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobserenctec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLOBSERENCPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodtecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodsuplente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomtecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomsuplente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridadvalor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemRichTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemRichTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemRichTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 544);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Gestión de Tickets";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 544);
            // 
            // erpPartesAvisoCollection1
            // 
            this.erpPartesAvisoCollection1.AllowDelete = true;
            this.erpPartesAvisoCollection1.AllowEdit = true;
            this.erpPartesAvisoCollection1.AllowNew = true;
            this.erpPartesAvisoCollection1.EnableHierarchicalBinding = true;
            this.erpPartesAvisoCollection1.Filter = "";
            this.erpPartesAvisoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPartesAvisoCollection1.Sort = "";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.BindingSource = this.ERP_PARTESAVISO_BS;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bNuevo,
            this.bBorrar,
            this.toolStripSeparator5,
            this.bRefrescar,
            this.toolStripSeparator2,
            this.btnalbaran,
            this.btnfacturar,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.tsbFiltro,
            this.toolStripSeparator1,
            this.bExcel,
            this.btnimp,
            this.toolStripSeparator4,
            this.btncambiosglobales,
            this.btnircliente,
            this.btnverfactura,
            this.toolStripButton2,
            this.toolStripButton1,
            this.btncontrato,
            this.bSalir,
            this.bRefrescarsimple});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 515);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 34;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = global::galriVik.Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 26);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Image = global::galriVik.Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.RightToLeftAutoMirrorImage = true;
            this.bBorrar.Size = new System.Drawing.Size(78, 26);
            this.bBorrar.Text = "F9 Borrar";
            this.bBorrar.Click += new System.EventHandler(this.bBorrar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bRefrescar
            // 
            this.bRefrescar.CheckOnClick = true;
            this.bRefrescar.Image = global::galriVik.Resource22.appointment_new;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(126, 26);
            this.bRefrescar.Text = "auto refrescar ON";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnalbaran
            // 
            this.btnalbaran.Image = global::galriVik.Resource22.format_justify_center;
            this.btnalbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnalbaran.Name = "btnalbaran";
            this.btnalbaran.RightToLeftAutoMirrorImage = true;
            this.btnalbaran.Size = new System.Drawing.Size(90, 26);
            this.btnalbaran.Text = "Albaranear";
            this.btnalbaran.Click += new System.EventHandler(this.btnalbaran_Click);
            // 
            // btnfacturar
            // 
            this.btnfacturar.Image = global::galriVik.Resource22.edit_select_all;
            this.btnfacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfacturar.Name = "btnfacturar";
            this.btnfacturar.RightToLeftAutoMirrorImage = true;
            this.btnfacturar.Size = new System.Drawing.Size(76, 26);
            this.btnfacturar.Text = "Facturar";
            this.btnfacturar.Click += new System.EventHandler(this.btnfacturar_Click);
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
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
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
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click_1);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click_1);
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
            // tsbFiltro
            // 
            this.tsbFiltro.Image = global::galriVik.Resource22.folder_saved_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.RightToLeftAutoMirrorImage = true;
            this.tsbFiltro.Size = new System.Drawing.Size(87, 26);
            this.tsbFiltro.Text = "F12  Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator1.Visible = false;
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = global::galriVik.Resource22.document_print;
            this.btnimp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 26);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btncambiosglobales
            // 
            this.btncambiosglobales.Image = global::galriVik.Resource22._1272915257_gears_package_system_wheels_icon22;
            this.btncambiosglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambiosglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiosglobales.Name = "btncambiosglobales";
            this.btncambiosglobales.Size = new System.Drawing.Size(127, 26);
            this.btncambiosglobales.Text = "Cambios globales";
            this.btncambiosglobales.ToolTipText = "Cambios Globales";
            this.btncambiosglobales.Visible = false;
            this.btncambiosglobales.Click += new System.EventHandler(this.btncambiosglobales_Click);
            // 
            // btnircliente
            // 
            this.btnircliente.Image = global::galriVik.Resource22.system_users;
            this.btnircliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnircliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnircliente.Name = "btnircliente";
            this.btnircliente.Size = new System.Drawing.Size(80, 26);
            this.btnircliente.Text = "Ir Cliente";
            this.btnircliente.Click += new System.EventHandler(this.btnircliente_Click);
            // 
            // btnverfactura
            // 
            this.btnverfactura.Image = global::galriVik.Resource22.system_search;
            this.btnverfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverfactura.Name = "btnverfactura";
            this.btnverfactura.Size = new System.Drawing.Size(117, 26);
            this.btnverfactura.Text = "Ver Presupuesto";
            this.btnverfactura.Click += new System.EventHandler(this.btnverfactura_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22.system_search;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(78, 26);
            this.toolStripButton2.Text = "Ver Obra";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22.system_search;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(93, 26);
            this.toolStripButton1.Text = "Ver Albarán";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = global::galriVik.Resource22.system_search;
            this.btncontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(93, 26);
            this.btncontrato.Text = "Ver Servicio";
            this.btncontrato.Visible = false;
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Visible = false;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bRefrescarsimple
            // 
            this.bRefrescarsimple.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bRefrescarsimple.Image = global::galriVik.Resource22.view_refresh;
            this.bRefrescarsimple.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescarsimple.Name = "bRefrescarsimple";
            this.bRefrescarsimple.RightToLeftAutoMirrorImage = true;
            this.bRefrescarsimple.Size = new System.Drawing.Size(96, 26);
            this.bRefrescarsimple.Text = "F5 Refrescar";
            this.bRefrescarsimple.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.ERP_PARTESAVISO_BS;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemRichTextEdit3,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemRichTextEdit4,
            this.repositoryItemRichTextEdit5});
            this.gridControl1.Size = new System.Drawing.Size(1008, 482);
            this.gridControl1.TabIndex = 35;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.asignarTécnicosATicketsSeleccionadosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(289, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // asignarTécnicosATicketsSeleccionadosToolStripMenuItem
            // 
            this.asignarTécnicosATicketsSeleccionadosToolStripMenuItem.Name = "asignarTécnicosATicketsSeleccionadosToolStripMenuItem";
            this.asignarTécnicosATicketsSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.asignarTécnicosATicketsSeleccionadosToolStripMenuItem.Text = "Asignar Técnicos a Tickets Seleccionados";
            this.asignarTécnicosATicketsSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.asignarTécnicosATicketsSeleccionadosToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AsigAgenda,
            this.ColAgenda,
            this.colParteId,
            this.colParteFechaalta,
            this.colParteFechaprevista,
            this.colParteUsuarioCrea,
            this.colParteUsuarioRealiza,
            this.colParteProblema,
            this.colParteClienteCodigo,
            this.colParteEstadoId,
            this.colParteUsuarioCreaId,
            this.colParteClienteNombre,
            this.colPartePersonaAvisa,
            this.colParteAtendido,
            this.colParteFechaFin,
            this.colestadoparte,
            this.colpresupuesto,
            this.coltipoparte,
            this.colprioridad,
            this.colidprioridad,
            this.Colalbaranes,
            this.coltitulo,
            this.colProvcltenv,
            this.colLoccltenv,
            this.colreferen,
            this.colcliente_identificacionFiscal,
            this.gridColumn1cliente_telefono1,
            this.gridColumn1cliente_telefono2,
            this.gridColumn1cliente_movil,
            this.gridColumn1cliente_email,
            this.colparteconcepto,
            this.collicitacion,
            this.coldetalleaviso,
            this.colviaaviso,
            this.collocalidadparte,
            this.colpartecp,
            this.colprovpart,
            this.colcontacto1,
            this.coldelega,
            this.colnomdelega,
            this.colpartedireccion,
            this.colpartepais,
            this.colgrupo,
            this.colprefijo,
            this.coltipovia,
            this.codclienteaviso,
            this.nombrecodcliaviso,
            this.colrepresentantelegal,
            this.colnombrecalle,
            this.colestado,
            this.colclientenombrecomercial,
            this.colpersonacontacto,
            this.colfacturada,
            this.coldescripfactura,
            this.colcodcalidad,
            this.coldescripcalidad,
            this.colcodencuesta,
            this.coldescripencuenta,
            this.colcanalentrada,
            this.colcategoria,
            this.colencuestapersonal,
            this.colencper,
            this.colobsercalidad,
            this.colobserenctec,
            this.COLOBSERENCPER,
            this.colcodtecnico,
            this.colcodsuplente,
            this.colnomtecnico,
            this.colnomsuplente,
            this.colprioridadvalor});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // AsigAgenda
            // 
            this.AsigAgenda.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AsigAgenda.AppearanceCell.Options.UseFont = true;
            this.AsigAgenda.Caption = "Asignado Agenda";
            this.AsigAgenda.FieldName = "gridColumn1";
            this.AsigAgenda.Name = "AsigAgenda";
            this.AsigAgenda.UnboundExpression = "Not IsNull([Id_ParteAviso]) And  [Id_ParteAviso] !=0";
            this.AsigAgenda.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.AsigAgenda.Visible = true;
            this.AsigAgenda.VisibleIndex = 18;
            this.AsigAgenda.Width = 100;
            // 
            // ColAgenda
            // 
            this.ColAgenda.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColAgenda.AppearanceCell.Options.UseFont = true;
            this.ColAgenda.Caption = "Enlace Agenda";
            this.ColAgenda.FieldName = "Id_ParteAviso";
            this.ColAgenda.Name = "ColAgenda";
            this.ColAgenda.Width = 100;
            // 
            // colParteId
            // 
            this.colParteId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteId.AppearanceCell.Options.UseFont = true;
            this.colParteId.FieldName = "ParteId";
            this.colParteId.Name = "colParteId";
            this.colParteId.Width = 100;
            // 
            // colParteFechaalta
            // 
            this.colParteFechaalta.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteFechaalta.AppearanceCell.Options.UseFont = true;
            this.colParteFechaalta.Caption = "Fecha Alta";
            this.colParteFechaalta.FieldName = "ParteFechaalta";
            this.colParteFechaalta.Name = "colParteFechaalta";
            this.colParteFechaalta.Visible = true;
            this.colParteFechaalta.VisibleIndex = 0;
            this.colParteFechaalta.Width = 73;
            // 
            // colParteFechaprevista
            // 
            this.colParteFechaprevista.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteFechaprevista.AppearanceCell.Options.UseFont = true;
            this.colParteFechaprevista.Caption = "Fecha Cita";
            this.colParteFechaprevista.FieldName = "ParteFechaprevista";
            this.colParteFechaprevista.Name = "colParteFechaprevista";
            this.colParteFechaprevista.Visible = true;
            this.colParteFechaprevista.VisibleIndex = 1;
            this.colParteFechaprevista.Width = 72;
            // 
            // colParteUsuarioCrea
            // 
            this.colParteUsuarioCrea.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteUsuarioCrea.AppearanceCell.Options.UseFont = true;
            this.colParteUsuarioCrea.Caption = "Empleado Crea";
            this.colParteUsuarioCrea.FieldName = "Nombreusuariocrea";
            this.colParteUsuarioCrea.Name = "colParteUsuarioCrea";
            this.colParteUsuarioCrea.Visible = true;
            this.colParteUsuarioCrea.VisibleIndex = 19;
            this.colParteUsuarioCrea.Width = 100;
            // 
            // colParteUsuarioRealiza
            // 
            this.colParteUsuarioRealiza.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteUsuarioRealiza.AppearanceCell.Options.UseFont = true;
            this.colParteUsuarioRealiza.Caption = "Realizado Por";
            this.colParteUsuarioRealiza.FieldName = "Nombreusuariorealiza";
            this.colParteUsuarioRealiza.Name = "colParteUsuarioRealiza";
            this.colParteUsuarioRealiza.Visible = true;
            this.colParteUsuarioRealiza.VisibleIndex = 22;
            this.colParteUsuarioRealiza.Width = 61;
            // 
            // colParteProblema
            // 
            this.colParteProblema.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteProblema.AppearanceCell.Options.UseFont = true;
            this.colParteProblema.Caption = "Título";
            this.colParteProblema.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colParteProblema.FieldName = "ParteProblema";
            this.colParteProblema.Name = "colParteProblema";
            this.colParteProblema.Visible = true;
            this.colParteProblema.VisibleIndex = 4;
            this.colParteProblema.Width = 192;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colParteClienteCodigo
            // 
            this.colParteClienteCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteClienteCodigo.AppearanceCell.Options.UseFont = true;
            this.colParteClienteCodigo.Caption = "Cód . Cliente";
            this.colParteClienteCodigo.FieldName = "ParteClienteCodigo";
            this.colParteClienteCodigo.Name = "colParteClienteCodigo";
            this.colParteClienteCodigo.Visible = true;
            this.colParteClienteCodigo.VisibleIndex = 5;
            this.colParteClienteCodigo.Width = 83;
            // 
            // colParteEstadoId
            // 
            this.colParteEstadoId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteEstadoId.AppearanceCell.Options.UseFont = true;
            this.colParteEstadoId.FieldName = "ParteEstadoId";
            this.colParteEstadoId.Name = "colParteEstadoId";
            this.colParteEstadoId.Width = 100;
            // 
            // colParteUsuarioCreaId
            // 
            this.colParteUsuarioCreaId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteUsuarioCreaId.AppearanceCell.Options.UseFont = true;
            this.colParteUsuarioCreaId.FieldName = "ParteUsuarioCreaId";
            this.colParteUsuarioCreaId.Name = "colParteUsuarioCreaId";
            this.colParteUsuarioCreaId.Width = 100;
            // 
            // colParteClienteNombre
            // 
            this.colParteClienteNombre.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteClienteNombre.AppearanceCell.Options.UseFont = true;
            this.colParteClienteNombre.Caption = "Cli. Razón";
            this.colParteClienteNombre.FieldName = "cliente_razonSocial";
            this.colParteClienteNombre.Name = "colParteClienteNombre";
            this.colParteClienteNombre.Visible = true;
            this.colParteClienteNombre.VisibleIndex = 6;
            this.colParteClienteNombre.Width = 149;
            // 
            // colPartePersonaAvisa
            // 
            this.colPartePersonaAvisa.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPartePersonaAvisa.AppearanceCell.Options.UseFont = true;
            this.colPartePersonaAvisa.Caption = "Persona Aviso";
            this.colPartePersonaAvisa.FieldName = "PartePersonaAvisa";
            this.colPartePersonaAvisa.Name = "colPartePersonaAvisa";
            this.colPartePersonaAvisa.Width = 97;
            // 
            // colParteAtendido
            // 
            this.colParteAtendido.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteAtendido.AppearanceCell.Options.UseFont = true;
            this.colParteAtendido.Caption = "Finalizado";
            this.colParteAtendido.FieldName = "ParteAtendido";
            this.colParteAtendido.Name = "colParteAtendido";
            this.colParteAtendido.Width = 50;
            // 
            // colParteFechaFin
            // 
            this.colParteFechaFin.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colParteFechaFin.AppearanceCell.Options.UseFont = true;
            this.colParteFechaFin.Caption = "Fecha. Fin";
            this.colParteFechaFin.FieldName = "ParteFechaFin";
            this.colParteFechaFin.Name = "colParteFechaFin";
            this.colParteFechaFin.Visible = true;
            this.colParteFechaFin.VisibleIndex = 2;
            this.colParteFechaFin.Width = 71;
            // 
            // colestadoparte
            // 
            this.colestadoparte.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colestadoparte.AppearanceCell.Options.UseFont = true;
            this.colestadoparte.Caption = "Estado";
            this.colestadoparte.FieldName = "Estadoparte";
            this.colestadoparte.Name = "colestadoparte";
            this.colestadoparte.Visible = true;
            this.colestadoparte.VisibleIndex = 7;
            this.colestadoparte.Width = 82;
            // 
            // colpresupuesto
            // 
            this.colpresupuesto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpresupuesto.AppearanceCell.Options.UseFont = true;
            this.colpresupuesto.Caption = "Presupuesto";
            this.colpresupuesto.FieldName = "Presu";
            this.colpresupuesto.Name = "colpresupuesto";
            this.colpresupuesto.Visible = true;
            this.colpresupuesto.VisibleIndex = 8;
            this.colpresupuesto.Width = 97;
            // 
            // coltipoparte
            // 
            this.coltipoparte.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coltipoparte.AppearanceCell.Options.UseFont = true;
            this.coltipoparte.Caption = "Tipo Ticket";
            this.coltipoparte.FieldName = "tipo_parte_nombre";
            this.coltipoparte.Name = "coltipoparte";
            this.coltipoparte.Visible = true;
            this.coltipoparte.VisibleIndex = 3;
            this.coltipoparte.Width = 83;
            // 
            // colprioridad
            // 
            this.colprioridad.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colprioridad.AppearanceCell.Options.UseFont = true;
            this.colprioridad.Caption = "Prioridad";
            this.colprioridad.FieldName = "prioridad_nombre";
            this.colprioridad.Name = "colprioridad";
            this.colprioridad.Visible = true;
            this.colprioridad.VisibleIndex = 9;
            this.colprioridad.Width = 72;
            // 
            // colidprioridad
            // 
            this.colidprioridad.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colidprioridad.AppearanceCell.Options.UseFont = true;
            this.colidprioridad.Caption = "Id Prioridad";
            this.colidprioridad.FieldName = "prioridad_id";
            this.colidprioridad.Name = "colidprioridad";
            this.colidprioridad.Width = 100;
            // 
            // Colalbaranes
            // 
            this.Colalbaranes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Colalbaranes.AppearanceCell.Options.UseFont = true;
            this.Colalbaranes.Caption = "Albaranes";
            this.Colalbaranes.FieldName = "Albaranes";
            this.Colalbaranes.Name = "Colalbaranes";
            this.Colalbaranes.Visible = true;
            this.Colalbaranes.VisibleIndex = 10;
            this.Colalbaranes.Width = 100;
            // 
            // coltitulo
            // 
            this.coltitulo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coltitulo.AppearanceCell.Options.UseFont = true;
            this.coltitulo.Caption = "Título Presupuesto";
            this.coltitulo.FieldName = "presupuesto_titulo";
            this.coltitulo.Name = "coltitulo";
            // 
            // colProvcltenv
            // 
            this.colProvcltenv.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProvcltenv.AppearanceCell.Options.UseFont = true;
            this.colProvcltenv.Caption = "Provincia";
            this.colProvcltenv.FieldName = "Provcltenv";
            this.colProvcltenv.Name = "colProvcltenv";
            // 
            // colLoccltenv
            // 
            this.colLoccltenv.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colLoccltenv.AppearanceCell.Options.UseFont = true;
            this.colLoccltenv.Caption = "Localidad";
            this.colLoccltenv.FieldName = "Loccltenv";
            this.colLoccltenv.Name = "colLoccltenv";
            // 
            // colreferen
            // 
            this.colreferen.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colreferen.AppearanceCell.Options.UseFont = true;
            this.colreferen.Caption = "Expediente Presupuesto";
            this.colreferen.FieldName = "presupuesto_referencia";
            this.colreferen.Name = "colreferen";
            // 
            // colcliente_identificacionFiscal
            // 
            this.colcliente_identificacionFiscal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcliente_identificacionFiscal.AppearanceCell.Options.UseFont = true;
            this.colcliente_identificacionFiscal.Caption = "Identificación Fiscal";
            this.colcliente_identificacionFiscal.FieldName = "cliente_identificacionFiscal";
            this.colcliente_identificacionFiscal.Name = "colcliente_identificacionFiscal";
            // 
            // gridColumn1cliente_telefono1
            // 
            this.gridColumn1cliente_telefono1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1cliente_telefono1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1cliente_telefono1.Caption = "Teléfono 1";
            this.gridColumn1cliente_telefono1.FieldName = "cliente_telefono1";
            this.gridColumn1cliente_telefono1.Name = "gridColumn1cliente_telefono1";
            // 
            // gridColumn1cliente_telefono2
            // 
            this.gridColumn1cliente_telefono2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1cliente_telefono2.AppearanceCell.Options.UseFont = true;
            this.gridColumn1cliente_telefono2.Caption = "Teléfono 2";
            this.gridColumn1cliente_telefono2.FieldName = "cliente_telefono2";
            this.gridColumn1cliente_telefono2.Name = "gridColumn1cliente_telefono2";
            // 
            // gridColumn1cliente_movil
            // 
            this.gridColumn1cliente_movil.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1cliente_movil.AppearanceCell.Options.UseFont = true;
            this.gridColumn1cliente_movil.Caption = "Movil";
            this.gridColumn1cliente_movil.FieldName = "cliente_movil";
            this.gridColumn1cliente_movil.Name = "gridColumn1cliente_movil";
            // 
            // gridColumn1cliente_email
            // 
            this.gridColumn1cliente_email.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1cliente_email.AppearanceCell.Options.UseFont = true;
            this.gridColumn1cliente_email.Caption = "Email";
            this.gridColumn1cliente_email.FieldName = "cliente_email";
            this.gridColumn1cliente_email.Name = "gridColumn1cliente_email";
            // 
            // colparteconcepto
            // 
            this.colparteconcepto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colparteconcepto.AppearanceCell.Options.UseFont = true;
            this.colparteconcepto.Caption = "Número de Factura";
            this.colparteconcepto.FieldName = "ParteNumeroIncidencia";
            this.colparteconcepto.Name = "colparteconcepto";
            this.colparteconcepto.Visible = true;
            this.colparteconcepto.VisibleIndex = 11;
            // 
            // collicitacion
            // 
            this.collicitacion.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collicitacion.AppearanceCell.Options.UseFont = true;
            this.collicitacion.Caption = "Licitación Presupuesto";
            this.collicitacion.FieldName = "presupuesto_licitacion";
            this.collicitacion.Name = "collicitacion";
            // 
            // coldetalleaviso
            // 
            this.coldetalleaviso.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldetalleaviso.AppearanceCell.Options.UseFont = true;
            this.coldetalleaviso.Caption = "Detalle Aviso";
            this.coldetalleaviso.FieldName = "ParteDireccionAviso";
            this.coldetalleaviso.Name = "coldetalleaviso";
            // 
            // colviaaviso
            // 
            this.colviaaviso.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colviaaviso.AppearanceCell.Options.UseFont = true;
            this.colviaaviso.Caption = "Vía Aviso";
            this.colviaaviso.FieldName = "ParteViaAviso";
            this.colviaaviso.Name = "colviaaviso";
            // 
            // collocalidadparte
            // 
            this.collocalidadparte.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collocalidadparte.AppearanceCell.Options.UseFont = true;
            this.collocalidadparte.Caption = "Cod. Loc.";
            this.collocalidadparte.FieldName = "ParteCodlocalidad";
            this.collocalidadparte.Name = "collocalidadparte";
            // 
            // colpartecp
            // 
            this.colpartecp.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpartecp.AppearanceCell.Options.UseFont = true;
            this.colpartecp.Caption = "CP. ";
            this.colpartecp.FieldName = "ParteCodpostal";
            this.colpartecp.Name = "colpartecp";
            // 
            // colprovpart
            // 
            this.colprovpart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colprovpart.AppearanceCell.Options.UseFont = true;
            this.colprovpart.Caption = "Cod. Prov. ";
            this.colprovpart.FieldName = "ParteCodprov";
            this.colprovpart.Name = "colprovpart";
            // 
            // colcontacto1
            // 
            this.colcontacto1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcontacto1.AppearanceCell.Options.UseFont = true;
            this.colcontacto1.Caption = "Persona Contacto2";
            this.colcontacto1.FieldName = "ParteContacto2";
            this.colcontacto1.Name = "colcontacto1";
            // 
            // coldelega
            // 
            this.coldelega.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldelega.AppearanceCell.Options.UseFont = true;
            this.coldelega.Caption = "Núm. Delega";
            this.coldelega.FieldName = "delegacion";
            this.coldelega.Name = "coldelega";
            // 
            // colnomdelega
            // 
            this.colnomdelega.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnomdelega.AppearanceCell.Options.UseFont = true;
            this.colnomdelega.Caption = "Nom. Delega";
            this.colnomdelega.FieldName = "nombre";
            this.colnomdelega.Name = "colnomdelega";
            // 
            // colpartedireccion
            // 
            this.colpartedireccion.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpartedireccion.AppearanceCell.Options.UseFont = true;
            this.colpartedireccion.Caption = "Direcc. ";
            this.colpartedireccion.FieldName = "ParteDireccion";
            this.colpartedireccion.Name = "colpartedireccion";
            // 
            // colpartepais
            // 
            this.colpartepais.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpartepais.AppearanceCell.Options.UseFont = true;
            this.colpartepais.Caption = "Cód. Pais ";
            this.colpartepais.FieldName = "PartePais";
            this.colpartepais.Name = "colpartepais";
            // 
            // colgrupo
            // 
            this.colgrupo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colgrupo.AppearanceCell.Options.UseFont = true;
            this.colgrupo.Caption = "Grupo";
            this.colgrupo.FieldName = "Grupo";
            this.colgrupo.Name = "colgrupo";
            // 
            // colprefijo
            // 
            this.colprefijo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colprefijo.AppearanceCell.Options.UseFont = true;
            this.colprefijo.Caption = "Prefijo Aviso";
            this.colprefijo.FieldName = "PartePrefijo";
            this.colprefijo.Name = "colprefijo";
            // 
            // coltipovia
            // 
            this.coltipovia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coltipovia.AppearanceCell.Options.UseFont = true;
            this.coltipovia.Caption = "Tipo. Vía Aviso";
            this.coltipovia.FieldName = "ParteTipoVia";
            this.coltipovia.Name = "coltipovia";
            // 
            // codclienteaviso
            // 
            this.codclienteaviso.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codclienteaviso.AppearanceCell.Options.UseFont = true;
            this.codclienteaviso.Caption = "Cod. Cliente Aviso";
            this.codclienteaviso.FieldName = "Codclienteaviso";
            this.codclienteaviso.Name = "codclienteaviso";
            // 
            // nombrecodcliaviso
            // 
            this.nombrecodcliaviso.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nombrecodcliaviso.AppearanceCell.Options.UseFont = true;
            this.nombrecodcliaviso.Caption = "Razón. Clt.Aviso";
            this.nombrecodcliaviso.FieldName = "Nombreclienteaviso";
            this.nombrecodcliaviso.Name = "nombrecodcliaviso";
            // 
            // colrepresentantelegal
            // 
            this.colrepresentantelegal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colrepresentantelegal.AppearanceCell.Options.UseFont = true;
            this.colrepresentantelegal.Caption = "Repre. Legal";
            this.colrepresentantelegal.FieldName = "Representantelegal";
            this.colrepresentantelegal.Name = "colrepresentantelegal";
            // 
            // colnombrecalle
            // 
            this.colnombrecalle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnombrecalle.AppearanceCell.Options.UseFont = true;
            this.colnombrecalle.Caption = "Nombre Vía";
            this.colnombrecalle.FieldName = "Vianombre";
            this.colnombrecalle.Name = "colnombrecalle";
            // 
            // colestado
            // 
            this.colestado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colestado.AppearanceCell.Options.UseFont = true;
            this.colestado.Caption = "Estado";
            this.colestado.FieldName = "Estado";
            this.colestado.Name = "colestado";
            // 
            // colclientenombrecomercial
            // 
            this.colclientenombrecomercial.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colclientenombrecomercial.AppearanceCell.Options.UseFont = true;
            this.colclientenombrecomercial.Caption = "Nombre Comercial";
            this.colclientenombrecomercial.FieldName = "cliente_nombre";
            this.colclientenombrecomercial.Name = "colclientenombrecomercial";
            // 
            // colpersonacontacto
            // 
            this.colpersonacontacto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpersonacontacto.AppearanceCell.Options.UseFont = true;
            this.colpersonacontacto.Caption = "Persona Contacto 1";
            this.colpersonacontacto.FieldName = "ParteContacto1";
            this.colpersonacontacto.Name = "colpersonacontacto";
            // 
            // colfacturada
            // 
            this.colfacturada.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colfacturada.AppearanceCell.Options.UseFont = true;
            this.colfacturada.Caption = "Cod. Facturada";
            this.colfacturada.FieldName = "ParteFacturada";
            this.colfacturada.Name = "colfacturada";
            // 
            // coldescripfactura
            // 
            this.coldescripfactura.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldescripfactura.AppearanceCell.Options.UseFont = true;
            this.coldescripfactura.Caption = "Facturada";
            this.coldescripfactura.FieldName = "coldescripfactura";
            this.coldescripfactura.Name = "coldescripfactura";
            this.coldescripfactura.UnboundExpression = "Iif([ParteFacturada] == 0, 'No Seleccionado' ,Iif([ParteFacturada] == 1,'Facturado'  ,Iif([ParteFacturada] == 2,'No Facturado'  ,Iif([ParteFacturada] == 3, 'No Facturable' ,'No Hacemos Nada' ) ) ) )";
            this.coldescripfactura.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coldescripfactura.Visible = true;
            this.coldescripfactura.VisibleIndex = 12;
            // 
            // colcodcalidad
            // 
            this.colcodcalidad.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcodcalidad.AppearanceCell.Options.UseFont = true;
            this.colcodcalidad.Caption = "Cod. Calidad";
            this.colcodcalidad.FieldName = "ParteCalidad";
            this.colcodcalidad.Name = "colcodcalidad";
            // 
            // coldescripcalidad
            // 
            this.coldescripcalidad.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldescripcalidad.AppearanceCell.Options.UseFont = true;
            this.coldescripcalidad.Caption = "Control Calidad";
            this.coldescripcalidad.FieldName = "Descalidad";
            this.coldescripcalidad.Name = "coldescripcalidad";
            this.coldescripcalidad.Visible = true;
            this.coldescripcalidad.VisibleIndex = 13;
            // 
            // colcodencuesta
            // 
            this.colcodencuesta.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcodencuesta.AppearanceCell.Options.UseFont = true;
            this.colcodencuesta.Caption = "cod. encuesta";
            this.colcodencuesta.FieldName = "ParteEncuesta";
            this.colcodencuesta.Name = "colcodencuesta";
            // 
            // coldescripencuenta
            // 
            this.coldescripencuenta.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldescripencuenta.AppearanceCell.Options.UseFont = true;
            this.coldescripencuenta.Caption = "Encuesta Técnica";
            this.coldescripencuenta.FieldName = "Desencuestatec";
            this.coldescripencuenta.Name = "coldescripencuenta";
            this.coldescripencuenta.Visible = true;
            this.coldescripencuenta.VisibleIndex = 14;
            // 
            // colcanalentrada
            // 
            this.colcanalentrada.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcanalentrada.AppearanceCell.Options.UseFont = true;
            this.colcanalentrada.Caption = "Canal de Entrada";
            this.colcanalentrada.FieldName = "Canal";
            this.colcanalentrada.Name = "colcanalentrada";
            this.colcanalentrada.Visible = true;
            this.colcanalentrada.VisibleIndex = 15;
            // 
            // colcategoria
            // 
            this.colcategoria.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcategoria.AppearanceCell.Options.UseFont = true;
            this.colcategoria.Caption = "Categoría";
            this.colcategoria.FieldName = "Categoria";
            this.colcategoria.Name = "colcategoria";
            this.colcategoria.Visible = true;
            this.colcategoria.VisibleIndex = 16;
            // 
            // colencuestapersonal
            // 
            this.colencuestapersonal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colencuestapersonal.AppearanceCell.Options.UseFont = true;
            this.colencuestapersonal.Caption = "Cód. Encuesta Personal";
            this.colencuestapersonal.FieldName = "ParteEncuestaPer";
            this.colencuestapersonal.Name = "colencuestapersonal";
            // 
            // colencper
            // 
            this.colencper.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colencper.AppearanceCell.Options.UseFont = true;
            this.colencper.Caption = "Encuesta Personal";
            this.colencper.FieldName = "Desencuestaper";
            this.colencper.Name = "colencper";
            this.colencper.Visible = true;
            this.colencper.VisibleIndex = 17;
            // 
            // colobsercalidad
            // 
            this.colobsercalidad.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colobsercalidad.AppearanceCell.Options.UseFont = true;
            this.colobsercalidad.Caption = "Obs. Calidad";
            this.colobsercalidad.FieldName = "ParteCalidadObs";
            this.colobsercalidad.Name = "colobsercalidad";
            // 
            // colobserenctec
            // 
            this.colobserenctec.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colobserenctec.AppearanceCell.Options.UseFont = true;
            this.colobserenctec.Caption = "Obs. Encuesta Téc.";
            this.colobserenctec.FieldName = "ParteEncObs";
            this.colobserenctec.Name = "colobserenctec";
            // 
            // COLOBSERENCPER
            // 
            this.COLOBSERENCPER.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.COLOBSERENCPER.AppearanceCell.Options.UseFont = true;
            this.COLOBSERENCPER.Caption = "Obs. Encuesta Per.";
            this.COLOBSERENCPER.FieldName = "ParteEncperObs";
            this.COLOBSERENCPER.Name = "COLOBSERENCPER";
            // 
            // colcodtecnico
            // 
            this.colcodtecnico.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcodtecnico.AppearanceCell.Options.UseFont = true;
            this.colcodtecnico.AppearanceCell.Options.UseTextOptions = true;
            this.colcodtecnico.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcodtecnico.Caption = "Cód. Técnico";
            this.colcodtecnico.FieldName = "Codoriginales";
            this.colcodtecnico.Name = "colcodtecnico";
            // 
            // colcodsuplente
            // 
            this.colcodsuplente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colcodsuplente.AppearanceCell.Options.UseFont = true;
            this.colcodsuplente.AppearanceCell.Options.UseTextOptions = true;
            this.colcodsuplente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcodsuplente.Caption = "Cód. Suplente";
            this.colcodsuplente.FieldName = "Codsuplentes";
            this.colcodsuplente.Name = "colcodsuplente";
            // 
            // colnomtecnico
            // 
            this.colnomtecnico.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnomtecnico.AppearanceCell.Options.UseFont = true;
            this.colnomtecnico.AppearanceCell.Options.UseTextOptions = true;
            this.colnomtecnico.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnomtecnico.Caption = "Técnicos";
            this.colnomtecnico.FieldName = "Nomoriginales";
            this.colnomtecnico.Name = "colnomtecnico";
            this.colnomtecnico.Visible = true;
            this.colnomtecnico.VisibleIndex = 20;
            // 
            // colnomsuplente
            // 
            this.colnomsuplente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colnomsuplente.AppearanceCell.Options.UseFont = true;
            this.colnomsuplente.AppearanceCell.Options.UseTextOptions = true;
            this.colnomsuplente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnomsuplente.Caption = "Suplentes";
            this.colnomsuplente.FieldName = "Nomsuplentes";
            this.colnomsuplente.Name = "colnomsuplente";
            this.colnomsuplente.Visible = true;
            this.colnomsuplente.VisibleIndex = 21;
            // 
            // colprioridadvalor
            // 
            this.colprioridadvalor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colprioridadvalor.AppearanceCell.Options.UseFont = true;
            this.colprioridadvalor.Caption = "Prioridad Valor";
            this.colprioridadvalor.FieldName = "prioridad_valor";
            this.colprioridadvalor.Name = "colprioridadvalor";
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
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // repositoryItemRichTextEdit3
            // 
            this.repositoryItemRichTextEdit3.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit3.Name = "repositoryItemRichTextEdit3";
            this.repositoryItemRichTextEdit3.ShowCaretInReadOnly = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemMemoEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemRichTextEdit4
            // 
            this.repositoryItemRichTextEdit4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemRichTextEdit4.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemRichTextEdit4.CustomHeight = 30;
            this.repositoryItemRichTextEdit4.Name = "repositoryItemRichTextEdit4";
            this.repositoryItemRichTextEdit4.ShowCaretInReadOnly = false;
            this.repositoryItemRichTextEdit4.VerticalIndent = 15;
            // 
            // repositoryItemRichTextEdit5
            // 
            this.repositoryItemRichTextEdit5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemRichTextEdit5.Appearance.Options.UseFont = true;
            this.repositoryItemRichTextEdit5.Name = "repositoryItemRichTextEdit5";
            this.repositoryItemRichTextEdit5.ShowCaretInReadOnly = false;
            this.repositoryItemRichTextEdit5.VerticalIndent = 6;
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmListadoTicket
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 544);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListadoTicket.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListadoTicket";
            this.Text = "Gestión de Tickets";
            this.Titulo = "Gestión de Tickets";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListadoTicket_FormClosing);
            this.Load += new System.EventHandler(this.frmListadoTicket_Load);
            this.Shown += new System.EventHandler(this.frmListadoTicket_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoTicket_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit5)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource ERP_PARTESAVISO_BS;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bBorrar;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private BusinessObjects.ErpPartesAvisoCollection erpPartesAvisoCollection1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colParteId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaalta;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaprevista;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioRealiza;
        private DevExpress.XtraGrid.Columns.GridColumn colParteProblema;
        private DevExpress.XtraGrid.Columns.GridColumn colParteClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colParteEstadoId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioCreaId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPartePersonaAvisa;
        private DevExpress.XtraGrid.Columns.GridColumn colParteAtendido;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaFin;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.ToolStripButton bRefrescarsimple;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn AsigAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn ColAgenda;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn colestadoparte;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoparte;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colidprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn Colalbaranes;
        private System.Windows.Forms.ToolStripButton btnimp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnverfactura;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.ToolStripButton btncambiosglobales;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colProvcltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLoccltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colreferen;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente_identificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_telefono1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_telefono2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_movil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_email;
        private DevExpress.XtraGrid.Columns.GridColumn colparteconcepto;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn collicitacion;
        private DevExpress.XtraGrid.Columns.GridColumn coldetalleaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colviaaviso;
        private DevExpress.XtraGrid.Columns.GridColumn collocalidadparte;
        private DevExpress.XtraGrid.Columns.GridColumn colpartecp;
        private DevExpress.XtraGrid.Columns.GridColumn colprovpart;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto1;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnomdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colpartedireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colpartepais;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupo;
        private DevExpress.XtraGrid.Columns.GridColumn colprefijo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipovia;
        private DevExpress.XtraGrid.Columns.GridColumn codclienteaviso;
        private DevExpress.XtraGrid.Columns.GridColumn nombrecodcliaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colrepresentantelegal;
        private System.Windows.Forms.ToolStripButton btnircliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecalle;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colclientenombrecomercial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnalbaran;
        private System.Windows.Forms.ToolStripButton btnfacturar;
        private DevExpress.XtraGrid.Columns.GridColumn colpersonacontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colfacturada;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripfactura;
        private DevExpress.XtraGrid.Columns.GridColumn colcodcalidad;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colcodencuesta;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripencuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colcanalentrada;
        private DevExpress.XtraGrid.Columns.GridColumn colcategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colencuestapersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colencper;
        private DevExpress.XtraGrid.Columns.GridColumn colobsercalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colobserenctec;
        private DevExpress.XtraGrid.Columns.GridColumn COLOBSERENCPER;
        private DevExpress.XtraGrid.Columns.GridColumn colcodtecnico;
        private DevExpress.XtraGrid.Columns.GridColumn colcodsuplente;
        private DevExpress.XtraGrid.Columns.GridColumn colnomtecnico;
        private DevExpress.XtraGrid.Columns.GridColumn colnomsuplente;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridadvalor;
        private System.Windows.Forms.ToolStripMenuItem asignarTécnicosATicketsSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit5;
    }
}
