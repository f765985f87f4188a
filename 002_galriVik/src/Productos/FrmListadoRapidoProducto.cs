#region
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using galriVik.Almacenes;
using galriVik.Clientes;
using galriVik.Genericas;
using galriVik.Informes;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.Informes2.Productos;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using KeyData = TiendaComun.KeyData;
using static TiendaNegocio.TarifasCN;
#endregion

namespace galriVik.Productos {
    public partial class FrmListadoRapidoProducto : FormBase {

        /// <summary>
        /// Search text from the input box. A null value after the input box means the user
        /// cancelled, and bRefrescar sets it to "" to list everything.
        /// </summary>
        private string _sFiltro;
        /// <summary>
        /// Product code the user chose. It is set just before DialogResult becomes OK and the form
        /// closes.
        /// </summary>
        private string _sSeleccion;

        /// <summary>
        /// The caller reads this after the dialog returns OK. It stays null if the form closes
        /// without a choice.
        /// </summary>
        public string SeleccionCodigo => _sSeleccion;

        int campo_sel = 0, tipo_sel = 0; int todo_almacen = 0;
        /// <summary>
        /// These are parallel lists: lista_desc[i] is the label shown for the column name in
        /// lista_campos[i].
        /// </summary>
        List<string> lista_desc = new List<string>(); List<string> lista_campos = new List<string>();
        bool SoloAlquiler = false;
        /// <summary>
        /// When this is not Normal and APTPV.cfg exists, recarga replaces each row's Tarifa with a
        /// price looked up for this mode and tariff.
        /// </summary>
        ModoTarifa modo = ModoTarifa.Normal;
        string tarifa = "";
        /// <summary>
        /// alm starts as the user's warehouse. The constructor replaces it only with a non-empty
        /// almc.
        /// </summary>
        string alm = TiendaComun.UsuarioData.Almacen; bool retal = false; bool desactivados = false;
        /// <summary>
        /// Snapshot of the designer layout, taken in Load before any saved view is applied. It is
        /// rewound after each write or read so the next restore starts at position 0.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Every parameter is optional. With no arguments the form searches the user's warehouse in
        /// Normal tariff mode, with no rental-only, retal or deactivated-product options.
        /// </summary>
        public FrmListadoRapidoProducto(bool soloalaquiler = false, ModoTarifa _modo = ModoTarifa.Normal, string _tarifa = "", string almc = "", bool _retal = false, bool desativado_ = false) {
            InitializeComponent();
            modo = _modo;
            SoloAlquiler = soloalaquiler;
            tarifa = _tarifa;
            // An empty almc keeps the user's own warehouse.
            if (almc != "")
                alm = almc;
            retal = _retal; desactivados = desativado_;
        }

        private void FrmListadoRapidoProducto_Load(object sender, EventArgs e) {
            // The pieces button shows only when madera.cfg exists.
            this.BtnPiezas.Visible = Existe_cfg("madera.cfg");
            // The layout is captured before rellenaListaConfiguraciones or cargarCondefecto can
            // change the grid, so "Desactivar vista" can always return to the designer columns.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            //Ocultamos las columnas de precio de compra si no tiene permiso
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA")) {
                // Without the purchase-price permission, the four cost columns are disposed rather
                // than just hidden, and the supplier and pacto buttons are disabled.
                colProductoPrecioCompra.Dispose();
                colProductoPrecioCompraSinIva.Dispose();
                colAcumuladoPmcp.Dispose();
                colAcumuladoPmcstkdisp.Dispose();
                btnpacto.Enabled = false;
                btnproveedor.Enabled = false;
            }

        }

