namespace galriVik.AlbaranCliente
{
    partial class frmListaAlbaranesDesgloseIva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaAlbaranesDesgloseIva));
            this.albaranesIvaFpagoCollection1 = new BusinessObjects.AlbaranesIvaFpagoCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaranClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteBaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteStatusFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteSerieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFechaUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCligrupoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicondicionPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFalta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFmodifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteUserAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteUserMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNotaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCajeroAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitelefonoFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaPagada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteAlbaranPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFactCondPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTipoVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteListado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEnviado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteAgenteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteDetallecajaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteArqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTraspasado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNumPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteSeriePresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEjercicioPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNumObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEjercicioObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotmanoobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotmaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotgastos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteAlbProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImporteRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteOConceptoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteOConceptoImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranclienteCodzona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNummovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuotaIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuotaIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuotaIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.eRP_ALBARAN_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbttCbVista = new System.Windows.Forms.ToolStripButton();
            this.bOpcVistas = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // albaranesIvaFpagoCollection1
            // 
            this.albaranesIvaFpagoCollection1.AllowDelete = true;
            this.albaranesIvaFpagoCollection1.AllowEdit = true;
            this.albaranesIvaFpagoCollection1.AllowNew = true;
            this.albaranesIvaFpagoCollection1.EnableHierarchicalBinding = true;
            this.albaranesIvaFpagoCollection1.Filter = "";
            this.albaranesIvaFpagoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.albaranesIvaFpagoCollection1.Sort = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.albaranesIvaFpagoCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 51);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(889, 250);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaranClienteId,
            this.colAlbaranClienteNum,
            this.colAlbaranClienteFecha,
            this.colAlbaranClienteSerie,
            this.colAlbaranClienteActivo,
            this.colAlbaranClienteBaseImp,
            this.colAlbaranClienteIVA,
            this.colAlbaranClienteRE,
            this.colAlbaranClienteStatusFacturado,
            this.colAlbaranClienteSerieFactura,
            this.colAlbaranClienteNumeroFactura,
            this.colAlbaranClienteFechaFactura,
            this.colAlbaranClienteUserFactura,
            this.colAlbaranClienteFechaUserFactura,
            this.colAlbaranClienteImporte,
            this.colAlbaranClienteEjercicio,
            this.colAlbaranClientePeriodo,
            this.colAlbaranClienteRowVersion,
            this.colAlbaranClienteCodCliente,
            this.colAlbaranClienteCligrupoFk,
            this.colAlbaranClienteClinombre,
            this.colAlbaranClienteClirazonSocial,
            this.colAlbaranClienteCliidentificacionFiscal,
            this.colAlbaranClienteClitipoCalleEnv,
            this.colAlbaranClienteClicalleEnv,
            this.colAlbaranClienteClilocalidadEnv,
            this.colAlbaranClienteCliprovEnvio,
            this.colAlbaranClienteClipaisEnvio,
            this.colAlbaranClienteClicalleFact,
            this.colAlbaranClienteClilocalidadFact,
            this.colAlbaranClienteCliprovinciaFact,
            this.colAlbaranClienteClipaisFact,
            this.colAlbaranClienteClicodPostalEnvio,
            this.colAlbaranClienteClicodPostalFact,
            this.colAlbaranClienteClitelefono,
            this.colAlbaranClienteClitipoCalleFact,
            this.colAlbaranClienteClioLocalidadEnv,
            this.colAlbaranClienteClioLocalidadFact,
            this.colAlbaranClienteCligrupoIva,
            this.colAlbaranClienteClicondicionPagoFk,
            this.colAlbaranClienteClibancoCodigo,
            this.colAlbaranClienteClibancoOficina,
            this.colAlbaranClienteClibancoDC,
            this.colAlbaranClienteClibancoCuenta,
            this.colAlbaranClienteFalta,
            this.colAlbaranClienteFmodifica,
            this.colAlbaranClienteUserAlta,
            this.colAlbaranClienteUserMod,
            this.colAlbaranClienteObservacion,
            this.colAlbaranClienteNotaInterna,
            this.colAlbaranClienteFacturaEjercicio,
            this.colAlbaranClienteFacturaPeriodo,
            this.colAlbaranClienteTipo,
            this.colAlbaranClienteCajeroAlta,
            this.colAlbaranClienteClitelefonoFact,
            this.colAlbaranClienteFacturaPagada,
            this.colAlbaranClienteAlbaranPagado,
            this.colAlbaranClienteFactCondPagoFk,
            this.colAlbaranClienteFacturaFk,
            this.colAlbaranClienteCliaplicaRE,
            this.colAlbaranClienteCaja,
            this.colAlbaranClienteTipoVenta,
            this.colAlbaranClientePendiente,
            this.colAlbaranClienteListado,
            this.colAlbaranClienteEnviado,
            this.colAlbaranClienteAgenteFk,
            this.colAlbaranClienteDetallecajaFk,
            this.colAlbaranClienteArqueado,
            this.colAlbaranClienteTraspasado,
            this.colAlbaranClienteNumPresup,
            this.colAlbaranClienteSeriePresup,
            this.colAlbaranClienteEjercicioPresup,
            this.colAlbaranClienteNumObra,
            this.colAlbaranClienteEjercicioObra,
            this.colAlbaranClienteCancelado,
            this.colAlbaranClienteTotmanoobra,
            this.colAlbaranClienteTotmaterial,
            this.colAlbaranClienteTotgastos,
            this.colAlbaranClienteAlbProv,
            this.colAlbaranClientePorcRetencion,
            this.colAlbaranClienteImporteRetencion,
            this.colAlbaranClienteOConceptoDesc,
            this.colAlbaranClienteOConceptoImporte,
            this.colAlbaranClienteTotalCobrar,
            this.colAlbaranclienteCodzona,
            this.colAlbCliLineaCapitulo,
            this.colAlbaranClienteNummovimiento,
            this.colBaseIva1,
            this.colCuotaIva1,
            this.colBaseIva2,
            this.colCuotaIva2,
            this.colBaseIva3,
            this.colCuotaIva3,
            this.colFormaPago});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colAlbaranClienteId
            // 
            this.colAlbaranClienteId.FieldName = "AlbaranClienteId";
            this.colAlbaranClienteId.Name = "colAlbaranClienteId";
            this.colAlbaranClienteId.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteId.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteId.Visible = true;
            this.colAlbaranClienteId.VisibleIndex = 0;
            // 
            // colAlbaranClienteNum
            // 
            this.colAlbaranClienteNum.FieldName = "AlbaranClienteNum";
            this.colAlbaranClienteNum.Name = "colAlbaranClienteNum";
            this.colAlbaranClienteNum.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNum.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteNum.Visible = true;
            this.colAlbaranClienteNum.VisibleIndex = 1;
            // 
            // colAlbaranClienteFecha
            // 
            this.colAlbaranClienteFecha.FieldName = "AlbaranClienteFecha";
            this.colAlbaranClienteFecha.Name = "colAlbaranClienteFecha";
            this.colAlbaranClienteFecha.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFecha.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteFecha.Visible = true;
            this.colAlbaranClienteFecha.VisibleIndex = 2;
            // 
            // colAlbaranClienteSerie
            // 
            this.colAlbaranClienteSerie.FieldName = "AlbaranClienteSerie";
            this.colAlbaranClienteSerie.Name = "colAlbaranClienteSerie";
            this.colAlbaranClienteSerie.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteSerie.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteSerie.Visible = true;
            this.colAlbaranClienteSerie.VisibleIndex = 3;
            // 
            // colAlbaranClienteActivo
            // 
            this.colAlbaranClienteActivo.FieldName = "AlbaranClienteActivo";
            this.colAlbaranClienteActivo.Name = "colAlbaranClienteActivo";
            this.colAlbaranClienteActivo.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteActivo.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteBaseImp
            // 
            this.colAlbaranClienteBaseImp.FieldName = "AlbaranClienteBaseImp";
            this.colAlbaranClienteBaseImp.Name = "colAlbaranClienteBaseImp";
            this.colAlbaranClienteBaseImp.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteBaseImp.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteBaseImp.Visible = true;
            this.colAlbaranClienteBaseImp.VisibleIndex = 4;
            // 
            // colAlbaranClienteIVA
            // 
            this.colAlbaranClienteIVA.FieldName = "AlbaranClienteIVA";
            this.colAlbaranClienteIVA.Name = "colAlbaranClienteIVA";
            this.colAlbaranClienteIVA.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteIVA.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteIVA.Visible = true;
            this.colAlbaranClienteIVA.VisibleIndex = 5;
            // 
            // colAlbaranClienteRE
            // 
            this.colAlbaranClienteRE.FieldName = "AlbaranClienteRE";
            this.colAlbaranClienteRE.Name = "colAlbaranClienteRE";
            this.colAlbaranClienteRE.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteRE.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteRE.Visible = true;
            this.colAlbaranClienteRE.VisibleIndex = 6;
            // 
            // colAlbaranClienteStatusFacturado
            // 
            this.colAlbaranClienteStatusFacturado.FieldName = "AlbaranClienteStatusFacturado";
            this.colAlbaranClienteStatusFacturado.Name = "colAlbaranClienteStatusFacturado";
            this.colAlbaranClienteStatusFacturado.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteStatusFacturado.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteStatusFacturado.Visible = true;
            this.colAlbaranClienteStatusFacturado.VisibleIndex = 7;
            // 
            // colAlbaranClienteSerieFactura
            // 
            this.colAlbaranClienteSerieFactura.FieldName = "AlbaranClienteSerieFactura";
            this.colAlbaranClienteSerieFactura.Name = "colAlbaranClienteSerieFactura";
            this.colAlbaranClienteSerieFactura.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteSerieFactura.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteSerieFactura.Visible = true;
            this.colAlbaranClienteSerieFactura.VisibleIndex = 8;
            // 
            // colAlbaranClienteNumeroFactura
            // 
            this.colAlbaranClienteNumeroFactura.FieldName = "AlbaranClienteNumeroFactura";
            this.colAlbaranClienteNumeroFactura.Name = "colAlbaranClienteNumeroFactura";
            this.colAlbaranClienteNumeroFactura.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNumeroFactura.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteNumeroFactura.Visible = true;
            this.colAlbaranClienteNumeroFactura.VisibleIndex = 9;
            // 
            // colAlbaranClienteFechaFactura
            // 
            this.colAlbaranClienteFechaFactura.FieldName = "AlbaranClienteFechaFactura";
            this.colAlbaranClienteFechaFactura.Name = "colAlbaranClienteFechaFactura";
            this.colAlbaranClienteFechaFactura.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFechaFactura.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteFechaFactura.Visible = true;
            this.colAlbaranClienteFechaFactura.VisibleIndex = 10;
            // 
            // colAlbaranClienteUserFactura
            // 
            this.colAlbaranClienteUserFactura.FieldName = "AlbaranClienteUserFactura";
            this.colAlbaranClienteUserFactura.Name = "colAlbaranClienteUserFactura";
            this.colAlbaranClienteUserFactura.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteUserFactura.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFechaUserFactura
            // 
            this.colAlbaranClienteFechaUserFactura.FieldName = "AlbaranClienteFechaUserFactura";
            this.colAlbaranClienteFechaUserFactura.Name = "colAlbaranClienteFechaUserFactura";
            this.colAlbaranClienteFechaUserFactura.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFechaUserFactura.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteImporte
            // 
            this.colAlbaranClienteImporte.FieldName = "AlbaranClienteImporte";
            this.colAlbaranClienteImporte.Name = "colAlbaranClienteImporte";
            this.colAlbaranClienteImporte.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteImporte.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteImporte.Visible = true;
            this.colAlbaranClienteImporte.VisibleIndex = 11;
            // 
            // colAlbaranClienteEjercicio
            // 
            this.colAlbaranClienteEjercicio.FieldName = "AlbaranClienteEjercicio";
            this.colAlbaranClienteEjercicio.Name = "colAlbaranClienteEjercicio";
            this.colAlbaranClienteEjercicio.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteEjercicio.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteEjercicio.Visible = true;
            this.colAlbaranClienteEjercicio.VisibleIndex = 12;
            // 
            // colAlbaranClientePeriodo
            // 
            this.colAlbaranClientePeriodo.FieldName = "AlbaranClientePeriodo";
            this.colAlbaranClientePeriodo.Name = "colAlbaranClientePeriodo";
            this.colAlbaranClientePeriodo.OptionsColumn.AllowEdit = false;
            this.colAlbaranClientePeriodo.OptionsColumn.ReadOnly = true;
            this.colAlbaranClientePeriodo.Visible = true;
            this.colAlbaranClientePeriodo.VisibleIndex = 13;
            // 
            // colAlbaranClienteRowVersion
            // 
            this.colAlbaranClienteRowVersion.FieldName = "AlbaranClienteRowVersion";
            this.colAlbaranClienteRowVersion.Name = "colAlbaranClienteRowVersion";
            this.colAlbaranClienteRowVersion.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteRowVersion.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCodCliente
            // 
            this.colAlbaranClienteCodCliente.FieldName = "AlbaranClienteCodCliente";
            this.colAlbaranClienteCodCliente.Name = "colAlbaranClienteCodCliente";
            this.colAlbaranClienteCodCliente.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCodCliente.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteCodCliente.Visible = true;
            this.colAlbaranClienteCodCliente.VisibleIndex = 14;
            // 
            // colAlbaranClienteCligrupoFk
            // 
            this.colAlbaranClienteCligrupoFk.FieldName = "AlbaranClienteCligrupoFk";
            this.colAlbaranClienteCligrupoFk.Name = "colAlbaranClienteCligrupoFk";
            this.colAlbaranClienteCligrupoFk.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCligrupoFk.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClinombre
            // 
            this.colAlbaranClienteClinombre.FieldName = "AlbaranClienteClinombre";
            this.colAlbaranClienteClinombre.Name = "colAlbaranClienteClinombre";
            this.colAlbaranClienteClinombre.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClinombre.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClirazonSocial
            // 
            this.colAlbaranClienteClirazonSocial.FieldName = "AlbaranClienteClirazonSocial";
            this.colAlbaranClienteClirazonSocial.Name = "colAlbaranClienteClirazonSocial";
            this.colAlbaranClienteClirazonSocial.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClirazonSocial.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteClirazonSocial.Visible = true;
            this.colAlbaranClienteClirazonSocial.VisibleIndex = 15;
            // 
            // colAlbaranClienteCliidentificacionFiscal
            // 
            this.colAlbaranClienteCliidentificacionFiscal.FieldName = "AlbaranClienteCliidentificacionFiscal";
            this.colAlbaranClienteCliidentificacionFiscal.Name = "colAlbaranClienteCliidentificacionFiscal";
            this.colAlbaranClienteCliidentificacionFiscal.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCliidentificacionFiscal.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteCliidentificacionFiscal.Visible = true;
            this.colAlbaranClienteCliidentificacionFiscal.VisibleIndex = 16;
            // 
            // colAlbaranClienteClitipoCalleEnv
            // 
            this.colAlbaranClienteClitipoCalleEnv.FieldName = "AlbaranClienteClitipoCalleEnv";
            this.colAlbaranClienteClitipoCalleEnv.Name = "colAlbaranClienteClitipoCalleEnv";
            this.colAlbaranClienteClitipoCalleEnv.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClitipoCalleEnv.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClicalleEnv
            // 
            this.colAlbaranClienteClicalleEnv.FieldName = "AlbaranClienteClicalleEnv";
            this.colAlbaranClienteClicalleEnv.Name = "colAlbaranClienteClicalleEnv";
            this.colAlbaranClienteClicalleEnv.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClicalleEnv.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClilocalidadEnv
            // 
            this.colAlbaranClienteClilocalidadEnv.FieldName = "AlbaranClienteClilocalidadEnv";
            this.colAlbaranClienteClilocalidadEnv.Name = "colAlbaranClienteClilocalidadEnv";
            this.colAlbaranClienteClilocalidadEnv.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClilocalidadEnv.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCliprovEnvio
            // 
            this.colAlbaranClienteCliprovEnvio.FieldName = "AlbaranClienteCliprovEnvio";
            this.colAlbaranClienteCliprovEnvio.Name = "colAlbaranClienteCliprovEnvio";
            this.colAlbaranClienteCliprovEnvio.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCliprovEnvio.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClipaisEnvio
            // 
            this.colAlbaranClienteClipaisEnvio.FieldName = "AlbaranClienteClipaisEnvio";
            this.colAlbaranClienteClipaisEnvio.Name = "colAlbaranClienteClipaisEnvio";
            this.colAlbaranClienteClipaisEnvio.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClipaisEnvio.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClicalleFact
            // 
            this.colAlbaranClienteClicalleFact.FieldName = "AlbaranClienteClicalleFact";
            this.colAlbaranClienteClicalleFact.Name = "colAlbaranClienteClicalleFact";
            this.colAlbaranClienteClicalleFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClicalleFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClilocalidadFact
            // 
            this.colAlbaranClienteClilocalidadFact.FieldName = "AlbaranClienteClilocalidadFact";
            this.colAlbaranClienteClilocalidadFact.Name = "colAlbaranClienteClilocalidadFact";
            this.colAlbaranClienteClilocalidadFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClilocalidadFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCliprovinciaFact
            // 
            this.colAlbaranClienteCliprovinciaFact.FieldName = "AlbaranClienteCliprovinciaFact";
            this.colAlbaranClienteCliprovinciaFact.Name = "colAlbaranClienteCliprovinciaFact";
            this.colAlbaranClienteCliprovinciaFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCliprovinciaFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClipaisFact
            // 
            this.colAlbaranClienteClipaisFact.FieldName = "AlbaranClienteClipaisFact";
            this.colAlbaranClienteClipaisFact.Name = "colAlbaranClienteClipaisFact";
            this.colAlbaranClienteClipaisFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClipaisFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClicodPostalEnvio
            // 
            this.colAlbaranClienteClicodPostalEnvio.FieldName = "AlbaranClienteClicodPostalEnvio";
            this.colAlbaranClienteClicodPostalEnvio.Name = "colAlbaranClienteClicodPostalEnvio";
            this.colAlbaranClienteClicodPostalEnvio.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClicodPostalEnvio.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClicodPostalFact
            // 
            this.colAlbaranClienteClicodPostalFact.FieldName = "AlbaranClienteClicodPostalFact";
            this.colAlbaranClienteClicodPostalFact.Name = "colAlbaranClienteClicodPostalFact";
            this.colAlbaranClienteClicodPostalFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClicodPostalFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClitelefono
            // 
            this.colAlbaranClienteClitelefono.FieldName = "AlbaranClienteClitelefono";
            this.colAlbaranClienteClitelefono.Name = "colAlbaranClienteClitelefono";
            this.colAlbaranClienteClitelefono.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClitelefono.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClitipoCalleFact
            // 
            this.colAlbaranClienteClitipoCalleFact.FieldName = "AlbaranClienteClitipoCalleFact";
            this.colAlbaranClienteClitipoCalleFact.Name = "colAlbaranClienteClitipoCalleFact";
            this.colAlbaranClienteClitipoCalleFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClitipoCalleFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClioLocalidadEnv
            // 
            this.colAlbaranClienteClioLocalidadEnv.FieldName = "AlbaranClienteClioLocalidadEnv";
            this.colAlbaranClienteClioLocalidadEnv.Name = "colAlbaranClienteClioLocalidadEnv";
            this.colAlbaranClienteClioLocalidadEnv.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClioLocalidadEnv.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClioLocalidadFact
            // 
            this.colAlbaranClienteClioLocalidadFact.FieldName = "AlbaranClienteClioLocalidadFact";
            this.colAlbaranClienteClioLocalidadFact.Name = "colAlbaranClienteClioLocalidadFact";
            this.colAlbaranClienteClioLocalidadFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClioLocalidadFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCligrupoIva
            // 
            this.colAlbaranClienteCligrupoIva.FieldName = "AlbaranClienteCligrupoIva";
            this.colAlbaranClienteCligrupoIva.Name = "colAlbaranClienteCligrupoIva";
            this.colAlbaranClienteCligrupoIva.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCligrupoIva.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClicondicionPagoFk
            // 
            this.colAlbaranClienteClicondicionPagoFk.FieldName = "AlbaranClienteClicondicionPagoFk";
            this.colAlbaranClienteClicondicionPagoFk.Name = "colAlbaranClienteClicondicionPagoFk";
            this.colAlbaranClienteClicondicionPagoFk.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClicondicionPagoFk.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClibancoCodigo
            // 
            this.colAlbaranClienteClibancoCodigo.FieldName = "AlbaranClienteClibancoCodigo";
            this.colAlbaranClienteClibancoCodigo.Name = "colAlbaranClienteClibancoCodigo";
            this.colAlbaranClienteClibancoCodigo.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClibancoCodigo.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClibancoOficina
            // 
            this.colAlbaranClienteClibancoOficina.FieldName = "AlbaranClienteClibancoOficina";
            this.colAlbaranClienteClibancoOficina.Name = "colAlbaranClienteClibancoOficina";
            this.colAlbaranClienteClibancoOficina.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClibancoOficina.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClibancoDC
            // 
            this.colAlbaranClienteClibancoDC.FieldName = "AlbaranClienteClibancoDC";
            this.colAlbaranClienteClibancoDC.Name = "colAlbaranClienteClibancoDC";
            this.colAlbaranClienteClibancoDC.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClibancoDC.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClibancoCuenta
            // 
            this.colAlbaranClienteClibancoCuenta.FieldName = "AlbaranClienteClibancoCuenta";
            this.colAlbaranClienteClibancoCuenta.Name = "colAlbaranClienteClibancoCuenta";
            this.colAlbaranClienteClibancoCuenta.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClibancoCuenta.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFalta
            // 
            this.colAlbaranClienteFalta.FieldName = "AlbaranClienteFalta";
            this.colAlbaranClienteFalta.Name = "colAlbaranClienteFalta";
            this.colAlbaranClienteFalta.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFalta.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFmodifica
            // 
            this.colAlbaranClienteFmodifica.FieldName = "AlbaranClienteFmodifica";
            this.colAlbaranClienteFmodifica.Name = "colAlbaranClienteFmodifica";
            this.colAlbaranClienteFmodifica.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFmodifica.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteUserAlta
            // 
            this.colAlbaranClienteUserAlta.FieldName = "AlbaranClienteUserAlta";
            this.colAlbaranClienteUserAlta.Name = "colAlbaranClienteUserAlta";
            this.colAlbaranClienteUserAlta.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteUserAlta.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteUserMod
            // 
            this.colAlbaranClienteUserMod.FieldName = "AlbaranClienteUserMod";
            this.colAlbaranClienteUserMod.Name = "colAlbaranClienteUserMod";
            this.colAlbaranClienteUserMod.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteUserMod.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteObservacion
            // 
            this.colAlbaranClienteObservacion.FieldName = "AlbaranClienteObservacion";
            this.colAlbaranClienteObservacion.Name = "colAlbaranClienteObservacion";
            this.colAlbaranClienteObservacion.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteObservacion.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteNotaInterna
            // 
            this.colAlbaranClienteNotaInterna.FieldName = "AlbaranClienteNotaInterna";
            this.colAlbaranClienteNotaInterna.Name = "colAlbaranClienteNotaInterna";
            this.colAlbaranClienteNotaInterna.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNotaInterna.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFacturaEjercicio
            // 
            this.colAlbaranClienteFacturaEjercicio.FieldName = "AlbaranClienteFacturaEjercicio";
            this.colAlbaranClienteFacturaEjercicio.Name = "colAlbaranClienteFacturaEjercicio";
            this.colAlbaranClienteFacturaEjercicio.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFacturaEjercicio.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFacturaPeriodo
            // 
            this.colAlbaranClienteFacturaPeriodo.FieldName = "AlbaranClienteFacturaPeriodo";
            this.colAlbaranClienteFacturaPeriodo.Name = "colAlbaranClienteFacturaPeriodo";
            this.colAlbaranClienteFacturaPeriodo.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFacturaPeriodo.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteTipo
            // 
            this.colAlbaranClienteTipo.FieldName = "AlbaranClienteTipo";
            this.colAlbaranClienteTipo.Name = "colAlbaranClienteTipo";
            this.colAlbaranClienteTipo.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteTipo.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCajeroAlta
            // 
            this.colAlbaranClienteCajeroAlta.FieldName = "AlbaranClienteCajeroAlta";
            this.colAlbaranClienteCajeroAlta.Name = "colAlbaranClienteCajeroAlta";
            this.colAlbaranClienteCajeroAlta.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCajeroAlta.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteClitelefonoFact
            // 
            this.colAlbaranClienteClitelefonoFact.FieldName = "AlbaranClienteClitelefonoFact";
            this.colAlbaranClienteClitelefonoFact.Name = "colAlbaranClienteClitelefonoFact";
            this.colAlbaranClienteClitelefonoFact.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteClitelefonoFact.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFacturaPagada
            // 
            this.colAlbaranClienteFacturaPagada.FieldName = "AlbaranClienteFacturaPagada";
            this.colAlbaranClienteFacturaPagada.Name = "colAlbaranClienteFacturaPagada";
            this.colAlbaranClienteFacturaPagada.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFacturaPagada.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteAlbaranPagado
            // 
            this.colAlbaranClienteAlbaranPagado.FieldName = "AlbaranClienteAlbaranPagado";
            this.colAlbaranClienteAlbaranPagado.Name = "colAlbaranClienteAlbaranPagado";
            this.colAlbaranClienteAlbaranPagado.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteAlbaranPagado.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFactCondPagoFk
            // 
            this.colAlbaranClienteFactCondPagoFk.FieldName = "AlbaranClienteFactCondPagoFk";
            this.colAlbaranClienteFactCondPagoFk.Name = "colAlbaranClienteFactCondPagoFk";
            this.colAlbaranClienteFactCondPagoFk.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFactCondPagoFk.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteFacturaFk
            // 
            this.colAlbaranClienteFacturaFk.FieldName = "AlbaranClienteFacturaFk";
            this.colAlbaranClienteFacturaFk.Name = "colAlbaranClienteFacturaFk";
            this.colAlbaranClienteFacturaFk.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFacturaFk.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCliaplicaRE
            // 
            this.colAlbaranClienteCliaplicaRE.FieldName = "AlbaranClienteCliaplicaRE";
            this.colAlbaranClienteCliaplicaRE.Name = "colAlbaranClienteCliaplicaRE";
            this.colAlbaranClienteCliaplicaRE.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCliaplicaRE.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCaja
            // 
            this.colAlbaranClienteCaja.FieldName = "AlbaranClienteCaja";
            this.colAlbaranClienteCaja.Name = "colAlbaranClienteCaja";
            this.colAlbaranClienteCaja.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCaja.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteCaja.Visible = true;
            this.colAlbaranClienteCaja.VisibleIndex = 17;
            // 
            // colAlbaranClienteTipoVenta
            // 
            this.colAlbaranClienteTipoVenta.FieldName = "AlbaranClienteTipoVenta";
            this.colAlbaranClienteTipoVenta.Name = "colAlbaranClienteTipoVenta";
            this.colAlbaranClienteTipoVenta.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteTipoVenta.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClientePendiente
            // 
            this.colAlbaranClientePendiente.FieldName = "AlbaranClientePendiente";
            this.colAlbaranClientePendiente.Name = "colAlbaranClientePendiente";
            this.colAlbaranClientePendiente.OptionsColumn.AllowEdit = false;
            this.colAlbaranClientePendiente.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteListado
            // 
            this.colAlbaranClienteListado.FieldName = "AlbaranClienteListado";
            this.colAlbaranClienteListado.Name = "colAlbaranClienteListado";
            this.colAlbaranClienteListado.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteListado.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteEnviado
            // 
            this.colAlbaranClienteEnviado.FieldName = "AlbaranClienteEnviado";
            this.colAlbaranClienteEnviado.Name = "colAlbaranClienteEnviado";
            this.colAlbaranClienteEnviado.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteEnviado.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteAgenteFk
            // 
            this.colAlbaranClienteAgenteFk.FieldName = "AlbaranClienteAgenteFk";
            this.colAlbaranClienteAgenteFk.Name = "colAlbaranClienteAgenteFk";
            this.colAlbaranClienteAgenteFk.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteAgenteFk.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteDetallecajaFk
            // 
            this.colAlbaranClienteDetallecajaFk.FieldName = "AlbaranClienteDetallecajaFk";
            this.colAlbaranClienteDetallecajaFk.Name = "colAlbaranClienteDetallecajaFk";
            this.colAlbaranClienteDetallecajaFk.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteDetallecajaFk.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteDetallecajaFk.Visible = true;
            this.colAlbaranClienteDetallecajaFk.VisibleIndex = 18;
            // 
            // colAlbaranClienteArqueado
            // 
            this.colAlbaranClienteArqueado.FieldName = "AlbaranClienteArqueado";
            this.colAlbaranClienteArqueado.Name = "colAlbaranClienteArqueado";
            this.colAlbaranClienteArqueado.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteArqueado.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteTraspasado
            // 
            this.colAlbaranClienteTraspasado.FieldName = "AlbaranClienteTraspasado";
            this.colAlbaranClienteTraspasado.Name = "colAlbaranClienteTraspasado";
            this.colAlbaranClienteTraspasado.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteTraspasado.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteTraspasado.Visible = true;
            this.colAlbaranClienteTraspasado.VisibleIndex = 19;
            // 
            // colAlbaranClienteNumPresup
            // 
            this.colAlbaranClienteNumPresup.FieldName = "AlbaranClienteNumPresup";
            this.colAlbaranClienteNumPresup.Name = "colAlbaranClienteNumPresup";
            this.colAlbaranClienteNumPresup.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNumPresup.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteSeriePresup
            // 
            this.colAlbaranClienteSeriePresup.FieldName = "AlbaranClienteSeriePresup";
            this.colAlbaranClienteSeriePresup.Name = "colAlbaranClienteSeriePresup";
            this.colAlbaranClienteSeriePresup.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteSeriePresup.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteEjercicioPresup
            // 
            this.colAlbaranClienteEjercicioPresup.FieldName = "AlbaranClienteEjercicioPresup";
            this.colAlbaranClienteEjercicioPresup.Name = "colAlbaranClienteEjercicioPresup";
            this.colAlbaranClienteEjercicioPresup.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteEjercicioPresup.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteNumObra
            // 
            this.colAlbaranClienteNumObra.FieldName = "AlbaranClienteNumObra";
            this.colAlbaranClienteNumObra.Name = "colAlbaranClienteNumObra";
            this.colAlbaranClienteNumObra.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNumObra.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteEjercicioObra
            // 
            this.colAlbaranClienteEjercicioObra.FieldName = "AlbaranClienteEjercicioObra";
            this.colAlbaranClienteEjercicioObra.Name = "colAlbaranClienteEjercicioObra";
            this.colAlbaranClienteEjercicioObra.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteEjercicioObra.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteCancelado
            // 
            this.colAlbaranClienteCancelado.FieldName = "AlbaranClienteCancelado";
            this.colAlbaranClienteCancelado.Name = "colAlbaranClienteCancelado";
            this.colAlbaranClienteCancelado.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteCancelado.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteTotmanoobra
            // 
            this.colAlbaranClienteTotmanoobra.FieldName = "AlbaranClienteTotmanoobra";
            this.colAlbaranClienteTotmanoobra.Name = "colAlbaranClienteTotmanoobra";
            this.colAlbaranClienteTotmanoobra.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteTotmanoobra.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteTotmaterial
            // 
            this.colAlbaranClienteTotmaterial.FieldName = "AlbaranClienteTotmaterial";
            this.colAlbaranClienteTotmaterial.Name = "colAlbaranClienteTotmaterial";
            this.colAlbaranClienteTotmaterial.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteTotmaterial.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteTotgastos
            // 
            this.colAlbaranClienteTotgastos.FieldName = "AlbaranClienteTotgastos";
            this.colAlbaranClienteTotgastos.Name = "colAlbaranClienteTotgastos";
            this.colAlbaranClienteTotgastos.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteTotgastos.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteAlbProv
            // 
            this.colAlbaranClienteAlbProv.FieldName = "AlbaranClienteAlbProv";
            this.colAlbaranClienteAlbProv.Name = "colAlbaranClienteAlbProv";
            this.colAlbaranClienteAlbProv.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteAlbProv.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClientePorcRetencion
            // 
            this.colAlbaranClientePorcRetencion.FieldName = "AlbaranClientePorcRetencion";
            this.colAlbaranClientePorcRetencion.Name = "colAlbaranClientePorcRetencion";
            this.colAlbaranClientePorcRetencion.OptionsColumn.AllowEdit = false;
            this.colAlbaranClientePorcRetencion.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteImporteRetencion
            // 
            this.colAlbaranClienteImporteRetencion.FieldName = "AlbaranClienteImporteRetencion";
            this.colAlbaranClienteImporteRetencion.Name = "colAlbaranClienteImporteRetencion";
            this.colAlbaranClienteImporteRetencion.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteImporteRetencion.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteImporteRetencion.Visible = true;
            this.colAlbaranClienteImporteRetencion.VisibleIndex = 20;
            // 
            // colAlbaranClienteOConceptoDesc
            // 
            this.colAlbaranClienteOConceptoDesc.FieldName = "AlbaranClienteOConceptoDesc";
            this.colAlbaranClienteOConceptoDesc.Name = "colAlbaranClienteOConceptoDesc";
            this.colAlbaranClienteOConceptoDesc.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteOConceptoDesc.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteOConceptoImporte
            // 
            this.colAlbaranClienteOConceptoImporte.FieldName = "AlbaranClienteOConceptoImporte";
            this.colAlbaranClienteOConceptoImporte.Name = "colAlbaranClienteOConceptoImporte";
            this.colAlbaranClienteOConceptoImporte.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteOConceptoImporte.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteTotalCobrar
            // 
            this.colAlbaranClienteTotalCobrar.FieldName = "AlbaranClienteTotalCobrar";
            this.colAlbaranClienteTotalCobrar.Name = "colAlbaranClienteTotalCobrar";
            this.colAlbaranClienteTotalCobrar.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteTotalCobrar.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteTotalCobrar.Visible = true;
            this.colAlbaranClienteTotalCobrar.VisibleIndex = 21;
            // 
            // colAlbaranclienteCodzona
            // 
            this.colAlbaranclienteCodzona.FieldName = "AlbaranclienteCodzona";
            this.colAlbaranclienteCodzona.Name = "colAlbaranclienteCodzona";
            this.colAlbaranclienteCodzona.OptionsColumn.AllowEdit = false;
            this.colAlbaranclienteCodzona.OptionsColumn.ReadOnly = true;
            // 
            // colAlbCliLineaCapitulo
            // 
            this.colAlbCliLineaCapitulo.FieldName = "AlbCliLineaCapitulo";
            this.colAlbCliLineaCapitulo.Name = "colAlbCliLineaCapitulo";
            this.colAlbCliLineaCapitulo.OptionsColumn.AllowEdit = false;
            this.colAlbCliLineaCapitulo.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteNummovimiento
            // 
            this.colAlbaranClienteNummovimiento.FieldName = "AlbaranClienteNummovimiento";
            this.colAlbaranClienteNummovimiento.Name = "colAlbaranClienteNummovimiento";
            this.colAlbaranClienteNummovimiento.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNummovimiento.OptionsColumn.ReadOnly = true;
            // 
            // colBaseIva1
            // 
            this.colBaseIva1.FieldName = "BaseIva1";
            this.colBaseIva1.Name = "colBaseIva1";
            this.colBaseIva1.OptionsColumn.AllowEdit = false;
            this.colBaseIva1.OptionsColumn.ReadOnly = true;
            this.colBaseIva1.Visible = true;
            this.colBaseIva1.VisibleIndex = 22;
            // 
            // colCuotaIva1
            // 
            this.colCuotaIva1.FieldName = "CuotaIva1";
            this.colCuotaIva1.Name = "colCuotaIva1";
            this.colCuotaIva1.OptionsColumn.AllowEdit = false;
            this.colCuotaIva1.OptionsColumn.ReadOnly = true;
            this.colCuotaIva1.Visible = true;
            this.colCuotaIva1.VisibleIndex = 23;
            // 
            // colBaseIva2
            // 
            this.colBaseIva2.FieldName = "BaseIva2";
            this.colBaseIva2.Name = "colBaseIva2";
            this.colBaseIva2.OptionsColumn.AllowEdit = false;
            this.colBaseIva2.OptionsColumn.ReadOnly = true;
            this.colBaseIva2.Visible = true;
            this.colBaseIva2.VisibleIndex = 24;
            // 
            // colCuotaIva2
            // 
            this.colCuotaIva2.FieldName = "CuotaIva2";
            this.colCuotaIva2.Name = "colCuotaIva2";
            this.colCuotaIva2.OptionsColumn.AllowEdit = false;
            this.colCuotaIva2.OptionsColumn.ReadOnly = true;
            this.colCuotaIva2.Visible = true;
            this.colCuotaIva2.VisibleIndex = 25;
            // 
            // colBaseIva3
            // 
            this.colBaseIva3.FieldName = "BaseIva3";
            this.colBaseIva3.Name = "colBaseIva3";
            this.colBaseIva3.OptionsColumn.AllowEdit = false;
            this.colBaseIva3.OptionsColumn.ReadOnly = true;
            this.colBaseIva3.Visible = true;
            this.colBaseIva3.VisibleIndex = 26;
            // 
            // colCuotaIva3
            // 
            this.colCuotaIva3.FieldName = "CuotaIva3";
            this.colCuotaIva3.Name = "colCuotaIva3";
            this.colCuotaIva3.OptionsColumn.AllowEdit = false;
            this.colCuotaIva3.OptionsColumn.ReadOnly = true;
            this.colCuotaIva3.Visible = true;
            this.colCuotaIva3.VisibleIndex = 27;
            // 
            // colFormaPago
            // 
            this.colFormaPago.FieldName = "FormaPago";
            this.colFormaPago.Name = "colFormaPago";
            this.colFormaPago.OptionsColumn.AllowEdit = false;
            this.colFormaPago.OptionsColumn.ReadOnly = true;
            this.colFormaPago.Visible = true;
            this.colFormaPago.VisibleIndex = 28;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Cargar datos";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Cambiar serie";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(889, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 340);
            this.barDockControlBottom.Size = new System.Drawing.Size(889, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 289);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(889, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 289);
            // 
            // eRP_ALBARAN_CLIENTEBindingNavigator
            // 
            this.eRP_ALBARAN_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.bExcel,
            this.toolStripSeparator3,
            this.bImprimir,
            this.toolStripSeparator4,
            this.tsBttFiltrar,
            this.toolStripButton2,
            this.toolStripButton1,
            this.tsbttCbVista,
            this.bOpcVistas,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 301);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Name = "eRP_ALBARAN_CLIENTEBindingNavigator";
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Size = new System.Drawing.Size(889, 39);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.TabIndex = 5;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Enabled = false;
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Enabled = false;
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(131, 36);
            this.bExcel.Text = "F7 Exportar a Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bImprimir
            // 
            this.bImprimir.Enabled = false;
            this.bImprimir.Image = global::galriVik.Resource22.document_print;
            this.bImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.Size = new System.Drawing.Size(94, 36);
            this.bImprimir.Text = "F6 Imprimir";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Enabled = false;
            this.tsBttFiltrar.Image = global::galriVik.Resource22.system_search;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(84, 36);
            this.tsBttFiltrar.Text = "F12 Filtrar";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.bookmark_new;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(163, 36);
            this.toolStripButton2.Text = "Facturar seleccionados";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.bookmark_new;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(105, 36);
            this.toolStripButton1.Text = "Facturación";
            // 
            // tsbttCbVista
            // 
            this.tsbttCbVista.Image = global::galriVik.Resource22.window_new;
            this.tsbttCbVista.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttCbVista.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttCbVista.Name = "tsbttCbVista";
            this.tsbttCbVista.Size = new System.Drawing.Size(131, 36);
            this.tsbttCbVista.Text = "F8 Cambiar Vista";
            this.tsbttCbVista.Visible = false;
            // 
            // bOpcVistas
            // 
            this.bOpcVistas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.bOpcVistas.Image = global::galriVik.Resource22.doc_flecha;
            this.bOpcVistas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bOpcVistas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpcVistas.Name = "bOpcVistas";
            this.bOpcVistas.Size = new System.Drawing.Size(124, 26);
            this.bOpcVistas.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            // 
            // frmListaAlbaranesDesgloseIva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 363);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.eRP_ALBARAN_CLIENTEBindingNavigator);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmListaAlbaranesDesgloseIva";
            this.Text = "frmListaAlbaranesDesgloseIva";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).EndInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BusinessObjects.AlbaranesIvaFpagoCollection albaranesIvaFpagoCollection1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteBaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteRE;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteStatusFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteSerieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFechaUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCligrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicondicionPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFalta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteUserAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteUserMod;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNotaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCajeroAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitelefonoFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaPagada;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteAlbaranPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFactCondPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCaja;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTipoVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteListado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEnviado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteAgenteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteDetallecajaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteArqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTraspasado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNumPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteSeriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEjercicioPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNumObra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEjercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotmanoobra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotmaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotgastos;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteAlbProv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImporteRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteOConceptoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteOConceptoImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranclienteCodzona;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNummovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colCuotaIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colCuotaIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colCuotaIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.BindingNavigator eRP_ALBARAN_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        public System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbttCbVista;
        private System.Windows.Forms.ToolStripDropDownButton bOpcVistas;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
    }
}
