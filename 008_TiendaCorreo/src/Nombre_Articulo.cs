/*
 * Defines custom functions for DevExpress criteria expressions. Each class implements
 * ICustomFunctionOperatorFormattable: Name is the identifier used to call it, ResultType declares
 * the result type, and Evaluate builds and loads its own business-object query, then turns the
 * rows into text or a count. The classes share no state, so each call is independent and runs
 * fresh queries. All classes except Nombre_Articulo first check the operand count and return a
 * message string if it does not match. The lookups cover product descriptions, invoice and quote
 * due dates, on-account cash movements, component lines rendered as HTML, and delivery notes
 * linked to a rental.
 */
using BusinessObjects;
using DevExpress.Data.Filtering;
using System;

namespace TiendaCorreo
{
    /// <summary>
    /// Looks up a product by its code and returns the product's description text.
    /// </summary>
    public class Nombre_Articulo : ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Returns the first operand's text passed through String.Format with no arguments. The
        /// other classes use the same body for Format.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        /// <summary>
        /// Expects the product code in operands[0] as a string. A value of any other type fails the
        /// cast. When Load finds a matching ProductoCodigo, the row's ProductoDescripcion is
        /// returned; an unknown code returns an empty string.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            ErpProducto item = new ErpProducto();

            item.Query.Where(item.Query.ProductoCodigo.Equal((string)operands[0]));
            if (item.Query.Load())
                resultado = item.ProductoDescripcion;

            item = null;

