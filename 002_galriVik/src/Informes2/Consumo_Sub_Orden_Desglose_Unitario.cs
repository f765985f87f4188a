/*
 * Builds an HTML breakdown of what each piece consumption of a production sub-order turned into,
 * and exposes it as a custom function for DevExpress filter and report expressions. Evaluate loads
 * the sub-order's consumption rows ordered by piece measure and pairs each one with its detail
 * rows, or with a single row built from the consumption itself. Those rows become view rows tagged
 * with the producing package and a destination: one "Cliente" row per detail, plus at most one
 * leftover row chosen by TipoSobrante. A second pass renders each consumption as an assigned-piece
 * heading followed by its result lines. remplace_html pads the numbers with &nbsp; so they line
 * up, and the second operand sets the font size of the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using DevExpress.Data.Filtering;
using System.Web;


namespace galriVik.Informes2
{
    public class Consumo_Sub_Orden_Desglose_Unitario : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

        #region ICustomFunctionOperatorFormattable Members

        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        //Custom Functions are to use in XtraReports RTF documents.
        {
            // Returns the first operand, passed through string.Format as the format string, as
            // this function's formatted form. Any further operands are ignored.
            return string.Format(operands[0]);

        }

        #endregion

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Turns a left-padded number string into HTML whose leading blanks survive rendering. It
        /// counts every space in the input, not just the leading ones, then trims and prepends
        /// &amp;nbsp; entities based on that count. Because the numbers are formatted with "n0",
        /// values of 1,000 or more carry a group separator and are longer than three characters.
        /// For example, " 1,250" padded to 6 has one space and is 5 characters long, so it gets two
        /// &amp;nbsp; and skips the single-entity branch.
        /// </summary>
        private string remplace_html(string cadena)
        {

            int contador = 0;
            foreach (char c in cadena)
            {
                if (c == ' ') contador++;
            }
            cadena = cadena.Trim();
            // Leading spaces from PadLeft would collapse in HTML, so each counted space becomes
            // two &nbsp; to keep the numbers right-aligned. Values of three characters or fewer
            // get one &nbsp; for the first space instead of two. Example: 25 padded to 5 is "
            // 25", which gives one plus 2×2, so five &nbsp; before "25". 7 padded is "    7",
            // which gives one plus 3×2, so seven.
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                // The single &nbsp; added above uses up one counted space. When the input had no
                // spaces at all, contador drops to -1 and the loop below adds nothing.
                contador--;

            }

            for (int i = 0; i < contador; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }

            return cadena;

        }


        /// <summary>
        /// Expects exactly two operands: the sub-order id and a pixel font size. It returns a
        /// complete HTML document, an empty string when the sub-order has no consumption rows, or
        /// an error message for a wrong operand count.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string retorno = "";
            if (operands.Length == 2) //Comprobamos que tenga suficientes Parametros.. solo es correcto si tenemos 2 parámetros
            {

                #region creamos nuestras colecciones de probeta que vamos a meter en la vista coleccion de resultados

                // Maps each consumption row to the view rows that will be printed under it. The
                // HTML pass reads this map.
                Dictionary<ErpConsumoSubOrden, ErpVistaDetalleConsumoCollection> ColeccionResultados = new Dictionary<ErpConsumoSubOrden, ErpVistaDetalleConsumoCollection>();
                #endregion


                #region vemos el desglose total de lo consumido
                // Both operands go through ToString and int.Parse, so text that is not an integer
                // throws a FormatException instead of returning a message.
                int SubOrden = int.Parse(operands[0].ToString());
                int anchura = int.Parse(operands[1].ToString());
          

                #region consumos de cada pieza de la sub orden
                ErpConsumoSubOrdenCollection Consumos_Sub_Orden = new ErpConsumoSubOrdenCollection();
                // Only consumptions of the requested sub-order are loaded, ascending by
                // MedidaPieza. Entries are added to the maps in that order, which the report then
                // follows when it enumerates them.
                Consumos_Sub_Orden.Query.Where(Consumos_Sub_Orden.Query.SubOrdenFk.Equal(SubOrden));
                Consumos_Sub_Orden.Query.OrderBy(Consumos_Sub_Orden.Query.MedidaPieza.Ascending);
                // When the query loads nothing, both maps stay empty and Evaluate ends up
                // returning an empty string.
                if (Consumos_Sub_Orden.Query.Load())
                {
                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> ColeccionDetalleResultados = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

                    // para cada consumo de pieza buscamos el sobrante
                    #region  vemos el sobrante
                    foreach (ErpConsumoSubOrden consumo in Consumos_Sub_Orden)
                    {
                        //buscamos el detalle
                        ErpDetalleConsumoCollection cdetalles = new ErpDetalleConsumoCollection();
                        // A consumption with no IdConsumo is looked up with the default value 0.
                        cdetalles.Query.Where(cdetalles.Query.ConsumoSubOrdenFk.Equal(consumo.IdConsumo.GetValueOrDefault()));
                        cdetalles.Query.OrderBy(cdetalles.Query.Medida.Ascending);
                        // When detail rows exist, they are used ordered by Medida.
                        if (cdetalles.Query.Load())
                        {
                            ColeccionDetalleResultados.Add(consumo, cdetalles);
                        }
                        else
                        {
                            // With no detail rows, one in-memory detail is built from the
                            // consumption's own ConsumoPieza and Cantidad. This way every
                            // consumption still yields at least one "Cliente" line.
                            ErpDetalleConsumoCollection cdetalles2 = new ErpDetalleConsumoCollection();
                            ErpDetalleConsumo detalle = cdetalles2.AddNew();
                            detalle.Medida = consumo.ConsumoPieza.GetValueOrDefault();
                            detalle.Cantidad = consumo.Cantidad.GetValueOrDefault();
                            ColeccionDetalleResultados.Add(consumo, cdetalles2);
                        }

                    }
                    #endregion


                    // The dictionary holds an entry for every loaded consumption, because both
                    // branches above add one.
                    if (ColeccionDetalleResultados.Count > 0)
                    {
                        //tenemos que crear una coleccion donde vayan a apareccer todo lo consumido, con el destino que ha tenido
                        #region creamos la coleccion para albergar el desglose total

                        foreach (KeyValuePair<ErpConsumoSubOrden, ErpDetalleConsumoCollection> valor in ColeccionDetalleResultados)
                        {
                            ErpVistaDetalleConsumoCollection NuevaColeccion = new ErpVistaDetalleConsumoCollection();
                            // Each detail becomes a "Cliente" row holding its quantity and
                            // measure. Missing values are printed as 0.
                            foreach (ErpDetalleConsumo ufa in valor.Value)
                            {

                                ErpVistaDetalleConsumo nuevo = NuevaColeccion.AddNew();
                                nuevo.Piezas = ufa.Cantidad.GetValueOrDefault();
                                nuevo.Variable = ufa.Medida.GetValueOrDefault();


                                #region adquirimos el paquete en el que ha sido producido
                                // The package label is the package id, followed by " - " and the
                                // trimmed lot when the lot is not blank. For example, package 42
                                // with lot "L7 " gives "42 - L7". The label is empty when
                                // PaqueteFk is null or the package does not load. The same lookup
                                // is repeated for each leftover branch below.
                                string di = "";
                                if (valor.Key.PaqueteFk != null)
                                {
                                    ErpPaquete Paquete = new ErpPaquete();
                                    if (Paquete.LoadByPrimaryKey(valor.Key.PaqueteFk.GetValueOrDefault()))
                                    {
                                        di = Paquete.IdPaquete.GetValueOrDefault().ToString();
                                        if (Paquete.LotePaquete != null && Paquete.LotePaquete.Trim() != "")
                                        {
                                            di = di + " - " + Paquete.LotePaquete.Trim();
                                        }

                                    }
                                }
                                #endregion
                                nuevo.Paquete = di;
                                nuevo.Destino = "Cliente";

                            }

                            // At most one leftover row is added per consumption, and only when
                            // SobrantePieza is non-zero, with a missing value counted as zero.
                            // TipoSobrante 0 means a client leftover, 1 means scrap, and 2 means
                            // warehouse, split by SeCobraAlmacen. The leftover row takes the
                            // consumption's Cantidad as its piece count and SobrantePieza as its
                            // measure. Other TipoSobrante values add nothing.
                            if (valor.Key.TipoSobrante == 0 && valor.Key.SobrantePieza.GetValueOrDefault() != 0)
                            {
                                ErpVistaDetalleConsumo nuevo = NuevaColeccion.AddNew();
                                nuevo.Piezas = valor.Key.Cantidad.GetValueOrDefault();
                                nuevo.Variable = valor.Key.SobrantePieza.GetValueOrDefault();
                                string di = "";
                                if (valor.Key.PaqueteFk != null)
                                {
                                    ErpPaquete Paquete = new ErpPaquete();
                                    if (Paquete.LoadByPrimaryKey(valor.Key.PaqueteFk.GetValueOrDefault()))
                                    {
                                        di = Paquete.IdPaquete.GetValueOrDefault().ToString();
                                        if (Paquete.LotePaquete != null && Paquete.LotePaquete.Trim() != "")
                                        {
                                            di = di + " - " + Paquete.LotePaquete.Trim();
                                        }

                                    }
                                }


                                
                                nuevo.Paquete = di;
                                nuevo.Destino = "Cliente Sobrante";
                            }

                            if (valor.Key.TipoSobrante == 1 && valor.Key.SobrantePieza.GetValueOrDefault() != 0)
                            {
                                ErpVistaDetalleConsumo nuevo = NuevaColeccion.AddNew();
                                nuevo.Piezas = valor.Key.Cantidad.GetValueOrDefault();
                                nuevo.Variable = valor.Key.SobrantePieza.GetValueOrDefault();


                                string di = "";
                                if (valor.Key.PaqueteFk != null)
                                {
                                    ErpPaquete Paquete = new ErpPaquete();
                                    if (Paquete.LoadByPrimaryKey(valor.Key.PaqueteFk.GetValueOrDefault()))
                                    {
                                        di = Paquete.IdPaquete.GetValueOrDefault().ToString();
                                        if (Paquete.LotePaquete != null && Paquete.LotePaquete.Trim() != "")
                                        {
                                            di = di + " - " + Paquete.LotePaquete.Trim();
                                        }

                                    }
                                }

                                nuevo.Paquete = di;
                                nuevo.Destino = "Merma";
                            }

                            // A missing SeCobraAlmacen counts as false, so the row is labelled as
                            // not charged.
                            if (valor.Key.TipoSobrante == 2 && valor.Key.SobrantePieza.GetValueOrDefault() != 0 && valor.Key.SeCobraAlmacen.GetValueOrDefault() == false)
                            {
                                ErpVistaDetalleConsumo nuevo = NuevaColeccion.AddNew();
                                nuevo.Piezas = valor.Key.Cantidad.GetValueOrDefault();
                                nuevo.Variable = valor.Key.SobrantePieza.GetValueOrDefault();

                                string di = "";
                                if (valor.Key.PaqueteFk != null)
                                {
                                    ErpPaquete Paquete = new ErpPaquete();
                                    if (Paquete.LoadByPrimaryKey(valor.Key.PaqueteFk.GetValueOrDefault()))
                                    {
                                        di = Paquete.IdPaquete.GetValueOrDefault().ToString();
                                        if (Paquete.LotePaquete != null && Paquete.LotePaquete.Trim() != "")
                                        {
                                            di = di + " - " + Paquete.LotePaquete.Trim();
                                        }

                                    }
                                }


                                nuevo.Paquete = di;
                                nuevo.Destino = "Almacén No Se Cobra";

                            }

                            // This branch is the counterpart of the one above and runs only when
                            // SeCobraAlmacen is explicitly true.
                            if (valor.Key.TipoSobrante == 2 && valor.Key.SobrantePieza.GetValueOrDefault() != 0 && valor.Key.SeCobraAlmacen.GetValueOrDefault() == true)
                            {
                                ErpVistaDetalleConsumo nuevo = NuevaColeccion.AddNew();
                                nuevo.Piezas = valor.Key.Cantidad.GetValueOrDefault();
                                nuevo.Variable = valor.Key.SobrantePieza.GetValueOrDefault();

                                string di = "";
                                if (valor.Key.PaqueteFk != null)
                                {
                                    ErpPaquete Paquete = new ErpPaquete();
                                    if (Paquete.LoadByPrimaryKey(valor.Key.PaqueteFk.GetValueOrDefault()))
                                    {
                                        di = Paquete.IdPaquete.GetValueOrDefault().ToString();
                                        if (Paquete.LotePaquete != null && Paquete.LotePaquete.Trim() != "")
                                        {
                                            di = di + " - " + Paquete.LotePaquete.Trim();
                                        }

                                    }
                                }


                                nuevo.Paquete = di;
                                nuevo.Destino = "Almacén Se Cobra";
                            }


                            // The consumption is stored together with its client rows, followed by
                            // its optional leftover row, in that order.
                            ColeccionResultados.Add(valor.Key, NuevaColeccion);
                        }
                        #endregion

                    }
                }
                #endregion

                #endregion



                // The HTML is built only when at least one consumption produced rows. Otherwise
                // the result is an empty string.
                if (ColeccionResultados.Count > 0)
                {
                    #region creamos el html_enriquecido

                    // anchura becomes the pixel font-size of class cs3A935D72. Every paragraph in
                    // the body uses that class, so the operand sizes the whole text.
                    string html_header = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  " +
                "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + anchura.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";

                    string html_body_footer = "</body>  </html>";

                    #region creamos el html_body

                    string html_body = "";

                    // Each consumption renders as a spacer, a heading of "Pieza Asignada: quantity
                    // x measure", another spacer, "Resultado:", and then one line per view row.
                    foreach (KeyValuePair<ErpConsumoSubOrden, ErpVistaDetalleConsumoCollection> valor in ColeccionResultados)
                    {
                        // The &nbsp; keeps this spacer paragraph from being empty, so it still
                        // takes up a line.
                        html_body = html_body + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";

                        // The numbers are passed through remplace_html and not HtmlEncode, because
                        // encoding would turn its &nbsp; entities into visible text.
                        string primera_linea_pieza = HttpUtility.HtmlEncode("Pieza Asignada: ") +
                        remplace_html(valor.Key.Cantidad.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) +
                        " x " + remplace_html(valor.Key.MedidaPieza.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));

                        // For example, Cantidad 3 and MedidaPieza 1250 render as seven &nbsp; then
                        // "3", then " x ", then two &nbsp; then "1,250". The group separator
                        // depends on the current culture.
                        html_body = html_body + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + primera_linea_pieza + "</span></p>";

                        html_body = html_body + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";

                        html_body = html_body + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode("Resultado:") + "</span></p>";

                        foreach (ErpVistaDetalleConsumo valor2 in valor.Value)
                        {
                            string paquete = "";
                            // The ". Paq: " suffix is left out when the row has no package label.
                            if (valor2.Paquete != "") paquete = ". Paq: " + valor2.Paquete;

                            // The package text and destination are HTML-encoded together. The
                            // "--->" arrow therefore becomes "---&gt;", and accented characters
                            // such as the é in "Almacén" are encoded too. The numbers, by
                            // contrast, keep their raw &nbsp; padding.
                            string linea = remplace_html(valor2.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) +
                                " x " + remplace_html(valor2.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + " &nbsp; &nbsp;" + HttpUtility.HtmlEncode(paquete + " ---> " + valor2.Destino);

                            // The run of &nbsp; indents each result line under its "Resultado:"
                            // heading.
                            html_body = html_body + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\"> &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;" + linea + "</span></p>";
                        }
                    }
                    #endregion

                    // The header, the body and the closing tags are concatenated into one document
                    // string.
                    retorno = html_header + html_body + html_body_footer;

                #endregion
                }
                else
                {
                    retorno = "";
                }
            }
            else
            {
                // A wrong operand count returns this plain-text message instead of HTML.
                retorno = "Nº parametros incorrecto";
            }
            return retorno;

        }


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                // This is the name under which report and filter expressions call the function.
                return "Devuelve_Consumo_Sub_Orden_Desglose_Unitario";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        //This function returns the type of the returned result.
        {
            // The result is typed as string whatever the operand types, which matches every path
            // in Evaluate.
            return typeof(string);
        }


        #endregion
    }
}
