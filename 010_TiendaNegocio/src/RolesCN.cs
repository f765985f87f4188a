using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// The application's roles (ERP_ROLES in the common database): ERP_USUARIO.usuario_rol and the group
    /// permissions name them by rol_id.
    /// </summary>
    public static class RolesCN
    {
        public static void ObtenerRolesAplicacion(RolDS roles)
        {
            ConsultaCN.Rellenar(roles.ERP_ROLES, ConfigSQL.Comun, "SELECT rol_id, rol_nombre FROM ERP_ROLES ORDER BY rol_id");
        }
    }
}
