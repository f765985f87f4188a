/*
 * Modal single-line prompt: showInputBox fills the title, question and default text, shows the
 * dialog and returns the typed text on OK, or an empty string otherwise. The accept button, Enter
 * and the KeyData.tguarda key pressed without Ctrl all set DialogResult to OK, which closes the
 * modal form. The exit button sets Cancel, and Escape closes the form. A typed period is swallowed
 * and, unless KeyData.Trinfinity is set, replaced by a comma.
 */
using System;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using ControlFormulario;
using DevExpress.Utils;

namespace galriVik
{
    public partial class Inputbox : FormBase
    {
        /// <summary>
        /// Read once per instance; when true, a typed '.' is dropped with no replacement.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        public Inputbox()
        {
            InitializeComponent();
        }

        private void Inputbox_Load(object sender, EventArgs e)
        {

        }

        public static String showInputBox(string titulo, string pregunta, string valorDefecto)
        {
            Inputbox formulario = new Inputbox();
            formulario.lblTitulo.Text = titulo;
            formulario.lblEtiqueta.Text = pregunta;
            formulario.txtResultado.Text = valorDefecto;
            // Blocks until a handler sets DialogResult or the form is closed; closing with Escape
            // or the window box leaves a non-OK result, so the caller gets "".
            formulario.ShowDialog();
            if (formulario.DialogResult == DialogResult.OK)
            {
                // The text is copied before Dispose releases the form and its controls.
                System.String dev = formulario.txtResultado.Text;
                formulario.Dispose();
                return dev;
            }
            else
            {
                formulario.Dispose();
                return "";
            }
        }

        /// <summary>
        /// Selects all the text when there is any, so typing replaces it.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        private void txtResultado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bAceptar_Click(sender, e);
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }



        private void txtResultado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            // Ctrl plus the same key is excluded, so only the bare key accepts.
            if (e.KeyCode == ControlFormulario.KeyData.tguarda && !e.Control)
            {
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return)
            {
                bAceptar_Click(sender, e);
            }
        }

        private void txtResultado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                // SendKeys injects the comma as a new keystroke, so it passes through KeyPress
                // again and is kept.
                if (!trinfinity) SendKeys.Send(",");
            }
        }

    }
}
