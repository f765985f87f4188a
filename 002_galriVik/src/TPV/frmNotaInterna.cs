/*
 * Shows the given note read-only; Aceptar, Enter and Escape all close the window with OK, because
 * Aceptar is both the accept and the cancel button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.TPV
{
    /// <summary>Shows the internal note of the product just sold, for the cashier to read.</summary>
    public class frmNotaInterna : ControlFormulario.FormBase
    {
        private TextBox txtNota;
        private Button btnAceptar;

        public frmNotaInterna(string nota)
        {
            InitializeComponent();
            txtNota.Text = nota;
        }

        private void InitializeComponent()
        {
            this.txtNota = new TextBox();
            this.btnAceptar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.txtNota.SetBounds(12, 40, 416, 150);
            this.txtNota.Multiline = true;
            this.txtNota.ReadOnly = true;
            this.txtNota.ScrollBars = ScrollBars.Vertical;
            this.btnAceptar.SetBounds(318, 198, 110, 30);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.txtNota, this.btnAceptar });
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnAceptar;
            this.ClientSize = new Size(440, 240);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmNotaInterna";
            this.Titulo = "Nota interna del artículo";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
