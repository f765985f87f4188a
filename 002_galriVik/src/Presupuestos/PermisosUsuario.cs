using BusinessObjects;

namespace galriVik.Presupuestos
{
    /// <summary>The quote forms ask the user's id whether it has a permission (ErpPermisosUsuarioCollection.tienepermiso).</summary>
    public static class PermisosUsuario
    {
        public static bool tienepermiso(this int usuario, string permiso)
        {
            return ErpPermisosUsuarioCollection.tienepermiso(usuario, permiso);
        }
    }
}
