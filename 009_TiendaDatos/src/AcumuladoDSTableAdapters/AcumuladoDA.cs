/*
 * Table adapter for ERP_ACUMULADO whose connection string is replaced with ConfigSQL.Empresa on
 * construction.
 */
using TiendaComun;

namespace TiendaDatos.AcumuladoDSTableAdapters
{
	public class AcumuladoDA : ERP_ACUMULADOTableAdapter
	{
		public AcumuladoDA()
		{
			Connection.ConnectionString = ConfigSQL.Empresa;
		}
	}
}
