/*
 * Inherits a table adapter unchanged and points each new instance's connection at
 * ConfigSQL.Empresa.
 */
using TiendaComun;

namespace TiendaDatos
{
    public class EstadoPresupuestoDA : TiendaDatos.EstadoPresupuestoDSTableAdapters.ERP_ESTADO_PRESUPUESTOTableAdapter
    {
        public EstadoPresupuestoDA()
        {
            // Runs after the base constructor, so this value replaces any connection string set
            // there.
            base.Connection.ConnectionString = ConfigSQL.Empresa;
        }
    }
}
