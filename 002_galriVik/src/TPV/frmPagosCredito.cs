/*
 * The amount is checked against the sale's total. A valid amount builds one new cash movement row
 * for the current till session and one row in the sale's DataSet that links the sale to that
 * movement. It then sets the sale's pending balance and credit sale type. Both DataSets go to
 * MovimientoCajaCN.ProcesarEntregaAlbaranCredito. The total is read again from the sale's first
 * header row each time it is needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.TPV
{
    /// <summary>
    /// An amount handed over at the till on a credit sale: what the sale comes to, the amount
    /// and how it is paid. Accepting saves the sale with the payment (as a ticket's payment is
    /// saved), the rest left pending on the customer's credit; the result is OK once saved.
    /// </summary>
    public class frmPagosCredito : ControlFormulario.FormBase
    {
        private readonly AlbaranClienteDS albaran;
        private readonly int caja;
        private Label lblTotal;
        private TextBox txtImporte;
        private ComboBox cmbFpago;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmPagosCredito(AlbaranClienteDS albaran, int caja)
        {
            this.albaran = albaran;
            this.caja = caja;
            InitializeComponent();
            CMBHelper.CargarFormasPago(cmbFpago);
            cmbFpago.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            lblTotal.Text = "Total: " + Total().ToString("C" + EmpresaData.DECIMALES);
        }

        /// <summary>
        /// Uses header row 0 only; a null amount counts as 0, and then every positive amount fails
        /// the check against the total.
        /// </summary>
        private decimal Total()
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = albaran.ERP_ALBARAN_CLIENTE[0];
            return a.IsNull("albaranCliente_Importe") ? 0 : Convert.ToDecimal(a["albaranCliente_Importe"]);
        }

        private void InitializeComponent()
        {
            this.lblTotal = new Label();
            this.txtImporte = new TextBox();
            this.cmbFpago = new ComboBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            Label lblImporte = new Label();
            Label lblFpago = new Label();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.lblTotal.SetBounds(20, 40, 360, 24);
            this.lblTotal.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblImporte.SetBounds(20, 75, 100, 20);
            lblImporte.Text = "Entrega :";
            this.txtImporte.SetBounds(130, 73, 120, 20);
            lblFpago.SetBounds(20, 105, 100, 20);
            lblFpago.Text = "Forma de pago :";
            this.cmbFpago.SetBounds(130, 103, 200, 21);
            this.cmbFpago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnAceptar.SetBounds(170, 145, 100, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(280, 145, 100, 30);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.lblTotal, lblImporte, this.txtImporte, lblFpago, this.cmbFpago, this.btnAceptar, this.btnCancelar });
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(400, 190);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmPagosCredito";
            this.Titulo = "Entrega a cuenta";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            decimal importe;
            decimal total = Total();
            // Parses with the current culture, so the decimal separator follows it. Text that does
            // not parse, zero and negative amounts are rejected. With a total of 50, 20 passes and
            // 60 is rejected below.
            if (!decimal.TryParse(txtImporte.Text.Trim(), out importe) || importe <= 0)
            {
                mbox.msgbox("Introduzca el importe entregado", false);
                return;
            }
            if (importe > total)
            {
                mbox.msgbox("El importe entregado no puede superar el total de la venta", false);
                return;
            }
            if (cmbFpago.SelectedValue == null)
            {
                mbox.msgbox("Seleccione la forma de pago", false);
                return;
            }
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = albaran.ERP_ALBARAN_CLIENTE[0];
            // A sale with no cashier recorded is looked up with an empty cashier code.
            string cajero = a.IsNull("albaranCliente_cajeroAlta") ? "" : a["albaranCliente_cajeroAlta"].ToString();
            CajaDS.ERP_CAJA_DETTellaTow detalle = CajaCN.ObtenerDetalleCajaActual(cajero, caja);

            MovCajaDS mov = new MovCajaDS();
            MovCajaDS.ERP_MOVIMIENTO_CAJARow row = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
            // This session id ties the movement to the session whose movements
            // frmListadoMovimientos lists.
            row.movCaja_detalleCaja_fk = detalle.detalleCaja_id;
            row.movCaja_arqueo = false;
            row.movCaja_caja_fk = caja;
            row.movCaja_CodCajero = cajero;
            row.movCaja_fpago_fk = Convert.ToInt32(cmbFpago.SelectedValue);
            // The whole amount counts as paid and no change is given, since it cannot exceed the
            // total.
            row.movCaja_cantidadEntregada = importe;
            row.movCaja_cantidadCambio = 0;
            row.movCaja_cantidad = importe;
            row.movCaja_tipo = (int)Enumerados.TipoVenta.Credito;
            row.movCaja_TipoDoc = (int)Enumerados.TipoDocMovimientoCaja.Albaran;
            row.movCaja_observacion = "ENTREGA A CUENTA";
            row.movCaja_fCreacion = DateTime.Now;
            row.movCaja_ejercicio = DateTime.Now.Year.ToString();
            row.movCaja_Fecha = DateTime.Now.ToShortDateString();
            row.movCaja_hora = DateTime.Now.ToShortTimeString();
            mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(row);

            AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow cobro = albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
            cobro.fPago_fk = row.movCaja_fpago_fk;
            cobro.albaranCliente_fk = a.albaranCliente_Id;
            cobro.albCliCaja_cantidad = importe;
            cobro.albCliCaja_fecha = DateTime.Now;
            // Links the payment to the new movement through the id the movement row holds at this
            // point.
            cobro.albCliCaja_movimiento_fk = row.movCaja_id;
            albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(cobro);

            // A total of 100 and an amount of 30 leave 70 pending.
            a.albaranCliente_Pendiente = total - importe;
            a.albaranCliente_TipoVenta = (int)Enumerados.TipoVenta.Credito;
            MovimientoCajaCN.ProcesarEntregaAlbaranCredito(albaran, mov, EmpresaData.Empresa);
            // The OK result is set only if the save call above returns.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
