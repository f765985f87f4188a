/*
 * Takes the key of an ErpAlbaranClienteLineas record and returns an HTML fragment listing piece
 * counts by length and package, for use as a DevExpress custom criteria function. Evaluate first
 * finds a linked ErpSubOrdenTrabajo and loads its ErpConsumoSubOrden rows and any
 * ErpDetalleConsumo rows under them. It then adds up the quantities in nested sorted dictionaries
 * keyed by length, destination code and package label. Those totals become ErpVistaDetalleConsumo
 * rows, and only the two client destinations are printed, with numbers padded into columns by
 * remplace_html. All working state lives in locals of each Evaluate call, so calls share nothing.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace galriVik.Informes2
{
    /// <summary>
    /// Has no fields. Each Evaluate call builds its queries, dictionaries and HTML from scratch, so
    /// one call's result never depends on an earlier call.
    /// </summary>
    public class Consumo_Sub_Orden_Albaran : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
        /// <summary>
        /// Formatting side of ICustomFunctionOperatorFormattable: it returns the text of the first
        /// operand and ignores any others.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // The first operand is used as a composite format string with no arguments. Doubled
            // braces such as "{{" collapse to one, and a placeholder such as "{0}" makes
            // string.Format throw FormatException.
            return string.Format(operands[0], Array.Empty<object>());
        }
        /// <summary>
        /// Turns a space-padded number into a string that keeps its width in HTML, where plain
        /// leading spaces would collapse. It counts the spaces, trims the text, then puts
        /// "&amp;nbsp;" entities in front of it. For "    7" (four spaces) it gives seven
        /// "&amp;nbsp;" followed by "7".
        /// </summary>
        private string remplace_html(string cadena)
        {
            // num counts every space in the input, including any inside the text. Spaces inside
            // the text are counted but remain in place after Trim, so they end up both padded and
            // kept.
            int num = 0;
            string text = cadena;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == ' ')
                {
                    num++;
                }
            }
            // Trimming removes the counted leading spaces. They are then put back as entities: two
            // "&nbsp;" per space, or one for the first space when the text is short.
            cadena = cadena.Trim();
            // Text of three characters or fewer gets one "&nbsp;" instead of two for one of its
            // spaces. "   100" (three spaces) gives "&nbsp;100" and leaves num at 2, for five
            // "&nbsp;" in all. If short text had no spaces, num drops to -1 and the loop below
            // does not run.
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                num--;
            }
            // Each remaining counted space adds "&nbsp;&nbsp;" at the front. Text of four or more
            // characters with no spaces, such as "1,234", comes back unchanged.
            for (int i = 0; i < num; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }
            return cadena;
        }
        /// <summary>
        /// Expects four operands in this order: the ErpAlbaranClienteLineas key, the font size in
        /// pixels, a free text, and a flag for a blank line. It returns an empty string when the
        /// record is missing or no ErpConsumoSubOrden rows load. Otherwise it returns a full HTML
        /// document, even if no line qualifies for printing.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // text stays empty until one of the end branches sets it, so every early return yields
            // "".
            string text = "";
            // Any other operand count skips all queries and returns the fixed message text from
            // the last else branch, not HTML.
            if (operands.Length == 4)
            {
                // Maps each distinct MedidaPieza total to its rows for display. Whether this map
                // is empty is the only thing that decides between HTML output and an empty string.
                Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> dictionary = new Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection>();
                // Each operand is read through ToString and int.Parse. A null operand or text that
                // is not an integer throws instead of returning a message.
                int idAlbaran = int.Parse(operands[0].ToString());
                // num is the pixel size written into the cs3A935D72 style, which every printed
                // paragraph uses.
                int num = int.Parse(operands[1].ToString());
                string obs = operands[2].ToString();
                int titulo = int.Parse(operands[3].ToString());
                ErpAlbaranClienteLineas erpAlbaranClienteLineas = new ErpAlbaranClienteLineas();
                // If no record has this key, the method returns at once with an empty string and
                // makes no other query.
                if (!erpAlbaranClienteLineas.LoadByPrimaryKey(idAlbaran))
                {
                    return text;
                }
                ErpSubOrdenTrabajo erpSubOrdenTrabajo = new ErpSubOrdenTrabajo();
                // First tries a sub-order with TipoDoc 1 whose LineaDocFk is the given key itself.
                erpSubOrdenTrabajo.Query.Where(new object[]
                {
                    erpSubOrdenTrabajo.Query.TipoDoc.Equal(1) & erpSubOrdenTrabajo.Query.LineaDocFk.Equal(idAlbaran)
                });
                // -1 marks "no sub-order found". If a row loads but its IdSuborden is null,
                // GetValueOrDefault gives 0, so num2 becomes 0 and the fallback below is skipped.
                int num2 = -1;
                if (erpSubOrdenTrabajo.Query.Load())
                {
                    num2 = erpSubOrdenTrabajo.IdSuborden.GetValueOrDefault();
                }
                // Fallback used only when the first search found nothing: it looks for a TipoDoc 0
                // sub-order linked through AlbCliLineaPedidoLineaId instead. If that value is
                // null, num2 stays -1.
                if (num2 == -1)
                {
                    if (erpAlbaranClienteLineas.AlbCliLineaPedidoLineaId != null)
                    {
                        erpSubOrdenTrabajo = new ErpSubOrdenTrabajo();
                        erpSubOrdenTrabajo.Query.Where(new object[]
                        {
                            erpSubOrdenTrabajo.Query.TipoDoc.Equal(0) & erpSubOrdenTrabajo.Query.LineaDocFk.Equal(erpAlbaranClienteLineas.AlbCliLineaPedidoLineaId.GetValueOrDefault())
                        });
                        if (erpSubOrdenTrabajo.Query.Load())
                        {
                            num2 = erpSubOrdenTrabajo.IdSuborden.GetValueOrDefault();
                        }
                    }
                }
                // The query runs even when num2 is still -1 or 0, in which case it only matches
                // rows whose SubOrdenFk has that value. If nothing loads, dictionary stays empty
                // and the result is "".
                ErpConsumoSubOrdenCollection erpConsumoSubOrdenCollection = new ErpConsumoSubOrdenCollection();
                erpConsumoSubOrdenCollection.Query.Where(new object[]
                {
                    erpConsumoSubOrdenCollection.Query.SubOrdenFk.Equal(num2)
                });
                if (erpConsumoSubOrdenCollection.Query.Load())
                {
                    // Adds Cantidad per MedidaPieza in ascending key order, with null values
                    // counted as 0. Rows (2500, 3), (2500, 4) and (1800, 2) give {1800: 2, 2500:
                    // 7}.
                    SortedDictionary<int, int> sortedDictionary = new SortedDictionary<int, int>();
                    // Holds only consumption rows whose detail query returned rows. Rows missing
                    // here are later tallied from their own ConsumoPieza and Cantidad instead.
                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> dictionary2 = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                    using (IEnumerator<ErpConsumoSubOrden> enumerator = ((IEnumerable<ErpConsumoSubOrden>)erpConsumoSubOrdenCollection).GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            ErpConsumoSubOrden consumo = enumerator.Current;
                            if (!sortedDictionary.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
                            {
                                sortedDictionary.Add(consumo.MedidaPieza.GetValueOrDefault(), consumo.Cantidad.GetValueOrDefault());
                            }
                            else
                            {
                                sortedDictionary[consumo.MedidaPieza.GetValueOrDefault()] = sortedDictionary[consumo.MedidaPieza.GetValueOrDefault()] + consumo.Cantidad.GetValueOrDefault();
                            }
                            // One detail query per consumption row, filtered on that row's
                            // IdConsumo (0 if null).
                            ErpDetalleConsumoCollection erpDetalleConsumoCollection = new ErpDetalleConsumoCollection();
                            erpDetalleConsumoCollection.Query.Where(new object[]
                            {
                                erpDetalleConsumoCollection.Query.ConsumoSubOrdenFk.Equal(consumo.IdConsumo.GetValueOrDefault())
                            });
                            if (erpDetalleConsumoCollection.Query.Load())
                            {
                                dictionary2.Add(consumo, erpDetalleConsumoCollection);
                            }
                        }
                    }
                    // One summary entry per distinct MedidaPieza, in ascending order: Variable
                    // holds the length and Piezas the summed Cantidad.
                    List<ErpVistaSeleccionPiezas> list = new List<ErpVistaSeleccionPiezas>();
                    foreach (KeyValuePair<int, int> keyValuePair in sortedDictionary)
                    {
                        ErpVistaSeleccionPiezas erpVistaSeleccionPiezas = new ErpVistaSeleccionPiezas();
                        erpVistaSeleccionPiezas.Piezas = new int?(keyValuePair.Value);
                        erpVistaSeleccionPiezas.Variable = new int?(keyValuePair.Key);
                        list.Add(erpVistaSeleccionPiezas);
                    }
                    // For each length group, a new display collection and a new tally are built
                    // from a full rescan of the loaded consumption rows.
                    using (List<ErpVistaSeleccionPiezas>.Enumerator enumerator3 = list.GetEnumerator())
                    {
                        while (enumerator3.MoveNext())
                        {
                            ErpVistaSeleccionPiezas medidaPieza = enumerator3.Current;
                            ErpVistaDetalleConsumoCollection erpVistaDetalleConsumoCollection = new ErpVistaDetalleConsumoCollection();
                            // Tally structure: length -> destination code -> package label ->
                            // pieces. Code 0 is consumption; leftovers use TipoSobrante, with 0
                            // replaced by 4. Because it is a SortedDictionary, the output passes
                            // visit lengths in ascending order.
                            SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> sortedDictionary2 = new SortedDictionary<int, Dictionary<int, Dictionary<string, int>>>();
                            // Every loaded row is checked again here, and only rows whose
                            // MedidaPieza matches the current group are counted.
                            using (IEnumerator<ErpConsumoSubOrden> enumerator4 = ((IEnumerable<ErpConsumoSubOrden>)erpConsumoSubOrdenCollection).GetEnumerator())
                            {
                                while (enumerator4.MoveNext())
                                {
                                    ErpConsumoSubOrden consumo2 = enumerator4.Current;
                                    if (consumo2.MedidaPieza.GetValueOrDefault() == medidaPieza.Variable.GetValueOrDefault())
                                    {
                                        // A row with details is tallied by each detail's Medida
                                        // and Cantidad, not by its own ConsumoPieza and Cantidad.
                                        if (dictionary2.ContainsKey(consumo2))
                                        {
                                            using (IEnumerator<ErpDetalleConsumo> enumerator5 = ((IEnumerable<ErpDetalleConsumo>)dictionary2[consumo2]).GetEnumerator())
                                            {
                                                while (enumerator5.MoveNext())
                                                {
                                                    ErpDetalleConsumo detalle = enumerator5.Current;
                                                    // Three cases for each detail: the length is new;
                                                    // the length exists without code 0; or both exist,
                                                    // and then the label is either added or summed.
                                                    if (!sortedDictionary2.ContainsKey(detalle.Medida.GetValueOrDefault()))
                                                    {
                                                        Dictionary<int, Dictionary<string, int>> dictionary3 = new Dictionary<int, Dictionary<string, int>>();
                                                        Dictionary<string, int> dictionary4 = new Dictionary<string, int>();
                                                        string text2 = "";
                                                        // Package label: IdPaquete as text, plus " - " and
                                                        // the trimmed LotePaquete when that is not blank. It
                                                        // stays empty when PaqueteFk is null or the package
                                                        // does not load. IdPaquete 37 with LotePaquete " L5
                                                        // " gives "37 - L5".
                                                        if (consumo2.PaqueteFk.HasValue)
                                                        {
                                                            ErpPaquete erpPaquete = new ErpPaquete();
                                                            if (erpPaquete.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                            {
                                                                text2 = erpPaquete.IdPaquete.GetValueOrDefault().ToString();
                                                                if (erpPaquete.LotePaquete != null && erpPaquete.LotePaquete.Trim() != "")
                                                                {
                                                                    text2 = text2 + " - " + erpPaquete.LotePaquete.Trim();
                                                                }
                                                            }
                                                        }
                                                        dictionary4.Add(text2, detalle.Cantidad.GetValueOrDefault());
                                                        dictionary3.Add(0, dictionary4);
                                                        sortedDictionary2.Add(detalle.Medida.GetValueOrDefault(), dictionary3);
                                                    }
                                                    else if (!sortedDictionary2[detalle.Medida.GetValueOrDefault()].ContainsKey(0))
                                                    {
                                                        // The length was already added by a leftover entry,
                                                        // so code 0 is created next to the existing codes.
                                                        Dictionary<string, int> dictionary5 = new Dictionary<string, int>();
                                                        string text3 = "";
                                                        if (consumo2.PaqueteFk.HasValue)
                                                        {
                                                            ErpPaquete erpPaquete2 = new ErpPaquete();
                                                            if (erpPaquete2.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                            {
                                                                text3 = erpPaquete2.IdPaquete.GetValueOrDefault().ToString();
                                                                if (erpPaquete2.LotePaquete != null && erpPaquete2.LotePaquete.Trim() != "")
                                                                {
                                                                    text3 = text3 + " - " + erpPaquete2.LotePaquete.Trim();
                                                                }
                                                            }
                                                        }
                                                        dictionary5.Add(text3, detalle.Cantidad.GetValueOrDefault());
                                                        sortedDictionary2[detalle.Medida.GetValueOrDefault()].Add(0, dictionary5);
                                                    }
                                                    else
                                                    {
                                                        // Both the length and code 0 exist, so quantities
                                                        // with the same package label are summed. Rows with
                                                        // no package all share the label "" and merge into
                                                        // one line.
                                                        string text4 = "";
                                                        if (consumo2.PaqueteFk.HasValue)
                                                        {
                                                            ErpPaquete erpPaquete3 = new ErpPaquete();
                                                            if (erpPaquete3.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                            {
                                                                text4 = erpPaquete3.IdPaquete.GetValueOrDefault().ToString();
                                                                if (erpPaquete3.LotePaquete != null && erpPaquete3.LotePaquete.Trim() != "")
                                                                {
                                                                    text4 = text4 + " - " + erpPaquete3.LotePaquete.Trim();
                                                                }
                                                            }
                                                        }
                                                        if (!sortedDictionary2[detalle.Medida.GetValueOrDefault()][0].ContainsKey(text4))
                                                        {
                                                            sortedDictionary2[detalle.Medida.GetValueOrDefault()][0].Add(text4, detalle.Cantidad.GetValueOrDefault());
                                                        }
                                                        else
                                                        {
                                                            // Two details of length 1800 in package "37 - L5"
                                                            // with Cantidad 3 and 4 leave 7 under that label.
                                                            sortedDictionary2[detalle.Medida.GetValueOrDefault()][0][text4] = sortedDictionary2[detalle.Medida.GetValueOrDefault()][0][text4] + detalle.Cantidad.GetValueOrDefault();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (!sortedDictionary2.ContainsKey(consumo2.ConsumoPieza.GetValueOrDefault()))
                                        {
                                            // Without details, the row's own ConsumoPieza is the
                                            // length key and its Cantidad is the count, going
                                            // through the same three cases as the detail path.
                                            Dictionary<int, Dictionary<string, int>> dictionary6 = new Dictionary<int, Dictionary<string, int>>();
                                            Dictionary<string, int> dictionary7 = new Dictionary<string, int>();
                                            string text5 = "";
                                            if (consumo2.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete erpPaquete4 = new ErpPaquete();
                                                if (erpPaquete4.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    text5 = erpPaquete4.IdPaquete.GetValueOrDefault().ToString();
                                                    if (erpPaquete4.LotePaquete != null && erpPaquete4.LotePaquete.Trim() != "")
                                                    {
                                                        text5 = text5 + " - " + erpPaquete4.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            dictionary7.Add(text5, consumo2.Cantidad.GetValueOrDefault());
                                            dictionary6.Add(0, dictionary7);
                                            sortedDictionary2.Add(consumo2.ConsumoPieza.GetValueOrDefault(), dictionary6);
                                        }
                                        else if (!sortedDictionary2[consumo2.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                                        {
                                            // ConsumoPieza already exists from a leftover entry,
                                            // so a code 0 map is added for it.
                                            Dictionary<string, int> dictionary8 = new Dictionary<string, int>();
                                            string text6 = "";
                                            if (consumo2.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete erpPaquete5 = new ErpPaquete();
                                                if (erpPaquete5.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    text6 = erpPaquete5.IdPaquete.GetValueOrDefault().ToString();
                                                    if (erpPaquete5.LotePaquete != null && erpPaquete5.LotePaquete.Trim() != "")
                                                    {
                                                        text6 = text6 + " - " + erpPaquete5.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            dictionary8.Add(text6, consumo2.Cantidad.GetValueOrDefault());
                                            sortedDictionary2[consumo2.ConsumoPieza.GetValueOrDefault()].Add(0, dictionary8);
                                        }
                                        else
                                        {
                                            // Existing length and code 0: add the label or sum it,
                                            // as in the detail path.
                                            string text7 = "";
                                            if (consumo2.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete erpPaquete6 = new ErpPaquete();
                                                if (erpPaquete6.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    text7 = erpPaquete6.IdPaquete.GetValueOrDefault().ToString();
                                                    if (erpPaquete6.LotePaquete != null && erpPaquete6.LotePaquete.Trim() != "")
                                                    {
                                                        text7 = text7 + " - " + erpPaquete6.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            if (!sortedDictionary2[consumo2.ConsumoPieza.GetValueOrDefault()][0].ContainsKey(text7))
                                            {
                                                sortedDictionary2[consumo2.ConsumoPieza.GetValueOrDefault()][0].Add(text7, consumo2.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                sortedDictionary2[consumo2.ConsumoPieza.GetValueOrDefault()][0][text7] = sortedDictionary2[consumo2.ConsumoPieza.GetValueOrDefault()][0][text7] + consumo2.Cantidad.GetValueOrDefault();
                                            }
                                        }
                                        // The leftover step runs for every matching row, with or
                                        // without details. It records the row's Cantidad again
                                        // under SobrantePieza, so one quantity can appear both as
                                        // consumption and as leftover. A SobrantePieza of 0 or
                                        // null skips it.
                                        if (consumo2.SobrantePieza.GetValueOrDefault() != 0)
                                        {
                                            if (!sortedDictionary2.ContainsKey(consumo2.SobrantePieza.GetValueOrDefault()))
                                            {
                                                Dictionary<int, Dictionary<string, int>> dictionary9 = new Dictionary<int, Dictionary<string, int>>();
                                                Dictionary<string, int> dictionary10 = new Dictionary<string, int>();
                                                string text8 = "";
                                                if (consumo2.PaqueteFk.HasValue)
                                                {
                                                    ErpPaquete erpPaquete7 = new ErpPaquete();
                                                    if (erpPaquete7.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                    {
                                                        text8 = erpPaquete7.IdPaquete.GetValueOrDefault().ToString();
                                                        if (erpPaquete7.LotePaquete != null && erpPaquete7.LotePaquete.Trim() != "")
                                                        {
                                                            text8 = text8 + " - " + erpPaquete7.LotePaquete.Trim();
                                                        }
                                                    }
                                                }
                                                dictionary10.Add(text8, consumo2.Cantidad.GetValueOrDefault());
                                                // A TipoSobrante of 0 or null is stored as code 4,
                                                // which the second output pass labels "Cliente
                                                // Sobrante". Other values are kept as they are, so 1
                                                // and 2 reach the "Merma" and "Almacén" passes.
                                                int num3 = consumo2.TipoSobrante.GetValueOrDefault();
                                                if (consumo2.TipoSobrante.GetValueOrDefault() == 0)
                                                {
                                                    num3 = 4;
                                                }
                                                dictionary9.Add(num3, dictionary10);
                                                sortedDictionary2.Add(consumo2.SobrantePieza.GetValueOrDefault(), dictionary9);
                                            }
                                            else
                                            {
                                                // Same mapping of 0 to 4 for a length that already
                                                // exists. The code is then created or reused below.
                                                int num3 = consumo2.TipoSobrante.GetValueOrDefault();
                                                if (consumo2.TipoSobrante.GetValueOrDefault() == 0)
                                                {
                                                    num3 = 4;
                                                }
                                                // The code is new for this length, so its label map
                                                // starts with this row's Cantidad.
                                                if (!sortedDictionary2[consumo2.SobrantePieza.GetValueOrDefault()].ContainsKey(num3))
                                                {
                                                    Dictionary<string, int> dictionary11 = new Dictionary<string, int>();
                                                    string text9 = "";
                                                    if (consumo2.PaqueteFk.HasValue)
                                                    {
                                                        ErpPaquete erpPaquete8 = new ErpPaquete();
                                                        if (erpPaquete8.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                        {
                                                            text9 = erpPaquete8.IdPaquete.GetValueOrDefault().ToString();
                                                            if (erpPaquete8.LotePaquete != null && erpPaquete8.LotePaquete.Trim() != "")
                                                            {
                                                                text9 = text9 + " - " + erpPaquete8.LotePaquete.Trim();
                                                            }
                                                        }
                                                    }
                                                    dictionary11.Add(text9, consumo2.Cantidad.GetValueOrDefault());
                                                    sortedDictionary2[consumo2.SobrantePieza.GetValueOrDefault()].Add(num3, dictionary11);
                                                }
                                                else
                                                {
                                                    // The code already exists, so the quantity is added
                                                    // under the label, or summed if the label is already
                                                    // there.
                                                    string text10 = "";
                                                    if (consumo2.PaqueteFk.HasValue)
                                                    {
                                                        ErpPaquete erpPaquete9 = new ErpPaquete();
                                                        if (erpPaquete9.LoadByPrimaryKey(consumo2.PaqueteFk.GetValueOrDefault()))
                                                        {
                                                            text10 = erpPaquete9.IdPaquete.GetValueOrDefault().ToString();
                                                            if (erpPaquete9.LotePaquete != null && erpPaquete9.LotePaquete.Trim() != "")
                                                            {
                                                                text10 = text10 + " - " + erpPaquete9.LotePaquete.Trim();
                                                            }
                                                        }
                                                    }
                                                    if (!sortedDictionary2[consumo2.SobrantePieza.GetValueOrDefault()][num3].ContainsKey(text10))
                                                    {
                                                        sortedDictionary2[consumo2.SobrantePieza.GetValueOrDefault()][num3].Add(text10, consumo2.Cantidad.GetValueOrDefault());
                                                    }
                                                    else
                                                    {
                                                        sortedDictionary2[consumo2.SobrantePieza.GetValueOrDefault()][num3][text10] = sortedDictionary2[consumo2.SobrantePieza.GetValueOrDefault()][num3][text10] + consumo2.Cantidad.GetValueOrDefault();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Four passes emit rows in a fixed destination order: code 0, then 4,
                            // then 1, then 2, with ascending lengths within each pass. Codes
                            // outside these four produce no rows.
                            if (sortedDictionary2.Count > 0)
                            {
                                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> keyValuePair2 in sortedDictionary2)
                                {
                                    int key = keyValuePair2.Key;
                                    using (Dictionary<int, Dictionary<string, int>>.Enumerator enumerator6 = keyValuePair2.Value.GetEnumerator())
                                    {
                                        while (enumerator6.MoveNext())
                                        {
                                            KeyValuePair<int, Dictionary<string, int>> keyValuePair3 = enumerator6.Current;
                                            // Code 0 rows are labelled "Cliente". The package
                                            // label goes into Paquete and the length into
                                            // Variable.
                                            if (keyValuePair3.Key == 0)
                                            {
                                                foreach (KeyValuePair<string, int> keyValuePair4 in keyValuePair3.Value)
                                                {
                                                    ErpVistaDetalleConsumo erpVistaDetalleConsumo = erpVistaDetalleConsumoCollection.AddNew();
                                                    erpVistaDetalleConsumo.Piezas = new int?(keyValuePair4.Value);
                                                    erpVistaDetalleConsumo.Variable = new int?(key);
                                                    erpVistaDetalleConsumo.Paquete = keyValuePair4.Key;
                                                    erpVistaDetalleConsumo.Destino = "Cliente";
                                                }
                                            }
                                        }
                                    }
                                }
                                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> keyValuePair5 in sortedDictionary2)
                                {
                                    int key2 = keyValuePair5.Key;
                                    using (Dictionary<int, Dictionary<string, int>>.Enumerator enumerator8 = keyValuePair5.Value.GetEnumerator())
                                    {
                                        while (enumerator8.MoveNext())
                                        {
                                            KeyValuePair<int, Dictionary<string, int>> keyValuePair6 = enumerator8.Current;
                                            // Code 4, which includes leftovers whose TipoSobrante
                                            // was 0, is labelled "Cliente Sobrante".
                                            if (keyValuePair6.Key == 4)
                                            {
                                                foreach (KeyValuePair<string, int> keyValuePair7 in keyValuePair6.Value)
                                                {
                                                    ErpVistaDetalleConsumo erpVistaDetalleConsumo2 = erpVistaDetalleConsumoCollection.AddNew();
                                                    erpVistaDetalleConsumo2.Piezas = new int?(keyValuePair7.Value);
                                                    erpVistaDetalleConsumo2.Variable = new int?(key2);
                                                    erpVistaDetalleConsumo2.Paquete = keyValuePair7.Key;
                                                    erpVistaDetalleConsumo2.Destino = "Cliente Sobrante";
                                                }
                                            }
                                        }
                                    }
                                }
                                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> keyValuePair8 in sortedDictionary2)
                                {
                                    int key3 = keyValuePair8.Key;
                                    using (Dictionary<int, Dictionary<string, int>>.Enumerator enumerator10 = keyValuePair8.Value.GetEnumerator())
                                    {
                                        while (enumerator10.MoveNext())
                                        {
                                            KeyValuePair<int, Dictionary<string, int>> keyValuePair9 = enumerator10.Current;
                                            // Code 1 leftovers are labelled "Merma".
                                            if (keyValuePair9.Key == 1)
                                            {
                                                foreach (KeyValuePair<string, int> keyValuePair10 in keyValuePair9.Value)
                                                {
                                                    ErpVistaDetalleConsumo erpVistaDetalleConsumo3 = erpVistaDetalleConsumoCollection.AddNew();
                                                    erpVistaDetalleConsumo3.Piezas = new int?(keyValuePair10.Value);
                                                    erpVistaDetalleConsumo3.Variable = new int?(key3);
                                                    erpVistaDetalleConsumo3.Paquete = keyValuePair10.Key;
                                                    erpVistaDetalleConsumo3.Destino = "Merma";
                                                }
                                            }
                                        }
                                    }
                                }
                                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> keyValuePair11 in sortedDictionary2)
                                {
                                    int key4 = keyValuePair11.Key;
                                    using (Dictionary<int, Dictionary<string, int>>.Enumerator enumerator12 = keyValuePair11.Value.GetEnumerator())
                                    {
                                        while (enumerator12.MoveNext())
                                        {
                                            KeyValuePair<int, Dictionary<string, int>> keyValuePair12 = enumerator12.Current;
                                            // Code 2 leftovers are labelled "Almacén".
                                            if (keyValuePair12.Key == 2)
                                            {
                                                foreach (KeyValuePair<string, int> keyValuePair13 in keyValuePair12.Value)
                                                {
                                                    ErpVistaDetalleConsumo erpVistaDetalleConsumo4 = erpVistaDetalleConsumoCollection.AddNew();
                                                    erpVistaDetalleConsumo4.Piezas = new int?(keyValuePair13.Value);
                                                    erpVistaDetalleConsumo4.Variable = new int?(key4);
                                                    erpVistaDetalleConsumo4.Paquete = keyValuePair13.Key;
                                                    erpVistaDetalleConsumo4.Destino = "Almacén";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The collection is added even when it is empty. So dictionary has one
                            // entry per distinct MedidaPieza whenever any consumption row is
                            // loaded.
                            dictionary.Add(medidaPieza, erpVistaDetalleConsumoCollection);
                        }
                    }
                }
                // True whenever consumption rows were loaded, so HTML is returned even if no row
                // has a client destination. In that case only the header, the text and the blank
                // line, if requested, appear.
                if (dictionary.Count > 0)
                {
                    // The head, the collected paragraphs and the closing tags are appended to this
                    // doctype to form the result.
                    string cadenaHTML = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    string text11 = "";
                    // The font size operand goes into the cs3A935D72 rule: 12 gives
                    // "font-size:12px". This rule sizes the text paragraph and every listed line.
                    string text12 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + num.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                    string cierreHTML = "</body>  </html>";
                    // The free text is written first, through HtmlEncode, so markup characters are
                    // escaped: "<" becomes "&lt;". An empty text adds nothing.
                    if (obs != "")
                    {
                        text11 = text11 + "<p class=" + '\u0022' + "cs2654AE3A" + '\u0022' + "><span class=" + '\u0022' + "cs3A935D72" + '\u0022' + ">" + System.Web.HttpUtility.HtmlEncode(obs) + "</span></p>";
                    }
                    // Any nonzero flag adds one paragraph holding only "&nbsp;" between the text
                    // and the list.
                    if (titulo != 0)
                    {
                        text11 += "<p class=" + '\u0022' + "cs2654AE3A" + '\u0022' + "><span class=" + '\u0022' + "cs3A935D72" + '\u0022' + ">&nbsp;</span></p>";
                    }
                    // Goes through the length groups and then each group's rows in the order the
                    // four passes added them.
                    foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> keyValuePair14 in dictionary)
                    {
                        foreach (ErpVistaDetalleConsumo erpVistaDetalleConsumo5 in (IEnumerable<ErpVistaDetalleConsumo>)keyValuePair14.Value)
                        {
                            // Only "Cliente" and "Cliente Sobrante" rows are printed. "Merma" and
                            // "Almacén" rows are not printed.
                            if (erpVistaDetalleConsumo5.Destino == "Cliente" || erpVistaDetalleConsumo5.Destino == "Cliente Sobrante")
                            {
                                string paqueteHTML = "";
                                // An empty package label adds no suffix. "37 - L5" gives ". Paq:
                                // 37 - L5".
                                if (erpVistaDetalleConsumo5.Paquete != "")
                                {
                                    paqueteHTML = ". Paq: " + erpVistaDetalleConsumo5.Paquete;
                                }
                                string text13 = "";
                                if (erpVistaDetalleConsumo5.Destino == "Cliente")
                                {
                                    // Piezas is padded to 5 and Variable to 6 before conversion,
                                    // so the columns line up in the fixed order pieces, " x ",
                                    // length, package. Example with a culture that groups
                                    // thousands with a comma: Piezas 12 gives "   12", which
                                    // becomes five "&nbsp;" and "12". Variable 2500 gives "
                                    // 2,500", which becomes two "&nbsp;" and "2,500". Then come
                                    // "&nbsp; &nbsp;" and ". Paq: 37 - L5". The separator, and so
                                    // the padding, follows the current culture.
                                    text13 = this.remplace_html(erpVistaDetalleConsumo5.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + (this.remplace_html(erpVistaDetalleConsumo5.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + "&nbsp; &nbsp;" + System.Web.HttpUtility.HtmlEncode(paqueteHTML));
                                } else
                                {
                                    // The " ---> Sobrante" suffix is encoded together with the
                                    // package text, so its ">" is written as "&gt;".
                                    text13 = this.remplace_html(erpVistaDetalleConsumo5.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + (this.remplace_html(erpVistaDetalleConsumo5.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + "&nbsp; &nbsp;" + System.Web.HttpUtility.HtmlEncode(paqueteHTML + " ---> Sobrante"));
                                }
                                // Each printed row becomes one paragraph with the same
                                // left-aligned class and sized span as the text.
                                string text14 = text11;
                                text11 = string.Concat(new string[]
                                {
                                    text14,
                                    "<p class=",
                                    "\u0022",
                                    "cs2654AE3A",
                                    "\u0022",
                                    "><span class=",
                                    "\u0022",
                                    "cs3A935D72",
                                    "\u0022",
                                    ">",
                                    text13,
                                    "</span></p>"
                                });
                            }
                        }
                    }
                    // Joins the doctype, the head with its styles, the paragraphs and the closing
                    // tags into one string.
                    text = cadenaHTML + text12 + text11 + cierreHTML;
                }
                else
                {
                    // Reached only when no consumption rows loaded for the resolved sub-order.
                    text = "";
                }
            }
            else
            {
                // Returned as the function's value, so a wrong call shows this text where the HTML
                // would have been.
                text = "Nº parametros incorrecto";
                
            }
            return text;
        }
        /// <summary>
        /// The name by which criteria expressions call this function.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Piezas_Linea_Albaran";
            }
        }
        /// <summary>
        /// Always string, whatever the operand types, matching every return path of Evaluate.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
