/*
 * Builds an XHTML list of the pieces on one ErpPresupuestoLineas record, optionally with a price
 * per piece, as a DevExpress custom function named Devuelve_Piezas_Presupuesto. Evaluate parses
 * nine operands, loads the line by key and then the pieces whose PreLineaFk equals its
 * PresLineaId. Each piece gives a paragraph of quantity x measure; when the price flag is on, a
 * currency text and a price are appended. The price uses a multiplier from TiendaNegocio.OrdenCN
 * for the line's article code and the line's unit price with or without VAT. A missing line or
 * false Load gives "", a wrong operand count an error text.
 */
namespace TiendaCorreo
{
    using System.Collections.Generic;
    using System.Web;
    using System;
    using DevExpress.Data.Filtering;

    public class Piezas_Presupuesto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        // Called in non-Run-Time scenarios 
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // Returns the first operand through string.Format without arguments, so "{{" becomes
            // "{" and a lone brace throws FormatException.
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Converts every space in the input into half of a &amp;nbsp; pair placed before the
        /// trimmed text, so padding made by PadLeft survives HTML whitespace collapsing. It is also
        /// applied to the currency text and price below, where any inner space is counted too.
        /// </summary>
        private string remplace_html(string cadena)
        {
            var blancosIzquierda = 0;

            foreach (var letra in cadena)
            {
                if (letra == ' ')
                {
                    blancosIzquierda++;
                }
            }

            cadena = cadena.Trim();
        
            // Text of three characters or fewer gets one single &nbsp; and one pair fewer: "EUR"
            // with no spaces becomes "&nbsp;EUR", and the count of -1 adds nothing more.
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                blancosIzquierda--;
            }

            
            for (var i = 0; i < blancosIzquierda; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }


