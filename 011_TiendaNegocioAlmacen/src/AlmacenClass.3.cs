/*
 * Records stock movements and reverses them, keeping the per-period accumulated totals
 * (ERP_ACUMULADO) in step. CrearMovimientoAlmacenVirtual checks or opens the accounting period,
 * then fills and saves one ERP_MOVIMIENTO as either an entry or an exit. DesHacerMovimiento and
 * DesHacerMovimientoPlus load a movement by id and open the thread's TransactionMgr transaction.
 * Inside it they call ActualizarAcumuladoDeshacerMovimiento for the movement's own period and for
 * Funciones.PERIODO_99, then delete the movement and commit. On a DBConcurrencyException they roll
 * back and retry through DesHacerMovimiento, up to Funciones.INTENTO_CONCURRENCIA attempts.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MyGeneration.dOOdads;
using System.Data;
using TiendaAlmacen;
using TiendaComun;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {
        /// <summary>
        /// Builds and saves one movement row for a product in a store, and returns the saved
        /// ERP_MOVIMIENTO. flag chooses between entry and exit columns; eEstado is stored as
        /// Movimiento_estado_fk and eTipoMovimiento as the numeric text of its enum value. Any
        /// failure other than a concurrency conflict reaches the caller only as the generic "No es
        /// posible crear el movimiento en el almacen" exception.
        /// </summary>
        private TiendaAlmacen.ERP_MOVIMIENTO CrearMovimientoAlmacenVirtual(Int32 iEmpresaId, enuEstado eEstado, enuTipoMovimiento flag, string sCodigoProducto, string sCodigoAlmacen, decimal dUnidadesEntradaSalida, decimal dPrecioVenta, decimal dPrecioCosteEntrada, string sEjercicio, string sPeriodo, DateTime dtFechaEntradaSalida, string sDestino = "", string sOrigen = "", string sCodigoProveedor = "", DateTime dtFechaCaducidad = default(DateTime), string sDocumento = "", string sSerie = "", string sLoteProducto = " ", string sAtributo1 = "", string sAtributo2 = "", string sCaracteristica1 = "", string sCaracteristica2 = "", string sComentarios = "", enuOrigenMovimiento eTipoMovimiento = enuOrigenMovimiento.enuOtro, string sConeccion = "")
        {
            try
            {
                // The period must be usable before the row is written: a closed period aborts, a
                // period not yet created is created as open, and any other state passes unchanged.
                enuTipoEstadoPeriodo eTipoEstadoPeriodo = 0;
                eTipoEstadoPeriodo = this.CheckEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId);
                if (eTipoEstadoPeriodo != enuTipoEstadoPeriodo.enuCerrado)
                {
                    if (eTipoEstadoPeriodo == enuTipoEstadoPeriodo.enuNoCreado)
                    {
                        this.CrearEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId, enuTipoEstadoPeriodo.enuAbierto);
                    }
                }
                else
                {
                    // This throw is inside the try, so the generic catch below replaces it, and
                    // callers see the generic creation-failure message rather than this text.
                    throw new Exception("No se puede crear un movimiento, puesto que el periodo está cerrado");
                }
                // The connection string sConeccion is passed to the business object; AddNew starts
                // a fresh row that the setters below fill before Save.
                TiendaAlmacen.ERP_MOVIMIENTO oERP_MOVIMIENTO = new TiendaAlmacen.ERP_MOVIMIENTO(sConeccion);
                oERP_MOVIMIENTO.AddNew();
                oERP_MOVIMIENTO.Movimiento_codigoProducto = sCodigoProducto;
                oERP_MOVIMIENTO.s_Movimiento_atributo1 = sAtributo1;
                oERP_MOVIMIENTO.s_Movimiento_atributo2 = sAtributo2;
                oERP_MOVIMIENTO.s_Movimiento_caracteristica1 = sCaracteristica1;
                oERP_MOVIMIENTO.s_Movimiento_caracteristica2 = sCaracteristica2;
                oERP_MOVIMIENTO.s_Movimiento_tipoMovimiento = Conversions.ToString((int)eTipoMovimiento);
                oERP_MOVIMIENTO.s_Movimiento_codAlmacen = sCodigoAlmacen;
                oERP_MOVIMIENTO.Movimiento_estado_fk = (int)eEstado;
                oERP_MOVIMIENTO.s_Movimiento_documento = sDocumento;
                oERP_MOVIMIENTO.Movimiento_ejercicio = sEjercicio;
                oERP_MOVIMIENTO.Movimiento_periodo = sPeriodo;
                // Only the entry and exit values of flag fill any columns; any other value leaves
                // Movimiento_tipo and all quantity, price and date columns unset, and the row is
                // still saved.
                switch (flag)
                {
                    case enuTipoMovimiento.enuEntrada:
                        {
                            oERP_MOVIMIENTO.Movimiento_tipo = (int)enuTipoMovimiento.enuEntrada;
                            oERP_MOVIMIENTO.Movimiento_fechaEntrada = dtFechaEntradaSalida;
                            // The entry amount is units times cost, so 4 units at a cost of 8 give
                            // Movimiento_importeEntrada 32; ActualizarAcumuladoDeshacerMovimiento
                            // later removes the same units × cost product from the totals.
                            oERP_MOVIMIENTO.Movimiento_importeEntrada = dUnidadesEntradaSalida * dPrecioCosteEntrada;
                            oERP_MOVIMIENTO.Movimiento_precioCosteEntrada = dPrecioCosteEntrada;
                            oERP_MOVIMIENTO.Movimiento_unidadEntrada = dUnidadesEntradaSalida;
                            oERP_MOVIMIENTO.Movimiento_precioVenta = dPrecioVenta;
                            oERP_MOVIMIENTO.s_Movimiento_codProveedor = sCodigoProveedor;
                            // Movimiento_UnidadStock carries the signed effect on stock: positive
                            // for entries here, negative for exits below.
                            oERP_MOVIMIENTO.Movimiento_UnidadStock = dUnidadesEntradaSalida;
                            break;
                        }
                    case enuTipoMovimiento.enuSalida:
                        {
                            oERP_MOVIMIENTO.Movimiento_tipo = (int)enuTipoMovimiento.enuSalida;
                            oERP_MOVIMIENTO.Movimiento_precioVenta = dPrecioVenta;
                            oERP_MOVIMIENTO.Movimiento_fechaSalida = dtFechaEntradaSalida;
                            // The exit amount uses the sale price, not cost: 3 units at a price of
                            // 12 give an importeSalida of 36 and a Movimiento_UnidadStock of -3.
                            oERP_MOVIMIENTO.Movimiento_importeSalida = dUnidadesEntradaSalida * dPrecioVenta;
                            // The exit's cost price is looked up as the average entry price for
                            // the same period, product, store, batch, attributes and
                            // characteristics. The default batch value is a single space, not an
                            // empty string.
                            oERP_MOVIMIENTO.Movimiento_precioCosteSalida = this.GetPrecioMedioEntrada(sEjercicio, sPeriodo, sCodigoProducto, sCodigoAlmacen, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2);
                            // The exit units are written through the string accessor, converted
                            // with Conversions.ToString.
                            oERP_MOVIMIENTO.s_Movimiento_unidadSalida = Conversions.ToString(dUnidadesEntradaSalida);
                            oERP_MOVIMIENTO.Movimiento_UnidadStock = -1 * dUnidadesEntradaSalida;
                            // Exits never carry a supplier code, whatever sCodigoProveedor holds.
                            oERP_MOVIMIENTO.s_Movimiento_codProveedor = "";
                            break;
                        }
                }
                oERP_MOVIMIENTO.s_Movimiento_loteProducto = sLoteProducto;
                oERP_MOVIMIENTO.s_Movimiento_origen = sOrigen;
                oERP_MOVIMIENTO.s_Movimiento_destino = sDestino;
                oERP_MOVIMIENTO.Movimiento_serie = sSerie;
                oERP_MOVIMIENTO.s_Movimiento_comentario = sComentarios;
                // Save writes the row; if another writer conflicts, the DBConcurrencyException
                // passes up unchanged through the first catch so callers can retry.
                oERP_MOVIMIENTO.Save();
                return oERP_MOVIMIENTO;
            }
            catch (DBConcurrencyException ex)
            {
                ProjectData.SetProjectError(ex);
                DBConcurrencyException ex2 = ex;
                throw ex2;
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                throw new Exception("No es posible crear el movimiento en el almacen");
            }
        }

        /// <summary>
        /// Reverses a movement the same way as DesHacerMovimiento, but returns a string: "0" when
        /// the id is not found, when the movement type is 6 or 7 (such movements are left
        /// untouched), and after a successful delete. After a concurrency conflict it returns the
        /// text form of DesHacerMovimiento's bool result.
        /// </summary>
        public string DesHacerMovimientoPlus(Int32 IdMov)
        {
            string returnStr;
            // The transaction manager belongs to the current thread; only the delete path begins a
            // transaction on it.
            TransactionMgr transaction = TransactionMgr.ThreadTransactionMgr();
            Int32 iConcurrencia = 0;
            TiendaAlmacen.ERP_MOVIMIENTO oMov = new TiendaAlmacen.ERP_MOVIMIENTO();
            try
            {
                // A missing id is not an error here; it is reported with the same "0" as success.
                if (!oMov.LoadByPrimaryKey(IdMov))
                {
                    iConcurrencia = 0;
                    returnStr = "0";
                }
                else if (Conversions.ToDouble(oMov.Movimiento_tipoMovimiento) == 6d | Conversions.ToDouble(oMov.Movimiento_tipoMovimiento) == 7d)
                {
                    returnStr = "0";
                }
                else
                {
                    // Both accumulated-total updates and the delete run in one transaction, so a
                    // failure in any of them can be rolled back together.
                    transaction.BeginTransaction();

                    // POR SI HAY QUE DESHACER EL MOVIMIENTO ACTUAL
                    this.ActualizarAcumuladoDeshacerMovimiento(oMov, oMov.Movimiento_periodo, false);

                    // POR SI HAY QUE DESHACER EL MOVIMIENTO DEL PERIODO 99
                    this.ActualizarAcumuladoDeshacerMovimiento(oMov, Funciones.PERIODO_99, false);

                    // The row is deleted only after the totals have been reversed, because
                    // ActualizarAcumuladoDeshacerMovimiento reads the movement's fields.
                    oMov.MarkAsDeleted();
                    oMov.Save();
                    transaction.CommitTransaction();
                    returnStr = "0";
                }
            }
            catch (DBConcurrencyException ex)
            {
                // A concurrency conflict rolls back the whole transaction, then retries the full
                // undo through DesHacerMovimiento while the attempt count is within
                // Funciones.INTENTO_CONCURRENCIA.
                ProjectData.SetProjectError(ex);
                DBConcurrencyException ex2 = ex;
                checked { ++iConcurrencia; }
                if (!Information.IsNothing(transaction))
                {
                    transaction.RollbackTransaction();
                }
                if (iConcurrencia <= Funciones.INTENTO_CONCURRENCIA)
                {
                    returnStr = Conversions.ToString(this.DesHacerMovimiento(IdMov));
                    ProjectData.ClearProjectError();
                }
                else
                {
                    iConcurrencia = 0;
                    // Past the attempt limit the conflict becomes a plain Exception, and the
                    // DBConcurrencyException type is lost to the caller.
                    throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                if (!Information.IsNothing(transaction))
                {
                    // Any other failure rolls back and is rethrown with the original message
                    // appended to a fixed prefix.
                    transaction.RollbackTransaction();
                }
                throw new Exception("Excepción no controlada en DesHacerMovimiento :" + ex4.Message);
            }
            finally
            {
                oMov = null;
                if (transaction != null)
                    transaction = null;
            }
            return returnStr;
        }

        /// <summary>
        /// Reverses a stock movement by id: it subtracts its effect from the accumulated totals of
        /// its own period and of PERIODO_99, deletes it in one transaction, and then notifies the
        /// TiendaNexo stock routines when the movement affected real stock. An unknown id returns
        /// false without opening a transaction.
        /// </summary>
        public bool DesHacerMovimiento(Int32 IdMov)
        {
            bool returnBol = default;
            TransactionMgr transaction = TransactionMgr.ThreadTransactionMgr();
            Int32 iConcurrencia = 0;
            TiendaAlmacen.ERP_MOVIMIENTO oMov = new TiendaAlmacen.ERP_MOVIMIENTO();
            try
            {
                if (oMov.LoadByPrimaryKey(IdMov))
                {
                    transaction.BeginTransaction();
                    // esScore and codigoProducto are captured before the row is deleted and saved,
                    // because both are needed after the commit.
                    bool esScore = false;
                    var codigoProducto = oMov.Movimiento_codigoProducto;
                    // Only movements in state enuAfectoStock trigger the TiendaNexo stock
                    // notifications; virtual and other states do not.
                    if (oMov.Movimiento_estado_fk == (int)enuEstado.enuAfectoStock)
                    { esScore = true; }
                    else { esScore = false; }

                    // POR SI HAY QUE DESHACER EL MOVIMIENTO ACTUAL
                    this.ActualizarAcumuladoDeshacerMovimiento(oMov, oMov.Movimiento_periodo, false);

                    // POR SI HAY QUE DESHACER EL MOVIMIENTO DEL PERIODO 99
                    this.ActualizarAcumuladoDeshacerMovimiento(oMov, Funciones.PERIODO_99, false);

                    oMov.MarkAsDeleted();
                    oMov.Save();
                    // The commit comes before the TiendaNexo calls, so those calls see the
                    // movement already removed.
                    transaction.CommitTransaction();
                    if (esScore)
                    {
                        // These two calls run outside the transaction. If one throws, the general
                        // catch below still calls RollbackTransaction, and the delete has already
                        // been committed.
                        TiendaNexo.Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web_Total(codigoProducto);
                        TiendaNexo.Funciones.registro_desglose_stock_eliminar(codigoProducto);
                    }
                }
                else
                {
                    iConcurrencia = 0;
                    returnBol = false;
                }
            }
            catch (DBConcurrencyException ex)
            {
                // On a conflict the transaction is rolled back and the whole method runs again
                // from loading the row, so the totals are recomputed from fresh data.
                ProjectData.SetProjectError(ex);
                DBConcurrencyException ex2 = ex;
                checked { ++iConcurrencia; }
                if (!Information.IsNothing(transaction))
                {
                    transaction.RollbackTransaction();
                }
                if (iConcurrencia <= Funciones.INTENTO_CONCURRENCIA)
                {
                    // iConcurrencia is a local, so each recursive call starts counting from zero
                    // again.
                    returnBol = this.DesHacerMovimiento(IdMov);
                    ProjectData.ClearProjectError();
                }
                else
                {
                    iConcurrencia = 0;
                    throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
                }
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                if (!Information.IsNothing(transaction))
                {
                    transaction.RollbackTransaction();
                }
                // The wrapped message adds the movement id to the original error text so the
                // failing row can be identified.
                throw new Exception("Excepción no controlada en DesHacerMovimiento :" + ex4.Message + " IDMOV: " + IdMov.ToString());
            }
            finally
            {
                oMov = null;
                if (transaction != null)
                    transaction = null;
            }
            return returnBol;
        }


        /// <summary>
        /// Subtracts one movement's effect from the ERP_ACUMULADO row that matches its product,
        /// exercise and the given period. The row is matched on the movement's own store, or on
        /// store "-1" when bAlmacenMenosUno is true. If no row matches, nothing is changed or
        /// saved. The returned bool is never assigned, so it is always false.
        /// </summary>
        private bool ActualizarAcumuladoDeshacerMovimiento(TiendaAlmacen.ERP_MOVIMIENTO oMov, string sPeriodo, bool bAlmacenMenosUno)
        {
            bool returnBol = default;

            try
            {
                if (!Information.IsNothing(oMov))
                {
                    TiendaAlmacen.ERP_ACUMULADO oAcumulado = new TiendaAlmacen.ERP_ACUMULADO();
                    // The four Where values are combined with AND by Query.Load, so exactly the
                    // product/period/store/exercise combination is targeted.
                    oAcumulado.Where.Acumulado_CodProducto.Value = oMov.Movimiento_codigoProducto;
                    oAcumulado.Where.Acumulado_periodo.Value = sPeriodo;
                    if (bAlmacenMenosUno)
                        oAcumulado.Where.Acumulado_codAlmacen.Value = "-1";
                    else
                        oAcumulado.Where.Acumulado_codAlmacen.Value = oMov.Movimiento_codAlmacen;
                    oAcumulado.Where.Acumulado_ejercicio.Value = oMov.Movimiento_ejercicio;
                    // Query.Load returns false when no accumulated row exists, and the method then
                    // ends without error.
                    if (oAcumulado.Query.Load("AND"))
                    {
                        decimal totPrecioMedioEntrada;
                        // Movimiento_tipo (entry or exit) decides which totals are reversed; any
                        // other value changes no totals, but the "-1" recursion and Save below
                        // still run.
                        switch (oMov.Movimiento_tipo)
                        {
                            case (int)enuTipoMovimiento.enuEntrada:
                                {
                                    // Entry quantities, average cost, amounts and purchase totals
                                    // are reversed only for movements that affected real stock;
                                    // virtual entries change only StockVirtual further down.
                                    if (oMov.Movimiento_estado_fk == (int)enuEstado.enuAfectoStock)
                                    {
                                        oAcumulado.Acumulado_totalEntrada = oAcumulado.Acumulado_totalEntrada - oMov.Movimiento_unidadEntrada;
                                        // precio medio de entrada
                                        if (oAcumulado.Acumulado_totalEntrada == 0)
                                            totPrecioMedioEntrada = 0;
                                        else
                                        {
                                            totPrecioMedioEntrada = 0;
                                            // A null stored average is treated as 0 before the
                                            // weighting above.
                                            if (!oAcumulado.IsColumnNull("acumulado_precioMedioEntrada"))
                                                totPrecioMedioEntrada = oAcumulado.Acumulado_precioMedioEntrada;
                                            // The average is rebuilt from the totals before the
                                            // undo. For example, with 10 units at an average of 5
                                            // and an undone entry of 4 units at 8, totalEntrada is
                                            // now 6. The old total value is 5 × (6 + 4) = 50;
                                            // removing 4 × 8 = 32 leaves 18, and 18 / 6 gives a
                                            // new average of 3.
                                            totPrecioMedioEntrada = totPrecioMedioEntrada * (oAcumulado.Acumulado_totalEntrada + oMov.Movimiento_unidadEntrada);
                                            totPrecioMedioEntrada = totPrecioMedioEntrada - (oMov.Movimiento_unidadEntrada * oMov.Movimiento_precioCosteEntrada);
                                            totPrecioMedioEntrada = totPrecioMedioEntrada / oAcumulado.Acumulado_totalEntrada;
                                        }
                                        oAcumulado.Acumulado_precioMedioEntrada = totPrecioMedioEntrada;
                                        oAcumulado.Acumulado_importeEntrada = oAcumulado.Acumulado_importeEntrada - (oMov.Movimiento_unidadEntrada * oMov.Movimiento_precioCosteEntrada);
                                        // The last-entry price and date are corrected only when
                                        // the undone movement is the one recorded as the last
                                        // entry, by equal date. The value then falls back to the
                                        // movement returned by GetPenultimoMovimiento, or to price
                                        // 0 and a null date when there is none.
                                        if (!oAcumulado.IsColumnNull("acumulado_fechaUltEntrada"))
                                            if (DateTime.Compare(oAcumulado.Acumulado_fechaUltEntrada, oMov.Movimiento_fechaEntrada) == 0)
                                            {
                                                TiendaAlmacen.ERP_MOVIMIENTO oMovPen = this.GetPenultimoMovimiento(ref oMov, sPeriodo);
                                                if (!Information.IsNothing(oMovPen))
                                                {
                                                    oAcumulado.Acumulado_precioUltimaEntrada = oMovPen.Movimiento_precioCosteEntrada;
                                                    oAcumulado.Acumulado_fechaUltEntrada = oMovPen.Movimiento_fechaEntrada;
                                                }
                                                else
                                                {
                                                    oAcumulado.Acumulado_precioUltimaEntrada = 0;
                                                    oAcumulado.SetColumnNull("acumulado_fechaUltEntrada");
                                                }
                                            }
                                        try
                                        {
                                            // Purchase totals are touched only for movements whose
                                            // tipoMovimiento is numerically 1; pmcp is the
                                            // absolute amount-per-unit of what remains and is kept
                                            // unchanged when units reach 0.
                                            if (Conversions.ToDouble(oMov.Movimiento_tipoMovimiento) == 1d)
                                            {
                                                oAcumulado.Acumulado_totalCompras = oAcumulado.Acumulado_totalCompras - oMov.Movimiento_unidadEntrada;
                                                oAcumulado.Acumulado_importeCompras = oAcumulado.Acumulado_importeCompras - oMov.Movimiento_importeEntrada;
                                                if (oAcumulado.Acumulado_totalCompras != 0)
                                                    oAcumulado.Acumulado_pmcp = Math.Abs(oAcumulado.Acumulado_importeCompras / oAcumulado.Acumulado_totalCompras);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            ProjectData.SetProjectError(ex);
                                            Exception ex2 = ex;
                                            // If updating the running purchase totals throws, they
                                            // are overwritten with the negated movement values:
                                            // undoing 4 units worth 32 sets totalCompras -4 and
                                            // importeCompras -32, and pmcp 8.
                                            if (Conversions.ToDouble(oMov.Movimiento_tipoMovimiento) == 1d)
                                            {
                                                oAcumulado.Acumulado_totalCompras = -1 * oMov.Movimiento_unidadEntrada;
                                                oAcumulado.Acumulado_importeCompras = -1 * oMov.Movimiento_importeEntrada;
                                                if (oAcumulado.Acumulado_totalCompras != 0)
                                                    oAcumulado.Acumulado_pmcp = Math.Abs(oAcumulado.Acumulado_importeCompras / oAcumulado.Acumulado_totalCompras);
                                            }
                                            ProjectData.ClearProjectError();
                                        }
                                    }
                                    // The stock undo is the opposite of the entry: real stock for
                                    // enuAfectoStock, virtual stock for enuVirtual, and no stock
                                    // column for any other state.
                                    if (oMov.Movimiento_estado_fk == (int)enuEstado.enuAfectoStock)
                                    {
                                        oAcumulado.Acumulado_stockReal = oAcumulado.Acumulado_stockReal - oMov.Movimiento_unidadEntrada;
                                    }
                                    else if (oMov.Movimiento_estado_fk == (int)enuEstado.enuVirtual)
                                    {
                                        oAcumulado.Acumulado_StockVirtual = oAcumulado.Acumulado_StockVirtual - oMov.Movimiento_unidadEntrada;
                                    }
                                    // Every reversed entry sets Acumulado_statusRecalculo to true
                                    // on this row.
                                    oAcumulado.Acumulado_statusRecalculo = true;
                                    break;
                                }
                            case (int)enuTipoMovimiento.enuSalida:
                                {
                                    // Undoing an exit puts the units back, so 3 units leaving
                                    // makes stockReal or StockVirtual rise by 3.
                                    if (oMov.Movimiento_estado_fk == (int)enuEstado.enuAfectoStock)
                                    {
                                        oAcumulado.Acumulado_stockReal = oAcumulado.Acumulado_stockReal + oMov.Movimiento_unidadSalida;
                                    }
                                    else if (oMov.Movimiento_estado_fk == (int)enuEstado.enuVirtual)
                                    {
                                        oAcumulado.Acumulado_StockVirtual = oAcumulado.Acumulado_StockVirtual + oMov.Movimiento_unidadSalida;
                                    }
                                    if (oMov.Movimiento_estado_fk == (int)enuEstado.enuAfectoStock)
                                    {
                                        // The last-exit dates are compared as their string forms;
                                        // a match means the undone movement was the last exit, so
                                        // price and date fall back to the movement from
                                        // GetPenultimoMovimiento.
                                        if (!oAcumulado.IsColumnNull("acumulado_fechaUltSalida"))
                                            if (Operators.CompareString(oAcumulado.s_Acumulado_fechaUltSalida, oMov.s_Movimiento_fechaSalida, false) == 0)
                                            {
                                                TiendaAlmacen.ERP_MOVIMIENTO oMovPen = this.GetPenultimoMovimiento(ref oMov, sPeriodo);
                                                if (!Information.IsNothing(oMovPen))
                                                    if (!oMovPen.IsColumnNull("movimiento_precioVenta"))
                                                    {
                                                        oAcumulado.Acumulado_precioUltimaSalida = oMovPen.Movimiento_precioVenta;
                                                        oAcumulado.Acumulado_fechaUltSalida = oMovPen.Movimiento_fechaSalida;
                                                    }
                                                    else if (oMovPen.Movimiento_unidadSalida != 0)
                                                    {
                                                        oAcumulado.Acumulado_precioUltimaSalida = oMovPen.Movimiento_importeSalida / oMovPen.Movimiento_unidadSalida;
                                                        oAcumulado.Acumulado_fechaUltSalida = oMovPen.Movimiento_fechaSalida;
                                                    }
                                                    else
                                                    {
                                                        oAcumulado.Acumulado_precioUltimaSalida = 0;
                                                        oAcumulado.SetColumnNull("acumulado_fechaUltSalida");
                                                    }
                                                else
                                                {
                                                    oAcumulado.Acumulado_precioUltimaSalida = 0;
                                                    oAcumulado.SetColumnNull("acumulado_fechaUltSalida");
                                                }
                                            }
                                        // Exit amount and units are removed only for real-stock
                                        // exits, using units × sale price, the same product
                                        // CrearMovimientoAlmacenVirtual stored as importeSalida.
                                        oAcumulado.Acumulado_importeSalida = oAcumulado.Acumulado_importeSalida - (oMov.Movimiento_unidadSalida * oMov.Movimiento_precioVenta);
                                        oAcumulado.Acumulado_totalSalida = oAcumulado.Acumulado_totalSalida - oMov.Movimiento_unidadSalida;
                                    }
                                    try
                                    {
                                        // Sales totals apply to movements whose tipoMovimiento is
                                        // numerically 2, for any state. pmvp is the absolute
                                        // remaining amount per unit and stays unchanged when units
                                        // reach 0.
                                        if (Conversions.ToDouble(oMov.Movimiento_tipoMovimiento) == 2d)
                                        {
                                            oAcumulado.Acumulado_totalVentas = oAcumulado.Acumulado_totalVentas - oMov.Movimiento_unidadSalida;
                                            oAcumulado.Acumulado_importeVentas = oAcumulado.Acumulado_importeVentas - oMov.Movimiento_importeSalida;
                                            if (oAcumulado.Acumulado_totalVentas != 0)
                                                oAcumulado.Acumulado_pmvp = Math.Abs(oAcumulado.Acumulado_importeVentas / oAcumulado.Acumulado_totalVentas);
                                        }
                                    }
                                    catch (Exception ex3)
                                    {
                                        ProjectData.SetProjectError(ex3);
                                        Exception ex4 = ex3;
                                        // If updating the running sales totals throws, they are
                                        // overwritten with the negated movement values, the same
                                        // way as the purchase totals.
                                        if (Conversions.ToDouble(oMov.Movimiento_tipoMovimiento) == 2d)
                                        {
                                            oAcumulado.Acumulado_totalVentas = -1 * oMov.Movimiento_unidadSalida;
                                            oAcumulado.Acumulado_importeVentas = -1 * oMov.Movimiento_importeSalida;
                                            if (oAcumulado.Acumulado_totalVentas != 0)
                                                oAcumulado.Acumulado_pmvp = Math.Abs(oAcumulado.Acumulado_importeVentas / oAcumulado.Acumulado_totalVentas);
                                        }
                                        ProjectData.ClearProjectError();
                                    }
                                    // Every reversed exit also sets Acumulado_statusRecalculo to
                                    // true.
                                    oAcumulado.Acumulado_statusRecalculo = true;
                                    break;
                                }
                        }
                        // The store-specific pass calls itself once with bAlmacenMenosUno true, so
                        // the same reversal is applied to the "-1" row. That call does not recurse
                        // again because of this guard. It runs and saves before this row's Save.
                        if (!bAlmacenMenosUno) { 
                        // AHORA TENEMOS QUE HACER LA ACTUALIZACION DEL ACUMULADO CON LA RELLAMADA A UNA NUEVA PETICION PARA 
                        // LLAMAR A LA MISMO METODO PASANDOLE UN ALMACEN -1
                        this.ActualizarAcumuladoDeshacerMovimiento(oMov, sPeriodo, true);
        
                    }
                        // Save writes all changes made above to the row; a concurrency conflict
                        // here is rethrown as DBConcurrencyException so the callers' retry logic
                        // can catch it.
                        oAcumulado.Save();
                    }
                }
            }
            catch (DBConcurrencyException ex)
            {
                ProjectData.SetProjectError(ex);
                DBConcurrencyException ex2 = ex;
                throw ex2;
            }
            catch (Exception ex3)
            {
                // Other errors lose their type and are rethrown as a plain Exception carrying the
                // original message.
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                throw new Exception("Excepcion no controlada " + ex4.Message.ToString());
            }
            return returnBol;
        }
    }
}
