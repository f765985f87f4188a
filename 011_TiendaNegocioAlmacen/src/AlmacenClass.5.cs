/*
 * Records stock outflows in accumulated rows (ERP_ACUMULADO) keyed by product, warehouse, fiscal
 * year, period and, optionally, expiry date, and pre-validates a planned outflow.
 * CrearAcumuladoSalida loads the matching row or starts a blank one. In real state it updates the
 * last-outflow date, amount and price, plus sales totals and average sale price for sales. It then
 * subtracts the units from real or virtual stock and saves. After saving it may queue a web stock
 * update, and for warehouses other than "-1" that pass controla_stock it calls itself with "-1" so
 * that row records the same outflow. CrearAcumuladoSalidaAlmacenVirtual repeats this flow on a
 * given connection string.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using TiendaAlmacen;

namespace TiendaNegocioAlmacen
{
	public partial class AlmacenClass
	{
		/// <summary>
		/// Applies one outflow movement to its accumulated row, and possibly to the "-1" row
		/// through recursion. Failures reach the caller only as exceptions: concurrency conflicts
		/// keep their type and everything else is wrapped.
		/// </summary>
		public bool CrearAcumuladoSalida(AlmacenClass.enuEstado tEstado, string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen, ERP_MOVIMIENTO oMov, AlmacenClass.enuOrigenMovimiento eTipoMovimiento, DateTime dtFechaCaducidad = default(global::System.DateTime))
		{
			bool bResultado = default(global::System.Boolean);
			ERP_ACUMULADO oAcumulado = new ERP_ACUMULADO();
			try
			{
				// These four equality filters are combined by the "AND" passed to Load, so at most
				// the row for this product, period, warehouse and year is targeted.
				oAcumulado.Where.Acumulado_CodProducto.Value = sCodigoProducto;
				oAcumulado.Where.Acumulado_CodProducto.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				oAcumulado.Where.Acumulado_periodo.Value = sPeriodo;
				oAcumulado.Where.Acumulado_periodo.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				oAcumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
				oAcumulado.Where.Acumulado_codAlmacen.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				oAcumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				oAcumulado.Where.Acumulado_ejercicio.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				// The expiry filter is added only for warehouses other than "-1" and only when a
				// date was passed; an omitted argument is default(DateTime), which equals
				// DateTime.MinValue, so it adds no filter.
				if (sCodigoAlmacen != "-1")
				{
					if (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0)
					{
						if (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0)
						{
							oAcumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
							oAcumulado.Where.Acumulado_fechaCaducidad.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
						}
					}
				}
				// Load returns false when no row matches; a new object is then built rather than
				// reusing the one that ran the query.
				bool bNoExiste = !oAcumulado.Query.Load("AND");
				if (bNoExiste)
				{
					// A new row starts with a zero average entry price and empty characteristic
					// and attribute strings; its stock and totals are whatever the new row holds
					// before the additions below.
					oAcumulado = new ERP_ACUMULADO();
					oAcumulado.AddNew();
					oAcumulado.Acumulado_precioMedioEntrada = decimal.Zero;
					oAcumulado.Acumulado_codAlmacen = sCodigoAlmacen;
					oAcumulado.Acumulado_CodProducto = sCodigoProducto;
					oAcumulado.Acumulado_ejercicio = sEjercicio;
					oAcumulado.Acumulado_periodo = sPeriodo;
					oAcumulado.s_Acumulado_caracteristica1 = "";
					oAcumulado.s_Acumulado_caracteristica2 = "";
					oAcumulado.s_Acumulado_atributo1 = "";
					oAcumulado.s_Acumulado_atributo2 = "";
					// The lot is copied from the movement, falling back to a single space if
					// reading it throws; the "-1" row always gets a single space.
					if (sCodigoAlmacen != "-1")
					{
						try
						{
							oAcumulado.s_Acumulado_lote = oMov.s_Movimiento_loteProducto;
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.s_Acumulado_lote = " ";
							ProjectData.ClearProjectError();
						}
					}
					else
					{
						oAcumulado.s_Acumulado_lote = " ";
					}
					// The expiry date is stored when one was passed and set to NULL otherwise; the
					// "-1" row always gets NULL, matching the query, which never filters it by
					// date.
					if (sCodigoAlmacen != "-1")
					{
						try
						{
							bool bTieneCaducidad = DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0 || DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0;
							if (bTieneCaducidad)
							{
								oAcumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
							}
							else
							{
								oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
							}
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
							ProjectData.ClearProjectError();
						}
					}
					else
					{
						oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
					}
				}
				ERP_ACUMULADO oAcumuladoAux;
				// Only real state touches dates, amounts, prices and sales totals; a virtual
				// outflow changes nothing but StockVirtual below.
				bool bEsReal = tEstado == AlmacenClass.enuEstado.enuReal;
				if (bEsReal)
				{
					try
					{
						// If reading the movement's outflow date throws, the current time is
						// stored instead.
						oAcumulado.Acumulado_fechaUltSalida = oMov.Movimiento_fechaSalida;
					}
					catch (global::System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						oAcumulado.Acumulado_fechaUltSalida = DateTime.Now;
						ProjectData.ClearProjectError();
					}
					try
					{
						oAcumuladoAux = oAcumulado;
						// Adds the movement's amount to the running outflow amount; if that fails
						// the total is reset to zero, unlike the sales totals below, which restart
						// from the movement's own values.
						oAcumuladoAux.Acumulado_importeSalida = decimal.Add(oAcumuladoAux.Acumulado_importeSalida, oMov.Movimiento_importeSalida);
					}
					catch (global::System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						oAcumulado.Acumulado_importeSalida = decimal.Zero;
						ProjectData.ClearProjectError();
					}
					try
					{
						oAcumulado.Acumulado_precioUltimaSalida = oMov.Movimiento_precioVenta;
					}
					catch (global::System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						oAcumulado.Acumulado_precioUltimaSalida = decimal.Zero;
						ProjectData.ClearProjectError();
					}
					// Movements whose origin is a sale also accumulate units sold and sales
					// amount.
					bool bEsVenta = eTipoMovimiento == AlmacenClass.enuOrigenMovimiento.enuVenta;
					if (bEsVenta)
					{
						try
						{
							oAcumuladoAux = oAcumulado;
							oAcumuladoAux.Acumulado_totalVentas = decimal.Add(oAcumuladoAux.Acumulado_totalVentas, oMov.Movimiento_unidadSalida);
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.Acumulado_totalVentas = oMov.Movimiento_unidadSalida;
							ProjectData.ClearProjectError();
						}
						try
						{
							oAcumuladoAux = oAcumulado;
							oAcumuladoAux.Acumulado_importeVentas = decimal.Add(oAcumuladoAux.Acumulado_importeVentas, oMov.Movimiento_importeSalida);
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.Acumulado_importeVentas = oMov.Movimiento_importeSalida;
							ProjectData.ClearProjectError();
						}
						// Average sale price is |importeVentas / totalVentas|, computed only when
						// units are non-zero to avoid dividing by zero. For example, 150 over 10
						// units gives 15, and -150 over 10 also gives 15. When units are zero the
						// previous pmvp is kept.
						bool bHayVentas = decimal.Compare(oAcumulado.Acumulado_totalVentas, decimal.Zero) != 0;
						if (bHayVentas)
						{
							oAcumulado.Acumulado_pmvp = Math.Abs(decimal.Divide(oAcumulado.Acumulado_importeVentas, oAcumulado.Acumulado_totalVentas));
						}
					}
				}
				// When the shared setting allows negative units, the outflow is subtracted with no
				// check.
				bool bPermitirNegativos = global::TiendaComun.Funciones.PERMITIR_UNIDADES_PRDTO_NEGATIVAS;
				if (bPermitirNegativos)
				{
					bool bRestarReal = tEstado == AlmacenClass.enuEstado.enuReal;
					if (bRestarReal)
					{
						oAcumuladoAux = oAcumulado;
						oAcumuladoAux.Acumulado_stockReal = decimal.Subtract(oAcumuladoAux.Acumulado_stockReal, oMov.Movimiento_unidadSalida);
					}
					else
					{
						bool bRestarVirtual = tEstado == AlmacenClass.enuEstado.enuVirtual;
						if (bRestarVirtual)
						{
							oAcumuladoAux = oAcumulado;
							oAcumuladoAux.Acumulado_StockVirtual = decimal.Subtract(oAcumuladoAux.Acumulado_StockVirtual, oMov.Movimiento_unidadSalida);
						}
					}
				}
				else
				{
					// Otherwise the new stock is computed first and checked before assignment.
					// Example: real stock 5 with an outflow of 8 gives -3, so the exception below
					// is thrown before Save and nothing is stored. If tEstado is neither real nor
					// virtual, dNuevoStock stays 0, passes the check and is never assigned.
					decimal dNuevoStock = default(decimal);
					bool bCalcularReal = tEstado == AlmacenClass.enuEstado.enuReal;
					if (bCalcularReal)
					{
						dNuevoStock = decimal.Subtract(oAcumulado.Acumulado_stockReal, oMov.Movimiento_unidadSalida);
					}
					else
					{
						bool bCalcularVirtual = tEstado == AlmacenClass.enuEstado.enuVirtual;
						if (bCalcularVirtual)
						{
							dNuevoStock = decimal.Subtract(oAcumulado.Acumulado_StockVirtual, oMov.Movimiento_unidadSalida);
						}
					}
					bool bStockNegativo = decimal.Compare(dNuevoStock, decimal.Zero) < 0;
					if (bStockNegativo)
					{
						// This exception is caught by the generic handler below and rethrown
						// wrapped, so callers see it inside the "No se ha podido guardar" message.
						throw new Exception("No se permiten stock negativos en el almacen");
					}
					bool bAsignarReal = tEstado == AlmacenClass.enuEstado.enuReal;
					if (bAsignarReal)
					{
						oAcumulado.Acumulado_stockReal = dNuevoStock;
					}
					else
					{
						bool bAsignarVirtual = tEstado == AlmacenClass.enuEstado.enuVirtual;
						if (bAsignarVirtual)
						{
							oAcumulado.Acumulado_StockVirtual = dNuevoStock;
						}
					}
				}
				// Total outflow units grow only for real movements.
				bool bSumarSalida = tEstado == AlmacenClass.enuEstado.enuReal;
				if (bSumarSalida)
				{
					oAcumuladoAux = oAcumulado;
					oAcumuladoAux.Acumulado_totalSalida = decimal.Add(oAcumuladoAux.Acumulado_totalSalida, oMov.Movimiento_unidadSalida);
				}
				// The recalculation flag is set on every save, whatever the state.
				oAcumulado.Acumulado_statusRecalculo = true;
				oAcumulado.Save();
				// Non-short-circuit & evaluates all three conditions. The web stock record is
				// queued only for a real outflow on the "-1" row in PERIODO_99, using the
				// stockReal value just saved.
				bool bActualizarWeb = tEstado == AlmacenClass.enuEstado.enuReal & sCodigoAlmacen == "-1" & sPeriodo == global::TiendaComun.Funciones.PERIODO_99;
				if (bActualizarWeb)
				{
					global::TiendaComun.Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web(oAcumulado.Acumulado_CodProducto, oAcumulado.Acumulado_stockReal);
				}
				// Because & does not short-circuit, controla_stock is also called with "-1". The
				// recursive call passes "-1", which makes this condition false there, so recursion
				// stops after one level.
				bool bAcumularGeneral = sCodigoAlmacen != "-1" & global::TiendaComun.Funciones.controla_stock(sCodigoAlmacen);
				if (bAcumularGeneral)
				{
					// The nested call reuses the same movement and expiry date; for "-1" the date
					// affects neither the filter nor the new row. An error inside it is wrapped
					// once by the nested call and again by this method's handler.
					this.CrearAcumuladoSalida(tEstado, sEjercicio, sPeriodo, sCodigoProducto, "-1", oMov, eTipoMovimiento, dtFechaCaducidad);
				}
			}
			catch (global::System.Data.DBConcurrencyException exConcurrencia)
			{
				ProjectData.SetProjectError(exConcurrencia);
				throw exConcurrencia;
			}
			catch (global::System.Exception ex)
			{
				// Every other failure becomes a plain Exception whose message embeds the original
				// exception's full text.
				ProjectData.SetProjectError(ex);
				throw new Exception("No se ha podido guardar el acumulado de salida " + ex.ToString());
			}
			finally
			{
				oAcumulado = null;
			}
			return bResultado;
		}
		/// <summary>
		/// Same flow as CrearAcumuladoSalida, but every ERP_ACUMULADO, including the one created
		/// when no row exists, is built with sConeccion, and the recursion passes it on, so both
		/// rows are handled through that connection.
		/// </summary>
		public bool CrearAcumuladoSalidaAlmacenVirtual(AlmacenClass.enuEstado tEstado, string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen, ERP_MOVIMIENTO oMov, AlmacenClass.enuOrigenMovimiento eTipoMovimiento, DateTime dtFechaCaducidad = default(global::System.DateTime), string sConeccion = "")
		{
			bool bResultado = default(global::System.Boolean);
			ERP_ACUMULADO oAcumulado = new ERP_ACUMULADO(sConeccion);
			try
			{
				oAcumulado.Where.Acumulado_CodProducto.Value = sCodigoProducto;
				oAcumulado.Where.Acumulado_CodProducto.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				oAcumulado.Where.Acumulado_periodo.Value = sPeriodo;
				oAcumulado.Where.Acumulado_periodo.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				oAcumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
				oAcumulado.Where.Acumulado_codAlmacen.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				oAcumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
				oAcumulado.Where.Acumulado_ejercicio.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				if (sCodigoAlmacen != "-1")
				{
					if (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0)
					{
						if (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0)
						{
							oAcumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
							oAcumulado.Where.Acumulado_fechaCaducidad.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
						}
					}
				}
				bool bNoExiste = !oAcumulado.Query.Load("AND");
				if (bNoExiste)
				{
					// The replacement object for a missing row must use the same connection as the
					// query object, or the new row would be saved elsewhere.
					oAcumulado = new ERP_ACUMULADO(sConeccion);
					oAcumulado.AddNew();
					oAcumulado.Acumulado_precioMedioEntrada = decimal.Zero;
					oAcumulado.Acumulado_codAlmacen = sCodigoAlmacen;
					oAcumulado.Acumulado_CodProducto = sCodigoProducto;
					oAcumulado.Acumulado_ejercicio = sEjercicio;
					oAcumulado.Acumulado_periodo = sPeriodo;
					oAcumulado.s_Acumulado_caracteristica1 = "";
					oAcumulado.s_Acumulado_caracteristica2 = "";
					oAcumulado.s_Acumulado_atributo1 = "";
					oAcumulado.s_Acumulado_atributo2 = "";
					if (sCodigoAlmacen != "-1")
					{
						try
						{
							oAcumulado.s_Acumulado_lote = oMov.s_Movimiento_loteProducto;
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.s_Acumulado_lote = " ";
							ProjectData.ClearProjectError();
						}
					}
					else
					{
						oAcumulado.s_Acumulado_lote = " ";
					}
					if (sCodigoAlmacen != "-1")
					{
						try
						{
							// Both operands of this condition are the same comparison, so the date
							// is stored exactly when one was passed.
							bool bTieneCaducidad = DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0 || DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0;
							if (bTieneCaducidad)
							{
								oAcumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
							}
							else
							{
								oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
							}
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
							ProjectData.ClearProjectError();
						}
					}
					else
					{
						oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
					}
				}
				ERP_ACUMULADO oAcumuladoAux;
				bool bEsReal = tEstado == AlmacenClass.enuEstado.enuReal;
				if (bEsReal)
				{
					try
					{
						oAcumulado.Acumulado_fechaUltSalida = oMov.Movimiento_fechaSalida;
					}
					catch (global::System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						oAcumulado.Acumulado_fechaUltSalida = DateTime.Now;
						ProjectData.ClearProjectError();
					}
					try
					{
						oAcumuladoAux = oAcumulado;
						oAcumuladoAux.Acumulado_importeSalida = decimal.Add(oAcumuladoAux.Acumulado_importeSalida, oMov.Movimiento_importeSalida);
					}
					catch (global::System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						oAcumulado.Acumulado_importeSalida = decimal.Zero;
						ProjectData.ClearProjectError();
					}
					try
					{
						oAcumulado.Acumulado_precioUltimaSalida = oMov.Movimiento_precioVenta;
					}
					catch (global::System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						oAcumulado.Acumulado_precioUltimaSalida = decimal.Zero;
						ProjectData.ClearProjectError();
					}
					bool bEsVenta = eTipoMovimiento == AlmacenClass.enuOrigenMovimiento.enuVenta;
					if (bEsVenta)
					{
						try
						{
							oAcumuladoAux = oAcumulado;
							oAcumuladoAux.Acumulado_totalVentas = decimal.Add(oAcumuladoAux.Acumulado_totalVentas, oMov.Movimiento_unidadSalida);
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.Acumulado_totalVentas = oMov.Movimiento_unidadSalida;
							ProjectData.ClearProjectError();
						}
						try
						{
							oAcumuladoAux = oAcumulado;
							oAcumuladoAux.Acumulado_importeVentas = decimal.Add(oAcumuladoAux.Acumulado_importeVentas, oMov.Movimiento_importeSalida);
						}
						catch (global::System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							oAcumulado.Acumulado_importeVentas = oMov.Movimiento_importeSalida;
							ProjectData.ClearProjectError();
						}
						bool bHayVentas = decimal.Compare(oAcumulado.Acumulado_totalVentas, decimal.Zero) != 0;
						if (bHayVentas)
						{
							// Same absolute average as above: accumulated sales amount divided by
							// accumulated units, skipped when units are zero.
							oAcumulado.Acumulado_pmvp = Math.Abs(decimal.Divide(oAcumulado.Acumulado_importeVentas, oAcumulado.Acumulado_totalVentas));
						}
					}
				}
				bool bPermitirNegativos = global::TiendaComun.Funciones.PERMITIR_UNIDADES_PRDTO_NEGATIVAS;
				if (bPermitirNegativos)
				{
					bool bRestarReal = tEstado == AlmacenClass.enuEstado.enuReal;
					if (bRestarReal)
					{
						oAcumuladoAux = oAcumulado;
						oAcumuladoAux.Acumulado_stockReal = decimal.Subtract(oAcumuladoAux.Acumulado_stockReal, oMov.Movimiento_unidadSalida);
					}
					else
					{
						bool bRestarVirtual = tEstado == AlmacenClass.enuEstado.enuVirtual;
						if (bRestarVirtual)
						{
							oAcumuladoAux = oAcumulado;
							oAcumuladoAux.Acumulado_StockVirtual = decimal.Subtract(oAcumuladoAux.Acumulado_StockVirtual, oMov.Movimiento_unidadSalida);
						}
					}
				}
				else
				{
					// Same pre-check as above: a result below zero throws before Save, and a state
					// that is neither real nor virtual leaves both stocks untouched.
					decimal dNuevoStock = default(decimal);
					bool bCalcularReal = tEstado == AlmacenClass.enuEstado.enuReal;
					if (bCalcularReal)
					{
						dNuevoStock = decimal.Subtract(oAcumulado.Acumulado_stockReal, oMov.Movimiento_unidadSalida);
					}
					else
					{
						bool bCalcularVirtual = tEstado == AlmacenClass.enuEstado.enuVirtual;
						if (bCalcularVirtual)
						{
							dNuevoStock = decimal.Subtract(oAcumulado.Acumulado_StockVirtual, oMov.Movimiento_unidadSalida);
						}
					}
					bool bStockNegativo = decimal.Compare(dNuevoStock, decimal.Zero) < 0;
					if (bStockNegativo)
					{
						throw new Exception("No se permiten stock negativos en el almacen");
					}
					bool bAsignarReal = tEstado == AlmacenClass.enuEstado.enuReal;
					if (bAsignarReal)
					{
						oAcumulado.Acumulado_stockReal = dNuevoStock;
					}
					else
					{
						bool bAsignarVirtual = tEstado == AlmacenClass.enuEstado.enuVirtual;
						if (bAsignarVirtual)
						{
							oAcumulado.Acumulado_StockVirtual = dNuevoStock;
						}
					}
				}
				bool bSumarSalida = tEstado == AlmacenClass.enuEstado.enuReal;
				if (bSumarSalida)
				{
					oAcumuladoAux = oAcumulado;
					oAcumuladoAux.Acumulado_totalSalida = decimal.Add(oAcumuladoAux.Acumulado_totalSalida, oMov.Movimiento_unidadSalida);
				}
				oAcumulado.Acumulado_statusRecalculo = true;
				oAcumulado.Save();
				// The web stock update is queued under the same conditions as above; the call
				// takes no connection argument.
				bool bActualizarWeb = tEstado == AlmacenClass.enuEstado.enuReal & sCodigoAlmacen == "-1" & sPeriodo == global::TiendaComun.Funciones.PERIODO_99;
				if (bActualizarWeb)
				{
					global::TiendaComun.Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web(oAcumulado.Acumulado_CodProducto, oAcumulado.Acumulado_stockReal);
				}
				bool bAcumularGeneral = sCodigoAlmacen != "-1" & global::TiendaComun.Funciones.controla_stock(sCodigoAlmacen);
				if (bAcumularGeneral)
				{
					// The recursive call forwards sConeccion so the "-1" row is updated through
					// the same connection as the warehouse row.
					this.CrearAcumuladoSalidaAlmacenVirtual(tEstado, sEjercicio, sPeriodo, sCodigoProducto, "-1", oMov, eTipoMovimiento, dtFechaCaducidad, sConeccion);
				}
			}
			catch (global::System.Data.DBConcurrencyException exConcurrencia)
			{
				ProjectData.SetProjectError(exConcurrencia);
				throw exConcurrencia;
			}
			catch (global::System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw new Exception("No se ha podido guardar el acumulado de salida " + ex.ToString());
			}
			finally
			{
				oAcumulado = null;
			}
			return bResultado;
		}
		/// <summary>
		/// Decides whether an outflow may proceed using only the warehouse code, fiscal year,
		/// period and company id; the other parameters do not affect the result. Any period state
		/// other than closed counts as correct.
		/// </summary>
		public AlmacenClass.enuTipoPreSalida PreSalida(int iEmpresaId, string sCodigoProducto, string sCodigoAlmacen, decimal dUnidadesSalida, decimal dPrecioUnitario, string sEjercicio, string sPeriodo, DateTime dtFechaSalida, string sOrigen, string sDestino, DateTime dtFechaCaducidad = default(global::System.DateTime), string sDocumento = "", string sSerie = "", string sLoteProducto = " ", string sAtributo1 = "", string sAtributo2 = "", string sCaracteristica1 = "", string sCaracteristica2 = "", string sComentarios = "")
		{
			AlmacenClass.enuTipoPreSalida resultado;
			try
			{
				// The warehouse is checked first, so the period state is never queried for an
				// unknown warehouse code.
				bool bNoExisteAlmacen = !this.ExisteCodigoAlmacen(sCodigoAlmacen);
				if (bNoExisteAlmacen)
				{
					resultado = AlmacenClass.enuTipoPreSalida.enuPreSalidaDatosIncorrectos;
				}
				else
				{
					// CheckEstadoPeriodo receives the company id; only the closed state blocks the
					// outflow.
					bool bPeriodoCerrado = this.CheckEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId) == AlmacenClass.enuTipoEstadoPeriodo.enuCerrado;
					if (bPeriodoCerrado)
					{
						resultado = AlmacenClass.enuTipoPreSalida.enuPreSalidaDatosIncorrectos;
					}
					else
					{
						resultado = AlmacenClass.enuTipoPreSalida.enuPreSalidaCorrecta;
					}
				}
			}
			catch (global::System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Any failure in either check becomes a generic exception whose message does not
				// include the original error.
				throw new Exception("Se ha producido un error al validar la Salida");
			}
			return resultado;
		}
	}
}
