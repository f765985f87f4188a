/*
 * Part of AlmacenClass that reads and clears warehouse data through the dOOdads ERP_MOVIMIENTO and
 * ERP_ACUMULADO entities. movimientosAlmacen builds a movement query from optional keys in a
 * Hashtable, orders it by a combined entry/exit date, and returns the rows as a DataView, or null
 * on any error. InicioRecalculoStock2 deletes the accumulated totals for one warehouse and fiscal
 * year inside the thread's transaction. InicioRecalculoStock changes no data and only shows a
 * message box.
 */
using System;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;

using TiendaComun;
using TiendaDatos;

namespace TiendaNegocioAlmacen
{
    //
    //------------------------------------------------------------------------------------------------
    /// <summary>
    /// Represents the AlmacenClass business object.
    /// </summary>
    //
    //------------------------------------------------------------------------------------------------
    public partial class AlmacenClass
    {
        /// <summary>
        /// Each Hashtable key is optional, and only a non-null value adds a filter. The keys are
        /// "in", "out", "proveed", "almcn", "cliente", "prodcto", "fechaI" and "fechaF". Callers
        /// get null instead of an exception when loading fails.
        /// </summary>
        public DataView movimientosAlmacen(Hashtable param)
        {
            DataView vResultado;

            try
            {
                // Records whether any filter has been added yet, so the date groups know whether
                // they must be joined to earlier conditions with And.
                bool sw = false;
                TiendaAlmacen.ERP_MOVIMIENTO mov = new TiendaAlmacen.ERP_MOVIMIENTO();

                // añadir los campos de salida de estadisticas
                mov.Query.AddResultColumn("movimiento_codAlmacen");
                mov.Query.AddResultColumn("movimiento_codigoProducto");
                mov.Query.AddResultColumn("movimiento_codProveedor");
                mov.Query.AddResultColumn("movimiento_comentario");
                mov.Query.AddResultColumn("movimiento_destino");
                mov.Query.AddResultColumn("movimiento_origen");
                mov.Query.AddResultColumn("movimiento_documento");
                // A movement has either an entry or an exit date, so isnull picks whichever is set
                // and aliases it as movimiento_fecha, the column the ordering below uses.
                mov.Query.AddResultColumn("isnull(Movimiento_fechaEntrada,Movimiento_fechaSalida) as movimiento_fecha");
                mov.Query.AddResultColumn("movimiento_unidadEntrada");
                mov.Query.AddResultColumn("movimiento_unidadSalida");
                mov.Query.AddResultColumn("movimiento_precioVenta");
                mov.Query.AddResultColumn("movimiento_precioCosteEntrada");
                mov.Query.AddResultColumn("movimiento_precioCosteSalida");
                mov.Query.AddResultColumn("movimiento_importeEntrada");
                mov.Query.AddResultColumn("movimiento_importeSalida");

                mov.Query.AddOrderBy("movimiento_fecha", WhereParameter.Dir.ASC);

                if (param["in"] != null)
                {
                    // Only the presence of "in" or "out" matters, not their values. If both are
                    // present, the later assignment leaves the exit type as the filter.
                    mov.Where.Movimiento_tipo.Value = AlmacenClass.enuTipoMovimiento.enuEntrada;
                    sw = true;
                }
                if (param["out"] != null)
                {
                    mov.Where.Movimiento_tipo.Value = AlmacenClass.enuTipoMovimiento.enuSalida;
                    sw = true;
                }
                if (param["proveed"] != null)
                {
                    mov.Where.Movimiento_codProveedor.Value = param["proveed"];
                    sw = true;
                }
                if (param["almcn"] != null)
                {
                    mov.Where.Movimiento_codAlmacen.Value = param["almcn"];
                    sw = true;
                }
                if (param["cliente"] != null)
                {
                    mov.Where.Movimiento_destino.Value = param["cliente"];
                    // The client is matched against movimiento_destino with Like instead of
                    // equality.
                    mov.Where.Movimiento_destino.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
                    sw = true;
                }
                if (param["prodcto"] != null)
                {
                    mov.Where.Movimiento_codigoProducto.Value = param["prodcto"];
                    sw = true;
                }
                if (param["fechaI"] != null)
                {
                    if (sw)
                        mov.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                    else
                        sw = true;
                    // Converting through ToShortDateString drops the time of day. A value at 15:30
                    // becomes midnight of the same day, so movements from the whole start day are
                    // included.
                    DateTime fecha = Convert.ToDateTime(param["fechaI"]);
                    fecha = Convert.ToDateTime(fecha.ToShortDateString());

                    // The group keeps a row when its entry date or its exit date is on or after
                    // the start day. The parentheses stop the Or from swallowing the other
                    // filters.
                    mov.Query.OpenParenthesis();
                    IDbDataParameter pamFechaEntrada = TiendaAlmacen.ERP_MOVIMIENTO.Parameters.Movimiento_fechaEntrada;
                    IDbDataParameter pamFechaSalida = TiendaAlmacen.ERP_MOVIMIENTO.Parameters.Movimiento_fechaSalida;
                    WhereParameter wp1 = new WhereParameter("movimiento_fechaEntrada", (IDataParameter)pamFechaEntrada, WhereParameter.Operand.Equal);
                    wp1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual;
                    wp1.Value = fecha;
                    mov.Query.AddWhereParemeter(ref wp1);

                    WhereParameter wp2 = new WhereParameter("movimiento_fechaSalida", (IDataParameter)pamFechaSalida, WhereParameter.Operand.Equal);
                    wp2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual;
                    // Marks this second condition as Or-joined to the entry-date condition inside
                    // the parenthesis.
                    wp2.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.Or;
                    wp2.Value = fecha;
                    mov.Query.AddWhereParemeter(ref wp2);

                    mov.Query.CloseParenthesis();
                }
                if (param["fechaF"] != null)
                {
                    if (sw)
                        mov.Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.And);
                    else
                        sw = true;
                    DateTime fecha = Convert.ToDateTime(param["fechaF"]);
                    fecha = Convert.ToDateTime(fecha.ToShortDateString());
                    // Moving one day forward and using LessThan includes the whole end day. For an
                    // end date at 10:00, the time is cut to midnight, and the bound becomes
                    // midnight of the next day.
                    fecha= fecha.AddDays(1);

                    mov.Query.OpenParenthesis();
                    // The end-date group uses the entity's Where fields rather than new
                    // WhereParameter objects. Entry date and exit date are each compared with the
                    // bound and joined by Or.
                    mov.Where.Movimiento_fechaEntrada.Value=fecha;
                    mov.Where.Movimiento_fechaEntrada.Operator=WhereParameter.Operand.LessThan;
                    mov.Where.Movimiento_fechaSalida.Value=fecha;
                    mov.Where.Movimiento_fechaSalida.Operator=WhereParameter.Operand.LessThan;
                    mov.Where.Movimiento_fechaSalida.Conjuction=WhereParameter.Conj.Or;
                    mov.Query.CloseParenthesis();
                }

                // Loads the rows with the collected Where parameters joined by AND.
                mov.Query.Load("AND");
                vResultado = mov.DefaultView;
            }
            catch (Exception ex)
            {
                // Any failure, including an unparsable date value, is swallowed here and reported
                // to the caller only as a null view.
                vResultado = null;
            }

