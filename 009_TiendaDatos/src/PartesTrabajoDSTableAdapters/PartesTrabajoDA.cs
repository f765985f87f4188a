/*
 * Table adapter for ERP_PARTES_TRABAJO whose connection string is taken from ConfigSQL.Empresa on
 * construction.
 */
using TiendaComun;
using TiendaDatos.PartesTrabajoDSTableAdapters;

namespace TiendaDatos.PartesTrabajoDSTableAdapters
{
    public class PartesTrabajoDA : ERP_PARTES_TRABAJOTableAdapter
    {
        public PartesTrabajoDA()
        {
            // Replaces the base adapter's connection string before any query can run.
            Connection.ConnectionString = ConfigSQL.Empresa;
        }

    }
}
