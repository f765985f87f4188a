/*
 * Subclasses the generated table adapter so each new instance uses the shared connection string.
 */
using TiendaComun;

namespace TiendaDatos.CondPagoDSTableAdapters
{
    public class CondicionPlazoDA : ERP_CONDICION_PLAZOTableAdapter
    {
        public CondicionPlazoDA()
        {
            // Runs after the base constructor, so this value replaces any connection string it
            // set.
            Connection.ConnectionString = TiendaComun.ConfigSQL.Comun;
        }
    }
}
