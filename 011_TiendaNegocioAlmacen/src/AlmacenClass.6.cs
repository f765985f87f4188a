/*
 * Records stock exits for a single sales document line: a delivery-note line or a ticket line is
 * posted as a real exit, and an order line as a virtual one. Each method copies the row's lot,
 * attributes, characteristics and expiry date into locals and asks PreSalida whether the exit is
 * valid and has enough units. If accepted, it builds a movement with CrearMovimiento, saves it,
 * feeds it to CrearAcumuladoSalida twice and writes the movement id back into the source row. The
 * delivery-note and order methods run inside the thread's TransactionMgr and roll back on any
 * exception, while the ticket method opens no transaction itself. When units are short, the
 * movement is still recorded if PERMITIR_GUARDAR_STOCK_INSUFICIENTE is set; otherwise an
 * ArgumentException is thrown.
 */
using System;

using Microsoft.VisualBasic;
using TiendaDatos;
using TiendaDatos.AlbaranClienteDSTableAdapters;
using MyGeneration.dOOdads;
using TiendaAlmacen;

namespace TiendaNegocioAlmacen
{
	public partial class AlmacenClass
	{
		/// <summary>
		/// Crear movimientos de salida y realiza la salida real de un artículo con o sin stock suficiente.
		/// </summary>
		public enuTipoSalida CrearSalidaReal(int iEmpresaId, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drLineaAlbaran, string sEjercicio, string sPeriodo, string sSerie, DateTime dtFechaSalida, string sOrigen, string sDestino, string sDocumento = "", string sComentarios = "")
		{
			// Stays at the enum default unless a branch returns early, so it is what the caller
			// gets after the insufficient-units branch completes.
			enuTipoSalida enuResultado = default(enuTipoSalida);
			DateTime dtFechaCad;

			// DateTime.MinValue stands for "no expiry date" and is passed on to CrearMovimiento
			// and both CrearAcumuladoSalida calls.
			dtFechaCad = DateTime.MinValue;

			if (!drLineaAlbaran.IsAlbCliLinea_FechaCaducidadNull())
			{
				dtFechaCad = drLineaAlbaran.AlbCliLinea_FechaCaducidad;
			}
			


			// Obtengo la transacción actual para obtenerla cuando se use una transacción en el método
			TransactionMgr oTransactionMgr = TransactionMgr.ThreadTransactionMgr();


			// Everything from BeginTransaction until CommitTransaction shares the thread's
			// transaction; any exception thrown in this block reaches the catch, which rolls it
			// back and rethrows.
			try 
			{
				// Comenzar una transacción
                oTransactionMgr.BeginTransaction();
				
				
				#region Tramitar Salida
				
				// Inicializo
				string sLote = " ";
				// Unlike the lot, which defaults to a single space, the attribute and
				// characteristic fields default to empty strings when the row has no value.
				string sAtributo1 = "";
				string sAtributo2 = "";
				string sCarac1 = "";
				string sCarac2 = "";
				
				// si no tiene lote le pongo un espacio en blanco, para que le suma 0
				if (!drLineaAlbaran.IsAlbCliLinea_LoteProductoNull())
				{
					sLote = drLineaAlbaran.AlbCliLinea_LoteProducto;
				}

				if (!drLineaAlbaran.IsAlbCliLinea_Atributo1Null())
				{
					sAtributo1 = drLineaAlbaran.AlbCliLinea_Atributo1.ToString();
				}

				if (!drLineaAlbaran.IsAlbCliLinea_Atributo2Null())
				{
					sAtributo2 = drLineaAlbaran.AlbCliLinea_Atributo2.ToString();
				}
				
				if (!drLineaAlbaran.IsAlbCliLinea_Caracteristica1Null())
				{
					sCarac1 = drLineaAlbaran.AlbCliLinea_Caracteristica1.ToString();
				}

				if (!drLineaAlbaran.IsAlbCliLinea_Caracteristica2Null())
				{
					sCarac2 = drLineaAlbaran.AlbCliLinea_Caracteristica2.ToString();
				}
				
				enuTipoPreSalida enuResultadoSalida;
				
				// Quantity and price come straight from the albaran line, but PreSalida receives
				// DateTime.MinValue rather than the line's expiry date; its result selects one of
				// the three branches below.
				enuResultadoSalida = PreSalida(iEmpresaId, drLineaAlbaran.AlbCliLinea_CodArticulo, drLineaAlbaran.AlbCliLinea_CodAlmacen, drLineaAlbaran.AlbCliLinea_Cantidad, drLineaAlbaran.AlbCliLinea_Precio, sEjercicio, sPeriodo, dtFechaSalida, sOrigen, sDestino, DateTime.MinValue, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios);


                // Si se proceso bien, xq hubo stock, o si se pudo ejecutar sin problemas
                if ((enuResultadoSalida == enuTipoPreSalida.enuPreSalidaCorrecta))
                {
                    // Calculo el importe unitario
                    decimal dcImporteUnitario = drLineaAlbaran.AlbCliLinea_Precio;
					// In this branch a percentage discount replaces the line discount instead of
					// adding to it: price 10, DctoLineal 1, PorcDto 20 gives dcDto 2 and a unit
					// amount of 8; with no PorcDto it gives 9.
					decimal dcDto = 0M;
					if (!drLineaAlbaran.IsAlbCliLinea_DctoLinealNull())
					{
						dcDto = drLineaAlbaran.AlbCliLinea_DctoLineal;
					}
					if (!drLineaAlbaran.IsAlbCliLinea_PorcDtoNull())
					{
						dcDto = (drLineaAlbaran.AlbCliLinea_PorcDto/ 100M) * dcImporteUnitario;
					}
					// No IVA is applied to the unit amount in this branch, unlike the
					// insufficient-units branch below.
					dcImporteUnitario = drLineaAlbaran.AlbCliLinea_Precio - dcDto;

                    // A real exit of origin venta, priced at the discounted unit amount.
                    ERP_MOVIMIENTO oMovimiento = CrearMovimiento(iEmpresaId, enuEstado.enuReal, enuTipoMovimiento.enuSalida, drLineaAlbaran.AlbCliLinea_CodArticulo, drLineaAlbaran.AlbCliLinea_CodAlmacen, drLineaAlbaran.AlbCliLinea_Cantidad, dcImporteUnitario, 0, sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCad, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios, enuOrigenMovimiento.enuVenta);  
					// Saved before the accumulators receive it and before its Movimiento_id is
					// copied to the line.
					oMovimiento.Save();

					// Accumulates the exit under the given period.
					CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, sPeriodo, drLineaAlbaran.AlbCliLinea_CodArticulo, drLineaAlbaran.AlbCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);
					// The same movement is accumulated again under PERIODO_99 of the same
					// ejercicio, so both totals include it.
					CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, TiendaComun.Funciones.PERIODO_99, drLineaAlbaran.AlbCliLinea_CodArticulo, drLineaAlbaran.AlbCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);

                    #region Actualizar Propiedades Movimiento
                    // Only the in-memory line is changed here; this method does not save the
                    // albaran row.
                    drLineaAlbaran.AlbCliLinea_movimiento_fk = oMovimiento.Movimiento_id;
                    #endregion


                    // Confirmar los cambios en la transacción
                    oTransactionMgr.CommitTransaction();

                    // una vez guardados los movimientos en bd actualizamos el stock
                    TiendaNexo.Funciones.registro_desglose_stock(drLineaAlbaran.AlbCliLinea_CodArticulo);


                    k = 0;


                    oMovimiento = null;
                    // Devolver resultado correcto
                    return enuResultado = enuTipoSalida.enuSalidaCorrecta;
                }
                else if ((enuResultadoSalida == enuTipoPreSalida.enuPreSalidaDatosIncorrectos))
                {
                    // Corresponde al caso enuSalidaIncorrecta
                    if (!Information.IsNothing(oTransactionMgr))
                    {
                        // The rollback ends the transaction begun above before returning, so no
                        // movement from this call is committed.
                        oTransactionMgr.RollbackTransaction();
                    }
                    // Devolver resultado incorrecto
                    return enuResultado = enuTipoSalida.enuSalidaIncorrecta;
                }
                else if ((enuResultadoSalida == enuTipoPreSalida.enuUdsInsuficientes))
                {
                    // When this flag is off, a shortage aborts the exit; when it is on, the
                    // movement is recorded even though stock goes short.
                    if (TiendaComun.Funciones.PERMITIR_GUARDAR_STOCK_INSUFICIENTE)
                    {
                        // Calculo el importe unitario
                        decimal dcImporteUnitario = drLineaAlbaran.AlbCliLinea_Precio;
						// Here the percentage discount is added to the line discount: price 10,
						// DctoLineal 1, PorcDto 20 gives dcDto 1 + 2 = 3 and a unit amount of 7.
						decimal dcDto = 0M;
						if (!drLineaAlbaran.IsAlbCliLinea_DctoLinealNull())
						{
							dcDto = drLineaAlbaran.AlbCliLinea_DctoLineal;
						}
						if (!drLineaAlbaran.IsAlbCliLinea_PorcDtoNull())
						{
							dcDto = dcDto + ((drLineaAlbaran.AlbCliLinea_PorcDto/ 100M) * dcImporteUnitario);
						}
						dcImporteUnitario = drLineaAlbaran.AlbCliLinea_Precio - dcDto;
						
						// IVA is applied only when the line has a percentage, multiplying the
						// discounted amount by one plus PorcIVA over 100.
						if (!drLineaAlbaran.IsAlbCliLinea_PorcIVANull())
						{
							dcImporteUnitario = dcImporteUnitario * (1 + (drLineaAlbaran.AlbCliLinea_PorcIVA / 100));
						}
						
                        // Same movement as in the accepted branch, but priced with the summed
                        // discount and IVA.
                        ERP_MOVIMIENTO oMovimiento = CrearMovimiento(iEmpresaId, enuEstado.enuReal, enuTipoMovimiento.enuSalida, drLineaAlbaran.AlbCliLinea_CodArticulo, drLineaAlbaran.AlbCliLinea_CodAlmacen, drLineaAlbaran.AlbCliLinea_Cantidad, dcImporteUnitario, 0, sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCad, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios, enuOrigenMovimiento.enuVenta);
						oMovimiento.Save();

						CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, sPeriodo, drLineaAlbaran.AlbCliLinea_CodArticulo, drLineaAlbaran.AlbCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);
                        CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, TiendaComun.Funciones.PERIODO_99, drLineaAlbaran.AlbCliLinea_CodArticulo, drLineaAlbaran.AlbCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);

