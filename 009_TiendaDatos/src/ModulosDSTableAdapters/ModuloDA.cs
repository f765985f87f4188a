/*
 * Subclasses the ERP_MODULO table adapter and sets its connection string from ConfigSQL.Empresa
 * when constructed.
 */
using TiendaComun;

namespace TiendaDatos.ModulosDSTableAdapters
{
    public class ModuloDA : ERP_MODULOTableAdapter
    {
        public ModuloDA()
        {
            Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }

    }
}
