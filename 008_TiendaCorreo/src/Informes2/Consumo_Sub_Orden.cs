/*
 * Works out, for a sub-order id and a font size, an HTML page that lists each piece measure
 * selected for the sub-order and what each cut became. Evaluate reads the sub-order's consumption
 * rows and their detail rows and totals the quantities by measure. For each measure it then files
 * the resulting pieces by destination and by package label, and turns them into
 * ErpVistaDetalleConsumo rows. Last, it writes these as HTML paragraphs, with remplace_html
 * turning number padding into &nbsp; runs so the columns line up. All working data is local to
 * each call, so one instance can serve several evaluations.
 */
using System;
using System.Collections.Generic;
using System.Web;
using DevExpress.Data.Filtering;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;

namespace TiendaCorreo
{
    /// <summary>
    /// A DevExpress criteria custom function. Evaluate does the work when an expression containing
    /// it is evaluated in memory; Name, ResultType and Format describe it to the criteria engine.
    /// </summary>
    public class Consumo_Sub_Orden : ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Asked for a provider-specific text of the call, it hands back the first operand's text
        /// as the whole result, so any other operands do not appear in it.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }
        /// <summary>
        /// Turns left padding into HTML spaces, since a browser collapses plain ones. For "   12"
        /// (12 padded to 5): three spaces are counted, trimming gives "12", the length of 2 adds
        /// one &amp;nbsp; and drops the count to 2, and two "&amp;nbsp;&amp;nbsp;" pairs follow,
        /// giving five &amp;nbsp; before "12".
        /// </summary>
        string remplace_html(string cadena)
        {
            // Spaces are counted before trimming, so inner spaces count as well as leading ones.
            // This matters only for input that has them, and the padded numbers passed here have
            // none.
            int cuenta = 0;
            foreach (char caracter in cadena)
            {
                if (caracter == ' ') cuenta++;
            }

            // Trimming removes the spaces just counted, so each one is replaced by entities below
            // rather than kept as well.
            cadena = cadena.Trim();

            // A value of three characters or fewer gets one extra single &nbsp; and one less pair.
            // With no spaces counted, the count goes to -1 and the loop below does not run.
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                cuenta--;
            }

