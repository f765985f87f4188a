/*
 * Takes payment for a customer delivery note (albarán) at the till. Each amount the cashier enters
 * becomes a cash-movement row in mov and a linking row in the albarán, and the pending amount,
 * change and payment grid are kept in step. bttEntrega_Click books one payment, while
 * button1_Click and dgvEntregas_UserDeletingRow remove one. Liquidar hands the albarán and its
 * movements to MovimientoCajaCN.ProcesarEntregaPreTicket, then may award loyalty points and
 * reprint a discount voucher. Vouchers come in as payments through seleccionaTarjetaRegalo, which
 * fills txtEntregado and cmbFpago.Tag before calling bttEntrega_Click. After the dialog closes,
 * the caller reads Resultado, Cambio, Entrega, Total and imprimeTicket.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using System.Linq;
using DevExpress.XtraEditors;
using System.Drawing.Text;
using galriVik.Genericas;

namespace galriVik.TPV
{
    public partial class frmPagarPreTicket : ControlFormulario.FormBase
    {
        /// <summary>
        /// Albarán being paid. Header row 0 gets its type and pending amount updated here, and
        /// ERP_ALB_CLIENTE_MOV_CAJA collects one link row per booked payment.
        /// </summary>
        AlbaranClienteDS _albaran;
        /// <summary>
        /// Change given. bttEntrega_Click adds to it per payment, but FormClosing overwrites it
        /// with whatever txtCambio shows, so Cambio reports the displayed change.
        /// </summary>
        private decimal m_dbCambio = 0;
        /// <summary>
        /// Sum of the entered amounts (movCaja_cantidadEntregada) of the payments booked.
        /// button1_Click subtracts a removed payment's amount.
        /// </summary>
        private decimal m_dbEntrega = 0;
        /// <summary>
        /// Holds the cash movements created in this dialog. The grid binds to its
        /// ERP_MOVIMIENTO_CAJA table, and it is passed to ProcesarEntregaPreTicket along with the
        /// albarán.
        /// </summary>
        MovCajaDS mov;
        /// <summary>
        /// Read once when the form is built. When true, every SendKeys call in the form is skipped.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        int m_iCajaId;
        /// <summary>
        /// Detail row of the till session that is currently open. Its detalleCaja_id is stamped on
        /// every movement row.
        /// </summary>
        CajaDS.ERP_CAJA_DETTellaTow _contabilidadCaja;
        /// <summary>
        /// Set from txtTotal on each booked payment and exposed through Total.
        /// </summary>
        decimal m_total = 0;
        bool _tactil = false;
        /// <summary>
        /// Copied from _clienteContado on load and not read again in the code shown.
        /// </summary>
        private string sCodCliente = "";
        /// <summary>
        /// Customer code of counter sales, trimmed. Comparing tCodCliente against it decides
        /// whether a partial payment may leave the albarán pending or must be settled.
        /// </summary>
        string _clienteContado = "";
        /// <summary>
        /// Public flag read by the caller. The tinserta key clears it after settling.
        /// </summary>
        public bool imprimeTicket = true;
        /// <summary>
        /// Outcome reported through Resultado. The constructor seeds it, and bttEntrega_Click,
        /// Liquidar and GeneraRecibo may change it to AlbaranPD, Comprobar or Factura.
        /// </summary>
        TiendaComun.Enumerados.AccionPostPago _accion;
        /// <summary>
        /// Set by the tguarda and tinserta keys. Once set, a payment that covers the pending amount
        /// settles the ticket at once through bttAceptar_Click.
        /// </summary>
        bool bRapido = false;
        /// <summary>
        /// Loyalty-card customer id, -1 until a card is read in capturaTarjetaFidelizacion or
        /// toolStripButton1_Click.
        /// </summary>
        int clientecrmid = -1;
        /// <summary>
        /// Touch-screen mode. It must be set before the form loads, because frmPagarPreTicket_Load
        /// reads it to resize the form and hide the + button.
        /// </summary>
        public bool Tactil
        {
            get { return _tactil; }
            set { _tactil = value; }
        }
        /// <summary>
        /// Change given, as read back from txtCambio when the form closes.
        /// </summary>
        public decimal Cambio
        {
            get { return m_dbCambio; }
        }
        /// <summary>
        /// Accumulated entered amount, from m_dbEntrega.
        /// </summary>
        public decimal Entrega
        {
            get { return m_dbEntrega; }
        }
        /// <summary>
        /// Total of the albarán as parsed from txtTotal at the last booked payment, or 0 if no
        /// payment was booked.
        /// </summary>
        public decimal Total
        {
            get { return m_total; }
        }

        /// <summary>
        /// What the caller should do with the albarán after payment.
        /// </summary>
        public TiendaComun.Enumerados.AccionPostPago Resultado
        {
            get { return _accion; }
        }
        /// <summary>
        /// Name of the loyalty-card holder, shown when confirming points.
        /// </summary>
        private string nombreapellidoscrm = "";
        /// <summary>
        /// Voucher code to prefill in the voucher prompt. Dar_Vale_X_Cobrado sets it, and
        /// seleccionaTarjetaRegalo clears it once a code has been entered.
        /// </summary>
        string vale_desc_automatico = "";
        /// <summary>
        /// Prepares payment for one albarán on till iCajaId. The albarán must have a header row,
        /// because the cashier of ERP_ALBARAN_CLIENTE[0] is used to look up the open till detail.
        /// </summary>
        public frmPagarPreTicket(AlbaranClienteDS albaran, int iCajaId, TiendaComun.Enumerados.AccionPostPago accion, String CodClienteContado)
        {
            Cursor = Cursors.WaitCursor;
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            _albaran = albaran;
            m_iCajaId = iCajaId;
            
            // Clears earlier payment links so that only payments entered in this dialog go with
            // the albarán.
            _albaran.ERP_ALB_CLIENTE_MOV_CAJA.Clear();
             
             // mov must exist before EstablecerGrid, because the grid columns take their names
             // from its table.
             mov = new MovCajaDS();
             _clienteContado = CodClienteContado.Trim();
             // Looks up the current till detail for the albarán's cashier and this till; every
             // payment row refers to it.
             _contabilidadCaja = CajaCN.ObtenerDetalleCajaActual(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta,m_iCajaId);
             
            _accion = accion;
            // With loyalty cards on, points are computed up front and shown in labelControl2, so
            // the cashier sees them before deciding to ask for the card.
            if (mainSGI.TarjetaFidelidad)
            {
                puntosFidelizacion = calcularPuntos(albaran);
                labelControl2.Text = puntosFidelizacion.ToString();
            }      
             EstablecerGrid();
        }

        /// <summary>
        /// Account keys parallel to the items of cmbclavesCobro: entry i is the key for combo item
        /// i, and entry 0 is "" for "Ninguna".
        /// </summary>
        private List<String> lista_claves = new List<String>();
        /// <summary>
        /// Points this purchase earns. calcularPuntos sets it, and Liquidar adds it to the card
        /// balance.
        /// </summary>
        public Decimal puntosFidelizacion = 0;
        /// <summary>
        /// Earns points as the whole number of times the company's euros-per-point value fits into
        /// the VAT-inclusive total of lines not excluded from the card. Example: included lines of
        /// 30.00 and 12.50 with a value of 10 give 42.50 / 10 = 4.25, floored to 4.
        /// </summary>
        private Decimal calcularPuntos(AlbaranClienteDS _albaran)
        {
            Decimal ret = 0;
            Decimal importe = 0;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
              // Lines whose article is excluded from the loyalty card do not count toward points.
              if (!CrmProductosExcluidosTarjetaCollection.productoexcluido(row.AlbCliLinea_CodArticulo))
                    importe+=row.AlbCliLinea_TotalIva;
            }
            Object objvar = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_euros_1_puntos", "empresa_id=" + EmpresaData.Empresa.ToString());
            decimal valorPuntos = 0;
            // A value that is missing or not decimal leaves valorPuntos at 0.
            if (objvar is Decimal) valorPuntos = (Decimal)objvar;
            
            // A value of zero gives no points, which also avoids dividing by zero.
            if (valorPuntos != 0) 
                importe = importe / valorPuntos; 
            else
                importe = 0;
            // Fractions of a point are dropped and never rounded up.
            ret = Math.Floor(importe);
            return ret;
        }

        /// <summary>
        /// On-screen keypad shared by every keypad button and dispatched on the button's Name. A
        /// digit or comma replaces the text when all of it is selected (as right after load or
        /// after a payment), and is appended otherwise.
        /// </summary>
        private void PulsaNumerico(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                #region Teclas Numericas
                case "b0":
                    // When txtEntregado is empty, SelectedText and Text are both empty, so the
                    // digit replaces the empty text, which gives the same result as appending it.
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "0";
                    else txtEntregado.Text += "0";
                    break;
                case "b1":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "1";
                    else txtEntregado.Text += "1";
                    break;
                case "b2":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "2";
                    else txtEntregado.Text += "2";
                    break;
                case "b3":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "3";
                    else txtEntregado.Text += "3";
                    break;
                case "b4":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "4";
                    else txtEntregado.Text += "4";
                    break;
                case "b5":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "5";
                    else txtEntregado.Text += "5";
                    break;
                case "b6":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "6";
                    else txtEntregado.Text += "6";
                    break;
                case "b7":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "7";
                    else txtEntregado.Text += "7";
                    break;
                case "b8":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "8";
                    else txtEntregado.Text += "8";
                    break;
                case "b9":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "9";
                    else txtEntregado.Text += "9";
                    break;
                case "bcoma":
                    if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = ",";
                    else txtEntregado.Text += ",";
                    break;
                // Delete works by focusing the box and sending a Delete keystroke, so it removes
                // the character after the caret or the selection. With trinfinity on, it does
                // nothing.
                case "bDelete":
                    txtEntregado.Focus();
                    if (!trinfinity) SendKeys.Send("{DEL}");
                    break;
                case "bMenos":
                    // The minus sign is appended even if the text already holds one. The result is
                    // only checked when the payment is parsed.
                    txtEntregado.Text += "-";
                    break;
                case "bAceptar":
                    // The Aceptar keypad key books the entered amount as a payment; it does not
                    // settle the ticket.
                    bttEntrega_Click(sender, e);
                    break;
                case "bBorrar":
                    txtEntregado.Focus();
                    if (!trinfinity) SendKeys.Send("{DEL}");
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Sets up the screen. It selects cash and prefills both the pending and entered boxes with
        /// the total, so pressing Enter pays the whole amount in cash. The whole entered text is
        /// selected so that typing replaces it.
        /// </summary>
        private void frmPagarPreTicket_Load(object sender, EventArgs e)
        {
            if (_tactil)
            {
                Size = new Size(667, 432);
                // Lets the resized form repaint before more controls change.
                Application.DoEvents();
                bttEntrega.Visible = false;
                bttAceptar.TextImageRelation = TextImageRelation.ImageAboveText;
                bttCancelar.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            TiendaComun.CMBHelper.CargarFormasPago(cmbFpago);
            // Raises cmbFpago_SelectedIndexChanged, which may lock the account-key combo for cash.
            cmbFpago.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
            // Currency-formatted text. Every later calculation parses these boxes back with
            // NumberStyles.Currency, so the format must stay parseable in the current culture.
            txtTotal.Text = String.Format("{0:C2}", _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe);

            txtPendiente.Text = txtTotal.Text;
            txtEntregado.Text = txtTotal.Text;
            // If the impentrega0.cfg setting is present, the entered amount starts at zero instead
            // of the full total.
            if (KeyData.Existe_cfg("impentrega0.cfg"))
                txtEntregado.Text = string.Format("{0:C2}", 0);

            txtEntregado.Focus();
            txtEntregado.SelectAll();
            Cursor = Cursors.Arrow;
            sCodCliente = _clienteContado;
            tCodCliente.Text = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente.ToString();
            if (ClienteCN.ExisteCodigo(tCodCliente.Text))
            {
                tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
            }
            
            // Document reference in the form serie\number\year. It is copied to every movement's
            // movCaja_Doc.
            tDoc.Text = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString() + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
            if (TiendaComun.KeyData.Soy_Syvavo)
                {
                    label10.Text = "(F5 - Efectivo / F6 - Tarjeta Credito)";
                    label10.Left = label10.Left + 50;
                }
            chkpidetarjeta.Visible = mainSGI.TarjetaFidelidad;
            chkpidetarjeta.Checked = false;
            // Runs last so that lista_claves and cmbclavesCobro are filled before any payment
            // reads cmbclavesCobro.SelectedIndex.
            carga_claves_cuenta_Cobro();
        }

        /// <summary>
        /// Books one payment from txtEntregado with the selected payment method. It creates a
        /// movement row and an albarán link row, works out change, cash amount and sale type, then
        /// updates the pending, change and entered boxes. A payment that covers the pending amount
        /// closes the payment stage. Devolution (returns) mode works with negative amounts.
        /// </summary>
        private void bttEntrega_Click(object sender, EventArgs e)
        {
            
            bool bFactura = false;
            decimal entregado=0;
            if (_accion == TiendaComun.Enumerados.AccionPostPago.Devolucion) bFactura = true;
            try
            {
                // An empty or non-numeric entry fails here. Setting base.Tecla makes
                // frmPagarPreTicket_KeyUp swallow the key that dismisses the message box.
                entregado = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
            }
            catch
            {
                base.Tecla = true;
                mbox.msgbox("El importe especificado no es correcto", false);
                txtEntregado.Text = "";
                txtEntregado.Focus();
                return;
            }
            if (txtEntregado.Text != "")
            {
                decimal pago = 0;
                decimal pendiente = 0;
                try
                {
                    // If txtPendiente cannot be parsed, the catch leaves pendiente at 0 and the
                    // payment is still booked.
                    pendiente = decimal.Parse(txtPendiente.Text
                    , System.Globalization.NumberStyles.Currency);
                             if (pendiente > entregado)
                             {
                                  // Only in touch mode is an amount below the pending amount
                                  // refused; on the keyboard screen it is booked as a partial
                                  // payment.
                                  if (_tactil)
                                  {
                                      base.Tecla = true;
                                      mbox.msgbox("El importe especificado no es correcto", false);
                                      txtEntregado.Focus();
                                      return;
                                  }
                             }
                }
                catch{}
                pago = decimal.Parse(txtTotal.Text, System.Globalization.NumberStyles.Currency);
                m_total = pago;
                MovCajaDS.ERP_MOVIMIENTO_CAJARow row = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
                row.movCaja_detalleCaja_fk = _contabilidadCaja.detalleCaja_id;
                row.movCaja_arqueo = false;
                row.movCaja_caja_fk = m_iCajaId;
                row.movCaja_cantidadEntregada = entregado;
                row.movCaja_fpagoNombre = cmbFpago.Text;
                row.movCaja_CodCliente = int.Parse(tCodCliente.Text);
                row.movCaja_Doc = tDoc.Text;
                // Every movement created here carries document type 2 and the albarán's reference.
                row.movCaja_TipoDoc = 2;

                if (!bFactura)
                {
                    // Change is the excess over the pending amount. Example: pending 18.50 and
                    // 20.00 entered gives change 1.50 and cash amount 18.50. With 10.00 entered,
                    // change is 0 and the cash amount is 10.00.
                    if (Math.Abs(row.movCaja_cantidadEntregada) > Math.Abs(pendiente))
                        row.movCaja_cantidadCambio = row.movCaja_cantidadEntregada - pendiente;
                    else
                        row.movCaja_cantidadCambio = 0;

                    if (row.movCaja_cantidadEntregada >= 0)
                    {
                        row.movCaja_observacion = "VENTA";
                    }
                    else
                    {
                        row.movCaja_observacion = "VENTA";
                    }
                    

                    row.movCaja_cantidad = row.movCaja_cantidadEntregada - row.movCaja_cantidadCambio;

                    // Type 2 marks a sale left pending (credit) and type 1 a sale paid in cash. A
                    // payment that leaves an amount pending for a named customer makes the sale
                    // type 2; the counter customer keeps type 1 even when underpaying.
                    if (_accion == TiendaComun.Enumerados.AccionPostPago.AlbaranPD)
                    {
                        row.movCaja_tipo = 2;
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = 2;
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = 2;
                    }
                    else
                    {

                        if ((Math.Abs(row.movCaja_cantidadEntregada) < Math.Abs(pendiente))
                            && tCodCliente.Text != _clienteContado)
                        {
                            row.movCaja_tipo = 2;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = 2;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = 2;
                        }
                        else
                        {
                            row.movCaja_tipo = 1;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = 1;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = 1;
                        }
                    }
                }
                else
                {
                    // In devolution mode the entered amount is forced negative. Example: pending
                    // -15.00 and 20 entered gives entered -20, change -(-20 - -15) = 5 and cash
                    // amount -20 + 5 = -15.
                    if (row.movCaja_cantidadEntregada > 0) //Ahora esta en positivo y lo transformamos en NEGATIVO
                        row.movCaja_cantidadEntregada = (-1) * row.movCaja_cantidadEntregada;
                    if (row.movCaja_cantidadEntregada > 0)
                    {
                        row.movCaja_observacion = "VENTA";
                    }
                    else
                    {
                        row.movCaja_observacion = "VENTA";
                    }
                    if (row.movCaja_cantidadEntregada < pendiente)
                        row.movCaja_cantidadCambio = (-1) * (row.movCaja_cantidadEntregada - pendiente);
                    else row.movCaja_cantidadCambio = 0;
                    row.movCaja_cantidad = row.movCaja_cantidadEntregada + row.movCaja_cantidadCambio;
                    row.movCaja_tipo = 3;
                }
                m_dbCambio += row.movCaja_cantidadCambio;
                m_dbEntrega += row.movCaja_cantidadEntregada;
                // Assumes the voucher payment method is the third item in cmbFpago. Its
                // observation becomes the "VALE|id" text left in cmbFpago.Tag by
                // seleccionaTarjetaRegalo, and the Tag is then cleared so it is not reused.
                if (cmbFpago.SelectedIndex == 2)
                {
                    row.movCaja_observacion = cmbFpago.Tag.ToString();
                    cmbFpago.Tag = "";
                }
                row.movCaja_CodCajero = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
                row.movCaja_ejercicio = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha.Year.ToString();
                row.movCaja_fCreacion = DateTime.Now;
                row.movCaja_Fecha = row.movCaja_fCreacion.ToShortDateString();
                row.movCaja_hora = row.movCaja_fCreacion.ToShortTimeString();
                row.movCaja_fpago_fk = Convert.ToInt32(cmbFpago.SelectedValue);
                // Appends the chosen account key after a '|'. A voucher observation therefore
                // reads "VALE|id|key", and with "Ninguna" selected it ends in a bare '|'. Liquidar
                // later splits on '|' and takes part 1 as the voucher id.
                row.movCaja_observacion += "|" + lista_claves[cmbclavesCobro.SelectedIndex];
                mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(row);
                // The link row points to the movement through movCaja_id. Removing a payment finds
                // this link again by albarán id and movement id, so the two must stay paired.
                AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow rowCobro = _albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
                rowCobro.fPago_fk = Convert.ToInt32(cmbFpago.SelectedValue);
                rowCobro.albaranCliente_fk = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                rowCobro.albCliCaja_cantidad = row.movCaja_cantidad;
                rowCobro.albCliCaja_fecha = DateTime.Now;
                rowCobro.albCliCaja_movimiento_fk = row.movCaja_id;
                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(rowCobro);
                if (!bFactura)
                {
                    // Fully paid: pending becomes 0, the + button is disabled, and every earlier
                    // partial movement of type 2 is upgraded to cash type 1, since the sale ended
                    // up paid in full.
                    if (Math.Abs(row.movCaja_cantidad) >= Math.Abs(pendiente))
                    {
                       txtCambio.Text = String.Format("{0:C2}", row.movCaja_cantidadCambio);
                       txtPendiente.Text = String.Format("{0:C2}", 0);
                       txtEntregado.Text = "";
                       bttEntrega.Enabled = false;
                        foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow rowMov in mov.ERP_MOVIMIENTO_CAJA)
                        {
                            if (rowMov.movCaja_tipo == 2)
                            {
                                rowMov.movCaja_tipo = 1;
                                
                            }
                        }
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = 1;
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = 1;
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = 0;
                        // With quick mode set from the keyboard, a full payment settles the ticket
                        // immediately.
                        if (bRapido)
                        {
                            bttAceptar_Click(sender, e);
                        }
                        
                    }
                    else
                    {
                        // A partial payment by a named customer switches the outcome to a pending
                        // albarán. The remainder is prefilled as the next amount, for example
                        // 18.50 - 10.00 = 8.50.
                        if (tCodCliente.Text != _clienteContado)
                            _accion = TiendaComun.Enumerados.AccionPostPago.AlbaranPD;
                        bttAceptar.Enabled = true;
                        txtPendiente.Text = String.Format("{0:C2}", (pendiente - row.movCaja_cantidad));
                        txtEntregado.Text = txtPendiente.Text;
                    }
                }
                else
                {
                    // In devolution mode the refund is complete once its size does not exceed the
                    // pending size.
                    if (Math.Abs(row.movCaja_cantidad) <= Math.Abs(pendiente))
                    {
                        txtCambio.Text = String.Format("{0:C2}", row.movCaja_cantidadCambio);
                        
                        txtPendiente.Text = String.Format("{0:C2}", 0);
                        txtEntregado.Text = "";
                        bttEntrega.Enabled = false;

                        // Looks up the company's voucher payment method. If the refund was made
                        // with it and change remains, label4 is relabelled to show the result as
                        // the voucher balance.
                        ErpVistaFormaPagoCollection c = new BusinessObjects.ErpVistaFormaPagoCollection();
                        c.Query.es.Top = 1;
                        c.Query.Where(
                            c.Query.Vale.Equal(true) & c.Query.EmpresaFk.Equal(TiendaComun.EmpresaData.Empresa));
                        if (c.Query.Load())
                        {
                            
                            if (row.movCaja_fpago_fk==c[0].FpagoId.GetValueOrDefault())
                            {
                                decimal restoVale = 0;
                                try
                                {
                                    System.Globalization.NumberStyles estilo =
                        System.Globalization.NumberStyles.Integer   |
                        System.Globalization.NumberStyles.AllowLeadingWhite   |
                        System.Globalization.NumberStyles.AllowTrailingWhite  |
                        System.Globalization.NumberStyles.AllowLeadingSign    |
                        System.Globalization.NumberStyles.AllowTrailingSign   |
                        System.Globalization.NumberStyles.AllowDecimalPoint  |
                        System.Globalization.NumberStyles.AllowThousands  |
                        System.Globalization.NumberStyles.AllowCurrencySymbol;
                                    restoVale = decimal.Parse(txtCambio.Text, estilo);
                                    if (restoVale != 0)
                                    {
                                        label4.Text = "Saldo Vale" ;

                                    }
                                }
                                catch { }
                            
                           

                            }
                        }
                        
                        bttAceptar.Enabled = true;

                        if (bRapido)
                        {
                            bttAceptar_Click(sender, e);
                        }
                    }
                    else
                    {
                        txtPendiente.Text = String.Format("{0:C2}", (pendiente - row.movCaja_cantidad));
                        txtEntregado.Text = txtPendiente.Text;
                    }
                }
                RellenaGrid();
                // Settling becomes possible after any booked payment, full or partial.
                bttAceptar.Enabled = true;
            }
            txtEntregado.Focus();
            txtEntregado.SelectAll();
        }

        /// <summary>
        /// Needs an invoice number on the albarán header. If the payment terms call for due dates
        /// and an amount is still pending, it constructs the issued-invoice due-dates form for that
        /// invoice. In every case where the invoice number exists, it marks the outcome as Factura.
        /// </summary>
        private void GeneraRecibo()
        {
            if (_albaran.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_numeroFacturaNull())
            {
                mbox.msgbox("Existe un error en este ticket ya que no se ha asignado número de factura correcto. El recibo no puede generarse", false);
            }
            else
            {

                if (AlbaranClienteCN.Debe_Generar_Vencimientos(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_factCondPago_fk.ToString(), "-1") && _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente != 0)
                {
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vfact =
                        new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura,
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura,_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_FechaFactura.Year.ToString(),false,-1);
                }
                _accion = TiendaComun.Enumerados.AccionPostPago.Factura;
            }
        }
        /// <summary>
        /// Disabled first so a second click or key cannot settle the same ticket twice while
        /// Liquidar runs. DoEvents lets the disabled state repaint.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            bttAceptar.Enabled = false;
            Application.DoEvents();
            Liquidar(TiendaComun.Enumerados.AccionPostPago.Comprobar);
        }

        /// <summary>
        /// Settles the ticket. It sets the outcome, checks every line, and saves the albarán with
        /// its movements through ProcesarEntregaPreTicket. It then offers loyalty points and a
        /// reprint of the voucher balance, and sets DialogResult, which ends the modal dialog.
        /// </summary>
        private void Liquidar(TiendaComun.Enumerados.AccionPostPago accion)
        {
            // The 400 € simplified-invoice warning appears only for the counter customer and only
            // when invoicing was requested, which happens through bImpFac_Click rather than the
            // settle button.
            if (tCodCliente.Text == _clienteContado)
            {
                if (accion == TiendaComun.Enumerados.AccionPostPago.Factura)
                {
                    if (decimal.Parse(txtTotal.Text, System.Globalization.NumberStyles.Currency) > 400)
                        if (MessageBox.Show("Está creando una factura con un importe mayor de 400 € a un cliente de ventas contado, debe revisar la serie de facturación y el código de cliente ya que facturas mayores de 400 € no se consideran simplificadas, ¿Desea continuar de todas maneras?", "Factura Simplificada", MessageBoxButtons.YesNo) == DialogResult.No)
                            return;
                }
            }
            else
            {
                // For a named customer, any amount still pending makes the outcome a pending
                // albarán. A zero pending amount keeps Comprobar or becomes Factura.
                if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) != 0)
                {
                    _accion = TiendaComun.Enumerados.AccionPostPago.AlbaranPD;
                }
                else
                {
                    if (accion == TiendaComun.Enumerados.AccionPostPago.Comprobar)
                        _accion = accion;
                    else _accion = TiendaComun.Enumerados.AccionPostPago.Factura;
                }
            }
            bool bSale = false;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowLinea in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                // A line without an article code stops settlement, and the dialog is cancelled.
                if (rowLinea.IsAlbCliLinea_CodArticuloNull() || rowLinea.AlbCliLinea_CodArticulo=="")
                {
                    mbox.msgbox("Existe un error en el ticket, una linea no tiene código de artículo o no está validada. Valide todas las lineas antes de liquidar", false);
                    bSale = true;
                    break;
                }
                // Unchanged lines are re-flagged so they are written again when saved: lines new
                // to this ticket are marked Added, and lines from the original ticket are marked
                // Modified.
                if (rowLinea.RowState == DataRowState.Unchanged && !rowLinea.LineaTicketOriginal)
                {
                    rowLinea.SetAdded();
                }
                else if (rowLinea.RowState == DataRowState.Unchanged && rowLinea.LineaTicketOriginal)
                {
                    
                    rowLinea.SetModified();
                }
            }
            if (bSale)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                // Stores the pending amount on the header rounded to two decimals, taken from the
                // displayed text.
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = Math.Round(decimal.Parse(txtPendiente.Text
                    , System.Globalization.NumberStyles.Currency), 2);
                     Int32 albId = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
               
                
                    try
                    {
                        // If the dataset carries row errors, Find_Errors reports them by e-mail
                        // and nothing is saved.
                        if (!Find_Errors())
                        {
                            albId = MovimientoCajaCN.ProcesarEntregaPreTicket(_albaran, mov, EmpresaData.Empresa);
                            // A result above -1 means the save succeeded, and that id is used for
                            // the loyalty movement.
                            if (albId > -1)
                            {
                                //Dar puntos al cliente si procede
                                if (capturaTarjetaFidelizacion())
                                {
                                    if (MessageBox.Show("Va a asignar " + puntosFidelizacion.ToString() + " puntos a la tarjeta propiedad de " + nombreapellidoscrm, "Asignar puntos a tarjeta") == DialogResult.OK)
                                    {
                                        //AsignarPuntos
                                        CrmMovimientoTarjeta mt = new CrmMovimientoTarjeta();
                                        // Reuses the card movement already recorded for this card
                                        // and albarán, if any, so that settling again overwrites
                                        // it instead of adding a second one.
                                        mt.Query.Where(mt.Query.ClienteCRMId.Equal(clientecrmid), mt.Query.AlbaranClienteFk.Equal(albId));

                                        if (!mt.Query.Load())
                                        {
                                            //No existe se crea
                                            mt = new CrmMovimientoTarjeta();
                                        }
                                        mt.ClienteCRMId = clientecrmid;
                                        mt.AlbaranClienteFk = albId;
                                        mt.ImporteCompra = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar;
                                        mt.Puntos = puntosFidelizacion;
                                        mt.Save();
                                        CrmCliente cliente = new CrmCliente();
                                        cliente.LoadByPrimaryKey(clientecrmid);
                                        // The card balance grows by the points of this purchase
                                        // and records the time of the last purchase.
                                        cliente.SaldoPuntos = cliente.SaldoPuntos.GetValueOrDefault() + puntosFidelizacion;
                                        cliente.UltimaCompra = DateTime.Now;
                                        cliente.Save();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Puntos no asignados a ninguna tarjeta, utilice la opción Tarjeta->asignar ticket, del menú superior");
                                    }
                                }
                            }
                        }
                        else
                        {
                            mbox.msgbox("El ticket contiene errores y no se guardará. Se enviará un email a Syvavo. Cierre la ventana de TPV y vuelva a intentarlo.", false);
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any failure while saving is shown to the user, e-mailed, and the dialog
                        // result set to Cancel.
                        mbox.msgbox("Se ha producido un error al procesar el ticket. Pulse " + KeyData.textoguarda +
                        " e intente guardar el ticket de nuevo. Si el problema persiste cierre la aplicación y vuelva a entrar y compruebe que el ticket se ha guardado: " + exc.ToString(), false);
                        TiendaComun.Funciones.EnviaCorreo(TiendaComun.EmpresaData.Usuario, exc, TiendaComun.UsuarioData.Empresa);
                        DialogResult = DialogResult.Cancel;
                    }

                    // Parses the displayed change. A parse failure leaves cambio at 0, which skips
                    // the voucher reprint.
                    System.Globalization.NumberStyles estilo =
                        System.Globalization.NumberStyles.AllowLeadingWhite |
                        System.Globalization.NumberStyles.AllowTrailingWhite |
                        System.Globalization.NumberStyles.AllowLeadingSign |
                        System.Globalization.NumberStyles.AllowTrailingSign |
                        System.Globalization.NumberStyles.AllowDecimalPoint |
                        System.Globalization.NumberStyles.AllowThousands |
                        System.Globalization.NumberStyles.AllowCurrencySymbol;
                    decimal cambio = 0;
                    try
                    {
                        cambio = decimal.Parse(txtCambio.Text, estilo);
                    }
                    catch
                    {

                    }
                    
                    #region Compruebo si alguna de las formas de pago es de tipo vale
                    
                    ErpVistaFormaPagoCollection c = new BusinessObjects.ErpVistaFormaPagoCollection();
                    c.Query.es.Top = 1;
                    c.Query.Where(c.Query.Vale.Equal(true) & c.Query.EmpresaFk.Equal(TiendaComun.EmpresaData.Empresa));
                    int indiceUltimoMovi = -1;
                    if (c.Query.Load())
                    {
                        // Id of the company's voucher payment method, or -1 when none exists.
                        indiceUltimoMovi = c[0].FpagoId.GetValueOrDefault();

                    }
                    // The reprint is offered only when change remains and the last booked payment
                    // used the voucher method. Because of the && short-circuit, the last row is
                    // only read when cambio is not zero.
                    if (cambio != 0 && mov.ERP_MOVIMIENTO_CAJA[mov.ERP_MOVIMIENTO_CAJA.Count - 1].movCaja_fpago_fk == indiceUltimoMovi)
                    {
                        if (MessageBox.Show("El nuevo saldo del vale de descuento es : " + String.Format("{0:C2}", cambio) + "   ¿Desea Imprimirlo de Nuevo?", "Imprimir vale", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Part 1 of the "VALE|id|key" observation is the voucher id passed to
                            // the print routine.
                            string[] cod_vale = mov.ERP_MOVIMIENTO_CAJA[mov.ERP_MOVIMIENTO_CAJA.Count - 1].movCaja_observacion.Split(new char[] { '|' });

                            // Runs the voucher print routine with printer, voucher id, company and
                            // database settings as space-separated arguments. Any reply other than
                            // "1" is reported as a print error.
                            if (TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.ImprimeValeDescuentoV2, TiendaComun.ImpresoraData.ImpresoraTicket + " " + cod_vale[1] + " " + TiendaComun.UsuarioData.Empresa 
                                + " " + TiendaComun.ConfigSQL.Servidor + " " + TiendaComun.ConfigSQL.UsuarioBBDD + " " + TiendaComun.ConfigSQL.PassBBDD, true) != "1")
                            {
                                MessageBox.Show("Error imprimiendo el vale de descuento");
                            }

                        }

                    }

                    #endregion

                    
                    bttAceptar.Enabled = true;
                    DialogResult = DialogResult.OK;
                
            }
        }

        /// <summary>
        /// Asks for a loyalty card only when the feature is on and the cashier ticked
        /// chkpidetarjeta. It returns true only if the code entered matches an existing card
        /// customer; clientecrmid and nombreapellidoscrm are then set for Liquidar. The selector is
        /// disposed on every path.
        /// </summary>
        private bool capturaTarjetaFidelizacion()
        {
            if (mainSGI.TarjetaFidelidad && chkpidetarjeta.Checked)
            {
                frmSelectorCodigos f = new frmSelectorCodigos(VentanasSeleccion.Clientecrm);
                f.Busca_Titulo = "Tarjeta de Fidelidad";
                f.Busca_Pregunta = "Introduzca el código de la tarjeta de Fidelidad";
                if (f.ShowDialog() == DialogResult.OK)
                {

                    // The selected code is parsed as an integer id, so a non-numeric code throws
                    // here.
                    clientecrmid = int.Parse(f.SeleccionCodigo);
                    CrmCliente c = new CrmCliente();
                    if (c.LoadByPrimaryKey(clientecrmid))
                    {
                        nombreapellidoscrm = c.Nombre + " " + c.Apellidos;
                        f.Dispose();
                        return true;
                    }
                    else
                    {

                        f.Dispose();
                        return false;
                    }
                }
                else
                {
                    f.Dispose();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true if the albarán dataset has any row errors. Before returning, it e-mails
        /// each erroneous row's error text and state.
        /// </summary>
        private bool Find_Errors()
        {
            if (_albaran.HasErrors)
            {
                for (int k = 0; k < _albaran.Tables.Count; k++)
                {
                    DataTable table = _albaran.Tables[k];
                    if (table.HasErrors)
                    {
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            DataRow dr = table.Rows[i];
                            if (dr.HasErrors)
                            {
                                TiendaComun.Funciones.EnviaCorreo(TiendaComun.EmpresaData.Usuario, new Exception("HASERRORS: " + dr.RowError + " " + dr.RowState + " "), TiendaComun.UsuarioData.Empresa);
                            }
                        }
                    }
                }

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Drops payment links added in this dialog before cancelling. A failure there is ignored
        /// so the dialog still closes.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.RejectChanges();
            }
            catch
            {
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }


        private void txtEntregado_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        /// <summary>
        /// Builds three fixed columns bound by column name. The hidden id column must stay, because
        /// removing a row through the grid reads the movement id from it. AutoGenerateColumns is
        /// off so binding adds no other columns.
        /// </summary>
        private void EstablecerGrid()
       {
            dgvEntregas.Columns.Clear();


            dgvEntregas.AutoGenerateColumns = false;


            DataGridViewTextBoxColumn cId = new DataGridViewTextBoxColumn();
            cId.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName;
            cId.Visible = false;
            cId.ReadOnly = true;
            cId.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName;
            dgvEntregas.Columns.Add(cId);

            DataGridViewTextBoxColumn cCodGrupo = new DataGridViewTextBoxColumn();
            cCodGrupo.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_fpagoNombreColumn.ColumnName;
            cCodGrupo.HeaderText = "Pago";
            cCodGrupo.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_fpagoNombreColumn.ColumnName;
            cCodGrupo.ReadOnly = true;
            dgvEntregas.Columns.Add(cCodGrupo);

            DataGridViewTextBoxColumn cNom = new DataGridViewTextBoxColumn();
            DataGridViewCellStyle c1Style = new DataGridViewCellStyle();


            // The amount column uses the company's decimal count, while the text boxes mostly use
            // two decimals.
            c1Style.Format = "C" + EmpresaData.DECIMALES;
            c1Style.NullValue = null;
            cNom.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadColumn.ColumnName;
            cNom.HeaderText = "Cantidad";
            cNom.DefaultCellStyle = c1Style;
            cNom.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadColumn.ColumnName;
            dgvEntregas.Columns.Add(cNom);


            
        }

        /// <summary>
        /// DataMember is set before DataSource so the grid binds straight to the movements table.
        /// </summary>
        private void RellenaGrid()
        {
            dgvEntregas.DataMember = mov.ERP_MOVIMIENTO_CAJA.TableName;
            dgvEntregas.DataSource = mov;
        }

        /// <summary>
        /// Undoes a payment removed through the grid. It deletes the link row, adds the payment
        /// back to the pending amount (capped at the albarán amount), and prefills that amount for
        /// re-entry. Example: pending 8.50 and a removed payment of 10.00 give 18.50, capped at an
        /// albarán amount of 18.50.
        /// </summary>
        private void dgvEntregas_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            decimal pendiente = 0;
            // The movement id comes from the hidden column set up in EstablecerGrid.
            int iRowId = int.Parse(e.Row.Cells[mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName].Value.ToString());
            MovCajaDS.ERP_MOVIMIENTO_CAJARow row = mov.ERP_MOVIMIENTO_CAJA.FindBymovCaja_id(iRowId); 
            _albaran.ERP_ALB_CLIENTE_MOV_CAJA.FindByalbaranCliente_fkalbCliCaja_movimiento_fk(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, iRowId).Delete();
           if (txtPendiente.Text != "")
               pendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

            bool bFactura = false;
            if (_accion == TiendaComun.Enumerados.AccionPostPago.Devolucion) bFactura = true;

            if (!bFactura)
            {
                pendiente += row.movCaja_cantidad;
                if (pendiente > _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe)
                {
                    pendiente = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe;
                }
                if (row.movCaja_cantidad > _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe)
                {
                    txtEntregado.Text = String.Format("{0:C2}", _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe);

                }
                else
                {
                    txtEntregado.Text = String.Format("{0:C2}", row.movCaja_cantidad);
                }
            }
            else
            {
                // In devolution mode the removed amount is negated before being added back, and is
                // shown as positive.
                pendiente += (-1) * row.movCaja_cantidad;
                txtEntregado.Text = String.Format("{0:C2}", (-1) * row.movCaja_cantidad);
            }
            // Settlement stays possible only for a pending albarán; otherwise a new payment must
            // be booked first.
            if (_accion == TiendaComun.Enumerados.AccionPostPago.AlbaranPD)
            {
                bttAceptar.Enabled = true;
            }
            else
            {
                bttAceptar.Enabled = false;
            }
            bttEntrega.Enabled = true;
            txtPendiente.Text = String.Format("{0:C2}", pendiente);
            txtEntregado.Focus();
            txtEntregado.SelectAll();
        }

        /// <summary>
        /// Form-level shortcuts. If base.Tecla is set, the key is the one that dismissed a message
        /// box, so it is swallowed once and the flag cleared. Each key test is independent, so a
        /// key matching several KeyData codes runs each of them.
        /// </summary>
        private void frmPagarPreTicket_KeyUp(object sender, KeyEventArgs e)
        { 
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
                bttCancelar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                // F5 and F6 select payment methods by value 1 and 2 rather than by the ids
                // FormasPagoCN returns.
                cmbFpago.SelectedValue = (int) 1; 
            }
            if (e.KeyCode == Keys.F6)
            {
                e.Handled = true;
                cmbFpago.SelectedValue = 2;
            }
            // The texporta key selects the voucher method and opens the voucher prompt straight
            // away.
            if (e.KeyCode == KeyData.texporta)
            {
                e.Handled = true;
                cmbFpago.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoVale();
                seleccionaTarjetaRegalo();
            }
            if (e.KeyCode == KeyData.tguarda)
            {
                // Quick settlement on tguarda, unless Ctrl is held or settling is not yet enabled.
                if (bttAceptar.Enabled && !e.Control)
                {
                    e.Handled = true;
                    bRapido = true;
                    bttAceptar_Click(sender, new EventArgs());
                }
            }
            if (e.KeyCode == KeyData.tinserta)
            {
                if (bttAceptar.Enabled)
                {
                    e.Handled = true;
                    bRapido = true;
                    bttAceptar_Click(sender, new EventArgs());
                    // Cleared after settling. bttAceptar_Click runs synchronously and the caller
                    // reads the flag after the dialog returns, so the caller sees it as false.
                    imprimeTicket = false;
                }
            }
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
        /// Key filter for txtEntregado. It allows digits, backspace (8), '%', the apostrophe and
        /// one comma. A '.' is swallowed and, unless trinfinity is on, re-sent as a comma, so both
        /// keys type the decimal comma. A second separator is refused.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.' || e.KeyChar == ',') && (((TextBox)sender).Text.Contains(",")))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '.')
            {
                if (!trinfinity) SendKeys.Send(",");
                e.Handled = true;
            }
            if (!e.Handled && !(e.KeyChar == ','))
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '%' && e.KeyChar != '\'')
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Escape closes the form directly. No DialogResult is set here, so FormClosing turns it
        /// into Cancel.
        /// </summary>
        private void frmPagarPreTicket_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
        }

        /// <summary>
        /// Enter in the total box moves focus on with a Tab keystroke, unless trinfinity is on.
        /// </summary>
        private void txtTotal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if(!trinfinity) SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Reads the displayed change into m_dbCambio for the Cambio property, or 0 if it cannot be
        /// parsed. Any result other than OK, including None when closed by Escape or the title bar,
        /// is reported as Cancel.
        /// </summary>
        private void frmPagarPreTicket_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                m_dbCambio = decimal.Parse(txtCambio.Text, System.Globalization.NumberStyles.Currency);
            }
            catch
            {
                m_dbCambio = 0;
            }

            if (DialogResult == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void txtEntregado_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Settles while requesting an invoice, which triggers the 400 € check for the counter
        /// customer.
        /// </summary>
        private void bImpFac_Click(object sender, EventArgs e)
        {
            Liquidar(TiendaComun.Enumerados.AccionPostPago.Factura);
        }

        /// <summary>
        /// Selects by position: cash is expected at index 0 and card at index 1 of cmbFpago.
        /// </summary>
        private void bEfectivo_Click(object sender, EventArgs e)
        {
            cmbFpago.SelectedIndex = 0;
        }

        private void bTarjeta_Click(object sender, EventArgs e)
        {
            cmbFpago.SelectedIndex = 1;
        }

        private void bTeclado_Click(object sender, EventArgs e)
        {

        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            bttEntrega_Click(sender, e);
        }

        /// <summary>
        /// Alternative key filter that allows one comma and turns '.' into a comma through
        /// SendKeys.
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
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (txtEntregado.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if(!trinfinity) SendKeys.Send(",");
                }
            }
        }

        /// <summary>
        /// Pays with a discount voucher. When the pending amount is zero or more, it asks for a
        /// voucher code, checks it, and books the voucher value as a payment. When the pending
        /// amount is negative, it offers to issue a new voucher for the amount owed to the customer
        /// and books it as a negative payment. Either way the payment method returns to index 0
        /// afterwards.
        /// </summary>
        private void seleccionaTarjetaRegalo()
        {
            string codVale = "";
            decimal importeVale = 0;
            if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) >= 0)
            {
                 // The prompt is prefilled with the code left by Dar_Vale_X_Cobrado, so a voucher
                 // just made from loyalty points only needs confirming.
                 codVale = Inputbox.showInputBox("Vale de descuento", "Introduce el código del vale de descuento", vale_desc_automatico);
                 if (codVale != "")
                 {
                     vale_desc_automatico = "";
                     CrmValesDescuentoCollection v = new CrmValesDescuentoCollection();
                     // A usable voucher matches the code, is within its valid dates at this
                     // moment, is active, and has uses left.
                     v.Query.Where(v.Query.CodigoVale.Like(codVale),
                     v.Query.Desde.LessThanOrEqual(DateTime.Now),
                     v.Query.Hasta.GreaterThanOrEqual(DateTime.Now),
                     v.Query.Activo.Equal(1),
                     v.Query.CantidadVales.GreaterThan(0));
                     if (v.Query.Load())
                     {
                         // More than one match is refused, because the code is not unique.
                         if (v.Count > 1)
                         {
                             MessageBox.Show("Existen varios resultados para ese código, operación cancelada");
                         }
                         else
                         {
                             bool valeDescuentoValido = false;
                             // Only lines whose article family is linked to the voucher count
                             // toward its minimum purchase. Example: a minimum of 25.00 with 30.00
                             // of matching lines is accepted.
                             foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
                             {
                                 v[0].CrmValeFamiliasCollectionByIdVale.Filter = "id_familia = " + ErpProductoCollection.dameIDFamilia(linea.AlbCliLinea_CodArticulo).ToString();
                                 if (v[0].CrmValeFamiliasCollectionByIdVale.Count > 0)
                                 {
                                     importeVale += linea.AlbCliLinea_TotalIva;
                                 }
                             }
                             if (importeVale >= v[0].CompraMinima.GetValueOrDefault())
                             {
                                 txtEntregado.Text = v[0].Valor.ToString(); 
                                 cmbFpago.Tag = "VALE|" + v[0].IdVale.ToString();
                                 // bttEntrega_Click runs while the voucher method is still
                                 // selected, so the "VALE|id" Tag becomes the movement's
                                 // observation. Both arguments are null, and the code it calls
                                 // does not use them.
                                 bttEntrega_Click(null, null);
                                 cmbFpago.SelectedIndex = 0;
                                 valeDescuentoValido = true;
                             }
                             else
                             {
                                 MessageBox.Show("La compra no llega al mínimo necesario para aplicar el VALE. Mínimo: " + v[0].CompraMinima.ToString());
                                 txtEntregado.Text = "0";
                                 cmbFpago.SelectedIndex = 0;
                                 txtEntregado.Focus();
                                 return;
                               
                             }
                             v[0].CrmValeFamiliasCollectionByIdVale.Filter = ""; //Reiniciamos el filtro
                         }
                     }
                     else
                     {
                         MessageBox.Show("Código no válido");
                         cmbFpago.SelectedIndex = 0;
                     }
                 }
                 else
                 {
                     MessageBox.Show("Código no válido");
                     cmbFpago.SelectedIndex = 0;
                 }
            }
            else
            {
                if (MessageBox.Show("El importe a cobrar es negativo, ¿Desea generar un VALE DESCUENTO?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    galriVik.CRM.frmNuevoValeDescuento creaVale = new galriVik.CRM.frmNuevoValeDescuento(true);
                    creaVale.vale.IdTipoDeDescuento = 2;
                    // The new voucher is worth the negated pending amount. Example: pending -12.40
                    // gives a voucher of 12.40, booked as -12.40.
                    creaVale.vale.Valor = -1 * decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                    creaVale.vale.ConceptoVale = "DEVOLUCIÓN EN VALE DESCUENTO";
                    creaVale.vale.CompraMinima = 0;
                    creaVale.vale.CantidadVales = 1;
                    creaVale.vale.CantidadPorUsuario = 1;
                    creaVale.vale.Activo = true;
                    creaVale.vale.Acumulable = false;
                    // The voucher code is generated by
                    // CrmValesDescuentoCollection.generaNuevoValeDescuento with argument 10.
                    creaVale.vale.CodigoVale = BusinessObjects.CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                    creaVale.ShowDialog();
                    creaVale.Dispose();

                    if (creaVale.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        txtEntregado.Text = (-1 * creaVale.vale.Valor.GetValueOrDefault()).ToString();
                        cmbFpago.Tag = "VALE|" + creaVale.vale.IdVale.ToString();
                        bttEntrega_Click(null, null);
                        cmbFpago.SelectedIndex = 0;
                    }
                }
                else
                {
                    cmbFpago.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Raised when the user commits a choice, and called directly by Dar_Vale_X_Cobrado.
        /// Choosing the voucher method opens the voucher prompt.
        /// </summary>
        private void cmbFpago_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbFpago.SelectedValue) == TiendaNegocio.FormasPagoCN.FormaPagoVale())
                seleccionaTarjetaRegalo();
            txtEntregado.Focus();
        }

        private void txtEntregado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void txtEntregado_KeyUp_1(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter books the typed amount as a payment. If the + button is disabled there is nothing
        /// left to pay, so the entry is cleared. An unparseable amount sets base.Tecla so the key
        /// closing the message is ignored.
        /// </summary>
        private void txtEntregado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                try
                {
                    decimal dprueba = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    if(bttEntrega.Enabled)
                        bttEntrega_Click(sender, e);
                    else
                    {
                        MessageBox.Show("No queda importe pendiente");
                        txtEntregado.Text = "";
                    }
                }
                catch
                {
                   base.Tecla = true;
                    mbox.msgbox("Introduce un importe correcto", false);
                    txtEntregado.Focus();
                }
                
            }
        }

        /// <summary>
        /// Spends loyalty-card points on this ticket. The balance is converted to euros with the
        /// company's points-to-euros value, a discount voucher is created for the smaller of that
        /// amount and the pending amount, and the points used are deducted. The voucher is then fed
        /// into the voucher payment flow.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            decimal vale = 0;
            decimal pendiente = 0;
            // Parsed before anything else, so an unparseable pending box throws before the card is
            // asked for.
            pendiente  = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

            if (mainSGI.TarjetaFidelidad)
            {
                
                frmSelectorCodigos f = new frmSelectorCodigos(VentanasSeleccion.Clientecrm);
                f.Busca_Titulo = "Tarjeta de Fidelidad";
                f.Busca_Pregunta = "Introduzca el código de la tarjeta de Fidelidad";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    clientecrmid = int.Parse(f.SeleccionCodigo);
                    CrmCliente c = new CrmCliente();
                    if (c.LoadByPrimaryKey(clientecrmid))
                    {
                        decimal valorPuntos = 0;
                        // Reads empresa_fidelidad_puntos_euros, a different company field from the
                        // one calcularPuntos uses to earn points.
                        Object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_puntos_euros", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                        if (obj is Decimal) valorPuntos = (Decimal)obj;

                        if (MessageBox.Show("La tarjeta de " + c.Nombre.ToUpper() + " " + c.Apellidos.ToUpper() + " tiene un saldo de " + c.SaldoPuntos.ToString() + " PUNTOS, que equivalen a " + (c.SaldoPuntos.GetValueOrDefault(0) * valorPuntos).ToString("c2") + "€. ¿QUIERES UTILIZAR ESTE SALDO PARA PAGAR LA COMPRA ACTUAL O PARTE DE ELLA?", "Fidelización", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                          vale =(c.SaldoPuntos.GetValueOrDefault(0) * valorPuntos);

                          // Example: 200 points at 0.05 is worth 10.00. With 8.50 pending, the
                          // voucher is 8.50 and uses 170 points, leaving 30. With 25.00 pending,
                          // the voucher is 10.00, uses all 200 points, and the rest is paid
                          // another way.
                          if (pendiente <= vale)
                          {
                              //Creamos un vale
                              CrmValesDescuento vd = new CrmValesDescuento();
                              vd.Activo = true;
                              vd.Acumulable = true;
                              vd.CantidadPorUsuario = 1;
                              vd.CantidadVales = 1;
                              vd.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                              vd.CompraMinima = 0;
                              vd.ConceptoVale = "Pago con tarjeta cliente " + c.TarjetaNum + " fecha: " + DateTime.Now.ToShortDateString();
                              // Valid from yesterday to a year ahead, so it passes the date check
                              // in seleccionaTarjetaRegalo at once.
                              vd.Desde = DateTime.Now.AddDays(-1);
                              vd.Hasta = DateTime.Now.AddYears(1);
                              vd.IdCrmCliente = c.Id;
                              vd.IdTipoDeDescuento = 2;
                              vd.Valor = pendiente;
                              vd.Save();
                              CrmMovimientoCanjes mcanja = new CrmMovimientoCanjes();
                              mcanja.ClienteCRMId = c.Id;
                              mcanja.AlmacenCanje = EmpresaData.CodigoAlmacen;
                              mcanja.ClienteCRMId = c.Id;
                              mcanja.CodigoProducto = "VALEDTO";
                              mcanja.DescripcionProducto = "Vale descuento " + vd.CodigoVale;
                              mcanja.FechaCanje = DateTime.Now;
                              mcanja.SaldoAnterior = c.SaldoPuntos;
                              // Points used are the voucher value divided by the euro value of one
                              // point, and the balance after the exchange becomes the card's new
                              // balance.
                              mcanja.SaldoPosterior = c.SaldoPuntos.GetValueOrDefault() - vd.Valor.GetValueOrDefault() / valorPuntos;
                              mcanja.UsuarioCanje = EmpresaData.Usuario;
                              mcanja.ValorEnPuntos = vd.Valor.GetValueOrDefault() / valorPuntos;
                              mcanja.Save();
                              c.SaldoPuntos = mcanja.SaldoPosterior;
                              c.Save();
                              // Hands the new code to the voucher prompt so the cashier only
                              // confirms it.
                              Dar_Vale_X_Cobrado(vd.CodigoVale);


                          }
                          else
                          { //la tarjeta  no tiene saldo para pagar todo el ticket le damos la posibilidad de pagar algo y despues usar tarjetaregalo y efectivo
                              CrmValesDescuento vd = new CrmValesDescuento();
                              vd.Activo = true;
                              vd.Acumulable = true;
                              vd.CantidadPorUsuario = 1;
                              vd.CantidadVales = 1;
                              vd.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                              vd.CompraMinima = 0;
                              vd.ConceptoVale = "Pago con tarjeta cliente " + c.TarjetaNum +" fecha: "+ DateTime.Now.ToShortDateString();
                              vd.Desde = DateTime.Now.AddDays(-1);
                              vd.Hasta = DateTime.Now.AddYears(1);
                              vd.IdCrmCliente = c.Id;
                              vd.IdTipoDeDescuento = 2;
                              vd.Valor = vale;
                              vd.Save();
                              
                              
                              //Creamos el movimiento de vale consumido de la tarjeta
                       
                              CrmMovimientoCanjes mcanja = new CrmMovimientoCanjes();
                              mcanja.ClienteCRMId = c.Id;
                              mcanja.AlmacenCanje = EmpresaData.CodigoAlmacen;
                              mcanja.ClienteCRMId = c.Id;
                              mcanja.CodigoProducto = "VALEDTO";
                              mcanja.DescripcionProducto = "Vale descuento " + vd.CodigoVale;
                              mcanja.FechaCanje = DateTime.Now;
                              mcanja.SaldoAnterior = c.SaldoPuntos;
                              mcanja.SaldoPosterior = c.SaldoPuntos.GetValueOrDefault() - vd.Valor.GetValueOrDefault()/valorPuntos;
                              mcanja.UsuarioCanje = EmpresaData.Usuario;
                              mcanja.ValorEnPuntos = vd.Valor.GetValueOrDefault()/valorPuntos;
                              mcanja.Save();
                              c.SaldoPuntos = mcanja.SaldoPosterior;
                                c.Save();
                                Dar_Vale_X_Cobrado(vd.CodigoVale);
                          }
                        }
                    }
                }

                f.Dispose();
            }
        }

        /// <summary>
        /// Removes the payment selected in the grid after confirmation. It deletes both the link
        /// row and the movement, lowers m_dbEntrega, re-enables the + button, and recomputes the
        /// boxes from the movements that remain.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
            if (dgvEntregas.CurrentRow == null)
            { MessageBox.Show("No hay líneas para eliminar"); return; }
            
            if (MessageBox.Show("¿Desea eliminar la cantidad entregada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The grid row index is used as the table row index, so both must list the
                // movements in the same order.
                MovCajaDS.ERP_MOVIMIENTO_CAJARow rowCaja = (MovCajaDS.ERP_MOVIMIENTO_CAJARow)mov.ERP_MOVIMIENTO_CAJA.Rows[dgvEntregas.CurrentRow.Index];

                //Buscamos el total de esta entrega y se lo restamos al campo m_dbEntrega
                m_dbEntrega -= rowCaja.movCaja_cantidadEntregada;
                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.FindByalbaranCliente_fkalbCliCaja_movimiento_fk(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, rowCaja.movCaja_id).Delete();
                // The movements are new rows of mov, so Delete removes them from the table
                // outright, and the grid and table rows stay aligned for the next removal.
                mov.ERP_MOVIMIENTO_CAJA.Rows[dgvEntregas.CurrentRow.Index].Delete();
                bttEntrega.Enabled = true;
                
                recalCularCampos();
            }
        }

        /// <summary>
        /// Recomputes the pending amount as the albarán's amount to collect minus the sum of the
        /// remaining movements. Example: 18.50 to collect with 10.00 left gives 8.50 pending and
        /// prefilled. A result of zero or less shows 0 and disables both buttons, though the last
        /// assignment below may re-enable settling.
        /// </summary>
        private void recalCularCampos()
        {
            decimal dbEntregas = 0;
            foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow rowCaja in mov.ERP_MOVIMIENTO_CAJA)
            {
                dbEntregas += rowCaja.movCaja_cantidad;
                
            }
            dbEntregas = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar - dbEntregas;
            if (dbEntregas > 0)
            {
                txtPendiente.Text = String.Format("{0:C" + EmpresaData.DECIMALES + "}", dbEntregas);
                txtEntregado.Text = String.Format("{0:C" + EmpresaData.DECIMALES + "}", dbEntregas);
            }
            else
            {
                dbEntregas = 0;
                txtPendiente.Text = String.Format("{0:C" + EmpresaData.DECIMALES + "}", dbEntregas);
                bttEntrega.Enabled = false;
                bttAceptar.Enabled = false;
            }
            // Change is reset because the remaining payments are treated as exact.
            txtCambio.Text = String.Format("{0:C2}", 0);

            // Settling is allowed when at least one delivery remains, or always when the
            // Soy_Syvavo flag is off.
            bttAceptar.Enabled = (mov.ERP_MOVIMIENTO_CAJA.Count != 0 || !KeyData.Soy_Syvavo);
            txtEntregado.Focus();
            txtEntregado.SelectAll();
        }

        /// <summary>
        /// Starts voucher payment with a known code. It selects index 2 of cmbFpago and then calls
        /// the commit handler directly, because setting SelectedIndex in code does not raise
        /// SelectionChangeCommitted.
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
        /// Fills the account-key combo with "Ninguna" followed by every key as "key - description",
        /// keeping lista_claves index-aligned with it, and selects "Ninguna".
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            ErpClavesCuentaCobroCollection clavec = new ErpClavesCuentaCobroCollection();
            clavec.LoadAll();
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();

            cmbclavesCobro.Properties.Items.Add("Ninguna");

            lista_claves.Add("");
            foreach (ErpClavesCuentaCobro cc in clavec)
            {
                cmbclavesCobro.Properties.Items.Add(cc.Clave + " - " + cc.Descripcion);

                lista_claves.Add(cc.Clave);
            }
            cmbclavesCobro.SelectedIndex = 0;
        }

        /// <summary>
        /// Cash payments carry no account key: selecting cash locks the key combo at "Ninguna",
        /// unless the CajasVirtual.CFG setting exists. Any other method, or cash with that setting,
        /// leaves the combo enabled. Any exception here is swallowed, leaving the combo as it was.
        /// </summary>
        private void cmbFpago_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int forpago = Convert.ToInt32(cmbFpago.SelectedValue);

                if (forpago==FormasPagoCN.FormaPagoEfectivo() && !Genericas.Funciones_Estandar.existe_cfg("CajasVirtual.CFG"))
                {
                    cmbclavesCobro.SelectedIndex = 0;
                    cmbclavesCobro.Enabled = false;
                }
                else
                {
                    cmbclavesCobro.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the account key chosen in cmbclavesCobro onto the saved cash movement with id
        /// idmov. The key text comes from lista_claves at the combo's selected index.
        /// </summary>
        void actualiza_clave_Cuenta_Cobro(int idmov)
        {
            ErpMovimientoCaja mov = new ErpMovimientoCaja();
            mov.Query.es.Top = 1;
            // Loads the newest cash movement by descending id before the query is reset and the
            // target movement loaded by key.
            mov.Query.OrderBy(mov.Query.MovCajaId.Descending);
            mov.Query.Load();
            int id = mov.MovCajaId.Value;
            mov.QueryReset();
            mov.LoadByPrimaryKey(idmov);
            mov.MovCajaClaveCobro = lista_claves[cmbclavesCobro.SelectedIndex];
            mov.Save();
        }

    }
}
