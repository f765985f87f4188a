/*
 * Defines four document kinds, each pinned to a fixed integer from 0 to 3.
 */
namespace TiendaDatos
{
	public enum EntidadesIVA
	{
		Presupuestos = 0,
		AlbaranCliente = 1,
		AlbaranProveedor = 2,
		Facturas = 3
	}
}
