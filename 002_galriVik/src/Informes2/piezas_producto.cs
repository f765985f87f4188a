/*
 * Provides a DevExpress custom criteria function that lists, as HTML for reports, the piece totals
 * that ErpVistaAlmacenPiezasTotalCollection.CustomCargarProducto loads for a product and a length.
 * Evaluate needs six operands: product, length, font size, leading text, blank-line flag, and a
 * switch that shows Disponible in place of Piezas. Each row holds a count and a measure, padded
 * with &nbsp; by remplace_html. When the load reports false, the result is an empty string.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using BusinessObjects;
using System.Web;
using EntitySpaces.Interfaces;


namespace galriVik.Informes2
{
    public class Piezas_Producto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, string[] operands)
        {
            // Returns the first operand passed through string.Format with no arguments, so the
            // function is shown as that operand's text.
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "";

            if (operands.Length == 6)
            {
                // producto and largo stay as text and are passed unchanged to
                // CustomCargarProducto. Operands 2, 4 and 5 must parse as integers, or int.Parse
                // throws.
                string producto = operands[0].ToString();
                string largo = operands[1].ToString(); 
                int tamano_letra = int.Parse(operands[2].ToString()); 
                string texto_despues=operands[3].ToString();
                int salto = int.Parse(operands[4].ToString());
                int op_disponible = int.Parse(operands[5].ToString());

                BusinessObjects.ErpVistaAlmacenPiezasTotalCollection producto_piezas_coleccion = new BusinessObjects.ErpVistaAlmacenPiezasTotalCollection();
                // There is no second check after a successful load; the document is always built,
                // with a paragraph for each row the collection then holds.
                if (!producto_piezas_coleccion.CustomCargarProducto(producto,largo))
                {                      
                    return (resultado);
                }

                string inicio = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                // tamano_letra sets the pixel font size of class cs3A935D72, used by every
                // paragraph.
                string cabecera = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:"+tamano_letra.ToString()+"px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                string final = "</body>  </html>";
                string cuerpo = "";


                // The text operand is HTML-encoded and skipped when empty. Any non-zero salto adds
                // a blank &nbsp; paragraph.
                if (texto_despues != "") cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">"+HttpUtility.HtmlEncode(texto_despues)+"</span></p>";
                if (salto != 0) cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                
                foreach (BusinessObjects.ErpVistaAlmacenPiezasTotal producto_piezas in producto_piezas_coleccion)
                {
                    // An op_disponible of 1 picks Disponible; any other value keeps Piezas. Either
                    // value is cast to decimal before n0 formatting, which drops decimals and adds
                    // the culture's group separators.
                    decimal pi = (decimal)producto_piezas.Piezas.GetValueOrDefault();
                    if (op_disponible == 1)
                        pi = (decimal)producto_piezas.Disponible.GetValueOrDefault();

                    // The trailing "&nbsp; &nbsp;" is kept even though no lot text follows it.
                    string texto = remplace_html(pi.ToString("n0").PadLeft(5, ' '))+" x "+remplace_html(producto_piezas.Medida.GetValueOrDefault().ToString("n0").PadLeft(6, ' '))+"&nbsp; &nbsp;";
                    
                    cuerpo = cuerpo + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + texto +"</span></p>";
                }
 
                resultado = inicio + cabecera + cuerpo + final;
            }
            else
            {
                // A wrong operand count returns this message text rather than throwing.
                resultado = "Nº parametros incorrecto";
            }

            return (resultado);
        }

        /// <summary>
        /// Prepends two &amp;nbsp; per space counted before trimming, except that a trimmed value
        /// of three characters or fewer gets a single &amp;nbsp; for one of them. Example: "  150"
        /// ends up with three &amp;nbsp; in front.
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
                // The name criteria expressions use to call this function; it differs from the
                // class name.
                return "Devuelve_Piezas_Producto_Por_Almacen";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            // The result is always a string.
            return typeof(string);
        }
    }
}
