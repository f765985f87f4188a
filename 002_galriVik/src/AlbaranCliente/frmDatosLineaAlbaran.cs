/*
 * Opens one customer delivery-note line row in an edit form bound to it through a BindingSource,
 * and reads that row's parent delivery note to decide how the line may be edited. Both
 * constructors share the same path: store the row, give it an order number, then check the parent
 * for invoiced status, a work number, VAT exemption of the client or delegation, and a hidden
 * series. The second constructor also takes client, tariff, discount and rental settings, reads
 * several .cfg flags and ends by loading business data for the line. A Validating handler checks
 * the warehouse code against the stored warehouses, and Permisos sets discount and cost controls
 * from the current user's permissions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaDatos;
using TiendaDatos.AlbaranClienteDSTableAdapters;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraEditors;
using ControlFormulario;
using BusinessObjects;
using Infragistics.Win.UltraWinMaskedEdit;
using KeyData = TiendaComun.KeyData;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosLineaAlbaran : FormBase
    {
        /// <summary>
        /// Client code passed to the second constructor; the first constructor leaves it empty.
        /// </summary>
        string sCodCliente = "";
        private int y;
        private int x;
        bool bCierra = true; //Para cerrar o no el formulario
        bool AlbaranObra = false;//Para saber si estamos en una obra y traer los precios que nos interesan.
        public decimal orden_capitulo;
        decimal pcompra = 0;
        DateTime fechaAlbaran = DateTime.Now;
        bool automatico = false;
        bool Cliente_exento_iva = false;
        /// <summary>
        /// Public lists and collections below are created empty with the form, so a caller can read
        /// them without first checking for null.
        /// </summary>
        public List<Lotes> AdmLotes = new List<Lotes>();
        bool Es_Cliente_Rentencion = false;
        public decimal porcret = 0;
        public decimal imprret = 0;
        bool info = false;
        public string descuentos = "";
        public string Destino = "";
        string starifa = "";
        int posicionTarifa = 0;
        int posicionPrecio = 0;
        /// <summary>
        /// Only the first constructor keeps Ver_Bases, because the second always overwrites this
        /// with its parameter, whose default is Mostrar_Precios_Venta_Con_IVA.
        /// </summary>
        TarifasCN.ModoTarifa modoTarifa = TarifasCN.ModoTarifa.Ver_Bases;
        decimal desc_global = 0;
        string art_ant = "";
        string alm_ant = "";
        public Dictionary<string, bool> Admin_Series = new Dictionary<string, bool>();
        public Dictionary<int, List<string>> series_seleccionados_desglose = new Dictionary<int, List<string>>();
        public Dictionary<int, List<Lotes>> lotes_seleccionados_desglose = new Dictionary<int, List<Lotes>>();
        public Dictionary<int, Dictionary<int, decimal>> medidas_ = new Dictionary<int, Dictionary<int, decimal>>();
        public Dictionary<string, decimal> medidas_corte = new Dictionary<string, decimal>();
        public ErpMovimientosComponentesCollection movimientos_desglose = new ErpMovimientosComponentesCollection();
        public ErpSubOrdenTrabajo sub_orden = new ErpSubOrdenTrabajo();
        public ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();        
        public List<ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();        
        /// <summary>
        /// Alquiler comes only from the second constructor's parameter; retal is true when
        /// Existe_cfg finds retal.cfg, and stays false under the first constructor.
        /// </summary>
        bool Alquiler = false, retal=false;
        /// <summary>
        /// Stays 0 unless the form was opened as a rental, in which case it is looked up from the
        /// line's delivery-note key.
        /// </summary>
        int tipo_alq = 0;
        bool modo_retal = false;
        public int id_retal = -1;
        public decimal unidades_alquiler = 0;
        public int id_padre = -1;
        decimal maximo=0;
        public bool foco_en_cantidad = false;
        int id_padre_inicio = -1;
        bool es_modificacion = false;
        bool certificacion=false;
        bool capitulo=false;
        bool recalcula=false;
        bool desglose = false;
        bool serie_sin_iva = false;
        public decimal precio_compra_medio = 0;
        decimal margen_ant = 0;
        /// <summary>
        /// Set only by the second constructor, and only when the line has a parent delivery note
        /// and coche.cfg exists.
        /// </summary>
        bool soy_coche = false;
        bool madera = false;
        public bool solo_modo_precios = false;
        decimal campoCalculado = 0;
        bool tintoreria = false;
        bool manufactura = false;
        public int bulto_linea = 0;
        int tipo_alquiler = 0;
        /// <summary>
        /// Read from TiendaComun.KeyData through the alias above, when the form object is created.
        /// </summary>
        bool lanvirex = KeyData.Lanvirex;

        /// <summary>
        /// The row being edited; it is also the BindingSource's data source, so changes made
        /// through bound controls and through this field land in the same row.
        /// </summary>
        private AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaAlbaran_;
        /// <summary>
        /// Fully qualified, so this reads ControlFormulario.KeyData rather than the aliased
        /// TiendaComun.KeyData.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        private System.ComponentModel.IContainer components = null;

        private BindingSource albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource;
        private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem;
        private TextBox albCliLinea_CodAlmacenTextBox;
        private TextBox albCliLinea_CodArticuloTextBox;
        private TextBox albCliLinea_prodDescripcionTextBox;
        private TextBox albCliLinea_TotalTextBox;
        private TextBox albCliLinea_LoteProductoTextBox;
        private TextBox albCliLinea_FechaCaducidadTextBox;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem insertarDescripciónLargaToolStripMenuItem;
        private ToolStripMenuItem insertarDescripciónCortaToolStripMenuItem;
        private ToolStripMenuItem insertarDescripciónToolStripMenuItem;
        private Label albCliLinea_prodDescripcionLabel;
        private TextBox albCliLinea_CuotaLineaIvaTextBox;
        private ToolStripButton bNumSerie;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private TextBox tTotalIva;
        private TextBox tIVA;
        private Button bInfo;
        private ToolTip toolTip1;
        private Button bStock;
        private UltraMaskedEdit albCliLinea_PrecioTextBox;
        private UltraMaskedEdit albCliLinea_DctoLinealTextBox;
        private UltraMaskedEdit albCliLinea_CantidadTextBox;
        private UltraMaskedEdit albCliLinea_PorcDtoTextBox;
        private ErpVistaProductoCollection erpVistaProductoCollection1;
        private ToolStripButton tsVerFichaProducto;
        private LabelControl lblStockDisponible;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Label albCliLinea_DctoLinealLabel;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private LabelControl lblexentoiva;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private Label albCliLinea_LoteProductoLabel;
        private Label label1;
        private Label albCliLinea_TotalLabel;
        private Label albCliLinea_FechaCaducidadLabel;
        private Label label3;
        private ToolStripButton bnumlote;
        private TextBox edtimpret;
        private Label lblimpret;
        private Label lblporcret;
        private TextBox edtporcret;
        private GroupBox GrupoAnidados;
        private Button btncalcula;
        private Button btnedit;
        private Button btnadd;
        private ListBox listadto;
        private PictureBox pictureNOcalculado;
        private ToolStripButton bCambioPrecio;
        private ToolStripButton bCambioTarifa;
        private Button button3;
        private TextEdit edtcapitulopadre;
        private Button button2;
        private Button button1;
        private NumericUpDown edtordencap;
        private ToolStripButton btninsertacap;
        private ToolStripButton btndesglose;
        private UltraMaskedEdit EdtPrecioIva;
        private Label lblcosto;
        private UltraMaskedEdit edtcosto;
        private UltraMaskedEdit editmargen;
        private Label labelmargen;
        private LabelControl labelpordebajo;
        private LabelControl editmultiplo;
        private ToolStripButton btnpiezas;
        private LabelControl lblControlConver;
        private UltraMaskedEdit editbulto;
        private Label labelbulto;
        private Panel panelalquiler;
        private UltraMaskedEdit edit_unides_alquiler;
        private ToolStripSeparator toolStripSeparator3;
        private LabelControl labelStockactual;
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Leaves the client, tariff, discount and rental settings at their field defaults and
        /// marks the form as automatic when asked.
        /// </summary>
        public frmDatosLineaAlbaran(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow datosLinea, DateTime _fechaAlbaran, bool _automatico)
        {
            this.automatico = _automatico;
            this.fechaAlbaran = _fechaAlbaran;
            this._decimales = EmpresaData.DECIMALES;
            this.InitializeComponent();
            // The BindingSource field has no initializer, so binding the row has to come after
            // InitializeComponent.
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.DataSource = datosLinea;
            this.lineaAlbaran_ = datosLinea;
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowt = datosLinea.ERP_ALBARAN_CLIENTERow;
            // This constructor renumbers every line it opens, including existing ones, unlike the
            // second constructor, which does this only for new rows.
            datosLinea.AlbCliLinea_orden = AlbaranClienteCN.devuelve_siguiente_order(datosLinea.AlbCliLinea_albaran_fk);
            if (rowt != null)
            {
                // A parent whose statusFacturado is 1 gets its save button disabled; a null status
                // or any other value leaves saving enabled.
                if (!rowt.IsalbaranCliente_statusFacturadoNull() && rowt.albaranCliente_statusFacturado == 1)
                {
                    this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled = false;

                }
                else
                {
                    if (MovimientoCajaCN.AlbaranArqueado(rowt.albaranCliente_Id))
                    {
                    }
                }
                // Both -1 and 0 count as no work number; any other non-null value, for example 15,
                // marks the note as belonging to a work so work prices apply.
                if (!rowt.IsalbaranCliente_numObraNull() && rowt.albaranCliente_numObra != -1 && rowt.albaranCliente_numObra != 0)
                    AlbaranObra = true;

                int delegacion = AlbaranClienteCN.Devuelve_delegacion_albaran(rowt.albaranCliente_Id);
                int cliente = ClienteCN.devuelve_id_cliente(rowt.albaranCliente_CodCliente);
                // Exemption is decided from the client id resolved from the note's client code
                // together with the note's delegation, so either one can make the line VAT-exempt.
                this.Cliente_exento_iva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente, delegacion);
                serie_sin_iva = SeriesCN.EsSerieOculta(rowt.albaranCliente_Serie);
            }
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Optional parameters let callers pass only the row and date; automatico is never set
        /// here, so it stays false.
        /// </summary>
        public frmDatosLineaAlbaran(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow datosLinea, DateTime _fechaAlbaran, string _cliente = "", string _cod_tarifa = "", TarifasCN.ModoTarifa _modoTarifa = TarifasCN.ModoTarifa.Mostrar_Precios_Venta_Con_IVA, decimal _desc_global = 0, bool _Alquiler = false)
        {
            this.fechaAlbaran = _fechaAlbaran;
            this._decimales = EmpresaData.DECIMALES;
            this.InitializeComponent();
            this.sCodCliente = _cliente;
            this.starifa = _cod_tarifa;
            this.modoTarifa = _modoTarifa;
            this.desc_global = _desc_global;
            this.Alquiler = _Alquiler;
            // Each feature flag is true only when Existe_cfg reports the named configuration file;
            // they are read before the row is bound and before the parent checks below.
            retal = Existe_cfg("retal.cfg");
            tintoreria = Existe_cfg("tintoreria.cfg");
            manufactura = Existe_cfg("manufactura.cfg");
            madera= Existe_cfg("madera.cfg");
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.DataSource = datosLinea;
            // Only a row in the Added state gets a new order number; an edited line keeps its
            // stored order, so reopening it does not move it in the note.
            if(datosLinea.RowState==System.Data.DataRowState.Added)datosLinea.AlbCliLinea_orden = AlbaranClienteCN.devuelve_siguiente_order(datosLinea.AlbCliLinea_albaran_fk);
            // Rental type is looked up by the line's delivery-note key and is only needed when the
            // form is in rental mode.
            if (Alquiler)
                this.tipo_alq = AlbaranClienteCN.devuelve_tipo_alquiler(datosLinea.AlbCliLinea_albaran_fk);

            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowt = datosLinea.ERP_ALBARAN_CLIENTERow;
            // Unlike the first constructor, the row is stored after the order number and rental
            // lookup, but before any parent checks read it.
            this.lineaAlbaran_ = datosLinea;
            if (rowt != null)
            {
                if (!rowt.IsalbaranCliente_statusFacturadoNull() && rowt.albaranCliente_statusFacturado == 1)
                {
                    this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled = false;

                }
                else
                {
                    if (MovimientoCajaCN.AlbaranArqueado(rowt.albaranCliente_Id))
                    {
                    }
                }
                if (!rowt.IsalbaranCliente_numObraNull() && rowt.albaranCliente_numObra != -1 && rowt.albaranCliente_numObra != 0)
                    AlbaranObra = true;

                int delegacion = AlbaranClienteCN.Devuelve_delegacion_albaran(rowt.albaranCliente_Id);
                int cliente = ClienteCN.devuelve_id_cliente(rowt.albaranCliente_CodCliente);
                this.Cliente_exento_iva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente, delegacion);
                serie_sin_iva = SeriesCN.EsSerieOculta(rowt.albaranCliente_Serie);
                if(Existe_cfg("coche.cfg"))soy_coche=true;
                // Called last and only when a parent note exists, after every flag above is set,
                // with the line's own Id.
                carga_Bussines(datosLinea.AlbCliLinea_Id);
            }
            this.StartPosition = FormStartPosition.CenterParent;
        }
        /// <summary>
        /// Cancelling keeps focus in the warehouse box until a usable code is entered. Empty text
        /// is rejected outright, the reserved code -1 is rejected with a message, and anything else
        /// must exist as a warehouse. Each rejection also clears the current-stock label.
        /// </summary>
        private void albCliLinea_CodAlmacenTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
                     
           
            if (this.albCliLinea_CodAlmacenTextBox.Text != "")
            {
                // Only this check trims, so " -1 " is caught as reserved, while text of only
                // spaces passes the empty check above and goes to the existence lookup.
                if (this.albCliLinea_CodAlmacenTextBox.Text.Trim() != "-1")
                {
               
                    string descripcion = "";
                    // ExisteCodigo returns the warehouse description through the out parameter,
                    // and that description is written to the line only on success.
                    e.Cancel = !AlmacenCN.ExisteCodigo(this.albCliLinea_CodAlmacenTextBox.Text, out descripcion);
                    if (!e.Cancel)
                    {
                        // With a single row as DataSource, Current is that row, so the warehouse
                        // name is stored on the edited line.
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                        row.AlbCliLinea_AlmacenNombre = descripcion;
                    }
                    else
                        this.labelStockactual.Text = "";
                }
                else
                {

                    mbox.msgbox("Almacén Reservado", true);
                    this.albCliLinea_CodAlmacenTextBox.Text = "";
                    e.Cancel = true;
                    this.labelStockactual.Text = "";
                }
            }
            else
            {
                e.Cancel = true;
                this.labelStockactual.Text = "";
            }
        }

        /// <summary>
        /// Applies user permissions to price controls. The stock-available label is always hidden;
        /// the other rules apply only when the Syvavo key is set, and otherwise the controls keep
        /// their designer state.
        /// </summary>
        private void Permisos()
        {
            this.lblStockDisponible.Visible = false;

            if (KeyData.Soy_Syvavo)
            {
                // One permission drives the percentage discount, the fixed discount and the
                // discount group box together, so a user without it cannot change any discount.
                albCliLinea_PorcDtoTextBox.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                albCliLinea_DctoLinealTextBox.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                GrupoAnidados.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                // Cost and margin controls share the purchase-price permission's visibility, so
                // the margin is never shown without the cost it is based on.
                lblcosto.Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");
                edtcosto.Visible = lblcosto.Visible;
                labelmargen.Visible = lblcosto.Visible;
                editmargen.Visible = lblcosto.Visible;
            }
        }

    }
}
