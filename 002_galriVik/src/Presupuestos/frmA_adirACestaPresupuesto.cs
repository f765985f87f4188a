/*
 * Lets the user search products, pick rows from a grid and hand them, with breakdown products
 * replaced by their components, to FrmAñadirCompraPeticionPresupuesto. On Shown the form asks for
 * search text and a search field through InputBox. It maps the chosen index onto a list of column
 * names, and recarga reloads the shared product collection into bindingSource1; a null search
 * result closes the form instead. Load must run first: it copies the designer layout into a memory
 * stream that later restores rewind and reuse, applies saved grid views, and drops cost columns
 * for users without that permission. The toolbar, key and context-menu handlers read the current
 * or selected rows to open product, provider, pact, stock and annual statistics windows.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.Productos;
using galriVik.Pactos.Compras;
using galriVik.Productos;
using galriVik.Proveedores;
using EntitySpaces.Interfaces;
using DevExpress.Utils;
using KeyData = TiendaComun.KeyData;

#endregion

namespace galriVik.Presupuestos
{
    public partial class FrmAñadirACestaPresupuesto : FormBase
    {
        private readonly TarifasCN.ModoTarifa modo = TarifasCN.ModoTarifa.NETO_IVA;
        private readonly string tarifa = "";
        /// <summary>
        /// Warehouse passed to the product loader; it defaults to the user's warehouse and is
        /// replaced only when the constructor receives a non-empty almc.
        /// </summary>
        private readonly string alm = UsuarioData.Almacen;
        /// <summary>
        /// Holds the grid layout as the designer built it, captured in Load before any saved view
        /// is applied; each restore rewinds it to position 0 so it can be read again.
        /// </summary>
        private readonly Stream str = new MemoryStream();
        /// <summary>
        /// Search text from the prompt: null closes the form, while an empty string loads with an
        /// empty filter, as bRefrescar does.
        /// </summary>
        private string _sFiltro;
        private string _sSeleccion;
        /// <summary>
        /// Index into lista_campos chosen in the prompt; it picks the column name handed to the
        /// loader.
        /// </summary>
        private int campo_sel;
        private BindingNavigator ERP_MODULOS_NAV;
        private ToolStripButton btnpacto;
        private ToolStripButton toolStripButton2;
        private ToolStripButton btnproveedor;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton bRefrescar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private BindingSource bindingSource1;

        public string SeleccionCodigo => _sSeleccion;

        private ErpVistaProductoRapidaCollection erpVistaProductoRapidaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colSeccionDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoReferenciaweb;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoRefproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colFamiliaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUndsporcaja;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompraSinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta1SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta2SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta3SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta4SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta5SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta6SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUltimacompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUltimaventa;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompraFijo;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCalle;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCodPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorTelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorMovil;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorPersonacontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorOLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorPais;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colV15;
        private DevExpress.XtraGrid.Columns.GridColumn colV30;
        private DevExpress.XtraGrid.Columns.GridColumn colV60;
        private DevExpress.XtraGrid.Columns.GridColumn colV180;
        private DevExpress.XtraGrid.Columns.GridColumn colV365;
        private DevExpress.XtraGrid.Columns.GridColumn colStockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colStockvirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colRealvirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta4;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta5;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta6;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaSinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaConIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPmcp;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPmcstkdisp;
        private VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn Coloferta;
        private DevExpress.XtraGrid.Columns.GridColumn colstockalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstockvirtualalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotal;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bNuevoDetalle;
        /// <summary>
        /// Parallel lists filled by Carga_campos_Busqueda: lista_desc holds the captions shown in
        /// the prompt and lista_campos the matching column names, so one index links a caption to
        /// its column.
        /// </summary>
        private List<string> lista_desc = new List<string>();
        private List<string> lista_campos = new List<string>();
        private bool SoloAlquiler;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem imprimirEstadísticasAnualesToolStripMenuItem;
        /// <summary>
        /// Second number returned by the prompt, passed unchanged to CustomCargarProductos.
        /// </summary>
        private int tipo_sel;

        /// <summary>
        /// InitializeComponent runs before these fields are set, so nothing in the designer code
        /// sees the arguments.
        /// </summary>
        public FrmAñadirACestaPresupuesto(bool soloalaquiler = false, TarifasCN.ModoTarifa _modo = TarifasCN.ModoTarifa.NETO_IVA, string _tarifa = "",
          string almc = "")
        {
            InitializeComponent();
            modo = _modo;
            SoloAlquiler = soloalaquiler;
            tarifa = _tarifa;
            // An empty almc keeps the warehouse set by the field initialiser.
            if (almc != "") alm = almc;
        }

        private void FrmAñadirACestaPresupuesto_Load(object sender, EventArgs e)
        {
            // Captures the layout before rellenaListaConfiguraciones and cargarCondefecto can
            // apply a stored view, so Desactivar vista returns to the designer layout rather than
            // to a saved one.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            // Without the purchase-price permission the four cost columns are disposed, so they
            // stop being part of the view, and the provider and pact buttons are disabled.
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA") == false)
            {
                colProductoPrecioCompra.Dispose();
                colProductoPrecioCompraSinIva.Dispose();
                colAcumuladoPmcp.Dispose();
                colAcumuladoPmcstkdisp.Dispose();
                btnpacto.Enabled = false;
                btnproveedor.Enabled = false;
            }
        }

        private void FrmAñadirACestaPresupuesto_Shown(object sender, EventArgs e)
        {
            // Passes the user id so the window state stored for this user can be applied; the
            // Opciones Ventana items record or remove that state.
            Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);

            Carga_campos_Busqueda();

            // cadena goes in as the caption list and comes back holding the chosen field index in
            // [0] and a second number in [1]. Both are parsed before the null check, so they must
            // be numeric even when no search text is returned.
            var cadena = lista_desc;
            _sFiltro = InputBox.showInputBox("Búsqueda Rapida", "Especifique código o descripción a buscar", _sFiltro,
              ref cadena, 50, false, false);
            campo_sel = int.Parse(cadena[0]);
            tipo_sel = int.Parse(cadena[1]);

            // A null result ends the form without loading anything.
            if (_sFiltro != null)
                recarga();
            else
                Close();
        }

        private void recarga()
        {
            // QueryReset clears the conditions left by the previous load, so each reload queries
            // only with the current filter.
            erpVistaProductoRapidaCollection1.QueryReset();
            // The field name comes from lista_campos by the prompt index: index 2 gives
            // producto_descripcion and index 0 gives *. The UnicoAlmacen.cfg check and
            // SoloAlquiler are passed through as flags.
            erpVistaProductoRapidaCollection1.CustomCargarProductos(alm, Funciones_Estandar.existe_cfg("UnicoAlmacen.cfg"),
              lista_campos[campo_sel], tipo_sel, _sFiltro, SoloAlquiler, false, false, false, 0);
            // The collection is bound only when rows come back. After a first successful bind the
            // source still points at this same collection object, so a later empty search shows an
            // empty grid once ResetBindings refreshes it.
            if (erpVistaProductoRapidaCollection1.Count > 0)
            {
                bindingSource1.DataSource = erpVistaProductoRapidaCollection1;
            }
            // ResetBindings(false) tells the grid that the list contents changed. MoveFirst puts
            // the current row, which several handlers read, on the first product.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
        }

        private void Carga_campos_Busqueda()
        {
            // Both strings list six entries in the same order; changing one without the other
            // shifts the mapping between a prompt caption and the queried column.
            lista_campos =
              Devuelve_lista_Campos(
                "*,producto_codigo,producto_descripcion,producto_codigoBarras,producto_refproveedor,producto_referenciaweb");
            lista_desc =
              Devuelve_lista_Campos("TODOS,Cod. Producto,Descripción,Cod. Barras,Ref. Proveedor,Referencia Web");
        }

        /// <summary>
        /// Splits on commas and copies the pieces in order, without trimming or dropping empty
        /// entries, so "a, b,,c" yields "a", " b", "" and "c".
        /// </summary>
        private List<string> Devuelve_lista_Campos(string Campos)
        {
            var valores = new List<string>();
            var r = Campos.Split(',');
            foreach (var v in r)
            {
                valores.Add(v);
            }
            return valores;
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Clearing the filter reruns the load with the field and type chosen at start-up; the
            // refresh key in the form's KeyUp handler triggers the same path.
            _sFiltro = "";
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

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Opens the product behind bindingSource1.Current, the focused row, which may differ
            // from the other selected rows; a null id becomes 0. RecargaUI is attached to the
            // editor's change event.
            if (gridView1.SelectedRowsCount > 0)
            {
                var prod = (ErpVistaProductoRapida)bindingSource1.Current;
                var l = new List<int>();
                l.Add(prod.ProductoId.GetValueOrDefault());
                var f = new frmNuevoProducto(l, prod.ProductoId.GetValueOrDefault());
                f.CambioDatosProductos += RecargaUI;
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string codigo = "";
            try
            {
                // Reads the provider code of the first selected row. With no selection or a null
                // cell the read throws, the catch leaves codigo empty, and nothing opens.
                codigo = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colProveedorCodigo).ToString();
            }
            catch
            {
            }
            if (codigo != null && codigo.Trim() != "")
            {
                var p = new ErpProveedor();
                // The provider is looked up by its code, and its window opens in edit mode only if
                // a record loads.
                p.Query.Where(p.Query.ProveedorCodigo == codigo);
                if (p.Query.Load())
                {
                    var f = new frmNuevoProveedor(p.ProveedorId.GetValueOrDefault());
                    f.modo_nuevo = false;
                    f.ShowDialog();
                    f.Dispose();
                }
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Passes the grid control itself, so the export works from the grid rather than from
            // the collection.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // Uses the product code of the current row, as the product button does.
                var prod = (ErpVistaProductoRapida)bindingSource1.Current;
                var f = new frmPactoCompras("-1", prod.ProductoCodigo);
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maximises the form and records the form name against the current user; the restore
            // item below removes the same record.
            WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(Name, UsuarioData.Id_Usuario);
        }

        private void FrmAñadirACestaPresupuesto_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form. The save key is ignored while Control is held, so a Control
            // combination on that key never reaches bGuardar_Click. The refresh key clears the
            // filter and reloads.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes to the same handler as Enter in the grid and the save key in the
            // form.
            bGuardar_Click(sender, e);
        }

        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            // Ctrl+S opens the stock window for the product in the current row. Any exception
            // raised there is discarded, so a failure shows nothing.
            if (e.Control && Keys.S == e.KeyCode)
            {
                try
                {
                    if (gridView1.SelectedRowsCount > 0)
                    {
                        var pRapido = (ErpVistaProductoRapida)bindingSource1.Current;
                        var sa= new FrmStockArticulo(pRapido.ProductoCodigo);
                        sa.ShowDialog();
                        sa.Dispose();
                    }
                    
                }
                catch
                {
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the grid together with the Cargar vista menu and its click handler, the same
            // arguments Load gives rellenaListaConfiguraciones.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each menu item's Tag holds a configuration id as text. A null Tag is ignored, an
            // empty Tag only unchecks every item, and any other value loads that configuration and
            // then checks only the clicked item.
            var o = (ToolStripMenuItem)sender;
            if (o.Tag != null)
            {
                foreach (ToolStripMenuItem m in listaConfiguraciones.DropDownItems)
                {
                    m.Checked = false;
                }
                if (o.Tag.ToString() != "")
                {
                    var usuarioAdapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    var usuariods = new TiendaDatos.UsuarioDS();
                    usuarioAdapter.FillByLogin(usuariods.ERP_USUARIO, EmpresaData.Usuario);
                    var configuracionRejillaDs = new TiendaDatos.ConfiguracionRejillaDS();

                    // Reads the stored layout bytes from the first returned row into a stream and
                    // restores the grid from it.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDs, int.Parse(o.Tag.ToString()));
                    var _StreamDefecto = new MemoryStream((byte[])configuracionRejillaDs.ERP_CONFIGURACION_REJILLA
                        .Rows[0][configuracionRejillaDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(_StreamDefecto);
                    var cpRejilla = new ErpConfiguracionRejilla();
                    // When the entity's row setting is present, it is used for both the row height
                    // and the footer height; a null value leaves the heights from the restored
                    // layout.
                    if (cpRejilla.LoadByPrimaryKey(int.Parse(o.Tag.ToString())))
                    {
                        if (cpRejilla.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = cpRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = cpRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    o.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var hnc = new HiloNuevoCN();
            hnc.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Rewinding after the restore keeps the shared stream usable for the next reset.
                // The progress window is finished on both the success path and the error path.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);

                hnc.FinalizarHilo(5000);
            }
            catch
            {
                hnc.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a selection. The row handles collected by
                // obtener_hijos_grid are read for ProductoId, and the cast to int expects a
                // non-null id.
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] filas = gridView1.GetSelectedRows();
                    List<int> hijos = new List<int>();
                    List<int> lista_ids = new List<int>();
                    Funciones_Estandar.obtener_hijos_grid(filas, ref gridView1, ref hijos);
                    for (int i = 0; i < hijos.Count; i++)
                    {
                        lista_ids.Add((int)gridView1.GetRowCellValue(hijos[i], colProductoId));
                    }


                    // Maps each product id to a single entry holding its description and quantity.
                    Dictionary<int, Dictionary<string, decimal>> dic = new Dictionary<int, Dictionary<string, decimal>>();
                    /*
                     * Diccionario mas abajo para pasar la nueva lista de ids con sus cantidades y descripciones corresondientes.
                     * En este primer foreach añadimos al diccionario todos aquellos productos que no tengan desglose y el desglose
                     * esta añadido unicamente con la cantidad a null
                     */
                    foreach (int id in lista_ids)
                    {
                        var p = new ErpProducto();
                        p.LoadByPrimaryKey(id);
                        // A product without breakdown is added with quantity 0 and kept once even
                        // when it is selected twice. An id already present, whether from a repeat
                        // or from a component of an earlier product, is left unchanged.
                        if (!p.ProductoConDesglose.GetValueOrDefault())
                        {
                            if (!dic.ContainsKey(id))
                            {
                                Dictionary<string, decimal> dic2 = new Dictionary<string, decimal>();
                                dic2.Add(p.ProductoDescripcion, 0);
                                dic.Add(id, dic2);
                            }
                        }
                        else
                        {
                            // A breakdown product is replaced by its components, read in
                            // DesgloseOrden order. Each component code is looked up as a product,
                            // codes that load nothing are skipped, and the breakdown product
                            // itself is not added.
                            var desgloses = new ErpProductoDesgloseCollection();
                            desgloses.Query.Where(desgloses.Query.ProductoId == id);
                            desgloses.Query.OrderBy(desgloses.Query.DesgloseOrden.Ascending);
                            if (desgloses.Query.Load())
                            {
                                foreach (ErpProductoDesglose d in desgloses)
                                {
                                    ErpProducto c = new ErpProducto();
                                    c.Query.Where(c.Query.ProductoCodigo == d.DesgloseCodigo);
                                    if (c.Query.Load())
                                    {
                                        // A component met again, from another breakdown product or
                                        // a later line, has its quantity added. For example, two
                                        // selected products that each list component X with
                                        // quantity 2 give X a total of 4, while a plain X selected
                                        // first starts at 0, and one such product then brings it
                                        // to 2.
                                        if (!dic.ContainsKey(c.ProductoId.GetValueOrDefault()))
                                        {
                                            Dictionary<string, decimal> dic2 = new Dictionary<string, decimal>();
                                            dic2.Add(c.ProductoDescripcion, d.Cantidad.GetValueOrDefault());
                                            dic.Add(c.ProductoId.GetValueOrDefault(), dic2);
                                        }
                                        else
                                        {
                                            dic[c.ProductoId.GetValueOrDefault()][c.ProductoDescripcion] = dic[c.ProductoId.GetValueOrDefault()][c.ProductoDescripcion] + d.Cantidad.GetValueOrDefault();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    string Tipo = "";
                    // With multison.cfg present, the next form receives a type label built from
                    // the current dependent; otherwise the label is empty.
                    if (ControlFormulario.FormBase.Existe_cfg("multison.cfg"))
                    {
                        Tipo = "Reposición - " + DependientesCN.Dependiente_toString(mainSGI.DependActual.ToString());
                    }

                    // The dictionary is complete before the form opens. The form is shown modally
                    // and disposed after it closes, and any exception during building or showing
                    // is discarded by the outer catch.
                    var frm = new FrmAñadirCompraPeticionPresupuesto(dic, Tipo, 0);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            catch
            {
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every loaded row, so the add and statistics actions apply to the whole list.
            gridView1.SelectAll();
        }

        private void imprimirEstadísticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    var valores = gridView1.GetSelectedRows();
                    var hijos = new List<int>();
                    List<string> ids_str = new List<string>();
                    Funciones_Estandar.obtener_hijos_grid(valores, ref gridView1, ref hijos);
                    for (int i = 0; i < hijos.Count; i++)
                    {
                        // Collects product codes, not ids, for the statistics query; the same
                        // obtener_hijos_grid expansion as in bNuevoDetalle_Click supplies the row
                        // handles.
                        ids_str.Add((string)gridView1.GetRowCellValue(hijos[i], colProductoCodigo));
                    }
                    var vpc = new VistaProductosCollection();
                    vpc.CustomCargarEstadisticasAnuales(ids_str, "-1");
                    // With no statistics rows returned, the report is not opened; any exception
                    // during loading or printing is discarded by the catch below.
                    if (vpc.Count == 0) { return; }
                    informeVistaProductos i1 = new informeVistaProductos();
                    i1.DataSource = vpc;
                    ImprimirInforme f = new ImprimirInforme(i1, "Productos");
                    f.ShowDialog();
                    f.Dispose();
                }
                catch
                {
                }
            }
        }
    }
}
