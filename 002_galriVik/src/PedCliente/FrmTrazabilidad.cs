/*
 * Shows stock and ordering data for the products of one client order, identified by the id passed
 * to the constructor, in a grid bound to a product collection that recarga fills through
 * custom_analisis_pedido. The toolbar and context menu act on the selected or focused rows: they
 * open product, supplier, pact, stock detail and annual statistics dialogs, export the grid to
 * Excel, or sum the pending quantities per product and hand them to a purchase dialog. Two fields
 * are shared across handlers: ped, read by recarga and by the basket action, and str, which holds
 * the grid layout captured in Load before any saved view is applied. Saved grid views are listed
 * in a menu whose items carry a configuration id in their Tag; picking one restores that layout,
 * and "Desactivar vista" puts back the layout kept in str.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Almacenes;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.Productos;
using galriVik.Productos;
using galriVik.Proveedores;
using System.Linq;
using KeyData = TiendaComun.KeyData;
using galriVik.Pactos.Compras;

namespace galriVik.PedCliente
{
    public partial class FrmTrazabilidad : FormBase
    {
        /// <summary>
        /// Only stores the order id here; the data is loaded later, in Load, through recarga.
        /// </summary>
        public FrmTrazabilidad(int id_ped)
        {
            InitializeComponent();
            ped = id_ped;
        }

        /// <summary>
        /// In-memory snapshot of the grid layout as the designer left it. It is written once in
        /// Load, and its position is rewound after every read so it can be restored again and
        /// again.
        /// </summary>
        Stream str = new MemoryStream();
        int ped = 0;

        #region Formulario
        private void FrmTrazabilidad_Load(object sender, EventArgs e)
        {
            // The snapshot must be taken before the saved views are listed and the default one is
            // applied, otherwise str would hold a saved view instead of the designer layout.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            // Both calls are given listaConfiguraciones_Click_1, so each listed view loads through
            // the same handler when clicked or applied by default.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1);
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");

            // Users without the purchase-price permission cannot open the pact or supplier windows
            // from here.
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                btnpacto.Enabled = false;
                btnproveedor.Enabled = false;
            }
            
            // When that configuration file exists, the quantity columns switch to a format with no
            // decimals.
            if (FormBase.Existe_cfg("multison.cfg"))
            {
                muestra_decimales();
            }

            recarga();
        }

        /// <summary>
        /// Overrides the designer formats (n2, n4 or N4) with N0 on ten quantity columns, so that
        /// 1234.5678 is shown as 1,235 under an en-US culture instead of 1,234.5678.
        /// </summary>
        private void muestra_decimales()
        {
            colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colsmax.DisplayFormat.FormatString = "N0";

            colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstockreal.DisplayFormat.FormatString = "N0";

            colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpenrecibir.DisplayFormat.FormatString = "N0";

            colups.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colups.DisplayFormat.FormatString = "N0";

            COLSTOCKVIRTUAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            COLSTOCKVIRTUAL.DisplayFormat.FormatString = "N0";

            coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotal.DisplayFormat.FormatString = "N0";

            colacum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colacum.DisplayFormat.FormatString = "N0";

            colcantcesta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcantcesta.DisplayFormat.FormatString = "N0";

            colpedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpedir.DisplayFormat.FormatString = "N0";

            coltotalcesta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalcesta.DisplayFormat.FormatString = "N0";

        }

        /// <summary>
        /// The window state is handled per form and user; the "Opciones Ventana" menu handlers
        /// below store or remove the user's maximize entry.
        /// </summary>
        private void FrmTrazabilidad_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// QueryReset clears the previous results before the order analysis query runs again. The
        /// data source is assigned only when rows come back, so on a first load with no rows the
        /// grid stays unbound. Once bound, the binding keeps pointing to the same collection
        /// instance, and ResetBindings(false) redraws whatever it now contains, even zero rows.
        /// </summary>
        void recarga()
        {
            erpVistaProductoRapidaCollection1.QueryReset();
            erpVistaProductoRapidaCollection1.custom_analisis_pedido(ped);

            if (erpVistaProductoRapidaCollection1.Count>0)
            {
                bindingSource1.DataSource = erpVistaProductoRapidaCollection1;
            }
            bindingSource1.ResetBindings(false);
        }

        #region Métodos Estandar
        void Carga_campos_Busqueda()
        {
        }

        /// <summary>
        /// Splits on commas with no trimming or filtering: "a, b" gives "a" and " b", and an empty
        /// string gives a list with one empty element.
        /// </summary>
        List<string> Devuelve_lista_Campos(String Campos)
        {
            List<string> lista = new List<string>();

            String[] parts = Campos.Split(',');

            foreach (string cod in parts)
            {
                lista.Add(cod);
            }
            return lista;
        }
        #endregion
        #endregion

        #region NavBar
        /// <summary>
        /// Reloads the order data; the saved layout and filters are left as they are.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
           
        }

        private void RecargaUI(object sender, EventArgs e)
        {

        }

        private void bGuardar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works on bindingSource1.Current, the focused row, not on every selected row. RecargaUI
        /// has an empty body, so changes made in the product dialog appear here only after a
        /// reload.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
               
                ErpVistaProductoRapida vistastock = (ErpVistaProductoRapida)bindingSource1.Current;
                var lista = new List<int>();
                lista.Add(vistastock.ProductoId.GetValueOrDefault());
                frmNuevoProducto producto = new frmNuevoProducto(lista, vistastock.ProductoId.GetValueOrDefault());
                producto.CambioDatosProductos += new EventHandler(RecargaUI);
                producto.ShowDialog();
                producto.Dispose();
            }
        }

        /// <summary>
        /// Uses the first selected row's hidden supplier code column. If there is no selection or
        /// the value is null, the exception is swallowed and the code stays empty, so no window
        /// opens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string codigo_proveedor = "";
            try
            {
                codigo_proveedor = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colprov).ToString();
            }
            catch { }
            if (codigo_proveedor != null && codigo_proveedor.Trim() != "")
            {
                ErpProveedor proveedor = new ErpProveedor();
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo.Equal(codigo_proveedor));

                // Load returns false when no supplier has that code, and then nothing is shown; a
                // match opens the supplier form in edit mode.
                if (proveedor.Query.Load())
                {
                    frmNuevoProveedor nuevo = new frmNuevoProveedor(proveedor.ProveedorId.GetValueOrDefault());
                    nuevo.modo_nuevo = false;
                    nuevo.ShowDialog();
                    nuevo.Dispose();
                }
            }
        }

        /// <summary>
        /// Exports the grid as shown, with its current columns and filters.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        /// <summary>
        /// Opens the purchase pacts for the focused row's product code.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpVistaProductoRapida vistastock = (ErpVistaProductoRapida)bindingSource1.Current;
                frmPactoCompras pact = new frmPactoCompras("-1", vistastock.ProductoCodigo);
                pact.ShowDialog();
                pact.Dispose();
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The maximized state is saved per form name and user, so the next opening can maximize
        /// again on Shown.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }
        #endregion

        #region Atajos del Teclado
        /// <summary>
        /// Escape closes the form. The save key without Ctrl calls bGuardar_Click, and the refresh
        /// key (labelled F5 on the toolbar) reloads the data.
        /// </summary>
        private void FrmTrazabilidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            };
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
        }
        #endregion

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bGuardar_Click(sender, e);
        }

        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }

            // Ctrl+S opens the stock window for the focused row's product; any error while opening
            // it is swallowed.
            if (e.Control && Keys.S == e.KeyCode)
            {
                try
                {
                    if (gridView1.SelectedRowsCount > 0)
                    {
                        ErpVistaProductoRapida vistastock = (ErpVistaProductoRapida)bindingSource1.Current;
                        FrmStockArticulo obtener_info_articulo = new FrmStockArticulo(vistastock.ProductoCodigo);
                        obtener_info_articulo.ShowDialog();
                        obtener_info_articulo.Dispose();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// The helper saves the current gridView1 layout and gets the handler, so the new view can
        /// be loaded from the list like the others.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1,listaConfiguraciones, listaConfiguraciones_Click_1);
        }

        /// <summary>
        /// Each view item's Tag holds its configuration id. Items with a null Tag are ignored. An
        /// empty Tag clears every check mark but loads no layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            var vartemporal = (ToolStripMenuItem)sender;
            if (vartemporal.Tag != null)
            {
                foreach (ToolStripMenuItem t in listaConfiguraciones.DropDownItems)
                {
                    t.Checked = false;
                }
                if (vartemporal.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ua = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS uds = new UsuarioDS();
                    ua.FillByLogin(uds.ERP_USUARIO,EmpresaData.Usuario);

                    ConfiguracionRejillaDS rej = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(rej, int.Parse(vartemporal.Tag.ToString()));

                    // The layout is stored as XML bytes in the first row of the configuration
                    // table and is restored from a new stream over those bytes.
                    MemoryStream strt = new MemoryStream((byte[])rej.ERP_CONFIGURACION_REJILLA.Rows[0][rej.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(strt);

                    ErpConfiguracionRejilla cr = new ErpConfiguracionRejilla();
                    if (cr.LoadByPrimaryKey(int.Parse(vartemporal.Tag.ToString())))
                    {
                        if (cr.ConfiguracionRejillaRow != null)
                        {
                            // The same stored value sets both the row height and the footer panel
                            // height.
                            gridView1.RowHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    vartemporal.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window is shown while the layout restores. FinalizarHilo runs on both the
            // success and the failure path, so that window is always closed.
            HiloNuevoCN hil = new HiloNuevoCN();
            hil.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinding str lets it be restored again the next time.
                str.Seek(0, SeekOrigin.Begin);
                hil.FinalizarHilo(5000);
            }
            catch
            {
                hil.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Turns the selection into row handles and reads each row's code and pending quantity
        /// (Can_pedir). Rows for the same product are summed by id, so two rows with 3 and 2 give
        /// one entry of 5. Codes not found in the product table are skipped. A product with
        /// component breakdown shows a message and cancels the whole action before any dialog
        /// opens. Any exception, such as a null quantity failing the decimal cast, is swallowed
        /// without a message.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                var arrayseleccionadas = gridView1.GetSelectedRows();
                var lista = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(arrayseleccionadas, ref gridView1, ref lista);

                Dictionary<int, decimal> productos = new Dictionary<int, decimal>();
                for (int i = 0; i < lista.Count; i++)
                {
                    string codigo = (string)gridView1.GetRowCellValue(lista[i], colcodigo);
                    decimal cantidad = (decimal)gridView1.GetRowCellValue(lista[i], colpedir);
                    ErpProducto ep = new ErpProducto();
                    ep.Query.Where(ep.Query.ProductoCodigo.Equal(codigo));
                    if (ep.Query.Load())
                    {
                        if (ep.ProductoConDesglose.GetValueOrDefault()==false)
                        {
                            if (productos.ContainsKey(ep.ProductoId.GetValueOrDefault()) == false)
                                productos.Add(ep.ProductoId.GetValueOrDefault(), cantidad);
                            else
                                productos[ep.ProductoId.GetValueOrDefault()] += cantidad;
                        }
                        else
                        {
                            MessageBox.Show("aun no implementado para desgloses de componentes");
                            return;
                        }
                    }
                }
                // The purchase dialog is labelled with the order as "Ped: serie - number / year",
                // and the grid reloads after it closes so the basket quantities are refreshed.
                if (productos.Count > 0)
                {
                    ErpPedidoCliente ek = new ErpPedidoCliente();
                    ek.LoadByPrimaryKey(ped);
                    FrmAñadirCompraPeticion fac = new FrmAñadirCompraPeticion(productos, "Ped: " + ek.PedidoClienteSerie + " - " + ek.PedidoClienteNum.ToString() + " / " + ek.PedidoClienteEjercicio);
                    fac.ShowDialog();
                    fac.Dispose();
                    recarga();
                }
            }
            catch
            {

            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Gathers the codes of every selected row and prints their annual statistics. Nothing is
        /// printed if the query returns no rows, and errors are swallowed.
        /// </summary>
        private void imprimirEstadísticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    var arrayseleccionadas = gridView1.GetSelectedRows();
                    var lista = new List<int>();
                    var listacodart = new List<string>();
                    Funciones_Estandar.obtener_hijos_grid(arrayseleccionadas, ref gridView1, ref lista);

                    for (int i = 0; i < lista.Count; i++)
                    {
                        listacodart.Add((string)gridView1.GetRowCellValue(lista[i], colcodigo));
                    }

                    VistaProductosCollection vt = new VistaProductosCollection();
                    vt.CustomCargarEstadisticasAnuales(listacodart, "-1");
                    if (vt.Count == 0)
                        return;
                    informeVistaProductos info = new informeVistaProductos();
                    info.DataSource = vt;
                    ImprimirInforme imp = new ImprimirInforme(info, "Productos");
                    imp.ShowDialog();
                    imp.Dispose();

                }
                catch {  }
            }
        }

        /// <summary>
        /// Colours only the code cell, based on the row's Modo value: 0 green, 1 orange, 2 the
        /// application red. Other numbers keep the default look, and text that is not a number
        /// fails int.Parse and is ignored by the catch.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colcodigo)
            {
                try
                {
                    int modo = int.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colmodo));
                    switch (modo)
                    {
                        case 0://stock real
                            e.Appearance.BackColor = Color.Green;
                            e.Appearance.ForeColor = Color.Black;
                            break;
                        case 1://virtual
                            e.Appearance.BackColor = Color.Orange;
                            e.Appearance.ForeColor = Color.Black;
                            break;
                        case 2://negativo
                            e.Appearance.BackColor = mainSGI.Color_Rojo;
                            e.Appearance.ForeColor = Color.Black;
                            break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Uses only the first row handle from the expanded selection, passing its code and
        /// warehouse as displayed text. The grid reloads after the detail window closes.
        /// </summary>
        private void btndetalle_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                var arrayseleccionadas = gridView1.GetSelectedRows();
                var lista = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(arrayseleccionadas, ref gridView1, ref lista);
                string codigo = (string)gridView1.GetRowCellDisplayText(lista[0], colcodigo);
                string almacen = (string)gridView1.GetRowCellDisplayText(lista[0], colAlmacen);
                frmStockProductoDetalle fp = new frmStockProductoDetalle(codigo, almacen);
                fp.ShowDialog();
                fp.Dispose();
                recarga();
            }
        }

        /// <summary>
        /// Double-clicking a row opens the same detail window as the Detalle button.
        /// </summary>
        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            btndetalle_Click(sender, new EventArgs());
        }
    }
}
