using System;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// The touch screens' keyboard: letters, digits, space, delete and clear over the text given;
    /// accepting leaves the text in cadena.
    /// </summary>
    public class FrmTeclado : ControlFormulario.FormBase
    {
        public string cadena = "";

        private TextBox txtCadena;

        public FrmTeclado(string texto)
        {
            InitializeComponent();
            txtCadena.Text = texto ?? "";
            cadena = txtCadena.Text;
        }

        private void InitializeComponent()
        {
            this.txtCadena = new TextBox();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            Font grande = new Font("Tahoma", 14F, FontStyle.Bold);
            this.txtCadena.SetBounds(10, 40, 780, 32);
            this.txtCadena.Font = grande;
            this.gradientPanel1.Controls.Add(this.txtCadena);
            string[] filas = { "1234567890", "QWERTYUIOP", "ASDFGHJKLÑ", "ZXCVBNM,.-" };
            for (int f = 0; f < filas.Length; f++)
                for (int c = 0; c < filas[f].Length; c++)
                {
                    string t = filas[f][c].ToString();
                    Button b = new Button { Text = t, Font = grande };
                    b.SetBounds(10 + c * 78, 85 + f * 62, 72, 56);
                    b.Click += (s, e) => Escribe(t);
                    this.gradientPanel1.Controls.Add(b);
                }
            Button espacio = new Button { Text = "Espacio", Font = grande };
            espacio.SetBounds(10, 335, 380, 56);
            espacio.Click += (s, e) => Escribe(" ");
            Button borra = new Button { Text = "<", Font = grande };
            borra.SetBounds(400, 335, 120, 56);
            borra.Click += (s, e) => { if (txtCadena.Text.Length > 0) txtCadena.Text = txtCadena.Text.Substring(0, txtCadena.Text.Length - 1); };
            Button limpia = new Button { Text = "C", Font = grande };
            limpia.SetBounds(530, 335, 100, 56);
            limpia.Click += (s, e) => txtCadena.Text = "";
            Button aceptar = new Button { Text = "Aceptar", Font = grande };
            aceptar.SetBounds(640, 335, 150, 56);
            aceptar.Click += (s, e) => { cadena = txtCadena.Text; DialogResult = DialogResult.OK; Close(); };
            Button cancelar = new Button { Text = "Cancelar", Font = grande, DialogResult = DialogResult.Cancel };
            cancelar.SetBounds(640, 400, 150, 50);
            this.gradientPanel1.Controls.AddRange(new Control[] { espacio, borra, limpia, aceptar, cancelar });
            this.CancelButton = cancelar;
            this.ClientSize = new Size(800, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmTeclado";
            this.Titulo = "Teclado";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Escribe(string t)
        {
            txtCadena.Text += t;
        }
    }
}
