/*
 * Builds inventory count lines from packages and from family selections, and handles the
 * drag-and-drop, grid and quantity controls around them. In package import, each package's pieces
 * are grouped by article code. Pieces come from purchase pieces when the package is open and from
 * the warehouse package view when it is closed. Each group becomes one line with system stock,
 * costs, family and brand. The lines are saved first and only then is each line's piece detail
 * posted. Family imports gather family codes from tree selections, drags or ranges and pass them
 * to Importa_Datos_Inventario.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using TiendaComun;
using ControlFormulario;
using System.Data.Sql;
using C1.Win.C1FlexGrid;


using BusinessObjects;
namespace galriVik.Almacenes
{
    public partial class frminventario : FormBase

    {


        

        /// <summary>
        /// Takes package ids and a flag that picks the piece source (true means open packages),
        /// appends the resulting lines to erpInventarioLineasCollection1 and saves them.
        /// </summary>
        private void Importa_Datos_Paquete(List<int> paquetes,bool abierto)
        {
            // fecha_r is a form field, so every line from this import shares one count timestamp,
            // and the stock lookups below are taken as of that moment.
            fecha_r = DateTime.Now;
            // The first record of erpInventarioCollection1 is treated as the current inventory.
            // When it is flagged for open counting, this method adds nothing.
            if (((ErpInventario)erpInventarioCollection1[0]).InventarioAbiertas == true)
            {
                //Se bloquea importación paquetes por familias
        }
            else
            {//-------- Importación de paquetes cerrados, no coger los del consumo -----//
                AlmacenClass almacen = new AlmacenClass();
                // The progress bar has one step per package; PerformStep is called once at the end
                // of each loop pass, whether or not the package yielded pieces.
                galriVik.Genericas.frmBarraProgreso f1 = new galriVik.Genericas.frmBarraProgreso("Importando Paquetes ...", paquetes.Count);
                f1.Show();
                // Maps each new line to its piece records. The pieces are posted only after Save,
                // because that step needs each line's id, which is read back from the saved row.
                var dic = new Dictionary<ErpInventarioLineas, ErpPiezasInventarioCollection>();
                foreach (int Id_paquete in paquetes)
                {
                    if (abierto == true)
                    {
                        // Lets the progress window repaint between packages; only the open-package
                        // branch yields here.
                        Application.DoEvents();
                        ErpPiezasComprasCollection pc1 = new ErpPiezasComprasCollection();
                        // Selects the purchase pieces of this package that have a provider line;
                        // both conditions must hold.
                        pc1.Query.Where(pc1.Query.PaqueteFk == Id_paquete & pc1.Query.LineaProvFk.IsNotNull());
                        if (pc1.Query.Load())
                        {
                            // Grouping is per package, so the same article in two packages
                            // produces two separate lines. For example, three pieces of A and one
                            // of B give one line for A and one for B.
                            Dictionary<string, ErpPiezasComprasCollection> dpieza = new Dictionary<string, ErpPiezasComprasCollection>();
                            foreach (ErpPiezasCompras pc in pc1)
                            {
                                if (dpieza.ContainsKey(pc.CodigoArt))
                                    dpieza[pc.CodigoArt].Add(pc);
                                else
                                {
                                    ErpPiezasComprasCollection newpc = new ErpPiezasComprasCollection();
                                    newpc.Add(pc);
                                    dpieza.Add(pc.CodigoArt,newpc);
                                }
                            }

                            foreach (var s in dpieza)
                            {
                                ErpProducto producto = new ErpProducto();
                                // The result of Load is not checked, so an unknown code leaves the
                                // product fields empty and the line is still created with those
                                // empty values.
                                producto.Query.Where(producto.Query.ProductoCodigo == s.Key);
                                producto.Query.Load();
                                ErpInventarioLineas r = erpInventarioLineasCollection1.AddNew();
                                r.InventarioLineasInventarioFk = ((ErpInventario)erpInventarioCollection1[0]).InventarioCodigo;
                                // The system stock for the warehouse typed in txtAlmacen, as of
                                // fecha_r. The counted quantity on the next line comes from
                                // OrdenCN.salida_consumo applied to this article's pieces.
                                decimal cant = almacen.stockRealaFechaX(fecha_r, producto.ProductoCodigo, txtAlmacen.Text, "");
                                r.InventarioLineasCantidad = OrdenCN.salida_consumo(s.Value, s.Key);
                                r.InventarioLineasCodigo = producto.ProductoCodigo;
                                r.InventarioLineasGenerado = false;
                                // orden is shared with the rest of the form and is incremented
                                // before use, so new lines continue the numbering after any lines
                                // already present.
                                orden++;
                                r.InventarioLineasDescripcion = producto.ProductoDescripcion;
                                r.InventarioLineasOrden = orden;
                                r.InventarioLineasSeleccionado = true;
                                r.InventarioLineasStock = cant;
                                r.InventarioLineasCodFamilia = producto.ProductoFamiliaFk;
                                // The family name is looked up only for a non-blank family code.
                                // Top = 1 keeps at most one matching family.
                                if (producto.ProductoFamiliaFk != null && producto.ProductoFamiliaFk.Trim() != "")
                                {
                                    ErpFamilia familia = new ErpFamilia();
                                    familia.Query.es.Top = 1;
                                    familia.Query.Where(familia.Query.FamiliaCodigo == producto.ProductoFamiliaFk);
                                    if (familia.Query.Load())
                                    {
                                        r.InventarioLineasNombreFamilia = familia.FamiliaNombre;
                                    }
                                }
                                // Difference is counted minus system stock, with a missing stock
                                // taken as 0. For example, counted 12 against stock 15 gives -3.
                                // Without a counted quantity the difference is left unset.
                                if (r.InventarioLineasCantidad.HasValue)
                                {
                                    r.InventarioLineasDiferencia = r.InventarioLineasCantidad.GetValueOrDefault() - r.InventarioLineasStock.GetValueOrDefault();
                                }
                                r.InventarioLineasMedida = producto.ProductoFormatoPresentacion;
                                r.InvertarioLineasFechaRecuento = fecha_r;
                                r.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                                r.InventarioLineasCosto = ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                                r.InventarioLineasUbicacion = producto.ProductoDescCorta;
                                r.InventarioLineasCodbarras = producto.ProductoCodigoBarras;
                                r.InventarioLineasRefweb = producto.ProductoReferenciaweb;
                                // Lines default to type -1 named GENERAL. They take the opening
                                // adjustment type only when tipo_apertura is set and the opening
                                // checkbox is ticked.
                                r.InventarioLineasTipoId = -1;
                                r.InvetarioLineasTipoNombre = "GENERAL";
                                if (tipo_apertura && checkBoxapertura.Checked)
                                {

                                    r.InventarioLineasTipoId = apertura.TipoRegularizacionId.GetValueOrDefault();
                                    r.InvetarioLineasTipoNombre = apertura.TipoRegularizacionNombre;

                                }
                                if (producto.ProductoMarcaFk != null && producto.ProductoMarcaFk.Trim() != "")
                                    r.InventarioLineasMarca = MarcaCN.MarcaToString(producto.ProductoMarcaFk);
                                r.InventarioLineasCostoMedio = ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, "");

                                // Copies each purchase piece's measure, quantity and package into
                                // an inventory piece record. These records are not saved here;
                                // they go into dic for posting after the lines are saved.
                                ErpPiezasInventarioCollection pie_inve = new ErpPiezasInventarioCollection();
                                foreach (ErpPiezasCompras p in s.Value)
                                {
                                    ErpPiezasInventario pi = pie_inve.AddNew();
                                    pi.Medida = p.Medida;
                                    pi.Piezas = p.Cantidad;
                                    pi.Paquete = p.PaqueteFk;
                                }
                                // Each r is a freshly added row, so the key is unique and Add
                                // cannot collide.
                                dic.Add(r, pie_inve);

                            }
                        }

                    }
                    else
                    {
                        // Closed packages are read from the warehouse package view for this
                        // package id and the trimmed warehouse code. Nothing is added when the
                        // load returns false.
                        ErpVistaAlmacenPiezasPaquetesCollection vac = new ErpVistaAlmacenPiezasPaquetesCollection();
                        if (vac.CustomCargarAlmacenPiezasPaqueteAlmacen(Id_paquete, 0, txtAlmacen.Text.Trim()))
                        {
                            // Here the grouping builds inventory piece records directly. Missing
                            // pieces or measure values become 0, and each record is tagged with
                            // the current package id.
                            Dictionary<string, ErpPiezasInventarioCollection> dpieza = new Dictionary<string, ErpPiezasInventarioCollection>();
                            foreach (ErpVistaAlmacenPiezasPaquetes v in vac)
                            {
                                if (dpieza.ContainsKey(v.CodigoArt))
                                {
                                    ErpPiezasInventario newp = dpieza[v.CodigoArt].AddNew();
                                    newp.Piezas = v.Piezas.GetValueOrDefault();
                                    newp.Medida = v.Medida.GetValueOrDefault();
                                    newp.Paquete = Id_paquete;

                                }
                                else
                                {
                                    ErpPiezasInventarioCollection newpcol = new ErpPiezasInventarioCollection();
                                    ErpPiezasInventario newp = newpcol.AddNew();
                                    newp.Piezas = v.Piezas.GetValueOrDefault();
                                    newp.Medida = v.Medida.GetValueOrDefault();
                                    newp.Paquete = Id_paquete;
                                    dpieza.Add(v.CodigoArt, newpcol);
                                }
                            }

                            // Builds the line fields the same way as the open-package branch. The
                            // only difference is that the grouped piece records are passed on to
                            // dic unchanged.
                            foreach (var s in dpieza)
                            {
                                ErpProducto producto = new ErpProducto();
                                producto.Query.Where(producto.Query.ProductoCodigo == s.Key);
                                producto.Query.Load();
                                ErpInventarioLineas r = erpInventarioLineasCollection1.AddNew();
                                r.InventarioLineasInventarioFk = ((ErpInventario)erpInventarioCollection1[0]).InventarioCodigo;
                                decimal cant = almacen.stockRealaFechaX(fecha_r, producto.ProductoCodigo, txtAlmacen.Text, "");
                                r.InventarioLineasCantidad = OrdenCN.salida_consumo(s.Value, s.Key);
                                r.InventarioLineasCodigo = producto.ProductoCodigo;
                                r.InventarioLineasGenerado = false;
                                orden++;
                                r.InventarioLineasDescripcion = producto.ProductoDescripcion;
                                r.InventarioLineasOrden = orden;
                                r.InventarioLineasSeleccionado = true;
                                r.InventarioLineasStock = cant;
                                r.InventarioLineasCodFamilia = producto.ProductoFamiliaFk;
                                if (producto.ProductoFamiliaFk != null && producto.ProductoFamiliaFk.Trim() != "")
                                {
                                    ErpFamilia familia = new ErpFamilia();
                                    familia.Query.es.Top = 1;
                                    familia.Query.Where(familia.Query.FamiliaCodigo == producto.ProductoFamiliaFk);
                                    if (familia.Query.Load())
                                    {
                                        r.InventarioLineasNombreFamilia = familia.FamiliaNombre;
                                    }
                                }
                                if (r.InventarioLineasCantidad.HasValue)
                                {
                                    r.InventarioLineasDiferencia = r.InventarioLineasCantidad.GetValueOrDefault() - r.InventarioLineasStock.GetValueOrDefault();
                                }
                                r.InventarioLineasMedida = producto.ProductoFormatoPresentacion;
                                r.InvertarioLineasFechaRecuento = fecha_r;
                                r.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                                r.InventarioLineasCosto = ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                                r.InventarioLineasUbicacion = producto.ProductoDescCorta;
                                r.InventarioLineasCodbarras = producto.ProductoCodigoBarras;
                                r.InventarioLineasRefweb = producto.ProductoReferenciaweb;
                                r.InventarioLineasTipoId = -1;
                                r.InvetarioLineasTipoNombre = "GENERAL";
                                if (tipo_apertura && checkBoxapertura.Checked)
                                {

                                    r.InventarioLineasTipoId = apertura.TipoRegularizacionId.GetValueOrDefault();
                                    r.InvetarioLineasTipoNombre = apertura.TipoRegularizacionNombre;

                                }
                                if (producto.ProductoMarcaFk != null && producto.ProductoMarcaFk.Trim() != "")
                                    r.InventarioLineasMarca = MarcaCN.MarcaToString(producto.ProductoMarcaFk);
                                r.InventarioLineasCostoMedio = ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, "");

                                dic.Add(r, s.Value);
                                
                            }
                        }
                    }
                    f1.bprogreso.PerformStep();

                }
                
                // Saves the whole collection, including any lines or edits already in it before
                // this import, so that the new lines get ids.
                erpInventarioLineasCollection1.Save();
                // Posts each line's pieces against its saved id. A line whose id is still missing
                // is posted with id 0.
                if (dic.Count > 0)
                {
                    foreach (var item in dic)
                    {
                        OrdenCN.entrada_linea_inventario(item.Key.InventarioLineasId.GetValueOrDefault(), item.Value);
                       
                    }
                }
                f1.Close();
            }
        }

        #region carga de familias para el arrastro
        /// <summary>
        /// Before opening the range dialog, it checks whether the InvNoStockActual.cfg setting
        /// exists. If it does and the current user is not responsible for the inventory's
        /// warehouse, the dialog gets no_stock = true.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            bool nostock = false;
            if (ControlFormulario.FormBase.Existe_cfg("InvNoStockActual.cfg"))
            {
                ErpDependientes depen = new ErpDependientes();
                depen.Query.Where(depen.Query.Codigo == mainSGI.DependActual);
                depen.Query.Load();
                // The current user's code is resolved to a numeric dependent id. An unmatched code
                // yields 0.
                int id_dependiente = depen.IdDependiente.GetValueOrDefault();
                if (!DependientesCN.Es_Responsable_almacen(((ErpInventario)erpInventarioCollection1[0]).InventarioCodAlmacenFk, id_dependiente))
                {
                    nostock = true;
                }
            }
            galriVik.Almacenes.Inventario.frmPrevioInventario a = new galriVik.Almacenes.Inventario.frmPrevioInventario();
            a.no_stock = nostock;
            a.ShowDialog();
            a.Dispose();
            // Imports by the dialog's type, family and article ranges, quantity mode and location
            // only when the user confirms with OK.
            if (a.DialogResult == DialogResult.OK)
            {
                //famini -finicio
                Importa_Datos_Inventario(a.tipo, a.familiaini, a.familiafin, a.artini, a.artfin, a.cantidad, a.ubicacion,false);
                // Passing false refreshes the grid's values without rebuilding its column schema.
                bindingSourceInventarioLineasCol.ResetBindings(false);
            }
        }

        /// <summary>
        /// Returns famIni and the families after it among its siblings, in load order, up to and
        /// including FamFin, each followed by all of its descendants. With siblings A, B, C, D and
        /// a range of B to C, the result is B, B's subtree, C, C's subtree. Returns an empty list
        /// when famIni is not found.
        /// </summary>
        private List<string> devuelve_codigos_familias_rango(string famIni, string FamFin)
        {
            List<string> list = new List<string>();

            ErpFamiliaCollection col = new ErpFamiliaCollection();
            col.Query.Where(col.Query.FamiliaCodigo == famIni);
            if (col.Query.Load())
            {
                bool encontrado = false;
                string lista = "";
                // A family without a parent gives 0, so its siblings are looked up among the
                // families whose parent is 0.
                int parent = col[0].FamiliaPrincipalFk.GetValueOrDefault();
                col.QueryReset();
                col.Query.Where(col.Query.FamiliaPrincipalFk == parent);
                if (col.Query.Load())
                {
                    foreach (ErpFamilia f in col)
                    {
                        if (f.FamiliaCodigo == famIni)
                            encontrado = true;
                        if (encontrado)
                            lista = lista + f.FamiliaCodigo + ";" + carga_nodo(f.FamiliaId.GetValueOrDefault());

                        // The end check runs after the append, so FamFin is included. If FamFin
                        // never appears after famIni, collection continues to the last sibling.
                        if (f.FamiliaCodigo == FamFin)
                            encontrado = false;
                    }

                    // Each code is appended with a trailing semicolon, so splitting leaves blank
                    // pieces, which are dropped here.
                    string[] listafinal = lista.Split(';');
                    foreach (string s in listafinal)
                    {
                        if (s.Trim() != "")
                            list.Add(s);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the codes of every descendant of the node, depth-first, as a
        /// semicolon-terminated string, for example "B1;B11;B2;". Returns an empty string for a
        /// node with no children.
        /// </summary>
        private string carga_nodo(int id_nodo)
        {
            string lista = "";
            ErpFamiliaCollection col = new ErpFamiliaCollection();
            col.Query.Where(col.Query.FamiliaPrincipalFk == id_nodo);
            if (col.Query.Load())
            {
                foreach (ErpFamilia c in col)
                {
                    lista = lista + c.FamiliaCodigo + ";" + carga_nodo(c.FamiliaId.Value);
                }

            }
            return lista;
        }


        /// <summary>
        /// Allows a copy only when the dragged data is a tree node from a different TreeList.
        /// </summary>
        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = (DevExpress.XtraTreeList.TreeList)sender;
            DevExpress.XtraTreeList.Nodes.TreeListNode dragNode = GetDragNode(e.Data);
            if (dragNode != null && dragNode.TreeList != tl)
                e.Effect = DragDropEffects.Copy;

        }

        DevExpress.XtraTreeList.Nodes.TreeListNode GetDragNode(IDataObject data)
        {
            return (DevExpress.XtraTreeList.Nodes.TreeListNode)data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode));
        }


        /// <summary>
        /// Starts a drag carrying "code|name" text for the clicked node. A click off any node makes
        /// hi.Node null, and the resulting exception ends the handler without dragging.
        /// </summary>
        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo hi = treeList1.CalcHitInfo(new Point(e.X, e.Y));
            try
            {
                string data = hi.Node.GetDisplayText(colFamiliaCodigo) + "|" + hi.Node.GetDisplayText(colFamiliaNombre);
                treeList1.DoDragDrop(data, DragDropEffects.Copy);
            }
            catch // if an error occurs, cancel the drag event
            { return; }
        }

        /// <summary>
        /// Accepts only text drops, which matches the "code|name" string started by
        /// treeList1_MouseDown.
        /// </summary>
        private void txtAlmDescripcion_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void txtAlmDescripcion_DragDrop(object sender, DragEventArgs e)
        {

        }
        #endregion


        private void btnarrastrar_Click(object sender, EventArgs e)
        {
            panelfamilias.Visible = !panelfamilias.Visible;
        }

        /// <summary>
        /// Imports the dropped family as a one-family range, cadena[0] to cadena[0]. The quantity
        /// mode is 1 when the stock option is checked and 0 otherwise.
        /// </summary>
        private void label9_DragDrop(object sender, DragEventArgs e)
        {
            string[] cadena = e.Data.GetData(DataFormats.Text).ToString().Split('|');
            if (MessageBox.Show("¿Está seguro de importar la familia seleccionada=", "Importar Familia", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int prom = 0;
                if (rbstock.Checked)
                    prom = 1;
                Importa_Datos_Inventario(1, cadena[0], cadena[0], "", "",prom , "",true);
            }
        }

        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void label9_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// The quantity mode is 1 for stock, 0 for zero and 2 for any other option. The families
        /// imported are the tree's current selection plus their children, not only the dropped
        /// text.
        /// </summary>
        private void label9_DragDrop_1(object sender, DragEventArgs e)
        {
            string[] cadena = e.Data.GetData(DataFormats.Text).ToString().Split('|');
            if (MessageBox.Show("¿Está seguro de importar las familia seleccionada=", "Importar Familia", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int prom = 0;
                if (rbstock.Checked)
                    prom = 1;
                else if (rbcero.Checked)
                    prom = 0;
                else
                    prom = 2;

                DevExpress.XtraTreeList.TreeListMultiSelection pselecttl = (DevExpress.XtraTreeList.TreeListMultiSelection)treeList1.Selection;
                List<int> lista_tot = new List<int>();
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in pselecttl)
                {
                    List<int> listahijos = new List<int>();
                    // Ids are deduplicated across the whole selection, so a family selected
                    // together with its parent, or reached through two parents, is imported once.
                    if (!lista_tot.Contains((int)n.GetValue(colid)))
                    {
                        lista_tot.Add((int)n.GetValue(colid));
                        // Adds the children returned by CapitulosCN.devuelve_hijos for this id,
                        // using mode 2.
                        listahijos = CapitulosCN.devuelve_hijos(2, (int)n.GetValue(colid));
                        foreach (int i in listahijos)
                        {
                            if (!lista_tot.Contains(i))
                            {
                                lista_tot.Add(i);
                            }
                        }
                    }
                }
                List<string> l = new List<string>();
                foreach (int i in lista_tot)
                {
                    ErpFamilia familias = new ErpFamilia();
                    // The load result is not checked, so an id with no family record adds that
                    // record's empty code to the list.
                    familias.LoadByPrimaryKey(i);
                    l.Add(familias.FamiliaCodigo);
                }


                Importa_Datos_Inventario(l,prom);

            }
        }

        /// <summary>
        /// Shows the lot button only when the current line's product uses lots. When there is no
        /// current row, or it is not an inventory line, the exception is caught and the button is
        /// hidden.
        /// </summary>
        private void bindingSourceInventarioLineasCol_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                ErpInventarioLineas i = (ErpInventarioLineas)bindingSourceInventarioLineasCol.Current;
                if (ProductoCN.Producto_con_lotes(i.InventarioLineasCodigo))
                    btnlote.Visible = true;
                else
                    btnlote.Visible = false;
            }
            catch
            {
                btnlote.Visible = false;
            }
        }

        /// <summary>
        /// Commits the grid's pending edit before saving, so the last edited cell is included in
        /// the save on close.
        /// </summary>
        private void frminventario_FormClosed(object sender, FormClosedEventArgs e)
        {
            bindingSourceInventarioLineasCol.EndEdit();
            erpInventarioLineasCollection1.Save();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void btnAnadir_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs the add button's click logic on mouse-up with empty event arguments.
            btnAnadir_Click(sender, new EventArgs());
        }



        /// <summary>
        /// Pressing plus on the main keyboard or the keypad multiplies the typed quantity by
        /// unixcaja, the units per box. This happens only when a format is shown and unixcaja is
        /// non-zero; for example, 3 with unixcaja 12 becomes 36.
        /// </summary>
        private void txtCantidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Oemplus || e.KeyCode==Keys.Add)
            {
                if (lblformato.Text.Trim() != "" & unixcaja !=0)
                {
                    // Decimal.Parse uses the current culture, and text that is not a number throws
                    // here.
                    txtCantidad.Text = (Decimal.Parse(txtCantidad.Text) * unixcaja).ToString();
                }
            }
        }

        private void txtCantidad_Enter_1(object sender, EventArgs e)
        {
            // Selects the existing text on entry so that typing replaces the quantity rather than
            // appending to it.
            this.txtCantidad.SelectAll();
        }

        private void btnAnadir_Click_1(object sender, EventArgs e)
        {

        }
    }
}
