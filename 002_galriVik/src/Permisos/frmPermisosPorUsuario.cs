using System.Data;
using System.Windows.Forms;
using galriVik.Comunes;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Permisos
{
    /// <summary>
    /// Aplicación > Permisos > Asignar permisos: the users of the application (ERP_USUARIO); a double
    /// click or Editar opens the user's menu permissions (frmPermisosOpcionesMenu).
    /// </summary>
    public class frmPermisosPorUsuario : frmListadoTablaAuxiliar
    {
        public frmPermisosPorUsuario() : base("Asignar permisos", "usuario_login", "usuario_nombre") { }

        protected override DataTable Cargar()
        {
            UsuarioDS ds = new UsuarioDS();
            UsuarioCN.ObtenerUsuarios(ds);
            return ds.ERP_USUARIO;
        }

        protected override Form Nuevo()
        {
            return null;
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmPermisosOpcionesMenu((int)fila["usuario_id"]);
        }
    }
}
