/*
 * Reads the movements of one till session once, from the constructor, into an unbound grid, and
 * adds up their amounts for the label below it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.TPV
{
    /// <summary>
    /// The movements of a till session (ERP_MOVIMIENTO_CAJA of that ERP_CAJA_DETALLE): date,
    /// time, how paid, document, remark and amount, and their total.
    /// </summary>
    public class frmListadoMovimientos : ControlFormulario.FormBase
    {
        private readonly int detalleCajaId;
        private DataGridView dgMovimientos;
        private Label lblTotal;
        private Button btnCerrar;

        public frmListadoMovimientos(int iDetalleCajaId)
        {
            detalleCajaId = iDetalleCajaId;
            InitializeComponent();
            Carga();
        }

        private void Carga()
        {
            dgMovimientos.Rows.Clear();
            ErpMovimientoCajaCollection movimientos = new ErpMovimientoCajaCollection();
            // The session's foreign key is the only filter; sorting by ascending MovCajaId lists
            // the rows by id rather than by the date and time columns.
            movimientos.Query.Where(movimientos.Query.MovCajaDetalleCajaFk == detalleCajaId);
            movimientos.Query.OrderBy(movimientos.Query.MovCajaId.Ascending);
            decimal total = 0;
            // When nothing loads the grid stays empty and the total stays 0.
            if (movimientos.Query.Load())
                foreach (ErpMovimientoCaja m in movimientos)
                {
                    // A null payment method is passed as 0, and a null amount shows and counts as
                    // 0. With DECIMALES 2, amounts 10.5 and -3 show as 10.50 and -3.00, and the
                    // total is 7.50.
                    dgMovimientos.Rows.Add(m.MovCajaFecha, m.MovCajaHora, FormasPagoCN.FormaPagoToString(m.MovCajaFpagoFk.GetValueOrDefault()),
                        m.MovCajaDoc, m.MovCajaObservacion, m.MovCajaCantidad.GetValueOrDefault().ToString("N" + TiendaComun.EmpresaData.DECIMALES));
                    total += m.MovCajaCantidad.GetValueOrDefault();
                }
            // The C format adds the current culture's currency symbol, which the rows do not show.
            lblTotal.Text = "Total: " + total.ToString("C" + TiendaComun.EmpresaData.DECIMALES);
        }

        private void InitializeComponent()
        {
            this.dgMovimientos = new DataGridView();
            this.lblTotal = new Label();
            this.btnCerrar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.dgMovimientos.SetBounds(10, 40, 760, 380);
            this.dgMovimientos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgMovimientos.ReadOnly = true;
            this.dgMovimientos.AllowUserToAddRows = false;
            this.dgMovimientos.AllowUserToDeleteRows = false;
            this.dgMovimientos.RowHeadersVisible = false;
            this.dgMovimientos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMovimientos.Columns.Add("Fecha", "Fecha");
            this.dgMovimientos.Columns.Add("Hora", "Hora");
            this.dgMovimientos.Columns.Add("FormaPago", "Forma de pago");
            this.dgMovimientos.Columns.Add("Documento", "Documento");
            this.dgMovimientos.Columns.Add("Observacion", "Observación");
            this.dgMovimientos.Columns.Add("Cantidad", "Importe");
            this.dgMovimientos.Columns[4].Width = 220;
            this.dgMovimientos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lblTotal.SetBounds(10, 430, 400, 24);
            this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTotal.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnCerrar.SetBounds(670, 428, 100, 28);
            this.btnCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += (s, e) => Close();
            this.gradientPanel1.Controls.AddRange(new Control[] { this.dgMovimientos, this.lblTotal, this.btnCerrar });
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new Size(780, 465);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmListadoMovimientos";
            this.Titulo = "Movimientos de caja";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
