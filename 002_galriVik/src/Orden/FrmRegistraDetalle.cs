/*
 * Takes a piece length and lets the user enter rows of piece count and cut measure. On Aceptar
 * each row is checked to be positive and the summed length must fit the piece; only then are the
 * cuts published in piezas and consumo. The touch variant only enlarges the font. The viewer lists
 * saved cuts read-only. FrmRegistraResultado passes its arguments straight to
 * FrmRegistraResultadoTactil.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Orden
{
    /// <summary>
    /// The cuts taken from one piece of the measure given: rows of pieces and the measure of
    /// each; accepting gives the cuts in piezas (ERP_DETALLE_CONSUMO rows) and the length they
    /// take in consumo, refused when the cuts do not fit in the piece.
    /// </summary>
    public class FrmRegistraDetalle : ControlFormulario.FormBase
    {
        /// <summary>
        /// Both fields are replaced only by a successful Aceptar. After a cancel they keep their
        /// start values: an empty collection and 0.
        /// </summary>
        public ErpDetalleConsumoCollection piezas = new ErpDetalleConsumoCollection();
        public int consumo = 0;

        /// <summary>
        /// This is the total length of the piece, in the same unit as each cut's measure.
        /// </summary>
        private readonly int medida;
        private DataGridView dgCortes;
        private Label lblMedida;
        private Button btnAceptar;
        private Button btnCancelar;

        public FrmRegistraDetalle(int medida)
        {
            this.medida = medida;
            InitializeComponent();
            lblMedida.Text = "Medida de la pieza: " + medida.ToString("n0");
        }

        private void InitializeComponent()
        {
            this.dgCortes = new DataGridView();
            this.lblMedida = new Label();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.lblMedida.SetBounds(10, 40, 360, 22);
            this.lblMedida.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.dgCortes.SetBounds(10, 68, 360, 220);
            this.dgCortes.RowHeadersVisible = false;
            this.dgCortes.Columns.Add("Cantidad", "Piezas");
            this.dgCortes.Columns.Add("Medida", "Medida");
            this.btnAceptar.SetBounds(160, 298, 100, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(270, 298, 100, 30);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.lblMedida, this.dgCortes, this.btnAceptar, this.btnCancelar });
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(380, 338);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmRegistraDetalle";
            this.Titulo = "Detalle del corte";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// EndEdit commits the cell still being typed, so its value is counted.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            dgCortes.EndEdit();
            ErpDetalleConsumoCollection cortes = new ErpDetalleConsumoCollection();
            int total = 0;
            foreach (DataGridViewRow r in dgCortes.Rows)
            {
                // Skips the blank row the grid keeps for adding new rows.
                if (r.IsNewRow) continue;
                int cantidad, largo;
                // Convert.ToString turns an empty cell into text that fails TryParse. Zero and
                // negative values are also rejected, and any bad row stops the whole check.
                if (!int.TryParse(Convert.ToString(r.Cells[0].Value), out cantidad) || !int.TryParse(Convert.ToString(r.Cells[1].Value), out largo) || cantidad <= 0 || largo <= 0)
                {
                    mbox.msgbox("Indique las piezas y la medida de cada corte", false);
                    return;
                }
                ErpDetalleConsumo d = cortes.AddNew();
                d.Cantidad = cantidad;
                d.Medida = largo;
                // Example: 3 pieces of 500 plus 1 of 400 give 1,900. That fits in a piece of 2,000
                // but not in one of 1,800.
                total += cantidad * largo;
            }
            // With no rows entered, the form simply stays open and shows no message.
            if (cortes.Count == 0) return;
            // A total exactly equal to the piece measure is accepted.
            if (total > medida)
            {
                mbox.msgbox("Los cortes (" + total.ToString("n0") + ") no caben en la pieza de " + medida.ToString("n0"), false);
                return;
            }
            piezas = cortes;
            consumo = total;
            DialogResult = DialogResult.OK;
            // Setting DialogResult already closes a modal dialog; Close also ends the form when it
            // is shown non-modally.
            Close();
        }
    }

    /// <summary>The same cut detail on the touch screens.</summary>
    public class FrmRegistraDetalleTactil : FrmRegistraDetalle
    {
        public FrmRegistraDetalleTactil(int medida) : base(medida)
        {
            // Set after the base builds its controls. Controls without their own font inherit it,
            // while lblMedida keeps its bold 10pt font.
            Font = new Font("Tahoma", 12F);
        }
    }

    /// <summary>The cuts recorded for a consumption row, to look at.</summary>
    public class FrmRegistraDetalleVer : ControlFormulario.FormBase
    {
        public FrmRegistraDetalleVer(ErpConsumoSubOrden consumo, ErpDetalleConsumoCollection detalle)
        {
            DataGridView dg = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            dg.SetBounds(10, 40, 360, 240);
            dg.Columns.Add("Cantidad", "Piezas");
            dg.Columns.Add("Medida", "Medida");
            foreach (ErpDetalleConsumo d in detalle)
                dg.Rows.Add(d.Cantidad.GetValueOrDefault(), d.Medida.GetValueOrDefault());
            Button cerrar = new Button { Text = "Cerrar", DialogResult = DialogResult.Cancel };
            cerrar.SetBounds(270, 290, 100, 30);
            gradientPanel1.Controls.AddRange(new Control[] { dg, cerrar });
            CancelButton = cerrar;
            ClientSize = new Size(380, 330);
            StartPosition = FormStartPosition.CenterParent;
            Name = "FrmRegistraDetalleVer";
            // The title shows the consumption row's piece measure, or 0 when it is null.
            Titulo = "Detalle del corte: " + consumo.MedidaPieza.GetValueOrDefault().ToString("n0");
        }
    }

    /// <summary>The result of cutting the available pieces of a measure, on the desktop forms (FrmRegistraResultadoTactil's window).</summary>
    public class FrmRegistraResultado : FrmRegistraResultadoTactil
    {
        /// <summary>
        /// Passes the measure and the available count straight to the touch form.
        /// </summary>
        public FrmRegistraResultado(int medida, int disponible) : base(medida, disponible)
        {
        }
    }
}
