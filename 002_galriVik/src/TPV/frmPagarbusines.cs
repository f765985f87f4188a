/*
 * Runs the payment dialog for a sales document (ErpAlbaranCliente) at a till. The constructor
 * receives the document, the cash register id, a starting post-payment action and two limits: one
 * for cash takings and one for simplified invoices. Each payment entry from bttEntrega_Click or
 * btnacuenta_Click adds ErpMovimientoCaja rows to erpMovimientoCajaCollection1, which the grid
 * shows through bindingSource1. The running Total, Pendiente, Entregado and Cambio figures live
 * only as currency-formatted text in the edit boxes and are parsed back on each step. Liquidar
 * checks the limits, the customer's credit risk and the document lines. It then passes the
 * document and its movements to MovimientoCajaCN to be saved as a ticket or an invoice, and sets
 * DialogResult so the caller can read Resultado, Cambio, Entrega and Total.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.TPV
{
    public partial class frmPagarbusines : ControlFormulario.FormBase
    {
        #region atributos
        /// <summary>
        /// Set to true only at the end of a Liquidar run that reaches the save-and-close step.
        /// </summary>
        private bool liquidado = false;
        /// <summary>
        /// The document being paid. Its type, pending amount and payment-condition fields are
        /// changed here before it is handed to the save routines, so the caller sees those changes.
        /// </summary>
        private ErpAlbaranCliente _albaran;
        /// <summary>
        /// Cash register id. It is stamped on every new movement and is used to look up
        /// register-specific account keys for transfer and Bizum payments.
        /// </summary>
        private int m_iCajaId;
        /// <summary>
        /// Current cash-detail row for the document's creating cashier and this register, fetched
        /// once in the constructor. Its detalleCaja_id is copied into every movement created here.
        /// </summary>
        private TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow _contabilidadCaja;
        /// <summary>
        /// bttEntrega_Click adds each entry's change to this field, but frmPagarbusines_FormClosing
        /// overwrites it with the parsed txtCambio value (or 0). The Cambio property therefore
        /// reports the change last shown on screen.
        /// </summary>
        private decimal m_dbCambio = 0;
        /// <summary>
        /// Running sum of delivered amounts. Each entry adds to it, and button1_Click subtracts the
        /// delivered amount of the movement it removes.
        /// </summary>
        private decimal m_dbEntrega = 0;
        /// <summary>
        /// Last total parsed from txtTotal during an entry. It stays 0 if the dialog closes before
        /// any entry is made.
        /// </summary>
        private decimal m_total = 0;
        /// <summary>
        /// Starts as the constructor argument. It switches to EditarAlbaran after a partial payment
        /// by a customer other than the contado customer, and Liquidar sets it to the action it
        /// ran. It is exposed as Resultado.
        /// </summary>
        private TiendaComun.Enumerados.AccionPostPago _accion;
        /// <summary>
        /// Collection received from the caller and passed unchanged to ProcesarEntregaFactura and
        /// ProcesarEntregaTicket.
        /// </summary>
        private ErpAlbaranClienteCollection albaranes;
        /// <summary>
        /// Copied once from KeyData.Lanvirex. When true, every SendKeys call in this form is
        /// skipped, so the keypad delete key and the dot-to-comma conversions do nothing.
        /// </summary>
        private bool lanvirex = KeyData.Lanvirex;

        /// <summary>
        /// Copy of the contado customer code, set in Load. When a payment completes, the invoice
        /// button stays disabled if the document belongs to this customer.
        /// </summary>
        private string sCodCliente = "";
        /// <summary>
        /// Set by the save and invoice keyboard shortcuts. Once set, any later entry that completes
        /// the payment calls bttAceptar_Click immediately instead of waiting for a click.
        /// </summary>
        private bool bRapido = false;

        /// <summary>
        /// Backing field for Tactil; nothing else in this form reads it.
        /// </summary>
        private bool _tactil = false;

        /// <summary>
        /// Trimmed contado customer code. Partial payments for this customer never switch to type 2
        /// or EditarAlbaran, and the signature request is disabled for it.
        /// </summary>
        private string _clienteContado = "";

        /// <summary>
        /// Parallel to the items of cmbclavesCobro: index 0 is the empty text for "Ninguna",
        /// followed by one Clave per loaded key record. cmbclavesCobro.SelectedIndex can therefore
        /// index this list directly when the key text is appended to a movement.
        /// </summary>
        private List<string> lista_claves = new List<string>();
        /// <summary>
        /// Maps a key record Id to its position in cmbclavesCobro, with -1 mapping to position 0
        /// ("Ninguna"). For example, if the second loaded record has Id 17, the map gains 17 → 2.
        /// It is filled in carga_claves_cuenta_Cobro and never cleared.
        /// </summary>
        private Dictionary<int, int> claves_posicion = new Dictionary<int, int>();
        /// <summary>
        /// True by default. The tinserta shortcut sets it to false after triggering a save, and the
        /// caller can read it once the dialog closes.
        /// </summary>
        public bool imprimeTicket = true;
        /// <summary>
        /// Filled from chkfirma at the end of Liquidar when the checkbox is visible, otherwise set
        /// to false.
        /// </summary>
        public bool Solicita_firma = false;
        // Para guardar la forma de pago
        public List<int> formas_pago = new List<int>();
        /// <summary>
        /// id_f_pago and des_f_pago are filled in step from the first and second column of
        /// DBHelper.ObtenerFormasPago.
        /// </summary>
        List<int> id_f_pago = new List<int>();
        List<string> des_f_pago = new List<string>();
        /// <summary>
        /// Maximum simplified-invoice amount from the constructor. Liquidar compares the absolute
        /// value of the document's TotalCobrar against the absolute value of this figure.
        /// </summary>
        decimal importe_simplificada = 0;
        /// <summary>
        /// Maximum cash amount from the constructor. Liquidar compares the absolute sum of
        /// cash-method movements against it.
        /// </summary>
        decimal importe_efectivo = 0;

        #endregion

        /// <summary>
        /// CRM client id chosen in the loyalty-card selector of toolStripButton1_Click; it stays -1
        /// until then.
        /// </summary>
        private int clientecrmid = -1;
        private string nombreapellidoscrm = "";
        /// <summary>
        /// When the caller sets this before Load, Load adds a devolución movement worth the negated
        /// TotalCobrar of this returned document and reduces the pending amount by it.
        /// </summary>
        public BusinessObjects.ErpAlbaranCliente devolucion = null;
        public decimal puntosFidelizacion = 0;
        /// <summary>
        /// Voucher code pre-filled into the voucher prompt. Dar_Vale_X_Cobrado sets it, and
        /// seleccionaTarjetaRegalo clears it once a non-empty code is entered.
        /// </summary>
        private string vale_desc_automatico = "";

        #region propiedades
        public bool Tactil
        {
            get { return _tactil; }
            set { _tactil = value; }
        }
        /// <summary>
        /// Returns m_dbCambio. After the form closes, this is the parsed value of txtCambio, or 0
        /// if that text can't be parsed.
        /// </summary>
        public decimal Cambio
        {
            get
            {
                return m_dbCambio;
            }
        }
        /// <summary>
        /// Net delivered amount: the sum of all entries minus those removed with button1_Click.
        /// </summary>
        public decimal Entrega
        {
            get
            {
                return m_dbEntrega;
            }
        }
        /// <summary>
        /// Total parsed during the last entry; 0 if no entry was made.
        /// </summary>
        public decimal Total
        {
            get
            {
                return m_total;
            }
        }
        /// <summary>
        /// Action the caller should perform after the dialog. Liquidar sets it, or it is left at
        /// EditarAlbaran after partial payments.
        /// </summary>
        public TiendaComun.Enumerados.AccionPostPago Resultado
        {
            get
            {
                return _accion;
            }
        }


        #endregion

        #region constructores
        /// <summary>
        /// InitializeComponent must run before bttAceptar is relabelled. _albaran must be assigned
        /// before CajaCN.ObtenerDetalleCajaActual reads its AlbaranClienteCajeroAlta.
        /// CodClienteContado is trimmed, so it must not be null.
        /// </summary>
        public frmPagarbusines(ErpAlbaranCliente albaran, int iCajaId, TiendaComun.Enumerados.AccionPostPago accion, string CodClienteContado, ErpAlbaranClienteCollection albaranes_, decimal imp_s, decimal imp_e)
        {
            // The wait cursor set here is reset to the arrow near the end of frmPagarbusines_Load.
            this.Cursor = Cursors.WaitCursor;
            _decimales = EmpresaData.DECIMALES;

            InitializeComponent();
            // With Soy_Syvavo, the ticket button is relabelled for the F3 albarán shortcut from
            // the start.
            if (KeyData.Soy_Syvavo)
            {
                bttAceptar.Text = "F3 Albarán";
            }

            // These two limits are checked only in Liquidar.
            importe_efectivo = imp_e;
            importe_simplificada = imp_s;

            _albaran = albaran;
            albaranes = albaranes_;
            m_iCajaId = iCajaId;
            _clienteContado = CodClienteContado.Trim();
            // The cash detail is tied to the cashier who created the document, not to whoever is
            // logged in now.
            _contabilidadCaja = CajaCN.ObtenerDetalleCajaActual(_albaran.AlbaranClienteCajeroAlta, m_iCajaId);
            _accion = accion;
            EstablecerGrid();
        }

        /// <summary>
        /// Sums the VAT-inclusive totals of lines whose article is not excluded from the loyalty
        /// card. It divides that sum by the company's euros-per-point setting and floors the
        /// result. For example, 57.80 with a setting of 10 gives 5.78, which floors to 5 points. If
        /// the setting is missing, not a decimal or zero, the result is 0.
        /// </summary>
        private decimal calcularPuntos(TiendaDatos.AlbaranClienteDS _albaran)
        {
            decimal total = 0;
            decimal total_efectivo = 0;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                if (!BusinessObjects.CrmProductosExcluidosTarjetaCollection.productoexcluido(r.AlbCliLinea_CodArticulo)) total_efectivo += r.AlbCliLinea_TotalIva;

            }
            // The setting is read from ERP_EMPRESAS for the current company. Only a decimal result
            // is accepted; any other type leaves euros at 0.
            object oeuros = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_euros_1_puntos", "empresa_id=" + EmpresaData.Empresa.ToString());
            decimal euros = 0;
            if (oeuros is decimal) euros = (decimal)oeuros;
            if (euros != 0)
                total_efectivo = total_efectivo / euros;
            else total_efectivo = 0;
            // decimal.Floor rounds toward negative infinity, so a negative total such as -5.78
            // yields -6 rather than -5.
            total = decimal.Floor(total_efectivo);
            return total;
        }
        /// <summary>
        /// Same calculation as the overload above, but over business-object lines. A line with a
        /// null TotalIva counts as 0.
        /// </summary>
        private decimal calcularPuntos(BusinessObjects.ErpAlbaranCliente _albaran)
        {
            decimal total = 0;
            decimal total_efectivo = 0;
            foreach (ErpAlbaranClienteLineas r in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (!BusinessObjects.CrmProductosExcluidosTarjetaCollection.productoexcluido(r.AlbCliLineaCodArticulo)) total_efectivo += r.AlbCliLineaTotalIva.GetValueOrDefault();
            }
            object oeuros = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_euros_1_puntos", "empresa_id=" + EmpresaData.Empresa.ToString());
            decimal euros = 0;
            if (oeuros is decimal) euros = (decimal)oeuros;
            if (euros != 0)
                total_efectivo = total_efectivo / euros;
            else total_efectivo = 0;
            total = decimal.Floor(total_efectivo);
            return total;
        }
        #endregion
        #region Numpad
        /// <summary>
        /// Shared click handler for on-screen keypad buttons, dispatched on the button's Name. A
        /// digit or comma replaces the whole text when all of it is selected (which includes the
        /// case where the text is empty) and is appended otherwise. For example, with "12" and
        /// nothing selected, b5 gives "125".
        /// </summary>
        private void PulsaNumerico(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "b0":
                    // SelectedText equals Text both when everything is selected and when both are
                    // empty, so the first key pressed in an empty box simply becomes the text.
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "0";
                    else
                        txtEntregado.Text += "0";
                    break;
                case "b1":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "1";
                    else
                        txtEntregado.Text += "1";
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
                        txtEntregado.Text += "3";
                    break;
                case "b4":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = "4";
                    else
                        txtEntregado.Text += "4";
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
                // The comma follows the same replace-or-append rule as the digits.
                case "bcoma":
                    if (txtEntregado.SelectedText == txtEntregado.Text)
                        txtEntregado.Text = ",";
                    else
                        txtEntregado.Text += ",";
                    break;
                // bDelete sends a Delete keystroke to whichever control has focus, rather than
                // editing txtEntregado directly.
                case "bDelete":
                    if(!lanvirex) SendKeys.Send("{DEL}");
                    break;
                // The minus sign is always appended, even when the text is fully selected.
                case "bMenos":
                    txtEntregado.Text += "-";
                    break;
                // The keypad accept key runs the same entry logic as the add-payment button.
                case "bAceptar":
                    this.bttEntrega_Click(sender, e);
                    break;
                case "bBorrar":
                    if(!lanvirex) SendKeys.Send("{DEL}");
                    break;
            }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Order matters here. The account keys are loaded first because setting
        /// cmbFpago.SelectedValue fires cmbFpago_SelectedIndexChanged, which looks positions up in
        /// claves_posicion. Then the starting payment method is chosen and the amount boxes are
        /// filled. Returned goods and linked prepayments are handled last.
        /// </summary>
        private void frmPagarbusines_Load(object sender, EventArgs e)
        {
            // Must run before any cmbFpago.SelectedValue assignment below, since the selection
            // handler maps payment keys through claves_posicion.
            carga_claves_cuenta_Cobro();
            obtener_formas_pago_para_custom();
            formas_pago.Clear();
            // For the contado customer, the Ticket button and its separator are hidden, so only
            // the Factura button can complete the sale.
            if (ClienteCN.Es_Contado(_albaran.AlbaranClienteCodCliente))
            {
                bttAceptar.Visible = false;
                toolStripSeparator1.Visible = false;
            }
            // cmbFpago is hidden, but it remains the single holder of the selected payment-method
            // id. The Efectivo, Tarjeta, Vale and Bizum buttons only change its SelectedValue.
            CMBHelper.CargarFormasPago(this.cmbFpago);
            // With TpvMetodoPagoCliente.cfg, the movement type of the customer's payment condition
            // picks the starting method: cash, TPV transfer (Tarjeta button) or vale. Any other
            // type, a missing condition or an unknown customer falls back to cash.
            if (Existe_cfg("TpvMetodoPagoCliente.cfg"))
            {
                ErpCliente c = new ErpCliente();
                c.Query.Where(c.Query.ClienteCodigo.Equal(_albaran.AlbaranClienteCodCliente.ToString()));
                if (c.Query.Load())
                {
                    ErpVistaCondicionPlazo vp = new ErpVistaCondicionPlazo();
                    vp.Query.Where(vp.Query.CondicionId.Equal(c.ClienteCondicionPagoFk.GetValueOrDefault()));
                    if (vp.Query.Load())
                    {
                        if (vp.CodicionTipoMovFk.HasValue)
                        {
                            if (FormasPagoCN.FormaPagoEfectivo() == vp.CodicionTipoMovFk.GetValueOrDefault())
                            {
                                cmbFpago.SelectedValue = vp.CodicionTipoMovFk.GetValueOrDefault();
                                bEfectivo.Checked = true;
                            }
                            else if (FormasPagoCN.FormaPagoTranferenciaTpv() == vp.CodicionTipoMovFk.GetValueOrDefault())
                            {
                                cmbFpago.SelectedValue = vp.CodicionTipoMovFk.GetValueOrDefault();
                                bEfectivo.Checked = false;
                                bTarjeta.Checked = true;
                            }
                            else if (FormasPagoCN.FormaPagoVale() == vp.CodicionTipoMovFk.GetValueOrDefault())
                            {
                                cmbFpago.SelectedValue = vp.CodicionTipoMovFk.GetValueOrDefault();
                                bEfectivo.Checked = false;
                                bvale.Checked = true;

                            }
                            else
                            {
                                cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                                bEfectivo.Checked = true;
                            }
                        }
                        else
                        {
                            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                            bEfectivo.Checked = true;
                        }

                    }
                    else
                    {
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                        bEfectivo.Checked = true;
                    }
                }
                else
                {
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    bEfectivo.Checked = true;
                }
            }
            else
            {
                cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                bEfectivo.Checked = true;
            }
            // This runs while txtPendiente still holds its designer value. The check is repeated
            // after every entry and removal, so the signature state follows the real pending
            // amount.
            comprobacion_Solicitar_Firma();
            // Every figure is written with "{0:C2}" in the current culture, and every later read
            // parses with NumberStyles.Currency, so these boxes hold the form's working state.
            // Entregado starts at the full amount so that one click pays everything.
            txtTotal.Text = string.Format("{0:C2}", _albaran.AlbaranClienteImporte.GetValueOrDefault());
            txtPendiente.Text = txtTotal.Text;
            txtEntregado.Text = txtTotal.Text;
            // With impentrega0.cfg, the amount box starts at zero instead of the full total.
            if (KeyData.Existe_cfg("impentrega0.cfg"))
                txtEntregado.Text = string.Format("{0:C2}", 0);
            this.Cursor = Cursors.Arrow;
            sCodCliente = this._clienteContado;

            #region Gestión Devoluciones
            // A return adds a movement worth the negated TotalCobrar of the returned document,
            // paid with the devolución method. For example, with a document of 50.00 and a return
            // whose TotalCobrar is -20.00, the movement carries 20.00 and the pending amount
            // becomes 30.00.
            if (this.devolucion != null)
            {
                ErpMovimientoCaja nMovimiento = erpMovimientoCajaCollection1.AddNew();
                nMovimiento.MovCajaDetalleCajaFk = this._contabilidadCaja.detalleCaja_id;
                nMovimiento.MovCajaArqueo = false;
                nMovimiento.MovCajaCajaFk = this.m_iCajaId;
                nMovimiento.MovCajaCantidadEntregada = -1 * devolucion.AlbaranClienteTotalCobrar.GetValueOrDefault();
                nMovimiento.MovCajaCodCliente = this._albaran.AlbaranClienteCodCliente;
                nMovimiento.MovCajaTipoDoc = 2;
                nMovimiento.MovCajaDoc = this._albaran.AlbaranClienteSerie + "\\" + this._albaran.AlbaranClienteNum.ToString() + "\\" + this._albaran.AlbaranClienteEjercicio;
                nMovimiento.CecontaContab = true;
                nMovimiento.MovCajaCantidadCambio = 0;
                nMovimiento.MovCajaObservacion = "VENTA";
                // With change fixed at 0, the amount booked equals the delivered amount.
                nMovimiento.MovCajaCantidad = nMovimiento.MovCajaCantidadEntregada.GetValueOrDefault() - nMovimiento.MovCajaCantidadCambio.GetValueOrDefault();
                nMovimiento.MovCajaTipo = 1;
                // Setting the document to type 1 here is later overwritten by whichever entry
                // completes or partially completes the payment.
                this._albaran.AlbaranClienteTipo = 1;
                this._albaran.AlbaranClienteTipoVenta = 1;
                
                nMovimiento.MovCajaCodCajero = this._albaran.AlbaranClienteCajeroAlta;
                nMovimiento.MovCajaEjercicio = this._albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                nMovimiento.MovCajaFCreacion = System.DateTime.Now;
                nMovimiento.MovCajaFecha = nMovimiento.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                nMovimiento.MovCajaHora = nMovimiento.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                // button1_Click refuses to remove movements paid with this method, so this row
                // stays for the whole dialog.
                nMovimiento.MovCajaFpagoFk = FormasPagoCN.FormaPagoDevolucion();
                ErpVistaFormaPago fp = new ErpVistaFormaPago();
                fp.Query.Where(fp.Query.FpagoId.Equal(nMovimiento.MovCajaFpagoFk.GetValueOrDefault()));
                string clave_desc = "";
                // If the devolución method has a cash document condition, it becomes the
                // document's payment condition. If the method has a key, that key's text is
                // appended to the observation after a "|".
                if (fp.Query.Load())
                {
                    if (fp.IdFpagoDocCaja.GetValueOrDefault()!=0)
                    {
                        this._albaran.AlbaranClienteFactCondPagoFk = fp.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                    if(fp.Clave.HasValue)
                    {
                        ErpClavesCuentaCobro cc = new ErpClavesCuentaCobro();
                        cc.LoadByPrimaryKey(fp.Clave.GetValueOrDefault());
                        clave_desc = cc.Clave;
                    }
                }
                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                if (factura.LoadByPrimaryKey(this.devolucion.AlbaranclienteRectificaFk.GetValueOrDefault()))
                {
                    // The observation reads "Rectifica Factura: series-number/year|key" when the
                    // rectified invoice is found, otherwise "Rectificativa|key".
                    nMovimiento.MovCajaObservacion = "Rectifica Factura: " + factura.SerieFactura + "-" + factura.NumeroFactura.ToString() + "/" + factura.EjercicioFactura.ToString() + "|" + clave_desc;
                }
                else
                    nMovimiento.MovCajaObservacion = "Rectificativa|"+clave_desc;

                // The movement was added straight to the collection, so the binding must be reset
                // for the grid to show it.
                bindingSource1.ResetBindings(false);

                txtPendiente.Text = string.Format("{0:C2}", ( _albaran.AlbaranClienteImporte.GetValueOrDefault() - -1 * devolucion.AlbaranClienteTotalCobrar.GetValueOrDefault()));
                txtEntregado.Text = txtPendiente.Text;
            }
            #endregion

            // The prepayment button appears only with AcuentaTPVTactil.cfg and when the customer
            // has at least one prepayment according to CustomObtenerCobrosACuenta.
            btnacuenta.Visible = false;
            if (Existe_cfg("AcuentaTPVTactil.cfg"))
            {
                ErpMovimientoCajaCollection coll = new BusinessObjects.ErpMovimientoCajaCollection();
                if (coll.CustomObtenerCobrosACuenta(_albaran.AlbaranClienteCodCliente))
                {
                    btnacuenta.Visible = true;
                }
            }
        }

        /// <summary>
        /// Records one payment entry as a movement and updates the on-screen figures. In normal
        /// mode, change is the excess over the pending amount. For example, with 21.00 pending and
        /// 50.00 delivered, the change is 29.00, the booked amount is 21.00, pending drops to 0 and
        /// the entry button is disabled. With 10.00 delivered instead, change is 0 and 11.00 stays
        /// pending; for a customer other than contado, the row becomes type 2.
        /// </summary>
        private void bttEntrega_Click(object sender, EventArgs e)
        {
            bool acuenta = false;
            decimal entregado = 0;
            // The enabled check matters because the keypad, the keyboard shortcuts and the voucher
            // flow all call this method directly, bypassing the button.
            if (!bttEntrega.Enabled) // si no queda pendiente
            {
                mbox.msgbox("No queda importe pendiente", false);
                txtEntregado.Text = "";
            }
            else
            {

                if (_accion == TiendaComun.Enumerados.AccionPostPago.Acuenta)
                    acuenta = true;
                try
                {
                    // If parsing fails, base.Tecla is set so that frmPagarbusines_KeyUp swallows
                    // the next key release (for example, the Enter that closes the message box)
                    // instead of acting on it.
                    entregado = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    // For a negative document, any non-zero entry is replaced by the full negative
                    // amount. For example, a document of -15.00 with -5.00 typed becomes -15.00.
                    if (_albaran.AlbaranClienteImporte.GetValueOrDefault() < 0 && entregado != 0)
                        txtEntregado.Text = _albaran.AlbaranClienteImporte.GetValueOrDefault().ToString("c2");
                    entregado = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);

                }
                catch
                {
                    base.Tecla = true;
                    mbox.msgbox("El importe especificado no es correcto", false);
                    txtEntregado.Text = "";
                    return;
                }
                if (txtEntregado.Text != "")
                {

                    decimal pendiente = 0;
                    decimal total = 0;
                    try
                    {
                        // If the pending text can't be parsed, pending stays 0, so any non-zero
                        // entry is treated as exceeding it.
                        pendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                    }
                    catch
                    {
                    }
                    total = decimal.Parse(txtTotal.Text, System.Globalization.NumberStyles.Currency);
                    m_total = total;

                    // AddNew puts the movement into the bound collection immediately, even though
                    // its fields are filled below.
                    ErpMovimientoCaja oMovCaja = erpMovimientoCajaCollection1.AddNew();
                    oMovCaja.MovCajaDetalleCajaFk = this._contabilidadCaja.detalleCaja_id;
                    oMovCaja.MovCajaArqueo = false;
                    oMovCaja.MovCajaCajaFk = this.m_iCajaId;
                    oMovCaja.MovCajaCantidadEntregada = entregado;
                    oMovCaja.MovCajaCodCliente = _albaran.AlbaranClienteCodCliente;
                    oMovCaja.MovCajaDoc = _albaran.AlbaranClienteSerie + @"\" + _albaran.AlbaranClienteNum.ToString() + @"\" + _albaran.AlbaranClienteEjercicio;
                    // Right after this, the selected method id is appended to formas_pago.
                    // Liquidar reads the last entry of that list to set the document's payment
                    // condition.
                    oMovCaja.MovCajaTipoDoc = 2;
                    // Guardando la forma de pago a devolver
                    formas_pago.Add(Convert.ToInt32(cmbFpago.SelectedValue));



                    // Si no estamos en modo a cuenta
                    if (!acuenta)
                    {
                        // Controlando que el cambio siempre sea superior a 0 y una posible entrega parcial
                        if (System.Math.Abs(oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault())>System.Math.Abs(pendiente))
                            oMovCaja.MovCajaCantidadCambio = oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() - pendiente;
                        else oMovCaja.MovCajaCantidadCambio = 0;

                        // Both branches write the same text. The selected account key is appended
                        // after "|" further down.
                        if (oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() >= 0)
                        {
                            oMovCaja.MovCajaObservacion = "VENTA"; 
                        }
                        else
                        {
                            oMovCaja.MovCajaObservacion = "VENTA";
                        }
                        // The booked amount is what stays in the till: delivered minus change.
                        oMovCaja.MovCajaCantidad = oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() - oMovCaja.MovCajaCantidadCambio.GetValueOrDefault();


                        // In EditarAlbaran mode, every entry is type 2 and the save button is
                        // labelled for an albarán, whatever the amount.
                        if (_accion == TiendaComun.Enumerados.AccionPostPago.EditarAlbaran)
                        {
                            oMovCaja.MovCajaTipo = 2;
                            _albaran.AlbaranClienteTipo = 2;
                            _albaran.AlbaranClienteTipoVenta = 2;
                            bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                        }
                        else
                        {
                            // Only a partial payment by a customer other than contado makes the
                            // row and the document type 2. Full payments and any contado payment
                            // are type 1.
                            if (System.Math.Abs(oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault()) < System.Math.Abs(pendiente) && _albaran.AlbaranClienteCodCliente != _clienteContado)
                            {
                                oMovCaja.MovCajaTipo = 2;
                                _albaran.AlbaranClienteTipo = 2;
                                _albaran.AlbaranClienteTipoVenta = 2;
                                bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                            }
                            else
                            {
                                oMovCaja.MovCajaTipo = 1;
                                _albaran.AlbaranClienteTipo = 1;
                                _albaran.AlbaranClienteTipoVenta = 1;
                                if (TiendaComun.KeyData.Soy_Syvavo)
                                    bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                                else
                                    bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Ticket";

                            }
                        }
                    }
                    else
                    {
                        // en modo A cuenta
                        if (oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() > 0)
                            oMovCaja.MovCajaCantidadEntregada = -1 * oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault();
                        // In Acuenta mode, the entry was just forced negative. Change is the gap
                        // to pending when the entry goes below it. For example, with -21.00
                        // pending and 30 entered, the entry becomes -30.00, change is 9.00 and the
                        // booked amount is -21.00.
                        if (oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() > 0)
                        {
                            oMovCaja.MovCajaObservacion = "VENTA";
                        }
                        else
                        {
                            oMovCaja.MovCajaObservacion = "VENTA";
                        }
                        if (oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() < pendiente)
                            oMovCaja.MovCajaCantidadCambio = -1 * (oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() - pendiente);
                        else
                            oMovCaja.MovCajaCantidadCambio = 0;
                        // Change is added here, not subtracted, because the delivered amount is
                        // negative in this mode.
                        oMovCaja.MovCajaCantidad = oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault() + oMovCaja.MovCajaCantidadCambio.GetValueOrDefault();
                        // Acuenta entries are always type 3.
                        oMovCaja.MovCajaTipo = 3;
                    }

                    // Both running totals use the values after the Acuenta sign flip.
                    m_dbCambio += oMovCaja.MovCajaCantidadCambio.GetValueOrDefault();
                    m_dbEntrega += oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault();

                    oMovCaja.MovCajaCodCajero = _albaran.AlbaranClienteCajeroAlta;
                    oMovCaja.MovCajaEjercicio = _albaran.AlbaranClienteFecha.GetValueOrDefault().Year.ToString();
                    oMovCaja.MovCajaFCreacion = System.DateTime.Now;
                    oMovCaja.MovCajaFecha = oMovCaja.MovCajaFCreacion.GetValueOrDefault().ToShortDateString();
                    oMovCaja.MovCajaHora = oMovCaja.MovCajaFCreacion.GetValueOrDefault().ToShortTimeString();
                    // Convert.ToInt32 returns 0 when nothing is selected, so the movement would
                    // carry payment method 0.
                    oMovCaja.MovCajaFpagoFk = Convert.ToInt32(cmbFpago.SelectedValue);
                    // The text of the selected account key is appended; "Ninguna" appends an empty
                    // string, giving for example "VENTA|".
                    oMovCaja.MovCajaObservacion += "|" + this.lista_claves[this.cmbclavesCobro.SelectedIndex];

                    // Looks up the company's first vale payment method. If this entry uses it, the
                    // observation is replaced with cmbFpago.Tag ("VALE|id" from
                    // seleccionaTarjetaRegalo), which Liquidar later splits to find the voucher.
                    ErpVistaFormaPagoCollection col = new ErpVistaFormaPagoCollection();
                    col.Query.es.Top = 1;
                    col.Query.Where(col.Query.Vale.Equal(true) &
                                    col.Query.EmpresaFk.Equal(EmpresaData.Empresa));
                    col.Query.Load();

                    if (oMovCaja.MovCajaFpagoFk == col[0].FpagoId.GetValueOrDefault())
                    {
                        oMovCaja.MovCajaObservacion = cmbFpago.Tag.ToString();
                        cmbFpago.Tag = "";
                    }

                    // Normal-mode completion when the booked amount covers the pending amount in
                    // absolute value. The figures are cleared, entry is disabled and the document
                    // is marked fully paid.
                    if (!acuenta)
                    {
                        if (System.Math.Abs(oMovCaja.MovCajaCantidad.GetValueOrDefault()) >= System.Math.Abs(pendiente))
                        {
                            txtCambio.Text = string.Format("{0:C2}", oMovCaja.MovCajaCantidadCambio.GetValueOrDefault());
                            txtPendiente.Text = string.Format("{0:C2}", 0);
                            txtEntregado.Text = "";
                            bttEntrega.Enabled = false;
                            // Desactivamos aquellos que en mode Acuenta valen 2. EL que sobrepase lo que debe de ser será el 1
                            foreach (BusinessObjects.ErpMovimientoCaja mc in this.erpMovimientoCajaCollection1)
                            {
                                // Once the payment is complete, earlier partial rows of type 2 are
                                // promoted to type 1, so all rows of a completed sale share one
                                // type.
                                if (mc.MovCajaTipo == 2)
                                {
                                    mc.MovCajaTipo = 1;
                                }
                            }

                            if (TiendaComun.KeyData.Soy_Syvavo)
                                bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                            else
                                bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Ticket";
                                
                            _albaran.AlbaranClienteTipo = 1;
                            _albaran.AlbaranClienteTipoVenta = 1;
                            _albaran.AlbaranClientePendiente = 0;
                            // The invoice button is enabled for any customer except the contado
                            // code, unless Soy_Syvavo re-enables it two lines below.
                            if (_albaran.AlbaranClienteCodCliente != sCodCliente)
                                // Controlar que la propietaria solo pueda generarla al cliente CONTADO
                                bImpFac.Enabled = true;
                            else
                                bImpFac.Enabled = false;
                            bttAceptar.Enabled = true;
                            if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                            // When a keyboard shortcut set bRapido, completing the payment saves
                            // at once.
                            if (bRapido)
                            {
                                bttAceptar_Click(sender, e);
                            }

                        }
                        else
                        {
                            // A partial payment by a customer other than contado switches the
                            // dialog to EditarAlbaran. Both save buttons are enabled even though
                            // an amount is still pending, and the remainder is pre-filled for the
                            // next entry.
                            if(_albaran.AlbaranClienteCodCliente != _clienteContado)
                                _accion = TiendaComun.Enumerados.AccionPostPago.EditarAlbaran;
                            bttAceptar.Enabled = true;
                            bImpFac.Enabled = true;
                            txtPendiente.Text = string.Format("{0:C2}", pendiente - oMovCaja.MovCajaCantidad.GetValueOrDefault());
                            txtEntregado.Text = txtPendiente.Text;
                        }
                    }
                    else
                    {
                        // Acuenta completion uses "<=" on absolute values, the reverse of the
                        // normal-mode test, because booked amounts here are capped at the pending
                        // amount.
                        if (System.Math.Abs(oMovCaja.MovCajaCantidad.GetValueOrDefault()) <= System.Math.Abs(pendiente))
                        {
                            txtCambio.Text = string.Format("{0:C2}", oMovCaja.MovCajaCantidadCambio.GetValueOrDefault());
                            txtPendiente.Text = string.Format("{0:C2}", 0);
                            txtEntregado.Text = "";
                            bttEntrega.Enabled = false;

                            //Comprobar si la forma de pago seleccionada es VALE
                            col = new ErpVistaFormaPagoCollection();
                            // Unlike the lookup above, this vale lookup has no company filter. A
                            // non-zero change paid with vale relabels the change caption as the
                            // voucher's remaining balance.
                            col.Query.es.Top = 1;
                            col.Query.Where(col.Query.Vale.Equal(true));
                            col.Query.Load();
                            if (oMovCaja.MovCajaFpagoFk == col[0].FpagoId.GetValueOrDefault())
                            {
                                decimal valor_cambio = 0;
                                try
                                {
                                    NumberStyles styles;
                                    styles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol;
                                    valor_cambio = decimal.Parse(txtCambio.Text, styles);
                                    if (valor_cambio != 0)
                                    {
                                        label4.Text = "Saldo Vale";
                                    }
                                }
                                catch
                                {

                                }
                            }

                            // The save button is enabled once the Acuenta amount is settled.
                            bttAceptar.Enabled = true;
                            if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                            if (bRapido)
                            {
                                bttAceptar_Click(sender, e);
                            }
                        }
                        else
                        {

                            // Otherwise the remainder is shown and pre-filled for the next entry.
                            txtPendiente.Text = string.Format("{0:C2}", pendiente - oMovCaja.MovCajaCantidad.GetValueOrDefault());
                            txtEntregado.Text = txtPendiente.Text;

                        }
                    }
                    RellenaGrid();

                    // Controlando que si es A cuenta, no intente Guardar el Documento
                    if (_accion == TiendaComun.Enumerados.AccionPostPago.EditarAlbaran)
                    {
                        // In EditarAlbaran mode, saving stays possible after every entry, even
                        // with an amount still pending.
                        bttAceptar.Enabled = true;
                        if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                    }

                    
                }

                // Refreshes the grid from the collection and re-evaluates the signature checkbox
                // against the new pending text.
                bindingSource1.ResetBindings(false);
                comprobacion_Solicitar_Firma();
            }
        }
        /// <summary>
        /// Genera el recibo a partir de los datos del ticket liquidado
        /// </summary>
        private void GeneraRecibo()
        {
            //Primero realizamos un query para obtener de nuevo los datos actualizados del albarán
            ErpAlbaranCliente oLastAlb = new ErpAlbaranCliente();
            // Reloads the document from the database, because the invoice number is assigned
            // during ProcesarEntregaFactura and the in-memory copy may not have it yet.
            oLastAlb.LoadByPrimaryKey(this._albaran.AlbaranClienteId.GetValueOrDefault());
            if (!oLastAlb.AlbaranClienteNumeroFactura.HasValue)
            { 
                mbox.msgbox("Existe un error en este ticket ya que no se ha asignado número de factura correcto. El recibo no puede generarse", false);
            }
            else
            {
                // Only when the payment condition requires due dates and an amount is still
                // pending does this build a frmVencimientosEmitidas for the invoice number, series
                // and invoice year. The form is constructed but not shown here.
                if (AlbaranClienteCN.Debe_Generar_Vencimientos(oLastAlb.AlbaranClienteFactCondPagoFk.ToString(), "-1")
                    && oLastAlb.AlbaranClientePendiente.GetValueOrDefault() != 0)
                {
                    //Generar recibo mediante grid de Vencimientos
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas gen = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(oLastAlb.AlbaranClienteNumeroFactura.GetValueOrDefault(), oLastAlb.AlbaranClienteSerieFactura, oLastAlb.AlbaranClienteFechaFactura.GetValueOrDefault().Year.ToString(), false, -1);
                }
                // Set only when the invoice number exists; Liquidar then sets _accion again at its
                // end.
                this._accion = TiendaComun.Enumerados.AccionPostPago.Cobrar;
            }
        }

        /// <summary>
        /// The button is disabled before the save so a repeated click can't start a second
        /// Liquidar. DoEvents lets the disabled state be painted first. This button always saves as
        /// a ticket.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            bttAceptar.Enabled = false;
            Application.DoEvents();
            Liquidar(TiendaComun.Enumerados.AccionPostPago.Ticket);
        }

        /// <summary>
        /// Realiza operaciones de liquidación de Tickets, acciones de Botones de la ventana
        /// </summary>
        /// <param name="accion"></param>
        private void Liquidar(TiendaComun.Enumerados.AccionPostPago accion)
        {

            #region condicion de pago segun la forma de pago usada
            // The document's payment condition comes from the method of the single entry or, with
            // several entries, from the last one recorded. For example, cash followed by card uses
            // the card's condition. A method whose IdFpagoDocCaja is 0 leaves the condition
            // unchanged.
            if (formas_pago.Count == 1)
            {
                ErpVistaFormaPago fpago = new ErpVistaFormaPago();
                fpago.Query.Where(fpago.Query.FpagoId.Equal(formas_pago[0]));
                if (fpago.Query.Load())
                {
                    if (fpago.IdFpagoDocCaja.GetValueOrDefault() != 0)
                        this._albaran.AlbaranClienteFactCondPagoFk = fpago.IdFpagoDocCaja.GetValueOrDefault().ToString();
                }
                fpago = null;
            }
            else if (formas_pago.Count > 0)
            {
                ErpVistaFormaPago fpago = new ErpVistaFormaPago();
                fpago.Query.Where(fpago.Query.FpagoId.Equal(formas_pago[formas_pago.Count - 1]));
                if (fpago.Query.Load())
                {
                    if (fpago.IdFpagoDocCaja.GetValueOrDefault() != 0)
                        this._albaran.AlbaranClienteFactCondPagoFk = fpago.IdFpagoDocCaja.GetValueOrDefault().ToString();
                }
                fpago = null;
            }
            #endregion
            #region cciclo movimientos
            // Adds up booked amounts of movements whose method has the Efectivo flag, using one
            // lookup per movement. If the absolute sum exceeds importe_efectivo, the save is
            // refused. For example, with a limit of 1000, cash entries of 600 and 500 are blocked.
            decimal sumatorio = 0;
            foreach (ErpMovimientoCaja mc in erpMovimientoCajaCollection1)
            {
                ErpVistaFormaPago vfp = new ErpVistaFormaPago();
                vfp.Query.Where(vfp.Query.FpagoId.Equal(mc.MovCajaFpagoFk.GetValueOrDefault()));
                if (vfp.Query.Load() && vfp.Efectivo.GetValueOrDefault()) sumatorio += mc.MovCajaCantidad.GetValueOrDefault();

            }

            if (System.Math.Abs(sumatorio) > System.Math.Abs(this.importe_efectivo))
            {
                mbox.msgbox("Imposible Generar una Factura con cobros superiores a " + this.importe_efectivo.ToString("n2") + " en efectivo. Elimine Movimientos en Efectivo y use otro método de Pago", false);
                return;

            }
            #endregion

            //Comprobamos primero el tipo de documento, serie
            bool b_contado_ = TiendaNegocio.ClienteCN.Es_Contado(this._albaran.AlbaranClienteCodCliente);
            // The customer check, together with these two series flags, decides which documents
            // may be produced.
            bool b_serie_contado = TiendaNegocio.ClienteCN.Es_Serie_Contado(this._albaran.AlbaranClienteSerie);
            bool b_serie_rectificada = TiendaNegocio.ClienteCN.Es_Serie_Rectificada(this._albaran.AlbaranClienteSerie);

            // For the contado customer, a rectifying series skips both checks. A series that is
            // not a contado series is refused. A contado series is refused when TotalCobrar
            // exceeds the simplified-invoice limit.
            if (b_contado_)
            {
                if (!b_serie_rectificada)
                    if (!b_serie_contado)
                    {
                        mbox.msgbox("Imposible Generar una Factura del Cliente Contado a un Centro Ordinario, Cambie el Cliente o el Centro de Trabajo", false);
                        return;
                    }
                    else
                        //Si es contado y de serie contado, no dejar generar si el importe es superior al de factura simplificada
                        if (System.Math.Abs(_albaran.AlbaranClienteTotalCobrar.GetValueOrDefault())  > System.Math.Abs(this.importe_simplificada))
                        {
                            mbox.msgbox("Imposible Generar una Factura Simplificada Superior a : " + importe_simplificada.ToString("n2"), false);
                            return;
                        }
            }
            else
            {
                //Si no es contado, obtenemos el cliente
                ErpCliente c = new ErpCliente();
                // For any other customer, the customer record must load. If it doesn't, Liquidar
                // returns without a message.
                c.Query.Where(c.Query.ClienteCodigo.Equal(_albaran.AlbaranClienteCodCliente));
                if (c.Query.Load())
                {
                    // A non-contado customer on a contado series is subject to the same
                    // simplified-invoice limit.
                    if (b_serie_contado)
                    {
                        //Si el cliente no es de contado y la serie si, controlaremos que el importe no supere el de factura simplificada
                        if (System.Math.Abs(_albaran.AlbaranClienteTotalCobrar.GetValueOrDefault()) > System.Math.Abs(this.importe_simplificada))
                        {
                            mbox.msgbox("Imposible Generar una Factura Simplificada Superior a : " + importe_simplificada.ToString("n2"), false);
                            return;
                        }
                    }
                    decimal riesgo_cliente,total_liquido,porcentaje;
                        bool bloqueado;
                    // The credit-risk check uses the amount still pending on screen. The user can
                    // decline and go back, with the save button re-enabled. The blocked-customer
                    // check runs only when the risk is exceeded.
                    if (ClienteCN.SuperaRiesgo(c.ClienteId.Value,out riesgo_cliente,out total_liquido,out porcentaje,out bloqueado, decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency)))
                    {
                        if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en "+ total_liquido.ToString("C2") + ", el porcentaje de riesgo actual es: "+ porcentaje.ToString("n2") + "%" +"¿Desea continuar con la generación del Documento?", "Atención", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            bttAceptar.Enabled = true;
                            return;
                        }
                        //Controlar que este bloqueado el cliente.
                        if (bloqueado)
                        {
                            // A blocked customer needs administrator approval. The current user is
                            // asked for their password if they are a cashier with role code 2.
                            // Otherwise a cashier must be picked, and that cashier must have role
                            // code 2 and pass the password check.
                            string cod = "";
                            BusinessObjects.ErpDependientes dependiente = new ErpDependientes();
                            dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                            if (dependiente.Query.Load() && dependiente.EsCajero.GetValueOrDefault() == true && TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == 2)
                            {
                                cod = mainSGI.DependActual.ToString();
                                if (!Comprueba_Pass(cod)) { bttAceptar.Enabled = true; return; } 
                            }
                            else
                            {
                                cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, cod, true, false, true);
                                if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(cod) == 2)
                                {
                                    if (!Comprueba_Pass(cod)) { bttAceptar.Enabled = true; return; } 
                                }
                                else { System.Windows.Forms.MessageBox.Show("El Usuario Seleccionado no es Admnistrador"); bttAceptar.Enabled = true; return; }
                            }

                        }
                    }
                    //Controlar que si el cliente no es de contado, exista un CIF/NIF para poder generar los documentos
                    //Solo si se quieren generar facturas
                    if (accion == TiendaComun.Enumerados.AccionPostPago.Cobrar)
                    {
                        // Invoices (Cobrar) for customers other than contado need a fiscal
                        // identifier, unless SinCifFactura.cfg exists.
                        if (!TiendaNegocio.ClienteCN.Es_Contado(c.ClienteCodigo))
                        {
                            if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg")
                                && (c.ClienteIdentificacionFiscal == null || c.ClienteIdentificacionFiscal.Trim() == ""))
                            {
                                System.Windows.Forms.MessageBox.Show("Imposible generar la Factura, Rellene el Cif del Cliente");
                                return;
                            }
                        }
                    }

                    // For ticket saves, _accion becomes Ticket; every other action is treated as
                    // Cobrar.
                    if (accion == TiendaComun.Enumerados.AccionPostPago.Ticket)
                        _accion = accion;
                    else
                        _accion = TiendaComun.Enumerados.AccionPostPago.Cobrar;
                }
                else
                {
                    //Cliente no valido
                    return;
                }
            }

            //Comprobamos antes que no exista ninguna línea con referencia vacía
            bool haySinReferencia = false;
            // Any line with an empty article code cancels the whole dialog. The entered payments
            // are discarded and the caller receives Cancel.
            foreach (ErpAlbaranClienteLineas alb_lin in this._albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (alb_lin.AlbCliLineaCodArticulo == "")
                {
                    mbox.msgbox("Existe un error en el ticket, una linea no tiene código de artículo o no está validada. Valide todas las lineas antes de liquidar", false);
                    haySinReferencia = true;
                    break;
                }
            }
            if (haySinReferencia)
            {
                base.DialogResult = DialogResult.Cancel;
                base.Close();

            }
            else
            {
                #region Guardado
                // The pending amount saved with the document is rounded to two decimals.
                this._albaran.AlbaranClientePendiente = System.Math.Round(decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency), 2);
                //Guardado mediante negocio de albaran
                int iNtickerFromDocuments=-1;
                // Cobrar saves through the invoice routine and then generates the receipt. Every
                // other action goes through the ticket routine.
                switch (accion)
                {
                    case TiendaComun.Enumerados.AccionPostPago.Cobrar:
                        iNtickerFromDocuments =TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(this._albaran, this.erpMovimientoCajaCollection1,EmpresaData.Empresa, albaranes,true);
                        GeneraRecibo();
                        break;
                    default:
                        // A failure while saving the ticket is shown to the user, sent by mail
                        // through Funciones.EnviaCorreo and sets DialogResult to Cancel.
                        try
                        {
                            iNtickerFromDocuments = TiendaNegocio.MovimientoCajaCN.ProcesarEntregaTicket(this._albaran, this.erpMovimientoCajaCollection1, EmpresaData.Empresa, albaranes);
                        }
                        catch (Exception ex)
                        {
                            mbox.msgbox("Se ha producido un error al procesar el ticket. Pulse " + TiendaComun.KeyData.textoguarda + " e intente guardar el ticket de nuevo. Si el problema persiste cierre la aplicación y vuelva a entrar y compruebe que el ticket se ha guardado: " +
                                ex.ToString(), false);
                            TiendaComun.Funciones.EnviaCorreo(TiendaComun.EmpresaData.Usuario, ex, TiendaComun.UsuarioData.Empresa);
                            base.DialogResult = DialogResult.Cancel;

                        }
                        break;
                }
                #endregion
                #region Tratar Cambio
                // Change is parsed with explicit styles rather than NumberStyles.Currency. A parse
                // failure leaves it at 0, which skips the voucher handling below.
                NumberStyles styles;
                styles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol;
                decimal val = 0;
                try
                {
                    val = decimal.Parse(txtCambio.Text, styles);
                }
                catch
                {
                }
                ErpVistaFormaPagoCollection col = new ErpVistaFormaPagoCollection();
                col.Query.es.Top = 1;

                col.Query.Where(col.Query.Vale.Equal(true) &
                                col.Query.EmpresaFk.Equal(EmpresaData.Empresa));

                // idvale stays -1 when the company has no vale method, so no movement matches
                // below.
                int idvale = -1;
                if(col.Query.Load())
                    idvale = col[0].FpagoId.GetValueOrDefault();
                // With non-zero change, every movement paid with the vale method has its
                // observation split on "|", and the voucher id is read from the second part
                // ("VALE|id"). If the voucher still has value, the user is offered a reprint.
                if (val != 0)
                {
                    foreach (ErpMovimientoCaja mc in this.erpMovimientoCajaCollection1)
                    {
                        if (mc.MovCajaFpagoFk == idvale)
                        {
                            string[] str_vale = mc.MovCajaObservacion.Split('|');
                            CrmValesDescuento vale = new CrmValesDescuento();
                            vale.LoadByPrimaryKey(int.Parse(str_vale[1]));
                            if (vale.Valor.GetValueOrDefault() > 0)
                            {
                                if (MessageBox.Show("El nuevo saldo del vale de descuento es : " + string.Format("{0:C2}", vale.Valor.GetValueOrDefault()) + "   ¿Desea Imprimirlo de Nuevo?", "Imprimir vale", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        TiendaNegocio.TicketCN.imprime_vale(int.Parse(str_vale[1]));
                                    }
                                    catch { MessageBox.Show("Error imprimiendo el vale de descuento"); }
                                }
                            }
                            
                            
                        }
                    }
                }
                #endregion

                // Reaching this point means the save ran. The buttons are restored and the
                // signature request is copied, forced to false when the checkbox is hidden.
                bttAceptar.Enabled = true;
                if (chkfirma.Visible)
                {
                    Solicita_firma = chkfirma.Checked;
                }
                else
                { Solicita_firma = false; }

                if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                liquidado = true;

                // Setting DialogResult to OK on this modal form closes it once the current event
                // handler returns.
                this._accion = accion;
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns true only when the code loads a dependiente with role code 2 whose stored
        /// password matches an entry. The loop runs while intentos is below 3, so at most two
        /// entries are compared. An empty code or a cancelled first prompt returns false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool pasa = true;
            bool acceso_usuario = false; int intentos = 1;
            if (cod=="") return false;
            else
            {
                ErpDependientes depend = new ErpDependientes();
                depend.Query.Where(depend.Query.Codigo.Equal(int.Parse(cod)));
                if (depend.Query.Load())
                {
                    if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(cod) == 2)
                    {
                        string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true,false,false);
                        if (pass != null)
                        {
                            while (!acceso_usuario && intentos < 3)
                            {
                                if (TiendaNegocio.DependientesCN.Comprueba_Pass(depend.Password, pass))
                                {
                                    acceso_usuario = true;
                                    pasa = true;
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("La contraseña no es correcta O No Corresponde a un administrador");
                                    pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true,false,false);
                                }
                                intentos++;
                            }
                            if (!acceso_usuario) 
                                pasa = false;
                        }
                        else
                            pasa = false;
                    }
                    else
                        pasa = false;
                }
                else
                    pasa = false;
                return pasa;
            }
        }
        /// <summary>
        /// Cancel closes the dialog without saving. FormClosing keeps the result as Cancel.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();

        }
        private void txtEntregado_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        private void EstablecerGrid()
        {
        }
        private void RellenaGrid()
        {
        }

        private void dgvEntregas_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }
        /// <summary>
        /// Reverses one movement (the focused grid row) from the pending amount and pre-fills the
        /// entry with it. In normal mode, its booked amount is added back. In Acuenta mode, it is
        /// subtracted, because those amounts are negative.
        /// </summary>
        private void borrando_movimiento_caja()
        {
            decimal pendiente = 0;
            BusinessObjects.ErpMovimientoCaja nMovimiento = (BusinessObjects.ErpMovimientoCaja)gridView1.GetFocusedRow();
            if (txtPendiente.Text != "")
                pendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
            bool acuenta = false;
            if (_accion == TiendaComun.Enumerados.AccionPostPago.Acuenta)
                acuenta = true;
            if (!acuenta)
            {

                pendiente = pendiente + nMovimiento.MovCajaCantidad.GetValueOrDefault();

                // If adding back overshoots the document's stored pending amount, pending resets
                // to the full document amount.
                if (pendiente > _albaran.AlbaranClientePendiente.GetValueOrDefault())
                {
                    pendiente = _albaran.AlbaranClienteImporte.GetValueOrDefault();
                }
                // The pre-filled amount is capped at the document amount. For example, a 50.00
                // entry on a 21.00 document pre-fills 21.00.
                if (nMovimiento.MovCajaCantidad.GetValueOrDefault() > _albaran.AlbaranClienteImporte.GetValueOrDefault())
                {
                    txtEntregado.Text = string.Format("{0:C2}", _albaran.AlbaranClienteImporte.GetValueOrDefault());
                }
                else
                {
                    txtEntregado.Text = string.Format("{0:C2}", nMovimiento.MovCajaCantidad.GetValueOrDefault());
                }
            }
            else
            {
                pendiente = pendiente + -1 * nMovimiento.MovCajaCantidad.GetValueOrDefault();

                txtEntregado.Text = string.Format("{0:C2}", -1 * nMovimiento.MovCajaCantidad.GetValueOrDefault());
            }

            // Saving stays allowed only in EditarAlbaran mode; otherwise both save buttons are
            // disabled until the payment is completed again.
            if (_accion == TiendaComun.Enumerados.AccionPostPago.EditarAlbaran)
            {
                bttAceptar.Enabled = true;
                if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
            }
            else
            {
                bttAceptar.Enabled = false;
                if (KeyData.Soy_Syvavo) bImpFac.Enabled = false;
            }
            bttEntrega.Enabled = true;
            txtPendiente.Text = string.Format("{0:C2}", pendiente);

            

        }

        /// <summary>
        /// Keyboard shortcuts. Escape cancels. F5 and F6 select cash and TPV transfer.
        /// KeyData.texporta selects vale and opens the voucher prompt. tguarda and tinserta save as
        /// a ticket, tedita saves as an invoice. Numpad minus removes the focused entry and numpad
        /// plus adds one.
        /// </summary>
        private void frmPagarbusines_KeyUp(object sender, KeyEventArgs e)
        {
            // When a parse error set base.Tecla, the first key release afterwards is swallowed,
            // and pending SendKeys input is flushed.
            if (base.Tecla)
            {
                base.Tecla = false;
                e.Handled = true;
                SendKeys.Flush();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.bttCancelar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            }
            if (e.KeyCode == Keys.F6)
            {
                e.Handled = true;
                cmbFpago.SelectedValue = FormasPagoCN.FormaPagoTranferenciaTpv();
            }
            if (e.KeyCode == KeyData.texporta)
            {
                e.Handled = true;
                cmbFpago.SelectedValue = FormasPagoCN.FormaPagoVale();
                seleccionaTarjetaRegalo();
            }
            if (e.KeyCode == KeyData.tguarda)
            {
                // The save shortcut is ignored while Ctrl is held, and only works when the save
                // button is enabled.
                if (bttAceptar.Enabled && !e.Control)
                {
                    e.Handled = true;
                    bRapido = true;
                    this.bttAceptar_Click(sender, new EventArgs());
                }
            }
            if (e.KeyCode == KeyData.tinserta)
            {
                if (bttAceptar.Enabled)
                {
                    e.Handled = true;
                    bRapido = true;
                    this.bttAceptar_Click(sender, new EventArgs());
                    // imprimeTicket is cleared after the save call returns. The form only closes
                    // after this handler finishes, so the caller still sees the cleared value.
                    imprimeTicket = false;
                }
            }
            if (e.KeyCode == KeyData.tedita)
            {
                if (bImpFac.Enabled)
                {
                    {
                        e.Handled = true;

                        bRapido = true;
                        this.bImpFac_Click(sender, new EventArgs());
                    }
                }
            }
            // Numpad minus calls button1_Click, which shows its own message when no row is
            // selected.
            if (e.KeyCode == Keys.Subtract)
            {
                button1_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Add)
            {
                if (bttEntrega.Enabled)
                {
                    bttEntrega_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Filters key presses for a TextBox. A second separator is rejected, '.' is converted to
        /// ',' through SendKeys, codes 8, 37 and 39 pass through, and any other non-digit is
        /// blocked. The sender is cast to TextBox, so it must be one.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((TextBox)sender).Text.Contains(","))
            {
                e.Handled = true;
            }
            else
            {
                // The typed dot is suppressed and a comma is sent in its place, unless lanvirex is
                // set, in which case the dot is simply dropped.
                if (e.KeyChar == '.')
                {
                    if(!lanvirex) SendKeys.Send(",");
                    e.Handled = true;

                }

                if (!e.Handled && e.KeyChar != ',')
                {
                    if (e.KeyChar == (char)(8) || e.KeyChar == (char)(37))
                    {
                    }
                    else if (e.KeyChar == (char)(39))
                    {
                    }
                    else
                    {
                        if (!char.IsNumber(e.KeyChar))
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Escape closes immediately without setting DialogResult. FormClosing then turns the
        /// result into Cancel.
        /// </summary>
        private void frmPagarbusines_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Enter moves focus to the next control by sending a Tab keystroke.
        /// </summary>
        private void txtTotal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if(!lanvirex) SendKeys.Send("{TAB}");
            }
            
        }

        /// <summary>
        /// Captures the displayed change for the Cambio property. Any result other than OK,
        /// including closing from the title bar, is reported as Cancel.
        /// </summary>
        private void frmPagarbusines_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                m_dbCambio = decimal.Parse(txtCambio.Text, System.Globalization.NumberStyles.Currency);
            }
            catch
            {
                m_dbCambio = 0;
            }

            if (base.DialogResult == DialogResult.OK)
            {
                base.DialogResult = DialogResult.OK;
                
            }
            else
            {
                base.DialogResult = DialogResult.Cancel;
            }
            
        }

        private void txtEntregado_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The invoice button runs the same liquidation path as the ticket button, but with Cobrar.
        /// </summary>
        private void bImpFac_Click(object sender, EventArgs e)
        {
            Liquidar(TiendaComun.Enumerados.AccionPostPago.Cobrar);
        }

        /// <summary>
        /// The four method buttons have AutoCheck turned off, so each click handler clears the
        /// others itself. Setting cmbFpago.SelectedValue then fires the key-selection logic in
        /// cmbFpago_SelectedIndexChanged.
        /// </summary>
        private void bEfectivo_Click(object sender, EventArgs e)
        {
            bEfectivo.Checked = true;
            this.bTarjeta.Checked = false;
            this.bvale.Checked = false;
            bbizum.Checked = false;
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
        }

        /// <summary>
        /// Tarjeta maps to the TPV transfer payment method.
        /// </summary>
        private void bTarjeta_Click(object sender, EventArgs e)
        {
            bEfectivo.Checked = false;
            this.bTarjeta.Checked = true;
            this.bvale.Checked = false;
            bbizum.Checked = false;
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoTranferenciaTpv();
        }

        private void bTeclado_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delegates to the same entry logic as the add-payment button.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            bttEntrega_Click(sender, e);
        }

        /// <summary>
        /// A comma is blocked once the text already has one. A dot is always blocked and is
        /// replaced by a comma only when none exists yet and lanvirex is off.
        /// </summary>
        private void txtEntregado_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (txtEntregado.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == (char)(System.Convert.ToChar(".")))
            {
                if (txtEntregado.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!lanvirex) SendKeys.Send(",");

                }
            }
        }
        /// <summary>
        /// Applies a discount voucher as a payment. If the pending amount is zero or more, an
        /// existing voucher code is requested. If it is negative, a new voucher can be issued for
        /// the amount owed back to the customer. Every path ends with cash selected again.
        /// </summary>
        private void seleccionaTarjetaRegalo()
        {
            string cod = "";
            decimal cantidad = 0;
            // Zero pending still opens the code prompt, because the test is ">= 0".
            if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) >= 0)
            {
                // The prompt is pre-filled with the code from Dar_Vale_X_Cobrado, if any. Its
                // valor is read after Dispose.
                FrmInputTactil frm = new FrmInputTactil("Vale de descuento", "Introduce el código del vale de descuento", vale_desc_automatico);
                frm.ShowDialog();
                frm.Dispose();
                cod = frm.valor;

                if (cod != "")
                {
                    vale_desc_automatico = "";
                    BusinessObjects.CrmValesDescuentoCollection col = new CrmValesDescuentoCollection();
                    // A voucher matches only when its code is equal, it is active, and the current
                    // time lies between Desde and Hasta.
                    col.Query.Where(col.Query.CodigoVale.Equal(cod),
                       col.Query.Desde.LessThanOrEqual(System.DateTime.Now),
                       col.Query.Hasta.GreaterThanOrEqual(System.DateTime.Now),
                       col.Query.Activo.Equal(1)
                       );
                    if (col.Query.Load())
                    {
                        cantidad = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                        // The pending amount must reach the voucher's minimum purchase. For
                        // example, 40.00 pending against a 50.00 minimum shows the message and
                        // resets the entry to 0.
                        if (cantidad >= col[0].CompraMinima.GetValueOrDefault())
                        {
                            txtEntregado.Text = col[0].Valor.ToString();
                            cmbFpago.Tag = "VALE|" + col[0].IdVale.ToString();
                            //ALMACENAR INFO DEL VALE PARA CONSULTAR CUANDO VENGA
                            this.bttEntrega_Click(null, null);
                            // The Tag was consumed by bttEntrega_Click just above. Cash is
                            // selected again so the next entry is not booked as vale.
                            this.bEfectivo.Checked = true;
                            this.bTarjeta.Checked = false;
                            this.bvale.Checked = false;
                            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                        }
                        else
                        {
                            MessageBox.Show("La compra no llega al mínimo necesario para aplicar el VALE. Mínimo: " + col[0].CompraMinima.ToString());
                            txtEntregado.Text = "0";
                            this.bEfectivo.Checked = true;
                            this.bTarjeta.Checked = false;
                            this.bvale.Checked = false;
                            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                            return;
                        }
                        //Borrar el filtro que aplica CustomLoadById
                        col[0].CrmValeFamiliasCollectionByIdVale.Filter = "";
                    }
                    else
                    {
                        // An unknown, expired or inactive code and an empty code both end with the
                        // same message and a return to cash.
                        MessageBox.Show("Código no válido");
                        this.bEfectivo.Checked = true;
                        this.bTarjeta.Checked = false;
                        this.bvale.Checked = false;
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    }
                }
                else
                {
                    MessageBox.Show("Código no válido");
                    this.bEfectivo.Checked = true;
                    this.bTarjeta.Checked = false;
                    this.bvale.Checked = false;
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                }
            }
            else
            {
                // A negative pending amount can be refunded as a new voucher. For example, -12.50
                // pending creates a voucher worth 12.50, and -12.50 is then entered as a vale
                // payment.
                if (mbox.msgbox("El importe a cobrar es negativo, ¿Desea generar un VALE DESCUENTO?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    // The voucher is pre-filled as a single-use, non-cumulative voucher with no
                    // minimum, linked to the document's customer when that customer is found, and
                    // shown for confirmation before it is saved.
                    frmNuevoValeDescuentoTactil frm_n_vale = new frmNuevoValeDescuentoTactil(true);
                    frm_n_vale.vale.IdTipoDeDescuento = 2;
                    frm_n_vale.vale.Valor = -1 * decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                    frm_n_vale.vale.ConceptoVale = "DEVOLUCIÓN EN VALE DESCUENTO";
                    frm_n_vale.vale.CompraMinima = 0;
                    frm_n_vale.vale.CantidadVales = 1;
                    frm_n_vale.vale.CantidadPorUsuario = 1;
                    frm_n_vale.vale.Activo = true;
                    frm_n_vale.vale.Acumulable = false;
                    //cliente:
                    ErpCliente c = new BusinessObjects.ErpCliente();
                    c.Query.Where(c.Query.ClienteCodigo.Equal(this._albaran.AlbaranClienteCodCliente));
                    if (c.Query.Load()) frm_n_vale.vale.IdCrmCliente = c.ClienteId.GetValueOrDefault();
                    frm_n_vale.vale.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                    frm_n_vale.cajero = this._albaran.AlbaranClienteCajeroAlta;
                    frm_n_vale.ShowDialog();
                    frm_n_vale.Dispose();
                    // The entry is booked only when the voucher dialog returns OK. The Tag carries
                    // the new voucher's id into the movement's observation.
                    if (frm_n_vale.DialogResult == DialogResult.OK)
                    {
                        txtEntregado.Text = (-1 * frm_n_vale.vale.Valor.GetValueOrDefault()).ToString();
                        cmbFpago.Tag = "VALE|" + frm_n_vale.vale.IdVale.ToString();
                        this.bttEntrega_Click(null, null);
                        this.bEfectivo.Checked = true;
                        this.bTarjeta.Checked = false;
                        this.bvale.Checked = false;
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                        cmbFpago.Tag = "";
                    }
                    else
                    {
                        this.bEfectivo.Checked = true;
                        this.bTarjeta.Checked = false;
                        this.bvale.Checked = false;
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    }
                }
                else
                {
                    this.bEfectivo.Checked = true;
                    this.bTarjeta.Checked = false;
                    this.bvale.Checked = false;
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    
                }
            }

            // Clearing the Tag on exit keeps a voucher id from leaking into a later non-voucher
            // entry.
            cmbFpago.Tag = "";
        }

        private void cmbFpago_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
        }

        private void txtEntregado_Validating(object sender, CancelEventArgs e)
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void txtEntregado_KeyUp_1(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Enter applies the same negative-document rule as bttEntrega_Click and then adds the
        /// entry. It shows a message when nothing is pending, and on a parse error sets base.Tecla
        /// so KeyUp ignores the next release.
        /// </summary>
        private void txtEntregado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                try
                {
                    decimal euros = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    if (_albaran.AlbaranClienteImporte.GetValueOrDefault() < 0 && euros != 0)
                        txtEntregado.Text = _albaran.AlbaranClienteImporte.GetValueOrDefault().ToString("c2");
                    euros = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    if (bttEntrega.Enabled)
                        this.bttEntrega_Click(sender, e);
                    else
                    {
                        mbox.msgbox("No queda importe pendiente", false);
                        txtEntregado.Text = "";
                    }

                }
                catch
                {
                    base.Tecla = true;
                    mbox.msgbox("Introduce un importe correcto", false);
                }
            }
        }

        /// <summary>
        /// Turns loyalty points into a discount voucher. The voucher covers the pending amount when
        /// the points are worth enough, and otherwise covers the full points value. A canje
        /// movement records the points spent, the client's balance is reduced, and the voucher code
        /// is handed to Dar_Vale_X_Cobrado.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            decimal cantidad = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
            // Nothing happens unless mainSGI.TarjetaFidelidad is set.
            if (mainSGI.TarjetaFidelidad)
            {
                

                BusinessObjects.CrmValesDescuento vale;
                BusinessObjects.CrmMovimientoCanjes movimiento;
                galriVik.Genericas.frmSelectorCodigos frmbuscar = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.Clientecrm);
                frmbuscar.Busca_Titulo = "Tarjeta de Fidelidad";
                frmbuscar.Busca_Pregunta = "Introduzca el código de la tarjeta de Fidelidad";
                if (frmbuscar.ShowDialog() == DialogResult.OK)
                {
                    clientecrmid = int.Parse(frmbuscar.SeleccionCodigo);
                    BusinessObjects.CrmCliente cli = new BusinessObjects.CrmCliente();
                    if (cli.LoadByPrimaryKey(clientecrmid))
                    {
                        decimal euros = 0;
                        // This is the points-to-euros rate, a different setting from the
                        // euros-per-point one used in calcularPuntos. Without a decimal value it
                        // stays 0.
                        object oeuros = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_puntos_euros", "empresa_id=" + EmpresaData.Empresa.ToString());
                        if (oeuros is decimal) euros = (decimal)oeuros;


                        if (MessageBox.Show("La tarjeta de " + cli.Nombre.ToUpper() + " " + cli.Apellidos.ToUpper() + " tiene un saldo de " + cli.SaldoPuntos.ToString() + " PUNTOS, que equivalen a " + ((cli.SaldoPuntos.GetValueOrDefault(0) * euros)).ToString("c2") + "€. ¿QUIERES UTILIZAR ESTE SALDO PARA PAGAR LA COMPRA ACTUAL O PARTE DE ELLA?", "Fidelización", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            cantidad = cli.SaldoPuntos.GetValueOrDefault(0) * euros;
                            // For example, at 0.05 per point, 400 points are worth 20.00. With
                            // 15.00 pending, a 15.00 voucher spends 300 points and leaves 100.
                            // With 30.00 pending, a 20.00 voucher spends all 400 points.
                            if (cantidad >= decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency))
                            {
                                vale = new BusinessObjects.CrmValesDescuento();
                                vale.Activo = true;
                                vale.Acumulable = true;
                                vale.CantidadPorUsuario = 1;
                                vale.CantidadVales = 1;
                                vale.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                                vale.CompraMinima = 0;
                                vale.ConceptoVale = "Pago con tarjeta cliente " + cli.TarjetaNum + " fecha: " + System.DateTime.Now.ToShortDateString();
                                vale.Desde = System.DateTime.Now.AddDays(-1);
                                vale.Hasta = System.DateTime.Now.AddYears(1);
                                vale.IdCrmCliente = cli.Id;
                                vale.IdTipoDeDescuento = 2;
                                vale.Valor = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                                vale.Save();

                                movimiento = new CrmMovimientoCanjes();

                                movimiento.ClienteCRMId = cli.Id;

                                movimiento.AlmacenCanje = EmpresaData.CodigoAlmacen;
                                movimiento.ClienteCRMId = cli.Id;
                                movimiento.CodigoProducto = "VALEDTO";
                                movimiento.DescripcionProducto = "Vale descuento " + vale.CodigoVale;
                                movimiento.FechaCanje = System.DateTime.Now;
                                movimiento.SaldoAnterior = cli.SaldoPuntos;
                                // The points spent are the voucher value divided by the rate, and
                                // the client's saved balance is set to this new figure.
                                movimiento.SaldoPosterior = cli.SaldoPuntos.GetValueOrDefault() - (vale.Valor.GetValueOrDefault() / euros);
                                movimiento.UsuarioCanje = EmpresaData.Usuario;
                                movimiento.ValorEnPuntos = vale.Valor.GetValueOrDefault() / euros;
                                movimiento.Save();

                                cli.SaldoPuntos = movimiento.SaldoPosterior;
                                cli.Save();
                                Dar_Vale_X_Cobrado(vale.CodigoVale);
                            }
                            else
                            {
                                //Generarlo digitado...
                                vale = new BusinessObjects.CrmValesDescuento();
                                vale.Activo = true;
                                vale.Acumulable = true;
                                vale.CantidadPorUsuario = 1;
                                vale.CantidadVales = 1;
                                vale.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                                vale.CompraMinima = 0;
                                vale.ConceptoVale = "Pago con tarjeta cliente " + cli.TarjetaNum + " fecha: " + System.DateTime.Now.ToShortDateString();
                                vale.Desde = System.DateTime.Now.AddDays(-1);
                                vale.Hasta = System.DateTime.Now.AddYears(1);
                                vale.IdCrmCliente = cli.Id;
                                vale.IdTipoDeDescuento = 2;
                                // The voucher carries the full points value because it is smaller
                                // than the pending amount.
                                vale.Valor = cantidad;
                                vale.Save();

                                movimiento = new CrmMovimientoCanjes();

                                movimiento.ClienteCRMId = cli.Id;

                                movimiento.AlmacenCanje = EmpresaData.CodigoAlmacen;
                                movimiento.ClienteCRMId = cli.Id;
                                movimiento.CodigoProducto = "VALEDTO";
                                movimiento.DescripcionProducto = "Vale descuento " + vale.CodigoVale;
                                movimiento.FechaCanje = System.DateTime.Now;
                                movimiento.SaldoAnterior = cli.SaldoPuntos;
                                movimiento.SaldoPosterior = cli.SaldoPuntos.GetValueOrDefault() - (vale.Valor.GetValueOrDefault() / euros);
                                movimiento.UsuarioCanje = EmpresaData.Usuario;
                                movimiento.ValorEnPuntos = vale.Valor.GetValueOrDefault() / euros;
                                movimiento.Save();

                                cli.SaldoPuntos = movimiento.SaldoPosterior;
                                cli.Save();
                                Dar_Vale_X_Cobrado(vale.CodigoVale);
                            }
                        }
                    }
                }
                frmbuscar.Dispose();
            }
        }

        /// <summary>
        /// Removes the focused grid row after confirmation. Devolución rows are refused. Rows that
        /// already have a database id (such as linked prepayments) are dropped by rebuilding the
        /// collection, while new rows are marked as deleted. The figures are then recalculated from
        /// what remains.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay líneas para eliminar");
            }
            else
            {
                if (mbox.msgbox("¿Desea eliminar la cantidad entregada?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                   
                        BusinessObjects.ErpMovimientoCaja eliminado = (BusinessObjects.ErpMovimientoCaja)gridView1.GetFocusedRow();
                        // Movements paid with the devolución method can't be removed.
                        if (eliminado.MovCajaFpagoFk == FormasPagoCN.FormaPagoDevolucion())
                        {
                            mbox.msgbox("No se Puede Eliminar un Importe Tipo Devolución", false);
                            return ;
                        }
                        m_dbEntrega -= eliminado.MovCajaCantidadEntregada.GetValueOrDefault();
                        // A movement with Id > 0 is taken out of the collection instead of being
                        // marked deleted.
                        if (eliminado.MovCajaId.GetValueOrDefault() > 0)
                            recarga_collecion(eliminado.MovCajaId.GetValueOrDefault());
                            
                        else eliminado.MarkAsDeleted();
                    bindingSource1.ResetBindings(false);

                    // formas_pago is cleared only when the collection is empty.
                    if (erpMovimientoCajaCollection1.Count == 0)
                        formas_pago.Clear();
                    bttEntrega.Enabled = true;
                    // Recalculates pending, entry and button states from the remaining movements
                    // instead of reversing just the removed amount.
                    recalCularCampos();
                }
                comprobacion_Solicitar_Firma();
            }
        }

        /// <summary>
        /// Builds a list of every movement except the one with the given id, then replaces the
        /// collection instance and rebinds bindingSource1 to it. All later code reads the field, so
        /// it sees the new instance.
        /// </summary>
        private void recarga_collecion(int id)
        {
            BusinessObjects.ErpMovimientoCajaCollection col_ = new BusinessObjects.ErpMovimientoCajaCollection();
            foreach (BusinessObjects.ErpMovimientoCaja m in erpMovimientoCajaCollection1)
            {
                if (m.MovCajaId.GetValueOrDefault() != id)
                {
                    col_.Add(m);
                }
            }
            //vaciar la anterior
            erpMovimientoCajaCollection1 = new ErpMovimientoCajaCollection();
            // The binding source has to point to the new instance, or the grid would keep showing
            // the old collection.
            bindingSource1.DataSource = erpMovimientoCajaCollection1;
            foreach (BusinessObjects.ErpMovimientoCaja mm in col_)
            { erpMovimientoCajaCollection1.Add(mm); }
        }
        /// <summary>
        /// Método creado especificamente para recalcular los labels
        /// </summary>
        private void recalCularCampos()
        {
            // Sums the movements, using the delivered amount for rows flagged MovcajaAcuentaTactil
            // and the booked amount for the others. The result is subtracted from the document
            // amount. For example, 50.00 less a 30.00 cash row leaves 20.00 pending and
            // pre-filled.
            decimal acuenta = 0;
            decimal restante = 0;
            foreach (BusinessObjects.ErpMovimientoCaja m in erpMovimientoCajaCollection1)
            {
                if (m.MovcajaAcuentaTactil.GetValueOrDefault()) acuenta += m.MovCajaCantidadEntregada.GetValueOrDefault();
                else acuenta += m.MovCajaCantidad.GetValueOrDefault();
            }
            restante = this._albaran.AlbaranClienteImporte.GetValueOrDefault() - acuenta;
            // A zero remainder disables the entry and save buttons. Under Soy_Syvavo, the invoice
            // button is enabled.
            if (System.Math.Abs(restante) > 0)
            {
                txtPendiente.Text = string.Format("{0:C2}", restante);
                txtEntregado.Text = string.Format("{0:C2}", restante);
            }
            else
            {
                acuenta = 0;

                txtPendiente.Text = string.Format("{0:C2}", restante);
                txtEntregado.Text = string.Format("{0:C2}", restante);
                bttEntrega.Enabled = false;
                bttAceptar.Enabled = false;
                if(KeyData.Soy_Syvavo)
                    bImpFac.Enabled = true;
            }
            txtCambio.Text = string.Format("{0:C2}", 0);
            // This final assignment overrides the button states set above: the buttons are enabled
            // whenever movements exist, or always outside Soy_Syvavo.
            bttAceptar.Enabled = erpMovimientoCajaCollection1.Count != 0 || !KeyData.Soy_Syvavo;
            bImpFac.Enabled = erpMovimientoCajaCollection1.Count != 0 || !KeyData.Soy_Syvavo;
        }
        /// <summary>
        /// Stores the voucher code so the voucher prompt opens pre-filled, then selects the third
        /// entry of cmbFpago. That fires cmbFpago_SelectedIndexChanged before the commit handler is
        /// called.
        /// </summary>
        private void Dar_Vale_X_Cobrado(string cod_vale)
        {
            vale_desc_automatico = cod_vale;
            cmbFpago.SelectedIndex = 2;
            cmbFpago_SelectionChangeCommitted(cmbFpago, new EventArgs());
        }

        private void chkpidetarjeta_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the account-key combo with "Ninguna" plus one "Clave - Descripcion" item per
        /// record, and fills lista_claves and claves_posicion in the same order. claves_posicion is
        /// not cleared first, so a second call would throw on the repeated -1 key.
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            BusinessObjects.ErpClavesCuentaCobroCollection clavesCollection = new ErpClavesCuentaCobroCollection();
            clavesCollection.LoadAll();
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            int t = 0;
            // -1 maps to "Ninguna", so a payment method or register whose key is -1 selects
            // position 0.
            claves_posicion.Add(-1, 0);
            lista_claves.Add("");
            foreach (BusinessObjects.ErpClavesCuentaCobro obj in clavesCollection)
            {
                t++;
                this.cmbclavesCobro.Properties.Items.Add(obj.Clave + " - " + obj.Descripcion);
                this.lista_claves.Add(obj.Clave);
                // Position t matches both the combo item just added and the lista_claves entry,
                // because all three grow in step.
                claves_posicion.Add( obj.Id.GetValueOrDefault(),t);
            }
            this.cmbclavesCobro.SelectedIndex = 0;
        }

        /// <summary>
        /// Chooses the account key for the selected method. Cash (without CajasVirtual.CFG) forces
        /// "Ninguna" and locks the combo. Transfer and Bizum prefer the register's own key.
        /// Otherwise the method's key is used, and -1 or a missing method selects "Ninguna". Any
        /// exception, such as a key absent from claves_posicion, is swallowed and the current
        /// selection is kept.
        /// </summary>
        private void cmbFpago_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {
                int f_pago = Convert.ToInt32(this.cmbFpago.SelectedValue);
                // With CajasVirtual.CFG, cash also gets a selectable key.
                if (f_pago == FormasPagoCN.FormaPagoEfectivo() && !galriVik.Genericas.Funciones_Estandar.existe_cfg("CajasVirtual.CFG"))
                {
                    this.cmbclavesCobro.SelectedIndex = 0;
                    this.cmbclavesCobro.Enabled = false;
                }
                else
                {
                    this.cmbclavesCobro.Enabled = true;

                    //segun lo pulsado en la forma de pago seleccionar la clave...
                    if (f_pago == FormasPagoCN.FormaPagoTranferenciaTpv())
                    {
                        //Obtenemos la clave pre
                        if (TiendaNegocio.CajaCN.ObtenerClaveTransferencia(m_iCajaId) != -1)//concreta para esa caja...
                        {
                            // The register-specific transfer key is looked up again here to pick
                            // its combo position.
                            cmbclavesCobro.SelectedIndex = claves_posicion[TiendaNegocio.CajaCN.ObtenerClaveTransferencia(m_iCajaId)];
                        }
                        else
                        {
                            //obtener de la línea, dependerá del motor de bbdd
                            BusinessObjects.ErpVistaFormaPago fp = new ErpVistaFormaPago();
                            fp.Query.Where(fp.Query.FpagoId.Equal(f_pago));
                            if (fp.Query.Load())
                            {
                                if (fp.Clave.GetValueOrDefault() == -1)
                                {
                                    this.cmbclavesCobro.SelectedIndex = 0;
                                }
                                else
                                {
                                    this.cmbclavesCobro.SelectedIndex = claves_posicion[fp.Clave.GetValueOrDefault()];
                                }
                            }
                            else
                                this.cmbclavesCobro.SelectedIndex = 0;
                        }
                    }
                    else
                        if (f_pago == FormasPagoCN.FormaPagoBizumTpv())
                        {
                            //Obtenemos la clave pre
                            if (TiendaNegocio.CajaCN.ObtenerClaveBizum(m_iCajaId) != -1)//concreta para esa caja...
                            {
                                // Bizum follows the same register-first rule as transfer.
                                cmbclavesCobro.SelectedIndex = claves_posicion[TiendaNegocio.CajaCN.ObtenerClaveBizum(m_iCajaId)];
                            }
                            else
                            {
                                //obtener de la línea, dependerá del motor de bbdd
                                BusinessObjects.ErpVistaFormaPago fp = new ErpVistaFormaPago();
                                fp.Query.Where(fp.Query.FpagoId.Equal(f_pago));
                                if (fp.Query.Load())
                                {
                                    if (fp.Clave.GetValueOrDefault() == -1)
                                    {
                                        this.cmbclavesCobro.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        this.cmbclavesCobro.SelectedIndex = claves_posicion[fp.Clave.GetValueOrDefault()];
                                    }
                                }
                                else
                                    this.cmbclavesCobro.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            //obtener de la línea, dependerá del motor de bbdd
                            BusinessObjects.ErpVistaFormaPago fp = new ErpVistaFormaPago();
                            fp.Query.Where(fp.Query.FpagoId.Equal(f_pago));
                            if (fp.Query.Load())
                            {
                                if (fp.Clave.GetValueOrDefault() == -1)
                                {
                                    this.cmbclavesCobro.SelectedIndex = 0;
                                }
                                else
                                {
                                    this.cmbclavesCobro.SelectedIndex = claves_posicion[fp.Clave.GetValueOrDefault()];
                                }
                            }
                            else
                                this.cmbclavesCobro.SelectedIndex = 0;
                        }
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads the movement with the given id and stores the text of the selected account key in
        /// MovCajaClaveCobro, then saves it. It first loads the newest movement by descending id
        /// and resets the query before loading idmov.
        /// </summary>
        private void actualiza_clave_Cuenta_Cobro(int idmov)
        { 
            BusinessObjects.ErpMovimientoCaja m = new ErpMovimientoCaja();
            m.Query.es.Top = 1;
            m.Query.OrderBy(m.Query.MovCajaId.Descending);
            m.Query.Load();
            int ret = m.MovCajaId.Value;
            m.QueryReset();

            m.LoadByPrimaryKey(idmov);
            m.MovCajaClaveCobro = this.lista_claves[this.cmbclavesCobro.SelectedIndex];
            m.Save();
        }
        /// <summary>
        /// Controla que si en el ticket queda importe pendiente, se marca la solicitud de firma.
        /// </summary>
        private void comprobacion_Solicitar_Firma()
        {
            // Only with firma.cfg is the signature checkbox used. The contado customer never asks
            // for a signature. Any other customer is asked whenever the pending text differs from
            // a formatted zero, for example with 11.00 pending.
            if (Existe_cfg("firma.cfg"))
            {
                if (this._albaran.AlbaranClienteCodCliente == this._clienteContado)
                {
                    chkfirma.Enabled = false;
                    chkfirma.Checked = false;
                }
                else
                {
                    chkfirma.Enabled = true;
                    chkfirma.Checked = (this.txtPendiente.Text != string.Format("{0:C2}", 0));
                }
                
            }
            else
            {
                // Hidden here means Liquidar always reports Solicita_firma as false.
                chkfirma.Visible = false;
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            
        }


        /// <summary>
        /// Loads every payment method once, keeping the id from the first column and the
        /// description from the second.
        /// </summary>
        private void obtener_formas_pago_para_custom()
        {
            TiendaComun.DBHelper dbhe = new DBHelper();
            DataSet dts = dbhe.ObtenerFormasPago();
            for (int p = 0; p < dts.Tables[0].Rows.Count; p++)
            {
                // The first column is parsed from its text form, so it must hold an integer.
                this.id_f_pago.Add(int.Parse(dts.Tables[0].Rows[p][0].ToString()));
                this.des_f_pago.Add(dts.Tables[0].Rows[p][1].ToString());
            }
        }


        /// <summary>
        /// Moves focus to the checked method button so it shows as the active one.
        /// </summary>
        private void bEfectivo_CheckedChanged(object sender, EventArgs e)
        {
            if (bEfectivo.Checked)
                bEfectivo.Focus();
        }

        private void bTarjeta_CheckedChanged(object sender, EventArgs e)
        {
            if (bTarjeta.Checked)
                bTarjeta.Focus();
        }

        /// <summary>
        /// Selecting vale immediately opens the voucher flow, which books the voucher as a payment
        /// and switches back to cash.
        /// </summary>
        private void bvale_Click(object sender, EventArgs e)
        {
            bEfectivo.Checked = false;
            this.bTarjeta.Checked = false;
            this.bvale.Checked = true;
            bbizum.Checked = false;
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoVale();
            seleccionaTarjetaRegalo();

            
        }

        /// <summary>
        /// The numeric keypad opens only while entries are allowed. Its result is written back in
        /// currency format for the later currency parse.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (bttEntrega.Enabled)
            {
                galriVik.Genericas.FrmTecladoNumerico frm = new galriVik.Genericas.FrmTecladoNumerico();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.txtEntregado.Text = Convert.ToDecimal(frm.numero).ToString("c2");
                }
                frm.Dispose();
            }
        }

        private void bvale_CheckedChanged(object sender, EventArgs e)
        {
            if (bvale.Checked)
                bvale.Focus();
        }

        private void txtEntregado_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Fills the unbound "Pago" column by reading the method id from the row's FpagoFk cell
        /// text and looking up its description, with one query per requested cell.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
             if (e.Column == columnpagonombre)
            {
                if (e.IsGetData)
                {
                    string cl = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, this.colMovCajaFpagoFk);
                    BusinessObjects.ErpVistaFormaPago fp = new ErpVistaFormaPago();
                    fp.Query.Where(fp.Query.FpagoId.Equal(int.Parse(cl)));
                    if(fp.Query.Load())
                        e.Value=fp.FpagoDescripcion;
                }
            }
        }

        /// <summary>
        /// Shows the checked state by colour, since the checkbox is drawn as a button.
        /// </summary>
        private void chkfirma_CheckedChanged(object sender, EventArgs e)
        {
            if (chkfirma.Visible)
            {
                if (chkfirma.Checked)
                { 
                    chkfirma.BackColor=System.Drawing.Color.LightSkyBlue;
                }
                else
                {
                    chkfirma.BackColor = System.Drawing.Color.White;

                }
            }
        }

        /// <summary>
        /// Bizum sets its method. Its key is chosen by the register-first rule in
        /// cmbFpago_SelectedIndexChanged.
        /// </summary>
        private void bbizum_Click(object sender, EventArgs e)
        {
            bEfectivo.Checked = false;
            this.bTarjeta.Checked = false;
            this.bvale.Checked = false;
            bbizum.Checked = true;
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoBizumTpv();

        }

        /// <summary>
        /// Links the customer's existing prepayments to this document as payment movements,
        /// trimming them to fit the pending amount when the user accepts automatic distribution.
        /// Completion requires the linked sum to equal the pending amount exactly in absolute
        /// value.
        /// </summary>
        private void btnacuenta_Click(object sender, EventArgs e)
        {
            bool acuenta = false;
            decimal entregado = 0;
            if (!bttEntrega.Enabled) // si no queda pendiente
            {
                mbox.msgbox("No queda importe pendiente", false);
                txtEntregado.Text = "";
            }
            else
            {

                //Primero control que no existan colleción con cobros acuenta:
                foreach (ErpMovimientoCaja m in this.erpMovimientoCajaCollection1)
                {
                    // A movement with a database id means prepayments are already linked; they
                    // have to be removed before a new selection can be made.
                    if (m.MovCajaId.GetValueOrDefault() > 0)
                    {
                        mbox.msgbox("Ya existen A Cuentas Previos en la Selección, Elimine para poder enlazar nuevos", false);
                        return;
                    }
                }

                //Obtenemos los cobros a cuenta del cliente
                ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
                // Stops with a message when the customer has no prepayments.
                if (!col.CustomObtenerCobrosACuenta(this._albaran.AlbaranClienteCodCliente))
                {
                    mbox.msgbox("El Cliente No Dispone de Cobros A Cuenta",false);
                    return;
                }
                decimal pendiente_ = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                // The selection form receives the pending amount so it can offer matching
                // prepayments.
                galriVik.AlbaranCliente.FrmAcuentasCliente frm = new galriVik.AlbaranCliente.FrmAcuentasCliente(_albaran.AlbaranClienteCodCliente, 1);
                frm.pendiente = pendiente_;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    col = frm.seleccionados;
                    //Controlar que el importe de los ya seleccionados no supere el pendiente, en caso de que estuviera pagando ya parte.
                    decimal val_selec_ = 0;
                    foreach (ErpMovimientoCaja m in col)
                    {
                        val_selec_ += m.MovCajaCantidad.GetValueOrDefault();
                    }
                    // The selection is checked by booked amount, but distributed by delivered
                    // amount.
                    if (System.Math.Abs(val_selec_) > System.Math.Abs( pendiente_))
                    {

                        if (mbox.msgbox("El Importe Seleccionado supera el pendiente del documento. ¿Deseas Realizar el Reparto Automático?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                        {
                            // Automatic distribution walks the selection in order. Each prepayment
                            // is taken whole while the remainder covers it, the next one is
                            // trimmed to what remains, and the rest are dropped. For example, with
                            // 50 pending, selections of 30, 40 and 20 become 30 and 20.
                            decimal aux_pend = pendiente_;
                            List<BusinessObjects.ErpMovimientoCaja> lista_tmp_eliminar = new List<BusinessObjects.ErpMovimientoCaja>();
                            foreach (BusinessObjects.ErpMovimientoCaja m in col)
                            {
                                if (aux_pend != 0)
                                {
                                    if (System.Math.Abs(aux_pend) >= System.Math.Abs(m.MovCajaCantidadEntregada.GetValueOrDefault()))
                                    {
                                        aux_pend -= m.MovCajaCantidadEntregada.GetValueOrDefault();
                                        lista_tmp_eliminar.Add(m);
                                    }
                                    else
                                    {
                                        m.MovCajaCantidadEntregada = aux_pend;
                                        lista_tmp_eliminar.Add(m);
                                        aux_pend = 0;
                                    }
                                }
                            }
                            //Limpiando la colección
                            col = new ErpMovimientoCajaCollection();
                            foreach (BusinessObjects.ErpMovimientoCaja m in lista_tmp_eliminar)
                            {
                                col.Add(m);
                            }
                        }
                        else
                        {
                            frm.Dispose();
                            return;
                        }

                    }
                }
                else
                {
                    frm.Dispose();
                    return;
                }
                // The selection form is disposed only after its selected collection has been read.
                frm.Dispose();
                decimal sumatorio = 0;
                foreach (BusinessObjects.ErpMovimientoCaja oMovCaja in col)
                {
                    
                    // acuenta is set inside the loop, so with an empty selection it stays false
                    // regardless of _accion.
                    if (_accion == TiendaComun.Enumerados.AccionPostPago.Acuenta)
                        acuenta = true;
                    entregado = oMovCaja.MovCajaCantidadEntregada.GetValueOrDefault();
                    sumatorio+= entregado;
                    // Prepayments whose delivered amount is 0, including those left at 0 by
                    // distribution, are not added. Each added one is relinked to this document's
                    // series, number and year.
                    if (entregado != 0)
                    {
                        oMovCaja.MovCajaDoc = _albaran.AlbaranClienteSerie + @"\" + _albaran.AlbaranClienteNum.ToString() + @"\" + _albaran.AlbaranClienteEjercicio;
                        this.erpMovimientoCajaCollection1.Add(oMovCaja);
                    }

                }
                decimal pendiente = 0;
                decimal total = 0;
                total = decimal.Parse(txtTotal.Text, System.Globalization.NumberStyles.Currency);
                m_total = total;
                pendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

                // The type rules match bttEntrega_Click, but they are applied to the document
                // only, because the prepayment movements keep their own type.
                if (!acuenta)
                {
                    if (_accion == TiendaComun.Enumerados.AccionPostPago.EditarAlbaran)
                    {
                        _albaran.AlbaranClienteTipo = 2;
                        _albaran.AlbaranClienteTipoVenta = 2;
                        bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                    }
                    else
                    {
                        if (System.Math.Abs(sumatorio) < System.Math.Abs(pendiente) && _albaran.AlbaranClienteCodCliente != _clienteContado)
                        {
                            _albaran.AlbaranClienteTipo = 2;
                            _albaran.AlbaranClienteTipoVenta = 2;
                            bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                        }
                        else
                        {
                            _albaran.AlbaranClienteTipo = 1;
                            _albaran.AlbaranClienteTipoVenta = 1;
                            if (TiendaComun.KeyData.Soy_Syvavo)
                                bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                            else
                                bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Ticket";

                        }
                    }


                }
                // Prepayments produce no change, so only the delivered total grows.
                m_dbCambio += 0;
                m_dbEntrega += sumatorio;


                if (!acuenta)
                {
                    // An exact match completes the payment, using the same steps as a full
                    // normal-mode entry, including the automatic save when bRapido is set.
                    if (System.Math.Abs(sumatorio) == System.Math.Abs(pendiente))
                    {
                        txtCambio.Text = string.Format("{0:C2}", 0);
                        txtPendiente.Text = string.Format("{0:C2}", 0);
                        txtEntregado.Text = "";
                        bttEntrega.Enabled = false;
                        
                        if (TiendaComun.KeyData.Soy_Syvavo)
                            bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Albarán";
                        else
                            bttAceptar.Text = TiendaComun.KeyData.textoguarda + " Ticket";
                        
                        _albaran.AlbaranClienteTipo = 1;
                        _albaran.AlbaranClienteTipoVenta = 1;
                        _albaran.AlbaranClientePendiente = 0;
                        if (_albaran.AlbaranClienteCodCliente != sCodCliente)
                            // Controlar que la propietaria solo pueda generarla al cliente CONTADO
                            bImpFac.Enabled = true;
                        else
                            bImpFac.Enabled = false;
                        bttAceptar.Enabled = true;
                        if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                        if (bRapido)
                        {
                            bttAceptar_Click(sender, e);
                        }

                    }
                    else
                    {
                        // A linked sum below the pending amount leaves the rest to be paid, and
                        // switches customers other than contado to EditarAlbaran.
                        if(_albaran.AlbaranClienteCodCliente != _clienteContado)
                            _accion = TiendaComun.Enumerados.AccionPostPago.EditarAlbaran;
                        bttAceptar.Enabled = true;
                        bImpFac.Enabled = true;
                        txtPendiente.Text = string.Format("{0:C2}", pendiente - sumatorio);
                        txtEntregado.Text = txtPendiente.Text;
                    }
                }
                else
                {
                    // Acuenta mode also completes only on an exact absolute match.
                    if (System.Math.Abs(sumatorio) == System.Math.Abs(pendiente))
                    {
                        txtCambio.Text = string.Format("{0:C2}", 0);
                        txtPendiente.Text = string.Format("{0:C2}", 0);
                        txtEntregado.Text = "";
                        bttEntrega.Enabled = false;
                        bttAceptar.Enabled = true;
                        if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                        if (bRapido)
                        {
                            bttAceptar_Click(sender, e);
                        }
                    }
                    else
                    {

                        txtPendiente.Text = string.Format("{0:C2}", pendiente - sumatorio);
                        txtEntregado.Text = txtPendiente.Text;

                    }
                }
                RellenaGrid();

                // Controlando que si es A cuenta, no intente Guardar el Documento
                if (_accion == TiendaComun.Enumerados.AccionPostPago.EditarAlbaran)
                {
                    bttAceptar.Enabled = true;
                    if (KeyData.Soy_Syvavo) bImpFac.Enabled = true;
                }

                // Refreshes the grid and the signature checkbox after prepayments are added.
                bindingSource1.ResetBindings(false);
                comprobacion_Solicitar_Firma();

            }
        }

        private void btnacuenta_ClientSizeChanged(object sender, EventArgs e)
        {

        }
    }
}
