namespace galriVik.AlbaranProveedor {
    partial class FrmMercanciaServir {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.AlbaranProveedor.FrmMercanciaServir));
            this.colprepara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnpropuesta = new System.Windows.Forms.ToolStripButton();
            this.btngeneraalb = new System.Windows.Forms.ToolStripButton();
            this.btnPedProveedor = new System.Windows.Forms.ToolStripButton();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.análisisDeMovimientosPendientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pedClienteDS = new TiendaDatos.PedClienteDS();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPedidoClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteBaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_albaranSinValorar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClientePeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCligrupoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_userAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_presupuesto_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_userMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_RowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_observacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_operador_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_notaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_estado_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_envioPorAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_cliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEstadoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteOperadorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_cligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicondicionPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_cliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FpagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombredelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombretras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecamion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcifcond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirecciontrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremolque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejerpre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseriepre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimportebipdtserfir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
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
            this.lblTitulo.Text = "Mercancía a Servir";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // colprepara
            // 
            this.colprepara.Caption = "Preparación";
            this.colprepara.FieldName = "colprepara";
            this.colprepara.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colprepara.Name = "colprepara";
            this.colprepara.UnboundExpression = resources.GetString("colprepara.UnboundExpression");
            this.colprepara.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colprepara.Visible = true;
            this.colprepara.VisibleIndex = 0;
            this.colprepara.Width = 112;
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnpropuesta,
            this.btngeneraalb,
            this.btnPedProveedor,
            this.btnCambioEstado,
            this.btnimprimir,
            this.bExcel,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 552);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 29);
            this.ERP_MODULOS_NAV.TabIndex = 53;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // btnpropuesta
            // 
            this.btnpropuesta.Image = global::galriVik.Resource22._1272919956_document_file_g21761_orange_icon_2_22;
            this.btnpropuesta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpropuesta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpropuesta.Name = "btnpropuesta";
            this.btnpropuesta.Size = new System.Drawing.Size(192, 26);
            this.btnpropuesta.Text = "Generar Propuesta de Compra";
            this.btnpropuesta.Click += new System.EventHandler(this.btnpropuesta_Click);
            // 
            // btngeneraalb
            // 
            this.btngeneraalb.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btngeneraalb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btngeneraalb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngeneraalb.Name = "btngeneraalb";
            this.btngeneraalb.Size = new System.Drawing.Size(118, 26);
            this.btngeneraalb.Text = "Generar Albarán";
            this.btngeneraalb.ToolTipText = "F10 Generar Pedido Proveedor";
            this.btngeneraalb.Click += new System.EventHandler(this.btngeneraalb_Click);
            // 
            // btnPedProveedor
            // 
            this.btnPedProveedor.Image = global::galriVik.Resource22._1272914853_carton_open_box_icon22;
            this.btnPedProveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPedProveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPedProveedor.Name = "btnPedProveedor";
            this.btnPedProveedor.Size = new System.Drawing.Size(171, 26);
            this.btnPedProveedor.Text = "Generar Pedido Proveedor";
            this.btnPedProveedor.ToolTipText = "F10 Generar Pedido Proveedor";
            this.btnPedProveedor.Click += new System.EventHandler(this.btnPedProveedor_Click);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = global::galriVik.Resource22._1272920094_document_file_g21510_paper_icon_2_22;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(112, 26);
            this.btnCambioEstado.Text = "Cambia Estado";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = global::galriVik.Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(79, 26);
            this.btnimprimir.Text = "Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(80, 26);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Checked = true;
            this.bRefrescar.CheckOnClick = true;
            this.bRefrescar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(81, 26);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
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
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit3,
            this.repositoryItemPictureEdit4,
            this.repositoryItemImageEdit2,
            this.repositoryItemImageEdit3});
            this.gridControl1.Size = new System.Drawing.Size(1008, 519);
            this.gridControl1.TabIndex = 54;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.análisisDeMovimientosPendientesToolStripMenuItem,
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(265, 48);
            // 
            // análisisDeMovimientosPendientesToolStripMenuItem
            // 
            this.análisisDeMovimientosPendientesToolStripMenuItem.Name = "análisisDeMovimientosPendientesToolStripMenuItem";
            this.análisisDeMovimientosPendientesToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.análisisDeMovimientosPendientesToolStripMenuItem.Text = "Análisis de Movimientos Pendientes";
            this.análisisDeMovimientosPendientesToolStripMenuItem.Click += new System.EventHandler(this.análisisDeMovimientosPendientesToolStripMenuItem_Click);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos.";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "ERP_PEDIDO_CLIENTE";
            this.bindingSource1.DataSource = this.pedClienteDS;
            // 
            // pedClienteDS
            // 
            this.pedClienteDS.CodigoCliente = "";
            this.pedClienteDS.CodigoEstado = 0;
            this.pedClienteDS.DataSetName = "PedClienteDS";
            this.pedClienteDS.ejerDesde = "";
            this.pedClienteDS.ejerHasta = "";
            this.pedClienteDS.FechaDesde = new System.DateTime(((long)(0)));
            this.pedClienteDS.FechaHasta = new System.DateTime(((long)(0)));
            this.pedClienteDS.FiltraEjercicio = false;
            this.pedClienteDS.FiltraEstado = false;
            this.pedClienteDS.FiltraImportes = false;
            this.pedClienteDS.FiltroCliente = false;
            this.pedClienteDS.FiltroFechas = false;
            this.pedClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedClienteDS.OcultaFinalizados = true;
            this.pedClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPedidoClienteId,
            this.colPedidoClienteNum,
            this.colPedidoClienteFecha,
            this.colPedidoClienteSerie,
            this.colPedidoClienteFCreacion,
            this.colPedidoClienteFMod,
            this.colPedidoClienteActivo,
            this.colPedidoClienteBaseImp,
            this.colPedidoClienteIVA,
            this.colPedidoClienteImporte,
            this.colPedidoClienteEjercicio,
            this.colpedidoCliente_albaranSinValorar,
            this.colPedidoClientePeriodo,
            this.colPedidoClienteRowVersion,
            this.colPedidoClienteCodCliente,
            this.colpedidoCliente_prioridad,
            this.colPedidoClienteCligrupoFk,
            this.colpedidoCliente_clitipoCalleFact,
            this.colpedidoCliente_clitipoCalleEnv,
            this.colPedidoClienteClinombre,
            this.colPedidoClienteClirazonSocial,
            this.colpedidoCliente_userAlta,
            this.colpedidoCliente_presupuesto_fk,
            this.colpedidoCliente_userMod,
            this.colpedidoCliente_RowVersion,
            this.colPedidoClienteCliidentificacionFiscal,
            this.colpedidoCliente_observacion,
            this.colpedidoCliente_operador_fk,
            this.colpedidoCliente_notaInterna,
            this.colpedidoCliente_clitelefono,
            this.colpedidoCliente_estado_fk,
            this.colPedidoClienteCliprovEnvio,
            this.colpedidoCliente_envioPorAgencia,
            this.colpedidoCliente_cliprovinciaFact,
            this.colPedidoClienteEstadoDesc,
            this.colPedidoClienteOperadorNombre,
            this.colpedidoCliente_clicalleFact,
            this.colpedidoCliente_clipaisFact,
            this.colpedidoCliente_clioLocalidadFact,
            this.colpedidoCliente_clicodPostalEnvio,
            this.colpedidoCliente_clipaisEnvio,
            this.colpedidoCliente_cligrupoIva,
            this.colpedidoCliente_clicondicionPago_fk,
            this.colpedidoCliente_clilocalidadFact,
            this.colpedidoCliente_clioLocalidadEnv,
            this.colpedidoCliente_clilocalidadEnv,
            this.colpedidoCliente_clicodPostalFact,
            this.colpedidoCliente_cliaplicaRE,
            this.colpedidoCliente_clibancoCodigo,
            this.colpedidoCliente_clibancoCuenta,
            this.colpedidoCliente_clibancoDC,
            this.colpedidoCliente_clibancoOficina,
            this.colpedidoCliente_clicalleEnv,
            this.FpagoWeb,
            this.Nombre_Provincia_fac,
            this.Nombre_Localidad_Fac,
            this.Nombre_Localidad_Env,
            this.colnumdelega,
            this.colnombredelega,
            this.CodDep,
            this.NomDep,
            this.colcodtras,
            this.colnombretras,
            this.colnombrecamion,
            this.colnombrecond,
            this.colcifcond,
            this.coldirecciontrans,
            this.colmatricula,
            this.colremolque,
            this.gridColumn1,
            this.gridColumn2,
            this.colprepara,
            this.coldepen,
            this.colpresupuesto,
            this.colejerpre,
            this.colseriepre,
            this.colimportebipdtserfir});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colPedidoClienteId
            // 
            this.colPedidoClienteId.Caption = "Id";
            this.colPedidoClienteId.FieldName = "pedidoCliente_Id";
            this.colPedidoClienteId.Name = "colPedidoClienteId";
            this.colPedidoClienteId.Width = 33;
            // 
            // colPedidoClienteNum
            // 
            this.colPedidoClienteNum.Caption = "Num.";
            this.colPedidoClienteNum.FieldName = "pedidoCliente_Num";
            this.colPedidoClienteNum.Name = "colPedidoClienteNum";
            this.colPedidoClienteNum.Visible = true;
            this.colPedidoClienteNum.VisibleIndex = 2;
            this.colPedidoClienteNum.Width = 45;
            // 
            // colPedidoClienteFecha
            // 
            this.colPedidoClienteFecha.Caption = "Fecha";
            this.colPedidoClienteFecha.FieldName = "pedidoCliente_Fecha";
            this.colPedidoClienteFecha.Name = "colPedidoClienteFecha";
            this.colPedidoClienteFecha.Visible = true;
            this.colPedidoClienteFecha.VisibleIndex = 1;
            this.colPedidoClienteFecha.Width = 83;
            // 
            // colPedidoClienteSerie
            // 
            this.colPedidoClienteSerie.Caption = "Serie";
            this.colPedidoClienteSerie.FieldName = "pedidoCliente_Serie";
            this.colPedidoClienteSerie.Name = "colPedidoClienteSerie";
            this.colPedidoClienteSerie.Visible = true;
            this.colPedidoClienteSerie.VisibleIndex = 3;
            this.colPedidoClienteSerie.Width = 48;
            // 
            // colPedidoClienteFCreacion
            // 
            this.colPedidoClienteFCreacion.FieldName = "pedidoCliente_FCreacion";
            this.colPedidoClienteFCreacion.Name = "colPedidoClienteFCreacion";
            // 
            // colPedidoClienteFMod
            // 
            this.colPedidoClienteFMod.FieldName = "pedidoCliente_FMod";
            this.colPedidoClienteFMod.Name = "colPedidoClienteFMod";
            // 
            // colPedidoClienteActivo
            // 
            this.colPedidoClienteActivo.FieldName = "pedidoCliente_Activo";
            this.colPedidoClienteActivo.Name = "colPedidoClienteActivo";
            // 
            // colPedidoClienteBaseImp
            // 
            this.colPedidoClienteBaseImp.Caption = "Base Imp.";
            this.colPedidoClienteBaseImp.FieldName = "pedidoCliente_BaseImp";
            this.colPedidoClienteBaseImp.Name = "colPedidoClienteBaseImp";
            this.colPedidoClienteBaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pedidoCliente_BaseImp", "{0:n2}")});
            this.colPedidoClienteBaseImp.Visible = true;
            this.colPedidoClienteBaseImp.VisibleIndex = 5;
            this.colPedidoClienteBaseImp.Width = 79;
            // 
            // colPedidoClienteIVA
            // 
            this.colPedidoClienteIVA.FieldName = "pedidoCliente_IVA";
            this.colPedidoClienteIVA.Name = "colPedidoClienteIVA";
            this.colPedidoClienteIVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pedidoCliente_IVA", "{0:n2}")});
            // 
            // colPedidoClienteImporte
            // 
            this.colPedidoClienteImporte.FieldName = "pedidoCliente_Importe";
            this.colPedidoClienteImporte.Name = "colPedidoClienteImporte";
            this.colPedidoClienteImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pedidoCliente_Importe", "{0:n2}")});
            // 
            // colPedidoClienteEjercicio
            // 
            this.colPedidoClienteEjercicio.FieldName = "pedidoCliente_Ejercicio";
            this.colPedidoClienteEjercicio.Name = "colPedidoClienteEjercicio";
            // 
            // colpedidoCliente_albaranSinValorar
            // 
            this.colpedidoCliente_albaranSinValorar.FieldName = "pedidoCliente_albaranSinValorar";
            this.colpedidoCliente_albaranSinValorar.Name = "colpedidoCliente_albaranSinValorar";
            // 
            // colPedidoClientePeriodo
            // 
            this.colPedidoClientePeriodo.FieldName = "pedidoCliente_Periodo";
            this.colPedidoClientePeriodo.Name = "colPedidoClientePeriodo";
            // 
            // colPedidoClienteRowVersion
            // 
            this.colPedidoClienteRowVersion.FieldName = "PedidoClienteRowVersion";
            this.colPedidoClienteRowVersion.Name = "colPedidoClienteRowVersion";
            // 
            // colPedidoClienteCodCliente
            // 
            this.colPedidoClienteCodCliente.FieldName = "pedidoCliente_CodCliente";
            this.colPedidoClienteCodCliente.Name = "colPedidoClienteCodCliente";
            // 
            // colpedidoCliente_prioridad
            // 
            this.colpedidoCliente_prioridad.Caption = "Prioridad";
            this.colpedidoCliente_prioridad.FieldName = "pedidoCliente_prioridad";
            this.colpedidoCliente_prioridad.Name = "colpedidoCliente_prioridad";
            // 
            // colPedidoClienteCligrupoFk
            // 
            this.colPedidoClienteCligrupoFk.FieldName = "pedidoCliente_cligrupo_fk";
            this.colPedidoClienteCligrupoFk.Name = "colPedidoClienteCligrupoFk";
            // 
            // colpedidoCliente_clitipoCalleFact
            // 
            this.colpedidoCliente_clitipoCalleFact.FieldName = "pedidoCliente_clitipoCalleFact";
            this.colpedidoCliente_clitipoCalleFact.Name = "colpedidoCliente_clitipoCalleFact";
            // 
            // colpedidoCliente_clitipoCalleEnv
            // 
            this.colpedidoCliente_clitipoCalleEnv.FieldName = "pedidoCliente_clitipoCalleEnv";
            this.colpedidoCliente_clitipoCalleEnv.Name = "colpedidoCliente_clitipoCalleEnv";
            // 
            // colPedidoClienteClinombre
            // 
            this.colPedidoClienteClinombre.FieldName = "pedidoCliente_clinombre";
            this.colPedidoClienteClinombre.Name = "colPedidoClienteClinombre";
            // 
            // colPedidoClienteClirazonSocial
            // 
            this.colPedidoClienteClirazonSocial.Caption = "Cliente";
            this.colPedidoClienteClirazonSocial.FieldName = "pedidoCliente_clirazonSocial";
            this.colPedidoClienteClirazonSocial.Name = "colPedidoClienteClirazonSocial";
            this.colPedidoClienteClirazonSocial.Visible = true;
            this.colPedidoClienteClirazonSocial.VisibleIndex = 4;
            this.colPedidoClienteClirazonSocial.Width = 204;
            // 
            // colpedidoCliente_userAlta
            // 
            this.colpedidoCliente_userAlta.FieldName = "pedidoCliente_userAlta";
            this.colpedidoCliente_userAlta.Name = "colpedidoCliente_userAlta";
            // 
            // colpedidoCliente_presupuesto_fk
            // 
            this.colpedidoCliente_presupuesto_fk.FieldName = "pedidoCliente_presupuesto_fk";
            this.colpedidoCliente_presupuesto_fk.Name = "colpedidoCliente_presupuesto_fk";
            // 
            // colpedidoCliente_userMod
            // 
            this.colpedidoCliente_userMod.FieldName = "pedidoCliente_userMod";
            this.colpedidoCliente_userMod.Name = "colpedidoCliente_userMod";
            // 
            // colpedidoCliente_RowVersion
            // 
            this.colpedidoCliente_RowVersion.FieldName = "pedidoCliente_RowVersion";
            this.colpedidoCliente_RowVersion.Name = "colpedidoCliente_RowVersion";
            // 
            // colPedidoClienteCliidentificacionFiscal
            // 
            this.colPedidoClienteCliidentificacionFiscal.FieldName = "pedidoCliente_cliidentificacionFiscal";
            this.colPedidoClienteCliidentificacionFiscal.Name = "colPedidoClienteCliidentificacionFiscal";
            // 
            // colpedidoCliente_observacion
            // 
            this.colpedidoCliente_observacion.FieldName = "pedidoCliente_observacion";
            this.colpedidoCliente_observacion.Name = "colpedidoCliente_observacion";
            // 
            // colpedidoCliente_operador_fk
            // 
            this.colpedidoCliente_operador_fk.Caption = "Cod. Operación";
            this.colpedidoCliente_operador_fk.FieldName = "pedidoCliente_operador_fk";
            this.colpedidoCliente_operador_fk.Name = "colpedidoCliente_operador_fk";
            // 
            // colpedidoCliente_notaInterna
            // 
            this.colpedidoCliente_notaInterna.FieldName = "pedidoCliente_notaInterna";
            this.colpedidoCliente_notaInterna.Name = "colpedidoCliente_notaInterna";
            // 
            // colpedidoCliente_clitelefono
            // 
            this.colpedidoCliente_clitelefono.FieldName = "pedidoCliente_clitelefono";
            this.colpedidoCliente_clitelefono.Name = "colpedidoCliente_clitelefono";
            // 
            // colpedidoCliente_estado_fk
            // 
            this.colpedidoCliente_estado_fk.FieldName = "pedidoCliente_estado_fk";
            this.colpedidoCliente_estado_fk.Name = "colpedidoCliente_estado_fk";
            // 
            // colPedidoClienteCliprovEnvio
            // 
            this.colPedidoClienteCliprovEnvio.Caption = "Provincia";
            this.colPedidoClienteCliprovEnvio.FieldName = "pedidoCliente_cliprovEnvio";
            this.colPedidoClienteCliprovEnvio.Name = "colPedidoClienteCliprovEnvio";
            this.colPedidoClienteCliprovEnvio.Visible = true;
            this.colPedidoClienteCliprovEnvio.VisibleIndex = 6;
            this.colPedidoClienteCliprovEnvio.Width = 84;
            // 
            // colpedidoCliente_envioPorAgencia
            // 
            this.colpedidoCliente_envioPorAgencia.FieldName = "pedidoCliente_envioPorAgencia";
            this.colpedidoCliente_envioPorAgencia.Name = "colpedidoCliente_envioPorAgencia";
            // 
            // colpedidoCliente_cliprovinciaFact
            // 
            this.colpedidoCliente_cliprovinciaFact.FieldName = "pedidoCliente_cliprovinciaFact";
            this.colpedidoCliente_cliprovinciaFact.Name = "colpedidoCliente_cliprovinciaFact";
            // 
            // colPedidoClienteEstadoDesc
            // 
            this.colPedidoClienteEstadoDesc.Caption = "Estado";
            this.colPedidoClienteEstadoDesc.FieldName = "pedidoCliente_estado_desc";
            this.colPedidoClienteEstadoDesc.Name = "colPedidoClienteEstadoDesc";
            this.colPedidoClienteEstadoDesc.Visible = true;
            this.colPedidoClienteEstadoDesc.VisibleIndex = 7;
            this.colPedidoClienteEstadoDesc.Width = 66;
            // 
            // colPedidoClienteOperadorNombre
            // 
            this.colPedidoClienteOperadorNombre.Caption = "Nom. Dependiente";
            this.colPedidoClienteOperadorNombre.FieldName = "Nomdependiente";
            this.colPedidoClienteOperadorNombre.Name = "colPedidoClienteOperadorNombre";
            this.colPedidoClienteOperadorNombre.Visible = true;
            this.colPedidoClienteOperadorNombre.VisibleIndex = 9;
            this.colPedidoClienteOperadorNombre.Width = 184;
            // 
            // colpedidoCliente_clicalleFact
            // 
            this.colpedidoCliente_clicalleFact.FieldName = "pedidoCliente_clicalleFact";
            this.colpedidoCliente_clicalleFact.Name = "colpedidoCliente_clicalleFact";
            // 
            // colpedidoCliente_clipaisFact
            // 
            this.colpedidoCliente_clipaisFact.FieldName = "pedidoCliente_clipaisFact";
            this.colpedidoCliente_clipaisFact.Name = "colpedidoCliente_clipaisFact";
            // 
            // colpedidoCliente_clioLocalidadFact
            // 
            this.colpedidoCliente_clioLocalidadFact.FieldName = "pedidoCliente_clioLocalidadFact";
            this.colpedidoCliente_clioLocalidadFact.Name = "colpedidoCliente_clioLocalidadFact";
            // 
            // colpedidoCliente_clicodPostalEnvio
            // 
            this.colpedidoCliente_clicodPostalEnvio.FieldName = "pedidoCliente_clicodPostalEnvio";
            this.colpedidoCliente_clicodPostalEnvio.Name = "colpedidoCliente_clicodPostalEnvio";
            // 
            // colpedidoCliente_clipaisEnvio
            // 
            this.colpedidoCliente_clipaisEnvio.FieldName = "pedidoCliente_clipaisEnvio";
            this.colpedidoCliente_clipaisEnvio.Name = "colpedidoCliente_clipaisEnvio";
            // 
            // colpedidoCliente_cligrupoIva
            // 
            this.colpedidoCliente_cligrupoIva.FieldName = "pedidoCliente_cligrupoIva";
            this.colpedidoCliente_cligrupoIva.Name = "colpedidoCliente_cligrupoIva";
            // 
            // colpedidoCliente_clicondicionPago_fk
            // 
            this.colpedidoCliente_clicondicionPago_fk.FieldName = "pedidoCliente_clicondicionPago_fk";
            this.colpedidoCliente_clicondicionPago_fk.Name = "colpedidoCliente_clicondicionPago_fk";
            // 
            // colpedidoCliente_clilocalidadFact
            // 
            this.colpedidoCliente_clilocalidadFact.FieldName = "pedidoCliente_clilocalidadFact";
            this.colpedidoCliente_clilocalidadFact.Name = "colpedidoCliente_clilocalidadFact";
            // 
            // colpedidoCliente_clioLocalidadEnv
            // 
            this.colpedidoCliente_clioLocalidadEnv.FieldName = "pedidoCliente_clioLocalidadEnv";
            this.colpedidoCliente_clioLocalidadEnv.Name = "colpedidoCliente_clioLocalidadEnv";
            // 
            // colpedidoCliente_clilocalidadEnv
            // 
            this.colpedidoCliente_clilocalidadEnv.FieldName = "pedidoCliente_clilocalidadEnv";
            this.colpedidoCliente_clilocalidadEnv.Name = "colpedidoCliente_clilocalidadEnv";
            // 
            // colpedidoCliente_clicodPostalFact
            // 
            this.colpedidoCliente_clicodPostalFact.FieldName = "pedidoCliente_clicodPostalFact";
            this.colpedidoCliente_clicodPostalFact.Name = "colpedidoCliente_clicodPostalFact";
            // 
            // colpedidoCliente_cliaplicaRE
            // 
            this.colpedidoCliente_cliaplicaRE.FieldName = "pedidoCliente_cliaplicaRE";
            this.colpedidoCliente_cliaplicaRE.Name = "colpedidoCliente_cliaplicaRE";
            // 
            // colpedidoCliente_clibancoCodigo
            // 
            this.colpedidoCliente_clibancoCodigo.FieldName = "pedidoCliente_clibancoCodigo";
            this.colpedidoCliente_clibancoCodigo.Name = "colpedidoCliente_clibancoCodigo";
            // 
            // colpedidoCliente_clibancoCuenta
            // 
            this.colpedidoCliente_clibancoCuenta.FieldName = "pedidoCliente_clibancoCuenta";
            this.colpedidoCliente_clibancoCuenta.Name = "colpedidoCliente_clibancoCuenta";
            // 
            // colpedidoCliente_clibancoDC
            // 
            this.colpedidoCliente_clibancoDC.FieldName = "pedidoCliente_clibancoDC";
            this.colpedidoCliente_clibancoDC.Name = "colpedidoCliente_clibancoDC";
            // 
            // colpedidoCliente_clibancoOficina
            // 
            this.colpedidoCliente_clibancoOficina.FieldName = "pedidoCliente_clibancoOficina";
            this.colpedidoCliente_clibancoOficina.Name = "colpedidoCliente_clibancoOficina";
            // 
            // colpedidoCliente_clicalleEnv
            // 
            this.colpedidoCliente_clicalleEnv.FieldName = "pedidoCliente_clicalleEnv";
            this.colpedidoCliente_clicalleEnv.Name = "colpedidoCliente_clicalleEnv";
            // 
            // FpagoWeb
            // 
            this.FpagoWeb.Caption = "F. Pago Pedido Web";
            this.FpagoWeb.FieldName = "pedidoCliente_FormaPagoWeb";
            this.FpagoWeb.Name = "FpagoWeb";
            this.FpagoWeb.Visible = true;
            this.FpagoWeb.VisibleIndex = 10;
            this.FpagoWeb.Width = 42;
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre Provincia Fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre Localidad Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre Localidad Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // colnumdelega
            // 
            this.colnumdelega.Caption = "Cod. Delegación";
            this.colnumdelega.FieldName = "delegacion";
            this.colnumdelega.Name = "colnumdelega";
            // 
            // colnombredelega
            // 
            this.colnombredelega.Caption = "Nombre Delegación";
            this.colnombredelega.FieldName = "Nombre";
            this.colnombredelega.Name = "colnombredelega";
            // 
            // CodDep
            // 
            this.CodDep.Caption = "Cod. Departamento";
            this.CodDep.FieldName = "CodDep";
            this.CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            this.NomDep.Caption = "Nom. Departamento";
            this.NomDep.FieldName = "NomDep";
            this.NomDep.Name = "NomDep";
            // 
            // colcodtras
            // 
            this.colcodtras.Caption = "Cód. Transportista";
            this.colcodtras.FieldName = "Codtras";
            this.colcodtras.Name = "colcodtras";
            // 
            // colnombretras
            // 
            this.colnombretras.Caption = "Nombre Transpostista";
            this.colnombretras.FieldName = "Nombretras";
            this.colnombretras.Name = "colnombretras";
            // 
            // colnombrecamion
            // 
            this.colnombrecamion.Caption = "Camión";
            this.colnombrecamion.FieldName = "Nombrecamion";
            this.colnombrecamion.Name = "colnombrecamion";
            // 
            // colnombrecond
            // 
            this.colnombrecond.Caption = "Conductor";
            this.colnombrecond.FieldName = "Nombrecond";
            this.colnombrecond.Name = "colnombrecond";
            // 
            // colcifcond
            // 
            this.colcifcond.Caption = "CIF. Conductor";
            this.colcifcond.FieldName = "Cifcond";
            this.colcifcond.Name = "colcifcond";
            // 
            // coldirecciontrans
            // 
            this.coldirecciontrans.Caption = "Direcc. Transportista";
            this.coldirecciontrans.FieldName = "Direcctras";
            this.coldirecciontrans.Name = "coldirecciontrans";
            // 
            // colmatricula
            // 
            this.colmatricula.Caption = "Matrícula";
            this.colmatricula.FieldName = "Camatricula";
            this.colmatricula.Name = "colmatricula";
            // 
            // colremolque
            // 
            this.colremolque.Caption = "Matrícula Remolque";
            this.colremolque.FieldName = "Rematricula";
            this.colremolque.Name = "colremolque";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Fecha Recogida";
            this.gridColumn1.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "Fecharecogida";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha Entrega";
            this.gridColumn2.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "Fechaentrega";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // coldepen
            // 
            this.coldepen.Caption = "Cód. Depen";
            this.coldepen.FieldName = "pedidoCliente_CodDep";
            this.coldepen.Name = "coldepen";
            this.coldepen.Visible = true;
            this.coldepen.VisibleIndex = 8;
            this.coldepen.Width = 69;
            // 
            // colpresupuesto
            // 
            this.colpresupuesto.Caption = "Núm. Pre.";
            this.colpresupuesto.FieldName = "presupuesto_Num";
            this.colpresupuesto.Name = "colpresupuesto";
            // 
            // colejerpre
            // 
            this.colejerpre.Caption = "Ejer. Pre";
            this.colejerpre.FieldName = "presupuesto_Ejercicio";
            this.colejerpre.Name = "colejerpre";
            // 
            // colseriepre
            // 
            this.colseriepre.Caption = "Serie Pre.";
            this.colseriepre.FieldName = "presupuesto_Serie";
            this.colseriepre.Name = "colseriepre";
            // 
            // colimportebipdtserfir
            // 
            this.colimportebipdtserfir.Caption = "Base. Pdte. Servir";
            this.colimportebipdtserfir.DisplayFormat.FormatString = "n2";
            this.colimportebipdtserfir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimportebipdtserfir.FieldName = "pedidocliente_impservir";
            this.colimportebipdtserfir.Name = "colimportebipdtserfir";
            this.colimportebipdtserfir.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colimportebipdtserfir", "{0:n2}")});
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
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.AllowFocused = false;
            this.repositoryItemPictureEdit4.Appearance.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.repositoryItemPictureEdit4.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // FrmMercanciaServir
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMercanciaServir.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmMercanciaServir";
            this.Text = "Mercancía a Servir";
            this.Titulo = "Mercancía a Servir";
            this.Load += new System.EventHandler(this.FrmMercanciaServir_Load);
            this.Shown += new System.EventHandler(this.FrmMercanciaServir_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmMercanciaServir_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
