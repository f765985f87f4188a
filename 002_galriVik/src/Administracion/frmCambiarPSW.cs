/*
 * Changes the password in a user row that the caller owns, inside the dataset the caller passes.
 * Aceptar runs three checks in order: current password, non-empty new one, confirmation. Only
 * after all three pass does it write the new text into the row and save the whole dataset. cerrado
 * tells the caller the form ended through Aceptar or Cancelar.
 */
using System;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Administracion
{
    /// <summary>
    /// Changes the password of the user shown in frmDatosUsuario: the current password must match the stored
    /// hash (HashHelper, as UsuarioCN.ValidarUsuario checks it at login) and the new one be typed twice;
    /// UsuarioCN.ActualizarDatos stores the new one hashed.
    /// </summary>
    public class frmCambiarPSW : ControlFormulario.FormBase
    {
        /// <summary>
        /// Edited in place, so the caller's row changes too. It must belong to _usuarioDS, the
        /// dataset that is saved.
        /// </summary>
        private readonly UsuarioDS.ERP_USUARIORow _fila;
        private readonly UsuarioDS _usuarioDS;
        /// <summary>
        /// Set to true by Cancelar and by a successful change. It stays false if the form is closed
        /// another way.
        /// </summary>
        public bool cerrado;

        private readonly TextBox tActual = new TextBox { PasswordChar = '*' };
        private readonly TextBox tNueva = new TextBox { PasswordChar = '*' };
        private readonly TextBox tConfirma = new TextBox { PasswordChar = '*' };
        private readonly Button bAceptar = new Button { Text = "Aceptar" };
        private readonly Button bCancelar = new Button { Text = "Cancelar" };

        public frmCambiarPSW(UsuarioDS.ERP_USUARIORow fila, UsuarioDS ds)
        {
            _fila = fila;
            _usuarioDS = ds;
            Titulo = "Cambiar contraseña: " + fila.usuario_login;
            Width = 360;
            Height = 230;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, Padding = new Padding(8) };
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tabla.Controls.Add(new Label { Text = "Contraseña actual", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            tabla.Controls.Add(tActual, 1, 0);
            tabla.Controls.Add(new Label { Text = "Nueva contraseña", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            tabla.Controls.Add(tNueva, 1, 1);
            tabla.Controls.Add(new Label { Text = "Confirmación", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            tabla.Controls.Add(tConfirma, 1, 2);
            tActual.Dock = tNueva.Dock = tConfirma.Dock = DockStyle.Fill;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            tabla.Controls.Add(botones, 0, 3);
            tabla.SetColumnSpan(botones, 2);
            gradientPanel1.Controls.Add(tabla);

            // Enter runs Aceptar and Escape runs Cancelar.
            AcceptButton = bAceptar;
            CancelButton = bCancelar;
            bAceptar.Click += bAceptar_Click;
            bCancelar.Click += delegate { cerrado = true; Close(); };
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Compares the typed text with the stored hash. A mismatch clears the box and stops
            // before anything changes.
            if (!HashHelper.ValidarClave(tActual.Text, _fila.usuario_password))
            {
                mbox.msgbox("La contraseña actual no es correcta", false);
                tActual.Text = "";
                tActual.Focus();
                return;
            }
            // An empty new password is the only rule on its content.
            if (tNueva.Text == "")
            {
                mbox.msgbox("Especifique la nueva contraseña", false);
                tNueva.Focus();
                return;
            }
            // A mismatch clears both new boxes, so the user types the pair again.
            if (tNueva.Text != tConfirma.Text)
            {
                mbox.msgbox("La confirmación del PassWord no es correcta", false);
                tNueva.Text = "";
                tConfirma.Text = "";
                tNueva.Focus();
                return;
            }
            // The row holds the typed text only until ActualizarDatos stores it.
            _fila.usuario_password = tNueva.Text;
            UsuarioCN.ActualizarDatos(_usuarioDS);
            cerrado = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
