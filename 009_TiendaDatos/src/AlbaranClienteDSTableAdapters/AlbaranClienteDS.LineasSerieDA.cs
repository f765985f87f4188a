/*
 * Uses the connection string in ConfigSQL.Empresa, which the constructor sets when each adapter
 * instance is created.
 */
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using TiendaComun;



namespace TiendaDatos.AlbaranClienteDSTableAdapters
{
    public class LineasSerieDA : ERP_ALB_CLI_LINEA_SERIESTableAdapter
    {
        public LineasSerieDA()
        {
            Connection.ConnectionString = ConfigSQL.Empresa;
        }
    }
}
