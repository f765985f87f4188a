namespace galriVik.PedCliente
{
    partial class frmListPedCliente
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListPedCliente));
            this.eRP_PEDIDO_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedClienteDS = new TiendaDatos.PedClienteDS();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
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
            this.Preparar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colpedidoCliente_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Servir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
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
            this.colpedidoprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreparado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodoperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colventaanticipada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaoperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrasporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridadvalor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.eRP_PEDIDO_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btngeneraalb = new System.Windows.Forms.ToolStripButton();
            this.btnPedProveedor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.BtnRefrescar1 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBttModificarRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_PEDIDO_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_PEDIDO_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(947, 470);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PEDIDO_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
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
            this.lblTitulo.Size = new System.Drawing.Size(947, 33);
            this.lblTitulo.Text = "Listado de Pedidos de Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(947, 470);
            // 
            // eRP_PEDIDO_CLIENTEBindingSource
            // 
            this.eRP_PEDIDO_CLIENTEBindingSource.DataMember = "ERP_PEDIDO_CLIENTE";
            this.eRP_PEDIDO_CLIENTEBindingSource.DataSource = this.pedClienteDS;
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
            this.pedClienteDS.ImporteDesde = new decimal(new int[] { 0, 0, 0, 0 });
            this.pedClienteDS.ImporteHasta = new decimal(new int[] { 0, 0, 0, 0 });
            this.pedClienteDS.OcultaFinalizados = true;
            this.pedClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.eRP_PEDIDO_CLIENTEBindingSource;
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
            this.gridControl1.Size = new System.Drawing.Size(947, 408);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.Preparar,
            this.colpedidoCliente_clicalleFact,
            this.Servir,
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
            this.colpedidoprov,
            this.colpreparado,
            this.coloperario,
            this.colcodoperario,
            this.colventaanticipada,
            this.colfechaoperacion,
            this.coltrasporte,
            this.colnombreprioridad,
            this.colpreferente,
            this.colprioridadvalor,
            this.colagente,
            this.colnomagente,
            this.colnumobra,
            this.colnombreobra});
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
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colPedidoClienteId
            // 
            this.colPedidoClienteId.Caption = "Id";
            this.colPedidoClienteId.FieldName = "pedidoCliente_Id";
            this.colPedidoClienteId.Name = "colPedidoClienteId";
            this.colPedidoClienteId.Visible = true;
            this.colPedidoClienteId.VisibleIndex = 0;
            this.colPedidoClienteId.Width = 33;
            // 
            // colPedidoClienteNum
            // 
            this.colPedidoClienteNum.Caption = "Num.";
            this.colPedidoClienteNum.FieldName = "pedidoCliente_Num";
            this.colPedidoClienteNum.Name = "colPedidoClienteNum";
            this.colPedidoClienteNum.Visible = true;
            this.colPedidoClienteNum.VisibleIndex = 2;
            this.colPedidoClienteNum.Width = 47;
            // 
            // colPedidoClienteFecha
            // 
            this.colPedidoClienteFecha.Caption = "Fecha";
            this.colPedidoClienteFecha.FieldName = "pedidoCliente_Fecha";
            this.colPedidoClienteFecha.Name = "colPedidoClienteFecha";
            this.colPedidoClienteFecha.Visible = true;
            this.colPedidoClienteFecha.VisibleIndex = 1;
            this.colPedidoClienteFecha.Width = 85;
            // 
            // colPedidoClienteSerie
            // 
            this.colPedidoClienteSerie.Caption = "Serie";
            this.colPedidoClienteSerie.FieldName = "pedidoCliente_Serie";
            this.colPedidoClienteSerie.Name = "colPedidoClienteSerie";
            this.colPedidoClienteSerie.Visible = true;
            this.colPedidoClienteSerie.VisibleIndex = 3;
            this.colPedidoClienteSerie.Width = 49;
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
            this.colPedidoClienteBaseImp.Width = 81;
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
            this.colPedidoClienteClirazonSocial.Width = 206;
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
            this.colPedidoClienteCliidentificacionFiscal.Caption = "NIF";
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
            this.colpedidoCliente_operador_fk.Caption = "Cód. Depen";
            this.colpedidoCliente_operador_fk.FieldName = "pedidoCliente_CodDep";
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
            this.colPedidoClienteCliprovEnvio.Width = 86;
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
            this.colPedidoClienteEstadoDesc.Width = 67;
            // 
            // colPedidoClienteOperadorNombre
            // 
            this.colPedidoClienteOperadorNombre.Caption = "Nom. Dependiente";
            this.colPedidoClienteOperadorNombre.FieldName = "Nomdependiente";
            this.colPedidoClienteOperadorNombre.Name = "colPedidoClienteOperadorNombre";
            this.colPedidoClienteOperadorNombre.Visible = true;
            this.colPedidoClienteOperadorNombre.VisibleIndex = 8;
            this.colPedidoClienteOperadorNombre.Width = 143;
            // 
            // Preparar
            // 
            this.Preparar.Caption = "Preparar";
            this.Preparar.ColumnEdit = this.repositoryItemPictureEdit4;
            this.Preparar.FieldName = "Preparar";
            this.Preparar.Name = "Preparar";
            this.Preparar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.Preparar.Visible = true;
            this.Preparar.VisibleIndex = 9;
            this.Preparar.Width = 68;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.AllowFocused = false;
            this.repositoryItemPictureEdit4.Appearance.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.repositoryItemPictureEdit4.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // colpedidoCliente_clicalleFact
            // 
            this.colpedidoCliente_clicalleFact.FieldName = "pedidoCliente_clicalleFact";
            this.colpedidoCliente_clicalleFact.Name = "colpedidoCliente_clicalleFact";
            // 
            // Servir
            // 
            this.Servir.Caption = "Servir";
            this.Servir.ColumnEdit = this.repositoryItemPictureEdit3;
            this.Servir.FieldName = "Servir";
            this.Servir.Name = "Servir";
            this.Servir.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.Servir.Visible = true;
            this.Servir.VisibleIndex = 10;
            this.Servir.Width = 44;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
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
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre Provincia Fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre Localidad Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre Localidad Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.UnboundType = DevExpress.Data.UnboundColumnType.String;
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
            this.colcifcond.Caption = "NIF. Conductor";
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
            // colpedidoprov
            // 
            this.colpedidoprov.Caption = "Ped. Proveedor";
            this.colpedidoprov.FieldName = "Pedidoprov";
            this.colpedidoprov.Name = "colpedidoprov";
            // 
            // colpreparado
            // 
            this.colpreparado.AppearanceCell.Options.UseTextOptions = true;
            this.colpreparado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpreparado.Caption = "Preparado";
            this.colpreparado.FieldName = "colpreparado";
            this.colpreparado.Name = "colpreparado";
            this.colpreparado.UnboundExpression = "Iif([Preparado] == 0,'No'  ,'SI' )";
            this.colpreparado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // coloperario
            // 
            this.coloperario.Caption = "Operador";
            this.coloperario.FieldName = "pedidoCliente_operador_nombre";
            this.coloperario.Name = "coloperario";
            // 
            // colcodoperario
            // 
            this.colcodoperario.Caption = "Cod. Operador";
            this.colcodoperario.FieldName = "pedidoCliente_operador_fk";
            this.colcodoperario.Name = "colcodoperario";
            // 
            // colventaanticipada
            // 
            this.colventaanticipada.Caption = "Venta Anticipada";
            this.colventaanticipada.FieldName = "Anticipada";
            this.colventaanticipada.Name = "colventaanticipada";
            // 
            // colfechaoperacion
            // 
            this.colfechaoperacion.Caption = "Fecha Entrega/Recogida";
            this.colfechaoperacion.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colfechaoperacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechaoperacion.FieldName = "Fecha";
            this.colfechaoperacion.Name = "colfechaoperacion";
            // 
            // coltrasporte
            // 
            this.coltrasporte.AppearanceCell.Options.UseTextOptions = true;
            this.coltrasporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltrasporte.Caption = "Transporte";
            this.coltrasporte.FieldName = "coltrasporte";
            this.coltrasporte.Name = "coltrasporte";
            this.coltrasporte.UnboundExpression = "Iif([Trasporte] == 0,'No'  ,'SI' )";
            this.coltrasporte.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colnombreprioridad
            // 
            this.colnombreprioridad.Caption = "Prioridad";
            this.colnombreprioridad.FieldName = "Pnombre";
            this.colnombreprioridad.Name = "colnombreprioridad";
            // 
            // colpreferente
            // 
            this.colpreferente.AppearanceCell.Options.UseTextOptions = true;
            this.colpreferente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpreferente.Caption = "Preferente";
            this.colpreferente.FieldName = "colpreferente";
            this.colpreferente.Name = "colpreferente";
            this.colpreferente.UnboundExpression = "Iif([Preferente] == 0,'No'  ,'SI' )";
            this.colpreferente.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colprioridadvalor
            // 
            this.colprioridadvalor.Caption = "Prioridad Valor";
            this.colprioridadvalor.FieldName = "Pvalor";
            this.colprioridadvalor.Name = "colprioridadvalor";
            // 
            // colagente
            // 
            this.colagente.Caption = "Cod. Agente";
            this.colagente.FieldName = "Codagente";
            this.colagente.Name = "colagente";
            // 
            // colnomagente
            // 
            this.colnomagente.Caption = "Agente";
            this.colnomagente.FieldName = "Nomagente";
            this.colnomagente.Name = "colnomagente";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Num. Obra";
            this.colnumobra.FieldName = "Numobra";
            this.colnumobra.Name = "colnumobra";
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "Nombreobra";
            this.colnombreobra.Name = "colnombreobra";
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
            // eRP_PEDIDO_CLIENTEBindingNavigator
            // 
            this.eRP_PEDIDO_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.BindingSource = this.eRP_PEDIDO_CLIENTEBindingSource;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator4,
            this.btngeneraalb,
            this.btnPedProveedor,
            this.toolStripSeparator5,
            this.btnimprimir,
            this.btnCambioEstado,
            this.BtnRefrescar1,
            this.bExcel,
            this.toolStripDropDownButton2,
            this.toolStripSeparator3,
            this.toolStripSeparator2,
            this.tsBttModificarRejilla,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripDropDownButton1,
            this.toolStripButton5,
            this.bSalir});
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 441);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Name = "eRP_PEDIDO_CLIENTEBindingNavigator";
            this.eRP_PEDIDO_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Size = new System.Drawing.Size(947, 29);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.TabIndex = 31;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorCountItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            this.bindingNavigatorMoveFirstItem.Visible = false;
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            this.bindingNavigatorMovePreviousItem.Visible = false;
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            this.bindingNavigatorSeparator.Visible = false;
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
            this.bindingNavigatorPositionItem.Visible = false;
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            this.bindingNavigatorSeparator1.Visible = false;
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveNextItem.Visible = false;
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorMoveLastItem.Visible = false;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            this.bindingNavigatorSeparator2.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click_1);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Visible = false;
            // 
            // btngeneraalb
            // 
            this.btngeneraalb.Image = Resource22._1272916389_edit_list_icon22;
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
            this.btnPedProveedor.Image = Resource22._1272914853_carton_open_box_icon22;
            this.btnPedProveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPedProveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPedProveedor.Name = "btnPedProveedor";
            this.btnPedProveedor.Size = new System.Drawing.Size(171, 26);
            this.btnPedProveedor.Text = "Generar Pedido Proveedor";
            this.btnPedProveedor.ToolTipText = "F10 Generar Pedido Proveedor";
            this.btnPedProveedor.Click += new System.EventHandler(this.btnPedProveedor_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator5.Visible = false;
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(79, 26);
            this.btnimprimir.Text = "Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = Resource22._1272920094_document_file_g21510_paper_icon_2_22;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(112, 26);
            this.btnCambioEstado.Text = "Cambia Estado";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // BtnRefrescar1
            // 
            this.BtnRefrescar1.CheckOnClick = true;
            this.BtnRefrescar1.Image = Resource22.view_refresh;
            this.BtnRefrescar1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnRefrescar1.Name = "BtnRefrescar1";
            this.BtnRefrescar1.RightToLeftAutoMirrorImage = true;
            this.BtnRefrescar1.Size = new System.Drawing.Size(96, 26);
            this.BtnRefrescar1.Text = "F5 Refrescar";
            this.BtnRefrescar1.Click += new System.EventHandler(this.BtnRefrescar1_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(131, 26);
            this.bExcel.Text = "F7 Exportar a excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton2.Text = "Columnas";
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
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBttModificarRejilla
            // 
            this.tsBttModificarRejilla.Image = Resource22.doc_flecha;
            this.tsBttModificarRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttModificarRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBttModificarRejilla.Name = "tsBttModificarRejilla";
            this.tsBttModificarRejilla.Size = new System.Drawing.Size(87, 26);
            this.tsBttModificarRejilla.Text = "Columnas";
            this.tsBttModificarRejilla.ToolTipText = "F8";
            this.tsBttModificarRejilla.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource32.package_x_generic;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(108, 26);
            this.toolStripButton2.Text = "Hoja de Carga";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Image = Resource32.document_print;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(107, 26);
            this.toolStripDropDownButton1.Text = "Imp. Listado";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22.mail_mark_not_junk;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(129, 36);
            this.toolStripButton5.Text = "Cancelar Pedido";
            this.toolStripButton5.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            // 
            // frmListPedCliente
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 470);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListPedCliente.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListPedCliente";
            this.Text = "Listado de Pedidos de Cliente";
            this.Titulo = "Listado de Pedidos de Cliente";
            this.Load += new System.EventHandler(this.frmListPedCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListPedCliente_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).EndInit();
            this.eRP_PEDIDO_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TiendaDatos.PedClienteDS pedClienteDS;
        private System.Windows.Forms.BindingSource eRP_PEDIDO_CLIENTEBindingSource;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFMod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteBaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_prioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCligrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_presupuesto_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_operador_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_estado_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_envioPorAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEstadoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteOperadorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn Preparar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn Servir;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn FpagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private DevExpress.XtraGrid.Columns.GridColumn colnumdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnombredelega;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colcodtras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombretras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecamion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecond;
        private DevExpress.XtraGrid.Columns.GridColumn colcifcond;
        private DevExpress.XtraGrid.Columns.GridColumn coldirecciontrans;
        private DevExpress.XtraGrid.Columns.GridColumn colmatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colremolque;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoprov;
        private DevExpress.XtraGrid.Columns.GridColumn colpreparado;
        private DevExpress.XtraGrid.Columns.GridColumn coloperario;
        private DevExpress.XtraGrid.Columns.GridColumn colcodoperario;
        private DevExpress.XtraGrid.Columns.GridColumn colventaanticipada;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaoperacion;
        private DevExpress.XtraGrid.Columns.GridColumn coltrasporte;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colpreferente;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridadvalor;
        private DevExpress.XtraGrid.Columns.GridColumn colagente;
        private DevExpress.XtraGrid.Columns.GridColumn colnomagente;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private System.Windows.Forms.BindingNavigator eRP_PEDIDO_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btngeneraalb;
        private System.Windows.Forms.ToolStripButton btnPedProveedor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.ToolStripButton btnCambioEstado;
        private System.Windows.Forms.ToolStripButton BtnRefrescar1;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBttModificarRejilla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
    }
}
