/*
 * Runs the payment step of a point-of-sale sale. It receives a delivery-note dataset whose first
 * ERP_ALBARAN_CLIENTE row is the document, and records each payment twice: as a row in a MovCajaDS
 * movement table and as a linking row in the note's ERP_ALB_CLIENTE_MOV_CAJA table. It keeps the
 * total, pending, entered and change amounts as currency text in boxes and parses them back with
 * NumberStyles.Currency whenever they are needed. The constructor and frmPagar2_Load prepare the
 * figures, bttEntrega_Click adds payments, button1_Click or grid deletion removes them, and
 * Liquidar or btnfacturacontado_Click check limits, hand both datasets to MovimientoCajaCN and
 * close with DialogResult.OK. The formas_pago list, the grid rows and the movement rows are kept
 * in the same order, because handlers index one by the position of another.
 */
using BusinessObjects;
using KeyData = TiendaComun.KeyData;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.CRM;
using galriVik.Facturas.Vencimientos;
using galriVik.Genericas;
using galriVik.Informes;
using galriVik.Productos;
using galriVik.Properties;
using AccionPostPago = TiendaComun.Enumerados.AccionPostPago;

namespace galriVik.TPV
{
    /// <summary>
    /// Modal payment dialog built on FormBase. Callers must set Tactil and devolucion before the
    /// form loads, because frmPagar2_Load reads them. They must also set medidas_, rectifica,
    /// tipo_rectifica and total_rectifica before confirming, because Liquidar passes those values
    /// on. After the dialog closes, callers read Resultado, Cambio, Entrega, Total, Solicita_firma
    /// and imprimeTicket.
    /// </summary>
    public class frmPagar2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// When true, every SendKeys call in this form is skipped: the keypad delete keys, the
        /// comma typed in place of a dot, and the Tab sent on Return.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// Dataset being paid. Only row 0 of ERP_ALBARAN_CLIENTE is ever read or changed, so the
        /// constructor needs at least one header row.
        /// </summary>
        private TiendaDatos.AlbaranClienteDS _albaran;
        /// <summary>
        /// Sum of the change of every payment added in bttEntrega_Click. frmPagar2_FormClosing then
        /// overwrites it with the amount shown in txtCambio.
        /// </summary>
        private decimal m_dbCambio = 0;
        /// <summary>
        /// Sum of movCaja_cantidadEntregada over added payments. button1_Click subtracts the
        /// entered amount of a payment it removes.
        /// </summary>
        private decimal m_dbEntrega = 0;
        /// <summary>
        /// Sale total parsed from txtTotal on each payment. It stays 0 if no payment was entered.
        /// </summary>
        private decimal m_total = 0;
        /// <summary>
        /// Cash movements entered in this dialog, plus earlier ones loaded for an existing note.
        /// Its ERP_MOVIMIENTO_CAJA table is bound to dgvEntregas and is passed whole to the
        /// MovimientoCajaCN save calls.
        /// </summary>
        private MovCajaDS mov;
        /// <summary>
        /// Cash register id. It is stamped on every movement and used to look up the register
        /// detail and its transfer key.
        /// </summary>
        private int m_iCajaId;
        /// <summary>
        /// Open detail of the register for the note's cashier. Its detalleCaja_id goes on every
        /// movement, and its opening date names the XML written for tickets.
        /// </summary>
        private TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow _contabilidadCaja;
        /// <summary>
        /// Starts as the action passed by the caller. bttEntrega_Click turns it into Albaran after
        /// a partial payment by an ordinary client, and Liquidar or btnfacturacontado_Click set its
        /// final value before closing.
        /// </summary>
        private AccionPostPago _accion;
        /// <summary>
        /// True for a counter client, unless PermiteAlbTPV.cfg exists or the sale is a dry-cleaning
        /// one. While true, every code path that enables buttons keeps bttAceptar and
        /// btnfacturacontado disabled.
        /// </summary>
        private bool no_albaran = false;

        /// <summary>
        /// Copied from _clienteContado in frmPagar2_Load. It is compared with tCodCliente so that
        /// the invoice button only becomes available for clients other than the counter client.
        /// </summary>
        string sCodCliente = "";
        /// <summary>
        /// Set by the keyboard shortcuts that confirm the sale. Once true, any later payment that
        /// settles the pending amount calls bttAceptar_Click directly.
        /// </summary>
        bool bRapido = false;
        private bool _tactil = false;
        /// <summary>
        /// Trimmed code of the counter client. It decides whether a partial payment may stay
        /// pending, and btnfacturacontado_Click moves the sale onto it.
        /// </summary>
        string _clienteContado = "";

        /// <summary>
        /// Cleared by the tinserta shortcut after the confirm handler has run, so the caller can
        /// skip printing.
        /// </summary>
        public bool imprimeTicket = true;

        /// <summary>
        /// Touch mode. frmPagar2_Load widens the form to reveal the keypad, and bttEntrega_Click
        /// then rejects amounts below the pending one.
        /// </summary>
        public bool Tactil { get => _tactil; set => _tactil = value; }
        /// <summary>
        /// Set in frmPagar2_FormClosing from txtCambio, so after closing it holds the last
        /// displayed change, or 0 if that text does not parse.
        /// </summary>
        public decimal Cambio => m_dbCambio;
        public decimal Entrega => m_dbEntrega;
        public decimal Total => m_total;

        /// <summary>
        /// Final action chosen: Ninguna for a ticket, Factura for an invoice, or Albaran. It is
        /// read by the caller after DialogResult.OK.
        /// </summary>
        public AccionPostPago Resultado => _accion;

        /// <summary>
        /// CRM client id and full name of the loyalty card captured at confirmation or in
        /// toolStripButton1_Click. Points are assigned to this id.
        /// </summary>
        int clientecrmid = -1;
        string nombreapellidoscrm = "";
        /// <summary>
        /// On confirmation it copies chkfirma when that box is visible, and is false otherwise.
        /// </summary>
        public bool Solicita_firma = false;

        /// <summary>
        /// Voucher code offered as the default in the voucher prompt. Dar_Vale_X_Cobrado sets it,
        /// and it is cleared once a code is typed.
        /// </summary>
        string vale_desc_automatico = "";
        /// <summary>
        /// Receivable-key codes, index-aligned with cmbclavesCobro items. Index 0 is the empty code
        /// shown as "Ninguna".
        /// </summary>
        System.Collections.Generic.List<string> lista_claves = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Maps a receivable-key id to its position in cmbclavesCobro, with -1 mapping to 0. For
        /// example, keys with ids 7 and 9 loaded in that order give {-1:0, 7:1, 9:2}.
        /// </summary>
        System.Collections.Generic.Dictionary<int, int> claves_posicion = new System.Collections.Generic.Dictionary<int, int>();

        /// <summary>
        /// Payment-form id of each payment in entry order. button1_Click removes by grid row index,
        /// and Liquidar uses the first or last entry to pick the note's payment condition.
        /// </summary>
        public List<int> formas_pago = new List<int>();

        /// <summary>
        /// Largest absolute amount allowed for a simplified invoice. It is checked in Liquidar and
        /// btnfacturacontado_Click against albaranCliente_totalCobrar.
        /// </summary>
        private decimal importe_simplificada = 0;
        /// <summary>
        /// Largest absolute sum of cash-type movements allowed before an invoice or ticket is
        /// refused.
        /// </summary>
        private decimal importe_efectivo = 0;

        /// <summary>
        /// Recomputed in frmPagar2_Load. While true, both invoice buttons stay disabled, and after
        /// a ticket is saved FrmTintoreria is opened with the new id.
        /// </summary>
        public bool tintoreria = false;

        /// <summary>
        /// Returned document whose amount to collect becomes a negative-sign movement when the form
        /// loads.
        /// </summary>
        public ErpAlbaranCliente devolucion = null;

        /// <summary>
        /// Measurements handed unchanged to FrmTintoreria after a dry-cleaning ticket is saved.
        /// </summary>
        public Dictionary<int, Dictionary<int, Dictionary<int, decimal>>> medidas_ = new Dictionary<int, Dictionary<int, Dictionary<int, decimal>>>();
        /// <summary>
        /// Rectification data passed to MovimientoCajaCN.ProcesarEntregaFactura when Liquidar saves
        /// an invoice.
        /// </summary>
        public int rectifica = -1;
        public int tipo_rectifica = 0;
        public bool total_rectifica = false;

        /// <summary>
        /// Whole loyalty points earned by this sale. They are shown in labelControl2 and credited
        /// to the captured card once the sale is saved.
        /// </summary>
        public decimal puntosFidelizacion = 0;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// imp_s and imp_e set the simplified-invoice and cash limits. CodClienteContado must not
        /// be null because it is trimmed here.
        /// </summary>
        public frmPagar2(TiendaDatos.AlbaranClienteDS albaran, int iCajaId, AccionPostPago accion,string CodClienteContado, decimal imp_s, decimal imp_e)
        {
            // The wait cursor stays on until frmPagar2_Load finishes loading data.
            Cursor = Cursors.WaitCursor;
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();

            // Relabels the confirm button for builds where this KeyData flag is set; the same flag
            // changes labels and button states throughout the form.
            if (KeyData.Soy_Syvavo)
            {
                bttAceptar.Text = "F3 Albarán";
            }

            this.importe_efectivo = imp_e;
            this.importe_simplificada = imp_s;

            _albaran = albaran;
            // Borramos cualquier movimiento de caja previo
            m_iCajaId = iCajaId;
            // Links already in the dataset are dropped, so only payments entered in this dialog
            // (and a return, if any) end up linked to the note.
            _albaran.ERP_ALB_CLIENTE_MOV_CAJA.Clear();
            mov = new MovCajaDS();
            _clienteContado = CodClienteContado.Trim();
            // Must run before any payment is added, because each movement copies detalleCaja_id
            // from this row.
            _contabilidadCaja = CajaCN.ObtenerDetalleCajaActual(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta, m_iCajaId);
            _accion = accion;

            if (mainSGI.TarjetaFidelidad)
            {
                // Only computed when loyalty cards are enabled, so puntosFidelizacion stays 0
                // otherwise.
                puntosFidelizacion = calcularPuntos(albaran);
                labelControl2.Text = puntosFidelizacion.ToString();
            }

            // Needs mov to exist already, because the column names are read from its movement
            // table.
            EstablecerGrid();
        }

        /// <summary>
        /// Sums AlbCliLinea_TotalIva over lines whose article is not excluded from the card,
        /// divides by the company's euros-per-point setting and rounds down. For example, lines of
        /// 30.00 and 19.99 at 5 euros per point give 49.99 / 5 = 9.998, which becomes 9 points. If
        /// the setting is missing, is not a decimal or is zero, the result is 0.
        /// </summary>
        private decimal calcularPuntos(AlbaranClienteDS _albaran)
        {
            decimal puntos = 0;
            decimal total = 0;

            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                if (!CrmProductosExcluidosTarjetaCollection.productoexcluido(row.AlbCliLinea_CodArticulo))
                    total += row.AlbCliLinea_TotalIva;
            }

            // The company field is read as an object, and only a boxed decimal is accepted as the
            // divisor.
            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_euros_1_puntos", "empresa_id=" + EmpresaData.Empresa.ToString());
            decimal euros = 0;
            if (o is decimal)
                euros = (decimal)o;
            if (euros != 0)
                total = total / euros;
            else
                total = 0;

