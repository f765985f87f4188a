/*
 * Implements a DevExpress custom criteria function that takes an ErpInventarioLineas id and
 * renders that line's pieces as a small HTML document for a report. Evaluate requires exactly four
 * operands. It loads the line, queries its pieces ordered by package and then by measure, and
 * writes one paragraph per piece with the count, the measure and an optional package and lot
 * label. remplace_html turns the left padding of the numbers into &nbsp;, which keeps the columns
 * aligned. When the line is not found, or the piece query loads nothing, the result is an empty
 * string.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using BusinessObjects;
using System.Web;
using EntitySpaces.Interfaces;


namespace galriVik.Informes2
{
    public class Piezas_Inventario : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Returns the first operand passed through string.Format with no arguments, so the
        /// function is shown as that operand's text. Any further operands are ignored.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, string[] operands)
        {
            return string.Format(operands[0]);
        }

        //1-2-3-4
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // The empty string is returned for an unknown line or an empty piece query. Only a
            // wrong operand count produces message text.
            string resultado = "";

            if (operands.Length == 4)
            {
                // The operands arrive as objects and are parsed from their text. Operands 0, 1 and
                // 3 must each print as an integer, or int.Parse throws FormatException.
                int id_ld = int.Parse(operands[0].ToString()); 
                int tamano_letra = int.Parse(operands[1].ToString()); 
                string texto_despues=operands[2].ToString();
                int salto = int.Parse(operands[3].ToString()); 

                BusinessObjects.ErpInventarioLineas inventario_lineas = new BusinessObjects.ErpInventarioLineas();
                if (!inventario_lineas.LoadByPrimaryKey(id_ld))
                {                   
                    return (resultado);
                }

                BusinessObjects.ErpPiezasInventarioCollection piezas = new BusinessObjects.ErpPiezasInventarioCollection();
                // Pieces are matched on the loaded line's InventarioLineasId, not on id_ld
                // directly.
                piezas.Query.Where(piezas.Query.LineaInventarioFk.Equal(inventario_lineas.InventarioLineasId.GetValueOrDefault()));                
                // Sorting by package and then by measure keeps the pieces of one package together,
                // smallest measure first.
                piezas.Query.OrderBy(piezas.Query.Paquete.Ascending,piezas.Query.Medida.Ascending);
                if (piezas.Query.Load())
                {
                    string inicio = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // tamano_letra becomes the pixel font size of class cs3A935D72, which every
                    // paragraph below uses.
                    string cabecera = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:"+tamano_letra.ToString()+"px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string final = "</body>  </html>";
                    string cuerpo = "";

                    // The text operand goes first, HTML-encoded, and is skipped when empty. Any
                    // non-zero salto then adds a blank paragraph that holds only &nbsp;.
                    if (texto_despues != "") cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">"+HttpUtility.HtmlEncode(texto_despues)+"</span></p>";
                    if (salto != 0) cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                    
                    foreach (BusinessObjects.ErpPiezasInventario piezas_presupuesto in piezas)
                    {
                        string lote = "";
                        if (piezas_presupuesto.Paquete.HasValue)
                        {
                            BusinessObjects.ErpPaquete paquete = new BusinessObjects.ErpPaquete();
                            // The return value of this load is not consulted; the label is built
                            // from the package entity's fields as they stand afterwards.
                            paquete.LoadByPrimaryKey(piezas_presupuesto.Paquete.GetValueOrDefault());
                            // A lot that is null or only whitespace gives just ". Paq: <id>";
                            // otherwise the label is ". Paq: <id> - <lot>".
                            if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                lote = ". Paq: " + paquete.IdPaquete.GetValueOrDefault().ToString() + " - " + paquete.LotePaquete;
                            else
                                lote = ". Paq: " + paquete.IdPaquete.GetValueOrDefault().ToString();
                        }
                        
                        
                        // Example, in a culture whose group separator is not a space: 12 pieces
                        // pad to "   12", which becomes five &nbsp; followed by 12. A measure of
                        // 2500 formats to five characters, pads to six and gets two &nbsp;. The
                        // lot label is HTML-encoded.
                        string texto = remplace_html(piezas_presupuesto.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(piezas_presupuesto.Medida.GetValueOrDefault().ToString("n0").PadLeft(6, ' '))+"&nbsp; &nbsp;"+HttpUtility.HtmlEncode(lote);

                        cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + texto +"</span></p>";
                    }

                    // The document is assembled only when the piece query loaded rows.
                    resultado = inicio + cabecera + cuerpo + final;
                }
                else
                    resultado = "";
            }
            else
            {
                // A wrong operand count returns this message instead of throwing, so the message
                // appears in the report cell.
                resultado = "Nº parametros incorrecto";
            }

            return (resultado);
        }

        /// <summary>
        /// Counts every space in the input, trims both ends, then prepends two &amp;nbsp; per
        /// counted space. A trimmed value of three characters or fewer instead spends one counted
        /// space on a single &amp;nbsp;. Example: "  150" has two spaces and becomes
        /// "&amp;nbsp;150", then gets one more pair, three &amp;nbsp; in all.
        /// </summary>
        private string remplace_html(string cadena)
        {
            string sustituir="&nbsp;";

            int n=0;
            foreach(char c in cadena)
                if(c==' ') n++;

            cadena=cadena.Trim();

            if(cadena.Length<=3)
            {
                cadena = sustituir + cadena;
                n--;
            }
            
            for(int i=0;i<n;i++)
                cadena = sustituir + sustituir + cadena;
                
            return(cadena);
        }

        /// <summary>
        /// The name that criteria expressions use to call this function.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Piezas_Inventario";
            }
        }

        /// <summary>
        /// The result is always a string, whatever the operand types.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
