/*
 * Adjusts the virtual stock held in a warehouse accumulation row (ERP_ACUMULADO) for one product,
 * exercise and period, either adding an incoming quantity or subtracting an outgoing one. Both
 * methods follow the same path. They build a dOOdads filter from the key values and from whichever
 * optional attributes, characteristics and expiry date are given. Through EstadoPeriodoDA they may
 * write a period-state row for the current company. Then they load and update a matching
 * accumulation row, or create one if none is found. Finally they flag the row for recalculation,
 * save it and call crearAcumuladoAlmacenUnificado for the product and period.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using Microsoft.VisualBasic;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {
        /// <summary>
        /// Adds dTotalEntrada to the virtual stock of the matching accumulation row, or creates the
        /// row with that quantity. For example, an existing virtual stock of 12 with an entry of 5
        /// becomes 17, and a new row starts at 5. Success always returns a boxed true and never
        /// false. Failures come back as exceptions: a DBConcurrencyException is rethrown as is, and
        /// any other error is replaced by a generic exception that does not carry the original as
        /// its inner exception.
        /// </summary>
        public Object crearAcumuladoEntradaVirtual_regenAcumulado(string sCodigoAlmacen, string sCodigoProducto, string sEjercicio, string sPeriodo, string sLote, Decimal dTotalEntrada,
string sAtributo1, string sAtributo2, string sCaracteristica1, string sCaracteristica2, System.DateTime dtFechaCaducidad = default(System.DateTime))
        {
            var acumulado = new TiendaAlmacen.ERP_ACUMULADO();
            try
            {
                // Warehouse, product, exercise and period are always part of the filter. The lot
                // is never filtered on, so rows that differ only by lot count as the same match.
                acumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
                acumulado.Where.Acumulado_codAlmacen.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                acumulado.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                acumulado.Where.Acumulado_CodProducto.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
                acumulado.Where.Acumulado_ejercicio.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                acumulado.Where.Acumulado_periodo.Value = sPeriodo;
                acumulado.Where.Acumulado_periodo.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                // Null and "" are treated alike. An empty attribute adds no condition, so it
                // matches rows with any value in that column rather than only rows where the
                // column is empty.
                if ((sAtributo1 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_atributo1.Value = sAtributo1;
                    acumulado.Where.Acumulado_atributo1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if ((sAtributo2 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_atributo2.Value = sAtributo2;
                    acumulado.Where.Acumulado_atributo2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if ((sCaracteristica1 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_caracteristica1.Value = sCaracteristica1;
                    acumulado.Where.Acumulado_caracteristica1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if ((sCaracteristica2 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_caracteristica2.Value = sCaracteristica2;
                    acumulado.Where.Acumulado_caracteristica2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                // The default parameter value default(DateTime) equals DateTime.MinValue, so when
                // the caller leaves out an expiry date there is no date condition.
                if (dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0 && dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0)
                {
                    acumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
                    acumulado.Where.Acumulado_fechaCaducidad.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                // Two separate datasets are used: one holds the fill result and the other holds
                // only the row to insert, so Update sends just the new row.
                var dsEstadoPeriodoBusqueda = new TiendaDatos.EstadoPeriodoDS();
                var dsEstadoPeriodoInsert = new TiendaDatos.EstadoPeriodoDS();
                var adapterEstadoPeriodo = new TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();
                // The company comes from the shared TiendaComun.EmpresaData.Empresa setting, not
                // from a parameter.
                int empresa = TiendaComun.EmpresaData.Empresa;

                // When xTranComun is set, it is handed to the adapter before any query runs, so
                // the period-state read and write use it.
                if (!Information.IsNothing(xTranComun))
                    adapterEstadoPeriodo._estableceTransaccionAdapter(xTranComun);
                // A period-state row with EstadoPeriodo_Estado 1 is added for this company,
                // exercise and period only when the fill result is nonzero and the filled table
                // holds no rows.
                if (adapterEstadoPeriodo.FillByEjercicioPeriodo(dsEstadoPeriodoBusqueda.ERP_ESTADO_PERIODO, empresa, sPeriodo, sEjercicio) != 0)
                {
                    if (dsEstadoPeriodoBusqueda.ERP_ESTADO_PERIODO.Count == 0)
                    {
                        TiendaDatos.EstadoPeriodoDS.ERP_ESTADO_PERIODORow rowInsertaEstadoPeriodo = dsEstadoPeriodoInsert.ERP_ESTADO_PERIODO.NewERP_ESTADO_PERIODORow();
                        rowInsertaEstadoPeriodo.EstadoPeriodo_Ejercicio = sEjercicio;
                        rowInsertaEstadoPeriodo.EstadoPeriodo_empresa_fk = empresa;
                        rowInsertaEstadoPeriodo.EstadoPeriodo_Estado = 1;
                        rowInsertaEstadoPeriodo.EstadoPeriodo_Periodo = sPeriodo;
                        dsEstadoPeriodoInsert.ERP_ESTADO_PERIODO.AddERP_ESTADO_PERIODORow(rowInsertaEstadoPeriodo);

                        adapterEstadoPeriodo.Update(dsEstadoPeriodoInsert.ERP_ESTADO_PERIODO);
                    }
                }
                // Query.Load runs the filter built above and reports whether any row matched; the
                // loaded row is then edited in place.
                if (acumulado.Query.Load())
                {
                    // A non-default expiry date is written back onto the loaded row. Because that
                    // date was also part of the filter, the stored value stays the same.
                    if (dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0)
                        acumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                    // If the tested column is null, the virtual stock is set to the entry quantity
                    // instead of being added to.
                    if (!Information.IsNothing(acumulado.Acumulado_stockReal))
                        acumulado.Acumulado_StockVirtual = decimal.Add(acumulado.Acumulado_StockVirtual, dTotalEntrada);
                    else
                    {
                        acumulado.Acumulado_StockVirtual = dTotalEntrada;
                    }
                }
                else
                {
                    // With no match, the row is built on a fresh entity through AddNew. Each key
                    // column is filled, and each optional value only when it is non-empty.
                    acumulado = new TiendaAlmacen.ERP_ACUMULADO();
                    acumulado.AddNew();
                    acumulado.Acumulado_codAlmacen = sCodigoAlmacen;
                    acumulado.Acumulado_CodProducto = sCodigoProducto;
                    acumulado.Acumulado_ejercicio = sEjercicio;
                    acumulado.Acumulado_periodo = sPeriodo;
                    // The lot is stored only on a newly created row; an existing row keeps
                    // whatever lot it already had.
                    if ((sLote ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_lote = sLote;
                    if ((sAtributo1 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_atributo1 = sAtributo1;
                    if ((sAtributo2 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_atributo2 = sAtributo2;
                    if ((sCaracteristica1 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_caracteristica1 = sCaracteristica1;
                    if ((sCaracteristica2 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_caracteristica2 = sCaracteristica2;
                    if (dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0)
                        acumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;

                    acumulado.Acumulado_StockVirtual = dTotalEntrada;
                }
                // Every save, whether an insert or an update, marks the row for recalculation.
                acumulado.Acumulado_statusRecalculo = true;
                acumulado.Save();
                // Runs only after Save succeeds. It receives product, period and exercise but no
                // warehouse, so it works across warehouses for that product.
                crearAcumuladoAlmacenUnificado(sCodigoProducto, sPeriodo, sEjercicio);
                return true;
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // Concurrency conflicts keep their exception type so callers can tell them apart
                // from the generic failure below.
                throw ex;
            }
            catch (Exception)
            {
                throw new Exception("Error al crear el acumulado");
            }
        }

        /// <summary>
        /// Mirror of the entry method for outgoing quantities: dTotalSalida is subtracted from the
        /// virtual stock of the matching row. For example, 12 with an exit of 5 becomes 7. When
        /// there is no prior value the result is the negated quantity, so an exit of 5 gives -5 and
        /// the virtual stock can go below zero. Filtering, period-state handling, return value and
        /// exception handling are the same as for the entry method.
        /// </summary>
        public Object crearAcumuladoSalidaVirtual_regenAcumulado(string sCodigoAlmacen, string sCodigoProducto, string sEjercicio, string sPeriodo, string sLote, Decimal dTotalSalida,
string sAtributo1, string sAtributo2, string sCaracteristica1, string sCaracteristica2, System.DateTime dtFechaCaducidad = default(System.DateTime))
        {
            var acumulado = new TiendaAlmacen.ERP_ACUMULADO();

            try
            {
                // The filter key is warehouse, product, exercise and period, plus each non-empty
                // optional attribute, characteristic and a non-default expiry date. The lot is not
                // part of the filter.
                acumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
                acumulado.Where.Acumulado_codAlmacen.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                acumulado.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                acumulado.Where.Acumulado_CodProducto.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                acumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
                acumulado.Where.Acumulado_ejercicio.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                acumulado.Where.Acumulado_periodo.Value = sPeriodo;
                acumulado.Where.Acumulado_periodo.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                if ((sAtributo1 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_atributo1.Value = sAtributo1;
                    acumulado.Where.Acumulado_atributo1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if ((sAtributo2 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_atributo2.Value = sAtributo2;
                    acumulado.Where.Acumulado_atributo2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if ((sCaracteristica1 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_caracteristica1.Value = sCaracteristica1;
                    acumulado.Where.Acumulado_caracteristica1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if ((sCaracteristica2 ?? "") != (string.Empty ?? ""))
                {
                    acumulado.Where.Acumulado_caracteristica2.Value = sCaracteristica2;
                    acumulado.Where.Acumulado_caracteristica2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if (dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0 && dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0)
                {
                    acumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
                    acumulado.Where.Acumulado_fechaCaducidad.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                // Same period-state handling as the entry method: the row is read into one dataset
                // and the new row is inserted from the other.
                TiendaDatos.EstadoPeriodoDS dsEstadoPeriodoBusqueda = new TiendaDatos.EstadoPeriodoDS();
                TiendaDatos.EstadoPeriodoDS dsEstadoPeriodoInsert = new TiendaDatos.EstadoPeriodoDS();
                TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA adapterEstadoPeriodo = new TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();
                var empresa = TiendaComun.EmpresaData.Empresa;
                // The shared transaction, when present, covers the period-state query and update.
                if (!Information.IsNothing(xTranComun))
                    adapterEstadoPeriodo._estableceTransaccionAdapter(xTranComun);
                if (adapterEstadoPeriodo.FillByEjercicioPeriodo(dsEstadoPeriodoBusqueda.ERP_ESTADO_PERIODO, empresa, sPeriodo, sEjercicio) != 0)
                {
                    if (dsEstadoPeriodoBusqueda.ERP_ESTADO_PERIODO.Count == 0)
                    {
                        TiendaDatos.EstadoPeriodoDS.ERP_ESTADO_PERIODORow rowInsertaEstadoPeriodo = dsEstadoPeriodoInsert.ERP_ESTADO_PERIODO.NewERP_ESTADO_PERIODORow();
                        rowInsertaEstadoPeriodo.EstadoPeriodo_Ejercicio = sEjercicio;
                        rowInsertaEstadoPeriodo.EstadoPeriodo_empresa_fk = empresa;
                        rowInsertaEstadoPeriodo.EstadoPeriodo_Estado = 1;
                        rowInsertaEstadoPeriodo.EstadoPeriodo_Periodo = sPeriodo;
                        dsEstadoPeriodoInsert.ERP_ESTADO_PERIODO.AddERP_ESTADO_PERIODORow(rowInsertaEstadoPeriodo);

                        adapterEstadoPeriodo.Update(dsEstadoPeriodoInsert.ERP_ESTADO_PERIODO);
                    }
                }
                // Unlike the entry method, the null check here is made on the virtual stock column
                // itself before subtracting.
                if (acumulado.Query.Load())
                {
                    if (dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0)
                        acumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                    if (!Information.IsNothing(acumulado.Acumulado_StockVirtual))
                        acumulado.Acumulado_StockVirtual = decimal.Subtract(acumulado.Acumulado_StockVirtual, dTotalSalida);
                    else
                    {
                        // decimal.Negate turns the outgoing quantity into a negative opening
                        // balance, e.g. 5 becomes -5.
                        acumulado.Acumulado_StockVirtual = decimal.Negate(dTotalSalida);
                    }
                }
                else
                {
                    // A newly created row for an exit stores the lot, attributes, characteristics
                    // and expiry date in the same way as the entry method does.
                    acumulado = new TiendaAlmacen.ERP_ACUMULADO();
                    acumulado.AddNew();
                    acumulado.Acumulado_codAlmacen = sCodigoAlmacen;
                    acumulado.Acumulado_CodProducto = sCodigoProducto;
                    acumulado.Acumulado_ejercicio = sEjercicio;
                    acumulado.Acumulado_periodo = sPeriodo;
                    if ((sLote ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_lote = sLote;
                    if ((sAtributo1 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_atributo1 = sAtributo1;
                    if ((sAtributo2 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_atributo2 = sAtributo2;
                    if ((sCaracteristica1 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_caracteristica1 = sCaracteristica1;
                    if ((sCaracteristica2 ?? "") != (string.Empty ?? ""))
                        acumulado.Acumulado_caracteristica2 = sCaracteristica2;
                    if (dtFechaCaducidad.CompareTo(DateTime.MinValue) != 0)
                        acumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                    // On a new row the same null check decides between subtracting from an
                    // existing virtual stock and storing the negated quantity.
                    if (!Information.IsNothing(acumulado.Acumulado_StockVirtual))
                        acumulado.Acumulado_StockVirtual = decimal.Subtract(acumulado.Acumulado_StockVirtual, dTotalSalida);
                    else
                    {
                        acumulado.Acumulado_StockVirtual = decimal.Negate(dTotalSalida);
                    }
                }
                // The recalculation flag and the unified accumulation call follow the save in the
                // same order as in the entry method.
                acumulado.Acumulado_statusRecalculo = true;
                acumulado.Save();
                crearAcumuladoAlmacenUnificado(sCodigoProducto, sPeriodo, sEjercicio);
                return true;
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // Only DBConcurrencyException escapes unchanged. Every other error becomes the
                // generic "Error al crear el acumulado" exception.
                throw ex;
            }
            catch (Exception)
            {
                throw new Exception("Error al crear el acumulado");
            }
        }
    }

}
