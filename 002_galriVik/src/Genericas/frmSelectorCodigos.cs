/*
 * Shows a modal picker for codes of many kinds, chosen by a VentanasSeleccion value, and returns
 * the picked code as a string, or an empty string when the user does not confirm. Callers go
 * through the static selection helpers. Each helper builds a form, sets options that the load step
 * reads, runs ShowDialog, reads SeleccionCodigo only on DialogResult.OK, and disposes the form in
 * both branches. Three helpers send the Familias kind to frmSeleccionArbol instead. On load the
 * form either opens its filter step first or loads rows directly, and it accepts on its own when
 * exactly one row results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using ControlFormulario;

namespace galriVik.Genericas
{
    public partial class frmSelectorCodigos : FormBase
    {
        private DataView dv;
        private string _sFiltro;
        private int _iValor;
        private bool _MuestraFiltroInicial;
        private string _sSeleccion;
        private VentanasSeleccion _ventana;
        private Rectangle r;
        ErpOperadorCollection listadatos;
        ErpProductoColorCollection listaproductocolor;
        ErpEscandalloFasesCollection listafasesescandallo;
        ErpCalendarioCrecimientoCollection listacalendario;
        ErpEscandalloCollection listaescandallo;
        private ErpFormatoProductoCollection listaformatos;
        private CrmClienteCollection listacrmclientes;
        private VistaProductosConStockCollection listaproductos;
        private ErpSeriesCollection listaSeries;
        private ErpFacturasProveedorCollection listaFacProv;
        private ErpDependientesCollection listaDependientes;
        private ErpDistribuidoresCollection listaDistribuidores;
        private ErpFacturasEmitidasCollection listaFacturas;
        private ErpVistaStockLotesCollection listaLotes;
        private ErpDelegacionesCollection listaDelega;
        private ErpObrasCollection listaObra;
        private ErpObrasFaseCollection listaApartados;
        private ErpClienteEmailsCollection listaEmails;
        private ErpMaestroServiciosCollection listaMaestroServicios;
        private ErpSubtipoServiciosCollection listaSubtipoServicios;
        private ErpAux2Collection listaAux2;
        private ErpAux1Collection listaAux1;
        private ErpAux3Collection listaAux3;
        private ErpAux4Collection listaAux4;
        private ErpTiposNavesCollection listaTiposNaves;
        private ErpPuertosCollection listaPuertos;
        private ErpBancosCollection BancosEmpresa;
        private ErpClienteBancoCollection BancosClientes;
        private ErpProveedorBancoCollection BancosProveedores;
        private ErpBancosCollection BancosEmpleados;
        private ErpRemesasCobrosCollection Remesas;
        private ErpRemesaProveedorCollection RemesaProveedores;
        private ErpRemesaNominaCollection RemesaNominas;
        private ErpObrMaestroEmpleadosCollection listaEmpleados;
        private ErpObrMaestroMaquinariaCollection listaMaquinarias;
        private ErpEstadosObraCollection listaEstadosObras;
        private ErpObrMaestroGastosCollection listaGastos;
        private ErpDependientesCollection ListaCajeros;
        private ErpVistaCnaeCollection ListaCNAE ;
        private ErpRutasCollection ListaRutas;       
        private ErpReglasCalidadCollection ListaNormas;
        private ErpUnidadMedidaCollection ListaMedidas;
        private ErpConstantesDepartamentalesCollection ListaConstantes;
        private ErpExpedientesRecursosCollection ListaRecursos;
        private ErpClasificacionAlmacenCollection ListaClasAlm;
        private ErpTransportistasCollection ListaTransportistas;
        private ErpAlmacenCollection ListaAlmacenesVirtuales;
        private CrmClienteCollection ClientesCrm;
        private CrmTiposCollection Crmtipos;
        private CrmEstadosCollection CrmEstados;
        private CrmUbicacionesCollection CrmUbicaciones;
        CrmNegociosCollection negocios;
        ErpPlantillasMailCollection PlantillasMail;
        private List<string> lista_campos = new List<string>();
        private List<string> lista_desc = new List<string>();
        private int campo_sel = 0;
        private int tipo_sel = 0;
        private string _sColumnaCodigo = "";
        private string _sColumnaNombre = "";
        private string sColSerie = "";
        private string sColAño = "";
        private string sColImporte = "";
        private string sColcobrado = "";
        private string sPendiente = "";
        private string _sColFecha = "";
        private string _sColConcepto = "";
        private string _sColFactura = "";
        private string sColApellidos = "";
        private string sColNumeroTarjeta = "";
        private string sColNumeroObra = "";
        private string[] paramlote = null;
        private bool SerieVisible = true;
        /// <summary>
        /// Default tariff mode. Only the tariff overload of SeleccionaCodigoDeseado replaces it,
        /// together with tarifa and alm, before the dialog is shown.
        /// </summary>
        private TiendaNegocio.TarifasCN.ModoTarifa modo = TiendaNegocio.TarifasCN.ModoTarifa.EliPvpPercent;
        string tarifa = "";
        /// <summary>
        /// Starts as the current user's warehouse each time an instance is created. A caller can
        /// override it through the tariff overload.
        /// </summary>
        string alm = TiendaComun.UsuarioData.Almacen;
        bool _todos_empleados = false;
        /// <summary>
        /// tecla and tecla_down are true only when the last constructor receives a == 1. Every
        /// other constructor leaves both false.
        /// </summary>
        private bool tecla = false;
        private bool tecla_down = false;
        /// <summary>
        /// Read once per instance from KeyData.Existe_cfg with this file name, so a change takes
        /// effect only on the next form that is created.
        /// </summary>
        private bool busca_comienza_por = TiendaComun.KeyData.Existe_cfg("bcomienpor.cfg");
        private bool pantalla_venta = false;
        public string Busca_Titulo = "";
        public string Busca_Pregunta = "";
        /// <summary>
        /// Public flag that SeleccionaCodigoParaCesta sets after construction and before
        /// ShowDialog, so it is already set when the form loads.
        /// </summary>
        public bool para_cesta = false;
        /// <summary>
        /// Set by SeleccionaCodigoDis before the dialog is shown. It stays empty for every other
        /// helper.
        /// </summary>
        public string cod_cliente_dis = "";
        /// <summary>
        /// lanvirex and trinfinity are copied from the two KeyData classes when the instance is
        /// created, not re-read later.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        private IContainer components = null;

        /// <summary>
        /// El código a seleccionar en el selector de códigos
        /// </summary>
        public string SeleccionCodigo
        {
            // Holds the picked value. The static helpers read it only after ShowDialog ends with
            // DialogResult.OK, and they read it before Dispose.
            get { return _sSeleccion; }
        }
        /// <summary>
        /// Focus or click handler that selects the whole text of the sending control when it has
        /// any text. The sender must be a TextBox, or the cast throws. An empty box is left
        /// untouched.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }
        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel)
        {
            // Familias goes to the tree picker frmSeleccionArbol. Every other kind uses this form
            // with the one-argument constructor.
            if (ventanaSel != VentanasSeleccion.Familias)
            {
                frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel);
                vSelectorCodigos.ShowDialog();
                // Forms shown with ShowDialog are not disposed when they close, so each branch
                // disposes explicitly. Any result other than OK, such as Cancel or closing the
                // window, yields "".
                if (vSelectorCodigos.DialogResult == DialogResult.OK)
                {
                    string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                    vSelectorCodigos.Dispose();
                    return sSeleccion;
                }
                else
                {
                    vSelectorCodigos.Dispose();
                    return "";
                }
            }
            else
            {
                frmSeleccionArbol vSelectorCodigos = new frmSeleccionArbol();
                vSelectorCodigos.ShowDialog();
                if (vSelectorCodigos.DialogResult == DialogResult.OK)
                {
                    string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                    vSelectorCodigos.Dispose();
                    return sSeleccion;
                }
                else
                {
                    vSelectorCodigos.Dispose();
                    return "";
                }
            }

        }

        /// <summary>
        /// Función que muestra los empleados que pertenecen a un area determinada.
        /// </summary>
        public static string SeleccionaCodigoEmpleadoConArea(VentanasSeleccion ventanaSel, int area_)
        {
            // area is a static member, so it can be set here without an instance. It is assigned
            // before either branch runs, even when Familias goes to the tree picker, and it
            // remains for the next dialog that reads it.
            area = area_;
            if (ventanaSel != VentanasSeleccion.Familias)
            {
                frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel);
                vSelectorCodigos.ShowDialog();
                if (vSelectorCodigos.DialogResult == DialogResult.OK)
                {
                    string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                    vSelectorCodigos.Dispose();
                    return sSeleccion;
                }
                else
                {
                    vSelectorCodigos.Dispose();
                    return "";
                }
            }
            else
            {
                frmSeleccionArbol vSelectorCodigos = new frmSeleccionArbol();
                vSelectorCodigos.ShowDialog();
                if (vSelectorCodigos.DialogResult == DialogResult.OK)
                {
                    string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                    vSelectorCodigos.Dispose();
                    return sSeleccion;
                }
                else
                {
                    vSelectorCodigos.Dispose();
                    return "";
                }
            }

        }

        /// <summary>
        /// Función para la selección de un código. Solo muestra los que son de tipo Alquiler
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(bool _SoloAlquiler, VentanasSeleccion ventanaSel)
        {
            frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel);
            // The static SoloAlquiler is assigned after construction but before ShowDialog, so the
            // load step already sees the requested value.
            SoloAlquiler = _SoloAlquiler;
            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {
                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }
        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel, string _tarifa, TiendaNegocio.TarifasCN.ModoTarifa _modo, string _alm)
        {
            if (ventanaSel != VentanasSeleccion.Familias)
            {
                frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel);
                // These instance fields replace the defaults set at construction: modo
                // EliPvpPercent, tarifa "" and alm from the user's warehouse. They must be set
                // before ShowDialog because loading happens inside it.
                vSelectorCodigos.modo = _modo;
                vSelectorCodigos.tarifa = _tarifa;
                vSelectorCodigos.alm = _alm;
                vSelectorCodigos.ShowDialog();
                if (vSelectorCodigos.DialogResult == DialogResult.OK)
                {
                    string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                    vSelectorCodigos.Dispose();
                    return sSeleccion;
                }
                else
                {
                    vSelectorCodigos.Dispose();
                    return "";
                }
            }
            else
            {
                frmSeleccionArbol vSelectorCodigos = new frmSeleccionArbol();
                vSelectorCodigos.ShowDialog();
                if (vSelectorCodigos.DialogResult == DialogResult.OK)
                {
                    string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                    vSelectorCodigos.Dispose();
                    return sSeleccion;
                }
                else
                {
                    vSelectorCodigos.Dispose();
                    return "";
                }
            }

        }
        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <param name="sFiltradoInicial">Un string con un filtrado inicial</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel, string sFiltradoInicial, bool muestra_ventanafiltro = true, bool _Devolucion_Cobro = false, bool _Muestra_editfiltro = true)
        {
            // Both values are static and are read when the form loads. For example,
            // _Muestra_editfiltro = false hides the filter box and the filter button for this
            // dialog.
            Devolucion_Cobro = _Devolucion_Cobro;
            Muestra_editfiltro = _Muestra_editfiltro;

            frmSelectorCodigos vSelectorCodigos;
            // For Cajeros the text is not used as a filter. The one-argument constructor leaves
            // the filter empty with the initial filter shown, muestra_ventanafiltro is ignored,
            // and the text is stored in the static sCodCajero instead.
            if (ventanaSel != VentanasSeleccion.Cajeros)
                vSelectorCodigos = new frmSelectorCodigos(ventanaSel, sFiltradoInicial,muestra_ventanafiltro);
            else
            {
                vSelectorCodigos = new frmSelectorCodigos(ventanaSel);
                sCodCajero = sFiltradoInicial;
            }

            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {
                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Función que devuelve las facturas de un proveedor
        /// </summary>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel, int _proveedor, bool _solo_pendiente)
        {

            frmSelectorCodigos vSelectorCodigos;

            vSelectorCodigos = new frmSelectorCodigos(ventanaSel);
            // The supplier code and the pending-only flag travel through static members. They are
            // set after construction and before ShowDialog so that the loading code reads them.
            cod_proveedor = _proveedor;
            solo_pendiente = _solo_pendiente;

            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {
                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <param name="sFiltradoInicial">Un string con un filtrado inicial</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel, string _caja, string sFiltradoInicial)
        {
            frmSelectorCodigos vSelectorCodigos;
            // In this overload the Cajeros kind uses _caja as the filter text of the two-argument
            // constructor, while sFiltradoInicial goes to sCodCajero. Every other kind uses
            // sFiltradoInicial as the filter, and _caja is ignored.
            if (ventanaSel != VentanasSeleccion.Cajeros)
                vSelectorCodigos = new frmSelectorCodigos(ventanaSel, sFiltradoInicial);
            else
            {

                vSelectorCodigos = new frmSelectorCodigos(ventanaSel, _caja);
                sCodCajero = sFiltradoInicial;

                // This button is hidden only for Cajeros and only when Soy_Syvavo is true.
                if (TiendaComun.KeyData.Soy_Syvavo)
                    vSelectorCodigos.tsBttFiltrarClientes.Visible = false;

            }

            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {
                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <param name="iValor">Un integer que contiene el valor que se usará</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel, int iValor)
        {
            // Uses the integer constructor, which stores iValor and shows the initial filter but
            // sets no filter text.
            frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel, iValor);
            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {
                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }
        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoParaCesta(VentanasSeleccion ventanaSel, bool MuestraFiltro, bool tecla = false)
        {
            // The bool is passed to the constructor as 1 or 0. For example, tecla = true gives t =
            // 1, and the constructor then sets both tecla and tecla_down to true.
            int t = tecla ? 1 : 0;
            frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel, MuestraFiltro, t);
            // Marks the form as opened for the basket before it is shown. Otherwise the behaviour
            // matches the SeleccionaCodigoDeseado overload that takes the same arguments.
            vSelectorCodigos.para_cesta = true;
            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {

                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }
        
        /// <summary>
        /// Same flow as the basket helper, but it passes the given code through cod_cliente_dis
        /// instead of setting para_cesta.
        /// </summary>
        public static string SeleccionaCodigoDis(string cod, VentanasSeleccion ventanaSel, bool MuestraFiltro, bool tecla = false)
        {
            int t = tecla ? 1 : 0;
            frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel, MuestraFiltro, t);
            vSelectorCodigos.cod_cliente_dis = cod;
            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {

                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel, bool MuestraFiltro, bool tecla = false)
        {
            int t = tecla ? 1 : 0;
            frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel, MuestraFiltro, t);
            vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {
                
                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Función para la selección de un código
        /// </summary>
        /// <param name="ventanaSel">La ventana de la que provienen los datos</param>
        /// <param name="VentanaPadre">La ventana padre</param>
        /// <returns>El código seleccionado</returns>
        public static string SeleccionaCodigoDeseado(VentanasSeleccion ventanaSel, bool MuestraFiltro, IWin32Window VentanaPadre)
        {
            // Passes 0, so the key flags stay false. When VentanaPadre is given, the dialog is
            // owned by that window; when it is null, the dialog is shown without an explicit
            // owner.
            frmSelectorCodigos vSelectorCodigos = new frmSelectorCodigos(ventanaSel, MuestraFiltro,0);
            if (VentanaPadre != null)
                vSelectorCodigos.ShowDialog(VentanaPadre);
            else
                vSelectorCodigos.ShowDialog();
            if (vSelectorCodigos.DialogResult == DialogResult.OK)
            {
                string sSeleccion = vSelectorCodigos.SeleccionCodigo;
                vSelectorCodigos.Dispose();
                return sSeleccion;
            }
            else
            {
                vSelectorCodigos.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ventana">VentanasSeleccion: la ventana que quieras utilizar</param>
        public frmSelectorCodigos(VentanasSeleccion ventana)
        {
            // Every constructor calls InitializeComponent first, so the designer controls exist
            // before any field is used. Every constructor also resets the static
            // Funciones_Estandar.enter to false.
            InitializeComponent();
            _ventana = ventana;
            Funciones_Estandar.enter = false;
            this._sFiltro = "";
            // An empty filter with the initial filter shown is the default for this constructor.
            this._MuestraFiltroInicial = true;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ventana">VentanasSeleccion: la ventana que quieras utilizar</param>
        /// <param name="sFiltradoInicial">string: un filtrado inicial</param>
        public frmSelectorCodigos(VentanasSeleccion ventana, string sFiltradoInicial)
        {
            InitializeComponent();
            _ventana = ventana;
            Funciones_Estandar.enter = false;
            this._sFiltro = sFiltradoInicial;
            this._MuestraFiltroInicial = true;
        }

        public frmSelectorCodigos(VentanasSeleccion ventana, string sFiltradoInicial, bool muestra_inicial)
        {
            InitializeComponent();
            _ventana = ventana;
            Funciones_Estandar.enter = false;
            this._sFiltro = sFiltradoInicial;
            // Lets the caller skip the initial filter step. When muestra_inicial is false, the
            // load step goes straight to CargarDatosSeleccion(false) for kinds that would
            // otherwise open the filter first.
            this._MuestraFiltroInicial = muestra_inicial;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ventana">VentanasSeleccion: la ventana que quieras utilizar</param>
        /// <param name="iValor">integer: un valor numérico que contendrá el filtro</param>
        public frmSelectorCodigos(VentanasSeleccion ventana, int iValor)
        {
            InitializeComponent();
            _ventana = ventana;
            // The numeric value is kept in _iValor. _sFiltro is not assigned here, unlike in the
            // string constructors.
            _iValor = iValor;
            Funciones_Estandar.enter = false;
            this._MuestraFiltroInicial = true;

        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ventana">Los datos de la ventanas</param>
        /// <param name="MuestraFiltroInicial">Muestra el filtro</param>
        public frmSelectorCodigos(VentanasSeleccion ventana, bool MuestraFiltroInicial, int a = 0)
        {
            InitializeComponent();
            _ventana = ventana;
            this._MuestraFiltroInicial = MuestraFiltroInicial;
            Funciones_Estandar.enter = false;
            // Only a == 1 turns on both key flags. Any other value, including the default 0,
            // leaves them false.
            this.tecla = a == 1;
            this.tecla_down = a == 1;
        }
        private void frmSelectorCodigos_Load(object sender, EventArgs e)
        {

            // Visibility of the filter box and its button comes from the static
            // Muestra_editfiltro, which is set by the filtering overload of
            // SeleccionaCodigoDeseado.
            tFiltro.Visible = Muestra_editfiltro;
            tsBttFiltrarClientes.Visible = Muestra_editfiltro;
            this.StartPosition = FormStartPosition.CenterParent;
            // The fourteen kinds listed here always load directly. Any other kind runs the filter
            // button's handler first when _MuestraFiltroInicial is true, and otherwise loads
            // directly too.
            if (_ventana != VentanasSeleccion.Cajeros && _ventana != VentanasSeleccion.ProductosStock
                && _ventana != VentanasSeleccion.Secciones
                && _ventana != VentanasSeleccion.Plantillas
                && _ventana != VentanasSeleccion.AlbaranClienteProy
                && _ventana != VentanasSeleccion.AlbaranClientePago
                && _ventana != VentanasSeleccion.PresupuestosCliente
                && _ventana != VentanasSeleccion.FacturasCliente
                && _ventana != VentanasSeleccion.NuevasFacturasCliente
                && _ventana != VentanasSeleccion.Rol
                && _ventana != VentanasSeleccion.Empresa
                && _ventana != VentanasSeleccion.Obras && 
                _ventana != VentanasSeleccion.Operadores &&
                _ventana != VentanasSeleccion.Inventarios
                )
            {
                if (_MuestraFiltroInicial)
                {
                    tsBttFiltrarClientes_Click(sender, e);
                }
                else
                    CargarDatosSeleccion(false);
            }
            else
                CargarDatosSeleccion(false);
            dgvCodigos.Focus();
            // If loading leaves exactly one row, that row is accepted at once through
            // bAceptar_Click, except for ObrasClt. Zero or several rows keep the dialog open for
            // the user.
            if (dgvCodigos.RowCount == 1)
            {
                if (_ventana != VentanasSeleccion.ObrasClt)
                    bAceptar_Click(sender, new EventArgs());
            }
        }
        /// <summary>
        /// Handler that reloads the grid through the same CargarDatosSeleccion(false) call that the
        /// load step uses.
        /// </summary>
        private void RecargarUI(object sender, EventArgs e)
        {
            CargarDatosSeleccion(false);
        }
    }
}
