/*
 * Makes each new instance of this table adapter connect through the connection string in
 * ConfigSQL.Empresa, set in its constructor.
 */
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using TiendaComun;



namespace TiendaDatos.AlbaranClienteDSTableAdapters
{
    public class AlbaranMovimientoDA : ERP_ALB_CLIENTE_MOV_CAJATableAdapter
    {

        public AlbaranMovimientoDA()
        {
            Connection.ConnectionString = ConfigSQL.Empresa;
        }
    }
}
