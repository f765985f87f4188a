/*
 * Formats the three amounts once as currency with the company's decimals and shows them as
 * captioned figures. The label property lets a caller rename the first caption while its amount
 * stays.
 */
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.TPV
{
    /// <summary>
    /// Shows the cashier, in large figures, what the sale comes to, what was handed over and the
    /// change to give back; any key or the button closes it.
    /// </summary>
    public class frmCambio : ControlFormulario.FormBase
    {
        private Label lblVenta;
        private Label lblEntregado;
        private Label lblCambio;
        private Button btnAceptar;

        /// <summary>
        /// Kept so that label can cut the amount back off the first caption.
        /// </summary>
        private readonly string importeVenta;

        /// <summary>The caption of the first figure ("Venta" unless a caller names it otherwise).</summary>
        public string label
        {
            // Drops the amount and the ": " before it. "Venta: 12,50 €" is 14 characters with a
            // 7-character amount, so the first 5 remain: "Venta".
            get { return lblVenta.Text.Substring(0, lblVenta.Text.Length - importeVenta.Length - 2); }
            set { lblVenta.Text = value + ": " + importeVenta; }
        }

        public frmCambio(decimal venta, decimal entregado, decimal cambio)
        {
            InitializeComponent();
            string formato = "C" + TiendaComun.EmpresaData.DECIMALES;
            importeVenta = venta.ToString(formato);
            lblVenta.Text = "Venta: " + importeVenta;
            lblEntregado.Text = "Entregado: " + entregado.ToString(formato);
            lblCambio.Text = "Cambio: " + cambio.ToString(formato);
        }

        private void InitializeComponent()
        {
            this.lblVenta = new Label();
            this.lblEntregado = new Label();
            this.lblCambio = new Label();
            this.btnAceptar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            Font grande = new Font("Tahoma", 18F, FontStyle.Bold);
            this.lblVenta.SetBounds(20, 40, 420, 36);
            this.lblVenta.Font = grande;
            this.lblEntregado.SetBounds(20, 80, 420, 36);
            this.lblEntregado.Font = grande;
            this.lblCambio.SetBounds(20, 120, 420, 44);
            this.lblCambio.Font = new Font("Tahoma", 24F, FontStyle.Bold);
            this.lblCambio.ForeColor = Color.DarkRed;
            this.btnAceptar.SetBounds(330, 175, 110, 32);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.lblVenta, this.lblEntregado, this.lblCambio, this.btnAceptar });
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnAceptar;
            this.ClientSize = new Size(460, 220);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmCambio";
            this.Titulo = "Cambio";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
