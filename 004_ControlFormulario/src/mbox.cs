/*
 * Builds a modal message dialog at run time and shows it. The constructor lays out a two-column
 * table that puts the icon and the text above a strip of buttons chosen from MessageBoxButtons,
 * and each button carries the DialogResult it returns. Most static msgbox overloads only fill in
 * defaults and pass on to the six-argument one, which applies the error defaults, shows the dialog
 * modally over the owner or the active form and then disposes it. The botonDefecto overload builds
 * its own instance so that it can change the Enter button before showing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlFormulario
{
    /// <summary>
    /// The program's message box. msgbox shows a text with the buttons and icon asked for and returns
    /// the button pressed; error marks the text as an error (error icon and caption) instead of a notice.
    /// new mbox(text) builds the same dialog for the caller to show.
    /// </summary>
    public class mbox : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built once in the constructor; the botonDefecto overload also reads botonera to reach
        /// the buttons.
        /// </summary>
        private readonly Label lblMensaje;
        private readonly PictureBox picIcono;
        private readonly FlowLayoutPanel botonera;

        public mbox(string mensaje)
            : this(mensaje, "galriVik", MessageBoxButtons.OK, MessageBoxIcon.Information)
        {
        }

        public mbox(string mensaje, string titulo, MessageBoxButtons botones, MessageBoxIcon icono)
        {
            // A null or empty title falls back to the default caption, so the window never shows
            // an empty caption.
            Text = string.IsNullOrEmpty(titulo) ? "galriVik" : titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            // With GrowAndShrink the form sizes itself to the table, which grows with the wrapped
            // text and the buttons.
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            picIcono = new PictureBox { Size = new Size(32, 32), Image = Icono(icono), Margin = new Padding(0, 0, 12, 0) };
            // Width 480 with height 0 caps only the width, so longer text wraps onto more lines
            // and the dialog grows taller instead of wider.
            lblMensaje = new Label { Text = mensaje ?? "", AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 8, 0, 12) };
            botonera = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };

            var tabla = new TableLayoutPanel { ColumnCount = 2, RowCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            tabla.Controls.Add(picIcono, 0, 0);
            tabla.Controls.Add(lblMensaje, 1, 0);
            // The button strip sits in the second row and spans both columns, so it also runs
            // under the icon.
            tabla.Controls.Add(botonera, 0, 1);
            tabla.SetColumnSpan(botonera, 2);
            Controls.Add(tabla);

            // Any value not listed, OK included, gets a single Aceptar button.
            switch (botones)
            {
                case MessageBoxButtons.OKCancel: Botones(DialogResult.OK, DialogResult.Cancel); break;
                case MessageBoxButtons.YesNo: Botones(DialogResult.Yes, DialogResult.No); break;
                case MessageBoxButtons.YesNoCancel: Botones(DialogResult.Yes, DialogResult.No, DialogResult.Cancel); break;
                case MessageBoxButtons.RetryCancel: Botones(DialogResult.Retry, DialogResult.Cancel); break;
                case MessageBoxButtons.AbortRetryIgnore: Botones(DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore); break;
                default: Botones(DialogResult.OK); break;
            }
        }

        public string Mensaje
        {
            get { return lblMensaje.Text; }
            set { lblMensaje.Text = value; }
        }

        private void Botones(params DialogResult[] resultados)
        {
            // FlowDirection is right to left: the first button asked for ends at the left.
            for (int i = resultados.Length - 1; i >= 0; i--)
            {
                // Each button is at least 80 by 26 pixels; AutoSize lets a longer label widen it.
                var b = new Button { Text = Rotulo(resultados[i]), DialogResult = resultados[i], AutoSize = true, MinimumSize = new Size(80, 26) };
                botonera.Controls.Add(b);
                // i reaches 0 last, so the first button asked for is the one Enter presses.
                if (i == 0) AcceptButton = b;
                // A later match overwrites an earlier one: for Yes, No, Cancel the loop sets
                // Cancel at i 2 and then No at i 1, so Esc returns No. A lone button is both the
                // Accept and the Cancel button, and Abort, Retry, Ignore gets no Cancel button.
                if (resultados[i] == DialogResult.Cancel || resultados[i] == DialogResult.No || resultados.Length == 1) CancelButton = b;
            }
        }

        private static string Rotulo(DialogResult r)
        {
            // OK, and any result not listed, reads Aceptar.
            switch (r)
            {
                case DialogResult.Yes: return "Sí";
                case DialogResult.No: return "No";
                case DialogResult.Cancel: return "Cancelar";
                case DialogResult.Retry: return "Reintentar";
                case DialogResult.Abort: return "Anular";
                case DialogResult.Ignore: return "Omitir";
                default: return "Aceptar";
            }
        }

        private static Image Icono(MessageBoxIcon icono)
        {
            // Asterisk, Hand, Stop and Exclamation share their values with these four cases and
            // get the same icons; None gives no image, which leaves an empty 32 by 32 box.
            switch (icono)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }

        /// <summary>Shows the dialog over owner (or the active form) and returns the button pressed.</summary>
        public static DialogResult msgbox(string mensaje, string titulo, MessageBoxButtons botones, MessageBoxIcon icono, IWin32Window owner, bool error)
        {
            // An icon the caller gave is kept even when error is set; only None is replaced.
            if (error && icono == MessageBoxIcon.None) icono = MessageBoxIcon.Error;
            // Example: error true with an empty title gives the caption Error, while error false
            // with an empty title reaches the constructor, which uses the default caption.
            using (var m = new mbox(mensaje, error && string.IsNullOrEmpty(titulo) ? "Error" : titulo, botones, icono))
            {
                // Returns the DialogResult of the button pressed; the using block disposes the
                // dialog once it closes.
                return m.ShowDialog(owner ?? Form.ActiveForm);
            }
        }

        public static DialogResult msgbox(string mensaje)
        {
            // A plain notice with the Information icon and the default caption.
            return msgbox(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information, null, false);
        }

        public static DialogResult msgbox(string mensaje, bool error)
        {
            // error selects both the caption Error and the error icon.
            return msgbox(mensaje, error ? "Error" : "", MessageBoxButtons.OK, error ? MessageBoxIcon.Error : MessageBoxIcon.Information, null, error);
        }

        public static DialogResult msgbox(string mensaje, string titulo)
        {
            return msgbox(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information, null, false);
        }

        public static DialogResult msgbox(string mensaje, string titulo, bool error)
        {
            // A non-empty titulo is kept even when error is set.
            return msgbox(mensaje, titulo, MessageBoxButtons.OK, error ? MessageBoxIcon.Error : MessageBoxIcon.Information, null, error);
        }

        public static DialogResult msgbox(string mensaje, IWin32Window owner, bool error)
        {
            // The same as the two-argument error form, but centred over the given owner.
            return msgbox(mensaje, error ? "Error" : "", MessageBoxButtons.OK, error ? MessageBoxIcon.Error : MessageBoxIcon.Information, owner, error);
        }

        public static DialogResult msgbox(string mensaje, string titulo, MessageBoxButtons botones, MessageBoxIcon icono)
        {
            return msgbox(mensaje, titulo, botones, icono, null, false);
        }

        public static DialogResult msgbox(string mensaje, string titulo, MessageBoxButtons botones, MessageBoxIcon icono, bool error)
        {
            // Passes no owner, so the dialog centres over the active form.
            return msgbox(mensaje, titulo, botones, icono, null, error);
        }
            /// <summary>The same with the button at position botonDefecto (0 the first) as the one Enter presses.</summary>
        public static DialogResult msgbox(string mensaje, string titulo, MessageBoxButtons botones, MessageBoxIcon icono, int botonDefecto)
        {
            // Built here and not through the six-argument overload, so neither title nor icon gets
            // the error defaults, and the owner is always the active form.
            using (var m = new mbox(mensaje, titulo, botones, icono))
            {
                // The buttons were added in reverse, so position k from the left is Controls[n - 1
                // - k]. Example: Yes, No, Cancel leaves Controls as Cancel, No, Yes, and
                // botonDefecto 1 reads index 3 - 1 - 1 = 1, which is No.
                int n = m.botonera.Controls.Count;
                // An out-of-range botonDefecto leaves the constructor's choice, the first button.
                if (botonDefecto >= 0 && botonDefecto < n)
                {
                    var b = (Button)m.botonera.Controls[n - 1 - botonDefecto];
                    m.AcceptButton = b;
                    // Keyboard focus also starts on that button.
                    m.ActiveControl = b;
                }
                return m.ShowDialog(Form.ActiveForm);
            }
        }
    }
}
