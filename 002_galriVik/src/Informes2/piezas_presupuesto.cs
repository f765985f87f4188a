/*
 * Provides a DevExpress custom criteria function that renders the pieces of an
 * ErpPresupuestoLineas row as HTML, optionally with a price per piece. Evaluate needs nine
 * operands. The first four match the other piece functions. The remaining five enable the price,
 * supply a fixed text placed before it, choose the Iva or the plain amounts of the line, set the
 * padded width, and choose between the line's unit price and its total divided by its quantity.
 * The per-piece price scales the chosen amount by a multiplier from OrdenCN and by the piece
 * measure in thousandths. A failure while pricing one piece leaves that row without a price.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using BusinessObjects;
using System.Web;
using EntitySpaces.Interfaces;


namespace galriVik.Informes2
{
    public class Piezas_Presupuesto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Returns the first operand passed through string.Format with no arguments, so the
        /// function is shown as that operand's text.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // The empty string comes back for an unknown line or an empty piece query.
            string resultado = "";

            if (operands.Length == 9)
            {
                // Operands 0, 1 and 3 must parse as integers, as in the other piece functions.
                int id_ld = int.Parse(operands[0].ToString()); 
                int tamano_letra = int.Parse(operands[1].ToString()); 
                string texto_despues=operands[2].ToString();
                int salto = int.Parse(operands[3].ToString()); 

                // Every extra operand except precio_pieza is parsed as an integer. Any non-zero
                // opcion_precio enables pricing, while opcion_separacion and opcion_pagado only
                // switch on the value 1.
                int opcion_precio = int.Parse(operands[4].ToString()); 
                string precio_pieza = operands[5].ToString();
                int opcion_separacion = int.Parse(operands[6].ToString());  
                int tamano = int.Parse(operands[7].ToString());   
                int opcion_pagado = int.Parse(operands[8].ToString());   

                BusinessObjects.ErpPresupuestoLineas presupuesto_lineas = new BusinessObjects.ErpPresupuestoLineas();
                // An unknown line returns the empty string before pieces are queried.
                if (!presupuesto_lineas.LoadByPrimaryKey(id_ld))
                {                   
                    return (resultado);
                }

                BusinessObjects.ErpPiezasPresupuestoCollection piezas = new BusinessObjects.ErpPiezasPresupuestoCollection();
                // Pieces are keyed on the line's PresLineaId, with no ordering applied.
                piezas.Query.Where(piezas.Query.PreLineaFk.Equal(presupuesto_lineas.PresLineaId.GetValueOrDefault()));                
                if (piezas.Query.Load())
                {
                    string inicio = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    // tamano_letra sets the pixel font size of class cs3A935D72.
                    string cabecera = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:"+tamano_letra.ToString()+"px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string final = "</body>  </html>";
                    string cuerpo = "";

                    // The optional HTML-encoded text comes first, then a blank &nbsp; paragraph
                    // when salto is non-zero.
                    if (texto_despues != "") cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">"+HttpUtility.HtmlEncode(texto_despues)+"</span></p>";
                    if (salto != 0) cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                    
                    foreach (BusinessObjects.ErpPiezasPresupuesto piezas_presupuesto in piezas)
                    {
                        
                        // The base row is the padded count and measure. Unlike most sibling
                        // functions, there is no package label.
                        string texto = remplace_html(piezas_presupuesto.PreLineaPiezasCantidad.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(piezas_presupuesto.PreLineaPiezasMedida.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));

                        if (opcion_precio != 0)
                        {
                            // precio_pieza also goes through remplace_html, so a text of 3
                            // characters or fewer gets a leading &nbsp;.
                            texto = texto + remplace_html(precio_pieza);

                            decimal precio_p; precio_p = new decimal();
                            // The multiplier depends only on the line's article code, so every
                            // piece of the line uses the same value.
                            decimal mult = TiendaNegocio.OrdenCN.establece_Multiplicador(presupuesto_lineas.PresLineaCodArticulo);
                            
                            // opcion_separacion 1 prices from the line's Iva amounts; any other
                            // value uses PresLineaPrecio and PresLineaTotal.
                            if(opcion_separacion==1)
                            {
                                
                                // The catch swallows any exception, for example a division by zero
                                // when PresLineaCantidad is missing or zero, or a negative tamano
                                // in PadLeft. The row then keeps the text built so far, with no
                                // price.
                                try
                                {
                                    if (opcion_pagado == 1)
                                    {
                                        // Only the factor mult × Medida/1000 is rounded, to four
                                        // places away from zero, before it multiplies the unit
                                        // amount; c2 later rounds the product for display.
                                        // Example: mult 1.2 and Medida 2450 give 2.94, and with a
                                        // price of 10 the result is 29.40.
                                        precio_p = Math.Round((decimal)(mult * ((decimal)piezas_presupuesto.PreLineaPiezasMedida.GetValueOrDefault() / (decimal)1000)), 4, MidpointRounding.AwayFromZero) * presupuesto_lineas.PresLineaPrecioIva.GetValueOrDefault();
                                        // "c2" follows the current culture. After PadLeft(tamano),
                                        // remplace_html turns the padding into &nbsp;: a
                                        // 7-character text with tamano 10 gets 3 spaces, which
                                        // become six &nbsp;.
                                        texto = texto + remplace_html(precio_p.ToString("c2").PadLeft(tamano, ' '));
                                    }
                                    else
                                    {
                                        // Without opcion_pagado 1, the unit amount is the line's
                                        // Iva total divided by its quantity; a total of 120 over 4
                                        // units gives 30 per unit.
                                        precio_p = Math.Round((decimal)(mult * ((decimal)piezas_presupuesto.PreLineaPiezasMedida.GetValueOrDefault() / (decimal)1000)), 4, MidpointRounding.AwayFromZero) * ((presupuesto_lineas.PresLineaTotalIva.GetValueOrDefault()) / (presupuesto_lineas.PresLineaCantidad.GetValueOrDefault()));
                                        texto = texto + remplace_html(precio_p.ToString("c2").PadLeft(tamano, ' '));
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                // Same exception handling as the Iva branch, over the amounts
                                // without Iva.
                                try
                                {
                                    if (opcion_pagado == 1)
                                    {
                                        // Same factor as the Iva branch, with PresLineaPrecio as
                                        // the unit amount.
                                        precio_p = Math.Round((decimal)(mult * ((decimal)piezas_presupuesto.PreLineaPiezasMedida.GetValueOrDefault() / (decimal)1000)), 4, MidpointRounding.AwayFromZero) * presupuesto_lineas.PresLineaPrecio.GetValueOrDefault();
                                        texto = texto + remplace_html(precio_p.ToString("c2").PadLeft(tamano, ' '));
                                    }
                                    else
                                    {
                                        // The unit amount is PresLineaTotal divided by
                                        // PresLineaCantidad.
                                        precio_p = Math.Round((decimal)(mult * ((decimal)piezas_presupuesto.PreLineaPiezasMedida.GetValueOrDefault() / (decimal)1000)), 4, MidpointRounding.AwayFromZero) * ((presupuesto_lineas.PresLineaTotal.GetValueOrDefault()) / (presupuesto_lineas.PresLineaCantidad.GetValueOrDefault()));
                                        texto = texto + remplace_html(precio_p.ToString("c2").PadLeft(tamano, ' '));
                                    }
                                }
                                catch { }
                            }
                        }
         
                        // Every piece gets a paragraph, whether or not a price was appended.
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
                // A wrong operand count yields this message instead of an exception.
                resultado = "Nº parametros incorrecto";
            }

            return (resultado);
        }

        /// <summary>
        /// Spaces anywhere in the input are counted, not only the padding. For a price text with an
        /// inner space, such as one between the amount and a currency symbol, that space adds a
        /// pair of &amp;nbsp; at the front while itself staying in place.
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
                // The name criteria expressions use to call this function.
                return "Devuelve_Piezas_Presupuesto";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            // The result is always a string.
            return typeof(string);
        }
    }
}
