/*
 * Points the ERP_PROYECTOS table adapter at ConfigSQL.Empresa, unlike ProvinciaDA, which uses
 * Comun.
 */
using System.Data.SqlClient;
using TiendaDatos.ProyectosDSTableAdapters;
using TiendaComun;

namespace TiendaDatos.ProyectosDSTableAdapters
{
    public class ProyectosDA : ERP_PROYECTOSTableAdapter
    {
        public ProyectosDA()
        {
           // Assigned after base construction, so this string takes precedence.
           this.Connection.ConnectionString = ConfigSQL.Empresa;
        }
    }
}