        /// <summary>
        /// Carga_campos_Busqueda must run before the input box, because lista_desc is passed in as
        /// its list of choices.
        /// </summary>
        private void FrmListadoRapidoProducto_Shown(object sender, EventArgs e) {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            Carga_campos_Busqueda();
            List<string> flt = lista_desc;
            // flt goes in as the field labels and is read back as strings: [0] is the field index,
            // [1] is the match type and [2] is an optional all-warehouse flag.
            _sFiltro = InputBox.showInputBox("Búsqueda Rapida", "Especifique código o descripción a buscar", _sFiltro, ref flt, 50, false, false);
            campo_sel = int.Parse(flt[0]);
            tipo_sel = int.Parse(flt[1]);
            // If the third value is missing or not a number, the all-warehouse flag falls back to
            // 0.
            try { todo_almacen = int.Parse(flt[2]); } catch { todo_almacen = 0; }

            // A null filter means the input box was cancelled. recarga itself can also close the
            // form when exactly one product matches.
            if (_sFiltro != null) recarga(); else Close();

            // Runs after the data load so that a default saved view is applied on top of the
            // loaded columns.
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1)); 
        }

        /// <summary>
        /// Removes the per-warehouse columns made by crea_columnas_nuevas, whose Name ends in
        /// "newcolumn". The matches are collected first because removing columns while enumerating
        /// gridView1.Columns would change the collection mid-loop.
        /// </summary>
        private void elimina_columnas_nuevas() {
            List<GridColumn> lista = new List<GridColumn>();
            foreach (GridColumn gridcolumn in gridView1.Columns) {
                if (gridcolumn.Name != null && gridcolumn.Name.Contains("newcolumn")) {
                    lista.Add(gridcolumn);
                }
            }
            foreach (GridColumn g in lista) {
                gridView1.Columns.Remove(g);
                g.Dispose();
            }
        }

        /// <summary>
        /// Adds one numeric column per warehouse whose AlmacenPra is true and whose code is not
        /// "-1", in ascending code order. For warehouse "02" the column has FieldName
        /// "Newcolumn02", Name "02newcolumn" and caption "Stock Alm. 02".
        /// </summary>
        private void crea_columnas_nuevas() {
            ErpAlmacenCollection almcc = new ErpAlmacenCollection();
            almcc.Query.Where(almcc.Query.AlmacenPra == true & almcc.Query.AlmacenCodigo != "-1");
            almcc.Query.OrderBy(almcc.Query.AlmacenCodigo.Ascending);
            if (almcc.Query.Load()) {
                foreach (ErpAlmacen almc in almcc) {

                    // The lookup uses the field name, so a column already added on an earlier
                    // reload is not duplicated.
                    var exists = gridView1.Columns["Newcolumn" + almc.AlmacenCodigo] != null;

                    if (!exists) {
                        GridColumn col = new GridColumn();
                        gridView1.Columns.Add(col);
                        col.DisplayFormat.FormatString = "n4";
                        col.DisplayFormat.FormatType = FormatType.Numeric;
                        col.Caption = "Stock Alm. " + almc.AlmacenCodigo;
                        col.FieldName = "Newcolumn" + almc.AlmacenCodigo;
                        col.Name = almc.AlmacenCodigo + "newcolumn";
                        col.Visible = true;
                        // Setting VisibleIndex to the column count places the new column after
                        // every existing one.
                        col.VisibleIndex = gridView1.Columns.Count;
                        col.Width = 122;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads erpVistaProductoRapidaCollection1 with the current filter, field and type, then
        /// rebinds the grid. The wait cursor is reset at the end except when a single match closes
        /// the form early.
        /// </summary>
        private void recarga() {
            this.Cursor = Cursors.WaitCursor;
            // Virtual-warehouse path. The all-warehouse flag is forced to 0 here because this path
            // adds its own warehouse columns.
            if (mdlControlVirtual.AlmacenDataVirtual.perteneceAlmacenes > 0) {
                todo_almacen = 0;
                bool sonvirtuales = mdlControlVirtual.AlmacenDataVirtual.hayAlmacenesVirtuales;
                string tabla_temporal = "";
                List<string> _codigosProv = new List<string>();

                if (sonvirtuales) {
                    // When virtual warehouses exist, this fills tabla_temporal and _codigosProv,
                    // and both are passed to the loader below.
                    mdlControlVirtual.AlmacenDataVirtual.generar_tabla_temporal_ParaStocksVirtuales(ref tabla_temporal, ref _codigosProv);
                }

                erpVistaProductoRapidaCollection1.QueryReset();
                string con_empresa = UsuarioData.Empresa;

                // The column to search is lista_campos[campo_sel]. For example, campo_sel 2
                // searches producto_descripcion, and 0 passes "*".
                erpVistaProductoRapidaCollection1.Custom_Carga_productos_Stocks_virtuales(tabla_temporal, _codigosProv, con_empresa, lista_campos[campo_sel], tipo_sel, sonvirtuales, _sFiltro);

                //Eliminamos columna de stock simple
                colStockreal.Dispose();
                // One visible column per warehouse code, using the code as both field name and
                // caption. This happens after colStockreal is disposed just above.
                foreach (string alacenn in _codigosProv) {
                    gridView1.Columns.AddVisible(alacenn, alacenn);
                }

                bindingSource1.DataSource = erpVistaProductoRapidaCollection1;
                
                // Without virtual warehouses, rows are grouped by product code and the group panel
                // is shown. The designer's group summaries then total V15, V30, V60, V180, StockR,
                // StockV and Pedir per group.
                if (!sonvirtuales)
                {
                    gridView1.OptionsView.ShowGroupPanel = true;
                    gridView1.ClearGrouping();
                    colProductoCodigo.Group();
                }
              
            }
            else {
                // Normal path. The config files UnicoAlmacen.cfg and imaldanex.cfg and the
                // constructor options are passed straight to the loader.
                erpVistaProductoRapidaCollection1.QueryReset();
                erpVistaProductoRapidaCollection1.CustomCargarProductos(alm, Existe_cfg("UnicoAlmacen.cfg"), lista_campos[campo_sel], tipo_sel, _sFiltro, SoloAlquiler, retal, Existe_cfg("imaldanex.cfg"), desactivados, todo_almacen);
                // With no matches this whole block is skipped. The ResetBindings below still runs.
                if (erpVistaProductoRapidaCollection1.Count > 0) {
                    if (!Existe_cfg("NoAutoSeleccion.cfg")) {
                        // Exactly one match selects it and closes the form at once, unless
                        // NoAutoSeleccion.cfg exists. The early return skips the rebinding and the
                        // cursor reset.
                        if (erpVistaProductoRapidaCollection1.Count == 1) {
                            _sSeleccion = erpVistaProductoRapidaCollection1[0].ProductoCodigo;
                            DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                        }
                    }
                    if (Existe_cfg("APTPV.cfg")) {
                        // The four price variables are reset to zero before each call, so each
                        // product's lookup starts from zero. Only poferta is used: it overwrites
                        // Tarifa, which the Oferta column compares with
                        // ProductoPrecioOfertaConIva.
                        if (modo != ModoTarifa.Normal) {//Si estamos en modo ofertas/prom/especiales...buscamos si alguna oferta cumple para mostrar esos precios
                            decimal poferta, prvn, prvs, pccc;
                            poferta = new decimal();
                            prvn = new decimal();
                            prvs = new decimal();
                            pccc = new decimal();
                            foreach (ErpVistaProductoRapida prod in erpVistaProductoRapidaCollection1) {
                                try {
                                    poferta = new decimal();
                                    prvn = new decimal();
                                    prvs = new decimal();
                                    pccc = new decimal();
                                    TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(prod.ProductoCodigo, tarifa, ref poferta, ref prvn, ref prvs, ref pccc, modo, alm);
                                    // If the lookup throws, the catch leaves this row's Tarifa as
                                    // loaded.
                                    prod.Tarifa = poferta;
                                } catch {
                                }
                            }
                        }
                    }
                    // The per-warehouse stock columns are added only when the input box returned 1
                    // as its third value. Otherwise any columns left over from an earlier search
                    // are removed.
                    if (todo_almacen == 1)
                    {
                        crea_columnas_nuevas();
                    }
                    else
                    {
                        elimina_columnas_nuevas();
                    }
                    if (erpVistaProductoRapidaCollection1.Count > 0) {
                        bindingSource1.DataSource = erpVistaProductoRapidaCollection1;
                    }
                    else bindingSource1.DataSource = null;
                }
            }
            // ResetBindings makes the grid re-read the list after the in-place reload. MoveFirst
            // makes the first row Current, and the select and detail buttons read Current.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            this.Cursor = Cursors.Default;
        }

        void Carga_campos_Busqueda() {
            lista_campos = Devuelve_lista_Campos("*,producto_codigo,producto_descripcion,producto_codigoBarras,producto_refproveedor,producto_referenciaweb");
            lista_desc = Devuelve_lista_Campos("TODOS,Cod. Producto,Descripción,Cod. Barras,Ref. Proveedor,Referencia Web");
        }
        /// <summary>
        /// Splits on commas without trimming. "a,,b" gives three entries, and the middle one is "".
        /// </summary>
        List<string> Devuelve_lista_Campos(string Campos) {
            List<string> lists = new List<string>();
            string[] Campitos = Campos.Split(',');
            foreach (string Campo in Campitos) {
                lists.Add(Campo);
            }
            return lists;
        }
        /// <summary>
        /// Clears the text filter but keeps the last field, type and all-warehouse choices. On the
        /// normal path a single product still auto-selects and closes the form.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e) {
            _sFiltro = "";
            recarga();
        }

        /// <summary>
        /// Opens the new-product form in create mode. If it reports a product code, that code
        /// becomes the selection and closes this form. With NoAutoSeleccion.cfg the list is
        /// reloaded instead.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e) {
            string cod = "";
            frmNuevoProducto frmNuevoCliente = new frmNuevoProducto();
            frmNuevoCliente.CambioDatosProductos += new EventHandler(RecargaUI);
            frmNuevoCliente.modo_nuevo = true;
            frmNuevoCliente.ShowDialog();
            frmNuevoCliente.Dispose();
            if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("NoAutoSeleccion.cfg")) {
                cod = frmNuevoCliente.prod_seleccionado;
                if (cod != "") {
                    _sSeleccion = cod;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else {
                cod = frmNuevoCliente.prod_seleccionado;
                if (cod != "") {
                    recarga();
                }
            }
        }

        /// <summary>
        /// The product forms subscribe this to CambioDatosProductos. It has no body, so edits made
        /// there do not reload this list.
        /// </summary>
        void RecargaUI(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shared by the F3 key, Enter, double-click and the button. It takes the product from
        /// bindingSource1.Current, and any exception is swallowed, which leaves the form open.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e) {
            try {
                if (gridView1.SelectedRowsCount > 0) {
                    ErpVistaProductoRapida prod = (ErpVistaProductoRapida)bindingSource1.Current;
                    _sSeleccion = prod.ProductoCodigo;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Devuelve_CodigoId returns 0 for a code it cannot map to an id. In that case a message
        /// appears only when virtual warehouses exist; otherwise nothing happens.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) {
            if (gridView1.SelectedRowsCount > 0) {
                ErpVistaProductoRapida prod = (ErpVistaProductoRapida)bindingSource1.Current;
                List<int> lLocalizaciones = new List<int>();
                int producto = TiendaNegocio.ProductoCN.Devuelve_CodigoId(prod.ProductoCodigo);
                if (producto != 0) {
                    lLocalizaciones.Add(producto);
                    frmNuevoProducto frmNuevoCliente = new frmNuevoProducto(lLocalizaciones, prod.ProductoId ?? 0);
                    frmNuevoCliente.CambioDatosProductos += new EventHandler(RecargaUI);
                    frmNuevoCliente.ShowDialog();
                    frmNuevoCliente.Dispose();
                }
                else {
                    if (TiendaNegocio.AlmacenCN.Existen_almacenes_virtuales()) {
                        MessageBox.Show("El producto seleccionado es de otra empresa enlazada mediante almacenes virtuales y no se puede consultar desde esta opción");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the supplier code from the first selected grid row, not from
        /// bindingSource1.Current. If there is no selected row or the cell is null, the code stays
        /// "" and no form opens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            string CodigoProveedor = "";
            try {
                CodigoProveedor = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colProveedorCodigo).ToString();
            } catch {
            }
            if (CodigoProveedor != null && CodigoProveedor.Trim() != "") {
                ErpProveedor prv = new ErpProveedor();
                prv.Query.Where(prv.Query.ProveedorCodigo == CodigoProveedor);
                if (prv.Query.Load()) {
                    galriVik.Proveedores.frmNuevoProveedor frmNuevoCliente = new galriVik.Proveedores.frmNuevoProveedor(prv.ProveedorId ?? 0);
                    frmNuevoCliente.modo_nuevo = false;
                    frmNuevoCliente.ShowDialog();
                    frmNuevoCliente.Dispose();
                }
            }
        }

        private void bExcel_Click(object sender, EventArgs e) {
            // Exports the grid as it is currently shown.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        /// <summary>
        /// Opens purchase pacts for the current product. The button is disabled without the
        /// purchase-price permission.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e) {
            if (gridView1.SelectedRowsCount > 0) {
                ErpVistaProductoRapida prod = (ErpVistaProductoRapida)bindingSource1.Current;
                galriVik.Pactos.Compras.frmPactoCompras frm = new galriVik.Pactos.Compras.frmPactoCompras("-1", prod.ProductoCodigo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void bSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Maximizes the window and records this form name for the current user, so the maximized
        /// state is stored per user.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Restores the window and removes that stored record.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// The checks are independent ifs, so one key can only match the first that applies. F3 is
        /// ignored while Ctrl is held, and the key codes come from KeyData.
        /// </summary>
        private void FrmListadoRapidoProducto_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                e.Handled = true;
                this.Close();
            }

            //f3
            if (e.KeyCode == KeyData.tguarda && !e.Control) {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }

            //f5
            if (e.KeyCode == KeyData.trefrescar) {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }

            //f10
            if (e.KeyCode == KeyData.tnuevo) {
                e.Handled = true;
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e) {
            bGuardar_Click(sender, e);
        }

        /// <summary>
        /// Enter selects the current product. Ctrl+S opens its stock form, and any error there is
        /// swallowed.
        /// </summary>
        private void gridControl1_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                this.bGuardar_Click(sender, e);
            }
            if (e.Control && Keys.S == e.KeyCode) {
                try {
                    if (gridView1.SelectedRowsCount > 0) {
                        ErpVistaProductoRapida prod = (ErpVistaProductoRapida)bindingSource1.Current;
                        FrmStockArticulo frt = new FrmStockArticulo(prod.ProductoCodigo);
                        frt.ShowDialog();
                        frt.Dispose();
                    }
                } catch {
                }
            }
        }

        /// <summary>
        /// Saves the current grid layout as a named view and refreshes the "Cargar vista" menu.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e) {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }
        /// <summary>
        /// Each item's Tag holds a saved view id as text. A null Tag is ignored. An empty Tag
        /// unchecks every item without loading anything. Otherwise the layout bytes from the first
        /// returned row are restored, and the stored row value sets both the row height and the
        /// footer height.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e) {
            ToolStripMenuItem I = (ToolStripMenuItem)sender;
            if (I.Tag != null) {
                foreach (ToolStripMenuItem I1 in listaConfiguraciones.DropDownItems) {
                    I1.Checked = false;
                }
                if (I.Tag.ToString() != "") {

                    UsuarioDA u = new UsuarioDA();
                    UsuarioDS uds = new UsuarioDS();
                    u.FillByLogin(uds.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS conRej = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(conRej, int.Parse(I.Tag.ToString()));
                    System.IO.MemoryStream sr = new System.IO.MemoryStream((byte[])conRej.ERP_CONFIGURACION_REJILLA.Rows[0][conRej.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(sr);
                    ErpConfiguracionRejilla cr = new ErpConfiguracionRejilla();
                    if (cr.LoadByPrimaryKey(int.Parse(I.Tag.ToString()))) {
                        if (cr.ConfiguracionRejillaRow != null) {
                            gridView1.RowHeight = cr.ConfiguracionRejillaRow ?? 0;
                            gridView1.FooterPanelHeight = cr.ConfiguracionRejillaRow ?? 0;
                        }
                    }
                    I.Checked = true;
                }
            }
        }

        /// <summary>
        /// Opens the grid's column chooser, so hidden designer columns can be shown.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e) {
            gridView1.ShowCustomization();
        }
        /// <summary>
        /// Re-applies the numeric format and the "Stock Alm. &lt;code&gt;" caption to any
        /// per-warehouse columns still present after the default layout is restored.
        /// </summary>
        private void restablece_columnas_nuevas() {
            ErpAlmacenCollection almcc = new ErpAlmacenCollection();
            almcc.Query.Where(almcc.Query.AlmacenPra == true & almcc.Query.AlmacenCodigo != "-1");
            almcc.Query.OrderBy(almcc.Query.AlmacenCodigo.Ascending);
            if (almcc.Query.Load()) {

                foreach (ErpAlmacen almc in almcc) {

                    var exists = gridView1.Columns["Newcolumn" + almc.AlmacenCodigo] != null;

                    if (exists) {
                        gridView1.Columns["Newcolumn" + almc.AlmacenCodigo].DisplayFormat.FormatString = "n4";
                        gridView1.Columns["Newcolumn" + almc.AlmacenCodigo].DisplayFormat.FormatType = FormatType.Numeric;
                        gridView1.Columns["Newcolumn" + almc.AlmacenCodigo].Caption = "Stock Alm. " + almc.AlmacenCodigo;

                    }
                }
            }
        }
        /// <summary>
        /// Shows a progress form through HiloNuevoCN while the designer layout is restored from
        /// str. FinalizarHilo runs on both the success and the error path, so the progress form is
        /// closed either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e) {
           HiloNuevoCN hiloNuevoCN = new HiloNuevoCN();
            hiloNuevoCN.HiloDeCarga(()=>new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                restablece_columnas_nuevas();
                hiloNuevoCN.FinalizarHilo(5000);
            } catch {
                hiloNuevoCN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        /// <summary>
        /// Builds a map from product id to quantity for the selected rows. A product without
        /// breakdown is added with 0. A breakdown product adds each component's Cantidad, summed
        /// across kits. For example, two selected kits that each contain X with quantity 2 give X
        /// 4. If X itself was selected first, its 0 entry then grows to 4; if it comes after the
        /// kits, it stays 4.
        /// </summary>
        private void añadirACestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if (gridView1.SelectedRowsCount > 0) {
                    int[] selectedIDs = gridView1.GetSelectedRows();
                    List<int> hijos = new List<int>();
                    List<int> ids_pedidos = new List<int>();
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedIDs, ref gridView1, ref hijos);
                    for (int i = 0; i < hijos.Count; i++) {
                        ids_pedidos.Add((int)this.gridView1.GetRowCellValue(hijos[i], this.colProductoId));
                    }
                    Dictionary<int, decimal> sel = new Dictionary<int, decimal>();
                    foreach (int i in ids_pedidos) {
                        ErpProducto prod = new ErpProducto();
                        prod.LoadByPrimaryKey(i);
                        if (prod.ProductoConDesglose != true) {
                            if (!sel.ContainsKey(i)) {
                                sel.Add(i, 0);
                            }
                        }
                        else {
                            ErpProductoDesgloseCollection desgl = new ErpProductoDesgloseCollection();
                            desgl.Query.Where(desgl.Query.ProductoId == i);
                            desgl.Query.OrderBy(desgl.Query.DesgloseOrden.Ascending);
                            if (desgl.Query.Load()) {
                                foreach (ErpProductoDesglose d in desgl) {
                                    ErpProducto prod2 = new ErpProducto();
                                    prod2.Query.Where(prod2.Query.ProductoCodigo == d.DesgloseCodigo);
                                    if (prod2.Query.Load()) {
                                        if (!sel.ContainsKey(prod2.ProductoId ?? 0)) {
                                            sel.Add(prod2.ProductoId ?? 0, d.Cantidad ?? 0);
                                        }
                                        else {
                                            sel[prod2.ProductoId ?? 0] += d.Cantidad ?? 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    string txt = "";
                    // With multison.cfg, the request text names the current dependiente.
                    if (Existe_cfg("multison.cfg")) { txt = "Reposición - " + DependientesCN.Dependiente_toString(mainSGI.DependActual.ToString()); }

                    galriVik.Almacenes.FrmAñadirCompraPeticion frma = new galriVik.Almacenes.FrmAñadirCompraPeticion(sel, txt);
                    frma.ShowDialog();
                    frma.Dispose();
                }
            } catch {
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        /// <summary>
        /// After confirmation, copies the selected rows' products into the request draft. The
        /// message reminds the user to assign a warehouse before sending.
        /// </summary>
        private void pediToolStripMenuItem_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Se van a pasar los artículos de las líneas seleccionadas al borrador de solicitudes de material, ¿Está seguro de continuar?", "Borrador de Material", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                galriVik.Genericas.Funciones_Estandar.pasa_articulos_a_borrador_de_peticiones_Gridview(mainSGI.UsuarioActual, this.gridView1, this.colProductoId, 3);
                MessageBox.Show("Se han traspasado las líneas seleccionadas, recuerde que debe modificarlas para asignarle un almacén antes de enviar la solicitud");
            }
        }

        private void toolStripSeparator1_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Selects every row; the designer enables multi-select.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e) {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Collects the product codes of the selected rows and prints annual statistics for them.
        /// If no statistics load, it returns silently, and any error is swallowed.
        /// </summary>
        private void imprimirEstadísticasAnualesToolStripMenuItem_Click(object sender, EventArgs e) {
            if (gridView1.SelectedRowsCount > 0) {
                try {
                    int[] selectedIDs = gridView1.GetSelectedRows();
                    List<int> hijos = new List<int>();
                    List<string> ids_pedidos = new List<string>();
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(selectedIDs, ref gridView1, ref hijos);
                    for (int i = 0; i < hijos.Count; i++) {
                        ids_pedidos.Add((string)this.gridView1.GetRowCellValue(hijos[i], this.colProductoCodigo));
                    }
                    BusinessObjects.VistaProductosCollection n = new BusinessObjects.VistaProductosCollection();
                    n.CustomCargarEstadisticasAnuales(ids_pedidos,"-1");
                    if (n.Count == 0) return;
                    informeVistaProductos inf = new informeVistaProductos();
                    inf.DataSource=n;
                    galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(inf, "Productos");
                    frm.ShowDialog();
                    frm.Dispose();
                } catch {
                }
            }
        }

        private void toolStripSeparator2_Click(object sender, EventArgs e) {

        }


        /// <summary>
        /// Opens the pieces form only when the code maps to an id and the loaded product has a unit
        /// of measure. The button itself shows only with madera.cfg.
        /// </summary>
        private void BtnPiezas_Click(object sender, EventArgs e) {
            if (gridView1.SelectedRowsCount > 0) {
                ErpVistaProductoRapida prod = (ErpVistaProductoRapida)bindingSource1.Current;

                int producto = TiendaNegocio.ProductoCN.Devuelve_CodigoId(prod.ProductoCodigo);
                if (producto != 0) {
                    ErpProducto p = new ErpProducto();
                    p.LoadByPrimaryKey(prod.ProductoId ?? 0);
                    if (p.Query.Load()) {
                        if (p.ProductoUnidadMedida != null) {
                            FrmPiezasProducto fd = new FrmPiezasProducto(p.ProductoCodigo);
                            fd.ShowDialog();
                            fd.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the image loader for the current product, using id 0 when ProductoId is null.
        /// </summary>
        private void btnimagenes_Click(object sender, EventArgs e) {
            if (this.gridView1.SelectedRowsCount > 0) {
                ErpVistaProductoRapida erpVistaProductoRapida = (ErpVistaProductoRapida)this.bindingSource1.Current;
                frmCargaImagenes form = new frmCargaImagenes(erpVistaProductoRapida.ProductoId ?? 0);
                form.ShowDialog();
                form.Dispose();
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e) {

        }
    }
}
