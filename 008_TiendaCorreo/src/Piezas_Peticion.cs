/*
 * Renders the pieces linked to one petition line as an XHTML string via a DevExpress custom
 * function named Devuelve_Piezas_Peticion. Unlike the sibling functions, Evaluate loads no parent
 * record: it filters ErpPiezasPeticionLineasCollection directly on the first operand. Each piece
 * becomes a paragraph of quantity x measure plus optional package id and lot, with remplace_html
 * turning number padding into &nbsp; for alignment. A false Load yields an empty string and a
 * wrong operand count yields an error text.
 */
namespace TiendaCorreo
{
    using System.Collections.Generic;
    using System.Web;
    using System;
    using DevExpress.Data.Filtering;

    public class Piezas_Peticion : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        // Called in non-Run-Time scenarios 
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // Formats the first operand with no arguments; doubled braces collapse and a single
            // brace throws FormatException.
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Each space found anywhere in the input adds a pair of &amp;nbsp; before the trimmed
        /// value, since plain spaces would collapse in HTML.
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
        
            // Values of up to three characters trade one pair for a single &nbsp;: "    7" (4
            // spaces) becomes &nbsp; plus 3 pairs, 7 &nbsp; before 7.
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
            // Four operands are required: line key, font size, heading text, blank-line flag; bad
            // numeric text throws rather than returning the message below.
            if (operands.Length == 4)
            {
                var IdLineaPeticion = int.Parse(operands[0].ToString());
                var fonsi = int.Parse(operands[1].ToString());
                var text = operands[2].ToString();
                var espf = int.Parse(operands[3].ToString());

                var miPieza = new BusinessObjects.ErpPiezasPeticionLineasCollection();
                // The parsed operand is compared to LineaPeticionFk as it is, so a nonexistent
                // line simply matches no pieces.
                miPieza.Query.Where(miPieza.Query.LineaPeticionFk == IdLineaPeticion);
                // Without a true Load no HTML is produced and the result stays empty.
                if(miPieza.Query.Load())
                {
                    string docType = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // The second operand sets the px font size of class cs3A935D72 used by every
                    // paragraph.
                    string head = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + fonsi + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string foot = "</body>  </html>";
                    var cuerpo = "";
                    



                    var linea = 0;
                    // A non-empty heading is encoded and written before the pieces.
                    if (text != "")
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(text) + "</span></p>";
                    // Any non-zero flag adds one blank spacer paragraph.
                    if(espf != 0)
                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";



                 
                    foreach (var pieza in miPieza)
                    {
                        var linea1 = "";
                        // A package key triggers a package load; its lot is shown after the id
                        // only when non-blank after trimming.
                        if (pieza.Paquete.HasValue)
                        {
                            var pqt = new BusinessObjects.ErpPaquete();
                            pqt.LoadByPrimaryKey(pieza.Paquete.GetValueOrDefault());

                            if (pqt.LotePaquete != null && pqt.LotePaquete.Trim() != "")
                                linea1 = ". Paq: " + pqt.IdPaquete.GetValueOrDefault().ToString() + " - " + pqt.LotePaquete;
                            else
                                linea1 = ". Paq: " + pqt.IdPaquete.GetValueOrDefault().ToString();
                        }

                        // Quantity is padded to five and measure to six before remplace_html, so
                        // both columns keep a fixed visual width. The package text is encoded;
                        // remplace_html output goes in as raw markup.
                        var linea2 = remplace_html(pieza.Cantidad.GetValueOrDefault().ToString("n0").PadLeft(5)) + " x " + remplace_html(pieza.Medida.GetValueOrDefault().ToString("n0").PadLeft(6)) + "&nbsp; &nbsp;" + HttpUtility.HtmlEncode(linea1);

                        cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">"+linea2+"</span></p>";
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
                // Returned only when the operand count is not four.
                res = "Nº parametros incorrecto";
            }

            return res;
        }

        // Function name for displaying in the Filter Editor  
        // (clear (non-designer) diagnostic message for run-time
        //  results customization scenario)
        string ICustomFunctionOperator.Name { get { return "Devuelve_Piezas_Peticion"; } }

        // Type of the result data
        Type ICustomFunctionOperator.ResultType(params Type[] operands) { return typeof(string); }
    }
}
