/*
 * Implements a DevExpress criteria function that takes a line id and returns an HTML document
 * listing how pieces were consumed for the ErpSubOrdenTrabajo linked to that line. Evaluate first
 * finds the sub-order, either linked to the line directly or through one ErpAlbaranClienteLineas
 * row that points at it. It then loads that sub-order's consumption rows and folds them, with
 * their detail rows and package records, into per-size tables keyed by destination code and
 * package label. Those tables become in-memory view rows, rendered as paragraphs in which
 * remplace_html turns padded numbers into runs of non-breaking spaces so the columns line up. When
 * the sub-order has no consumption rows, its requested pieces are listed instead, and an empty
 * string comes back when neither exists; the class has no fields, so nothing is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Data.Filtering;
using EntitySpaces.Interfaces;
using System.Web;

using BusinessObjects;
using EntitySpaces.Core;

namespace galriVik.Informes2
{
    /// <summary>
    /// Has no fields, so one instance can serve every evaluation. Both interfaces are implemented
    /// explicitly, so these members are reachable only through the interface types.
    /// </summary>
    public class Consumo_Sub_Orden_Pedido : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
        /// <summary>
        /// Gives the formatted form of a call as its first operand passed through string.Format
        /// with no arguments, so text without braces comes back unchanged. providerType and the
        /// other operands are ignored.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // This method is optional, and returns a string representation of how the operator and its operands are to be formatted.
            return string.Format(operands[0]);

        }

        /// <summary>
        /// Turns a left-padded number string into HTML whose leading width survives rendering,
        /// since browsers collapse ordinary spaces. Example: "   12" has 3 spaces and trims to
        /// "12", which is length 2, so it becomes "&amp;nbsp;12"; then two pairs are added, giving
        /// five entities before 12. "1,234" has no spaces and length 5, so it comes back unchanged.
        /// </summary>
        private string remplace_html(string cadena)
        {

            // Every space is counted, including any between characters, not just the leading
            // padding.
            int espacios = 0;
            foreach (char c in cadena)
            {
                if (c == ' ') espacios++;
            }

            // Counting happens before Trim, so the padding removed here is rebuilt as entities
            // below. An empty input returns a single "&nbsp;".
            cadena = cadena.Trim();

            //Algunos html necesitan que se separe mas las filas
            if (cadena.Length <= 3)
            {
                // Together with the decrement below, a short value gets 2×spaces−1 entities
                // instead of 2×spaces. With zero spaces the count drops to -1.
                cadena = "&nbsp;" + cadena;
                espacios--;
            }

            // Entities are prepended, so they always land before the value. A negative count left
            // by the branch above simply skips the loop.
            for (int i = 0; i < espacios; i++)
            {
                cadena = "&nbsp;&nbsp;" + cadena;
            }

            return cadena;
        }

        /// <summary>
        /// Expects five operands in this order: line id, font size in pixels, output mode, comment
        /// text and a consumption flag. The first, second, third and fifth go through ToString and
        /// int.Parse, so each must be non-null and parse as an integer, or the call throws. Every
        /// branch returns a string: a full HTML document, an empty string, or a message when the
        /// operand count is not five.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // The method's parameters are the current columns' values.

            string res = "";


            // Any other operand count skips all queries and goes straight to the message in the
            // final else branch.
            if (operands.Length == 5)
            {
                // Holds one entry per distinct MedidaPieza. Each maps that size's summary object
                // to the view rows rendered under it.
                Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> dic_res = new Dictionary<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection>();
                // Starts empty and is replaced by loaded rows only when the sub-order has no
                // consumption rows, so its Count decides whether the requested-pieces output is
                // built.
                ErpPiezasSolicitudCollection pieza_sol = new ErpPiezasSolicitudCollection();

                // id_linea is matched against ErpSubOrdenTrabajo.LineaDocFk and against
                // ErpAlbaranClienteLineas.AlbCliLineaPedidoLineaId below.
                int id_linea = int.Parse(operands[0].ToString());
                // font_size goes into the CSS as a pixel value as it stands, with no range check.
                int font_size = int.Parse(operands[1].ToString());
                // A value of 0 selects the full per-size report. Any other value selects the
                // compact list of client rows only.
                int append_linea = int.Parse(operands[2].ToString());
                // An empty comment adds no paragraph in the compact and requested-pieces outputs.
                // The full report never shows the comment.
                string comentario = operands[3].ToString();


                //Busco si es un suborden de pedido
                ErpSubOrdenTrabajo sub_tra = new ErpSubOrdenTrabajo();
                // TipoDoc 0 selects the sub-order linked to the line id itself.
                sub_tra.Query.Where(sub_tra.Query.TipoDoc == 0 & sub_tra.Query.LineaDocFk == id_linea);
                // -1 means no sub-order has been found yet. If a row loads but IdSuborden is null,
                // the id becomes 0, which is not -1, so the second lookup below is skipped.
                int id_sub_or = -1;
                if (sub_tra.Query.Load())
                    id_sub_or = sub_tra.IdSuborden.GetValueOrDefault();

                // Second route: find an ErpAlbaranClienteLineas row whose AlbCliLineaPedidoLineaId
                // is the line id, then a TipoDoc 1 sub-order keyed on that row's AlbCliLineaId.
                if (id_sub_or == -1)
                {
                    //Puede ser un suborden de albaran, necesito ahora el id de la línea del albaran
                    ErpAlbaranClienteLineas alc_lin = new ErpAlbaranClienteLineas();
                    // Top 1 means only one matching row is checked, even if several point at the
                    // same line id.
                    alc_lin.Query.es.Top = 1;
                    alc_lin.Query.Where(alc_lin.Query.AlbCliLineaPedidoLineaId == id_linea);
                    if (alc_lin.Query.Load())
                    {
                        //Como hay un suborden en el albaran?
                        ErpSubOrdenTrabajo sub_tra2 = new ErpSubOrdenTrabajo();
                        // Here LineaDocFk is compared with the ErpAlbaranClienteLineas id, not
                        // with the line id passed in, and TipoDoc 1 selects this kind of link.
                        sub_tra2.Query.Where(sub_tra2.Query.LineaDocFk == alc_lin.AlbCliLineaId.GetValueOrDefault() & sub_tra2.Query.TipoDoc == 1);
                        // If neither route finds a sub-order, id_sub_or stays -1, and the queries
                        // below still run with that value.
                        if (sub_tra2.Query.Load())
                        {
                            id_sub_or = sub_tra2.IdSuborden.GetValueOrDefault();
                        }
                    }
                }



                // id_consumo is only tested against zero. A nonzero value adds a blank paragraph
                // after the comment in the compact and requested-pieces outputs.
                int id_consumo = int.Parse(operands[4].ToString());


                ErpConsumoSubOrdenCollection colOrdenes = new ErpConsumoSubOrdenCollection();
                // Selects every consumption row of the resolved sub-order. This collection is
                // walked once to build the totals and then again for each size.
                colOrdenes.Query.Where(colOrdenes.Query.SubOrdenFk == id_sub_or);


                // Load returns false when no row matches, which sends control to the
                // requested-pieces branch.
                if (colOrdenes.Query.Load())
                {
                    //A partir de aqui ya tengo una colección con los consumos para que obtenga los datos

                    //Primero voy a crear diccionarios consumo_orden por Medidas

                    SortedDictionary<int, int> dic_medidas_con = new SortedDictionary<int, int>();
                    // dic_medidas_con, declared above, sums Cantidad per MedidaPieza and is sorted
                    // by size, so size blocks come out in ascending order; a null size or quantity
                    // counts as 0. dic_consumo keeps each consumption row's ErpDetalleConsumo
                    // rows, and only rows with at least one detail are added.
                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> dic_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

                    //Sumo los consumos
                    foreach (var consumo in colOrdenes)
                    {
                        //Doy el paso de dic_medidas
                        if (!dic_medidas_con.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
                        {
                            // Example: rows with (size 300, quantity 4), (300, 2) and (250, 5)
                            // give {250: 5, 300: 6}.
                            dic_medidas_con.Add(consumo.MedidaPieza.GetValueOrDefault(), consumo.Cantidad.GetValueOrDefault());
                        }
                        else
                            dic_medidas_con[consumo.MedidaPieza.GetValueOrDefault()] += consumo.Cantidad.GetValueOrDefault();

                        //Me paso a dic_consumo
                        ErpDetalleConsumoCollection coldetconsumo = new ErpDetalleConsumoCollection();
                        // Runs one extra query per consumption row to fetch its detail rows.
                        coldetconsumo.Query.Where(coldetconsumo.Query.ConsumoSubOrdenFk == consumo.IdConsumo.GetValueOrDefault());
                        if (coldetconsumo.Query.Load())
                        {
                            // Rows absent from dic_consumo later take the plain path, which uses
                            // ConsumoPieza and the row's own Cantidad.
                            dic_consumo.Add(consumo, coldetconsumo);
                        }
                    }
                    //Depuro el diccionario de mediciones
                    List<ErpVistaSeleccionPiezas> lis_med_con = new List<ErpVistaSeleccionPiezas>();
                    foreach (var medidas in dic_medidas_con)
                    {
                        // Piezas holds the summed quantity and Variable the size. These objects
                        // become the keys of dic_res and supply the header line of each block.
                        ErpVistaSeleccionPiezas vis = new ErpVistaSeleccionPiezas();
                        vis.Piezas = medidas.Value;
                        vis.Variable = medidas.Key;

                        lis_med_con.Add(vis);
                    }


                    // Makes one pass per size, in ascending order. Each pass rescans all
                    // consumption rows and keeps those whose MedidaPieza matches.
                    foreach (var medidas in lis_med_con)
                    {
                        // Rows created with AddNew below are held in memory for rendering only;
                        // nothing in this method saves them.
                        ErpVistaDetalleConsumoCollection vistacol = new ErpVistaDetalleConsumoCollection();

                        //Creo dos diccionarios que lleven piezas, medidas_paquetes
                        SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> dic_medida_paquetes = new SortedDictionary<int, Dictionary<int, Dictionary<string, int>>>();


                        //Doy el paso de dic_consumo
                        foreach (var consumoOrden in colOrdenes)
                        {
                            // dic_medida_paquetes, declared above, maps a piece size to a
                            // destination code, then a package label, then a summed quantity. The
                            // codes are 0 "Cliente", 4 "Cliente Sobrante", 1 "Merma" and 2
                            // "Almacén", matching the Destino strings written later.
                            if (consumoOrden.MedidaPieza.GetValueOrDefault() == medidas.Variable.GetValueOrDefault())
                            {
                                //Solo consumos con destino cliente
                                if (dic_consumo.ContainsKey(consumoOrden))
                                {
                                    // Detail path: the key is the detail's Medida and the quantity
                                    // is the detail's Cantidad. The package label still comes from
                                    // the consumption row's PaqueteFk, so all details of one row
                                    // share a label.
                                    foreach (var detalle in dic_consumo[consumoOrden])
                                    {
                                        //Me devuelve medida paquete y cajas como dic  
                                        if (!dic_medida_paquetes.ContainsKey(detalle.Medida.GetValueOrDefault()))
                                        {
                                            // Three cases repeat in every path: a new size key, a
                                            // size present without this destination code, or both
                                            // present, where quantities for the same label are
                                            // added together.
                                            Dictionary<int, Dictionary<string, int>> dic_cajas = new Dictionary<int, Dictionary<string, int>>();
                                            Dictionary<string, int> piezas_paquetes = new Dictionary<string, int>();

                                            string cadenaPaquete = "";
                                            // The label is the package id, plus " - " and the
                                            // trimmed lot when the lot is not blank. Example: id
                                            // 57 with lot " L12 " gives "57 - L12". With no
                                            // PaqueteFk the label stays empty.
                                            if (consumoOrden.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete pak = new ErpPaquete();
                                                // LoadByPrimaryKey returns false when no package row
                                                // has that key, which also leaves the label empty.
                                                if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                    if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                    {
                                                        cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                    }
                                                }
                                            }

                                            // First entry for this size: a single label holding
                                            // this detail's quantity.
                                            piezas_paquetes.Add(cadenaPaquete, detalle.Cantidad.GetValueOrDefault());

                                            // Detail quantities always go under destination code
                                            // 0.
                                            dic_cajas.Add(0, piezas_paquetes);


                                            dic_medida_paquetes.Add(detalle.Medida.GetValueOrDefault(), dic_cajas);
                                        }
                                        else
                                        {
                                            // The size can already exist without code 0 when an
                                            // earlier leftover entry created it under another
                                            // code.
                                            if (!dic_medida_paquetes[detalle.Medida.GetValueOrDefault()].ContainsKey(0))
                                            {
                                                Dictionary<string, int> piezas_paquetes = new Dictionary<string, int>();


                                                string cadenaPaquete = "";
                                                if (consumoOrden.PaqueteFk.HasValue)
                                                {
                                                    ErpPaquete pak = new ErpPaquete();
                                                    if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                                    {
                                                        cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                        if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                        {
                                                            cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                        }
                                                    }
                                                }

                                                piezas_paquetes.Add(cadenaPaquete, detalle.Cantidad.GetValueOrDefault());

                                                dic_medida_paquetes[detalle.Medida.GetValueOrDefault()].Add(0, piezas_paquetes);
                                            }
                                            else
                                            {
                                                string cadenaPaquete = "";
                                                if (consumoOrden.PaqueteFk.HasValue)
                                                {
                                                    ErpPaquete pak = new ErpPaquete();
                                                    if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                                    {
                                                        cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                        if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                        {
                                                            cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                        }
                                                    }
                                                }

                                                // For the same size and label, quantities add up: 3
                                                // and then 5 for label "57" gives 8.
                                                if (!dic_medida_paquetes[detalle.Medida.GetValueOrDefault()][0].ContainsKey(cadenaPaquete))
                                                {
                                                    dic_medida_paquetes[detalle.Medida.GetValueOrDefault()][0].Add(cadenaPaquete, detalle.Cantidad.GetValueOrDefault());
                                                }
                                                else
                                                    dic_medida_paquetes[detalle.Medida.GetValueOrDefault()][0][cadenaPaquete] += detalle.Cantidad.GetValueOrDefault();
                                            }
                                        }

                                    }
                                }
                                else
                                {
                                    //Es un consumo normal
                                    if (!dic_medida_paquetes.ContainsKey(consumoOrden.ConsumoPieza.GetValueOrDefault()))
                                    {
                                        // Plain path for rows without details: the key is
                                        // ConsumoPieza, not MedidaPieza, and the row's Cantidad
                                        // goes under code 0.
                                        Dictionary<int, Dictionary<string, int>> dic_cajas = new Dictionary<int, Dictionary<string, int>>();
                                        Dictionary<string, int> piezas_paquetes = new Dictionary<string, int>();
                                        string cadenaPaquete = "";
                                        if (consumoOrden.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete pak = new ErpPaquete();
                                            if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                            {
                                                cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                {
                                                    cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        piezas_paquetes.Add(cadenaPaquete, consumoOrden.Cantidad.GetValueOrDefault());



                                        dic_cajas.Add(0, piezas_paquetes);


                                        dic_medida_paquetes.Add(consumoOrden.ConsumoPieza.GetValueOrDefault(), dic_cajas);
                                    }
                                    else
                                    {
                                        // Keys from different paths can coincide. A ConsumoPieza
                                        // equal to a detail Medida or to a leftover size merges
                                        // into the same entry.
                                        if (!dic_medida_paquetes[consumoOrden.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                                        {
                                            Dictionary<string, int> piezas_paquetes = new Dictionary<string, int>();
                                            string cadenaPaquete = "";
                                            if (consumoOrden.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete pak = new ErpPaquete();
                                                if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                    if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                    {
                                                        cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            piezas_paquetes.Add(cadenaPaquete, consumoOrden.Cantidad.GetValueOrDefault());

                                            dic_medida_paquetes[consumoOrden.ConsumoPieza.GetValueOrDefault()].Add(0, piezas_paquetes);
                                        }
                                        else
                                        {
                                            string cadenaPaquete = "";
                                            if (consumoOrden.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete pak = new ErpPaquete();
                                                if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                    if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                    {
                                                        cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                    }
                                                }
                                            }

                                            if (!dic_medida_paquetes[consumoOrden.ConsumoPieza.GetValueOrDefault()][0].ContainsKey(cadenaPaquete))
                                            {
                                                dic_medida_paquetes[consumoOrden.ConsumoPieza.GetValueOrDefault()][0].Add(cadenaPaquete, consumoOrden.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                                dic_medida_paquetes[consumoOrden.ConsumoPieza.GetValueOrDefault()][0][cadenaPaquete] += consumoOrden.Cantidad.GetValueOrDefault();
                                        }
                                    }
                                }

                                // Runs for every matching row on both paths. A nonzero
                                // SobrantePieza adds an entry under that size with a leftover
                                // destination code.
                                if (consumoOrden.SobrantePieza.GetValueOrDefault() != 0)
                                {
                                    //Puede que haya que añadir grupo de sobrantes
                                    if (!dic_medida_paquetes.ContainsKey(consumoOrden.SobrantePieza.GetValueOrDefault()))
                                    {
                                        Dictionary<int, Dictionary<string, int>> dic_cajas = new Dictionary<int, Dictionary<string, int>>();
                                        Dictionary<string, int> piezas_paquetes = new Dictionary<string, int>();

                                        string cadenaPaquete = "";
                                        if (consumoOrden.PaqueteFk.HasValue)
                                        {
                                            ErpPaquete pak = new ErpPaquete();
                                            if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                            {
                                                cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                {
                                                    cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                }
                                            }
                                        }
                                        // The leftover entry reuses the row's Cantidad; no
                                        // separate leftover quantity is read.
                                        piezas_paquetes.Add(cadenaPaquete, consumoOrden.Cantidad.GetValueOrDefault());

                                        // A TipoSobrante of 0 or null maps to 4, which keeps
                                        // leftovers apart from the plain client code 0. Other
                                        // values are used as they stand, so 1 lands in "Merma" and
                                        // 2 in "Almacén".
                                        int entero = consumoOrden.TipoSobrante.GetValueOrDefault();
                                        if (consumoOrden.TipoSobrante.GetValueOrDefault() == 0)
                                            entero = 4;

                                        dic_cajas.Add(entero, piezas_paquetes);

                                        dic_medida_paquetes.Add(consumoOrden.SobrantePieza.GetValueOrDefault(), dic_cajas);
                                    }
                                    else
                                    {
                                        // Uses the same mapping as above, computed before the
                                        // lookup because the destination key depends on it.
                                        int entero = consumoOrden.TipoSobrante.GetValueOrDefault();
                                        if (consumoOrden.TipoSobrante.GetValueOrDefault() == 0)
                                            entero = 4;

                                        if (!dic_medida_paquetes[consumoOrden.SobrantePieza.GetValueOrDefault()].ContainsKey(entero))
                                        {
                                            Dictionary<string, int> piezas_paquetes = new Dictionary<string, int>();
                                            string cadenaPaquete = "";
                                            if (consumoOrden.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete pak = new ErpPaquete();
                                                if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                    if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                    {
                                                        cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                    }
                                                }
                                            }
                                            piezas_paquetes.Add(cadenaPaquete, consumoOrden.Cantidad.GetValueOrDefault());

                                            dic_medida_paquetes[consumoOrden.SobrantePieza.GetValueOrDefault()].Add(entero, piezas_paquetes);
                                        }
                                        else
                                        {
                                            string cadenaPaquete = "";
                                            if (consumoOrden.PaqueteFk.HasValue)
                                            {
                                                ErpPaquete pak = new ErpPaquete();
                                                if (pak.LoadByPrimaryKey(consumoOrden.PaqueteFk.GetValueOrDefault()))
                                                {
                                                    cadenaPaquete = pak.IdPaquete.GetValueOrDefault().ToString();

                                                    if (pak.LotePaquete != null && pak.LotePaquete.Trim() != "")
                                                    {
                                                        cadenaPaquete = cadenaPaquete + " - " + pak.LotePaquete.Trim();
                                                    }
                                                }
                                            }

                                            // Leftover quantities for one label add up within a
                                            // size and destination code.
                                            if (!dic_medida_paquetes[consumoOrden.SobrantePieza.GetValueOrDefault()][entero].ContainsKey(cadenaPaquete))
                                            {
                                                dic_medida_paquetes[consumoOrden.SobrantePieza.GetValueOrDefault()][entero].Add(cadenaPaquete, consumoOrden.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                                dic_medida_paquetes[consumoOrden.SobrantePieza.GetValueOrDefault()][entero][cadenaPaquete] += consumoOrden.Cantidad.GetValueOrDefault();
                                        }
                                    }
                                }
                            }
                        }


                        // Four passes write the view rows grouped by destination, in the order
                        // Cliente, Cliente Sobrante, Merma, Almacén. Within each pass, sizes come
                        // in ascending order from the sorted dictionary. Codes other than 0, 4, 1
                        // and 2 are collected above, but no pass writes them.
                        if (dic_medida_paquetes.Count > 0)
                        {
                            //Primero me aseguro que esten los de cliente
                            foreach (var medpq in dic_medida_paquetes)
                            {
                                // medida is the dictionary key, which can be a detail Medida, a
                                // ConsumoPieza or a SobrantePieza, so it is not always the size of
                                // the block being built.
                                int medida = medpq.Key;
                                foreach (var destino in medpq.Value)
                                {
                                    //Cliente
                                    if (destino.Key == 0)
                                    {
                                        foreach (var cantidad in destino.Value)
                                        {
                                            // Variable takes the size key and Paquete takes the
                                            // label, which may be empty.
                                            ErpVistaDetalleConsumo deco = vistacol.AddNew();
                                            deco.Piezas = cantidad.Value;
                                            deco.Variable = medida;
                                            deco.Paquete = cantidad.Key;
                                            deco.Destino = "Cliente";
                                        }
                                    }
                                }
                            }

                            //Ahora sacar cliente sobrante
                            foreach (var medpq in dic_medida_paquetes)
                            {
                                int medida = medpq.Key;
                                foreach (var destino in medpq.Value)
                                {
                                    //Cliente sobrante
                                    if (destino.Key == 4)
                                    {
                                        // Code 4 holds leftovers whose TipoSobrante was 0, null or
                                        // 4.
                                        foreach (var cantidad in destino.Value)
                                        {
                                            ErpVistaDetalleConsumo deco = vistacol.AddNew();
                                            deco.Piezas = cantidad.Value;
                                            deco.Variable = medida;
                                            deco.Paquete = cantidad.Key;
                                            deco.Destino = "Cliente Sobrante";
                                        }
                                    }
                                }
                            }
                            //Ahora sacar Mermas
                            foreach (var medpq in dic_medida_paquetes)
                            {
                                int medida = medpq.Key;
                                foreach (var destino in medpq.Value)
                                {
                                    //Merma
                                    if (destino.Key == 1)
                                    {
                                        // Code 1 comes only from leftover rows with TipoSobrante
                                        // 1, since both consumption paths use code 0.
                                        foreach (var cantidad in destino.Value)
                                        {
                                            ErpVistaDetalleConsumo deco = vistacol.AddNew();
                                            deco.Piezas = cantidad.Value;
                                            deco.Variable = medida;
                                            deco.Paquete = cantidad.Key;
                                            deco.Destino = "Merma";
                                        }
                                    }
                                }
                            }

                            //Ahora sacar Almacen
                            foreach (var medpq in dic_medida_paquetes)
                            {
                                int medida = medpq.Key;
                                foreach (var destino in medpq.Value)
                                {
                                    //Almacén
                                    if (destino.Key == 2)
                                    {
                                        // Code 2 likewise comes only from leftover rows with
                                        // TipoSobrante 2.
                                        foreach (var cantidad in destino.Value)
                                        {
                                            ErpVistaDetalleConsumo deco = vistacol.AddNew();
                                            deco.Piezas = cantidad.Value;
                                            deco.Variable = medida;
                                            deco.Paquete = cantidad.Key;
                                            deco.Destino = "Almacén";
                                        }
                                    }
                                }
                            }
                        }

                        // Added even when vistacol is empty, so every size gets a block header in
                        // the full report.
                        dic_res.Add(medidas, vistacol);
                    }

                }
                else
                {
                    // Reached when the sub-order has no consumption rows. Its requested pieces are
                    // loaded instead; the Load result is not checked because Count decides below.
                    pieza_sol = new ErpPiezasSolicitudCollection();
                    pieza_sol.Query.Where(pieza_sol.Query.SolicitudSubFk == id_sub_or);
                    pieza_sol.Query.Load();
                }








                // True exactly when consumption rows were loaded, because each size found adds one
                // entry. The requested-pieces branch is reached only otherwise.
                if (dic_res.Count > 0)
                {



                    if (append_linea == 0)
                    {
                        //Cuando existen detalles de las piezas seleccionadas devuelve el tipo factura
                        string doctypehtml = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                        // font_size sets the pixel size of the text class that every paragraph
                        // uses. The same document shell is built in all three outputs.
                        string headhtml = "<html> " +
"  <head>   " +
" <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + font_size.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";

                        string footerhtml = "</body>" +
 "  </html>";
                        string consumohtml = "";



                        // Full report: for each size, a blank line, a header with the total pieces
                        // and the size, another blank line and "Resultado:", then every view row
                        // with its destination.
                        foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> X in dic_res) 
                        {
                            consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            // Number strings are padded to 5 characters for pieces and 6 for size
                            // before remplace_html, so the columns line up. "n0" adds the current
                            // culture's group separators and no decimals. Only literal text is
                            // HTML-encoded. The output of remplace_html already holds &nbsp;
                            // entities, and encoding it would show them as text.
                            string frase1 = HttpUtility.HtmlEncode("Pieza Seleccionada: ") + remplace_html(X.Key.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(X.Key.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));
                            consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + frase1 + "</span></p>";
                            consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                            consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode("Resultado:") + "</span></p>";


                            // Rows come in the order the four passes added them.
                            foreach (var X2 in X.Value) 
                            {
                                string Cpaquetes = "";
                                // An empty label, from a row with no package, drops the ". Paq:"
                                // part entirely.
                                if (X2.Paquete != "")
                                    Cpaquetes = ". Paq: " + X2.Paquete;

                                // Example, with a comma group separator: 12 pieces of size 2500
                                // render as five &nbsp; then 12, " x ", two &nbsp; then 2,500,
                                // followed by ". Paq: 57 ---> Cliente".
                                string frase3 = remplace_html(X2.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(X2.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + " &nbsp; &nbsp;" + HttpUtility.HtmlEncode(Cpaquetes + " ---> " + X2.Destino);
                                // The leading run of entities indents the result rows under the
                                // header.
                                consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\"> &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;" + frase3 + "</span></p>";


                            }
                        }



                        // The parts are joined into one string, with no line breaks between them.
                        res = doctypehtml + headhtml + consumohtml + footerhtml;
                    }
                    else
                    {
                        //Cuando existen detalles de las piezas seleccionadas devuelve el tipo factura
                        string doctypehtml = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                        // Compact list: an optional comment, an optional blank line, then only
                        // client and client-leftover rows across all sizes, with no size headers.
                        // Merma and Almacén rows are left out.
                        string headhtml = "<html> " +
"  <head>   " +
" <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + font_size.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";

                        string footerhtml = "</body>" +
 "  </html>";
                        string consumohtml = "";



                        // The comment is HTML-encoded, so characters such as < and & show as text.
                        if (comentario != "")
                            consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(comentario) + "</span></p>";

                        // id_consumo acts only as a switch for this spacer.
                        if (id_consumo != 0)
                            consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                        foreach (KeyValuePair<ErpVistaSeleccionPiezas, ErpVistaDetalleConsumoCollection> X in dic_res)
                        {
                            foreach (var X2 in X.Value)
                            {
                                // Rows are selected by the Destino strings set above, so these
                                // literals must match them exactly.
                                if (X2.Destino == "Cliente" || X2.Destino == "Cliente Sobrante")
                                {
                                    string Cpaquetes = "";
                                    if (X2.Paquete != "")
                                        Cpaquetes = ". Paq: " + X2.Paquete;

                                    string frase3 = "";
                                    // Client rows show the package text only; leftover rows also
                                    // get " ---> Sobrante".
                                    if(X2.Destino=="Cliente")
                                    frase3 = remplace_html(X2.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(X2.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + "&nbsp; &nbsp;" + HttpUtility.HtmlEncode(Cpaquetes);
                                    else
                                    frase3 = remplace_html(X2.Piezas.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(X2.Variable.GetValueOrDefault().ToString("n0").PadLeft(6, ' ')) + "&nbsp; &nbsp;" + HttpUtility.HtmlEncode(Cpaquetes + " ---> Sobrante");


                                    consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + frase3 + "</span></p>";
                                }
                            }
                        }
                        res = doctypehtml + headhtml + consumohtml + footerhtml;
                    }

                }
                else
                    if (pieza_sol.Count > 0)
                {
                    //Cuando existen detalles de las piezas seleccionadas devuelve el tipo factura
                    string doctypehtml = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">  ";
                    string headhtml = "<html> " +
"  <head>   " +
" <meta HTTP-EQUIV=\"Content - Type\" CONTENT=\"text / html; charset = utf - 8\" /><title>    </title>    <style type=\"text / css\">     .cs2654AE3A{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}     .cs3A935D72{color:#000000;background-color:transparent;font-family:Times New Roman; font-size:" + font_size.ToString() + "px; font-weight:normal; font-style:normal; }     .cs8A261114{color:#000000;background-color:transparent;font-family:Tahoma; font-size:13px; font-weight:normal; font-style:normal; }    </style>   </head>   <body>    ";

                    string footerhtml = "</body>" +
"  </html>";
                    string consumohtml = "";



                    string comentario2 = comentario;
                    if (comentario != "")
                        consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + HttpUtility.HtmlEncode(comentario2) + "</span></p>";

                    if (id_consumo != 0)
                        consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">&nbsp;</span></p>";
                    // Rows come in the collection's load order; the query sets no ordering.
                    foreach (var pieza in pieza_sol)
                    {
                        // Each requested piece becomes one line, SolicitudCantidad x
                        // SolicitudMedida, padded like the other outputs. No destination or
                        // package is shown.
                        string frase2 = remplace_html(pieza.SolicitudCantidad.GetValueOrDefault().ToString("n0").PadLeft(5, ' ')) + " x " + remplace_html(pieza.SolicitudMedida.GetValueOrDefault().ToString("n0").PadLeft(6, ' '));

                        consumohtml += "<p class=\"cs2654AE3A\"><span class=\"cs3A935D72\">" + frase2 + "</span></p>";


                    }

                    res = doctypehtml + headhtml + consumohtml + footerhtml;


                }
                else
                    res = "";


            }
            else
            {
                // The message comes back as the function's string result rather than as an
                // exception.
                res = "Nº parametros incorrecto";
            }
            return res;
        }

        /// <summary>
        /// Criteria expressions call the function by this name, which differs from the class name.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Piezas_Linea_Pedido";
            }
        }

        /// <summary>
        /// Always string, whatever the operand types, which matches every value Evaluate returns.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
