/*
 * Lays out the invoice grid, a hidden draft-invoice side grid, and the bottom toolbar.
 */
using BusinessObjects;

namespace galriVik.Facturas
{
	using ControlFormulario;
	
	partial class frmListadoFacturasNew
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoFacturasNew));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.colestadocobro = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnexigible = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpdte = new DevExpress.XtraGrid.Columns.GridColumn();
			this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnfactura = new System.Windows.Forms.ToolStripButton();
			this.bAbonar = new System.Windows.Forms.ToolStripButton();
			this.bExcel = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.bRefrescar = new System.Windows.Forms.ToolStripButton();
			this.btnsaldar = new System.Windows.Forms.ToolStripButton();
			this.btnimprimirsindetalle = new System.Windows.Forms.ToolStripButton();
			this.btnActualizaDatosCliente = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btndevolver = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bContabilidad = new System.Windows.Forms.ToolStripButton();
			this.btnconta = new System.Windows.Forms.ToolStripButton();
			this.btnmarcaconta = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.listaConfiguraciones2 = new System.Windows.Forms.ToolStripMenuItem();
			this.btnDetallePago = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
			this.btnmodifampli = new System.Windows.Forms.ToolStripButton();
			this.tsbRecibo = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.btnRestablecercobrado = new System.Windows.Forms.ToolStripButton();
			this.btnexpsilicie = new System.Windows.Forms.ToolStripButton();
			this.btnborradorresumen = new System.Windows.Forms.ToolStripButton();
			this.btnimportarios = new System.Windows.Forms.ToolStripButton();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.btnVerifactu = new System.Windows.Forms.ToolStripButton();
			this.erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
			this.xtra = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registrarFechaDeEnvíoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registrarFechaDeRecepciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.envioAgrupadoPorEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registrarReferenciaLegalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colverifactuestado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSerieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdResumenFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEjercicioFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliProvinciaFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliPaisFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCLiNombreLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliNombreProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliCodPostalFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliTipoCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliOLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoOpera = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAgente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaEnvSilicie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSilicie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdLiquidacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldescdelega = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBaseRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImporteRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPorcentRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltotalcobrar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnomobra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colporcengaran = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltotaliquido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimpogarantia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colexpediente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colenvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colreprelegal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colideflegal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnombreFpago = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NTipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfechaenvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfecharecepcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltotbase = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfechaenviocliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbase4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimpiva4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrec4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimprec4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbase5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimpiva5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrec5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimprec5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colimpordita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colperidodita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnfinanciero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnporcfinaciero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombredependiente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbaseexenta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colriosfac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colverifactufecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colverifactuhuella = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colverifactucsv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colerrorverifactu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrectificaa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.COLTIPORECT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrectificaciontota = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.panelremesas = new System.Windows.Forms.Panel();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.seleccionarTodosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.quitarAsignaciónBorradorRemesaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingSourceBorradorResumen = new System.Windows.Forms.BindingSource(this.components);
			this.Facturasborradorresumen = new BusinessObjects.ErpFacturasEmitidasCollection();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIdFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSerieFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumeroFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEjercicioFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliNombre1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliRazonSocial1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliIdentificacionFiscal1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaPagoFk1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliCalleFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliLocalidadFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCLiNombreLocalidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliProvinciaFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliNombreProvincia1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliPaisFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliNombrePais1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliCodPostalFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliTipoCalleFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliOLocalidadFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAgente1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBase11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIva11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpIva11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRec11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpRec11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBase21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIva21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpIva21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRec21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpRec21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBase31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIva31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpIva31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRec31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImpRec31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCecontaContab1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCobrado1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBaseRetencion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPorcentRetencion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImporteRetencion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalCobrar1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaPago = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPenalizacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaSalida = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaLlegada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodPuerto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNomPuerto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObservaciones1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBuquesNumPales = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBuquesPesoPales = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdObra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImporAsig = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEnviadoSii = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaEnvioSii = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEnviadoCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaEnvioCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPorcGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaLicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoOpera1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdLiquidacion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRangoIni = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRangoFin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliPrefijo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaAcuenta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaEnvio1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaRecepcion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaEnvioCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSilicie1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaEnvSilicie1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRectificaFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdResumenFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.label1 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
			this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtra)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.panelremesas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			this.contextMenuStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceBorradorResumen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
			this.bindingNavigator1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.xtra);
			this.gradientPanel1.Controls.Add(this.panelremesas);
			this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(943, 581);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.panelremesas, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.xtra, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Appearance.Options.UseImageAlign = true;
			this.lblTitulo.Size = new System.Drawing.Size(943, 33);
			this.lblTitulo.Text = "Listado de Facturas";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(943, 581);
			// 
			// colestadocobro
			// 
			this.colestadocobro.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colestadocobro.AppearanceCell.Options.UseFont = true;
			this.colestadocobro.Caption = "Estado Cobro";
			this.colestadocobro.FieldName = "Estadocobro";
			this.colestadocobro.Name = "colestadocobro";
			this.colestadocobro.Visible = true;
			this.colestadocobro.VisibleIndex = 15;
			// 
			// gridColumnexigible
			// 
			this.gridColumnexigible.Caption = "Pdte. Exigible";
			this.gridColumnexigible.DisplayFormat.FormatString = "n2";
			this.gridColumnexigible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnexigible.FieldName = "Penexigible";
			this.gridColumnexigible.Name = "gridColumnexigible";
			this.gridColumnexigible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Penexigible", "{0:n2}")});
			// 
			// colpdte
			// 
			this.colpdte.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colpdte.AppearanceCell.Options.UseFont = true;
			this.colpdte.Caption = "Pdte. Cobro";
			this.colpdte.DisplayFormat.FormatString = "n2";
			this.colpdte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colpdte.FieldName = "colpdte";
			this.colpdte.Name = "colpdte";
			this.colpdte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colpdte", "{0:n2}")});
			this.colpdte.UnboundExpression = "[TotalCobrar] - [Cobrado]";
			this.colpdte.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colpdte.Visible = true;
			this.colpdte.VisibleIndex = 12;
			this.colpdte.Width = 115;
			// 
			// eRP_FACTURA_CLIENTEBindingNavigator
			// 
			this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.btnfactura,
            this.bAbonar,
            this.bExcel,
            this.toolStripButton3,
            this.bRefrescar,
            this.btnsaldar,
            this.btnimprimirsindetalle,
            this.btnActualizaDatosCliente,
            this.toolStripSeparator3,
            this.btndevolver,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator2,
            this.bContabilidad,
            this.btnconta,
            this.btnmarcaconta,
            this.toolStripButton1,
            this.toolStripButton7,
            this.listaConfiguraciones2,
            this.btnDetallePago,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripButton4,
            this.tsbFiltro,
            this.btnmodifampli,
            this.tsbRecibo,
            this.toolStripDropDownButton1,
            this.toolStripButton6,
            this.btnRestablecercobrado,
            this.btnexpsilicie,
            this.btnborradorresumen,
            this.btnimportarios,
            this.btnVerifactu,
            this.bSalir});
			this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 542);
			this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
			this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
			this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(943, 39);
			this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 28;
			this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			this.bindingNavigatorMoveFirstItem.Click += new System.EventHandler(this.bindingNavigatorMoveFirstItem_Click);
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			this.bindingNavigatorMovePreviousItem.Click += new System.EventHandler(this.bindingNavigatorMovePreviousItem_Click);
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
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
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			this.bindingNavigatorCountItem.Visible = false;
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
			this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			this.bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.bindingNavigatorMoveNextItem_Click);
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			this.bindingNavigatorMoveLastItem.Click += new System.EventHandler(this.bindingNavigatorMoveLastItem_Click);
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// btnfactura
			// 
			this.btnfactura.Image = global::galriVik.Resource22.document_print;
			this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnfactura.Name = "btnfactura";
			this.btnfactura.Size = new System.Drawing.Size(94, 36);
			this.btnfactura.Text = "F8 Imprimir";
			this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
			// 
			// bAbonar
			// 
			this.bAbonar.Image = global::galriVik.Resource22.document_open;
			this.bAbonar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bAbonar.Name = "bAbonar";
			this.bAbonar.RightToLeftAutoMirrorImage = true;
			this.bAbonar.Size = new System.Drawing.Size(129, 36);
			this.bAbonar.Text = "F4 Abonar Factura";
			this.bAbonar.Visible = false;
			this.bAbonar.Click += new System.EventHandler(this.bAbonar_Click);
			// 
			// bExcel
			// 
			this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
			this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bExcel.Name = "bExcel";
			this.bExcel.Size = new System.Drawing.Size(122, 36);
			this.bExcel.Text = "F7 Exportar Excel";
			this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = global::galriVik.Resource22._1272919951_document_file_g21761_green_icon_2_22;
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(142, 36);
			this.toolStripButton3.Text = "Cobrar Factura (TPV)";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// bRefrescar
			// 
			this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
			this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bRefrescar.Name = "bRefrescar";
			this.bRefrescar.RightToLeftAutoMirrorImage = true;
			this.bRefrescar.Size = new System.Drawing.Size(96, 36);
			this.bRefrescar.Text = "F5 Refrescar";
			this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
			// 
			// btnsaldar
			// 
			this.btnsaldar.Image = global::galriVik.Resource32.contact_new;
			this.btnsaldar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnsaldar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnsaldar.Name = "btnsaldar";
			this.btnsaldar.Size = new System.Drawing.Size(102, 26);
			this.btnsaldar.Text = "Saldo Cliente";
			this.btnsaldar.Click += new System.EventHandler(this.btnsaldar_Click);
			// 
			// btnimprimirsindetalle
			// 
			this.btnimprimirsindetalle.Image = global::galriVik.Resource22.document_print;
			this.btnimprimirsindetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnimprimirsindetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnimprimirsindetalle.Name = "btnimprimirsindetalle";
			this.btnimprimirsindetalle.Size = new System.Drawing.Size(137, 26);
			this.btnimprimirsindetalle.Text = "Imprimir Sin Detalle";
			this.btnimprimirsindetalle.Click += new System.EventHandler(this.btnimprimirsindetalle_Click);
			// 
			// btnActualizaDatosCliente
			// 
			this.btnActualizaDatosCliente.Image = global::galriVik.Resource32.contact_new;
			this.btnActualizaDatosCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnActualizaDatosCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnActualizaDatosCliente.Name = "btnActualizaDatosCliente";
			this.btnActualizaDatosCliente.Size = new System.Drawing.Size(158, 26);
			this.btnActualizaDatosCliente.Text = "Actualizar Datos Cliente";
			this.btnActualizaDatosCliente.Click += new System.EventHandler(this.btnActualizaDatosCliente_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			// 
			// btndevolver
			// 
			this.btndevolver.Image = global::galriVik.Resource22._1272916112_document_file_g14852_paper_icon_2_22;
			this.btndevolver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btndevolver.Name = "btndevolver";
			this.btndevolver.RightToLeftAutoMirrorImage = true;
			this.btndevolver.Size = new System.Drawing.Size(121, 26);
			this.btndevolver.Text = "Devolver Factura";
			this.btndevolver.Click += new System.EventHandler(this.btndevolver_Click);
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
			this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 24);
			this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
			this.bindingNavigatorDeleteItem.ToolTipText = "F9";
			this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// bContabilidad
			// 
			this.bContabilidad.Image = global::galriVik.Resource22.system_file_manager;
			this.bContabilidad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bContabilidad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bContabilidad.Name = "bContabilidad";
			this.bContabilidad.Size = new System.Drawing.Size(117, 26);
			this.bContabilidad.Text = "F11 Contabilizar";
			this.bContabilidad.Visible = false;
			this.bContabilidad.Click += new System.EventHandler(this.bContabilidad_Click);
			// 
			// btnconta
			// 
			this.btnconta.Image = global::galriVik.Resource22._1272915333_reports_icon22;
			this.btnconta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnconta.Name = "btnconta";
			this.btnconta.Size = new System.Drawing.Size(186, 20);
			this.btnconta.Text = "Poner Marca de Contabilizado";
			this.btnconta.Visible = false;
			this.btnconta.Click += new System.EventHandler(this.btnconta_Click);
			// 
			// btnmarcaconta
			// 
			this.btnmarcaconta.Image = global::galriVik.Properties.Resources.go_jump;
			this.btnmarcaconta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnmarcaconta.Name = "btnmarcaconta";
			this.btnmarcaconta.Size = new System.Drawing.Size(188, 20);
			this.btnmarcaconta.Text = "Quitar Marca de Contabilizado";
			this.btnmarcaconta.Visible = false;
			this.btnmarcaconta.Click += new System.EventHandler(this.btnmarcaconta_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::galriVik.Resource32.document_print;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(141, 20);
			this.toolStripButton1.Text = "Imp. Listado (Interno)";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Image = global::galriVik.Resource32.computer;
			this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(162, 26);
			this.toolStripButton7.Text = "Modificar Datos Factura ";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// listaConfiguraciones2
			// 
			this.listaConfiguraciones2.Image = global::galriVik.Resource22.format_justify_fill;
			this.listaConfiguraciones2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.listaConfiguraciones2.Name = "listaConfiguraciones2";
			this.listaConfiguraciones2.Size = new System.Drawing.Size(71, 39);
			this.listaConfiguraciones2.Text = "Vistas";
			this.listaConfiguraciones2.Visible = false;
			// 
			// btnDetallePago
			// 
			this.btnDetallePago.Image = global::galriVik.Resource22.format_justify_left;
			this.btnDetallePago.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDetallePago.Name = "btnDetallePago";
			this.btnDetallePago.Size = new System.Drawing.Size(93, 20);
			this.btnDetallePago.Text = "Detalle Pago";
			this.btnDetallePago.Visible = false;
			this.btnDetallePago.Click += new System.EventHandler(this.btnDetallePago_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = global::galriVik.Resource22.edit_select_all;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(171, 20);
			this.toolStripButton2.Text = "Generar Factura Electrónica";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			this.toolStripSeparator1.Visible = false;
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Image = global::galriVik.Resource32.computer;
			this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(147, 26);
			this.toolStripButton5.Text = "Actualizar Datos Obra";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = global::galriVik.Resource32.computer;
			this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(190, 26);
			this.toolStripButton4.Text = "Actualizar Unidad de Negocio";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// tsbFiltro
			// 
			this.tsbFiltro.Image = global::galriVik.Resource22.system_search;
			this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbFiltro.Name = "tsbFiltro";
			this.tsbFiltro.Size = new System.Drawing.Size(84, 26);
			this.tsbFiltro.Text = "F12 Filtrar";
			this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
			// 
			// btnmodifampli
			// 
			this.btnmodifampli.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
			this.btnmodifampli.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnmodifampli.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnmodifampli.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnmodifampli.Name = "btnmodifampli";
			this.btnmodifampli.Size = new System.Drawing.Size(148, 26);
			this.btnmodifampli.Text = "Modif. Observaciones";
			this.btnmodifampli.Click += new System.EventHandler(this.btnmodifampli_Click);
			// 
			// tsbRecibo
			// 
			this.tsbRecibo.Image = global::galriVik.Resource22.address_book_new;
			this.tsbRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRecibo.Name = "tsbRecibo";
			this.tsbRecibo.Size = new System.Drawing.Size(89, 26);
			this.tsbRecibo.Text = "F8 Recibos";
			this.tsbRecibo.Visible = false;
			this.tsbRecibo.Click += new System.EventHandler(this.tsbRecibo_Click);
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
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
			this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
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
			// toolStripButton6
			// 
			this.toolStripButton6.Image = global::galriVik.Resource32.package_x_generic;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(102, 20);
			this.toolStripButton6.Text = "Hoja de Carga";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// btnRestablecercobrado
			// 
			this.btnRestablecercobrado.Image = global::galriVik.Resource22._1272915333_reports_icon22;
			this.btnRestablecercobrado.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRestablecercobrado.Name = "btnRestablecercobrado";
			this.btnRestablecercobrado.Size = new System.Drawing.Size(178, 20);
			this.btnRestablecercobrado.Text = "Restablecer Cobrado Factura";
			this.btnRestablecercobrado.Visible = false;
			this.btnRestablecercobrado.Click += new System.EventHandler(this.btnRestablecercobrado_Click);
			// 
			// btnexpsilicie
			// 
			this.btnexpsilicie.Image = global::galriVik.Resource32.x_office_presentation_template;
			this.btnexpsilicie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnexpsilicie.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnexpsilicie.Name = "btnexpsilicie";
			this.btnexpsilicie.Size = new System.Drawing.Size(129, 36);
			this.btnexpsilicie.Text = "Exportar a Silicie";
			this.btnexpsilicie.Click += new System.EventHandler(this.btnexpsilicie_Click);
			// 
			// btnborradorresumen
			// 
			this.btnborradorresumen.Image = global::galriVik.Resource22._1272915738_document_file_g21046_green_icon22;
			this.btnborradorresumen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnborradorresumen.Name = "btnborradorresumen";
			this.btnborradorresumen.Size = new System.Drawing.Size(200, 20);
			this.btnborradorresumen.Text = "Ver/Ocultar Borrado de Resumen";
			this.btnborradorresumen.Click += new System.EventHandler(this.btnborradorresumen_Click);
			// 
			// btnimportarios
			// 
			this.btnimportarios.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
			this.btnimportarios.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnimportarios.Name = "btnimportarios";
			this.btnimportarios.Size = new System.Drawing.Size(120, 20);
			this.btnimportarios.Text = "Importar Facturas";
			this.btnimportarios.Click += new System.EventHandler(this.btnimportarios_Click);
			// 
			// bSalir
			// 
			this.bSalir.Image = global::galriVik.Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// btnVerifactu
			// 
			this.btnVerifactu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnVerifactu.Image = ((System.Drawing.Image)(resources.GetObject("btnVerifactu.Image")));
			this.btnVerifactu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnVerifactu.Name = "btnVerifactu";
			this.btnVerifactu.Size = new System.Drawing.Size(109, 19);
			this.btnVerifactu.Text = "Presentar Verifactu";
			this.btnVerifactu.Click += new System.EventHandler(this.btnVerifactu_Click);
			// 
			// erpFacturasEmitidasCollection1
			// 
			this.erpFacturasEmitidasCollection1.AllowDelete = true;
			this.erpFacturasEmitidasCollection1.AllowEdit = true;
			this.erpFacturasEmitidasCollection1.AllowNew = true;
			this.erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
			this.erpFacturasEmitidasCollection1.Filter = "";
			this.erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpFacturasEmitidasCollection1.Sort = "";
			// 
			// xtra
			// 
			this.xtra.ContextMenuStrip = this.contextMenuStrip1;
			this.xtra.DataSource = this.erpFacturasEmitidasCollection1;
			this.xtra.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtra.Location = new System.Drawing.Point(0, 33);
			this.xtra.MainView = this.gridView1;
			this.xtra.Name = "xtra";
			this.xtra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.xtra.Size = new System.Drawing.Size(609, 509);
			this.xtra.TabIndex = 30;
			this.xtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			this.xtra.Click += new System.EventHandler(this.xtra_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem,
            this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem,
            this.registrarFechaDeEnvíoToolStripMenuItem,
            this.registrarFechaDeRecepciónToolStripMenuItem,
            this.envioAgrupadoPorEmailToolStripMenuItem,
            this.envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem,
            this.envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem,
            this.pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem,
            this.registrarReferenciaLegalToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(469, 224);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// seleccionarTodosToolStripMenuItem
			// 
			this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
			this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
			this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
			// 
			// pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem
			// 
			this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Name = "pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem";
			this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Text = "Pasar los seleccionados al borrador de liquidaciones";
			this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem.Click += new System.EventHandler(this.pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem_Click);
			// 
			// quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem
			// 
			this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Name = "quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem";
			this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Text = "Quitar los seleccionados del borrardor de liquidaciones";
			this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Click += new System.EventHandler(this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem_Click);
			// 
			// registrarFechaDeEnvíoToolStripMenuItem
			// 
			this.registrarFechaDeEnvíoToolStripMenuItem.Name = "registrarFechaDeEnvíoToolStripMenuItem";
			this.registrarFechaDeEnvíoToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.registrarFechaDeEnvíoToolStripMenuItem.Text = "Registrar Fecha de Entrega Facturas Seleccionadas";
			this.registrarFechaDeEnvíoToolStripMenuItem.Click += new System.EventHandler(this.registrarFechaDeEnvíoToolStripMenuItem_Click);
			// 
			// registrarFechaDeRecepciónToolStripMenuItem
			// 
			this.registrarFechaDeRecepciónToolStripMenuItem.Name = "registrarFechaDeRecepciónToolStripMenuItem";
			this.registrarFechaDeRecepciónToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.registrarFechaDeRecepciónToolStripMenuItem.Text = "Registrar Fecha de Recepción Facturas Seleccionadas";
			this.registrarFechaDeRecepciónToolStripMenuItem.Click += new System.EventHandler(this.registrarFechaDeRecepciónToolStripMenuItem_Click);
			// 
			// envioAgrupadoPorEmailToolStripMenuItem
			// 
			this.envioAgrupadoPorEmailToolStripMenuItem.Name = "envioAgrupadoPorEmailToolStripMenuItem";
			this.envioAgrupadoPorEmailToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.envioAgrupadoPorEmailToolStripMenuItem.Text = "Envio de Documentos Seleccionados Agrupado Por Email";
			this.envioAgrupadoPorEmailToolStripMenuItem.Click += new System.EventHandler(this.envioAgrupadoPorEmailToolStripMenuItem_Click);
			// 
			// envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem
			// 
			this.envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem.Name = "envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem";
			this.envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem.Text = "Envio de Documentos Seleccionados Agrupado Por Email ( Sin Comprimir)";
			this.envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem.Click += new System.EventHandler(this.envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem_Click);
			// 
			// envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem
			// 
			this.envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem.Name = "envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem";
			this.envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem.Text = "Envio de Documentos Seleccionados Sin Agrupación";
			this.envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem.Click += new System.EventHandler(this.envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem_Click);
			// 
			// pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem
			// 
			this.pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem.Name = "pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem";
			this.pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem.Text = "Pasar los seleccionados al borrador de resumen de facturas";
			this.pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem.Click += new System.EventHandler(this.pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem_Click);
			// 
			// registrarReferenciaLegalToolStripMenuItem
			// 
			this.registrarReferenciaLegalToolStripMenuItem.Name = "registrarReferenciaLegalToolStripMenuItem";
			this.registrarReferenciaLegalToolStripMenuItem.Size = new System.Drawing.Size(468, 22);
			this.registrarReferenciaLegalToolStripMenuItem.Text = "Registrar Referencia Legal Factura Seleccionada";
			this.registrarReferenciaLegalToolStripMenuItem.Click += new System.EventHandler(this.registrarReferenciaLegalToolStripMenuItem_Click);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colverifactuestado,
            this.colIdFactura,
            this.colSerieFactura,
            this.colNumeroFactura,
            this.colFechaFactura,
            this.colIdResumenFac1,
            this.colEjercicioFactura,
            this.colCliNombre,
            this.colCliRazonSocial,
            this.colCliIdentificacionFiscal,
            this.colFormaPagoFk,
            this.colCliCalleFac,
            this.colCliLocalidadFac,
            this.colCliProvinciaFac,
            this.colCliPaisFac,
            this.colCLiNombreLocalidad,
            this.colCliNombrePais,
            this.colCliNombreProvincia,
            this.colCliCodPostalFac,
            this.colCliTipoCalleFac,
            this.colCliOLocalidadFac,
            this.colCodCliente,
            this.colTipoOpera,
            this.colAgente,
            this.colBase1,
            this.colIva1,
            this.colImpIva1,
            this.colRec1,
            this.colFechaEnvSilicie,
            this.colSilicie,
            this.colImpRec1,
            this.colBase2,
            this.colIva2,
            this.colIdLiquidacion,
            this.colImpIva2,
            this.colRec2,
            this.colImpRec2,
            this.colBase3,
            this.colIva3,
            this.colImpIva3,
            this.colRec3,
            this.colImpRec3,
            this.colCecontaContab,
            this.colCobrado,
            this.colTotal,
            this.colpdte,
            this.coldelega,
            this.coldescdelega,
            this.colBaseRetencion,
            this.colImporteRetencion,
            this.colPorcentRetencion,
            this.coltotalcobrar,
            this.colnomobra,
            this.colnumobra,
            this.CodDep,
            this.NomDep,
            this.colestadocobro,
            this.colporcengaran,
            this.coltotaliquido,
            this.colimpogarantia,
            this.coltitulo,
            this.colexpediente,
            this.collicitacion,
            this.colenvio,
            this.colreprelegal,
            this.colideflegal,
            this.colnombreFpago,
            this.NTipoOperacion,
            this.colfechaenvio,
            this.colfecharecepcion,
            this.coltotbase,
            this.colobservaciones,
            this.colfechaenviocliente,
            this.colbase4,
            this.colimpiva4,
            this.coliva4,
            this.colrec4,
            this.colimprec4,
            this.colbase5,
            this.coliva5,
            this.colimpiva5,
            this.colrec5,
            this.colimprec5,
            this.colimpordita,
            this.colperidodita,
            this.gridColumnfinanciero,
            this.gridColumnporcfinaciero,
            this.colNombredependiente,
            this.colbaseexenta,
            this.colriosfac,
            this.gridColumnexigible,
            this.colverifactufecha,
            this.colverifactuhuella,
            this.colverifactucsv,
            this.colerrorverifactu,
            this.colrectificaa,
            this.COLTIPORECT,
            this.colrectificaciontota});
			styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
			styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.Red;
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition1.Appearance.Options.UseBackColor = true;
			styleFormatCondition1.Column = this.colestadocobro;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition1.Expression = "[]==\'PENDIENTE\'";
			styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Yellow;
			styleFormatCondition2.Appearance.Options.UseBackColor = true;
			styleFormatCondition2.Column = this.colestadocobro;
			styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition2.Expression = "[]==\'PARCIAL\'";
			styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition3.Expression = "[]==\'COBRADO\'";
			styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			styleFormatCondition4.Appearance.Options.UseFont = true;
			styleFormatCondition4.Column = this.gridColumnexigible;
			styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
			styleFormatCondition4.Expression = "[Penexigible] != 0";
			this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4});
			this.gridView1.GridControl = this.xtra;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null, "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", this.colBase1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", this.colBase2, "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", this.colBase3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", this.colImpIva1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", this.colImpIva2, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", this.colImpIva3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", this.colImpRec1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", this.colImpRec2, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", this.colImpRec3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", this.colTotal, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", this.coltotalcobrar, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", this.coltotaliquido, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", this.colImporteRetencion, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", this.colCobrado, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", this.colimpogarantia, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", this.colpdte, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colpdte", null, "Pdt. Cobro: {0:n2}")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// colverifactuestado
			// 
			this.colverifactuestado.Caption = "Estado Verifactu";
			this.colverifactuestado.FieldName = "VerifactuEstadoPresenta";
			this.colverifactuestado.Name = "colverifactuestado";
			this.colverifactuestado.Visible = true;
			this.colverifactuestado.VisibleIndex = 0;
			// 
			// colIdFactura
			// 
			this.colIdFactura.FieldName = "IdFactura";
			this.colIdFactura.Name = "colIdFactura";
			// 
			// colSerieFactura
			// 
			this.colSerieFactura.Caption = "Serie";
			this.colSerieFactura.FieldName = "SerieFactura";
			this.colSerieFactura.Name = "colSerieFactura";
			this.colSerieFactura.Visible = true;
			this.colSerieFactura.VisibleIndex = 2;
			this.colSerieFactura.Width = 47;
			// 
			// colNumeroFactura
			// 
			this.colNumeroFactura.Caption = "Número";
			this.colNumeroFactura.FieldName = "NumeroFactura";
			this.colNumeroFactura.Name = "colNumeroFactura";
			this.colNumeroFactura.Visible = true;
			this.colNumeroFactura.VisibleIndex = 3;
			this.colNumeroFactura.Width = 49;
			// 
			// colFechaFactura
			// 
			this.colFechaFactura.Caption = "Fecha";
			this.colFechaFactura.DisplayFormat.FormatString = "d";
			this.colFechaFactura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colFechaFactura.FieldName = "FechaFactura";
			this.colFechaFactura.Name = "colFechaFactura";
			this.colFechaFactura.Visible = true;
			this.colFechaFactura.VisibleIndex = 1;
			this.colFechaFactura.Width = 66;
			// 
			// colIdResumenFac1
			// 
			this.colIdResumenFac1.FieldName = "IdResumenFac";
			this.colIdResumenFac1.Name = "colIdResumenFac1";
			// 
			// colEjercicioFactura
			// 
			this.colEjercicioFactura.Caption = "Ejercicio";
			this.colEjercicioFactura.FieldName = "EjercicioFactura";
			this.colEjercicioFactura.Name = "colEjercicioFactura";
			this.colEjercicioFactura.Visible = true;
			this.colEjercicioFactura.VisibleIndex = 5;
			this.colEjercicioFactura.Width = 57;
			// 
			// colCliNombre
			// 
			this.colCliNombre.Caption = "Nombre Cliente";
			this.colCliNombre.FieldName = "CliNombre";
			this.colCliNombre.Name = "colCliNombre";
			this.colCliNombre.Visible = true;
			this.colCliNombre.VisibleIndex = 6;
			this.colCliNombre.Width = 236;
			// 
			// colCliRazonSocial
			// 
			this.colCliRazonSocial.Caption = "Razón Social";
			this.colCliRazonSocial.FieldName = "CliRazonSocial";
			this.colCliRazonSocial.Name = "colCliRazonSocial";
			// 
			// colCliIdentificacionFiscal
			// 
			this.colCliIdentificacionFiscal.Caption = "NIF";
			this.colCliIdentificacionFiscal.FieldName = "CliIdentificacionFiscal";
			this.colCliIdentificacionFiscal.Name = "colCliIdentificacionFiscal";
			// 
			// colFormaPagoFk
			// 
			this.colFormaPagoFk.Caption = "F. Pago";
			this.colFormaPagoFk.FieldName = "FormaPagoFk";
			this.colFormaPagoFk.Name = "colFormaPagoFk";
			// 
			// colCliCalleFac
			// 
			this.colCliCalleFac.Caption = "Dirección";
			this.colCliCalleFac.FieldName = "CliCalleFac";
			this.colCliCalleFac.Name = "colCliCalleFac";
			// 
			// colCliLocalidadFac
			// 
			this.colCliLocalidadFac.Caption = "Localidad";
			this.colCliLocalidadFac.FieldName = "CliLocalidadFac";
			this.colCliLocalidadFac.Name = "colCliLocalidadFac";
			// 
			// colCliProvinciaFac
			// 
			this.colCliProvinciaFac.Caption = "Provincia";
			this.colCliProvinciaFac.FieldName = "CliProvinciaFac";
			this.colCliProvinciaFac.Name = "colCliProvinciaFac";
			// 
			// colCliPaisFac
			// 
			this.colCliPaisFac.Caption = "Pais";
			this.colCliPaisFac.FieldName = "CliPaisFac";
			this.colCliPaisFac.Name = "colCliPaisFac";
			// 
			// colCLiNombreLocalidad
			// 
			this.colCLiNombreLocalidad.FieldName = "CLiNombreLocalidad";
			this.colCLiNombreLocalidad.Name = "colCLiNombreLocalidad";
			// 
			// colCliNombrePais
			// 
			this.colCliNombrePais.Caption = "N. Pais";
			this.colCliNombrePais.FieldName = "CliNombrePais";
			this.colCliNombrePais.Name = "colCliNombrePais";
			// 
			// colCliNombreProvincia
			// 
			this.colCliNombreProvincia.FieldName = "CliNombreProvincia";
			this.colCliNombreProvincia.Name = "colCliNombreProvincia";
			// 
			// colCliCodPostalFac
			// 
			this.colCliCodPostalFac.Caption = "Cod. Postal";
			this.colCliCodPostalFac.FieldName = "CliCodPostalFac";
			this.colCliCodPostalFac.Name = "colCliCodPostalFac";
			// 
			// colCliTipoCalleFac
			// 
			this.colCliTipoCalleFac.Caption = "Tipo Calle";
			this.colCliTipoCalleFac.FieldName = "CliTipoCalleFac";
			this.colCliTipoCalleFac.Name = "colCliTipoCalleFac";
			// 
			// colCliOLocalidadFac
			// 
			this.colCliOLocalidadFac.Caption = "Otra Localidad";
			this.colCliOLocalidadFac.FieldName = "CliOLocalidadFac";
			this.colCliOLocalidadFac.Name = "colCliOLocalidadFac";
			// 
			// colCodCliente
			// 
			this.colCodCliente.Caption = "Cod. Cliente";
			this.colCodCliente.FieldName = "CodCliente";
			this.colCodCliente.Name = "colCodCliente";
			this.colCodCliente.Visible = true;
			this.colCodCliente.VisibleIndex = 4;
			this.colCodCliente.Width = 78;
			// 
			// colTipoOpera
			// 
			this.colTipoOpera.Caption = "Tipo de Operación";
			this.colTipoOpera.FieldName = "TipoOpera";
			this.colTipoOpera.Name = "colTipoOpera";
			// 
			// colAgente
			// 
			this.colAgente.Caption = "Agente";
			this.colAgente.FieldName = "Agente";
			this.colAgente.Name = "colAgente";
			// 
			// colBase1
			// 
			this.colBase1.Caption = "Base Imp. 1";
			this.colBase1.DisplayFormat.FormatString = "n2";
			this.colBase1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBase1.FieldName = "Base1";
			this.colBase1.Name = "colBase1";
			this.colBase1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", "{0:n2}")});
			this.colBase1.Visible = true;
			this.colBase1.VisibleIndex = 7;
			this.colBase1.Width = 72;
			// 
			// colIva1
			// 
			this.colIva1.Caption = "% Iva 1";
			this.colIva1.DisplayFormat.FormatString = "n2";
			this.colIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colIva1.FieldName = "Iva1";
			this.colIva1.Name = "colIva1";
			this.colIva1.Visible = true;
			this.colIva1.VisibleIndex = 8;
			this.colIva1.Width = 50;
			// 
			// colImpIva1
			// 
			this.colImpIva1.Caption = "Imp. Iva 1";
			this.colImpIva1.DisplayFormat.FormatString = "n2";
			this.colImpIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colImpIva1.FieldName = "ImpIva1";
			this.colImpIva1.Name = "colImpIva1";
			this.colImpIva1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", "{0:n2}")});
			this.colImpIva1.Visible = true;
			this.colImpIva1.VisibleIndex = 9;
			this.colImpIva1.Width = 64;
			// 
			// colRec1
			// 
			this.colRec1.Caption = "% Rec. 1";
			this.colRec1.DisplayFormat.FormatString = "n2";
			this.colRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRec1.FieldName = "Rec1";
			this.colRec1.Name = "colRec1";
			// 
			// colFechaEnvSilicie
			// 
			this.colFechaEnvSilicie.Caption = "F. Env. Silicie";
			this.colFechaEnvSilicie.DisplayFormat.FormatString = "d";
			this.colFechaEnvSilicie.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colFechaEnvSilicie.FieldName = "FechaEnvSilicie";
			this.colFechaEnvSilicie.Name = "colFechaEnvSilicie";
			// 
			// colSilicie
			// 
			this.colSilicie.Caption = "Env. Silicie";
			this.colSilicie.FieldName = "Silicie";
			this.colSilicie.Name = "colSilicie";
			// 
			// colImpRec1
			// 
			this.colImpRec1.Caption = "Imp. Rec 1";
			this.colImpRec1.DisplayFormat.FormatString = "n2";
			this.colImpRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colImpRec1.FieldName = "ImpRec1";
			this.colImpRec1.Name = "colImpRec1";
			this.colImpRec1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", "{0:n2}")});
			// 
			// colBase2
			// 
			this.colBase2.Caption = "Base Imp. 2";
			this.colBase2.DisplayFormat.FormatString = "n2";
			this.colBase2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBase2.FieldName = "Base2";
			this.colBase2.Name = "colBase2";
			this.colBase2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", "{0:n2}")});
			// 
			// colIva2
			// 
			this.colIva2.Caption = "% Iva 2";
			this.colIva2.DisplayFormat.FormatString = "n2";
			this.colIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colIva2.FieldName = "Iva2";
			this.colIva2.Name = "colIva2";
			// 
			// colIdLiquidacion
			// 
			this.colIdLiquidacion.Caption = "Liquidación";
			this.colIdLiquidacion.FieldName = "IdLiquidacion";
			this.colIdLiquidacion.Name = "colIdLiquidacion";
			this.colIdLiquidacion.Visible = true;
			this.colIdLiquidacion.VisibleIndex = 16;
			// 
			// colImpIva2
			// 
			this.colImpIva2.Caption = "Imp. Iva 2";
			this.colImpIva2.DisplayFormat.FormatString = "n2";
			this.colImpIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colImpIva2.FieldName = "ImpIva2";
			this.colImpIva2.Name = "colImpIva2";
			this.colImpIva2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", "{0:n2}")});
			// 
			// colRec2
			// 
			this.colRec2.Caption = "% Rec 2";
			this.colRec2.DisplayFormat.FormatString = "n2";
			this.colRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRec2.FieldName = "Rec2";
			this.colRec2.Name = "colRec2";
			// 
			// colImpRec2
			// 
			this.colImpRec2.Caption = "Imp. rec 2";
			this.colImpRec2.DisplayFormat.FormatString = "n2";
			this.colImpRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colImpRec2.FieldName = "ImpRec2";
			this.colImpRec2.Name = "colImpRec2";
			this.colImpRec2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", "{0:n2}")});
			// 
			// colBase3
			// 
			this.colBase3.Caption = "Base Imp. 3";
			this.colBase3.DisplayFormat.FormatString = "n2";
			this.colBase3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBase3.FieldName = "Base3";
			this.colBase3.Name = "colBase3";
			this.colBase3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", "{0:n2}")});
			// 
			// colIva3
			// 
			this.colIva3.Caption = "% Iva 3";
			this.colIva3.DisplayFormat.FormatString = "n2";
			this.colIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colIva3.FieldName = "Iva3";
			this.colIva3.Name = "colIva3";
			// 
			// colImpIva3
			// 
			this.colImpIva3.Caption = "Imp. Iva 3";
			this.colImpIva3.DisplayFormat.FormatString = "n2";
			this.colImpIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colImpIva3.FieldName = "ImpIva3";
			this.colImpIva3.Name = "colImpIva3";
			this.colImpIva3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", "{0:n2}")});
			// 
			// colRec3
			// 
			this.colRec3.Caption = "% Rec 3";
			this.colRec3.DisplayFormat.FormatString = "n2";
			this.colRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRec3.FieldName = "Rec3";
			this.colRec3.Name = "colRec3";
			// 
			// colImpRec3
			// 
			this.colImpRec3.Caption = "Imp. Rec 3";
			this.colImpRec3.DisplayFormat.FormatString = "n2";
			this.colImpRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colImpRec3.FieldName = "ImpRec3";
			this.colImpRec3.Name = "colImpRec3";
			this.colImpRec3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", "{0:n2}")});
			// 
			// colCecontaContab
			// 
			this.colCecontaContab.Caption = "Contabilizado";
			this.colCecontaContab.FieldName = "CecontaContab";
			this.colCecontaContab.Name = "colCecontaContab";
			this.colCecontaContab.Visible = true;
			this.colCecontaContab.VisibleIndex = 13;
			this.colCecontaContab.Width = 72;
			// 
			// colCobrado
			// 
			this.colCobrado.Caption = "Cobrado";
			this.colCobrado.DisplayFormat.FormatString = "n2";
			this.colCobrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCobrado.FieldName = "Cobrado";
			this.colCobrado.Name = "colCobrado";
			this.colCobrado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", "{0:n2}")});
			this.colCobrado.Visible = true;
			this.colCobrado.VisibleIndex = 11;
			this.colCobrado.Width = 88;
			// 
			// colTotal
			// 
			this.colTotal.Caption = "Total";
			this.colTotal.DisplayFormat.FormatString = "n2";
			this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotal.FieldName = "Total";
			this.colTotal.Name = "colTotal";
			this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}")});
			this.colTotal.Visible = true;
			this.colTotal.VisibleIndex = 10;
			this.colTotal.Width = 84;
			// 
			// coldelega
			// 
			this.coldelega.Caption = "Cod. Delegación";
			this.coldelega.FieldName = "delegacion";
			this.coldelega.Name = "coldelega";
			// 
			// coldescdelega
			// 
			this.coldescdelega.Caption = "Nombre Delega";
			this.coldescdelega.FieldName = "nombre";
			this.coldescdelega.Name = "coldescdelega";
			// 
			// colBaseRetencion
			// 
			this.colBaseRetencion.FieldName = "BaseRetencion";
			this.colBaseRetencion.Name = "colBaseRetencion";
			this.colBaseRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseRetencion", "{0:n2}")});
			// 
			// colImporteRetencion
			// 
			this.colImporteRetencion.DisplayFormat.FormatString = "n2";
			this.colImporteRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colImporteRetencion.FieldName = "ImporteRetencion";
			this.colImporteRetencion.Name = "colImporteRetencion";
			this.colImporteRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", "{0:n2}")});
			// 
			// colPorcentRetencion
			// 
			this.colPorcentRetencion.DisplayFormat.FormatString = "n2";
			this.colPorcentRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPorcentRetencion.FieldName = "PorcentRetencion";
			this.colPorcentRetencion.Name = "colPorcentRetencion";
			// 
			// coltotalcobrar
			// 
			this.coltotalcobrar.Caption = "Total Cobrar";
			this.coltotalcobrar.DisplayFormat.FormatString = "n2";
			this.coltotalcobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coltotalcobrar.FieldName = "TotalCobrar";
			this.coltotalcobrar.Name = "coltotalcobrar";
			this.coltotalcobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", "{0:n2}")});
			this.coltotalcobrar.Visible = true;
			this.coltotalcobrar.VisibleIndex = 14;
			// 
			// colnomobra
			// 
			this.colnomobra.Caption = "Nombre Obra";
			this.colnomobra.FieldName = "obra_nombre";
			this.colnomobra.Name = "colnomobra";
			// 
			// colnumobra
			// 
			this.colnumobra.Caption = "Num. Obra";
			this.colnumobra.FieldName = "obra_numero";
			this.colnumobra.Name = "colnumobra";
			// 
			// CodDep
			// 
			this.CodDep.Caption = "Código Departamento";
			this.CodDep.FieldName = "CodDep";
			this.CodDep.Name = "CodDep";
			// 
			// NomDep
			// 
			this.NomDep.Caption = "Nombre Departamento";
			this.NomDep.FieldName = "NomDep";
			this.NomDep.Name = "NomDep";
			// 
			// colporcengaran
			// 
			this.colporcengaran.Caption = "Porc. Garantía";
			this.colporcengaran.DisplayFormat.FormatString = "n2";
			this.colporcengaran.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colporcengaran.FieldName = "PorcGarantia";
			this.colporcengaran.Name = "colporcengaran";
			// 
			// coltotaliquido
			// 
			this.coltotaliquido.Caption = "Total Líquido";
			this.coltotaliquido.DisplayFormat.FormatString = "n2";
			this.coltotaliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coltotaliquido.FieldName = "TotalLiquido";
			this.coltotaliquido.Name = "coltotaliquido";
			this.coltotaliquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", "{0:n2}")});
			// 
			// colimpogarantia
			// 
			this.colimpogarantia.Caption = "Importe Garantía";
			this.colimpogarantia.DisplayFormat.FormatString = "n2";
			this.colimpogarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimpogarantia.FieldName = "Imporgaran";
			this.colimpogarantia.Name = "colimpogarantia";
			this.colimpogarantia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", "{0:n2}")});
			// 
			// coltitulo
			// 
			this.coltitulo.Caption = "Título";
			this.coltitulo.FieldName = "FacturaTitulo";
			this.coltitulo.Name = "coltitulo";
			// 
			// colexpediente
			// 
			this.colexpediente.Caption = "Expediente";
			this.colexpediente.FieldName = "FacturaReferencia";
			this.colexpediente.Name = "colexpediente";
			// 
			// collicitacion
			// 
			this.collicitacion.Caption = "Licitación";
			this.collicitacion.FieldName = "FacturaLicitacion";
			this.collicitacion.Name = "collicitacion";
			// 
			// colenvio
			// 
			this.colenvio.Caption = "Tipo Envío";
			this.colenvio.FieldName = "Tipoenvio";
			this.colenvio.Name = "colenvio";
			this.colenvio.Visible = true;
			this.colenvio.VisibleIndex = 17;
			// 
			// colreprelegal
			// 
			this.colreprelegal.Caption = "Representate Legal";
			this.colreprelegal.FieldName = "cliente_respresentante";
			this.colreprelegal.Name = "colreprelegal";
			// 
			// colideflegal
			// 
			this.colideflegal.Caption = "Repre. Identificación";
			this.colideflegal.FieldName = "cliente_identificacion_fiscal_Representante";
			this.colideflegal.Name = "colideflegal";
			// 
			// colnombreFpago
			// 
			this.colnombreFpago.Caption = "Nombre F. Pago";
			this.colnombreFpago.FieldName = "nombrefpago";
			this.colnombreFpago.Name = "colnombreFpago";
			// 
			// NTipoOperacion
			// 
			this.NTipoOperacion.Caption = "Nombre T. Opera.";
			this.NTipoOperacion.FieldName = "NTipoOperacion";
			this.NTipoOperacion.Name = "NTipoOperacion";
			this.NTipoOperacion.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// colfechaenvio
			// 
			this.colfechaenvio.Caption = "Fecha Envío";
			this.colfechaenvio.FieldName = "FechaEnvio";
			this.colfechaenvio.Name = "colfechaenvio";
			// 
			// colfecharecepcion
			// 
			this.colfecharecepcion.Caption = "Fecha Recepción";
			this.colfecharecepcion.FieldName = "FechaRecepcion";
			this.colfecharecepcion.Name = "colfecharecepcion";
			// 
			// coltotbase
			// 
			this.coltotbase.Caption = "Suma Base Imp.";
			this.coltotbase.DisplayFormat.FormatString = "n2";
			this.coltotbase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coltotbase.FieldName = "SumBase";
			this.coltotbase.Name = "coltotbase";
			this.coltotbase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.coltotbase.UnboundExpression = "[Base1]+[Base2]+[Base3]+[Base4] +[Base5] +[BaseExenta]";
			this.coltotbase.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			// 
			// colobservaciones
			// 
			this.colobservaciones.Caption = "Observaciones";
			this.colobservaciones.FieldName = "Observaciones";
			this.colobservaciones.Name = "colobservaciones";
			// 
			// colfechaenviocliente
			// 
			this.colfechaenviocliente.Caption = "Fecha Entrega Clt.";
			this.colfechaenviocliente.DisplayFormat.FormatString = "d";
			this.colfechaenviocliente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colfechaenviocliente.FieldName = "FechaEnvioCliente";
			this.colfechaenviocliente.Name = "colfechaenviocliente";
			// 
			// colbase4
			// 
			this.colbase4.Caption = "Base Imp. 4";
			this.colbase4.DisplayFormat.FormatString = "n2";
			this.colbase4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colbase4.FieldName = "Base4";
			this.colbase4.Name = "colbase4";
			this.colbase4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base4", "{0:n2}")});
			// 
			// colimpiva4
			// 
			this.colimpiva4.Caption = "Imp. Iva 4";
			this.colimpiva4.DisplayFormat.FormatString = "n2";
			this.colimpiva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimpiva4.FieldName = "ImpIva4";
			this.colimpiva4.Name = "colimpiva4";
			this.colimpiva4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva4", "{0:n2}")});
			// 
			// coliva4
			// 
			this.coliva4.Caption = "% Iva 4";
			this.coliva4.DisplayFormat.FormatString = "n2";
			this.coliva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coliva4.FieldName = "Iva4";
			this.coliva4.Name = "coliva4";
			// 
			// colrec4
			// 
			this.colrec4.Caption = "% Rec 4";
			this.colrec4.DisplayFormat.FormatString = "n2";
			this.colrec4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colrec4.FieldName = "Rec4";
			this.colrec4.Name = "colrec4";
			// 
			// colimprec4
			// 
			this.colimprec4.Caption = "Imp. Rec 4";
			this.colimprec4.DisplayFormat.FormatString = "n2";
			this.colimprec4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimprec4.FieldName = "ImpRec4";
			this.colimprec4.Name = "colimprec4";
			this.colimprec4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec4", "{0:n2}")});
			// 
			// colbase5
			// 
			this.colbase5.Caption = "Base Imp. 5";
			this.colbase5.DisplayFormat.FormatString = "n2";
			this.colbase5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colbase5.FieldName = "Base5";
			this.colbase5.Name = "colbase5";
			this.colbase5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base5", "{0:n2}")});
			// 
			// coliva5
			// 
			this.coliva5.Caption = "% Iva 5";
			this.coliva5.DisplayFormat.FormatString = "n2";
			this.coliva5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coliva5.FieldName = "Iva5";
			this.coliva5.Name = "coliva5";
			// 
			// colimpiva5
			// 
			this.colimpiva5.Caption = "Imp. Iva 5";
			this.colimpiva5.DisplayFormat.FormatString = "n2";
			this.colimpiva5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimpiva5.FieldName = "ImpIva5";
			this.colimpiva5.Name = "colimpiva5";
			this.colimpiva5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva5", "{0:n2}")});
			// 
			// colrec5
			// 
			this.colrec5.Caption = "% Rec 5";
			this.colrec5.DisplayFormat.FormatString = "n2";
			this.colrec5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colrec5.FieldName = "Rec5";
			this.colrec5.Name = "colrec5";
			// 
			// colimprec5
			// 
			this.colimprec5.Caption = "Imp. Rec 5";
			this.colimprec5.DisplayFormat.FormatString = "n2";
			this.colimprec5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimprec5.FieldName = "ImpRec5";
			this.colimprec5.Name = "colimprec5";
			this.colimprec5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec5", "{0:n2}")});
			// 
			// colimpordita
			// 
			this.colimpordita.Caption = "Importe Dita";
			this.colimpordita.DisplayFormat.FormatString = "n2";
			this.colimpordita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colimpordita.FieldName = "Importedita";
			this.colimpordita.Name = "colimpordita";
			// 
			// colperidodita
			// 
			this.colperidodita.Caption = "Periodo Dita";
			this.colperidodita.FieldName = "Peridodita";
			this.colperidodita.Name = "colperidodita";
			// 
			// gridColumnfinanciero
			// 
			this.gridColumnfinanciero.Caption = "Imp. Gas. Financiero";
			this.gridColumnfinanciero.DisplayFormat.FormatString = "n2";
			this.gridColumnfinanciero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnfinanciero.FieldName = "ImpFinanciero";
			this.gridColumnfinanciero.Name = "gridColumnfinanciero";
			// 
			// gridColumnporcfinaciero
			// 
			this.gridColumnporcfinaciero.Caption = "%Gasto Finaciero";
			this.gridColumnporcfinaciero.DisplayFormat.FormatString = "n2";
			this.gridColumnporcfinaciero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnporcfinaciero.FieldName = "PorcFinanciero";
			this.gridColumnporcfinaciero.Name = "gridColumnporcfinaciero";
			// 
			// colNombredependiente
			// 
			this.colNombredependiente.Caption = "Nom. Depend.";
			this.colNombredependiente.FieldName = "Nombredependiente";
			this.colNombredependiente.Name = "colNombredependiente";
			// 
			// colbaseexenta
			// 
			this.colbaseexenta.Caption = "Base Exenta";
			this.colbaseexenta.DisplayFormat.FormatString = "n2";
			this.colbaseexenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colbaseexenta.FieldName = "BaseExenta";
			this.colbaseexenta.Name = "colbaseexenta";
			// 
			// colriosfac
			// 
			this.colriosfac.Caption = "Num Fac (Rios)";
			this.colriosfac.FieldName = "NomPuerto";
			this.colriosfac.Name = "colriosfac";
			// 
			// colverifactufecha
			// 
			this.colverifactufecha.Caption = "Fecha Verifactu";
			this.colverifactufecha.DisplayFormat.FormatString = "d";
			this.colverifactufecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colverifactufecha.FieldName = "VerifactuFechaPresenta";
			this.colverifactufecha.Name = "colverifactufecha";
			this.colverifactufecha.Visible = true;
			this.colverifactufecha.VisibleIndex = 18;
			// 
			// colverifactuhuella
			// 
			this.colverifactuhuella.Caption = "Huella Verifactu";
			this.colverifactuhuella.FieldName = "VerifactuHuella";
			this.colverifactuhuella.Name = "colverifactuhuella";
			this.colverifactuhuella.Visible = true;
			this.colverifactuhuella.VisibleIndex = 19;
			// 
			// colverifactucsv
			// 
			this.colverifactucsv.Caption = "Verifactu CSV";
			this.colverifactucsv.FieldName = "VerifactuCsv";
			this.colverifactucsv.Name = "colverifactucsv";
			this.colverifactucsv.Visible = true;
			this.colverifactucsv.VisibleIndex = 20;
			// 
			// colerrorverifactu
			// 
			this.colerrorverifactu.Caption = "Error Verifactu";
			this.colerrorverifactu.FieldName = "VerifactuError";
			this.colerrorverifactu.Name = "colerrorverifactu";
			this.colerrorverifactu.Visible = true;
			this.colerrorverifactu.VisibleIndex = 21;
			// 
			// colrectificaa
			// 
			this.colrectificaa.Caption = "Rectifica a";
			this.colrectificaa.FieldName = "Rectifica";
			this.colrectificaa.Name = "colrectificaa";
			// 
			// COLTIPORECT
			// 
			this.COLTIPORECT.AppearanceCell.Options.UseTextOptions = true;
			this.COLTIPORECT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.COLTIPORECT.Caption = "Tipo Rectificación";
			this.COLTIPORECT.FieldName = "Tiporec";
			this.COLTIPORECT.Name = "COLTIPORECT";
			// 
			// colrectificaciontota
			// 
			this.colrectificaciontota.Caption = "Rectificación Total";
			this.colrectificaciontota.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colrectificaciontota.FieldName = "RectificaTotal";
			this.colrectificaciontota.Name = "colrectificaciontota";
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// panelremesas
			// 
			this.panelremesas.Controls.Add(this.gridControl1);
			this.panelremesas.Controls.Add(this.bindingNavigator1);
			this.panelremesas.Controls.Add(this.label1);
			this.panelremesas.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelremesas.Location = new System.Drawing.Point(609, 33);
			this.panelremesas.Name = "panelremesas";
			this.panelremesas.Size = new System.Drawing.Size(334, 509);
			this.panelremesas.TabIndex = 34;
			this.panelremesas.Visible = false;
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
			this.gridControl1.DataSource = this.bindingSourceBorradorResumen;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 36);
			this.gridControl1.MainView = this.gridView2;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(334, 434);
			this.gridControl1.TabIndex = 33;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem1,
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(263, 48);
			// 
			// seleccionarTodosToolStripMenuItem1
			// 
			this.seleccionarTodosToolStripMenuItem1.Name = "seleccionarTodosToolStripMenuItem1";
			this.seleccionarTodosToolStripMenuItem1.Size = new System.Drawing.Size(262, 22);
			this.seleccionarTodosToolStripMenuItem1.Text = "Seleccionar Todos";
			this.seleccionarTodosToolStripMenuItem1.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem1_Click);
			// 
			// quitarAsignaciónBorradorRemesaToolStripMenuItem
			// 
			this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Name = "quitarAsignaciónBorradorRemesaToolStripMenuItem";
			this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
			this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Text = "Quitar Asignación Borrador Remesa";
			this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Click += new System.EventHandler(this.quitarAsignaciónBorradorRemesaToolStripMenuItem_Click);
			// 
			// bindingSourceBorradorResumen
			// 
			this.bindingSourceBorradorResumen.DataSource = this.Facturasborradorresumen;
			// 
			// Facturasborradorresumen
			// 
			this.Facturasborradorresumen.AllowDelete = true;
			this.Facturasborradorresumen.AllowEdit = true;
			this.Facturasborradorresumen.AllowNew = true;
			this.Facturasborradorresumen.EnableHierarchicalBinding = true;
			this.Facturasborradorresumen.Filter = "";
			this.Facturasborradorresumen.RowStateFilter = System.Data.DataViewRowState.None;
			this.Facturasborradorresumen.Sort = "";
			// 
			// gridView2
			// 
			this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView2.Appearance.Row.Options.UseFont = true;
			this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdFactura1,
            this.colSerieFactura1,
            this.colNumeroFactura1,
            this.colFechaFactura1,
            this.colEjercicioFactura1,
            this.colCliNombre1,
            this.colCliRazonSocial1,
            this.colCliIdentificacionFiscal1,
            this.colFormaPagoFk1,
            this.colCliCalleFac1,
            this.colCliLocalidadFac1,
            this.colCLiNombreLocalidad1,
            this.colCliProvinciaFac1,
            this.colCliNombreProvincia1,
            this.colCliPaisFac1,
            this.colCliNombrePais1,
            this.colCliCodPostalFac1,
            this.colCliTipoCalleFac1,
            this.colCliOLocalidadFac1,
            this.colCodCliente1,
            this.colAgente1,
            this.colBase11,
            this.colIva11,
            this.colImpIva11,
            this.colRec11,
            this.colImpRec11,
            this.colBase21,
            this.colIva21,
            this.colImpIva21,
            this.colRec21,
            this.colImpRec21,
            this.colBase31,
            this.colIva31,
            this.colImpIva31,
            this.colRec31,
            this.colImpRec31,
            this.colCecontaContab1,
            this.colCobrado1,
            this.colTotal1,
            this.colIdDelegacion,
            this.colBaseRetencion1,
            this.colPorcentRetencion1,
            this.colImporteRetencion1,
            this.colTotalCobrar1,
            this.colFechaPago,
            this.colPenalizacion,
            this.colFechaSalida,
            this.colFechaLlegada,
            this.colCodPuerto,
            this.colNomPuerto,
            this.colObservaciones1,
            this.colBuquesNumPales,
            this.colBuquesPesoPales,
            this.colIdObra,
            this.colImporAsig,
            this.colEnviadoSii,
            this.colFechaEnvioSii,
            this.colIdDepartamento,
            this.colEnviadoCeGes,
            this.colFechaEnvioCeGes,
            this.colIdCeGes,
            this.colPorcGarantia,
            this.colTotalLiquido,
            this.colFacturaTitulo,
            this.colFacturaReferencia,
            this.colFacturaLicitacion,
            this.colTipoOpera1,
            this.colIdLiquidacion1,
            this.colRangoIni,
            this.colRangoFin,
            this.colCliPrefijo,
            this.colFacturaAcuenta,
            this.colFechaEnvio1,
            this.colFechaRecepcion1,
            this.colFechaEnvioCliente1,
            this.colSilicie1,
            this.colFechaEnvSilicie1,
            this.colRectificaFk,
            this.colIdResumenFac});
			this.gridView2.GridControl = this.gridControl1;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsBehavior.ReadOnly = true;
			this.gridView2.OptionsCustomization.AllowRowSizing = true;
			this.gridView2.OptionsDetail.EnableMasterViewMode = false;
			this.gridView2.OptionsLayout.Columns.StoreAllOptions = true;
			this.gridView2.OptionsLayout.Columns.StoreAppearance = true;
			this.gridView2.OptionsSelection.MultiSelect = true;
			this.gridView2.OptionsView.ShowFooter = true;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// colIdFactura1
			// 
			this.colIdFactura1.FieldName = "IdFactura";
			this.colIdFactura1.Name = "colIdFactura1";
			// 
			// colSerieFactura1
			// 
			this.colSerieFactura1.Caption = "Serie";
			this.colSerieFactura1.FieldName = "SerieFactura";
			this.colSerieFactura1.Name = "colSerieFactura1";
			this.colSerieFactura1.Visible = true;
			this.colSerieFactura1.VisibleIndex = 0;
			this.colSerieFactura1.Width = 175;
			// 
			// colNumeroFactura1
			// 
			this.colNumeroFactura1.Caption = "Num.";
			this.colNumeroFactura1.FieldName = "NumeroFactura";
			this.colNumeroFactura1.Name = "colNumeroFactura1";
			this.colNumeroFactura1.Visible = true;
			this.colNumeroFactura1.VisibleIndex = 1;
			this.colNumeroFactura1.Width = 168;
			// 
			// colFechaFactura1
			// 
			this.colFechaFactura1.FieldName = "FechaFactura";
			this.colFechaFactura1.Name = "colFechaFactura1";
			this.colFechaFactura1.Visible = true;
			this.colFechaFactura1.VisibleIndex = 3;
			this.colFechaFactura1.Width = 177;
			// 
			// colEjercicioFactura1
			// 
			this.colEjercicioFactura1.Caption = "Ejercicio";
			this.colEjercicioFactura1.FieldName = "EjercicioFactura";
			this.colEjercicioFactura1.Name = "colEjercicioFactura1";
			this.colEjercicioFactura1.Visible = true;
			this.colEjercicioFactura1.VisibleIndex = 2;
			this.colEjercicioFactura1.Width = 253;
			// 
			// colCliNombre1
			// 
			this.colCliNombre1.FieldName = "CliNombre";
			this.colCliNombre1.Name = "colCliNombre1";
			// 
			// colCliRazonSocial1
			// 
			this.colCliRazonSocial1.FieldName = "CliRazonSocial";
			this.colCliRazonSocial1.Name = "colCliRazonSocial1";
			// 
			// colCliIdentificacionFiscal1
			// 
			this.colCliIdentificacionFiscal1.FieldName = "CliIdentificacionFiscal";
			this.colCliIdentificacionFiscal1.Name = "colCliIdentificacionFiscal1";
			// 
			// colFormaPagoFk1
			// 
			this.colFormaPagoFk1.FieldName = "FormaPagoFk";
			this.colFormaPagoFk1.Name = "colFormaPagoFk1";
			// 
			// colCliCalleFac1
			// 
			this.colCliCalleFac1.FieldName = "CliCalleFac";
			this.colCliCalleFac1.Name = "colCliCalleFac1";
			// 
			// colCliLocalidadFac1
			// 
			this.colCliLocalidadFac1.FieldName = "CliLocalidadFac";
			this.colCliLocalidadFac1.Name = "colCliLocalidadFac1";
			// 
			// colCLiNombreLocalidad1
			// 
			this.colCLiNombreLocalidad1.FieldName = "CLiNombreLocalidad";
			this.colCLiNombreLocalidad1.Name = "colCLiNombreLocalidad1";
			// 
			// colCliProvinciaFac1
			// 
			this.colCliProvinciaFac1.FieldName = "CliProvinciaFac";
			this.colCliProvinciaFac1.Name = "colCliProvinciaFac1";
			// 
			// colCliNombreProvincia1
			// 
			this.colCliNombreProvincia1.FieldName = "CliNombreProvincia";
			this.colCliNombreProvincia1.Name = "colCliNombreProvincia1";
			// 
			// colCliPaisFac1
			// 
			this.colCliPaisFac1.FieldName = "CliPaisFac";
			this.colCliPaisFac1.Name = "colCliPaisFac1";
			// 
			// colCliNombrePais1
			// 
			this.colCliNombrePais1.FieldName = "CliNombrePais";
			this.colCliNombrePais1.Name = "colCliNombrePais1";
			// 
			// colCliCodPostalFac1
			// 
			this.colCliCodPostalFac1.FieldName = "CliCodPostalFac";
			this.colCliCodPostalFac1.Name = "colCliCodPostalFac1";
			// 
			// colCliTipoCalleFac1
			// 
			this.colCliTipoCalleFac1.FieldName = "CliTipoCalleFac";
			this.colCliTipoCalleFac1.Name = "colCliTipoCalleFac1";
			// 
			// colCliOLocalidadFac1
			// 
			this.colCliOLocalidadFac1.FieldName = "CliOLocalidadFac";
			this.colCliOLocalidadFac1.Name = "colCliOLocalidadFac1";
			// 
			// colCodCliente1
			// 
			this.colCodCliente1.FieldName = "CodCliente";
			this.colCodCliente1.Name = "colCodCliente1";
			// 
			// colAgente1
			// 
			this.colAgente1.FieldName = "Agente";
			this.colAgente1.Name = "colAgente1";
			// 
			// colBase11
			// 
			this.colBase11.FieldName = "Base1";
			this.colBase11.Name = "colBase11";
			// 
			// colIva11
			// 
			this.colIva11.FieldName = "Iva1";
			this.colIva11.Name = "colIva11";
			// 
			// colImpIva11
			// 
			this.colImpIva11.FieldName = "ImpIva1";
			this.colImpIva11.Name = "colImpIva11";
			// 
			// colRec11
			// 
			this.colRec11.FieldName = "Rec1";
			this.colRec11.Name = "colRec11";
			// 
			// colImpRec11
			// 
			this.colImpRec11.FieldName = "ImpRec1";
			this.colImpRec11.Name = "colImpRec11";
			// 
			// colBase21
			// 
			this.colBase21.FieldName = "Base2";
			this.colBase21.Name = "colBase21";
			// 
			// colIva21
			// 
			this.colIva21.FieldName = "Iva2";
			this.colIva21.Name = "colIva21";
			// 
			// colImpIva21
			// 
			this.colImpIva21.FieldName = "ImpIva2";
			this.colImpIva21.Name = "colImpIva21";
			// 
			// colRec21
			// 
			this.colRec21.FieldName = "Rec2";
			this.colRec21.Name = "colRec21";
			// 
			// colImpRec21
			// 
			this.colImpRec21.FieldName = "ImpRec2";
			this.colImpRec21.Name = "colImpRec21";
			// 
			// colBase31
			// 
			this.colBase31.FieldName = "Base3";
			this.colBase31.Name = "colBase31";
			// 
			// colIva31
			// 
			this.colIva31.FieldName = "Iva3";
			this.colIva31.Name = "colIva31";
			// 
			// colImpIva31
			// 
			this.colImpIva31.FieldName = "ImpIva3";
			this.colImpIva31.Name = "colImpIva31";
			// 
			// colRec31
			// 
			this.colRec31.FieldName = "Rec3";
			this.colRec31.Name = "colRec31";
			// 
			// colImpRec31
			// 
			this.colImpRec31.FieldName = "ImpRec3";
			this.colImpRec31.Name = "colImpRec31";
			// 
			// colCecontaContab1
			// 
			this.colCecontaContab1.FieldName = "CecontaContab";
			this.colCecontaContab1.Name = "colCecontaContab1";
			// 
			// colCobrado1
			// 
			this.colCobrado1.FieldName = "Cobrado";
			this.colCobrado1.Name = "colCobrado1";
			// 
			// colTotal1
			// 
			this.colTotal1.FieldName = "Total";
			this.colTotal1.Name = "colTotal1";
			this.colTotal1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colTotal1.Visible = true;
			this.colTotal1.VisibleIndex = 4;
			this.colTotal1.Width = 330;
			// 
			// colIdDelegacion
			// 
			this.colIdDelegacion.FieldName = "IdDelegacion";
			this.colIdDelegacion.Name = "colIdDelegacion";
			// 
			// colBaseRetencion1
			// 
			this.colBaseRetencion1.FieldName = "BaseRetencion";
			this.colBaseRetencion1.Name = "colBaseRetencion1";
			// 
			// colPorcentRetencion1
			// 
			this.colPorcentRetencion1.FieldName = "PorcentRetencion";
			this.colPorcentRetencion1.Name = "colPorcentRetencion1";
			// 
			// colImporteRetencion1
			// 
			this.colImporteRetencion1.FieldName = "ImporteRetencion";
			this.colImporteRetencion1.Name = "colImporteRetencion1";
			// 
			// colTotalCobrar1
			// 
			this.colTotalCobrar1.FieldName = "TotalCobrar";
			this.colTotalCobrar1.Name = "colTotalCobrar1";
			// 
			// colFechaPago
			// 
			this.colFechaPago.FieldName = "FechaPago";
			this.colFechaPago.Name = "colFechaPago";
			// 
			// colPenalizacion
			// 
			this.colPenalizacion.FieldName = "Penalizacion";
			this.colPenalizacion.Name = "colPenalizacion";
			// 
			// colFechaSalida
			// 
			this.colFechaSalida.FieldName = "FechaSalida";
			this.colFechaSalida.Name = "colFechaSalida";
			// 
			// colFechaLlegada
			// 
			this.colFechaLlegada.FieldName = "FechaLlegada";
			this.colFechaLlegada.Name = "colFechaLlegada";
			// 
			// colCodPuerto
			// 
			this.colCodPuerto.FieldName = "CodPuerto";
			this.colCodPuerto.Name = "colCodPuerto";
			// 
			// colNomPuerto
			// 
			this.colNomPuerto.FieldName = "NomPuerto";
			this.colNomPuerto.Name = "colNomPuerto";
			// 
			// colObservaciones1
			// 
			this.colObservaciones1.FieldName = "Observaciones";
			this.colObservaciones1.Name = "colObservaciones1";
			// 
			// colBuquesNumPales
			// 
			this.colBuquesNumPales.FieldName = "BuquesNumPales";
			this.colBuquesNumPales.Name = "colBuquesNumPales";
			// 
			// colBuquesPesoPales
			// 
			this.colBuquesPesoPales.FieldName = "BuquesPesoPales";
			this.colBuquesPesoPales.Name = "colBuquesPesoPales";
			// 
			// colIdObra
			// 
			this.colIdObra.FieldName = "IdObra";
			this.colIdObra.Name = "colIdObra";
			// 
			// colImporAsig
			// 
			this.colImporAsig.FieldName = "ImporAsig";
			this.colImporAsig.Name = "colImporAsig";
			// 
			// colEnviadoSii
			// 
			this.colEnviadoSii.FieldName = "EnviadoSii";
			this.colEnviadoSii.Name = "colEnviadoSii";
			// 
			// colFechaEnvioSii
			// 
			this.colFechaEnvioSii.FieldName = "FechaEnvioSii";
			this.colFechaEnvioSii.Name = "colFechaEnvioSii";
			// 
			// colIdDepartamento
			// 
			this.colIdDepartamento.FieldName = "IdDepartamento";
			this.colIdDepartamento.Name = "colIdDepartamento";
			// 
			// colEnviadoCeGes
			// 
			this.colEnviadoCeGes.FieldName = "EnviadoCeGes";
			this.colEnviadoCeGes.Name = "colEnviadoCeGes";
			// 
			// colFechaEnvioCeGes
			// 
			this.colFechaEnvioCeGes.FieldName = "FechaEnvioCeGes";
			this.colFechaEnvioCeGes.Name = "colFechaEnvioCeGes";
			// 
			// colIdCeGes
			// 
			this.colIdCeGes.FieldName = "IdCeGes";
			this.colIdCeGes.Name = "colIdCeGes";
			// 
			// colPorcGarantia
			// 
			this.colPorcGarantia.FieldName = "PorcGarantia";
			this.colPorcGarantia.Name = "colPorcGarantia";
			// 
			// colTotalLiquido
			// 
			this.colTotalLiquido.Caption = "Importe";
			this.colTotalLiquido.FieldName = "TotalLiquido";
			this.colTotalLiquido.Name = "colTotalLiquido";
			this.colTotalLiquido.Width = 511;
			// 
			// colFacturaTitulo
			// 
			this.colFacturaTitulo.FieldName = "FacturaTitulo";
			this.colFacturaTitulo.Name = "colFacturaTitulo";
			// 
			// colFacturaReferencia
			// 
			this.colFacturaReferencia.FieldName = "FacturaReferencia";
			this.colFacturaReferencia.Name = "colFacturaReferencia";
			// 
			// colFacturaLicitacion
			// 
			this.colFacturaLicitacion.FieldName = "FacturaLicitacion";
			this.colFacturaLicitacion.Name = "colFacturaLicitacion";
			// 
			// colTipoOpera1
			// 
			this.colTipoOpera1.FieldName = "TipoOpera";
			this.colTipoOpera1.Name = "colTipoOpera1";
			// 
			// colIdLiquidacion1
			// 
			this.colIdLiquidacion1.FieldName = "IdLiquidacion";
			this.colIdLiquidacion1.Name = "colIdLiquidacion1";
			// 
			// colRangoIni
			// 
			this.colRangoIni.FieldName = "RangoIni";
			this.colRangoIni.Name = "colRangoIni";
			// 
			// colRangoFin
			// 
			this.colRangoFin.FieldName = "RangoFin";
			this.colRangoFin.Name = "colRangoFin";
			// 
			// colCliPrefijo
			// 
			this.colCliPrefijo.FieldName = "CliPrefijo";
			this.colCliPrefijo.Name = "colCliPrefijo";
			// 
			// colFacturaAcuenta
			// 
			this.colFacturaAcuenta.FieldName = "FacturaAcuenta";
			this.colFacturaAcuenta.Name = "colFacturaAcuenta";
			// 
			// colFechaEnvio1
			// 
			this.colFechaEnvio1.FieldName = "FechaEnvio";
			this.colFechaEnvio1.Name = "colFechaEnvio1";
			// 
			// colFechaRecepcion1
			// 
			this.colFechaRecepcion1.FieldName = "FechaRecepcion";
			this.colFechaRecepcion1.Name = "colFechaRecepcion1";
			// 
			// colFechaEnvioCliente1
			// 
			this.colFechaEnvioCliente1.FieldName = "FechaEnvioCliente";
			this.colFechaEnvioCliente1.Name = "colFechaEnvioCliente1";
			// 
			// colSilicie1
			// 
			this.colSilicie1.FieldName = "Silicie";
			this.colSilicie1.Name = "colSilicie1";
			// 
			// colFechaEnvSilicie1
			// 
			this.colFechaEnvSilicie1.FieldName = "FechaEnvSilicie";
			this.colFechaEnvSilicie1.Name = "colFechaEnvSilicie1";
			// 
			// colRectificaFk
			// 
			this.colRectificaFk.FieldName = "RectificaFk";
			this.colRectificaFk.Name = "colRectificaFk";
			// 
			// colIdResumenFac
			// 
			this.colIdResumenFac.FieldName = "IdResumenFac";
			this.colIdResumenFac.Name = "colIdResumenFac";
			// 
			// bindingNavigator1
			// 
			this.bindingNavigator1.AddNewItem = null;
			this.bindingNavigator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.bindingNavigator1.CountItem = null;
			this.bindingNavigator1.DeleteItem = null;
			this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bindingNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripSeparator4,
            this.toolStripButton9});
			this.bindingNavigator1.Location = new System.Drawing.Point(0, 470);
			this.bindingNavigator1.MoveFirstItem = null;
			this.bindingNavigator1.MoveLastItem = null;
			this.bindingNavigator1.MoveNextItem = null;
			this.bindingNavigator1.MovePreviousItem = null;
			this.bindingNavigator1.Name = "bindingNavigator1";
			this.bindingNavigator1.PositionItem = null;
			this.bindingNavigator1.ShowItemToolTips = false;
			this.bindingNavigator1.Size = new System.Drawing.Size(334, 39);
			this.bindingNavigator1.TabIndex = 34;
			this.bindingNavigator1.Tag = "NL";
			this.bindingNavigator1.Text = "Eliminar Factura";
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton8.Image = global::galriVik.Properties.Resources.UtilityText;
			this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(137, 36);
			this.toolStripButton8.Tag = 256;
			this.toolStripButton8.Text = " Nuevo Resumen";
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
			this.toolStripSeparator4.Tag = 256;
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton9.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
			this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(126, 36);
			this.toolStripButton9.Tag = 256;
			this.toolStripButton9.Text = "Asig. a Existente";
			this.toolStripButton9.Visible = false;
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(334, 36);
			this.label1.TabIndex = 0;
			this.label1.Text = "Borrador de facturas a incluir en el resumen";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmListadoFacturasNew
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(943, 581);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListadoFacturasNew.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.Name = "frmListadoFacturasNew";
			this.Text = "Listado de Facturas";
			this.Titulo = "Listado de Facturas";
			this.Load += new System.EventHandler(this.frmListadoFacturasNew_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoFacturasNew_KeyUp);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
			this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
			this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtra)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.panelremesas.ResumeLayout(false);
			this.panelremesas.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			this.contextMenuStrip2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceBorradorResumen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
			this.bindingNavigator1.ResumeLayout(false);
			this.bindingNavigator1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
