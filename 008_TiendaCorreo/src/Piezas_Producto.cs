/*
 * Lists the pieces of one product from a view of warehouse piece totals as an XHTML string,
 * through a DevExpress custom function named Devuelve_Piezas_Producto_Por_Almacen. Evaluate reads
 * six operands, loads rows with CustomCargarProducto using the product code and the second
 * operand, and writes one paragraph per row as count x measure. The count comes from Piezas or,
 * when the flag is 1, from Disponible, and remplace_html converts number padding into &nbsp; for
 * alignment. A false load yields an empty string and a wrong operand count yields an error text.
 */
namespace TiendaCorreo
{
    using System.Web;
    using System;
    using DevExpress.Data.Filtering;

    /// <summary>
    /// Muestra piezas disponibles por producto y almacen
    /// </summary>
    public class Piezas_Producto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        // Called in non-Run-Time scenarios 
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // Formats the first operand with no arguments; paired braces collapse and a single
            // brace throws FormatException.
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Counts every space in the input and places that many &amp;nbsp; pairs before the trimmed
        /// text, so the width set by PadLeft holds in HTML.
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
        
            // Short text of up to three characters gets one single &nbsp; in place of one pair: "
            // 500" has 3 spaces, giving &nbsp; plus 2 pairs, 5 &nbsp; in all.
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
            // Operands: product code, second filter value, font size, heading text, blank-line
            // flag, availability flag. The first two stay strings; the others are parsed with
            // int.Parse and throw on non-numeric input.
            if (operands.Length == 6)
            {
                var codigo = operands[0].ToString();
                var desde = operands[1].ToString();
                var fonsi = int.Parse(operands[2].ToString());
                var text = operands[3].ToString();
                var espf = int.Parse(operands[4].ToString());
                var disponible = int.Parse(operands[5].ToString());

                var miPieza = new BusinessObjects.ErpVistaAlmacenPiezasTotalCollection();
                // Only a true result from CustomCargarProducto produces a document; otherwise the
                // result is "".
                if (miPieza.CustomCargarProducto(codigo,desde))
                {
                    string docType = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // The font size operand sets the px size of class cs3A935D72, which every
                    // paragraph uses.
                    string head = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + fonsi + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string foot = "</body>  </html>";
                    var cuerpo = "";
                    



                    var linea = 0;
                    // A non-empty heading is encoded and written first.
                    if (text != "")
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(text) + "</span></p>";
                    // Any non-zero flag adds one blank paragraph.
                    if(espf != 0)
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";



                 
                    foreach (var pieza in miPieza)
                    {
                        decimal pie = pieza.Piezas.GetValueOrDefault();
                        // Only the value 1 switches to Disponible; any other value keeps the
                        // Piezas total, and a null value in either column prints as 0.
                        if (disponible == 1)
                            pie = pieza.Disponible.GetValueOrDefault();

                        // No package is shown here, but the trailing &nbsp; separator is kept as
                        // in the other reports.
                        var linea1 = remplace_html(pie.ToString("n0").PadLeft(5)) + " x " + remplace_html(pieza.Medida.GetValueOrDefault().ToString("n0").PadLeft(6)) + "&nbsp; &nbsp;";

                        // Example: Disponible 8 and Medida 3000, under a comma-grouping culture,
                        // give "    8" and " 3,000", rendered as 7 &nbsp; before 8 and 2 before
                        // 3,000.
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">"+linea1+"</span></p>";
                    }


                    // Doctype, styled head, paragraphs and footer are joined in order.
                    res = docType + head + cuerpo + foot;
                }
                else
                {
                    res = "";
                }

            }
            else
            {
                // Returned only when the operand count is not six.
                res = "Nº parametros incorrecto";
            }

            return res;
        }

        // Function name for displaying in the Filter Editor  
        // (clear (non-designer) diagnostic message for run-time
        //  results customization scenario)
        string ICustomFunctionOperator.Name { get { return "Devuelve_Piezas_Producto_Por_Almacen"; } }

        // Type of the result data
        Type ICustomFunctionOperator.ResultType(params Type[] operands) { return typeof(string); }
    }
}
