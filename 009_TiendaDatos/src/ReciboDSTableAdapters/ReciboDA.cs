/*
 * Subclasses ERP_RECIBOTableAdapter so each new instance connects using
 * TiendaComun.ConfigSQL.Empresa.
 */
namespace TiendaDatos.ReciboDSTableAdapters
{
    public class ReciboDA : ERP_RECIBOTableAdapter
    {
        public ReciboDA()
        {
            // Set in the constructor, before any query on this instance can run.
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }
    }
}
