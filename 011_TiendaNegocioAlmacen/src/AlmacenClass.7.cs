/*
 * Records stock exits and reads stock and purchase/sales figures from the accumulated-totals
 * table. CrearSalidaReal checks an exit with PreSalida, saves an ERP_MOVIMIENTO row and updates
 * the ERP_ACUMULADO totals for the given period and for Funciones.PERIODO_99, all inside one
 * per-thread transaction. It retries itself on concurrency conflicts, counting attempts in the
 * shared field z. The query methods fill the Where filters of a new ERP_ACUMULADO, call
 * Query.Load("AND") so every set filter must match, then walk the rows with MoveNext to sum or
 * copy columns. movimientosAlmacen renders ERP_MOVIMIENTO rows as text.
 */
using System;
using System.Data;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using TiendaComun;
using TiendaDatos;
using TiendaNegocioAlmacen;
using TiendaAlmacen;
using MyGeneration.dOOdads;

namespace TiendaNegocioAlmacen
{
	public partial class AlmacenClass
	{
		/// <summary>
		/// Returns 1 when the exit is committed and 2 when PreSalida rejects the data. It returns 0
		/// when stock is short and negative stock is not allowed, and when PreSalida answers
		/// enuUdsPdtoPedido. iMovimientoID is set only on the paths that save a movement.
		/// </summary>
		public int CrearSalidaReal(int iEmpresaId, string sCodigoProducto, string sCodigoAlmacen, decimal dUnidadesSalida, decimal dPrecioVenta, string sEjercicio, string sPeriodo, DateTime dtFechaSalida, 
			                string sOrigen, string sDestino, enuOrigenMovimiento eTipoMovimiento, DateTime dtFechaCaducidad, string sDocumento, string sSerie, 
			                string sLoteProducto, string sAtributo1, string sAtributo2, string sCaracteristica1, string sCaracteristica2, string sComentarios, 
			                ref int iMovimientoID) {
			int functionReturnValue = default(int);
			// Interlocked.CompareExchange creates the flag only if aa is still null, so concurrent
			// first callers agree on a single lock object.
			if (object.ReferenceEquals(aa, null)) Interlocked.CompareExchange(ref aa, new StaticLocalInitFlag(), null);
			lock (aa) {
				try {
					// Only the first call that finds State 0 resets z. A call that re-enters while
					// State is 2 throws IncompleteInitialization. The finally block sets State to
					// 1, so every later call skips the reset.
					if (aa.State == 0) { aa.State = 2; z = 0; } else if (aa.State == 2) { throw new IncompleteInitialization(); }
				} finally {
					aa.State = 1;
				}
			}
			// Starts as null so the catch blocks can tell whether a transaction manager was
			// obtained before the failure.
			TransactionMgr DBTransMgr = null;
			try {
				if (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) == 0) dtFechaCaducidad = DateTime.MinValue;
				// Uses the thread's transaction manager, so the movement save and both accumulated
				// updates commit or roll back together.
				DBTransMgr = TransactionMgr.ThreadTransactionMgr();
				DBTransMgr.BeginTransaction();
				
				// PreSalida's verdict chooses the branch below. Its result values are the only
				// input to that choice.
				AlmacenClass.enuTipoPreSalida iResult = PreSalida(iEmpresaId, sCodigoProducto, sCodigoAlmacen, dUnidadesSalida, dPrecioVenta, sEjercicio, sPeriodo, dtFechaSalida, sOrigen, 
				                                                  sDestino, dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios);
				if (iResult == AlmacenClass.enuTipoPreSalida.enuPreSalidaCorrecta) {
					// Both the source and destination arguments are passed on. The movement is
					// created in real state as an exit, with a fixed 0 and an empty string in the
					// positions shown.
					ERP_MOVIMIENTO regMovmiento = CrearMovimiento(iEmpresaId, enuEstado.enuReal, enuTipoMovimiento.enuSalida, sCodigoProducto, sCodigoAlmacen, dUnidadesSalida, dPrecioVenta, 0, 
					                                              sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, 
					                                              sCaracteristica1, sCaracteristica2, sComentarios, eTipoMovimiento);
					// Save runs before the id is read and before the totals are updated, because
					// both steps use the saved regMovmiento.
					regMovmiento.Save();
					iMovimientoID = regMovmiento.Movimiento_id;
					// The movement is accumulated twice: once under the requested period and once
					// under Funciones.PERIODO_99, so both rows reflect the exit.
					CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, sPeriodo, sCodigoProducto, sCodigoAlmacen, regMovmiento, eTipoMovimiento, dtFechaCaducidad);
					CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, Funciones.PERIODO_99, sCodigoProducto, sCodigoAlmacen, regMovmiento, eTipoMovimiento, dtFechaCaducidad);
					
