/*
 * Builds the main form's menu bars, status bar, dock panel and tabbed document area, then hands
 * the remaining setup to four continuation methods.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

using System.Collections.Generic;

using TiendaDatos;
using System.Security.Principal;
using System.Drawing.Imaging;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using TiendaNegocioAlmacen;
using DevExpress.XtraTreeList;
using System.Windows.Forms.DataVisualization.Charting;



namespace galriVik
{
    public partial class MainNuevoSGI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Creates every control first and suspends layout before setting properties, so menus can
        /// link to items that already exist; the Part2 to Part5 calls carry on the setup in that
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.menuventas = new DevExpress.XtraBars.BarSubItem();
            this.bofertas = new DevExpress.XtraBars.BarButtonItem();
            this.btnofertasmenu = new DevExpress.XtraBars.BarSubItem();
            this.btnlistadoofertas = new DevExpress.XtraBars.BarButtonItem();
            this.btnofertasmultiples = new DevExpress.XtraBars.BarButtonItem();
            this.bclientes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDistribuidores = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemrutas = new DevExpress.XtraBars.BarButtonItem();
            this.bpresupuestos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemimpotpre = new DevExpress.XtraBars.BarButtonItem();
            this.bpedidos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemdocumentodeventas = new DevExpress.XtraBars.BarButtonItem();
            this.balbaranes = new DevExpress.XtraBars.BarButtonItem();
            this.bfacturas = new DevExpress.XtraBars.BarButtonItem();
            this.btnREsumenFac = new DevExpress.XtraBars.BarButtonItem();
            this.btpv = new DevExpress.XtraBars.BarButtonItem();
            this.btpvtactil = new DevExpress.XtraBars.BarButtonItem();
            this.bcontroldecajas = new DevExpress.XtraBars.BarButtonItem();
            this.bsaldodeclientes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemditas = new DevExpress.XtraBars.BarButtonItem();
            this.brecibosclientes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.btnListadoHojasCarga = new DevExpress.XtraBars.BarButtonItem();
            this.banalisisdeventas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.menucompras = new DevExpress.XtraBars.BarSubItem();
            this.bproveedores = new DevExpress.XtraBars.BarButtonItem();
            this.bpedidosprov = new DevExpress.XtraBars.BarButtonItem();
            this.balbaranesprov = new DevExpress.XtraBars.BarButtonItem();
            this.bfacturasprov = new DevExpress.XtraBars.BarButtonItem();
            this.bprevisionpagos = new DevExpress.XtraBars.BarButtonItem();
            this.bGeneraPedidosProv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemremesapago = new DevExpress.XtraBars.BarButtonItem();
            this.btnestadisticascompras = new DevExpress.XtraBars.BarButtonItem();
            this.menuproduccion = new DevExpress.XtraBars.BarSubItem();
            this.bproduccion = new DevExpress.XtraBars.BarButtonItem();
            this.bplanificacionproduccion = new DevExpress.XtraBars.BarButtonItem();
            this.btransformacion = new DevExpress.XtraBars.BarButtonItem();
            this.btnrealizatrans = new DevExpress.XtraBars.BarButtonItem();
            this.btnpropuestafabrica = new DevExpress.XtraBars.BarButtonItem();
            this.btnpropestapanaderia = new DevExpress.XtraBars.BarButtonItem();
            this.btnpropuestacargahuevos = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemordentrabajo = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemProcesos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemprioridadesot = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemseccionesot = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemgestionot = new DevExpress.XtraBars.BarButtonItem();
            this.menuexistencias = new DevExpress.XtraBars.BarSubItem();
            this.bproductos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemsolicitudmateria = new DevExpress.XtraBars.BarButtonItem();
            this.bpedidosinternos = new DevExpress.XtraBars.BarButtonItem();
            this.bconsultamovimientosstock = new DevExpress.XtraBars.BarButtonItem();
            this.binventarios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemmercanciaservir = new DevExpress.XtraBars.BarButtonItem();
            this.btnvida = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemgesalm = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemgesalmpet = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemnuepet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemmispet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemgespet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemregularizacionesAlmacen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemanticipada = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemloteseries = new DevExpress.XtraBars.BarSubItem();
            this.bnuevomovimientostock = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.bconsultaproductopornumerodeserie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtrazalote = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemrecalculamientos = new DevExpress.XtraBars.BarSubItem();
            this.brecalculostock = new DevExpress.XtraBars.BarButtonItem();
            this.brecalculorelacionados = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotación = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemfechacompra = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemutlventa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemrecalculoestadisticasanuales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemactualizadesglosestock = new DevExpress.XtraBars.BarButtonItem();
            this.bconsultaEST = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemcestadecompra = new DevExpress.XtraBars.BarButtonItem();
            this.btncestadepresupuestos = new DevExpress.XtraBars.BarButtonItem();
            this.btnpaquetes = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemclasalm = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemconclas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemgene = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItembajominimos = new DevExpress.XtraBars.BarButtonItem();
            this.menuinformes = new DevExpress.XtraBars.BarSubItem();
            this.edtestadoempresa = new DevExpress.XtraBars.BarSubItem();
            this.btnestadogastoingreso = new DevExpress.XtraBars.BarButtonItem();
            this.btnestadosituacion = new DevExpress.XtraBars.BarButtonItem();
            this.blistadoseinformes = new DevExpress.XtraBars.BarButtonItem();
            this.bimprimiretiquetas = new DevExpress.XtraBars.BarButtonItem();
            this.btncuadromandomenu = new DevExpress.XtraBars.BarSubItem();
            this.btncuadroconf = new DevExpress.XtraBars.BarButtonItem();
            this.btncuadrogenera = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.btnexcellAldanex = new DevExpress.XtraBars.BarButtonItem();
            this.menufinanzas = new DevExpress.XtraBars.BarSubItem();
            this.submenimp = new DevExpress.XtraBars.BarSubItem();
            this.submeniva = new DevExpress.XtraBars.BarSubItem();
            this.btnborradorLiq = new DevExpress.XtraBars.BarButtonItem();
            this.btnLiquidaGeneradas = new DevExpress.XtraBars.BarButtonItem();
            this.btnpagosiva = new DevExpress.XtraBars.BarButtonItem();
            this.submenss = new DevExpress.XtraBars.BarSubItem();
            this.btnpagosSegSocial = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemseguridadsocial = new DevExpress.XtraBars.BarButtonItem();
            this.submenirpf = new DevExpress.XtraBars.BarSubItem();
            this.btnpagosirpfnominas = new DevExpress.XtraBars.BarButtonItem();
            this.btnirpfretenciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemresumenirpf = new DevExpress.XtraBars.BarButtonItem();
            this.submensociedades = new DevExpress.XtraBars.BarSubItem();
            this.btnimpusociedades = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemresumensociedades = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemespecie = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemespecie1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemvencimientoespecie1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemresumengraficoespecie1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemespecie2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemvencimientospagoespecie2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemresumengraficoespecie2 = new DevExpress.XtraBars.BarButtonItem();
            this.submenfin = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtesoreria2 = new DevExpress.XtraBars.BarSubItem();
            this.btnApuntesTeso = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExtractoBancario = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemEmpleado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemlisemp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemadminnomina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemnuevanomina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemvencimientosnomina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemremesanomina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemanticipos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMovempleado = new DevExpress.XtraBars.BarButtonItem();
            this.btnrecursoshumanos = new DevExpress.XtraBars.BarSubItem();
            this.btnareas = new DevExpress.XtraBars.BarButtonItem();
            this.btntiposdefaltas = new DevExpress.XtraBars.BarButtonItem();
            this.btntiposmaterial = new DevExpress.XtraBars.BarButtonItem();
            this.btndiasfestivos = new DevExpress.XtraBars.BarButtonItem();
            this.btnvacaciones = new DevExpress.XtraBars.BarButtonItem();
            this.btnDispControlHorario = new DevExpress.XtraBars.BarButtonItem();
            this.btncontrolhorario = new DevExpress.XtraBars.BarButtonItem();
            this.btnentregamaterial = new DevExpress.XtraBars.BarButtonItem();
            this.btnplannigempleados = new DevExpress.XtraBars.BarButtonItem();
            this.btnbolsaemp = new DevExpress.XtraBars.BarSubItem();
            this.ListadoPotenciales = new DevExpress.XtraBars.BarButtonItem();
            this.btncategoriasprof = new DevExpress.XtraBars.BarButtonItem();
            this.bmailingempleados = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemconfigtarifas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemnombretarifas = new DevExpress.XtraBars.BarButtonItem();
            this.btntarifashoraempleado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemhorasempleado = new DevExpress.XtraBars.BarButtonItem();
            this.btnescritorioempleado = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barNotificaciones = new DevExpress.XtraBars.BarButtonItem();
            this.bcambiodeempresa = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemalquiler = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAlquiler = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItembtnconfiguraalquiler = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTickets = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemMenutickets = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemestadostickets = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtipostickets = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItempriporidadestickets = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCategoriastickets = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCanalentrada = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemcalidadticket = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemlistadotickets = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemsopor = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemagendasoporte = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemparavisos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemsoporte = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemrevisiones = new DevExpress.XtraBars.BarButtonItem();
            this.btnrevisionpendientes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItempartesextintores = new DevExpress.XtraBars.BarButtonItem();
            this.barMovimientosExt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPendientes = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barExtintores = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.menuObras = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTipoContrato = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemestadosobra = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtipostareas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtipodeobra = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemparte = new DevExpress.XtraBars.BarSubItem();
            this.bestadoavisosclientes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtipoparte = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemprioridades = new DevExpress.XtraBars.BarButtonItem();
            this.btnclasificaCargos = new DevExpress.XtraBars.BarButtonItem();
            this.btnlistadoobras = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAvisos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemparteaviso = new DevExpress.XtraBars.BarButtonItem();
            this.btnvalidacargostemporales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemplanning = new DevExpress.XtraBars.BarButtonItem();
            this.btnincidencias = new DevExpress.XtraBars.BarButtonItem();
            this.btnplanningeconomico = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemdepartamental = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemparametrosdepart = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemdepartamento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItempresupuestaria = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemcontroldepartamental = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemestadisticasdepartamental = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDatosEco = new DevExpress.XtraBars.BarButtonItem();
            this.barSubIteminmovilizado = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemconfiinmo = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemgastoinmo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemmaquiinmo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIteminmovilizado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemresumeninmovilizado = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCRM = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCampanyas = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgenda = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCRMAuxiliares = new DevExpress.XtraBars.BarSubItem();
            this.btnEstadosCRM = new DevExpress.XtraBars.BarButtonItem();
            this.btnsectores = new DevExpress.XtraBars.BarButtonItem();
            this.btnubicaciones = new DevExpress.XtraBars.BarButtonItem();
            this.btnformascontacto = new DevExpress.XtraBars.BarButtonItem();
            this.btntiposAnotaciones2 = new DevExpress.XtraBars.BarButtonItem();
            this.btntipnegocio = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemprioridadescrm = new DevExpress.XtraBars.BarButtonItem();
            this.btnadmcitas = new DevExpress.XtraBars.BarButtonItem();
            this.btnnegocios = new DevExpress.XtraBars.BarButtonItem();
            this.barsubExpedientes = new DevExpress.XtraBars.BarSubItem();
            this.barButtonContExp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRecurExp = new DevExpress.XtraBars.BarButtonItem();
            this.btnadmplatformas = new DevExpress.XtraBars.BarButtonItem();
            this.btnComisionesPlataformas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.menutablasauxiliares = new DevExpress.XtraBars.BarSubItem();
            this.balmacenes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemmovalm = new DevExpress.XtraBars.BarButtonItem();
            this.bcajas = new DevExpress.XtraBars.BarButtonItem();
            this.bbancos = new DevExpress.XtraBars.BarButtonItem();
            this.btiposiva = new DevExpress.XtraBars.BarButtonItem();
            this.bpaises = new DevExpress.XtraBars.BarButtonItem();
            this.bprovincias = new DevExpress.XtraBars.BarButtonItem();
            this.blocalidades = new DevExpress.XtraBars.BarButtonItem();
            this.btiposdevia = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.bseries = new DevExpress.XtraBars.BarButtonItem();
            this.bestadorecibos = new DevExpress.XtraBars.BarButtonItem();
            this.bestadopresupuestos = new DevExpress.XtraBars.BarButtonItem();
            this.bestadopedidosproveedor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEstadosAlquiler = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemestadospedidoscliente = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bfamilias = new DevExpress.XtraBars.BarButtonItem();
            this.bmarcas = new DevExpress.XtraBars.BarButtonItem();
            this.btipoproducto = new DevExpress.XtraBars.BarButtonItem();
            this.bembalajes = new DevExpress.XtraBars.BarButtonItem();
            this.bcolores = new DevExpress.XtraBars.BarButtonItem();
            this.bsecciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.btnReglasActPrecios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemunidadmedida = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.bgruposclientes = new DevExpress.XtraBars.BarButtonItem();
            this.btarifas = new DevExpress.XtraBars.BarButtonItem();
            this.btarifasdegrupo = new DevExpress.XtraBars.BarButtonItem();
            this.btarifaszona = new DevExpress.XtraBars.BarButtonItem();
            this.btnclavescuentacobro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTiposOper = new DevExpress.XtraBars.BarButtonItem();
            this.bformaspago = new DevExpress.XtraBars.BarButtonItem();
            this.btnbc3 = new DevExpress.XtraBars.BarButtonItem();
            this.admetiquetas = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdmTransportistas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemISO = new DevExpress.XtraBars.BarButtonItem();
            this.menusistema = new DevExpress.XtraBars.BarSubItem();
            this.bejerciciosyperiodos = new DevExpress.XtraBars.BarButtonItem();
            this.bcopiasdeseguridad = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.bempresas = new DevExpress.XtraBars.BarButtonItem();
            this.bconfiguracionlocal = new DevExpress.XtraBars.BarButtonItem();
            this.bconfiguraciontpv = new DevExpress.XtraBars.BarButtonItem();
            this.bconfigurarwebcam = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdmFormatosImpresos = new DevExpress.XtraBars.BarButtonItem();
            this.btnadmplantillas = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAgenda = new DevExpress.XtraBars.BarSubItem();
            this.btnadmrecordatoriosagenda = new DevExpress.XtraBars.BarButtonItem();
            this.menuestadosagenda = new DevExpress.XtraBars.BarButtonItem();
            this.menuetiquetasagenda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemprioridadagenda = new DevExpress.XtraBars.BarButtonItem();
            this.btnconfietiquetas = new DevExpress.XtraBars.BarButtonItem();
            this.btnasignainformes = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.bgestionpermisos = new DevExpress.XtraBars.BarButtonItem();
            this.basignarpermisos = new DevExpress.XtraBars.BarButtonItem();
            this.bvisibilidadcolumnas = new DevExpress.XtraBars.BarButtonItem();
            this.btnformulario = new DevExpress.XtraBars.BarButtonItem();
            this.btnterminales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemrestablecermenulate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlertas = new DevExpress.XtraBars.BarButtonItem();
            this.btnbandejaentrada = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.bubicaciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNumCuota = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenumeraAlbaranProveedor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMovAlbProv = new DevExpress.XtraBars.BarButtonItem();
            this.CreaReglasActPrecios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barnumeroobras = new DevExpress.XtraBars.BarButtonItem();
            this.baralbarannulos = new DevExpress.XtraBars.BarButtonItem();
            this.btnimportaformatos = new DevExpress.XtraBars.BarButtonItem();
            this.btncobradofac = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDuplicadosCobros = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranesDesfasados = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCuadreAlbaran = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteAlbaranCompuesto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPagoProveedores = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReconstruccion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFechaExtintor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemsincrousr = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemdetalledesglose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemivaprov = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobraAlbaranDeFacturaPagada = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInsertaPermisos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemimportaemail = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemimportacliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemalbnulos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtontotalcobrarprov = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranesTraspasados = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActSaldoPen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemimportaprov = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemcapitulo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtarifaorden = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemcobrafac = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemsolore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItempactosdefecto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemgarantia = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemparte = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItempacto = new DevExpress.XtraBars.BarButtonItem();
            this.btnactclavecobro = new DevExpress.XtraBars.BarButtonItem();
            this.btnrecalculopreciosobra = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemrecalculorealizado = new DevExpress.XtraBars.BarButtonItem();
            this.btnrecalculaidspetmov = new DevExpress.XtraBars.BarButtonItem();
            this.btnactformatosgnerador = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemestadospedcliente = new DevExpress.XtraBars.BarButtonItem();
            this.BtnActPrecioComponentes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtraspaso = new DevExpress.XtraBars.BarButtonItem();
            this.btngeneracfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemdepartamentos = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCreaOperadores = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemrefrescauidad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemalbaranespedido = new DevExpress.XtraBars.BarButtonItem();
            this.btncreamovimientos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemalbdemov = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemimportafamilias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportamadera = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReorganizaclt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReorprov = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemrecalcularconstomadera = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemregistraemp = new DevExpress.XtraBars.BarButtonItem();
            this.btnrenumeracodcli = new DevExpress.XtraBars.BarButtonItem();
            this.btnrenumeropro = new DevExpress.XtraBars.BarButtonItem();
            this.iPaintStyle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            this.centroTrabajoButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTablasIva = new DevExpress.XtraBars.BarButtonItem();
            this.formasPagoButton = new DevExpress.XtraBars.BarButtonItem();
            this.diariosButton = new DevExpress.XtraBars.BarButtonItem();
            this.conceptosAutomaticosButton = new DevExpress.XtraBars.BarButtonItem();
            this.facturasButton = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAyuda = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemSoporte = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSC = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAcercade = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.statusbarlabelempresa = new DevExpress.XtraBars.BarStaticItem();
            this.statusbarlabelusuario = new DevExpress.XtraBars.BarStaticItem();
            this.statusbarlabelejercicio = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barestado2 = new DevExpress.XtraBars.BarStaticItem();
            this.btnActverifactu = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.bgruposusuarios = new DevExpress.XtraBars.BarButtonItem();
            this.blistausuarios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bconfigurarimpresoratickets = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barestado = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtesoreria = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.BtnTiposAnotaciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemtiponegocio = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.btnhojasdecarga = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesBackstageView.Tab.BackColor = System.Drawing.Color.White;
            this.barAndDockingController1.AppearancesBackstageView.Tab.Options.UseBackColor = true;
            this.barAndDockingController1.LookAndFeel.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.barAndDockingController1.LookAndFeel.SkinName = "WXI";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuventas,
            this.menucompras,
            this.menuexistencias,
            this.menuproduccion,
            this.menuinformes,
            this.menusistema,
            this.menutablasauxiliares,
            this.balmacenes,
            this.barButtonItem1,
            this.barSubItem1,
            this.barSubItem2,
            this.bfamilias,
            this.bmarcas,
            this.btipoproducto,
            this.bembalajes,
            this.bcolores,
            this.bubicaciones,
            this.bsecciones,
            this.bseries,
            this.bestadorecibos,
            this.bestadopresupuestos,
            this.bestadopedidosproveedor,
            this.bestadoavisosclientes,
            this.bbancos,
            this.btiposiva,
            this.barSubItem3,
            this.bformaspago,
            this.bgruposclientes,
            this.btarifas,
            this.btarifasdegrupo,
            this.bpaises,
            this.bprovincias,
            this.blocalidades,
            this.barSubItem4,
            this.bgruposusuarios,
            this.blistausuarios,
            this.barButtonItem2,
            this.bempresas,
            this.bcajas,
            this.bvisibilidadcolumnas,
            this.bejerciciosyperiodos,
            this.barSubItem5,
            this.bconfiguracionlocal,
            this.bconfiguraciontpv,
            this.bconfigurarwebcam,
            this.bconfigurarimpresoratickets,
            this.bcambiodeempresa,
            this.bcopiasdeseguridad,
            this.barButtonItem3,
            this.barSubItem6,
            this.bgestionpermisos,
            this.basignarpermisos,
            this.bproductos,
            this.bclientes,
            this.bofertas,
            this.bpresupuestos,
            this.bpedidos,
            this.balbaranes,
            this.bfacturas,
            this.btpv,
            this.bcontroldecajas,
            this.bsaldodeclientes,
            this.banalisisdeventas,
            this.bproveedores,
            this.bpedidosprov,
            this.balbaranesprov,
            this.bfacturasprov,
            this.bprevisionpagos,
            this.bconsultamovimientosstock,
            this.bconsultaproductopornumerodeserie,
            this.bconsultaEST,
            this.bpedidosinternos,
            this.bnuevomovimientostock,
            this.binventarios,
            this.bproduccion,
            this.bplanificacionproduccion,
            this.blistadoseinformes,
            this.bimprimiretiquetas,
            this.barSubItem7,
            this.barButtonItem4,
            this.brecibosclientes,
            this.btiposdevia,
            this.btarifaszona,
            this.barButtonItem5,
            this.brecalculostock,
            this.brecalculorelacionados,
            this.statusbarlabelempresa,
            this.statusbarlabelusuario,
            this.statusbarlabelejercicio,
            this.iPaintStyle,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barSubItem8,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barEditItem1,
            this.barStaticItem1,
            this.barButtonItem16,
            this.barButtonItem15,
            this.barButtonItem17,
            this.barSubItem9,
            this.btnformulario,
            this.btnterminales,
            this.barestado,
            this.barestado2,
            this.barButtonItem18,
            this.barButtonItem19,
            this.bGeneraPedidosProv,
            this.barButtonItem21,
            this.barButtonItem22,
            this.btnvida,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barSubItem11,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barExtintores,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem50,
            this.barSubItem12,
            this.barButtonItem51,
            this.barButtonItem52,
            this.barButtonItem54,
            this.barButtonItem55,
            this.barSubItem13,
            this.barMovimientosExt,
            this.barButtonItem56,
            this.barButtonItem57,
            this.menuObras,
            this.barButtonItem59,
            this.barButtonItem60,
            this.barButtonItem61,
            this.btnlistadoobras,
            this.barButtonItemNumCuota,
            this.btnadmplantillas,
            this.MenuCRM,
            this.MenuCampanyas,
            this.barButtonItemRenumeraAlbaranProveedor,
            this.barButtonItemMovAlbProv,
            this.btnclavescuentacobro,
            this.btnReglasActPrecios,
            this.CreaReglasActPrecios,
            this.barButtonItem62,
            this.barnumeroobras,
            this.baralbarannulos,
            this.barButtonDistribuidores,
            this.btnimportaformatos,
            this.btncobradofac,
            this.barButtonItemDuplicadosCobros,
            this.barButtonItemAlbaranesDesfasados,
            this.barButtonItemCuadreAlbaran,
            this.barButtonItemDeleteAlbaranCompuesto,
            this.barButtonItemAvisos,
            this.btnAdmFormatosImpresos,
            this.barButtonPagoProveedores,
            this.btnadmrecordatoriosagenda,
            this.barButtonItemReconstruccion,
            this.barButtonItemFechaExtintor,
            this.barButtonItemPendientes,
            this.btnAgenda,
            this.barButtonItemEmpleado,
            this.barButtonItemsincrousr,
            this.MenuAgenda,
            this.menuetiquetasagenda,
            this.menuestadosagenda,
            this.barButtonItemTiposOper,
            this.barButtonItemdetalledesglose,
            this.barSubItemAyuda,
            this.barSubItemSoporte,
            this.barButtonItemSA,
            this.barButtonItemSB,
            this.barButtonItemSC,
            this.barButtonItemAcercade,
            this.barButtonItemivaprov,
            this.barButtonItemCobraAlbaranDeFacturaPagada,
            this.barButtonItemTipoContrato,
            this.barButtonItemestadosobra,
            this.barButtonItemInsertaPermisos,
            this.barButtonItemEstadosAlquiler,
            this.barButtonItemrestablecermenulate,
            this.barButtonItemrevisiones,
            this.barButtonItemimportaemail,
            this.btnbc3,
            this.barButtonItemimportacliente,
            this.barButtonItemalbnulos,
            this.admetiquetas,
            this.barButtontotalcobrarprov,
            this.barButtonItemAlbaranesTraspasados,
            this.barButtonItemActSaldoPen,
            this.barButtonItemimportaprov,
            this.barButtonItemremesapago,
            this.barSubItem10,
            this.barButtonItemadminnomina,
            this.barButtonItemnuevanomina,
            this.barButtonItemvencimientosnomina,
            this.barButtonItemremesanomina,
            this.barButtonItemanticipos,
            this.barButtonItemMovempleado,
            this.barButtonItemrutas,
            this.barButtonItemcapitulo,
            this.barSubItemdepartamental,
            this.barButtonItemdepartamento,
            this.barButtonItemcontroldepartamental,
            this.barButtonItempresupuestaria,
            this.barButtonItemtarifaorden,
            this.barButtonItemcobrafac,
            this.barButtonItemsolore,
            this.btnAdmTransportistas,
            this.barButtonItempactosdefecto,
            this.barButtonItemgarantia,
            this.barSubItemparte,
            this.barButtonItemparteaviso,
            this.barButtonItemtipoparte,
            this.barButtonItemprioridades,
            this.barButtonItemISO,
            this.barButtonItemparte,
            this.barButtonItempacto,
            this.barButtonItemlisemp,
            this.barButtonItemimpotpre,
            this.btnconfietiquetas,
            this.btnvalidacargostemporales,
            this.btnclasificaCargos,
            this.btncuadromandomenu,
            this.btncuadroconf,
            this.btncuadrogenera,
            this.barSubItemclasalm,
            this.barButtonItemconclas,
            this.barButtonItemgene,
            this.barButtonItemRotación,
            this.barButtonItemfechacompra,
            this.barButtonItemutlventa,
            this.barSubItem14,
            this.menufinanzas,
            this.submenimp,
            this.submenfin,
            this.barButtonItem20,
            this.submeniva,
            this.submenss,
            this.submenirpf,
            this.submensociedades,
            this.btnpagosiva,
            this.btnpagosSegSocial,
            this.btnpagosirpfnominas,
            this.btnirpfretenciones,
            this.btnimpusociedades,
            this.barButtonItem53,
            this.barButtonItem63,
            this.barButtonItembajominimos,
            this.barButtonItem64,
            this.barButtonItemseguridadsocial,
            this.barButtonItemresumenirpf,
            this.barButtonItemresumensociedades,
            this.barButtonItemtesoreria,
            this.edtestadoempresa,
            this.btnestadogastoingreso,
            this.btnestadosituacion,
            this.btnLiquidaGeneradas,
            this.btnborradorLiq,
            this.barButtonItemtesoreria2,
            this.btnApuntesTeso,
            this.BtnExtractoBancario,
            this.btnactclavecobro,
            this.barButtonItemmovalm,
            this.barSubItemgesalm,
            this.barSubItemgesalmpet,
            this.barSubItemloteseries,
            this.barSubItemrecalculamientos,
            this.barButtonItemnuepet,
            this.barButtonItemmispet,
            this.barButtonItemgespet,
            this.barButtonItemrecalculorealizado,
            this.btnrecalculopreciosobra,
            this.barButtonItem65,
            this.barButtonItem66,
            this.btnrecalculaidspetmov,
            this.barButtonItemcestadecompra,
            this.barButtonItemsolicitudmateria,
            this.btnactformatosgnerador,
            this.btnasignainformes,
            this.barButtonItemmercanciaservir,
            this.barButtonItemAlertas,
            this.btnestadisticascompras,
            this.barButtonItemsoporte,
            this.barSubItemsopor,
            this.barButtonItemparavisos,
            this.barButtonItemagendasoporte,
            this.MenuCRMAuxiliares,
            this.btnEstadosCRM,
            this.BtnTiposAnotaciones,
            this.btnsectores,
            this.btnubicaciones,
            this.btnadmcitas,
            this.barButtonItemestadospedidoscliente,
            this.barButtonItemestadospedcliente,
            this.BtnActPrecioComponentes,
            this.barButtonItemtraspaso,
            this.btngeneracfg,
            this.barButtonItemunidadmedida,
            this.barButtonItemdepartamentos,
            this.BtnCreaOperadores,
            this.barButtonItemparametrosdepart,
            this.barButtonItemrefrescauidad,
            this.barButtonItemrecalculoestadisticasanuales,
            this.barButtonItemestadisticasdepartamental,
            this.barButtonItemDatosEco,
            this.btnpaquetes,
            this.barButtonItemactualizadesglosestock,
            this.barButtonItemalbaranespedido,
            this.barSubItemordentrabajo,
            this.barButtonItemProcesos,
            this.barButtonItemprioridadesot,
            this.barButtonItemseccionesot,
            this.barButtonItemgestionot,
            this.barButtonItemalbdemov,
            this.btncreamovimientos,
            this.barButtonItemditas,
            this.btncontrolhorario,
            this.barNotificaciones,
            this.barsubExpedientes,
            this.barButtonContExp,
            this.barButtonRecurExp,
            this.barButtonItemregularizacionesAlmacen,
            this.barButtonItemanticipada,
            this.barButtonItemimportafamilias,
            this.barButtonItemImportamadera,
            this.barButtonItemReorganizaclt,
            this.barButtonItemReorprov,
            this.barButtonItemrecalcularconstomadera,
            this.btnadmplatformas,
            this.btnComisionesPlataformas,
            this.btransformacion,
            this.btnrealizatrans,
            this.barButtonItem67,
            this.barButtonItemregistraemp,
            this.btpvtactil,
            this.barSubIteminmovilizado,
            this.barButtonIteminmovilizado,
            this.barButtonItemresumeninmovilizado,
            this.barSubItemconfiinmo,
            this.barButtonItemgastoinmo,
            this.barButtonItemmaquiinmo,
            this.btnrenumeracodcli,
            this.btnrenumeropro,
            this.barButtonItem70,
            this.barButtonItemplanning,
            this.barButtonItemtipodeobra,
            this.barButtonItemtipostareas,
            this.btnincidencias,
            this.btnformascontacto,
            this.btnnegocios,
            this.btnREsumenFac,
            this.btncestadepresupuestos,
            this.barButtonItemtiponegocio,
            this.barButtonItempartesextintores,
            this.btnrevisionpendientes,
            this.btnplanningeconomico,
            this.barButtonItemdocumentodeventas,
            this.btnListadoHojasCarga,
            this.btntarifashoraempleado,
            this.barSubItemconfigtarifas,
            this.barButtonItemnombretarifas,
            this.btnrecursoshumanos,
            this.btndiasfestivos,
            this.btnvacaciones,
            this.btnareas,
            this.btnplannigempleados,
            this.btntiposdefaltas,
            this.btntiposmaterial,
            this.btnentregamaterial,
            this.btnbolsaemp,
            this.ListadoPotenciales,
            this.btncategoriasprof,
            this.bmailingempleados,
            this.barSubItem15,
            this.btnhojasdecarga,
            this.barButtonItem72,
            this.barButtonItemhorasempleado,
            this.barButtonItemtrazalote,
            this.btnexcellAldanex,
            this.btnDispControlHorario,
            this.btntiposAnotaciones2,
            this.btntipnegocio,
            this.barButtonItem71,
            this.barSubItem16,
            this.barButtonItem73,
            this.barButtonItem74,
            this.btnpropuestafabrica,
            this.barButtonTablasIva,
            this.centroTrabajoButton,
            this.barSubItem17,
            this.formasPagoButton,
            this.barSubItemespecie,
            this.barSubItemespecie1,
            this.barButtonItemvencimientoespecie1,
            this.barButtonItemresumengraficoespecie1,
            this.barSubItemespecie2,
            this.barButtonItemvencimientospagoespecie2,
            this.barButtonItemresumengraficoespecie2,
            this.barSubItemTickets,
            this.barSubItemMenutickets,
            this.barButtonItemestadostickets,
            this.barButtonItemtipostickets,
            this.barButtonItempriporidadestickets,
            this.barButtonItemCategoriastickets,
            this.diariosButton,
            this.conceptosAutomaticosButton,
            this.barButtonItemCanalentrada,
            this.facturasButton,
            this.barButtonItemlistadotickets,
            this.barButtonItemAlquiler,
            this.barSubItemalquiler,
            this.barButtonItembtnconfiguraalquiler,
            this.btnpropestapanaderia,
            this.btnpropuestacargahuevos,
            this.barButtonItemcalidadticket,
            this.barButtonItem75,
            this.barButtonItem76,
            this.barButtonItemprioridadagenda,
            this.barButtonItemprioridadescrm,
            this.btnofertasmenu,
            this.btnlistadoofertas,
            this.btnofertasmultiples,
            this.btnescritorioempleado,
            this.barLargeButtonItem1,
            this.barLargeButtonItem2,
            this.btnbandejaentrada,
            this.btnActverifactu});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 472;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemPictureEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.bar1.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.bar1.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.bar1.BarAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar1.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar1.BarItemHorzIndent = 0;
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(43, 200);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barLargeButtonItem2.Id = 3;
            this.barLargeButtonItem2.ImageOptions.LargeImage = galriVik.Properties.Resources.ceplus_fondo_azul_Mesa_de_trabajo_20;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.Size = new System.Drawing.Size(0, 40);
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.bar2.BarAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(97, 127);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuventas),
            new DevExpress.XtraBars.LinkPersistInfo(this.menucompras),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuproduccion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemordentrabajo),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuexistencias),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuinformes),
            new DevExpress.XtraBars.LinkPersistInfo(this.menufinanzas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.bcambiodeempresa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemalquiler),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTickets),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemsopor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuObras),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemdepartamental),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIteminmovilizado),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barsubExpedientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.menutablasauxiliares, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menusistema),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPaintStyle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAyuda)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // menuventas
            // 
            this.menuventas.Caption = "Ventas";
            this.menuventas.Id = 2;
            this.menuventas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bofertas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnofertasmenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.bclientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDistribuidores),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrutas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bpresupuestos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemimpotpre),
            new DevExpress.XtraBars.LinkPersistInfo(this.bpedidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemdocumentodeventas),
            new DevExpress.XtraBars.LinkPersistInfo(this.balbaranes),
            new DevExpress.XtraBars.LinkPersistInfo(this.bfacturas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnREsumenFac),
            new DevExpress.XtraBars.LinkPersistInfo(this.btpv, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btpvtactil),
            new DevExpress.XtraBars.LinkPersistInfo(this.bcontroldecajas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsaldodeclientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemditas),
            new DevExpress.XtraBars.LinkPersistInfo(this.brecibosclientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnListadoHojasCarga),
            new DevExpress.XtraBars.LinkPersistInfo(this.banalisisdeventas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16)});
            this.menuventas.Name = "menuventas";
            // 
            // bofertas
            // 
            this.bofertas.Caption = "Ofertas (puesto a no visible)";
            this.bofertas.Description = "galriVik.Ofertas.frmListadoOfertas";
            this.bofertas.Id = 57;
            this.bofertas.Name = "bofertas";
            toolTipTitleItem1.Text = "Nueva Oferta";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "galriVik.Ofertas.frmFichaOferta";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bofertas.SuperTip = superToolTip1;
            this.bofertas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnofertasmenu
            // 
            this.btnofertasmenu.Caption = "Ofertas";
            this.btnofertasmenu.Id = 462;
            this.btnofertasmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnlistadoofertas),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnofertasmultiples)});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
