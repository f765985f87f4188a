/*
 * Builds an XHTML fragment listing the pieces consumed for one delivery-note line, and exposes it
 * as a DevExpress criteria custom function. Evaluate loads the line and finds its sub-order, first
 * by the line itself and then by the order line it came from. It loads that sub-order's
 * consumption rows and their detail rows, and totals quantities per piece measure. For each
 * measure it groups what was consumed by resulting measure, destination and package label. Only
 * the Cliente and Cliente Sobrante groups are written out, and remplace_html turns padding spaces
 * into &nbsp; so the numbers line up.
 */
namespace TiendaCorreo
{
    using BusinessObjects;
    using DevExpress.Data.Filtering;
    using EntitySpaces.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Windows.Forms;
    using TiendaComun;

    /// <summary>
    /// Keeps no fields, so every Evaluate call builds its own dictionaries and runs its own
    /// queries, and one instance can serve repeated calls.
    /// </summary>
    public class Consumo_Sub_Orden_Albaran: ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Produces the function's text by running the first operand through string.Format with no
        /// arguments; the provider type and the other operands are not used.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        // Inserta html para dejar los espacios en las lineas del listado de consumo.
        private string remplace_html(string cadena)
        {
            // Counts every space in the input, not only the leading ones. For a string left-padded
            // with PadLeft and with no inner spaces, the count equals the padding width.
            int numespacios = 0;

            foreach (char c in cadena)
            {
                if (c == ' ')
                {
                    numespacios++;
                }
            }
            // Trim strips both leading and trailing spaces, so no plain padding spaces remain;
            // they come back below as &nbsp; entities, which HTML does not collapse.
            cadena = cadena.Trim();

            // Text of three characters or fewer gets one &nbsp; here, which uses up one of the
            // counted spaces. With no spaces, numespacios drops to -1 and the loop below adds
            // nothing.
            if (cadena.Length <= 3)
            {
                cadena = "&nbsp;" + cadena;
                numespacios--;
            }
            // El resto de espacios se añade delante del texto
            for (int i = 0; i < numespacios; i++)
            {
                // Each remaining counted space becomes two entities. Example: 12 padded to five
                // characters is '   12', which has three spaces; '12' is short, so it gets one
                // &nbsp; and the count falls to 2; two passes then add four more, giving five
                // &nbsp; before '12'.
                cadena = "&nbsp;" + "&nbsp;" + cadena;
            }

            // Text that is longer than three characters and has no spaces, such as a value already
            // wider than its padding, comes back unchanged.
            return cadena;
        }

