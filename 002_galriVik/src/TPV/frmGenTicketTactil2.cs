/*
 * Builds and holds the state of a touch-screen sales form derived from FormBase. Field
 * initializers run first, before the FormBase constructor, so the cfg-file checks and the
 * KeyData.Trinfinity read are fixed for the lifetime of each instance. The constructor then sets
 * the decimal count, creates the controls, loads the company and calls cargaConfActual last, so
 * that call runs against a form whose controls already exist. The remaining fields are instance
 * state: two ErpAlbaranCliente slots, Ticket_actual and devolucion_actual, plus counters, flags
 * and amounts that start at fixed values. habilita_cif_contado switches the customer name box and
 * the tax-id box between editable and locked as one pair.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using TiendaNegocioAlmacen;
using System.Web;
using System.Diagnostics;

#pragma warning disable 612
#pragma warning disable 618
namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        /// <summary>
        /// Calls the parameterless FormBase constructor; by that point every field initializer in
        /// this class has already run, including the Existe_cfg checks, the devoluciones
        /// collection, the enlace_devoluciones dictionary and datosDefecto, so all of them are
        /// non-null from the first statement of the body.
        /// </summary>
        public frmGenTicketTactil2() : base()
        {
            // _decimales is copied from EmpresaData.DECIMALES before InitializeComponent runs, so
            // the base class already holds the value if anything raised while the controls are
            // being built and bound reads it.
            base._decimales = EmpresaData.DECIMALES;
            // Creates every control declared in the Controles region; until it returns those
            // fields are null, so any step that reads them, such as habilita_cif_contado, has to
            // come after this call.
            InitializeComponent();
            
            
            // The EmpresaDS is created fresh and kept only in this local variable; no field of
            // this form stores it.
            TiendaDatos.EmpresaDS _datos = new TiendaDatos.EmpresaDS();

            // Passes that dataset and the current company value from
            // TiendaComun.EmpresaData.Empresa to EmpresaCN.CargarEmpresa; nothing here catches
            // exceptions, so if the call throws, the form is not constructed.
            TiendaNegocio.EmpresaCN.CargarEmpresa(_datos, TiendaComun.EmpresaData.Empresa);
            // Runs last, after the controls exist and the company call has returned.
            cargaConfActual();
        }

        bool primera_vez = true;
        /// <summary>
        /// procesando_clik and procesandoClick further down are two separate bool fields with
        /// nearly the same spelling; setting one leaves the other unchanged, so code guarding
        /// against a repeated click must test the same one it sets.
        /// </summary>
        bool procesando_clik = false;
        string puerto_visor = "";
        /// <summary>
        /// Read once when the form is built, so a change to ControlFormulario.KeyData.Trinfinity afterwards does not
        /// reach this form.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// Starts as an empty collection, so it is never null when the constructor body runs.
        /// </summary>
        ErpVistaDevolucionCollection devoluciones = new ErpVistaDevolucionCollection();
        /// <summary>
        /// Pairs an ErpAlbaranClienteLineas line with an ErpVistaDevolucion; as a Dictionary it
        /// keeps one entry per key, Add with a key already present throws ArgumentException while
        /// the indexer replaces the value, and keys are matched through the line type's Equals and
        /// GetHashCode.
        /// </summary>
        Dictionary<ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion> enlace_devoluciones = new Dictionary<ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion>();
        /// <summary>
        /// Has no initializer, so it is null until a Button is assigned; code reading it must allow
        /// for that.
        /// </summary>
        private System.Windows.Forms.Button last_familia;

        
        private bool activa_editor = false;
        #region Variables
        /// <summary>
        /// These row counters start at zero for each new form instance and are instance fields, so
        /// two open copies of the form keep separate values.
        /// </summary>
        int fila_fam = 0;
        int cuantas_filas = 0;
        int cuantas_filas_art = 0;
        int fila_art = 0;
        /// <summary>
        /// Ticket_actual and devolucion_actual both start null; no document exists until one is
        /// assigned, so code reaching them before then must check for null.
        /// </summary>
        private ErpAlbaranCliente Ticket_actual;
        private ErpAlbaranCliente devolucion_actual;

        bool TicketBalanza = false;
        int paso = 0;
        bool ModoValidacionGeneral = false;
        
        bool bLibre = true;
        int ultimaVenta = -1;
        bool bEvtoInicio = true;
        /// <summary>
        /// A typed row of CajaDS.ERP_CAJA, null until a row is assigned to it.
        /// </summary>
        private TiendaDatos.CajaDS.ERP_CAJARow _datosCaja;
        bool bEventosPagoTicket = false;
        string _sCodClienteContado = "";
        string _sCodSerieTicket = "";
        string _scodseriecliente = "";
        string _scodserierectificada = "";
        /// <summary>
        /// Amounts are decimal rather than double, so sums of currency values add exactly: 0.10
        /// plus 0.20 gives 0.30 with no binary rounding residue.
        /// </summary>
        decimal importe_efectivo = 0;
        decimal importe_simplificado = 0;
        string Serie_Actual = "";
        bool modo_edicion = true;
        bool modo_detalle = true;
        string sCodCajero = "";
        /// <summary>
        /// Starts at 1, unlike the zero-based row counters above.
        /// </summary>
        int lineactual = 1;
        bool editAlbCredito = false;
        bool LineaVentas = true;
        bool nueva_cant = true;

        string dg = "2";
        int largo_panel = 0;
        int largo_familia = 0;
        bool cierre_total = false;
        /// <summary>
        /// Public field, so any code holding a reference to the form can read or set it directly,
        /// with no property logic in between.
        /// </summary>
        public bool _reconfigurar;
        /// <summary>
        /// Both buttons are explicitly null until assigned.
        /// </summary>
        Button boton_primero = null;
        Button boton_favoritos = null;
        string concepto = "";
        /// <summary>
        /// Has no initializer, so it holds the default value of the EmpresaCN.balanza type until
        /// set.
        /// </summary>
        TiendaNegocio.EmpresaCN.balanza conf_balanza;
        bool avance = false;
        private int ancho_boton = 74;
        private int alto_boton = 69;
        
        bool fija_error = false;
        bool salta_cantidad = false;
        string dni_anterior = "";
        int obra = -1;
        int delega = -1;
        bool excluye_impresion = false;
        bool compruba_lotes = false;
        bool bloquea_rejilla = false;
        string tarifa_actual_cliente = "";
        bool no_vendedor = false;
        /// <summary>
        /// Declared but not created, so it is null until a Stopwatch is assigned; calling Start,
        /// Stop or Elapsed on it before then throws NullReferenceException.
        /// </summary>
        Stopwatch stopwatch;

        /// <summary>
        /// Evaluated once per instance during field initialization, before FormBase's constructor
        /// runs, so adding or removing DesplazaLineaTactil.cfg affects only forms created
        /// afterwards.
        /// </summary>
        bool desplaza_lineas = ControlFormulario.FormBase.Existe_cfg("DesplazaLineaTactil.cfg");
        /// <summary>
        /// Checked through Funciones_Estandar.existe_cfg, while the neighbouring flags use
        /// FormBase.Existe_cfg; the two are separate methods, so a change to one lookup does not
        /// carry over to the other.
        /// </summary>
        bool pinta_tarifa = galriVik.Genericas.Funciones_Estandar.existe_cfg("APTPVTactil.cfg");

        /// <summary>
        /// Public and false at construction; outside code can switch it before or after the form is
        /// shown.
        /// </summary>
        public bool modo_tactil = false;

        int holdThreshold = -1;

        /// <summary>
        /// cesta is fixed at construction by whether cestatactil.cfg exists, while modo_cesta is a
        /// separate flag that starts false whether or not that file is present.
        /// </summary>
        bool cesta = ControlFormulario.FormBase.Existe_cfg("cestatactil.cfg");
        bool modo_cesta = false;

        /// <summary>
        /// Kept as the string "-1", not an int, so comparisons against it are string comparisons
        /// and a numeric -1 will not match it.
        /// </summary>
        string almacen_predeterminado = "-1";

        bool expandir = false;

        bool primeraCarga = true;
        #endregion

        #region Eventos

        private bool procesandoClick = false;
        
        int imagen_familia = 0;
        /// <summary>
        /// Built along with the other field initializers, so datosDefecto is non-null from
        /// construction on; its contents are whatever TpvData's parameterless constructor sets.
        /// </summary>
        TpvData datosDefecto = new TpvData();

        private void refrescaPagos()
        {
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Sets Enabled and ReadOnly as opposites on both boxes in one call: passing true gives
        /// Enabled=true and ReadOnly=false, passing false gives Enabled=false and ReadOnly=true, so
        /// the two fields are locked or unlocked together.
        /// </summary>
        void habilita_cif_contado(bool condicion)
        {
            // Both properties are set, not only Enabled, so if Enabled is later turned back on by
            // itself, ReadOnly still blocks typing until this method is called with true.
            albaranCliente_clirazonSocialTextBox.Enabled = condicion;
            albaranCliente_clirazonSocialTextBox.ReadOnly = !condicion;
            
            // Cliente_identificacionFiscalTextBox is an Infragistics UltraMaskedEdit, not a
            // Windows Forms TextBox, yet it is driven through the same Enabled and ReadOnly pair.
            Cliente_identificacionFiscalTextBox.Enabled = condicion;
            Cliente_identificacionFiscalTextBox.ReadOnly = !condicion;
        }
        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource eRP_ALBARAN_CLIENTEBindingSource;
        private System.Windows.Forms.Button bNuevaLinea;
        private System.Windows.Forms.Label lbltipoalbaran;
        private System.Windows.Forms.Panel pnprincipal;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ventasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nuevaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ultimaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnemiteticket;
        private System.Windows.Forms.ToolStripMenuItem btnemitealbaran;
        private System.Windows.Forms.ToolStripMenuItem btnemitefactura;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem creditoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otrosPagosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cobrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cobrosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btncobroAlbCredito;
        private System.Windows.Forms.ToolStripMenuItem consultasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detalleDeCajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cierreDeCajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirCajónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tickectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem configuraciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conToolStripMenuItem;
        private System.Windows.Forms.TextBox albaranCliente_clirazonSocialTextBox;
        private System.Windows.Forms.TextBox tDescCajero;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox albaranCliente_SerieTextBox;
        private System.Windows.Forms.Label lblfechahora;
        private System.Windows.Forms.TextBox txtcaja;
        private System.Windows.Forms.BindingSource eRPCAJABindingSource;
        private System.Windows.Forms.ToolStripMenuItem consultarStockToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem insertarDescripcionCortaToolStripMenuItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblarqueados;
        private System.Windows.Forms.BindingNavigator eRP_ALBARAN_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can update
        /// controls such as lblfechahora directly without Invoke.
        /// </summary>
        System.Windows.Forms.Timer tmfechaHora;
        private System.Windows.Forms.ToolStripMenuItem insertarDescripcionLargaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bNueva;
        private System.Windows.Forms.ToolStripButton bUltima;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bDevolucion;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bImprimir;
        /// <summary>
        /// For MaskedTextBox fields, the Text value may or may not include the mask's literal and
        /// prompt characters depending on TextMaskFormat, so code parsing these numbers must match
        /// that setting.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox albaranCliente_NumTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_cajeroAltaTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_CodClienteTextBox;
        private System.Windows.Forms.TextBox lblhoratickectcargado;
        private System.Windows.Forms.ToolStripButton bBuscarVentas;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton bLiquidar;
        private System.Windows.Forms.ToolStripButton bDatosGenerales;
        private System.Windows.Forms.Panel panNumerico;
        private System.Windows.Forms.Button bcoma;
        private System.Windows.Forms.Button b3;
        private System.Windows.Forms.Button b2;
        private System.Windows.Forms.Button b6;
        private System.Windows.Forms.Button b5;
        private System.Windows.Forms.Button b9;
        private System.Windows.Forms.Button b8;
        private System.Windows.Forms.Button b0;
        private System.Windows.Forms.Button b1;
        private System.Windows.Forms.Button bMenos;
        private System.Windows.Forms.Button b4;
        private System.Windows.Forms.Button b7;
        private System.Windows.Forms.Button bBorrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bCajero;
        private System.Windows.Forms.ToolStripButton bCliente;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bAbrir;
        private System.Windows.Forms.Button bT5;
        private System.Windows.Forms.Button bT6;
        private System.Windows.Forms.Button bT3;
        private System.Windows.Forms.Button bT4;
        private System.Windows.Forms.Button bT1;
        private System.Windows.Forms.Button bT2;
        private System.Windows.Forms.Button bPrecio;
        private System.Windows.Forms.Button bProdAbajo;
        private System.Windows.Forms.Button bProdArriba;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button bcero;
        private System.Windows.Forms.Button bFamBajar;
        private System.Windows.Forms.Button bFamInicio;
        private System.Windows.Forms.Button bFamSubir;
        private System.Windows.Forms.Panel panFamilias;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private System.Windows.Forms.TextBox tCantidad;
        private System.Windows.Forms.Button bborra;
        /// <summary>
        /// dgLineas is the DevExpress GridControl and gridView1 a GridView; with this grid, rows
        /// and focused cells are read and edited through the view rather than through the control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        /// <summary>
        /// Each GridColumn below maps one field of a line to a grid column; renaming the bound
        /// field without updating the column's FieldName leaves that column empty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAlbaranFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAtributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAtributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaMovimientoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCaracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCaracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaLoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaFechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdlote;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdCodBarras;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPrecioCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaTipoProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaOferta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaIdLineaOferta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaMargen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaTotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPedidoLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDescLarga;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaRefProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colALbCliLineaReferenciaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaPorcentRet;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaImpRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCostoMedio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaLineafacFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDesglosePadre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDesgloseIdPadre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDesglosePrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDesglosePrecioIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaDescAnidados;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaUndesAlquiler;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaOrdenCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaIdPadre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaEsCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaTasa;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaIdPadreTasa;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaRowversion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaOrdenCapPre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbcliLineaParteId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbclilineaAcuentaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbclilineaMovRetal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbclilineaDepartamentoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbclilineaDepartamentoGastoFk;
        private System.Windows.Forms.BindingSource bindingSourcelineas;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Declared as an Infragistics masked editor while the surrounding inputs are Windows Forms
        /// or DevExpress controls, so its value and events follow the Infragistics API.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit Cliente_identificacionFiscalTextBox;
        private System.Windows.Forms.RadioButton radioButtonbarras;
        private System.Windows.Forms.Panel panelbarras;
        private System.Windows.Forms.Button button3;
        private DevExpress.XtraEditors.TextEdit edtbarras;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnefectivo;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection2;
        private System.Windows.Forms.Label labeldevolucion;
        private System.Windows.Forms.TextBox edtobserva;
        private System.Windows.Forms.ComboBox comboBoxModo;
        private System.Windows.Forms.Panel pobra;
        private System.Windows.Forms.TextBox edtnumobra;
        private System.Windows.Forms.TextBox tDescObra;
        private System.Windows.Forms.Panel pdelega;
        private System.Windows.Forms.TextBox nomdelega;
        private System.Windows.Forms.TextBox coddelega;
        private System.Windows.Forms.Button btnuevalinea;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// RepositoryItemTextEdit objects are DevExpress editor templates that grid columns can
        /// share; a setting changed on one applies to every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private System.Windows.Forms.ToolStripButton btnvercliente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.CheckBox chkunidadescaja;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonbizum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.Label labelTarifa;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.ToolStripButton BtnExpandir;
        private System.Windows.Forms.ToolStripButton btncestaventa;
        private System.Windows.Forms.ToolStripButton btncobro;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnoculta;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnrazon;

        #endregion
    }
}
