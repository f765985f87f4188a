using TiendaComun;

namespace TiendaDatos.PedidosInternosDSTableAdapters
{
    public class PedidosInternosDA : ERP_PEDIDOS_INTERNOSTableAdapter
    {        
        /// <summary>
        /// Base constructor runs first, so this replaces its connection string.
        /// </summary>
        public PedidosInternosDA()
        {
            //Recupero la cadena de conexion para la Empresa
            Connection.ConnectionString = ConfigSQL.Empresa;            
        }
    }
}
