/*
 * Rebuilds the consumption grid of the piece-registration form and sets up its controls for the
 * current mode. recarga_consumo reads the shared consumo and detalle_consumo data. It sums pieces
 * by measure, destination category and package label, then writes one view row per group into
 * erpVistaDetalleConsumoCollection1, which is bound to bindingSourceConsumo. recarga_modo shows,
 * hides, enables and disables controls from modo, no_edicion, the product's package-management
 * flag, the order state and modo_seleccion_paquete. FrmRegistraPiezas_Load runs the steps in
 * order: it loads the product and its fixed measures, configures the mode, proposes packages for
 * some modes, and finally reloads the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Infragistics.Win.UltraWinGrid;
using System.Resources;
using DevExpress.XtraGrid.Views.Layout;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Calls recarga_seleccionadas first, then replaces the consumption view with a fresh
        /// grouping. The working map is keyed by measure, then by a destination category, then by
        /// package label, and holds a summed piece count. Category 0 is consumption sent to the
        /// client. Leftover pieces use the category worked out from TipoSobrante. The outer
        /// SortedDictionary makes rows inside each destination appear in ascending measure order.
        /// </summary>
        private void recarga_consumo()
        {
            recarga_seleccionadas();
            // A new collection is created on every call, so rows from any earlier reload are
            // dropped rather than appended to.
            erpVistaDetalleConsumoCollection1 = new ErpVistaDetalleConsumoCollection();
            // Example shape: {250: {0: {"12 - A3": 8, "": 2}, 4: {"12 - A3": 1}}} means 8 pieces
            // of measure 250 from package 12 lot A3 and 2 with no package went to the client, and
            // 1 leftover of category 4 came from that package.
            SortedDictionary<int, Dictionary<int, Dictionary<string, int>>> consumo_partes = new SortedDictionary<int, Dictionary<int, Dictionary<string, int>>>();
            foreach( ErpConsumoSubOrden consumo_suborden in consumo)
            {
                // A suborder that has detail rows adds one entry per detail, using the detail's
                // Medida and Cantidad. A suborder without details is treated as a single entry,
                // using its own ConsumoPieza and Cantidad.
                if (detalle_consumo.ContainsKey(consumo_suborden))
                {
                    foreach (ErpDetalleConsumo detalle_madera in detalle_consumo[consumo_suborden])
                    {
                        // There are three cases. If the measure is absent, its inner map is
                        // created. If the measure exists without category 0, that category is
                        // added. If both exist, the quantity is added to the package entry or
                        // summed into it. A null Medida becomes measure 0.
                        if (!consumo_partes.ContainsKey(detalle_madera.Medida.GetValueOrDefault()))
                        {
                            Dictionary<int, Dictionary<string, int>> sub_consumo_parte = new Dictionary<int, Dictionary<string, int>>();
                            Dictionary<string, int> consumo_paquete = new Dictionary<string, int>();

                            // The label stays empty when there is no PaqueteFk or the package
                            // fails to load, so all unpackaged quantities for a measure share the
                            // "" key and are summed together.
                            string paquete = "";

                            if (consumo_suborden.PaqueteFk.HasValue)
                            {
                                //Si hay paquete asociado, lo añadimos
                                ErpPaquete p = new ErpPaquete();
                                if(p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                                {
                                    // The label is the package id, with " - " and the trimmed lot
                                    // appended only when the lot is not blank. For example,
                                    // IdPaquete 12 with lot " A3 " gives "12 - A3", and with a
                                    // blank lot it gives "12". A null id shows as "0".
                                    paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete!=null && p.LotePaquete.Trim()!="")? " - "+p.LotePaquete.Trim() :"");
                                    
                                }
                            }

                            consumo_paquete.Add(paquete, detalle_madera.Cantidad.GetValueOrDefault());
                            sub_consumo_parte.Add(0, consumo_paquete);
                            consumo_partes.Add((detalle_madera.Medida.GetValueOrDefault()), sub_consumo_parte);
                        }
                        else
                        {
                            // The measure can already exist only because of a leftover entry added
                            // further down for an earlier suborder, so category 0 may still be
                            // missing here.
                            if (!consumo_partes[detalle_madera.Medida.GetValueOrDefault()].ContainsKey(0))
                            {
                                Dictionary<string, int> consumo_paquete = new Dictionary<string, int>();
                                string paquete = "";

                                if (consumo_suborden.PaqueteFk.HasValue)
                                {
                                    //Si hay paquete asociado, lo añadimos
                                    ErpPaquete p = new ErpPaquete();
                                    if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                                    {
                                        paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                                    }
                                }

                                consumo_paquete.Add(paquete, detalle_madera.Cantidad.GetValueOrDefault());
                                consumo_partes[(detalle_madera.Medida.GetValueOrDefault())].Add(0, consumo_paquete);
                            }
                            else
                            {
                                // Every branch computes the label the same way, so one package
                                // always maps to the same key and its quantities merge.
                                string paquete = "";

                                if (consumo_suborden.PaqueteFk.HasValue)
                                {
                                    //Si hay paquete asociado, lo añadimos
                                    ErpPaquete p = new ErpPaquete();
                                    if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                                    {
                                        paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                                    }
                                }

                                // Summing happens here. For example, two detail rows of measure
                                // 250 from package "12" with 3 and 5 pieces end up as a single
                                // entry of 8.
                                if (!consumo_partes[(detalle_madera.Medida.GetValueOrDefault())][0].ContainsKey(paquete))
                                {
                                    consumo_partes[(detalle_madera.Medida.GetValueOrDefault())][0].Add(paquete, detalle_madera.Cantidad.GetValueOrDefault());
                                }
                                else consumo_partes[(detalle_madera.Medida.GetValueOrDefault())][0][paquete] = consumo_partes[(detalle_madera.Medida.GetValueOrDefault())][0][paquete] + detalle_madera.Cantidad.GetValueOrDefault();
                            }
                        }
                    }
                }
                else
                {
                    // Without details, the suborder's ConsumoPieza is the measure key and its
                    // Cantidad is the quantity. The same three-case insertion as the detail path
                    // then follows.
                    if (!consumo_partes.ContainsKey(consumo_suborden.ConsumoPieza.GetValueOrDefault()))
                    {
                        Dictionary<int, Dictionary<string, int>> sub_consumo_parte = new Dictionary<int, Dictionary<string, int>>();
                        Dictionary<string, int> consumo_paquete = new Dictionary<string, int>();

                        string paquete = "";

                        if (consumo_suborden.PaqueteFk.HasValue)
                        {
                            //Si hay paquete asociado, lo añadimos
                            ErpPaquete p = new ErpPaquete();
                            if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                            {
                                paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                            }
                        }

                        consumo_paquete.Add(paquete, consumo_suborden.Cantidad.GetValueOrDefault());
                        sub_consumo_parte.Add(0, consumo_paquete);
                        consumo_partes.Add(consumo_suborden.ConsumoPieza.GetValueOrDefault(), sub_consumo_parte);
                    }
                    else
                    {
                        if (!consumo_partes[consumo_suborden.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                        {
                            Dictionary<string, int> consumo_paquete = new Dictionary<string, int>();
                            string paquete = "";

                            if (consumo_suborden.PaqueteFk.HasValue)
                            {
                                //Si hay paquete asociado, lo añadimos
                                ErpPaquete p = new ErpPaquete();
                                if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                                }
                            }

                            consumo_paquete.Add(paquete, consumo_suborden.Cantidad.GetValueOrDefault());
                            consumo_partes[consumo_suborden.ConsumoPieza.GetValueOrDefault()].Add(0, consumo_paquete); 
                        }
                        else
                        {
                            string paquete = "";

                            if (consumo_suborden.PaqueteFk.HasValue)
                            {
                                //Si hay paquete asociado, lo añadimos
                                ErpPaquete p = new ErpPaquete();
                                if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                                }
                            }

                            if (!consumo_partes[consumo_suborden.ConsumoPieza.GetValueOrDefault()][0].ContainsKey(paquete))
                            {
                                consumo_partes[consumo_suborden.ConsumoPieza.GetValueOrDefault()][0].Add(paquete, consumo_suborden.Cantidad.GetValueOrDefault());
                            }
                            else consumo_partes[consumo_suborden.ConsumoPieza.GetValueOrDefault()][0][paquete] = consumo_partes[consumo_suborden.ConsumoPieza.GetValueOrDefault()][0][paquete] + consumo_suborden.Cantidad.GetValueOrDefault();
                        }

                    }
                }

                // A nonzero SobrantePieza adds the suborder's Cantidad again, this time under the
                // measure SobrantePieza and the leftover category. This runs whether or not the
                // suborder had detail rows.
                if (consumo_suborden.SobrantePieza.GetValueOrDefault() != 0)
                {
                    if (!consumo_partes.ContainsKey(consumo_suborden.SobrantePieza.GetValueOrDefault()))
                    {
                        Dictionary<int, Dictionary<string, int>> sub_consumo_parte = new Dictionary<int, Dictionary<string, int>>();
                        Dictionary<string, int> consumo_paquete = new Dictionary<string, int>();

                        string paquete = "";

                        if (consumo_suborden.PaqueteFk.HasValue)
                        {
                            //Si hay paquete asociado, lo añadimos
                            ErpPaquete p = new ErpPaquete();
                            if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                            {
                                paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                            }
                        }

                        consumo_paquete.Add(paquete, consumo_suborden.Cantidad.GetValueOrDefault());
                        // Category mapping: a TipoSobrante of 0 or null becomes 4. A TipoSobrante
                        // of 2 becomes 5 when SeCobraAlmacen is true and stays 2 otherwise. Any
                        // other value is kept as it is. For example, TipoSobrante 2 with
                        // SeCobraAlmacen true ends up under 5.
                        int sobrante_tipo= consumo_suborden.TipoSobrante.GetValueOrDefault();
                        if (consumo_suborden.TipoSobrante.GetValueOrDefault() == 0) sobrante_tipo = 4;
                        if (sobrante_tipo == 2 && consumo_suborden.SeCobraAlmacen.GetValueOrDefault()) sobrante_tipo = 5;
                        sub_consumo_parte.Add(sobrante_tipo, consumo_paquete);
                        consumo_partes.Add(consumo_suborden.SobrantePieza.GetValueOrDefault(), sub_consumo_parte);
                    }
                    else
                    {
                        // This repeats the mapping used in the new-measure branch. Both branches
                        // must agree, or the same leftover would be split across two category
                        // keys.
                        int sobrante_tipo= consumo_suborden.TipoSobrante.GetValueOrDefault();
                        if(consumo_suborden.TipoSobrante.GetValueOrDefault()==0) sobrante_tipo = 4;
                        if (sobrante_tipo == 2 && consumo_suborden.SeCobraAlmacen.GetValueOrDefault()) sobrante_tipo = 5;

                        if (!consumo_partes[consumo_suborden.SobrantePieza.GetValueOrDefault()].ContainsKey(sobrante_tipo))
                        {
                            Dictionary<string, int> consumo_paquete = new Dictionary<string, int>();
                            string paquete = "";

                            if (consumo_suborden.PaqueteFk.HasValue)
                            {
                                //Si hay paquete asociado, lo añadimos
                                ErpPaquete p = new ErpPaquete();
                                if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                                }
                            }

                            consumo_paquete.Add(paquete, consumo_suborden.Cantidad.GetValueOrDefault());
                            consumo_partes[consumo_suborden.SobrantePieza.GetValueOrDefault()].Add(sobrante_tipo, consumo_paquete);
                        }
                        else
                        {
                            string paquete = "";

                            if (consumo_suborden.PaqueteFk.HasValue)
                            {
                                //Si hay paquete asociado, lo añadimos
                                ErpPaquete p = new ErpPaquete();
                                if (p.LoadByPrimaryKey(consumo_suborden.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete = p.IdPaquete.GetValueOrDefault() + ((p.LotePaquete != null && p.LotePaquete.Trim() != "") ? " - " + p.LotePaquete.Trim() : "");
                                }
                            }
                            // Same add-or-sum step as for consumption, but keyed by the leftover
                            // category instead of 0.
                            if (!consumo_partes[consumo_suborden.SobrantePieza.GetValueOrDefault()][sobrante_tipo].ContainsKey(paquete))
                            {
                                consumo_partes[consumo_suborden.SobrantePieza.GetValueOrDefault()][sobrante_tipo].Add(paquete, consumo_suborden.Cantidad.GetValueOrDefault());
                            }
                            else consumo_partes[consumo_suborden.SobrantePieza.GetValueOrDefault()][sobrante_tipo][paquete] = consumo_partes[consumo_suborden.SobrantePieza.GetValueOrDefault()][sobrante_tipo][paquete] + consumo_suborden.Cantidad.GetValueOrDefault();
                        }
                    }
                }

            }

            // Emits the rows in five passes over the sorted map, one per category in the order 0,
            // 4, 1, 2, 5. The grid therefore groups rows by destination first and by ascending
            // measure second. Entries under any other category value are collected but produce no
            // row.
            if(consumo_partes.Count>0)
            {
                foreach(KeyValuePair<int,Dictionary<int,Dictionary<string,int>>> medida_detalle in consumo_partes)
                {
                    int medida = medida_detalle.Key;
                    foreach(KeyValuePair<int,Dictionary<string,int>> variable_detalle in medida_detalle.Value)
                    {
                        if(variable_detalle.Key==0)
                        {
                            foreach(KeyValuePair<string,int> paquete_detalle in variable_detalle.Value)
                            {
                                // Each row carries the summed piece count, the measure as
                                // Variable, the package label and a fixed destination text for the
                                // pass.
                                ErpVistaDetalleConsumo detalle_cons = erpVistaDetalleConsumoCollection1.AddNew();
                                detalle_cons.Piezas = paquete_detalle.Value;
                                detalle_cons.Variable = medida;
                                detalle_cons.Paquete =paquete_detalle.Key;
                                detalle_cons.Destino = "Cliente";
                                
                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> medida_detalle in consumo_partes)
                {
                    int medida = medida_detalle.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> variable_detalle in medida_detalle.Value)
                    {
                        if (variable_detalle.Key == 4)
                        {
                            foreach (KeyValuePair<string, int> paquete_detalle in variable_detalle.Value)
                            {
                                // Category 4 holds leftovers whose TipoSobrante was 0 or null, as
                                // mapped above.
                                ErpVistaDetalleConsumo detalle_cons = erpVistaDetalleConsumoCollection1.AddNew();
                                detalle_cons.Piezas = paquete_detalle.Value;
                                detalle_cons.Variable = medida;
                                detalle_cons.Paquete = paquete_detalle.Key;
                                detalle_cons.Destino = "Cliente Sobrante";

                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> medida_detalle in consumo_partes)
                {
                    int medida = medida_detalle.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> variable_detalle in medida_detalle.Value)
                    {
                        if (variable_detalle.Key == 1)
                        {
                            foreach (KeyValuePair<string, int> paquete_detalle in variable_detalle.Value)
                            {
                                // Category 1 comes straight from TipoSobrante 1, since the mapping
                                // leaves it unchanged.
                                ErpVistaDetalleConsumo detalle_cons = erpVistaDetalleConsumoCollection1.AddNew();
                                detalle_cons.Piezas = paquete_detalle.Value;
                                detalle_cons.Variable = medida;
                                detalle_cons.Paquete = paquete_detalle.Key;
                                detalle_cons.Destino = "Merma";

                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> medida_detalle in consumo_partes)
                {
                    int medida = medida_detalle.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> variable_detalle in medida_detalle.Value)
                    {
                        if (variable_detalle.Key == 2)
                        {
                            foreach (KeyValuePair<string, int> paquete_detalle in variable_detalle.Value)
                            {
                                // Category 2 holds only leftovers with TipoSobrante 2 whose
                                // SeCobraAlmacen is false. When it is true they were moved to 5.
                                ErpVistaDetalleConsumo detalle_cons = erpVistaDetalleConsumoCollection1.AddNew();
                                detalle_cons.Piezas = paquete_detalle.Value;
                                detalle_cons.Variable = medida;
                                detalle_cons.Paquete = paquete_detalle.Key;
                                detalle_cons.Destino = "Almacén No Se Cobra";

                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> medida_detalle in consumo_partes)
                {
                    int medida = medida_detalle.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> variable_detalle in medida_detalle.Value)
                    {
                        if (variable_detalle.Key == 5)
                        {
                            foreach (KeyValuePair<string, int> paquete_detalle in variable_detalle.Value)
                            {
                                ErpVistaDetalleConsumo detalle_cons = erpVistaDetalleConsumoCollection1.AddNew();
                                detalle_cons.Piezas = paquete_detalle.Value;
                                detalle_cons.Variable = medida;
                                detalle_cons.Paquete = paquete_detalle.Key;
                                detalle_cons.Destino = "Almacén Se Cobra";

                            }
                        }
                    }
                }
            }

            // The binding source is pointed at the new collection and reset, so the grid drops the
            // old rows. The false argument signals that the item schema is unchanged.
            bindingSourceConsumo.DataSource = erpVistaDetalleConsumoCollection1;
            bindingSourceConsumo.ResetBindings(false);
        }

        /// <summary>
        /// Reloads the warehouse panel first, then the consumption grid. The request is reloaded
        /// only in mode 0.
        /// </summary>
        private void recarga_documento()
        {
            recarga_almacen();
            recarga_consumo();
            if (modo == 0) recarga_solicitud();
            
        }

       

        /// <summary>
        /// Resets the two labels and removes tabPage3 on every call, then looks up the product by
        /// codigo_art. If no product matches, the mode-specific setup below is skipped entirely.
        /// The product's ProductoGestionPaquete flag decides the package column in modes 1 to 3.
        /// </summary>
        private void recarga_modo()
        {
            labelsolicitud.Visible = false;
            labelordent.Visible = false;
             if(tabControl1.TabPages.Contains(tabPage3)) tabControl1.TabPages.Remove(tabPage3);
            //Obtenemos la medida de la tabla de productos para saber si este producto controla los paquetes
            //Esto nos servirá de base para decidir si se mostrará lateral de paquetes y demás elementos relacionados
            //con estos
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(codigo_art));
            if (erpProducto.Load())
            {
                
                // Handles modes 0 to 3. Any other value leaves the controls as they were apart
                // from the resets above.
                switch (modo)
                {
                    // Mode 0 offers order creation and disables consumption. The package column is
                    // hidden unless editing is blocked and at least one consumption row has a
                    // package.
                    case 0:
                        btnverorden.Visible = false;
                        btneliminarorden.Visible = false;
                        btnconsumo.Enabled = false;
                        btncrearorden.Visible = true;
                        colpaquete.Visible = false;
                        // When editing is blocked, every action button is disabled. The package
                        // column is turned on by the loop if any row in consumo has a PaqueteFk.
                        if (no_edicion)
                        {
                            btncrearorden.Enabled = false;
                            btnguardar.Enabled = false;
                            btnsolicitud.Enabled = false;
                            btnasignacion.Enabled = false;
                            bNuevoDetalle.Enabled = false;

                            //Si el documento anterior tenía paquete asociado, mostramos esa columna
                            foreach (ErpConsumoSubOrden consumo_stock in consumo)
                            {
                                if (consumo_stock.PaqueteFk.HasValue)
                                {
                                    colpaquete.Visible = true;
                                }
                            }
                        }

                        // tabPage2 is removed in modes 0 and 1 and inserted at index 1 in modes 2
                        // and 3. The Contains checks keep repeated calls from removing or
                        // inserting it twice.
                        if (tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Remove(tabPage2);
                        label4.Text = "Seleccione la medida deseada o bien pulse el botón ‘Más Medidas’ para introducir otra medida no disponible. Si necesita procesar la madera pulse el botón 'F7 Crear Orden de Trabajo'";
                        break;
                    // Mode 1 hides all order buttons. The package column and the consumption
                    // button follow the product's package flag.
                    case 1:
                        btnverorden.Visible = false;
                        btneliminarorden.Visible = false;
                        btncrearorden.Visible = false;
                        if (erpProducto.ProductoGestionPaquete.GetValueOrDefault())
                        {
                            colpaquete.Visible = true;
                            btnconsumo.Enabled = true;
                        }
                        else
                        {
                            colpaquete.Visible = false;
                            btnconsumo.Enabled = false;
                        }

                        // This runs after the package check, so a blocked document disables
                        // consumption even for products that manage packages.
                        if (no_edicion)
                        {
                            btnsolicitud.Enabled = false;
                            btnconsumo.Enabled = false;
                            btnguardar.Enabled = false;
                            bNuevoDetalle.Enabled = false;
                        }

                        if (tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Remove(tabPage2);
                        break;
                    // Mode 2 shows the order label and the view and delete order buttons.
                    // Consumption is enabled regardless of the package flag, unless editing is
                    // blocked below.
                    case 2:
                        labelordent.Visible = true;
                        btnverorden.Visible = true;
                        btneliminarorden.Visible = true;
                        btncrearorden.Visible = false;
                        btnconsumo.Enabled = true;
                        
                        if (erpProducto.ProductoGestionPaquete.GetValueOrDefault())
                        {
                            colpaquete.Visible = true;
                        }
                        else
                        {
                            colpaquete.Visible = false;
                        }

                        if (no_edicion)
                        {
                            btnsolicitud.Enabled = false;
                            btnconsumo.Enabled = false;
                            btnguardar.Enabled = false;
                            bNuevoDetalle.Enabled = false;
                        }


                        if (!tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Insert(1, tabPage2);
                        label4.Text = "Seleccione la medida deseada o bien pulse el botón ‘Más Medidas’ para introducir otra medida no disponible.";
                        break;
                    // Mode 3 hides the order buttons and enables consumption. It reads
                    // orden.Estado, so orden must already be loaded here.
                    case 3:
                        btnverorden.Visible = false;
                        btneliminarorden.Visible = false;
                        btncrearorden.Visible = false;

                        btnconsumo.Enabled = true;

                        if (erpProducto.ProductoGestionPaquete.GetValueOrDefault())
                        {
                            colpaquete.Visible = true;
                        }
                        else
                        {
                            colpaquete.Visible = false;
                        }
                        // An order in state 2 sets orden_finalizada and locks the form:
                        // consumption, the warehouse panel, the remove column, request, save and
                        // new-detail are all turned off.
                        if (orden.Estado.GetValueOrDefault() == 2)
                        {
                                      
                            orden_finalizada = true;
                            btnconsumo.Enabled = false;
                            panelalmacen.Visible = false;
                            colquitar.Visible = false;
                            btnsolicitud.Enabled =false;
                            btnguardar.Enabled=false;
                            bNuevoDetalle.Enabled=false;
                            
                        }
                        
                        if (!tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Insert(1, tabPage2);
                        label4.Text = "Seleccione la medida deseada o bien pulse el botón ‘Más Medidas’ para introducir otra medida no disponible.";
                        break;


                }

                // Applies to every mode after the switch, so a blocked document never shows the
                // warehouse panel.
                if (no_edicion)
                {
                    panelalmacen.Visible = false;
                }

                // Runs last so it overrides whatever the mode set. Package-selection mode hides
                // the editing and order controls and shows only the open-package and
                // separate-package buttons.
                if(modo_seleccion_paquete)
                {
                    panelalmacen.Visible = false;
                    colquitar.Visible = false;
                    toolStripSeparator1.Visible = false;
                    btncrearorden.Visible = false;
                    btnverorden.Visible = false;
                    btneliminarorden.Visible = false;
                    btnconsumo.Enabled = false;
                    btnabrirpaquete.Visible = true;
                    btnserparapaquete.Visible = true;
                }
            }

        }


        private void button2_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The order of steps matters. Product fields and fixed measures are set first, then
        /// control_paquete and recarga_modo. Package proposals run before recarga_documento, so the
        /// grid is built from whatever they leave in consumo and detalle_consumo. If no product
        /// matches codigo_art, nothing on the form is loaded.
        /// </summary>
        private void FrmRegistraPiezas_Load(object sender, EventArgs e)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(codigo_art));
            if (erpProducto.Load())
            {
                this.editcod.Text = erpProducto.ProductoCodigo;
                this.editdes.Text = erpProducto.ProductoDescripcion;

                ErpUnidadMedida erpUnidadMedida = new ErpUnidadMedida();
                // Fixed measures are set up only when both the product's unit of measure and its
                // detail rows load. The detail count and collection are passed to establece_fijos.
                if (erpUnidadMedida.LoadByPrimaryKey(erpProducto.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    ErpMedidaDetalleCollection erpMedidaCol = new ErpMedidaDetalleCollection();
                    erpMedidaCol.Query.Where(erpMedidaCol.Query.MedidadetalleMedidafk.Equal(erpUnidadMedida.MedidaId.GetValueOrDefault()));
                    if (erpMedidaCol.Query.Load())
                    {
                        int cuantas = erpMedidaCol.Count;
                        establece_fijos(cuantas, erpMedidaCol, erpProducto);
                    }
                }
                control_paquete = erpProducto.ProductoGestionPaquete.GetValueOrDefault();

                recarga_modo();
                // Packages are proposed in mode 1 or when modo_finalizada is set. The finalized
                // case uses Proponer_Paquetes with the suborder and its consumption details.
                // Otherwise, documents of TipoDoc 4 are skipped and the rest use
                // Proponer_Paquetes_Albaran with regularizaciones and mainSGI.DependActual.
                if (modo == 1 || modo_finalizada)
                {
                    if (modo_finalizada) OrdenCN.Proponer_Paquetes(suborden, consumo, detalle_consumo);
                    else
                    {
                        if (suborden.TipoDoc.GetValueOrDefault() == 4)
                        {
                            //No comprobamos si es un albarán de interior
                        }
                        else OrdenCN.Proponer_Paquetes_Albaran(suborden, consumo, regularizaciones, mainSGI.DependActual);
                        
                    }
                }

                // Runs only when the product loaded, after the mode and proposals are in place.
                recarga_documento();
            }
        }
    }
}
