/*
 * Builds an HTML fragment describing how the pieces of one order line were cut, for a DevExpress
 * criteria function called with five operands: the order line id, a font size, a mode flag, a
 * title and a piece order id. Evaluate first finds the work sub-order for the line. It tries a
 * direct link first, then falls back to the first delivery-note line. It loads the sub-order's
 * consumptions and sums them by selected piece measure. For each selected piece it builds a nested
 * dictionary keyed by resulting measure, destination code and package text. It flattens that
 * dictionary into rows and renders them as paragraphs. When there are no consumptions, it renders
 * the sub-order's piece requests instead. The private helper remplace_html turns padded numbers
 * into non-breaking spaces so the columns stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    /// <summary>
    /// Custom criteria function with no fields. Every value it needs arrives through the operands
    /// of each Evaluate call, and all data is read from the database during that call.
    /// </summary>
    public class Consumo_Sub_Orden_Pedido : ICustomFunctionOperatorFormattable
    {
        #region ICustomFunctionOperatorFormattable implementation
        /// <summary>
        /// When a criteria expression is formatted for a data provider, the call is written out as
        /// just its first operand. Because string.Format is called with no arguments, it still
        /// parses braces in that text: doubled braces collapse and a placeholder throws.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }
        #endregion
        /// <summary>
        /// Converts a space-padded number into HTML by replacing its spaces with non-breaking
        /// entities. For example, "    5" has 4 spaces and trims to "5", which is at most 3
        /// characters, so it gains one "&amp;nbsp;" and the count drops to 3. Three
        /// "&amp;nbsp;&amp;nbsp;" pairs are then prepended, giving 7 entities before the 5. "1,234"
        /// has no spaces and is longer than 3 characters, so it comes back unchanged.
        /// </summary>
        private string remplace_html (string cadena)
        {
            int num_espacios_inicio = 0;
            // Counts every space in the string, including any between characters, not only the
            // leading ones.
            foreach (char c in cadena)
            {
                if (c == ' ')
                    num_espacios_inicio++;
            }
            cadena = cadena.Trim();
            // Short results of 3 characters or fewer get one single entity and spend one counted
            // space on it. If the count was already 0, it becomes -1 and the loop below adds
            // nothing.
            if (!(cadena.Length > 3))
            {
                cadena = "&nbsp;" + cadena;
                num_espacios_inicio--;
            }

            // Each remaining counted space becomes two entities, so the width of the padding is
            // kept in the proportional font.
            for (int i = 0; i < num_espacios_inicio; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }
            
            return cadena;
        }
        #region ICustomFunctionOperator implementation
        /// <summary>
        /// Returns the HTML text, an empty string when there is nothing to show, or an error
        /// message when the operand count is wrong. A null operand makes ToString throw, and
        /// non-integer text makes int.Parse throw; neither exception is caught here.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string valor_retorno = "";
            // The operands are read by position: 0 is the order line id, 1 the font size in px, 2
            // the mode flag, 3 the title, and 4 the piece order id.
            if (operands.Length == 5)
            {
                // Maps each selected piece, carrying its measure and its total quantity, to the
                // result rows built for it. Both output formats below are driven by this map.
                Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> consumos = new Dictionary<ErpVistaSeleccionPiezas,ErpVistaDetalleConsumoCollection>();
                // Starts empty and is refilled only when the sub-order has no consumptions. This
                // lets the final branch test its Count without a null check.
                ErpPiezasSolicitudCollection solicitudes_subordenes = new ErpPiezasSolicitudCollection();
                int IdPedidoLinea = int.Parse(operands[0].ToString());
                int tamaño_fuente = int.Parse(operands[1].ToString());
                // Zero selects the detailed layout with every destination. Any other value selects
                // the short layout with only the rows that go to the client.
                int ValorOrden = int.Parse(operands[2].ToString());
                string titulo = operands[3].ToString();

                ErpSubOrdenTrabajo subOrdenTrabajo = new ErpSubOrdenTrabajo();
                // Type 0 links a sub-order directly to an order line.
                subOrdenTrabajo.Query.Where(subOrdenTrabajo.Query.TipoDoc.Equal(0) & subOrdenTrabajo.Query.LineaDocFk.Equal(IdPedidoLinea));

                // The -1 marks "not found". If a row loads but its id is null, GetValueOrDefault
                // yields 0 instead, and the fallback below is not tried.
                int IdSubOrden = -1;
                if (subOrdenTrabajo.Query.Load())
                    IdSubOrden = subOrdenTrabajo.IdSuborden.GetValueOrDefault();

                // Fallback: when no sub-order points at the order line, look for one attached to
                // the delivery-note line made from it (document type 1).
                if (IdSubOrden == -1)
                {
                    ErpAlbaranClienteLineas alb_fab = new ErpAlbaranClienteLineas();
                    // Only the first delivery-note line for the order line is considered, even if
                    // there are several.
                    alb_fab.Query.es.Top = 1;
                    alb_fab.Query.Where(alb_fab.Query.AlbCliLineaPedidoLineaId.Equal(IdPedidoLinea));
                    if (alb_fab.Query.Load())
                    {
                        ErpSubOrdenTrabajo subOrdenAlb = new ErpSubOrdenTrabajo();
                        subOrdenAlb.Query.Where(subOrdenAlb.Query.LineaDocFk.Equal(alb_fab.AlbCliLineaId.GetValueOrDefault()) & subOrdenAlb.Query.TipoDoc.Equal(1));
                        if (subOrdenAlb.Query.Load())
                        {
                            IdSubOrden = subOrdenAlb.IdSuborden.GetValueOrDefault();
                        }
                    }
                }

                // This value is used only to decide whether a blank paragraph follows the title in
                // the short layouts.
                int IdOrdenPieza = int.Parse(operands[4].ToString());

                ErpConsumoSubOrdenCollection consumos_sub_orden = new ErpConsumoSubOrdenCollection();
                // When no sub-order was found, this query and the request query below run with -1
                // as the key.
                consumos_sub_orden.Query.Where(consumos_sub_orden.Query.SubOrdenFk.Equal(IdSubOrden));
                if (consumos_sub_orden.Query.Load())
                {
                    // Sums consumption quantities per selected measure. The sorted keys make the
                    // selected pieces come out in ascending measure. For example, two rows for
                    // measure 1000 with quantities 3 and 2 give the entry 1000 → 5.
                    SortedDictionary<int,int> suf_med_piezas = new SortedDictionary<int, int>();
                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles_consumos = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                    foreach (ErpConsumoSubOrden cso in consumos_sub_orden)
	                {
                        if (!suf_med_piezas.ContainsKey(cso.MedidaPieza.GetValueOrDefault()))
                        {
                            suf_med_piezas.Add(cso.MedidaPieza.GetValueOrDefault(), cso.Cantidad.GetValueOrDefault());
                        }
                        else
                        {
                            suf_med_piezas[cso.MedidaPieza.GetValueOrDefault()] += cso.Cantidad.GetValueOrDefault();
                        }
                        // The detail rows of each consumption are loaded once here and reused for
                        // every selected piece below. Only consumptions whose detail query loads
                        // rows are stored.
                        ErpDetalleConsumoCollection detalle_consumo = new ErpDetalleConsumoCollection();
                        detalle_consumo.Query.Where(detalle_consumo.Query.ConsumoSubOrdenFk.Equal(cso.IdConsumo.GetValueOrDefault()));
                        if (detalle_consumo.Query.Load())
                        {
                            detalles_consumos.Add(cso, detalle_consumo);
                        }
	                }
                    // Creates one selection entry per distinct measure, in ascending order, with
                    // the summed quantity as its piece count.
                    List<ErpVistaSeleccionPiezas> vsc = new List<ErpVistaSeleccionPiezas>();
                    foreach (KeyValuePair<int,int> kvp in suf_med_piezas)
                    {
                        ErpVistaSeleccionPiezas vs = new ErpVistaSeleccionPiezas();
                        vs.Piezas = kvp.Value;
                        vs.Variable = kvp.Key;
                        vsc.Add(vs);
                    }
                    foreach (ErpVistaSeleccionPiezas vs in vsc)
                    {
                        ErpVistaDetalleConsumoCollection temp = new ErpVistaDetalleConsumoCollection();
                        // The structure is result measure → destination code → package text →
                        // quantity. Destination code 0 means the client, and leftovers use the
                        // codes from TipoSobrante. The sorted outer key lists result measures in
                        // ascending order. For example, consumption A (qty 3, ConsumoPieza 600,
                        // SobrantePieza 400, TipoSobrante 2, package "12 - L7") gives 600 → {0:
                        // {"12 - L7": 3}} and 400 → {2: {"12 - L7": 3}}.
                        SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> destinos = new SortedDictionary<int,Dictionary<int,Dictionary<string,int>>>();
                        foreach (ErpConsumoSubOrden cso in consumos_sub_orden)
                        {

                            // Only consumptions whose selected measure equals this selection
                            // contribute to its rows.
                            if (cso.MedidaPieza.GetValueOrDefault() == vs.Variable.GetValueOrDefault())
                            {
                                // When detail rows exist, each detail supplies its own result
                                // measure and quantity. Otherwise the consumption's own
                                // ConsumoPieza and Cantidad are used as a single client row.
                                if (detalles_consumos.ContainsKey(cso))
                                {
                                    foreach (ErpDetalleConsumo dc in detalles_consumos[cso])
                                    {
                                        // These three branches create the measure entry, create
                                        // its client slot, or merge into an existing package
                                        // total. In every case the client quantity ends up under
                                        // code 0.
                                        if (!destinos.ContainsKey(dc.Medida.GetValueOrDefault()))
                                        {
                                            Dictionary<int, Dictionary<string, int>> destino = new Dictionary<int, Dictionary<string, int>>();
                                            Dictionary<string, int> tipos_paquete = new Dictionary<string, int>();
                                            string desc_paq = "";
                                            // The package text is the package id, with " - lot"
                                            // appended when the lot is not blank. It stays empty
                                            // when there is no package key or the package fails to
                                            // load, so unpackaged quantities share the "" key.
                                            if (cso.PaqueteFk != null)
                                            {
                                                ErpPaquete ep = new ErpPaquete();
                                                if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                    if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                    {
                                                        desc_paq += " - " + ep.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            tipos_paquete.Add(desc_paq, dc.Cantidad.GetValueOrDefault());
                                            destino.Add(0, tipos_paquete);
                                            destinos.Add(dc.Medida.GetValueOrDefault(), destino);
                                        }
                                        else
                                        {
                                            if (!destinos[dc.Medida.GetValueOrDefault()].ContainsKey(0))
                                            {
                                                Dictionary<string, int> tipos_paquete = new Dictionary<string, int>();
                                                string desc_paq = "";
                                                if (cso.PaqueteFk != null)
                                                {
                                                    ErpPaquete ep = new ErpPaquete();
                                                    if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                                    {
                                                        desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                        if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                        {
                                                            desc_paq += " - " + ep.LotePaquete.Trim();
                                                        }
                                                    }
                                                }
                                                tipos_paquete.Add(desc_paq, dc.Cantidad.GetValueOrDefault());
                                                destinos[dc.Medida.GetValueOrDefault()].Add(0, tipos_paquete);
                                            }
                                            else
                                            {
                                                string desc_paq = "";
                                                if (cso.PaqueteFk != null)
                                                {
                                                    ErpPaquete ep = new ErpPaquete();
                                                    if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                                    {
                                                        desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                        if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                        {
                                                            desc_paq += " - " + ep.LotePaquete.Trim();
                                                        }
                                                    }
                                                }
                                                // Quantities for the same measure and the same
                                                // package text are added together instead of
                                                // producing separate rows.
                                                if (!destinos[dc.Medida.GetValueOrDefault()][0].ContainsKey(desc_paq))
                                                {
                                                    destinos[dc.Medida.GetValueOrDefault()][0].Add(desc_paq, dc.Cantidad.GetValueOrDefault());
                                                }
                                                else
                                                {
                                                    destinos[dc.Medida.GetValueOrDefault()][0][desc_paq] += dc.Cantidad.GetValueOrDefault();
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without detail rows, ConsumoPieza is the result measure and
                                    // the whole consumption quantity goes to the client.
                                    if (!destinos.ContainsKey(cso.ConsumoPieza.GetValueOrDefault()))
                                    {
                                        Dictionary<int, Dictionary<string, int>> destino = new Dictionary<int, Dictionary<string, int>>();
                                        Dictionary<string, int> tipos_paquete = new Dictionary<string, int>();
                                        string desc_paq = "";
                                        if (cso.PaqueteFk != null)
                                        {
                                            ErpPaquete ep = new ErpPaquete();
                                            if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                            {
                                                desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                {
                                                    desc_paq += " - " + ep.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        // The same empty-or-package text rule applies here, so all
                                        // unpackaged client pieces of one measure are merged under
                                        // "".
                                        tipos_paquete.Add(desc_paq, cso.Cantidad.GetValueOrDefault());
                                        destino.Add(0, tipos_paquete);
                                        destinos.Add(cso.ConsumoPieza.GetValueOrDefault(), destino);
                                    }
                                    else
                                    {
                                        if (!destinos[cso.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                                        {
                                            Dictionary<string, int> tipos_paquete = new Dictionary<string, int>();
                                            string desc_paq = "";
                                            if (cso.PaqueteFk != null)
                                            {
                                                ErpPaquete ep = new ErpPaquete();
                                                if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                    if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                    {
                                                        desc_paq += " - " + ep.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            tipos_paquete.Add(desc_paq, cso.Cantidad.GetValueOrDefault());
                                            destinos[cso.ConsumoPieza.GetValueOrDefault()].Add(0, tipos_paquete);
                                        }
                                        else
                                        {
                                            string desc_paq = "";
                                            if (cso.PaqueteFk != null)
                                            {
                                                ErpPaquete ep = new ErpPaquete();
                                                if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                    if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                    {
                                                        desc_paq += " - " + ep.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            if (!destinos[cso.ConsumoPieza.GetValueOrDefault()][0].ContainsKey(desc_paq))
                                            {
                                                destinos[cso.ConsumoPieza.GetValueOrDefault()][0].Add(desc_paq, cso.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                destinos[cso.ConsumoPieza.GetValueOrDefault()][0][desc_paq] += cso.Cantidad.GetValueOrDefault();
                                            }
                                        }
                                    }
                                }
                                // A SobrantePieza of 0 means no leftover was recorded for this
                                // consumption. Otherwise the full Cantidad of the consumption is
                                // also booked under the leftover measure.
                                if (cso.SobrantePieza.GetValueOrDefault() != 0)
                                {
                                    if (!destinos.ContainsKey(cso.SobrantePieza.GetValueOrDefault()))
                                    {
                                        Dictionary<int, Dictionary<string, int>> destino = new Dictionary<int, Dictionary<string, int>>();
                                        Dictionary<string, int> tipos_paquete = new Dictionary<string, int>();
                                        string desc_paq = "";
                                        if (cso.PaqueteFk != null)
                                        {
                                            ErpPaquete ep = new ErpPaquete();
                                            if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                            {
                                                desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                {
                                                    desc_paq += " - " + ep.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        tipos_paquete.Add(desc_paq, cso.Cantidad.GetValueOrDefault());
                                        int suf_sob = cso.TipoSobrante.GetValueOrDefault(); //2 -> Almacen, 1 -> Merma
                                        // Type 0 is moved to 4 because code 0 already marks client
                                        // rows in the same inner dictionary. Without this remap,
                                        // leftovers returned to the client would merge into the
                                        // client totals.
                                        if (cso.TipoSobrante.GetValueOrDefault() == 0)
                                            suf_sob = 4; //4 -> Sobrante cliente 
                                        destino.Add(suf_sob, tipos_paquete);
                                        destinos.Add(cso.SobrantePieza.GetValueOrDefault(), destino);
                                    }
                                    else
                                    {
                                        int suf_sob = cso.TipoSobrante.GetValueOrDefault(); //2 -> Almacen, 1 -> Merma
                                        if (cso.TipoSobrante.GetValueOrDefault() == 0)
                                            suf_sob = 4; //4 -> Sobrante cliente 
                                        // The leftover code is computed before this lookup, so
                                        // that different leftover types on the same measure get
                                        // separate slots.
                                        if (!destinos[cso.SobrantePieza.GetValueOrDefault()].ContainsKey(suf_sob))
                                        {
                                            Dictionary<string, int> tipos_paquete = new Dictionary<string, int>();
                                            string desc_paq = "";
                                            if (cso.PaqueteFk != null)
                                            {
                                                ErpPaquete ep = new ErpPaquete();
                                                if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                    if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                    {
                                                        desc_paq += " - " + ep.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            tipos_paquete.Add(desc_paq, cso.Cantidad.GetValueOrDefault());
                                            destinos[cso.SobrantePieza.GetValueOrDefault()].Add(suf_sob, tipos_paquete);
                                        }
                                        else
                                        {
                                            string desc_paq = "";
                                            if (cso.PaqueteFk != null)
                                            {
                                                ErpPaquete ep = new ErpPaquete();
                                                if (ep.LoadByPrimaryKey(cso.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    desc_paq = ep.IdPaquete.GetValueOrDefault().ToString();
                                                    if (ep.LotePaquete != null && ep.LotePaquete.Trim() != "")
                                                    {
                                                        desc_paq += " - " + ep.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            // Leftovers of the same measure, type and package text
                                            // are summed together.
                                            if (!destinos[cso.SobrantePieza.GetValueOrDefault()][suf_sob].ContainsKey(desc_paq))
                                            {
                                                destinos[cso.SobrantePieza.GetValueOrDefault()][suf_sob].Add(desc_paq, cso.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                destinos[cso.SobrantePieza.GetValueOrDefault()][suf_sob][desc_paq] += cso.Cantidad.GetValueOrDefault();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Each pass walks the measures in ascending order and emits one row per
                        // package for a single destination code. The passes run client first, then
                        // client leftover, then waste, then warehouse. Any other TipoSobrante
                        // value is collected above but produces no row.
                        if (destinos.Count > 0)
                        {
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> kvp in destinos)
                            {
                                int suf = kvp.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> kvpdet in kvp.Value)
                                {
                                    // Code 0 holds the client quantities, whether they came from
                                    // detail rows or from ConsumoPieza.
                                    if(kvpdet.Key == 0)
                                    {
                                        foreach (KeyValuePair<string, int> kvptipo in kvpdet.Value)
                                        {
                                            ErpVistaDetalleConsumo temp1 = temp.AddNew();
                                            temp1.Piezas = kvptipo.Value;
                                            temp1.Variable = suf;
                                            temp1.Paquete = kvptipo.Key;
                                            temp1.Destino = "Cliente";
                                        }
                                    }
                                }
                            }
                            #region piezas consumo sobrante
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> kvp in destinos)
                            {
                              // The Destino text set in these passes is compared literally by the
                              // short layout below, so renaming it changes which rows that layout
                              // shows.
                              int suf = kvp.Key;
                              foreach (KeyValuePair<int, Dictionary<string, int>> kvpdet in kvp.Value)
                              {

                                // Code 4 is where a TipoSobrante of 0 was remapped above.
                                if (kvpdet.Key == 4)
                                {
                                  foreach (KeyValuePair<string, int> kvptipo in kvpdet.Value)
                                  {
                                    ErpVistaDetalleConsumo temp1 = temp.AddNew();
                                    temp1.Piezas = kvptipo.Value;
                                    temp1.Variable = suf;
                                    temp1.Paquete = kvptipo.Key;
                                    temp1.Destino = "Cliente Sobrante";
                                  }
                                }
                              }
                            }
                            #endregion
							#region piezas consumo merma
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> kvp in destinos)
                            {
                                int suf = kvp.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> kvpdet in kvp.Value)
                                {
                                    // Code 1 collects waste leftovers.
                                    if (kvpdet.Key == 1)
                                    {
                                        foreach (KeyValuePair<string, int> kvptipo in kvpdet.Value)
                                        {
                                            ErpVistaDetalleConsumo temp1 = temp.AddNew();
                                            temp1.Piezas = kvptipo.Value;
                                            temp1.Variable = suf;
                                            temp1.Paquete = kvptipo.Key;
                                            temp1.Destino = "Merma";
                                        }
                                    }
                                }
                            }
                            #endregion
							#region piezas consumo almacen
                            foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> kvp in destinos)
                            {
                                int suf = kvp.Key;
                                foreach (KeyValuePair<int, Dictionary<string, int>> kvpdet in kvp.Value)
                                {
                                    // Code 2 collects leftovers sent to the warehouse.
                                    if (kvpdet.Key == 2)
                                    {
                                        foreach (KeyValuePair<string, int> kvptipo in kvpdet.Value)
                                        {
                                            ErpVistaDetalleConsumo temp1 = temp.AddNew();
                                            temp1.Piezas = kvptipo.Value;
                                            temp1.Variable = suf;
                                            temp1.Paquete = kvptipo.Key;
                                            temp1.Destino = "Almacén";
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        // Added even when destinos is empty, so a selected piece can appear with a
                        // heading and no result rows.
                        consumos.Add(vs, temp);
                    }
                }
                else
                {
                    // Runs only when the sub-order has no consumptions. The requested quantities
                    // and measures then replace the cutting result.
                    solicitudes_subordenes = new ErpPiezasSolicitudCollection();
                    solicitudes_subordenes.Query.Where(solicitudes_subordenes.Query.SolicitudSubFk.Equal(IdSubOrden));
                    solicitudes_subordenes.Query.Load();
                }
                // Non-empty exactly when consumptions were loaded, because every loaded
                // consumption adds at least one measure and so one selection entry.
                if (consumos.Count > 0)
                {
                    if (ValorOrden == 0)
                    {
                        string html1 = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                        // The font-size operand is written into the cs3A935D72 class, which every
                        // content span below uses. The other sizes and fonts are fixed.
                        string html2 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + tamaño_fuente.ToString() + 
                            "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                        string html3 = "</body>  </html>";
                        string contenido = "";
                        foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> kvp in consumos)
                        {
                            // The detailed layout lists, for each selected piece, a spacer, the
                            // selected quantity x measure, another spacer and the label
                            // "Resultado:". Every result row then follows.
                            contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            // Quantity is padded to 5 characters and size to 6 before the spaces
                            // become &nbsp;. This keeps the columns lined up in proportional
                            // fonts. Example: 5 in "n0" becomes "    5", which carries 4 spaces.
                            string contenido1 = HttpUtility.HtmlEncode("Pieza Seleccionada: ") +
                                            remplace_html(kvp.Key.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " +
                                            remplace_html(kvp.Key.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));
                            contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + contenido1 + "</span></p>";
                            contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode("Resultado:") + "</span></p>";
                            foreach (ErpVistaDetalleConsumo retorno in kvp.Value)
                            {
                                string desc_paq = "";
                                // An empty package text means no package, so the ". Paq:" part is
                                // left out.
                                if (retorno.Paquete != "")
                                    desc_paq = ". Paq: " + retorno.Paquete;
                                // The numbers pass through remplace_html so that they keep aligned
                                // widths. The package and destination text is HTML-encoded.
                                string contenido2 = remplace_html(retorno.Piezas.GetValueOrDefault().ToString("n0").PadLeft (5, ' ')) + " x " +
                                                    remplace_html(retorno.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + " &nbsp; &nbsp;" + 
                                                    HttpUtility.HtmlEncode(desc_paq + " ---> " + retorno.Destino);
                                // The fixed run of entities indents every result row under its
                                // heading.
                                contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\"> &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;" + contenido2 + "</span></p>";
                            }
                        }
                        valor_retorno = html1 + html2 + contenido + html3;
                    }
                    else
                    {
                        string html1 = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                        string html2 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + tamaño_fuente.ToString() +
                            "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                        string html3 = "</body>  </html>";
                        string contenido = "";
                        // Short layout: an optional encoded title, then an optional spacer that
                        // depends only on whether the piece order id is non-zero.
                        if (titulo != "") contenido = contenido + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(titulo) + "</span></p>";
                        if (IdOrdenPieza != 0)
                            contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                        foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> kvp in consumos)
                        {
                            foreach (ErpVistaDetalleConsumo retorno in kvp.Value)
                            {
                                // Only client-bound rows are shown here. Waste and warehouse rows
                                // are skipped.
                                if (retorno.Destino == "Cliente" || retorno.Destino == "Cliente Sobrante")
                                {
                                    string desc_paq = "";
                                    if (retorno.Paquete != "")
                                        desc_paq = ". Paq: " + retorno.Paquete;
                                    string contenido1 = "";
                                    // Plain client rows show only quantity, measure and package.
                                    // Client leftover rows also get the suffix "---> Sobrante".
                                    if (retorno.Destino == "Cliente")
                                        contenido1 = remplace_html(retorno.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " +
                                                    remplace_html(retorno.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + "&nbsp; &nbsp;" + 
                                                    HttpUtility.HtmlEncode(desc_paq);
                                    else
                                        contenido1 = remplace_html(retorno.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " +
                                                    remplace_html(retorno.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + "&nbsp; &nbsp;" + 
                                                    HttpUtility.HtmlEncode(desc_paq + " ---> Sobrante");
                                    contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + contenido1 + "</span></p>";
                                }
                            }
                        }
                        valor_retorno = html1 + html2 + contenido + html3;
                    }
                }
                else
                {
                    // With no consumptions, the requested pieces are listed in the same short
                    // format, as quantity x measure without package or destination.
                    if (solicitudes_subordenes.Count > 0)
                    {
                        string html1 = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                        string html2 = "<html>   <head>    <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + tamaño_fuente.ToString() + 
                            "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";
                        string html3 = "</body>  </html>";
                        string contenido = "";
                        string dev_con = titulo;
                        if (titulo != "") contenido = contenido + "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(dev_con) + "</span></p>";
                        if (IdOrdenPieza != 0)
                            contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                        foreach (ErpPiezasSolicitud psf in solicitudes_subordenes)
                        {
                            string dse = remplace_html(psf.SolicitudCantidad.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " +
                                            remplace_html(psf.SolicitudMedida.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));
                            contenido += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + dse + "</span></p>";
                        }
                        valor_retorno = html1 + html2 + contenido + html3;
                    }
                    else
                        valor_retorno = "";
                }
            }
            else
            {
                // Returned as text rather than thrown when the operand count is not exactly five.
                valor_retorno = "Nº parametros incorrecto";
            }
            return valor_retorno;
        }
        string ICustomFunctionOperator.Name
        {
            get
            {
                // Criteria expressions call the function by this name, which is different from the
                // class name.
                return "Devuelve_Piezas_Linea_Pedido";
            }
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            // Always string, whatever the operand types, matching every value Evaluate can return.
            return typeof(string);
        }
        #endregion ICustomFunctionOperator implementation
    }
}