                        #region Actualizar Propiedades Movimiento
                        drLineaAlbaran.AlbCliLinea_movimiento_fk = oMovimiento.Movimiento_id;
                        #endregion


                        // Confirmar los cambios en la transacción
                        oTransactionMgr.CommitTransaction();

                        // una vez guardados los movimientos en bd actualizamos el stock
                        TiendaNexo.Funciones.registro_desglose_stock(drLineaAlbaran.AlbCliLinea_CodArticulo);

                        k = 0;
                        oMovimiento = null;
                    }
                    else
                    {
                        // Thrown inside the try, so the catch rolls back the transaction before
                        // the exception reaches the caller.
                        throw (new ArgumentException("Stock Insuficiente"));
                    }
                }
			}
			catch (Exception ex)
			{
				// Rolback en la transacción cuando hay un error
                if (!Information.IsNothing(oTransactionMgr))
                {
                    // Covers exceptions from PreSalida, CrearMovimiento, Save, the accumulators
                    // and the stock refresh, as well as the shortage exception.
                    oTransactionMgr.RollbackTransaction();
                }
				// Lanzamos el mensaje
				throw ex;
			}
			finally 
			{
				// Only clears the local reference; the transaction itself was already committed or
				// rolled back above.
				if ((oTransactionMgr != null))
				{
					oTransactionMgr = null;
				}
			}


			#endregion
			
			// Reached after the insufficient-units branch saves its movement, or when PreSalida
			// returns a value none of the three branches checks; it returns
			// default(enuTipoSalida).
			return enuResultado;
		}

		/// <summary>
		/// Crear movimientos de salida y realiza la salida real de un artículo con o sin stock suficiente.
		/// </summary>
		public enuTipoSalida CrearSalidaReal(string sCodalmacen, int iEmpresaId, TicketDS.ERP_TICKET_DETALLERow drTicket, string sEjercicio, string sPeriodo, string sSerie, DateTime dtFechaSalida, string sOrigen, string sDestino, string sDocumento = "", string sComentarios = "")
		{
			// Stays at the enum default unless a branch returns early, as after the
			// insufficient-units branch.
			enuTipoSalida enuResultado = default(enuTipoSalida);
			DateTime dtFechaCad;

			// DateTime.MinValue means the ticket line has no expiry date.
			dtFechaCad = DateTime.MinValue;

			if (!drTicket.IsdetalleTicket_FechaCaducidadNull())
			{
				dtFechaCad = drTicket.detalleTicket_FechaCaducidad;
			}
				
			
			// No TransactionMgr is taken here, so the saves below run under whatever transaction,
			// if any, the caller already holds.
			try 
			{
				#region Tramitar Salida

				// Inicializo
				string sLote = " ";
				// Empty-string defaults for the attribute and characteristic fields, while the lot
				// keeps its single space.
				string sAtributo1 = "";
				string sAtributo2 = "";
				string sCarac1 = "";
				string sCarac2 = "";
				

				// si no tiene lote le pongo un espacio en blanco, para que le suman 0
				if (!drTicket.IsdetalleTicket_LoteProductoNull())
				{
					sLote = drTicket.detalleTicket_LoteProducto;
				}

				if (!drTicket.IsdetalleTicket_Atributo1Null())
				{
					sAtributo1 = drTicket.detalleTicket_Atributo1.ToString();
				}
				
				if (!drTicket.IsdetalleTicket_Atributo2Null())
				{
					sAtributo2 = drTicket.detalleTicket_Atributo2.ToString();
				}
				
				if (!drTicket.IsdetalleTicket_Caracteristica1Null())
				{
					sCarac1 = drTicket.detalleTicket_Caracteristica1.ToString();
				}
				
				if (!drTicket.IsdetalleTicket_Caracteristica2Null())
				{
					sCarac2 = drTicket.detalleTicket_Caracteristica2.ToString();
				}

				
				enuTipoPreSalida enuResultadoSalida;
				
				// The warehouse comes from the sCodalmacen parameter rather than from the ticket
				// row, and is used for PreSalida, the movement and both accumulators.
				enuResultadoSalida = PreSalida(iEmpresaId,drTicket.detalleTicket_CodArticulo, sCodalmacen, drTicket.detalleTicket_Cantidad, drTicket.detalleTicket_Precio, sEjercicio, sPeriodo, dtFechaSalida, sOrigen, sDestino, DateTime.MinValue, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios);


				// Si se proceso bien, xq hubo stock, o si se pudo ejecutar sin problemas
				if ((enuResultadoSalida == enuTipoPreSalida.enuPreSalidaCorrecta))
				{
					// Calculo el importe unitario
                    decimal dcImporteUnitario = drTicket.detalleTicket_Precio;
					// As in the albaran method's accepted branch, PorcDto replaces DctoLineal:
					// price 10, DctoLineal 1, PorcDto 20 gives a unit amount of 8, with no IVA
					// added.
					decimal dcDto = 0M;
					if (!drTicket.IsdetalleTicket_DctoLinealNull())
					{
						dcDto = drTicket.detalleTicket_DctoLineal;
					}
					if (!drTicket.IsdetalleTicket_PorcDtoNull())
					{
						dcDto = (drTicket.detalleTicket_PorcDto / 100M) * dcImporteUnitario;
					}
					dcImporteUnitario = drTicket.detalleTicket_Precio - dcDto;


					// A real exit of origin venta for the ticket line's article and quantity.
					ERP_MOVIMIENTO oMovimiento = CrearMovimiento(iEmpresaId, enuEstado.enuReal, enuTipoMovimiento.enuSalida, drTicket.detalleTicket_CodArticulo, sCodalmacen, drTicket.detalleTicket_Cantidad, dcImporteUnitario, 0, sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCad, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios, enuOrigenMovimiento.enuVenta);  
					// Saved first so the accumulators and the ticket row can use the stored
					// movement.
					oMovimiento.Save();

					// Accumulates under the period, then again under PERIODO_99 on the next line.
					CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, sPeriodo, drTicket.detalleTicket_CodArticulo, sCodalmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);
					CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, TiendaComun.Funciones.PERIODO_99, drTicket.detalleTicket_CodArticulo, sCodalmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);
					
					#region Actualizar Propiedades Movimiento
					// Links the ticket line to its movement in memory only; no stock refresh call
					// follows in this method.
					drTicket.detalleTicket_movimiento_fk = oMovimiento.Movimiento_id;
					
					#endregion

					m = 0;

					oMovimiento = null;
					// Devolver resultado correcto
					return enuResultado = enuTipoSalida.enuSalidaCorrecta;
					
				}
				else if ((enuResultadoSalida == enuTipoPreSalida.enuPreSalidaDatosIncorrectos))
				{
					// Corresponde al caso enuSalidaIncorrecta
					
					// Devolver resultado incorrecto
					return enuResultado = enuTipoSalida.enuSalidaIncorrecta;
				}
				else if ((enuResultadoSalida == enuTipoPreSalida.enuUdsInsuficientes))
				{
					// A shortage is recorded only when PERMITIR_GUARDAR_STOCK_INSUFICIENTE allows
					// it; otherwise an ArgumentException is thrown.
					if (TiendaComun.Funciones.PERMITIR_GUARDAR_STOCK_INSUFICIENTE)
					{
						  // Calculo el importe unitario
                        decimal dcImporteUnitario = drTicket.detalleTicket_Precio;
						// The percentage discount is added to the line discount here: price 10,
						// DctoLineal 1, PorcDto 20 gives 3, so the unit amount is 7.
						decimal dcDto = 0M;
						if (!drTicket.IsdetalleTicket_DctoLinealNull())
						{
							dcDto = drTicket.detalleTicket_DctoLineal;
						}
						if (!drTicket.IsdetalleTicket_PorcDtoNull())
						{
							dcDto = dcDto + ((drTicket.detalleTicket_PorcDto / 100M) * dcImporteUnitario);
						}
						dcImporteUnitario = drTicket.detalleTicket_Precio - dcDto;
						
						// IVA is added only in this branch and only when the ticket line has a
						// percentage.
						if (!drTicket.IsdetalleTicket_PorcIVANull())
						{
							dcImporteUnitario = dcImporteUnitario * (1 + (drTicket.detalleTicket_PorcIVA / 100));
						}
						
						
				    	// Same movement as the accepted branch, priced with the summed discount
				    	// and IVA.
				    	ERP_MOVIMIENTO oMovimiento = CrearMovimiento(iEmpresaId, enuEstado.enuReal, enuTipoMovimiento.enuSalida, drTicket.detalleTicket_CodArticulo, sCodalmacen, drTicket.detalleTicket_Cantidad, dcImporteUnitario, 0, sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCad, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios, enuOrigenMovimiento.enuVenta);
						oMovimiento.Save();

						CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, sPeriodo, drTicket.detalleTicket_CodArticulo, sCodalmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);
						CrearAcumuladoSalida(enuEstado.enuReal, sEjercicio, TiendaComun.Funciones.PERIODO_99, drTicket.detalleTicket_CodArticulo, sCodalmacen, oMovimiento, enuOrigenMovimiento.enuVenta, dtFechaCad);

                        #region Actualizar Propiedades Movimiento
                        // After this, execution falls out of the try and returns the default
                        // result.
                        drTicket.detalleTicket_movimiento_fk = oMovimiento.Movimiento_id;
                        #endregion


                        m = 0;
                        oMovimiento = null;
					}
					else
					{
						// The catch below only rethrows, so any saves made before this point are
						// not undone by this method.
						throw (new ArgumentException("Stock Insuficiente"));
					}
				}
				
				#endregion
			}
			catch (Exception ex)
			{
				// Lanzamos el mensaje
				throw ex;
			}
			
			
			// Returned after the insufficient-units branch, or for any PreSalida value not tested
			// above.
			return enuResultado;
		}


		/// <summary>
		/// Crea un movimiento de salida virtual con o sin stock suficiente, no guarda los valores en el albaran, es un valor virtual
		/// </summary>
		public enuTipoSalida CrearSalidaVirtual(int iEmpresaId, PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow drLineaPedido, string sEjercicio, string sPeriodo, string sSerie, DateTime dtFechaSalida, string sOrigen, string sDestino, string sDocumento = "", string sComentarios = "")
		{
			// Stays at the enum default unless a branch returns early, as after the
			// insufficient-units branch.
			enuTipoSalida enuResultado = default(enuTipoSalida);
			DateTime dtFechaCad;

			// DateTime.MinValue means the order line has no expiry date.
			dtFechaCad = DateTime.MinValue;

			if (!drLineaPedido.IsPedCliLinea_FechaCaducidadNull())
			{
				dtFechaCad = drLineaPedido.PedCliLinea_FechaCaducidad;
			}
				


			// Obtengo la transacción actual para obtenerla cuando se use una transacción en el método
			TransactionMgr oTransactionMgr = TransactionMgr.ThreadTransactionMgr();


			// Exceptions from period handling, PreSalida, saving or accumulating all reach the
			// catch, which rolls back and rethrows.
			try 
			{

                #region Tramitar Salida virtual
				
				// If the period has not been created yet, it is opened for this company before
				// BeginTransaction is called.
				if (CheckEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId) == enuTipoEstadoPeriodo.enuNoCreado)
				{
					CrearEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId, enuTipoEstadoPeriodo.enuAbierto);
				}
				


				// Comenzar una transacción
                oTransactionMgr.BeginTransaction();

				// Inicializo
				string sLote = " ";
				// Empty-string defaults for the attribute and characteristic fields, while the lot
				// keeps its single space.
				string sAtributo1 = "";
				string sAtributo2 = "";
				string sCarac1 = "";
				string sCarac2 = "";


				// si no tiene lote le pongo un espacio en blanco, para que le suman 0
				if (!drLineaPedido.IsPedCliLinea_LoteProductoNull())
				{
					sLote = drLineaPedido.PedCliLinea_LoteProducto;
				}
				
				if (!drLineaPedido.IsPedCliLinea_Atributo1Null())
				{
					sAtributo1 = drLineaPedido.PedCliLinea_Atributo1.ToString();
				}
				
				if (!drLineaPedido.IsPedCliLinea_Atributo2Null())
				{
					sAtributo2 = drLineaPedido.PedCliLinea_Atributo2.ToString();
				}
				
				if (!drLineaPedido.IsPedCliLinea_Caracteristica1Null())
				{
					// The characteristics are copied directly, without the ToString calls used for
					// the attributes.
					sCarac1 = drLineaPedido.PedCliLinea_Caracteristica1;
				}
				if (!drLineaPedido.IsPedCliLinea_Caracteristica2Null())
				{
					sCarac2 = drLineaPedido.PedCliLinea_Caracteristica2;
				}

		

				enuTipoPreSalida enuResultadoSalidaVirtual;
				
				// The quantity used is PdteRecibir, the order line's pending amount, not an
				// ordered or delivered quantity, and the same value is passed to CrearMovimiento.
				enuResultadoSalidaVirtual = PreSalida(iEmpresaId, drLineaPedido.PedCliLinea_CodArticulo, drLineaPedido.PedCliLinea_CodAlmacen, drLineaPedido.PedCliLinea_PdteRecibir, drLineaPedido.PedCliLinea_Precio, sEjercicio, sPeriodo, dtFechaSalida, sOrigen, sDestino, DateTime.MinValue, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios);


				// Si se proceso bien, xq hubo stock, o si se pudo ejecutar sin problemas
				if ((enuResultadoSalidaVirtual == enuTipoPreSalida.enuPreSalidaCorrecta))
				{

					// Calculo el importe unitario
                    decimal dcImporteUnitario = drLineaPedido.PedCliLinea_Precio;
					// PorcDto replaces DctoLineal here too: price 10, DctoLineal 1, PorcDto 20
					// gives dcDto 2 and a unit amount of 8 before IVA.
					decimal dcDto = 0M;
					if (!drLineaPedido.IsPedCliLinea_DctoLinealNull())
					{
						dcDto = drLineaPedido.PedCliLinea_DctoLineal;
					}
					if (!drLineaPedido.IsPedCliLinea_PorcDtoNull())
					{
						dcDto = (drLineaPedido.PedCliLinea_PorcDto/ 100M) * dcImporteUnitario;
					}
					dcImporteUnitario = drLineaPedido.PedCliLinea_Precio - dcDto;
					
					// Unlike the two real-exit methods, the virtual exit adds IVA in both the
					// accepted and the insufficient-units branches.
					if (!drLineaPedido.IsPedCliLinea_PorcIVANull())
					{
						dcImporteUnitario = dcImporteUnitario * (1 + (drLineaPedido.PedCliLinea_PorcIVA / 100));
					}
					


					// Marked enuVirtual with origin enuOtro, so it is kept apart from the real
					// exits made from albaran and ticket lines.
					ERP_MOVIMIENTO oMovimiento = CrearMovimiento(iEmpresaId, enuEstado.enuVirtual, enuTipoMovimiento.enuSalida, drLineaPedido.PedCliLinea_CodArticulo, drLineaPedido.PedCliLinea_CodAlmacen, drLineaPedido.PedCliLinea_PdteRecibir, dcImporteUnitario, 0, sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCad, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios, enuOrigenMovimiento.enuOtro);
					// Saved before the accumulators read it and before its id is copied to the
					// order line.
					oMovimiento.Save();

					// Virtual accumulators are updated for the period and, on the next line, for
					// PERIODO_99.
					CrearAcumuladoSalida(enuEstado.enuVirtual, sEjercicio, sPeriodo, drLineaPedido.PedCliLinea_CodArticulo, drLineaPedido.PedCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuOtro, dtFechaCad);
					CrearAcumuladoSalida(enuEstado.enuVirtual, sEjercicio, TiendaComun.Funciones.PERIODO_99, drLineaPedido.PedCliLinea_CodArticulo, drLineaPedido.PedCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuOtro, dtFechaCad);
                    
                    #region Actualizar Propiedades Movimiento
					// Changes only the in-memory order line, which this method does not save.
					drLineaPedido.PedCliLinea_movimiento_fk = oMovimiento.Movimiento_id;
					#endregion


					// Confirmar los cambios en la transacción
                    oTransactionMgr.CommitTransaction();

					p = 0;
					oMovimiento = null;
					// Devolver resultado correcto
					return enuResultado = enuTipoSalida.enuSalidaCorrecta;
					
				}
				else if ((enuResultadoSalidaVirtual == enuTipoPreSalida.enuPreSalidaDatosIncorrectos))
				{
					// Corresponde al caso enuSalidaIncorrecta
					if (!Information.IsNothing(oTransactionMgr))
					{
						// Ends the transaction begun above; only the period creation, which ran
						// before BeginTransaction, is left outside it.
						oTransactionMgr.RollbackTransaction();
					}
					// Devolver resultado incorrecto
					return enuResultado = enuTipoSalida.enuSalidaIncorrecta;
				}
				else if ((enuResultadoSalidaVirtual == enuTipoPreSalida.enuUdsInsuficientes))
				{
					// When the flag is off, a shortage on the order line throws and everything is
					// rolled back.
					if (TiendaComun.Funciones.PERMITIR_GUARDAR_STOCK_INSUFICIENTE)
					{
						// Calculo el importe unitario
                        decimal dcImporteUnitario = drLineaPedido.PedCliLinea_Precio;
						// The percentage discount is added to the line discount: price 10,
						// DctoLineal 1, PorcDto 20 gives 3, so the unit amount is 7 before IVA.
						decimal dcDto = 0M;
						if (!drLineaPedido.IsPedCliLinea_DctoLinealNull())
						{
							dcDto = drLineaPedido.PedCliLinea_DctoLineal;
						}
						if (!drLineaPedido.IsPedCliLinea_PorcDtoNull())
						{
							dcDto = dcDto + ((drLineaPedido.PedCliLinea_PorcDto/ 100M) * dcImporteUnitario);
						}
						dcImporteUnitario = drLineaPedido.PedCliLinea_Precio - dcDto;
						
						if (!drLineaPedido.IsPedCliLinea_PorcIVANull())
						{
							dcImporteUnitario = dcImporteUnitario * (1 + (drLineaPedido.PedCliLinea_PorcIVA / 100));
						}
						


						// Same virtual movement as the accepted branch, priced with the summed
						// discount.
						ERP_MOVIMIENTO oMovimiento = CrearMovimiento(iEmpresaId, enuEstado.enuVirtual, enuTipoMovimiento.enuSalida, drLineaPedido.PedCliLinea_CodArticulo, drLineaPedido.PedCliLinea_CodAlmacen, drLineaPedido.PedCliLinea_PdteRecibir, dcImporteUnitario, 0, sEjercicio, sPeriodo, dtFechaSalida, sDestino, sOrigen, "", dtFechaCad, sDocumento, sSerie, sLote, sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios, enuOrigenMovimiento.enuOtro);
						oMovimiento.Save();

						CrearAcumuladoSalida(enuEstado.enuVirtual, sEjercicio, sPeriodo, drLineaPedido.PedCliLinea_CodArticulo, drLineaPedido.PedCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuOtro, dtFechaCad);
						CrearAcumuladoSalida(enuEstado.enuVirtual, sEjercicio, TiendaComun.Funciones.PERIODO_99, drLineaPedido.PedCliLinea_CodArticulo, drLineaPedido.PedCliLinea_CodAlmacen, oMovimiento, enuOrigenMovimiento.enuOtro, dtFechaCad);

                        #region Actualizar Propiedades Movimiento
                        // After the commit below, this branch falls through to the final return,
                        // which gives the default result.
                        drLineaPedido.PedCliLinea_movimiento_fk = oMovimiento.Movimiento_id;
                        #endregion

                        // Confirmar los cambios en la transacción
                        oTransactionMgr.CommitTransaction();

                        oMovimiento = null;
                        p = 0;
                    }
                    else
                    {
                        // Caught below, so the transaction is rolled back before the exception
                        // propagates.
                        throw (new ArgumentException("Stock Insuficiente"));
                    }
                }

				#endregion

			}
			catch (Exception ex)
			{
				// Rolback en la transacción cuando hay un error
				if (!Information.IsNothing(oTransactionMgr))
				{
					// Rolls back everything saved since BeginTransaction in this call.
					oTransactionMgr.RollbackTransaction();
				}
				// Lanzamos el mensaje
				throw ex;
			}
			finally 
			{
				// Only drops the local reference; the transaction was already committed or rolled
				// back.
				if ((oTransactionMgr != null))
				{
					oTransactionMgr = null;
				}
			}
			// Returned after the insufficient-units branch commits, or for any PreSalida value not
			// tested above.
			return enuResultado;
		}



    }
}
