/*
 * Counts cash by denomination in a grid whose rows follow valores, and recomputes each row's
 * amount and the total after every edited cell. Calcula is the only code that reads the counts;
 * each run rewrites dev_efectivo and the total label. Aceptar forces a last Calcula before
 * answering OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.TPV
{
    /// <summary>
    /// Recuento del efectivo de la caja: se escribe cuantas piezas hay de cada billete y moneda y
    /// Aceptar devuelve OK con el total en dev_efectivo (InputBox y FrmInputTactilNumerico lo
    /// ponen como valor).
    /// </summary>
    public class frm_efectivo_caja : ControlFormulario.FormBase
    {
        /// <summary>
        /// Row i of the grid is denomination valores[i], and Calcula pairs them by index, so rows
        /// must keep this order and count.
        /// </summary>
        private static readonly decimal[] valores = { 500m, 200m, 100m, 50m, 20m, 10m, 5m, 2m, 1m, 0.50m, 0.20m, 0.10m, 0.05m, 0.02m, 0.01m };
        public decimal dev_efectivo = 0;
        private DataGridView rejilla;
        private Label lTotal;
        private Button bAceptar, bCancelar;

        public frm_efectivo_caja()
        {
            this.rejilla = new DataGridView();
            this.rejilla.Dock = DockStyle.Fill;
            this.rejilla.AllowUserToAddRows = false;
            this.rejilla.AllowUserToDeleteRows = false;
            this.rejilla.RowHeadersVisible = false;
            this.rejilla.Columns.Add("valor", "Valor");
            this.rejilla.Columns.Add("cantidad", "Cantidad");
            this.rejilla.Columns.Add("importe", "Importe");
            this.rejilla.Columns[0].ReadOnly = true;
            this.rejilla.Columns[2].ReadOnly = true;
            foreach (decimal v in valores)
                this.rejilla.Rows.Add(v.ToString("n2"), "0", "0,00");
            this.rejilla.CellEndEdit += delegate { Calcula(); };

            Panel pie = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            this.lTotal = new Label { Location = new Point(8, 12), AutoSize = true };
            this.bAceptar = new Button { Text = "Aceptar", Location = new Point(180, 8) };
            this.bCancelar = new Button { Text = "Cancelar", Location = new Point(262, 8), DialogResult = DialogResult.Cancel };
            this.bAceptar.Click += delegate
            {
                // Commits a quantity still being typed so that it is counted before the total is
                // taken.
                this.rejilla.EndEdit();
                Calcula();
                this.DialogResult = DialogResult.OK;
            };
            pie.Controls.Add(this.lTotal);
            pie.Controls.Add(this.bAceptar);
            pie.Controls.Add(this.bCancelar);
            this.gradientPanel1.Controls.Add(this.rejilla);
            this.gradientPanel1.Controls.Add(pie);
            this.CancelButton = this.bCancelar;
            this.ClientSize = new Size(360, 520);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Titulo = "Recuento de efectivo";
            Calcula();
        }

        private void Calcula()
        {
            decimal total = 0;
            for (int i = 0; i < valores.Length; i++)
            {
                int cantidad;
                // A blank or non-integer entry such as "1,5" leaves cantidad at 0. A sign is
                // accepted, so "-2" subtracts.
                int.TryParse(Convert.ToString(this.rejilla.Rows[i].Cells[1].Value), out cantidad);
                // Example: 3 notes of 50 give 150.00 and 7 coins of 0.20 give 1.40, a total of
                // 151.40.
                decimal importe = cantidad * valores[i];
                this.rejilla.Rows[i].Cells[2].Value = importe.ToString("n2");
                total += importe;
            }
            dev_efectivo = total;
            this.lTotal.Text = "Total: " + total.ToString("n2");
        }
    }
}
