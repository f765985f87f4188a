/*
 * Computes a product's real stock as of a date from raw movement rows, and writes per-period
 * accumulated entry and exit figures for the warehouse class. stockRealaFechaX runs two grouped
 * SQL queries on one open connection through a single reused SqlCommand: it adds entry units
 * (movimiento_tipo 1) and subtracts exit units (tipo 2) dated up to the cutoff. The two
 * regeneration methods filter ERP_ACUMULADO by warehouse, product, exercise, period and optional
 * attributes through the dOOdads Where object and query the period state for the company. They
 * then update the matching row or create one, derive average prices, save, and call
 * crearAcumuladoAlmacenUnificado. Both regeneration methods share xTranComun and
 * EmpresaData.Empresa with the rest of the class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MyGeneration.dOOdads;
using TiendaComun;
using TiendaAlmacen;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {
        /// <summary>
        /// Returns entries minus exits up to and including fecha. Empty codAlmacen or lote leaves
        /// that column unfiltered. Any error shows a message box and returns 0, so a zero result
        /// can mean either no stock or a failure.
        /// </summary>
        public decimal stockRealaFechaX(DateTime fecha, string codProducto, string codAlmacen = "", string lote = "")
        {
            decimal stockRealaFechaXRet = default(decimal);
            string sPeriodo;
            string strEjercicio;
            decimal dStockReal;
            SqlConnection sqlConx;
            SqlCommand sqlCmd;
            string strCad;
            DataSet dSet;
            SqlDataAdapter sqlDa;
            string strLote;
            try
            {
                strEjercicio = Conversions.ToString(fecha.Year);
                // sPeriodo is set to "" and never changed in this method. The periodo filter
                // blocks are therefore never taken, and every grouped row feeds the total.
                sPeriodo = "";
                dStockReal = 0.0m;
                // One connection built from EmpresaData.CadenaConexion serves both queries through
                // the single sqlCmd created next.
                sqlConx = new SqlConnection(EmpresaData.CadenaConexion);
                sqlConx.Open();
                sqlCmd = new SqlCommand("", sqlConx);

                // First query: sums entry units and amounts per product, lot and warehouse for
                // movements with tipo 1 and estado_fk 0. Column index 3 of each result row is the
                // summed units that the loop reads.
                strCad = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadEntrada) AS movimiento_unidadEntrada, " + " SUM(movimiento_importeEntrada) AS movimiento_importeEntrada, MAX(movimiento_fechaEntrada) AS movimiento_fechaEntrada " + " FROM ERP_MOVIMIENTO " + " WHERE     (movimiento_tipo = 1) AND (movimiento_estado_fk = 0)";
                if (Operators.CompareString(sPeriodo, "", false) != 0)
                {
                    strCad += " AND (movimiento_periodo = @periodo) ";
                    sqlCmd.Parameters.AddWithValue("@periodo", sPeriodo);
                }
                // Operators.CompareString treats null as equal to "". A null or empty codProducto
                // therefore adds no product filter, and the result totals all products.
                if (Operators.CompareString(codProducto, "", false) != 0)
                {
                    strCad += " AND (movimiento_codigoProducto = @codProducto) ";
                    sqlCmd.Parameters.AddWithValue("@codProducto", codProducto);
                }
                if (Operators.CompareString(codAlmacen, "", false) != 0)
                {
                    strCad += " AND (movimiento_codAlmacen = @codAlmacen) ";
                    sqlCmd.Parameters.AddWithValue("@codAlmacen", codAlmacen);
                }
                if (Operators.CompareString(lote, "", false) != 0)
                {
                    strCad += " AND (movimiento_loteProducto = @lote) ";
                    sqlCmd.Parameters.AddWithValue("@lote", lote);
                }
                // The cutoff is inclusive, is compared against the entry date column and is always
                // applied, whatever other filters are present.
                strCad = strCad + "AND movimiento_fechaentrada <= @fecha";
                sqlCmd.Parameters.AddWithValue("@fecha", fecha);

                // Grouping returns one row per product, lot and warehouse combination, and the
                // loop below collapses them into a single figure.
                strCad = strCad + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";
                dSet = new DataSet();
                sqlCmd.CommandText = strCad;
                sqlDa = new SqlDataAdapter(sqlCmd);
                // The result lands in Tables[0]. With no matching rows the loop does nothing and
                // the running total stays at 0.
                sqlDa.Fill(dSet);
                strLote = "";

                // Example: lot A with entries of 10 and 5 and lot B with 3 give group rows of 15
                // and 3, so dStockReal becomes 18.
                foreach (DataRow dRow2 in dSet.Tables[0].Rows)
                {
                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(dRow2[1])))
                        strLote = " ";
                    else
                    {
                        strLote = Conversions.ToString(dRow2[1]);
                    }

                    // With sPeriodo empty this branch always runs. AddObject adds the boxed SUM
                    // value late-bound, and ToDecimal turns the result back into the running
                    // decimal.
                    if (Operators.CompareString(sPeriodo, "", false) == 0)

                        dStockReal = Conversions.ToDecimal(Operators.AddObject(dStockReal, dRow2[3]));
                    else
                    {
                    }

                }

                // The same command is reused, so its parameters are emptied first; the exit query
                // then adds back only the parameters its own filters need.
                sqlCmd.Parameters.Clear();
                // Second query: the same shape for exits (tipo 2), summing unidadSalida per
                // product, lot and warehouse. Column index 3 again holds the units.
                strCad = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadSalida) AS movimiento_unidadSalida, " + " SUM(movimiento_importeSalida) AS movimiento_importeSalida, MAX(movimiento_fechaSalida) AS movimiento_fechaSalida" + " FROM ERP_MOVIMIENTO " + " WHERE     (movimiento_tipo = 2) AND (movimiento_estado_fk = 0)";
                if (Operators.CompareString(sPeriodo, "", false) != 0)
                {
                    strCad += " AND (movimiento_periodo = @periodo) ";
                    sqlCmd.Parameters.AddWithValue("@periodo", sPeriodo);
                }
                if (Operators.CompareString(codProducto, "", false) != 0)
                {
                    strCad += " AND (movimiento_codigoProducto = @codProducto) ";
                    sqlCmd.Parameters.AddWithValue("@codProducto", codProducto);
                }
                if (Operators.CompareString(codAlmacen, "", false) != 0)
                {
                    strCad += " AND (movimiento_codAlmacen = @codAlmacen) ";
                    sqlCmd.Parameters.AddWithValue("@codAlmacen", codAlmacen);
                }

                if (Operators.CompareString(lote, "", false) != 0)
                {
                    strCad += " AND (movimiento_loteProducto = @lote) ";
                    sqlCmd.Parameters.AddWithValue("@lote", lote);
                }
                // Exits are cut off by their exit date, inclusive, using the same fecha value as
                // the entries.
                strCad = strCad + "AND movimiento_fechasalida <= @fecha";
                sqlCmd.Parameters.AddWithValue("@fecha", fecha);

                strCad = strCad + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";
                dSet = new DataSet();
                sqlCmd.CommandText = strCad;
                sqlDa = new SqlDataAdapter(sqlCmd);
                sqlDa.Fill(dSet);
                strLote = " ";

                foreach (DataRow dRow3 in dSet.Tables[0].Rows)
                {
                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(dRow3[1])))
                        strLote = " ";
                    else
                    {
                        strLote = Conversions.ToString(dRow3[1]);
                    }

                    // Each exit group is subtracted. Continuing the example, 18 minus exits of 4
                    // leaves 14.
                    if (Operators.CompareString(sPeriodo, "", false) == 0)

                        dStockReal = Conversions.ToDecimal(Operators.SubtractObject(dStockReal, dRow3[3]));
                    else
                    {
                    }
                }


                // The net can be negative when exits up to the date exceed entries; nothing here
                // clamps it.
                stockRealaFechaXRet = dStockReal;

                return stockRealaFechaXRet;
            }
            catch (Exception ex)
            {
                // The error is reported to the user through a modal message box from this business
                // class, and the caller receives 0 instead of an exception.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                stockRealaFechaXRet = 0;
                return stockRealaFechaXRet;
            }
        }




        /// <summary>
        /// Writes the entry side of one accumulated record keyed by warehouse, product, exercise
        /// and period. Entry totals are replaced with the given figures, while dTotalEntrada is
        /// added to real stock. Returns boxed true on success and throws on failure.
        /// </summary>
        public object crearAcumuladoEntradaReal_regenAcumulado(string sCodigoAlmacen, string sCodigoProducto, string sEjercicio, string sPeriodo, string sLote, decimal dTotalEntrada, decimal dImporteEntrada, DateTime dtFechaUltimaEntrada, decimal dPrecioUltimaEntrada, string sAtributo1, string sAtributo2, string sCaracteristica1, string sCaracteristica2, string sCodProveedor, decimal dTotalCompras, decimal dImporteCompras, DateTime dtFechaCaducidad = new DateTime())
        {
            ERP_ACUMULADO objAcumulado = new ERP_ACUMULADO();

            try
            {

                // Comprobamos la existencia del acumulado ******** INICIO
                objAcumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
                // Conditions collect on objAcumulado.Where and take effect when Query.Load runs
                // further down. Warehouse, product, exercise and period always take part in the
                // match.
                objAcumulado.Where.Acumulado_codAlmacen.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                objAcumulado.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                objAcumulado.Where.Acumulado_CodProducto.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                objAcumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
                objAcumulado.Where.Acumulado_ejercicio.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                objAcumulado.Where.Acumulado_periodo.Value = sPeriodo;
                objAcumulado.Where.Acumulado_periodo.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                // Attributes and characteristics narrow the lookup only when non-empty, with null
                // counting as empty. A call with them empty can match a row whatever values it
                // holds there.
                if (Operators.CompareString(sAtributo1, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_atributo1.Value = sAtributo1;
                    objAcumulado.Where.Acumulado_atributo1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if (Operators.CompareString(sAtributo2, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_atributo2.Value = sAtributo2;
                    objAcumulado.Where.Acumulado_atributo2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if (Operators.CompareString(sCaracteristica1, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_caracteristica1.Value = sCaracteristica1;
                    objAcumulado.Where.Acumulado_caracteristica1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }

                if (Operators.CompareString(sCaracteristica2, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_caracteristica2.Value = sCaracteristica2;
                    objAcumulado.Where.Acumulado_caracteristica2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                // The default dtFechaCaducidad is new DateTime(), which equals DateTime.MinValue,
                // so leaving it out means no expiry-date filter.
                if ((DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0) && (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0))
                {
                    objAcumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
                    objAcumulado.Where.Acumulado_fechaCaducidad.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                //// Comprobamos la existencia del acumulado ******** FIN


                // Comprobamos la existencia del ejercicio ******** INICIO
                TiendaDatos.EstadoPeriodoDS dsEstadoPeriodo = new TiendaDatos.EstadoPeriodoDS();
                TiendaDatos.EstadoPeriodoDS dsEstadoPeriodo2 = new TiendaDatos.EstadoPeriodoDS();
                // The period-state adapter works on ERP_ESTADO_PERIODO for the current company
                // taken from EmpresaData.Empresa.
                TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA daEstadoPeriodo = new TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();
                int miEmpresa = EmpresaData.Empresa;
                // When the shared transaction xTranComun is set, the adapter is enlisted in it, so
                // its reads and writes run inside that same transaction.
                if (!Information.IsNothing(xTranComun))
                    daEstadoPeriodo._estableceTransaccionAdapter(xTranComun);

                // Arguments go as table, company, period, exercise, in that order.
                if ((daEstadoPeriodo.FillByEjercicioPeriodo(dsEstadoPeriodo.ERP_ESTADO_PERIODO, miEmpresa, sPeriodo, sEjercicio) > 0))
                {
                    if (dsEstadoPeriodo.ERP_ESTADO_PERIODO.Count == 0)
                    {
                        // The new period-state row gets estado 1 for this company, exercise and
                        // period. It is built in the separate dsEstadoPeriodo2 table and written
                        // by the Update call.
                        TiendaDatos.EstadoPeriodoDS.ERP_ESTADO_PERIODORow newRow = dsEstadoPeriodo2.ERP_ESTADO_PERIODO.NewERP_ESTADO_PERIODORow();
                        newRow.EstadoPeriodo_Ejercicio = sEjercicio;
                        newRow.EstadoPeriodo_empresa_fk = miEmpresa;
                        newRow.EstadoPeriodo_Estado = 1;
                        newRow.EstadoPeriodo_Periodo = sPeriodo;
                        dsEstadoPeriodo2.ERP_ESTADO_PERIODO.AddERP_ESTADO_PERIODORow(newRow);
                        daEstadoPeriodo.Update(dsEstadoPeriodo2.ERP_ESTADO_PERIODO);
                    }
                }

                //// Comprobamos la existencia del ejercicio ******** FIN

                if (objAcumulado.Query.Load("AND"))
                {

                    // Load("AND") joined the Where conditions with AND and returned true on a
                    // match. Entry total and amount are then overwritten with the given figures,
                    // not added to the stored ones.
                    objAcumulado.Acumulado_totalEntrada = dTotalEntrada;
                    objAcumulado.Acumulado_importeEntrada = dImporteEntrada;
                    // The last entry date is stored only when a real date is passed, so MinValue
                    // keeps whatever date is already stored.
                    if ((DateTime.Compare(dtFechaUltimaEntrada, DateTime.MinValue) != 0) & Information.IsDate(dtFechaUltimaEntrada))
                        objAcumulado.Acumulado_fechaUltEntrada = dtFechaUltimaEntrada;
                    // Average entry price is amount divided by units; for example, 100 over 40
                    // gives 2.5. With zero units the amount itself is stored instead of dividing
                    // by zero.
                    if (decimal.Compare(dTotalEntrada, decimal.Zero) != 0)
                        objAcumulado.Acumulado_precioMedioEntrada = decimal.Divide(dImporteEntrada, dTotalEntrada);
                    else
                    {
                        objAcumulado.Acumulado_precioMedioEntrada = dImporteEntrada;
                    }
                    objAcumulado.Acumulado_precioUltimaEntrada = dPrecioUltimaEntrada;
                    if (((DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0)) & Information.IsDate(dtFechaCaducidad))
                        objAcumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                    // Unlike the totals, real stock grows from its stored value; for example, 30
                    // plus 40 gives 70. Each repeated call adds again.
                    if (!Information.IsNothing(objAcumulado.Acumulado_stockReal))
                        objAcumulado.Acumulado_stockReal = objAcumulado.Acumulado_stockReal + dTotalEntrada;
                    else
                    {
                        objAcumulado.Acumulado_stockReal = dTotalEntrada;
                    }

                    // A null provider code is stored as an empty string.
                    objAcumulado.Acumulado_CodProveedor = sCodProveedor ?? "";

                }
                else
                {
                    // No match: a fresh object replaces the one used for the lookup, AddNew starts
                    // a row, and the key columns come from the arguments.
                    objAcumulado = new ERP_ACUMULADO();
                    objAcumulado.AddNew();
                    objAcumulado.Acumulado_codAlmacen = sCodigoAlmacen;
                    objAcumulado.Acumulado_CodProducto = sCodigoProducto;
                    objAcumulado.Acumulado_ejercicio = sEjercicio;
                    objAcumulado.Acumulado_periodo = sPeriodo;
                    // The lot is written only on newly created rows. It takes no part in the
                    // lookup filter, so a found row keeps the lot it already has.
                    if (Operators.CompareString(sLote, "", false) != 0)
                        objAcumulado.Acumulado_lote = sLote;
                    if (Operators.CompareString(sAtributo1, "", false) != 0)
                        objAcumulado.Acumulado_atributo1 = sAtributo1;
                    if (Operators.CompareString(sAtributo2, "", false) != 0)
                        objAcumulado.Acumulado_atributo2 = sAtributo2;
                    if (Operators.CompareString(sCaracteristica1, "", false) != 0)
                        objAcumulado.Acumulado_caracteristica1 = sCaracteristica1;
                    if (Operators.CompareString(sCaracteristica2, "", false) != 0)
                        objAcumulado.Acumulado_caracteristica2 = sCaracteristica2;
                    objAcumulado.Acumulado_totalEntrada = dTotalEntrada;
                    objAcumulado.Acumulado_importeEntrada = dImporteEntrada;
                    if ((DateTime.Compare(dtFechaUltimaEntrada, DateTime.MinValue) != 0) & Information.IsDate(dtFechaUltimaEntrada))
                        objAcumulado.Acumulado_fechaUltEntrada = dtFechaUltimaEntrada;
                    if (decimal.Compare(dTotalEntrada, decimal.Zero) != 0)
                        objAcumulado.Acumulado_precioMedioEntrada = decimal.Divide(dImporteEntrada, dTotalEntrada);
                    else
                    {
                        objAcumulado.Acumulado_precioMedioEntrada = dImporteEntrada;
                    }
                    objAcumulado.Acumulado_precioUltimaEntrada = dPrecioUltimaEntrada;
                    if (((DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0)) & Information.IsDate(dtFechaCaducidad))
                        objAcumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                    // A new row's real stock starts at exactly dTotalEntrada.
                    objAcumulado.Acumulado_stockReal = dTotalEntrada;
                    objAcumulado.Acumulado_CodProveedor = sCodProveedor ?? "";

                }
                // Purchase figures apply in both branches. pmcp is amount over units; for example,
                // 300 over 12 gives 25. Zero units give 0 here, whereas the average entry price
                // falls back to the amount.
                objAcumulado.Acumulado_totalCompras = dTotalCompras;
                objAcumulado.Acumulado_importeCompras = dImporteCompras;
                if (decimal.Compare(dTotalCompras, decimal.Zero) != 0)
                    objAcumulado.Acumulado_pmcp = decimal.Divide(dImporteCompras, dTotalCompras);
                else
                {
                    objAcumulado.Acumulado_pmcp = decimal.Zero;
                }

                // Every save from this method marks the row for recalculation.
                objAcumulado.Acumulado_statusRecalculo = true;

                // crearAcumuladoAlmacenUnificado is reached only if Save does not throw. It
                // receives product, period and exercise but no warehouse.
                objAcumulado.Save();
                crearAcumuladoAlmacenUnificado(sCodigoProducto, sPeriodo, sEjercicio);
                return true;

            }
            catch (DBConcurrencyException ex)
            {
                // Concurrency conflicts propagate as DBConcurrencyException, so callers can still
                // catch them by type.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure becomes a plain Exception carrying the prefixed message only;
                // the original is not attached as the inner exception.
                throw new Exception("Error al crear el acumulado. " + ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the entry method for exits. It overwrites exit totals and last-exit data,
        /// subtracts dTotalSalida from real stock, and stores the average sale price. Returns boxed
        /// true or throws.
        /// </summary>
        public object crearAcumuladoSalidaReal_regenAcumulado(string sCodigoAlmacen, string sCodigoProducto, string sEjercicio, string sPeriodo, string sLote, decimal dTotalSalida, decimal dImporteSalida, DateTime dtFechaUltimaSalida, decimal dPrecioUltimaSalida, string sAtributo1, string sAtributo2, string sCaracteristica1, string sCaracteristica2, decimal dTotalVentas, decimal dImporteVentas, DateTime dtFechaCaducidad = new DateTime())
        {
            ERP_ACUMULADO objAcumulado = new ERP_ACUMULADO();

            try
            {

                // Comprobamos la existencia del acumulado ******** INICIO
                objAcumulado.Where.Acumulado_codAlmacen.Value = sCodigoAlmacen;
                // The lookup key is the same as in the entry method: warehouse, product, exercise
                // and period, plus whichever optional values are non-empty.
                objAcumulado.Where.Acumulado_codAlmacen.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                objAcumulado.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                objAcumulado.Where.Acumulado_CodProducto.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                objAcumulado.Where.Acumulado_ejercicio.Value = sEjercicio;
                objAcumulado.Where.Acumulado_ejercicio.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                objAcumulado.Where.Acumulado_periodo.Value = sPeriodo;
                objAcumulado.Where.Acumulado_periodo.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                if (Operators.CompareString(sAtributo1, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_atributo1.Value = sAtributo1;
                    objAcumulado.Where.Acumulado_atributo1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if (Operators.CompareString(sAtributo2, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_atributo2.Value = sAtributo2;
                    objAcumulado.Where.Acumulado_atributo2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                if (Operators.CompareString(sCaracteristica1, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_caracteristica1.Value = sCaracteristica1;
                    objAcumulado.Where.Acumulado_caracteristica1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }

                if (Operators.CompareString(sCaracteristica2, "", false) != 0)
                {
                    objAcumulado.Where.Acumulado_caracteristica2.Value = sCaracteristica2;
                    objAcumulado.Where.Acumulado_caracteristica2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                // As in the entry method, the default expiry date equals DateTime.MinValue and
                // adds no filter.
                if ((DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0) && (DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0))
                {
                    objAcumulado.Where.Acumulado_fechaCaducidad.Value = dtFechaCaducidad;
                    objAcumulado.Where.Acumulado_fechaCaducidad.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                }
                //// Comprobamos la existencia del acumulado ******** FIN


                //// Comprobamos la existencia del ejercicio ******** INICIO
                TiendaDatos.EstadoPeriodoDS dsEstadoPeriodo = new TiendaDatos.EstadoPeriodoDS();
                TiendaDatos.EstadoPeriodoDS dsEstadoPeriodo2 = new TiendaDatos.EstadoPeriodoDS();
                TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA daEstadoPeriodo = new TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();
                int miEmpresa = EmpresaData.Empresa;
                // Enlisting in xTranComun keeps the period-state access inside the shared
                // transaction when one is set.
                if (!Information.IsNothing(xTranComun))
                    daEstadoPeriodo._estableceTransaccionAdapter(xTranComun);

                // Same period-state handling as the entry method, with period passed before
                // exercise.
                if ((daEstadoPeriodo.FillByEjercicioPeriodo(dsEstadoPeriodo.ERP_ESTADO_PERIODO, miEmpresa, sPeriodo, sEjercicio) > 0))
                {
                    if (dsEstadoPeriodo.ERP_ESTADO_PERIODO.Count == 0)
                    {
                        TiendaDatos.EstadoPeriodoDS.ERP_ESTADO_PERIODORow newRow = dsEstadoPeriodo2.ERP_ESTADO_PERIODO.NewERP_ESTADO_PERIODORow();
                        newRow.EstadoPeriodo_Ejercicio = sEjercicio;
                        newRow.EstadoPeriodo_empresa_fk = miEmpresa;
                        newRow.EstadoPeriodo_Estado = 1;
                        newRow.EstadoPeriodo_Periodo = sPeriodo;
                        dsEstadoPeriodo2.ERP_ESTADO_PERIODO.AddERP_ESTADO_PERIODORow(newRow);
                        daEstadoPeriodo.Update(dsEstadoPeriodo2.ERP_ESTADO_PERIODO);
                    }
                }

                //// Comprobamos la existencia del ejercicio ******** FIN

                if (objAcumulado.Query.Load("AND"))
                {

                    // Found branch: exit total, amount, last exit price and last exit date are
                    // overwritten. Unlike the entry method, the date is stored even when it is
                    // MinValue.
                    objAcumulado.Acumulado_totalSalida = dTotalSalida;
                    objAcumulado.Acumulado_importeSalida = dImporteSalida;
                    objAcumulado.Acumulado_fechaUltSalida = dtFechaUltimaSalida;
                    objAcumulado.Acumulado_precioUltimaSalida = dPrecioUltimaSalida;

                    // The expiry date is written only when a non-default date is passed.
                    if ((DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0))
                        objAcumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                    // Real stock decreases from its stored value; for example, 70 minus 25 gives
                    // 45. If no stored value is read, stock becomes the negated exit.
                    if (!Information.IsNothing(objAcumulado.Acumulado_stockReal))
                        objAcumulado.Acumulado_stockReal = objAcumulado.Acumulado_stockReal - dTotalSalida;
                    else
                    {
                        objAcumulado.Acumulado_stockReal = decimal.Negate(dTotalSalida);
                    }

                }
                else
                {
                    // No match: a new row is started, and the key columns and optional values are
                    // written only when non-empty.
                    objAcumulado = new ERP_ACUMULADO();
                    objAcumulado.AddNew();
                    objAcumulado.Acumulado_codAlmacen = sCodigoAlmacen;
                    objAcumulado.Acumulado_CodProducto = sCodigoProducto;
                    objAcumulado.Acumulado_ejercicio = sEjercicio;
                    objAcumulado.Acumulado_periodo = sPeriodo;
                    if (Operators.CompareString(sLote, "", false) != 0)
                        objAcumulado.Acumulado_lote = sLote;
                    if (Operators.CompareString(sAtributo1, "", false) != 0)
                        objAcumulado.Acumulado_atributo1 = sAtributo1;
                    if (Operators.CompareString(sAtributo2, "", false) != 0)
                        objAcumulado.Acumulado_atributo2 = sAtributo2;
                    if (Operators.CompareString(sCaracteristica1, "", false) != 0)
                        objAcumulado.Acumulado_caracteristica1 = sCaracteristica1;
                    if (Operators.CompareString(sCaracteristica2, "", false) != 0)
                        objAcumulado.Acumulado_caracteristica2 = sCaracteristica2;
                    objAcumulado.Acumulado_totalSalida = dTotalSalida;
                    objAcumulado.Acumulado_importeSalida = dImporteSalida;
                    // On a new row the last exit date is set unconditionally, including MinValue.
                    objAcumulado.Acumulado_fechaUltSalida = dtFechaUltimaSalida;
                    objAcumulado.Acumulado_precioUltimaSalida = dPrecioUltimaSalida;
                    if ((DateTime.Compare(dtFechaCaducidad, DateTime.MinValue) != 0))
                        objAcumulado.Acumulado_fechaCaducidad = dtFechaCaducidad;
                    // The new row follows the same subtraction rule. When the stored stock reads
                    // as Nothing, a first exit of 5 leaves stock at -5.
                    if (!Information.IsNothing(objAcumulado.Acumulado_stockReal))
                        objAcumulado.Acumulado_stockReal = objAcumulado.Acumulado_stockReal - dTotalSalida;
                    else
                    {
                        objAcumulado.Acumulado_stockReal = decimal.Negate(dTotalSalida);
                    }
                }
                // Sales figures apply in both branches. pmvp is amount over units; for example,
                // 450 over 9 gives 50. Zero units store 0.
                objAcumulado.Acumulado_totalVentas = dTotalVentas;
                objAcumulado.Acumulado_importeVentas = dImporteVentas;
                if (decimal.Compare(dTotalVentas, decimal.Zero) != 0)
                    objAcumulado.Acumulado_pmvp = decimal.Divide(dImporteVentas, dTotalVentas);
                else
                {
                    objAcumulado.Acumulado_pmvp = decimal.Zero;
                }

                objAcumulado.Acumulado_statusRecalculo = true;
                // Saving comes first, and the unified record is regenerated by product, period and
                // exercise only after it succeeds.
                objAcumulado.Save();
                crearAcumuladoAlmacenUnificado(sCodigoProducto, sPeriodo, sEjercicio);
                return true;
            }
            catch (DBConcurrencyException ex)
            {
                // Concurrency conflicts propagate unchanged, as in the entry method.
                throw ex;
            }
            catch (Exception)
            {
                // Other failures carry only this fixed message; unlike the entry method, the
                // original error text is not appended.
                throw new Exception("Error al crear el acumulado");
            }
        }

    }

}
