/*
 * Renders the pieces counted on one ErpInventarioLineas record as an XHTML document, returned as a
 * string by a DevExpress custom function named Devuelve_Piezas_Inventario. Evaluate parses four
 * operands, loads the line by key, then loads its pieces sorted by package and then by measure, so
 * pieces of the same package print together. Each piece becomes one paragraph of count x measure
 * with optional package and lot text, with remplace_html converting number padding into &nbsp;. A
 * missing line or a false Load returns an empty string; a wrong operand count returns an error
 * text.
 */
namespace TiendaCorreo
{
    using System.Collections.Generic;
    using System.Web;
    using System;
    using DevExpress.Data.Filtering;

    public class Piezas_Inventario : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        // Called in non-Run-Time scenarios 
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // The first operand passes through string.Format with no arguments: "{{" becomes "{"
            // and an unmatched brace throws FormatException.
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Every space in the input, wherever it sits, adds one pair of &amp;nbsp; before the
        /// trimmed text, keeping the width that PadLeft created after HTML whitespace collapsing.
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
        
            // Example: Medida 500 padded to six gives "   500": 3 spaces and length 3, so one
            // &nbsp; plus 2 pairs, 5 &nbsp; before 500. Longer text such as "12,000" keeps its
            // full pair count.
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
            // Operand order is line key, font size, heading text, blank-line flag; parsing
            // failures throw instead of returning the error text.
            if (operands.Length == 4)
            {
                var IdLineaInventario = int.Parse(operands[0].ToString());
                var fonsi = int.Parse(operands[1].ToString());
                var text = operands[2].ToString();
                var espf = int.Parse(operands[3].ToString());

                var linAlb = new BusinessObjects.ErpInventarioLineas();
                // An unknown inventory line returns an empty string.
                if (!linAlb.LoadByPrimaryKey(IdLineaInventario))
                {
                    return res;
                }


                // Ordenadas por paquete y medida

                var miPieza = new BusinessObjects.ErpPiezasInventarioCollection();
                miPieza.Query.Where(miPieza.Query.LineaInventarioFk == linAlb.InventarioLineasId.GetValueOrDefault());
                // Sorting by Paquete then Medida groups pieces of one package and lists them from
                // the smallest measure up.
                miPieza.Query.OrderBy(miPieza.Query.Paquete.Ascending, miPieza.Query.Medida.Ascending);

                // A false Load leaves the result empty, so callers get "" both for a missing line
                // and for a line without pieces.
                if (miPieza.Query.Load())
                {
                    string docType = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // The second operand becomes the pixel font size of class cs3A935D72, used by
                    // every paragraph.
                    string head = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + fonsi + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string foot = "</body>  </html>";
                    var cuerpo = "";
                    



                    var linea = 0;
                    // Non-empty heading text is encoded and printed first.
                    if (text != "")
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(text) + "</span></p>";
                    // Any non-zero value inserts one empty paragraph as a spacer.
                    if(espf != 0)
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";



                 
                    foreach (var pieza in miPieza)
                    {
                        var linea1 = "";
                        // Here Paquete is the package key itself; it is loaded to show its id and,
                        // when non-blank after trimming, its lot.
                        if (pieza.Paquete.HasValue)
                        {
                            var pqt = new BusinessObjects.ErpPaquete();
                            pqt.LoadByPrimaryKey(pieza.Paquete.GetValueOrDefault());

                            if (pqt.LotePaquete != null && pqt.LotePaquete.Trim() != "")
                                linea1 = ". Paq: " + pqt.IdPaquete.GetValueOrDefault().ToString() + " - " + pqt.LotePaquete;
                            else
                                linea1 = ". Paq: " + pqt.IdPaquete.GetValueOrDefault().ToString();
                        }

                        // The piece count comes from Piezas, padded to five, and the measure is
                        // padded to six; both pass through remplace_html so their digits align.
                        // Only the package text is HTML-encoded, since it may carry free lot text.
                        var linea2 = remplace_html(pieza.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5)) + " x " + remplace_html(pieza.Medida.GetValueOrDefault().ToString("n0").PadLeft(6)) + "&nbsp; &nbsp;" + HttpUtility.HtmlEncode(linea1);

                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + linea2 + "</span></p>";
                    }

                // The final string joins doctype, head, body paragraphs and footer in order.
                res = docType + head + cuerpo + foot;
                }
                else
                {
                    res = "";
                }

            }
            else
            {
                res = "Nº parametros incorrecto";
            }

            return res;
        }

        // Function name for displaying in the Filter Editor  
        // (clear (non-designer) diagnostic message for run-time
        //  results customization scenario)
        string ICustomFunctionOperator.Name { get { return "Devuelve_Piezas_Inventario"; } }

        // Type of the result data
        Type ICustomFunctionOperator.ResultType(params Type[] operands) { return typeof(string); }
    }
}
