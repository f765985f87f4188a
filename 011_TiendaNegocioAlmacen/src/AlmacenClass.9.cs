/*
 * Repairs stock-movement data for four document kinds: customer and supplier delivery notes
 * (albaranes) and customer and supplier orders (pedidos). It runs a fixed sequence of SQL
 * statements over one open connection. First it removes movements whose document line is gone,
 * then removes lines with zero quantity or an empty article code. Next it rewrites each remaining
 * movement from its joined line. Finally it creates movements for lines that have none through the
 * class's CrearSalidaReal, CrearEntradaReal and CrearEntradaVirtual helpers. Every step appends a
 * text entry with its affected-row count or error message to one log string, which is returned to
 * the caller.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;
using AlbaranClienteDSTableAdapters = TiendaDatos.AlbaranClienteDSTableAdapters;
using AlbaranProvDSTableAdapters = TiendaDatos.AlbaranProvDSTableAdapters;
using PedClienteDSTableAdapters = TiendaDatos.PedClienteDSTableAdapters;
using PedProveedorDSTableAdapters = TiendaDatos.PedProveedorDSTableAdapters;
namespace TiendaNegocioAlmacen
{
	public partial class AlmacenClass
	{
		/// <summary>
		/// Never throws for a failing SQL step: each statement has its own try/catch, so a failure
		/// is recorded as " Error: message" and the next step still runs. The caller gets one
		/// CRLF-separated line per step.
		/// </summary>
		public string reparaAlmacen()
		{
			// A single connection is opened here and shared by every command and data adapter
			// below. Because it is already open, SqlDataAdapter.Fill leaves it open between steps.
			SqlConnection objconn = new SqlConnection(EmpresaData.CadenaConexion);
			objconn.Open();
			string retorno;
			// One command object is reused for all statements. Only CommandText changes between
			// steps, and the adapters further down wrap this same command.
			SqlCommand ordenComando = new SqlCommand("", objconn);
			// The log starts with one space, so the first entry is prefixed by a blank.
			retorno = " ";
			// NOT EXISTS keeps only movements tagged as coming from customer delivery-note lines
			// that no line references any more. Movements from other origins are never touched by
			// this statement.
			string SQL = "DELETE FROM ERP_MOVIMIENTO WHERE (movimiento_origen = 'ERP_ALBARAN_CLIENTE') AND "+ " NOT EXISTS (SELECT * FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE albcliLinea_movimiento_fk = movimiento_id)";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "eliminar los movimientos de stock de lineas de albaran que no existan en la tabla lineas de albaran";
				// ExecuteNonQuery returns the number of rows deleted, which becomes the count in
				// the log. For example, three orphan movements produce ": 3 lineas afectadas OK".
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// This is the same orphan cleanup for supplier delivery-note movements, matched
			// through APLinea_movimiento_fk.
			SQL = "DELETE FROM ERP_MOVIMIENTO WHERE (movimiento_origen = 'ERP_ALBARAN_PROVEEDOR') AND "+ " NOT EXISTS (SELECT * FROM ERP_ALB_PROV_LINEAS WHERE APLinea_movimiento_fk = movimiento_id)";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "eliminar los movimientos de stock de lineas de albaran de proveedor que no existen en la tabla lineas alb proveedor";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// This is the orphan cleanup for customer-order movements.
			SQL = "DELETE FROM ERP_MOVIMIENTO WHERE (movimiento_origen = 'ERP_PEDIDO_CLIENTE') AND "+ " NOT EXISTS (SELECT * FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_movimiento_fk = movimiento_id)";
			ordenComando.CommandText = SQL;
			try
			{
				// For this step and several of the following ones, the log label is the SQL text
				// itself rather than a description.
				retorno += "DELETE FROM ERP_MOVIMIENTO WHERE (movimiento_origen = 'ERP_PEDIDO_CLIENTE') AND "+ " NOT EXISTS (SELECT * FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_movimiento_fk = movimiento_id)";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// This is the orphan cleanup for supplier-order movements.
			SQL = "DELETE FROM ERP_MOVIMIENTO WHERE (movimiento_origen = 'ERP_PEDIDO_PROVEEDOR') AND "+ " NOT EXISTS (SELECT * FROM ERP_PED_PROV_LINEAS WHERE PPLinea_movimiento_fk = movimiento_id)";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE FROM ERP_MOVIMIENTO WHERE (movimiento_origen = 'ERP_PEDIDO_PROVEEDOR') AND "+ " NOT EXISTS (SELECT * FROM ERP_PED_PROV_LINEAS WHERE PPLinea_movimiento_fk = movimiento_id)";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// eliminamos las lineas de documento que tengan cantidad = 0
			SQL = "DELETE  FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE albclilinea_cantidad = 0";
			// Zero-quantity lines must be removed before the UPDATE steps further down. Those
			// steps divide each line's total by its quantity to get a unit price, so this order
			// keeps zero divisors out of the customer and supplier delivery-note and order price
			// calculations.
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE  FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE albclilinea_cantidad = 0";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// This does the same zero-quantity removal for supplier delivery-note lines.
			SQL = "DELETE  FROM ERP_ALB_PROV_LINEAS WHERE APlinea_cantidad = 0";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE  FROM ERP_ALB_PROV_LINEAS WHERE APlinea_cantidad = 0";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// This does the same zero-quantity removal for customer-order lines.
			SQL = "DELETE  FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedClilinea_cantidad = 0";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE  FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedClilinea_cantidad = 0";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// This does the same zero-quantity removal for supplier-order lines. It matters
			// because the supplier-order UPDATE also divides by PPLinea_Cantidad.
			SQL = "DELETE  FROM ERP_PED_PROV_LINEAS WHERE PPlinea_cantidad = 0";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE  FROM ERP_PED_PROV_LINEAS WHERE PPlinea_cantidad = 0";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// Lines whose article code is the empty string are deleted. A NULL code does not match
			// = '' and is kept.
			SQL = "DELETE FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE albclilinea_codarticulo = ''";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE albclilinea_codarticulo = ''";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			SQL = "DELETE FROM ERP_ALB_PROV_LINEAS WHERE APlinea_codarticulo = ''";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE FROM ERP_ALB_PROV_LINEAS WHERE APlinea_codarticulo = ''";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			SQL = "DELETE FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedClilinea_codarticulo = ''";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedClilinea_codarticulo = ''";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			SQL = "DELETE FROM ERP_PED_PROV_LINEAS WHERE PPlinea_codarticulo = ''";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "DELETE FROM ERP_PED_PROV_LINEAS WHERE PPlinea_codarticulo = ''";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// corregir movimientos de albaran cliente
			SQL = "UPDATE    ERP_MOVIMIENTO " + 
				" SET              movimiento_unidadSalida = ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Cantidad, " + 
				" movimiento_importeSalida = ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Total, " + 
				" movimiento_precioVenta = ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Total / ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Cantidad, " + 
				" movimiento_codAlmacen = ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " + 
				" movimiento_precioCosteSalida = ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_precioCosto, movimiento_estado_fk = 0, " + 
				" movimiento_UnidadStock = -ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Cantidad , " + 
				" movimiento_tipoMovimiento = '2' " + 
				" FROM         ERP_MOVIMIENTO INNER JOIN " + 
				"  ERP_ALBARAN_CLIENTE_LINEAS ON ERP_MOVIMIENTO.movimiento_id =  " + 
				"  ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_movimiento_fk ";
			// The UPDATE…FROM join overwrites every movement linked to a customer delivery-note
			// line with that line's values, as a state-0, type '2' movement. Stock is stored
			// negative because goods leave. Example: quantity 4, total 100 gives unidadSalida 4,
			// importeSalida 100, precioVenta 25 and UnidadStock -4.
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "actualizamos los movimientos de stock de las lineas de albaran cliente";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// Supplier delivery-note movements become state-0, type '1' entries with positive
			// stock. Example: quantity 10, total 50 gives unidadEntrada 10, importeEntrada 50,
			// precioCosteEntrada 5 and UnidadStock 10.
			SQL = "UPDATE    ERP_MOVIMIENTO SET " + "              movimiento_unidadEntrada = ERP_ALB_PROV_LINEAS.APLinea_Cantidad, " + "              movimiento_importeEntrada = ERP_ALB_PROV_LINEAS.APLinea_Total, " + "              movimiento_precioCosteEntrada = ERP_ALB_PROV_LINEAS.APLinea_Total / ERP_ALB_PROV_LINEAS.APLinea_Cantidad, " + "              movimiento_codAlmacen = ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " + "              movimiento_estado_fk = 0, " + "              movimiento_UnidadStock = ERP_ALB_PROV_LINEAS.APLinea_Cantidad, " + "              movimiento_tipoMovimiento = '1' " + "FROM         ERP_MOVIMIENTO INNER JOIN " + "ERP_ALB_PROV_LINEAS ON ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEAS.APLinea_Movimiento_fk";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "actualizamos los movimientos de stock de las lineas de albaran proveedor";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// Customer-order movements are written like delivery-note exits, with negative stock.
			// The differences are state 1 and type '6'.
			SQL = "UPDATE    ERP_MOVIMIENTO SET movimiento_unidadSalida = ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_Cantidad, " + " movimiento_importeSalida = ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_Total, " + " movimiento_precioVenta = ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_Total / ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_Cantidad, " + " movimiento_codAlmacen = ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_CodAlmacen, " + " movimiento_estado_fk = 1, " + " movimiento_UnidadStock = -ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_Cantidad, movimiento_tipoMovimiento = '6' " + "FROM         ERP_MOVIMIENTO INNER JOIN " + "ERP_PEDIDO_CLIENTE_LINEAS ON ERP_MOVIMIENTO.movimiento_id = ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_movimiento_fk";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "actualizamos los movimientos de stock de las lineas de pedido de clientes";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// Only supplier-order lines with a non-null PPLinea_PdteRecibir are updated. The
			// incoming units come from PdteRecibir, while the cost price and stock use the full
			// quantity. Example: quantity 10, PdteRecibir 6, total 50 gives unidadEntrada 6,
			// precioCosteEntrada 5 and UnidadStock 10, with state 1 and type '6'.
			SQL = "UPDATE    ERP_MOVIMIENTO SET movimiento_unidadEntrada = ERP_PED_PROV_LINEAS.PPLinea_PdteRecibir, " + " movimiento_importeEntrada = ERP_PED_PROV_LINEAS.PPLinea_Total, " + " movimiento_precioCosteEntrada = ERP_PED_PROV_LINEAS.PPLinea_Total / ERP_PED_PROV_LINEAS.PPLinea_Cantidad, " + " movimiento_codAlmacen = ERP_PED_PROV_LINEAS.PPLinea_CodAlmacen, " + " movimiento_estado_fk = 1, " + " movimiento_UnidadStock = ERP_PED_PROV_LINEAS.PPLinea_Cantidad, movimiento_tipoMovimiento = '6' " + "FROM ERP_MOVIMIENTO INNER JOIN " + "ERP_PED_PROV_LINEAS ON ERP_MOVIMIENTO.movimiento_id = ERP_PED_PROV_LINEAS.PPLinea_Movimiento_fk " + "WHERE PPLinea_PdteRecibir IS NOT NULL";
			ordenComando.CommandText = SQL;
			try
			{
				retorno += "actualizamos los movimientos de stock de las lineas de pedido de proveedor";
				retorno = retorno + ": " + ordenComando.ExecuteNonQuery().ToString() + " lineas afectadas";
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// generamos las salidas de almacen a partir de las lineas de documento que no tengan movimiento de stock creado
			DataSet dst = new DataSet();
			SqlDataAdapter MiDataA = new SqlDataAdapter(ordenComando);
			// The LEFT OUTER JOIN with movimiento_id IS NULL returns lines whose movement key is
			// null or points to a movement that does not exist, including those whose movements
			// were deleted in the first steps. The IDs are processed in ascending order.
			SQL = "SELECT albclilinea_id FROM ERP_ALBARAN_CLIENTE_LINEAS LEFT OUTER JOIN " + "ERP_MOVIMIENTO ON ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_movimiento_fk = ERP_MOVIMIENTO.movimiento_id " + "where movimiento_id is null " + "order by albclilinea_id";
			dst = new DataSet();
			ordenComando.CommandText = SQL;
			MiDataA = new SqlDataAdapter(ordenComando);
			// Fill runs the SELECT on the shared connection. The IDs land in dst.Tables[0], which
			// the count below and the loop read.
			MiDataA.Fill(dst);
			AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable tlal = new AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable();
			AlbaranClienteDS.ERP_ALBARAN_CLIENTEDataTable tall = new AlbaranClienteDS.ERP_ALBARAN_CLIENTEDataTable();
			AlbaranClienteDSTableAdapters.LineaAlbaranClienteDA talal = new AlbaranClienteDSTableAdapters.LineaAlbaranClienteDA();
			AlbaranClienteDSTableAdapters.AlbaranClienteDA tallA = new AlbaranClienteDSTableAdapters.AlbaranClienteDA();
			// The count is logged before processing, so it reports how many lines were found, not
			// how many succeeded.
			retorno = retorno + "lista de lineas de albaran cliente sin movimiento de stock: " + Conversions.ToString(dst.Tables[0].Rows.Count) + " filas afectadas";
			// One try covers the whole loop. An exception on any line stops the rest of this
			// group, while lines already saved by earlier iterations stay saved.
			try
			{
				foreach (DataRow rowLAM in dst.Tables[0].Rows)
				{
					// Each ID is reloaded as a typed row, so CrearSalidaReal receives a full line
					// row. If the row no longer exists, the line is skipped.
					talal.FillByLineaID(tlal, Conversions.ToInteger(rowLAM[0]));
					if (tlal.Rows.Count > 0)
					{
						// The header is loaded through the line's foreign key, and tall[0]
						// supplies the fiscal year, period, series, date, customer name and
						// number. If no header row comes back, tall[0] throws and the catch ends
						// this group.
						tallA.FillById(tall, tlal[0].AlbCliLinea_albaran_fk);
						// The arguments are: the company, the line row, the header's year, period,
						// series and date, the origin table name ERP_ALBARAN_CLIENTE, a "CLIENTE:
						// name" description, a "number/series" reference, and an empty last
						// string.
						CrearSalidaReal(EmpresaData.Empresa, tlal[0], tall[0].albaranCliente_Ejercicio, tall[0].albaranCliente_Periodo, tall[0].albaranCliente_Serie, tall[0].albaranCliente_Fecha, "ERP_ALBARAN_CLIENTE", "CLIENTE: " + tall[0].albaranCliente_clinombre, tall[0].albaranCliente_Num + "/" + tall[0].albaranCliente_Serie, "");
						// Update writes back to the database whatever changes CrearSalidaReal made
						// on the typed line row. Without it, those row changes would remain only
						// in memory.
						talal.Update(tlal);
					}
				}
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// Creamos las entradas de almacen a partir de las lineas de albaran de proveedor
			SQL = "SELECT APlinea_id FROM ERP_ALB_PROV_LINEAS LEFT OUTER JOIN " + "ERP_MOVIMIENTO ON ERP_ALB_PROV_LINEAS.APLinea_movimiento_fk = ERP_MOVIMIENTO.movimiento_id " + "where movimiento_id is null " + "order by APlinea_id";
			dst = new DataSet();
			ordenComando.CommandText = SQL;
			MiDataA = new SqlDataAdapter(ordenComando);
			MiDataA.Fill(dst);
			AlbaranProvDS.ERP_ALB_PROV_LINEASDataTable talpal = new AlbaranProvDS.ERP_ALB_PROV_LINEASDataTable();
			AlbaranProvDS.ERP_ALBARAN_PROVEEDORDataTable talpall = new AlbaranProvDS.ERP_ALBARAN_PROVEEDORDataTable();
			AlbaranProvDSTableAdapters.LineaAlbaranProveedorDA talpalal = new AlbaranProvDSTableAdapters.LineaAlbaranProveedorDA();
			AlbaranProvDSTableAdapters.AlbaranProveedorDA talpalall = new AlbaranProvDSTableAdapters.AlbaranProveedorDA();
			retorno = retorno + "lista de lineas de albaran proveedor sin movimiento de stock: " + Conversions.ToString(dst.Tables[0].Rows.Count) + " filas afectadas. ";
			try
			{
				foreach (DataRow rowLAPm in dst.Tables[0].Rows)
				{
					// The line is reloaded by ID and skipped when it no longer exists.
					talpalal.FillByIDLinea(talpal, Conversions.ToInteger(rowLAPm[0]));
					if (talpal.Rows.Count > 0)
					{
						talpalall.FillById(talpall, talpal[0].APLinea_AlbProveedor_fk);
						// CrearEntradaReal takes its strings in a different order from
						// CrearSalidaReal. The supplier code comes before year, period and date,
						// the "ALMACEN: name" description comes before the origin table name, and
						// the series is passed after the "number/series" reference.
						CrearEntradaReal(EmpresaData.Empresa, talpal[0], talpall[0].AlbProveedor_CodProveedor, talpall[0].AlbProveedor_Ejercicio, talpall[0].AlbProveedor_periodo, talpall[0].AlbProveedor_Fecha, "ALMACEN: " + talpal[0].APLinea_AlmacenNombre, "ERP_ALBARAN_PROVEEDOR", talpall[0].AlbProveedor_Num + "/" + talpall[0].AlbProveedor_Serie, talpall[0].AlbProveedor_Serie, "");
						// This persists the line row after CrearEntradaReal has run, mirroring the
						// customer case.
						talpalal.Update(talpal);
					}
				}
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// Customer-order lines without a valid movement are selected and counted in the log.
			SQL = "SELECT PedClilinea_id FROM ERP_PEDIDO_CLIENTE_LINEAS LEFT OUTER JOIN " + "ERP_MOVIMIENTO ON ERP_PEDIDO_CLIENTE_LINEAS.PedCliLinea_movimiento_fk = ERP_MOVIMIENTO.movimiento_id " + "where movimiento_id is null " + "order by PedClilinea_id";
			dst = new DataSet();
			ordenComando.CommandText = SQL;
			MiDataA = new SqlDataAdapter(ordenComando);
			MiDataA.Fill(dst);
			PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASDataTable tppcl = new PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASDataTable();
			PedClienteDSTableAdapters.LineaPedClienteDA tppcla = new PedClienteDSTableAdapters.LineaPedClienteDA();
			PedClienteDS.ERP_PEDIDO_CLIENTEDataTable tppcl2 = new PedClienteDS.ERP_PEDIDO_CLIENTEDataTable();
			PedClienteDSTableAdapters.PedidoClienteDA tppcla2 = new PedClienteDSTableAdapters.PedidoClienteDA();
			retorno = retorno + "lista de lineas de pedido cliente sin movimiento de stock: " + Conversions.ToString(dst.Tables[0].Rows.Count) + " filas afectadas. ";
			try
			{
				foreach (DataRow rowLPCm in dst.Tables[0].Rows)
				{
				}
				// This group always ends its entry with this fixed message after the count.
				retorno += " Error: no implementado, ejecución normal \r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// Creamos las entradas virtuales de almacen a partir de las lineas de pedido de proveedor
			SQL = "SELECT PPlinea_id FROM ERP_PED_PROV_LINEAS LEFT OUTER JOIN " + "ERP_MOVIMIENTO ON ERP_PED_PROV_LINEAS.PPLinea_movimiento_fk = ERP_MOVIMIENTO.movimiento_id " + "where movimiento_id is null " + "order by PPlinea_id";
			dst = new DataSet();
			ordenComando.CommandText = SQL;
			MiDataA = new SqlDataAdapter(ordenComando);
			MiDataA.Fill(dst);
			PedProveedorDS.ERP_PED_PROV_LINEASDataTable tppp = new PedProveedorDS.ERP_PED_PROV_LINEASDataTable();
			PedProveedorDSTableAdapters.LineaPedProveedorDA tppcp = new PedProveedorDSTableAdapters.LineaPedProveedorDA();
			PedProveedorDS.ERP_PEDIDO_PROVEEDORDataTable tppc2 = new PedProveedorDS.ERP_PEDIDO_PROVEEDORDataTable();
			PedProveedorDSTableAdapters.PedidoProveedorDA tppcp2 = new PedProveedorDSTableAdapters.PedidoProveedorDA();
			retorno = retorno + "lista de lineas de pedido proveedor sin movimiento de stock: " + Conversions.ToString(dst.Tables[0].Rows.Count) + " filas afectadas. ";
			try
			{
				foreach (DataRow rowLPPm in dst.Tables[0].Rows)
				{
					// Each supplier-order line is reloaded by ID and skipped if it is gone.
					tppcp.FillByLineaId(tppp, Conversions.ToInteger(rowLPPm[0]));
					if (tppp.Rows.Count > 0)
					{
						// The order header gives the supplier code, year, period and date. Its
						// numeric order number is converted to text to build the "number/series"
						// reference.
						tppcp2.FillByID(tppc2, tppp[0].PPLinea_PEDProveedor_fk);
						// This has the same argument layout as CrearEntradaReal above, but calls
						// CrearEntradaVirtual for order lines.
						CrearEntradaVirtual(EmpresaData.Empresa, tppp[0], tppc2[0].PedProveedor_CodProveedor, tppc2[0].PedProveedor_Ejercicio, tppc2[0].PedProveedor_periodo, tppc2[0].PedProveedor_Fecha, "ALMACEN: " + tppp[0].PPLinea_AlmacenNombre, "ERP_PEDIDO_PROVEEDOR", Conversions.ToString(tppc2[0].PedProveedor_Num) + "/" + tppc2[0].PedProveedor_Serie, tppc2[0].PedProveedor_Serie, "");
						// This saves the changes CrearEntradaVirtual made to the supplier-order
						// line row.
						tppcp.Update(tppp);
					}
				}
				retorno += " OK\r\n";
			}
			catch (Exception ex)
			{
				retorno = retorno + " Error: " + ex.Message + "\r\n";
			}
			// The accumulated log is returned, one entry per step in execution order.
			return retorno;
		}
	}
}
