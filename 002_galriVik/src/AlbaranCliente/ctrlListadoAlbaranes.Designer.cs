namespace galriVik.AlbaranCliente
{
    partial class ctrlListadoAlbaranes
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlListadoAlbaranes));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.colalbaranCliente_Pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctxtAlbCliente = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.agregarNuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.filtrarPorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.añadirIVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.tsbttCbVista = new System.Windows.Forms.ToolStripButton();
			this.eRP_ALBARAN_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.eRP_ALBARAN_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.albaranClienteDS = new TiendaDatos.AlbaranClienteDS();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.bRefrescar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.btnborradordecobros = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bImprimir = new System.Windows.Forms.ToolStripButton();
			this.bExcel = new System.Windows.Forms.ToolStripButton();
			this.BtnCambioCliente = new System.Windows.Forms.ToolStripButton();
			this.bOpcVistas = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonticket = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.btnretificar = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
			this.btnsaldos = new System.Windows.Forms.ToolStripButton();
			this.btnexpsilicie = new System.Windows.Forms.ToolStripButton();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.crearComisionTerceroDocumentosSelccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.crearComisionesDeTransportistasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transbasarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enviarSeleccionadosABorradorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colalbaranCliente_Id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Num = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_RE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_serieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_numeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_FechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_UserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_FechaUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Periodo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_cligrupo_fk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clinombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_cliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_cliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_cliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_cligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clicondicionPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_falta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_fmodifica = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_userAlta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_userMod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_observacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_notaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_documento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colalbaranCliente_facturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_facturaPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_cajeroAlta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_clitelefonoFact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_factCondPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_factura_fk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_cliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Caja = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_Agente_fk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_detallecaja_fk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_arqueado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_traspasado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_numPresup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_seriePresup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_ejercicioPresup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_statusFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colalbaranCliente_numObra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_ejercicioObra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_porcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_importeRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbaranCliente_totalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FormaPagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Nombre_Provincia_Env = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Nombre_Localidad_Env = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Nombre_Localidad_Fac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColCodCli = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColNombreDelega = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.colfpago = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgarantia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltotaliquido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimportegarantia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colreferen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collicita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltipoenvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltercero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnomtercero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcomisionter = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcomisiondep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbase1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbase2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbase3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbase4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimporiva = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimpoiva2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimpoiva3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimpiva4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colidpedido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.docpedido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.colfechaenvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfecharecep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfechaentrega = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colhoraentrega = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnifrepresentantelegal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrepresentante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colclienteorginal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrazonorginal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnomcomercial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltotalseleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfirma = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfechacarga = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Nombreruta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcodruta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbasexenta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colliqtran = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colalbprov = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.Coduseralta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colusermod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.COLNOMBREAGENTE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbase5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimportiva5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpadretercero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpadretecnom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTieneFirma = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
			this.erpAlbaranClienteCollection2 = new BusinessObjects.ErpAlbaranClienteCollection();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldocuemnto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpdte = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnomcli = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlbaranClienteTotalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.listaconfiguraciones2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.importeRemesa = new System.Windows.Forms.ToolStripButton();
			this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
			this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.seleccionarTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitarAlbaránDeBorradorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxtAlbCliente.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).BeginInit();
			this.eRP_ALBARAN_CLIENTEBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
			this.bindingNavigator1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
			this.contextMenuStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// colalbaranCliente_Pendiente
			// 
			this.colalbaranCliente_Pendiente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colalbaranCliente_Pendiente.AppearanceCell.Options.UseFont = true;
			this.colalbaranCliente_Pendiente.Caption = "Pdte. Cobro";
			this.colalbaranCliente_Pendiente.DisplayFormat.FormatString = "n2";
			this.colalbaranCliente_Pendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colalbaranCliente_Pendiente.FieldName = "albaranCliente_Pendiente";
			this.colalbaranCliente_Pendiente.Name = "colalbaranCliente_Pendiente";
			this.colalbaranCliente_Pendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_Pendiente", "{0:n2}")});
			this.colalbaranCliente_Pendiente.Visible = true;
			this.colalbaranCliente_Pendiente.VisibleIndex = 14;
			this.colalbaranCliente_Pendiente.Width = 42;
			// 
			// ctxtAlbCliente
			// 
			this.ctxtAlbCliente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.agregarNuevoToolStripMenuItem,
            this.filtrarPorToolStripMenuItem,
            this.añadirIVAToolStripMenuItem,
            this.imprimirToolStripMenuItem});
			this.ctxtAlbCliente.Name = "ctxtAlbCliente";
			this.ctxtAlbCliente.Size = new System.Drawing.Size(226, 98);
			this.ctxtAlbCliente.Opening += new System.ComponentModel.CancelEventHandler(this.ctxtAlbCliente_Opening);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(222, 6);
			// 
			// agregarNuevoToolStripMenuItem
			// 
			this.agregarNuevoToolStripMenuItem.Name = "agregarNuevoToolStripMenuItem";
			this.agregarNuevoToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.agregarNuevoToolStripMenuItem.Text = "Agregar Nuevo";
			this.agregarNuevoToolStripMenuItem.Click += new System.EventHandler(this.agregarNuevoToolStripMenuItem_Click);
			// 
			// filtrarPorToolStripMenuItem
			// 
			this.filtrarPorToolStripMenuItem.Name = "filtrarPorToolStripMenuItem";
			this.filtrarPorToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.filtrarPorToolStripMenuItem.Text = "Filtrar por:";
			this.filtrarPorToolStripMenuItem.Click += new System.EventHandler(this.filtrarPorToolStripMenuItem_Click);
			// 
			// añadirIVAToolStripMenuItem
			// 
			this.añadirIVAToolStripMenuItem.Name = "añadirIVAToolStripMenuItem";
			this.añadirIVAToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.añadirIVAToolStripMenuItem.Text = "Añadir IVA";
			this.añadirIVAToolStripMenuItem.Visible = false;
			this.añadirIVAToolStripMenuItem.Click += new System.EventHandler(this.añadirIVAToolStripMenuItem_Click);
			// 
			// imprimirToolStripMenuItem
			// 
			this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
			this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
			this.imprimirToolStripMenuItem.Text = "Imprimir suma de productos";
			this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.imprimirToolStripMenuItem_Click_1);
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			this.bindingNavigatorMoveFirstItem.Click += new System.EventHandler(this.bindingNavigatorMoveFirstItem_Click);
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			this.bindingNavigatorMovePreviousItem.Click += new System.EventHandler(this.bindingNavigatorMovePreviousItem_Click);
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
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
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			this.bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.bindingNavigatorMoveNextItem_Click);
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			this.bindingNavigatorMoveLastItem.Click += new System.EventHandler(this.bindingNavigatorMoveLastItem_Click);
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
			this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
			this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
			this.bindingNavigatorAddNewItem.ToolTipText = "F10";
			this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
			// 
			// tsbttCbVista
			// 
			this.tsbttCbVista.Image = ((System.Drawing.Image)(resources.GetObject("tsbttCbVista.Image")));
			this.tsbttCbVista.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbttCbVista.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbttCbVista.Name = "tsbttCbVista";
			this.tsbttCbVista.Size = new System.Drawing.Size(121, 26);
			this.tsbttCbVista.Text = "F8 Cambiar Vista";
			this.tsbttCbVista.Visible = false;
			this.tsbttCbVista.Click += new System.EventHandler(this.tsbttCbVista_Click);
			// 
			// eRP_ALBARAN_CLIENTEBindingNavigator
			// 
			this.eRP_ALBARAN_CLIENTEBindingNavigator.AddNewItem = null;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.BindingSource = this.eRP_ALBARAN_CLIENTEBindingSource;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.DeleteItem = null;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator3,
            this.bRefrescar,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.btnborradordecobros,
            this.toolStripSeparator6,
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.bImprimir,
            this.bExcel,
            this.BtnCambioCliente,
            this.tsbttCbVista,
            this.bOpcVistas,
            this.toolStripButtonticket,
            this.toolStripButton3,
            this.btnretificar,
            this.toolStripButton4,
            this.toolStripButton6,
            this.tsBttFiltrar,
            this.btnsaldos,
            this.btnexpsilicie,
            this.bSalir,
            this.toolStripButton7});
			this.eRP_ALBARAN_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 306);
			this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveFirstItem = null;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveLastItem = null;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveNextItem = null;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.MovePreviousItem = null;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.Name = "eRP_ALBARAN_CLIENTEBindingNavigator";
			this.eRP_ALBARAN_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1080, 29);
			this.eRP_ALBARAN_CLIENTEBindingNavigator.TabIndex = 0;
			this.eRP_ALBARAN_CLIENTEBindingNavigator.Text = "bindingNavigator1";
			// 
			// eRP_ALBARAN_CLIENTEBindingSource
			// 
			this.eRP_ALBARAN_CLIENTEBindingSource.DataMember = "ERP_ALBARAN_CLIENTE";
			this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = this.albaranClienteDS;
			this.eRP_ALBARAN_CLIENTEBindingSource.PositionChanged += new System.EventHandler(this.eRP_ALBARAN_CLIENTEBindingSource_PositionChanged);
			// 
			// albaranClienteDS
			// 
			this.albaranClienteDS.Caja = -1;
			this.albaranClienteDS.CodigoCliente = "";
			this.albaranClienteDS.DataSetName = "AlbaranClienteDS";
			this.albaranClienteDS.DetalleCaja = -1;
			this.albaranClienteDS.ejerDesde = "";
			this.albaranClienteDS.ejerHasta = "";
			this.albaranClienteDS.FamiliaCodigo = null;
			this.albaranClienteDS.FechaDesde = new System.DateTime(((long)(0)));
			this.albaranClienteDS.FechaHasta = new System.DateTime(((long)(0)));
			this.albaranClienteDS.FiltraAlbCredito = true;
			this.albaranClienteDS.FiltraArqueados = true;
			this.albaranClienteDS.FiltraCaja = false;
			this.albaranClienteDS.FiltraDetalleCaja = true;
			this.albaranClienteDS.FiltraDevolucion = true;
			this.albaranClienteDS.FiltraEjercicio = false;
			this.albaranClienteDS.FiltraImportes = false;
			this.albaranClienteDS.FiltraNumero = false;
			this.albaranClienteDS.FiltrarFamilia = false;
			this.albaranClienteDS.FiltrarSeriesOcultas = false;
			this.albaranClienteDS.FiltraTickets = true;
			this.albaranClienteDS.FiltroCliente = false;
			this.albaranClienteDS.FiltroFacturados = false;
			this.albaranClienteDS.FiltroFechas = false;
			this.albaranClienteDS.FiltroImPagados = false;
			this.albaranClienteDS.FiltroNoFacturados = false;
			this.albaranClienteDS.FiltroPagados = false;
			this.albaranClienteDS.FiltroSerie = false;
			this.albaranClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.albaranClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.albaranClienteDS.limiteResultados = 0;
			this.albaranClienteDS.NumDocumento = "";
			this.albaranClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.albaranClienteDS.Serie = "";
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
			this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
			this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
			this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
			// 
			// bRefrescar
			// 
			this.bRefrescar.Image = ((System.Drawing.Image)(resources.GetObject("bRefrescar.Image")));
			this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bRefrescar.Name = "bRefrescar";
			this.bRefrescar.RightToLeftAutoMirrorImage = true;
			this.bRefrescar.Size = new System.Drawing.Size(96, 26);
			this.bRefrescar.Text = "F5 Refrescar";
			this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
			this.toolStripSeparator4.Click += new System.EventHandler(this.toolStripSeparator4_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(101, 26);
			this.toolStripButton5.Text = "Cobrar (TPV)";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// btnborradordecobros
			// 
			this.btnborradordecobros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnborradordecobros.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
			this.btnborradordecobros.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnborradordecobros.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnborradordecobros.Name = "btnborradordecobros";
			this.btnborradordecobros.RightToLeftAutoMirrorImage = true;
			this.btnborradordecobros.Size = new System.Drawing.Size(168, 26);
			this.btnborradordecobros.Text = "F2 Cobro de Documentos";
			this.btnborradordecobros.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(153, 26);
			this.toolStripButton2.Text = "Facturar seleccionados";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(95, 26);
			this.toolStripButton1.Text = "Facturación";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// bImprimir
			// 
			this.bImprimir.Image = ((System.Drawing.Image)(resources.GetObject("bImprimir.Image")));
			this.bImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bImprimir.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.bImprimir.Name = "bImprimir";
			this.bImprimir.Size = new System.Drawing.Size(94, 26);
			this.bImprimir.Text = "F8 Imprimir";
			this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
			// 
			// bExcel
			// 
			this.bExcel.Image = ((System.Drawing.Image)(resources.GetObject("bExcel.Image")));
			this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bExcel.Name = "bExcel";
			this.bExcel.Size = new System.Drawing.Size(129, 26);
			this.bExcel.Text = "F7 Exportar a Excel";
			this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
			// 
			// BtnCambioCliente
			// 
			this.BtnCambioCliente.Image = ((System.Drawing.Image)(resources.GetObject("BtnCambioCliente.Image")));
			this.BtnCambioCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.BtnCambioCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BtnCambioCliente.Name = "BtnCambioCliente";
			this.BtnCambioCliente.Size = new System.Drawing.Size(118, 26);
			this.BtnCambioCliente.Text = "Cambiar Cliente";
			this.BtnCambioCliente.Click += new System.EventHandler(this.BtnCambioCliente_Click);
			// 
			// bOpcVistas
			// 
			this.bOpcVistas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
			this.bOpcVistas.Image = ((System.Drawing.Image)(resources.GetObject("bOpcVistas.Image")));
			this.bOpcVistas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bOpcVistas.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bOpcVistas.Name = "bOpcVistas";
			this.bOpcVistas.Size = new System.Drawing.Size(124, 26);
			this.bOpcVistas.Text = "Opciones vistas";
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
			this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
			// toolStripButtonticket
			// 
			this.toolStripButtonticket.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonticket.Image")));
			this.toolStripButtonticket.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButtonticket.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonticket.Name = "toolStripButtonticket";
			this.toolStripButtonticket.Size = new System.Drawing.Size(92, 26);
			this.toolStripButtonticket.Text = "Imp. Ticket";
			this.toolStripButtonticket.Click += new System.EventHandler(this.toolStripButtonticket_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(98, 26);
			this.toolStripButton3.Text = "Imp. Listado";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// btnretificar
			// 
			this.btnretificar.Image = ((System.Drawing.Image)(resources.GetObject("btnretificar.Image")));
			this.btnretificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnretificar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnretificar.Name = "btnretificar";
			this.btnretificar.Size = new System.Drawing.Size(83, 26);
			this.btnretificar.Text = "Reasociar";
			this.btnretificar.Click += new System.EventHandler(this.btnretificar_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(108, 26);
			this.toolStripButton4.Text = "Hoja de Carga";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(190, 26);
			this.toolStripButton6.Text = "Actualizar Unidad de Negocio";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// tsBttFiltrar
			// 
			this.tsBttFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("tsBttFiltrar.Image")));
			this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tsBttFiltrar.Name = "tsBttFiltrar";
			this.tsBttFiltrar.Size = new System.Drawing.Size(84, 26);
			this.tsBttFiltrar.Text = "F12 Filtrar";
			this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
			// 
			// btnsaldos
			// 
			this.btnsaldos.Image = ((System.Drawing.Image)(resources.GetObject("btnsaldos.Image")));
			this.btnsaldos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnsaldos.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnsaldos.Name = "btnsaldos";
			this.btnsaldos.Size = new System.Drawing.Size(160, 26);
			this.btnsaldos.Text = "Generar Saldos Apertura";
			this.btnsaldos.Visible = false;
			this.btnsaldos.Click += new System.EventHandler(this.btnsaldos_Click);
			// 
			// btnexpsilicie
			// 
			this.btnexpsilicie.Image = ((System.Drawing.Image)(resources.GetObject("btnexpsilicie.Image")));
			this.btnexpsilicie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnexpsilicie.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnexpsilicie.Name = "btnexpsilicie";
			this.btnexpsilicie.Size = new System.Drawing.Size(128, 36);
			this.btnexpsilicie.Text = "Exportar a Silicie";
			this.btnexpsilicie.Visible = false;
			this.btnexpsilicie.Click += new System.EventHandler(this.btnexpsilicie_Click);
			// 
			// bSalir
			// 
			this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.bSalir.Image = ((System.Drawing.Image)(resources.GetObject("bSalir.Image")));
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(142, 26);
			this.toolStripButton7.Text = "Importar desde Excel";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click_1);
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGrid1.ContextMenuStrip = this.ctxtAlbCliente;
			this.ultraGrid1.DataMember = "ERP_ALBARAN_CLIENTE";
			this.ultraGrid1.DataSource = this.albaranClienteDS;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultraGrid1.DisplayLayout.Appearance = appearance1;
			this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
		}

        #endregion
	}
}