            return cadena;
        }

        // Custom function evaluation logic
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            var res = "";
            // Operands in order: line key, font size, heading, blank-line flag, price flag,
            // currency text, VAT mode, price column width, VAT-per-piece mode. All but the two
            // texts go through int.Parse and throw on non-numeric input.
            if (operands.Length == 9)
            {
                var IdLineaPresupuesto = int.Parse(operands[0].ToString());
                var fonsi = int.Parse(operands[1].ToString());
                var text = operands[2].ToString();
                var espf = int.Parse(operands[3].ToString());
                var euro = int.Parse(operands[4].ToString());
                var txt = operands[5].ToString();
                var conSinIva = int.Parse(operands[6].ToString());
                var cantPosic = int.Parse(operands[7].ToString());
                var conIncluidoIVApieza = int.Parse(operands[8].ToString());

                var linPre = new BusinessObjects.ErpPresupuestoLineas();
                // An unknown line returns "" at once.
                if (!linPre.LoadByPrimaryKey(IdLineaPresupuesto))
                {
                    return res;
                }

                var miPieza = new BusinessObjects.ErpPiezasPresupuestoCollection();
                // Pieces are selected by the loaded line's PresLineaId.
                miPieza.Query.Where(miPieza.Query.PreLineaFk == linPre.PresLineaId.GetValueOrDefault());

                // A false Load leaves the result empty, with no heading or spacer.
                if (miPieza.Query.Load())
                {
                    string docType = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // The font size operand becomes the px size of class cs3A935D72 used in every
                    // paragraph.
                    string head = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + fonsi + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string foot = "</body>  </html>";
                    var cuerpo = "";
                    



                    var linea = 0;
                    // The heading is HTML-encoded and skipped when empty.
                    if (text != "")
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(text) + "</span></p>";
                    // Any non-zero flag inserts one blank paragraph.
                    if(espf != 0)
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";


                 
                    foreach (var pieza in miPieza)
                    {
                        // Quantity padded to five and measure to six keep the columns aligned
                        // after remplace_html.
                        var linea1 = remplace_html(pieza.PreLineaPiezasCantidad.GetValueOrDefault().ToString("n0").PadLeft(5)) + " x " + remplace_html(pieza.PreLineaPiezasMedida.GetValueOrDefault().ToString("n0").PadLeft(6));
                        // Si es 0 el imprimir no se ponen ni los importes
                        if (euro != 0)
                        {
                            // Se escribe el texto euro o EUR
                            linea1 += remplace_html(txt);

                            // price and the multiplier are computed once per piece, after the
                            // currency text has been appended.
                            var price = 0.0m;
                            var ali = new BusinessObjects.ErpVistaAlmacenPiezasTotalCollection();
                            // The multiplier is looked up outside the try blocks, so an exception
                            // from it leaves Evaluate instead of being ignored.
                            decimal sioMultiplicador = TiendaNegocio.OrdenCN.establece_Multiplicador(linPre.PresLineaCodArticulo);

                            // Con IVA, ya que con el iva están los precios.
                            if (conSinIva == 1)
                            {
                                #region Precio

                                // Failures inside this try, such as a zero PresLineaCantidad
                                // (DivideByZeroException) or a negative width in PadLeft
                                // (ArgumentOutOfRangeException), are swallowed; the piece then
                                // prints with the currency text but no price.
                                try
                                {
                                    if (conIncluidoIVApieza == 1)
                                    {
                                        // Example: multiplier 1.5, Medida 2500 and
                                        // PresLineaPrecioIva 10 give 1.5 × 2.5 = 3.75, rounded to
                                        // four decimals away from zero, times 10 = 37.50, shown in
                                        // currency format with two decimals.
                                        price = Math.Round((sioMultiplicador * (pieza.PreLineaPiezasMedida.GetValueOrDefault() / 1000.0m)), 4, MidpointRounding.AwayFromZero) * linPre.PresLineaPrecioIva.GetValueOrDefault();
                                        linea1 += remplace_html(price.ToString("c2").PadLeft(cantPosic));
                                    }
                                    else
                                    {
                                        // Here the unit price is derived as PresLineaTotalIva
                                        // divided by PresLineaCantidad: a total of 120 over 4
                                        // units gives 30 per unit, multiplied by the rounded
                                        // measure factor.
                                        price = Math.Round((sioMultiplicador * (pieza.PreLineaPiezasMedida.GetValueOrDefault() / 1000.0m)), 4, MidpointRounding.AwayFromZero) * (linPre.PresLineaTotalIva.GetValueOrDefault() / linPre.PresLineaCantidad.GetValueOrDefault());
                                        linea1 += remplace_html(price.ToString("c2").PadLeft(cantPosic));
                                    }
                                }
                                catch(Exception err)
                                {
                                }
                                #endregion
                            }
                            // Sin Iva porque en los precios no hay IVA
                            else
                            {
                                // Precio sin iva 
                                #region Precio

                                try
                                {
                                    if (conIncluidoIVApieza == 1)
                                    {
                                        // Same formula without VAT, using PresLineaPrecio as the
                                        // unit price; "c2" follows the current culture's currency
                                        // format, and PadLeft(cantPosic) pads it only when the
                                        // text is shorter than that width.
                                        price = Math.Round((sioMultiplicador * (pieza.PreLineaPiezasMedida.GetValueOrDefault() / 1000.0m)), 4, MidpointRounding.AwayFromZero) * linPre.PresLineaPrecio.GetValueOrDefault();
                                        linea1 += remplace_html(price.ToString("c2").PadLeft(cantPosic));
                                    }
                                    else
                                    {
                                        // Unit price taken as PresLineaTotal / PresLineaCantidad;
                                        // a zero quantity throws and is caught below, so no price
                                        // is added.
                                        price = Math.Round((sioMultiplicador * (pieza.PreLineaPiezasMedida.GetValueOrDefault() / 1000.0m)), 4, MidpointRounding.AwayFromZero) * (linPre.PresLineaTotal.GetValueOrDefault() / linPre.PresLineaCantidad.GetValueOrDefault());
                                        linea1 += remplace_html(price.ToString("c2").PadLeft(cantPosic));
                                    }
                                }
                                catch(Exception err)
                                {
                                }
                                #endregion
                            }
                        }

                        // When the price flag is 0 only quantity x measure is written.
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + linea1 +"</span></p>";
                    }      
             
                           
                    // The document is doctype, head, piece paragraphs and footer in that order.
                    res = docType + head + cuerpo + foot;
                }
                else
                {
                    res = "";
                }

            }
            else
            {
                // Returned only when the operand count is not exactly nine.
                res = "Nº parametros incorrecto";
            }

            return res;
        }

        // Function name for displaying in the Filter Editor  
        // (clear (non-designer) diagnostic message for run-time
        //  results customization scenario)
        string ICustomFunctionOperator.Name { get { return "Devuelve_Piezas_Presupuesto"; } }

        // Type of the result data
        Type ICustomFunctionOperator.ResultType(params Type[] operands) { return typeof(string); }
    }
}