            return resultado;
        }

        string ICustomFunctionOperator.Name
        { get { return "Devuelve_Descripcion_Articulo"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(string); }

        /// <summary>
        /// Holds the text returned by the public Description property.
        /// </summary>
        string dev = "Descripción de la funcionalidad";
        public string Description
        { get { return dev; } }
    }
    /// <summary>
    /// Lists every due date of an invoice, identified by series, number and year, as one multi-line
    /// string.
    /// </summary>
    public class Vencimientos : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        /// <summary>
        /// Takes exactly three operands in this order: series, invoice number and year. Any other
        /// count returns the fixed message.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length == 3)
            {
                string serie = "";
                // A failed conversion only stores a message in resultado. Execution continues with
                // the default value, the query still runs, and any due dates it loads are appended
                // after that message.
                try
                {
                    serie = operands[0].ToString();
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para la serie";
                }

                int factura = 0;
                try
                {
                    // This is an unboxing cast, so the operand must be a boxed int. A long or a
                    // numeric string ends in the catch and leaves factura at 0.
                    factura = (int)operands[1];
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para el número de factura";
                }

                string ejercicio = "";
                try
                {
                    ejercicio = operands[2].ToString();
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para el ejercicio de factura";
                }

                    VencimientoEmitidasCollection ve = new VencimientoEmitidasCollection();
                    // The three conditions are joined with &, so a row must match series, number
                    // and year all at once. No ordering is set, so lines appear in load order.
                    ve.Query.Where(ve.Query.FacturaSerie.Equal(serie) &
                        ve.Query.FacturaNum.Equal(factura) &
                        ve.Query.FacturaEjercicio.Equal(ejercicio));
                    if (ve.Query.Load())
                    {
                        foreach (VencimientoEmitidas item in ve)
                        {
                            // Each row becomes the short date, then "   :   ", then the amount as
                            // currency with two decimals, then CRLF. Two due dates give two lines,
                            // each ending in CRLF. Fecha and Importe are read through .Value, so
                            // both must hold values.
                            resultado += item.Fecha.Value.ToShortDateString() + "   :   " + item.Importe.Value.ToString("C2") + "\r\n";
                        }
                    }
            }
            else
            {
                resultado = "Nº parametros incorrecto";
            }

            return resultado;
        }
        string ICustomFunctionOperator.Name
        { get { return "Devuelve_Vencimientos"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(string); }
    }
    /// <summary>
    /// Returns a single field of a single due date of an invoice, chosen by a field code and a
    /// position.
    /// </summary>
    public class Vencimientos_Datos : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        /// <summary>
        /// Takes five operands: series, invoice number, year, field code and zero-based due-date
        /// index. The first three are converted the same way as in Vencimientos.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length == 5)
            {
                string serie = "";
                try
                {
                    serie = operands[0].ToString();
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para la serie";
                }

                int factura = 0;
                try
                {
                    factura = (int)operands[1];
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para el número de factura";
                }

                string ejercicio = "";
                try
                {
                    ejercicio = operands[2].ToString();
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para el ejercicio de factura";
                }

                // The field code is compared as text against "0" (date), "1" (amount) and "2"
                // (receipt). Any other code falls through the switch and leaves resultado
                // unchanged.
                string datoVto = operands[3].ToString();
                // The index is parsed from the operand's text, so a boxed number and a numeric
                // string both work.
                int nVto = int.Parse(operands[4].ToString());

                    VencimientoEmitidasCollection ve = new VencimientoEmitidasCollection();
                    ve.Query.Where(ve.Query.FacturaSerie.Equal(serie) &
                        ve.Query.FacturaNum.Equal(factura) &
                        ve.Query.FacturaEjercicio.Equal(ejercicio));
                    // Sorting by date makes nVto positional: 0 is the earliest due date.
                    ve.Query.OrderBy(ve.Query.Fecha.Ascending);
                    if (ve.Query.Load())
                    {
                        // This is the bounds check. With 3 due dates, nVto 2 picks the third one,
                        // while nVto 3 returns the empty result.
                        if (ve.Count >= nVto + 1)
                        {
                            switch (datoVto)
                            {
                                case "0":
                                    // GetValueOrDefault formats a null date as DateTime's default
                                    // value, and a null amount in the next case as 0, instead of
                                    // throwing.
                                    resultado = ve[nVto].Fecha.GetValueOrDefault().ToShortDateString();
                                    break;
                                case "1":
                                    resultado = ve[nVto].Importe.GetValueOrDefault().ToString("c2");
                                    break;
                                case "2":
                                    resultado = "Num Vto: " + ve[nVto].Recibo;
                                    break;
                            }
                        }
                    }
            }
            else
            {
                resultado = "Nº parametros incorrecto";
            }

            return resultado;
        }
        string ICustomFunctionOperator.Name
        { get { return "Devuelve_Vencimientos_Datos"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(string); }
    }
    /// <summary>
    /// Works like Vencimientos_Datos, but selects due dates by quote key instead of by invoice
    /// series, number and year.
    /// </summary>
    public class Vencimientos_Datos_Presupuesto : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        /// <summary>
        /// Takes three operands: quote key, field code and zero-based due-date index.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length == 3)
            {
                int presupuesto = -1;
                try
                {
                    // The key is parsed from text. If parsing fails, presupuesto stays -1, a
                    // message is stored, and the query still runs with -1.
                    presupuesto = int.Parse(operands[0].ToString());
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para presupuesto";
                }

                string datoVto = operands[1].ToString();
                int nVto = int.Parse(operands[2].ToString());

                    VencimientoEmitidasCollection ve = new VencimientoEmitidasCollection();
                    ve.Query.Where(ve.Query.PresupFk.Equal(presupuesto));
                    // The date order makes the index positional here as well, and the Count check
                    // below guards it the same way.
                    ve.Query.OrderBy(ve.Query.Fecha.Ascending);
                    if (ve.Query.Load())
                    {
                        if (ve.Count >= nVto + 1)
                        {
                            switch (datoVto)
                            {
                                case "0":
                                    resultado = ve[nVto].Fecha.GetValueOrDefault().ToShortDateString();
                                    break;
                                case "1":
                                    resultado = ve[nVto].Importe.GetValueOrDefault().ToString("c2");
                                    break;
                                case "2":
                                    resultado = "Num Vto: " + ve[nVto].Recibo;
                                    break;
                            }
                        }
                    }
            }
            else
            {
                resultado = "Nº parametros incorrecto";
            }

            return resultado;
        }
        string ICustomFunctionOperator.Name
        { get { return "Devuelve_Vencimientos_Datos_Presupuesto"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(string); }
    }
    /// <summary>
    /// Returns data about on-account payments loaded for a series: either one field of one
    /// movement, or a total.
    /// </summary>
    public class Acuenta_Datos : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        /// <summary>
        /// Takes four operands: series, index, mode and field code, in the positions read below.
        /// Any other count returns the fixed message.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length == 4)
            {

                string serie = "";
                try
                {
                    serie = operands[0].ToString();
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para la serie";
                }

                // ejercicio is parsed from text and used below only as a zero-based index into the
                // loaded movements, not as a filter.
                int ejercicio = int.Parse(operands[1].ToString());

                int factura = 0;
                try
                {
                    // factura is unboxed and acts only as a mode switch. A value of 0 returns one
                    // field of the movement at ejercicio; any other value returns a running total.
                    factura = (int)operands[2];
                }
                catch
                {
                    resultado = "Parametro tipo incorrecto para el número de factura";
                }

                string datoVto = operands[3].ToString();

                ErpMovimientoCajaCollection nmc = new ErpMovimientoCajaCollection();
                // The collection is filled by CustomObtenerCobrosACuentaConPresupuesto, with serie
                // as its argument. A false return leaves resultado empty.
                if (nmc.CustomObtenerCobrosACuentaConPresupuesto(serie))
                {
                    if (factura == 0)
                    {
                        if (nmc.Count >= ejercicio + 1)
                        {
                            switch (datoVto)
                            {
                                case "0":
                                    // MovCajaFecha is assigned directly, so the text comes back
                                    // exactly as the property holds it.
                                    resultado = nmc[ejercicio].MovCajaFecha;
                                    break;
                                case "1":
                                    resultado = nmc[ejercicio].MovCajaCantidad.GetValueOrDefault().ToString("c2");
                                    break;
                                case "2":
                                    resultado = nmc[ejercicio].MovCajaObservacion;
                                    break;
                                case "3":
                                    // The payment-method key is turned into text by FormasPagoCN.
                                    // A null key is passed as 0.
                                    resultado = TiendaNegocio.FormasPagoCN.FormaPagoToString(nmc[ejercicio].MovCajaFpagoFk.GetValueOrDefault());
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Sums MovCajaCantidad from index ejercicio through the last movement. For
                        // amounts 100, 50 and 25 with ejercicio 1, the sum is 75, formatted as
                        // currency with two decimals. If ejercicio is past the end, nothing is
                        // returned.
                        decimal acuenta = 0;
                        if (nmc.Count >= ejercicio + 1)
                        {
                            for (int x = ejercicio; x < nmc.Count; x++)
                            {
                                acuenta += nmc[x].MovCajaCantidad.GetValueOrDefault();
                            }
                            resultado = acuenta.ToString("C2");
                        }
                    }
                }
            }
            else
            {
                resultado = "Nº parametros incorrecto";
            }

            return resultado;
        }
        string ICustomFunctionOperator.Name
        { get { return "Devuelve_ACUENTA_Datos"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(string); }
    }
    /// <summary>
    /// Renders the components of a delivery-note line as a complete HTML document: one paragraph
    /// per description, followed by its quantity and serial numbers.
    /// </summary>
    public class Hijos_Componentes : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        /// <summary>
        /// Takes four operands, all parsed from text: line id, font size in pixels, spacing flag
        /// and filter flag.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length == 4)
            {
                int id = int.Parse(operands[0].ToString());
                int tam = int.Parse(operands[1].ToString());
                int espaciado = int.Parse(operands[2].ToString());  // 1, añade una línea en blanco entre componentes
                int filtro = int.Parse(operands[3].ToString());  // 0, sin filtro, 1, con filtro, solo muestra los componentes con desglose de series. La idea es no mostrar los componentes a todo el mundo

                ErpMovimientosComponentesCollection mc = new ErpMovimientosComponentesCollection();
                // Only components whose MovimientosComponentesTipo is 0 are read, and they are
                // sorted by MovimientosComponentesOrden.
                mc.Query.Where(mc.Query.MovimientosComponentesLineaAlb.Equal(id) & mc.Query.MovimientosComponentesTipo.Equal(0));
                mc.Query.OrderBy(mc.Query.MovimientosComponentesOrden.Ascending);
                if (mc.Query.Load())
                {
                    // The header embeds tam as the font-size of class cs3A935D72, which every
                    // generated paragraph uses. For example, tam 11 gives font-size:11px.
                    string salida_html = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    salida_html += "<html>";
                    salida_html += "   <head>";
                    salida_html += "    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>";
                    salida_html += "    </title>";
                    salida_html += "    <style type=\"text / css\">";
                    salida_html += "     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}";
                    salida_html += "     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + tam.ToString() + "px; font-weight:normal; font-style:normal; }";
                    salida_html += "     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }";
                    salida_html += "    </style>";
                    salida_html += "   </head>";
                    salida_html += "   <body>    ";

                    string fin_de_formato = "</body>";
                    fin_de_formato += "  </html>";

                    string cadena_componentes = "";
                    // Counts the components written so far. It is used only to suppress the spacer
                    // paragraph before the first one.
                    int linea_primera = 0;
                    foreach (ErpMovimientosComponentes _componentes_ in mc)
                    {
                        ErpDesgloseSerieCollection ds = new ErpDesgloseSerieCollection();
                        ds.Query.Where(ds.Query.IdLineaPadre.Equal(_componentes_.MovimientosComponentesIdLinea.GetValueOrDefault()));
                        // When filtro is 0, the || short-circuits and ds is never loaded, so every
                        // component is shown. Otherwise only components that have at least one
                        // serial-breakdown row appear.
                        if (filtro == 0 || ds.Query.Load())
                        {
                            if (linea_primera != 0 && espaciado == 1)
                                cadena_componentes += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            linea_primera++;
                            // HtmlEncode escapes the description, so characters such as < or &
                            // display literally and do not break the markup.
                            cadena_componentes += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + System.Web.HttpUtility.HtmlEncode(_componentes_.MovimientosComponentesDescripcion) + "</span></p>";
                            // A separate query is needed because ds has not been loaded when
                            // filtro is 0.
                            ErpDesgloseSerieCollection dds = new ErpDesgloseSerieCollection();
                            dds.Query.Where(dds.Query.IdLineaPadre.Equal(_componentes_.MovimientosComponentesIdLinea.GetValueOrDefault()));

                            if (dds.Query.Load())
                            {
                                // Format n0 prints the quantity with no decimals and with the
                                // culture's group separator.
                                string cadena_temporal = "Cant. " + _componentes_.MovimientosComponentesCantidad.GetValueOrDefault().ToString("n0") + ".";
                                string cadena_temporal2 = "";
                                foreach (ErpDesgloseSerie ds_ in dds)
                                {
                                    ErpProductoSerie ps = new ErpProductoSerie();
                                    // Serial rows whose ErpProductoSerie cannot be loaded by key
                                    // add nothing to the list.
                                    if (ps.LoadByPrimaryKey(ds_.ProductoSerieFk.GetValueOrDefault()))
                                    {
                                        cadena_temporal2 += ps.ProdSerieNumSerie + " | ";
                                    }
                                }
                                // Removes the trailing " | " separator. Serials A1 and B2 first
                                // build "A1 | B2 | ", which becomes "Núm. Serie: A1 | B2". The
                                // paragraph then reads "Cant. 2.Núm. Serie: A1 | B2", with no
                                // space between the two parts.
                                cadena_temporal2 = "Núm. Serie: " + cadena_temporal2.Substring(0, cadena_temporal2.Length - 3);
                                cadena_componentes += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + System.Web.HttpUtility.HtmlEncode(cadena_temporal) + System.Web.HttpUtility.HtmlEncode(cadena_temporal2) + "</span></p>";
                            }
                            else
                            {
                                string cadena_temporal = "Cant. " + _componentes_.MovimientosComponentesCantidad.GetValueOrDefault().ToString("n0") + ".";
                                cadena_componentes += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + System.Web.HttpUtility.HtmlEncode(cadena_temporal) + "</span></p>";
                            }
                        }

                    }
                    // If type-0 components exist but none pass the filter, the result is the
                    // header and footer with an empty body. If no components load at all, the
                    // result is an empty string.
                    resultado = salida_html + cadena_componentes + fin_de_formato;
                }
                else resultado = "";
            }
            else
            {
                resultado = "Nº parametros incorrecto";
            }

            return resultado;
        }
        string ICustomFunctionOperator.Name
        { get { return "Devuelve_Hijos_Componentes"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(string); }
    }
    /// <summary>
    /// Counts the customer delivery notes linked to a rental key and returns the count as text.
    /// </summary>
    public class Hijos_Alquiler : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            // "0" is the result when Load finds no rows, so the function returns either a count as
            // text or the operand-count message.
            resultado = "0";

            if (operands.Length != 1) return "Nº de parámetros erroneo";

            // The rental key is parsed from the operand's text, so a boxed number and a numeric
            // string both work.
            int idAlquiler = int.Parse(operands[0].ToString());

            ErpAlbaranClienteCollection ephc = new ErpAlbaranClienteCollection();

            ephc.Query.Where(ephc.Query.AlbaranclienteAlquilerFk.Equal(idAlquiler));
            if (ephc.Query.Load())
                resultado = ephc.Count.ToString();

            return resultado;
        }
        string ICustomFunctionOperator.Name
        { get { return "Devuelve_Hijos_Alquiler"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(string); }
    }
    /// <summary>
    /// Counts the delivery notes linked to a rental key, limited to the periodicoPerpetuo rental
    /// type.
    /// </summary>
    public class Hijos_Alquiler_Periodico : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        { return String.Format(operands[0]); }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // On success the count is returned as a boxed int, matching ResultType, and it is 0
            // when no rows load.
            int resultado = 0;

            if (operands.Length != 1) return "Nº de parámetros erroneo";

            int idAlquiler = int.Parse(operands[0].ToString());

            ErpAlbaranClienteCollection ephc = new ErpAlbaranClienteCollection();

            // The enum value is cast to int so that it can be compared with the
            // AlbaranclienteTipoalq column. Both conditions must hold.
            ephc.Query.Where(ephc.Query.AlbaranclienteAlquilerFk.Equal(idAlquiler) & ephc.Query.AlbaranclienteTipoalq.Equal((int)AlbaranClienteTipoAlquiler.periodicoPerpetuo));
            if (ephc.Query.Load())
            { 
                resultado = ephc.Count;
            }

            return resultado;
        }
        string ICustomFunctionOperator.Name
        { get { return "Devuelve_Hijos_Alquiler_Periodico"; } }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        { return typeof(int); }
    }
}
