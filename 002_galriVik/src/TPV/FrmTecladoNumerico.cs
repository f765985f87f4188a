using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// The touch screens' numeric keypad: digits, the decimal comma (not with entero), delete
    /// and clear; accepting leaves the figure typed in numero (0 when nothing was typed).
    /// </summary>
    public class FrmTecladoNumerico : ControlFormulario.FormBase
    {
        public decimal numero = 0;
        public bool entero = false;

        private TextBox txtNumero;
        private Button btnComa;

        public FrmTecladoNumerico()
        {
            InitializeComponent();
            Shown += (s, e) => btnComa.Enabled = !entero;
        }

        private void InitializeComponent()
        {
            this.txtNumero = new TextBox();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            Font grande = new Font("Tahoma", 18F, FontStyle.Bold);
            this.txtNumero.SetBounds(10, 40, 290, 40);
            this.txtNumero.Font = grande;
            this.txtNumero.ReadOnly = true;
            this.txtNumero.TextAlign = HorizontalAlignment.Right;
            this.gradientPanel1.Controls.Add(this.txtNumero);
            string[] teclas = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ",", "<" };
            for (int i = 0; i < teclas.Length; i++)
            {
                Button b = new Button { Text = teclas[i], Font = grande };
                b.SetBounds(10 + (i % 3) * 100, 90 + (i / 3) * 70, 90, 60);
                string t = teclas[i];
                b.Click += (s, e) => Pulsa(t);
                if (t == ",") this.btnComa = b;
                this.gradientPanel1.Controls.Add(b);
            }
            Button borrar = new Button { Text = "C", Font = grande };
            borrar.SetBounds(10, 370, 90, 60);
            borrar.Click += (s, e) => txtNumero.Text = "";
            Button aceptar = new Button { Text = "Aceptar", Font = grande };
            aceptar.SetBounds(110, 370, 190, 60);
            aceptar.Click += new EventHandler(this.aceptar_Click);
            Button cancelar = new Button { Text = "Cancelar", Font = grande, DialogResult = DialogResult.Cancel };
            cancelar.SetBounds(10, 440, 290, 50);
            this.gradientPanel1.Controls.AddRange(new Control[] { borrar, aceptar, cancelar });
            this.CancelButton = cancelar;
            this.ClientSize = new Size(310, 500);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmTecladoNumerico";
            this.Titulo = "Teclado";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Pulsa(string tecla)
        {
            if (tecla == "<")
            {
                if (txtNumero.Text.Length > 0) txtNumero.Text = txtNumero.Text.Substring(0, txtNumero.Text.Length - 1);
            }
            else if (tecla == ",")
            {
                if (!entero && !txtNumero.Text.Contains(",")) txtNumero.Text += txtNumero.Text == "" ? "0," : ",";
            }
            else
                txtNumero.Text += tecla;
        }

        private void aceptar_Click(object sender, EventArgs e)
        {
            string t = txtNumero.Text.TrimEnd(',');
            numero = t == "" ? 0 : decimal.Parse(t, new CultureInfo("es-ES"));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
