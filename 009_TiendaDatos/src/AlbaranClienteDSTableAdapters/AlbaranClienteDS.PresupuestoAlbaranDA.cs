/*
 * Its constructor points the inherited adapter's connection at the ConfigSQL.Empresa connection
 * string.
 */
using System.Data.SqlClient;
using TiendaComun;
namespace TiendaDatos.AlbaranClienteDSTableAdapters {
    public class PresupuestoAlbaranDA : ERP_PRESUP_ALBARAN_CLIENTETableAdapter
    {

        public PresupuestoAlbaranDA()
        {
            Connection.ConnectionString = ConfigSQL.Empresa;
        }
    }
}
