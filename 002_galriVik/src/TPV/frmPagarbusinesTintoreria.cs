/*
 * Runs a payment dialog for one customer delivery note. The constructor stores the note, the till
 * id, the requested post-payment action and two limits: one for cash and one for simplified
 * invoices. On load the form fills the collection-key combo and the payment methods, picks a
 * default method and shows the pending amount. Each added amount becomes one cash-movement row in
 * erpMovimientoCajaCollection1, the collection bound to the grid; adding or removing a row updates
 * pending, change and the running m_dbEntrega/m_dbCambio totals. The invoice button calls
 * Liquidar, which checks limits, customer risk and line codes, then hands the note and rows to the
 * business layer, prints and may open the drawer. When the form closes while liquidado is still
 * false, every row is marked deleted and the collection is saved, so rows added here are not kept.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using ControlFormulario;
using galriVik.Genericas;
using System.Linq;
using System.Data;
using System.Globalization;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.TPV {
    public partial class frmPagarbusinesTintoreria : FormBase {

        /// <summary>
        /// Set to true only near the end of Liquidar, after the business-layer call. FormClosing
        /// reads it to decide whether to discard the movement rows.
        /// </summary>
        bool liquidado = false;
        /// <summary>
        /// Read once when the form is built. When it is true, the keypad, key-press and key-up
        /// handlers skip every SendKeys call.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;

        #region Propiedades
        public bool Tactil {
            get {
                return _tactil;
            }
            set {
                _tactil = value;
            }
        }

        /// <summary>
        /// Holds the running change total that the add and remove handlers maintain. FormClosing
        /// overwrites it with the parsed txtCambio text, or with 0 when that text does not parse,
        /// so a caller reading it after close gets the displayed change.
        /// </summary>
        public Decimal Cambio {
            get {
                return m_dbCambio;
            }
        }

        /// <summary>
        /// Sum of MovCajaCantidadEntregada over the added rows, minus the rows removed with
        /// button1. In refund mode the added amounts are negated first, so this total is negative.
        /// </summary>
        public Decimal Entrega {
            get {
                return m_dbEntrega;
            }
        }

        /// <summary>
        /// Copied from txtTotal each time an amount is added, so it stays 0 if the dialog closes
        /// before any entry.
        /// </summary>
        public Decimal Total {
            get {
                return m_total;
            }
        }

        /// <summary>
        /// Starts as the action passed to the constructor. bttEntrega_Click can switch it to
        /// Generar for a partial payment by a non-cash customer, and GeneraRecibo or the risk
        /// checks in Liquidar set it to Facturar. Liquidar finally assigns its own argument.
        /// </summary>
        public Enumerados.AccionPostPago Resultado {
            get {
                return _accion;
            }
        }

        #endregion

        #region Atributos
        private Decimal m_dbCambio = 0;
        private Decimal m_dbEntrega = 0;
        private Decimal m_total = 0;
        /// <summary>
        /// Copied from _clienteContado in Load. When a sale is fully paid, the invoice button is
        /// enabled only if the note's customer differs from this code.
        /// </summary>
        private string sCodCliente = "";
        private ErpAlbaranCliente _albaran;
        private int m_iCajaId;
        /// <summary>
        /// Set by the save and insert shortcut keys just before they call bImpFac_Click. When true,
        /// an entry that settles the ticket also calls bttAceptar_Click.
        /// </summary>
        private Boolean bRapido = false;
        /// <summary>
        /// Till-session detail row fetched in the constructor. Its detalleCaja_id is stamped on
        /// every movement row created in Load and in bttEntrega_Click.
        /// </summary>
        private TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow _contabilidadCaja;
        private Enumerados.AccionPostPago _accion;
        private Boolean _tactil = false;
        /// <summary>
        /// Trimmed code of the walk-in cash customer. It is compared with the note's customer code
        /// to choose movement types and whether _accion becomes Generar.
        /// </summary>
        private string _clienteContado = "";
        /// <summary>
        /// Passed through unchanged to the business-layer call in Liquidar.
        /// </summary>
        private ErpAlbaranClienteCollection albaranes;
        /// <summary>
        /// Public flag that the insert shortcut sets to false after Liquidar has run.
        /// </summary>
        public bool imprimeTicket = true;
        private Int32 clientecrmid = -1;
        private string nombreapellidoscrm = "";
        /// <summary>
        /// Voucher code that prefills the voucher-code dialog. Dar_Vale_X_Cobrado sets it, and
        /// seleccionaTarjetaRegalo clears it once a non-empty code is entered.
        /// </summary>
        private string vale_desc_automatico = "";
        /// <summary>
        /// Runs in parallel with the cmbclavesCobro items. Index 0 is "" for "Ninguna" and index n
        /// is the key code of the nth loaded record, so cmbclavesCobro.SelectedIndex indexes it
        /// directly.
        /// </summary>
        private List<string> lista_claves = new List<string>();
        /// <summary>
        /// Maps a collection-key record id to its combo index, with -1 mapped to 0. A lookup of an
        /// id that is not present throws KeyNotFoundException; cmbFpago_SelectedIndexChanged
        /// catches it silently.
        /// </summary>
        private Dictionary<int, int> claves_posicion = new Dictionary<int, int>();
        public bool Solicita_firma = false;
        /// <summary>
        /// One payment-method id is appended per added row, in refund mode too. The list is cleared
        /// on load and when button1_Click finds the collection count at zero. Liquidar reads its
        /// only entry, or its last entry, to set the note's payment condition.
        /// </summary>
        public List<int> formas_pago = new List<int>();
        /// <summary>
        /// Filled by obtener_formas_pago_para_custom from the first column of the payment-method
        /// dataset; des_f_pago receives the second column at the same index.
        /// </summary>
        private List<int> id_f_pago = new List<int>();
        private List<string> des_f_pago = new List<string>();
        /// <summary>
        /// Upper bound on the absolute total to collect when the note's series is a
        /// simplified-invoice series; Liquidar checks it.
        /// </summary>
        private decimal importe_simplificada = 0;
        /// <summary>
        /// Upper bound on the absolute sum of movements whose method is flagged as cash; Liquidar
        /// checks it.
        /// </summary>
        private decimal importe_efectivo = 0;
        /// <summary>
        /// Set by the caller before the form loads. When it is not null, Load adds a negative
        /// refund row worth its TotalCobrar and raises the pending amount to match.
        /// </summary>
        public BusinessObjects.ErpAlbaranCliente devolucion = null;
        #endregion

        public decimal puntosFidelizacion = 0;

        /// <summary>
        /// Muestra el formulario que contiene los campos necesarios para procesa el ticket o documento
        /// </summary>
        /// <param name="albaran">AlbaranCliente completo</param>
        /// <param name="iCajaId">Identificador de la caja en la que se trabaja</param>
        /// <param name="accion">Acción a realizar (cobrar ticket, facturar, etc.)</param>
        public frmPagarbusinesTintoreria(ErpAlbaranCliente albaran, Int32 iCajaId, Enumerados.AccionPostPago accion, string CodClienteContado, ErpAlbaranClienteCollection albaranes_, decimal imp_s, decimal imp_e) {
            // Load resets the cursor to the arrow only after it has filled the amount boxes.
            this.Cursor = Cursors.WaitCursor;

            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            importe_efectivo = imp_e;
            importe_simplificada = imp_s;
            _albaran = albaran;
            albaranes = albaranes_;
            m_iCajaId = iCajaId;
            // A null CodClienteContado throws NullReferenceException here, because Trim is called
            // on it.
            _clienteContado = CodClienteContado.Trim();
            // The detail is looked up with the cashier who created the note, not the current user.
            // Load and bttEntrega_Click both read detalleCaja_id from it.
            _contabilidadCaja = CajaCN.ObtenerDetalleCajaActual(_albaran.AlbaranClienteCajeroAlta, m_iCajaId);
            _accion = accion;
            EstablecerGrid();
        }

        /// <summary>
        /// Computes loyalty points for the typed-dataset form of a note. It sums the VAT-inclusive
        /// total of each line whose article is not excluded, divides by the company's
        /// euros-per-point field and floors the result. Example: lines of 30.00 and 17.80 with a
        /// conversion of 5 give 47.80 / 5 = 9.56, which floors to 9 points.
        /// </summary>
        decimal calcularPuntos(TiendaDatos.AlbaranClienteDS _albaran) {
            decimal puntos = 0;
            decimal baseImponible = 0;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in _albaran.ERP_ALBARAN_CLIENTE_LINEAS) {
                if (!CrmProductosExcluidosTarjetaCollection.productoexcluido(linea.AlbCliLinea_CodArticulo)) baseImponible += linea.AlbCliLinea_TotalIva;
            }
            object dependientecomercial = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_euros_1_puntos", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            decimal conversion = 0;
            // A DBNull or a non-decimal value leaves conversion at 0. The zero branch below then
            // sets the base to 0, so no division by zero can happen.
            if (dependientecomercial is decimal) conversion = (decimal)dependientecomercial;
            if (conversion != 0)
                baseImponible /= conversion;
            else
                baseImponible = 0;
            // Math.Floor rounds toward negative infinity, so a refund base of -3.5 yields -4
            // points, not -3.
            puntos = Math.Floor(baseImponible);
            return puntos;
        }

        /// <summary>
        /// Same calculation for the business-object form of a note. A line with a null total adds
        /// 0.
        /// </summary>
        decimal calcularPuntos(ErpAlbaranCliente _albaran) {
            decimal puntos = 0;
            decimal baseImponible = 0;
            foreach (ErpAlbaranClienteLineas linea in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk) {
                if (!CrmProductosExcluidosTarjetaCollection.productoexcluido(linea.AlbCliLineaCodArticulo)) baseImponible += linea.AlbCliLineaTotalIva.GetValueOrDefault();
            }
            object dependientecomercial = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_euros_1_puntos", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            decimal conversion = 0;
            if (dependientecomercial is decimal) conversion = (decimal)dependientecomercial;
            if (conversion != 0)
                baseImponible /= conversion;
            else
                baseImponible = 0;
            puntos = Math.Floor(baseImponible);
            return puntos;
        }

        #region Métodos privados
        /// <summary>
        /// Keypad handler keyed on the sender Button's Name; a sender that is not a Button throws
        /// InvalidCastException. Digit and comma keys replace the whole text when all of it is
        /// selected and append otherwise. With text "12" and nothing selected, b5 gives "125". An
        /// empty box also counts as fully selected, because "" equals "", so the first key
        /// replaces.
        /// </summary>
        private void PulsaNumerico(object sender, EventArgs e) {
            switch (((Button)sender).Name) {
                case "b0":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "0";
                    else
                        txtEntregado.Text += "0";
                    break;
                case "b1":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "1";
                    else
                        txtEntregado.Text += "1"; ;
                    break;
                case "b2":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "2";
                    else
                        txtEntregado.Text += "2";
                    break;
                case "b3":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "3";
                    else
                        txtEntregado.Text += "3"; ;
                    break;
                case "b4":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "4";
                    else
                        txtEntregado.Text += "4"; ;
                    break;
                case "b5":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "5";
                    else
                        txtEntregado.Text += "5";
                    break;
                case "b6":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "6";
                    else
                        txtEntregado.Text += "6";
                    break;
                case "b7":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "7";
                    else
                        txtEntregado.Text += "7";
                    break;
                case "b8":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "8";
                    else
                        txtEntregado.Text += "8";
                    break;
                case "b9":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "9";
                    else
                        txtEntregado.Text += "9";
                    break;
                case "bcoma":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = ",";
                    else
                        txtEntregado.Text += ",";
                    break;
                case "bDelete":
                    // When lanvirex is set, SendKeys is never used on this form.
                    if (!lanvirex)
                        SendKeys.Send("{DEL}");
                    break;
                // The minus sign is appended without checking what is already in the box; the
                // parse in bttEntrega_Click is what rejects a malformed result.
                case "bMenos":
                    txtEntregado.Text += "-";
                    break;
                // Goes through the same add path as the on-screen add button, including its
                // disabled guard.
                case "bAceptar":
                    bttEntrega_Click(sender, e);
                    break;
                case "bBorrar":
                    if (!lanvirex)
                        SendKeys.Send("{DEL}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// carga_claves_cuenta_Cobro runs first so that cmbFpago_SelectedIndexChanged, which fires
        /// when SelectedValue is set below, finds lista_claves and claves_posicion already filled.
        /// </summary>
        private void frmPagarbusinesTintoreria_Load(object sender, EventArgs e) {

            carga_claves_cuenta_Cobro();
            obtener_formas_pago_para_custom();
            formas_pago.Clear();
            CMBHelper.CargarFormasPago(cmbFpago);
            // With TpvMetodoPagoCliente.cfg present, the default method comes from the customer's
            // payment-condition movement type. Only cash, TPV transfer and voucher are honoured;
            // any other type, a missing condition, or a failed customer or condition lookup falls
            // back to cash. A voucher default only checks bvale; it does not start the
            // voucher-code dialog.
            if (Existe_cfg("TpvMetodoPagoCliente.cfg")) {
                ErpCliente _cliente_ = new ErpCliente();
                _cliente_.Query.Where(_cliente_.Query.ClienteCodigo.Equal(_albaran.AlbaranClienteCodCliente));
                if (_cliente_.Query.Load()) {
                    ErpVistaCondicionPlazo _condicion_ = new ErpVistaCondicionPlazo();
                    // A customer with no payment condition is looked up with id 0.
                    _condicion_.Query.Where(_condicion_.Query.CondicionId.Equal(_cliente_.ClienteCondicionPagoFk.GetValueOrDefault(0)));
                    if (_condicion_.Query.Load()) {
                        if (_condicion_.CodicionTipoMovFk != null) {
                            if (FormasPagoCN.FormaPagoEfectivo() == _condicion_.CodicionTipoMovFk.GetValueOrDefault()) {
                                cmbFpago.SelectedValue = _condicion_.CodicionTipoMovFk.GetValueOrDefault();
                                bEfectivo.Checked = true;
                            } else {
                                if (FormasPagoCN.FormaPagoTranferenciaTpv() == _condicion_.CodicionTipoMovFk.GetValueOrDefault()) {
                                    cmbFpago.SelectedValue = _condicion_.CodicionTipoMovFk.GetValueOrDefault();
                                    bEfectivo.Checked = false;
                                    bTarjeta.Checked = true;
                                } else {
                                    if (FormasPagoCN.FormaPagoVale() == _condicion_.CodicionTipoMovFk.GetValueOrDefault()) {
                                        cmbFpago.SelectedValue = _condicion_.CodicionTipoMovFk.GetValueOrDefault();
                                        bEfectivo.Checked = false;
                                        bvale.Checked = true;
                                    } else {
                                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                                        bEfectivo.Checked = true;
                                    }
                                }
                            }
                        } else {
                            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                            bEfectivo.Checked = true;
                        }
                    } else {
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                        bEfectivo.Checked = true;
                    }
                } else {
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    bEfectivo.Checked = true;
                }
            } else {
                cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                bEfectivo.Checked = true;
            }
            
            // All three boxes start from the note's pending amount formatted with C2 in the
            // current culture; a pending of 21 shows as "21,00 €" under a Spanish culture. Later
            // code parses these strings back with NumberStyles.Currency, so the formatting and the
            // parsing must use the same culture.
            txtTotal.Text = string.Format("{0:C2}",_albaran.AlbaranClientePendiente.GetValueOrDefault());
            txtPendiente.Text = txtTotal.Text;
            txtEntregado.Text = txtTotal.Text;
            // With impentrega0.cfg present, the delivered amount starts at zero, so the cashier
            // must type it.
            if (KeyData.Existe_cfg("impentrega0.cfg"))
                txtEntregado.Text = string.Format("{0:C2}", 0);
            this.Cursor = Cursors.Arrow;
            sCodCliente = _clienteContado;
            

            // Adds the refund row for an attached return before any payment. The row carries the
            // devolution payment method, a negative delivered amount and zero change. It also
            // forces the note's type and sale type to 1.
            if (devolucion != null) {
                ErpMovimientoCaja devuelve = erpMovimientoCajaCollection1.AddNew();
                devuelve.MovCajaDetalleCajaFk = _contabilidadCaja.detalleCaja_id;
                devuelve.MovCajaArqueo = false;
                devuelve.MovCajaCajaFk = m_iCajaId;
                devuelve.MovCajaCantidadEntregada = -1 * devolucion.AlbaranClienteTotalCobrar.GetValueOrDefault();
                devuelve.MovCajaCodCliente = _albaran.AlbaranClienteCodCliente;
                devuelve.MovCajaTipoDoc = 2;
                // The document key is serie\number\year. Liquidar uses the same format to find
                // earlier movements of this note.
                devuelve.MovCajaDoc = _albaran.AlbaranClienteSerie + "\\" + _albaran.AlbaranClienteNum + "\\" + _albaran.AlbaranClienteEjercicio;
                devuelve.CecontaContab = true;
                devuelve.MovCajaCantidadCambio = 0;
                devuelve.MovCajaObservacion = "VENTA";
                devuelve.MovCajaCantidad = devuelve.MovCajaCantidadEntregada - devuelve.MovCajaCantidadCambio;
                devuelve.MovCajaTipo = 1;
                _albaran.AlbaranClienteTipo = 1;
                _albaran.AlbaranClienteTipoVenta = 1;
                devuelve.MovCajaCodCajero = _albaran.AlbaranClienteCajeroAlta;
                devuelve.MovCajaEjercicio = _albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                devuelve.MovCajaFCreacion = DateTime.Now;
                devuelve.MovCajaFecha = devuelve.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                devuelve.MovCajaHora = devuelve.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                devuelve.MovCajaFpagoFk = FormasPagoCN.FormaPagoDevolucion();
                ErpVistaFormaPago formapago = new ErpVistaFormaPago();
                formapago.Query.Where(formapago.Query.FpagoId.Equal(devuelve.MovCajaFpagoFk.GetValueOrDefault()));
                string claveFpago = "";
                if (formapago.Query.Load()) {
                    // A nonzero document-payment id on the devolution method overwrites the note's
                    // payment condition.
                    if (formapago.IdFpagoDocCaja.GetValueOrDefault() != 0) {
                        _albaran.AlbaranClienteFactCondPagoFk = formapago.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                    if (formapago.Clave != null) {
                        ErpClavesCuentaCobro claveCuenta = new ErpClavesCuentaCobro();
                        claveCuenta.LoadByPrimaryKey(formapago.Clave.GetValueOrDefault());
                        claveFpago = claveCuenta.Clave;
                    }

                }
                // The observation becomes either the rectified invoice as serie-number/year or the
                // word "Rectificativa". Both forms end with "|" and the method's collection-key
                // code, which is empty when the method has no key.
                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                if (factura.LoadByPrimaryKey(devolucion.AlbaranclienteRectificaFk.GetValueOrDefault())) {
                    devuelve.MovCajaObservacion = "Rectifica Factura: " + factura.SerieFactura + "-" + factura.NumeroFactura + "/" + factura.EjercicioFactura + "|" + claveFpago;
                } else devuelve.MovCajaObservacion = "Rectificativa|"+claveFpago;
                
                bindingSource1.ResetBindings(false);
                // Subtracting the negative row raises the pending. Example: pending 30 and a
                // refund total of 12 give a row of -12,00 and a pending of 42,00, which also fills
                // the delivered box.
                txtPendiente.Text = string.Format("{0:C2}",( _albaran.AlbaranClientePendiente.GetValueOrDefault() - -1 * devolucion.AlbaranClienteTotalCobrar.GetValueOrDefault()));
                txtEntregado.Text=txtPendiente.Text;
            }
            
        }

        /// <summary>
        /// Turns the typed amount into one movement row and updates pending and change. Callers are
        /// the add button, Enter in the amount box, the + key, the keypad's bAceptar and the
        /// voucher flow; the voucher flow passes null sender and args. When the pending is covered,
        /// this method disables itself, sets the final movement types and may enable the invoice
        /// button.
        /// </summary>
        private void bttEntrega_Click(object sender, EventArgs e) {
            Boolean devolucion = false;
            decimal entrega = 0;

            // Some callers do not check Enabled first, such as the keypad and the voucher flow, so
            // this guard stops a second payment after the ticket is settled.
            if (!bttEntrega.Enabled) {
                MessageBox.Show("No queda importe pendiente");
                txtEntregado.Text = "";
                return;
            }

            if (_accion == Enumerados.AccionPostPago.Devolucion) devolucion = true;

            

            try {
                // If the note's pending is negative and a nonzero amount was typed, the whole
                // pending replaces the typed value, so a partial refund cannot be entered.
                // Example: pending -15 and typed 5 give the text "-15,00 €" and an entrega of -15.
                // On a parse failure, Tecla is set so that the form's next KeyUp is swallowed
                // instead of acting on the key that closed the message.
                entrega = Decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                if (_albaran.AlbaranClientePendiente.GetValueOrDefault() < 0 && entrega != 0)
                    txtEntregado.Text = _albaran.AlbaranClientePendiente.GetValueOrDefault().ToString("c2");
                entrega= Decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
            } catch {
                Tecla = true;
                mbox.msgbox("El importe especificado no es correcto", false);

                txtEntregado.Text = "";
                return;
            }

            if (txtEntregado.Text != "") {
                decimal itotal = 0;
                decimal ipendiente = 0;

                try {
                    // A pending box that does not parse leaves ipendiente at 0, so the entry is
                    // treated as change in full.
                    ipendiente = Decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                    if (ipendiente > entrega) {
                    }
                } catch {
                }

                // Unlike the pending parse above, a failure to parse the total is not caught here.
                itotal = decimal.Parse(txtTotal.Text, System.Globalization.NumberStyles.Currency);
                m_total = itotal;

                // AddNew puts the row in the bound collection at once. It is persisted only by the
                // business layer in Liquidar, or deleted by FormClosing.
                ErpMovimientoCaja _movimiento = erpMovimientoCajaCollection1.AddNew();
                _movimiento.MovCajaDetalleCajaFk = _contabilidadCaja.detalleCaja_id;
                _movimiento.MovCajaArqueo = false;
                _movimiento.MovCajaCajaFk = m_iCajaId;
                _movimiento.MovCajaCantidadEntregada = entrega;
                _movimiento.MovCajaCodCliente = _albaran.AlbaranClienteCodCliente;
                _movimiento.MovCajaDoc = _albaran.AlbaranClienteSerie + "\\" + _albaran.AlbaranClienteNum + "\\" + _albaran.AlbaranClienteEjercicio;
                _movimiento.MovCajaTipoDoc = 2;
                formas_pago.Add(Convert.ToInt32(cmbFpago.SelectedValue));

                if (!devolucion) {
                    // Sale mode: change is the excess of the delivered amount over the pending,
                    // compared in absolute value. Example: pending 18.50 and delivered 20 give
                    // change 1.50 and a net MovCajaCantidad of 18.50. Pending -10 with delivered
                    // -10 have equal magnitudes, so the change is 0.
                    if (Math.Abs(_movimiento.MovCajaCantidadEntregada.GetValueOrDefault()) > Math.Abs(ipendiente))
                        _movimiento.MovCajaCantidadCambio = _movimiento.MovCajaCantidadEntregada.GetValueOrDefault() - ipendiente;
                    else
                        _movimiento.MovCajaCantidadCambio = 0;

                    if (_movimiento.MovCajaCantidadEntregada.GetValueOrDefault() >= 0) {
                        _movimiento.MovCajaObservacion = "VENTA";
                    } else {
                        _movimiento.MovCajaObservacion = "VENTA";
                    }

                    _movimiento.MovCajaCantidad = _movimiento.MovCajaCantidadEntregada.GetValueOrDefault() - _movimiento.MovCajaCantidadCambio.GetValueOrDefault();
                    // Generar marks both the row and the note as type 2. Otherwise type 2 is used
                    // only for a partial payment by a customer other than the cash customer. A
                    // partial payment by the cash customer, or a full payment, gets type 1.
                    if (_accion == Enumerados.AccionPostPago.Generar) {
                        _movimiento.MovCajaTipo = 2;
                        _albaran.AlbaranClienteTipo = 2;
                        _albaran.AlbaranClienteTipoVenta = 2;
                    } else {
                        if (Math.Abs(_movimiento.MovCajaCantidadEntregada.GetValueOrDefault()) < Math.Abs(ipendiente) && _albaran.AlbaranClienteCodCliente != _clienteContado) {
                            _movimiento.MovCajaTipo = 2;
                            _albaran.AlbaranClienteTipo = 2;
                            _albaran.AlbaranClienteTipoVenta = 2;
                        } else {
                            _movimiento.MovCajaTipo = 1;  // ERP_MOVIMIENTO_CAJA.Ingreso
                            _albaran.AlbaranClienteTipo = 1;
                            _albaran.AlbaranClienteTipoVenta = 1;
                        }
                    }
                } else {
                    // Refund mode: a positive amount is negated. Change is the amount by which the
                    // entry is more negative than the pending. Example: pending -20 and entry -25
                    // give change -1 * (-25 - -20) = 5, and net = -25 + 5 = -20. The net is entry
                    // plus change here, while sale mode uses entry minus change.
                    if (_movimiento.MovCajaCantidadEntregada.GetValueOrDefault() > 0)
                        _movimiento.MovCajaCantidadEntregada = -1 * _movimiento.MovCajaCantidadEntregada.GetValueOrDefault();

                    if (_movimiento.MovCajaCantidadEntregada.GetValueOrDefault() > 0) {
                        _movimiento.MovCajaObservacion = "VENTA";
                    } else {
                        _movimiento.MovCajaObservacion = "VENTA";
                    }

                    if (_movimiento.MovCajaCantidadEntregada.GetValueOrDefault() < ipendiente)
                        _movimiento.MovCajaCantidadCambio = -1 * (_movimiento.MovCajaCantidadEntregada.GetValueOrDefault() - ipendiente);
                    else
                        _movimiento.MovCajaCantidadCambio = 0;

                    _movimiento.MovCajaCantidad = _movimiento.MovCajaCantidadEntregada.GetValueOrDefault() + _movimiento.MovCajaCantidadCambio.GetValueOrDefault(); ;
                    _movimiento.MovCajaTipo = 3;  // ERP_MOVIMIENTO_CAJA.Devolucion
                }
                // These totals are adjusted back by button1_Click when a row is removed.
                m_dbCambio += _movimiento.MovCajaCantidadCambio.GetValueOrDefault();
                m_dbEntrega += _movimiento.MovCajaCantidadEntregada.GetValueOrDefault();
                

                _movimiento.MovCajaCodCajero = _albaran.AlbaranClienteCajeroAlta;
                // The fiscal year comes from the note's date. Date and time come from now, in the
                // culture's short formats.
                _movimiento.MovCajaEjercicio = _albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                _movimiento.MovCajaFCreacion = DateTime.Now;
                _movimiento.MovCajaFecha = _movimiento.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                _movimiento.MovCajaHora = _movimiento.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                _movimiento.MovCajaFpagoFk = Convert.ToInt32(cmbFpago.SelectedValue);
                // Appends "|" and the selected collection-key code. SelectedIndex 0 appends an
                // empty code. An index of -1 would throw ArgumentOutOfRangeException on the list.
                _movimiento.MovCajaObservacion = _movimiento.MovCajaObservacion + "|" + lista_claves[cmbclavesCobro.SelectedIndex];
                // Finds the company's first voucher-flagged method. If the company has no such
                // method, indexing [0] throws.
                ErpVistaFormaPagoCollection forma = new ErpVistaFormaPagoCollection();
                forma.Query.es.Top = 1;
                forma.Query.Where(forma.Query.Vale.Equal(true) & forma.Query.EmpresaFk.Equal(TiendaComun.EmpresaData.Empresa));
                forma.Query.Load();
                // Voucher rows replace the whole observation with cmbFpago.Tag, which the voucher
                // flow sets to "VALE|<id>". Liquidar later splits on '|' and parses element 1 as
                // the voucher id. The Tag is cleared so that the next row does not reuse it.
                if (_movimiento.MovCajaFpagoFk == forma[0].FpagoId.GetValueOrDefault()) {
                    _movimiento.MovCajaObservacion = cmbFpago.Tag.ToString();
                    cmbFpago.Tag = "";
                }
                if (!devolucion) {
                    // Sale mode, settled: the net covers the pending. Change is shown, the pending
                    // is zeroed, the add button is disabled, and every type-2 row plus the note is
                    // promoted to type 1, so a ticket paid in parts ends as a normal sale.
                    if (Math.Abs(_movimiento.MovCajaCantidad.GetValueOrDefault()) >= Math.Abs(ipendiente)) {
                        txtCambio.Text = string.Format("{0:C2}", _movimiento.MovCajaCantidadCambio.GetValueOrDefault());
                        txtPendiente.Text = string.Format("{0:C2}", 0);
                        txtEntregado.Text = "";
                        bttEntrega.Enabled = false;
                        foreach (var caja in erpMovimientoCajaCollection1) {
                            if (caja.MovCajaTipo == 2) {
                                caja.MovCajaTipo = 1;
                            }
                        }
                        _albaran.AlbaranClienteTipo = 1;
                        _albaran.AlbaranClienteTipoVenta = 1;

                        // The invoice button stays disabled when the ticket belongs to the cash
                        // customer, unless Soy_Syvavo is set.
                        if (_albaran.AlbaranClienteCodCliente != sCodCliente)
                            bImpFac.Enabled = true;
                        else
                            bImpFac.Enabled = false;
                        if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;

                        if (bRapido) {
                            bttAceptar_Click(sender, e);
                        }
                    } else {
                        // Sale mode, partial: a customer other than the cash customer switches
                        // _accion to Generar, so later rows also get type 2 until the ticket is
                        // settled. Example: pending 50 and a row of 20 leave 30 pending, and 30 is
                        // prefilled as the next amount.
                        if (_albaran.AlbaranClienteCodCliente != _clienteContado)
                            _accion = Enumerados.AccionPostPago.Generar;
                        bImpFac.Enabled = true;
                        txtPendiente.Text = string.Format("{0:C2}", ipendiente - _movimiento.MovCajaCantidad.GetValueOrDefault());
                        txtEntregado.Text = txtPendiente.Text;
                    }
                } else {
                    // Refund mode counts as settled when the net does not exceed the pending in
                    // magnitude. Example: pending -20 and net -20 settle it.
                    if (Math.Abs(_movimiento.MovCajaCantidad.GetValueOrDefault()) <= Math.Abs(ipendiente)) {
                        txtCambio.Text = string.Format("{0:C2}", _movimiento.MovCajaCantidadCambio.GetValueOrDefault());
                        txtPendiente.Text = string.Format("{0:C2}", 0);
                        txtEntregado.Text = "";
                        bttEntrega.Enabled = false;
                        ErpVistaFormaPagoCollection _colFormasPago = new ErpVistaFormaPagoCollection();
                        _colFormasPago.Query.es.Top = 1;
                        _colFormasPago.Query.Where(_colFormasPago.Query.Vale.Equal(true) & _colFormasPago.Query.EmpresaFk.Equal(TiendaComun.EmpresaData.Empresa));
                        _colFormasPago.Query.Load();
                        // For a voucher row that left change, the change label is renamed to show
                        // it as the voucher's remaining balance.
                        if (_movimiento.MovCajaFpagoFk == _colFormasPago[0].FpagoId.GetValueOrDefault()) {
                            try {
                                NumberStyles moneda = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                                NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands |
                                NumberStyles.AllowCurrencySymbol;
                                Decimal diferencia = Decimal.Parse(txtCambio.Text, moneda);
                                if (diferencia != 0) {
                                    label4.Text = "Saldo Vale";
                                }
                            } catch {}
                        }
                        if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;


                        if (bRapido) {
                            bttAceptar_Click(sender, e);
                        }
                    } else {
                        // Refund mode, partial: the pending is reduced by the net. Example:
                        // pending -20 and net -5 leave -15.
                        txtPendiente.Text = string.Format("{0:C2}", ipendiente - _movimiento.MovCajaCantidad.GetValueOrDefault());
                        txtEntregado.Text = txtPendiente.Text;
                    }
                }

                RellenaGrid();
                if (_accion == Enumerados.AccionPostPago.Generar) {
                    if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                }
            }

            // Refreshes the grid from the collection on every path that gets past the parse.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Reloads the note from the database to read the invoice number the business layer
        /// assigned. Without a number it shows an error and leaves _accion unchanged. When the
        /// payment condition requires maturities and something is still pending, it constructs the
        /// maturities form for that invoice's number, series and year.
        /// </summary>
        private void GeneraRecibo() {
            ErpAlbaranCliente _albaran2 = new ErpAlbaranCliente();
            _albaran2.LoadByPrimaryKey(_albaran.AlbaranClienteId.GetValueOrDefault());
            if (_albaran2.AlbaranClienteNumeroFactura == null) {
                mbox.msgbox("Existe un error en este ticket ya que no se ha asignado número de factura correcto. El recibo no puede generarse", false);
                return;
            }

            if (AlbaranClienteCN.Debe_Generar_Vencimientos(_albaran2.AlbaranClienteFactCondPagoFk.ToString(), "-1") && _albaran2.AlbaranClientePendiente.GetValueOrDefault() != 0) {
                galriVik.Facturas.Vencimientos.frmVencimientosEmitidas descripciones = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(_albaran2.AlbaranClienteNumeroFactura.GetValueOrDefault(), _albaran2.AlbaranClienteSerieFactura, _albaran2.AlbaranClienteFechaFactura.GetValueOrDefault().Year.ToString(), false, -1);
            }
            _accion = Enumerados.AccionPostPago.Facturar;
        }

        private void bttAceptar_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Finalises the payment and works in order. It sets the payment condition, checks the cash
        /// limit, checks the cash-customer or simplified-series rules, checks customer risk, checks
        /// line codes, processes the note, offers to reprint vouchers and prints. Any early return
        /// leaves liquidado false, so closing the form afterwards discards the rows.
        /// </summary>
        private void Liquidar(Enumerados.AccionPostPago accion) {
            decimal acumulado = 0;
            // Whether one method or several were used, the payment condition is taken from the
            // last method id in formas_pago, provided that method has a nonzero document id.
            if (formas_pago.Count == 1) {
                ErpVistaFormaPago _formasPago = new ErpVistaFormaPago();
                _formasPago.Query.Where(_formasPago.Query.FpagoId.Equal(formas_pago[0]));
                if (_formasPago.Query.Load()) {
                    if (_formasPago.IdFpagoDocCaja.GetValueOrDefault() != 0) {
                        _albaran.AlbaranClienteFactCondPagoFk = _formasPago.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                }
                _formasPago = null;
            } else if (formas_pago.Count > 0) {
                ErpVistaFormaPago _formasPago = new ErpVistaFormaPago();
                _formasPago.Query.Where(_formasPago.Query.FpagoId.Equal(formas_pago[formas_pago.Count - 1]));
                if (_formasPago.Query.Load()) {
                    if (_formasPago.IdFpagoDocCaja.GetValueOrDefault() != 0) {
                        _albaran.AlbaranClienteFactCondPagoFk = _formasPago.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                }
                _formasPago = null;
            }
            // Sums the net of rows whose method is flagged as cash, with one query per row. The
            // comparison uses absolute values, so refunds are limited too. Example: with a limit
            // of 1000, cash rows of 600 and 500 total 1100 and block the invoice.
            foreach (ErpMovimientoCaja mov in erpMovimientoCajaCollection1) {
                ErpVistaFormaPago fp = new ErpVistaFormaPago();
                fp.Query.Where(fp.Query.FpagoId.Equal(mov.MovCajaFpagoFk.GetValueOrDefault()));
                if (fp.Query.Load() && fp.Efectivo.GetValueOrDefault()) acumulado += mov.MovCajaCantidad.GetValueOrDefault();
            }
            if (Math.Abs(acumulado)>Math.Abs(importe_efectivo)) {
                mbox.msgbox("Imposible Generar una Factura con cobros superiores a " + importe_efectivo.ToString("n2") + " en efectivo. Elimine Movimientos en Efectivo y use otro método de Pago", false);
                return;
            }
            
            // Three flags drive the checks below: whether the customer is the cash customer,
            // whether the series is a cash series, and whether it is a rectifying series.
            bool conflicto_contado = ClienteCN.Es_Contado(_albaran.AlbaranClienteCodCliente);
            bool es_serie_contado = ClienteCN.Es_Serie_Contado(_albaran.AlbaranClienteSerie);
            bool es_serie_rectificada = ClienteCN.Es_Serie_Rectificada(_albaran.AlbaranClienteSerie);
            
            // Cash customer: a rectifying series skips every check. A non-cash series is refused.
            // A cash series is limited by importe_simplificada on the absolute total to collect.
            // This branch does not set _accion to Facturar.
            if (conflicto_contado) {
                if (!es_serie_rectificada) {
                    if (!es_serie_contado) {
                        mbox.msgbox("Imposible Generar una Factura del Cliente Contado a un Centro Ordinario, Cambie el Cliente o el Centro de Trabajo", false);
                        return;
                    } else {
                        if (Math.Abs(_albaran.AlbaranClienteTotalCobrar.GetValueOrDefault()) > Math.Abs(importe_simplificada)) {
                            mbox.msgbox("Imposible Generar una Factura Simplificada Superior a : " + importe_simplificada.ToString("n2"), false);
                            return;
                        }
                    }
                }
            } else {
                // Other customers: if the customer record is missing, the method returns without
                // any message. A cash series is still limited by importe_simplificada.
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(_albaran.AlbaranClienteCodCliente));
                if (!cliente.Query.Load()) return;
                if (es_serie_contado) {
                    if (Math.Abs(_albaran.AlbaranClienteTotalCobrar.GetValueOrDefault()) > Math.Abs(importe_simplificada)) {
                        mbox.msgbox("Imposible Generar una Factura Simplificada Superior a : " + importe_simplificada.ToString("n2") + ". Realize la operación desde Administración seleccionando Un centro Ordinario.", false);
                        return;
                    }
                }
                int id_cliente = cliente.ClienteId.Value;
                decimal riesgoactual, riesgomaximo, porcriesgo;
                bool superariesgo;
                // The risk check uses the pending box as the new amount, and a parse failure here
                // is not caught. When the limit is exceeded the cashier must confirm. If
                // superariesgo is also true, a role-2 user must then pass Comprueba_Pass: the
                // current user if they are a role-2 cashier, otherwise a cashier picked from the
                // selector.
                if (ClienteCN.SuperaRiesgo(id_cliente, out riesgoactual, out riesgomaximo, out porcriesgo, out superariesgo, decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency))) {
                    if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en " + riesgomaximo.ToString("C2") + ", el porcentaje de riesgo actual es: " + porcriesgo.ToString("n2") + "%" + "¿Desea continuar con la generación del Documento?", "Atención", MessageBoxButtons.YesNo) == DialogResult.No) {
                        return;
                    }
                    if (superariesgo) {
                        string nomapecajero = "";
                        ErpDependientes pp = new ErpDependientes();
                        bool escajeroycojeelnormal = false;
                        pp.Query.Where(pp.Query.Codigo.Equal(mainSGI.DependActual));
                        if (pp.Query.Load() && pp.EsCajero.GetValueOrDefault())
                            if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == 2) escajeroycojeelnormal = true; else escajeroycojeelnormal = false;
                        if (escajeroycojeelnormal) {
                            nomapecajero = mainSGI.DependActual.ToString();
                            if (!Comprueba_Pass(nomapecajero)) {
                                return;
                            }
                        } else {
                            nomapecajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, nomapecajero, true, false, true);
                            if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(nomapecajero) == 2) {
                                if (!Comprueba_Pass(nomapecajero)) {
                                    return;
                                }
                            } else {
                                MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
                                return;
                            }
                        }
                    }
                }
                // Reached only by customers other than the cash customer who pass every check
                // above.
                _accion = Enumerados.AccionPostPago.Facturar;
            }
            
            
            

            bool error = false;
            // Any line with an empty article code stops the processing: the dialog is cancelled
            // and closed below, and FormClosing discards the rows.
            foreach (ErpAlbaranClienteLineas linea in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk) {
                if (linea.AlbCliLineaCodArticulo == "") {
                    mbox.msgbox("Existe un error en el ticket, una linea no tiene código de artículo o no está validada. Valide todas las lineas antes de liquidar", false);
                    error = true;
                    break;
                }
            }

            // Finds earlier saved movements of this note (document type 2, with a customer),
            // ordered by id. The first one's change is later added to this session's change for
            // printing.
            string codigo = _albaran.AlbaranClienteSerie + "\\" + _albaran.AlbaranClienteNum.GetValueOrDefault().ToString() + "\\" + _albaran.AlbaranClienteEjercicio;
            ErpMovimientoCajaCollection movimientos = new ErpMovimientoCajaCollection();
            movimientos.Query.Where(movimientos.Query.MovCajaDoc.Equal(codigo) & movimientos.Query.MovCajaCodCliente.IsNotNull() & movimientos.Query.MovCajaTipoDoc.Equal(2));
            movimientos.Query.OrderBy(movimientos.Query.MovCajaId.Ascending);
            decimal cambio = 0;
            if (movimientos.Query.Load())
                cambio = movimientos[0].MovCajaCantidadCambio.GetValueOrDefault();
            if (error) {
                DialogResult = DialogResult.Cancel;
                Close();
            } else {

                // The pending written back to the note is the box value rounded to two decimals.
                _albaran.AlbaranClientePendiente = Math.Round(decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency),2);
                int id=-1;
                // The switch tests the argument, not _accion. bImpFac_Click always passes
                // Facturar, so the invoice path runs from the button. That path calls the invoice
                // processor and then GeneraRecibo, and its exceptions are not caught here. The
                // default path catches the exception, shows it, emails it and sets Cancel.
                switch (accion) {
                    default:
                        try {
                            id= TiendaNegocio.MovimientoCajaCN.ProcesarEntregaTicket(_albaran, erpMovimientoCajaCollection1, TiendaComun.EmpresaData.Empresa, albaranes);
                        }
                        catch (Exception ex) {
                            mbox.msgbox("Se ha producido un error al procesar el ticket. Pulse " + KeyData.textoguarda + " e intente guardar el ticket de nuevo. Si el problema persiste cierre la aplicación y vuelva a entrar y compruebe que el ticket se ha guardado: " + ex.ToString(), false);
                            TiendaComun.Funciones.EnviaCorreo(TiendaComun.EmpresaData.Usuario, ex, UsuarioData.Empresa);
                            DialogResult = DialogResult.Cancel;
                        }
                        break;
                    case Enumerados.AccionPostPago.Facturar:
                        id = TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFacturaTintoreria(_albaran, erpMovimientoCajaCollection1, TiendaComun.EmpresaData.Empresa, albaranes);
                        GeneraRecibo();
                        break;
                }
                
                // A nonzero change after processing triggers the voucher-reprint offer for every
                // voucher-method row. Example: pending 8 paid with a 10 voucher leaves change 2,
                // and the voucher is offered for reprint if its stored value is above zero.
                NumberStyles moneda = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands |
                NumberStyles.AllowCurrencySymbol;
                decimal diferencia = 0;
                try {
                    diferencia = Decimal.Parse(txtCambio.Text, moneda);
                }
                catch {
                    
                }
                ErpVistaFormaPagoCollection _colFormasPago1 = new ErpVistaFormaPagoCollection();
                _colFormasPago1.Query.es.Top = 1;
                _colFormasPago1.Query.Where(_colFormasPago1.Query.Vale.Equal(true) & _colFormasPago1.Query.EmpresaFk.Equal(TiendaComun.EmpresaData.Empresa));
                int id_fpago_vale = -1;
                if (_colFormasPago1.Query.Load()) {
                    id_fpago_vale = _colFormasPago1[0].FpagoId.GetValueOrDefault();
                }
                if (diferencia != 0) {
                    foreach (ErpMovimientoCaja mov in erpMovimientoCajaCollection1) {
                        if (mov.MovCajaFpagoFk == id_fpago_vale) {
                            // Relies on the "VALE|<id>" observation written in bttEntrega_Click.
                            // Any other format makes the split or the Int32.Parse throw.
                            string[] codigos = mov.MovCajaObservacion.Split('|');
                            CrmValesDescuento vale = new CrmValesDescuento();
                            vale.LoadByPrimaryKey(Int32.Parse(codigos[1]));
                            if (vale.Valor.GetValueOrDefault() > decimal.Zero) {
                                    if (MessageBox.Show("El nuevo saldo del vale de descuento es : " + string.Format("{0:C2}", vale.Valor.GetValueOrDefault()) + "   ¿Desea Imprimirlo de Nuevo?", "Imprimir vale", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                                        try {
                                            TicketCN.imprime_vale(Int32.Parse(codigos[1]));
                                        }
                                        catch { MessageBox.Show("Error imprimiendo el vale de descuento"); }
                                }
                            } 
                        }
                    }
                }

                if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                // _accion takes the argument, which overrides any earlier change, and Resultado
                // exposes it.
                liquidado = true;
                _accion = accion;
                // The returned id is the processed note. Its invoice movements (document type 3,
                // keyed by invoice serie\number\year) are summed into ent, the delivered amount
                // that gets printed. camb adds the earlier first change to this session's change.
                if (id != -1) {
                    bool imprime_cajon2 = false;
                    ErpAlbaranCliente _alb = new ErpAlbaranCliente();
                    _alb.LoadByPrimaryKey(id);
                    ErpMovimientoCajaCollection mv = new ErpMovimientoCajaCollection();
                    mv.Query.Where(mv.Query.MovCajaDoc.Equal(_alb.AlbaranClienteSerieFactura + "\\" + _alb.AlbaranClienteNumeroFactura.GetValueOrDefault().ToString() + "\\" + _alb.AlbaranClienteFacturaEjercicio) & mv.Query.MovCajaCodCliente.IsNotNull() & mv.Query.MovCajaTipoDoc.Equal(3));
                    mv.Query.OrderBy(mv.Query.MovCajaId.Ascending);
                    decimal ent = 0;
                    if (mv.Query.Load()) {
                        ent = 0;
                        foreach (ErpMovimientoCaja mo in mv) {
                            ent += mo.MovCajaCantidadEntregada.GetValueOrDefault();
                        }
                    }
                    decimal camb = cambio + m_dbCambio;
                    // The drawer opens only when hay_que_abrir_cajon says so for this invoice. The
                    // change screen at the end is shown only in that case.
                    if (FormasPagoCN.hay_que_abrir_cajon(_alb.AlbaranClienteSerieFactura, _alb.AlbaranClienteNumeroFactura.GetValueOrDefault(), _alb.AlbaranClienteFacturaEjercicio, 3)) {
                        TiendaComun.Ticket.App.AbreCajon(TiendaComun.ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(TiendaComun.UsuarioData.Caja));
                        imprime_cajon2 = true;
                    }
                    // With impalbliq.cfg present, the cashier picks the output. Output 0 asks for
                    // a printer and prints the chosen number of copies; output 2 prints nothing;
                    // any other output sends the invoice report to the touch report viewer.
                    bool usar_pregunta_Destino_Salida = Funciones_Estandar.existe_cfg("impalbliq.cfg");
                    ErpCaja cc = new ErpCaja();
                    cc.LoadByPrimaryKey(_alb.AlbaranClienteCaja.GetValueOrDefault());
                    if (usar_pregunta_Destino_Salida) {
                        galriVik.Informes2.FPregunta_dispositivo_salida hh = new galriVik.Informes2.FPregunta_dispositivo_salida(1, _alb.AlbaranClienteId.GetValueOrDefault(), _alb.AlbaranClienteSerieFactura, _alb.AlbaranClienteCaja.GetValueOrDefault());
                        hh.ShowDialog();
                        hh.Dispose();
                        if (hh.salida == 0) {
                            galriVik.Informes.frmImpresoras impr = new galriVik.Informes.frmImpresoras(true);
                            impr.ShowDialog();
                            impr.Dispose();
                            for (int i = 0; i < hh.copias; i++) {
                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(_alb, cc.CajaCodigo, ent, camb);
                            }
                            impr.restablecer_impresora();
                        } else {
                            if (hh.salida != 2) {
                                List<int> idfac = new List<int>();
                                List<string> cod_clt = new List<string>();
                                ErpFacturasEmitidasCollection a = new ErpFacturasEmitidasCollection();
                                string codd = "";
                                codd = _alb.AlbaranClienteFacturaFk.GetValueOrDefault().ToString();
                                cod_clt.Add(_alb.AlbaranClienteCodCliente);
                                if (a.Custom_Carga_Lista_Facturas_Delegaciones_por_id(codd)) {
                                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente ifac = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                                    ifac.DataSource = a;
                                    ImprimirInformeTactil ifac2 = new ImprimirInformeTactil(ifac, "FacturaCliente", hh.copias);
                                    ifac2.ids_Docs = idfac;
                                    ifac2.Cod_clientes = cod_clt;
                                    ifac2.ShowDialog();
                                    ifac2.Dispose();
                                }
                            }
                        }
                        hh = null;

                    } else {
                        // Without that file, the printer dialog runs first. The copy count is then
                        // fetched again on every loop test, because the for condition calls
                        // Numero_copia_Factura each time.
                        galriVik.Informes.frmImpresoras impr = new galriVik.Informes.frmImpresoras(true);
                        impr.ShowDialog();
                        impr.Dispose();
                        for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, _alb.AlbaranClienteSerieFactura, _alb.AlbaranClienteCaja.GetValueOrDefault(), 0, _alb.AlbaranClienteId.GetValueOrDefault()); i++) {
                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(_alb, cc.CajaCodigo, ent, camb);
                        }
                        impr.restablecer_impresora();
                    }
                    if(imprime_cajon2)Pantalla_cambio(m_total, m_dbEntrega, m_dbCambio);
                }
                
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Muestra la pantalla de cambio.
        /// </summary>
        /// <param name="venta">El importe del total de la venta.</param>
        /// <param name="entregado">El importe que se ha pagado.</param>
        /// <param name="imp_cambio">La diferencia entre el importe entregado y el total.</param>
        private void Pantalla_cambio(decimal venta, decimal entregado, decimal imp_cambio) {
            // The change form appears only when the change is nonzero and the company field
            // empresa_muestra_cambio holds a bool true. A null or non-bool value counts as false.
            bool imprime_cambio = false;
            object dependientecomercial = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_muestra_cambio", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (dependientecomercial is bool)
                imprime_cambio = (bool)dependientecomercial;

            if (imp_cambio != 0 & imprime_cambio) {
                frmCambio frmCambioDev = new frmCambio(venta, entregado, imp_cambio);
                frmCambioDev.ShowDialog();
                frmCambioDev.Dispose();
                frmCambioDev = null;
            }
        }

        /// <summary>
        /// Returns true only when cod names an existing dependent with role 2 and one of the
        /// entered passwords matches. An empty cod, a cancelled first prompt, a missing dependent
        /// or another role all return false. A non-numeric cod makes int.Parse throw. Because
        /// contador starts at 1 and the loop stops at 3, at most two entered passwords are
        /// compared.
        /// </summary>
        private bool Comprueba_Pass(string cod) {
            Boolean pasa = true;
            Boolean correcto = false;
            int contador = 1;
            if (cod == "") return false;

            ErpDependientes _dependiente = new ErpDependientes();
            _dependiente.Query.Where(_dependiente.Query.Codigo.Equal(int.Parse(cod)));

            if (_dependiente.Query.Load()) {
                if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(cod) == 2) {
                    string auxiliar = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);

                    if (auxiliar != null) {
                        while (!correcto && contador < 3) {
                            if (TiendaNegocio.DependientesCN.Comprueba_Pass(_dependiente.Password, auxiliar)) {
                                correcto = true;
                                pasa = true;
                            } else {
                                MessageBox.Show("La contraseña no es correcta O No Corresponde a un administrador");
                                auxiliar = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            contador++;
                        }
                        if (!correcto) pasa = false;
                    } else pasa = false;
                } else pasa = false;
            } else pasa = false;
            return pasa;
        }

        /// <summary>
        /// After Close, FormClosing maps the result to Cancel and discards the rows unless Liquidar
        /// has completed.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e) {
            try {
            }
            catch {
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtEntregado_KeyPress(object sender, KeyPressEventArgs e) {
        }

        private void EstablecerGrid() {
        }

        private void RellenaGrid() {
        }

        private void dgvEntregas_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
        }

        /// <summary>
        /// Restores the pending after the focused row is taken out. If no row is focused, mov is
        /// null and the reads below throw.
        /// </summary>
        private void borrando_movimiento_caja() {
            decimal totalpend = 0;
            ErpMovimientoCaja mov = (ErpMovimientoCaja)gridView1.GetFocusedRow();
            if (txtPendiente.Text != "")
                totalpend = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

            bool devolucion = false;
            if (_accion == Enumerados.AccionPostPago.Devolucion) devolucion = true;

            // Sale mode adds the row's net back, capped at the note's original pending, and
            // prefills the entry with the row amount under the same cap. Example: pending box 0,
            // note pending 50 and a row of 20 give pending 20 and entry 20,00. Refund mode adds
            // the negated net instead.
            if (!devolucion) {
                totalpend += mov.MovCajaCantidad.GetValueOrDefault();
                if (totalpend > _albaran.AlbaranClientePendiente.GetValueOrDefault()) {
                    totalpend = _albaran.AlbaranClientePendiente.GetValueOrDefault();
                }
                if (mov.MovCajaCantidad.GetValueOrDefault() > _albaran.AlbaranClientePendiente.GetValueOrDefault()) {
                    txtEntregado.Text = string.Format("{0:C2}", _albaran.AlbaranClientePendiente.GetValueOrDefault());
                } else {
                    txtEntregado.Text = string.Format("{0:C2}", mov.MovCajaCantidad.GetValueOrDefault());
                }
            } else {
                totalpend += -1 * mov.MovCajaCantidad.GetValueOrDefault();
                txtEntregado.Text = string.Format("{0:C2}", -1 * mov.MovCajaCantidad.GetValueOrDefault());
            }
            if (_accion == Enumerados.AccionPostPago.Generar) {
                if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
            } else {
                if (KeyData.Soy_Syvavo) bImpFac.Enabled = false;
            }
            bttEntrega.Enabled = true;
            txtPendiente.Text = string.Format("{0:C2}", totalpend);
        }
        #endregion

        /// <summary>
        /// Tecla is set after an error message; the key release that closed the message is then
        /// swallowed and queued SendKeys input is flushed. F5 and F6 change only cmbFpago, not the
        /// three method buttons. The texporta key selects voucher and starts the voucher flow.
        /// </summary>
        private void frmPagarbusinesTintoreria_KeyUp(object sender, KeyEventArgs e) {
            if (Tecla) {
                Tecla = false;
                e.Handled = true;
                SendKeys.Flush();
            } else {
                if (e.KeyCode == Keys.Escape) {
                    e.Handled = true;
                    bttCancelar_Click(sender, e);
                }
                if (e.KeyCode == Keys.F5) {
                    e.Handled = true;
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                }
                if (e.KeyCode == Keys.F6) {
                    e.Handled = true;
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoTranferenciaTpv();
                }
                if (e.KeyCode == KeyData.texporta) {
                    e.Handled = true;
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoVale();
                    seleccionaTarjetaRegalo();
                }
                // The save key (without Ctrl) and the insert key run the invoice path with bRapido
                // set. The insert key also sets imprimeTicket to false after Liquidar returns.
                if (e.KeyCode == KeyData.tguarda && bImpFac.Enabled && !e.Control) {
                    e.Handled = true;
                    bRapido = true;
                    bImpFac_Click(sender, new EventArgs());
                }
                if (e.KeyCode == KeyData.tinserta && bImpFac.Enabled) {
                    e.Handled = true;
                    bRapido = true;
                    bImpFac_Click(sender, new EventArgs());
                    imprimeTicket = false;
                }
                // Minus removes the focused row through the same confirmation as button1. Plus
                // adds only while adding is enabled.
                if (e.KeyCode == Keys.Subtract) {
                    button1_Click(sender, new EventArgs());
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.Add && bttEntrega.Enabled) {
                    bttEntrega_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Key filter for a TextBox sender; any other sender type throws on the cast. A second
        /// decimal separator is blocked. '.' is suppressed and replaced by a sent ',' unless
        /// lanvirex is set. Otherwise only digits, backspace (8), '%' and an apostrophe pass.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e) {

            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((TextBox)sender).Text.Contains(","))
                e.Handled = true;
            else {

                if (e.KeyChar == '.') {
                    if(!lanvirex) SendKeys.Send(",");
                    e.Handled = true;
                }
                if (!e.Handled) {
                    if (e.KeyChar == ',' )
                        e.Handled = false;
                    else {
                        if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '%' && e.KeyChar != '\'' ) {
                            e.Handled = true;
                        } else { }
                    }
                }
            }
        }

        /// <summary>
        /// Escape closes the form at key-down without setting DialogResult; FormClosing then turns
        /// the result into Cancel.
        /// </summary>
        private void frmPagarbusinesTintoreria_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
                Close();
            }
        }

        private void txtTotal_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                // Enter in the total box moves focus with a sent TAB, except when lanvirex is set.
                if (!lanvirex) System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void frmPagarbusinesTintoreria_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                // Cambio is taken from the displayed text at close, not from the running total.
                m_dbCambio = decimal.Parse(txtCambio.Text, System.Globalization.NumberStyles.Currency);
            }
            catch {
                m_dbCambio = 0;
            }

            // Unless Liquidar completed, every row is marked deleted and the collection saved. The
            // refund row added in Load is included.
            if (!liquidado) {
                erpMovimientoCajaCollection1.MarkAllAsDeleted();
                erpMovimientoCajaCollection1.Save();
            }

            // Any result other than OK, including None after an Escape close, becomes Cancel.
            if (DialogResult == DialogResult.OK) {
                DialogResult = DialogResult.OK;
            } else {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void txtEntregado_KeyUp(object sender, KeyEventArgs e) {
            // Enter in the amount box adds the amount only while adding is enabled. When the
            // ticket is already settled, the key does nothing here.
            if (e.KeyCode == Keys.Return&&bttEntrega.Enabled)
                bttEntrega_Click(sender, new EventArgs());
        }

        private void bImpFac_Click(object sender, EventArgs e) {
            // Always runs the invoice path, regardless of the action given to the constructor.
            Liquidar(Enumerados.AccionPostPago.Facturar);
        }

        /// <summary>
        /// The three method buttons have AutoCheck off, so each click handler sets all three states
        /// itself. Setting SelectedValue then fires cmbFpago_SelectedIndexChanged, which picks the
        /// matching collection key.
        /// </summary>
        private void bEfectivo_Click(object sender, EventArgs e) {
            bEfectivo.Checked = true;
            bTarjeta.Checked = false;
            bvale.Checked = false;
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
        }

        private void bTarjeta_Click(object sender, EventArgs e) {
            bEfectivo.Checked = false;
            bTarjeta.Checked = true;
            bvale.Checked = false;
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoTranferenciaTpv();
        }

        private void bTeclado_Click(object sender, EventArgs e) {
        }

        private void bAceptar_Click(object sender, EventArgs e) {
            bttEntrega_Click(sender, e);
        }

        private void txtEntregado_KeyPress_1(object sender, KeyPressEventArgs e) {
            // A second comma is blocked so that the amount keeps a single decimal separator.
            if (e.KeyChar == ',') {
                if (txtEntregado.Text.Contains(",")) {
                    e.Handled = true;
                }
            }

            // '.' is never inserted as typed. It becomes ',' only when there is no comma yet and
            // lanvirex is not set.
            if (e.KeyChar == Convert.ToChar(".")) {
                if (txtEntregado.Text.Contains(",")) {
                    e.Handled = true;
                } else {
                    e.Handled = true;
                    if (!lanvirex) SendKeys.Send(",");
                }
            }

        }

        /// <summary>
        /// Voucher flow. A pending of zero or more redeems an existing voucher code. A negative
        /// pending offers to issue a new refund voucher worth the amount owed. Either way, a row is
        /// added through bttEntrega_Click with "VALE|&lt;id&gt;" in cmbFpago.Tag. The method always
        /// ends back on cash with the Tag cleared.
        /// </summary>
        private void seleccionaTarjetaRegalo() {
            string auxiliar = "";
            decimal total_a_cobrar = 0;
            // The pending box is parsed without a catch, so a text that does not parse throws
            // here.
            if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) >= 0) {
                FrmInputTactil dialogo = new FrmInputTactil("Vale de descuento", "Introduce el código del vale de descuento",vale_desc_automatico);
                dialogo.ShowDialog(); dialogo.Dispose();
                auxiliar = dialogo.valor;
                if (auxiliar != "") {
                    vale_desc_automatico = "";
                    CrmValesDescuentoCollection _vale = new CrmValesDescuentoCollection();
                    // A code is accepted only for an active voucher whose validity range contains
                    // the current date and time.
                    _vale.Query.Where(_vale.Query.CodigoVale.Equal(auxiliar) & _vale.Query.Desde.LessThanOrEqual(DateTime.Now) & _vale.Query.Hasta.GreaterThanOrEqual(DateTime.Now) & _vale.Query.Activo.Equal(1));
                    if (_vale.Query.Load()) {
                        bool ERROR_BORRAR = false;

                        total_a_cobrar = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                        // Example: pending 40, minimum 30 and value 10 add a row of 10 and leave
                        // 30 pending. With pending 8 the same voucher leaves change 2, which
                        // Liquidar then offers to reprint as the voucher's balance.
                        if (total_a_cobrar >= _vale[0].CompraMinima.GetValueOrDefault()) {
                            txtEntregado.Text = _vale[0].Valor.ToString();
                            cmbFpago.Tag = "VALE|" + _vale[0].IdVale.ToString();
                            // The voucher method is still selected in cmbFpago at this point, so
                            // bttEntrega_Click writes the Tag into the row's observation.
                            bttEntrega_Click(null, null);
                            bEfectivo.Checked = true;
                            bTarjeta.Checked = false;
                            bvale.Checked = false;
                            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                            ERROR_BORRAR = true;

                        } else {
                            MessageBox.Show("La compra no llega al mínimo necesario para aplicar el VALE. Mínimo: " + _vale[0].CompraMinima.ToString());
                            txtEntregado.Text = "0";
                            bEfectivo.Checked = true;
                            bTarjeta.Checked = false;
                            bvale.Checked = false;
                            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                            return;
                        }

                        _vale[0].CrmValeFamiliasCollectionByIdVale.Filter = "";
                    } else {
                        MessageBox.Show("Código no válido");
                        bEfectivo.Checked = true;
                        bTarjeta.Checked = false;
                        bvale.Checked = false;
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    }
                } else {
                    MessageBox.Show("Código no válido");
                    bEfectivo.Checked = true;
                    bTarjeta.Checked = false;
                    bvale.Checked = false;
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                }
            } else {
                if (mbox.msgbox("El importe a cobrar es negativo, ¿Desea generar un VALE DESCUENTO?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == System.Windows.Forms.DialogResult.Yes) {
                    frmNuevoValeDescuentoTactil f = new frmNuevoValeDescuentoTactil(true);
                    f.vale.IdTipoDeDescuento = 2;
                    // The new voucher is worth the amount owed. Example: pending -15 issues a
                    // voucher of 15, and a row of -15 is then added.
                    f.vale.Valor = -1 * decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                    f.vale.ConceptoVale = "DEVOLUCIÓN EN VALE DESCUENTO";
                    f.vale.CompraMinima = 0;
                    f.vale.CantidadVales = 1;
                    f.vale.CantidadPorUsuario = 1;
                    f.vale.Activo = true;
                    f.vale.Acumulable = false;
                    f.vale.CodigoVale = BusinessObjects.CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                    f.cajero = _albaran.AlbaranClienteCajeroAlta;
                    f.ShowDialog(); f.Dispose();
                    if (f.DialogResult == DialogResult.OK) {
                        txtEntregado.Text = (-1 * f.vale.Valor.GetValueOrDefault()).ToString();
                        cmbFpago.Tag = "VALE|" + f.vale.IdVale.ToString();
                        bttEntrega_Click(null, null);
                        bEfectivo.Checked = true;
                        bTarjeta.Checked = false;
                        bvale.Checked = false;
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                        cmbFpago.Tag = "";
                    } else {
                        bEfectivo.Checked = true;
                        bTarjeta.Checked = false;
                        bvale.Checked = false;
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    }

                } else {
                    bEfectivo.Checked = true;
                    bTarjeta.Checked = false;
                    bvale.Checked = false;
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                }
            }
            cmbFpago.Tag = "";
        }

        private void cmbFpago_SelectionChangeCommitted(object sender, EventArgs e) {
            
        }

        private void txtEntregado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void txtEntregado_KeyUp_1(object sender, KeyEventArgs e) {

        }

        /// <summary>
        /// On Enter, applies the same negative-pending substitution as bttEntrega_Click and adds
        /// the amount only while adding is enabled. A parse failure sets Tecla and shows a message.
        /// </summary>
        private void txtEntregado_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                decimal ent = 0;
                try {
                     ent = Decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    if (_albaran.AlbaranClientePendiente.GetValueOrDefault() < 0 && ent != 0)
                        txtEntregado.Text = _albaran.AlbaranClientePendiente.GetValueOrDefault().ToString("c2");
                    ent = Decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    if (bttEntrega.Enabled)
                        bttEntrega_Click(sender, e);
                    else {
                        MessageBox.Show("No queda importe pendiente");
                        txtEntregado.Text = "";
                        return;
                    }
                 }
                catch {
                    Tecla = true;
                    mbox.msgbox("Introduce un importe correcto", false);
                    return;
                }
               
            }
        }

        /// <summary>
        /// Redeems loyalty points for a voucher worth the smaller of the pending amount and the
        /// points' value. It saves the voucher, an exchange record and the reduced balance, then
        /// prefills the voucher code for the voucher flow. Example: 200 points at 0.05 each are
        /// worth 10.00; a pending of 7.50 gives a 7.50 voucher and deducts 7.50 / 0.05 = 150
        /// points, leaving 50.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            decimal puntosenimporte = 0;
            decimal importe_pendiente = 0;

            importe_pendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
            if (mainSGI.TarjetaFidelidad) {
                frmSelectorCodigos dialogo = new frmSelectorCodigos(VentanasSeleccion.Clientecrm);
                dialogo.Busca_Titulo = "Tarjeta de Fidelidad";
                dialogo.Busca_Pregunta = "Introduzca el código de la tarjeta de Fidelidad";
                if (dialogo.ShowDialog() == DialogResult.OK) {
                    // The selected code is parsed as an int, so a non-numeric selection throws.
                    clientecrmid = int.Parse(dialogo.SeleccionCodigo);
                    CrmCliente cliente = new CrmCliente();
                    if (cliente.LoadByPrimaryKey(clientecrmid)) {
                        ///Tenemos el cliente
                        decimal valorPunto = 0;
                        object dependientecomercial = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_puntos_euros", "empresa_id=" + TiendaComun.EmpresaData.Empresa);
                        // A configured point value of 0 makes the later decimal divisions throw
                        // DivideByZeroException.
                        if (dependientecomercial is decimal) valorPunto = (decimal)dependientecomercial;
                      
                        if (MessageBox.Show("La tarjeta de " + cliente.Nombre.ToUpper() + " " + cliente.Apellidos.ToUpper() + " tiene un saldo de " + cliente.SaldoPuntos.ToString() + " PUNTOS, que equivalen a " + (cliente.SaldoPuntos.GetValueOrDefault(0) * valorPunto).ToString("c2") + "€. ¿QUIERES UTILIZAR ESTE SALDO PARA PAGAR LA COMPRA ACTUAL O PARTE DE ELLA?", "Fidelización", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
                            puntosenimporte = cliente.SaldoPuntos.GetValueOrDefault(0) * valorPunto;
                            // Both branches are identical except for the voucher value: the
                            // pending amount when the points cover it, otherwise the full points
                            // value.
                            if (importe_pendiente <= puntosenimporte) {
                                CrmValesDescuento valor = new CrmValesDescuento();
                                
                                valor.Activo = true;
                                valor.Acumulable = true;
                                valor.CantidadPorUsuario = 1;
                                valor.CantidadVales = 1;
                                valor.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                                valor.CompraMinima = 0;
                                valor.ConceptoVale = "Pago con tarjeta cliente " + cliente.TarjetaNum + " fecha: " + DateTime.Now.ToShortDateString();
                                valor.Desde = DateTime.Now.AddDays(-1);
                                valor.Hasta = DateTime.Now.AddYears(1);
                                valor.IdCrmCliente = cliente.Id;
                                valor.IdTipoDeDescuento = 2;
                                valor.Valor = importe_pendiente;
                                valor.Save();

                                CrmMovimientoCanjes canje = new CrmMovimientoCanjes();
                                canje.ClienteCRMId = cliente.Id;
                                canje.AlmacenCanje = TiendaComun.EmpresaData.CodigoAlmacen;
                                canje.ClienteCRMId = cliente.Id;
                                canje.CodigoProducto = "VALEDTO";
                                canje.DescripcionProducto = "Vale descuento " + valor.CodigoVale;
                                canje.FechaCanje = DateTime.Now;
                                canje.SaldoAnterior = cliente.SaldoPuntos;
                                canje.SaldoPosterior = cliente.SaldoPuntos.GetValueOrDefault() - (valor.Valor.GetValueOrDefault() / valorPunto);
                                canje.UsuarioCanje = TiendaComun.EmpresaData.Usuario;
                                canje.ValorEnPuntos = valor.Valor.GetValueOrDefault() / valorPunto;
                                canje.Save();
                                cliente.SaldoPuntos = canje.SaldoPosterior;
                                cliente.Save();
                                Dar_Vale_X_Cobrado(valor.CodigoVale);
                            } else {
                                CrmValesDescuento valor = new CrmValesDescuento();
                                
                                valor.Activo = true;
                                valor.Acumulable = true;
                                valor.CantidadPorUsuario = 1;
                                valor.CantidadVales = 1;
                                valor.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                                valor.CompraMinima = 0;
                                valor.ConceptoVale = "Pago con tarjeta cliente " + cliente.TarjetaNum + " fecha: " + DateTime.Now.ToShortDateString();
                                valor.Desde = DateTime.Now.AddDays(-1);
                                valor.Hasta = DateTime.Now.AddYears(1);
                                valor.IdCrmCliente = cliente.Id;
                                valor.IdTipoDeDescuento = 2;
                                valor.Valor = puntosenimporte;
                                valor.Save();

                                CrmMovimientoCanjes canje = new CrmMovimientoCanjes();
                                canje.ClienteCRMId = cliente.Id;
                                canje.AlmacenCanje = TiendaComun.EmpresaData.CodigoAlmacen;
                                canje.ClienteCRMId = cliente.Id;
                                canje.CodigoProducto = "VALEDTO";
                                canje.DescripcionProducto = "Vale descuento " + valor.CodigoVale;
                                canje.FechaCanje = DateTime.Now;
                                canje.SaldoAnterior = cliente.SaldoPuntos;
                                canje.SaldoPosterior = cliente.SaldoPuntos.GetValueOrDefault() - (valor.Valor.GetValueOrDefault() / valorPunto);
                                canje.UsuarioCanje = TiendaComun.EmpresaData.Usuario;
                                canje.ValorEnPuntos = valor.Valor.GetValueOrDefault() / valorPunto;
                                canje.Save();
                                cliente.SaldoPuntos = canje.SaldoPosterior;
                                cliente.Save();
                                Dar_Vale_X_Cobrado(valor.CodigoVale);
                            }
                        }
                    }
                }
                dialogo.Dispose();
            }
        }

        /// <summary>
        /// Removes the focused row after confirmation. Refund-method rows cannot be removed. The
        /// running totals are reduced, the row is marked deleted, adding is re-enabled and the
        /// boxes are recomputed. The signature check at the end runs even when nothing was removed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            if (gridView1.SelectedRowsCount==0) {
                MessageBox.Show("No hay líneas para eliminar");
                return;
            }
            if (mbox.msgbox("¿Desea eliminar la cantidad entregada?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == System.Windows.Forms.DialogResult.Yes) {
                ErpMovimientoCaja mov = (ErpMovimientoCaja)gridView1.GetFocusedRow();


                if (mov.MovCajaFpagoFk == FormasPagoCN.FormaPagoDevolucion()) {
                    mbox.msgbox("No se Puede Eliminar un Importe Tipo Devolución", false);
                    return;
                }
                m_dbEntrega -= mov.MovCajaCantidadEntregada.GetValueOrDefault();
                m_dbCambio -= mov.MovCajaCantidadCambio.GetValueOrDefault();
                mov.MarkAsDeleted();
                bindingSource1.ResetBindings(false);
                // formas_pago is cleared only when the collection reports no rows; Liquidar reads
                // its last entry.
                if (erpMovimientoCajaCollection1.Count == 0) formas_pago.Clear();
                bttEntrega.Enabled = true;
                recalCularCampos();
            }
            comprobacion_Solicitar_Firma();
        }

        /// <summary>
        /// Recomputes pending as the note's pending minus the sum of every row's net. Example:
        /// pending 50 and rows of 20 and 10 show 20,00 in both pending and delivered. A zero result
        /// disables adding. The change box is always reset to 0.
        /// </summary>
        private void recalCularCampos() {
            decimal acuda = 0;
            decimal pendi = 0;
            foreach (ErpMovimientoCaja mov in erpMovimientoCajaCollection1) {
                acuda += mov.MovCajaCantidad.GetValueOrDefault();
            }

            pendi = _albaran.AlbaranClientePendiente.GetValueOrDefault() - acuda;
            if (Math.Abs(pendi) > 0) {
                txtPendiente.Text = string.Format("{0:C2}", (pendi));
                txtEntregado.Text = string.Format("{0:C2}", (pendi));
            } else {
                acuda = 0;
                txtPendiente.Text = string.Format("{0:C2}", (pendi));
                txtEntregado.Text = string.Format("{0:C2}", (pendi));
                bttEntrega.Enabled = false;
                if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
            }
            txtCambio.Text = string.Format("{0:C2}", 0);
            // This overrides the line above: the invoice button is off only when there are no
            // movements and Soy_Syvavo is set.
            bImpFac.Enabled = erpMovimientoCajaCollection1.Count==0 && KeyData.Soy_Syvavo?false: true;
            
        }

        /// <summary>
        /// Prefills the voucher dialog with the new code and selects the third entry of the method
        /// list. The voucher dialog itself opens only when the voucher flow runs.
        /// </summary>
        private void Dar_Vale_X_Cobrado(string cod_vale) {
            vale_desc_automatico = cod_vale;
            cmbFpago.SelectedIndex = 2;
            cmbFpago_SelectionChangeCommitted(cmbFpago, new EventArgs());
        }

        private void chkpidetarjeta_CheckedChanged(object sender, EventArgs e) {
            
        }
        /// <summary>
        /// Must run only once per form. claves_posicion is not cleared like the list and the combo,
        /// and Dictionary.Add throws on the repeated -1 key or on any duplicate record id. Example:
        /// records with ids 7 and 12, in that order, give the map {-1:0, 7:1, 12:2} and the list
        /// ["", key7, key12].
        /// </summary>
        private void carga_claves_cuenta_Cobro() {
            ErpClavesCuentaCobroCollection claves = new ErpClavesCuentaCobroCollection();
            claves.LoadAll();
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            Int32 cont = 0;
            claves_posicion.Add(-1, 0);
            lista_claves.Add("");
            foreach (ErpClavesCuentaCobro item in claves) {
                cont++;
                cmbclavesCobro.Properties.Items.Add(item.Clave + " - " + item.Descripcion);
                lista_claves.Add(item.Clave);
                claves_posicion.Add(item.Id.GetValueOrDefault(), cont);
            }
            cmbclavesCobro.SelectedIndex = 0;
        }
        private void cmbFpago_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                int IdFpagoSelec = Convert.ToInt32(cmbFpago.SelectedValue);
                // Cash without CajasVirtual.CFG forces "Ninguna" and locks the key combo. TPV
                // transfer prefers the till's transfer key and falls back to the method's own key.
                // Any other method uses its own key, where -1 means "Ninguna".
                if (IdFpagoSelec == FormasPagoCN.FormaPagoEfectivo() && !Funciones_Estandar.existe_cfg("CajasVirtual.CFG")) {
                    cmbclavesCobro.SelectedIndex = 0;
                    cmbclavesCobro.Enabled = false;
                } else {
                    cmbclavesCobro.Enabled = true;
                    if (IdFpagoSelec == FormasPagoCN.FormaPagoTranferenciaTpv()) {
                        if (CajaCN.ObtenerClaveTransferencia(m_iCajaId) != -1) {
                            cmbclavesCobro.SelectedIndex = claves_posicion[CajaCN.ObtenerClaveTransferencia(m_iCajaId)];
                        } else {
                            ErpVistaFormaPago forma = new ErpVistaFormaPago();
                            forma.Query.Where(forma.Query.FpagoId.Equal(IdFpagoSelec));
                            if (forma.Query.Load()) {
                                if (forma.Clave.GetValueOrDefault() == -1) {
                                    cmbclavesCobro.SelectedIndex = 0;
                                } else {
                                    // A key id missing from claves_posicion throws
                                    // KeyNotFoundException. The empty catch leaves the current
                                    // selection unchanged, as it also does for a SelectedValue
                                    // that does not convert while the combo is binding.
                                    cmbclavesCobro.SelectedIndex = claves_posicion[forma.Clave.GetValueOrDefault()];
                                }
                            } else cmbclavesCobro.SelectedIndex = 0;
                        }
                    } else {
                        ErpVistaFormaPago forma = new ErpVistaFormaPago();
                        forma.Query.Where(forma.Query.FpagoId.Equal(IdFpagoSelec));
                        if (forma.Query.Load()) {
                            if (forma.Clave.GetValueOrDefault() == -1) {
                                cmbclavesCobro.SelectedIndex = 0;
                            } else {
                                cmbclavesCobro.SelectedIndex = claves_posicion[forma.Clave.GetValueOrDefault()];
                            }
                        } else cmbclavesCobro.SelectedIndex = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the currently selected collection-key code into movement idmov and saves it at
        /// once. The first query fetches the newest movement id before the record is reloaded by
        /// primary key.
        /// </summary>
        private void actualiza_clave_Cuenta_Cobro(int idmov) {
            ErpMovimientoCaja mov_caja = new ErpMovimientoCaja();
            mov_caja.Query.es.Top = 1;
            mov_caja.Query.OrderBy(mov_caja.Query.MovCajaId.Descending);
            mov_caja.Query.Load();
            int id = mov_caja.MovCajaId.Value;
            mov_caja.QueryReset();
            mov_caja.LoadByPrimaryKey(idmov);
            mov_caja.MovCajaClaveCobro = lista_claves[cmbclavesCobro.SelectedIndex];
            mov_caja.Save();
        }

        private void comprobacion_Solicitar_Firma() {
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
        }

        /// <summary>
        /// Column 0 of each row is parsed as the method id and column 1 is its description. Entries
        /// are appended without clearing, so calling it again duplicates them.
        /// </summary>
        private void obtener_formas_pago_para_custom() {
            DBHelper objDB = new DBHelper();
            DataSet dsFPago = objDB.ObtenerFormasPago();
            for (int i = 0; i < dsFPago.Tables[0].Rows.Count; i++) {
                id_f_pago.Add(Int32.Parse(dsFPago.Tables[0].Rows[i][0].ToString()));
                des_f_pago.Add(dsFPago.Tables[0].Rows[i][1].ToString());
            }
        }

        private void bEfectivo_CheckedChanged(object sender, EventArgs e) {
            // Focus follows the checked method button, so the keyboard acts on it.
            if (bEfectivo.Checked) bEfectivo.Focus();
        }

        private void bTarjeta_CheckedChanged(object sender, EventArgs e) {
            if(bTarjeta.Checked) bTarjeta.Focus();
        }

        /// <summary>
        /// Selects voucher and starts the voucher flow at once. That flow always switches the
        /// selection back to cash before returning.
        /// </summary>
        private void bvale_Click(object sender, EventArgs e) {
            bEfectivo.Checked = false;
            bTarjeta.Checked = false;
            bvale.Checked = true;
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoVale();
            seleccionaTarjetaRegalo();
        }

        private void button3_Click(object sender, EventArgs e) {
            // Opens the numeric keypad only while adding is enabled, and writes its result
            // formatted as currency.
            if (bttEntrega.Enabled) {
                FrmTecladoNumerico fren = new FrmTecladoNumerico();
                if (fren.ShowDialog() == DialogResult.OK) {
                    txtEntregado.Text = Convert.ToDecimal(fren.numero).ToString("c2");
                }
                fren.Dispose();
            }
        }

        private void bvale_CheckedChanged(object sender, EventArgs e) {
            if (bvale.Checked) bvale.Focus();
        }

        private void txtEntregado_EditValueChanged(object sender, EventArgs e) {

        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
            // Fills the unbound "Pago" column with the method description, found by parsing the
            // method-id cell's display text. Each value fetch runs one database query, and an id
            // text that does not parse throws.
            if (e.Column == columnpagonombre)
                if (e.IsGetData) {
                    string cod_fpago = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colMovCajaFpagoFk);
                    ErpVistaFormaPago fp = new ErpVistaFormaPago();
                    fp.Query.Where(fp.Query.FpagoId.Equal(Int32.Parse(cod_fpago)));
                    if (fp.Query.Load()) e.Value = fp.FpagoDescripcion;
                }
         
        }
    }
}
