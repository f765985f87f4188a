/*
 * Table adapter whose constructor sets its connection string to TiendaComun.ConfigSQL.Empresa on
 * every new instance.
 */
namespace TiendaDatos.DocumentosDSTableAdapters
{
    public class DocumentosDA: ERP_DOCUMENTOSTableAdapter
    {
        public DocumentosDA()
        {
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }
    }
}
