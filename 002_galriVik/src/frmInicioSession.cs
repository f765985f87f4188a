using System;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;

namespace galriVik
{
    /// <summary>
    /// The login: the user and password are checked through UsuarioCN.ValidarUsuario. On success
    /// DatosUsuario holds the user's row and status is Ok; after three wrong tries status is
    /// IntentosLimitados (the program closes); Cancel leaves status Cancelado.
    /// </summary>
    public partial class frmInicioSession : ControlFormulario.FormBase
    {
        const int MaxIntentos = 3;

        /// <summary>Touch mode (T, O or P on the command line): larger text and controls.</summary>
        public bool tactil = false;

        /// <summary>The validated user, or null while nobody has logged in.</summary>
        public UsuarioDS DatosUsuario = null;

        public Enumerados.EstadoSalida status = Enumerados.EstadoSalida.Cancelado;

        int intentos = 0;

        /// <summary>A user and password given on the command line are tried as soon as the form shows.</summary>
        public frmInicioSession(string usuario, string clave)
        {
            InitializeComponent();
            txtUsuario.Text = usuario ?? "";
            txtClave.Text = clave ?? "";
        }

        private void frmInicioSession_Load(object sender, EventArgs e)
        {
            if (tactil)
                this.Scale(new SizeF(1.5F, 1.5F));
        }

        private void frmInicioSession_Shown(object sender, EventArgs e)
        {
            if (txtUsuario.Text != "" && txtClave.Text != "")
                bAceptar_Click(sender, e);
            else
                txtUsuario.Focus();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            DatosUsuario = TiendaNegocio.UsuarioCN.ValidarUsuario(txtUsuario.Text.Trim(), txtClave.Text, Application.StartupPath);
            if (DatosUsuario != null)
            {
                status = Enumerados.EstadoSalida.Ok;
                this.DialogResult = DialogResult.OK;
                return;
            }

            intentos++;
            if (intentos >= MaxIntentos)
            {
                status = Enumerados.EstadoSalida.IntentosLimitados;
                MessageBox.Show("Ha superado el número de intentos permitidos. La aplicación se cerrará.", "Inicio de sesión", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("Usuario o contraseña incorrectos. Le quedan " + (MaxIntentos - intentos).ToString() + " intentos.", "Inicio de sesión", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtClave.Text = "";
            txtClave.Focus();
        }

        private void bCancelar_Click(object sender, EventArgs e)
        {
            status = Enumerados.EstadoSalida.Cancelado;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
