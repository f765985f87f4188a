/*
 * Numeric keypad dialog: each of the fifteen on-screen buttons feeds one click handler, which
 * tells keys apart by their caption and edits the text box. Aceptar copies the trimmed text into
 * numero and closes with OK; Cancelar closes with Cancel. The caller sets entero after
 * construction and before showing; the Load handler then turns it into the comma key's enabled
 * state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// The touch screen's numeric keypad: the digits typed (with the decimal comma unless entero is set)
    /// come back in numero when the dialog answers OK. An empty entry gives "0".
    /// </summary>
    public class FrmTecladoNumerico : ControlFormulario.FormBase
    {
        /// <summary>
        /// Keeps "0" unless the dialog is accepted, so a cancelled dialog leaves it unchanged.
        /// </summary>
        public string numero = "0";
        /// <summary>
        /// Read in two places: at Load, to disable the comma key, and on every comma click, as a
        /// second guard.
        /// </summary>
        public bool entero;
        private readonly TextBox tNumero = new TextBox();
        private Button bComa;

        public FrmTecladoNumerico()
        {
            Titulo = "Teclado numérico";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 420);

            tNumero.Font = new Font(FontFamily.GenericSansSerif, 20f);
            tNumero.TextAlign = HorizontalAlignment.Right;
            tNumero.Dock = DockStyle.Top;
            TableLayoutPanel teclas = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 5 };
            for (int i = 0; i < 3; i++) teclas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
            for (int i = 0; i < 5; i++) teclas.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            // The grid fills row by row, three per row: 7 8 9, 4 5 6, 1 2 3, comma 0 backspace,
            // then C Cancelar Aceptar. The handler matches these exact captions, so renaming a
            // label here changes its behaviour.
            string[] rotulos = { "7", "8", "9", "4", "5", "6", "1", "2", "3", ",", "0", "←", "C", "Cancelar", "Aceptar" };
            foreach (string r in rotulos)
            {
                Button b = new Button { Text = r, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericSansSerif, 14f) };
                b.Click += Tecla_Click;
                if (r == ",") bComa = b;
                teclas.Controls.Add(b);
            }
            gradientPanel1.Controls.Add(teclas);
            gradientPanel1.Controls.Add(tNumero);
            // This runs at Load rather than in the constructor because entero is only set once the
            // form exists.
            Load += delegate { bComa.Enabled = !entero; tNumero.Focus(); };
        }

        private void Tecla_Click(object sender, EventArgs e)
        {
            string r = ((Button)sender).Text;
            if (r == "Aceptar")
            {
                // Typed "  12,5 " gives "12,5"; blank or spaces-only text gives "0".
                numero = tNumero.Text.Trim() == "" ? "0" : tNumero.Text.Trim();
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (r == "Cancelar")
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (r == "C")
                tNumero.Text = "";
            else if (r == "←")
            {
                // On empty text there is nothing to remove, so Substring is never called with -1.
                if (tNumero.Text.Length > 0) tNumero.Text = tNumero.Text.Substring(0, tNumero.Text.Length - 1);
            }
            else if (r == ",")
            {
                // A second comma is ignored, so "3,5" stays "3,5" when the key is pressed again.
                if (!entero && !tNumero.Text.Contains(",")) tNumero.Text += ",";
            }
            else
                tNumero.Text += r;
        }
    }
}
