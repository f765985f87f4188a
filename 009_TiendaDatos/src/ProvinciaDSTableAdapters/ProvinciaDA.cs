/*
 * Points the ERP_PROVINCIA table adapter at the ConfigSQL.Comun connection string.
 */
using System.Data.SqlClient;
using TiendaDatos.ProvinciaDSTableAdapters;

namespace TiendaDatos.ProvinciaDSTableAdapters
{
    public class ProvinciaDA : ERP_PROVINCIATableAdapter
    {
        public ProvinciaDA()
        {
           // The base constructor runs first, so this replaces whatever string it set.
           this.Connection.ConnectionString = TiendaComun.ConfigSQL.Comun;
        }
    }
}
