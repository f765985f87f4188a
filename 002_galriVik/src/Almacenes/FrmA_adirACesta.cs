/*
 * Runs a product search for one warehouse and turns the selected grid rows into a
 * product-to-quantity map that is passed to FrmAñadirCompraPeticion. On Load, the grid's designer
 * layout is saved to a memory stream before any saved view is applied, so "Desactivar vista" can
 * restore it later. When the form is shown, it fills two parallel lists of search fields and
 * captions, asks the user for a filter, a field and a match type, and then recarga loads the
 * collection that the grid shows through bindingSource1. Users without the purchase-price
 * permission lose the cost columns and the supplier and pact buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaNegocio;

namespace galriVik.Almacenes 
{
    public partial class FrmAñadirACesta : FormBase
    {
        /// <summary>
        /// Index into lista_campos, taken from the first entry the input box returns; 0 selects
        /// "*".
        /// </summary>
        private int campo_sel = 0;
        private String _sFiltro;
        private String _sSeleccion;
        /// <summary>
        /// Taken from the second entry the input box returns and passed unchanged to
        /// CustomCargarProductos.
        /// </summary>
        int tipo_sel = 0;
        /// <summary>
        /// lista_desc and lista_campos are parallel: the caption at index i describes the field
        /// name at the same index.
        /// </summary>
        private List<string> lista_desc = new List<string>();
        private List<string> lista_campos = new List<string>();
        public string SeleccionCodigo
        {
            get { return _sSeleccion; }
        }
        bool SoloAlquiler = false;
        TarifasCN.ModoTarifa modo = TarifasCN.ModoTarifa.Precio;
        string tarifa = "";
        /// <summary>
        /// Defaults to the logged-in user's warehouse; the constructor replaces it only when a
        /// non-empty almc is given.
        /// </summary>
        string alm = TiendaComun.UsuarioData.Almacen;
        /// <summary>
        /// Holds the grid layout captured in Load; each reader rewinds it to position 0 afterwards
        /// so it can be read again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// All arguments are stored for later use by recarga; an empty almc keeps the user's
        /// warehouse.
        /// </summary>
        public FrmAñadirACesta(bool soloalaquiler = false, TarifasCN.ModoTarifa _modo = TarifasCN.ModoTarifa.Precio, string _tarifa = "",string almc = "")
        {
            InitializeComponent();
            modo = _modo;
            SoloAlquiler = soloalaquiler;
            tarifa = _tarifa;
            if (almc != "")
                alm = almc;
        }
        
        private void FrmAñadirACesta_Load(object sender, EventArgs e)
        {
            // Saving before the view list is filled and the default view is loaded means the
            // stream holds the designer layout, not a saved view; the seek lets
            // RestoreLayoutFromStream read it from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            // Without this permission the four cost-related columns are disposed, and the supplier
            // and pact buttons are disabled.
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA")) // para no mostrar los precios de compra
            {
                colProductoPrecioCompra.Dispose();
                colProductoPrecioCompraSinIva.Dispose();
                colAcumuladoPmcp.Dispose();
                colAcumuladoPmcstkdisp.Dispose();
                btnpacto.Enabled = false;
                btnproveedor.Enabled = false;
            }
        }

        private void FrmAñadirACesta_Shown(object sender, EventArgs e)
        {
            // Receives the form and the user id; the maximize and restore menu items below store
            // or delete that user's entry for this form's Name.
            Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            
            Carga_campos_Busqueda();
            // a refers to the same list as lista_desc and is passed by ref; after the call, a[0]
            // and a[1] are parsed as the field index and match type, and a non-numeric value
            // throws here.
            List<string> a = lista_desc;
            _sFiltro = Genericas.InputBox.showInputBox("Búsqueda Rapida", "Especifique código o descripción a buscar", _sFiltro, ref a, 50, false, false);
            campo_sel = int.Parse(a[0]);
            tipo_sel = int.Parse(a[1]);
            // A null filter, which the box returns on cancel, closes the form; an empty string
            // still runs the search.
            if (_sFiltro != null)
                recarga();
            else
                this.Close();
        }

        private void recarga()
        {
            // Clears the previous query so each search starts fresh instead of adding to the last
            // one.
            erpVistaProductoRapidaCollection1.QueryReset();
            // Passes the warehouse, whether UnicoAlmacen.cfg exists, the chosen field name, the
            // match type, the filter text and the rent-only flag.
            erpVistaProductoRapidaCollection1.CustomCargarProductos(alm, Genericas.Funciones_Estandar.existe_cfg("UnicoAlmacen.cfg"), lista_campos[campo_sel], tipo_sel, _sFiltro, SoloAlquiler,false,false,false,0);
            // The data source is assigned only when rows were found; with zero rows the binding
            // keeps whatever it had, which on the first search is nothing.
            if (erpVistaProductoRapidaCollection1.Count > 0)
            {
                bindingSource1.DataSource = erpVistaProductoRapidaCollection1;
            }

            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
        }


        private void Carga_campos_Busqueda()
        {

            // Both strings need the same number of entries in the same order; for example, index 2
            // pairs "producto_descripcion" with "Descripción".
            lista_campos = Devuelve_lista_Campos("*,producto_codigo,producto_descripcion,producto_codigoBarras,producto_refproveedor,producto_referenciaweb");
            lista_desc = Devuelve_lista_Campos("TODOS,Cod. Producto,Descripción,Cod. Barras,Ref. Proveedor,Referencia Web");
        }

        /// <summary>
        /// Splits on commas without trimming, so spaces stay inside entries; an empty string gives
        /// one empty entry.
        /// </summary>
        private List<string> Devuelve_lista_Campos(string Campos)
        {
            List<string> lids = new List<string>();
            string[] sp = Campos.Split(',');
            foreach (string s in sp)
            {
                lids.Add(s);
            }
            return lids;
        }

        #region " Grilla General "
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Only the filter text is cleared; the field and match type from the last prompt are
            // reused.
            _sFiltro = "";
            recarga();
        }

        #endregion
       
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {

        }
        #region " Modificacion de las tablas "
        private void RecargaUI(object sender, EventArgs e)
        {
        }
        #endregion

        private void bGuardar_Click(object sender, EventArgs e)
        {

            
        }

        #region " Funciones especiales en artículos "

        /// <summary>
        /// Works on bindingSource1.Current, the focused row, even when several rows are selected,
        /// and opens the product form with a one-item id list.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpVistaProductoRapida m = (ErpVistaProductoRapida)bindingSource1.Current;
                List<int> ids = new List<int>();
                ids.Add(m.ProductoId.GetValueOrDefault());
                galriVik.Productos.frmNuevoProducto n = new galriVik.Productos.frmNuevoProducto(ids, m.ProductoId.GetValueOrDefault());
                n.CambioDatosProductos += new EventHandler(RecargaUI);
                n.ShowDialog();
                n.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Reads the supplier code of the first selected row; any exception, such as no selection
        /// or an empty cell, is swallowed and leaves the code empty, so nothing opens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string codprov = "";
            try
            {
                
                codprov = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colProveedorCodigo).ToString();
            }
            catch { }
            if (codprov != null && codprov.Trim() != "")
            {
                ErpProveedor ep = new ErpProveedor();
                ep.Query.Where(ep.Query.ProveedorCodigo.Equal(codprov));
                // The supplier form opens only when a supplier with that exact code loads.
                if (ep.Query.Load())
                {
                    Proveedores.frmNuevoProveedor f = new galriVik.Proveedores.frmNuevoProveedor(ep.ProveedorId.GetValueOrDefault());
                    f.modo_nuevo = false;
                    f.ShowDialog();
                    f.Dispose();
                }
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

       
       
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // debe de haber una row
                ErpVistaProductoRapida evpr = (ErpVistaProductoRapida)bindingSource1.Current;

                // Opens pacts with "-1" as the first argument and the focused row's product code.
                Pactos.Compras.frmPactoCompras f = new galriVik.Pactos.Compras.frmPactoCompras("-1", evpr.ProductoCodigo);
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // The maximized state is remembered per form Name and user, which the Shown handler
            // passes back through maximiza_ventana.
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Escape closes the form; the configured save key pressed without Ctrl calls
        /// bGuardar_Click, and the refresh key calls bRefrescar_Click, which clears the filter.
        /// </summary>
        private void FrmAñadirACesta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bGuardar_Click(sender, e);
        }

        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the grid behaves like a double-click and calls bGuardar_Click.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            // Ctrl+S opens the stock form for the focused row's product code; any exception is
            // swallowed.
            if (e.Control && Keys.S == e.KeyCode)
            {
                try
                {

                    if (gridView1.SelectedRowsCount > 0)
                    {
                        ErpVistaProductoRapida m = (ErpVistaProductoRapida)bindingSource1.Current;
                        galriVik.Productos.FrmStockArticulo f = new galriVik.Productos.FrmStockArticulo(m.ProductoCodigo);
                        f.ShowDialog();
                        f.Dispose();
                    }
                }
                catch { }
            }
            
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Each saved-view menu item carries its configuration id in Tag; a null Tag does nothing,
        /// and an empty Tag only unchecks every item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem y = (ToolStripMenuItem)sender;
            if (y.Tag != null)
            {
                foreach (ToolStripMenuItem d in listaConfiguraciones.DropDownItems)
                {
                    d.Checked = false;
                }
                if (y.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ekpa = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS useactual = new TiendaDatos.UsuarioDS();
                    ekpa.FillByLogin(useactual.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ekpa2 = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ekpa2, int.Parse(y.Tag.ToString()));
                    // The layout is read as a byte array from the first row returned for that
                    // configuration id.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])ekpa2.ERP_CONFIGURACION_REJILLA.Rows[0][ekpa2.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(ms);

                    BusinessObjects.ErpConfiguracionRejilla ercr = new ErpConfiguracionRejilla();
                    if (ercr.LoadByPrimaryKey(int.Parse(y.Tag.ToString())))
                    {
                        if (ercr.ConfiguracionRejillaRow != null)
                        {
                            // The stored row value is applied both as the row height and as the
                            // footer panel height.
                            gridView1.RowHeight = ercr.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = ercr.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    y.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window is shown through HiloNuevoCN while the saved designer layout is
            // restored; FinalizarHilo(5000) runs on both success and error so the progress window
            // is closed either way.
            HiloNuevoCN hn = new HiloNuevoCN();
            hn.HiloDeCarga(() =>
            {
                Genericas.frmBarraProgreso l = new Genericas.frmBarraProgreso("Restaurando vista por defecto.");
                return l;
            });
            
            try
            {

                gridView1.RestoreLayoutFromStream(str);
                // Rewinding keeps the snapshot readable for the next restore.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hn.FinalizarHilo(5000);
            }
            catch
            {
                hn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        /// <summary>
        /// Builds the product-to-quantity map for the purchase request from the selected rows; any
        /// exception is swallowed and no form opens.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] seleccionados = gridView1.GetSelectedRows();
                    List<int> seleccionfi = new List<int>();
                    List<int> ids = new List<int>();
                    // The row handles are expanded through obtener_hijos_grid before product ids
                    // are read; a null id cell makes the int cast throw.
                    Genericas.Funciones_Estandar.obtener_hijos_grid(seleccionados, ref gridView1, ref seleccionfi);
                    for (int i = 0; i < seleccionfi.Count; i++)
                    {
                        ids.Add((int)gridView1.GetRowCellValue(seleccionfi[i], colProductoId));
                    }

                    Dictionary<int,decimal> productoscantidad = new Dictionary<int,decimal>();
                    foreach (int y in ids)
                    {
                        ErpProducto g = new ErpProducto();
                        g.LoadByPrimaryKey(y);
                        // A product without breakdown is added with quantity 0, and only once even
                        // if it appears several times.
                        if (g.ProductoConDesglose.GetValueOrDefault() == false)
                        {
                            if (!productoscantidad.ContainsKey(y))
                            {
                                productoscantidad.Add(y, 0);
                            }
                        }
                        else
                        {
                            // A product with breakdown is replaced by its components in
                            // DesgloseOrden order, each looked up by DesgloseCodigo; components
                            // whose code does not load are skipped.
                            ErpProductoDesgloseCollection l = new ErpProductoDesgloseCollection();
                            l.Query.Where(l.Query.ProductoId.Equal(y));
                            l.Query.OrderBy(l.Query.DesgloseOrden.Ascending);
                            if (l.Query.Load())
                            {
                                foreach (ErpProductoDesglose jj in l)
                                {
                                    ErpProducto f = new ErpProducto();
                                    f.Query.Where(f.Query.ProductoCodigo.Equal(jj.DesgloseCodigo));
                                    if (f.Query.Load())
                                    {
                                        if (!productoscantidad.ContainsKey(f.ProductoId.GetValueOrDefault()))
                                        {
                                            // Quantities add up across kits: two selected kits
                                            // that each contain component X with Cantidad 2 give X
                                            // a quantity of 4.
                                            productoscantidad.Add(f.ProductoId.GetValueOrDefault(), jj.Cantidad.GetValueOrDefault());
                                        }
                                        else
                                        {
                                            // If X was added earlier as a plain product with 0, a
                                            // later kit raises it to 2; if a kit added X first,
                                            // selecting X directly later leaves the value
                                            // unchanged.
                                            productoscantidad[f.ProductoId.GetValueOrDefault()] = productoscantidad[f.ProductoId.GetValueOrDefault()] + jj.Cantidad.GetValueOrDefault();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    string nombre = "";
                    // The request name is set only when multison.cfg exists, using the current
                    // dependiente; otherwise it stays empty.
                    if (ControlFormulario.FormBase.Existe_cfg("multison.cfg"))
                    {
                        nombre = "Reposición - " + TiendaNegocio.DependientesCN.Dependiente_toString(mainSGI.DependActual.ToString());
                    }
                    FrmAñadirCompraPeticion f1 = new FrmAñadirCompraPeticion(productoscantidad, nombre);
                    f1.ShowDialog();
                    f1.Dispose();
                }
            }
            catch { }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
           gridView1.SelectAll();
        }

        /// <summary>
        /// Collects the product codes of the expanded selection, loads their annual statistics with
        /// "-1", and prints a report unless no statistics rows come back; any exception is
        /// swallowed.
        /// </summary>
        private void imprimirEstadísticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {//imprimir analisis de venta del producto seleccionado.
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {

                    int[] seleccionados = gridView1.GetSelectedRows();
                    List<int> seleccionfi = new List<int>();
                    List<string> ids = new List<string>();
                    Genericas.Funciones_Estandar.obtener_hijos_grid(seleccionados, ref gridView1, ref seleccionfi);
                    for (int i = 0; i < seleccionfi.Count; i++)
                    {
                        ids.Add((string)gridView1.GetRowCellValue(seleccionfi[i], colProductoCodigo));
                    }
                    /*Rellenar la estadistica anual.*/
                    BusinessObjects.VistaProductosCollection produ = new VistaProductosCollection();
                    produ.CustomCargarEstadisticasAnuales(ids, "-1");
                    /*Crear informe.*/
                    if (produ.Count == 0)
                        return;
                    Informes2.Productos.informeVistaProductos r = new Informes2.Productos.informeVistaProductos();
                    r.DataSource = produ;

                    /*Imprimir informe*/
                    Informes2.ImprimirInforme m = new Informes2.ImprimirInforme(r, "Productos");
                    m.ShowDialog();
                    m.Dispose();
                }
                catch { }
            }
        }
    }
}
