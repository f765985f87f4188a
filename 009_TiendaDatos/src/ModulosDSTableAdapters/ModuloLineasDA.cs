/*
 * Subclasses the ERP_MODULO_LINEAS table adapter so each new instance connects using the
 * ConfigSQL.Empresa connection string.
 */
using TiendaComun;

namespace TiendaDatos.ModulosDSTableAdapters
{
    public class ModuloLineasDA : ERP_MODULO_LINEASTableAdapter
    {
        public ModuloLineasDA()
        {
            Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }
    }
}
