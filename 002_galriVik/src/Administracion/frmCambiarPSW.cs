// Placeholder so frmDatosUsuario compiles; the Administracion work replaces it with the real password form.
using System.Windows.Forms;
using TiendaDatos;
namespace galriVik.Administracion
{
    public class frmCambiarPSW : Form
    {
        public bool cerrado;
        public frmCambiarPSW(UsuarioDS.ERP_USUARIORow fila, UsuarioDS ds) { }
    }
}
