/*
 * Handles the user actions of the product list form over a DevExpress grid (gridView1 in
 * gridControl1) whose rows are VistaProductosConStock objects. Keyboard handlers on the form and
 * on the grid send shortcuts to the same click handlers the toolbar uses. Those handlers open
 * modal dialogs for creating, editing, bulk-changing, stock-by-warehouse, PRA and language views,
 * disposing each one after it closes. Other handlers save and restore grid layouts, format the
 * per-warehouse stock columns, and export or print the grid. After permission checks, they also
 * write price, cost, supplier-reference and code changes for the focused product straight to its
 * ErpProducto record. ctrPulsado is shared state: KeyDown sets it while Control is down, and
 * several shortcut handlers clear it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using System.Data.SqlClient;
using BusinessObjects;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO;
using galriVik.Almacenes.Aprovisionamiento;
using galriVik.Genericas;
using ZXing;
using ControlFormulario;
using Infragistics.Win.UltraWinGrid;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Productos
{
    public partial class frmListadoProductos : FormBase
    {
        #region [Private Methods]

        /// <summary>
        /// Formats the per-warehouse stock columns already in gridView1. It queries the warehouses
        /// flagged AlmacenPra, skipping code "-1", in ascending code order. For each warehouse
        /// whose "Newcolumn"+code column exists, it sets a four-decimal numeric format and a
        /// caption. For warehouse "03", column "Newcolumn03" gets the caption "Stock Alm. 03", and
        /// a value of 12.5 is shown with four decimals. Warehouses without a matching column are
        /// skipped, and when Load finds no rows no column is touched.
        /// </summary>
        private void restablece_columnas_nuevas()
        {
            ErpAlmacenCollection aco = new ErpAlmacenCollection();
            aco.Query.Where(aco.Query.AlmacenPra == true & aco.Query.AlmacenCodigo != "-1");
            aco.Query.OrderBy(aco.Query.AlmacenCodigo.Ascending);
            if (aco.Query.Load())
            {
                foreach (ErpAlmacen al in aco)
                {
                    // The string indexer yields null when no such column exists, and the three
                    // settings below repeat the same lookup.
                    bool bEncontrado = gridView1.Columns["Newcolumn" + al.AlmacenCodigo] != null;
                    if (bEncontrado)
                    {
                        gridView1.Columns["Newcolumn" + al.AlmacenCodigo].DisplayFormat.FormatString = "n4";
                        gridView1.Columns["Newcolumn" + al.AlmacenCodigo].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridView1.Columns["Newcolumn" + al.AlmacenCodigo].Caption = "Stock Alm. " + al.AlmacenCodigo;
                    }
                }
            }
        }

        /// <summary>
        /// Removes from gridView1 every column whose Name contains "newcolumn". The match is
        /// case-sensitive, so only names holding that exact lowercase text are removed, and columns
        /// with a null Name are skipped.
        /// </summary>
        private void elimina_columnas_nuevas()
        {
            // Columns are collected first and removed in a second loop, because removing items
            // from gridView1.Columns while foreach enumerates it would break the enumeration.
            List<GridColumn> columnas = new List<GridColumn>();
            foreach (GridColumn grc in gridView1.Columns)
            {
                if (grc.Name != null)
                {
                    if (grc.Name.Contains("newcolumn"))
                    {
                        columnas.Add(grc);
                    }
                }

            }
            foreach (GridColumn grc in columnas)
            {
                gridView1.Columns.Remove(grc);
                // Each column is disposed once it has been taken out of the view.
                grc.Dispose();
            }

        }

        /// <summary>
        /// Subscribed to CambioDatosProductos of the product dialogs opened below; its body is
        /// empty, so those notifications do not reload the grid.
        /// </summary>
        private void RecargaUI(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens frmNuevoProducto as a modal dialog in new-product mode and disposes it after it
        /// closes. Any exception is shown in full through mbox.msgbox instead of escaping the click
        /// handler.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(Object sender, EventArgs e)
        {
            try
            {
                frmNuevoProducto fnp = new frmNuevoProducto();
                fnp.CambioDatosProductos += new EventHandler(this.RecargaUI);
                // modo_nuevo is set before ShowDialog so the dialog starts in creation mode.
                fnp.modo_nuevo = true;
                fnp.ShowDialog();
                fnp.Dispose();
            }
            catch (Exception ex)
            {
                mbox.msgbox(ex.ToString(), false);
            }
        }

        /// <summary>
        /// Selects all the text of the sending TextBox when it has any; sender must be a TextBox,
        /// or the cast throws.
        /// </summary>
        private void SeleccionTexto(Object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        /// <summary>
        /// Form-level shortcut dispatcher: with Alt up, each recognised key calls the handler its
        /// toolbar button uses, so the shortcut and the button behave the same. Escape closes the
        /// form, and the KeyData constants map to search, new, export, edit and refresh. Ctrl+K,
        /// Ctrl+R, Ctrl+G, Ctrl+C and Ctrl+P map to warehouse stock, the PRA summary, save layout,
        /// load layout and grid modification.
        /// </summary>
        private void frmListadoProductos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt == false)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    Close();
                }
                if (e.KeyCode == KeyData.tbusca)
                {
                    tsBttFiltrar_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if ((e.Control && (e.KeyCode == Keys.K)))
                {
                    e.Handled = true;
                    toolStripButton1_Click_1(sender, new EventArgs());
                }
                //CONTROL + R
                if ((e.Control && (e.KeyCode == Keys.R)))
                {
                    verPRA();
                }
                if (e.KeyCode == (KeyData.tnuevo))
                {
                    bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                // Export only runs while bExcel is enabled, so disabling the button also disables
                // its shortcut.
                if (e.KeyCode == (KeyData.texporta) && bExcel.Enabled)
                {
                    toolStripButton1_Click(sender, new EventArgs());

                    ctrPulsado = false;
                    e.Handled = true;
                }
                if (e.KeyCode == (KeyData.tedita))
                {
                    bttAceptar_Click(sender, new EventArgs());

                    ctrPulsado = false;
                    e.Handled = true;
                }
                if (e.KeyCode == (KeyData.trefrescar))
                {
                    e.Handled = true;
                    bRefrescar_Click(sender, new EventArgs());
                    ctrPulsado = false;
                }
                // Ctrl+G and Ctrl+C pass the original KeyEventArgs on, which works because those
                // handlers take a plain EventArgs.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.G)
                    {
                        btnguardar_Click(sender, e);
                        ctrPulsado = false;
                        e.Handled = true;
                    }
                    if (e.KeyCode == Keys.C)
                    {
                        btnCargarRejilla_Click(sender, e);

                        ctrPulsado = false;
                        e.Handled = true;
                    }
                    if (e.KeyCode == Keys.P)
                    {
                        tsBttModificarRejilla_Click(sender, new EventArgs());

                        e.Handled = true;
                    }
                }
            }

            else if (e.Alt == true)
            {
                // With Alt held, the export key is only marked handled while bSelector is visible;
                // no action runs.
                if (e.KeyCode == (KeyData.texporta) & bSelector.Visible == true)
                {

                    e.Handled = true;
                }
            }
        }


        private void frmListadoProductos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the product dialog in edit mode for the focused row. The list holds just that
        /// product id, and the same id is passed as the one to show. A null ProductoId becomes 0
        /// through GetValueOrDefault. The guard counts selected rows, but only the focused row is
        /// edited.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // GetFocusedRow returns the bound row object, so the cast needs the grid to be
                // bound to VistaProductosConStock items.
                VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                List<int> lista = new List<int>();
                lista.Add(vi.ProductoId.GetValueOrDefault());
                frmNuevoProducto fnp = new frmNuevoProducto(lista, vi.ProductoId.GetValueOrDefault());
                fnp.CambioDatosProductos += new EventHandler(this.RecargaUI);
                fnp.ShowDialog();
                fnp.Dispose();
            }
        }

        /// <summary>
        /// Requires the "EDITAR PRODUCTO" permission, then opens cambiosGlobales_Productos with the
        /// product codes of all selected rows joined by ';'. For example, rows with codes "A1" and
        /// "B2" produce "A1;B2". Afterwards the list is reloaded unless the No_Refresh.cfg setting
        /// exists.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRODUCTO"))
            {
                MessageBox.Show("No tienes permiso para editar productos");
            }
            else
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    int i;
                    string alias = "";
                    // The codes are read as the grid displays them, using the row handles of the
                    // selection.
                    int[] filas = gridView1.GetSelectedRows();
                    for (i = 0; i < filas.Length; i++)
                    {
                        if (alias == "") alias = gridView1.GetRowCellDisplayText(filas[i], "ProductoCodigo");
                        else alias = alias + ";" + gridView1.GetRowCellDisplayText(filas[i], "ProductoCodigo");
                    }
                    cambiosGlobales_Productos ven = new cambiosGlobales_Productos(alias);
                    ven.StartPosition = FormStartPosition.CenterParent;
                    ven.ShowDialog();
                    ven.Dispose();
                    if (!TiendaComun.KeyData.Existe_cfg("No_Refresh.cfg")) bRefrescar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Exports gridControl1 to Excel; this is also the target of the export shortcut in
        /// frmListadoProductos_KeyUp.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        /// <summary>
        /// Records that Control is down; frmListadoProductos_KeyUp clears ctrPulsado after some of
        /// the shortcuts it handles.
        /// </summary>
        private void frmListadoProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                ctrPulsado = true;
            }
        }

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
        }

        private void eRP_VISTA_PRODUCTODataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void eRP_VISTA_PRODUCTODataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Saves the current gridView1 layout through Funciones_Estandar.guardaRegilla. It also
        /// passes the listaConfiguraciones menu and listaConfiguraciones_Click_1, the handler that
        /// restores a layout from a menu item.
        /// </summary>
        private void btnguardar_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void btnCargarRejilla_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores a saved grid layout picked from listaConfiguraciones, where each item's Tag
        /// holds a configuration id as text. A null Tag does nothing, and an empty Tag only clears
        /// the check marks. Otherwise the stored layout bytes are restored into gridView1, and the
        /// configuration's row height is applied to both the row height and the footer panel
        /// height. A Tag that is not an integer makes int.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem it = (ToolStripMenuItem)sender;

            if (it.Tag != null)
            {
                // Every item is unchecked before the chosen one is checked, so at most one item
                // ends up checked.
                foreach (ToolStripMenuItem tool in listaConfiguraciones.DropDownItems)
                {
                    tool.Checked = false;
                }
                if (it.Tag.ToString() != "")
                {
                    UsuarioDA us = new UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    us.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS cdr = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(cdr, int.Parse(it.Tag.ToString()));
                    // Rows[0] needs ObtenerConfiguracion to have returned a row for this id; the
                    // byte column is wrapped in a stream for RestoreLayoutFromStream.
                    MemoryStream ms = new MemoryStream((byte[])cdr.ERP_CONFIGURACION_REJILLA.Rows[0][cdr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(ms);

                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();
                    if (conf.LoadByPrimaryKey(int.Parse(it.Tag.ToString())))
                    {
                        // A null ConfiguracionRejillaRow leaves the current row and footer heights
                        // unchanged.
                        if (conf.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();;
                        }
                    }

                    it.Checked = true;
                }
            }
        }

        /// <summary>
        /// Target of Ctrl+K. Opens frmStockAlmacenesNew for the focused product's code and
        /// description; a null focused row does nothing.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                if (vi != null)
                {
                    Genericas.frmStockAlmacenesNew fsa = new Genericas.frmStockAlmacenesNew(vi.ProductoCodigo, vi.ProductoDescripcion);
                    fsa.ShowDialog();
                    fsa.Dispose();
                }

            }
        }

        /// <summary>
        /// Target of Ctrl+R. Opens frmPRAResumen only when the user holds the "APROVISIONAMIENTO"
        /// permission; without it nothing is shown and no message appears. One selected row passes
        /// its product code. Several rows pass their codes joined by ';' with true as the second
        /// argument, for example "A1;B2;C3". With no selection nothing happens.
        /// </summary>
        private void verPRA()
        {
            if (gridView1.SelectedRowsCount == 1)
            {
                VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                if (vi != null)
                {
                    string alm_con_stock = TiendaComun.UsuarioData.Almacen;
                    if (vi.AcumuladoCodAlmacen != "-1") alm_con_stock = vi.AcumuladoCodAlmacen;
                    if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "APROVISIONAMIENTO"))
                    {
                        frmPRAResumen v1 = new frmPRAResumen(vi.ProductoCodigo);
                        v1.ShowDialog();
                        v1.Dispose();
                    }
                }
            }
            else if (gridView1.SelectedRowsCount > 1)
            {
                int i;
                string alias = "";
                for (int z = 0; z < gridView1.SelectedRowsCount; z++)
                {
                    // GetSelectedRows is called again on each pass, and the handle at index z is
                    // taken from that array.
                    i = gridView1.GetSelectedRows()[z];
                    if (alias == "") alias = gridView1.GetRowCellDisplayText(i, "ProductoCodigo");
                    else alias = alias + ";" + gridView1.GetRowCellDisplayText(i, "ProductoCodigo");
                }
                if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "APROVISIONAMIENTO"))
                {
                    frmPRAResumen v1 = new frmPRAResumen(alias, true);
                    v1.StartPosition = FormStartPosition.CenterParent;
                    v1.ShowDialog();
                    v1.Dispose();
                }
            }
        }

        /// <summary>
        /// bEsFiltrado is set before CargarProductos so the reload runs with it true.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            bEsFiltrado = true;
            CargarProductos();
        }

        private void ultraGridColumnChooser1_Click(object sender, EventArgs e)
        {
        }

        private void ugProductos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress column customization window, where columns can be hidden or
            // shown.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Print preview is only offered when KeyData.Programa_registrado is true; otherwise a
        /// message says printing is disabled in evaluation mode.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                gridControl1.ShowPrintPreview();
        }

        /// <summary>
        /// Edits the same way as bttAceptar_Click. Any exception from opening the dialog is
        /// swallowed, so a failed edit leaves the form open with no message.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    bttAceptar_Click(sender, new EventArgs());

                    ctrPulsado = false;
                }
                catch
                {
                }
            }
        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                bttAceptar_Click(sender, new EventArgs());

                ctrPulsado = false;
                e.Handled = true;
            }

            // cambia el precio de la tarifa 1 manteniendo el tipo de ganancia actual: margen o beneficio
            if (e.Control && e.KeyCode == Keys.P)
            {
               
                if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRODUCTO"))
                {
                    MessageBox.Show("No tienes permisos para editar productos");
                    return;
                }

                // Changing the price from the grid needs ModPreRej.cfg, Soy_Syvavo and the
                // "MODIFICAR PRECIOS" permission, all three.
                if (Genericas.Funciones_Estandar.existe_cfg("ModPreRej.cfg") && TiendaComun.KeyData.Soy_Syvavo)
                {
                    // Without "MODIFICAR PRECIOS" the no-permission message in the else branch is
                    // shown and nothing changes.
                    bool pasa = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS");
                    if (pasa)
                    {
                        VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                        ErpProducto ep1 = new ErpProducto();
                        // The product is loaded by id, so the edit starts from stored values
                        // rather than the grid row; if no record is found nothing happens.
                        if (ep1.LoadByPrimaryKey(Convert.ToInt32(vi.ProductoId)))
                        {
                            // The current tariff 1 is offered as the default text, formatted by
                            // quita_puntos_sustituye_comas; InputBox returns null when cancelled.
                            string pr = InputBox.showInputBox("Cambio de la tarifa 1", "Introduza Nueva Tarifa 1:", Genericas.Funciones_Estandar.quita_puntos_sustituye_comas(ep1.ProductoPrecioVenta1.ToString()), 50, false, false, false, false);
                            if (pr != null)
                            {
                                // The first Convert.ToDecimal only validates: a bad entry throws
                                // there, before fijarPVP1 changes anything, and shows the
                                // incorrect-amount message. The catch also covers Save, the rule
                                // updates and Inserta_En_Demonio, so a failure in any of them
                                // shows that same message.
                                try
                                {
                                    // comprobamos es está correcto el decimal
                                    Convert.ToDecimal(Genericas.Funciones_Estandar.quita_comas_sustituye_punto(pr));
                                    // hacemos la conversión 
                                    ep1.fijarPVP1(Convert.ToDecimal(Genericas.Funciones_Estandar.quita_comas_sustituye_punto(pr)), !TiendaComun.EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                                    // The price is saved before the rule updates below, which work
                                    // from the product id.
                                    ep1.Save();

                                    // si hay regla del precio de venta la aplicamos
                                    if (ep1.ProductoReglaActprecio.HasValue && ep1.ProductoReglaActprecio.GetValueOrDefault() != -1 && ep1.ProductoReglaActprecio.GetValueOrDefault() != 0)
                                    {
                                        // A rule is applied only when ProductoReglaActprecio has a
                                        // value other than -1 or 0; null, -1 and 0 all go to the
                                        // else branch.
                                        ProductoCN.Actualiza_Precio_Segun_Reglas(ep1.ProductoId.Value, "-1", ep1.ProductoReglaActprecio.GetValueOrDefault(), false);
                                    }
                                    else
                                    {
                                        // A null ProductoNoTocarMargen counts as false here, so
                                        // the default margin-on-last-cost rule is set with 1. With
                                        // the flag true, no rule call is made after the save.
                                        if (ep1.ProductoNoTocarMargen.GetValueOrDefault() == false)
                                        {
                                            // establecemos la regla por defecto MARGEN A ULTIMO COSTO                              
                                            ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(ep1.ProductoId.Value, 1);
                                        }
                                    }
                                    // Queued with type 2 and the product id only after the price
                                    // and rules were saved; it is not reached if an earlier step
                                    // throws.
                                    Genericas.Funciones_Estandar.Inserta_En_Demonio(2, vi.ProductoId.ToString());
                                }
                                catch
                                {
                                    MessageBox.Show("El importe introducido es incorrecto");
                                }

                            }
                            else
                                MessageBox.Show("Cambio de tarifa cancelado");
                        }
                    }
                    else
                        MessageBox.Show("Imposible Realizar la Operación, No Dispone de Permisos");
                }
            }

            // cambio de referencia de proveedor
            if (e.Control && e.KeyCode == Keys.V)
            {
                if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRODUCTO"))
                {
                    MessageBox.Show("No tienes permisos para editar productos");
                    return;
                }

                VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                ErpProducto ep1 = new ErpProducto();
                if (ep1.LoadByPrimaryKey(Convert.ToInt32(vi.ProductoId)))
                {
                    // The current supplier reference is the default. Any non-null answer,
                    // including an empty string, is saved; RefreshRow then redraws the focused
                    // row.
                    string p = InputBox.showInputBox("Cambio de Referencia de Proveedor", "Introduza Nueva Referencia:", ep1.ProductoRefproveedor, 50, false, false, false, false);
                    if (p != null)
                    {
                        ep1.ProductoRefproveedor = p;
                        ep1.Save();
                        gridView1.RefreshRow(gridView1.FocusedRowHandle);
                    }
                    else
                        MessageBox.Show("Cambio de referencia ha sido cancelado");
                }
            }
            // cambio de código producto
            if (e.Control && e.KeyCode == Keys.A)
            {
                if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRODUCTO"))
                {
                    MessageBox.Show("No tienes permisos para editar productos");
                    return;
                }
                // Changing the code needs ModiArt.cfg and Soy_Syvavo in addition to the edit
                // permission.
                if (Genericas.Funciones_Estandar.existe_cfg("ModiArt.cfg") && TiendaComun.KeyData.Soy_Syvavo)
                {
                    VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                    ErpProducto ep1 = new ErpProducto();
                    char[] quita = new char[] { '*', ' ' };
                    if (ep1.LoadByPrimaryKey(Convert.ToInt32(vi.ProductoId)))
                    {
                        // The suggested code comes from nuevocodigoproducto: "0*" trimmed of '*'
                        // and ' ' gives "0", passed with the configured length LONCODPRODUCTO.
                        // Whatever non-null text the user enters replaces ProductoCodigo as typed.
                        string codigo_art = "0*";
                        string nuevocodigo_art = ErpProductoCollection.nuevocodigoproducto(codigo_art.Trim(quita), TiendaComun.EmpresaData.LONCODPRODUCTO);
                        string pr = InputBox.showInputBox("Cambio de Código de artículo", "Introduza el nuevo código:", nuevocodigo_art, 50, false, false, false, false);
                        if (pr != null)
                        {
                            ep1.ProductoCodigo = pr;
                            ep1.Save();
                            gridView1.RefreshRow(gridView1.FocusedRowHandle);
                        }
                        else
                            MessageBox.Show("Cambio de código de artículo");
                    }
                }                
            }
            // cambio del precio de costo
            if (e.Control && e.KeyCode == Keys.O)
            {
                if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRODUCTO"))
                {
                    MessageBox.Show("No tienes permisos para editar productos");
                    return;
                }

                VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                ErpProducto ep1 = new ErpProducto();
                if (ep1.LoadByPrimaryKey(Convert.ToInt32(vi.ProductoId)))
                {
                    // The current net cost is the default text; a null answer cancels with a
                    // message.
                    string pr = InputBox.showInputBox("Cambio del precio de costo", "Introduza Nuevo Precio de Costo:", Genericas.Funciones_Estandar.quita_puntos_sustituye_comas(ep1.ProductoPrecioCompraSinIva.ToString()), 50, false, false, false, false);
                    if (pr != null)
                    {
                        // As with tariff 1, the first conversion only validates, and the catch
                        // also covers Save, so any failure shows the incorrect-amount message.
                        try
                        {
                            // comprobamos es está correcto el decimal
                            Convert.ToDecimal(Genericas.Funciones_Estandar.quita_comas_sustituye_punto(pr));
                            ep1.ProductoPrecioCompraSinIva = Convert.ToDecimal(Genericas.Funciones_Estandar.quita_comas_sustituye_punto(pr));
                            // The purchase price with VAT is derived from the new net cost times
                            // (1 + ProductoPorcIvaCompra / 100). Fija_Precio_Compra_Sin_Iva then
                            // receives the negated TIPOGANACIA flag, as fijarPVP1 does for tariff
                            // 1.
                            ep1.ProductoPrecioCompra = ep1.ProductoPrecioCompraSinIva * (1 + (ep1.ProductoPorcIvaCompra / 100));
                            ep1.Fija_Precio_Compra_Sin_Iva(!TiendaComun.EmpresaData.TIPOGANACIA);
                            ep1.Save();
                        }
                        catch
                        {
                            MessageBox.Show("El importe introducido es incorrecto");
                        }

                    }
                    else
                        MessageBox.Show("Cambio de precio de costo cancelado");
                }
            }

            // ctrl + I
            if (e.Control && e.KeyCode == Keys.I)
            {
                if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRODUCTO"))
                {
                    MessageBox.Show("No tienes permisos para editar productos");
                }
                else
                {
                    // Opens frmProdIdiomas with the stored code of the focused product and
                    // disposes it after it closes.
                    VistaProductosConStock vi = (VistaProductosConStock)gridView1.GetFocusedRow();
                    ErpProducto ep1 = new ErpProducto();
                    if (ep1.LoadByPrimaryKey(Convert.ToInt32(vi.ProductoId)))
                    {
                        frmProdIdiomas v1 = new frmProdIdiomas(ep1.ProductoCodigo);
                        v1.ShowDialog();
                        v1.Dispose();
                        v1 = null;
                    }
                }
            }
        }

        #endregion [Private Methods]
    }
}
