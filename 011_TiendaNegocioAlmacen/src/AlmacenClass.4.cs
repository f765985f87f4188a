/*
 * Posts incoming stock movements into per-period accumulation rows and reads average purchase cost
 * back from them, using the ERP_MOVIMIENTO and ERP_ACUMULADO entities, whose Where values are
 * combined with AND when Query.Load runs. An accumulation row is keyed by product, period,
 * warehouse code and fiscal year. CrearAcumuladoEntrada updates the row for the given warehouse
 * and, when that warehouse controls stock, calls itself once more with warehouse "-1", so that row
 * also takes every such entry. The price getters read acumulado_pmcp, which entry posting keeps
 * for purchases, and return 0 when the row or the value is missing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TiendaAlmacen;
using Microsoft.VisualBasic.CompilerServices;
using MyGeneration.dOOdads;
using TiendaDatos;
using TiendaComun;
using EstadoPeriodoDSTableAdapters = TiendaDatos.EstadoPeriodoDSTableAdapters;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {
        /// <summary>
        /// Finds the most recent other real movement of the same warehouse, product, year, type and
        /// lot as oMov, ordered by entry date descending; the loaded object's current row is that
        /// movement, and null is returned when none matches.
        /// </summary>
        ERP_MOVIMIENTO GetPenultimoMovimiento(ref ERP_MOVIMIENTO oMov, string sPeriodo)
        {
            try
            {
                ERP_MOVIMIENTO oMovAux = new ERP_MOVIMIENTO();
                oMovAux.Where.Movimiento_codAlmacen.Value = oMov.Movimiento_codAlmacen;
                oMovAux.Where.Movimiento_codigoProducto.Value = oMov.Movimiento_codigoProducto;
                oMovAux.Where.Movimiento_ejercicio.Value = oMov.Movimiento_ejercicio;
                // Operators.CompareString returns 0 on equality, so the period filter is added
                // only when sPeriodo is not PERIODO_99; for PERIODO_99 the whole year is searched.
                if (Operators.CompareString(sPeriodo, Funciones.PERIODO_99, false) != 0)
                    oMovAux.Where.Movimiento_periodo.Value = oMov.Movimiento_periodo;
                oMovAux.Where.Movimiento_tipo.Value = oMov.Movimiento_tipo;
                // A null lot on oMov is matched as a single space, the same placeholder
                // CrearAcumuladoEntrada stores as the lot of the "-1" row.
                if (!oMov.IsColumnNull("movimiento_loteProducto"))
                    oMovAux.Where.Movimiento_loteProducto.Value = oMov.Movimiento_loteProducto;
                else
                    oMovAux.Where.Movimiento_loteProducto.Value = " ";
                oMovAux.Where.Movimiento_estado_fk.Value = enuEstado.enuReal;
                // Together with the NotEqual operator below, this excludes oMov itself from the
                // result.
                oMovAux.Where.Movimiento_id.Value = oMov.Movimiento_id;
                oMovAux.Where.Movimiento_id.Operator = WhereParameter.Operand.NotEqual;
                oMovAux.Query.AddOrderBy("movimiento_fechaEntrada", WhereParameter.Dir.DESC);
                return (oMovAux.Query.Load("AND") ? oMovAux : null);
            }
            catch (Exception ex)
            {
                // Records the error in the Visual Basic Err object, then passes the same exception
                // object on to the caller.
                ProjectData.SetProjectError(ex);
                Exception ex1 = ex;
                throw ex1;
            }
        }
        /// <summary>
        /// Returns the stored purchase average cost of the product for the period from the row of
        /// warehouse "-1", whatever warehouse code is passed; 0 when no row exists or
        /// acumulado_pmcp is null.
        /// </summary>
        public decimal GetPrecioMedioEntrada(string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen, string sLoteProducto = " ", string sAtributo1 = "", string sAtributo2 = "", string sCaracteristica1 = "", string sCaracteristica2 = "")
        {
            decimal num;
            ERP_ACUMULADO eRPACUMULADO = new ERP_ACUMULADO();
            try
            {
                eRPACUMULADO.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                eRPACUMULADO.Where.Acumulado_periodo.Value = sPeriodo;
                eRPACUMULADO.Where.Acumulado_codAlmacen.Value = "-1";
                eRPACUMULADO.Where.Acumulado_ejercicio.Value = sEjercicio;
                if (eRPACUMULADO.Query.Load("AND"))
                {
                    num = (eRPACUMULADO.IsColumnNull("acumulado_pmcp") ? new decimal(0) : eRPACUMULADO.Acumulado_pmcp);
                    return num;
                }
                num = new decimal(0);
                return num;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex1 = ex;
                // Any failure is rethrown as a new Exception whose message is prefixed with the
                // method name.
                throw new Exception("GetPrecioMedioEntrada: " + ex1.Message);
            }
        }

        /// <summary>
        /// Picks between two cost sources: when Costo_por_total_compras() is false the value comes
        /// from Funciones.devuelve_costo_medio_almacen for warehouse "-1"; otherwise it is read
        /// from the stored acumulado_pmcp of that row.
        /// </summary>
        public decimal GetPrecioMedioEntradaGenerico(string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen)
        {
            decimal num;
            try
            {
                if (!Funciones.Costo_por_total_compras())
                {
                    return Funciones.devuelve_costo_medio_almacen(sCodigoProducto, sPeriodo, sEjercicio, "-1");
                }
                ERP_ACUMULADO eRPACUMULADO = new ERP_ACUMULADO();
                eRPACUMULADO.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                eRPACUMULADO.Where.Acumulado_periodo.Value = sPeriodo;
                eRPACUMULADO.Where.Acumulado_codAlmacen.Value = "-1";
                eRPACUMULADO.Where.Acumulado_ejercicio.Value = sEjercicio;
                if (eRPACUMULADO.Query.Load("AND"))
                {
                    // A null acumulado_pmcp counts as 0, the same result as a missing row.
                    num = (eRPACUMULADO.IsColumnNull("acumulado_pmcp") ? new decimal(0) : eRPACUMULADO.Acumulado_pmcp);
                }
                else
                {
                    num = new decimal(0);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex1 = ex;
                throw new Exception("GetPrecioMedioEntrada: " + ex1.Message);
            }
            return num;
        }

        /// <summary>
        /// Same choice of cost source as GetPrecioMedioEntradaGenerico, but both paths use the
        /// given warehouse instead of "-1".
        /// </summary>
        public decimal GetPrecioMedioEntradaGenericoAlmacen(string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen)
        {
            decimal num;
            try
            {
                if (!Funciones.Costo_por_total_compras())
                {
                    return Funciones.devuelve_costo_medio_almacen(sCodigoProducto, sPeriodo, sEjercicio, sCodigoAlmacen);
                }
                ERP_ACUMULADO eRPACUMULADO = new ERP_ACUMULADO();
                eRPACUMULADO.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                eRPACUMULADO.Where.Acumulado_periodo.Value = sPeriodo;
                eRPACUMULADO.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
                eRPACUMULADO.Where.Acumulado_ejercicio.Value = sEjercicio;
                if (eRPACUMULADO.Query.Load("AND"))
                {
                    num = (eRPACUMULADO.IsColumnNull("acumulado_pmcp") ? new decimal(0) : eRPACUMULADO.Acumulado_pmcp);
                }
                else
                {
                    num = new decimal(0);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex1 = ex;
                throw new Exception("GetPrecioMedioEntrada: " + ex1.Message);
            }
            return num;
        }

        /// <summary>
        /// Adds an incoming movement to the accumulation row, creating the row if needed, then
        /// saves it and may propagate to warehouse "-1". Real entries update entry totals, average
        /// and last entry price, purchase totals and real stock; virtual entries only add to
        /// StockVirtual. Returns true on success; concurrency errors pass through unchanged.
        /// </summary>
        public Boolean CrearAcumuladoEntrada(enuEstado enuTipoEstado, String sEjercicio, String sPeriodo, String sCodigoProducto, String sCodigoAlmacen, ERP_MOVIMIENTO oMov, enuOrigenMovimiento eTipoMovimiento, DateTime dtFechaCaducidad = new DateTime())
        {
            ERP_ACUMULADO oAcumulado = new ERP_ACUMULADO();
            // Stock held before this movement, passed on to Add_Datos_Acumulado_lista.
            decimal value = new decimal();
            // Last entry price held before this movement, passed on to Add_Datos_Acumulado_lista.
            decimal number = new decimal();
            try
            {
                // Set only for real entries; it gates the call to Add_Datos_Acumulado_lista.
                Boolean flag = false;
                oAcumulado.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                oAcumulado.Where.Acumulado_CodProducto.Operator = WhereParameter.Operand.Equal;
                oAcumulado.Where.Acumulado_periodo.Value = sPeriodo;
                oAcumulado.Where.Acumulado_periodo.Operator = WhereParameter.Operand.Equal;
                oAcumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
                oAcumulado.Where.Acumulado_codAlmacen.Operator = WhereParameter.Operand.Equal;
                oAcumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
                oAcumulado.Where.Acumulado_ejercicio.Operator = WhereParameter.Operand.Equal;
                EstadoPeriodoDS periodoDS = new EstadoPeriodoDS();
                EstadoPeriodoDS stateDS = new EstadoPeriodoDS();
                EstadoPeriodoDSTableAdapters.EstadoPeriodoDA derta = new EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();
                int empresa = EmpresaData.Empresa;
                // Binds the period-state adapter to this.xTranComun so its read takes part in the
                // shared transaction.
                derta._estableceTransaccionAdapter(this.xTranComun);
                if (derta.FillByEjercicioPeriodo(periodoDS.ERP_ESTADO_PERIODO, new int?(empresa), sPeriodo, sEjercicio) > 0)
                {
                    if (periodoDS.ERP_ESTADO_PERIODO.Count == 0)
                    {
                        this.CrearEstadoPeriodo(sEjercicio, sPeriodo, empresa, enuTipoEstadoPeriodo.enuAbierto);
                    }
                }
                // No row yet: a new one is started with the four key columns; the running totals
                // below then start from the movement's own values.
                if (!oAcumulado.Query.Load("AND"))
                {
                    oAcumulado = new ERP_ACUMULADO();
                    oAcumulado.AddNew();
                    oAcumulado.Acumulado_codAlmacen = sCodigoAlmacen;
                    oAcumulado.Acumulado_CodProducto = sCodigoProducto;
                    oAcumulado.Acumulado_ejercicio = sEjercicio;
                    oAcumulado.Acumulado_periodo = sPeriodo;
                    // A new row's average entry price is simply the movement's cost price.
                    if (enuTipoEstado == enuEstado.enuReal)
                        oAcumulado.Acumulado_precioMedioEntrada = oMov.Movimiento_precioCosteEntrada;
                    if (enuTipoEstado == enuEstado.enuReal)
                    {
                        if (Operators.CompareString(sCodigoAlmacen, "-1", false) != 0)
                        {
                            // The default parameter value new DateTime() equals DateTime.MinValue,
                            // so the expiry date is stored only when the caller supplies one, and
                            // never on the "-1" row.
                            if (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0 || DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0)
                                oAcumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                            else
                                oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
                        }
                        else
                        {
                            oAcumulado.SetColumnNull("acumulado_fechaCaducidad");
                        }
                        if (eTipoMovimiento == enuOrigenMovimiento.enuCompra)
                        {
                            oAcumulado.Acumulado_totalCompras = oMov.Movimiento_unidadEntrada;
                            oAcumulado.Acumulado_importeCompras = oMov.Movimiento_importeEntrada;
                            // pmcp is the absolute value of purchase amount divided by purchase
                            // units, left unset when units are 0; e.g. 100 for 20 units gives 5.
                            if (decimal.Compare(oAcumulado.Acumulado_totalCompras, new decimal()) != 0)
                                oAcumulado.Acumulado_pmcp = Math.Abs(decimal.Divide(oAcumulado.Acumulado_importeCompras, oAcumulado.Acumulado_totalCompras));
                        }
                    }
                }
                else
                {
                    if (enuTipoEstado == enuEstado.enuReal)
                    {
                        // The weighted average is recomputed only when the row already has an
                        // entry total; a null total leaves the stored average as it is.
                        if (!oAcumulado.IsColumnNull("Acumulado_totalEntrada"))
                        {
                            // Weighted average of stored and new units; e.g. 10 units at 5 plus 5
                            // at 8 gives (50 + 40) / 15 = 6.
                            if (decimal.Compare(decimal.Add(oMov.Movimiento_unidadEntrada, oAcumulado.Acumulado_totalEntrada), new decimal()) != 0)
                            {
                                try
                                {
                                    oAcumulado.Acumulado_precioMedioEntrada = decimal.Divide(decimal.Add(decimal.Multiply(oAcumulado.Acumulado_totalEntrada, oAcumulado.Acumulado_precioMedioEntrada), decimal.Multiply(oMov.Movimiento_precioCosteEntrada, oMov.Movimiento_unidadEntrada)), decimal.Add(oMov.Movimiento_unidadEntrada, oAcumulado.Acumulado_totalEntrada));
                                }
                                catch (Exception ex3)
                                {
                                    // A failure here, such as overflow, is discarded and the
                                    // stored average stays unchanged.
                                    ProjectData.SetProjectError(ex3);
                                    ProjectData.ClearProjectError();
                                }
                            }
                            else
                            {
                                // When stored and new units cancel to 0, absolute values are
                                // summed instead; e.g. 10 at 5 with -10 at 5 gives (50 - 50) / 20
                                // = 0.
                                try
                                {
                                    oAcumulado.Acumulado_precioMedioEntrada = decimal.Divide(decimal.Add(decimal.Multiply(oAcumulado.Acumulado_totalEntrada, oAcumulado.Acumulado_precioMedioEntrada), decimal.Multiply(oMov.Movimiento_precioCosteEntrada, oMov.Movimiento_unidadEntrada)), decimal.Add(Math.Abs(oMov.Movimiento_unidadEntrada), Math.Abs(oAcumulado.Acumulado_totalEntrada)));
                                }
                                catch (Exception ex4)
                                {
                                    // Both quantities being 0 makes the division fail, and the
                                    // average is then reset to 0.
                                    ProjectData.SetProjectError(ex4);
                                    oAcumulado.Acumulado_precioMedioEntrada = new decimal();
                                    ProjectData.ClearProjectError();
                                }
                            }
                        }
                        // Purchase units and amounts accumulate, treating null as absent, and pmcp
                        // is recomputed from the new totals.
                        if (eTipoMovimiento == enuOrigenMovimiento.enuCompra)
                        {
                            if (oAcumulado.IsColumnNull("Acumulado_totalCompras"))
                                oAcumulado.Acumulado_totalCompras = oMov.Movimiento_unidadEntrada;
                            else
                                oAcumulado.Acumulado_totalCompras = decimal.Add(oAcumulado.Acumulado_totalCompras, oMov.Movimiento_unidadEntrada);
                            if (oAcumulado.IsColumnNull("Acumulado_importeCompras"))
                                oAcumulado.Acumulado_importeCompras = oMov.Movimiento_importeEntrada;
                            else
                                oAcumulado.Acumulado_importeCompras = decimal.Add(oAcumulado.Acumulado_importeCompras, oMov.Movimiento_importeEntrada);
                            if (decimal.Compare(oAcumulado.Acumulado_totalCompras, new decimal()) != 0)
                                oAcumulado.Acumulado_pmcp = Math.Abs(decimal.Divide(oAcumulado.Acumulado_importeCompras, oAcumulado.Acumulado_totalCompras));
                        }
                    }
                }
                if (enuTipoEstado == enuEstado.enuReal)
                {
                    flag = true;
                    // The previous last price is captured before it is overwritten below.
                    if (!oAcumulado.IsColumnNull("Acumulado_precioUltimaEntrada"))
                        number = oAcumulado.Acumulado_precioUltimaEntrada;
                    else
                        number = new decimal();
                    // Entry units and entry amount (units times cost price) accumulate, and the
                    // last entry price and date are replaced by the movement's.
                    if (!oAcumulado.IsColumnNull("Acumulado_totalEntrada"))
                        oAcumulado.Acumulado_totalEntrada = decimal.Add(oAcumulado.Acumulado_totalEntrada, oMov.Movimiento_unidadEntrada);
                    else
                        oAcumulado.Acumulado_totalEntrada = oMov.Movimiento_unidadEntrada;
                    oAcumulado.Acumulado_precioUltimaEntrada = oMov.Movimiento_precioCosteEntrada;
                    oAcumulado.Acumulado_fechaUltEntrada = oMov.Movimiento_fechaEntrada;
                    if (!oAcumulado.IsColumnNull("Acumulado_importeEntrada"))
                        oAcumulado.Acumulado_importeEntrada = decimal.Add(oAcumulado.Acumulado_importeEntrada, decimal.Multiply(oMov.Movimiento_unidadEntrada, oMov.Movimiento_precioCosteEntrada));
                    else
                        oAcumulado.Acumulado_importeEntrada = decimal.Multiply(oMov.Movimiento_unidadEntrada, oMov.Movimiento_precioCosteEntrada);
                    // Real entries always leave the attribute and characteristic columns as empty
                    // strings.
                    oAcumulado.s_Acumulado_atributo1 = "";
                    oAcumulado.s_Acumulado_atributo2 = "";
                    oAcumulado.s_Acumulado_caracteristica1 = "";
                    oAcumulado.s_Acumulado_caracteristica2 = "";
                }
                if (enuTipoEstado == enuEstado.enuReal)
                {
                    flag = true;
                    // value keeps the stock before this entry, 0 when the column was null.
                    if (oAcumulado.IsColumnNull("acumulado_stockReal"))
                    {
                        oAcumulado.Acumulado_stockReal = oMov.Movimiento_unidadEntrada;
                        value = new decimal();
                    }
                    else
                    {
                        value = oAcumulado.Acumulado_stockReal;
                        oAcumulado.Acumulado_stockReal = decimal.Add(oAcumulado.Acumulado_stockReal, oMov.Movimiento_unidadEntrada);
                    }
                }
                else if (enuTipoEstado == enuEstado.enuVirtual)
                {
                    // Virtual entries change only StockVirtual and leave real stock, prices and
                    // supplier untouched.
                    if (oAcumulado.IsColumnNull("acumulado_StockVirtual"))
                        oAcumulado.Acumulado_StockVirtual = oMov.Movimiento_unidadEntrada;
                    else
                        oAcumulado.Acumulado_StockVirtual = decimal.Add(oAcumulado.Acumulado_StockVirtual, oMov.Movimiento_unidadEntrada);
                }
                if (enuTipoEstado == enuEstado.enuReal)
                {
                    oAcumulado.s_Acumulado_CodProveedor = oMov.s_Movimiento_codProveedor;
                    // The "-1" row always stores a single space as its lot, while other warehouses
                    // copy the movement's lot.
                    if (Operators.CompareString(sCodigoAlmacen, "-1", false) != 0)
                        oAcumulado.s_Acumulado_lote = oMov.s_Movimiento_loteProducto;
                    else
                        oAcumulado.s_Acumulado_lote = " ";
                }
                // Every save marks the row for recalculation.
                oAcumulado.Acumulado_statusRecalculo = true;
                oAcumulado.Save();
                // Runs after Save, only for real purchases, handing over the row's id, stock and
                // last price before the entry, and the entry's units and cost.
                if (eTipoMovimiento == enuOrigenMovimiento.enuCompra && flag)
                    Funciones.Add_Datos_Acumulado_lista(flag, oAcumulado.Acumulado_id, value, number, oMov.Movimiento_unidadEntrada, oMov.Movimiento_precioCosteEntrada, oAcumulado.Acumulado_CodProducto, oAcumulado.Acumulado_ejercicio, oAcumulado.Acumulado_periodo, oAcumulado.Acumulado_codAlmacen);
                // Only the "-1" row in period PERIODO_99 triggers the web stock update, with the
                // real stock after this entry.
                if (enuTipoEstado == enuEstado.enuReal && Operators.CompareString(sCodigoAlmacen, "-1", false) == 0 && Operators.CompareString(sPeriodo, Funciones.PERIODO_99, false) == 0)
                    Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web(oAcumulado.Acumulado_CodProducto, oAcumulado.Acumulado_stockReal);
                // The nested call passes "-1", which fails this test, so propagation stops after
                // one extra row.
                if (Operators.CompareString(sCodigoAlmacen, "-1", false) != 0 && Funciones.controla_stock(sCodigoAlmacen))
                    this.CrearAcumuladoEntrada(enuTipoEstado, sEjercicio, sPeriodo, sCodigoProducto, "-1", oMov, eTipoMovimiento, dtFechaCaducidad);
                return true;
            }
            catch (DBConcurrencyException ex1)
            {
                // Concurrency conflicts from Save reach the caller as the same exception object.
                ProjectData.SetProjectError(ex1);
                DBConcurrencyException exception = ex1;
                throw exception;
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Exception exception2 = ex2;
                // Every other failure becomes a new Exception with a fixed message; the original
                // message is not carried over.
                throw new Exception("Error al crear el acumulado");
            }
        }
    }
}