            return vResultado;
        }


        /// <summary>
        /// Inicia el calculo de stock de un almacen y un año  especificado
        /// </summary>
        /// <param name="sEjercicio"></param>
        /// <param name="sCodAlmacen"></param>
                            
        public void InicioRecalculoStock2(string sEjercicio, string sCodAlmacen)
        {
            // Uses the transaction manager tied to the current thread, so other dOOdads work on
            // this thread joins the same transaction.
            MyGeneration.dOOdads.TransactionMgr transaction = MyGeneration.dOOdads.TransactionMgr.ThreadTransactionMgr();

            try
            {
                transaction.BeginTransaction();

                // borrar los existentes
                TiendaAlmacen.ERP_ACUMULADO acum = new TiendaAlmacen.ERP_ACUMULADO();
                acum.Where.Acumulado_codAlmacen.Value = sCodAlmacen;
                acum.Where.Acumulado_ejercicio.Value = sEjercicio;
                acum.Query.Load("AND");
                // Marks every loaded total for this warehouse and year as deleted. Save then
                // writes the deletions, and nothing is recalculated here.
                acum.DeleteAll();
                acum.Save();

                transaction.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Undoes any deletions already sent before rethrowing to the caller.
                transaction.RollbackTransaction();
                throw (ex);
            }
        }


        /// <summary>
        /// Inicia el calculo de stock de un almacen y un año  especificado
        /// </summary>
        /// <param name="sEjercicio"></param>
        /// <param name="sCodAlmacen"></param>

        public void InicioRecalculoStock(string sEjercicio, string sCodAlmacen)
        {
            // esta función ha quedado obsoleta
            MyGeneration.dOOdads.TransactionMgr transaction = MyGeneration.dOOdads.TransactionMgr.ThreadTransactionMgr();
            // Shows a modal notice and returns. The transaction obtained above is never begun, and
            // no data is read or changed.
            Microsoft.VisualBasic.Interaction.MsgBox("Función deshabilitada, borraba los movimientos de stock, no solo los acumulados", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
        }
    }
}
