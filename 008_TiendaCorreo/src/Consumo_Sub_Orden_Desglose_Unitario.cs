/*
 * Builds an HTML page that breaks down how pieces were consumed for one sub-order, and exposes it
 * to DevExpress criteria as a custom function. Evaluate takes a sub-order key and a font size. It
 * loads the consumption rows and their measure details through the BusinessObjects collections and
 * turns each into display rows tagged with a destination and a package legend. It then writes one
 * block of paragraphs per consumption. remplace_html turns the space padding of each number into
 * &nbsp; entities so the columns line up. Name, ResultType and Format describe the function to the
 * criteria engine, and nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using System.Web;
using BusinessObjects;

namespace TiendaCorreo
{
    /// <summary>
    /// Has no fields, so every call works only from its operands and from rows it loads itself.
    /// </summary>
    public class Consumo_Sub_Orden_Desglose_Unitario: ICustomFunctionOperatorFormattable
    {


        /// <summary>
        /// Gives the criteria-text form of a call by passing the first operand through
        /// string.Format with no arguments; providerType and the other operands are ignored.
        /// </summary>
        public string Format(Type providerType, params string[] operands)
        {

            return string.Format(operands[0]);

        }

        /// <summary>
        /// Re-encodes a PadLeft-padded number for HTML, where plain runs of spaces would collapse
        /// to one.
        /// </summary>
        private string remplace_html(string cadena)
        {

            // Counts every ' ' in the string; for the padded numbers passed in here, these are the
            // pad spaces.
            int cant=0;

            foreach (char c in cadena)
            {

                if (c == ' ')
                    cant++;

            }
            cadena = cadena.Trim();
            // Short values, up to three characters, get one single &nbsp; in place of one double
            // one. For example, "12" padded to 5 has 3 spaces and becomes one &nbsp; plus 2×2
            // &nbsp;, which is 5 in total. An unpadded short value leaves the count at -1, and the
            // loop below then adds nothing.
            if (cadena.Length <= 3)
            {

                cadena = "&nbsp;" + cadena;
                cant--;
            
            }
            
            // Each space left over becomes two &nbsp;. For example, "1,500" padded to 6 has one
            // space and is longer than 3, so it becomes "&nbsp;&nbsp;1,500". A value already at or
            // past the pad width has no spaces and comes back unchanged.
            for (int i = 0; i < cant; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            
            }


            return cadena;

        }
        /// <summary>
        /// Expects exactly two operands: the key matched against SubOrdenFk, and a pixel font size.
        /// It returns the full HTML page, an empty string when no consumption rows load, or a plain
        /// message for any other operand count.
        /// </summary>
        public object Evaluate(params object[] operands)
        {

            string ResultadoFinal = "";

            switch (operands.Length)
            {

                case 2:

                    Dictionary<ErpConsumoSubOrden, ErpVistaDetalleConsumoCollection> dictionary = new Dictionary<ErpConsumoSubOrden, ErpVistaDetalleConsumoCollection>();


                    // Both operands are read through ToString and int.Parse. A null operand throws
                    // NullReferenceException, and text that is not an integer throws
                    // FormatException.
                    int id_producto = int.Parse(operands[0].ToString());
                    int letra = int.Parse(operands[1].ToString());

                    ErpConsumoSubOrdenCollection col_consumo_sub_orden = new ErpConsumoSubOrdenCollection();

                    // Picks the consumption rows of the requested sub-order, in ascending
                    // MedidaPieza.
                    col_consumo_sub_orden.Query.Where(col_consumo_sub_orden.Query.SubOrdenFk.Equal(id_producto));
                    col_consumo_sub_orden.Query.OrderBy(col_consumo_sub_orden.Query.MedidaPieza.Ascending);


                    // A false Load leaves dictionary empty, so the method returns an empty string.
                    if (col_consumo_sub_orden.Query.Load())
                    {

                        // Maps each consumption row to its measure details, which are either
                        // loaded or made up from the row itself.
                        Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> dictionary_detalles_distintos = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                        foreach (ErpConsumoSubOrden obj_consumo in col_consumo_sub_orden)
                        {

                            ErpDetalleConsumoCollection col_detalle_consumo = new ErpDetalleConsumoCollection();

                            // A null IdConsumo is looked up as 0.
                            col_detalle_consumo.Query.Where(col_detalle_consumo.Query.ConsumoSubOrdenFk.Equal(obj_consumo.IdConsumo.GetValueOrDefault()));
                            col_detalle_consumo.Query.OrderBy(col_detalle_consumo.Query.Medida.Ascending);

                            if (col_detalle_consumo.Query.Load())
                            {
                                dictionary_detalles_distintos.Add(obj_consumo, col_detalle_consumo);

                            }
                            else
                            {
                                //si no tiene ninguna medida y
                                //solo viene la medida lineal
                                //asignamos esa medida con el 
                                //consumo total
                                ErpDetalleConsumoCollection col_detalle_consumo_aux = new ErpDetalleConsumoCollection();
                                ErpDetalleConsumo erp_detalle_aux = col_detalle_consumo_aux.AddNew();
                                
                                erp_detalle_aux.Medida=obj_consumo.ConsumoPieza.GetValueOrDefault();
                                erp_detalle_aux.Cantidad=obj_consumo.Cantidad.GetValueOrDefault();
                                dictionary_detalles_distintos.Add(obj_consumo, col_detalle_consumo_aux);
                            }

                        }


                        if (dictionary_detalles_distintos.Count > 0)
                        {

                            foreach (KeyValuePair<ErpConsumoSubOrden, ErpDetalleConsumoCollection> kvp in dictionary_detalles_distintos)
                            {
                                // Collects the display rows for one consumption: one per measure
                                // detail, then at most one leftover row.
                                ErpVistaDetalleConsumoCollection col=new ErpVistaDetalleConsumoCollection();
                                foreach (ErpDetalleConsumo erp_detalle_temp in kvp.Value)
                                {
              
                                    // A null Medida shows as 0, and so does a null Cantidad in
                                    // Piezas.
                                    int value = erp_detalle_temp.Medida.GetValueOrDefault();

                                    ErpVistaDetalleConsumo vista_detalle_consumo=col.AddNew();
                                    vista_detalle_consumo.Piezas=erp_detalle_temp.Cantidad.GetValueOrDefault();

                                    vista_detalle_consumo.Variable=value;


                                    // The legend is the package id, plus " - " and the trimmed lot
                                    // when the lot is not blank. For example, package 42 with lot
                                    // " L7 " gives "42 - L7". It stays empty when there is no
                                    // PaqueteFk or the package does not load.
                                    string Paquete_Leyenda = "";

                                    if(kvp.Key.PaqueteFk != null)
                                    {

                                        ErpPaquete ErpPaquete_aux = new ErpPaquete();
                                        if (ErpPaquete_aux.LoadByPrimaryKey(kvp.Key.PaqueteFk.GetValueOrDefault()))
                                        {
                                            Paquete_Leyenda = ErpPaquete_aux.IdPaquete.GetValueOrDefault().ToString();

                                            if (ErpPaquete_aux.LotePaquete != null && ErpPaquete_aux.LotePaquete.Trim() != "")
                                                Paquete_Leyenda = Paquete_Leyenda + " - " + ErpPaquete_aux.LotePaquete.Trim();

                                        }
                                    }

                                    vista_detalle_consumo.Paquete = Paquete_Leyenda;
                                    vista_detalle_consumo.Destino = "Cliente";
                                }

                                // Leftover rows depend on TipoSobrante: 0 gives "Cliente
                                // Sobrante", 1 gives "Merma", and 2 gives one of the two warehouse
                                // destinations. The conditions exclude each other, so a
                                // consumption gets at most one leftover row. Any other
                                // TipoSobrante, or a SobrantePieza that is zero or null, adds
                                // none. The row reuses the consumption's Cantidad as Piezas and
                                // takes SobrantePieza as its measure.
                                if (kvp.Key.TipoSobrante == 0 && kvp.Key.SobrantePieza.GetValueOrDefault()!=0)
                                {
                                    ErpVistaDetalleConsumo vista_detalle_consumo = col.AddNew();
                                    vista_detalle_consumo.Piezas = kvp.Key.Cantidad.GetValueOrDefault();
                                    vista_detalle_consumo.Variable = kvp.Key.SobrantePieza.GetValueOrDefault();
                                    string Paquete_Leyenda = "";

                                    if (kvp.Key.PaqueteFk != null)
                                    {

                                        ErpPaquete ErpPaquete_aux = new ErpPaquete();
                                        if (ErpPaquete_aux.LoadByPrimaryKey(kvp.Key.PaqueteFk.GetValueOrDefault()))
                                        {
                                            Paquete_Leyenda = ErpPaquete_aux.IdPaquete.GetValueOrDefault().ToString();

                                            if (ErpPaquete_aux.LotePaquete != null && ErpPaquete_aux.LotePaquete.Trim() != "")
                                                Paquete_Leyenda = Paquete_Leyenda + " - " + ErpPaquete_aux.LotePaquete.Trim();

                                        }
                                    }

                                    vista_detalle_consumo.Paquete = Paquete_Leyenda;
                                    vista_detalle_consumo.Destino = "Cliente Sobrante";


                                }
                                // The same leftover row as above, sent to waste.
                                if (kvp.Key.TipoSobrante == 1 && kvp.Key.SobrantePieza.GetValueOrDefault() != 0)
                                {
                                    

                                    ErpVistaDetalleConsumo vista_detalle_consumo = col.AddNew();
                                    vista_detalle_consumo.Piezas = kvp.Key.Cantidad.GetValueOrDefault(); 
                                    vista_detalle_consumo.Variable = kvp.Key.SobrantePieza.GetValueOrDefault();
                                    string Paquete_Leyenda = "";

                                    if (kvp.Key.PaqueteFk != null)
                                    {

                                        ErpPaquete ErpPaquete_aux = new ErpPaquete();
                                        if (ErpPaquete_aux.LoadByPrimaryKey(kvp.Key.PaqueteFk.GetValueOrDefault()))
                                        {
                                            Paquete_Leyenda = ErpPaquete_aux.IdPaquete.GetValueOrDefault().ToString();

                                            if (ErpPaquete_aux.LotePaquete != null && ErpPaquete_aux.LotePaquete.Trim() != "")
                                                Paquete_Leyenda = Paquete_Leyenda + " - " + ErpPaquete_aux.LotePaquete.Trim();

                                        }
                                    }

                                    vista_detalle_consumo.Paquete = Paquete_Leyenda;
                                    vista_detalle_consumo.Destino = "Merma";


                                }

                                // GetValueOrDefault treats a null SeCobraAlmacen as false, so an
                                // unset flag lands here as not charged.
                                if (kvp.Key.TipoSobrante == 2 && kvp.Key.SobrantePieza.GetValueOrDefault() != 0 && !kvp.Key.SeCobraAlmacen.GetValueOrDefault())
                                {


                                    ErpVistaDetalleConsumo vista_detalle_consumo = col.AddNew();
                                    vista_detalle_consumo.Piezas = kvp.Key.Cantidad.GetValueOrDefault();
                                    vista_detalle_consumo.Variable = kvp.Key.SobrantePieza.GetValueOrDefault();
                                    string Paquete_Leyenda = "";

                                    if (kvp.Key.PaqueteFk != null)
                                    {

                                        ErpPaquete ErpPaquete_aux = new ErpPaquete();
                                        if (ErpPaquete_aux.LoadByPrimaryKey(kvp.Key.PaqueteFk.GetValueOrDefault()))
                                        {
                                            Paquete_Leyenda = ErpPaquete_aux.IdPaquete.GetValueOrDefault().ToString();

                                            if (ErpPaquete_aux.LotePaquete != null && ErpPaquete_aux.LotePaquete.Trim() != "")
                                                Paquete_Leyenda = Paquete_Leyenda + " - " + ErpPaquete_aux.LotePaquete.Trim();

                                        }
                                    }

                                    vista_detalle_consumo.Paquete = Paquete_Leyenda;
                                    vista_detalle_consumo.Destino = "Almacén No Se Cobra";


                                }
                                // A nullable compared with == true is false for null, so this case
                                // and the one above split type 2 between them with no overlap and
                                // no gap.
                                if (kvp.Key.TipoSobrante == 2 && kvp.Key.SobrantePieza.GetValueOrDefault() != 0 && kvp.Key.SeCobraAlmacen==true)
                                {


                                    ErpVistaDetalleConsumo vista_detalle_consumo = col.AddNew();
                                    vista_detalle_consumo.Piezas = kvp.Key.Cantidad.GetValueOrDefault();
                                    vista_detalle_consumo.Variable = kvp.Key.SobrantePieza.GetValueOrDefault();
                                    string Paquete_Leyenda = "";

                                    if (kvp.Key.PaqueteFk != null)
                                    {

                                        ErpPaquete ErpPaquete_aux = new ErpPaquete();
                                        if (ErpPaquete_aux.LoadByPrimaryKey(kvp.Key.PaqueteFk.GetValueOrDefault()))
                                        {
                                            Paquete_Leyenda = ErpPaquete_aux.IdPaquete.GetValueOrDefault().ToString();

                                            if (ErpPaquete_aux.LotePaquete != null && ErpPaquete_aux.LotePaquete.Trim() != "")
                                                Paquete_Leyenda = Paquete_Leyenda + " - " + ErpPaquete_aux.LotePaquete.Trim();

                                        }
                                    }

                                    vista_detalle_consumo.Paquete = Paquete_Leyenda;
                                    vista_detalle_consumo.Destino = "Almacén Se Cobra";


                                }



                                // The display rows are keyed by the same consumption object that
                                // the HTML loop reads Cantidad and MedidaPieza from.
                                dictionary.Add(kvp.Key, col);
                            }

                        }


                    }

                    // With no consumption rows, the result is an empty string rather than an empty
                    // HTML page.
                    if (dictionary.Count > 0)
                    {
                        string aspx_v1 = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                        // letra sets the pixel font size of the cs3A935D72 class, which wraps
                        // every line of text.
                        string aspx_v2 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + letra.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                        string aspx_v3 = "</body>  </html>";
                        string htmlTable = "";

                        foreach (KeyValuePair<ErpConsumoSubOrden, ErpVistaDetalleConsumoCollection> kvp in dictionary)
                        {
                            // The &nbsp; keeps the spacer paragraph from being empty, so it takes
                            // up a line.
                            htmlTable += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            // The header pads Cantidad to 5 and MedidaPieza to 6 after "n0"
                            // formatting, which adds group separators and no decimals in the
                            // current culture. For example, with comma grouping, Cantidad 3
                            // becomes "    3": 4 spaces, length 1, so it gets 1 + 3×2 = 7 &nbsp;.
                            // MedidaPieza 1500 becomes " 1,500", which gives "&nbsp;&nbsp;1,500".
                            string pieza_asgnada_txt = System.Web.HttpUtility.HtmlEncode("Pieza Asignada: ") + remplace_html(kvp.Key.Cantidad.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(kvp.Key.MedidaPieza.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));
                            htmlTable = htmlTable + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + pieza_asgnada_txt + "</span></p>";
                            htmlTable += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            htmlTable = htmlTable + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + System.Web.HttpUtility.HtmlEncode("Resultado:") + "</span></p>";

                            // Writes one indented line per display row, detail rows and any
                            // leftover row alike.
                            foreach (ErpVistaDetalleConsumo detalle_temp in kvp.Value)
                            {

                                string aspx_end = "";

                                // The ". Paq: " suffix is added only when a package legend was
                                // found. For example, Piezas 2, Variable 750 and legend "42" read
                                // "2 x 750 . Paq: 42 ---> Cliente", apart from the padding.
                                if (detalle_temp.Paquete != "")
                                    aspx_end = ". Paq: " + detalle_temp.Paquete;

                                
                                // Literal text is HTML-encoded. The padding and fixed indentation
                                // are inserted raw, so they must stay as &nbsp; entities.
                                htmlTable = htmlTable + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\"> &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;" + remplace_html(detalle_temp.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(detalle_temp.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + " &nbsp; &nbsp;" + System.Web.HttpUtility.HtmlEncode(aspx_end + " ---> " + detalle_temp.Destino) + "</span></p>";


                            }
                        }


                        // Wraps the paragraphs in the fixed doctype, head and body parts to make
                        // one full document.
                        ResultadoFinal = aspx_v1 + aspx_v2 + htmlTable + aspx_v3;

                    }
                    else
                        ResultadoFinal = "";

                    break;

                default:



                    // A wrong operand count returns this text as the result instead of throwing,
                    // so it shows up where the HTML would.
                    ResultadoFinal = "Nº parametros incorrecto";

                    break;

            }

            return ResultadoFinal;

        }

        /// <summary>
        /// Criteria expressions call the operator by this string, not by the class name.
        /// </summary>
        public string Name
        {
            get { return "Devuelve_Consumo_Sub_Orden_Desglose_Unitario"; }
        }

        /// <summary>
        /// Always string, which matches every return path of Evaluate, including the empty and
        /// error results.
        /// </summary>
        public Type ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
