/*
 * Subclasses ERP_ALMACENTableAdapter so each new instance connects using the ConfigSQL.Empresa
 * connection string.
 */
using TiendaComun;
using TiendaDatos;

namespace TiendaDatos.AlmacenDSTableAdapters
{
    public class AlmacenDA: ERP_ALMACENTableAdapter
    {
        public AlmacenDA()
        {
            // Runs after the base constructor, so this value overrides any connection string set
            // there.
            this.Connection.ConnectionString = ConfigSQL.Empresa;
        }
    }
}
