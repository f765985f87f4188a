/*
 * Derives three table adapters whose constructors set the inherited connection's string from
 * TiendaComun.ConfigSQL.Empresa, replacing whatever string the base adapter had assigned.
 */
namespace TiendaDatos.CajaDSTableAdapters
{
    public class CajaDA : ERP_CAJATableAdapter
    {
        public CajaDA()
        {
            // Empresa is read here on each construction, so only adapters created after it changes
            // get the new value.
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }
    }

    public class DetalleCajaDA : ERP_CAJA_DETALLETableAdapter
    {
        public DetalleCajaDA()
        {
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }
    }

    public class DetalleCajaContadoDA : ERP_CJ_DETALLE_CONTADOTableAdapter
    {
        public DetalleCajaContadoDA()
        {
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }
    }
}
