/*
 * Builds and shows the consumption summary and the mode-dependent layout of the touch
 * piece-registration form for the product whose code is codigo_art. On load, the product's code,
 * description and unit-of-measure details are filled in. recarga_modo then sets button, column and
 * tab visibility from modo, no_edicion and the order state. Packages may be proposed through
 * TiendaNegocio.OrdenCN, and recarga_documento then refreshes the warehouse, consumption and, in
 * mode 0, request views. recarga_consumo reads the shared consumo and detalle_consumo collections,
 * groups quantities by piece value, destination and package label, and binds the resulting rows to
 * bindingSourceConsumo.
 */
namespace galriVik.Orden
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using ControlFormulario;
    using TiendaComun;
    using System.IO.Ports;
    using System.Management;
    using DevExpress.XtraTreeList.Columns;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraNavBar;
    using System.Linq.Expressions;
    using EntitySpaces.Core;
    using BusinessObjects;

    public partial class FrmRegistraPiezasTactil : FormBase
    {
        /// <summary>
        /// Rebuilds the consumption grid from consumo and detalle_consumo. Quantities are first
        /// summed into a three-level map, then written out as rows grouped by destination. Within
        /// each destination, rows follow ascending piece value.
        /// </summary>
        private void recarga_consumo()
        {
            recarga_seleccionadas();
            // A new collection is built on each call, so rows from an earlier reload are not
            // carried over. The binding source is pointed at this collection at the end of the
            // method.
            erpVistaDetalleConsumoCollection1=new ErpVistaDetalleConsumoCollection();
            // The outer key is the piece value (detail Medida, ConsumoPieza or SobrantePieza),
            // kept in ascending order. The middle key is the destination: 0 for ordinary
            // consumption, otherwise the adjusted TipoSobrante. The inner key is the package
            // label, mapped to the summed number of pieces.
            SortedDictionary<int, Dictionary<int, Dictionary<string,int>>> listado_consumo = new SortedDictionary<int, Dictionary<int, Dictionary<string,int>>>();
            foreach (ErpConsumoSubOrden cons in consumo)
            {
                // When a consumption has detail entries, each detail's Medida and Cantidad are
                // used instead of the consumption's own ConsumoPieza and Cantidad. Both paths file
                // the amount under destination 0.
                if (detalle_consumo.ContainsKey(cons))
                {
                    foreach (ErpDetalleConsumo detalle in detalle_consumo[cons])
                    {
                        // Three cases follow. The piece value may be new, it may exist without a
                        // destination 0 entry, or both may exist. In the last case the amount is
                        // added to the matching package label or starts a new one.
                        if (!listado_consumo.ContainsKey(detalle.Medida.GetValueOrDefault()))
                        {
                            Dictionary<int, Dictionary<string,int>> listado_consumo2 = new Dictionary<int, Dictionary<string,int>>();
                            Dictionary<string, int> listado_consumo3 = new Dictionary<string, int>();
                            // The package label is empty when there is no PaqueteFk or the package
                            // fails to load. Otherwise it is IdPaquete, followed by " - " and the
                            // trimmed LotePaquete when that is not blank; for example package 15
                            // with lot " L2 " gives "15 - L2". Every branch repeats this and
                            // issues one LoadByPrimaryKey per entry.
                            string paquete1 = "";
                            if (cons.PaqueteFk.HasValue)
                            {
                                ErpPaquete paquete = new ErpPaquete();
                                if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                    if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                    {
                                        paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                    }
                                }
                            }
                            // A null Cantidad counts as 0, so such a detail still creates a row
                            // with zero pieces.
                            listado_consumo3.Add(paquete1, detalle.Cantidad.GetValueOrDefault());
                            listado_consumo2.Add(0, listado_consumo3);
                            listado_consumo.Add(detalle.Medida.GetValueOrDefault(), listado_consumo2);
                        }
                        else
                        {
                            // The piece value already exists, possibly created only by a leftover
                            // entry under another destination, so destination 0 may still be
                            // missing.
                            if (!listado_consumo[detalle.Medida.GetValueOrDefault()].ContainsKey(0))
                            {
                                Dictionary<string,int> listado_consumo3 = new Dictionary<string, int>();
                                string paquete1 = "";
                                if (cons.PaqueteFk.HasValue)
                                {
                                    ErpPaquete paquete = new ErpPaquete();
                                    if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                                    {
                                        paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                        if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                        {
                                            paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                        }
                                    }
                                }
                                listado_consumo3.Add(paquete1, detalle.Cantidad.GetValueOrDefault());
                                listado_consumo[detalle.Medida.GetValueOrDefault()].Add(0, listado_consumo3);
                            }
                            else
                            {
                                string paquete1 = "";
                                if (cons.PaqueteFk.HasValue)
                                {
                                    ErpPaquete paquete = new ErpPaquete();
                                    if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                                    {
                                        paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                        if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                        {
                                            paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                        }
                                    }
                                }
                                // Entries with the same piece value and the same package label are
                                // merged. Two details with Medida 40, package "12 - A" and
                                // quantities 3 and 5 end up as one entry of 8.
                                if (!listado_consumo[detalle.Medida.GetValueOrDefault()][0].ContainsKey(paquete1))
                                {
                                    listado_consumo[detalle.Medida.GetValueOrDefault()][0].Add(paquete1, detalle.Cantidad.GetValueOrDefault());
                                }
                                else
                                {
                                    listado_consumo[detalle.Medida.GetValueOrDefault()][0][paquete1] = listado_consumo[detalle.Medida.GetValueOrDefault()][0][paquete1] + detalle.Cantidad.GetValueOrDefault();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without details, the consumption itself is the entry. A null ConsumoPieza
                    // becomes key 0 and a null Cantidad adds 0.
                    if (!listado_consumo.ContainsKey(cons.ConsumoPieza.GetValueOrDefault()))
                    {
                        Dictionary<int, Dictionary<string, int>> listado_consumo2 = new Dictionary<int, Dictionary<string, int>>();
                        Dictionary<string, int> listado_consumo3 = new Dictionary<string, int>();
                        string paquete1 = "";
                        if (cons.PaqueteFk.HasValue)
                        {
                            ErpPaquete paquete = new ErpPaquete();
                            if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                            {
                                paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                {
                                    paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                }
                            }
                        }
                        listado_consumo3.Add(paquete1, cons.Cantidad.GetValueOrDefault());
                        listado_consumo2.Add(0, listado_consumo3);
                        listado_consumo.Add(cons.ConsumoPieza.GetValueOrDefault(), listado_consumo2);
                    }
                    else
                    {
                        // Same branch structure as the detail path, but keyed by ConsumoPieza and
                        // summing cons.Cantidad.
                        if (!listado_consumo[cons.ConsumoPieza.GetValueOrDefault()].ContainsKey(0))
                        {
                            Dictionary<string, int> listado_consumo3 = new Dictionary<string, int>();
                            string paquete1 = "";
                            if (cons.PaqueteFk.HasValue)
                            {
                                ErpPaquete paquete = new ErpPaquete();
                                if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                    if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                    {
                                        paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                    }
                                }
                            }
                            listado_consumo3.Add(paquete1, cons.Cantidad.GetValueOrDefault());
                            listado_consumo[cons.ConsumoPieza.GetValueOrDefault()].Add(0, listado_consumo3);
                        }
                        else
                        {
                            string paquete1 = "";
                            if (cons.PaqueteFk.HasValue)
                            {
                                ErpPaquete paquete = new ErpPaquete();
                                if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                    if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                    {
                                        paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                    }
                                }
                            }
                            if (!listado_consumo[cons.ConsumoPieza.GetValueOrDefault()][0].ContainsKey(paquete1))
                            {
                                listado_consumo[cons.ConsumoPieza.GetValueOrDefault()][0].Add(paquete1, cons.Cantidad.GetValueOrDefault());
                            }
                            else
                            {
                                listado_consumo[cons.ConsumoPieza.GetValueOrDefault()][0][paquete1] = listado_consumo[cons.ConsumoPieza.GetValueOrDefault()][0][paquete1] + cons.Cantidad.GetValueOrDefault();
                            }
                        }
                    }
                }
                // A leftover is recorded separately from the consumption entry above, under its
                // own piece value and destination. A SobrantePieza of 0 or null skips this block.
                // The amount summed here is cons.Cantidad.
                if (cons.SobrantePieza.GetValueOrDefault() != 0)
                {
                    if (!listado_consumo.ContainsKey(cons.SobrantePieza.GetValueOrDefault()))
                    {
                        Dictionary<int, Dictionary<string, int>> listado_consumo2 = new Dictionary<int, Dictionary<string, int>>();
                        Dictionary<string,int> listado_consumo3 = new Dictionary<string,int>();
                        string paquete1 = "";
                        if (cons.PaqueteFk.HasValue)
                        {
                            ErpPaquete paquete = new ErpPaquete();
                            if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                            {
                                paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                {
                                    paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                }
                            }
                        }

                        listado_consumo3.Add(paquete1, cons.Cantidad.GetValueOrDefault());
                        // PeraAlmacen is folded into EnTaller, so both appear as "Cliente
                        // Sobrante". AlmacenCliente with SeCobraAlmacen true is moved to
                        // AlmacenClienteCobra, which separates charged from uncharged warehouse
                        // leftovers.
                        int clave_cons = cons.TipoSobrante.GetValueOrDefault();
                        if (cons.TipoSobrante.GetValueOrDefault() == (int)TiposSobrante.PeraAlmacen)
                            clave_cons = (int)TiposSobrante.EnTaller;
                        else if (clave_cons == (int)TiposSobrante.AlmacenCliente && cons.SeCobraAlmacen.GetValueOrDefault())
                            clave_cons = (int)TiposSobrante.AlmacenClienteCobra;
                        listado_consumo2.Add(clave_cons, listado_consumo3);
                        listado_consumo.Add(cons.SobrantePieza.GetValueOrDefault(), listado_consumo2);


                    }
                    else
                    {
                        // The mapping must stay identical to the one in the new-key branch, or the
                        // same leftover type would split across two destination keys.
                        int clave_cons = cons.TipoSobrante.GetValueOrDefault();
                        if (cons.TipoSobrante.GetValueOrDefault() == (int)TiposSobrante.PeraAlmacen)
                            clave_cons = (int)TiposSobrante.EnTaller;
                        else if (clave_cons == (int)TiposSobrante.AlmacenCliente && cons.SeCobraAlmacen.GetValueOrDefault())
                            clave_cons = (int)TiposSobrante.AlmacenClienteCobra;
                        if (!listado_consumo[cons.SobrantePieza.GetValueOrDefault()].ContainsKey(clave_cons))
                        {
                            Dictionary<string, int> listado_consumo3 = new Dictionary<string, int>();
                            string paquete1 = "";
                            if (cons.PaqueteFk.HasValue)
                            {
                                ErpPaquete paquete = new ErpPaquete();
                                if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                    if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                    {
                                        paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                    }
                                }
                            }
                            listado_consumo3.Add(paquete1, cons.Cantidad.GetValueOrDefault());
                            listado_consumo[cons.SobrantePieza.GetValueOrDefault()].Add(clave_cons, listado_consumo3);
                        }
                        else
                        {
                            string paquete1 = "";
                            if (cons.PaqueteFk.HasValue)
                            {
                                ErpPaquete paquete = new ErpPaquete();
                                if (paquete.LoadByPrimaryKey(cons.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete1 = paquete.IdPaquete.GetValueOrDefault() + "";
                                    if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                    {
                                        paquete1 = paquete1 + " - " + paquete.LotePaquete.Trim();
                                    }
                                }
                            }
                            // Leftovers of the same piece value, destination and package label are
                            // summed, as in the consumption paths.
                            if (!listado_consumo[cons.SobrantePieza.GetValueOrDefault()][clave_cons].ContainsKey(paquete1))
                            {
                                listado_consumo[cons.SobrantePieza.GetValueOrDefault()][clave_cons].Add(paquete1, cons.Cantidad.GetValueOrDefault());
                            }
                            else
                            {
                                listado_consumo[cons.SobrantePieza.GetValueOrDefault()][clave_cons][paquete1] = listado_consumo[cons.SobrantePieza.GetValueOrDefault()][clave_cons][paquete1] + cons.Cantidad.GetValueOrDefault();
                            }
                        }
                    }
                }
            }
            // Rows are written in five passes over the sorted map, one per destination. The grid
            // therefore lists all "Cliente" rows first, then "Cliente Sobrante", "Merma", "Almacén
            // No Se Cobra" and "Almacén Se Cobra". Destination keys not matched by any pass
            // produce no row.
            if (listado_consumo.Count > 0)
            {
                //PONERLO QUE SOLO CUAND OEL CONSUMO SEA MAYOR QUE 0 PORQUE SINO DA ERROR
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> lista_cons in listado_consumo)
                {
                    // The piece value becomes the Variable column of every row produced from this
                    // key.
                    var var = lista_cons.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> lista_cons2 in lista_cons.Value)
                    {
                        //VARIABLE NORMAL
                        if (lista_cons2.Key == 0)
                        {
                            // Each package label under destination 0 gives one row, carrying its
                            // summed pieces.
                            foreach (KeyValuePair<string, int> lista_cons3 in lista_cons2.Value)
                            {
                                var newRow = erpVistaDetalleConsumoCollection1.AddNew();
                                newRow.Piezas = lista_cons3.Value;
                                newRow.Variable = var;
                                newRow.Paquete = lista_cons3.Key;
                                newRow.Destino = "Cliente";
                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> lista_cons in listado_consumo)
                {
                    var var = lista_cons.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> lista_cons2 in lista_cons.Value)
                    {
                        // EnTaller here also covers leftovers recorded as PeraAlmacen, because of
                        // the earlier remapping.
                        if (lista_cons2.Key == (int)TiposSobrante.EnTaller)
                        {
                            foreach (KeyValuePair<string, int> lista_cons3 in lista_cons2.Value)
                            {
                                var newRow = erpVistaDetalleConsumoCollection1.AddNew();
                                newRow.Piezas = lista_cons3.Value;
                                newRow.Variable = var;
                                newRow.Paquete = lista_cons3.Key;
                                newRow.Destino = "Cliente Sobrante";
                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> lista_cons in listado_consumo)
                {
                    var var = lista_cons.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> lista_cons2 in lista_cons.Value)
                    {
                        // Merma leftovers keep their own type as the key, since the mapping leaves
                        // them unchanged.
                        if (lista_cons2.Key == (int)TiposSobrante.Merma)
                        {
                            foreach (KeyValuePair<string, int> lista_cons3 in lista_cons2.Value)
                            {
                                var newRow = erpVistaDetalleConsumoCollection1.AddNew();
                                newRow.Piezas = lista_cons3.Value;
                                newRow.Variable = var;
                                newRow.Paquete = lista_cons3.Key;
                                newRow.Destino = "Merma";
                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> lista_cons in listado_consumo)
                {
                    var var = lista_cons.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> lista_cons2 in lista_cons.Value)
                    {
                        // Only uncharged warehouse leftovers reach this key, because those with
                        // SeCobraAlmacen true were moved to AlmacenClienteCobra.
                        if (lista_cons2.Key == (int)TiposSobrante.AlmacenCliente)
                        {
                            foreach (KeyValuePair<string, int> lista_cons3 in lista_cons2.Value)
                            {
                                var newRow = erpVistaDetalleConsumoCollection1.AddNew();
                                newRow.Piezas = lista_cons3.Value;
                                newRow.Variable = var;
                                newRow.Paquete = lista_cons3.Key;
                                newRow.Destino = "Almacén No Se Cobra";
                            }
                        }
                    }
                }
                foreach (KeyValuePair<int, Dictionary<int, Dictionary<string, int>>> lista_cons in listado_consumo)
                {
                    var var = lista_cons.Key;
                    foreach (KeyValuePair<int, Dictionary<string, int>> lista_cons2 in lista_cons.Value)
                    {
                        // Holds the charged warehouse leftovers created by the remapping.
                        if (lista_cons2.Key == (int)TiposSobrante.AlmacenClienteCobra)
                        {
                            foreach (KeyValuePair<string, int> lista_cons3 in lista_cons2.Value)
                            {
                                var newRow = erpVistaDetalleConsumoCollection1.AddNew();
                                newRow.Piezas = lista_cons3.Value;
                                newRow.Variable = var;
                                newRow.Paquete = lista_cons3.Key;
                                newRow.Destino = "Almacén Se Cobra";
                            }
                        }
                    }
                }
            }
            // The binding source is repointed even when the map is empty, so the grid is cleared
            // rather than left showing old rows.
            bindingSourceConsumo.DataSource = erpVistaDetalleConsumoCollection1;
            // Passing false refreshes the bound items without signalling a change in the data's
            // schema.
            bindingSourceConsumo.ResetBindings(false);
        }
        /// <summary>
        /// Refreshes the warehouse view, then the consumption grid. The request view is refreshed
        /// only when modo is 0.
        /// </summary>
        private void recarga_documento()
        {
            recarga_almacen();
            recarga_consumo();
            if (modo == 0)
                recarga_solicitud();
        }

        /// <summary>
        /// Sets which buttons, the package column, labels and tab pages are shown for the current
        /// modo. The no_edicion flag and, in mode 3, the order state further disable editing. The
        /// Contains checks keep tab handling repeatable on later calls.
        /// </summary>
        private void recarga_modo()
        {
            // Both labels are hidden first. Only mode 2 shows labelordent again, and
            // labelsolicitud stays hidden in this method.
            labelsolicitud.Visible = false;
            labelordent.Visible = false;
            // tabPage3 is removed in every mode.
            if (tabControl1.TabPages.Contains(tabPage3))
                tabControl1.TabPages.Remove(tabPage3);
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == codigo_art);
            // If no product matches codigo_art, only the label and tabPage3 changes above take
            // effect.
            if (producto.Load())
            {
                switch (modo)
                {
                    // Mode 0 offers order creation. Consumption and package editing are disabled,
                    // and the package column starts hidden.
                    case 0:
                        btnverorden.Visible = false;
                        btneliminarorden.Visible = false;
                        btnconsumo.Enabled = false;
                        btneditarpaquetes.Enabled = false;
                        btncrearorden.Visible = true;
                        colpaquete.Visible = false;
                        // In read-only mode 0, the package column is shown again if at least one
                        // consumption carries a package.
                        if (no_edicion)
                        {
                            btncrearorden.Enabled = false;
                            btnguardar.Enabled = false;
                            btnsolicitud.Enabled = false;
                            btnasignacion.Enabled = false;
                            bNuevoDetalle.Enabled = false;
                            foreach (ErpConsumoSubOrden con in consumo)
                            {
                                if (con.PaqueteFk.HasValue)
                                {
                                    colpaquete.Visible = true;
                                }
                            }
                        }
                        // Modes 0 and 1 drop tabPage2, while modes 2 and 3 put it back at index 1.
                        if (tabControl1.TabPages.Contains(tabPage2))
                            tabControl1.TabPages.Remove(tabPage2);
                        break;
                    // In mode 1 the package column and the consumption button follow whether the
                    // product manages packages. btneditarpaquetes is only ever disabled here,
                    // never enabled.
                    case 1:
                        btnverorden.Visible = false;
                        btneliminarorden.Visible = false;
                        btncrearorden.Visible = false;
                        if (producto.ProductoGestionPaquete.GetValueOrDefault())
                        {
                            colpaquete.Visible = true;
                            btnconsumo.Enabled = true;
                        }
                        else
                        {
                            colpaquete.Visible = false;
                            btnconsumo.Enabled = false;
                            btneditarpaquetes.Enabled = false;
                        }
                        // no_edicion runs after the package check, so it overrides any enablement
                        // set just above.
                        if (no_edicion)
                        {
                            btnsolicitud.Enabled = false;
                            btnconsumo.Enabled = false;
                            btneditarpaquetes.Enabled = false;
                            btnguardar.Enabled = false;
                            bNuevoDetalle.Enabled = false;
                        }
                        if (tabControl1.TabPages.Contains(tabPage2))
                            tabControl1.TabPages.Remove(tabPage2);
                        break;
                    // Mode 2 shows the order label together with the view and delete order
                    // buttons.
                    case 2:
                        labelordent.Visible = true;
                        btnverorden.Visible = true;
                        btneliminarorden.Visible = true;
                        btncrearorden.Visible = false;
                        btnconsumo.Enabled = true;
                        if (producto.ProductoGestionPaquete.GetValueOrDefault())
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
                            btneditarpaquetes.Enabled = false;
                            btnguardar.Enabled = false;
                            bNuevoDetalle.Enabled = false;
                        }
                        // The tab is inserted only when absent, so repeated calls do not add it
                        // twice.
                        if (!tabControl1.TabPages.Contains(tabPage2))
                            tabControl1.TabPages.Insert(1, tabPage2);
                        break;
                    // Mode 3 checks the order state instead of no_edicion for most controls. Only
                    // the warehouse panel below reacts to no_edicion.
                    case 3:
                        btnverorden.Visible = false;
                        btneliminarorden.Visible = false;
                        btncrearorden.Visible = false;
                        btnconsumo.Enabled = true;
                        if (producto.ProductoGestionPaquete.GetValueOrDefault())
                        {
                            colpaquete.Visible = true;
                        }
                        else
                        {
                            colpaquete.Visible = false;
                        }
                        // A finished sub-order sets orden_finalizada and locks the form:
                        // consumption, packages, saving, requests and new details are disabled,
                        // and the warehouse panel and remove column are hidden.
                        if (orden.Estado.GetValueOrDefault() == (int)NOrden.SUBORD_TERMINADA)
                        {
                            orden_finalizada = true;
                            btnconsumo.Enabled = false;
                            btneditarpaquetes.Enabled = false;
                            panelalmacen.Visible = false;
                            colquitar.Visible = false;
                            btnsolicitud.Enabled = false;
                            btnguardar.Enabled = false;
                            bNuevoDetalle.Enabled = false;
                        }
                        if (!tabControl1.TabPages.Contains(tabPage2))
                            tabControl1.TabPages.Insert(1, tabPage2);
                        break;
                }
                // Applies after the switch, hiding the warehouse panel in every mode when editing
                // is not allowed.
                if (no_edicion)
                {
                    panelalmacen.Visible = false;
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the header from the product, sets up the fixed-measure fields, and applies the
        /// mode layout. It may propose packages, then reloads the document views. If no product
        /// matches codigo_art, none of these steps run.
        /// </summary>
        private void FrmRegistraPiezasTactil_Load(object sender, EventArgs e)
        {
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == codigo_art);
            if (producto.Load())
            {
                editcod.Text = producto.ProductoCodigo;
                editdes.Text = producto.ProductoDescripcion;
                ErpUnidadMedida medida = new ErpUnidadMedida();
                // The measure details are looked up through the product's unit of measure. A
                // missing unit means establece_fijos is not called.
                if (medida.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    ErpMedidaDetalleCollection medidas = new ErpMedidaDetalleCollection();
                    medidas.Query.Where(medidas.Query.MedidadetalleMedidafk == medida.MedidaId.GetValueOrDefault());
                    if (medidas.Query.Load())
                    {
                        // The number of detail rows loaded is passed to establece_fijos along with
                        // the rows themselves and the product.
                        int numero_fijos = medidas.Count;
                        establece_fijos(numero_fijos, medidas, producto);
                    }
                }
                // control_paquete only reveals the package-editing button and its separator here.
                // Whether that button is enabled is decided by recarga_modo.
                control_paquete = producto.ProductoGestionPaquete.GetValueOrDefault();
                if (control_paquete)
                {
                    toolStripSeparator9.Visible = true;
                    btneditarpaquetes.Visible = true;
                }
                //ESTABLECE LO QUE SE VE EN FUNCION DE PRIMERO Y SUBORDEN
                recarga_modo();
                //PARA CUANDO ES PRIMERO AUTOMATIZAMOS LA PROPOSICION DE PAQUETES
                if (modo == (int)TipoOrden.PRIMERO || modo_finalizada)
                {
                    // With modo_finalizada, packages are proposed from suborden, consumo and
                    // detalle_consumo. Otherwise the Albaran variant uses the regularizations and
                    // the current dependency. Both receive the consumo collection that
                    // recarga_consumo reads next, so this runs before recarga_documento.
                    if (modo_finalizada)
                        TiendaNegocio.OrdenCN.Proponer_Paquetes(suborden, consumo, detalle_consumo);
                    else TiendaNegocio.OrdenCN.Proponer_Paquetes_Albaran(suborden, consumo, regularizaciones, mainSGI.DependActual);
                }
                //APARTIR DE AQUÍ RECARGA EL ALMACÉN O EL AVISO DE QUE NO HAY NI NADA DE CONSUMO
                recarga_documento();
            }
        }
    }
}