        /* Operands contendrá en este orden: 
        * 0 -> idlineaalbaran
        * 1 -> FontSize
        * 2 -> "Piezas:"
        * 3 -> Dejar en blanco si no se desea añadir filas para firmar.Se deja de blanco cuando es la ficha de consumo lateral. Mientras que para la ficha a folio es 1.
       */
        Object ICustomFunctionOperator.Evaluate(params Object[] operands)
        {
            // Stays empty when the line is missing or no measure group is built, so the report
            // shows nothing. Only a wrong operand count produces message text. Non-numeric text in
            // operand 0, 1 or 3 makes int.Parse throw, and a null operand fails on ToString.
            string result = "";

            // Any other operand count skips every lookup and goes straight to the error text at
            // the end.
            if (operands.Length == 4)
            {                
                // Maps each piece-measure summary to the rows built for it. It gets one entry per
                // distinct measure and is read when the HTML is assembled; if it stays empty, no
                // HTML is produced.
                Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> piezasConsumo_Dicc = new Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection>();

                // Operands are read through ToString, so a boxed integer and numeric text both
                // parse.
                int idAlbaranCliLinea = int.Parse(operands[0].ToString());    // Id linea albaran
                int fontSize = int.Parse(operands[1].ToString());
                string piezas = operands[2].ToString();
                // Any non-zero value adds the blank signing row, not only 1.
                int addFilas = int.Parse(operands[3].ToString());

                // Obtengo la suborden relacionada con el pedido
                ErpAlbaranClienteLineas albaranCliLinea = new ErpAlbaranClienteLineas();
                // Without the delivery-note line there is nothing to look up, so the empty result
                // is returned before any sub-order query.
                if (!albaranCliLinea.LoadByPrimaryKey(idAlbaranCliLinea))
                {
                    return result; // Salimos
                }

                // The first search is for a sub-order attached directly to this delivery-note
                // line, matched by document type Albaran and the line id.
                ErpSubOrdenTrabajo sobreordentrabajo = new ErpSubOrdenTrabajo();
                sobreordentrabajo.Query.Where(sobreordentrabajo.Query.TipoDoc == (int)TipoDocSto.Albaran
                                              & sobreordentrabajo.Query.LineaDocFk == idAlbaranCliLinea);

                // -1 means no sub-order found yet. If a row loads but its IdSuborden is null, the
                // value becomes 0, which is not -1, so the order-line search below is skipped.
                int idsuborden = -1;

                if (sobreordentrabajo.Query.Load())
                    idsuborden = sobreordentrabajo.IdSuborden.GetValueOrDefault();

                // Si no se ha encontrado aun la suborden, buscamos la que tenga solo el pedido
                if (idsuborden == -1)
                {
                    // The fallback needs the order line this delivery-note line came from. When
                    // that link is null, idsuborden stays -1.
                    if (albaranCliLinea.AlbCliLineaPedidoLineaId.HasValue)
                    {
                        sobreordentrabajo = new ErpSubOrdenTrabajo();
                        sobreordentrabajo.Query.Where(sobreordentrabajo.Query.TipoDoc == (int)TipoDocSto.Pedido
                                                      & sobreordentrabajo.Query.LineaDocFk == albaranCliLinea.AlbCliLineaPedidoLineaId.GetValueOrDefault());
                        if (sobreordentrabajo.Query.Load())
                            idsuborden = sobreordentrabajo.IdSuborden.GetValueOrDefault();
                    }
                }

                // Obtengo los consumo de sub orden
                ErpConsumoSubOrdenCollection consumoColecc = new ErpConsumoSubOrdenCollection();
                // The query runs with whatever idsuborden holds, including -1 or 0 from the
                // lookups above.
                consumoColecc.Query.Where(consumoColecc.Query.SubOrdenFk == idsuborden);

                // Si existe el consumo se pasa a montar
                // en este foreach obtengo todas las piezas de los consumo
                if (consumoColecc.Query.Load())
                {
                    // Totals Cantidad per MedidaPieza, with a null measure or quantity counted as
                    // 0. Because the dictionary is sorted, measures come out in ascending order,
                    // and that order sets the order of the piece groups. Example: rows (2500, 4),
                    // (2500, 3) and (1200, 5) give {1200: 5, 2500: 7}.
                    SortedDictionary<int, int> pzacantidad_Dicc = new SortedDictionary<int, int>();
                    // Holds detail rows only for the consumption rows that have any. A consumption
                    // row with no entry here is later treated as one direct consumption of its own
                    // ConsumoPieza.
                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> consumoDetalles_Dicc = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                    foreach (ErpConsumoSubOrden consumo in consumoColecc)
                    {
                        if (!pzacantidad_Dicc.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
                        {
                            pzacantidad_Dicc.Add(consumo.MedidaPieza.GetValueOrDefault(), consumo.Cantidad.GetValueOrDefault());
                        }
                        else
                        {
                            pzacantidad_Dicc[consumo.MedidaPieza.GetValueOrDefault()]
                                = pzacantidad_Dicc[consumo.MedidaPieza.GetValueOrDefault()] + consumo.Cantidad.GetValueOrDefault();
                        }

                        // Runs one detail query per consumption row, so the number of database
                        // round trips grows with the number of consumption rows.
                        ErpDetalleConsumoCollection detalleConsumo_c = new ErpDetalleConsumoCollection();
                        detalleConsumo_c.Query.Where(detalleConsumo_c.Query.ConsumoSubOrdenFk == consumo.IdConsumo.GetValueOrDefault());
                        if (detalleConsumo_c.Query.Load())
                        {
                            // Only collections whose Load reported rows are stored, which is what
                            // lets ContainsKey below tell the two cases apart.
                            consumoDetalles_Dicc.Add(consumo, detalleConsumo_c);
                        }
                    }

                    // Turns the sorted totals into summary rows, with Variable holding the measure
                    // and Piezas the summed quantity. These rows become the keys of
                    // piezasConsumo_Dicc.
                    List<ErpVistaSeleccionPiezas> listVistaSeleccionPiezas = new List<ErpVistaSeleccionPiezas>();
                    foreach (KeyValuePair<int, int> kvp in pzacantidad_Dicc)
                    {
                        ErpVistaSeleccionPiezas vistaSeleccionPiezas = new ErpVistaSeleccionPiezas();
                        vistaSeleccionPiezas.Piezas = kvp.Value;
                        vistaSeleccionPiezas.Variable = kvp.Key;
                        listVistaSeleccionPiezas.Add(vistaSeleccionPiezas);
                    }

                    // Para cada tipo de pieza, vamos a determinar el consumo
                    foreach (ErpVistaSeleccionPiezas pzaCantidad in listVistaSeleccionPiezas)
                    {
                        // Collects the rows for the current measure, added below one destination
                        // pass at a time.
                        ErpVistaDetalleConsumoCollection vistaDetalleConsumo_c = new ErpVistaDetalleConsumoCollection();
                        // Nested totals run from resulting measure to destination key to package
                        // label to quantity. Destination 0 holds what was consumed as such, and
                        // the other keys hold leftovers. Because the outer dictionary is sorted,
                        // each destination pass lists resulting measures in ascending order.
                        SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> consumoMedidaCantidad = new SortedDictionary<int, Dictionary<int, Dictionary<string, int>>>();

                        foreach (ErpConsumoSubOrden consumo in consumoColecc)
                        {
                            // Saltamos los que no tengan la medida de pieza vendida
                            if (consumo.MedidaPieza.GetValueOrDefault() != pzaCantidad.Variable.GetValueOrDefault())
                            {
                                // Only consumption rows of the current piece measure count here,
                                // so each row is visited once per distinct measure but contributes
                                // to just one of them.
                                continue;
                            }
                            // Comprobamos si este consumo tiene detalles, si los tiene, vamos a obtener sus consumos y no el del propio consumo.
                            if (consumoDetalles_Dicc.ContainsKey(consumo))
                            {
                                // Detail rows take the place of the row's own ConsumoPieza: each
                                // detail adds its Cantidad under its own Medida, at destination 0.
                                foreach (ErpDetalleConsumo detalle in consumoDetalles_Dicc[consumo])
                                {
                                    // Three cases follow: a measure not seen yet, a measure
                                    // without destination 0 yet, and an existing destination where
                                    // quantities for the same package are summed.
                                    if (!consumoMedidaCantidad.ContainsKey(detalle.Medida.GetValueOrDefault()))
                                    {
                                        Dictionary<int, Dictionary<string, int>> destinoCantidad = new Dictionary<int, Dictionary<string, int>>();
                                        Dictionary<string, int> idPaquetes_dicc = new Dictionary<string, int>();
                                        string id_y_lote = "";
                                        // The package label is '' when there is no package or it
                                        // fails to load. Otherwise it is the package id, plus ' -
                                        // ' and the trimmed lot when the lot is not blank; for
                                        // example, package 37 with lot ' L5 ' gives '37 - L5'. The
                                        // label comes from the consumption row, so all its details
                                        // share it.
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete paquete = new ErpPaquete();
                                            if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                            {
                                                id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                                {
                                                    id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        // A fresh inner dictionary starts with this one label, so
                                        // this Add cannot collide.
                                        idPaquetes_dicc.Add(id_y_lote, detalle.Cantidad.GetValueOrDefault());
                                        destinoCantidad.Add(0, idPaquetes_dicc);
                                        consumoMedidaCantidad.Add(detalle.Medida.GetValueOrDefault(), destinoCantidad);
                                    }
                                    else
                                    {
                                        // A measure can exist without destination 0 when a
                                        // leftover from an earlier row was filed under it first.
                                        if (!consumoMedidaCantidad[detalle.Medida.GetValueOrDefault()].ContainsKey(0))
                                        {
                                            Dictionary<string, int> idPaquetes_dicc = new Dictionary<string, int>();
                                            string id_y_lote = "";
                                            if (consumo.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete paquete = new ErpPaquete();
                                                if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                                    if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                                    {
                                                        id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            idPaquetes_dicc.Add(id_y_lote, detalle.Cantidad.GetValueOrDefault());
                                            consumoMedidaCantidad[detalle.Medida.GetValueOrDefault()].Add(0, idPaquetes_dicc);

                                        }
                                        else
                                        {
                                            // Añadimos a la medida y destino la cantidad

                                            string id_y_lote = "";
                                            if (consumo.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete paquete = new ErpPaquete();
                                                if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                                    if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                                    {
                                                        id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                                    }
                                                }
                                            }

                                            // Within the same measure and destination, quantities
                                            // for the same package label add up; for example,
                                            // details of 3 and 2 from package '37' give 5.
                                            if (!consumoMedidaCantidad[detalle.Medida.GetValueOrDefault()][0].ContainsKey(id_y_lote))
                                            {
                                                consumoMedidaCantidad[detalle.Medida.GetValueOrDefault()][0].Add(id_y_lote, detalle.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                consumoMedidaCantidad[detalle.Medida.GetValueOrDefault()][0][id_y_lote] =
                                                    consumoMedidaCantidad[detalle.Medida.GetValueOrDefault()][0][id_y_lote] + detalle.Cantidad.GetValueOrDefault();
                                            }

                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Ya que no existe un detalle, obtenemos el consumo del propio consumo
                                if (!consumoMedidaCantidad.ContainsKey(consumo.ConsumoPieza.GetValueOrDefault()))
                                {
                                    // With no detail rows, the whole Cantidad of the consumption
                                    // is filed under its ConsumoPieza measure at destination 0,
                                    // using the same three cases as the detail branch.
                                    Dictionary<int, Dictionary<string, int>> destinoCantidad = new Dictionary<int, Dictionary<string, int>>();
                                    Dictionary<string, int> idPaquetes_dicc = new Dictionary<string, int>();
                                    string id_y_lote = "";
                                    if (consumo.PaqueteFk.HasValue)
                                    {
                                        ErpPaquete paquete = new ErpPaquete();
                                        if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                        {
                                            id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                            if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                            {
                                                id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                            }
                                        }
                                    }
                                    idPaquetes_dicc.Add(id_y_lote, consumo.Cantidad.GetValueOrDefault());
                                    destinoCantidad.Add(0, idPaquetes_dicc);
                                    consumoMedidaCantidad.Add(consumo.ConsumoPieza.GetValueOrDefault(), destinoCantidad);
                                }
                                else
                                {
                                    // Reached when ConsumoPieza equals a measure that was created
                                    // earlier by a leftover entry and so has no destination 0 yet.
                                    if (!consumoMedidaCantidad[consumo.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                                    {
                                        Dictionary<string, int> idPaquetes_dicc = new Dictionary<string, int>();
                                        string id_y_lote = "";
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete paquete = new ErpPaquete();
                                            if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                            {
                                                id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                                {
                                                    id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        idPaquetes_dicc.Add(id_y_lote, consumo.Cantidad.GetValueOrDefault());
                                        consumoMedidaCantidad[consumo.ConsumoPieza.GetValueOrDefault()].Add(0, idPaquetes_dicc);

                                    }
                                    else
                                    {
                                        // Añadimos a la medida y destino la cantidad

                                        string id_y_lote = "";
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete paquete = new ErpPaquete();
                                            if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                            {
                                                id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                                {
                                                    id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                                }
                                            }
                                        }

                                        // Summing per package label keeps one output line for each
                                        // measure, destination and package.
                                        if (!consumoMedidaCantidad[consumo.ConsumoPieza.GetValueOrDefault()][0].ContainsKey(id_y_lote))
                                        {
                                            consumoMedidaCantidad[consumo.ConsumoPieza.GetValueOrDefault()][0].Add(id_y_lote, consumo.Cantidad.GetValueOrDefault());
                                        }
                                        else
                                        {
                                            consumoMedidaCantidad[consumo.ConsumoPieza.GetValueOrDefault()][0][id_y_lote] =
                                                consumoMedidaCantidad[consumo.ConsumoPieza.GetValueOrDefault()][0][id_y_lote] + consumo.Cantidad.GetValueOrDefault();
                                        }
                                    }
                                }
                            }


                            // Añadimos el sobrante sea cual sea su destino
                            if (consumo.SobrantePieza.GetValueOrDefault(0) != 0)
                            {
                                // This runs for every row of the current measure, with or without
                                // details, whenever SobrantePieza is non-zero. So a leftover is
                                // recorded alongside both kinds of consumption.
                                if (!consumoMedidaCantidad.ContainsKey(consumo.SobrantePieza.GetValueOrDefault()))
                                {
                                    Dictionary<int, Dictionary<string, int>> destinoCantidad = new Dictionary<int, Dictionary<string, int>>();
                                    Dictionary<string, int> idPaquetes_dicc = new Dictionary<string, int>();
                                    string id_y_lote = "";
                                    if (consumo.PaqueteFk.HasValue)
                                    {
                                        ErpPaquete paquete = new ErpPaquete();
                                        if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                        {
                                            id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                            if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                            {
                                                id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                            }
                                        }
                                    }
                                    // The quantity filed for the leftover is the row's Cantidad,
                                    // the same number used for the consumed piece.
                                    idPaquetes_dicc.Add(id_y_lote, consumo.Cantidad.GetValueOrDefault());
                                    // A TipoSobrante that is null or 0 is filed as
                                    // ClienteSobrante, so an unclassified leftover is listed as
                                    // going to the customer.
                                    int destino = consumo.TipoSobrante.GetValueOrDefault();
                                    if (consumo.TipoSobrante.GetValueOrDefault() == 0) destino = (int)TipoSobrante.ClienteSobrante;

                                    destinoCantidad.Add(destino, idPaquetes_dicc);
                                    consumoMedidaCantidad.Add(consumo.SobrantePieza.GetValueOrDefault(), destinoCantidad);
                                }
                                else
                                {
                                    int destino = consumo.TipoSobrante.GetValueOrDefault();
                                    if (consumo.TipoSobrante.GetValueOrDefault() == 0) destino = (int)TipoSobrante.ClienteSobrante;

                                    // The measure may already hold destination 0 or another
                                    // leftover destination; a destination not seen yet gets its
                                    // own package dictionary.
                                    if (!consumoMedidaCantidad[consumo.SobrantePieza.GetValueOrDefault()].ContainsKey(destino))
                                    {
                                        Dictionary<string, int> idPaquetes_dicc = new Dictionary<string, int>();
                                        string id_y_lote = "";
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete paquete = new ErpPaquete();
                                            if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                            {
                                                id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                                {
                                                    id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        idPaquetes_dicc.Add(id_y_lote, consumo.Cantidad.GetValueOrDefault());
                                        consumoMedidaCantidad[consumo.SobrantePieza.GetValueOrDefault()].Add(destino, idPaquetes_dicc);
                                    }
                                    else
                                    {
                                        // Añadimos a la medida y destino la cantidad

                                        string id_y_lote = "";
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete paquete = new ErpPaquete();
                                            if (paquete.LoadByPrimaryKey(consumo.PaqueteFk.GetValueOrDefault()))
                                            {
                                                id_y_lote = paquete.IdPaquete.GetValueOrDefault().ToString();
                                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                                {
                                                    id_y_lote = id_y_lote + " - " + paquete.LotePaquete.Trim();
                                                }
                                            }
                                        }

                                        // Within the same leftover measure, destination and
                                        // package, quantities add up.
                                        if (!consumoMedidaCantidad[consumo.SobrantePieza.GetValueOrDefault()][destino].ContainsKey(id_y_lote))
                                        {
                                            consumoMedidaCantidad[consumo.SobrantePieza.GetValueOrDefault()][destino].Add(id_y_lote, consumo.Cantidad.GetValueOrDefault());
                                        }
                                        else
                                        {
                                            consumoMedidaCantidad[consumo.SobrantePieza.GetValueOrDefault()][destino][id_y_lote] =
                                                consumoMedidaCantidad[consumo.SobrantePieza.GetValueOrDefault()][destino][id_y_lote] + consumo.Cantidad.GetValueOrDefault();
                                        }
                                    }
                                }
                            }
                        }

                        // Ya que consumoMedidaCantidad guarda en: Medida-> Destino -> Cantidad
                        // Añadimos a la vista linea detalle consumo, ordenado por Cliente, Cliente Sobrante, Merma, Almacen
                        // Cliente
                        if (consumoMedidaCantidad.Count > 0)
                        {
                            // Four passes over the same map each pick one destination, so rows end
                            // up grouped as Cliente, Cliente Sobrante, Merma, Almacén, each in
                            // ascending measure order. Destination keys that match none of the
                            // four are never emitted.
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> valVariable in consumoMedidaCantidad)
                            {
                                int variable = valVariable.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> valDestino in valVariable.Value)
                                {
                                    // This pass takes only entries whose destination key equals
                                    // TipoSobrante.Cliente.
                                    if (valDestino.Key == (int)TipoSobrante.Cliente)
                                    {
                                        foreach (KeyValuePair<string, int> cantidadPieza in valDestino.Value)
                                        {
                                            // AddNew appends a row to the in-memory collection.
                                            // The Destino text set here is what the HTML step
                                            // later compares against to decide what to print.
                                            ErpVistaDetalleConsumo detalleConsumo = vistaDetalleConsumo_c.AddNew();
                                            detalleConsumo.Piezas = cantidadPieza.Value;
                                            detalleConsumo.Variable = variable;
                                            detalleConsumo.Paquete = cantidadPieza.Key;
                                            detalleConsumo.Destino = "Cliente";
                                        }
                                    }
                                }
                            }
                            // Clente Sobrante
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> valVariable in consumoMedidaCantidad)
                            {
                                // Picks up the leftovers filed as ClienteSobrante, including those
                                // whose TipoSobrante was null or 0.
                                int variable = valVariable.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> valDestino in valVariable.Value)
                                {
                                    if (valDestino.Key == (int)TipoSobrante.ClienteSobrante)
                                    {
                                        foreach (KeyValuePair<string, int> cantidadPieza in valDestino.Value)
                                        {
                                            ErpVistaDetalleConsumo detalleConsumo = vistaDetalleConsumo_c.AddNew();
                                            detalleConsumo.Piezas = cantidadPieza.Value;
                                            detalleConsumo.Variable = variable;
                                            detalleConsumo.Paquete = cantidadPieza.Key;
                                            detalleConsumo.Destino = "Cliente Sobrante";
                                        }
                                    }
                                }
                            }
                            // Merma
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> valVariable in consumoMedidaCantidad)
                            {
                                // Merma rows are built here, but the HTML step prints only Cliente
                                // and Cliente Sobrante rows.
                                int variable = valVariable.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> valDestino in valVariable.Value)
                                {
                                    if (valDestino.Key == (int)TipoSobrante.Merma)
                                    {
                                        foreach (KeyValuePair<string, int> cantidadPieza in valDestino.Value)
                                        {
                                            ErpVistaDetalleConsumo detalleConsumo = vistaDetalleConsumo_c.AddNew();
                                            detalleConsumo.Piezas = cantidadPieza.Value;
                                            detalleConsumo.Variable = variable;
                                            detalleConsumo.Paquete = cantidadPieza.Key;
                                            detalleConsumo.Destino = "Merma";
                                        }
                                    }
                                }
                            }
                            // Almacen Empresa
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> valVariable in consumoMedidaCantidad)
                            {
                                // The 'Almacén' label is not one of the destinations the HTML step
                                // prints.
                                int variable = valVariable.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> valDestino in valVariable.Value)
                                {
                                    if (valDestino.Key == (int)TipoSobrante.AlmacenEmpresa)
                                    {
                                        foreach (KeyValuePair<string, int> cantidadPieza in valDestino.Value)
                                        {
                                            ErpVistaDetalleConsumo detalleConsumo = vistaDetalleConsumo_c.AddNew();
                                            detalleConsumo.Piezas = cantidadPieza.Value;
                                            detalleConsumo.Variable = variable;
                                            detalleConsumo.Paquete = cantidadPieza.Key;
                                            detalleConsumo.Destino = "Almacén";
                                        }
                                    }
                                }
                            }
                        }

                        // Every distinct piece measure gets an entry even when it produced no
                        // rows. Such an entry prints nothing but still makes the result a full
                        // document.
                        piezasConsumo_Dicc.Add(pzaCantidad, vistaDetalleConsumo_c);
                    }
                }

                // se monta el html con las piezas consumidas de cada variable
                if (piezasConsumo_Dicc.Count > 0)
                {
                    // The document is built from the doctype, a head with styles, the body
                    // paragraphs and the closing tags, joined in that order at the end.
                    string html1 = "" +
                        "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";

                    // Only the cs3A935D72 class, used by every content paragraph, takes the
                    // font-size operand in pixels; the other classes are fixed.
                    string html2 = "" +
                        "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + fontSize.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";


                    string htmlCierre = "" +
                        "</body>  </html>";

                    // Holds the body paragraphs: the optional heading, then the optional blank
                    // signing row, then one paragraph per printed row.
                    string html3 = "";
                    // The heading text is HTML-encoded, and an empty string leaves the paragraph
                    // out.
                    if (piezas != "")
                        html3 = html3 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(piezas) + "</span></p>";
                    // Añadir fila para firmar en consumo que no sea lateral
                    if (addFilas != 0)
                        html3 = html3 + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";

                    // Groups are written in the order they were added to piezasConsumo_Dicc, and
                    // rows within a group in destination order. The group totals held in the keys
                    // are not printed.
                    foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> keyValue in piezasConsumo_Dicc)
                    {
                        foreach (ErpVistaDetalleConsumo vista in keyValue.Value)
                        {
                            // Only customer-bound rows are printed; Merma and Almacén rows are
                            // skipped here.
                            if (vista.Destino == "Cliente" || vista.Destino == "Cliente Sobrante")
                            {
                                // Añadimos el paquete a la descripcion, si se ha guardado en un paquete.
                                string paq = "";
                                // An empty package label means no package, so no '. Paq:' suffix
                                // is added.
                                if (vista.Paquete != "")
                                   paq = ". Paq: " + vista.Paquete;                               
                                
                                string lineaDetalle = "";                                
                                // Quantity is padded to five characters and measure to six, and
                                // remplace_html turns the padding into &nbsp; so columns line up.
                                // The 'n0' format uses the current culture's group separator: with
                                // ',' as separator, 2500 becomes '2,500', which has one space of
                                // padding and so gets two &nbsp;. HtmlEncode turns the '>' of the
                                // sobrante arrow into &gt;.
                                if (vista.Destino == "Cliente")
                                    lineaDetalle =
                                        remplace_html(vista.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(vista.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) +
                                        "&nbsp; &nbsp;" + HttpUtility.HtmlEncode(paq);
                                else
                                    lineaDetalle =
                                        remplace_html(vista.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(vista.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) +
                                        "&nbsp; &nbsp;" + HttpUtility.HtmlEncode(paq + " ---> Sobrante");

                                html3 += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + lineaDetalle + "</span></p>";
                            }
                        }                        
                    }

                    // Reached whenever at least one measure group exists. So if every row went to
                    // Merma or Almacén, the document still comes back with only the heading and
                    // the optional blank row.
                    result = html1 + html2 + html3 + htmlCierre;
                }
                else result = "";

            }
            else
            {
                // Returned as the result text in place of HTML.
                result = "Nº parametros incorrecto";
            }

            // This is the common exit for the document, empty and wrong-count cases; a missing
            // delivery-note line has already returned earlier.
            return result;
        }

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Criteria expressions call this function by this name, passing the four operands in the
        /// order listed above Evaluate.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get
            // el nombre de la función
            { return "Devuelve_Piezas_Linea_Albaran"; }
        }

        /// <summary>
        /// Always string, whatever the operand types, matching the HTML or message text that
        /// Evaluate returns.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
        #endregion
    }
}
