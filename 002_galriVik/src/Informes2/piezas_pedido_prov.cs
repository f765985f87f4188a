/*
 * Defines two DevExpress custom criteria functions that render, as HTML for reports, the pieces
 * attached to a supplier line. Piezas_Pedido_Prov starts from an ErpPedProvLineas row and
 * Piezas_Albaran_Prov from an ErpAlbProvLineas row. Both take four operands: a line id, a font
 * size, a leading text and a blank-line flag. Each loads the line, queries its pieces, and emits
 * one paragraph per piece with count and measure padded by remplace_html. Only the
 * ErpAlbProvLineas variant adds a package and lot label to each row. The two classes share no
 * state, and each has its own copy of the padding helper.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using BusinessObjects;
using System.Web;
using EntitySpaces.Interfaces;


namespace galriVik.Informes2
{
    public class Piezas_Pedido_Prov : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Returns the first operand passed through string.Format with no arguments, so the
        /// function is shown as that operand's text.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, string[] operands)
        {
            return string.Format(operands[0]);
        }

        //1-2-3-4
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // The empty string is what comes back for an unknown line or an empty piece query.
            string resultado = "";

            if (operands.Length == 4)
            {
                // Operands 0, 1 and 3 are parsed from their text and must each be an integer, or
                // int.Parse throws FormatException.
                int id_ld = int.Parse(operands[0].ToString()); 
                int tamano_letra = int.Parse(operands[1].ToString()); 
                string texto_despues=operands[2].ToString();
                int salto = int.Parse(operands[3].ToString()); 

                BusinessObjects.ErpPedProvLineas prov_lineas = new BusinessObjects.ErpPedProvLineas();
                // An unknown line id ends the call here with an empty string.
                if (!prov_lineas.LoadByPrimaryKey(id_ld))
                {                   
                    return (resultado);
                }

                BusinessObjects.ErpPiezasPedidoCollection piezas = new BusinessObjects.ErpPiezasPedidoCollection();
                // Pieces are keyed on the line's PPLineaId. No ordering is applied, so rows appear
                // in the order the query returns them.
                piezas.Query.Where(piezas.Query.PedLineaProvFk.Equal(prov_lineas.PPLineaId.GetValueOrDefault()));                
                if (piezas.Query.Load())
                {
                    string inicio = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // tamano_letra sets the pixel size of the cs3A935D72 class used by every
                    // paragraph.
                    string cabecera = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:"+tamano_letra.ToString()+"px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string final = "</body>  </html>";
                    string cuerpo = "";

                    // The text operand is HTML-encoded and skipped when empty. A non-zero salto
                    // adds an empty &nbsp; paragraph after it.
                    if (texto_despues != "") cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">"+HttpUtility.HtmlEncode(texto_despues)+"</span></p>";
                    if (salto != 0) cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                    
                    foreach (BusinessObjects.ErpPiezasPedido piezas_presupuesto in piezas)
                    {
                        // After "n0" grouping, the count is padded to 5 characters and the measure
                        // to 6. remplace_html then turns that padding into &nbsp;, because HTML
                        // collapses plain spaces and the columns would lose their alignment.
                        string texto = remplace_html(piezas_presupuesto.PedLineaProvCantidad.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(piezas_presupuesto.PedLineaProvMedida.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));

                        cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + texto +"</span></p>";
                    }

                    // The document is assembled only when the piece query loaded rows; otherwise
                    // the result stays empty.
                    resultado = inicio + cabecera + cuerpo + final;
                }
                else
                    resultado = "";
            }
            else
            {
                // A wrong operand count yields this message text rather than an exception.
                resultado = "Nº parametros incorrecto";
            }

            return (resultado);
        }

        /// <summary>
        /// Counts every space, trims the ends, and prepends two &amp;nbsp; per counted space. A
        /// trimmed value of three characters or fewer gets one single &amp;nbsp; in place of one
        /// pair. Example: " 1,250" has one space and a trimmed length of five, so it gets two
        /// &amp;nbsp;.
        /// </summary>
        private string remplace_html(string cadena)
        {
            string sustituir="&nbsp;";

            int n=0;
            foreach(char c in cadena)
                if(c==' ') n++;

            cadena=cadena.Trim();

            // With no spaces and a short value, n drops to -1 and the loop adds nothing, so only
            // the single &nbsp; is added.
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
        /// The name under which criteria expressions call this function.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Piezas_Pedido_Prov";
            }
        }

        /// <summary>
        /// The result is always a string.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }





    /// <summary>
    /// Renders the pieces of an ErpAlbProvLineas row the same way as Piezas_Pedido_Prov, and also
    /// appends a package and lot label to each piece that has a PaqueteFk.
    /// </summary>
    public class Piezas_Albaran_Prov : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Shows the function as the first operand's text, passed through string.Format with no
        /// arguments.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, string[] operands)
        {
            return string.Format(operands[0]);
        }

        //1-2-3-4
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length == 4)
            {
                // Operands 0, 1 and 3 must parse as integers; int.Parse throws otherwise.
                int id_ld = int.Parse(operands[0].ToString()); 
                int tamano_letra = int.Parse(operands[1].ToString()); 
                string texto_despues=operands[2].ToString();
                int salto = int.Parse(operands[3].ToString()); 

                BusinessObjects.ErpAlbProvLineas prov_lineas = new BusinessObjects.ErpAlbProvLineas();
                // An unknown line returns the empty string before any pieces are queried.
                if (!prov_lineas.LoadByPrimaryKey(id_ld))
                {                   
                    return (resultado);
                }

                BusinessObjects.ErpPiezasComprasCollection piezas = new BusinessObjects.ErpPiezasComprasCollection();
                // Pieces are matched on the line's APLineaId, and rows whose LineaProvFk is null
                // are excluded. No ordering is applied.
                piezas.Query.Where(piezas.Query.LineaProvFk.Equal(prov_lineas.APLineaId.GetValueOrDefault()) & piezas.Query.LineaProvFk.IsNotNull());                
                if (piezas.Query.Load())
                {
                    string inicio = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // tamano_letra becomes the font size, in pixels, of class cs3A935D72.
                    string cabecera = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:"+tamano_letra.ToString()+"px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string final = "</body>  </html>";
                    string cuerpo = "";

                    // An optional HTML-encoded text comes first. A non-zero salto then adds a
                    // blank &nbsp; paragraph.
                    if (texto_despues != "") cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">"+HttpUtility.HtmlEncode(texto_despues)+"</span></p>";
                    if (salto != 0) cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                    
                    foreach (BusinessObjects.ErpPiezasCompras piezas_presupuesto in piezas)
                    {
                        string lote = "";
                        // Only pieces with a PaqueteFk load a package; the others keep an empty
                        // label.
                        if (piezas_presupuesto.PaqueteFk.HasValue)
                        {
                            BusinessObjects.ErpPaquete paquete = new BusinessObjects.ErpPaquete();
                            // This load's result is not checked, so the label uses whatever
                            // IdPaquete and LotePaquete hold afterwards.
                            paquete.LoadByPrimaryKey(piezas_presupuesto.PaqueteFk.GetValueOrDefault());
                            // A null or whitespace-only lot leaves just ". Paq: <id>"; otherwise "
                            // - <lot>" is appended.
                            if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                lote = ". Paq: " + paquete.IdPaquete.GetValueOrDefault().ToString() + " - " + paquete.LotePaquete;
                            else
                                lote = ". Paq: " + paquete.IdPaquete.GetValueOrDefault().ToString();
                        }
                        
                        
                        // A row reads like the padded count, " x ", the padded measure, "&nbsp;
                        // &nbsp;" and then the encoded label, for example ". Paq: 7 - L01". Only
                        // the label goes through HtmlEncode; the numbers come from numeric
                        // formatting and &nbsp;.
                        string texto = remplace_html(piezas_presupuesto.Cantidad.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(piezas_presupuesto.Medida.GetValueOrDefault().ToString("n0").PadLeft(6, ' '))+"&nbsp; &nbsp;"+HttpUtility.HtmlEncode(lote);

                        cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + texto +"</span></p>";
                    }

                    // The header, body and closing tags are joined only when pieces were loaded.
                    resultado = inicio + cabecera + cuerpo + final;
                }
                else
                    resultado = "";
            }
            else
            {
                // A wrong operand count gives this message instead of an exception.
                resultado = "Nº parametros incorrecto";
            }

            return (resultado);
        }

        /// <summary>
        /// Same padding conversion as in Piezas_Pedido_Prov. Example: 7 padded to "    7" has four
        /// spaces. Because "7" is short, one space becomes a single &amp;nbsp; and the other three
        /// add six, seven in all.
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

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                // The name used in criteria expressions to call this function.
                return "Devuelve_Piezas_Albaran_Prov";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            // The result is always a string.
            return typeof(string);
        }
    }
}
