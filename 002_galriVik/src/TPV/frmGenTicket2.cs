/*
 * A point-of-sale ticket form. The constructor sets decimal precision and grid styles, then calls
 * cargaConfActual, which reads the user's till: ticket series, cash customer, customer and
 * rectifying series, and which price and discount columns show. The Load handler reads per-user
 * and per-company settings and the *.cfg feature flags, and makes sure a till row exists. It then
 * starts a new ticket with NuevoTicket. Any configuration failure goes through errorYsalir, which
 * sets the shared salida flag, and Load checks that flag to abort early. refrescaPagos reloads the
 * payments of the loaded document and labels its type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.Data;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using DevExpress.LookAndFeel;
using mbox = galriVik.Genericas.mbox;
using C1.Win.C1FlexGrid;
using galriVik.Genericas;
using ControlFormulario;
using galriVik.Productos;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using galriVik.Administracion;
using galriVik.Informes;
using galriVik.Clientes;

namespace galriVik.TPV
{
	/// <summary>
	/// Summary description for frmGenTicket2.
	/// </summary>
	public partial class frmGenTicket2 : ControlFormulario.FormBase
	{
        #region variables
        /// <summary>
        /// Filled in Load from the current user's display-port field, upper-cased; set to "NINGUNO"
        /// when that field does not come back as a string.
        /// </summary>
        private string puerto_visor = "";
        private bool soy_venta_rapida = TiendaComun.TpvData.VentaRapida;
        private List<Lotes> Todos_los_lotes = new List<Lotes>();
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;
        private bool ModoValidacionGeneral = false;
        private bool bLibre = true;
        /// <summary>
        /// Stays -1 until Load asks for the last sale number of the current series, work year and
        /// till.
        /// </summary>
        private int ultimaVenta = -1;
        /// <summary>
        /// True while the form is being set up; Load clears it only after tariffs, risk and the
        /// breakdown checkbox have been initialised.
        /// </summary>
        private bool bEvtoInicio = true;
        private bool bEventosPagoTicket = false;
        /// <summary>
        /// Cash customer code taken from the till in cargaConfActual; Load disables bAlbaran when
        /// the ticket's customer equals this code.
        /// </summary>
        private string _sCodClienteContado = "";
        /// <summary>
        /// Ticket series from the till's caja_serie; if the till has none, cargaConfActual stops
        /// with an error.
        /// </summary>
        private string _sCodSerieTicket = "";
        /// <summary>
        /// Customer series read from the ErpCaja business object and trimmed; it stays "" when that
        /// value is null.
        /// </summary>
        private string _scodseriecliente = "";
        private bool modo_edicion = true;
        private int delegaciones = -1;
        private bool modo_detalle = true;
        private string dni_anterior = "";
        private bool modo_delete = false;
        private bool rescala = false;
        private string concepto = "";
        private bool no_entres = false;
        private string identif_virtual = "";
        private bool cancela_salto = false;
        private string sCodCajero = "";
        private int lineactual = 1;
        /// <summary>
        /// Till row resolved in Load, which keeps asking for user data until it is non-null;
        /// nuevaCaja_CambioDatosCaja can replace it later.
        /// </summary>
        private TiendaDatos.CajaDS.ERP_CAJARow _datosCaja;
        private ErpAlbaranCliente devolucion_actual;
        private int identificador_accesorio = 0;
        /// <summary>
        /// Parent and child grid styles are created once in the constructor; the child style is
        /// bold Tahoma in the application's red colour.
        /// </summary>
        private CellStyle estilo_padre;
        private CellStyle estilo_hijo;
        private bool comp_lin_sin_liquidar = false;
        public bool _reconfigurar;
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        private string tarifa_anterior = "";
        private int tipo_tarifa_anterior = -1;
        private bool editAlbCredito = false;
        private bool hay_cajero_selec = true;
        private bool automatic_add = false;
        private string Serie_Actual = "";
        private bool iniciando = true;
        /// <summary>
        /// Abort flag set by errorYsalir or by a till mismatch; Load returns at its start and again
        /// after NuevoTicket when it is true.
        /// </summary>
        private bool salida = false;
        private int rectifica_factura = -1;
        private int tipo_operacion_retifica = 0;
        private bool completo_retifica = true;
        private int top_original = 0;
        private int altura_original = 0;
        private bool fardon = true;
        private bool pitido = false;
        public Dictionary<int, Dictionary<string, bool>> Linea_series = new Dictionary<int, Dictionary<string, bool>>();
        public Dictionary<int, ErpMovimientosComponentesCollection> desglose = new Dictionary<int, ErpMovimientosComponentesCollection>();
        
       
        public Dictionary<int, Dictionary<int, List<string>>> seleccionados_desglose = new Dictionary<int, Dictionary<int, List<string>>>(); 
        public Dictionary<int, Dictionary<int, List<Lotes>>> seleccionados_lotes = new Dictionary<int, Dictionary<int, List<Lotes>>>(); 
        public Dictionary<int, Dictionary<int, Dictionary<int, decimal>>> medidas_ = new Dictionary<int, Dictionary<int, Dictionary<int, decimal>>>();
        public Dictionary<int, int> ids_retal = new Dictionary<int, int>();
        public Dictionary<int, decimal> cantidad_medidas = new Dictionary<int, decimal>();
        public Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo> sub_ordenes = new Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo>();
        public Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, List<ErpPiezasRegularizacion>> lista_regularizacion = new Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, List<ErpPiezasRegularizacion>>();
        public Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();
        private bool no_agrupes = false;
        private bool metal = false;

        /// <summary>
        /// The dictionaries below hold the same kinds of per-line data as the public ones above
        /// (series, lots, breakdowns, sub-orders, consumption). For returns they are keyed by the
        /// return view row instead of by an int or a line row.
        /// </summary>
        ErpVistaDevolucionCollection devoluciones = new ErpVistaDevolucionCollection();
        Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpVistaDevolucion> enlace_devoluciones = new Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpVistaDevolucion>();
        Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion> enlace_devoluciones_Business = new Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion>();
        private Dictionary<ErpVistaDevolucion, Dictionary<string, bool>> Linea_series_devolucion = new Dictionary<ErpVistaDevolucion, Dictionary<string, bool>>();
        private Dictionary<ErpVistaDevolucion, List<Lotes>> lineas_lotes_devolucion = new Dictionary<ErpVistaDevolucion, List<Lotes>>();
        private Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection> desglose_devolucion = new Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection>();
        private Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>> seleccionados_desglose_devolucion = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>>();
        private Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>> seleccionados_lotes_devolucion = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<Lotes>>>();
        private Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo> sub_ordenes_devolucion = new Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo>();
        private Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> suborden_consumo_devolucion = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();


        /// <summary>
        /// These feature flags are set in Load from the presence of retal.cfg, madera.cfg,
        /// tintoreria.cfg and their related cfg files.
        /// </summary>
        private bool retal = false;
        private bool madera = false;
        private bool tintoreria = false;
        private bool muestra = false;

        private bool recalcula = false;
        private bool pregunta = true;
        private bool salto = false;
        private bool muestra_stock = false;
        /// <summary>
        /// Default quantity precision; Load overwrites it with the company's quantity decimals,
        /// which default to "2".
        /// </summary>
        private string msdg = "4";
        /// <summary>
        /// Scale configuration read at the end of Load; its hay_balanza value controls whether
        /// chkcbarras is shown.
        /// </summary>
        private TiendaNegocio.EmpresaCN.balanza conf_balanza;
        /// <summary>
        /// Rectifying series taken from the till, or from the company's empresa_serie_rectificada
        /// when the till has none, or "" when neither is a string.
        /// </summary>
        private string _scodserierectificada = "";
        /// <summary>
        /// Both limits stay 0 unless the matching company field comes back as a Decimal.
        /// </summary>
        private decimal importe_efectivo;
        private decimal importe_simplificado;
        private bool no_vendedor = false;
        private bool primeraCarga = true;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// _decimales and _cambiatitulo are assigned before InitializeComponent. cargaConfActual
		/// runs here rather than in Load, so a bad till configuration has already set salida before
		/// Load starts.
		/// </summary>
		public frmGenTicket2()
		{
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            _cambiatitulo = false;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            TiendaDatos.EmpresaDS ds = new TiendaDatos.EmpresaDS();
            TiendaNegocio.EmpresaCN.CargarEmpresa(ds, TiendaComun.EmpresaData.Empresa);

            // Styles are registered on dgLineas by name ("padre", "hijo"), so other code can fetch
            // them from the grid as well as through these fields.
            estilo_padre = dgLineas.Styles.Add("padre");
            estilo_padre.ForeColor = System.Drawing.Color.Black;
            estilo_hijo = dgLineas.Styles.Add("hijo");
            estilo_hijo.ForeColor = mainSGI.Color_Rojo;
            estilo_hijo.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

            // rescala depends only on whether RescalaTpv.cfg exists.
            rescala = ControlFormulario.FormBase.Existe_cfg("RescalaTpv.cfg");

            cargaConfActual();

        }

        #endregion
        /// <summary>
        /// Shows the stored payments of the loaded document. It expects a header row in
        /// albaranClienteDS, because row 0 is read both here and at the end.
        /// </summary>
        private void refrescaPagos()
        {
            int id_factura = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;

            // A fresh dataset is loaded from the database for this document id and only its
            // payment movements are filled. The payments grid is bound to this copy, not to
            // albaranClienteDS.
            AlbaranClienteDS ds = new AlbaranClienteDS();
            TiendaNegocio.AlbaranClienteCN.CargarAlbaran(ds, id_factura);
            TiendaNegocio.AlbaranClienteCN.cargarDatosMovCajaTickectSoloPagos(ds, id_factura);

            dtpagos.DataSource = ds.ERP_ALB_CLIENTE_MOV_CAJA;
            try
            {
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE.Count > 0)
                {
                    // Type 1 is Contado, 2 is Crédito and 3 is Devolución; any other value clears
                    // the label. For example, an invoiced type 2 with number 15 and series "A"
                    // reads "Crédito (Factura: 15/A)"; when statusFacturado is not 1, the suffix
                    // is " (NO FACTURADO)".
                    switch (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo)
                    {
                        case 1:
                            lbltipoalbaran.Text = "Contado";
                            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado == 1)
                            {
                                lbltipoalbaran.Text += " (Factura: " + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString() + "/" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + ")";
                            }
                            else
                            {
                                lbltipoalbaran.Text += " (NO FACTURADO)";
                            }
                            break;
                        case 2:
                            lbltipoalbaran.Text = "Crédito";
                            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado == 1)
                            {
                                lbltipoalbaran.Text += " (Factura: " + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString() + "/" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + ")";
                            }
                            else
                            {
                                lbltipoalbaran.Text += " (NO FACTURADO)";
                            }
                            break;
                        case 3:
                            lbltipoalbaran.Text = "Devolución";
                            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado == 1)
                            {
                                lbltipoalbaran.Text += " (Factura: " + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString() + "/" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + ")";
                            }
                            else
                            {
                                lbltipoalbaran.Text += " (NO FACTURADO)";
                                // Only the non-invoiced return branch also forces the label
                                // visible.
                                lbltipoalbaran.Visible = true;
                            }
                            break;
                        default:
                            lbltipoalbaran.Text = "";
                            break;
                    }
                }
            }
            catch { }


            Importa_Datos_Descuento(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
        }
        private void frmGenTicket2_Load(object sender, System.EventArgs e)
        {
            // salida may already be true from cargaConfActual in the constructor; returning here
            // also skips the int.Parse of an empty till id further down.
            if (salida) return;
            Object id_puerto = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_puerto_visor", "usuario_id=" + mainSGI.UsuarioActual.ToString());
            // A null, DBNull or any other non-string value falls back to "NINGUNO".
            if(id_puerto != null && id_puerto is string)
            {
                puerto_visor = id_puerto.ToString().ToUpper();
            }
            else
            {
                puerto_visor = "NINGUNO";
            }

            no_vendedor = ControlFormulario.FormBase.Existe_cfg("novendedortpv.cfg");
            retal = ControlFormulario.FormBase.Existe_cfg("retal.cfg");
            madera = ControlFormulario.FormBase.Existe_cfg("madera.cfg");
            tintoreria = ControlFormulario.FormBase.Existe_cfg("tintoreria.cfg");
            pitido = ControlFormulario.FormBase.Existe_cfg("pitido.cfg");
            metal = ControlFormulario.FormBase.Existe_cfg("metal.cfg");

            // Buttons are toggled by feature flag: wood mode (madera) shows package import,
            // machining and parts, and hides quote, material request and toolStripButton5.
            btncargosObra.Visible = ControlFormulario.FormBase.Existe_cfg("CargosTPV.cfg");
            toolStripButton6.Visible = metal;
            btnimportapaquete.Visible = madera;
            btnmecanizado.Visible = madera;
            btngenerapresupuesto.Visible = !madera;
            btnsolicitamaterial.Visible = !madera;
            toolStripButton5.Visible = !madera;
            BtnPiezas.Visible = madera;

            // In dry-cleaning mode (tintoreria) the parts button is reused as the F4 measures
            // button; otherwise the dry-cleaning ticket listing menu item is hidden.
            if (tintoreria)
            {
                BtnPiezas.Visible = true;
                BtnPiezas.Text = "F4 Medidas";
            }
            else
                listadoDeTicketsTintoreríaToolStripMenuItem.Visible = false;

            if (madera)
                bBuscarVentas.Text = "Buscar Ventas";
            labelstock.Visible = ControlFormulario.FormBase.Existe_cfg("muestrastocktpv.cfg");
            muestra_stock = ControlFormulario.FormBase.Existe_cfg("muestrastocktpv.cfg");
            labelupr.Visible = muestra_stock;
            labelups.Visible = muestra_stock;
            labeldisponible.Visible = muestra_stock;
            labelupr.Text = "";
            labelups.Text = "";
            labeldisponible.Text = "";
            labelstock.Text = "";

            // Quantity decimals default to 2. Only an Int32 from the company record replaces that;
            // for example, 3 gives the cantidad column format "N3" and msdg "3".
            string cantidad = "2";
            Object obtiene_cant = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cantidad_tpv", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            try
            {
                if (obtiene_cant is Int32 || obtiene_cant is int) cantidad = ((Int32)obtiene_cant).ToString();
                else cantidad = "2";
            }
            catch
            {
                cantidad = "2";
            }

            obtiene_cant = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_simpli", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            try
            {
                if (obtiene_cant is Decimal) importe_simplificado = (Decimal)obtiene_cant;
            }
            catch { }
            obtiene_cant = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            try
            {
                if (obtiene_cant is Decimal) importe_efectivo = (Decimal)obtiene_cant;
            }
            catch { }

            dgLineas.Cols["AlbCliLinea_Cantidad"].Format = "N" + cantidad;
            msdg = cantidad;

            salto = Funciones_Estandar.es_salto_linea_doc(TiendaComun.EmpresaData.Empresa);

            // When commissions are automatic, the third-party assignment panel is disabled.
            bool comision_auto = false;
            Object obten_com = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_comision_auto", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (obten_com is bool) comision_auto = (bool)obten_com;
            else comision_auto = false;
            panelasigtercero.Enabled = !comision_auto;

            bBuscar.Enabled = true;

            Tag = "VENTA";
            tmfechaHora.Enabled = false;
            _reconfigurar = false;


            CajaDS ds = new TiendaDatos.CajaDS();
            this.Cursor = Cursors.WaitCursor;
            TiendaComun.CMBHelper.CargarTiposIdentificacion(albaranCliente_clitipoIdentificacion_fkComboBox);
            TiendaComun.CMBHelper.CargarTiposCalle(albaranCliente_clitipoCalleEnvComboBox);
            TiendaComun.CMBHelper.CargarTiposCalle(albaranCliente_clitipoCalleFactComboBox);
            TiendaComun.CMBHelper.CargarPaises(albaranCliente_clipaisEnvioComboBox);
            TiendaComun.CMBHelper.CargarPaises(albaranCliente_clipaisFactComboBox);

            Botonera_Rejilla.Visible = TiendaComun.KeyData.Soy_Syvavo;

            // The tariff combo starts on its third item.
            comboBoxTarifa.SelectedIndex = 2;

            // The till id in UsuarioData.Caja was already required to be non-empty by
            // cargaConfActual, so this parse only runs when that check passed.
            _datosCaja = cajaActual(int.Parse(TiendaComun.UsuarioData.Caja));
            if (_datosCaja == null)
            {
                if (System.Windows.Forms.MessageBox.Show("Puede que no haya cajas registradas en el sistema, Para continuar debe crear alguna en este momento.",
                "TPV", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                {
                    // Repeats the user-data dialog until cajaActual returns a till; there is no
                    // exit from this loop other than a till being found.
                    while (_datosCaja == null)
                    {
                        galriVik.Administracion.frmDatosUsuario balanceForm = new
                            galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        balanceForm.ShowDialog();
                        balanceForm.Dispose();

                        _datosCaja = cajaActual(int.Parse(TiendaComun.UsuarioData.Caja));
                    }
                }
            }
           

            // A non-empty till box whose text differs from the resolved till's description is
            // treated as an invalid till change. The form is marked for exit and no ticket is
            // started.
            if(txtcaja.Text != "" && txtcaja.Text != _datosCaja.caja_descripcion)
            {
                mbox.msgbox("Atención: Cambio de caja incorrecto. Contacte con Syvavo. Caja del usuario: " + TiendaComun.UsuarioData.Caja + ". Nueva caja: " + _datosCaja.caja_id.ToString(), false);
                salida = true;
            }
            else
            {
                txtcaja.Text = _datosCaja.caja_descripcion;
                NuevoTicket();


                // salida is checked again after NuevoTicket, so the remaining setup is skipped if
                // the flag is set by then.
                if (salida) return;
                if (albaranCliente_CodClienteTextBox.Text == _sCodClienteContado)
                {
                    bAlbaran.Enabled = false;
                }

                reinicia_tarifas_y_riesgo();

                Object obten_checkdesglose = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pedir_desglose", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (obten_checkdesglose is bool) checkBoxdesglose.Checked = (bool)obten_checkdesglose;
                else checkBoxdesglose.Checked = false;

                // The start-up flag is cleared only here, after the initial ticket, tariffs and
                // breakdown checkbox are in place.
                bEvtoInicio = false;
                // The last sale number is looked up by the ticket series now shown, the work year
                // and the numeric till id.
                ultimaVenta = TiendaNegocio.AlbaranClienteCN.numUltimaVentaCaja(albaranCliente_SerieTextBox.Text, 
                TiendaComun.Funciones.WorkYear, int.Parse(TiendaComun.UsuarioData.Caja));

                chverpagos.Checked = false;
                chverpagos.Visible = false;
                // These emit and credit-collection buttons are hidden when the Soy_Syvavo key is
                // set.
                if (TiendaComun.KeyData.Soy_Syvavo)
                {
                    btnemiteticket.Visible = false;
                    btnemitealbaran.Visible = false;
                    btnemitefactura.Visible = false;
                    btncobroAlbCredito.Visible = false;
                }


                this.Cursor = Cursors.Arrow;

                dgLineas.Focus();
                // With no cashier selected, the form closes itself through the exit button
                // handler.
                if (!hay_cajero_selec)
                    bSalir_Click(sender, e);
                edtprocenriesgo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                grupoventas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                // Fills the paste-lines menu from the clipboard helper and wires each entry to
                // Virtuales_Click.
                PortaPapeles.rellenaListaTPVS(BPegarLineas, new EventHandler(Virtuales_Click)); 

                conf_balanza = TiendaNegocio.EmpresaCN.Obtener_datos_configuracion_balanza(TiendaComun.EmpresaData.Empresa);
                chkcbarras.Visible = conf_balanza.hay_balanza;


            }

        }
        /// <summary>
        /// Shows the message and sets salida. It does not close the form, so every caller returns
        /// right after it, and Load later sees the flag.
        /// </summary>
        private void errorYsalir(string mensaje)
        {
            System.Windows.Forms.MessageBox.Show(mensaje);
            salida = true;
            return;
        }
        
        /// <summary>
        /// Validates the user's till in order: a till id is assigned, the till exists, it has a
        /// ticket series, and its warehouse matches the user's. The first failure stops the method,
        /// so the grid column settings at the end only apply to a valid till.
        /// </summary>
        private void cargaConfActual()
        {
            // Cleared first, so a till without a cash customer leaves it empty instead of keeping
            // a previous value.
            _sCodClienteContado = "";
            
            if (TiendaComun.UsuarioData.Caja != "")
            {
                TiendaDatos.CajaDS cajaDS3 = new TiendaDatos.CajaDS();

                TiendaNegocio.CajaCN.CargarCaja(cajaDS3,
                    int.Parse(TiendaComun.UsuarioData.Caja));

                if (cajaDS3.ERP_CAJA.Count > 0)
                {
                         if (!cajaDS3.ERP_CAJA[0].Iscaja_serieNull()) _sCodSerieTicket = cajaDS3.ERP_CAJA[0].caja_serie;
                        else
                        {
                            errorYsalir("La caja actual no tiene serie de Tickets asignada");
                            return;
                        }
                        if (!cajaDS3.ERP_CAJA[0].Iscaja_codclientecontadoNull())
                        {
                            _sCodClienteContado = cajaDS3.ERP_CAJA[0].caja_codclientecontado;
                        }
                        if (cajaDS3.ERP_CAJA[0].caja_almacen != TiendaComun.UsuarioData.Almacen)
                        {
                            errorYsalir("El almacén del usuario actual no coincide con la caja configurada para el TPV, cambie de usuario o modifique la configuración del TPV");
                            return;
                        }


                        // The customer and rectifying series come from the ErpCaja business
                        // object, loaded by the same primary key, not from the dataset row.
                        ErpCaja caja_bus = new ErpCaja();
                        caja_bus.LoadByPrimaryKey(cajaDS3.ERP_CAJA[0].caja_id);
                        if (caja_bus.CajaSerieCliente != null)
                            _scodseriecliente = caja_bus.CajaSerieCliente.Trim();
                        if (caja_bus.CajaSerieRectificativa != null)
                            _scodserierectificada = caja_bus.CajaSerieRectificativa;
                        else
                        {
                            Object obten_serie = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_serie_rectificada", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                            
                            if (obten_serie is string)
                            {
                                _scodserierectificada = ((string)obten_serie).ToString();
                            }
                            else
                                _scodserierectificada = "";
                        }

                }
                else
                {
                    errorYsalir("La caja actual no existe");
                    return;
                }


            }
            else
            {
                errorYsalir("El usuario actual no tiene una caja asignada");
                return;
            }

            // TpvData.PrecioIVA switches between the net and VAT-inclusive pairs of price and
            // total columns. Both pairs use currency format with the company's decimal count, for
            // example "C2". The line table computes discounts on the VAT-inclusive amount when
            // this is on.
            dgLineas.Cols["AlbCliLinea_Precio"].Visible = !TiendaComun.TpvData.PrecioIVA;
            dgLineas.Cols["AlbCliLinea_Precio"].Format = "C" + TiendaComun.EmpresaData.DECIMALES;
            dgLineas.Cols["AlbCliLinea_PrecioIVA"].Visible = TiendaComun.TpvData.PrecioIVA;
            dgLineas.Cols["AlbCliLinea_PrecioIVA"].Format = "C" + TiendaComun.EmpresaData.DECIMALES;
            dgLineas.Cols["AlbCliLinea_Total"].Visible = !TiendaComun.TpvData.PrecioIVA;
            dgLineas.Cols["AlbCliLinea_Total"].Format = "C" + TiendaComun.EmpresaData.DECIMALES;
            dgLineas.Cols["AlbCliLinea_TotalIVA"].Visible = TiendaComun.TpvData.PrecioIVA;
            dgLineas.Cols["AlbCliLinea_TotalIVA"].Format = "C" + TiendaComun.EmpresaData.DECIMALES;
            albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.CalculaDctoConIva = TiendaComun.TpvData.PrecioIVA;

            // With the Soy_Syvavo key, both discount columns are shown only if the user has the
            // "PERMITIR DESCUENTOS" permission.
            if (TiendaComun.KeyData.Soy_Syvavo)
            {
                dgLineas.Cols["AlbCliLinea_Porcdto"].Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                dgLineas.Cols["AlbCliLinea_dctolineal"].Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
            }

            // The cfg overrides come after the permission check, so they win over it;
            // ocultadtotpv.cfg is applied last and hides both discount columns whatever came
            // before.
            if (ControlFormulario.FormBase.Existe_cfg("muestrasinivatpv.cfg"))
            {
                dgLineas.Cols["AlbCliLinea_Precio"].Visible = true;
                dgLineas.Cols["AlbCliLinea_dctolineal"].Visible = false;
            }
            if (ControlFormulario.FormBase.Existe_cfg("ocultadtotpv.cfg"))
            {
                dgLineas.Cols["AlbCliLinea_Porcdto"].Visible = false;
                dgLineas.Cols["AlbCliLinea_dctolineal"].Visible = false;
            }
            
        }
        /// <summary>
        /// Reloads every till into the binding source and takes its current row as the active till;
        /// when there is no current row, the previous _datosCaja is kept.
        /// </summary>
        private void nuevaCaja_CambioDatosCaja(object sender, System.EventArgs e)
        {
            TiendaDatos.CajaDS ds = new TiendaDatos.CajaDS();
            TiendaNegocio.CajaCN.ObtenerTodasCajas(ds);
            this.eRPCAJABindingSource.DataSource = ds;

            if (this.eRPCAJABindingSource.Current != null)
            {
                _datosCaja = (TiendaDatos.CajaDS.ERP_CAJARow)
                    ((System.Data.DataRowView)this.eRPCAJABindingSource.Current).Row;
            }
        }

        /// <summary>
        /// Turns editing of the business name, tax id and id-type fields on or off together; the
        /// text boxes get ReadOnly set to the opposite of Enabled, while the combo only changes
        /// Enabled.
        /// </summary>
        private void habilita_cif_contado(bool condicion)
        {
            albaranCliente_clirazonSocialTextBox.Enabled = condicion;
            albaranCliente_clirazonSocialTextBox.ReadOnly = !condicion;
            Cliente_identificacionFiscalTextBox.Enabled = condicion;
            Cliente_identificacionFiscalTextBox.ReadOnly = !condicion;
            albaranCliente_clitipoIdentificacion_fkComboBox.Enabled = condicion;
        }



    }
}
