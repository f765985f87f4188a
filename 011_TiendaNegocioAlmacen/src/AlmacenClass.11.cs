/*
 * Rebuilds the stock accumulations for one fiscal year from the ERP_MOVIMIENTO rows, optionally
 * narrowed to one period, product and warehouse. It makes four passes over grouped movement
 * totals: entries (movimiento_tipo 1) and exits (tipo 2) with estado 0, and then entries and exits
 * with estado 1. Each pass groups by product, lot and warehouse and hands every group to a
 * crearAcumulado…_regenAcumulado method of this class. The estado 0 passes also fetch the latest
 * movement date and price through getUltimoMovimientoEntrada or getUltimoMovimientoSalida, fall
 * back to the product row when no date comes back, and run a second query for the
 * tipomovimiento-specific totals. One connection and one SqlCommand serve every query, so each
 * reader is closed before the command is reused.
 */
using System;
using System.Data;
using TiendaAlmacen;
using TiendaComun;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Microsoft.VisualBasic;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {
        /// <summary>
        /// Returns true once all four passes have run and false if any step throws. An empty
        /// periodo rebuilds the whole year and stores the results under Funciones.PERIODO_99
        /// instead of a real period. An empty codProducto or codAlmacen leaves that column
        /// unfiltered.
        /// </summary>
        public bool regenerarAcumulado(string ejer, string periodo = "", string codProducto = ""
            , string codAlmacen = "")
        {
            // Any exception from any pass, SQL or conversion, ends the whole run in the catch
            // below, so groups already written by earlier passes stay written.
            try
            {
                SqlConnection cnSql;
                // The connection opened here is used by every later query and reader in the
                // method.
                cnSql = new SqlConnection(EmpresaData.CadenaConexion);
                cnSql.Open();
                // The command starts with no text; each step sets CommandText and clears and
                // rebinds Parameters before it executes.
                SqlCommand cmd = new SqlCommand("",cnSql);
                string strConsulta;
                DataSet ds;
                SqlDataAdapter da;
                SqlDataReader dr;
                // concept and the date and price pairs are declared outside the loops and passed
                // by ref, so each lookup writes into the same variables that the fallback checks
                // and the create calls then read.
                string loteProdData, concept;
                DateTime fEntradaData = DateTime.MinValue;
                decimal ultPCData = 0;
                decimal uniEntrada, impEntrada;
                DateTime fSalidaData = DateTime.MinValue;
                decimal ultPVData = 0;
                decimal uniSalida, impSalida;

                // Entry groups with estado 0: SUM of units and amount and the latest entry date
                // per product, lot and warehouse, restricted to the requested year.
                strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadEntrada) AS movimiento_unidadEntrada,  "
                    + " SUM(movimiento_importeEntrada) AS movimiento_importeEntrada, MAX(movimiento_fechaEntrada) AS movimiento_fechaEntrada "
                    + " FROM ERP_MOVIMIENTO "
                    + " WHERE     (movimiento_tipo = 1) AND (movimiento_estado_fk = 0) AND (movimiento_ejercicio = @ejer) ";

                // Each optional filter is appended only when its argument has text, so omitted
                // arguments widen the selection instead of matching empty values.
                if (!string.IsNullOrEmpty(periodo))
                    strConsulta = strConsulta + " AND (movimiento_periodo = @periodo) ";

                if(!string.IsNullOrEmpty(codProducto))
                    strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";


                if(!string.IsNullOrEmpty(codAlmacen))
                    strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";

                strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                ds = new DataSet();
                cmd.CommandText = strConsulta;
                cmd.Parameters.Clear();
                // All four parameters are bound even when the text does not reference them, and ??
                // "" binds an empty string in place of a null argument.
                cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                cmd.Parameters.AddWithValue("@periodo", periodo ?? "");
                cmd.Parameters.AddWithValue("@codProducto", codProducto ?? "");
                cmd.Parameters.AddWithValue("@codAlmacen", codAlmacen ?? "");
                da = new SqlDataAdapter(cmd);
                // Fill buffers every group before the loop starts, so the connection is free for
                // the per-group readers opened inside the loop.
                da.Fill(ds);
                // concept has to be definitely assigned before it can be passed by ref to
                // getUltimoMovimientoEntrada.
                concept = "";
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    // A NULL lot becomes a single space, the value the lot filter below treats as
                    // "no lot". A NULL-lot group and a ' '-lot group both map to " " and both
                    // match the same combined filter.
                    if (Information.IsDBNull(rw[1]) == true)
                        loteProdData = " ";
                    else
                    {
                        loteProdData = Convert.ToString(rw[1]);
                    }
                    // With no period, the group's figures go to the whole-year slot
                    // Funciones.PERIODO_99. Otherwise they go to the requested period.
                    if (string.IsNullOrEmpty(periodo))
                    {

                        // Passing "" as the period asks for the latest entry over the whole year
                        // for this product, warehouse and lot, and the results come back through
                        // the three ref arguments.
                        getUltimoMovimientoEntrada(ejer,""
                            , Convert.ToString(rw[0])
                            , Convert.ToString(rw[2]), loteProdData
                            ,ref fEntradaData,ref ultPCData,ref concept);
                        // DateTime.MinValue here means the lookup found no entry, so the product's
                        // own creation date and price column supply the values instead.
                        if (DateTime.Compare(fEntradaData, DateTime.MinValue) == 0)
                        {
                            // Reads column 0 as a date and column 1 as a price from erp_producto
                            // for the group's product code.
                            cmd.CommandText = "select producto_fcreacion, producto_preciocompra from erp_producto where producto_codigo=@codProducto";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                // Year == 1 holds for DateTime.MinValue, so inside this branch the
                                // creation date is always taken whenever the column is not NULL.
                                if (Information.VarType(dr[0]) != VariantType.Null
                                    && fEntradaData.Year == 1)
                                    fEntradaData = Convert.ToDateTime(dr[0]);
                                // The product's price replaces ultPCData only when it is still
                                // zero, so a non-zero price from the lookup is kept.
                                if (Information.VarType(dr[1]) != VariantType.Null
                                    && ultPCData == 0)
                                    ultPCData = Convert.ToDecimal(dr[1]);
                            }
                            // The reader has to be closed before the shared command runs again on
                            // this connection.
                            dr.Close();
                        }
                        // Same shape as the group query, but pinned to this group's product and
                        // warehouse and also restricted to movimiento_tipomovimiento '1'. It
                        // yields the subset of the group's totals that the create call receives
                        // separately.
                        strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadEntrada) AS movimiento_unidadEntrada,  "
                            + " SUM(movimiento_importeEntrada) AS movimiento_importeEntrada, MAX(movimiento_fechaEntrada) AS movimiento_fechaEntrada "
                            + " FROM ERP_MOVIMIENTO "
                            + " WHERE     (movimiento_tipo = 1) AND (movimiento_estado_fk = 0) AND (movimiento_ejercicio = @ejer) ";
                        strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";
                        strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";
                        strConsulta = strConsulta + " AND (movimiento_tipomovimiento = '1') ";

                        // The " " lot marker matches both blank and NULL lots, because the group
                        // loop turned NULL into " ". Any other lot must match exactly.
                        if (loteProdData == " ")
                            strConsulta = strConsulta + "AND (movimiento_loteProducto = ' ' OR movimiento_loteProducto IS NULL) ";
                        else
                            strConsulta = strConsulta + " AND (movimiento_loteProducto = @lote) ";

                        strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                        cmd.CommandText = strConsulta;
                        cmd.Parameters.Clear();
                        // @lote is bound even for the blank-lot case, where the text does not use
                        // it.
                        cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                        cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                        cmd.Parameters.AddWithValue("@codAlmacen", rw[2]);
                        cmd.Parameters.AddWithValue("@lote", loteProdData);
                        dr = cmd.ExecuteReader();
                        // Columns 3 and 4 are the summed units and amount. A NULL sum becomes 0.
                        if (dr.Read())
                        {
                            if (Information.VarType(dr[3]) != VariantType.Null)
                                uniEntrada = Convert.ToDecimal(dr[3]);
                            else
                            {
                                uniEntrada = 0;
                            }

                            if (Information.VarType(dr[4]) != VariantType.Null)
                                impEntrada = Convert.ToDecimal(dr[4]);
                            else
                            {
                                impEntrada = 0;
                            }
                        }
                        else
                        {
                            // No row means no tipomovimiento '1' entries for this group, so both
                            // subset figures are zero.
                            uniEntrada = 0;
                            impEntrada = 0;
                        }
                        dr.Close();

                        // Example: a group with 10 units and 50 in amount, of which 4 units and 20
                        // are tipomovimiento '1', is written as 10, 50, date, price, the four
                        // empty strings, concept, 4, 20 and DateTime.MinValue under PERIODO_99.
                        crearAcumuladoEntradaReal_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0]), ejer
                            , Funciones.PERIODO_99, loteProdData, Convert.ToDecimal(rw[3]), Convert.ToDecimal(rw[4])
                            , fEntradaData, ultPCData
                            , "", "", "",""
                            , concept, uniEntrada, impEntrada, DateTime.MinValue);
                    }
                    else
                    {

                        // The period-specific branch follows the same steps as above, but the
                        // lookup, the re-query and the create call all use the requested period.
                        getUltimoMovimientoEntrada(ejer, periodo
                            , Convert.ToString(rw[0])
                            , Convert.ToString(rw[2])
                            , loteProdData, ref fEntradaData, ref ultPCData, ref concept);
                        // As in the whole-year branch, an unset date sends the code to the product
                        // row for the creation date and price.
                        if (DateTime.Compare(fEntradaData, DateTime.MinValue) == 0)
                        {
                            cmd.CommandText = "select producto_fcreacion, producto_preciocompra from erp_producto where producto_codigo=@codProducto";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                // The date is only filled while it still equals DateTime.MinValue,
                                // whose year is 1.
                                if (Information.VarType(dr[0]) != VariantType.Null
                                    && fEntradaData.Year == 1)
                                    fEntradaData = Convert.ToDateTime(dr[0]);
                                // The product price is used only if the lookup left ultPCData at
                                // zero.
                                if (Information.VarType(dr[1]) != VariantType.Null
                                    && ultPCData == 0)
                                    ultPCData = Convert.ToDecimal(dr[1]);
                            }
                            // The reader is closed so the shared command can be reused for the
                            // re-query.
                            dr.Close();
                        }
                        // The subset query adds @periodo as well as product, warehouse,
                        // tipomovimiento '1' and lot, so the subset matches the period of the
                        // outer group.
                        strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadEntrada) AS movimiento_unidadEntrada,  "
                            + " SUM(movimiento_importeEntrada) AS movimiento_importeEntrada, MAX(movimiento_fechaEntrada) AS movimiento_fechaEntrada "
                            + " FROM ERP_MOVIMIENTO "
                            + " WHERE     (movimiento_tipo = 1) AND (movimiento_estado_fk = 0) AND (movimiento_ejercicio = @ejer) ";
                        strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";
                        strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";
                        strConsulta = strConsulta + " AND (movimiento_tipomovimiento = '1') ";
                        strConsulta = strConsulta + " AND (movimiento_periodo = @periodo) ";

                        // The blank-lot marker again covers both ' ' and NULL lots.
                        if (loteProdData == " ")
                            strConsulta = strConsulta + "AND (movimiento_loteProducto = ' ' OR movimiento_loteProducto IS NULL) ";
                        else
                            strConsulta = strConsulta + " AND (movimiento_loteProducto = @lote) ";

                        strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                        cmd.CommandText = strConsulta;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                        cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                        cmd.Parameters.AddWithValue("@codAlmacen", rw[2]);
                        // periodo is known to be non-empty on this branch, so it is bound as is
                        // without ?? "".
                        cmd.Parameters.AddWithValue("@periodo", periodo);
                        cmd.Parameters.AddWithValue("@lote", loteProdData);
                        dr = cmd.ExecuteReader();
                        // If there is no row, or a sum is NULL, the units and amount subset fall
                        // back to zero.
                        if (dr.Read())
                        {
                            if (Information.VarType(dr[3]) != VariantType.Null)
                                uniEntrada = Convert.ToDecimal(dr[3]);
                            else
                            {
                                uniEntrada = 0;
                            }

                            if (Information.VarType(dr[4]) != VariantType.Null)
                                impEntrada = Convert.ToDecimal(dr[4]);
                            else
                            {
                                impEntrada = 0;
                            }
                        }
                        else
                        {
                            uniEntrada = 0;
                            impEntrada = 0;
                        }
                        // The reader is closed before the next group uses the command.
                        dr.Close();

                        // This call receives the same arguments as the whole-year call, except
                        // that the real period replaces PERIODO_99.
                        crearAcumuladoEntradaReal_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0]), ejer
                            , periodo, loteProdData, Convert.ToDecimal(rw[3]), Convert.ToDecimal(rw[4])
                            , fEntradaData, ultPCData
                            , "", "", "", "", concept, uniEntrada, impEntrada, DateTime.MinValue);
                    }
                }
                                
                // Exit groups with estado 0: summed exit units and amount and the latest exit date
                // per product, lot and warehouse, with the same optional filters as the entry
                // pass.
                strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadSalida) AS movimiento_unidadSalida,  "
                    + " SUM(movimiento_importeSalida) AS movimiento_importeSalida, MAX(movimiento_fechaSalida) AS movimiento_fechaSalida"
                    + " FROM ERP_MOVIMIENTO "
                    + " WHERE     (movimiento_tipo = 2) AND (movimiento_estado_fk = 0) AND (movimiento_ejercicio = @ejer ) ";
                if (!string.IsNullOrEmpty(periodo))
                    strConsulta = strConsulta + " AND (movimiento_periodo = @periodo) ";

                if (!string.IsNullOrEmpty(codProducto))
                    strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";

                if (!string.IsNullOrEmpty(codAlmacen))
                    strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";

                // The grouping keys match the entry pass, so each product, lot and warehouse gets
                // its own exit accumulation.
                strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                ds = new DataSet();
                cmd.CommandText = strConsulta;
                cmd.Parameters.Clear();
                // Parameters are rebound from scratch because the command still holds the
                // parameters of the last per-group query.
                cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                cmd.Parameters.AddWithValue("@periodo", periodo ?? "");
                cmd.Parameters.AddWithValue("@codProducto", codProducto ?? "");
                cmd.Parameters.AddWithValue("@codAlmacen", codAlmacen ?? "");
                da = new SqlDataAdapter(cmd);
                // The new DataSet replaces the entry results. Every exit group is buffered before
                // any reader opens.
                da.Fill(ds);
                // loteProdData is reset, but each row below overwrites it before use.
                loteProdData = " ";
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    // A NULL lot becomes the " " marker, the same as in the entry pass.
                    if (Information.IsDBNull(rw[1]) == true)
                        loteProdData = " ";
                    else
                    {
                        loteProdData = Convert.ToString(rw[1]);
                    }
                    if (string.IsNullOrEmpty(periodo))
                    {

                        // Fetches the latest exit date and price for the whole year through ref.
                        // There is no concept argument on the exit side.
                        getUltimoMovimientoSalida(ejer,""
                            , Convert.ToString(rw[0]),Convert.ToString(rw[2])
                            , loteProdData, ref fSalidaData, ref ultPVData);
                        // With no exit date found, the code reads the same two erp_producto
                        // columns as the entry fallback, creation date and price.
                        if (DateTime.Compare(fSalidaData, DateTime.MinValue) == 0)
                        {
                            cmd.CommandText = "select producto_fcreacion, producto_preciocompra from erp_producto where producto_codigo=@codProducto";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                // The date is taken only while fSalidaData is still
                                // DateTime.MinValue.
                                if (Information.VarType(dr[0]) != VariantType.Null
                                    && fSalidaData.Year == 1)
                                    fSalidaData = Convert.ToDateTime(dr[0]);
                                // The price column replaces ultPVData only when it is still zero.
                                if (Information.VarType(dr[1]) != VariantType.Null
                                    && ultPVData == 0)
                                    ultPVData = Convert.ToDecimal(dr[1]);
                            }
                            // Closing the reader frees the connection for the subset query.
                            dr.Close();
                        }
                        // The exit subset query is restricted to movimiento_tipomovimiento '2' and
                        // to this group's product, warehouse and lot.
                        strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadSalida) AS movimiento_unidadSalida,  "
                            + " SUM(movimiento_importeSalida) AS movimiento_importeSalida, MAX(movimiento_fechaSalida) AS movimiento_fechaSalida"
                            + " FROM ERP_MOVIMIENTO "
                            + " WHERE     (movimiento_tipo = 2) AND (movimiento_estado_fk = 0) AND (movimiento_ejercicio = @ejer ) ";
                        strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";
                        strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";
                        strConsulta = strConsulta + " AND (movimiento_tipomovimiento = '2') ";

                        // The lot rule is unchanged: " " matches blank or NULL lots, and anything
                        // else must match exactly.
                        if (loteProdData == " ")
                            strConsulta = strConsulta + "AND (movimiento_loteProducto = ' ' OR movimiento_loteProducto IS NULL) ";
                        else
                            strConsulta = strConsulta + " AND (movimiento_loteProducto = @lote) ";

                        strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                        cmd.CommandText = strConsulta;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                        cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                        cmd.Parameters.AddWithValue("@codAlmacen", rw[2]);
                        cmd.Parameters.AddWithValue("@lote", loteProdData);
                        dr = cmd.ExecuteReader();
                        // Columns 3 and 4 hold the summed exit units and amount. A NULL sum or a
                        // missing row gives zero.
                        if (dr.Read())
                        {
                            if (Information.VarType(dr[3]) != VariantType.Null)
                                uniSalida = Convert.ToDecimal(dr[3]);
                            else
                            {
                                uniSalida = 0;
                            }

                            if (Information.VarType(dr[4]) != VariantType.Null)
                                impSalida = Convert.ToDecimal(dr[4]);
                            else
                            {
                                impSalida = 0;
                            }
                        }
                        else
                        {
                            uniSalida = 0;
                            impSalida = 0;
                        }
                        dr.Close();
                        // Writes the whole-year exit accumulation: group totals, last exit date
                        // and price, and the tipomovimiento '2' subset, all under PERIODO_99.
                        crearAcumuladoSalidaReal_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0]), ejer
                            , Funciones.PERIODO_99, loteProdData, Convert.ToDecimal(rw[3]), Convert.ToDecimal(rw[4])
                            , fSalidaData, ultPVData
                            , "", "", "",""
                            , uniSalida, impSalida, DateTime.MinValue);
                    }
                    else
                    {

                        // In the period branch, the latest-exit lookup is limited to the requested
                        // period.
                        getUltimoMovimientoSalida(ejer, periodo
                            , Convert.ToString(rw[0]), Convert.ToString(rw[2]), loteProdData
                            , ref fSalidaData, ref ultPVData);
                        // Same fallback to the product row as in the whole-year exit branch when
                        // no exit date was found.
                        if (DateTime.Compare(fSalidaData, DateTime.MinValue) == 0)
                        {
                            cmd.CommandText = "select producto_fcreacion, producto_preciocompra from erp_producto where producto_codigo=@codProducto";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                // The creation date is taken only while the date is still
                                // DateTime.MinValue.
                                if (Information.VarType(dr[0]) != VariantType.Null
                                    && fSalidaData.Year == 1)
                                    fSalidaData = Convert.ToDateTime(dr[0]);
                                // The price column fills ultPVData only when it is zero.
                                if (Information.VarType(dr[1]) != VariantType.Null
                                    && ultPVData == 0)
                                    ultPVData = Convert.ToDecimal(dr[1]);
                            }
                            dr.Close();
                        }
                        // Here the subset query adds the period filter alongside product,
                        // warehouse and tipomovimiento '2'.
                        strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadSalida) AS movimiento_unidadSalida,  "
                            + " SUM(movimiento_importeSalida) AS movimiento_importeSalida, MAX(movimiento_fechaSalida) AS movimiento_fechaSalida"
                            + " FROM ERP_MOVIMIENTO "
                            + " WHERE     (movimiento_tipo = 2) AND (movimiento_estado_fk = 0) AND (movimiento_ejercicio = @ejer ) ";
                        strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";
                        strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";
                        strConsulta = strConsulta + " AND (movimiento_periodo = @periodo) ";
                        strConsulta = strConsulta + " AND (movimiento_tipomovimiento = '2') ";

                        // The " " lot marker covers both blank and NULL lots.
                        if (loteProdData == " ")
                            strConsulta = strConsulta + "AND (movimiento_loteProducto = ' ' OR movimiento_loteProducto IS NULL) ";
                        else
                            strConsulta = strConsulta + " AND (movimiento_loteProducto = @lote) ";

                        strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                        cmd.CommandText = strConsulta;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                        cmd.Parameters.AddWithValue("@codProducto", rw[0]);
                        cmd.Parameters.AddWithValue("@codAlmacen", rw[2]);
                        cmd.Parameters.AddWithValue("@periodo", periodo);
                        cmd.Parameters.AddWithValue("@lote", loteProdData);
                        dr = cmd.ExecuteReader();
                        // A missing row or a NULL sum leaves the subset at zero.
                        if (dr.Read())
                        {
                            if (Information.VarType(dr[3]) != VariantType.Null)
                                uniSalida = Convert.ToDecimal(dr[3]);
                            else
                            {
                                uniSalida = 0;
                            }

                            if (Information.VarType(dr[4]) != VariantType.Null)
                                impSalida = Convert.ToDecimal(dr[4]);
                            else
                            {
                                impSalida = 0;
                            }
                        }
                        else
                        {
                            uniSalida = 0;
                            impSalida = 0;
                        }
                        dr.Close();
                        // Writes the period exit accumulation with the same arguments as the
                        // whole-year call, except for the real period.
                        crearAcumuladoSalidaReal_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0]), ejer
                            , periodo, loteProdData, Convert.ToDecimal(rw[3]), Convert.ToDecimal(rw[4])
                            , fSalidaData, ultPVData
                            , "", "", "", ""
                            , uniSalida, impSalida, DateTime.MinValue);
                    }
                }
                                 
                // Entry groups with estado 1. Only the summed units from this query are passed on.
                // There is no date or price lookup and no subset query.
                strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadEntrada) AS movimiento_unidadEntrada,  "
                    + " SUM(movimiento_importeEntrada) AS movimiento_importeEntrada, MAX(movimiento_fechaEntrada) AS movimiento_fechaEntrada "
                    + " FROM ERP_MOVIMIENTO "
                    + " WHERE     (movimiento_tipo = 1) AND (movimiento_estado_fk = 1) AND (movimiento_ejercicio = @ejer) ";

                // The optional filters work exactly as in the estado 0 passes.
                if (!string.IsNullOrEmpty(periodo))
                    strConsulta = strConsulta + " AND (movimiento_periodo = @periodo) ";

                if (!string.IsNullOrEmpty(codProducto))
                    strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";


                if (!string.IsNullOrEmpty(codAlmacen))
                    strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";

                strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                ds = new DataSet();
                cmd.CommandText = strConsulta;
                cmd.Parameters.Clear();
                // All parameters are rebound for this query, with null arguments sent as empty
                // strings.
                cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                cmd.Parameters.AddWithValue("@periodo", periodo ?? "");
                cmd.Parameters.AddWithValue("@codProducto", codProducto ?? "");
                cmd.Parameters.AddWithValue("@codAlmacen", codAlmacen ?? "");
                da = new SqlDataAdapter(cmd);
                // Buffered into a fresh DataSet before the loop, like the earlier passes.
                da.Fill(ds);
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    // A NULL lot becomes the " " marker before the create call.
                    if (Information.IsDBNull(rw[1]) == true)
                        loteProdData = " ";
                    else
                    {
                        loteProdData = Convert.ToString(rw[1]);
                    }
                    // An empty period stores under PERIODO_99. Otherwise the requested period is
                    // used. Either way only the unit sum rw[3] is passed.
                    if (string.IsNullOrEmpty(periodo))
                        crearAcumuladoEntradaVirtual_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0]), ejer
                            , Funciones.PERIODO_99, loteProdData, Convert.ToDecimal(rw[3]), "", "", "", "", DateTime.MinValue);
                    else
                    {
                        crearAcumuladoEntradaVirtual_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0]), ejer
                            , periodo, loteProdData, Convert.ToDecimal(rw[3]), "", "", "", "", DateTime.MinValue);
                    }
                }

                // Exit groups with estado 1, filtered and grouped like the other three passes.
                strConsulta = "SELECT     movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen, SUM(movimiento_unidadSalida) AS movimiento_unidadSalida,  "
                    + " SUM(movimiento_importeSalida) AS movimiento_importeSalida, MAX(movimiento_fechaSalida) AS movimiento_fechaSalida"
                    + " FROM ERP_MOVIMIENTO "
                    + " WHERE     (movimiento_tipo = 2) AND (movimiento_estado_fk = 1) AND (movimiento_ejercicio = @ejer ) ";
                if (!string.IsNullOrEmpty(periodo))
                    strConsulta = strConsulta + " AND (movimiento_periodo = @periodo) ";

                if (!string.IsNullOrEmpty(codProducto))
                    strConsulta = strConsulta + " AND (movimiento_codigoProducto = @codProducto) ";

                if (!string.IsNullOrEmpty(codAlmacen))
                    strConsulta = strConsulta + " AND (movimiento_codAlmacen = @codAlmacen) ";

                // Grouping by product, lot and warehouse gives one units-only exit record per
                // combination.
                strConsulta = strConsulta + " GROUP BY movimiento_codigoProducto, movimiento_loteProducto, movimiento_codAlmacen ";

                ds = new DataSet();
                cmd.CommandText = strConsulta;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ejer", ejer ?? "");
                cmd.Parameters.AddWithValue("@periodo", periodo ?? "");
                cmd.Parameters.AddWithValue("@codProducto", codProducto ?? "");
                cmd.Parameters.AddWithValue("@codAlmacen", codAlmacen ?? "");
                da = new SqlDataAdapter(cmd);
                // Every group is buffered before the loop so the lookups inside it can use the
                // connection.
                da.Fill(ds);
                // Reset before the loop. Each row then overwrites it from column 1.
                loteProdData = " ";
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    // A NULL lot maps to the " " marker, as in every other pass.
                    if (Information.IsDBNull(rw[1]) == true)
                        loteProdData = " ";
                    else
                    {
                        loteProdData = Convert.ToString(rw[1]);
                    }
                    if (string.IsNullOrEmpty(periodo))
                    {

                        // Looks up the latest exit for the whole year through ref, as the estado 0
                        // exit pass does, before the units-only record is written.
                        getUltimoMovimientoSalida(ejer,""
                            , Convert.ToString(rw[0])
                            , Convert.ToString(rw[2])
                            , loteProdData, ref fSalidaData, ref ultPVData);
                        // The whole-year record goes to PERIODO_99 with the group's unit sum.
                        crearAcumuladoSalidaVirtual_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0])
                                , ejer, Funciones.PERIODO_99
                            , loteProdData, Convert.ToDecimal(rw[3]), "", "", "", "", DateTime.MinValue);
                    }
                    else
                    {
                        // The period branch limits the latest-exit lookup to the requested period.
                        getUltimoMovimientoSalida(ejer, periodo, Convert.ToString(rw[0])
                            , Convert.ToString(rw[2])
                            , loteProdData, ref fSalidaData, ref ultPVData);
                        // The period record carries the group's unit sum under the requested
                        // period.
                        crearAcumuladoSalidaVirtual_regenAcumulado(Convert.ToString(rw[2]), Convert.ToString(rw[0])
                                , ejer, periodo, loteProdData, Convert.ToDecimal(rw[3])
                                , "", "", "", "", DateTime.MinValue);
                    }
                }
                                

                // Reached only after all four passes have finished without an exception.
                return true;
            }
            catch (Exception fe)
            {
                // Any failure is reported only as a message box showing the exception text, and
                // the method returns false.
                Interaction.MsgBox(fe.Message);
                return false;
            }
        }
    }
}
