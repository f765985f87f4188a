/*
 * Rebuilds the touch order form's consumption summary for the current sub-order and binds it to
 * the consumption grid. It loads the sub-order's consumption rows sorted by piece measurement, and
 * the detail rows of each one. It then folds every quantity into a nested map keyed by
 * measurement, destination code and package label. Finally it turns that map into view rows,
 * grouped by destination in a fixed order, and binds them through bindingSourceConsumo. The only
 * state it shares is the form's orden, the view collection field and that binding source.
 */
namespace galriVik.Orden
{
    public partial class FrmNuevaOrdenTactil : ControlFormulario.FormBase
    {
        /// <summary>
        /// Called with no arguments, it reads the sub-order key from the form's orden field, so
        /// orden must be set first. Each call replaces the grid contents with a fresh summary
        /// rather than adding to the previous one.
        /// </summary>
        private void recarga_consumo()
        {
            // A null SubOrdenFk becomes key 0 through GetValueOrDefault. That key is unlikely to
            // match a row, and IdSuborden then also reads 0 in the next query.
            BusinessObjects.ErpSubOrdenTrabajo eSubOrden = new BusinessObjects.ErpSubOrdenTrabajo();
            eSubOrden.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            BusinessObjects.ErpConsumoSubOrdenCollection cConsumoSubOrden = new BusinessObjects.ErpConsumoSubOrdenCollection();
            // Filters consumptions by the loaded sub-order's own IdSuborden rather than by
            // orden.SubOrdenFk directly, so a failed primary-key load filters on 0.
            cConsumoSubOrden.Query.Where(cConsumoSubOrden.Query.SubOrdenFk.Equal(eSubOrden.IdSuborden.GetValueOrDefault()));
            // Ascending MedidaPieza fixes the order in which consumptions are visited below, which
            // decides the order in which packages first appear under a measurement.
            cConsumoSubOrden.Query.OrderBy(cConsumoSubOrden.Query.MedidaPieza.Ascending);
            cConsumoSubOrden.Query.Load();

            // Maps each consumption entity to its detail rows. Only consumptions whose detail
            // query loaded are added, so ContainsKey later separates consumptions with detail rows
            // from those without.
            System.Collections.Generic.Dictionary<BusinessObjects.ErpConsumoSubOrden,
                BusinessObjects.ErpDetalleConsumoCollection> diccionario_consumo =
                new System.Collections.Generic.Dictionary<BusinessObjects.ErpConsumoSubOrden,
                    BusinessObjects.ErpDetalleConsumoCollection>();
            // First pass: one detail query per consumption, so a sub-order with N consumptions
            // costs N extra queries here.
            foreach (BusinessObjects.ErpConsumoSubOrden eConsumoSubOrden in cConsumoSubOrden)
            {
                BusinessObjects.ErpDetalleConsumoCollection cDetalleConsumo =
                    new BusinessObjects.ErpDetalleConsumoCollection();
                cDetalleConsumo.Query.Where(cDetalleConsumo.Query.ConsumoSubOrdenFk
                    .Equal(eConsumoSubOrden.IdConsumo.GetValueOrDefault()));
                // The detail collection is stored only when Load returns true. Otherwise the
                // consumption falls back to its own ConsumoPieza and Cantidad in the second pass.
                if (cDetalleConsumo.Query.Load())
                {
                    diccionario_consumo.Add(eConsumoSubOrden, cDetalleConsumo);
                }
            }

            // The loaded consumption collection is passed on before the summary is built. The
            // dictionaries here only read the entities and do not change them.
            recarga_seleccionadas(cConsumoSubOrden);

            // A new view collection replaces the previous one on every reload, so rows from an
            // earlier call never carry over into the grid.
            erpVistaDetalleConsumoCollection1 = new BusinessObjects.ErpVistaDetalleConsumoCollection();

            //ordena por pieza y almacen destino
            System.Collections.Generic.SortedDictionary<int,
                System.Collections.Generic.Dictionary<int,
                    System.Collections.Generic.Dictionary<string, int>>> diccionario_consumos = new System.Collections.Generic.SortedDictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>>
                >();
            // Second pass over the same consumptions, in MedidaPieza order. Its map is measurement
            // → destination code → package label → summed pieces. The outer SortedDictionary makes
            // the output ascend by measurement within each destination group. Destination 0 holds
            // consumed pieces, and the leftover codes come from TipoSobrante further down.
            foreach (BusinessObjects.ErpConsumoSubOrden eConsumoSubOrden in cConsumoSubOrden)
            {
                // With detail rows, each detail is counted at its own Medida with its own
                // Cantidad, and the consumption's ConsumoPieza is ignored. Without detail rows,
                // the consumption's ConsumoPieza and Cantidad are used as a single entry.
                if (diccionario_consumo.ContainsKey(eConsumoSubOrden))
                {
                    foreach (BusinessObjects.ErpDetalleConsumo detalleConsumo in diccionario_consumo[eConsumoSubOrden])
                    {
                        // Three cases follow, and each ends with the quantity under
                        // [measurement][0][package]. The measurement may be new, it may exist
                        // without destination 0, or destination 0 may exist and only the package
                        // entry needs to be created or increased.
                        if (!diccionario_consumos.ContainsKey(detalleConsumo.Medida.GetValueOrDefault()))
                        {
                            System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>>
                                diccionario_almacen =
                                    new System.Collections.Generic.Dictionary<int,
                                        System.Collections.Generic.Dictionary<string, int>>();
                            System.Collections.Generic.Dictionary<string, int> diccionario_paquete_cantidad =
                                new System.Collections.Generic.Dictionary<string, int>();
                            // The package label defaults to an empty string, so every consumption
                            // without a package, or whose package fails to load, is pooled under
                            // the same "" key for its measurement and destination.
                            string paquete = "";
                            // The package is looked up again for every detail row and in every
                            // branch. The label depends only on the consumption, so all details of
                            // one consumption share the same label.
                            if (eConsumoSubOrden.PaqueteFk.HasValue)
                            {
                                BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                                if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                    // The label is the package id, followed by " - " and the
                                    // trimmed lot when the lot is not blank. For example, package
                                    // 37 with lot " L9 " becomes "37 - L9", and package 37 with a
                                    // blank lot becomes "37".
                                    if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                    {
                                        paquete += " - " + ePaquete.LotePaquete.Trim();
                                    }
                                }
                            }

                            // A brand-new measurement gets a single destination 0 holding just
                            // this package and quantity. A null Cantidad counts as 0 but still
                            // creates the entry.
                            diccionario_paquete_cantidad.Add(paquete, detalleConsumo.Cantidad.GetValueOrDefault());
                            diccionario_almacen.Add(0, diccionario_paquete_cantidad);
                            diccionario_consumos.Add(detalleConsumo.Medida.GetValueOrDefault(), diccionario_almacen);
                        }
                        else
                        {
                            // The measurement can already exist without destination 0 when it was
                            // first added only as a leftover (SobrantePieza) of an earlier
                            // consumption.
                            if (!diccionario_consumos[detalleConsumo.Medida.GetValueOrDefault()].ContainsKey(0))
                            {
                                System.Collections.Generic.Dictionary<string, int> diccionario_paquete_cantidad =
                                    new System.Collections.Generic.Dictionary<string, int>();
                                string paquete = "";
                                if (eConsumoSubOrden.PaqueteFk.HasValue)
                                {
                                    BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                                    if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                                    {
                                        paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                        if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                        {
                                            paquete += " - " + ePaquete.LotePaquete.Trim();
                                        }
                                    }
                                }

                                diccionario_paquete_cantidad.Add(paquete, detalleConsumo.Cantidad.GetValueOrDefault());
                                diccionario_consumos[detalleConsumo.Medida.GetValueOrDefault()]
                                    .Add(0, diccionario_paquete_cantidad);
                            }
                            else
                            {
                                // The label is computed the same way, so quantities from different
                                // consumptions sharing a package and measurement merge into one
                                // entry.
                                string paquete = "";
                                if (eConsumoSubOrden.PaqueteFk.HasValue)
                                {
                                    BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                                    if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                                    {
                                        paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                        if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                        {
                                            paquete += " - " + ePaquete.LotePaquete.Trim();
                                        }
                                    }
                                }

                                // The first time a package shows up at this measurement it is
                                // added. After that its pieces are summed. Details 3000×2 and
                                // 3000×1 from package "37" end up as a single entry of 3.
                                if (!diccionario_consumos[detalleConsumo.Medida.GetValueOrDefault()][0]
                                        .ContainsKey(paquete))
                                {
                                    diccionario_consumos[detalleConsumo.Medida.GetValueOrDefault()][0].Add(paquete,
                                        detalleConsumo.Cantidad.GetValueOrDefault());
                                }
                                else
                                {
                                    // Summing is plain int addition, and each quantity read as
                                    // null contributes 0.
                                    diccionario_consumos[detalleConsumo.Medida.GetValueOrDefault()][0][paquete] +=
                                        detalleConsumo.Cantidad.GetValueOrDefault();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Fallback for consumptions without loaded details. It mirrors the detail
                    // branch, but the key is the consumption's ConsumoPieza and the quantity is
                    // its Cantidad.
                    if (!diccionario_consumos.ContainsKey(eConsumoSubOrden.ConsumoPieza.GetValueOrDefault()))
                    {
                        System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>>
                            diccionario_almacen =
                                new System.Collections.Generic.Dictionary<int,
                                    System.Collections.Generic.Dictionary<string, int>>();
                        System.Collections.Generic.Dictionary<string, int> diccionario_paquete_cantidad =
                            new System.Collections.Generic.Dictionary<string, int>();
                        string paquete = "";
                        if (eConsumoSubOrden.PaqueteFk.HasValue)
                        {
                            BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                            if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                            {
                                paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                {
                                    paquete += " - " + ePaquete.LotePaquete.Trim();
                                }
                            }
                        }

                        // The consumption's own Cantidad is recorded once at ConsumoPieza under
                        // destination 0.
                        diccionario_paquete_cantidad.Add(paquete, eConsumoSubOrden.Cantidad.GetValueOrDefault());
                        diccionario_almacen.Add(0, diccionario_paquete_cantidad);
                        diccionario_consumos.Add(eConsumoSubOrden.ConsumoPieza.GetValueOrDefault(), diccionario_almacen);
                    }
                    else
                    {
                        // As in the detail branch, the measurement may already exist only because
                        // of an earlier leftover, so destination 0 may still be missing.
                        if (!diccionario_consumos[eConsumoSubOrden.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                        {
                            System.Collections.Generic.Dictionary<string, int> diccionario_paquete_cantidad =
                                new System.Collections.Generic.Dictionary<string, int>();
                            string paquete = "";
                            if (eConsumoSubOrden.PaqueteFk.HasValue)
                            {
                                BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                                if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                    if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                    {
                                        paquete += " - " + ePaquete.LotePaquete.Trim();
                                    }
                                }
                            }

                            diccionario_paquete_cantidad.Add(paquete, eConsumoSubOrden.Cantidad.GetValueOrDefault());
                            diccionario_consumos[eConsumoSubOrden.ConsumoPieza.GetValueOrDefault()]
                                .Add(0, diccionario_paquete_cantidad);
                        }
                        else
                        {
                            string paquete = "";
                            if (eConsumoSubOrden.PaqueteFk.HasValue)
                            {
                                BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                                if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                    if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                    {
                                        paquete += " - " + ePaquete.LotePaquete.Trim();
                                    }
                                }
                            }

                            // Consumptions without details that share a ConsumoPieza and package
                            // are summed. Two such consumptions of 3000 with 2 and 4 pieces from
                            // package "37" give 6.
                            if (!diccionario_consumos[eConsumoSubOrden.ConsumoPieza.GetValueOrDefault()][0]
                                    .ContainsKey(paquete))
                            {
                                diccionario_consumos[
                                        eConsumoSubOrden.ConsumoPieza.GetValueOrDefault()][0]
                                    .Add(paquete, eConsumoSubOrden.Cantidad.GetValueOrDefault());
                            }
                            else
                            {
                                diccionario_consumos[
                                        eConsumoSubOrden.ConsumoPieza.GetValueOrDefault()][0][paquete] +=
                                    eConsumoSubOrden.Cantidad.GetValueOrDefault();
                            }
                        }
                    }
                }

                // A leftover is recorded for every consumption with a non-zero SobrantePieza,
                // whether or not it had detail rows. It uses the consumption's own Cantidad, so a
                // consumption of 2 pieces with a 500 leftover also adds 2 pieces at measurement
                // 500.
                if (eConsumoSubOrden.SobrantePieza.GetValueOrDefault() != 0)
                {
                    if (!diccionario_consumos
                            .ContainsKey(eConsumoSubOrden.SobrantePieza.GetValueOrDefault()))
                    {
                        System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>>
                            diccionario_almacen =
                                new System.Collections.Generic.Dictionary<int,
                                    System.Collections.Generic.Dictionary<string, int>>();
                        System.Collections.Generic.Dictionary<string, int> diccionario_paquete_cantidad =
                            new System.Collections.Generic.Dictionary<string, int>();
                        string paquete = "";
                        if (eConsumoSubOrden.PaqueteFk.HasValue)
                        {
                            BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                            if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                            {
                                paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                {
                                    paquete += " - " + ePaquete.LotePaquete.Trim();
                                }
                            }
                        }

                        diccionario_paquete_cantidad.Add(paquete, eConsumoSubOrden.Cantidad.GetValueOrDefault());

                        // The destination code for a leftover comes from TipoSobrante, remapped so
                        // that it never stays 0. Code 0 is kept for consumed pieces.
                        int tipo_sobrante = eConsumoSubOrden.TipoSobrante.GetValueOrDefault();
                        // A missing or zero TipoSobrante becomes 4, which is shown as "Cliente
                        // Sobrante".
                        if (eConsumoSubOrden.TipoSobrante.GetValueOrDefault() == 0) tipo_sobrante = 4;
                        // Type 2 splits on SeCobraAlmacen. A true flag makes it 5 ("Almacén Se
                        // Cobra"), and a false or null flag keeps it 2 ("Almacén No Se Cobra").
                        // For example, TipoSobrante 2 with SeCobraAlmacen true gives code 5.
                        if (tipo_sobrante == 2 && eConsumoSubOrden.SeCobraAlmacen.GetValueOrDefault())
                            tipo_sobrante = 5;

                        // A new leftover measurement starts with only this destination. Consumed
                        // pieces of the same measurement can be added under key 0 later.
                        diccionario_almacen.Add(tipo_sobrante, diccionario_paquete_cantidad);
                        diccionario_consumos.Add(
                            eConsumoSubOrden.SobrantePieza.GetValueOrDefault(),
                            diccionario_almacen);
                    }
                    else
                    {
                        // The same remapping is repeated here because the code is needed as a
                        // lookup key before deciding whether to create or add.
                        int tipo_sobrante = eConsumoSubOrden.TipoSobrante.GetValueOrDefault();
                        if (eConsumoSubOrden.TipoSobrante.GetValueOrDefault() == 0) tipo_sobrante = 4;
                        if (tipo_sobrante == 2 && eConsumoSubOrden.SeCobraAlmacen.GetValueOrDefault())
                            tipo_sobrante = 5;

                        // The measurement may already hold consumed pieces (key 0) or other
                        // leftover types, so this destination is added only if it is missing.
                        if (!diccionario_consumos[
                                eConsumoSubOrden.SobrantePieza.GetValueOrDefault()].ContainsKey(tipo_sobrante))
                        {
                            System.Collections.Generic.Dictionary<string, int> diccionario_paquete_cantidad =
                                new System.Collections.Generic.Dictionary<string, int>();
                            string paquete = "";
                            if (eConsumoSubOrden.PaqueteFk.HasValue)
                            {
                                BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                                if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                    if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                    {
                                        paquete += " - " + ePaquete.LotePaquete.Trim();
                                    }
                                }
                            }

                            diccionario_paquete_cantidad.Add(paquete, eConsumoSubOrden.Cantidad.GetValueOrDefault());
                            diccionario_consumos[
                                    eConsumoSubOrden.SobrantePieza.GetValueOrDefault()]
                                .Add(
                                    tipo_sobrante,
                                    diccionario_paquete_cantidad);
                        }
                        else
                        {
                            string paquete = "";
                            if (eConsumoSubOrden.PaqueteFk.HasValue)
                            {
                                BusinessObjects.ErpPaquete ePaquete = new BusinessObjects.ErpPaquete();
                                if (ePaquete.LoadByPrimaryKey(eConsumoSubOrden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = ePaquete.IdPaquete.GetValueOrDefault().ToString();
                                    if (ePaquete.LotePaquete != null && ePaquete.LotePaquete.Trim() != "")
                                    {
                                        paquete += " - " + ePaquete.LotePaquete.Trim();
                                    }
                                }
                            }

                            // Within an existing leftover destination, an equal package label sums
                            // the pieces, and a new label adds a separate entry.
                            if (!diccionario_consumos[eConsumoSubOrden.SobrantePieza.GetValueOrDefault()][
                                    tipo_sobrante].ContainsKey(paquete))
                            {
                                diccionario_consumos[
                                        eConsumoSubOrden.SobrantePieza
                                            .GetValueOrDefault()][tipo_sobrante]
                                    .Add(paquete, eConsumoSubOrden.Cantidad.GetValueOrDefault());
                            }
                            else
                            {
                                diccionario_consumos[
                                        eConsumoSubOrden.SobrantePieza
                                            .GetValueOrDefault()][tipo_sobrante][paquete] +=
                                    eConsumoSubOrden.Cantidad.GetValueOrDefault();
                            }
                        }
                    }
                }
            }

            // With no consumptions the map is empty and no rows are created. The new, empty
            // collection is still bound below, which clears the grid.
            if (diccionario_consumos.Count > 0)
            {
                // Output is written in five separate passes over the whole map, one per
                // destination code. Rows come out grouped by destination in the order 0, 4, 1, 2,
                // 5. Within a group they ascend by measurement. Any other code, such as a
                // TipoSobrante of 3, is kept in the map but never becomes a row.
                foreach (System.Collections.Generic.KeyValuePair<int,
                             System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int
                             >>> diccionario_consumo_pieza in diccionario_consumos)
                {
                    int pieza = diccionario_consumo_pieza.Key;
                    foreach (System.Collections.Generic.KeyValuePair<int,
                                 System.Collections.Generic.Dictionary<string, int>> diccionario_almacen_destino in
                             diccionario_consumo_pieza.Value)
                    {
                        // Code 0 collects consumed pieces from both the detail rows and the
                        // fallback, shown as "Cliente".
                        if (diccionario_almacen_destino.Key == 0)
                        {
                            foreach (System.Collections.Generic.KeyValuePair<string, int> diccionario_paquete_cantidad
                                     in diccionario_almacen_destino.Value)
                            {
                                BusinessObjects.ErpVistaDetalleConsumo eVistaDetalleConsumo =
                                    erpVistaDetalleConsumoCollection1.AddNew();
                                // Each package entry becomes one view row. Piezas is the summed
                                // count, Variable is the measurement key, and Paquete is the
                                // label, which may be empty.
                                eVistaDetalleConsumo.Piezas = diccionario_paquete_cantidad.Value;
                                eVistaDetalleConsumo.Variable = pieza;
                                eVistaDetalleConsumo.Paquete = diccionario_paquete_cantidad.Key;
                                eVistaDetalleConsumo.Destino = "Cliente";
                            }
                        }
                    }
                }

                // Second group: default leftovers, where TipoSobrante was 0 or missing and was
                // remapped to 4.
                foreach (System.Collections.Generic.KeyValuePair<int,
                             System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int
                             >>> diccionario_consumo_pieza in diccionario_consumos)
                {
                    int pieza = diccionario_consumo_pieza.Key;
                    foreach (System.Collections.Generic.KeyValuePair<int,
                                 System.Collections.Generic.Dictionary<string, int>> diccionario_almacen_destino in
                             diccionario_consumo_pieza.Value)
                    {
                        // Only code 4 is taken, so these rows follow every "Cliente" row
                        // regardless of measurement. For example, 3000→3 pieces is listed before
                        // the leftover 500→2.
                        if (diccionario_almacen_destino.Key == 4)
                        {
                            foreach (System.Collections.Generic.KeyValuePair<string, int> diccionario_paquete_cantidad
                                     in diccionario_almacen_destino.Value)
                            {
                                BusinessObjects.ErpVistaDetalleConsumo eVistaDetalleConsumo =
                                    erpVistaDetalleConsumoCollection1.AddNew();
                                eVistaDetalleConsumo.Piezas = diccionario_paquete_cantidad.Value;
                                eVistaDetalleConsumo.Variable = pieza;
                                eVistaDetalleConsumo.Paquete = diccionario_paquete_cantidad.Key;
                                eVistaDetalleConsumo.Destino = "Cliente Sobrante";
                            }
                        }
                    }
                }

                // Third group: code 1, the remaining TipoSobrante value shown as "Merma". It is
                // kept unchanged by the remapping above.
                foreach (System.Collections.Generic.KeyValuePair<int,
                             System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int
                             >>> diccionario_consumo_pieza in diccionario_consumos)
                {
                    int pieza = diccionario_consumo_pieza.Key;
                    foreach (System.Collections.Generic.KeyValuePair<int,
                                 System.Collections.Generic.Dictionary<string, int>> diccionario_almacen_destino in
                             diccionario_consumo_pieza.Value)
                    {
                        // Code 1 is never produced by the remapping itself, so it appears only
                        // when TipoSobrante is stored as 1.
                        if (diccionario_almacen_destino.Key == 1)
                        {
                            foreach (System.Collections.Generic.KeyValuePair<string, int> diccionario_paquete_cantidad
                                     in diccionario_almacen_destino.Value)
                            {
                                BusinessObjects.ErpVistaDetalleConsumo eVistaDetalleConsumo =
                                    erpVistaDetalleConsumoCollection1.AddNew();
                                eVistaDetalleConsumo.Piezas = diccionario_paquete_cantidad.Value;
                                eVistaDetalleConsumo.Variable = pieza;
                                eVistaDetalleConsumo.Paquete = diccionario_paquete_cantidad.Key;
                                eVistaDetalleConsumo.Destino = "Merma";
                            }
                        }
                    }
                }

                // Fourth group: type 2 leftovers whose SeCobraAlmacen was false or null.
                foreach (System.Collections.Generic.KeyValuePair<int,
                             System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int
                             >>> diccionario_consumo_pieza in diccionario_consumos)
                {
                    int pieza = diccionario_consumo_pieza.Key;
                    foreach (System.Collections.Generic.KeyValuePair<int,
                                 System.Collections.Generic.Dictionary<string, int>> diccionario_almacen_destino in
                             diccionario_consumo_pieza.Value)
                    {
                        // Code 2 remains only when SeCobraAlmacen did not turn it into 5, so the
                        // same package can't be split across 2 and 5 for one consumption.
                        if (diccionario_almacen_destino.Key == 2)
                        {
                            foreach (System.Collections.Generic.KeyValuePair<string, int> diccionario_paquete_cantidad
                                     in diccionario_almacen_destino.Value)
                            {
                                BusinessObjects.ErpVistaDetalleConsumo eVistaDetalleConsumo =
                                    erpVistaDetalleConsumoCollection1.AddNew();
                                eVistaDetalleConsumo.Piezas = diccionario_paquete_cantidad.Value;
                                eVistaDetalleConsumo.Variable = pieza;
                                eVistaDetalleConsumo.Paquete = diccionario_paquete_cantidad.Key;
                                eVistaDetalleConsumo.Destino = "Almacén No Se Cobra";
                            }
                        }
                    }
                }

                // Last group: type 2 leftovers with SeCobraAlmacen true, remapped to 5 above.
                foreach (System.Collections.Generic.KeyValuePair<int,
                             System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int
                             >>> diccionario_consumo_pieza in diccionario_consumos)
                {
                    int pieza = diccionario_consumo_pieza.Key;
                    foreach (System.Collections.Generic.KeyValuePair<int,
                                 System.Collections.Generic.Dictionary<string, int>> diccionario_almacen_destino in
                             diccionario_consumo_pieza.Value)
                    {
                        // Code 5 has no other source than that remapping, so every row here
                        // started as TipoSobrante 2.
                        if (diccionario_almacen_destino.Key == 5)
                        {
                            foreach (System.Collections.Generic.KeyValuePair<string, int> diccionario_paquete_cantidad
                                     in diccionario_almacen_destino.Value)
                            {
                                BusinessObjects.ErpVistaDetalleConsumo eVistaDetalleConsumo =
                                    erpVistaDetalleConsumoCollection1.AddNew();
                                eVistaDetalleConsumo.Piezas = diccionario_paquete_cantidad.Value;
                                eVistaDetalleConsumo.Variable = pieza;
                                eVistaDetalleConsumo.Paquete = diccionario_paquete_cantidad.Key;
                                eVistaDetalleConsumo.Destino = "Almacén Se Cobra";
                            }
                        }
                    }
                }
            }

            // The binding source is pointed at the newly built collection each time, because the
            // field was replaced above and the old reference would still show the previous rows.
            bindingSourceConsumo.DataSource = erpVistaDetalleConsumoCollection1;
            // Passing false tells the bound controls that only the values changed, not the row
            // schema, so the grid re-reads the rows without rebuilding its columns.
            bindingSourceConsumo.ResetBindings(false);
        }
    }
}