            puntos = Math.Floor(total);
            return puntos;
        }

        #region KeyPad

        /// <summary>
        /// Handler shared by every touch-keypad button, dispatched by control name. A digit or
        /// comma replaces the whole text when all of it is selected, as it is after frmPagar2_Load,
        /// and appends otherwise. For example, with "12,50" selected, pressing 3 gives "3", and
        /// pressing 3 again gives "33".
        /// </summary>
        private void PulsaNumerico(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "b0":
                    {

                        // An empty box also counts as fully selected, because both strings are
                        // empty.
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "0";
                        else txtEntregado.Text += "0";
                        break;
                    }
                case "b1":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "1";
                        else txtEntregado.Text += "1";
                        break;
                    }
                case "b2":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "2";
                        else txtEntregado.Text += "2";
                        break;
                    }
                case "b3":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "3";
                        else txtEntregado.Text += "3";
                        break;
                    }
                case "b4":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "4";
                        else txtEntregado.Text += "4";
                        break;
                    }
                case "b5":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "5";
                        else txtEntregado.Text += "5";
                        break;
                    }
                case "b6":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "6";
                        else txtEntregado.Text += "6";
                        break;
                    }
                case "b7":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "7";
                        else txtEntregado.Text += "7";
                        break;
                    }
                case "b8":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "8";
                        else txtEntregado.Text += "8";
                        break;

                    }

                case "b9":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = "9";
                        else txtEntregado.Text += "9";
                        break;
                    }
                case "bcoma":
                    {
                        if (txtEntregado.SelectedText == txtEntregado.Text) txtEntregado.Text = ",";
                        else txtEntregado.Text += ",";
                        break;
                    }
                case "bDelete":
                    {
                        // Puts focus on the amount box first so the simulated Delete key reaches
                        // it.
                        this.txtEntregado.Focus();
                        if (!trinfinity) SendKeys.Send("{DEL}");
                        break;
                    }
                case "bMenos":
                    {
                        // Appends a minus sign without replacing a selected text.
                        txtEntregado.Text += "-";
                        break;
                    }
                case "bAceptar":
                    {
                        // Keypad confirm runs the same logic as the "+" payment button.
                        bttEntrega_Click(sender, e);
                        break;
                    }

                case "bBorrar":
                    {
                        this.txtEntregado.Focus();
                        if (!trinfinity) SendKeys.Send("{DEL}");
                        break;
                    }



            }


        }

        #endregion



        /// <summary>
        /// Load sequence: receivable keys, button rules for counter clients, touch layout, default
        /// payment form, pending amount, client and document fields, signature box, an optional
        /// return movement and the dry-cleaning check. The return and the dry-cleaning step both
        /// overwrite the amount prepared earlier, so they must stay last.
        /// </summary>
        private void frmPagar2_Load(object sender, EventArgs e)
        {
            // Runs before cmbFpago gets its value, because cmbFpago_SelectedIndexChanged uses
            // claves_posicion to preselect the receivable key for that payment form.
            carga_claves_cuenta_Cobro();


            formas_pago.Clear();

            // A counter client starts with no ticket or counter-invoice button. PermiteAlbTPV.cfg
            // hides the counter-invoice button and lifts that block.
            if (TiendaNegocio.ClienteCN.Es_Contado(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente.ToString()))
            {
                bttAceptar.Enabled = false;
                btnfacturacontado.Enabled = false;
                no_albaran = true;
                if (Existe_cfg("PermiteAlbTPV.cfg"))
                {
                    btnfacturacontado.Visible = false;
                    toolStripSeparator3.Visible = false;
                    no_albaran = false;
                }
            }
            else
            {
                if (Existe_cfg("PermiteAlbTPV.cfg"))
                {
                    btnfacturacontado.Visible = false;
                    toolStripSeparator3.Visible = false;
                }
            }

            if (_tactil)
            {
                // The keypad buttons sit at x 499 and beyond, outside the 453-pixel client area,
                // so widening to 799 reveals them. The "+" button is hidden because the keypad's
                // Aceptar does the same job.
                Size = new Size(799, Height);
                StartPosition = FormStartPosition.CenterScreen;
                Application.DoEvents();
                bttEntrega.Visible = false;
                bttAceptar.TextImageRelation = TextImageRelation.ImageAboveText;
                bImpFac.TextImageRelation = TextImageRelation.ImageAboveText;
                bttCancelar.TextImageRelation = TextImageRelation.ImageAboveText;

            }
            // Default payment form: with TpvMetodoPagoCliente.cfg it is the movement type of the
            // client's payment condition. Every failed lookup falls back to cash.
            CMBHelper.CargarFormasPago(cmbFpago);
            // Si existe la configuración cargamos el Método de Pago del cliente
            if (ControlFormulario.FormBase.Existe_cfg("TpvMetodoPagoCliente.cfg"))
            {
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente.ToString());
                if (cli.Query.Load())
                {
                    ErpVistaCondicionPlazo pla = new ErpVistaCondicionPlazo();
                    pla.Query.Where(pla.Query.CondicionId == cli.ClienteCondicionPagoFk.GetValueOrDefault());
                    if (pla.Query.Load())
                    {
                        if (pla.CodicionTipoMovFk.HasValue)
                            cmbFpago.SelectedValue = pla.CodicionTipoMovFk.GetValueOrDefault();
                        else
                            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                    }
                    else
                        cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                }
                else
                    cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            }
            else
            {
                cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            }

            // Total shown as currency with two decimals. bttEntrega_Click parses this text back
            // into m_total.
            txtTotal.Text = string.Format("{0:C2}", _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe);

            // For a note already stored, earlier movements are loaded into mov and subtracted from
            // the amount. For example, an amount of 100 with 40 already delivered leaves 60
            // pending, and 60 is prefilled as the entered amount.
            if (_albaran.ERP_ALBARAN_CLIENTE[0].RowState != DataRowState.Added)
            {
                MovimientoCajaCN.ObtenerMovimientosAlbaran(_albaran, mov, _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                RellenaGrid();
                decimal pend= 0;
                foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow m in mov.ERP_MOVIMIENTO_CAJA)
                {
                    pend = pend + m.movCaja_cantidadEntregada;
                }
                pend = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe - pend;
                if (pend > 0)
                {
                    txtPendiente.Text = string.Format("{0:C2}", pend);
                    txtEntregado.Text = string.Format("{0:C2}", pend);
                    // With impentrega0.cfg the entered amount starts at 0 instead of the pending
                    // amount.
                    if (KeyData.Existe_cfg("impentrega0.cfg"))
                        txtEntregado.Text = string.Format("{0:C2}", 0);
                }
                else
                {
                    // Nothing left to collect, so adding payments and confirming are both
                    // disabled.
                    pend = 0;
                    txtPendiente.Text = string.Format("{0:C}", pend);

                    bttEntrega.Enabled = false;
                    bttAceptar.Enabled = false;
                }
            }
            else
            {
                // A new note starts with the full total as both the pending and the entered
                // amount.
                txtPendiente.Text = txtTotal.Text;
                txtEntregado.Text = txtTotal.Text;
                if (KeyData.Existe_cfg("impentrega0.cfg"))
                    txtEntregado.Text = string.Format("{0:C2}", 0);
                txtEntregado.Focus();
                txtEntregado.SelectAll();
            }
            Cursor = Cursors.Arrow;


            sCodCliente = _clienteContado;

            // Source of the client code that bttEntrega_Click writes on movements and that
            // Liquidar uses to load the client.
            tCodCliente.Text = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente.ToString();
            if (ClienteCN.ExisteCodigo(tCodCliente.Text))
            {
                tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
            }

            // Document reference "Serie\Num\Ejercicio". It is copied into movCaja_Doc of every
            // payment.
            tDoc.Text = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString() + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;

            if (KeyData.Soy_Syvavo)
            {
                label10.Text = "(F5 - Efectivo / F6 - Tarjeta Credito)";
                label10.Left = label10.Left + 50;
            }

            // The card checkbox always starts unchecked, so capturaTarjetaFidelizacion asks for a
            // card only if the user ticks it.
            chkpidetarjeta.Visible = mainSGI.TarjetaFidelidad;
            chkpidetarjeta.Checked = false;

            comprobacion_Solicitar_Firma();

            // Adds one movement for the returned document with the sign of its amount reversed,
            // type total and the return payment form, and links it like any payment. The pending
            // amount becomes the note amount plus the returned total. For example, an amount of 20
            // and a returned total of -50 give a +50 movement and -30 pending.
            if (devolucion != null)
            {
                TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
                fila.movCaja_detalleCaja_fk = _contabilidadCaja.detalleCaja_id;
                fila.movCaja_arqueo = false;
                fila.movCaja_caja_fk = m_iCajaId;
                fila.movCaja_cantidadEntregada = -1 * devolucion.AlbaranClienteTotalCobrar.GetValueOrDefault();
                fila.movCaja_CodCliente = int.Parse(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
                fila.movCaja_TipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran;
                fila.movCaja_Doc = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString() + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
                fila.movCaja_cantidadCambio = 0;
                fila.movCaja_observacion = "VENTA";
                fila.movCaja_cantidad = fila.movCaja_cantidadEntregada - fila.movCaja_cantidadCambio;
                fila.movCaja_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.total;
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.total;
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = (int)TiendaComun.Enumerados.TipoVenta.Tpv;
                fila.movCaja_CodCajero = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
                fila.movCaja_ejercicio = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha.Year.ToString();
                fila.movCaja_fCreacion = DateTime.Now;
                fila.movCaja_Fecha = fila.movCaja_fCreacion.ToShortDateString();
                fila.movCaja_hora = fila.movCaja_fCreacion.ToShortTimeString();
                fila.movCaja_fpago_fk = TiendaNegocio.FormasPagoCN.FormaPagoDevolucion();
                fila.movCaja_fpagoNombre = FormasPagoCN.FormaPagoToString(fila.movCaja_fpago_fk);

                ErpVistaFormaPago cp = new ErpVistaFormaPago();
                cp.Query.Where(cp.Query.FpagoId == fila.movCaja_fpago_fk);
                string claveC="";
                if (cp.Query.Load())
                {
                    if (cp.IdFpagoDocCaja.GetValueOrDefault()!=0)
                    {
                        // A payment form with a cash-document condition sets the note's payment
                        // condition.
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_factCondPago_fk = cp.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                    if(cp.Clave.HasValue)
                    {
                        ErpClavesCuentaCobro cc = new ErpClavesCuentaCobro();
                        cc.LoadByPrimaryKey(cp.Clave.GetValueOrDefault());
                        claveC = cc.Clave;
                    }
                }


                // The observation becomes "Rectifica Factura: serie-num/year|key" when the
                // rectified invoice loads, and "Rectificativa|key" otherwise.
                ErpFacturasEmitidas f = new ErpFacturasEmitidas();
                if (f.LoadByPrimaryKey(devolucion.AlbaranclienteRectificaFk.GetValueOrDefault()))
                {
                    fila.movCaja_observacion = "Rectifica Factura: " + f.SerieFactura + "-" + f.NumeroFactura.ToString() + "/" + f.EjercicioFactura.ToString()+"|"+claveC;
                }
                else
                    fila.movCaja_observacion="Rectificativa|"+claveC;

                mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(fila);

                TiendaDatos.AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow entrega1 = _albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
                entrega1.fPago_fk = fila.movCaja_fpago_fk;
                // Keeps formas_pago in step with the grid, since the return is shown as a row too.
                formas_pago.Add(fila.movCaja_fpago_fk);
                entrega1.albaranCliente_fk = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                entrega1.albCliCaja_cantidad = fila.movCaja_cantidad;
                entrega1.albCliCaja_fecha = DateTime.Now;
                // The link points to the movement through the id held by the new movement row.
                entrega1.albCliCaja_movimiento_fk = fila.movCaja_id;
                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(entrega1);
                




                txtPendiente.Text = string.Format("{0:C2}", _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe - (-1 * devolucion.AlbaranClienteTotalCobrar.GetValueOrDefault()));
                txtEntregado.Text = txtPendiente.Text;
                RellenaGrid();
            }

            // With tintoreria.cfg, a note in the dry-cleaning series that has at least one article
            // with pieces is a dry-cleaning sale. It starts with 0 entered and is allowed to be
            // saved as a ticket.
            if (Existe_cfg("tintoreria.cfg"))
            {
                tintoreria = false;
                if (TiendaNegocio.SeriesCN.serie_tintoreria() == _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie)
                {
                    foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        if (!r.IsAlbCliLinea_CodArticuloNull() && r.AlbCliLinea_CodArticulo != "") 
                        {
                            if(ProductoCN.numero_piezas(r.AlbCliLinea_CodArticulo)>0)
                            {
                                tintoreria = true;
                                break;
                            }
                        }
                    }
                    if(tintoreria)
                    {
                        txtEntregado.Text = string.Format("{0:C2}",0);
                        txtEntregado.Focus();
                        txtEntregado.SelectAll();
                        no_albaran = false;
                    }
                }
            }

            
        }


        /// <summary>
        /// Adds one payment from the entered amount and the selected payment form. It computes the
        /// change and the net amount, creates the movement and its link, and then either settles
        /// the sale or lowers the pending amount. A Presupuesto action follows a separate
        /// negative-sign branch.
        /// </summary>
        private void bttEntrega_Click(object sender, EventArgs e)
        {
            bool bReducir = false;
            decimal dbEntrega = 0;

            if (_accion == AccionPostPago.Presupuesto)
                    bReducir = true;
            try
            {
                // For a negative note, any non-zero entry is replaced by the full negative amount.
                // For example, with an amount of -15 and 5 typed, -15 is used.
                dbEntrega = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                if (_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe < 0 && dbEntrega != 0) //Devolucion o rectificativa
                    txtEntregado.Text = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe.ToString("c2");
                dbEntrega = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
            }
            catch
            {
                // Tecla makes frmPagar2_KeyUp swallow the key release that follows the message
                // box.
                Tecla = true;
                mbox.msgbox("El importe especificado no es correcto", false);
                txtEntregado.Text = "";
                txtEntregado.Focus();
                return;

            }
            if (txtEntregado.Text != "")
            {
                decimal dbTotalVenta = 0;
                decimal dbPendiente = 0;
                try
                {
                    dbPendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                    // In touch mode a payment below the pending amount is refused, so partial
                    // payments are only possible from the keyboard. If parsing the pending amount
                    // fails, it stays 0.
                    if (dbPendiente > dbEntrega)
                    {
                        if (_tactil)
                        {
                            Tecla = true;
                            mbox.msgbox("El importe especificado no es correcto", false);
                            txtEntregado.Focus();
                            return;
                        }
                    }
                }
                catch
                {

                }

                dbTotalVenta = decimal.Parse(txtTotal.Text, System.Globalization.NumberStyles.Currency);
                m_total = dbTotalVenta;  // Establecemos este pq podemos crear facturas a posteriori

                MovCajaDS.ERP_MOVIMIENTO_CAJARow fila = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
                fila.movCaja_detalleCaja_fk = _contabilidadCaja.detalleCaja_id;
                fila.movCaja_arqueo = false;
                fila.movCaja_caja_fk = m_iCajaId;
                fila.movCaja_cantidadEntregada = dbEntrega;
                fila.movCaja_fpagoNombre = cmbFpago.Text;
                fila.movCaja_CodCliente = int.Parse(tCodCliente.Text);
                fila.movCaja_Doc = tDoc.Text;
                fila.movCaja_TipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran;

                if (bReducir== false && !_accion.Equals(AccionPostPago.Presupuesto))
                {
                    // Change is whatever exceeds the pending amount in absolute value. For
                    // example, 50 entered against 37.40 pending gives 12.60 change, and a net
                    // amount of 37.40 is stored in movCaja_cantidad.
                    if (Math.Abs(fila.movCaja_cantidadEntregada) > Math.Abs(dbPendiente))
                        fila.movCaja_cantidadCambio = fila.movCaja_cantidadEntregada - dbPendiente;
                    else
                        fila.movCaja_cantidadCambio = 0;
                    if (fila.movCaja_cantidadEntregada >= 0)
                    {

                        fila.movCaja_observacion = "VENTA";
                    }
                    else
                    {

                        fila.movCaja_observacion = "VENTA";
                    }

                    fila.movCaja_cantidad = fila.movCaja_cantidadEntregada - fila.movCaja_cantidadCambio;

                    // Decides whether the sale stays on credit (type pendiente, sale type Credito)
                    // or is paid in full (type total, sale type Tpv). A partial payment stays
                    // pending only for a client other than the counter client.
                    if (_accion.Equals(AccionPostPago.Albaran))
                    {
                        fila.movCaja_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.pendiente;
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.pendiente;
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = (int)TiendaComun.Enumerados.TipoVenta.Credito;
                        bttAceptar.Text = KeyData.textoguarda + " Albarán";
                    }
                    else
                    {
                        if (Math.Abs(fila.movCaja_cantidadEntregada) < Math.Abs(dbPendiente) &&
                           tCodCliente.Text != _clienteContado)
                        {
                            fila.movCaja_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.pendiente;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.pendiente;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = (int)TiendaComun.Enumerados.TipoVenta.Credito;
                            bttAceptar.Text = KeyData.textoguarda + " Albarán";
                        }
                        else
                        {
                            fila.movCaja_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.total;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.total;
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = (int)TiendaComun.Enumerados.TipoVenta.Tpv;
                            if (KeyData.Soy_Syvavo)
                                bttAceptar.Text = KeyData.textoguarda + " Albarán";
                            else
                                bttAceptar.Text = KeyData.textoguarda + " Ticket";
                        }
                    }
                }
                else
                {
                    // Presupuesto branch: the entered amount is always made negative, and change
                    // covers the gap to a more negative pending. For example, pending -10 and 25
                    // entered give -25 entered, 15 change and a net of -10.
                    if (fila.movCaja_cantidadEntregada > 0)
                        fila.movCaja_cantidadEntregada = -1 * fila.movCaja_cantidadEntregada;
                    if (fila.movCaja_cantidadEntregada > 0)
                    {
                        fila.movCaja_observacion = "VENTA";

                    }
                    else
                    {

                        fila.movCaja_observacion = "VENTA";
                    }
                    if (fila.movCaja_cantidadEntregada < dbPendiente)
                        fila.movCaja_cantidadCambio = -1 * (fila.movCaja_cantidadEntregada - dbPendiente);
                    else
                        fila.movCaja_cantidadCambio = 0;

                    fila.movCaja_cantidad = fila.movCaja_cantidadEntregada + fila.movCaja_cantidadCambio;
                    
                    fila.movCaja_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.Rectificativa;


                }
                // Running totals for the Cambio and Entrega properties.
                m_dbCambio += fila.movCaja_cantidadCambio;
                m_dbEntrega += fila.movCaja_cantidadEntregada;
                fila.movCaja_CodCajero = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
                fila.movCaja_ejercicio = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha.Year.ToString();
                fila.movCaja_fCreacion = DateTime.Now;
                fila.movCaja_Fecha = fila.movCaja_fCreacion.ToShortDateString();
                fila.movCaja_hora = fila.movCaja_fCreacion.ToShortTimeString();
                fila.movCaja_fpago_fk = Convert.ToInt32(cmbFpago.SelectedValue);

                // Appends "|" and the code of the selected receivable key; "Ninguna" adds an empty
                // code.
                fila.movCaja_observacion = fila.movCaja_observacion + "|" + lista_claves[cmbclavesCobro.SelectedIndex];

                // Si es un vale, la observación guarda la referencia del vale
                ErpVistaFormaPagoCollection efactCondPagoVista = new ErpVistaFormaPagoCollection();
                efactCondPagoVista.Query.es.Top = 1;
                efactCondPagoVista.Query.Where(efactCondPagoVista.Query.Vale == true & efactCondPagoVista.Query.EmpresaFk == EmpresaData.Empresa);
                efactCondPagoVista.Query.Load();
                // Compares against the company's first voucher payment form. When they match, the
                // whole observation is replaced by the "VALE|id" tag set by
                // seleccionaTarjetaRegalo, which Liquidar later splits to find the voucher id. The
                // tag is then cleared.
                if (fila.movCaja_fpago_fk == efactCondPagoVista[0].FpagoId.GetValueOrDefault())
                {
                    fila.movCaja_observacion = cmbFpago.Tag.ToString();
                    cmbFpago.Tag = "";
                }

                mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(fila);

                TiendaDatos.AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow entrega = _albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
                entrega.fPago_fk = Convert.ToInt32(cmbFpago.SelectedValue);
                // Appended in the same order as the movement rows, so that button1_Click can
                // remove both by grid index.
                formas_pago.Add(Convert.ToInt32(cmbFpago.SelectedValue));
                entrega.albaranCliente_fk = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                entrega.albCliCaja_cantidad = fila.movCaja_cantidad;
                entrega.albCliCaja_fecha = DateTime.Now;
                entrega.albCliCaja_movimiento_fk = fila.movCaja_id;
                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(entrega);

                if (bReducir==false && !_accion.Equals(AccionPostPago.Presupuesto))
                {
                    // Settled: the change is shown, pending goes to 0 and further entries are
                    // blocked. Earlier movements of type pendiente are promoted to total, and the
                    // note is marked as fully paid.
                    if (Math.Abs(fila.movCaja_cantidad) >= Math.Abs(dbPendiente))
                    {
                        txtCambio.Text = string.Format("{0:C2}", fila.movCaja_cantidadCambio);
                        txtPendiente.Text = string.Format("{0:C2}", 0);
                        txtEntregado.Text = "";
                        this.bttEntrega.Enabled = false;
                        foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow row in mov.ERP_MOVIMIENTO_CAJA)
                        {
                            if (row.movCaja_tipo == (int)TiendaComun.Enumerados.AlContadoTipo.pendiente)
                            {
                                row.movCaja_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.total;
                            }
                        }



                        if (KeyData.Soy_Syvavo)
                            bttAceptar.Text = KeyData.textoguarda + " Albarán";
                        else
                            bttAceptar.Text = KeyData.textoguarda + " Ticket";
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.total;
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta = (int)TiendaComun.Enumerados.TipoVenta.Tpv;

                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = 0;
                        // The invoice button is offered only when the client is not the counter
                        // client.
                        if (tCodCliente.Text != sCodCliente)
                            this.bImpFac.Enabled = true;
                        else
                            this.bImpFac.Enabled = false;
                        this.bttAceptar.Enabled = true;
                        if (no_albaran) this.bttAceptar.Enabled = false;
                        if (KeyData.Soy_Syvavo)
                            bImpFac.Enabled = true;
                        btnfacturacontado.Enabled = bImpFac.Enabled;
                        if (no_albaran)
                        {
                            btnfacturacontado.Enabled = false;
                        }
                        if (tintoreria)
                        {
                            bImpFac.Enabled = false;
                            btnfacturacontado.Enabled = false;
                        }
                        // After a keyboard confirm has been used once, settling the amount saves
                        // straight away.
                        if (bRapido)
                        {
                            this.bttAceptar_Click(sender, e);
                        }

                    }
                    else
                    {

                        // Partial payment: an ordinary client may leave the rest on credit, so the
                        // action becomes Albaran. A counter client cannot confirm until everything
                        // is paid. For example, 60 pending and 25 paid leaves 35, which is also
                        // prefilled.
                        if (!ClienteCN.Es_Contado(tCodCliente.Text))
                        {
                            _accion = AccionPostPago.Albaran;
                            bttAceptar.Enabled = true;
                            bImpFac.Enabled = true;
                        }
                        else
                        {
                            bttAceptar.Enabled = false;
                            bImpFac.Enabled = false;
                        }
                        btnfacturacontado.Enabled = bImpFac.Enabled;
                        if (no_albaran)
                        {
                            btnfacturacontado.Enabled = false;
                        }
                        txtPendiente.Text = string.Format("{0:C2}", dbPendiente - fila.movCaja_cantidad);
                        txtEntregado.Text = txtPendiente.Text;
                        if (tintoreria)
                        {
                            bImpFac.Enabled = false;
                            btnfacturacontado.Enabled = false;
                        }
                    }
                }
                else
                {
                    // Presupuesto settles when the net amount does not exceed the pending amount
                    // in absolute value.
                    if (Math.Abs(fila.movCaja_cantidad) <= Math.Abs(dbPendiente))
                    {
                        txtCambio.Text = string.Format("{0:C2}", fila.movCaja_cantidadCambio);
                        txtPendiente.Text = string.Format("{0:C2}", 0);
                        txtEntregado.Text = "";
                        this.bttEntrega.Enabled = false;

                        efactCondPagoVista = new ErpVistaFormaPagoCollection();
                        efactCondPagoVista.Query.es.Top = 1;
                        efactCondPagoVista.Query.Where(efactCondPagoVista.Query.Vale == true & efactCondPagoVista.Query.EmpresaFk == EmpresaData.Empresa);
                        efactCondPagoVista.Query.Load();
                        // When a voucher payment leaves change, the change label reads "Saldo
                        // Vale".
                        if (fila.movCaja_fpago_fk == efactCondPagoVista[0].FpagoId.GetValueOrDefault())
                        {
                            decimal din = 0;
                            try
                            {
                                System.Globalization.NumberStyles style;
                                style = System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowCurrencySymbol;
                                din = decimal.Parse(txtCambio.Text, style); 
                                if (din != 0)
                                {
                                    label4.Text = "Saldo Vale";
                                }
                            }
                            catch
                            {

                            }
                        }


                        bttAceptar.Enabled = true;
                        if (no_albaran) bttAceptar.Enabled = false;
                        if (KeyData.Soy_Syvavo)
                            bImpFac.Enabled = true;
                        btnfacturacontado.Enabled = bImpFac.Enabled;
                        if (tintoreria)
                        {
                            bImpFac.Enabled = false;
                            btnfacturacontado.Enabled = false;
                        }
                        if (no_albaran)
                        {
                            btnfacturacontado.Enabled = false;
                        }
                        if (bRapido)
                        {
                            this.bttAceptar_Click(sender, e);
                        }
                    }
                    else
                    {
                        txtPendiente.Text = string.Format("{0:C2}", dbPendiente - fila.movCaja_cantidad);
                        txtEntregado.Text = txtPendiente.Text;
                    }
                }
                // Rebinds the grid so the new movement shows.
                RellenaGrid();
                if (_accion.Equals(AccionPostPago.Albaran))
                {
                    bttAceptar.Enabled = true;
                    if (no_albaran) bttAceptar.Enabled = false;
                    if (KeyData.Soy_Syvavo)
                        bImpFac.Enabled = true;
                    btnfacturacontado.Enabled = bImpFac.Enabled;
                    if (tintoreria)
                    {
                        bImpFac.Enabled = false;
                        btnfacturacontado.Enabled = false;
                    }
                    if (no_albaran)
                    {
                        btnfacturacontado.Enabled = false;
                    }
                }
            }
            txtEntregado.Focus();
            txtEntregado.SelectAll();
            // The signature box follows the new pending amount.
            comprobacion_Solicitar_Firma();
        }

        /// <summary>
        /// Needs the invoice number already set on the note, and shows an error otherwise. When the
        /// payment condition calls for maturities and something is still pending, it constructs
        /// frmVencimientosEmitidas for that invoice's number, series and year. Except when the
        /// invoice number is missing, the action ends as Factura.
        /// </summary>
        private void GeneraRecibo()
        {         
            if (_albaran.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_numeroFacturaNull())
            {
                mbox.msgbox("Existe un error en este ticket ya que no se ha asignado número de factura correcto. El recibo no puede generarse", false);
                return;

            }

            if (AlbaranClienteCN.Debe_Generar_Vencimientos(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_factCondPago_fk.ToString(), "-1") && _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente!=0)
            {
                frmVencimientosEmitidas f = new frmVencimientosEmitidas(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura, _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura,
                    _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_FechaFactura.Year.ToString(), false, -1);
            }
            _accion = AccionPostPago.Factura;
        }


        /// <summary>
        /// Disabled first so a second click cannot start another save. DoEvents lets the disabled
        /// state paint before the save runs. Ninguna selects the ticket branch of Liquidar.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            bttAceptar.Enabled = false;
            Application.DoEvents();
            Liquidar(AccionPostPago.Ninguna);
        }

        /// <summary>
        /// Saves the sale, as a ticket for Ninguna or an invoice for Factura. First it sets the
        /// payment condition, then checks the cash limit, the counter-client and simplified-invoice
        /// rules, the credit risk with optional cashier password, the tax id and every line's
        /// article code. A failed check shows a message and returns without closing; a line error
        /// cancels the dialog.
        /// </summary>
        private void Liquidar(AccionPostPago accion)
        {
                        
            decimal efectivo;
            bool esContado;
            bool esSerieContado;
            bool esRectificativa;

            // With one payment its form decides the payment condition; with several the last one
            // does. For example, cash then card uses the card's condition.
            if (formas_pago.Count == 1)
            {
                ErpVistaFormaPago s1 = new ErpVistaFormaPago();
                s1.Query.Where(s1.Query.FpagoId == formas_pago[0]);
                if (s1.Query.Load())
                {
                    if (s1.IdFpagoDocCaja.GetValueOrDefault() != 0)
                    {
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_factCondPago_fk = s1.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                }
                s1 = null;
            }
            else
            {
                if (formas_pago.Count > 0)
                {
                    ErpVistaFormaPago sp2 = new ErpVistaFormaPago();
                    sp2.Query.Where(sp2.Query.FpagoId == formas_pago[formas_pago.Count - 1]);
                    if (sp2.Query.Load())
                    {
                        if (sp2.IdFpagoDocCaja.GetValueOrDefault() != 0)
                        {
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_factCondPago_fk = sp2.IdFpagoDocCaja.GetValueOrDefault().ToString();
                        }
                    }
                    sp2 = null;
                }
            }



            // Adds up only live movements whose payment form is flagged as cash. For example, with
            // a limit of 1000, cash payments of 600 and 500 give 1100 and are refused.
            efectivo = 0;
            for (int i = 0; i < mov.ERP_MOVIMIENTO_CAJA.Count; i++)
            {
                if (mov.ERP_MOVIMIENTO_CAJA[i].RowState != DataRowState.Detached &&
                    mov.ERP_MOVIMIENTO_CAJA[i].RowState != DataRowState.Deleted)
                {
                    ErpVistaFormaPago cp = new ErpVistaFormaPago();
                    cp.Query.Where(cp.Query.FpagoId == mov.ERP_MOVIMIENTO_CAJA[i].movCaja_fpago_fk);
                    if (cp.Query.Load() && cp.Efectivo.GetValueOrDefault()) efectivo += mov.ERP_MOVIMIENTO_CAJA[i].movCaja_cantidad;
                }
            }

            if (Math.Abs(efectivo) > Math.Abs(importe_efectivo))
            {
                mbox.msgbox("Imposible Generar una Factura con cobros superiores a " + importe_efectivo.ToString("n2") + " en efectivo. Elimine Movimientos en Efectivo y use otro método de Pago", false);
                return;
            }

            esContado = TiendaNegocio.ClienteCN.Es_Contado(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
            esSerieContado = TiendaNegocio.ClienteCN.Es_Serie_Contado(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie);
            esRectificativa = TiendaNegocio.ClienteCN.Es_Serie_Rectificada(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie);

            // A counter client asking for an invoice, outside a rectifying series, needs the
            // counter series and a total no larger than the simplified-invoice limit.
            if (esContado)
            {
                if (accion != AccionPostPago.Ninguna)
                {
                    if (!esRectificativa)
                    {
                        if (!esSerieContado)
                        {
                            mbox.msgbox("Imposible Generar una Factura del Cliente Contado a un Centro Ordinario, Cambie el Cliente o el Centro de Trabajo", false);
                            return;
                        }
                        else
                        {
                            if (Math.Abs(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar) > Math.Abs(importe_simplificada) )
                            {
                                mbox.msgbox("Imposible Generar una Factura Simplificada Superior a : " + importe_simplificada.ToString("n2"), false);
                                return;

                            }

                        }
                    }

                }
            }
            else
            {
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == tCodCliente.Text);

                // An ordinary client must exist under the code shown in tCodCliente, or nothing is
                // saved.
                if (!cli.Query.Load()) return;
                else
                {
                    if (esSerieContado && accion != AccionPostPago.Ninguna)
                    {
                        if (Math.Abs(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar) > Math.Abs(importe_simplificada))
                        {
                            mbox.msgbox("Imposible Generar una Factura Simplificada Superior a : " + importe_simplificada.ToString("n2"), false);
                            return;
                        }
                    }

                    // The pending amount is checked against the client's credit risk. Answering no
                    // re-enables the confirm button.
                    if (TiendaNegocio.ClienteCN.SuperaRiesgo(cli.ClienteId.Value, out decimal dbRiesgoActual, out decimal dbSeSupera, out decimal dbPorcentaje, out bool bMostrarAdmin, decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency)))
                    {
                        if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en " + dbSeSupera.ToString("C2") + ", el porcentaje de riesgo actual es: " + dbPorcentaje.ToString("n2") + "%" + "¿Desea continuar con la generación del Documento?", "Atención", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            bttAceptar.Enabled = true;
                            if (no_albaran) bttAceptar.Enabled = false;
                            return;
                        }
                        else
                        {  //pregunta el admin
                            // When the risk rule asks for authorisation, a current user who is a
                            // cashier with the Cajero role only enters a password. Otherwise a
                            // code is picked in frmSelectorCodigos and must have the Cajero role
                            // and a correct password.
                            if (bMostrarAdmin)
                            {
                                string codigo = "";
                                //En principio si es cajero no hay que preguntar
                                ErpDependientes dep = new ErpDependientes();
                                dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                                if ((dep.Query.Load()) && (dep.EsCajero == true) && (UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == (int)TiendaComun.Enumerados.RolUsuario.Cajero))
                                {
                                    codigo = mainSGI.DependActual.ToString();
                                    if (!Comprueba_Pass(codigo))
                                    {
                                        bttAceptar.Enabled = true;
                                        if (no_albaran) bttAceptar.Enabled = false;
                                        return;
                                    }
                                }
                                else
                                {
                                    codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, codigo, true, false, true);

                                    if (UsuarioCN.devuelve_rol_Usuario_codigo(codigo) == (int)TiendaComun.Enumerados.RolUsuario.Cajero)
                                    {
                                        if (!Comprueba_Pass(codigo))
                                        {
                                            bttAceptar.Enabled = true;
                                            if (no_albaran) bttAceptar.Enabled = false;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
                                        bttAceptar.Enabled = true;
                                        if (no_albaran) bttAceptar.Enabled = false;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // An invoice for an ordinary client outside the counter series needs a tax id,
                    // unless SinCifFactura.cfg exists.
                    if(accion == AccionPostPago.Factura)
                    {
                        if (!ClienteCN.Es_Contado(cli.ClienteCodigo))
                        {
                            if (!esSerieContado)
                            {
                                if (!Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (cli.ClienteIdentificacionFiscal == null || cli.ClienteIdentificacionFiscal.Trim() == ""))
                                {
                                    MessageBox.Show("Imposible generar la Factura, Rellene el Cif del Cliente");
                                    return;
                                }
                            }
                        }
                    }
                    
                    if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) != 0)
                    {

                        _accion = AccionPostPago.Albaran;
                    }
                    else
                    {
                        if(accion==AccionPostPago.Ninguna)
                            _accion = accion;
                        else
                            _accion = AccionPostPago.Factura;
                    }
                }
            }

            // Reused as an error flag. Lines left Unchanged are marked Added, or Modified when
            // they belong to the original ticket, so that every line counts as a pending change
            // for the save.
            esRectificativa = false;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                if (fila.IsAlbCliLinea_CodArticuloNull() || fila.AlbCliLinea_CodArticulo == "")
                {
                    mbox.msgbox("Existe un error en el ticket, una linea no tiene código de artículo o no está validada. Valide todas las lineas antes de liquidar", false);
                    esRectificativa = true;
                    break;
                }
                if (fila.RowState == DataRowState.Unchanged && !fila.LineaTicketOriginal)
                {
                    fila.SetAdded();
                }
                else if (fila.RowState == DataRowState.Unchanged && fila.LineaTicketOriginal)
                {
                    fila.SetModified();
                }
            }

            if (esRectificativa)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                // Pending is stored on the note rounded to two decimals.
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = Math.Round(decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency), 2);
                int id = -1;

                // Branches on the requested action, not on _accion.
                switch (accion)
                {
                    case AccionPostPago.Albaran:
                        // Credit branch: adds a "CRÉDITO" movement for the pending amount. Its
                        // entered amount is read from cell 2 of the first grid row, which is the
                        // movCaja_cantidad column in EstablecerGrid, so at least one payment row
                        // must exist. The link carries the full note amount.
                        MovCajaDS.ERP_MOVIMIENTO_CAJARow nueFila;
                        nueFila = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
                        nueFila.movCaja_arqueo = false;
                        nueFila.movCaja_caja_fk = m_iCajaId;
                        nueFila.movCaja_cantidad = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente;
                        nueFila.movCaja_cantidadCambio = 0;
                        nueFila.movCaja_cantidadEntregada = decimal.Parse(dgvEntregas.Rows[0].Cells[2].Value.ToString(), System.Globalization.NumberStyles.Currency);
                        nueFila.movCaja_CodCajero = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
                        nueFila.movCaja_detalleCaja_fk = _contabilidadCaja.detalleCaja_id;
                        nueFila.movCaja_ejercicio = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
                        nueFila.movCaja_fCreacion = DateTime.Now;
                        nueFila.movCaja_Fecha = nueFila.movCaja_fCreacion.ToShortDateString();
                        nueFila.movCaja_hora = nueFila.movCaja_fCreacion.ToShortTimeString();
                        nueFila.movCaja_observacion = "CRÉDITO";
                        nueFila.movCaja_tipo = (int)TiendaComun.Enumerados.AlContadoTipo.pendiente;
                        nueFila.movCaja_Doc = tDoc.Text;

                        mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(nueFila);

                        TiendaDatos.AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow entrega1 = _albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
                        entrega1.albaranCliente_fk = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                        entrega1.albCliCaja_cantidad = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe;
                        entrega1.albCliCaja_fecha = nueFila.movCaja_fCreacion;
                        entrega1.albCliCaja_movimiento_fk = nueFila.movCaja_id;
                        _albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(entrega1);

                        TiendaNegocio.MovimientoCajaCN.ProcesarEntregaAlbaranCredito(_albaran, mov, EmpresaData.Empresa);
                     

                        break;
                    case AccionPostPago.Factura:

                        // Saves the invoice. An id above -1 means success and is the saved note
                        // id.
                        id = TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(_albaran, mov, EmpresaData.Empresa, rectifica,tipo_rectifica,total_rectifica);
                        if (id > -1)
                        {
                            // Points are credited only when nothing is pending and a card was
                            // captured. An existing card movement for the same client and note is
                            // reused rather than duplicated.
                            if (_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente == 0)
                            {
                                if (capturaTarjetaFidelizacion())
                                {

                                    if (MessageBox.Show("Va a asignar " + puntosFidelizacion.ToString() + " puntos a la tarjeta propiedad de " + nombreapellidoscrm, "Asignar puntos a tarjeta") == DialogResult.OK)
                                    {
                                        //Check if row exist

                                        CrmMovimientoTarjeta movimiento = new CrmMovimientoTarjeta();
                                        movimiento.Query.Where(movimiento.Query.ClienteCRMId == clientecrmid, movimiento.Query.AlbaranClienteFk == id);
                                        if (!movimiento.Query.Load())
                                        {
                                            movimiento = new CrmMovimientoTarjeta();
                                        }
                                        movimiento.AlbaranClienteFk = id;
                                        movimiento.ClienteCRMId = clientecrmid;
                                        movimiento.ImporteCompra = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar;
                                        movimiento.Puntos = puntosFidelizacion;
                                        movimiento.Save();

                                        CrmCliente cl = new CrmCliente();
                                        cl.LoadByPrimaryKey(clientecrmid);
                                        cl.SaldoPuntos = cl.SaldoPuntos.GetValueOrDefault() + puntosFidelizacion;
                                        cl.UltimaCompra = DateTime.Now;
                                        cl.Save();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Puntos no asignados a ninguna tarjeta, utilice la opción Tarjeta->asignar ticket, del menú superior");
                                    }
                                }
                            }
                        }
                        // Runs after every save attempt, whatever id was returned.
                        GeneraRecibo();

                        break;
                    default:
                        try
                        {
                            // Failures while writing the ticket XML are ignored and do not stop
                            // the save.
                            TicketCN.EscribeXML(m_iCajaId.ToString(), _contabilidadCaja.detalleCaja_fApertura.ToShortDateString(), _albaran);
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Any row error in the dataset stops the ticket from being saved, and
                            // each error is mailed by Find_Errors.
                            if (!Find_Errors())
                            {
                                id = TiendaNegocio.MovimientoCajaCN.ProcesarEntregaTicket(_albaran, mov, EmpresaData.Empresa);

                                if (id > -1)
                                {
                                    if (capturaTarjetaFidelizacion())
                                    {

                                        if (MessageBox.Show("Va a asignar " + puntosFidelizacion.ToString() + " puntos a la tarjeta propiedad de " + nombreapellidoscrm, "Asignar puntos a tarjeta") == DialogResult.OK)
                                        {
                                            //Check if row exist

                                            CrmMovimientoTarjeta movimiento = new CrmMovimientoTarjeta();
                                            movimiento.Query.Where(movimiento.Query.ClienteCRMId == clientecrmid, movimiento.Query.AlbaranClienteFk == id);
                                            if (!movimiento.Query.Load())
                                            {
                                                movimiento = new CrmMovimientoTarjeta();
                                            }
                                            movimiento.AlbaranClienteFk = id;
                                            movimiento.ClienteCRMId = clientecrmid;
                                            movimiento.ImporteCompra = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar;
                                            movimiento.Puntos = puntosFidelizacion;
                                            movimiento.Save();

                                            CrmCliente cl = new CrmCliente();
                                            cl.LoadByPrimaryKey(clientecrmid);
                                            cl.SaldoPuntos = cl.SaldoPuntos.GetValueOrDefault() + puntosFidelizacion;
                                            cl.UltimaCompra = DateTime.Now;
                                            cl.Save();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Puntos no asignados a ninguna tarjeta, utilice la opción Tarjeta->asignar ticket, del menú superior");
                                        }
                                    }

                                    // After a saved dry-cleaning ticket, FrmTintoreria opens for
                                    // the new id with the caller's measurements.
                                    if (tintoreria)
                                    {
                                        FrmTintoreria f = new FrmTintoreria(id, true);
                                        f.medidas_ = medidas_;
                                        f.ShowDialog();
                                        f.Dispose();
                                    }

                                }

                            }
                            else
                            {
                                mbox.msgbox("El ticket contiene errores y no se guardará. Se enviará un email a Syvavo. Cierre la ventana de TPV y vuelva a intentarlo.", false);
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                        catch (Exception er)
                        {
                            // A save exception is shown with its text and mailed, and DialogResult
                            // is set to Cancel.
                            mbox.msgbox("Se ha producido un error al procesar el ticket. Pulse " + KeyData.textoguarda +" e intente guardar el ticket de nuevo. Si el problema persiste cierre la aplicación y vuelva a entrar y compruebe que el ticket se ha guardado: " + er.ToString(), false);
                            TiendaComun.Funciones.EnviaCorreo(TiendaComun.EmpresaData.Usuario, er, UsuarioData.Empresa);
                            this.DialogResult = DialogResult.Cancel;
                        }

                        break;

                }

                System.Globalization.NumberStyles style;
                style = System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowCurrencySymbol;
                decimal ddd = 0;
                try
                {
                    // Change is parsed with explicit styles, and a parse failure leaves it at 0.
                    ddd = decimal.Parse(txtCambio.Text, style);

                }
                catch
                {
                }

                ErpVistaFormaPagoCollection efactCondPagoVis = new ErpVistaFormaPagoCollection();
                efactCondPagoVis.Query.es.Top = 1;
                efactCondPagoVis.Query.Where(efactCondPagoVis.Query.Vale == true & efactCondPagoVis.Query.EmpresaFk == EmpresaData.Empresa);
                int nuevo = -1;

                // Without a voucher payment form, nuevo stays -1 and no movement matches.
                if (efactCondPagoVis.Query.Load())
                    nuevo = efactCondPagoVis[0].FpagoId.GetValueOrDefault();

                if (ddd != 0)
                {
                    for (int i = 0; i <= mov.ERP_MOVIMIENTO_CAJA.Count - 1; i++)
                    {
                        if (mov.ERP_MOVIMIENTO_CAJA[i].movCaja_fpago_fk == nuevo)
                        {
                            // Voucher observations look like "VALE|42", so part 1 is the voucher
                            // id. When the voucher still has value, it can be reprinted.
                            string[] fp = mov.ERP_MOVIMIENTO_CAJA[i].movCaja_observacion.Split('|');

                            CrmValesDescuento va = new CrmValesDescuento();
                            va.LoadByPrimaryKey(int.Parse(fp[1]));
                            if (va.Valor.GetValueOrDefault() > 0)
                            {
                                if (MessageBox.Show("El nuevo saldo del vale de descuento es : " + string.Format("{0:C2}", va.Valor.GetValueOrDefault()) + "   ¿Desea Imprimirlo de Nuevo?", "Imprimir vale", MessageBoxButtons.YesNo)==DialogResult.Yes)
                                {
                                    try
                                    {
                                        TicketCN.imprime_vale(int.Parse(fp[1]));
                                    }
                                    catch
                                    {
                                        MessageBox.Show("Error imprimiendo el vale de descuento");
                                    }
                                }
                            }
                        }
                    }
                }
                 

                bttAceptar.Enabled = true;
                if (chkfirma.Visible)
                {
                    Solicita_firma = chkfirma.Checked;
                }
                else
                {
                    Solicita_firma = false;
                }
                if (KeyData.Soy_Syvavo)
                    bImpFac.Enabled = true;
                btnfacturacontado.Enabled = bImpFac.Enabled;
                if (no_albaran)
                {
                    btnfacturacontado.Enabled = false;
                }
                if (tintoreria)
                {
                    bImpFac.Enabled = false;
                    btnfacturacontado.Enabled = false;
                }
                // _accion takes the requested action, and setting DialogResult closes the modal
                // dialog.
                _accion = accion;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns true only for a dependent code that exists, has the Cajero role and gives a
        /// matching password. An empty code, a cancelled first prompt, another role or wrong
        /// passwords give false. The loop runs while cont is 1 or 2, so two entries are compared.
        /// The code is parsed as an integer.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool devuelve=true;
            bool devolver=false;
            int cont = 1;
            if (cod == "")
                return false;
            else
            {
                ErpDependientes dep = new ErpDependientes();
                dep.Query.Where(dep.Query.Codigo == int.Parse(cod));
                if (dep.Query.Load())
                {
                    if (TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(cod) == (int)TiendaComun.Enumerados.RolUsuario.Cajero)
                    {
                        string pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false,false);
                        if (pass != null)
                        {
                            while (!devolver && cont < 3)
                            {
                                if (DependientesCN.Comprueba_Pass(dep.Password, pass))
                                    {
                                        devolver = true;
                                        devuelve = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("La contraseña no es correcta O No Corresponde a un administrador");
                                        pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false,false);
                                    }
                                cont=cont+1;
                            }
                            if (!devolver) devuelve = false;
                        }
                        else
                            devuelve = false;
                    }
                    else
                        devuelve = false;
                }
                else
                    devuelve = false;
            }
            return devuelve;
        }
        

        /// <summary>
        /// Asks for a loyalty card only when cards are enabled and chkpidetarjeta is ticked. On
        /// success it fills clientecrmid and nombreapellidoscrm for the points step and returns
        /// true. The selector is disposed on every path.
        /// </summary>
        private bool capturaTarjetaFidelizacion()
        {
            if (mainSGI.TarjetaFidelidad && chkpidetarjeta.Checked)
            {
                //Preguntar por el código de barras


                frmSelectorCodigos a = new frmSelectorCodigos(VentanasSeleccion.Clientecrm);
                a.Busca_Titulo = "Tarjeta de Fidelidad";
                a.Busca_Pregunta = "Introduzca el código de la tarjeta de Fidelidad";
                if (a.ShowDialog() == DialogResult.OK)
                {
                    // The id is stored before the client is loaded, so it is set even when the
                    // load fails.
                    clientecrmid = int.Parse(a.SeleccionCodigo);
                    CrmCliente cl = new CrmCliente();
                    if (cl.LoadByPrimaryKey(clientecrmid))
                    {
                        nombreapellidoscrm = cl.Nombre + " " + cl.Apellidos;
                        a.Dispose();
                        return true;
                    }
                    else
                    {
                        a.Dispose();
                        return false;
                    }
                }
                else
                {
                    a.Dispose();
                    return false;
                }

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the dataset has row errors. Each row error is sent by mail with its
        /// text and row state before returning.
        /// </summary>
        private bool Find_Errors()
        {
            if (_albaran.HasErrors)
            {

                for (int iTabla = 0; iTabla < _albaran.Tables.Count; iTabla++)
                {
                    DataTable taux = _albaran.Tables[iTabla];
                    if (taux.HasErrors)
                    {
                        for (int iFila = 0; iFila < taux.Rows.Count; iFila++)
                        {
                            DataRow faux = taux.Rows[iFila];
                            if (faux.HasErrors)
                            {
                                TiendaComun.Funciones.EnviaCorreo(EmpresaData.Usuario, new Exception("HASERRORS: " + faux.RowError + " " + faux.RowState.ToString()+ " "), UsuarioData.Empresa);
                            }
                        }
                    }
                }
                return true;
            }
            else return false;
        }


        /// <summary>
        /// Undoes the pending changes of the link table, so links added by this dialog are dropped.
        /// Errors there are ignored, and the dialog closes as Cancel.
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

        #region DataGridView

        /// <summary>
        /// Builds three columns in a fixed order: a hidden movement id, read by name in
        /// dgvEntregas_UserDeletingRow, the payment name, and the amount at index 2, formatted with
        /// the company's decimals.
        /// </summary>
        private void EstablecerGrid()
        {
            //Columnas visibles generadas
            dgvEntregas.Columns.Clear();
            dgvEntregas.AutoGenerateColumns = false;


            //Id movimiento
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName;
            col.Visible = false;
            col.ReadOnly = true;
            col.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName;
            dgvEntregas.Columns.Add(col);

            //Forma de pago
            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_fpagoNombreColumn.ColumnName;
            col.HeaderText = "Pago";
            col.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_fpagoNombreColumn.ColumnName;
            col.ReadOnly = true;
            dgvEntregas.Columns.Add(col);

            //Cantidad
            col = new DataGridViewTextBoxColumn();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Format = "C" + EmpresaData.DECIMALES.ToString();
            dataGridViewCellStyle2.NullValue = null;
            col.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadColumn.ColumnName;
            col.HeaderText = "Cantidad";
            col.DefaultCellStyle = dataGridViewCellStyle2;
            col.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadColumn.ColumnName;
            dgvEntregas.Columns.Add(col);

        }

        private void RellenaGrid()
        {
            // DataMember is set before DataSource so the grid binds straight to the movement
            // table.
            dgvEntregas.DataMember = mov.ERP_MOVIMIENTO_CAJA.TableName;
            dgvEntregas.DataSource = mov;
        }

        #endregion

        /// <summary>
        /// Removes the link of the row being deleted and gives its amount back to the pending
        /// figure, capped at the note amount. For example, 0 pending after a 40 payment on a 100
        /// note gives 40 pending and 40 prefilled. In Presupuesto the amount is subtracted instead.
        /// </summary>
        private void dgvEntregas_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            decimal dbPendiente = 0;

            int iIdMov = int.Parse(e.Row.Cells[mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName].Value.ToString());
            MovCajaDS.ERP_MOVIMIENTO_CAJARow fMov = mov.ERP_MOVIMIENTO_CAJA.FindBymovCaja_id(iIdMov);

            // Borramos la entrega del albarán
            _albaran.ERP_ALB_CLIENTE_MOV_CAJA.FindByalbaranCliente_fkalbCliCaja_movimiento_fk(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, iIdMov).Delete();

            // Actualizamos los campos de la entraga y del cambio
            if (txtPendiente.Text != "") dbPendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
            bool bReducir = false;
            if (_accion.Equals(AccionPostPago.Presupuesto))
                bReducir = true;
            if (!bReducir)
            {
                dbPendiente = dbPendiente + fMov.movCaja_cantidad;
                if (dbPendiente > _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe)
                {
                    dbPendiente = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe;
                }
                if (fMov.movCaja_cantidad > _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe)
                {
                    txtEntregado.Text = string.Format("{0:C2}", _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe);
                }
                else
                {
                    txtEntregado.Text = string.Format("{0:C2}", fMov.movCaja_cantidad);
                }
            }
            else
            {
                dbPendiente = dbPendiente + -1 * fMov.movCaja_cantidad;
                txtEntregado.Text = string.Format("{0:C2}", -1 * fMov.movCaja_cantidad);
            }
            // With a credit action confirming stays possible; otherwise the confirm button is
            // disabled until the amount is settled again.
            if (_accion == AccionPostPago.Albaran)
            {
                bttAceptar.Enabled = true;
                if (no_albaran) bttAceptar.Enabled = false;
                if (KeyData.Soy_Syvavo)
                    bImpFac.Enabled = true;
                btnfacturacontado.Enabled = bImpFac.Enabled;
                if (no_albaran) btnfacturacontado.Enabled = false;
            }
            else
            {
                bttAceptar.Enabled = false;
                if (KeyData.Soy_Syvavo)
                    bImpFac.Enabled = false;
                btnfacturacontado.Enabled = bImpFac.Enabled;
                if (no_albaran) btnfacturacontado.Enabled = false;
            }
            bttEntrega.Enabled = true;
            txtPendiente.Text = string.Format("{0:C2}", dbPendiente);
            txtEntregado.Focus();
            txtEntregado.SelectAll();
        }

        /// <summary>
        /// Keyboard shortcuts. Escape cancels, F5 picks cash, F6 picks TPV transfer, the KeyData
        /// export key asks for a voucher, and the save and insert keys confirm quickly. F4 asks for
        /// an invoice, numpad minus removes the selected payment and numpad plus adds one.
        /// </summary>
        private void frmPagar2_KeyUp(object sender, KeyEventArgs e)
        {
            // The release of the key that closed an error message is consumed here, so it does not
            // trigger a shortcut.
            if (Tecla)
            {
                Tecla = false;
                e.Handled = true;
                SendKeys.Flush();
            }
            else
            {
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
                if (e.KeyCode == KeyData.tguarda && bttAceptar.Enabled && !e.Control)
                {
                    e.Handled = true;
                    bRapido = true;
                    this.bttAceptar_Click(sender, new EventArgs());
                    
                }
                if (e.KeyCode == KeyData.tinserta && bttAceptar.Enabled)
                {
                    e.Handled = true;
                    bRapido = true;
                    this.bttAceptar_Click(sender, new EventArgs());
                    // Cleared after the confirm handler has already run, so the caller sees it
                    // only once the dialog has closed.
                    imprimeTicket = false;
                }
                if (e.KeyCode == Keys.F4 && bImpFac.Enabled)
                {
                    e.Handled = true;
                    bRapido = true;
                    this.bImpFac_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.Subtract)
                {
                    button1_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.Add && bttEntrega.Enabled)
                {
                    bttEntrega_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// KeyPress filter for the amount box. It allows digits, backspace, '%', the apostrophe and
        /// a single comma, and blocks everything else. A dot is turned into a comma by sending one,
        /// which then passes this filter as a new key press.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            // A second separator is refused once the text already has a comma.
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((System.Windows.Forms.TextBox)sender).Text.Contains(","))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '.')
            {
                if (!trinfinity) SendKeys.Send(",");
                e.Handled = true;
            }

            if (!e.Handled)
            {
                if (e.KeyChar == ',')
                {
                    return;
                }
                // Si pulsa cualquier tecla no numérica
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '%' && e.KeyChar != '\'')
                {
                    e.Handled = true;
                }
            }
        }

        private void frmPagar2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void txtTotal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (!trinfinity) SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Replaces the accumulated change with the change on screen. Any result other than OK,
        /// such as closing with the window button, is reported as Cancel.
        /// </summary>
        private void frmPagar2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                m_dbCambio = decimal.Parse(txtCambio.Text, System.Globalization.NumberStyles.Currency);
            }
            catch
            {
                m_dbCambio = 0;
            }
            if (this.DialogResult == DialogResult.OK)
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
        /// Saves as an invoice through the same checks as the ticket button.
        /// </summary>
        private void bImpFac_Click(object sender, EventArgs e)
        {           
            Liquidar(AccionPostPago.Factura);
            
        }


        /// <summary>
        /// Picks by position in the list, so it depends on the order CargarFormasPago gives.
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
        /// Keeps a single comma and turns a dot into a comma, like soloNumeros.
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
                    if (!trinfinity) SendKeys.Send(",");
                }
            }
        }

        /// <summary>
        /// Voucher handling. With zero or positive pending it asks for a code and applies an
        /// active, in-date voucher as a payment of its value, if the purchase reaches the voucher's
        /// minimum. With negative pending it offers to issue a new voucher for the amount owed and
        /// records it as a negative payment.
        /// </summary>
        private void seleccionaTarjetaRegalo()
        {           

            string codigovale;
            decimal dbPendiente;

            codigovale = "";
            if ((decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) >= 0))
            {
                // The prompt starts with the code set by Dar_Vale_X_Cobrado, if any.
                codigovale = Inputbox.showInputBox("Vale de descuento", "Introduce el código del vale de descuento", vale_desc_automatico);
                if (codigovale != "")
                {
                    vale_desc_automatico = "";
                    CrmValesDescuentoCollection vales = new CrmValesDescuentoCollection();
                    vales.Query.Where(vales.Query.CodigoVale == codigovale, vales.Query.Desde <= DateTime.Now, vales.Query.Hasta >= DateTime.Now, vales.Query.Activo == 1);
                    if (vales.Query.Load())
                    {
                        dbPendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                        // The voucher's minimum purchase is compared with the pending amount, not
                        // with the note total.
                        if (dbPendiente >= vales[0].CompraMinima.GetValueOrDefault())
                        {
                            txtEntregado.Text = vales[0].Valor.ToString();
                            cmbFpago.Tag = "VALE|" + vales[0].IdVale.ToString();
                            // The payment is added while the voucher form is still selected and
                            // the "VALE|id" tag is set; the combo then returns to index 0.
                            bttEntrega_Click(null, null);

                            cmbFpago.SelectedIndex = 0;
                        }
                        else
                        {
                            MessageBox.Show("La compra no llega al mínimo necesario para aplicar el VALE. Mínimo: " + vales[0].CompraMinima.ToString());
                            txtEntregado.Text = "0";
                            cmbFpago.SelectedIndex = 0;
                            txtEntregado.Focus();
                            return;
                        }
                        vales[0].CrmValeFamiliasCollectionByIdVale.Filter = "";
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
                // Negative pending: the voucher value is the pending amount with its sign
                // reversed. For example, -12.50 pending creates a 12.50 voucher and a -12.50
                // payment, bringing pending to 0.
                if (MessageBox.Show("El importe a cobrar es negativo, ¿Desea generar un VALE DESCUENTO?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    frmNuevoValeDescuento v = new frmNuevoValeDescuento(true);
                    //Cambiamos el valor del vale para darlo a devolución
                    v.vale.IdTipoDeDescuento = (int?)TiendaComun.Enumerados.TipoDescuento.VALE;
                    v.vale.Valor = -1 * decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
                    v.vale.ConceptoVale = "DEVOLUCIÓN EN VALE DESCUENTO";
                    v.vale.CompraMinima = 0;
                    v.vale.CantidadVales = 1;
                    v.vale.CantidadPorUsuario = 1;

                    ErpCliente cl = new ErpCliente();
                    cl.Query.Where(cl.Query.ClienteCodigo==tCodCliente.Text);
                    if(cl.Query.Load())
                        v.vale.IdCrmCliente = cl.ClienteId.GetValueOrDefault();

                    v.vale.Activo = true;
                    v.vale.Acumulable = false;
                    // The voucher code comes from generaNuevoValeDescuento with 10 as its
                    // argument.
                    v.vale.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                    v.cajero = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
                    v.ShowDialog();
                    v.Dispose();
                    if (v.DialogResult == DialogResult.OK)
                    {
                        txtEntregado.Text = (-1 * v.vale.Valor.GetValueOrDefault()).ToString();
                        cmbFpago.Tag = "VALE|" + v.vale.IdVale.ToString();
                        bttEntrega_Click(null, null);
                        cmbFpago.SelectedIndex = 0;
                        cmbFpago.Tag = "";
                    }
                }
                else
                {
                    cmbFpago.SelectedIndex = 0;
                }
            }
            // The tag is cleared on every path except the below-minimum return.
            cmbFpago.Tag = "";
        }

        /// <summary>
        /// WinForms raises SelectionChangeCommitted only when the user picks an item, which is why
        /// Dar_Vale_X_Cobrado calls this handler itself.
        /// </summary>
        private void cmbFpago_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbFpago.SelectedValue) == FormasPagoCN.FormaPagoVale())
                seleccionaTarjetaRegalo();
            txtEntregado.Focus();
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
        /// Enter in the amount box applies the same negative-note rule and adds the payment. When
        /// payments are closed it explains that nothing is pending and clears the box.
        /// </summary>
        private void txtEntregado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                try
                {
                    decimal dbEntrega = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    if (_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe < 0 && dbEntrega != 0) //Devolucion o rectificativa
                        txtEntregado.Text = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe.ToString("c2");
                    dbEntrega = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
                    if (bttEntrega.Enabled) bttEntrega_Click(sender, e);else { MessageBox.Show("No queda importe pendiente"); txtEntregado.Text = ""; }
                }
                catch
                {
                    Tecla = true;
                    mbox.msgbox("Introduce un importe correcto", false);
                    txtEntregado.Focus();
                }
            }
        }

        /// <summary>
        /// Redeems loyalty points. The balance is valued at the company's euros-per-point rate, and
        /// a one-year voucher is issued for the smaller of that value and the pending amount. The
        /// exchange is recorded, the points are deducted, and the voucher is then paid in through
        /// Dar_Vale_X_Cobrado.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            decimal valor = 0;

            decimal valor_puntos = 0;

            decimal dbPendiente = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

            if (mainSGI.TarjetaFidelidad)
            {
                frmSelectorCodigos v = new frmSelectorCodigos(VentanasSeleccion.Clientecrm);
                v.Busca_Titulo = "Tarjeta de Fidelidad";
                v.Busca_Pregunta = "Introduzca el código de la tarjeta de Fidelidad";
                if (v.ShowDialog() == DialogResult.OK)
                {
                    clientecrmid = int.Parse(v.SeleccionCodigo);
                    CrmCliente cl = new CrmCliente();
                    if (cl.LoadByPrimaryKey(clientecrmid))
                    {                    
                        object o=DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_puntos_euros", "empresa_id=" + EmpresaData.Empresa.ToString());
                        if (o is decimal)
                            valor_puntos = (decimal)o;
                        
                        if (MessageBox.Show("La tarjeta de " + cl.Nombre.ToUpper() +" "+ cl.Apellidos.ToUpper()+ " tiene un saldo de " + cl.SaldoPuntos.ToString() + " PUNTOS, que equivalen a " + (cl.SaldoPuntos.GetValueOrDefault(0) * valor_puntos).ToString("c2") + "€. ¿QUIERES UTILIZAR ESTE SALDO PARA PAGAR LA COMPRA ACTUAL O PARTE DE ELLA?" , "Fidelización", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            valor = cl.SaldoPuntos.GetValueOrDefault(0) * valor_puntos;
                            // For example, 200 points at 0.05 are worth 10.00. With 6.00 pending,
                            // the voucher is 6.00, costs 120 points and leaves 80. With 25.00
                            // pending, the voucher is 10.00 and uses all 200 points.
                            if (dbPendiente <= valor)
                            {
                                //En principio podemos pagar el importe completo
                                CrmValesDescuento vale = new CrmValesDescuento();
                                vale.Activo = true;
                                vale.Acumulable = true;
                                vale.CantidadPorUsuario = 1;
                                vale.CantidadVales = 1;
                                vale.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                                vale.CompraMinima = 0;
                                vale.ConceptoVale = "Pago con tarjeta cliente " + cl.TarjetaNum+" fecha: "+ DateTime.Now.ToShortDateString();
                                vale.Desde = DateTime.Now.AddDays(-1);
                                vale.Hasta = DateTime.Now.AddYears(1);
                                vale.IdCrmCliente = cl.Id;
                                vale.IdTipoDeDescuento = (int?)TiendaComun.Enumerados.TipoDescuento.VALE;
                                vale.Valor = dbPendiente;
                                vale.Save();

                                CrmMovimientoCanjes canje = new CrmMovimientoCanjes();
                                canje.ClienteCRMId = cl.Id;
                                canje.AlmacenCanje = EmpresaData.CodigoAlmacen;
                                canje.ClienteCRMId = cl.Id;
                                canje.CodigoProducto = "VALEDTO";
                                canje.DescripcionProducto = "Vale descuento " + vale.CodigoVale;
                                canje.FechaCanje = DateTime.Now;
                                canje.SaldoAnterior = cl.SaldoPuntos;
                                // Points used are the voucher value divided by the value of one
                                // point.
                                canje.SaldoPosterior = cl.SaldoPuntos.GetValueOrDefault() - (vale.Valor.GetValueOrDefault() / valor_puntos);
                                canje.UsuarioCanje = EmpresaData.Usuario;
                                canje.ValorEnPuntos = vale.Valor.GetValueOrDefault() / valor_puntos;
                                canje.Save();

                                cl.SaldoPuntos = canje.SaldoPosterior;
                                cl.Save();

                                Dar_Vale_X_Cobrado(vale.CodigoVale);

                            }
                            else
                            {
                                //Se genera el vale por el saldo disponible en la tarjeta
                                CrmValesDescuento vale = new CrmValesDescuento();
                                vale.Activo = true;
                                vale.Acumulable = true;
                                vale.CantidadPorUsuario = 1;
                                vale.CantidadVales = 1;
                                vale.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                                vale.CompraMinima = 0;
                                vale.ConceptoVale = "Pago con tarjeta cliente " + cl.TarjetaNum + " fecha: " + DateTime.Now.ToShortDateString();
                                vale.Desde = DateTime.Now.AddDays(-1);
                                vale.Hasta = DateTime.Now.AddYears(1);
                                vale.IdCrmCliente = cl.Id;
                                vale.IdTipoDeDescuento = (int?)TiendaComun.Enumerados.TipoDescuento.VALE;
                                vale.Valor = valor;
                                vale.Save();

                                CrmMovimientoCanjes canje = new CrmMovimientoCanjes();
                                canje.ClienteCRMId = cl.Id;
                                canje.AlmacenCanje = EmpresaData.CodigoAlmacen;
                                canje.ClienteCRMId = cl.Id;
                                canje.CodigoProducto = "VALEDTO";
                                canje.DescripcionProducto = "Vale descuento " + vale.CodigoVale;
                                canje.FechaCanje = DateTime.Now;
                                canje.SaldoAnterior = cl.SaldoPuntos;
                                canje.SaldoPosterior = cl.SaldoPuntos.GetValueOrDefault() - (vale.Valor.GetValueOrDefault() / valor_puntos);
                                canje.UsuarioCanje = EmpresaData.Usuario;
                                canje.ValorEnPuntos = vale.Valor.GetValueOrDefault() / valor_puntos;
                                canje.Save();

                                cl.SaldoPuntos = canje.SaldoPosterior;
                                cl.Save();

                                Dar_Vale_X_Cobrado(vale.CodigoVale);
                            }
                        }
                    }
                }
                v.Dispose();
            }
        }

        /// <summary>
        /// Removes the selected payment. Returns are protected. It uses the grid row index as the
        /// position in both formas_pago and the movement table, subtracts the entered amount and
        /// deletes the link, then recomputes every figure.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (dgvEntregas.CurrentRow == null)
            {
                MessageBox.Show("No hay líneas para eliminar");
                return;
            }
            if (MessageBox.Show("¿Desea eliminar la cantidad entregada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MovCajaDS.ERP_MOVIMIENTO_CAJARow fila = (MovCajaDS.ERP_MOVIMIENTO_CAJARow)mov.ERP_MOVIMIENTO_CAJA.Rows[dgvEntregas.CurrentRow.Index];
                if (fila.movCaja_fpago_fk == FormasPagoCN.FormaPagoDevolucion())
                {
                    mbox.msgbox("No se Puede Eliminar un Importe Tipo Devolución", false);
                    return;
                }
                m_dbEntrega = m_dbEntrega - fila.movCaja_cantidadEntregada;
                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.FindByalbaranCliente_fkalbCliCaja_movimiento_fk(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, fila.movCaja_id).Delete();
                formas_pago.RemoveAt(dgvEntregas.CurrentRow.Index);

                
                    mov.ERP_MOVIMIENTO_CAJA.Rows[dgvEntregas.CurrentRow.Index].Delete();
                    bttEntrega.Enabled = true;
                
                
                recalCularCampos();
            }
            comprobacion_Solicitar_Firma();
        }

        /// <summary>
        /// Recomputes pending as albaranCliente_totalCobrar minus the net amounts of the movements,
        /// and resets the change to 0. For example, 80 to collect with 30 remaining in movements
        /// gives 50, which is prefilled; a counter client then cannot confirm or invoice. Zero
        /// pending closes payments and allows invoicing.
        /// </summary>
        private void recalCularCampos()
        {
            decimal dbPendiente = 0;

            foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow m in mov.ERP_MOVIMIENTO_CAJA)
            {
                dbPendiente = dbPendiente + m.movCaja_cantidad;
            }
            // With this KeyData flag set and no movements left, neither confirming nor invoicing
            // is possible.
            if (mov.ERP_MOVIMIENTO_CAJA.Count == 0 && KeyData.Soy_Syvavo)
            {
                
                    bttAceptar.Enabled = false;
                    bImpFac.Enabled = false;
                
            }
            else
            {
                bttAceptar.Enabled = true;
                bImpFac.Enabled = true;
            }
            dbPendiente = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar - dbPendiente;
            if (Math.Abs(dbPendiente) > 0)
            {
                txtPendiente.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", dbPendiente);
                txtEntregado.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", dbPendiente);
                if (ClienteCN.Es_Contado(tCodCliente.Text))
                {
                    bImpFac.Enabled = false;
                    bttAceptar.Enabled = false;
                }
            }
            else
            {
                dbPendiente = 0;
                txtPendiente.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", dbPendiente);
                bttEntrega.Enabled = false;
                bImpFac.Enabled = true;
            }
            txtCambio.Text = string.Format("{0:C2}", 0);
            btnfacturacontado.Enabled = bImpFac.Enabled;
            if (no_albaran)
            {
                bttAceptar.Enabled = false;
                btnfacturacontado.Enabled = false;
            }
            if (tintoreria)
            {
                bImpFac.Enabled = false;
                btnfacturacontado.Enabled = false;
            }
            txtEntregado.Focus();
            txtEntregado.SelectAll();
        }

        /// <summary>
        /// Selects the third payment form, assumed to be the voucher, and runs the selection
        /// handler itself, since a selection made in code does not raise it. The prompt then opens
        /// with this code.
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
        /// Fills cmbclavesCobro with "Ninguna" followed by every receivable key as "code -
        /// description", and keeps lista_claves and claves_posicion aligned with it.
        /// claves_posicion is not cleared, so this runs once per form.
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            ErpClavesCuentaCobroCollection fp = new ErpClavesCuentaCobroCollection();
            fp.LoadAll();
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            int posicion = 0;
            claves_posicion.Add(-1, 0);
            lista_claves.Add("");
            foreach (ErpClavesCuentaCobro row in fp)
            {
                posicion += 1;
                cmbclavesCobro.Properties.Items.Add(row.Clave + " - " + row.Descripcion);
                lista_claves.Add(row.Clave);
                claves_posicion.Add(row.Id.GetValueOrDefault(), posicion);
            }
            cmbclavesCobro.SelectedIndex = 0;

        }
        /// <summary>
        /// Chooses the receivable key for the new payment form. Cash without CajasVirtual.CFG
        /// forces "Ninguna" and locks the box. TPV transfer prefers the register's own transfer
        /// key. Any other form uses its configured key, and -1 means "Ninguna". Errors, such as a
        /// key id missing from claves_posicion, are ignored and leave the current choice.
        /// </summary>
        private void cmbFpago_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int formap = Convert.ToInt32(cmbFpago.SelectedValue);
                if (formap == FormasPagoCN.FormaPagoEfectivo() && !Funciones_Estandar.existe_cfg("CajasVirtual.CFG"))
                {
                    cmbclavesCobro.SelectedIndex=0;                  
                    cmbclavesCobro.Enabled = false;
                }
                else
                {
                    cmbclavesCobro.Enabled = true;
                    if (formap == FormasPagoCN.FormaPagoTranferenciaTpv())
                    {
                        if (CajaCN.ObtenerClaveTransferencia(m_iCajaId) != -1)
                        {
                            cmbclavesCobro.SelectedIndex = claves_posicion[CajaCN.ObtenerClaveTransferencia(m_iCajaId)];
                        }
                        else
                        {
                            ErpVistaFormaPago fp = new ErpVistaFormaPago();
                            fp.Query.Where(fp.Query.FpagoId == formap);
                            if (fp.Query.Load())
                            {
                                if (fp.Clave.GetValueOrDefault() == -1)
                                {
                                    cmbclavesCobro.SelectedIndex = 0;
                                }
                                else
                                {
                                    cmbclavesCobro.SelectedIndex = claves_posicion[fp.Clave.GetValueOrDefault()]; 
                                }
                            }
                            else
                            cmbclavesCobro.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        ErpVistaFormaPago fp = new ErpVistaFormaPago();
                        fp.Query.Where(fp.Query.FpagoId == formap);
                        if (fp.Query.Load())
                        {
                            if (fp.Clave.GetValueOrDefault() == -1)
                                 cmbclavesCobro.SelectedIndex = 0;
                            else
                                cmbclavesCobro.SelectedIndex = claves_posicion[fp.Clave.GetValueOrDefault()];
                        }
                        else
                        cmbclavesCobro.SelectedIndex = 0;
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Writes the selected receivable-key code onto the stored movement idmov and saves it. The
        /// query is reset after a first read of the newest movement.
        /// </summary>
        private void actualiza_clave_Cuenta_Cobro(int idmov)
        {
            ErpMovimientoCaja movi = new ErpMovimientoCaja();
            movi.Query.es.Top = 1;
            movi.Query.OrderBy(movi.Query.MovCajaId.Descending);
            movi.Query.Load();

            int id = movi.MovCajaId.Value;
            movi.QueryReset();

         

            movi.LoadByPrimaryKey(idmov) ;
            movi.MovCajaClaveCobro = lista_claves[cmbclavesCobro.SelectedIndex];

            movi.Save();
        }

        /// <summary>
        /// Shows chkfirma only when firma.cfg exists. For the counter client it is locked and
        /// unchecked. For any other client it is enabled and ticked whenever the pending text
        /// differs from a zero amount formatted the same way.
        /// </summary>
        private void comprobacion_Solicitar_Firma()
        {
            bool pendiente_cobro = false;

            if(txtPendiente.Text!=string.Format("{0:C2}",0))
                pendiente_cobro = true;

            if (ControlFormulario.FormBase.Existe_cfg("firma.cfg"))
            {
                if (tCodCliente.Text == _clienteContado)
                {
                    chkfirma.Enabled = false;
                    chkfirma.Checked = false;
                }
                else
                {
                    chkfirma.Enabled = true;
                    chkfirma.Checked = pendiente_cobro;
                }
            }
            else
            {
                chkfirma.Visible = false;
            }
        }


        /// <summary>
        /// Issues the sale as an invoice under the counter client and the register's counter
        /// series. It applies the same payment-condition, cash-limit, risk and line checks as
        /// Liquidar, and always checks the simplified-invoice limit. The note gets a new number,
        /// and the movements are pointed at the new document. On success, the original client id is
        /// stored on the saved note. The dialog ends with Factura and OK.
        /// </summary>
        private void btnfacturacontado_Click(object sender, EventArgs e)
        {
            decimal efectivo;
            int cli_contado;

            if (formas_pago.Count == 1)
            {
                ErpVistaFormaPago fp = new ErpVistaFormaPago();
                fp.Query.Where(fp.Query.FpagoId == formas_pago[0]);
                if (fp.Query.Load())
                {
                    if (fp.IdFpagoDocCaja.GetValueOrDefault() != 0)
                    {
                        _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_factCondPago_fk = fp.IdFpagoDocCaja.GetValueOrDefault().ToString();
                    }
                }
                fp = null;
            }
            else
            {
                if (formas_pago.Count > 0)
                {
                    ErpVistaFormaPago fp = new ErpVistaFormaPago();
                    fp.Query.Where(fp.Query.FpagoId == formas_pago[formas_pago.Count - 1]);
                    if (fp.Query.Load())
                    {
                        if (fp.IdFpagoDocCaja.GetValueOrDefault() != 0)
                        {
                            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_factCondPago_fk = fp.IdFpagoDocCaja.GetValueOrDefault().ToString();
                        }
                    }
                    fp = null;
                }
            }

            efectivo = 0;
            for (int i = 0; i < mov.ERP_MOVIMIENTO_CAJA.Count; i++)
            {
                if (mov.ERP_MOVIMIENTO_CAJA[i].RowState != DataRowState.Detached &&
                    mov.ERP_MOVIMIENTO_CAJA[i].RowState != DataRowState.Deleted)
                {
                    ErpVistaFormaPago cp = new ErpVistaFormaPago();
                    cp.Query.Where(cp.Query.FpagoId == mov.ERP_MOVIMIENTO_CAJA[i].movCaja_fpago_fk);
                    if (cp.Query.Load() && cp.Efectivo.GetValueOrDefault()) efectivo += mov.ERP_MOVIMIENTO_CAJA[i].movCaja_cantidad;
                }
            }

            if (Math.Abs(efectivo) > Math.Abs(importe_efectivo))
            {
                mbox.msgbox("Imposible Generar una Factura con cobros superiores a " + importe_efectivo.ToString("n2") + " en efectivo. Elimine Movimientos en Efectivo y use otro método de Pago", false);
                return;
            }

            if (Math.Abs(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar) > Math.Abs(importe_simplificada))
            {
                mbox.msgbox("Imposible Generar una Factura Simplificada Superior a : " + importe_simplificada.ToString("n2"), false);
                return;
            }

            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == tCodCliente.Text); ;

            if (!cli.Query.Load()) return;
            // Id of the original client, saved later on the new note as AlbaranclienteOriginalFk.
            cli_contado = cli.ClienteId.GetValueOrDefault();

            if (TiendaNegocio.ClienteCN.SuperaRiesgo(cli.ClienteId.Value, out decimal dbRiesgoActual, out decimal dbSeSupera, out decimal dbPorcentaje, out bool bMostrarAdmin, decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency)))
            {
                if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en " + dbSeSupera.ToString("C2") + ", el porcentaje de riesgo actual es: " + dbPorcentaje.ToString("n2") + "%" + "¿Desea continuar con la generación del Documento?", "Atención", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    bttAceptar.Enabled = true;
                    if (no_albaran) bttAceptar.Enabled = false;
                    return;
                }
                else
                {  //pregunta el admin
                    if (bMostrarAdmin)
                    {
                        string codigo = "";
                        //En principio si es cajero no hay que preguntar
                        ErpDependientes dep = new ErpDependientes();
                        dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                        if ((dep.Query.Load()) && (dep.EsCajero == true) && (UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == (int)TiendaComun.Enumerados.RolUsuario.Cajero))
                        {
                            codigo = mainSGI.DependActual.ToString();
                            if (!Comprueba_Pass(codigo))
                            {
                                bttAceptar.Enabled = true;
                                if (no_albaran) bttAceptar.Enabled = false;
                                return;
                            }
                        }
                        else
                        {
                            codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, codigo, true, false, true);

                            if (UsuarioCN.devuelve_rol_Usuario_codigo(codigo) == (int)TiendaComun.Enumerados.RolUsuario.Cajero)
                            {
                                if (!Comprueba_Pass(codigo))
                                {
                                    bttAceptar.Enabled = true;
                                    if (no_albaran) bttAceptar.Enabled = false;
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("El Usuario Seleccionado no es Admnistrador");
                                bttAceptar.Enabled = true;
                                if (no_albaran) bttAceptar.Enabled = false;
                                return;
                            }
                        }
                    }
                }
            }


            bool rectificativa = false;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                if (fila.IsAlbCliLinea_CodArticuloNull() || fila.AlbCliLinea_CodArticulo == "")
                {
                    mbox.msgbox("Existe un error en el ticket, una linea no tiene código de artículo o no está validada. Valide todas las lineas antes de liquidar", false);
                    rectificativa = true;
                    break;
                }
                if (fila.RowState == DataRowState.Unchanged && !fila.LineaTicketOriginal)
                {
                    fila.SetAdded();
                }
                else if (fila.RowState == DataRowState.Unchanged && fila.LineaTicketOriginal)
                {
                    fila.SetModified();
                }
            }
           
               
            if (rectificativa)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                string ser = "";
                // The series comes from the register of the current user. A register without a
                // counter series stops the process; with no register set, the series stays empty.
                if (UsuarioData.Caja != "")
                {

                    TiendaDatos.CajaDS dt = new TiendaDatos.CajaDS();
                    CajaCN.CargarCaja(dt, int.Parse(UsuarioData.Caja));

                    if (dt.ERP_CAJA.Count > 0)
                    {
                        if (!dt.ERP_CAJA[0].Iscaja_serieNull())
                            ser = dt.ERP_CAJA[0].caja_serie;
                        else
                        {
                            mbox.msgbox("No Configurada Serie Contado", false);
                            return;
                        }
                    }
                }

                // Client and series are set before the number is requested, because
                // ObtenerNumeroVirtualTicket takes the year and series from the note. The document
                // strings on the movements are built only after the number exists.
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente = _clienteContado;
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie = ser;

                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = Math.Round(decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency), 2);
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio, _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie, EmpresaData.Empresa);
                for (int i = 0; i < mov.ERP_MOVIMIENTO_CAJA.Count; i++)
                {
                    if (mov.ERP_MOVIMIENTO_CAJA[i].RowState != DataRowState.Detached &&
                        mov.ERP_MOVIMIENTO_CAJA[i].RowState != DataRowState.Deleted)
                    {
                        mov.ERP_MOVIMIENTO_CAJA[i].movCaja_CodCliente = int.Parse(_clienteContado);
                        mov.ERP_MOVIMIENTO_CAJA[i].movCaja_Doc = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString() + "\\" + _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
                    }
                }

                // Copies the counter client's data onto the note header before the invoice is
                // saved.
                TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(_clienteContado, _albaran.ERP_ALBARAN_CLIENTE[0]);

                int idincorrecto;
                idincorrecto = -1;
                // Saved as a full rectification type with no rectified note, so the caller's
                // rectifica settings are not used here.
                idincorrecto = TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(_albaran, mov, EmpresaData.Empresa,-1,(int)TiendaComun.Enumerados.TipoPagoRectificativa.Total,true);
                if (idincorrecto > -1)
                {


                    if (_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente == 0)
                    {
                        if (capturaTarjetaFidelizacion())
                        {

                            if (MessageBox.Show("Va a asignar " + puntosFidelizacion.ToString() + " puntos a la tarjeta propiedad de " + nombreapellidoscrm, "Asignar puntos a tarjeta") == DialogResult.OK)
                            {
                                //Check if row exist

                                CrmMovimientoTarjeta movimiento = new CrmMovimientoTarjeta();
                                movimiento.Query.Where(movimiento.Query.ClienteCRMId == clientecrmid, movimiento.Query.AlbaranClienteFk == idincorrecto);
                                if (!movimiento.Query.Load())
                                {
                                    movimiento = new CrmMovimientoTarjeta();
                                }
                                movimiento.AlbaranClienteFk = idincorrecto;
                                movimiento.ClienteCRMId = clientecrmid;
                                movimiento.ImporteCompra = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar;
                                movimiento.Puntos = puntosFidelizacion;
                                movimiento.Save();

                                CrmCliente cl = new CrmCliente();
                                cl.LoadByPrimaryKey(clientecrmid);
                                cl.SaldoPuntos = cl.SaldoPuntos.GetValueOrDefault() + puntosFidelizacion;
                                cl.UltimaCompra = DateTime.Now;
                                cl.Save();
                            }
                            else
                            {
                                MessageBox.Show("Puntos no asignados a ninguna tarjeta, utilice la opción Tarjeta->asignar ticket, del menú superior");
                            }
                        }
                    }

                    // The saved note records the original client through the id captured before
                    // the switch.
                    ErpAlbaranCliente original = new ErpAlbaranCliente();
                    original.LoadByPrimaryKey(idincorrecto);
                    original.AlbaranclienteOriginalFk = cli_contado;
                    original.Save();
                }

                // Runs whatever the save returned, as in Liquidar.
                GeneraRecibo();


                System.Globalization.NumberStyles style;
                style = System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowCurrencySymbol;
                decimal ddd = 0;
                try
                {
                    ddd = decimal.Parse(txtCambio.Text, style);

                }
                catch
                {
                }

                ErpVistaFormaPagoCollection efactCondPagoVist = new ErpVistaFormaPagoCollection();
                efactCondPagoVist.Query.es.Top = 1;
                efactCondPagoVist.Query.Where(efactCondPagoVist.Query.Vale == true & efactCondPagoVist.Query.EmpresaFk == EmpresaData.Empresa);
                int nuevo = -1;

                if (efactCondPagoVist.Query.Load())
                    nuevo = efactCondPagoVist[0].FpagoId.GetValueOrDefault();

                if (ddd != 0)
                {
                    for (int i = 0; i <= mov.ERP_MOVIMIENTO_CAJA.Count - 1; i++)
                    {
                        // Same voucher reprint offer as in Liquidar, reading the id from part 1 of
                        // the "VALE|id" observation.
                        if (mov.ERP_MOVIMIENTO_CAJA[i].movCaja_fpago_fk == nuevo)
                        {
                            string[] obs = mov.ERP_MOVIMIENTO_CAJA[i].movCaja_observacion.Split('|');

                            CrmValesDescuento va = new CrmValesDescuento();
                            va.LoadByPrimaryKey(int.Parse(obs[1]));
                            if (va.Valor.GetValueOrDefault() > 0)
                            {
                                if (MessageBox.Show("El nuevo saldo del vale de descuento es : " + string.Format("{0:C2}", va.Valor.GetValueOrDefault()) + "   ¿Desea Imprimirlo de Nuevo?", "Imprimir vale", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        TicketCN.imprime_vale(int.Parse(obs[1]));
                                    }
                                    catch
                                    {
                                        MessageBox.Show("Error imprimiendo el vale de descuento");
                                    }
                                }
                            }
                        }
                    }
                }

                bttAceptar.Enabled = true;
                if (chkfirma.Visible)
                {
                    Solicita_firma = chkfirma.Checked;
                }
                else
                {
                    Solicita_firma = false;
                }
                if (KeyData.Soy_Syvavo)
                    bImpFac.Enabled = true;
                btnfacturacontado.Enabled = bImpFac.Enabled;
                if (no_albaran)
                {
                    bttAceptar.Enabled = false;
                    btnfacturacontado.Enabled = false;
                }
                // Always ends as an invoice, even for a client whose ticket button was blocked.
                _accion = AccionPostPago.Factura;
                DialogResult = DialogResult.OK;


            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagar2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbFpago = new System.Windows.Forms.ComboBox();
            this.imgmarcas = new System.Windows.Forms.ImageList(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvEntregas = new System.Windows.Forms.DataGridView();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bttAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bImpFac = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfacturacontado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bttCancelar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.bttEntrega = new System.Windows.Forms.Button();
            this.txtEntregado = new System.Windows.Forms.TextBox();
            this.txtPendiente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panCobro = new System.Windows.Forms.Panel();
            this.rbPres = new System.Windows.Forms.RadioButton();
            this.rbAlb = new System.Windows.Forms.RadioButton();
            this.tIDDoc = new System.Windows.Forms.MaskedTextBox();
            this.tResto = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tPendiente = new System.Windows.Forms.MaskedTextBox();
            this.tImporte = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tDoc = new System.Windows.Forms.MaskedTextBox();
            this.tCliente = new System.Windows.Forms.TextBox();
            this.tCodCliente = new System.Windows.Forms.MaskedTextBox();
            this.chkfirma = new System.Windows.Forms.CheckBox();
            this.bTarjeta = new System.Windows.Forms.Button();
            this.bAceptar = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bcoma = new System.Windows.Forms.Button();
            this.b3 = new System.Windows.Forms.Button();
            this.b2 = new System.Windows.Forms.Button();
            this.b6 = new System.Windows.Forms.Button();
            this.b5 = new System.Windows.Forms.Button();
            this.b9 = new System.Windows.Forms.Button();
            this.b8 = new System.Windows.Forms.Button();
            this.b0 = new System.Windows.Forms.Button();
            this.b1 = new System.Windows.Forms.Button();
            this.bMenos = new System.Windows.Forms.Button();
            this.b4 = new System.Windows.Forms.Button();
            this.b7 = new System.Windows.Forms.Button();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.txtCambio = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.utto = new galriVik.Informes.CachedpruebasCrystal();
            this.chkpidetarjeta = new System.Windows.Forms.CheckBox();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label19 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panCobro.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chkfirma);
            this.gradientPanel1.Controls.Add(this.cmbclavesCobro);
            this.gradientPanel1.Controls.Add(this.label19);
            this.gradientPanel1.Controls.Add(this.chkpidetarjeta);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.bAceptar);
            this.gradientPanel1.Controls.Add(this.bDelete);
            this.gradientPanel1.Controls.Add(this.bcoma);
            this.gradientPanel1.Controls.Add(this.b3);
            this.gradientPanel1.Controls.Add(this.b2);
            this.gradientPanel1.Controls.Add(this.b6);
            this.gradientPanel1.Controls.Add(this.b5);
            this.gradientPanel1.Controls.Add(this.b9);
            this.gradientPanel1.Controls.Add(this.b8);
            this.gradientPanel1.Controls.Add(this.b0);
            this.gradientPanel1.Controls.Add(this.b1);
            this.gradientPanel1.Controls.Add(this.bMenos);
            this.gradientPanel1.Controls.Add(this.b4);
            this.gradientPanel1.Controls.Add(this.b7);
            this.gradientPanel1.Controls.Add(this.bTarjeta);
            this.gradientPanel1.Controls.Add(this.panCobro);
            this.gradientPanel1.Controls.Add(this.cmbFpago);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.dgvEntregas);
            this.gradientPanel1.Controls.Add(this.txtTotal);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.label12);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.bttEntrega);
            this.gradientPanel1.Controls.Add(this.txtEntregado);
            this.gradientPanel1.Controls.Add(this.txtPendiente);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Size = new System.Drawing.Size(453, 467);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtPendiente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtEntregado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttEntrega, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgvEntregas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbFpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bTarjeta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bMenos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b0, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.b3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bcoma, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bDelete, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bAceptar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkpidetarjeta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbclavesCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkfirma, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(453, 33);
            this.lblTitulo.Text = "Pagos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(453, 467);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(35, 35);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(65, 13);
            label13.TabIndex = 56;
            label13.Text = "Documento:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(218, 32);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(56, 13);
            label17.TabIndex = 45;
            label17.Text = "Tipo Doc.:";
            label17.Visible = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(57, 7);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(44, 13);
            label18.TabIndex = 42;
            label18.Text = "Cliente:";
            // 
            // cmbFpago
            // 
            this.cmbFpago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFpago.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFpago.FormattingEnabled = true;
            this.cmbFpago.Location = new System.Drawing.Point(125, 74);
            this.cmbFpago.Name = "cmbFpago";
            this.cmbFpago.Size = new System.Drawing.Size(169, 21);
            this.cmbFpago.TabIndex = 30;
            this.toolTip1.SetToolTip(this.cmbFpago, "F5 - Efectivo || F6 - Tarjeta Credito || F7 - Tarjeta Regalo");
            this.cmbFpago.SelectedIndexChanged += new System.EventHandler(this.cmbFpago_SelectedIndexChanged);
            this.cmbFpago.SelectionChangeCommitted += new System.EventHandler(this.cmbFpago_SelectionChangeCommitted);
            // 
            // imgmarcas
            // 
            this.imgmarcas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgmarcas.ImageStream")));
            this.imgmarcas.TransparentColor = System.Drawing.Color.Transparent;
            this.imgmarcas.Images.SetKeyName(0, "amarillo.gif");
            this.imgmarcas.Images.SetKeyName(1, "azul.gif");
            this.imgmarcas.Images.SetKeyName(2, "rojo.gif");
            this.imgmarcas.Images.SetKeyName(3, "SinMarca.gif");
            this.imgmarcas.Images.SetKeyName(4, "verde.gif");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(52, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(284, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "(F5 - Efectivo / F6 - Tarjeta Credito / F7 - Tarjeta Regalo)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(45, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Total a Pagar:";
            // 
            // dgvEntregas
            // 
            this.dgvEntregas.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEntregas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEntregas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEntregas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvEntregas.BackgroundColor = System.Drawing.Color.White;
            this.dgvEntregas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntregas.GridColor = System.Drawing.Color.White;
            this.dgvEntregas.Location = new System.Drawing.Point(125, 202);
            this.dgvEntregas.MultiSelect = false;
            this.dgvEntregas.Name = "dgvEntregas";
            this.dgvEntregas.ReadOnly = true;
            this.dgvEntregas.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEntregas.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEntregas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntregas.Size = new System.Drawing.Size(198, 97);
            this.dgvEntregas.TabIndex = 45;
            this.dgvEntregas.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvEntregas_UserDeletingRow);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(125, 48);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(148, 21);
            this.txtTotal.TabIndex = 31;
            this.txtTotal.TabStop = false;
            this.txtTotal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTotal_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(279, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "€";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(279, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = "€";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(279, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "€";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(74, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Cambio:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(279, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "€";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(52, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Forma Pago:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(279, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "€";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(279, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "€";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bttAceptar,
            this.toolStripSeparator1,
            this.bImpFac,
            this.toolStripSeparator2,
            this.btnfacturacontado,
            this.toolStripSeparator3,
            this.bttCancelar,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 438);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(453, 29);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // bttAceptar
            // 
            this.bttAceptar.Enabled = false;
            this.bttAceptar.Image = global::galriVik.Resource22.document_print;
            this.bttAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttAceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttAceptar.Name = "bttAceptar";
            this.bttAceptar.Size = new System.Drawing.Size(79, 26);
            this.bttAceptar.Text = "F3 Ticket";
            this.bttAceptar.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bImpFac
            // 
            this.bImpFac.Enabled = false;
            this.bImpFac.Image = global::galriVik.Resource22.document_print;
            this.bImpFac.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImpFac.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImpFac.Name = "bImpFac";
            this.bImpFac.Size = new System.Drawing.Size(87, 26);
            this.bImpFac.Text = "F4 Factura";
            this.bImpFac.Click += new System.EventHandler(this.bImpFac_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnfacturacontado
            // 
            this.btnfacturacontado.Enabled = false;
            this.btnfacturacontado.Image = global::galriVik.Resource22.document_print;
            this.btnfacturacontado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfacturacontado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfacturacontado.Name = "btnfacturacontado";
            this.btnfacturacontado.Size = new System.Drawing.Size(121, 26);
            this.btnfacturacontado.Text = "Factura Contado";
            this.btnfacturacontado.Click += new System.EventHandler(this.btnfacturacontado_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bttCancelar
            // 
            this.bttCancelar.Image = global::galriVik.Resource22.process_stop;
            this.bttCancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancelar.Name = "bttCancelar";
            this.bttCancelar.Size = new System.Drawing.Size(102, 26);
            this.bttCancelar.Text = "ESC Cancelar";
            this.bttCancelar.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.contact_new;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(114, 20);
            this.toolStripButton1.Text = "Consultar tarjeta";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(61, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Pendiente:";
            // 
            // bttEntrega
            // 
            this.bttEntrega.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttEntrega.Location = new System.Drawing.Point(298, 115);
            this.bttEntrega.Name = "bttEntrega";
            this.bttEntrega.Size = new System.Drawing.Size(37, 30);
            this.bttEntrega.TabIndex = 29;
            this.bttEntrega.Text = "+";
            this.bttEntrega.UseVisualStyleBackColor = true;
            this.bttEntrega.Click += new System.EventHandler(this.bttEntrega_Click);
            // 
            // txtEntregado
            // 
            this.txtEntregado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregado.Location = new System.Drawing.Point(125, 121);
            this.txtEntregado.Name = "txtEntregado";
            this.txtEntregado.Size = new System.Drawing.Size(148, 21);
            this.txtEntregado.TabIndex = 28;
            this.txtEntregado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEntregado_KeyDown);
            this.txtEntregado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.soloNumeros);
            this.txtEntregado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEntregado_KeyUp_1);
            // 
            // txtPendiente
            // 
            this.txtPendiente.BackColor = System.Drawing.SystemColors.Control;
            this.txtPendiente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPendiente.Location = new System.Drawing.Point(125, 148);
            this.txtPendiente.Name = "txtPendiente";
            this.txtPendiente.ReadOnly = true;
            this.txtPendiente.Size = new System.Drawing.Size(148, 21);
            this.txtPendiente.TabIndex = 32;
            this.txtPendiente.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(59, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Entregado:";
            // 
            // panCobro
            // 
            this.panCobro.Controls.Add(label13);
            this.panCobro.Controls.Add(this.rbPres);
            this.panCobro.Controls.Add(this.rbAlb);
            this.panCobro.Controls.Add(this.tIDDoc);
            this.panCobro.Controls.Add(this.tResto);
            this.panCobro.Controls.Add(this.label14);
            this.panCobro.Controls.Add(this.tPendiente);
            this.panCobro.Controls.Add(this.tImporte);
            this.panCobro.Controls.Add(this.label15);
            this.panCobro.Controls.Add(this.label16);
            this.panCobro.Controls.Add(this.tDoc);
            this.panCobro.Controls.Add(label17);
            this.panCobro.Controls.Add(this.tCliente);
            this.panCobro.Controls.Add(this.tCodCliente);
            this.panCobro.Controls.Add(label18);
            this.panCobro.Enabled = false;
            this.panCobro.Location = new System.Drawing.Point(3, 305);
            this.panCobro.Name = "panCobro";
            this.panCobro.Size = new System.Drawing.Size(435, 53);
            this.panCobro.TabIndex = 48;
            // 
            // rbPres
            // 
            this.rbPres.AutoSize = true;
            this.rbPres.Location = new System.Drawing.Point(233, 56);
            this.rbPres.Name = "rbPres";
            this.rbPres.Size = new System.Drawing.Size(85, 17);
            this.rbPres.TabIndex = 55;
            this.rbPres.Text = "Presupuesto";
            this.rbPres.UseVisualStyleBackColor = true;
            this.rbPres.Visible = false;
            // 
            // rbAlb
            // 
            this.rbAlb.AutoSize = true;
            this.rbAlb.Checked = true;
            this.rbAlb.Location = new System.Drawing.Point(280, 31);
            this.rbAlb.Name = "rbAlb";
            this.rbAlb.Size = new System.Drawing.Size(62, 17);
            this.rbAlb.TabIndex = 54;
            this.rbAlb.TabStop = true;
            this.rbAlb.Text = "Albarán";
            this.rbAlb.UseVisualStyleBackColor = true;
            this.rbAlb.Visible = false;
            // 
            // tIDDoc
            // 
            this.tIDDoc.Location = new System.Drawing.Point(348, 27);
            this.tIDDoc.Name = "tIDDoc";
            this.tIDDoc.Size = new System.Drawing.Size(16, 21);
            this.tIDDoc.TabIndex = 53;
            this.tIDDoc.Tag = "";
            this.tIDDoc.Visible = false;
            // 
            // tResto
            // 
            this.tResto.Location = new System.Drawing.Point(108, 133);
            this.tResto.Name = "tResto";
            this.tResto.Size = new System.Drawing.Size(88, 21);
            this.tResto.TabIndex = 52;
            this.tResto.Tag = "I";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(62, 136);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 51;
            this.label14.Text = "Resto:";
            // 
            // tPendiente
            // 
            this.tPendiente.Location = new System.Drawing.Point(108, 107);
            this.tPendiente.Name = "tPendiente";
            this.tPendiente.Size = new System.Drawing.Size(88, 21);
            this.tPendiente.TabIndex = 50;
            this.tPendiente.Tag = "I";
            // 
            // tImporte
            // 
            this.tImporte.Location = new System.Drawing.Point(108, 81);
            this.tImporte.Name = "tImporte";
            this.tImporte.Size = new System.Drawing.Size(88, 21);
            this.tImporte.TabIndex = 49;
            this.tImporte.Tag = "I";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(42, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 48;
            this.label15.Text = "Pendiente:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(52, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 47;
            this.label16.Text = "Importe:";
            // 
            // tDoc
            // 
            this.tDoc.Location = new System.Drawing.Point(107, 31);
            this.tDoc.Name = "tDoc";
            this.tDoc.Size = new System.Drawing.Size(88, 21);
            this.tDoc.TabIndex = 5;
            this.tDoc.Tag = "B";
            // 
            // tCliente
            // 
            this.tCliente.Location = new System.Drawing.Point(201, 4);
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(216, 21);
            this.tCliente.TabIndex = 44;
            this.tCliente.Tag = "I";
            // 
            // tCodCliente
            // 
            this.tCodCliente.Location = new System.Drawing.Point(107, 4);
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.Size = new System.Drawing.Size(88, 21);
            this.tCodCliente.TabIndex = 4;
            this.tCodCliente.Tag = "B";
            // 
            // chkfirma
            // 
            this.chkfirma.AutoSize = true;
            this.chkfirma.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfirma.Location = new System.Drawing.Point(275, 362);
            this.chkfirma.Name = "chkfirma";
            this.chkfirma.Size = new System.Drawing.Size(145, 17);
            this.chkfirma.TabIndex = 57;
            this.chkfirma.Text = "Solicitar Firma del Cliente";
            this.chkfirma.UseVisualStyleBackColor = true;
            // 
            // bTarjeta
            // 
            this.bTarjeta.Location = new System.Drawing.Point(502, 52);
            this.bTarjeta.Name = "bTarjeta";
            this.bTarjeta.Size = new System.Drawing.Size(63, 56);
            this.bTarjeta.TabIndex = 51;
            this.bTarjeta.Text = "Tarjeta";
            this.bTarjeta.UseVisualStyleBackColor = true;
            this.bTarjeta.Visible = false;
            // 
            // bAceptar
            // 
            this.bAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAceptar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bAceptar.Location = new System.Drawing.Point(637, 349);
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(138, 57);
            this.bAceptar.TabIndex = 88;
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bAceptar.UseVisualStyleBackColor = true;
            this.bAceptar.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDelete.Image = global::galriVik.Resource22.go_first;
            this.bDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bDelete.Location = new System.Drawing.Point(499, 235);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(69, 57);
            this.bDelete.TabIndex = 87;
            this.bDelete.Text = "Borrar valor";
            this.bDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // bcoma
            // 
            this.bcoma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bcoma.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bcoma.Location = new System.Drawing.Point(706, 292);
            this.bcoma.Name = "bcoma";
            this.bcoma.Size = new System.Drawing.Size(69, 57);
            this.bcoma.TabIndex = 86;
            this.bcoma.Text = ",";
            this.bcoma.UseVisualStyleBackColor = true;
            this.bcoma.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b3
            // 
            this.b3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b3.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b3.Location = new System.Drawing.Point(706, 235);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(69, 57);
            this.b3.TabIndex = 85;
            this.b3.Text = "3";
            this.b3.UseVisualStyleBackColor = true;
            this.b3.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b2
            // 
            this.b2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b2.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2.Location = new System.Drawing.Point(637, 235);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(69, 57);
            this.b2.TabIndex = 84;
            this.b2.Text = "2";
            this.b2.UseVisualStyleBackColor = true;
            this.b2.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b6
            // 
            this.b6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b6.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b6.Location = new System.Drawing.Point(706, 178);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(69, 57);
            this.b6.TabIndex = 83;
            this.b6.Text = "6";
            this.b6.UseVisualStyleBackColor = true;
            this.b6.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b5
            // 
            this.b5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b5.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b5.Location = new System.Drawing.Point(637, 178);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(69, 57);
            this.b5.TabIndex = 82;
            this.b5.Text = "5";
            this.b5.UseVisualStyleBackColor = true;
            this.b5.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b9
            // 
            this.b9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b9.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b9.Location = new System.Drawing.Point(706, 121);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(69, 57);
            this.b9.TabIndex = 81;
            this.b9.Text = "9";
            this.b9.UseVisualStyleBackColor = true;
            this.b9.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b8
            // 
            this.b8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b8.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8.Location = new System.Drawing.Point(637, 121);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(69, 57);
            this.b8.TabIndex = 80;
            this.b8.Text = "8";
            this.b8.UseVisualStyleBackColor = true;
            this.b8.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b0
            // 
            this.b0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b0.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b0.Location = new System.Drawing.Point(568, 292);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(138, 57);
            this.b0.TabIndex = 79;
            this.b0.Text = "0";
            this.b0.UseVisualStyleBackColor = true;
            this.b0.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b1
            // 
            this.b1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b1.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1.Location = new System.Drawing.Point(568, 235);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(69, 57);
            this.b1.TabIndex = 78;
            this.b1.Text = "1";
            this.b1.UseVisualStyleBackColor = true;
            this.b1.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // bMenos
            // 
            this.bMenos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bMenos.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenos.Location = new System.Drawing.Point(499, 292);
            this.bMenos.Name = "bMenos";
            this.bMenos.Size = new System.Drawing.Size(69, 57);
            this.bMenos.TabIndex = 77;
            this.bMenos.Text = "-";
            this.bMenos.UseVisualStyleBackColor = true;
            this.bMenos.Visible = false;
            this.bMenos.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b4
            // 
            this.b4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b4.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b4.Location = new System.Drawing.Point(568, 178);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(69, 57);
            this.b4.TabIndex = 76;
            this.b4.Text = "4";
            this.b4.UseVisualStyleBackColor = true;
            this.b4.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // b7
            // 
            this.b7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b7.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b7.Location = new System.Drawing.Point(568, 121);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(69, 57);
            this.b7.TabIndex = 75;
            this.b7.Text = "7";
            this.b7.UseVisualStyleBackColor = true;
            this.b7.Click += new System.EventHandler(this.PulsaNumerico);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(77, 384);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 89;
            this.labelControl1.Text = "Puntos:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl2.Location = new System.Drawing.Point(120, 376);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 23);
            this.labelControl2.TabIndex = 90;
            this.labelControl2.Text = "0";
            // 
            // button1
            // 
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(329, 202);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 33);
            this.button1.TabIndex = 91;
            this.button1.Text = "-";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtCambio
            // 
            this.txtCambio.BackColor = System.Drawing.Color.Green;
            this.txtCambio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCambio.ForeColor = System.Drawing.SystemColors.Info;
            this.txtCambio.Location = new System.Drawing.Point(0, 2);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.ReadOnly = true;
            this.txtCambio.Size = new System.Drawing.Size(148, 21);
            this.txtCambio.TabIndex = 34;
            this.txtCambio.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtCambio);
            this.panel3.Location = new System.Drawing.Point(125, 173);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(152, 23);
            this.panel3.TabIndex = 92;
            // 
            // chkpidetarjeta
            // 
            this.chkpidetarjeta.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkpidetarjeta.AutoSize = true;
            this.chkpidetarjeta.Location = new System.Drawing.Point(98, 405);
            this.chkpidetarjeta.Name = "chkpidetarjeta";
            this.chkpidetarjeta.Size = new System.Drawing.Size(225, 23);
            this.chkpidetarjeta.TabIndex = 93;
            this.chkpidetarjeta.Text = "Pedir tarjeta de fidelidad al confirmar venta";
            this.chkpidetarjeta.UseVisualStyleBackColor = true;
            this.chkpidetarjeta.CheckedChanged += new System.EventHandler(this.chkpidetarjeta_CheckedChanged);
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(300, 75);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(129, 20);
            this.cmbclavesCobro.TabIndex = 95;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(309, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(111, 13);
            this.label19.TabIndex = 94;
            this.label19.Text = "Clave Cuenta Cobro :";
            // 
            // frmPagar2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 467);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPagar2";
            this.Text = "Pagos";
            this.Titulo = "Pagos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPagar2_FormClosing);
            this.Load += new System.EventHandler(this.frmPagar2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPagar2_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmPagar2_PreviewKeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panCobro.ResumeLayout(false);
            this.panCobro.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Payment forms loaded by CMBHelper.CargarFormasPago. Its SelectedValue is stored on each
        /// movement, and several handlers select items by position.
        /// </summary>
        private ComboBox cmbFpago;
        private ToolTip toolTip1;
        private Label label10;
        private Label label1;
        /// <summary>
        /// Read-only view of the movement table. Its row index is used as a position in mov and
        /// formas_pago.
        /// </summary>
        private DataGridView dgvEntregas;
        /// <summary>
        /// Read-only total text, parsed back into m_total on each payment.
        /// </summary>
        private TextBox txtTotal;
        private Label label9;
        private Label label12;
        private Label label6;
        private Label label4;
        private Label label8;
        private Label label5;
        private Label label11;
        private Label label7;
        private ToolStrip toolStrip1;
        private ToolStripButton bttAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bttCancelar;
        private Label label3;
        private Button bttEntrega;
        /// <summary>
        /// Amount to enter. KeyPress is filtered by soloNumeros, and Enter adds the payment.
        /// </summary>
        private TextBox txtEntregado;
        /// <summary>
        /// Read-only pending text. It is the working value for every calculation and is parsed with
        /// NumberStyles.Currency.
        /// </summary>
        private TextBox txtPendiente;
        private Label label2;
        private ImageList imgmarcas;
        private ToolStripButton bImpFac;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panCobro;
        private RadioButton rbPres;
        private RadioButton rbAlb;
        private MaskedTextBox tIDDoc;
        private MaskedTextBox tResto;
        private Label label14;
        private MaskedTextBox tPendiente;
        private MaskedTextBox tImporte;
        private Label label15;
        private Label label16;
        /// <summary>
        /// Document reference copied into each payment's movCaja_Doc.
        /// </summary>
        private MaskedTextBox tDoc;
        private TextBox tCliente;
        /// <summary>
        /// Client code used for movements, client lookups and counter-client comparisons.
        /// </summary>
        private MaskedTextBox tCodCliente;
        private Button bTarjeta;
        private Button bAceptar;
        private Button bDelete;
        private Button bcoma;
        private Button b3;
        private Button b2;
        private Button b6;
        private Button b5;
        private Button b9;
        private Button b8;
        private Button b0;
        private Button b1;
        private Button bMenos;
        private Button b4;
        private Button b7;
        /// <summary>
        /// Shows puntosFidelizacion when loyalty cards are enabled.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Removes the selected payment, the same as numpad minus.
        /// </summary>
        private Button button1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Panel panel3;
        /// <summary>
        /// Change of the last settling payment. It is read back on closing and when checking
        /// voucher balances.
        /// </summary>
        private TextBox txtCambio;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        /// <summary>
        /// When ticked, confirming asks for a loyalty card to credit the points.
        /// </summary>
        private CheckBox chkpidetarjeta;
        private Informes.CachedpruebasCrystal utto;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        /// <summary>
        /// DevExpress combo whose SelectedIndex indexes lista_claves when a payment is added.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private Label label19;
        /// <summary>
        /// Signature request checkbox, managed by comprobacion_Solicitar_Firma.
        /// </summary>
        private CheckBox chkfirma;
        /// <summary>
        /// Counter-invoice button. It follows bImpFac's state unless no_albaran or tintoreria
        /// blocks it.
        /// </summary>
        private ToolStripButton btnfacturacontado;
        private ToolStripSeparator toolStripSeparator3;
    }
}
