/*
 * Copies one session row into a local CajaDS, either the cashier's current session or one chosen
 * by id, and Carga fills both grids and the labels from it. Carga sums the session's movements by
 * way of paying and lists this till's delivery notes dated within the session, and proposes the
 * float plus the cash taken as the cash to count. Closing writes the close time and the closing
 * cashier on that row, calls CajaCN.CierreCaja and reloads, which hides the close button once the
 * row is marked arqueada.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.TPV
{
    /// <summary>
    /// A till session (the cashier's open one, or the one given): what was taken by each way of
    /// paying and the sales made in it. Double-clicking a sale gives its id in n_ticket_cargar
    /// for the till to load (-1 when none is chosen). Opened for closing (cierre) and with the
    /// session still open, the cash counted and the next session's float close it
    /// (CajaCN.CierreCaja) and the next session opens today.
    /// </summary>
    public class frmCierreCaja2 : ControlFormulario.FormBase
    {
        public int n_ticket_cargar = -1;

        /// <summary>
        /// The till's id, used to pick its sales; the session itself is whichever row was loaded.
        /// </summary>
        private readonly int cajaId;
        private readonly bool cierre;
        private string cajero;
        private CajaDS cajaDS = new CajaDS();
        private DataGridView dgFormasPago;
        private DataGridView dgVentas;
        private Label lblSesion;
        private Label lblTotal;
        private TextBox txtEfectivo;
        private TextBox txtCambio;
        private Button btnCerrarCaja;
        private Button btnMovimientos;
        private Button btnSalir;

        public frmCierreCaja2(int iCajaId, string sCodCajero, bool bCierre)
        {
            cajaId = iCajaId;
            cajero = sCodCajero;
            cierre = bCierre;
            InitializeComponent();
            // The row is copied into this window's own dataset; Sesion reads it back as its first
            // row.
            cajaDS.ERP_CAJA_DETALLE.ImportRow(CajaCN.ObtenerDetalleCajaActual(sCodCajero, iCajaId));
            Carga();
        }

        public frmCierreCaja2(int iCajaId, int iDetalleCajaId, bool bCierre)
        {
            cajaId = iCajaId;
            cierre = bCierre;
            InitializeComponent();
            CajaDS.ERP_CAJA_DETTellaTow d = CajaCN.ObtenerDetalleCaja(iCajaId, iDetalleCajaId);
            if (d != null)
            {
                cajaDS.ERP_CAJA_DETALLE.ImportRow(d);
                // A session with no opening cashier records an empty one when it is closed.
                cajero = d.IsNull("detallaCaja_CajeroApertura") ? "" : d.detallaCaja_CajeroApertura;
            }
            Carga();
        }

        private CajaDS.ERP_CAJA_DETTellaTow Sesion
        {
            // This is null when the second constructor found no session; Carga and Movimientos
            // then do nothing.
            get { return cajaDS.ERP_CAJA_DETALLE.Count > 0 ? cajaDS.ERP_CAJA_DETALLE[0] : null; }
        }

        private bool Arqueada
        {
            get { return Sesion != null && !Sesion.IsNull("detalleCaja_arqueada") && Sesion.detalleCaja_arqueada == 1; }
        }

        private void Carga()
        {
            dgFormasPago.Rows.Clear();
            dgVentas.Rows.Clear();
            CajaDS.ERP_CAJA_DETTellaTow s = Sesion;
            if (s == null) return;
            DateTime apertura = s.IsNull("detalleCaja_fApertura") ? DateTime.Today : s.detalleCaja_fApertura;
            // An open session has no close time, so the range runs to a day ahead, which takes in
            // every sale dated so far.
            DateTime hasta = s.IsNull("detalleCaja_fCierra") ? DateTime.Now.AddDays(1) : (DateTime)s["detalleCaja_fCierra"];
            decimal cambio = s.IsNull("detalleCaja_CambioInical") ? 0 : s.detalleCaja_CambioInical;
            lblSesion.Text = "Apertura: " + apertura.ToString("dd/MM/yyyy HH:mm") + "    Cambio inicial: " + cambio.ToString("C" + EmpresaData.DECIMALES) + (Arqueada ? "    (cerrada)" : "");

            Dictionary<int, decimal> porForma = new Dictionary<int, decimal>();
            decimal total = 0;
            ErpMovimientoCajaCollection movimientos = new ErpMovimientoCajaCollection();
            movimientos.Query.Where(movimientos.Query.MovCajaDetalleCajaFk == s.detalleCaja_id);
            if (movimientos.Query.Load())
                foreach (ErpMovimientoCaja m in movimientos)
                {
                    // Movements with no way of paying are grouped under key 0.
                    int f = m.MovCajaFpagoFk.GetValueOrDefault();
                    porForma[f] = (porForma.ContainsKey(f) ? porForma[f] : 0) + m.MovCajaCantidad.GetValueOrDefault();
                    total += m.MovCajaCantidad.GetValueOrDefault();
                }
            foreach (KeyValuePair<int, decimal> f in porForma)
                dgFormasPago.Rows.Add(FormasPagoCN.FormaPagoToString(f.Key), f.Value.ToString("N" + EmpresaData.DECIMALES));
            lblTotal.Text = "Total: " + total.ToString("C" + EmpresaData.DECIMALES);
            // A float of 100 and 250 taken in cash, for example, gives 350 to count.
            decimal efectivo = cambio + (porForma.ContainsKey(FormasPagoCN.FormaPagoEfectivo()) ? porForma[FormasPagoCN.FormaPagoEfectivo()] : 0);
            txtEfectivo.Text = efectivo.ToString("N" + EmpresaData.DECIMALES);

            ErpAlbaranClienteCollection ventas = new ErpAlbaranClienteCollection();
            // Sales are picked by till id and by a date within the session's span.
            ventas.Query.Where(ventas.Query.AlbaranClienteCaja == cajaId & ventas.Query.AlbaranClienteFecha >= apertura & ventas.Query.AlbaranClienteFecha <= hasta);
            ventas.Query.OrderBy(ventas.Query.AlbaranClienteId.Ascending);
            if (ventas.Query.Load())
                foreach (ErpAlbaranCliente a in ventas)
                    dgVentas.Rows.Add(a.AlbaranClienteId, a.AlbaranClienteSerie + "/" + a.AlbaranClienteNum, a.AlbaranClienteFecha.GetValueOrDefault().ToString("dd/MM/yyyy HH:mm"),
                        a.AlbaranClienteClirazonSocial, a.AlbaranClienteImporte.GetValueOrDefault().ToString("N" + EmpresaData.DECIMALES));

            // Closing is offered only in closing mode and while the session is not yet closed. The
            // count and float boxes can be edited only then.
            btnCerrarCaja.Visible = cierre && !Arqueada;
            txtEfectivo.Enabled = txtCambio.Enabled = btnCerrarCaja.Visible;
        }

        private void InitializeComponent()
        {
            this.dgFormasPago = new DataGridView();
            this.dgVentas = new DataGridView();
            this.lblSesion = new Label();
            this.lblTotal = new Label();
            this.txtEfectivo = new TextBox();
            this.txtCambio = new TextBox();
            this.btnCerrarCaja = new Button();
            this.btnMovimientos = new Button();
            this.btnSalir = new Button();
            Label lblEfectivo = new Label();
            Label lblCambio = new Label();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.lblSesion.SetBounds(10, 38, 700, 20);
            foreach (DataGridView g in new[] { this.dgFormasPago, this.dgVentas })
            {
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.RowHeadersVisible = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            this.dgFormasPago.SetBounds(10, 62, 300, 200);
            this.dgFormasPago.Columns.Add("FormaPago", "Forma de pago");
            this.dgFormasPago.Columns.Add("Importe", "Importe");
            this.dgFormasPago.Columns[0].Width = 170;
            this.lblTotal.SetBounds(10, 268, 300, 22);
            this.lblTotal.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblEfectivo.SetBounds(10, 300, 120, 20);
            lblEfectivo.Text = "Efectivo contado :";
            this.txtEfectivo.SetBounds(135, 298, 100, 20);
            lblCambio.SetBounds(10, 328, 120, 20);
            lblCambio.Text = "Cambio siguiente :";
            this.txtCambio.SetBounds(135, 326, 100, 20);
            this.txtCambio.Text = "0";
            this.dgVentas.SetBounds(320, 62, 470, 290);
            this.dgVentas.Columns.Add("Id", "Id");
            this.dgVentas.Columns.Add("Ticket", "Ticket");
            this.dgVentas.Columns.Add("Fecha", "Fecha");
            this.dgVentas.Columns.Add("Cliente", "Cliente");
            this.dgVentas.Columns.Add("Importe", "Importe");
            this.dgVentas.Columns[0].Visible = false;
            this.dgVentas.CellDoubleClick += new DataGridViewCellEventHandler(this.dgVentas_CellDoubleClick);
            this.btnCerrarCaja.SetBounds(10, 362, 140, 30);
            this.btnCerrarCaja.Text = "Cerrar caja";
            this.btnCerrarCaja.Click += new EventHandler(this.btnCerrarCaja_Click);
            this.btnMovimientos.SetBounds(160, 362, 140, 30);
            this.btnMovimientos.Text = "Movimientos";
            this.btnMovimientos.Click += new EventHandler(this.btnMovimientos_Click);
            this.btnSalir.SetBounds(690, 362, 100, 30);
            this.btnSalir.Text = "Salir";
            this.btnSalir.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.lblSesion, this.dgFormasPago, this.lblTotal, lblEfectivo, this.txtEfectivo, lblCambio, this.txtCambio, this.dgVentas, this.btnCerrarCaja, this.btnMovimientos, this.btnSalir });
            this.CancelButton = this.btnSalir;
            this.ClientSize = new Size(800, 405);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmCierreCaja2";
            this.Titulo = "Cierre de caja";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void dgVentas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The hidden first column holds the delivery note's id.
            n_ticket_cargar = Convert.ToInt32(dgVentas.Rows[e.RowIndex].Cells[0].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnMovimientos_Click(object sender, EventArgs e)
        {
            if (Sesion == null) return;
            using (frmListadoMovimientos f = new frmListadoMovimientos(Sesion.detalleCaja_id))
                f.ShowDialog(this);
        }

        private void btnCerrarCaja_Click(object sender, EventArgs e)
        {
            decimal efectivo, cambio;
            // Currency style in the current culture accepts the grouped "N" text that Carga put in
            // the box, such as "1.234,50" where the dot groups thousands.
            if (!decimal.TryParse(txtEfectivo.Text.Trim(), System.Globalization.NumberStyles.Currency, null, out efectivo)
                || !decimal.TryParse(txtCambio.Text.Trim(), System.Globalization.NumberStyles.Currency, null, out cambio))
            {
                mbox.msgbox("Introduzca el efectivo contado y el cambio de la siguiente caja", false);
                return;
            }
            if (mbox.msgbox("¿Cerrar la caja?", "Cierre de caja", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            CajaDS.ERP_CAJA_DETTellaTow s = Sesion;
            // The close time and the closing cashier go on the row before CierreCaja, which
            // receives the whole dataset.
            s["detalleCaja_fCierra"] = DateTime.Now;
            s["detalleCaja_CajeroCierra"] = cajero;
            CajaCN.CierreCaja(cajaDS, DateTime.Now, efectivo, cambio);
            // The row is marked closed locally only after CierreCaja returns, so the reload shows
            // "(cerrada)" and hides the close button.
            s["detalleCaja_arqueada"] = 1;
            Carga();
        }
    }
}
