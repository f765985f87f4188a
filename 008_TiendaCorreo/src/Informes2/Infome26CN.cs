/*
 * Supplies DevExpress custom criteria functions that reports call by name to pull text from the
 * ERP business objects. Each class implements ICustomFunctionOperatorFormattable. Name gives the
 * name that expressions call, ResultType declares string, and Evaluate parses positional operands,
 * loads records and returns a string. The three chapter-summary classes build a small XHTML
 * document with inline CSS whose font size comes from an operand, and each keeps its own copy of a
 * remplace_html helper that turns padding spaces into &nbsp;. The other classes return plain field
 * values: rule results, payment data, agent, payment term, client address and bank name.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;

namespace TiendaCorreo
{
    /// <summary>
    /// Builds the HTML totals row (quantity, unit price, amount) for the group of lines that share
    /// a parent line, shown under one line of a budget.
    /// </summary>
    public class Resumen_Capitulo : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Uses only the first operand, passed through String.Format with no arguments;
        /// providerType is ignored.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Turns leading padding into &amp;nbsp; entities so HTML keeps the width. Example: "
        /// 1,00" has 3 spaces and trims to "1,00" (length 4), giving six &amp;nbsp; then "1,00".
        /// Example: "  5" has 2 spaces and trims to "5", which gets one &amp;nbsp; and uses up one
        /// space, so the result is three &amp;nbsp; then "5".
        /// </summary>
        private string remplace_html(string cadena)
        {
            int contador = 0;
            // Counts every space in the string, including spaces between words; those inner spaces
            // stay in the text but still add leading &nbsp;.
            foreach (Char s in cadena)
            {
                if (s == ' ') contador++;
            }
            cadena = cadena.Trim();
            // Values of 3 chars or fewer after trimming, including the empty string left by an
            // all-space gap, get a single &nbsp; in place of one counted space. An all-space gap
            // of 3 therefore becomes five &nbsp;.
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                contador--;
            }
            // Each remaining counted space becomes two &nbsp;; when contador is 0 or -1 the loop
            // does not run.
            for (int i = 0; i < contador; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }
            return cadena;
        }

        /// <summary>
        /// Expects 7 operands in order: line id, font size in px, underscore count, blank-row flag,
        /// gap before quantity, gap before price and gap before amount.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fecha = "";
            if (operands.Length == 7)
            {
                // int.Parse has no guard here, so a null or non-numeric operand throws out of
                // Evaluate instead of returning a message.
                int id_linea = int.Parse(operands[0].ToString());
                int Tamaño_letra = int.Parse(operands[1].ToString());
                int n_blancos_blancos = int.Parse(operands[2].ToString());
                int n_blancos_total = int.Parse(operands[3].ToString());
                int n_blanco = int.Parse(operands[4].ToString());
                string euro = "&euro;";
                int n_blancos_precio = int.Parse(operands[5].ToString());
                int n_blancos_imp = int.Parse(operands[6].ToString());

                decimal tot_cantidad = 0;
                decimal tot_precio = 0;
                decimal tot_importe = 0;
                decimal capitulo = 0;

                ErpPresupuestoLineas z = new ErpPresupuestoLineas();
                // An unknown line id yields an empty string, so the report cell stays blank.
                if (!z.LoadByPrimaryKey(id_linea))
                    return fecha;
                // Top-level lines (no parent) and lines with zero quantity get no summary.
                if (z.PreslineaIdPadre.GetValueOrDefault() == 0 || z.PresLineaCantidad.GetValueOrDefault() == 0)
                    return fecha;

                ErpPresupuestoLineasCollection aux_colec = new ErpPresupuestoLineasCollection();
                // Loads every line under the same parent, this line included; the sort key is the
                // parent id, which is the same for all rows, so it does not set the row order.
                aux_colec.Query.Where(aux_colec.Query.PreslineaIdPadre == z.PreslineaIdPadre);
                aux_colec.Query.OrderBy(aux_colec.Query.PreslineaIdPadre.Ascending);
                // If the load returns false, the totals stay at zero and the HTML is still built
                // with zero values.
                if (aux_colec.Query.Load())
                {
                    // Quantity and amount are summed, but chapter and price are overwritten, so
                    // they hold the last loaded row's values. Example: quantities 2 and 3 with
                    // totals 10 and 15 give 5 and 25, with the last row's price.
                    foreach (ErpPresupuestoLineas l in aux_colec)
                    {
                        tot_cantidad += l.PresLineaCantidad.GetValueOrDefault();
                        tot_importe += l.PresLineaTotal.GetValueOrDefault();
                        capitulo = l.PresLineaOrdenCapitulo.GetValueOrDefault();
                        tot_precio = l.PresLineaPrecio.GetValueOrDefault();
                    }
                    // Returns empty unless this line's chapter order equals the last loaded
                    // sibling's.
                    if (capitulo != z.PresLineaOrdenCapitulo.GetValueOrDefault())
                        return fecha;
                }
                String txtHtml1 = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"" +
                                   "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                // Only the cs3A935D72 class, used by every paragraph below, takes the font size
                // from the operand; the Tahoma class is fixed at 13px.
                String txtHtml2 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" />" +
                                   "<title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:" +
                                   "0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New" +
                                   " Roman; font-size:" + Tamaño_letra.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{" +
                                   "color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; " +
                                   "font-style:normal; }    </style>   </head>   <body>    ";
                String txtHtml3 = "</body>  </html>";

                String columna1 = "";
                String cad = "";
                // Each of these loops runs n+1 times, so an operand of 10 gives 11 characters and
                // a negative operand gives an empty string.
                for (int i = 0; i <= n_blancos_blancos; i++)
                {
                    cad += "_";
                }
                String columna2 = "";
                for (int i = 0; i <= n_blanco; i++)
                {
                    columna2 += " ";
                }
                String columna3 = "";
                for (int i = 0; i <= n_blancos_precio; i++)
                {
                    columna3 += " ";
                }
                String columna4 = "";
                for (int i = 0; i <= n_blancos_imp; i++)
                {
                    columna4 += " ";

                }
                // First paragraph is the underscore rule drawn above the totals; HtmlEncode leaves
                // underscores unchanged.
                columna1 = columna1 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + System.Web.HttpUtility.HtmlEncode(cad) + "</span></p>";
                // Any non-zero value adds an empty paragraph between the rule and the totals row.
                if (n_blancos_total!=0)
                    columna1 = columna1 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                // Each column is the gap plus a value padded to a fixed width, so the numbers line
                // up. PadLeft never cuts, so a value longer than 7 (or 8) chars gets no leading
                // spaces and pushes the columns to the right. "n2" follows the current culture,
                // and only ordinary spaces from padding turn into &nbsp;.
                string columna23 = remplace_html(columna2) + remplace_html(tot_cantidad.ToString("n2").PadLeft(7, ' ')) + remplace_html(columna3) + remplace_html(tot_precio.ToString("n2").PadLeft(7, ' ')) + "&nbsp;" + euro + remplace_html(columna4) + remplace_html(tot_importe.ToString("n2").PadLeft(8, ' ') + "&nbsp;" + euro);
                columna1 = columna1 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + columna23 + "</span></p>";
                // Result is doctype, head with styles, the paragraphs, then the closing tags.
                fecha = txtHtml1+ txtHtml2 + columna1 + txtHtml3;
            }
            else
            {
                // Any operand count other than 7 returns this message as the cell text.
                fecha = "Nº parametros incorrecto";
            }
            return fecha;
        }

        /// <summary>
        /// Report expressions call the function by this returned text; the other classes follow the
        /// same pattern.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Resumen_Capitulo"; }
        }

        /// <summary>
        /// Declares string whatever the operand types, matching Evaluate, which returns only
        /// strings.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

    }
    /// <summary>
    /// Builds an HTML column with one right-aligned chapter total per paragraph for a whole budget.
    /// </summary>
    public class Resumen_Capitulo_Totales_Importe : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        private string remplace_html(string cadena)
        {
            int contador = 0;
            foreach (Char s in cadena)
            {
                if (s == ' ') contador++;
            }
            cadena = cadena.Trim();
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                contador--;
            }
            for (int i = 0; i < contador; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }
            return cadena;
        }

        /// <summary>
        /// Expects 4 operands: budget id, font size in px, blank-row flag and total width in
        /// characters.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fecha = "";
            if (operands.Length == 4)
            {

                // Despite its name, this value is matched against the budget foreign key, not a
                // line id.
                int id_linea = int.Parse(operands[0].ToString());
                int Tamaño_letra = int.Parse(operands[1].ToString());
                int n_blanco = int.Parse(operands[2].ToString());
                string euro = "&euro;";
                int n_blancos_total = int.Parse(operands[3].ToString());


                ErpPresupuestoLineasCollection aux_colec = new ErpPresupuestoLineasCollection();
                // Selects chapter header lines: lines with no parent whose article code equals
                // EmpresaData.CODIGOCAPITULO.
                aux_colec.Query.Where(aux_colec.Query.PresLineaPresupuestoFk == id_linea & aux_colec.Query.PreslineaIdPadre.IsNull() & aux_colec.Query.PresLineaCodArticulo == EmpresaData.CODIGOCAPITULO);
                aux_colec.Query.OrderBy(aux_colec.Query.PresLineaOrdenCapitulo.Ascending);
                // A budget with no chapter lines returns an empty string.
                if (!aux_colec.Query.Load())
                    return fecha;
                String txtHtml1 = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"" +
                                   "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                String txtHtml2 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" />" +
                                   "<title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:" +
                                   "0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New" +
                                   " Roman; font-size:" + Tamaño_letra.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{" +
                                   "color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; " +
                                   "font-style:normal; }    </style>   </head>   <body>    ";
                String txtHtml3 = "</body>  </html>";
                string columna1 = "";
                string columna2 = "";

                // Paragraphs follow chapter order, one per chapter line.
                foreach (ErpPresupuestoLineas l in aux_colec)
                {
                    // Pads the total to n_blancos_total chars, then each padding space becomes two
                    // &nbsp;. Example: 1234.5 as "1.234,50" with width 12 gives 8 &nbsp;, then
                    // "1.234,50&nbsp;&euro;".
                    string resumen_total = "<b>" + remplace_html(l.PresLineaTotal.GetValueOrDefault().ToString("n2").PadLeft(n_blancos_total, ' ') + "&nbsp;" + euro); ;
                    columna1 = columna1 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + resumen_total + "</span></p>";
                    // Any non-zero flag adds an empty paragraph after each chapter total.
                    if (n_blanco!=0)
                        columna1 = columna1 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                }
                fecha = txtHtml1 + txtHtml2 + columna1 + txtHtml3;
            }
            else
            {
                fecha = "Nº parametros incorrecto";
            }
            return fecha;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Resumen_Capitulo_Totales_Importe"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

    }
    /// <summary>
    /// Builds an HTML column of numbered chapter titles for a budget, one per paragraph.
    /// </summary>
    public class Resumen_Capitulo_Totales_Conceptos : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }
        private string remplace_html(string cadena)
        {
            int contador = 0;
            foreach (Char s in cadena)
            {
                if (s == ' ') contador++;
            }
            cadena = cadena.Trim();
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                contador--;
            }
            for (int i = 0; i < contador; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }
            return cadena;
        }

        /// <summary>
        /// Expects 4 operands: budget id, font size in px, blank-row flag and maximum title length.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fecha = "";
            if (operands.Length == 4)
            {

                int id_linea = int.Parse(operands[0].ToString());
                int Tamaño_letra = int.Parse(operands[1].ToString());
                int n_blancos = int.Parse(operands[2].ToString());
                int n_blancos_con = int.Parse(operands[3].ToString());


                ErpPresupuestoLineasCollection aux_colec = new ErpPresupuestoLineasCollection();
                // Same filter and order as the totals class, so the Nth paragraph of each output
                // refers to the same chapter.
                aux_colec.Query.Where(aux_colec.Query.PresLineaPresupuestoFk == id_linea & aux_colec.Query.PreslineaIdPadre.IsNull() & aux_colec.Query.PresLineaCodArticulo == EmpresaData.CODIGOCAPITULO);
                aux_colec.Query.OrderBy(aux_colec.Query.PresLineaOrdenCapitulo.Ascending);
                if (!aux_colec.Query.Load())
                    return fecha;

                String txtHtml1 = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"" +
                                   "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                String txtHtml2 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" />" +
                                   "<title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:" +
                                   "0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New" +
                                   " Roman; font-size:" + Tamaño_letra.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{" +
                                   "color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; " +
                                   "font-style:normal; }    </style>   </head>   <body>    ";

                String txtHtml3 = "</body>  </html>";

                string columna1 = "";

                foreach (ErpPresupuestoLineas l in aux_colec)
                {

                    // Example: chapter order 3 with description "Albañilería" gives "3.
                    // Albañilería"; "n0" drops decimals and adds the culture's group separator for
                    // large numbers.
                    string resumen_conceptos = l.PresLineaOrdenCapitulo.GetValueOrDefault().ToString("n0") + ". " + l.PreslineaProdDescripcion;
                    // Cuts the plain text before HTML-encoding, so an entity is never split; with
                    // a limit of 8 the example becomes "3. Albañ".
                    if (resumen_conceptos.Length > n_blancos_con)
                        resumen_conceptos = resumen_conceptos.Substring(0, n_blancos_con);
                    string cepto = "<b>" + System.Web.HttpUtility.HtmlEncode(resumen_conceptos);
                    columna1 = columna1 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + cepto + "</span></p>";
                    // Any non-zero flag adds an empty paragraph after each title.
                    if (n_blancos!=0)
                        columna1 = columna1 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                }
                fecha = txtHtml1 + txtHtml2 + columna1 + txtHtml3;
            }
            else
            {
                fecha = "Nº parametros incorrecto";
            }
            return fecha;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Resumen_Capitulo_Totales_Conceptos"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

    }
    /// <summary>
    /// Returns one field of the Nth quality rule recorded on a work part: the rule's name or its
    /// result as text.
    /// </summary>
    public class Normas_Datos : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Expects 3 operands: part id, zero-based rule index and "0" for the name or "1" for the
        /// result.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fecha = "";
            // Unlike the summary classes, a wrong operand count returns an empty string with no
            // message.
            if (operands.Length == 3)
            {
                int id_parte = 0;
                // On a parse failure id_parte stays 0 and the message is kept, but it is replaced
                // if a value is found later.
                try
                {
                    id_parte = int.Parse(operands[0].ToString());
                }
                catch
                {
                    fecha = "Parametro tipo incorrecto para el parte";
                }
                int id_norma = int.Parse(operands[1].ToString());
                string tipo = operands[2].ToString();

                ErpDetalleReglaParteCollection aux_colec = new ErpDetalleReglaParteCollection(); ;
                aux_colec.Query.Where(aux_colec.Query.LineareglaParteParteFk == id_parte);
                // Ordering by line id is what fixes the meaning of the index.
                aux_colec.Query.OrderBy(aux_colec.Query.LineareglaParteId.Ascending);
                if (aux_colec.Query.Load())
                {
                    // The index is zero-based: with 3 rows only 0, 1 and 2 return a value;
                    // otherwise the result stays empty.
                    if (id_norma + 1 <= aux_colec.Count)
                    {
                        switch (tipo)
                        {
                            case "0":
                                ErpDetalleReglaCalidad linea = new ErpDetalleReglaCalidad();
                                // The load result is not checked; the name is read from whatever
                                // the object holds after the call.
                                linea.LoadByPrimaryKey(aux_colec[id_norma].LineareglaParteLineaFk.GetValueOrDefault());
                                fecha = linea.DetallereglaNombre;
                                break;
                            case "1":
                                // Maps the stored result code to its label; Pendiente and any
                                // unlisted code both give an empty string.
                                switch (aux_colec[id_norma].LineareglaParteResultado.GetValueOrDefault())
                                {
                                    case (int)enumTipoResultado.Si:
                                        fecha = "Si";
                                        break;
                                    case (int)enumTipoResultado.No:
                                        fecha = "No";
                                        break;
                                    case (int)enumTipoResultado.NoProcede:
                                        fecha = "No Procede";
                                        break;
                                    case (int)enumTipoResultado.Pendiente:
                                        fecha = "";
                                        break;
                                }
                                break;

                        }

                    }
                }
            }
            return fecha;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Normas_Datos"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }



    }
 
    /// <summary>
    /// Returns data from the payments recorded for an issued invoice: one field of the Nth payment,
    /// or the sum of the payments from N onward.
    /// </summary>
    public class Datos_Cobro_Factura : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Expects 4 operands: invoice id, zero-based payment index, a mode value (0 for a single
        /// field, anything else for a sum) and the field selector.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fecha = "";
            if (operands.Length == 4)
            {
                // A non-numeric invoice operand leaves fra at 0 and sets a message, which later
                // results can replace.
                int fra = 0;
                try
                {
                    fra = int.Parse(operands[0].ToString());
                }
                catch
                {
                    fecha = "Parametro tipo incorrecto para la serie";
                }
                ErpFacturasEmitidas auxFactura = new ErpFacturasEmitidas();
                auxFactura.LoadByPrimaryKey(fra);
                // Builds the invoice number as series, number and fiscal year joined by
                // backslashes, each trimmed; this string and the invoice id feed the payment
                // lookup.
                String nFactura = auxFactura.SerieFactura.Trim() + "\\" + auxFactura.NumeroFactura.ToString().Trim() + "\\" + auxFactura.EjercicioFactura.ToString().Trim();

                int id_cobro = int.Parse(operands[1].ToString());
                int id = 0;
                try
                {
                    // The unboxing cast works only for a boxed int; any other type or null lands
                    // in the catch, leaving id at 0, so single-field mode is used.
                    id = (int)operands[2];
                }
                catch
                {
                    fecha = "Parametro tipo incorrecto para el número de factura";
                }
                String tipo = operands[3].ToString();

                ErpMovimientoCajaCollection aux_mov = new ErpMovimientoCajaCollection();
                if (aux_mov.CustomObtenerCobrosFactura(nFactura, auxFactura.IdFactura.GetValueOrDefault()))
                {
                    if (id == 0)
                    {
                        // Bounds check for the zero-based index; an out-of-range index leaves the
                        // result unchanged.
                        if (aux_mov.Count >= id_cobro + 1)
                        {
                            switch (tipo)
                            {
                                case "0":
                                    fecha = aux_mov[id_cobro].MovCajaFecha;
                                    break;
                                case "1":
                                    // "c2" formats the amount as currency in the current culture
                                    // with two decimals.
                                    fecha = aux_mov[id_cobro].MovCajaCantidad.GetValueOrDefault().ToString("c2");
                                    break;
                                case "2":
                                    fecha = aux_mov[id_cobro].MovCajaObservacion;
                                    break;
                                case "3":
                                    // Converts the stored payment-method key to its text via
                                    // FormasPagoCN.
                                    fecha = FormasPagoCN.FormaPagoToString(aux_mov[id_cobro].MovCajaFpagoFk.GetValueOrDefault());
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Sums from the given index to the last payment. Example: amounts 100, 50
                        // and 25 with index 1 give 75 as currency.
                        decimal sum = 0;
                        if (aux_mov.Count >= id_cobro + 1)
                        {
                            for (int i = id_cobro; i < aux_mov.Count; i++)
                            {
                                sum += aux_mov[i].MovCajaCantidad.GetValueOrDefault();
                            }
                            fecha = sum.ToString("C2");
                        }
                    }

                }
            }
            else
            {
                fecha = "Nº parametros incorrecto";
            }
            return fecha;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Datos_Cobro_Factura"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }



    }
    /// <summary>
    /// Same output as Datos_Cobro_Factura, but for the cash movements linked to a rental contract.
    /// </summary>
    public class Datos_Cobro_Contrato : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Expects 4 operands: contract id, zero-based payment index, mode value and field
        /// selector, read as in the invoice version.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fecha = "";
            if (operands.Length == 4)
            {
                int id_contrato = 0;
                try
                {
                    id_contrato = int.Parse(operands[0].ToString());
                }
                catch
                {
                    fecha = "Parametro tipo incorrecto para la serie";
                }
                int id_cobro = int.Parse(operands[1].ToString());
                int id = 0;
                try
                {
                    id = (int)operands[2];
                }
                catch
                {
                    fecha = "Parametro tipo incorrecto para el número de factura";
                }
                String tipo = operands[3].ToString();

                ErpMovimientoCajaCollection aux_mov = new ErpMovimientoCajaCollection();
                aux_mov.Query.Where(aux_mov.Query.MovcajaIdContrato == id_contrato);
                // Sorts by date, then by movement id, so the index counts payments in date order
                // and same-day payments keep a stable order.
                aux_mov.Query.OrderBy(aux_mov.Query.MovCajaFecha.Ascending, aux_mov.Query.MovCajaId.Ascending);
                if (aux_mov.Query.Load())
                {
                    // Mode 0 returns one field of the payment at the index; any other value sums
                    // from that index to the end.
                    if (id == 0)
                    {
                        if (aux_mov.Count >= id_cobro + 1)
                        {
                            switch (tipo)
                            {
                                case "0":
                                    fecha = aux_mov[id_cobro].MovCajaFecha;
                                    break;
                                case "1":
                                    fecha = aux_mov[id_cobro].MovCajaCantidad.GetValueOrDefault().ToString("c2");
                                    break;
                                case "2":
                                    fecha = aux_mov[id_cobro].MovCajaObservacion;
                                    break;
                                case "3":
                                    fecha = FormasPagoCN.FormaPagoToString(aux_mov[id_cobro].MovCajaFpagoFk.GetValueOrDefault());
                                    break;
                            }
                        }
                    }
                    else
                    {
                        decimal sum = 0;
                        if (aux_mov.Count >= id_cobro + 1)
                        {
                            for (int i = id_cobro; i < aux_mov.Count; i++)
                            {
                                sum += aux_mov[i].MovCajaCantidad.GetValueOrDefault();
                            }
                            fecha = sum.ToString("C2");
                        }
                    }
                }

            }
            else
            {
                fecha = "Nº parametros incorrecto";
            }
            return fecha;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Datos_Cobro_Contrato_Alquiler"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

    }

    /// <summary>
    /// Returns the name of the dependent record whose code matches the operand.
    /// </summary>
    public class Nombre_Agente : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Description returns the fixed text in dev; Evaluate does not use it.
        /// </summary>
        public string Description
        {
            get { return dev; }
        }
        string dev = "Descripción de la funcionalidad";


        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string aux_nombre = "";
            int id = 0;
            try
            {
                // Only a boxed int works here; any other operand type, or null, returns an empty
                // string.
                id = (int)operands[0];
            }
            catch
            {
                return aux_nombre;
            }
            ErpDependientes aux_obj = new ErpDependientes();
            aux_obj.Query.Where(aux_obj.Query.Codigo == id);
            // If no record matches, the empty string is returned.
            if (aux_obj.Query.Load())
            {
                aux_nombre = aux_obj.Nombre;
            }
            aux_obj = null;

            return aux_nombre;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Nombre_Agente"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }



    }
    /// <summary>
    /// Returns the name of the payment-term condition whose id is the operand.
    /// </summary>
    public class Forma_de_Pago : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        public string Description
        {
            get { return dev; }
        }
        string dev = "Descripción de la funcionalidad";


        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string aux_nombre = "";
            int id_condicion;
            // A null or non-integer operand returns an empty string before any query runs.
            if (!int.TryParse(operands[0]?.ToString(), out id_condicion))
                return aux_nombre;
            // The condition text is built from the parsed int, so only its digits (and a sign)
            // reach the filter.
            object aux_texto=DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + id_condicion.ToString());
            // A non-string result, such as null or a database null, leaves the empty string.
            if (aux_texto is string)
                aux_nombre = (string)aux_texto;
            return aux_nombre;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Texto_Forma_Pago"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }



    }
    /// <summary>
    /// Returns a client's billing address as three lines: street; postcode, two spaces and
    /// locality; then province.
    /// </summary>
    public class Datos_Direccion_Cliente : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        public string Description
        {
            get { return dev; }
        }
        /// <summary>
        /// Evaluate returns this field and overwrites it after each successful lookup, so it holds
        /// state between calls on the same instance.
        /// </summary>
        string dev = "Descripción de la funcionalidad";


        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // The operand is converted to text before the null check, so a null operand throws
            // here.
            string codigo = (operands[0]).ToString();
            if ( codigo!= null)
            {
                // An empty code skips the lookup and returns dev as it stands: the initial text or
                // the previous address.
                if (!codigo.Equals(String.Empty))
                {
                    ErpCliente aux_obj = new ErpCliente();
                    aux_obj.Query.Where(aux_obj.Query.ClienteCodigo == codigo);
                    if (aux_obj.Query.Load())
                    {
                        // Locality and province are stored as keys and turned into names through
                        // DBHelperBusiness; the address also becomes what Description returns.
                        dev = aux_obj.ClienteCalleFact + Environment.NewLine + aux_obj.ClienteCodPostalFact + "  " + DBHelperBusiness.ObtenerLocalidad(aux_obj.ClienteLocalidadFact) + Environment.NewLine + DBHelperBusiness.ObtenerProvincia(aux_obj.ClienteProvinciaFact);
                    }
                    aux_obj = null;
                }
            }
            // A code with no matching client also returns the previous value of dev.
            return dev;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Datos_Direccion_Cliente"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }



    }
    /// <summary>
    /// Returns the name of the bank whose code is the operand.
    /// </summary>
    public class Nombre_de_Banco : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        public string Description
        {
            get { return dev; }
        }
        string dev = "Descripción de la funcionalidad";


        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string aux_nombre = "";
            // Doubling single quotes lets the code sit inside the quoted SQL literal below; for
            // example O'B becomes O''B, and a null operand becomes an empty code.
            string codigo_banco = (operands[0]?.ToString() ?? "").Replace("'", "''");
            object aux_texto = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + codigo_banco + "'");
            // Only a string result is used; a missing bank yields an empty string.
            if (aux_texto is string)
                aux_nombre = (string)aux_texto;
            return aux_nombre;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            //Nombre de la función
            get { return "Devuelve_Nombre_Banco"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }



    }
}
