/*
 * Sets the connection string to ConfigSQL.Empresa in the constructor, so queries made through this
 * adapter use that database.
 */
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using TiendaComun;
namespace TiendaDatos.AlbaranClienteDSTableAdapters {
    public class AlbaranPedidoDA : ERP_PEDIDO_ALBARAN_CLIENTeTableAdapter {
        
        public AlbaranPedidoDA() {
            Connection.ConnectionString = ConfigSQL.Empresa;
        }

        
        
    }
}