					// Commit comes before registro_desglose_stock, so that call runs after the
					// movement and totals are persisted.
					DBTransMgr.CommitTransaction();
					TiendaNexo.Funciones.registro_desglose_stock(sCodigoProducto);
					functionReturnValue = 1;
					// A successful exit clears z, so a later concurrency conflict starts counting
					// its retries from zero again.
					z = 0;
					regMovmiento = null;
				} else if (iResult == enuTipoPreSalida.enuPreSalidaDatosIncorrectos) {
					// The checked data was rejected, so nothing was saved. Rolling back closes the
					// transaction opened above.
					if (!Information.IsNothing(DBTransMgr)) DBTransMgr.RollbackTransaction();
					functionReturnValue = 2;
				} else if (iResult == enuTipoPreSalida.enuUdsInsuficientes) {
					// With short stock, the same save-and-accumulate sequence runs only if
					// Funciones.PERIODO_99 isn't involved but
					// Funciones.PERIODO_UNIDADES_PRDTO_NEGATIVAS allows stock below zero.
					// Otherwise no movement is created and 0 is returned.
					if (Funciones.PERMITIR_UNIDADES_PRDTO_NEGATIVAS) {
						ERP_MOVIMIENTO regMovmiento = CrearMovimiento(iEmpresaId, enuEstado.enuReal, enuTipoMovimiento.enuSalida, sCodigoProducto, sCodigoAlmacen, dUnidadesSalida, dPrecioVenta, 0, 
						                                              sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCaducidad, sDocumento, sSerie, 
						                                              sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios, eTipoMovimiento);
						regMovmiento.Save();
						iMovimientoID = regMovmiento.Movimiento_id;
						CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, sPeriodo, sCodigoProducto, sCodigoAlmacen, regMovmiento, eTipoMovimiento, dtFechaCaducidad);
						CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, Funciones.PERIODO_99, sCodigoProducto, sCodigoAlmacen, regMovmiento, eTipoMovimiento, dtFechaCaducidad);
						DBTransMgr.CommitTransaction();
						TiendaNexo.Funciones.registro_desglose_stock(sCodigoProducto);
						functionReturnValue = 1;
						z = 0;
						regMovmiento = null;
					}
				} else if (iResult == AlmacenClass.enuTipoPreSalida.enuUdsPdtoPedido) {
				}
				
			} catch (DBConcurrencyException ce) {
				// This catch comes before the general one, so DBConcurrencyException takes the
				// retry path instead of being wrapped.
				ProjectData.SetProjectError(ce);
				DBConcurrencyException eCa = ce;
				// With a limit of 3, conflicts raise z to 1, 2 and 3, and each one triggers a
				// retry. A fourth conflict makes z 4, so the method resets z and throws.
				z = z + 1;
				// Rolls back before retrying, so the retry opens a fresh transaction with
				// BeginTransaction.
				if (!Information.IsNothing(DBTransMgr)) DBTransMgr.RollbackTransaction();
				if (z <= Funciones.INTENTO_CONCURRENCIA) {
					int IMovimientoID = 0;
					// The retry repeats the whole exit with the same arguments, including a new
					// PreSalida check against the current stock.
					CrearSalidaReal(iEmpresaId, sCodigoProducto, sCodigoAlmacen, dUnidadesSalida, dPrecioVenta, sEjercicio, sPeriodo, dtFechaSalida, sOrigen, sDestino, eTipoMovimiento, dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios, ref IMovimientoID);
				} else {
					z = 0;
					// This exception is thrown from inside a catch block, so the general catch
					// below does not wrap it; it reaches the caller as is.
					throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
				}
				ProjectData.ClearProjectError();
			} catch (Exception e) {
				ProjectData.SetProjectError(e);
				Exception ec = e;
				// The manager may be null if ThreadTransactionMgr itself failed.
				if (!Information.IsNothing(DBTransMgr)) {
					DBTransMgr.RollbackTransaction();
				}
				// z is reset so a later call does not inherit the retry count of this failed one.
				z = 0;
				// The new exception carries the full text of the original, including its stack
				// trace, but not the original object as InnerException.
				throw new Exception("Error en la transaccion " + ec.ToString());
			} finally {
				if (DBTransMgr != null)
					DBTransMgr = null;
			}
			// Stays 0 when no branch set a value.
			return functionReturnValue;
		}
		
		/// <summary>
		/// Nos retorna los datos de stock de un producto
		/// </summary>
		/// <param name="sCodigoAlmacen">Almacen del que obtendremos el stock</param>
		/// <param name="LineaProducto">DataRow de productos del que obtendremos todos los datos necesarios</param>
		/// <param name="sLote">Si el producto tiene lote se pasará el valor</param>
		/// <param name="dtFechaCaducidad">Si el producto tiene caducidad se pasará el valor</param>
		/// <returns>Propiedad stock del enumerado</returns>
		public Enumerados.StockRealVirtual getStock(string sCodigoAlmacen, string sEjercicio, string sPeriodo, ProductosDS.ERP_PRODUCTORow LineaProducto, string sLote = " ", 
		                                            DateTime dtFechaCaducidad = default(DateTime)) {
			// Sums the stock of one product row across every ERP_ACUMULADO record matching
			// warehouse, year and period, optionally narrowed by expiry date. The lot parameter is
			// not used in the filter.
			Enumerados.StockRealVirtual functionReturnValue = default(Enumerados.StockRealVirtual);
			
			try {
				functionReturnValue.dStockReal = 0M;
				functionReturnValue.dStockVirtual = 0M;
				// A null row is rejected before any query is built.
				if (Information.IsNothing(LineaProducto)) throw new ArgumentException("El producto no puede ser nulo");
				ERP_ACUMULADO acumulado = new ERP_ACUMULADO();
				acumulado.Where.Acumulado_CodProducto.Value = LineaProducto.producto_codigo;
				acumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
				acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				acumulado.Where.Acumulado_periodo.Value = sPeriodo;
				
				// The expiry filter is applied whenever the product is marked producto_caduca. A
				// DateTime passed to IsNothing is never null, so the date checks do not block it,
				// and even the default date becomes a filter value.
				if (LineaProducto.producto_caduca && !Information.IsNothing(dtFechaCaducidad) | DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) == 0) acumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
				if (LineaProducto.producto_tallaColor) {
				}
				// Load returns false when nothing matches, and the result then stays at zero for
				// both figures.
				if (acumulado.Query.Load("AND")) {
					do {
						functionReturnValue.dStockReal += acumulado.Acumulado_stockReal;
						// Virtual stock adds each row's real stock to its virtual stock. For
						// example, rows with (real 5, virtual 2) and (real 3, virtual -1) give
						// dStockReal 8 and dStockVirtual 7 + 2 = 9.
						functionReturnValue.dStockVirtual += acumulado.Acumulado_StockVirtual +  acumulado.Acumulado_stockReal;
					} while (acumulado.MoveNext());
				}
				
				return functionReturnValue;
			} catch (Exception ex) {
				// Records the exception in the Visual Basic Err state before rethrowing it.
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				throw e;
			}
		}
		
		
		/// <summary>
		/// Nos retorna el stock de un producto
		/// </summary>
		/// <param name="sCodigoAlmacen">Almacen del que obtendremos el stock</param>
		/// <param name="producto">Dataset de productos del que obtendremos el stock</param>
		/// <param name="iRowIndex">El index del producto del dataset</param>
		/// <returns>Propiedad Stock del enumerado</returns>
		public Enumerados.StockRealVirtual getStock(string sCodigoAlmacen, string sEjercicio, string sPeriodo, ProductosDS producto, int iRowIndex, string sLote = " ", 
		                                            DateTime dtFechaCaducidad = default(DateTime)) {
			// Works like the row overload but picks the row from producto.ERP_PRODUCTO by index
			// first. The expiry filter is set whenever the product is marked producto_caduca.
			Enumerados.StockRealVirtual functionReturnValue = default(Enumerados.StockRealVirtual);
			
			try {
				functionReturnValue.dStockReal = 0M;
				functionReturnValue.dStockVirtual = 0M;
				if (Information.IsNothing(producto)) throw new ArgumentException("El producto no puede ser nulo");
				// Valid indices run from 0 to Count - 1. With 3 rows, index 3 falls through to the
				// exception below, whose message names the range 0 to 2.
				if (iRowIndex >= 0 && iRowIndex < producto.ERP_PRODUCTO.Count) {
					ProductosDS.ERP_PRODUCTORow LineaProducto = producto.ERP_PRODUCTO[iRowIndex];
					ERP_ACUMULADO acumulado = new ERP_ACUMULADO();
					acumulado.Where.Acumulado_CodProducto.Value = LineaProducto.producto_codigo;
					acumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
					acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
					acumulado.Where.Acumulado_periodo.Value = sPeriodo;
					
					if (LineaProducto.producto_caduca && !Information.IsNothing(dtFechaCaducidad)) acumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
					if (LineaProducto.producto_tallaColor) {
					}
					if (acumulado.Query.Load("AND")) {
						do {
							functionReturnValue.dStockReal += acumulado.Acumulado_stockReal;
							functionReturnValue.dStockVirtual += acumulado.Acumulado_StockVirtual +  acumulado.Acumulado_stockReal;
						} while (acumulado.MoveNext());
					}
					
					return functionReturnValue;
				}

				// With an empty table, the message reads "0 y -1".
				throw new ArgumentException("GetStockReal: El numero de producto debe de estar comprendido dentro del rango: 0 y " + Conversions.ToString(producto.ERP_PRODUCTO.Count - 1));
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				throw e;
			}
		}
		
		
		/// <summary>
		/// Nos retorna el stock de un producto compuesto por una serie (sCodProducto)
		/// </summary>
		/// <returns>Propiedad Stock del enumerado</returns>
		public Enumerados.StockRealVirtual getStock(string sCodigoAlmacen, string sEjercicio, string sPeriodo, string sCodProducto, string sAtributo1 = "", string sAtributo2 = "", 
		                                            string sCaracteristica1 = "", string sCaracteristica2 = "", string sLote = " ", DateTime dtFechaCaducidad = default(DateTime)) {
			// Matches rows by code string instead of a product row. Attribute, characteristic and
			// expiry filters are added only when a value is given, so omitted arguments widen the
			// match.
			Enumerados.StockRealVirtual functionReturnValue = default(Enumerados.StockRealVirtual);
			
			try {
				functionReturnValue.dStockReal = 0M;
				functionReturnValue.dStockVirtual = 0M;
				ERP_ACUMULADO acumulado = new ERP_ACUMULADO();
				acumulado.Where.Acumulado_CodProducto.Value = sCodProducto;
				acumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
				acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				acumulado.Where.Acumulado_periodo.Value = sPeriodo;
				// Omitting the date leaves default(DateTime), which equals DateTime.MinValue, so
				// no expiry filter is added.
				if (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0 || DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0) acumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
				// Funciones.EsCadenaVacia decides emptiness, so the "" defaults add no attribute
				// or characteristic filter.
				if (!Funciones.EsCadenaVacia(sAtributo1)) acumulado.Where.Acumulado_atributo1.Value = sAtributo1;
				if (!Funciones.EsCadenaVacia(sAtributo2)) acumulado.Where.Acumulado_atributo2.Value = sAtributo2;
				if (!Funciones.EsCadenaVacia(sCaracteristica1)) acumulado.Where.Acumulado_caracteristica1.Value = sCaracteristica1;
				if (!Funciones.EsCadenaVacia(sCaracteristica2)) acumulado.Where.Acumulado_caracteristica2.Value = sCaracteristica2;
				// This uses the same summing rule as the other overloads: virtual stock includes
				// real stock.
				if (acumulado.Query.Load("AND")) {
					do {
						functionReturnValue.dStockReal += acumulado.Acumulado_stockReal;
						functionReturnValue.dStockVirtual += acumulado.Acumulado_StockVirtual +  acumulado.Acumulado_stockReal;
					} while (acumulado.MoveNext());
				}
				
				return functionReturnValue;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				throw e;
			}
		}
		
		/// <summary>
		///  Obtiene el stock total y sin desglose de un producto
		/// </summary>
		public Enumerados.StockRealVirtual getStock(string sCodigoAlmacen, string sEjercicio, string sCodProducto) {
			// Reads only the period "99" rows, so the result covers the whole year rather than one
			// period. No lot, date or attribute filter is applied.
			Enumerados.StockRealVirtual functionReturnValue = default(Enumerados.StockRealVirtual);
			
			try {
				functionReturnValue.dStockReal = 0M;
				functionReturnValue.dStockVirtual = 0M;
				ERP_ACUMULADO acumulado = new ERP_ACUMULADO();
				acumulado.Where.Acumulado_CodProducto.Value = sCodProducto;
				acumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
				acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				acumulado.Where.Acumulado_periodo.Value = "99";
				
				if (acumulado.Query.Load("AND")) {
					do {
						functionReturnValue.dStockReal += acumulado.Acumulado_stockReal;
						functionReturnValue.dStockVirtual += acumulado.Acumulado_StockVirtual +  acumulado.Acumulado_stockReal;
					} while (acumulado.MoveNext());
				}
				
				return functionReturnValue;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				throw e;
			}
		}
		
		
		/// <summary>
		/// Obtiene el desglose del stock real y el virtual (con desglose) de un producto en un 
		/// almacén determinado
		/// </summary>
		/// <returns>Enumerado tipo StockRealVirtual</returns>
		/// <remarks>
		/// HISTORIA DE AMBIOS
		/// - Fecha: 22/11/2011  Descripcion: Nueva funcion
		/// </remarks>
		public Enumerados.StockRealVirtual GetStockDetalle(string sCodigoAlmacen, string sEjercicio, string sCodProducto) {
			// Uses the same filters as the three-argument getStock, but the virtual figure here is
			// the plain sum of Acumulado_StockVirtual. With rows (real 5, virtual 2) and (real 3,
			// virtual -1), this gives virtual 1 where getStock gives 9.
			Enumerados.StockRealVirtual functionReturnValue = default(Enumerados.StockRealVirtual);
			
			try {
				functionReturnValue.dStockReal = 0M;
				functionReturnValue.dStockVirtual = 0M;
				ERP_ACUMULADO acumulado = new ERP_ACUMULADO();
				acumulado.Where.Acumulado_CodProducto.Value = sCodProducto;
				acumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
				acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				acumulado.Where.Acumulado_periodo.Value = "99";
				
				if (acumulado.Query.Load("AND")) {
					do {
						functionReturnValue.dStockReal += acumulado.Acumulado_stockReal;
						functionReturnValue.dStockVirtual += acumulado.Acumulado_StockVirtual;
					} while (acumulado.MoveNext());
				}
				
				return functionReturnValue;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				throw e;
			}
		}
		
		
		/// <summary>
		/// Obtiene el stock total de un producto en un determinado ejercicio y periodos
		/// </summary>
		/// <returns>Enumerado tipo StockRealVirtual </returns>
		/// <remarks>
		/// HISTORIA DE CAMBIOS
		/// - Fecha: 22/11/2011  Descripcion: Nueva funcion
		/// </remarks>
		public Enumerados.StockRealVirtual GetTotalStockProducto(string sEjercicio, string sPeriodo, string sCodProducto) {
			// Looks up the rows stored under warehouse code "-1" for the given year and period.
			Enumerados.StockRealVirtual functionReturnValue = default(Enumerados.StockRealVirtual);
			
			try {
				functionReturnValue.dStockReal = 0M;
				functionReturnValue.dStockVirtual = 0M;
				ERP_ACUMULADO acumulado = new ERP_ACUMULADO();
				acumulado.Where.Acumulado_CodProducto.Value = sCodProducto;
				acumulado.Where.Acumulado_codAlmacen.Value = "-1";
				acumulado.Where.Acumulado_codAlmacen.Operator = WhereParameter.Operand.Equal;
				acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				acumulado.Where.Acumulado_periodo.Value = sPeriodo;
				if (acumulado.Query.Load("AND")) {
					do {
						// Each row overwrites the result instead of adding to it, so with several
						// matches the figures come from the last row read.
						if (!acumulado.IsColumnNull("Acumulado_stockReal")) functionReturnValue.dStockReal = acumulado.Acumulado_stockReal;
						// Virtual stock adds this row's real stock when that column is not null;
						// otherwise it adds whatever dStockReal already held.
						if (!acumulado.IsColumnNull("Acumulado_StockVirtual")) functionReturnValue.dStockVirtual = acumulado.Acumulado_StockVirtual + functionReturnValue.dStockReal;
					} while (acumulado.MoveNext());
				}
				
				return functionReturnValue;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				throw e;
			}
		}
		
		/// <summary>
		/// Obtiene los datos de compras, ventas y precios de un producto
		/// </summary>
		public Enumerados.stComprasVentasPrecios GetComprasVentasPrecios(string sEjercicio, string sCodProducto, string scodAlmacen = "-1") {
			// stResult starts zeroed, so fields not read keep 0 in the returned value.
			Enumerados.stComprasVentasPrecios functionReturnValue = default(Enumerados.stComprasVentasPrecios);
			Enumerados.stComprasVentasPrecios stResult = default(Enumerados.stComprasVentasPrecios);
			
			try {
				ERP_ACUMULADO erp_acumulado = new ERP_ACUMULADO();
				erp_acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				erp_acumulado.Where.Acumulado_CodProducto.Value = sCodProducto;
				erp_acumulado.Where.Acumulado_codAlmacen.Value = scodAlmacen;
				// No period filter is set, so any period of the year can match. Only the current
				// row after Load is read; MoveNext is never called.
				if (erp_acumulado.Query.Load("AND")) {
					// Each null column is turned into 0, so callers never see a missing value.
					if (!erp_acumulado.IsColumnNull("Acumulado_importeCompras")) { stResult.importeCompras = erp_acumulado.Acumulado_importeCompras; } else { stResult.importeCompras = 0; }
					if (!erp_acumulado.IsColumnNull("Acumulado_totalCompras")) { stResult.totalCompras = erp_acumulado.Acumulado_totalCompras; } else { stResult.totalCompras = 0; }
					if (!erp_acumulado.IsColumnNull("Acumulado_pmcp")) { stResult.pmcp = erp_acumulado.Acumulado_pmcp; } else { stResult.pmcp = 0; }
					if (!erp_acumulado.IsColumnNull("Acumulado_importeVentas")) { stResult.importeVentas = erp_acumulado.Acumulado_importeVentas; } else { stResult.importeVentas = 0; }
					if (!erp_acumulado.IsColumnNull("Acumulado_totalVentas")) { stResult.totalVentas = erp_acumulado.Acumulado_totalVentas; } else { stResult.totalVentas = 0; }
					if (!erp_acumulado.IsColumnNull("Acumulado_pmvp")) { stResult.pmvp = erp_acumulado.Acumulado_pmvp; } else { stResult.pmvp = 0; }
				}
				
				functionReturnValue = stResult;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				functionReturnValue = stResult;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Obtiene el stock de un producto sin desglose
		/// </summary>
		/// <param name="sCodigoAlmacen">Almacen del que veremos el stock</param>
		/// <param name="producto">Productos</param>
		/// <param name="iRowIndex">Numero de fila "producto" sobre el que calcular el stock</param>
		/// <returns>Numero del stock del producto</returns>
		public decimal GetStockReal(string sCodigoAlmacen, string sEjercicio, string sPeriodo, ProductosDS producto, int iRowIndex, string sLote = " ", 
		                            DateTime dtFechaCaducidad = default(DateTime)) {
			decimal functionReturnValue = default(decimal);
			// Delegates to the row-index getStock, so an out-of-range index or a null dataset
			// surfaces here as that method's ArgumentException.
			functionReturnValue = getStock(sCodigoAlmacen, sEjercicio, sPeriodo, producto, iRowIndex, sLote, dtFechaCaducidad).dStockReal;
			return functionReturnValue;
		}
		
		/// <summary>
		/// Obtiene el stock de un producto sin desglose
		/// </summary>
		/// <param name="sCodigoAlmacen">Almacen del que veremos el stock</param>
		/// <param name="producto">Productos</param>
		/// <param name="iRowIndex">Numero de fila "producto" sobre el que calcular el stock</param>
		/// <returns>Numero del stock del producto</returns>
		public decimal GetStockVirtual(string sCodigoAlmacen, string sEjercicio, string sPeriodo, ProductosDS producto, int iRowIndex, string sLote = " ", 
		                               DateTime dtFechaCaducidad = default(DateTime)) {
			decimal functionReturnValue = default(decimal);
			// Returns getStock's virtual figure, which already includes real stock.
			functionReturnValue = getStock(sCodigoAlmacen, sEjercicio, sPeriodo, producto, iRowIndex, sLote, dtFechaCaducidad).dStockVirtual;
			return functionReturnValue;
		}
		
		
		/// <summary>
		/// Obtiene todos los registros ERP_MOVIMIENTO
		/// </summary>
		public string movimientosAlmacen(string almacen) {
			// Returns one line per movement, an empty string when none load, or the exception
			// message if the query fails.
			string functionReturnValue = null;
			try {
				ERP_MOVIMIENTO movimiento = new ERP_MOVIMIENTO();
				string sDato = "";
				
				// movimiento_origen is requested twice, here and again below.
				movimiento.Query.AddResultColumn("movimiento_codAlmacen");
				movimiento.Query.AddResultColumn("movimiento_codigoProducto");
				movimiento.Query.AddResultColumn("movimiento_codProveedor");
				movimiento.Query.AddResultColumn("movimiento_comentario");
				movimiento.Query.AddResultColumn("movimiento_destino");
				movimiento.Query.AddResultColumn("movimiento_origen");
				movimiento.Query.AddResultColumn("movimiento_documento");
				movimiento.Query.AddResultColumn("movimiento_fechaEntrada");
				movimiento.Query.AddResultColumn("movimiento_fechaSalida");
				movimiento.Query.AddResultColumn("movimiento_origen");
				movimiento.Query.AddResultColumn("movimiento_precioVenta");
				// Rows come back ordered by entry date, oldest first.
				movimiento.Query.AddOrderBy("movimiento_fechaEntrada", WhereParameter.Dir.ASC);
				movimiento.Query.Load("AND");
				// The RowCount check keeps the do-while from calling To_String on an empty set.
				if (movimiento.RowCount > 0) {
					do {
						// Each row's To_String text is followed by ControlChars.NewLine, so the
						// result ends with a newline when any row exists.
						sDato = sDato + movimiento.To_String() + ControlChars.NewLine;
					} while (movimiento.MoveNext());
				}
				functionReturnValue = sDato;
				
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				// A failure returns the message as the result string, so callers cannot tell it
				// apart from movement text by type alone.
				functionReturnValue = e.Message;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}
		
		
		
	}
}
