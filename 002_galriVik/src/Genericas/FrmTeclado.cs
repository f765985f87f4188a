/*
 * An on-screen keyboard in a fixed dialog: a text box on top, four rows of character keys, then
 * Espacio, backspace, Cancelar and Aceptar. Every button shares one click handler that acts on the
 * button's caption, so each caption is also its command. Only Aceptar copies the text into cadena
 * before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// The touch screen's keyboard: edits the text it is given and, when the dialog answers OK, hands it back
    /// in cadena.
    /// </summary>
    public class FrmTeclado : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the starting text and, after Aceptar, the edited text; Cancelar leaves it as
        /// given.
        /// </summary>
        public string cadena;
        private readonly TextBox tTexto = new TextBox();

        public FrmTeclado(string texto)
        {
            // A null argument becomes empty, so the text box starts with a string.
            cadena = texto ?? "";
            Titulo = "Teclado";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(760, 360);

            tTexto.Font = new Font(FontFamily.GenericSansSerif, 16f);
            tTexto.Dock = DockStyle.Top;
            tTexto.Text = cadena;
            // Each string is one row, with one button per character; e.g. the second row gives
            // keys Q through P.
            string[] filas = { "1234567890", "QWERTYUIOP", "ASDFGHJKLÑ", "ZXCVBNM,.-" };
            FlowLayoutPanel teclas = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight };
            foreach (string fila in filas)
            {
                foreach (char c in fila)
                    teclas.Controls.Add(Tecla(c.ToString(), 66));
                // Breaks the flow after each row's last key so the next row starts on a new line.
                teclas.SetFlowBreak(teclas.Controls[teclas.Controls.Count - 1], true);
            }
            teclas.Controls.Add(Tecla("Espacio", 300));
            teclas.Controls.Add(Tecla("←", 100));
            teclas.Controls.Add(Tecla("Cancelar", 140));
            teclas.Controls.Add(Tecla("Aceptar", 140));
            gradientPanel1.Controls.Add(teclas);
            gradientPanel1.Controls.Add(tTexto);
            // Focuses the box with the caret after the existing text.
            Load += delegate { tTexto.Focus(); tTexto.SelectionStart = tTexto.Text.Length; };
        }

        /// <summary>
        /// Every button is 50 high; width varies, e.g. 66 for a character key and 300 for Espacio.
        /// </summary>
        private Button Tecla(string rotulo, int ancho)
        {
            Button b = new Button { Text = rotulo, Width = ancho, Height = 50, Font = new Font(FontFamily.GenericSansSerif, 12f) };
            b.Click += Tecla_Click;
            return b;
        }

        private void Tecla_Click(object sender, EventArgs e)
        {
            // A character key's caption is the character it appends to the end of the text;
            // Espacio appends a space instead of its caption.
            string r = ((Button)sender).Text;
            if (r == "Aceptar")
            {
                cadena = tTexto.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (r == "Cancelar")
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (r == "←")
            {
                // Removes the last character whatever the caret position; empty text is left as
                // is.
                if (tTexto.Text.Length > 0) tTexto.Text = tTexto.Text.Substring(0, tTexto.Text.Length - 1);
            }
            else
                tTexto.Text += r == "Espacio" ? " " : r;
        }
    }
}
