/*
 * Subclasses the ERP_TIPO_PRODUCTO table adapter so its connection uses
 * TiendaComun.ConfigSQL.Comun.
 */
namespace TiendaDatos.TipoProductoDSTableAdapters
{
    public class TipoProductoDA : ERP_TIPO_PRODUCTOTableAdapter
    {
        public TipoProductoDA()
        {
            // Set in the constructor, so it applies before any query runs.
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Comun;
        }
    }
}
