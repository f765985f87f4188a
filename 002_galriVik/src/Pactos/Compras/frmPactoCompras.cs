/*
 * Lists supplier purchase agreements (pactos) for one supplier, one product or a list of products,
 * and lets the user maintain them. The constructor stores the filters, and Load applies decimal
 * formats, keeps a copy of the initial grid layout and fills the saved-views menu before Recarga
 * queries the data. Recarga fills erpProveedorPactoCollection1, which gridView1 shows read-only
 * through bindingSource1. Toolbar and key handlers check named permissions, open the new/edit
 * pacto, product or supplier forms, delete the current pacto, or write the selected net prices
 * into the products, and most of them call Recarga afterwards. When seleccionar is true, a double
 * click returns the chosen pacto id in seleccionado and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.Comunes;
using galriVik.Genericas;
using galriVik.Productos;
using DevExpress.XtraEditors.Controls;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using DevExpress.XtraEditors;
using System.IO;


namespace galriVik.Pactos.Compras
{
    public partial class frmPactoCompras : FormBase
    {
        /// <summary>
        /// Supplier filter passed to CustomCargarPactos; the value "-1" means no supplier filter,
        /// and Recarga bolds the supplier columns only for other values.
        /// </summary>
        string codProveedor;
        /// <summary>
        /// Single product code given to the first constructor; it must not be null, because its
        /// Length is read in the constructor, in Recarga and in gridView1_InitNewRow.
        /// </summary>
        string codProducto;
        BusinessObjects.ErpProveedorPactoCollection col = new ErpProveedorPactoCollection();
        /// <summary>
        /// Product codes passed to CustomCargarPactos. The first constructor adds codProducto here
        /// only when it is non-empty; the second constructor replaces the list with the caller's
        /// own list.
        /// </summary>
        List<string> articulos = new List<string>();
        /// <summary>
        /// Holds the grid layout saved in Load before any saved view is applied, so "Desactivar
        /// vista" can restore it; it is rewound after each write and each read so the next
        /// RestoreLayoutFromStream starts at the beginning.
        /// </summary>
        System.IO.Stream str = new MemoryStream();
        /// <summary>
        /// When true, a double click picks the current pacto instead of opening it for editing; the
        /// caller sets it before showing the form.
        /// </summary>
        public bool seleccionar = false;
        /// <summary>
        /// Id of the pacto chosen by double click in selection mode; it stays -1 if the form is
        /// closed any other way.
        /// </summary>
        public int seleccionado = -1;
        //Para que el pedcon se cree en compras
        public decimal cantidad_solicitada = 0;
        /// <summary>
        /// Passed unchanged to CustomCargarPactos on every Recarga, together with
        /// cantidad_solicitada and precio_asignado; since the first Recarga runs in Load, callers
        /// must set these three before the form is shown.
        /// </summary>
        public int tipo_solicitud = 0;
        public decimal precio_asignado = 0;

        /// <summary>
        /// Read once, when the form is created; repositoryItemTextEdit1_KeyUp checks it.
        /// </summary>
        bool lanvirex = KeyData.Lanvirex;

        /// <summary>
        /// Set before the code itself writes cells in gridView1_InitNewRow and
        /// gridView1_CellValueChanged; the next CellValueChanged event finds it set, clears it and
        /// skips the code and supplier lookup.
        /// </summary>
        bool flagCambiandoValor = false;


        /// <summary>
        /// Opens the form filtered by one supplier and one product; an empty product code leaves
        /// articulos empty, so only the supplier filters the query.
        /// </summary>
        public frmPactoCompras(string _codProveedor, string _codProducto)
        {
            InitializeComponent();
            codProveedor = _codProveedor;
            codProducto = _codProducto;
            if (codProducto.Length > 0)
            {
                articulos.Add(codProducto);
            }
        }
        /// <summary>
        /// Opens the form for a list of products across all suppliers, so codProveedor is set to
        /// "-1" and codProducto to empty.
        /// </summary>
        public frmPactoCompras(List<string> _articulos)
        {
            InitializeComponent();
            codProveedor = "-1";
            codProducto = "";
            articulos = _articulos;
        }
        /// <summary>
        /// Replaces the design-time formats with the company's decimal settings. Purchase price and
        /// net use DECIMALESCOMPRAS; for example, with 3 the price gets "C3" (currency, 3 decimals)
        /// and net gets "N3" (no currency symbol). Box units always use four decimals, and the six
        /// margins and six prices use DECIMALES.
        /// </summary>
        void muestra_decimales()
        {

            colPrecioCompra.DisplayFormat.FormatType = FormatType.Numeric;
            colPrecioCompra.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();

            colneto.DisplayFormat.FormatType = FormatType.Numeric;
            colneto.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            colUnidadesCaja.DisplayFormat.FormatType = FormatType.Numeric;
            colUnidadesCaja.DisplayFormat.FormatString = "N4";

            colmargen1.DisplayFormat.FormatType = FormatType.Numeric;
            colmargen1.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colmargen2.DisplayFormat.FormatType = FormatType.Numeric;
            colmargen2.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colmargen3.DisplayFormat.FormatType = FormatType.Numeric;
            colmargen3.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colmargen4.DisplayFormat.FormatType = FormatType.Numeric;
            colmargen4.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colmargen5.DisplayFormat.FormatType = FormatType.Numeric;
            colmargen5.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colmargen6.DisplayFormat.FormatType = FormatType.Numeric;
            colmargen6.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colprecio1.DisplayFormat.FormatType = FormatType.Numeric;
            colprecio1.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colprecio2.DisplayFormat.FormatType = FormatType.Numeric;
            colprecio2.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colprecio3.DisplayFormat.FormatType = FormatType.Numeric;
            colprecio3.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colprecio4.DisplayFormat.FormatType = FormatType.Numeric;
            colprecio4.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colprecio5.DisplayFormat.FormatType = FormatType.Numeric;
            colprecio5.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colprecio6.DisplayFormat.FormatType = FormatType.Numeric;
            colprecio6.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
        }
        private void frmPactoCompras_Load(object sender, EventArgs e)
        {
            // Formats are set before the layout is saved below, so the saved default layout keeps
            // them.
            muestra_decimales();

            // The layout is captured before any saved view is applied, so this snapshot is the
            // default one; running Load again, as bExcel_Click does, overwrites it with the layout
            // in use at that moment.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);
            // Builds the "Cargar vista" menu for gridView1, and every entry gets
            // listaConfiguraciones_Click_1 as its handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            // Data is loaded last, after the layout and view steps.
            Recarga();
        }
        /// <summary>
        /// Queries the pactos again with the current filters and refreshes the grid, so every
        /// action that changes data calls it afterwards.
        /// </summary>
        void Recarga()
        {
            // Clears the previous query on the collection before running the custom load.
            erpProveedorPactoCollection1.QueryReset();
            erpProveedorPactoCollection1.CustomCargarPactos(codProveedor, articulos, EmpresaData.TIPOGANACIA, tipo_solicitud, cantidad_solicitada, precio_asignado, EmpresaData.DECIMALESCOMPRAS);

            // Bolds the columns that match the active filter: supplier columns only when a real
            // supplier was given, product columns when a product code or a product list is
            // present.
            if (codProveedor != "-1")
            {
                colProveedorCodigo.AppearanceCell.Font = new System.Drawing.Font(colProveedorCodigo.AppearanceCell.Font, System.Drawing.FontStyle.Bold);
                colProveedorNombre.AppearanceCell.Font = new System.Drawing.Font(colProveedorNombre.AppearanceCell.Font, System.Drawing.FontStyle.Bold);
            }

            if (codProducto.Length > 0)
            {
                colProductoCodigo.AppearanceCell.Font = new System.Drawing.Font(colProductoCodigo.AppearanceCell.Font, System.Drawing.FontStyle.Bold);
                colProductoDescripcion.AppearanceCell.Font = new System.Drawing.Font(colProductoDescripcion.AppearanceCell.Font, System.Drawing.FontStyle.Bold);
            }

            // The first constructor also puts codProducto into articulos, so this block and the
            // one above both apply in that case; the result is the same bold font.
            if (articulos.Count > 0)
            {
                colProductoCodigo.AppearanceCell.Font = new System.Drawing.Font(colProductoCodigo.AppearanceCell.Font, System.Drawing.FontStyle.Bold);
                colProductoDescripcion.AppearanceCell.Font = new System.Drawing.Font(colProductoDescripcion.AppearanceCell.Font, System.Drawing.FontStyle.Bold);
            }
            // The collection is bound only when it has rows; if the first load finds none,
            // bindingSource1 keeps no data source until a later Recarga returns rows.
            if (erpProveedorPactoCollection1.Count > 0)
                bindingSource1.DataSource = erpProveedorPactoCollection1;
            // The collection instance stays the same between reloads, so the grid is told to
            // refresh its bound data instead of being given a new source.
            bindingSource1.ResetBindings(false);
        }


        private void erpProveedorPactoCollectionBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Saves every pending change in the collection at once; on an exception the user
                // sees the message text and the changes stay in memory.
                erpProveedorPactoCollection1.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se ha producido un error al guardar, corrija los datos y vuelva a intentarlo. Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Pre-fills a new row with the form's supplier and product, looking up the supplier name,
        /// the product description and, only when KeyData.Soy_Syvavo is set, the supplier
        /// reference; the three discounts start at "0".
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var view = sender as GridView;
            if (codProveedor.Length > 0)
            {
                // Raised before the programmatic writes so the CellValueChanged handler does not
                // treat them as user input.
                flagCambiandoValor = true;
                view.SetRowCellValue(e.RowHandle, this.colProveedorCodigo, codProveedor);
                view.SetRowCellValue(e.RowHandle, this.colProveedorNombre, BusinessObjects.ErpProveedorCollection.dameNombre(codProveedor));


            }
            if (codProducto.Length > 0)
            {
                flagCambiandoValor = true;
                view.SetRowCellValue(e.RowHandle, this.colProductoCodigo, codProducto);
                view.SetRowCellValue(e.RowHandle, this.colProductoDescripcion, BusinessObjects.ErpProductoCollection.dameDescripcion(codProducto));
                // The supplier reference is filled only when KeyData.Soy_Syvavo is true.
                if (KeyData.Soy_Syvavo)
                {
                    view.SetRowCellValue(e.RowHandle, this.colReferenciaProveedor, BusinessObjects.ErpProductoCollection.dameReferenciaProveedor(codProducto));
                }
            }
            view.SetRowCellValue(e.RowHandle, this.colDto1, "0");
            view.SetRowCellValue(e.RowHandle, this.colDto2, "0");
            view.SetRowCellValue(e.RowHandle, this.colDto3, "0");

        }

        private void erpProveedorPactoCollectionGridControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the user types a product or supplier code, opens frmSelectorCodigos with the typed
        /// text, writes the chosen code back into the cell, and fills description and reference
        /// (product) or name (supplier) from the stored code.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var view = sender as GridView;
            // Raised flag means this event comes from a programmatic write, so the else branch
            // only clears the flag.
            if (!flagCambiandoValor)
            {
                if (e.Value != null)
                {
                    if (e.Column == colProductoCodigo)
                    {
                        flagCambiandoValor = true;
                        // Writing the selected code back raises CellValueChanged again; the flag
                        // set just above makes that event only clear the flag.
                        view.SetRowCellValue(e.RowHandle, e.Column, frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Productos, e.Value.ToString(), true, false, true));
                        view.SetRowCellValue(e.RowHandle, this.colProductoDescripcion, BusinessObjects.ErpProductoCollection.dameDescripcion(view.GetRowCellValue(e.RowHandle, e.Column).ToString()));
                        view.SetRowCellValue(e.RowHandle, this.colReferenciaProveedor, BusinessObjects.ErpProductoCollection.dameReferenciaProveedor(view.GetRowCellValue(e.RowHandle, e.Column).ToString()));
                    }
                    if (e.Column == colProveedorCodigo)
                    {
                        flagCambiandoValor = true;
                        view.SetRowCellValue(e.RowHandle, e.Column, frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor, e.Value.ToString(), true, false, true));
                        view.SetRowCellValue(e.RowHandle, this.colProveedorNombre, BusinessObjects.ErpProveedorCollection.dameNombre(view.GetRowCellValue(e.RowHandle, e.Column).ToString()));
                    }
                }
            }
            else
            {
                flagCambiandoValor = false;
            }

        }

        private void repositoryItemTextEdit1_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {

        }

        private void repositoryItemTextEdit1_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// When lanvirex is off, a release of the numeric keypad decimal key sends a comma.
        /// </summary>
        private void repositoryItemTextEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Decimal)
                if (!lanvirex)
                    System.Windows.Forms.SendKeys.Send(",");

        }

        private void frmPactoCompras_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid control with FuncionesComponentes.ExportaExcel;
            // toolStripButton1_Click makes the same call.
            FuncionesComponentes.ExportaExcel(erpProveedorPactoCollectionGridControl, false, "", true);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the product card only when exactly one row is selected; with zero or several
            // rows nothing happens.
            if (gridView1.SelectedRowsCount == 1)
            {
                List<int> listita = new List<int>();
                BusinessObjects.ErpProductoCollection prod = new ErpProductoCollection();
                // Like is given the bare product code with no wildcard characters added, so the
                // first loaded product is opened in edit mode (modo_nuevo false).
                prod.Query.Where(prod.Query.ProductoCodigo.Like(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colProductoCodigo).ToString()));
                if (prod.Query.Load())
                {
                    listita.Add(prod[0].ProductoId.GetValueOrDefault());
                    frmNuevoProducto nuevopro = new frmNuevoProducto(listita, prod[0].ProductoId.GetValueOrDefault());
                    nuevopro.StartPosition = FormStartPosition.CenterScreen;
                    nuevopro.modo_nuevo = false;
                    nuevopro.ShowDialog();
                    nuevopro.Dispose();
                }
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens supplier information for codProveedor as given, which is "-1" when the form
            // was opened with a product list.
            frmProveedorInfo f = new frmProveedorInfo(codProveedor);
            f.ShowDialog();
            f.Dispose();
        }

        private void eliminarFilasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {

        }

        private void repositoryItemTextEdit2_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void repositoryItemTextEdit2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Multi-select is on in gridView1, so this selects every visible row for the bulk
            // actions that walk GetSelectedRows.
            gridView1.SelectAll();
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Joins the selected product codes, each preceded by ";"; for rows A1 and B2 the
            // result is ";A1;B2". A code that appears in several selected rows is repeated.
            string referencias = "";
            foreach (var fila in gridView1.GetSelectedRows())
            {
                //si solo es uno se podría meter la fila directa
                referencias += ";" + gridView1.GetRowCellValue(fila, this.colProductoCodigo).ToString();
            }
            cambiosGlobales_Productos p = new cambiosGlobales_Productos(referencias, codProveedor, true);
            p.ShowDialog();
            p.Dispose();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportarExcelPactoNew f = new FrmImportarExcelPactoNew();
            f.ShowDialog();
            f.Dispose();
            // Runs Load again after the import so formats, the saved-views menu and the data are
            // rebuilt.
            frmPactoCompras_Load(null, null);
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
        }

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(erpProveedorPactoCollectionGridControl, false, "", true);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Same product-card path as barButtonItem3_ItemClick, except that the pactos are
            // reloaded after the card closes so edits to the product show in the grid.
            if (gridView1.SelectedRowsCount == 1)
            {
                List<int> listita = new List<int>();
                BusinessObjects.ErpProductoCollection prod = new ErpProductoCollection();
                prod.Query.Where(prod.Query.ProductoCodigo.Like(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colProductoCodigo).ToString()));
                if (prod.Query.Load())
                {
                    listita.Add(prod[0].ProductoId.GetValueOrDefault());
                    frmNuevoProducto nuevopro = new frmNuevoProducto(listita, prod[0].ProductoId.GetValueOrDefault());
                    nuevopro.StartPosition = FormStartPosition.CenterScreen;
                    nuevopro.modo_nuevo = false;
                    nuevopro.ShowDialog();
                    nuevopro.Dispose();
                    Recarga();
                }
            }
        }

        private void btnimprimir_Click(object sender, EventArgs e)
        {
            // Writing purchase prices requires the "MODIFICAR PRECIOS COMPRA" permission; without
            // it only a message is shown.
            bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS COMPRA");
            if (tienepermiso)
            {
                // Ejecuta_Funcion_Con_Carga gets a progress caption, the worker and a confirmation
                // question; Recarga runs after this call returns.
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Precio de Compra", ejecutar_cambio_precio, "¿Deseas Modificar el Precio de Compra en Función a los Pactos Seleccionados?", true);
                Recarga();
            }
            else
                MessageBox.Show("No tiene permisos para realizar está opción");
        }
        /// <summary>
        /// For each distinct product among the selected rows, copies that row's net price into the
        /// product's purchase price before tax, derives the price with tax and saves the product.
        /// Only the first selected row of each product is used; later rows with the same code are
        /// skipped through the list i.
        /// </summary>
        private void ejecutar_cambio_precio()
        {
            List<string> i = new List<string>();
            foreach (var fila in gridView1.GetSelectedRows())
            {
                if (!i.Contains(gridView1.GetRowCellValue(fila, colProductoCodigo).ToString()))
                {
                    string codart = gridView1.GetRowCellValue(fila, colProductoCodigo).ToString();
                    i.Add(codart);
                    // The grid's net value is turned into text and parsed back with the current
                    // culture.
                    decimal neto = Convert.ToDecimal(gridView1.GetRowCellValue(fila, colneto).ToString());
                    BusinessObjects.ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(codart));
                    // Products whose code is not found are skipped without a message.
                    if (prod.Query.Load())
                    {
                        prod.ProductoPrecioCompraSinIva = neto;
                        string codiva = "";
                        decimal coefiva = 0;
                        // The tax rate stays 0 when the product has no purchase tax code or when
                        // TipoIvaCN.ExisteCodigo does not recognise it, so the price with tax then
                        // equals net.
                        if (prod.ProductoCodIvaCompra != null && prod.ProductoCodIvaCompra.Trim() != "")
                        {
                            if (!TipoIvaCN.ExisteCodigo(prod.ProductoCodIvaCompra, out codiva, out coefiva))
                                coefiva = 0;
                        }
                        // Price with tax = net × (1 + rate/100), rounded to DECIMALESCOMPRAS with
                        // halves away from zero. Example: net 10.000, rate 21, 3 decimals gives
                        // 12.100; a raw 12.1005 would become 12.101.
                        prod.ProductoPrecioCompra = Decimal.Round(neto * (1 + (coefiva / 100)), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        prod.Save();
                        // Only products with a price-update rule other than -1 run
                        // ProductoCN.Actualiza_Precio_Segun_Reglas, which is called after the new
                        // purchase price has been saved.
                        if (prod.ProductoReglaActprecio.HasValue && prod.ProductoReglaActprecio.GetValueOrDefault() != -1)//tiene regla de actualización de precio
                        {
                            ProductoCN.Actualiza_Precio_Segun_Reglas(prod.ProductoId.Value, "-1", prod.ProductoReglaActprecio.GetValueOrDefault(), false);
                        }
                    }

                }
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FrmImportarExcelPactoNew f = new FrmImportarExcelPactoNew();
            f.ShowDialog();
            f.Dispose();
            // Reloads everything through Load; this also stores the grid layout in use at this
            // moment as the one "Desactivar vista" goes back to.
            frmPactoCompras_Load(null, null);
        }

        private void btnmodifampli_Click(object sender, EventArgs e)
        {
            frmProveedorInfo f = new frmProveedorInfo(codProveedor);
            f.ShowDialog();
            f.Dispose();
        }

        #region plantilla filtro y vistas
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current gridView1 layout as a named view and rebuilds the menu with the
            // same click handler.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// Applies a saved grid view whose id is in the clicked item's Tag. A null Tag does
        /// nothing, an empty Tag only unchecks every entry, and any other Tag must parse as an int.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem it in listaConfiguraciones.DropDownItems)
                {
                    it.Checked = false;
                }
                if (menu.Tag.ToString() != "")
                {
                    UsuarioDS usuario = new UsuarioDS();
                    UsuarioDA u = new UsuarioDA();
                    u.FillByLogin(usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS configRejilla = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configRejilla, int.Parse(menu.Tag.ToString()));
                    // Reads the layout bytes from the first row returned for that id and restores
                    // gridView1 from them.
                    MemoryStream ms = new MemoryStream((byte[])configRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][configRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(ms);

                    ErpConfiguracionRejilla nc = new ErpConfiguracionRejilla();
                    // Loads the same id as an entity to take its stored row height, which is used
                    // for both the data rows and the footer.
                    if (nc.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        if (nc.ConfiguracionRejillaRow.HasValue)//es obligatorio que lo tenga. 
                        {
                            gridView1.RowHeight = nc.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = nc.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Only the applied view stays checked, since all entries were unchecked above.
                    menu.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a progress bar on another thread while the default layout is restored, and
            // closes it in both the success and the error path.
            HiloNuevoCN hilonuevocn = new HiloNuevoCN();
            hilonuevocn.HiloDeCarga(() => { return new frmBarraProgreso("Restaurando vista por defecto."); });
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds so the same snapshot can be restored again later.
                str.Seek(0, SeekOrigin.Begin);
                hilonuevocn.FinalizarHilo(5000);
            }
            catch
            {
                hilonuevocn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        #endregion
        #region comprobaciones de movimientos

        #endregion

        private void bindingNavigatorAddNewItem2_Click(object sender, EventArgs e)
        {
            // Creating a pacto requires "MODIFICAR PACTOS". codProveedor is parsed as an int here,
            // so the list constructor passes -1.
            bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PACTOS");
            if (tienepermiso)
            {
                frmNuevoPacto f = new frmNuevoPacto(int.Parse(codProveedor), codProducto);
                f.ShowDialog();
                f.Dispose();
                Recarga();
            }
            else
                MessageBox.Show("Imposible Realizar Operación");


        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            // Acts on bindingSource1.Current, the focused row, even when several rows are
            // selected; nothing happens when no row is selected.
            if (gridView1.SelectedRowsCount > 0)
            {
                bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PACTOS");
                if (tienepermiso)
                {
                    ErpProveedorPacto ped = (ErpProveedorPacto)bindingSource1.Current;
                    frmNuevoPacto f = new frmNuevoPacto(ped.IdPacto.GetValueOrDefault());
                    f.ShowDialog();
                    f.Dispose();
                    Recarga();
                }
                else
                    MessageBox.Show("Imposible Realizar la operación, No tiene permisos");
            }

        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // Deletes only the current pacto, after the permission check and a Yes answer; No and
            // Cancel both leave it in place.
            if (gridView1.SelectedRowsCount > 0)
            {
                bool tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PACTOS");
                if (tienepermiso)
                {
                    if (MessageBox.Show("¿Desea eliminar el Pacto seleccionado?", "Eliminar Pacto", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {

                        ErpProveedorPacto ped = (ErpProveedorPacto)bindingSource1.Current;
                        // If the pacto being deleted is the product's default one, the product's
                        // link to a default pacto is cleared and saved first, before the pacto
                        // itself is removed.
                        if (ped.PactoDefecto.GetValueOrDefault())
                        {
                            ErpProducto prod = new ErpProducto();
                            prod.Query.Where(prod.Query.ProductoCodigo.Equal(ped.ProductoCodigo));
                            prod.Query.Load();
                            prod.ProductoPactoDefectoFk = null;
                            prod.Save();
                        }
                        // The row is marked as deleted and removed by saving the whole collection,
                        // which also writes any other pending change in it.
                        ped.MarkAsDeleted();
                        erpProveedorPactoCollection1.Save();
                        bindingSource1.ResetBindings(false);
                    }
                }
                else
                    MessageBox.Show("Imposible Realizar la Operación, No tiene Permisos");
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Outside selection mode a double click edits, with the same permission check as the
            // Edit button.
            if (!seleccionar)
            {
                bEditar_Click(sender, new EventArgs());
            }
            else
            {
                ErpProveedorPacto ped = (ErpProveedorPacto)bindingSource1.Current;
                // A double click with no current row returns without closing, so seleccionado
                // keeps its previous value.
                if (ped == null)
                    return;
                seleccionado = ped.IdPacto.GetValueOrDefault();
                this.Close();
            }
        }

        /// <summary>
        /// Maps the configurable keys in KeyData to new, edit and delete, and Escape to close. Each
        /// key is checked on its own, and the handlers keep their own permission and selection
        /// checks.
        /// </summary>
        private void frmPactoCompras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem2_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                bEditar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        private void toolStripDropDownButton3_Click(object sender, EventArgs e)
        {

        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores a per-user record under the form's Name; frmPactoCompras_Shown passes the
            // same user id to Funciones_Estandar.maximiza_ventana.
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            // Removes the per-user record for this form's Name that the maximize item stores.
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void frmPactoCompras_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }




    }
}
