/*
 * Declares the state held by a DevExpress XtraForm: two private strings, a FileStream, and
 * references to the components that build its side dock panel, its toolbars, a large menu tree,
 * its status-style static items and a tabbed document area. The menu is driven by a BarManager:
 * BarSubItem fields open drop-down lists and BarButtonItem fields raise ItemClick when chosen.
 * Which item appears under which submenu is set by item links, not by the order of these
 * declarations. A DockManager hosts a panel whose child controls sit in a ControlContainer, and a
 * DocumentManager with a TabbedView shows child forms as tabs.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;


using BusinessObjects;
using TiendaDatos;


using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using ControlFormulario;

using galriVik;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

using TiendaComun;

namespace galriVik
{
    public partial class MainNuevoSGI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds an open file handle once assigned; a FileStream keeps the operating-system handle
        /// until it is closed or disposed, and a plain field is not disposed just because the form
        /// is.
        /// </summary>
        FileStream str;
       

        /// <summary>
        /// Starts as null, like any string field, until code in the class assigns it, so readers
        /// must handle the unassigned case.
        /// </summary>
        private String m_sPeriodo;
        /// <summary>
        /// Same null-until-assigned rule as m_sPeriodo; the two strings are separate fields and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        private String m_sEjercicio;

        #region Codigo del Diseñador de formularios

        //----------------<DevExpress>----------------------------//
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// A DockPanel shows its contents through a ControlContainer, so child controls must be
        /// added to dockPanel1_Container rather than to the panel itself, or they will not appear
        /// inside the docked area.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        /// <summary>
        /// The container owned by dockPanel1; it is the parent for the panel's visible controls,
        /// such as panelControl1 and the picture boxes below, when they are placed in it.
        /// </summary>
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// A DevExpress panel that can group other controls and follows the skin or look-and-feel
        /// settings, unlike a plain WinForms Panel.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Standard WinForms picture boxes; their images are not affected by DevExpress skins, so a
        /// skin change does not restyle them.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// A Bar is displayed only once it belongs to a BarManager and is docked to one of that
        /// manager's BarDockControls or floated.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// BarLargeButtonItem draws a larger glyph with its caption below it. Like any BarItem, it
        /// acts only through its ItemClick event or the manager's ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        //-----------<FIN del Diseñador de formularios>---------//
        #endregion

        // Construccion de arbol de Menu
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// The BarManager owns every bar, bar item and dock control declared below. Each item
        /// belongs to one manager's Items collection, yet it can be shown in several bars or
        /// submenus through separate links, so a single click handler serves every place the item
        /// appears.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// A second bar in the same manager; bars differ only in the links they carry and where
        /// they dock, so moving a link between bars does not change the item's behaviour.
        /// </summary>
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// First of the submenu fields. A BarSubItem opens a drop-down of its own links and raises
        /// no command of its own, while each BarButtonItem that follows is a command reached by
        /// clicking. Nesting depth comes from links placed in each sub item's link collection, so
        /// adding a field here does nothing until it is linked and registered with barManager1.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menuventas;
        private DevExpress.XtraBars.BarButtonItem bofertas;
        private DevExpress.XtraBars.BarSubItem btnofertasmenu;
        private DevExpress.XtraBars.BarButtonItem btnlistadoofertas;
        private DevExpress.XtraBars.BarButtonItem btnofertasmultiples;
        private DevExpress.XtraBars.BarButtonItem bclientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarButtonItem barButtonDistribuidores;
        private DevExpress.XtraBars.BarButtonItem barButtonItemrutas;
        private DevExpress.XtraBars.BarButtonItem bpresupuestos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemimpotpre;
        private DevExpress.XtraBars.BarButtonItem bpedidos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemdocumentodeventas;
        private DevExpress.XtraBars.BarButtonItem balbaranes;
        private DevExpress.XtraBars.BarButtonItem bfacturas;
        private DevExpress.XtraBars.BarButtonItem btnREsumenFac;
        private DevExpress.XtraBars.BarButtonItem btpv;
        private DevExpress.XtraBars.BarButtonItem btpvtactil;
        private DevExpress.XtraBars.BarButtonItem bcontroldecajas;
        private DevExpress.XtraBars.BarButtonItem bsaldodeclientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemditas;
        private DevExpress.XtraBars.BarButtonItem brecibosclientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarButtonItem btnListadoHojasCarga;
        private DevExpress.XtraBars.BarButtonItem banalisisdeventas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        /// <summary>
        /// Another top-level BarSubItem. The button fields declared after it are not tied to it by
        /// position; only its links decide what it lists.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menucompras;
        private DevExpress.XtraBars.BarButtonItem bproveedores;
        private DevExpress.XtraBars.BarButtonItem bpedidosprov;
        private DevExpress.XtraBars.BarButtonItem balbaranesprov;
        private DevExpress.XtraBars.BarButtonItem bfacturasprov;
        private DevExpress.XtraBars.BarButtonItem bprevisionpagos;
        private DevExpress.XtraBars.BarButtonItem bGeneraPedidosProv;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItemremesapago;
        private DevExpress.XtraBars.BarButtonItem btnestadisticascompras;
        /// <summary>
        /// Submenu field; nested sub items such as barSubItemordentrabajo further below must
        /// themselves be linked into a parent BarSubItem's links to appear as a cascade.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menuproduccion;
        private DevExpress.XtraBars.BarButtonItem bproduccion;
        private DevExpress.XtraBars.BarButtonItem bplanificacionproduccion;
        private DevExpress.XtraBars.BarButtonItem btransformacion;
        private DevExpress.XtraBars.BarButtonItem btnrealizatrans;
        private DevExpress.XtraBars.BarButtonItem btnpropuestafabrica;
        private DevExpress.XtraBars.BarButtonItem btnpropestapanaderia;
        private DevExpress.XtraBars.BarButtonItem btnpropuestacargahuevos;
        /// <summary>
        /// A BarSubItem used as a nested submenu; a BarSubItem with no links shows an empty
        /// drop-down.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemordentrabajo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProcesos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemprioridadesot;
        private DevExpress.XtraBars.BarButtonItem barButtonItemseccionesot;
        private DevExpress.XtraBars.BarButtonItem barButtonItemgestionot;
        /// <summary>
        /// Submenu field starting a long run of items that includes several nested BarSubItem
        /// fields (barSubItemgesalm, barSubItemgesalmpet, barSubItemloteseries,
        /// barSubItemrecalculamientos, barSubItemclasalm).
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menuexistencias;
        private DevExpress.XtraBars.BarButtonItem bproductos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemsolicitudmateria;
        private DevExpress.XtraBars.BarButtonItem bpedidosinternos;
        private DevExpress.XtraBars.BarButtonItem bconsultamovimientosstock;
        private DevExpress.XtraBars.BarButtonItem binventarios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemmercanciaservir;
        private DevExpress.XtraBars.BarButtonItem btnvida;
        /// <summary>
        /// Nested submenu; barSubItemgesalmpet next to it is another BarSubItem, so a two-level
        /// cascade is possible when one is linked inside the other.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemgesalm;
        private DevExpress.XtraBars.BarSubItem barSubItemgesalmpet;
        private DevExpress.XtraBars.BarButtonItem barButtonItemnuepet;
        private DevExpress.XtraBars.BarButtonItem barButtonItemmispet;
        private DevExpress.XtraBars.BarButtonItem barButtonItemgespet;
        private DevExpress.XtraBars.BarButtonItem barButtonItemregularizacionesAlmacen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemanticipada;
        private DevExpress.XtraBars.BarSubItem barSubItemloteseries;
        private DevExpress.XtraBars.BarButtonItem bnuevomovimientostock;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem bconsultaproductopornumerodeserie;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtrazalote;
        private DevExpress.XtraBars.BarSubItem barSubItemrecalculamientos;
        private DevExpress.XtraBars.BarButtonItem brecalculostock;
        private DevExpress.XtraBars.BarButtonItem brecalculorelacionados;
        /// <summary>
        /// The accented letter in this identifier is legal in C#; any code that refers to the field
        /// must use the same spelling, accent included.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemRotación;
        private DevExpress.XtraBars.BarButtonItem barButtonItemfechacompra;
        private DevExpress.XtraBars.BarButtonItem barButtonItemutlventa;
        private DevExpress.XtraBars.BarButtonItem barButtonItemrecalculoestadisticasanuales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemactualizadesglosestock;
        private DevExpress.XtraBars.BarButtonItem bconsultaEST;
        private DevExpress.XtraBars.BarButtonItem barButtonItemcestadecompra;
        private DevExpress.XtraBars.BarButtonItem btncestadepresupuestos;
        private DevExpress.XtraBars.BarButtonItem btnpaquetes;
        private DevExpress.XtraBars.BarSubItem barSubItemclasalm;
        private DevExpress.XtraBars.BarButtonItem barButtonItemconclas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemgene;
        private DevExpress.XtraBars.BarButtonItem barButtonItembajominimos;
        /// <summary>
        /// Submenu field; edtestadoempresa and btncuadromandomenu after it are also BarSubItem
        /// fields, not buttons, despite their prefixes, so they open drop-downs rather than run a
        /// command.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menuinformes;
        private DevExpress.XtraBars.BarSubItem edtestadoempresa;
        private DevExpress.XtraBars.BarButtonItem btnestadogastoingreso;
        private DevExpress.XtraBars.BarButtonItem btnestadosituacion;
        private DevExpress.XtraBars.BarButtonItem blistadoseinformes;
        private DevExpress.XtraBars.BarButtonItem bimprimiretiquetas;
        /// <summary>
        /// Declared as BarSubItem, so clicking it opens a list and raises no command on its own.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btncuadromandomenu;
        private DevExpress.XtraBars.BarButtonItem btncuadroconf;
        private DevExpress.XtraBars.BarButtonItem btncuadrogenera;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem btnexcellAldanex;
        /// <summary>
        /// Submenu field heading a deep nesting of BarSubItem fields (submenimp, submeniva,
        /// submenss, submenirpf, submensociedades and the barSubItemespecie group).
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menufinanzas;
        private DevExpress.XtraBars.BarSubItem submenimp;
        private DevExpress.XtraBars.BarSubItem submeniva;
        private DevExpress.XtraBars.BarButtonItem btnborradorLiq;
        private DevExpress.XtraBars.BarButtonItem btnLiquidaGeneradas;
        private DevExpress.XtraBars.BarButtonItem btnpagosiva;
        private DevExpress.XtraBars.BarSubItem submenss;
        private DevExpress.XtraBars.BarButtonItem btnpagosSegSocial;
        private DevExpress.XtraBars.BarButtonItem barButtonItemseguridadsocial;
        private DevExpress.XtraBars.BarSubItem submenirpf;
        private DevExpress.XtraBars.BarButtonItem btnpagosirpfnominas;
        private DevExpress.XtraBars.BarButtonItem btnirpfretenciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItem63;
        private DevExpress.XtraBars.BarButtonItem barButtonItemresumenirpf;
        private DevExpress.XtraBars.BarSubItem submensociedades;
        private DevExpress.XtraBars.BarButtonItem btnimpusociedades;
        private DevExpress.XtraBars.BarButtonItem barButtonItemresumensociedades;
        /// <summary>
        /// barSubItemespecie and the two numbered sub items after it are all BarSubItem fields, so
        /// each level needs its own links for the cascade to reach the buttons beneath.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemespecie;
        private DevExpress.XtraBars.BarSubItem barSubItemespecie1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemvencimientoespecie1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemresumengraficoespecie1;
        private DevExpress.XtraBars.BarSubItem barSubItemespecie2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemvencimientospagoespecie2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemresumengraficoespecie2;
        private DevExpress.XtraBars.BarSubItem submenfin;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        /// <summary>
        /// This field is a BarSubItem even though its name contains ButtonItem; it opens a
        /// drop-down, and its ItemClick does not carry a command the way a BarButtonItem's does.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barButtonItemtesoreria2;
        private DevExpress.XtraBars.BarButtonItem btnApuntesTeso;
        private DevExpress.XtraBars.BarButtonItem BtnExtractoBancario;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEmpleado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemlisemp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemadminnomina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemnuevanomina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemvencimientosnomina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemremesanomina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemanticipos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMovempleado;
        /// <summary>
        /// Also a BarSubItem despite the btn prefix, like btnbolsaemp and barSubItemconfigtarifas
        /// further down.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnrecursoshumanos;
        private DevExpress.XtraBars.BarButtonItem btnareas;
        private DevExpress.XtraBars.BarButtonItem btntiposdefaltas;
        private DevExpress.XtraBars.BarButtonItem btntiposmaterial;
        private DevExpress.XtraBars.BarButtonItem btndiasfestivos;
        private DevExpress.XtraBars.BarButtonItem btnvacaciones;
        private DevExpress.XtraBars.BarButtonItem btnDispControlHorario;
        private DevExpress.XtraBars.BarButtonItem btncontrolhorario;
        private DevExpress.XtraBars.BarButtonItem btnentregamaterial;
        private DevExpress.XtraBars.BarButtonItem btnplannigempleados;
        /// <summary>
        /// BarSubItem; only its links decide which of the neighbouring buttons it shows.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnbolsaemp;
        private DevExpress.XtraBars.BarButtonItem ListadoPotenciales;
        private DevExpress.XtraBars.BarButtonItem btncategoriasprof;
        private DevExpress.XtraBars.BarButtonItem bmailingempleados;
        private DevExpress.XtraBars.BarSubItem barSubItemconfigtarifas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemnombretarifas;
        private DevExpress.XtraBars.BarButtonItem btntarifashoraempleado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemhorasempleado;
        private DevExpress.XtraBars.BarButtonItem btnescritorioempleado;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barNotificaciones;
        private DevExpress.XtraBars.BarButtonItem bcambiodeempresa;
        /// <summary>
        /// Submenu field; the barSubItemTickets and barSubItemMenutickets fields that follow are
        /// two more BarSubItems, which allows a nested ticket menu when one is linked into the
        /// other.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemalquiler;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlquiler;
        private DevExpress.XtraBars.BarButtonItem barButtonItembtnconfiguraalquiler;
        private DevExpress.XtraBars.BarSubItem barSubItemTickets;
        private DevExpress.XtraBars.BarSubItem barSubItemMenutickets;
        private DevExpress.XtraBars.BarButtonItem barButtonItemestadostickets;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtipostickets;
        private DevExpress.XtraBars.BarButtonItem barButtonItempriporidadestickets;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCategoriastickets;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCanalentrada;
        private DevExpress.XtraBars.BarButtonItem barButtonItemcalidadticket;
        private DevExpress.XtraBars.BarButtonItem barButtonItem75;
        private DevExpress.XtraBars.BarButtonItem barButtonItem76;
        private DevExpress.XtraBars.BarButtonItem barButtonItemlistadotickets;
        /// <summary>
        /// BarSubItem field; the button items after it are plain commands until linked.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemsopor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemagendasoporte;
        private DevExpress.XtraBars.BarButtonItem barButtonItemparavisos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemsoporte;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarButtonItem barButtonItemrevisiones;
        private DevExpress.XtraBars.BarButtonItem btnrevisionpendientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarButtonItem barButtonItempartesextintores;
        private DevExpress.XtraBars.BarButtonItem barMovimientosExt;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPendientes;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        /// <summary>
        /// BarSubItem field; the four numbered buttons after it have no descriptive names, so their
        /// role can only be read from their captions and handlers.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barExtintores;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        /// <summary>
        /// Top-level-style BarSubItem followed by barSubItem12 and barSubItemparte, two more nested
        /// submenu fields.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menuObras;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem60;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTipoContrato;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarButtonItem barButtonItemestadosobra;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtipostareas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtipodeobra;
        private DevExpress.XtraBars.BarSubItem barSubItemparte;
        private DevExpress.XtraBars.BarButtonItem bestadoavisosclientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtipoparte;
        private DevExpress.XtraBars.BarButtonItem barButtonItemprioridades;
        private DevExpress.XtraBars.BarButtonItem btnclasificaCargos;
        private DevExpress.XtraBars.BarButtonItem btnlistadoobras;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAvisos;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarButtonItem barButtonItemparteaviso;
        private DevExpress.XtraBars.BarButtonItem btnvalidacargostemporales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemplanning;
        private DevExpress.XtraBars.BarButtonItem btnincidencias;
        private DevExpress.XtraBars.BarButtonItem btnplanningeconomico;
        /// <summary>
        /// BarSubItem field; the buttons after it are independent commands, each with its own
        /// ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemdepartamental;
        private DevExpress.XtraBars.BarButtonItem barButtonItemparametrosdepart;
        private DevExpress.XtraBars.BarButtonItem barButtonItemdepartamento;
        private DevExpress.XtraBars.BarButtonItem barButtonItempresupuestaria;
        private DevExpress.XtraBars.BarButtonItem barButtonItemcontroldepartamental;
        private DevExpress.XtraBars.BarButtonItem barButtonItemestadisticasdepartamental;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDatosEco;
        /// <summary>
        /// BarSubItem with a nested BarSubItem (barSubItemconfiinmo) declared right after it.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubIteminmovilizado;
        private DevExpress.XtraBars.BarSubItem barSubItemconfiinmo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemgastoinmo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemmaquiinmo;
        private DevExpress.XtraBars.BarButtonItem barButtonIteminmovilizado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemresumeninmovilizado;
        /// <summary>
        /// BarSubItem field; MenuCRMAuxiliares and barsubExpedientes later on are further
        /// BarSubItem fields that can hang beneath it through links.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuCRM;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem MenuCampanyas;
        private DevExpress.XtraBars.BarButtonItem btnAgenda;
        private DevExpress.XtraBars.BarSubItem MenuCRMAuxiliares;
        private DevExpress.XtraBars.BarButtonItem btnEstadosCRM;
        private DevExpress.XtraBars.BarButtonItem btnsectores;
        private DevExpress.XtraBars.BarButtonItem btnubicaciones;
        private DevExpress.XtraBars.BarButtonItem btnformascontacto;
        private DevExpress.XtraBars.BarButtonItem btntiposAnotaciones2;
        private DevExpress.XtraBars.BarButtonItem btntipnegocio;
        private DevExpress.XtraBars.BarButtonItem barButtonItemprioridadescrm;
        private DevExpress.XtraBars.BarButtonItem btnadmcitas;
        private DevExpress.XtraBars.BarButtonItem btnnegocios;
        private DevExpress.XtraBars.BarSubItem barsubExpedientes;
        private DevExpress.XtraBars.BarButtonItem barButtonContExp;
        private DevExpress.XtraBars.BarButtonItem barButtonRecurExp;
        private DevExpress.XtraBars.BarButtonItem btnadmplatformas;
        private DevExpress.XtraBars.BarButtonItem btnComisionesPlataformas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem70;
        /// <summary>
        /// BarSubItem field heading a long set of items with three nested BarSubItem fields
        /// (barSubItem2, barSubItem1, barSubItem3).
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menutablasauxiliares;
        private DevExpress.XtraBars.BarButtonItem balmacenes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemmovalm;
        private DevExpress.XtraBars.BarButtonItem bcajas;
        private DevExpress.XtraBars.BarButtonItem bbancos;
        private DevExpress.XtraBars.BarButtonItem btiposiva;
        private DevExpress.XtraBars.BarButtonItem bpaises;
        private DevExpress.XtraBars.BarButtonItem bprovincias;
        private DevExpress.XtraBars.BarButtonItem blocalidades;
        private DevExpress.XtraBars.BarButtonItem btiposdevia;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem bseries;
        private DevExpress.XtraBars.BarButtonItem bestadorecibos;
        private DevExpress.XtraBars.BarButtonItem bestadopresupuestos;
        private DevExpress.XtraBars.BarButtonItem bestadopedidosproveedor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstadosAlquiler;
        private DevExpress.XtraBars.BarButtonItem barButtonItemestadospedidoscliente;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bfamilias;
        private DevExpress.XtraBars.BarButtonItem bmarcas;
        private DevExpress.XtraBars.BarButtonItem btipoproducto;
        private DevExpress.XtraBars.BarButtonItem bembalajes;
        private DevExpress.XtraBars.BarButtonItem bcolores;
        private DevExpress.XtraBars.BarButtonItem bsecciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem btnReglasActPrecios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemunidadmedida;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem bgruposclientes;
        private DevExpress.XtraBars.BarButtonItem btarifas;
        private DevExpress.XtraBars.BarButtonItem btarifasdegrupo;
        private DevExpress.XtraBars.BarButtonItem btarifaszona;
        private DevExpress.XtraBars.BarButtonItem btnclavescuentacobro;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTiposOper;
        private DevExpress.XtraBars.BarButtonItem bformaspago;
        private DevExpress.XtraBars.BarButtonItem btnbc3;
        private DevExpress.XtraBars.BarButtonItem admetiquetas;
        private DevExpress.XtraBars.BarButtonItem btnAdmTransportistas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemISO;
        /// <summary>
        /// BarSubItem field; barSubItem5, MenuAgenda, barSubItem6 and barSubItem7 after it are
        /// nested submenu candidates, each shown only if linked.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menusistema;
        private DevExpress.XtraBars.BarButtonItem bejerciciosyperiodos;
        private DevExpress.XtraBars.BarButtonItem bcopiasdeseguridad;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem bempresas;
        private DevExpress.XtraBars.BarButtonItem bconfiguracionlocal;
        private DevExpress.XtraBars.BarButtonItem bconfiguraciontpv;
        private DevExpress.XtraBars.BarButtonItem bconfigurarwebcam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem btnAdmFormatosImpresos;
        private DevExpress.XtraBars.BarButtonItem btnadmplantillas;
        private DevExpress.XtraBars.BarSubItem MenuAgenda;
        private DevExpress.XtraBars.BarButtonItem btnadmrecordatoriosagenda;
        private DevExpress.XtraBars.BarButtonItem menuestadosagenda;
        private DevExpress.XtraBars.BarButtonItem menuetiquetasagenda;
        private DevExpress.XtraBars.BarButtonItem barButtonItemprioridadagenda;
        private DevExpress.XtraBars.BarButtonItem btnconfietiquetas;
        private DevExpress.XtraBars.BarButtonItem btnasignainformes;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem bgestionpermisos;
        private DevExpress.XtraBars.BarButtonItem basignarpermisos;
        private DevExpress.XtraBars.BarButtonItem bvisibilidadcolumnas;
        private DevExpress.XtraBars.BarButtonItem btnformulario;
        private DevExpress.XtraBars.BarButtonItem btnterminales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemrestablecermenulate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlertas;
        private DevExpress.XtraBars.BarButtonItem btnbandejaentrada;
        /// <summary>
        /// BarSubItem field followed by a long run of button items; each button raises its own
        /// ItemClick, and a button that is never linked stays unreachable from the menu.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem bubicaciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNumCuota;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenumeraAlbaranProveedor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMovAlbProv;
        private DevExpress.XtraBars.BarButtonItem CreaReglasActPrecios;
        private DevExpress.XtraBars.BarButtonItem barButtonItem62;
        private DevExpress.XtraBars.BarButtonItem barnumeroobras;
        private DevExpress.XtraBars.BarButtonItem baralbarannulos;
        private DevExpress.XtraBars.BarButtonItem btnimportaformatos;
        private DevExpress.XtraBars.BarButtonItem btncobradofac;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDuplicadosCobros;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranesDesfasados;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCuadreAlbaran;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteAlbaranCompuesto;
        private DevExpress.XtraBars.BarButtonItem barButtonPagoProveedores;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReconstruccion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFechaExtintor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemsincrousr;
        private DevExpress.XtraBars.BarButtonItem barButtonItemdetalledesglose;
        private DevExpress.XtraBars.BarButtonItem barButtonItemivaprov;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobraAlbaranDeFacturaPagada;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInsertaPermisos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemimportaemail;
        private DevExpress.XtraBars.BarButtonItem barButtonItemimportacliente;
        private DevExpress.XtraBars.BarButtonItem barButtonItemalbnulos;
        private DevExpress.XtraBars.BarButtonItem barButtontotalcobrarprov;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranesTraspasados;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActSaldoPen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemimportaprov;
        private DevExpress.XtraBars.BarButtonItem barButtonItemcapitulo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtarifaorden;
        private DevExpress.XtraBars.BarButtonItem barButtonItemcobrafac;
        private DevExpress.XtraBars.BarButtonItem barButtonItemsolore;
        private DevExpress.XtraBars.BarButtonItem barButtonItempactosdefecto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemgarantia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemparte;
        private DevExpress.XtraBars.BarButtonItem barButtonItempacto;
        private DevExpress.XtraBars.BarButtonItem btnactclavecobro;
        private DevExpress.XtraBars.BarButtonItem btnrecalculopreciosobra;
        private DevExpress.XtraBars.BarButtonItem barButtonItemrecalculorealizado;
        private DevExpress.XtraBars.BarButtonItem btnrecalculaidspetmov;
        private DevExpress.XtraBars.BarButtonItem btnactformatosgnerador;
        private DevExpress.XtraBars.BarButtonItem barButtonItemestadospedcliente;
        private DevExpress.XtraBars.BarButtonItem BtnActPrecioComponentes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtraspaso;
        private DevExpress.XtraBars.BarButtonItem btngeneracfg;
        private DevExpress.XtraBars.BarButtonItem barButtonItemdepartamentos;
        private DevExpress.XtraBars.BarButtonItem BtnCreaOperadores;
        private DevExpress.XtraBars.BarButtonItem barButtonItemrefrescauidad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemalbaranespedido;
        private DevExpress.XtraBars.BarButtonItem btncreamovimientos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemalbdemov;
        private DevExpress.XtraBars.BarButtonItem barButtonItemimportafamilias;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportamadera;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReorganizaclt;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReorprov;
        private DevExpress.XtraBars.BarButtonItem barButtonItemrecalcularconstomadera;
        private DevExpress.XtraBars.BarButtonItem barButtonItem67;
        private DevExpress.XtraBars.BarButtonItem barButtonItemregistraemp;
        private DevExpress.XtraBars.BarButtonItem btnrenumeracodcli;
        private DevExpress.XtraBars.BarButtonItem btnrenumeropro;
        /// <summary>
        /// Declared as a BarSubItem, so it works as a container for its links; the buttons after it
        /// are separate items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem iPaintStyle;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem73;
        private DevExpress.XtraBars.BarButtonItem barButtonItem74;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        private DevExpress.XtraBars.BarButtonItem centroTrabajoButton;
        private DevExpress.XtraBars.BarButtonItem barButtonTablasIva;
        private DevExpress.XtraBars.BarButtonItem formasPagoButton;
        private DevExpress.XtraBars.BarButtonItem diariosButton;
        private DevExpress.XtraBars.BarButtonItem conceptosAutomaticosButton;
        private DevExpress.XtraBars.BarButtonItem facturasButton;
        /// <summary>
        /// BarSubItem field with a nested BarSubItem (barSubItemSoporte) and the buttons that can
        /// be linked below them.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemAyuda;
        private DevExpress.XtraBars.BarSubItem barSubItemSoporte;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSA;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSC;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAcercade;
        /// <summary>
        /// A further Bar in the same manager; the BarStaticItem fields below are the items most
        /// likely to be linked into such a bar.
        /// </summary>
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// BarStaticItem shows a caption and raises no command; setting its Caption at run time
        /// changes the displayed text right away.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem statusbarlabelempresa;
        private DevExpress.XtraBars.BarStaticItem statusbarlabelusuario;
        private DevExpress.XtraBars.BarStaticItem statusbarlabelejercicio;
        /// <summary>
        /// Static item; as with the other BarStaticItem fields, its text is whatever Caption was
        /// last set.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barestado2;
        /// <summary>
        /// A BarButtonItem declared among the static items; unlike them, it raises ItemClick when
        /// pressed.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnActverifactu;
        /// <summary>
        /// A BarManager uses one BarDockControl per form edge; together with barDockControlLeft
        /// these give the top, bottom and right docking sites, and a bar's dock style picks which
        /// one holds it.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// BarButtonItem; position among the field declarations has no effect on where it appears.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// BarSubItem; bgruposusuarios and blistausuarios below it are ordinary button items that
        /// it can list through its links.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem bgruposusuarios;
        private DevExpress.XtraBars.BarButtonItem blistausuarios;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bconfigurarimpresoratickets;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        /// <summary>
        /// A BarEditItem shows an in-place editor inside a bar. Its editor comes from the
        /// repository item set on its Edit property, and its EditValue holds the value displayed.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        /// <summary>
        /// A repository item defines the settings of an editor that bar edit items reference
        /// through their Edit property. It is normally registered in the manager's RepositoryItems
        /// so the manager owns and disposes it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// BarSubItem field; barestado below it is a static item, not part of any drop-down unless
        /// linked.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarStaticItem barestado;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        /// <summary>
        /// BarSubItem field; the buttons that follow, including barButtonItemtesoreria, are
        /// commands that it can list.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
        private DevExpress.XtraBars.BarButtonItem barButtonItem64;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtesoreria;
        private DevExpress.XtraBars.BarButtonItem barButtonItem65;
        private DevExpress.XtraBars.BarButtonItem barButtonItem66;
        private DevExpress.XtraBars.BarButtonItem BtnTiposAnotaciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemtiponegocio;
        /// <summary>
        /// BarSubItem field with button items after it.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarButtonItem btnhojasdecarga;
        private DevExpress.XtraBars.BarButtonItem barButtonItem72;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        /// <summary>
        /// A text-editor repository item; one repository item can be shared by several
        /// BarEditItems, so changing its properties changes every item that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Holds appearance and look-and-feel settings that a BarManager and a DockManager can both
        /// point to. A change here restyles every bar and dock panel that references it.
        /// </summary>
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        /// <summary>
        /// When its MdiParent is set to a form, a DocumentManager wraps that form's MDI child forms
        /// as documents and lays them out through its assigned view.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        /// <summary>
        /// The view that shows each document as a tab; closing a tab closes the child form behind
        /// it.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
    }
}
