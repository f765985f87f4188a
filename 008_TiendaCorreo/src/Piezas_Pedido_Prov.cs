/*
 * Produces an XHTML listing of the pieces on one ErpPedProvLineas record through a DevExpress
 * custom function named Devuelve_Piezas_Pedido_Prov. Evaluate takes four operands, loads the line
 * by key and then loads every piece whose PedLineaProvFk equals that line's PPLineaId. Each piece
 * is written as one paragraph of quantity x measure with no package data, and remplace_html keeps
 * the numbers aligned by replacing padding with &nbsp;. Empty results cover a missing line and a
 * false Load; a wrong operand count returns an error text.
 */
namespace TiendaCorreo
{
    using System.Collections.Generic;
    using System.Web;
    using System;
    using DevExpress.Data.Filtering;

    public class Piezas_Pedido_Prov : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        // Called in non-Run-Time scenarios 
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // Returns operands[0] after string.Format with no arguments, so brace pairs are
            // unescaped and a lone brace throws.
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Counts every space in the input, not only the leading ones, then rebuilds the trimmed
        /// text with that many &amp;nbsp; pairs in front so HTML keeps the padding.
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
        
            // Short values (up to 3 characters) get one extra single &nbsp; and one fewer double
            // pad. Example: "    7" has 4 spaces, giving one &nbsp; plus 3 doubles, 7 &nbsp; in
            // total.
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                blancosIzquierda--;
            }

            
            // A count driven to -1 by the short-value rule above adds no pairs, so unpadded short
            // text gets exactly one &nbsp;.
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
            // Only exactly four operands are accepted: line key, font size, heading text and
            // blank-line flag. Non-numeric or null values throw during parsing.
            if (operands.Length == 4)
            {
                var IdLineaProv = int.Parse(operands[0].ToString());
                var fonsi = int.Parse(operands[1].ToString());
                var text = operands[2].ToString();
                var espf = int.Parse(operands[3].ToString());

                var linProv = new BusinessObjects.ErpPedProvLineas();
                // When the line does not exist the method returns "" at once.
                if (!linProv.LoadByPrimaryKey(IdLineaProv))
                {
                    return res;
                }


                var miPieza = new BusinessObjects.ErpPiezasPedidoCollection();
                // The filter uses PPLineaId from the loaded line, not the raw operand.
                miPieza.Query.Where(miPieza.Query.PedLineaProvFk == linProv.PPLineaId.GetValueOrDefault());
             
                // A false Load means no document at all, only an empty string.
                if(miPieza.Query.Load())
                {
                    string docType = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // The font size operand sets the px size of class cs3A935D72, shared by the
                    // heading, spacer and piece paragraphs.
                    string head = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + fonsi + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string foot = "</body>  </html>";
                    var cuerpo = "";
                    



                    var linea = 0;
                    // The heading is HTML-encoded and skipped when empty.
                    if (text != "")
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(text) + "</span></p>";
                    // A non-zero flag adds a blank paragraph after the heading.
                    if(espf != 0)
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";



                 
                    foreach (var pieza in miPieza)
                    {
                        // "n0" rounds to whole units and adds group separators from the current
                        // culture. PadLeft(5) and PadLeft(6) set the column widths that
                        // remplace_html then turns into &nbsp;.
                        var linea1 = remplace_html(pieza.PedLineaProvCantidad.GetValueOrDefault().ToString("n0").PadLeft(5)) + " x " + remplace_html(pieza.PedLineaProvMedida.GetValueOrDefault().ToString("n0").PadLeft(6));

                        // Example: quantity 3 and measure 1200, under a comma-grouping culture,
                        // give "    3" and " 1,200", rendered as 7 &nbsp; before 3 and 2 before
                        // 1,200.
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + linea1 + "</span></p>";
                    }


                    // Parts are joined as doctype, head, paragraphs, footer.
                    res = docType + head + cuerpo + foot;
                }
                else
                {
                    res = "";
                }

            }
            else
            {
                // This text is the only non-HTML message returned, and only for a wrong operand
                // count.
                res = "Nº parametros incorrecto";
            }

            return res;
        }

        // Function name for displaying in the Filter Editor  
        // (clear (non-designer) diagnostic message for run-time
        //  results customization scenario)
        string ICustomFunctionOperator.Name { get { return "Devuelve_Piezas_Pedido_Prov"; } }

        // Type of the result data
        Type ICustomFunctionOperator.ResultType(params Type[] operands) { return typeof(string); }
    }
}
