/*
 * Gives the ERP_PROYECTOS_DETALLE adapter the same ConfigSQL.Empresa connection string as
 * ProyectosDA.
 */
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TiendaComun;

namespace TiendaDatos.ProyectosDSTableAdapters
{
    public class ProyectosDetalleDA : ERP_PROYECTOS_DETALLETableAdapter
    {
        public ProyectosDetalleDA()
        {
            // Set during construction, before any of the adapter's queries can run.
            this.Connection.ConnectionString = ConfigSQL.Empresa;
        }
    }
}