            // Each counted space becomes two &nbsp;, which roughly matches the width of a digit in
            // the proportional fonts the styles use.
            for (int i = 0; i < cuenta; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }
            return cadena;
        }
        /// <summary>
        /// Takes exactly two operands: the sub-order id and the font size in pixels. It returns the
        /// full HTML page. It returns an empty string when no consumption rows load, and an error
        /// text when the operand count is wrong.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string cadena = "";
            // The count is checked before anything is parsed, so a call with the wrong number of
            // operands never touches the database.
            if (operands.Length == 2)
            {
                Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> piezas_seleccionadas = new Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection>();
                // The operand's text must be an integer. int.Parse throws on anything else, and a
                // null operand throws when ToString is called on it.
                int sub_orden = int.Parse(operands[0].ToString());

                // Written straight into the CSS of the cs3A935D72 class as a px size, so every
                // text line of the page uses it.
                int tamano_letra = int.Parse(operands[1].ToString());
                // buscar las PIEZAS SELECCIONADAS POR SUB_ORDEN
                ErpConsumoSubOrdenCollection piezas = new ErpConsumoSubOrdenCollection();
                // Only rows whose SubOrdenFk equals the id are loaded. Load returning false leaves
                // piezas_seleccionadas empty, and the method then returns an empty string.
                piezas.Query.Where(piezas.Query.SubOrdenFk == sub_orden);
                if (piezas.Query.Load())
                {
                    // Maps measure (MedidaPieza) to the total quantity consumed of that measure.
                    // Being sorted, it yields the measures in ascending order. For example, rows
                    // of 3 and 2 pieces of measure 1200 end up as 1200 → 5.
                    SortedDictionary<int, int> conjunto_tipo_piezas = new SortedDictionary<int, int>();
                    // Nos guardaremos los tipos de piezas, la variable clave de cada SSOO y las cantidades
                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> consumopieza_detalleconsumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                    // Este diccionario me sirve para tener asociada las piezas seleccionadas para cada sub_orden con los valores de cada uno de los campos de la tabla detalle_consumo, es decir 
                    // el contenedor, stock, o sobrante de cada pieza 
                    foreach (ErpConsumoSubOrden consumo in piezas)
                    {
                        // añadimos al diccionario
                        if (!conjunto_tipo_piezas.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
                        {
                            // A null MedidaPieza or Cantidad counts as 0, so rows without a
                            // measure are pooled under measure 0.
                            conjunto_tipo_piezas.Add(consumo.MedidaPieza.GetValueOrDefault(), consumo.Cantidad.GetValueOrDefault());
                        }
                        else
                        {
                            conjunto_tipo_piezas[consumo.MedidaPieza.GetValueOrDefault()] = conjunto_tipo_piezas[consumo.MedidaPieza.GetValueOrDefault()] + consumo.Cantidad.GetValueOrDefault();
                        }

                        // buscar los valores de los campos de detalle_consumo
                        ErpDetalleConsumoCollection detalles_consumo = new ErpDetalleConsumoCollection();
                        // One query per consumption row. The detail rows say which measures that
                        // consumption was actually cut into.
                        detalles_consumo.Query.Where(detalles_consumo.Query.ConsumoSubOrdenFk == consumo.IdConsumo.GetValueOrDefault());
                        // Rows whose detail query loads nothing are left out of this map. Further
                        // down they fall back to their own ConsumoPieza as the resulting measure.
                        if (detalles_consumo.Query.Load())
                        {
                            consumopieza_detalleconsumo.Add(consumo, detalles_consumo);
                        }
                    }

                    // DE la tabla ERP_CONSUMO_SUB_ORDEN me he guardado las variables y la cantidad  
                    List<ErpVistaSeleccionPiezas> keys = new List<ErpVistaSeleccionPiezas>();
                    // Builds one header object per distinct measure, in ascending order, carrying
                    // the total pieces and the measure. These objects are the keys of
                    // piezas_seleccionadas.
                    foreach (KeyValuePair<int, int> par in conjunto_tipo_piezas)
                    {
                        ErpVistaSeleccionPiezas pieza_seleccionada = new ErpVistaSeleccionPiezas();
                        pieza_seleccionada.Piezas = par.Value;
                        pieza_seleccionada.Variable = par.Key;
                        keys.Add(pieza_seleccionada);
                    }


                    // Procesamos cada una de las variables de las piezas seleccionadas 
                    foreach (ErpVistaSeleccionPiezas key in keys)
                    {
                        // claves sobrantes y cantidades
                        ErpVistaDetalleConsumoCollection vistasDetalleCollection = new ErpVistaDetalleConsumoCollection();

                        // SortedDictionary asociando cada variables con clave sobrante que contiene una instancia ErpDetalleConsumo y la cantidad
                        SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> conjunto_clave_cantidad_denorm = new SortedDictionary<int, Dictionary<int, Dictionary<string, int>>>();
                        // The full row list is scanned again for each measure, so only rows
                        // belonging to the current key feed its breakdown.
                        foreach (ErpConsumoSubOrden consumo in piezas)
                        {
                            if (consumo.MedidaPieza.GetValueOrDefault() == key.Variable.GetValueOrDefault())
                            {
                                // The structure is resulting measure → destination code → package
                                // label → quantity. Code 0 holds pieces that go to the customer;
                                // the other codes come from TipoSobrante further down.
                                if (consumopieza_detalleconsumo.ContainsKey(consumo))
                                {
                                    // With detail rows, each detail adds its own Cantidad under
                                    // its own Medida, always as code 0. The package label comes
                                    // from the parent consumption row.
                                    foreach (ErpDetalleConsumo detalleconsumo in consumopieza_detalleconsumo[consumo])
                                    {
                                        if (!conjunto_clave_cantidad_denorm.ContainsKey(detalleconsumo.Medida.GetValueOrDefault()))
                                        {
                                            Dictionary<int, Dictionary<string, int>> dic_aux = new Dictionary<int, Dictionary<string, int>>();
                                            Dictionary<string, int> dic_aux_2 = new Dictionary<string, int>();
                                            // The label is the package id, followed by " - " and
                                            // the trimmed lot when one exists. It stays empty when
                                            // the row has no package or the package fails to load.
                                            // Labels are inner keys, so equal labels add up.
                                            string paquete = "";
                                            if (consumo.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete paq = new ErpPaquete();
                                                if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                    if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                    {
                                                        paquete += " - " + paq.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            dic_aux_2.Add(paquete, detalleconsumo.Cantidad.GetValueOrDefault());
                                            dic_aux.Add(0, dic_aux_2);
                                            conjunto_clave_cantidad_denorm.Add(detalleconsumo.Medida.GetValueOrDefault(), dic_aux);
                                        }
                                        else
                                        {
                                            // Here the measure entry exists, but possibly only
                                            // with leftover codes. In that case a new code 0 map
                                            // is started for it.
                                            if (!conjunto_clave_cantidad_denorm[detalleconsumo.Medida.GetValueOrDefault()].ContainsKey(0))
                                            {
                                                Dictionary<string, int> dic_aux = new Dictionary<string, int>();
                                                string paquete = "";
                                                if (consumo.PaqueteFk.HasValue)
                                                {
                                                    ErpPaquete paq = new ErpPaquete();
                                                    if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                    {
                                                        paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                        if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                        {
                                                            paquete +=" - "+ paq.LotePaquete.Trim();
                                                        }
                                                    }
                                                }
                                                dic_aux.Add(paquete, detalleconsumo.Cantidad.GetValueOrDefault());
                                                conjunto_clave_cantidad_denorm[detalleconsumo.Medida.GetValueOrDefault()].Add(0, dic_aux);
                                            }
                                            else
                                            {
                                                string paquete = "";
                                                if (consumo.PaqueteFk.HasValue)
                                                {
                                                    ErpPaquete paq = new ErpPaquete();
                                                    if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                    {
                                                         paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                          if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                         {
                                                            paquete += " - " + paq.LotePaquete.Trim();
                                                         }
                                                    }
                                                }
                                                // A label seen before for this measure and code has
                                                // its quantity added. A new label starts its own
                                                // entry.
                                                if (!conjunto_clave_cantidad_denorm[detalleconsumo.Medida.GetValueOrDefault()][0].ContainsKey(paquete))
                                                {
                                                    conjunto_clave_cantidad_denorm[detalleconsumo.Medida.GetValueOrDefault()][0].Add(paquete, detalleconsumo.Cantidad.GetValueOrDefault());
                                                }
                                                else
                                                {
                                                    conjunto_clave_cantidad_denorm[detalleconsumo.Medida.GetValueOrDefault()][0][paquete] = conjunto_clave_cantidad_denorm[detalleconsumo.Medida.GetValueOrDefault()][0][paquete] + detalleconsumo.Cantidad.GetValueOrDefault();
                                                }
                                            }
                                        }

                                    }
                                }
                                else
                                {

                                    // Without detail rows, the consumption's own ConsumoPieza and
                                    // Cantidad stand for a single piece result, also under code 0.
                                    if (!conjunto_clave_cantidad_denorm.ContainsKey(consumo.ConsumoPieza.GetValueOrDefault()))
                                    {
                                        Dictionary<int, Dictionary<string, int>> dic_aux = new Dictionary<int, Dictionary<string, int>>();
                                        Dictionary<string, int> dic_aux_2 = new Dictionary<string, int>();
                                        string paquete = "";
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete paq = new ErpPaquete();
                                            if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                            {
                                                paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                {
                                                    paquete += " - " + paq.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        dic_aux_2.Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                        dic_aux.Add(0, dic_aux_2);
                                        conjunto_clave_cantidad_denorm.Add(consumo.ConsumoPieza.GetValueOrDefault(), dic_aux);
                                    }
                                    else
                                    {
                                        if (!conjunto_clave_cantidad_denorm[consumo.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                                        {
                                            Dictionary<string, int> dic_aux = new Dictionary<string, int>();
                                            string paquete = "";
                                            if (consumo.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete paq = new ErpPaquete();
                                                if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                    if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                    {
                                                        paquete +=" - "+ paq.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            dic_aux.Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            conjunto_clave_cantidad_denorm[consumo.ConsumoPieza.GetValueOrDefault()].Add(0, dic_aux);
                                        }
                                        else
                                        {
                                            string paquete = "";
                                            if (consumo.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete paq = new ErpPaquete();
                                                if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                    if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                    {
                                                        paquete +=" - "+ paq.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            if (!conjunto_clave_cantidad_denorm[consumo.ConsumoPieza.GetValueOrDefault()][0].ContainsKey(paquete))
                                            {
                                                conjunto_clave_cantidad_denorm[consumo.ConsumoPieza.GetValueOrDefault()][0].Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                conjunto_clave_cantidad_denorm[consumo.ConsumoPieza.GetValueOrDefault()][0][paquete] = conjunto_clave_cantidad_denorm[consumo.ConsumoPieza.GetValueOrDefault()][0][paquete] + consumo.Cantidad.GetValueOrDefault();
                                            }
                                        }
                                    }


                                }
                                // A non-zero SobrantePieza records a leftover measure. It is filed
                                // with the consumption's Cantidad under a destination code, in
                                // addition to the code 0 entries above.
                                if (consumo.SobrantePieza.GetValueOrDefault() != 0)
                                {
                                    if (!conjunto_clave_cantidad_denorm.ContainsKey(consumo.SobrantePieza.GetValueOrDefault()))
                                    {
                                        Dictionary<int, Dictionary<string, int>> dic_aux = new Dictionary<int, Dictionary<string, int>>();
                                        Dictionary<string, int> dic_aux_2 = new Dictionary<string, int>();
                                        string paquete = "";
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete paq = new ErpPaquete();
                                            if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                            {
                                                paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                {
                                                    paquete +=" - "+ paq.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        dic_aux_2.Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                        // The code is remapped so it never collides with the
                                        // customer code 0. A TipoSobrante of 0 becomes 4 ("Cliente
                                        // Sobrante"), 1 stays "Merma", and 2 stays "Almacén No se
                                        // Cobra".
                                        int tipo_sobrante =consumo.TipoSobrante.GetValueOrDefault();
                                         if (consumo.TipoSobrante.GetValueOrDefault() ==0)tipo_sobrante=4;
                                        // A TipoSobrante of 2 whose SeCobraAlmacen is true becomes
                                        // 5 ("Almacén Se Cobra"), so warehouse leftovers split by
                                        // whether they are charged.
                                        if (consumo.TipoSobrante.GetValueOrDefault() ==2 && consumo.SeCobraAlmacen.GetValueOrDefault()==true) tipo_sobrante=5;
                                        dic_aux.Add(tipo_sobrante, dic_aux_2);
                                        conjunto_clave_cantidad_denorm.Add(consumo.SobrantePieza.GetValueOrDefault(), dic_aux);
                                    }
                                    else
                                    {
                                        int tipo_sobrante =consumo.TipoSobrante.GetValueOrDefault();
                                         if (consumo.TipoSobrante.GetValueOrDefault() ==0)tipo_sobrante=4;
                                        if (consumo.TipoSobrante.GetValueOrDefault() ==2 && consumo.SeCobraAlmacen.GetValueOrDefault()==true) tipo_sobrante=5;

                                        // The same three steps as the code 0 case: a new measure,
                                        // a new code under an existing measure, or an existing
                                        // label that adds up.
                                        if (!conjunto_clave_cantidad_denorm[consumo.SobrantePieza.GetValueOrDefault()].ContainsKey(tipo_sobrante))
                                        {
                                            Dictionary<string, int> dic_aux = new Dictionary<string, int>();
                                            string paquete = "";
                                            if (consumo.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete paq = new ErpPaquete();
                                                if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                {
                                                   paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                    if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                    {
                                                        paquete +=" - "+ paq.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            dic_aux.Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            conjunto_clave_cantidad_denorm[consumo.SobrantePieza.GetValueOrDefault()].Add(tipo_sobrante, dic_aux);
                                        }
                                        else
                                        {
                                            string paquete = "";
                                            if (consumo.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete paq = new ErpPaquete();
                                                if (paq.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    paquete = paq.IdPaquete.GetValueOrDefault().ToString();
                                                    if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                                    {
                                                        paquete +=" - "+ paq.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            if (!conjunto_clave_cantidad_denorm[consumo.SobrantePieza.GetValueOrDefault()][tipo_sobrante].ContainsKey(paquete))
                                            {
                                                conjunto_clave_cantidad_denorm[consumo.SobrantePieza.GetValueOrDefault()][tipo_sobrante].Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                conjunto_clave_cantidad_denorm[consumo.SobrantePieza.GetValueOrDefault()][tipo_sobrante][paquete] = conjunto_clave_cantidad_denorm[consumo.SobrantePieza.GetValueOrDefault()][tipo_sobrante][paquete] + consumo.Cantidad.GetValueOrDefault();
                                            }
                                        }


                                    }

                                }


                            }

                        }


                        // With no results, the key still gets an empty collection below, so its
                        // heading prints without any result lines.
                        if (conjunto_clave_cantidad_denorm.Count > 0)
                        {

                            // Five passes, each over every measure in ascending order, emit one
                            // destination at a time. Rows are grouped by destination first (0, 4,
                            // 1, 2, 5) and then by measure. Codes outside these five produce no
                            // row.
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> par_clave in conjunto_clave_cantidad_denorm)
                            {
                                int clave_dic = par_clave.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> par in par_clave.Value)
                                {
                                    if (par.Key == 0)
                                    {
                                        foreach (KeyValuePair<string, int> par2 in par.Value)
                                        {
                                            ErpVistaDetalleConsumo vistaDetalle = vistasDetalleCollection.AddNew();
                                            vistaDetalle.Piezas = par2.Value;
                                            vistaDetalle.Variable = clave_dic;
                                            vistaDetalle.Paquete = par2.Key;
                                            vistaDetalle.Destino = "Cliente";
                                        }
                                    }
                                }
                            }
                            // Second pass: leftovers coded 4, the ones whose TipoSobrante was 0.
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> par_clave in conjunto_clave_cantidad_denorm)
                            {
                                int clave_dic = par_clave.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> par in par_clave.Value)
                                {
                                    if (par.Key == 4)
                                    {
                                        foreach (KeyValuePair<string, int> par2 in par.Value)
                                        {
                                            ErpVistaDetalleConsumo vistaDetalle =  vistasDetalleCollection.AddNew();
                                            vistaDetalle.Piezas = par2.Value;
                                            vistaDetalle.Variable = clave_dic;
                                            vistaDetalle.Paquete = par2.Key;
                                            vistaDetalle.Destino = "Cliente Sobrante";
                                        }
                                    }
                                }
                            }
                            // Third pass: code 1, labelled as waste.
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> par_clave in conjunto_clave_cantidad_denorm)
                            {
                                int clave_dic = par_clave.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> par in par_clave.Value)
                                {
                                    if (par.Key == 1)
                                    {
                                        foreach (KeyValuePair<string, int> par2 in par.Value)
                                        {
                                            ErpVistaDetalleConsumo vistaDetalle =  vistasDetalleCollection.AddNew();
                                            vistaDetalle.Piezas = par2.Value;
                                            vistaDetalle.Variable = clave_dic;
                                            vistaDetalle.Paquete = par2.Key;
                                            vistaDetalle.Destino = "Merma";
                                        }
                                    }
                                }
                            }
                            // Fourth pass: code 2, warehouse leftovers that are not charged.
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> par_clave in conjunto_clave_cantidad_denorm)
                            {
                                int clave_dic = par_clave.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> par in par_clave.Value)
                                {
                                    if (par.Key == 2)
                                    {
                                        foreach (KeyValuePair<string, int> par2 in par.Value)
                                        {

                                            ErpVistaDetalleConsumo vistaDetalle =  vistasDetalleCollection.AddNew();
                                            vistaDetalle.Piezas = par2.Value;
                                            vistaDetalle.Variable = clave_dic;
                                            vistaDetalle.Paquete = par2.Key;
                                            vistaDetalle.Destino = "Almacén No se Cobra";
                                        }
                                    }
                                }
                            }
                            // Last pass: code 5, warehouse leftovers that are charged.
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> par_clave in conjunto_clave_cantidad_denorm)
                            {
                                int clave_dic = par_clave.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> par in par_clave.Value)
                                {
                                    if (par.Key == 5)
                                    {
                                        foreach (KeyValuePair<string, int> par2 in par.Value)
                                        {

                                            ErpVistaDetalleConsumo vistaDetalle = vistasDetalleCollection.AddNew();
                                            vistaDetalle.Piezas = par2.Value;
                                            vistaDetalle.Variable = clave_dic;
                                            vistaDetalle.Paquete = par2.Key;
                                            vistaDetalle.Destino = "Almacén Se Cobra";
                                        }
                                    }
                                }
                            }
                            
                            
                           
                           
                        }
                        // Each key object is new, so adding it never clashes with an earlier key.
                        piezas_seleccionadas.Add(key,vistasDetalleCollection);
                    }

                }
                // construir cadena

                if (piezas_seleccionadas.Count > 0)
                {
                    // The DOCTYPE line opens the returned page, ahead of the head and body parts.
                    string encabezado = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"" +
                    "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  "; 
                    // The head holds three classes: a left-aligned paragraph style, the text style
                    // sized by tamano_letra, and a fixed 13px Tahoma style.
                    string cuerpo1 = "<html>"+
                   "   <head>"+
                    "    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>"+
                    "    </title>" +
                    "    <style type=\"text / css\">" +
                     "     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}"+
                     "     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:"+tamano_letra.ToString()+"px; font-weight:normal; font-style:normal; }"+
                     "     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }"+
                    "    </style>" +
                   "   </head>" +
                   "   <body>"+
                   "    ";
                   // Closes the body and html elements that cuerpo1 opened.
                   string cuerpo2 = "</body>"+
                  "  </html>";
                  string cuerpo = "";
                  // Each selected measure gives a block: a blank line, the "Pieza Seleccionada"
                  // line, another blank line, "Resultado:", and then one line per result row.
                  foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> par in piezas_seleccionadas)
                  {
                      cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                      // The quantity is padded to 5 and the measure to 6 characters after "n0"
                      // formatting, then turned into &nbsp; so the columns line up. The numbers
                      // bypass HtmlEncode because remplace_html already emits entities.
                      string medida = HttpUtility.HtmlEncode("Pieza Seleccionada: ") + remplace_html(par.Key.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(par.Key.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));
                      // Each line is a paragraph of the left-aligned class holding a span of the
                      // sized text class.
                      cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + medida + "</span></p>";
                      cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                      cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode("Resultado:") + "</span></p>";
                      
                      // Rows come out in the order the five destination passes added them.
                      foreach (ErpVistaDetalleConsumo vista in par.Value)
                      {
                          string paquete ="";
                          // The ". Paq: " prefix is added only when the row has a package label.
                          if (vista.Paquete!="")  paquete =". Paq: "+vista.Paquete;
                          // The package label and destination are encoded because the lot text
                          // comes from the database. The number parts already contain &nbsp; and
                          // must not be encoded a second time.
                          string final = remplace_html(vista.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(vista.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + " &nbsp; &nbsp;" + HttpUtility.HtmlEncode(paquete+" ---> " + vista.Destino);
                          // The leading &nbsp; run indents each result line under the heading.
                          cuerpo += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\"> &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;" + final + "</span></p>";
                      }

                  }

                     // The page is only assembled when at least one measure was found. Otherwise
                     // cadena is set to an empty string, so callers get "" rather than an empty
                     // page.
                     cadena= encabezado + cuerpo1 + cuerpo + cuerpo2;


                }
                else cadena = "";
            }
            else cadena = "Nº parametros incorrecto";

            // One of three results: the page, an empty string, or the operand-count message.
            return cadena;
        }
        /// <summary>
        /// The name by which criteria expressions call this function.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Consumo_Sub_Orden"; }
        }
        /// <summary>
        /// Always declares a string result, whatever the operand types, which matches every return
        /// path of Evaluate.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(String);
        }
    }

}
