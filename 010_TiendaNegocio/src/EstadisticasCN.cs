/*
 * Fills statistics tables of a caller-supplied EstadisticasDS: per customer and exercise, per
 * supplier and exercise, and delivery-note statistics per exercise. Each method creates its own
 * adapter and writes rows into the matching table of the given dataset, so the caller owns the
 * dataset and its lifetime.
 */
using System.Data.SqlClient;
using TiendaComun;

using TiendaDatos;
using TiendaDatos.EstadisticasDSTableAdapters;

using BusinessObjects;
using EntitySpaces.Core;



namespace TiendaNegocio
{
	public class EstadisticasCN
	{

		public static void EstadisticasCliente(EstadisticasDS estadisticas,string ejercicio,string codcliente)
		{
			EstadisticasClienteDA esta = new EstadisticasClienteDA();
			esta.FillByClienteEjercicio(estadisticas.ERP_VISTA_ESTADISTICAS_CLIENTE, ejercicio, codcliente);
		}
		public static void EstadisticasProveedor(EstadisticasDS estadisticas, string ejercicio, string codproveedor)
		{
			EstadisticasProveedorDA esta = new EstadisticasProveedorDA();
			esta.FillByProveedorEjercicio(estadisticas.ERP_VISTA_ESTADISTICAS_PROVEEDOR, ejercicio, codproveedor);
		}
		public static void EstadisticasAlbaran(EstadisticasDS estadisticas, string ejercicio)
		{
			ERP_VISTA_ESTADISTICAS_ALBARANESTableAdapter esta = new ERP_VISTA_ESTADISTICAS_ALBARANESTableAdapter();
            esta.FillByEjercicio(estadisticas.ERP_VISTA_ESTADISTICAS_ALBARANES, ejercicio);
		}

	}
}
