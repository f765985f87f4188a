/*
 * Implements a DevExpress criteria function that takes a sub-order id and a font size and returns
 * an HTML report of how that sub-order's pieces were consumed. Evaluate loads the sub-order's
 * consumption records and sums their quantities by selected piece size. For each size it feeds cut
 * results and leftovers into a nested total through acumular. agregar_destino then turns those
 * totals into view rows grouped by destination. Finally the rows are rendered as paragraphs whose
 * numbers are right-aligned with non-breaking spaces by remplace_html.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Consumo_Sub_Orden : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Gives the function's text form for a provider: the first operand passed through
        /// string.Format with no arguments, so any other operands are ignored.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {


            return string.Format(operands[0]);

        }

        #region metodo para sustituir los espacios en blanco

        /// <summary>
        /// Right-aligns a space-padded number in HTML, where plain leading spaces would collapse.
        /// It counts every space and trims the text. Text of three characters or fewer gets one
        /// &amp;nbsp; in exchange for one counted space, and each remaining space becomes two
        /// &amp;nbsp;. Example: "   12" has 3 spaces and trims to "12", which gets one &amp;nbsp;,
        /// then two pairs are added for five &amp;nbsp; in all. "1,234" has no spaces and comes
        /// back unchanged.
        /// </summary>
        private string remplace_html(string cadena)
        {
            int contador = 0;

            foreach (char caracter in cadena)
            {
                if (caracter == ' ') contador++;
            }

            cadena = cadena.Trim();

            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                contador--;
            }

            for (int i = 0; i < contador; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }


            return cadena;

        }
        #endregion

        /// <summary>
        /// Builds the package label for a consumption: the package id, plus " - " and the trimmed
        /// lot when the lot is not blank. It returns an empty string when there is no package key
        /// or no row loads for it. The package is read from the database on each call.
        /// </summary>
        private string descripcion_paquete(ErpConsumoSubOrden consumoSubOrden)
        {
            string paquete = "";

            if (consumoSubOrden.PaqueteFk.HasValue)
            {
                ErpPaquete erpPaquete = new ErpPaquete();
                if (erpPaquete.LoadByPrimaryKey(consumoSubOrden.PaqueteFk.GetValueOrDefault()))
                {
                    paquete = erpPaquete.IdPaquete.GetValueOrDefault().ToString();
                    if (erpPaquete.LotePaquete != null && erpPaquete.LotePaquete.Trim() != "")
                    {
                        paquete = paquete + " - " + erpPaquete.LotePaquete.Trim();
                    }
                }
            }

            return paquete;
        }

        /// <summary>
        /// Adds a quantity into a three-level total keyed by measure, then destination type, then
        /// package label. Missing levels are created on first use, and repeated keys are summed.
        /// The outer SortedDictionary keeps measures in ascending order.
        /// </summary>
        private void acumular(SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> medidas, int medida, int tipo, string paquete, int cantidad)
        {
            if (!medidas.ContainsKey(medida))
                medidas.Add(medida, new Dictionary<int, Dictionary<string, int>>());

            if (!medidas[medida].ContainsKey(tipo))
                medidas[medida].Add(tipo, new Dictionary<string, int>());

            if (!medidas[medida][tipo].ContainsKey(paquete))
                medidas[medida][tipo].Add(paquete, cantidad);
            else
                medidas[medida][tipo][paquete] = medidas[medida][tipo][paquete] + cantidad;
        }

        /// <summary>
        /// Flattens the totals for one destination type into view rows, one per package under each
        /// measure, ascending by measure, all labelled with the given destination text. Groups of
        /// other types are skipped, so calling it once per type groups the output by destination.
        /// </summary>
        private void agregar_destino(ErpVistaDetalleConsumoCollection vista, SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> medidas, int tipo, string destino)
        {
            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> medida in medidas)
            {
                foreach (KeyValuePair<int, Dictionary<string, int>> grupo in medida.Value)
                {
                    if (grupo.Key != tipo)
                        continue;

                    foreach (KeyValuePair<string, int> paquete in grupo.Value)
                    {
                        ErpVistaDetalleConsumo detalle = vista.AddNew();
                        detalle.Piezas = paquete.Value;
                        detalle.Variable = medida.Key;
                        detalle.Paquete = paquete.Key;
                        detalle.Destino = destino;
                    }
                }
            }
        }


        /// <summary>
        /// Needs exactly two operands, the sub-order id and the font size in pixels. Both are read
        /// through int.Parse on their ToString, so text that is not numeric throws.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string retorno = "";

            if (operands.Length == 2) //se pasara como parametros el id de la sub orden y el tamaño de la letra
            {

                Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> detalles_consumo = new Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection>();
                int idSubOrden = int.Parse(operands[0].ToString());
                int medida_letra = int.Parse(operands[1].ToString());

                ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                consumos.Query.Where(consumos.Query.SubOrdenFk == idSubOrden);
                // When no consumption rows load, no report is built and the result is an empty
                // string.
                if (consumos.Query.Load())
                {
                    SortedDictionary<int, int> piezas_seleccionadas = new SortedDictionary<int, int>();
                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles_por_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

                    // First pass: sums Cantidad per MedidaPieza, with a missing size counted as 0.
                    // It also keeps each consumption's detail rows, but only when at least one
                    // loads.
                    foreach (ErpConsumoSubOrden consumoSubOrden in consumos)
                    {
                        int medidaPieza = consumoSubOrden.MedidaPieza.GetValueOrDefault();
                        if (!piezas_seleccionadas.ContainsKey(medidaPieza))
                            piezas_seleccionadas.Add(medidaPieza, consumoSubOrden.Cantidad.GetValueOrDefault());
                        else
                            piezas_seleccionadas[medidaPieza] = piezas_seleccionadas[medidaPieza] + consumoSubOrden.Cantidad.GetValueOrDefault();

                        ErpDetalleConsumoCollection detalles = new ErpDetalleConsumoCollection();
                        detalles.Query.Where(detalles.Query.ConsumoSubOrdenFk == consumoSubOrden.IdConsumo.GetValueOrDefault());
                        if (detalles.Query.Load())
                        {
                            detalles_por_consumo.Add(consumoSubOrden, detalles);
                        }
                    }

                    // One selection per distinct size, in ascending size order, carrying the
                    // summed quantity.
                    List<ErpVistaSeleccionPiezas> selecciones = new List<ErpVistaSeleccionPiezas>();
                    foreach (KeyValuePair<int, int> pieza in piezas_seleccionadas)
                    {
                        ErpVistaSeleccionPiezas seleccion = new ErpVistaSeleccionPiezas();
                        seleccion.Piezas = pieza.Value;
                        seleccion.Variable = pieza.Key;
                        selecciones.Add(seleccion);
                    }

                    foreach (ErpVistaSeleccionPiezas seleccion in selecciones)
                    {
                        ErpVistaDetalleConsumoCollection vista = new ErpVistaDetalleConsumoCollection();
                        SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> medidas = new SortedDictionary<int, Dictionary<int, Dictionary<string, int>>>();

                        // Second pass for one selected size: only the consumptions of that size
                        // contribute.
                        foreach (ErpConsumoSubOrden consumoSubOrden in consumos)
                        {
                            if (consumoSubOrden.MedidaPieza.GetValueOrDefault() != seleccion.Variable.GetValueOrDefault())
                                continue;

                            // A consumption with detail rows contributes each detail's measure and
                            // quantity. Without details, its own ConsumoPieza and Cantidad are
                            // used. Both go under type 0, shown as "Cliente".
                            if (detalles_por_consumo.ContainsKey(consumoSubOrden))
                            {
                                foreach (ErpDetalleConsumo detalle in detalles_por_consumo[consumoSubOrden])
                                {
                                    acumular(medidas, detalle.Medida.GetValueOrDefault(), 0, descripcion_paquete(consumoSubOrden), detalle.Cantidad.GetValueOrDefault());
                                }
                            }
                            else
                            {
                                acumular(medidas, consumoSubOrden.ConsumoPieza.GetValueOrDefault(), 0, descripcion_paquete(consumoSubOrden), consumoSubOrden.Cantidad.GetValueOrDefault());
                            }

                            // Leftovers are recorded only when SobrantePieza is nonzero, under
                            // TipoSobrante with two remaps. 0 becomes 4 ("Cliente Sobrante"), and
                            // 2 becomes 5 when SeCobraAlmacen is true. Type values other than 0,
                            // 1, 2, 4 and 5 are summed but never reach a row.
                            if (consumoSubOrden.SobrantePieza.GetValueOrDefault() != 0)
                            {
                                int tipo = consumoSubOrden.TipoSobrante.GetValueOrDefault();
                                if (consumoSubOrden.TipoSobrante.GetValueOrDefault() == 0) tipo = 4;
                                if (consumoSubOrden.TipoSobrante.GetValueOrDefault() == 2 && consumoSubOrden.SeCobraAlmacen.GetValueOrDefault()) tipo = 5;

                                acumular(medidas, consumoSubOrden.SobrantePieza.GetValueOrDefault(), tipo, descripcion_paquete(consumoSubOrden), consumoSubOrden.Cantidad.GetValueOrDefault());
                            }
                        }

                        // The fixed order of these calls sets the order of destinations in each
                        // selection's list.
                        if (medidas.Count > 0)
                        {
                            agregar_destino(vista, medidas, 0, "Cliente");
                            agregar_destino(vista, medidas, 4, "Cliente Sobrante");
                            agregar_destino(vista, medidas, 1, "Merma");
                            agregar_destino(vista, medidas, 2, "Almacén No se Cobra");
                            agregar_destino(vista, medidas, 5, "Almacén Se Cobra");
                        }

                        // Every selected size gets an entry, even one with no rows, so its heading
                        // is still printed.
                        detalles_consumo.Add(seleccion, vista);
                    }
                }

                if (detalles_consumo.Count > 0)
                {
                    string encabezado = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";

                    // The font size operand is written into the cs3A935D72 class, which styles
                    // every line of the report.
                    string sCadenaCSS = @"<html>   <head>    <meta HTTP-EQUIV=""Content - Type"" CONTENT=""text / html; charset = utf - 8"" /><title>    </title>    <style type=""text / css"">"
                        + @"     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}"
                        + @"     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + medida_letra.ToString() + @"px; font-weight:normal; font-style:normal; }"
                        + @"     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }"
                        + @"    </style>   </head>   <body>    ";

                    string head = sCadenaCSS;

                    string pies = @"</body>  </html>";

                    string cuerpo = "";
                    // Each selection prints a blank line, its "Pieza Seleccionada: quantity x
                    // size" heading, a blank line and "Resultado:", followed by its rows. Numbers
                    // use the "n0" format, so group separators follow the current culture.
                    foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> consumo in detalles_consumo)
                    {
                        cuerpo += @"<p class=""cs2654AE3A""><span class=""cs3A935D72"">&nbsp;</span></p>";
                        string pieza_seleccionada = HttpUtility.HtmlEncode("Pieza Seleccionada: ") + remplace_html(consumo.Key.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(consumo.Key.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));
                        cuerpo += @"<p class=""cs2654AE3A""><span class=""cs3A935D72"">" + pieza_seleccionada + @"</span></p>";
                        cuerpo += @"<p class=""cs2654AE3A""><span class=""cs3A935D72"">&nbsp;</span></p>";
                        cuerpo += @"<p class=""cs2654AE3A""><span class=""cs3A935D72"">" + HttpUtility.HtmlEncode("Resultado:") + @"</span></p>";

                        foreach (ErpVistaDetalleConsumo detalle in consumo.Value)
                        {
                            string paquete = "";
                            // Rows without a package label omit the ". Paq:" part.
                            if (detalle.Paquete != "") paquete = ". Paq: " + detalle.Paquete;

                            // Quantity is padded to 5 characters and measure to 6 before
                            // remplace_html, so the columns line up. The package and destination
                            // text is HTML-encoded.
                            string linea = remplace_html(detalle.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(detalle.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + " &nbsp; &nbsp;" + HttpUtility.HtmlEncode(paquete + " ---> " + detalle.Destino);

                            cuerpo += @"<p class=""cs2654AE3A""><span class=""cs3A935D72""> &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;" + linea + @"</span></p>";
                        }

                    }



                    retorno = encabezado + head + cuerpo + pies;

                }
                else
                    retorno = "";


            }
            else
            {
                // With the wrong operand count the error text is returned in place of HTML.
                retorno = "Nº parametros incorrecto";
            }

            return retorno;
           
         }

        /// <summary>
        /// Name by which filter expressions call this function.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Consumo_Sub_Orden";
            }
        }

        /// <summary>
        /// The result is declared as string whatever the operand types.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
