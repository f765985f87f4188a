/*
 * Lists customer orders that still have quantities pending and lets the user act on a selection of
 * them. CargarBusquedaPendientes reads every order line with a nonzero pending-to-receive amount
 * and totals its pending value per order in importes_pendientes. It then rates each order 0 to 3
 * by how well stock or reservations cover its lines, writes that rating into the
 * pedidoCliente_operador_fk column of the loaded rows, and rebinds bindingSource1;
 * gridView1_CustomDrawCell turns the rating into the colour of the Preparación column. The toolbar
 * handlers turn the selected rows into supplier orders, customer delivery notes, state changes, a
 * print-out or a purchase proposal, and several of them reload the list afterwards.
 * btngeneraalb_Click fills lista_ids, datos_alb, estado and descrip_est before genera_albaranes
 * reads them. The reserva flag, set on load, chooses between the stock-based and the
 * reservation-based rating and which buttons are offered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using EntitySpaces.Interfaces;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Almacenes.Aprovisionamiento;
using galriVik.AlbaranCliente;
using galriVik.AlbaranProveedor;
using galriVik.Clientes;
using galriVik.Comunes;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.PedCliente;
using galriVik.PedProveedor;
using System.Linq;
using galriVik.Informes2.AlbaranCliente;
using galriVik.Informes2.PedidoCliente;

namespace galriVik.AlbaranProveedor
{
    public partial class FrmMercanciaServir : FormBase
    {
        /// <summary>
        /// Document data returned by FrmObtenerDatosDoc in btngeneraalb_Click and read by
        /// genera_albaranes; the keys "Dependiente" and "Fecha" are read here, and the whole
        /// dictionary is handed to AlbaranClienteCN.GeneraDatosAlbaranPedido.
        /// </summary>
        Dictionary<string, string> datos_alb;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFMod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteBaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_albaranSinValorar;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_prioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCligrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_presupuesto_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_operador_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_estado_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_envioPorAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEstadoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteOperadorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn FpagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private DevExpress.XtraGrid.Columns.GridColumn colnumdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnombredelega;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colcodtras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombretras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecamion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecond;
        private DevExpress.XtraGrid.Columns.GridColumn colcifcond;
        private DevExpress.XtraGrid.Columns.GridColumn coldirecciontrans;
        private DevExpress.XtraGrid.Columns.GridColumn colmatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colremolque;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colprepara;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        /// <summary>
        /// Holds the grid layout as it stands when the form loads, before any saved view is
        /// applied; desactivarVistaToolStripMenuItem_Click restores from it and rewinds it so it
        /// can be read again.
        /// </summary>
        private System.IO.Stream str = new MemoryStream();
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.BindingSource bindingSource1;
        private TiendaDatos.PedClienteDS pedClienteDS;
        /// <summary>
        /// Ids of the delivery notes created by the latest genera_albaranes run; btngeneraalb_Click
        /// reads it afterwards to decide what to show.
        /// </summary>
        private List<int> albaranes = new List<int>();
        /// <summary>
        /// Order ids that genera_albaranes turns into delivery notes. btngeneraalb_Click fills it
        /// and btnCambioEstado_Click resets it to empty.
        /// </summary>
        private List<int> lista_ids = new List<int>();
        /// <summary>
        /// Target order state. btngeneraalb_Click sets it to the final state or the user's choice,
        /// genera_albaranes writes it into every order, and btnCambioEstado_Click offers its
        /// current value as the starting choice. It is -1 until a delivery-note run sets it.
        /// </summary>
        private int estado = -1;
        /// <summary>
        /// Description of the state in estado; it stays empty when the user closes the state dialog
        /// without confirming.
        /// </summary>
        private string descrip_est = "";
        private DevExpress.XtraGrid.Columns.GridColumn coldepen;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colejerpre;
        private DevExpress.XtraGrid.Columns.GridColumn colseriepre;
        private System.Windows.Forms.ToolStripButton btnPedProveedor;
        private System.Windows.Forms.ToolStripButton btngeneraalb;
        private System.Windows.Forms.ToolStripButton btnCambioEstado;
        /// <summary>
        /// Pending value per order id, rebuilt on each load and copied into each order's
        /// PedidoclienteImpservir field, which the "Base. Pdte. Servir" column shows.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, decimal> importes_pendientes = new System.Collections.Generic.Dictionary<int, decimal>();
        private DevExpress.XtraGrid.Columns.GridColumn colimportebipdtserfir;
        /// <summary>
        /// True when Existe_cfg finds reservapedido.cfg. The rating then uses reserved quantities
        /// instead of warehouse stock, generating delivery notes is hidden and the purchase
        /// proposal button is shown.
        /// </summary>
        private bool reserva = false;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem análisisDeMovimientosPendientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.ToolStripButton btnpropuesta;

        public FrmMercanciaServir()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies a saved grid view chosen from the "Cargar vista" menu. The menu item's Tag holds
        /// the configuration id. All items are unchecked first, so at most one shows as active. An
        /// empty Tag only clears the checks.
        /// </summary>
        private void listaConfiguraciones_Click_1(System.Object sender, System.EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            if (m.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (m.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuData = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuDs = new TiendaDatos.UsuarioDS();
                    usuData.FillByLogin(usuDs.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS cnfDs = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(cnfDs, int.Parse(m.Tag.ToString()));
                    // The stored layout is read from the first row of the loaded configuration, so
                    // the id in Tag must exist or this indexing throws.
                    System.IO.MemoryStream mem = new System.IO.MemoryStream((byte[])cnfDs.ERP_CONFIGURACION_REJILLA.Rows[0][cnfDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(mem);

                    // Loads the same configuration again as an entity, because the row height is
                    // kept there rather than in the layout stream.
                    ErpConfiguracionRejilla clientes = new ErpConfiguracionRejilla();
                    if (clientes.LoadByPrimaryKey(int.Parse(m.Tag.ToString())))
                    {
                        if (clientes.ConfiguracionRejillaRow != null)
                        {
                            // One stored value sets both the row height and the footer height.
                            this.gridView1.RowHeight = (int)clientes.ConfiguracionRejillaRow;
                            this.gridView1.FooterPanelHeight = (int)clientes.ConfiguracionRejillaRow;
                        }
                    }

                    m.Checked = true;
                }
            }
        }

        /// <summary>
        /// Reads the configuration flags, saves the default layout, fills the saved-view menu and
        /// then runs the first load. Without madera.cfg the generate-delivery-note button is
        /// visible; reserva hides it in any case.
        /// </summary>
        private void FrmMercanciaServir_Load(object sender, EventArgs e)
        {
            this.btngeneraalb.Visible = !Existe_cfg(@"madera.cfg");
            this.reserva = Existe_cfg(@"reservapedido.cfg");
            // Finished orders are not hidden through the dataset flag. The load below excludes
            // final and cancelled states by its own query.
            pedClienteDS.OcultaFinalizados = false;
            // The layout is saved before the two helper calls that fill and apply the view menu,
            // so str keeps the designer layout. The rewind lets the first restore read from the
            // start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1),"");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1));
            btnpropuesta.Visible = false;
            // In reservation mode, delivery notes cannot be generated here, the movement analysis
            // menu is disabled and only the purchase proposal is offered.
            if (reserva)
            {
                this.btngeneraalb.Visible = false;
                análisisDeMovimientosPendientesToolStripMenuItem.Enabled = false;
                btnpropuesta.Visible = true;
            }
            CargarBusquedaPendientes();
        }

        private void recarga_almacenes()
        {
        }

        /// <summary>
        /// Rebuilds the grid in four passes. The first pass sums the pending value per order and
        /// filters lines by product type. The second gives each line a covered or not-covered flag.
        /// The third folds the flags into one rating per order. The last adds the other open orders
        /// and runs one SQL query for the grid. When no line has a pending amount, the whole block
        /// is skipped and the grid stays bound to whatever it showed before.
        /// </summary>
        public void CargarBusquedaPendientes()
        {
            // A new dataset replaces the designer instance. bindingSource1 is pointed at it again
            // at the end; without that the grid would keep showing the old dataset.
            pedClienteDS = new PedClienteDS();
            // Stock cache keyed by product code, then by warehouse code. Each warehouse stock is
            // read once per product and shared by every line of that product.
            Dictionary<string, Dictionary<string, decimal>> stocks = new Dictionary<string, Dictionary<string, decimal>>();
            // When Existe_cfg finds NoAlertaInmaterial.cfg, lines of type "Z" (and "V" in
            // reservation mode) are left out of the rating instead of being treated as covered.
            bool NoEsInmaterial = Existe_cfg(@"NoAlertaInmaterial.cfg");
            importes_pendientes.Clear();
            // Per order id, one flag per remaining line: true when its pending quantity is
            // covered.
            Dictionary<int, System.Collections.Generic.List<bool>> albaranPedidos = new Dictionary<int, List<bool>>();
            ErpPedidoClienteLineasCollection pec = new ErpPedidoClienteLineasCollection();
            // Only lines with a nonzero pending-to-receive amount are loaded, from every order, so
            // the rating covers all orders with pending goods, not just a selection.
            pec.Query.Where(pec.Query.PedCliLineaPdteRecibir.NotEqual(0));
            if (pec.Query.Load())
            {
                foreach (ErpPedidoClienteLineas pedli in pec)
                {
                    decimal costo = decimal.Zero;
                    try
                    {
                        // The unit price is the line total divided by the ordered quantity.
                        // Example with DECIMALES of 2: a total of 100 over 3 units gives 33.33,
                        // and 2 pending units add 66.66 to that order's pending value.
                        costo = pedli.PedCliLineaTotal.GetValueOrDefault() / pedli.PedCliLineaCantidad.GetValueOrDefault();
                        costo = Math.Round(costo, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        // Lines of the same order add up. The first line of an order creates its
                        // entry.
                        if (importes_pendientes.ContainsKey((int)pedli.PedCliLineaPedidoFk))
                        {
                            importes_pendientes[(int)pedli.PedCliLineaPedidoFk] = importes_pendientes[(int)pedli.PedCliLineaPedidoFk] + Math.Round(costo * pedli.PedCliLineaPdteRecibir.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            importes_pendientes.Add((int)pedli.PedCliLineaPedidoFk, Math.Round(costo * pedli.PedCliLineaPdteRecibir.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                    catch
                    {
                        // A zero quantity makes the division throw. The order is then entered with
                        // costo still at zero, but only if no earlier line has already created it,
                        // so an existing total is not changed.
                        if (!importes_pendientes.ContainsKey(pedli.PedCliLineaPedidoFk.GetValueOrDefault()))
                        {
                            importes_pendientes.Add(pedli.PedCliLineaPedidoFk.GetValueOrDefault(), costo);
                        }
                    }

                    // Stock mode: each line is checked against its product and the stock cache is
                    // filled. Lines that should not be rated are marked as deleted here and are
                    // not seen by the flagging loop.
                    if (!this.reserva)
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(pedli.PedCliLineaCodArticulo));
                        // A line whose article code matches no product is marked as deleted in the
                        // else branch below.
                        if (prod.Query.Load())
                        {
                            if (!NoEsInmaterial)
                            {
                                // Without the inmaterial setting, type "T" lines are dropped and
                                // everything else is rated against stock.
                                if (prod.ProductoCodTipo != null && prod.ProductoCodTipo == "T")
                                {
                                    pedli.MarkAsDeleted();
                                }
                                else
                                {
                                    if (!stocks.ContainsKey(prod.ProductoCodigo))
                                    {
                                        decimal cantidad = 0;
                                        AlmacenClass AlmacenTiendaUno = new AlmacenClass();

                                        // Type "Z" products do not read warehouse stock. Their
                                        // cached "stock" is the line's own pending quantity, so
                                        // the first such line always counts as covered.
                                        if (prod.ProductoCodTipo != "Z")
                                            cantidad = AlmacenTiendaUno.getStock(pedli.PedCliLineaCodAlmacen, DateTime.Now.Year.ToString(), prod.ProductoCodigo).dStockReal;
                                        else
                                            cantidad = pedli.PedCliLineaPdteRecibir.GetValueOrDefault();

                                        Dictionary<string, decimal> stocks_localizacion = new Dictionary<string, decimal>();
                                        stocks_localizacion.Add(pedli.PedCliLineaCodAlmacen, cantidad);
                                        stocks.Add(prod.ProductoCodigo, stocks_localizacion);
                                    }
                                    else
                                    {
                                        // First line of this product in a new warehouse: the cache
                                        // gains an entry for that warehouse.
                                        if (!stocks[prod.ProductoCodigo].ContainsKey(pedli.PedCliLineaCodAlmacen))
                                        {
                                            decimal cantidad = 0;
                                            AlmacenClass AlmacenTiendaUno = new AlmacenClass();

                                            if (prod.ProductoCodTipo != "Z")
                                                cantidad = AlmacenTiendaUno.getStock(pedli.PedCliLineaCodAlmacen, DateTime.Now.Year.ToString(), prod.ProductoCodigo).dStockReal;
                                            else
                                                cantidad = pedli.PedCliLineaPdteRecibir.GetValueOrDefault();

                                            stocks[prod.ProductoCodigo].Add(pedli.PedCliLineaCodAlmacen, cantidad);
                                        }
                                        else
                                        {
                                            // For type "Z", a later line in the same warehouse
                                            // raises the cached figure to its own pending quantity
                                            // when that is larger. Example: cached 3, new line
                                            // pending 5, so cached becomes 5 and both lines count
                                            // as covered.
                                            if (prod.ProductoCodTipo == "Z")
                                            {
                                                if (stocks[prod.ProductoCodigo][pedli.PedCliLineaCodAlmacen] < pedli.PedCliLineaPdteRecibir.GetValueOrDefault())
                                                {
                                                    stocks[prod.ProductoCodigo][pedli.PedCliLineaCodAlmacen] = pedli.PedCliLineaPdteRecibir.GetValueOrDefault();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With the inmaterial setting, types "T" and "Z" are both dropped.
                                // Everything else uses real warehouse stock.
                                if (prod.ProductoCodTipo != null && (prod.ProductoCodTipo == "T" || prod.ProductoCodTipo == "Z"))
                                {
                                    pedli.MarkAsDeleted();
                                }
                                else
                                {
                                    if (!stocks.ContainsKey(prod.ProductoCodigo))
                                    {
                                        decimal cantidad = 0;
                                        AlmacenClass AlmacenTiendaUno = new AlmacenClass();
                                        cantidad = AlmacenTiendaUno.getStock(pedli.PedCliLineaCodAlmacen, DateTime.Now.Year.ToString(), prod.ProductoCodigo).dStockReal;

                                        Dictionary<string, decimal> stocks_localizacion = new Dictionary<string, decimal>();
                                        stocks_localizacion.Add(pedli.PedCliLineaCodAlmacen, cantidad);
                                        stocks.Add(prod.ProductoCodigo, stocks_localizacion);
                                    }
                                    else
                                    {
                                        if (!stocks[prod.ProductoCodigo].ContainsKey(pedli.PedCliLineaCodAlmacen))
                                        {
                                            decimal cantidad = 0;
                                            AlmacenClass AlmacenTiendaUno = new AlmacenClass();
                                            cantidad = AlmacenTiendaUno.getStock(pedli.PedCliLineaCodAlmacen, DateTime.Now.Year.ToString(), prod.ProductoCodigo).dStockReal;
                                            // Unlike the branch above, an existing cache entry is
                                            // never changed here. Every line of a product in a
                                            // warehouse is compared with the same full stock
                                            // figure; earlier lines do not reduce it.
                                            stocks[prod.ProductoCodigo].Add(pedli.PedCliLineaCodAlmacen, cantidad);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            pedli.MarkAsDeleted();
                        }
                    }
                    else
                    {
                        // Reservation mode: no stock is read. Only lines to drop are marked here,
                        // and the coverage test happens in the flagging loop.
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(pedli.PedCliLineaCodArticulo));
                        if (prod.Query.Load())
                        {
                            if (prod.ProductoCodTipo != null && prod.ProductoCodTipo == "T")
                            {
                                pedli.MarkAsDeleted();
                            }
                            else
                            {
                                // With the inmaterial setting, types "T", "Z" and "V" are dropped.
                                // Without it, only "T" is dropped by the test above.
                                if (NoEsInmaterial)
                                {
                                    if (prod.ProductoCodTipo != null && (prod.ProductoCodTipo == "T" || prod.ProductoCodTipo == "Z" || prod.ProductoCodTipo == "V"))
                                    {
                                        pedli.MarkAsDeleted();
                                    }
                                }
                            }
                        }
                        else
                            pedli.MarkAsDeleted();
                    }
                }
                // Second pass over the same collection. Each remaining line adds one flag to its
                // order's list. Rows marked as deleted in the first pass are expected not to be
                // visited here.
                foreach (ErpPedidoClienteLineas lineas in pec)
                {
                    if (!this.reserva)
                    {
                        if (!albaranPedidos.ContainsKey(lineas.PedCliLineaPedidoFk.GetValueOrDefault()))
                        {
                            List<bool> estado = new List<bool>();
                            // Stock mode: a line is covered when its pending quantity is at most
                            // the cached stock for its article and warehouse. Example: pending 4,
                            // stock 6 gives true; pending 7 gives false.
                            if (lineas.PedCliLineaPdteRecibir.GetValueOrDefault() <= stocks[lineas.PedCliLineaCodArticulo][lineas.PedCliLineaCodAlmacen])
                            {
                                estado.Add(true);
                            }
                            else
                            {
                                estado.Add(false);
                            }
                            albaranPedidos.Add(lineas.PedCliLineaPedidoFk.GetValueOrDefault(), estado);
                        }
                        else
                        {
                            if (lineas.PedCliLineaPdteRecibir.GetValueOrDefault() <= stocks[lineas.PedCliLineaCodArticulo][lineas.PedCliLineaCodAlmacen])
                            {
                                albaranPedidos[lineas.PedCliLineaPedidoFk.GetValueOrDefault()].Add(true);
                            }
                            else
                            {
                                albaranPedidos[lineas.PedCliLineaPedidoFk.GetValueOrDefault()].Add(false);
                            }
                        }

                    }
                    else
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(lineas.PedCliLineaCodArticulo));
                        // Reservation mode reloads each line's product to decide how to rate it.
                        // If no product is found, the line adds no flag.
                        if (prod.Query.Load())
                        {
                            // Types "T", "Z" and "V" count as covered without any check.
                            if (prod.ProductoCodTipo != null &&
                                (prod.ProductoCodTipo == "T" || prod.ProductoCodTipo == "Z" || prod.ProductoCodTipo == "V"))
                            {
                                if (!albaranPedidos.ContainsKey(lineas.PedCliLineaPedidoFk.GetValueOrDefault()))
                                {
                                    List<bool> estado = new List<bool>();
                                    estado.Add(true);
                                    albaranPedidos.Add(lineas.PedCliLineaPedidoFk.GetValueOrDefault(), estado);
                                }
                                else
                                {
                                    albaranPedidos[lineas.PedCliLineaPedidoFk.GetValueOrDefault()].Add(true);
                                }

                            }
                            else
                            {
                                if (!albaranPedidos.ContainsKey(lineas.PedCliLineaPedidoFk.GetValueOrDefault()))
                                {
                                    List<bool> estado = new List<bool>();
                                    // Other products are covered when the pending quantity does
                                    // not exceed the quantity reserved on the line; a missing
                                    // reservation counts as zero.
                                    if (lineas.PedCliLineaPdteRecibir.GetValueOrDefault() <= lineas.PedClilineaCantidadReservada.GetValueOrDefault())
                                    {
                                        estado.Add(true);
                                    }
                                    else
                                    {
                                        estado.Add(false);
                                    }
                                    albaranPedidos.Add(lineas.PedCliLineaPedidoFk.GetValueOrDefault(), estado);
                                }
                                else
                                {
                                    if (lineas.PedCliLineaPdteRecibir.GetValueOrDefault() <= lineas.PedClilineaCantidadReservada.GetValueOrDefault())
                                    {
                                        albaranPedidos[lineas.PedCliLineaPedidoFk.GetValueOrDefault()].Add(true);
                                    }
                                    else
                                    {
                                        albaranPedidos[lineas.PedCliLineaPedidoFk.GetValueOrDefault()].Add(false);
                                    }
                                }
                            }
                        }
                    }
                }

                // Folds each order's flags into one rating: 2 when no line is covered, 1 when
                // every line is covered, 0 when only some are. Example: flags true, false gives 0;
                // true, true gives 1; false, false gives 2.
                Dictionary<int, int> lista_contador = new Dictionary<int, int>();
                foreach (KeyValuePair<int, List<bool>> lineas in albaranPedidos)
                {
                    // valor stays true only if no flag is true, which selects rating 2 in the else
                    // branch.
                    bool valor = true;
                    foreach (bool estado in lineas.Value)
                    {
                        if (estado)
                        {
                            valor = false;
                            break;
                        }
                    }
                    if (!valor)
                    {
                        // At least one line is covered. The rating is 1 unless a single uncovered
                        // line is found, which makes it 0.
                        int contador = 1;
                        foreach (bool estado in lineas.Value)
                        {
                            if (!estado)
                            {
                                contador = 0;
                                break;
                            }
                        }
                        lista_contador.Add(lineas.Key, contador);
                    }
                    else
                        lista_contador.Add(lineas.Key, 2);
                }

                List<int> lista_ids_fuera = new List<int>();


                // Selects the open orders that have no pending lines. Orders already rated are
                // excluded by id, and each final or cancelled state is excluded by its own
                // not-equal condition. These orders get rating 3.
                ErpPedidoClienteCollection pedidos_finalizados_cancelados = new ErpPedidoClienteCollection();
                // When no order was rated, no id filter is added and every order outside the
                // excluded states is picked up.
                if (lista_contador.Count > 0)
                    pedidos_finalizados_cancelados.Query.Where(pedidos_finalizados_cancelados.Query.PedidoClienteId.NotIn(new List<int>(lista_contador.Keys)));
                // Ids of the order states flagged as cancelled or final, read from
                // ERP_ESTADO_PEDIDOS_CLIENTE.
                var estados = DBHelperBusiness.Obtener_Campo_ERP_COMUN_multiples("ERP_ESTADO_PEDIDOS_CLIENTE", "estcli_id", "estcli_cancelado=1 or estcli_estadofinal=1");
                foreach (object stado in estados)
                {
                    try
                    {
                        // A value that cannot be cast to int throws here and is skipped, so that
                        // state adds no condition.
                        pedidos_finalizados_cancelados.Query.Where(pedidos_finalizados_cancelados.Query.PedidoClienteEstadoFk.NotEqual((int)stado));
                    }
                    catch
                    { }
                }

                pedidos_finalizados_cancelados.Query.Load();
                // Final rating per order id: the ratings from lista_contador plus 3 for each order
                // from the query above. The id exclusion keeps the two sets from overlapping.
                Dictionary<int, int> estado_albaran = new Dictionary<int, int>();
                if (lista_contador.Count > 0)
                {
                    foreach (KeyValuePair<int, int> alb in lista_contador)
                    {
                        estado_albaran.Add(alb.Key, alb.Value);
                    }
                }
                if (pedidos_finalizados_cancelados.Count > 0)
                {
                    foreach (ErpPedidoCliente lis in pedidos_finalizados_cancelados)
                        estado_albaran.Add((int)lis.PedidoClienteId, 3);
                }

                if (estado_albaran.Count > 0)
                {
                    // These ids decide which orders the grid shows. They are also used to store
                    // each order's pending value.
                    lista_ids_fuera = new List<int>(estado_albaran.Keys);
                    ErpPedidoClienteCollection pedCliPeso = new ErpPedidoClienteCollection();
                    pedCliPeso.Query.PedidoClienteId.In(lista_ids_fuera);
                    if (pedCliPeso.Query.Load())
                    {

                        foreach (ErpPedidoCliente linalb in pedCliPeso)
                        {
                            try
                            {
                                // The pending value is rounded to two decimals and stored on the
                                // order. An order with no entry in importes_pendientes (the
                                // rating-3 orders) throws on the lookup and gets 0 in the catch.
                                linalb.PedidoclienteImpservir = Math.Round(importes_pendientes[(int)linalb.PedidoClienteId], 2, MidpointRounding.AwayFromZero);
                            }
                            catch
                            {
                                linalb.PedidoclienteImpservir = 0;
                            }
                        }
                        // The pending values are saved to the database before the grid query runs,
                        // so the query reads the updated amount.
                        pedCliPeso.Save();
                    }


                    // Builds the IN list from the ids. Every id is followed by a comma, and the
                    // last id is appended once more to close the list, so no comma is left
                    // dangling before the bracket.
                    string varios = " where pedidoCliente_Id in (";
                    for (int icont = 0; icont < lista_ids_fuera.Count; icont++)
                    {
                        varios = varios + lista_ids_fuera[icont].ToString() + ",";
                    }
                    varios = varios + lista_ids_fuera[lista_ids_fuera.Count - 1].ToString() + ")";


                    Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase sqlDB = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(ConfigSQL.Empresa);
                    System.Data.SqlClient.SqlCommand sqlCO = (System.Data.SqlClient.SqlCommand)sqlDB.DbProviderFactory.CreateCommand();

                    // One query brings the order columns plus display columns taken from
                    // delegation, budget, department, carrier, truck, driver and employee tables.
                    // It also reads invoice and delivery localities and the invoice province from
                    // the database named by DBHelperBusiness.bd_comun. The aliases match the
                    // FieldName of the grid columns set in the designer, so renaming one breaks
                    // the matching column.
                    sqlCO.CommandText = "SELECT presupuesto_Num,presupuesto_Serie,presupuesto_Ejercicio,ERP_PEDIDO_CLIENTE.*,LF.localidad_nombre as Nombre_Localidad_Fac,LE.localidad_nombre as Nombre_Localidad_Env ,PF.provincia_nombre AS Nombre_Provincia_fac,erp_dependientes.Nombre as Nomdependiente,ERP_DELEGACIONES.Nombre,ERP_DELEGACIONES.delegacion,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,ERP_TRANSPORTISTAS.Codigo as Codtras,ERP_TRANSPORTISTAS.Nombre as Nombretras,ERP_TRANSPORTISTAS.Direccion as Direcctras,ERP_TRANS_CAMIONES.descripcion as Nombrecamion,ERP_TRANS_CAMIONES.matricula as Camatricula,ERP_TRANS_CAMIONES.matricula_remolque as Rematricula,ERP_TRANS_CONDUCTORES.Nombre as Nombrecond,ERP_TRANS_CONDUCTORES.Nif as Cifcond,pedidoCliente_fprev_recogida as Fecharecogida,pedidoCliente_fprev_entrega as Fechaentrega FROM ERP_PEDIDO_CLIENTE left join ERP_DELEGACIONES on ERP_PEDIDO_CLIENTE.pedidoCliente_IdDelegacion=ERP_DELEGACIONES.id left join erp_presupuesto on presupuesto_id = pedidoCliente_presupuesto_fk left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_PEDIDO_CLIENTE.pedidoCliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = pedidocliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = pedidocliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = pedidocliente_conductor_fk left join erp_dependientes on erp_dependientes.Codigo = pedidoCliente_CodDep left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LF    on  LF.localidad_codigo = pedidoCliente_clilocalidadFact  left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD as LE    on  LE.localidad_codigo = pedidoCliente_clilocalidadEnv left join  " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA as PF    on  PF.provincia_codigo = pedidoCliente_cliprovinciaFact " + varios;
                    pedClienteDS.ERP_PEDIDO_CLIENTE.Clear();


                    sqlDB.LoadDataSet(sqlCO, pedClienteDS, pedClienteDS.ERP_PEDIDO_CLIENTE.TableName);

                    // Writes each order's rating into pedidoCliente_operador_fk, which
                    // gridView1_CustomDrawCell reads to colour the Preparación column. Every
                    // loaded row has a rating because the query only asks for ids in
                    // estado_albaran.
                    foreach (PedClienteDS.ERP_PEDIDO_CLIENTERow rw in pedClienteDS.ERP_PEDIDO_CLIENTE)
                    {
                        if (estado_albaran[rw.pedidoCliente_Id] == 1)
                            rw.pedidoCliente_operador_fk = 1;
                        else if (estado_albaran[rw.pedidoCliente_Id] == 0)
                            rw.pedidoCliente_operador_fk = 0;
                        else if (estado_albaran[rw.pedidoCliente_Id] == 2)
                            rw.pedidoCliente_operador_fk = 2;
                        else
                            rw.pedidoCliente_operador_fk = 3;
                    }
                }
                else
                {
                    // With nothing to show, the table is emptied so the grid appears blank.
                    pedClienteDS.ERP_PEDIDO_CLIENTE.Clear();
                }
                bindingSource1.DataSource = pedClienteDS;
                bindingSource1.DataMember = pedClienteDS.ERP_PEDIDO_CLIENTE.TableName;

                // false means only the data is refreshed; the column metadata is left as it is.
                bindingSource1.ResetBindings(false);


                FuncionesComponentes.Fuerza_Foco(gridView1);

            }

        }

        private void btnadd_Click(object sender, EventArgs e)
        {


        }

        private void btnedit_Click(object sender, EventArgs e)
        {


        }

        private void checkBoxcalculo_Click(object sender, EventArgs e)
        {
            CargarBusquedaPendientes();
        }

        /// <summary>
        /// Reloads the list. The button toggles its checked state on each click, but this handler
        /// does not read it.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargarBusquedaPendientes();
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }

        /// <summary>
        /// Colours two columns. The Preparación column follows the rating stored in
        /// pedidoCliente_operador_fk: 0 orange, 1 green, 2 mainSGI.Color_Rojo, and any other value
        /// purple. The Estado column takes the colours configured for the order's state.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            if (e.Column == this.colprepara)
            {
                try
                {
                    // The rating is read as display text and parsed. A value that does not parse
                    // is caught and the cell keeps its default colour.
                    int prep = int.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, this.colpedidoCliente_operador_fk));

                    if (prep == 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (prep == 1)
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    else if (prep == 2)
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    else
                        e.Appearance.BackColor = System.Drawing.Color.Purple;
                }
                catch { }

            }
            // Each paint of a cell in this column loads the order and then its state row from the
            // database, so scrolling repeats both loads.
            if (e.Column == this.colPedidoClienteEstadoDesc)
            {
                try
                {

                    int estadoid = (int)gridView1.GetRowCellValue(e.RowHandle, this.colPedidoClienteId);
                    ErpPedidoCliente peccli = new ErpPedidoCliente();
                    peccli.LoadByPrimaryKey(estadoid);

                    ErpVistaPedidosCliente col = new ErpVistaPedidosCliente();
                    col.Query.Where(col.Query.EstcliId.Equal(peccli.PedidoClienteEstadoFk.GetValueOrDefault()));
                    if (col.Query.Load())
                    {
                        // A state with no colour stored gets Color.FromArgb(-1), which is opaque
                        // white.
                        if(col.EstcliColor.HasValue)
                            e.Appearance.BackColor = Color.FromArgb(col.EstcliColor.Value);
                        else
                            e.Appearance.BackColor = Color.FromArgb(-1);

                        // EstcliFuente chooses white text; otherwise the text is black.
                        if (col.EstcliFuente.GetValueOrDefault())
                            e.Appearance.ForeColor = Color.White;
                        else
                            e.Appearance.ForeColor = Color.Black;
                    }

                    col = null;
                    peccli = null;

                }
                catch { }

            }
        }

        private void gridView1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the focused order in the order editor. It returns at once when no row is selected.
        /// The order is reloaded in full rather than taken from the grid row, because the grid
        /// dataset only holds header columns.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                return;
            }
            EmpresaData empresaData;
            TiendaDatos.PedClienteDS ds = new TiendaDatos.PedClienteDS();
            PedClienteDS.ERP_PEDIDO_CLIENTERow rw = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)bindingSource1.Current).Row;
            TiendaNegocio.PedClienteCN.CargarPedido(ds, rw.pedidoCliente_Id,true);
            // The reloaded row is marked as modified by the current user before the editor opens.
            PedClienteDS.ERP_PEDIDO_CLIENTERow row = ds.ERP_PEDIDO_CLIENTE[0];
            int pedidoId = rw.pedidoCliente_Id;
            empresaData = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
            row.pedidoCliente_userMod = EmpresaData.Usuario;
            galriVik.PedCliente.frmDatosPedido ventana = new galriVik.PedCliente.frmDatosPedido(row);
            ventana.ShowDialog();
            ventana.Dispose();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently shown, with the user's layout and filters.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Saves the current layout as a named view and fills the "Cargar vista" list again,
            // wiring the same click handler to its items.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1),"");

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Puts back the layout saved on load, while a progress form runs on another thread.
        /// FinalizarHilo is called on both the success and the error path, so the progress form is
        /// closed in both cases.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(this.str);
                // Rewinding after the restore lets the same stream be read again the next time
                // this option is used.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch { hilo.FinalizarHilo(5000); MessageBox.Show("error inexperado"); }

        }

        /// <summary>
        /// Maximises the window and records this form name for the user through
        /// DBHelperBusiness.inserta_usuario_en_maximizacion; the restore handler below removes that
        /// record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);

        }

        private void FrmMercanciaServir_Shown(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form, the same as the "ESC Salir" button.
        /// </summary>
        private void FrmMercanciaServir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }


        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates supplier orders from every line of the selected customer orders. A selection
        /// that contains a cancelled order is refused before anything else. The user then confirms,
        /// gives the order data in FrmObtenerDatosProv, and the lines are grouped by supplier when
        /// needed. Finally every selected order is flagged as having supplier orders generated, and
        /// the list is reloaded.
        /// </summary>
        private void btnPedProveedor_Click(object sender, EventArgs e)
        {
            int[] filasid = gridView1.GetSelectedRows();
            DataRow[] filas = new DataRow[gridView1.SelectedRowsCount];
            List<int> lista_id = new List<int>();
            List<string> lista_codcli = new List<string>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                PedClienteDS.ERP_PEDIDO_CLIENTERow prt = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(filasid[i])).Row;
                if (TiendaNegocio.EstadoPedClienteCN.es_cancelado(prt.pedidoCliente_estado_fk.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Cancelados en la Selección");
                    return;
                }
                lista_id.Add(prt.pedidoCliente_Id);
            }
            if (lista_id.Count > 0)
            {
                ErpPedidoClienteCollection pd = new ErpPedidoClienteCollection();
                // Looks for selected orders already flagged with PedidoclienteGeneraprov. If any
                // exist the user must confirm before going on.
                pd.Query.Where(pd.Query.PedidoClienteId.In(lista_id) & pd.Query.PedidoclienteGeneraprov.IsNotNull() &
                pd.Query.PedidoclienteGeneraprov.Equal(true));
                if (pd.Query.Load())
                {
                    if (mbox.msgbox("Existen Pedidos Generados con anterioridad en la selección, ¿Deseas Continuar? ", "Atención", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, false) == DialogResult.No)
                    {

                        return;
                    }
                }


                if (mbox.msgbox("¿ Deseas Generar el/los pedido/s de proveedor a partir de los Pedidos Seleccionados ? ", "Atención", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ErpPedidoClienteLineasCollection plin = new ErpPedidoClienteLineasCollection();
                    // All lines of the selected orders are taken, whether or not they still have a
                    // pending amount.
                    plin.Query.Where(plin.Query.PedCliLineaPedidoFk.In(lista_id));
                    if (!plin.Query.Load())
                    {
                        MessageBox.Show("Sin lineas");
                        return;
                    }

                    List<int> lineas_pedido_prov = new List<int>();
                    List<int> lineas_prod_prov = new List<int>();
                    foreach (ErpPedidoClienteLineas li in plin)
                    {
                        lineas_pedido_prov.Add((int)li.PedCliLineaId);
                    }

                    // The data form starts from the project value (obra) of the first selected
                    // order only.
                    galriVik.Comunes.FrmObtenerDatosProv wid = new FrmObtenerDatosProv(TiendaNegocio.PedClienteCN.obtener_obra(lista_id[0]));
                    wid.ShowDialog();
                    wid.Dispose();


                    if (wid.DialogResult != DialogResult.OK)
                    {
                        MessageBox.Show("No se han rellenado correctamente los datos de la generación del pedido del proveedor. Proceso cancelado");
                        wid.Dispose();
                        return;
                    }

                    List<List<int>> pedidos_a_generar = new List<List<int>>();
                    List<int> ids_generados = new List<int>();

                    string pedidos_fuera = "";
                    // A supplier of "-1" means each line goes to its product's own supplier, so
                    // lines are split into one supplier order per supplier. Any other value sends
                    // every line to that one supplier in a single order.
                    if (wid.DatosPedidoProv["Proveedor"] == "-1")
                    {
                        bool genera_pedido = false;
                        bool seguir = false;
                        foreach (int line in lineas_pedido_prov)
                        {
                            ErpPedidoClienteLineas prov = new ErpPedidoClienteLineas();
                            prov.LoadByPrimaryKey(line);
                            ErpProducto prdt = new ErpProducto();
                            prdt.Query.Where(prdt.Query.ProductoCodigo.Equal(prov.PedCliLineaCodArticulo));
                            if (prdt.Query.Load())
                            {
                                // A line is kept only when its product has a non-blank supplier
                                // code. Other lines are listed in pedidos_fuera so the user can
                                // decide whether to continue without them.
                                if (prdt.ProductoCodproveedor != null && prdt.ProductoCodproveedor.Trim() != "")
                                {
                                    lineas_prod_prov.Add((int)prov.PedCliLineaId);
                                }
                                else
                                {
                                    genera_pedido = true;
                                    pedidos_fuera = pedidos_fuera + " - " + prdt.ProductoCodigo + "\n\r";
                                }
                            }
                            else
                            {
                                genera_pedido = true;
                                pedidos_fuera = pedidos_fuera + " - " + prdt.ProductoCodigo + "\n\r";
                            }
                        }
                        // When no line has a supplier, nothing can be generated and the process
                        // stops.
                        if (lineas_prod_prov.Count == 0)
                        {
                            MessageBox.Show("Imposible Realizar la operación deseada, el/los artículos no disponen de proveedor");
                            return;
                        }
                        if (genera_pedido)
                        {
                            if (mbox.msgbox("Los siguientes artículos no disponen de proveedor establecido " +
                                "\n\r" + pedidos_fuera + "Si Continua se omitirán del pedido de proveedor. ¿ Desea Continuar ?",
                                "Atención"
                                , MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                MessageBox.Show("Proceso Cancelado");
                                return;
                            }
                        }
                        seguir = false;
                        // Groups the lines by supplier. The first line opens group 0. Each
                        // following line joins the first group whose opening line has the same
                        // product supplier code, or starts a new group. Example: lines A (supplier
                        // s1), B (s2), C (s1) give the groups [A, C] and [B].
                        pedidos_a_generar.Add(new List<int>());
                        pedidos_a_generar[0].Add(lineas_prod_prov[0]);
                        lineas_prod_prov.RemoveAt(0);

                        int linea_analizar = 0;
                        int linea_pedido = 0;
                        ErpProducto PDTART_ANALIZAR = new ErpProducto();
                        ErpPedidoClienteLineas L_analizar = new ErpPedidoClienteLineas();
                        ErpProducto PDTART_PEDIDO = new ErpProducto();
                        ErpPedidoClienteLineas L_pedido = new ErpPedidoClienteLineas();
                        while (lineas_prod_prov.Count != 0)
                        {
                            seguir = false;
                            linea_analizar = lineas_prod_prov[0];
                            // The same entity objects are reused for each line and query.
                            // QueryReset clears the previous conditions so they do not pile up.
                            L_analizar.QueryReset();
                            L_analizar.LoadByPrimaryKey(linea_analizar);

                            PDTART_ANALIZAR.QueryReset();
                            PDTART_ANALIZAR.Query.Where(PDTART_ANALIZAR.Query.ProductoCodigo.Equal(L_analizar.PedCliLineaCodArticulo));
                            PDTART_ANALIZAR.Query.Load();

                            // Only the first line of each group is compared, because every line in
                            // a group shares that line's supplier.
                            for (int i = 0; i < pedidos_a_generar.Count && !seguir; i++)
                            {
                                linea_pedido = pedidos_a_generar[i][0];
                                L_pedido.QueryReset();
                                L_pedido.LoadByPrimaryKey(linea_pedido);

                                PDTART_PEDIDO.QueryReset();
                                PDTART_PEDIDO.Query.Where(PDTART_PEDIDO.Query.ProductoCodigo.Equal(L_pedido.PedCliLineaCodArticulo));
                                PDTART_PEDIDO.Query.Load();
                                if (PDTART_ANALIZAR.ProductoCodproveedor == PDTART_PEDIDO.ProductoCodproveedor)
                                {
                                    pedidos_a_generar[i].Add(linea_analizar);
                                    seguir = true;
                                }
                            }
                            if (!seguir)
                            {
                                pedidos_a_generar.Add(new List<int>());
                                int j = pedidos_a_generar.Count - 1;
                                pedidos_a_generar[j].Add(linea_analizar);
                            }

                            lineas_prod_prov.RemoveAt(0);
                        }

                        HiloNuevoCN hilo = new HiloNuevoCN();
                        hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido/s de Proveedor ..."));
                        try
                        {
                            // One supplier order per group. The supplier code of the group's first
                            // product is written into the form data before each call, overwriting
                            // "-1", and each new order id is collected.
                            foreach (List<int> item in pedidos_a_generar)
                            {
                                ErpPedidoClienteLineas pedid = new ErpPedidoClienteLineas();
                                ErpProducto prdt = new ErpProducto();
                                pedid.LoadByPrimaryKey(item[0]);
                                prdt.Query.Where(prdt.Query.ProductoCodigo.Equal(pedid.PedCliLineaCodArticulo));
                                prdt.Query.Load();

                                wid.DatosPedidoProv["Proveedor"] = prdt.ProductoCodproveedor.Trim();
                                ids_generados.Add(TiendaNegocio.PedidoProveedorCN.GeneraPedidoProveedorDesdePedClienteMultiple(item, wid.DatosPedidoProv));
                            }
                            hilo.FinalizarHilo(5000);
                        }
                        catch (Exception ex)
                        {
                            hilo.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado, " + ex.Message);
                        }
                    }
                    else
                    {
                        HiloNuevoCN hilo = new HiloNuevoCN();
                        hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido de proveedor ..."));
                        try
                        {
                            // Single-supplier mode: every line of the selection goes into one
                            // order with the supplier chosen in the form.
                            ids_generados.Add(TiendaNegocio.PedidoProveedorCN.GeneraPedidoProveedorDesdePedClienteMultiple(lineas_pedido_prov, wid.DatosPedidoProv));
                            hilo.FinalizarHilo(5000);
                        }
                        catch (Exception ex)
                        {
                            hilo.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado, " + ex.Message);
                        }
                    }
                    // The generated flag is set on all selected orders. This runs after the try
                    // blocks above whether or not generation raised.
                    ErpPedidoClienteCollection coll = new
                        ErpPedidoClienteCollection();
                    coll.Query.Where(coll.Query.PedidoClienteId.In(lista_id));
                    if (coll.Query.Load())
                    {
                        foreach (ErpPedidoCliente pedclineg in coll)
                        {
                            pedclineg.PedidoclienteGeneraprov = true;

                        }
                        coll.Save();
                    }
                    // With exactly one new order, the user may open it. Any other count takes the
                    // branch that offers to print every generated order.
                    if (ids_generados.Count == 1)
                    {
                        if (mbox.msgbox("El pedido de proveedor se ha generado correctamente, ¿Deseas ver el Pedido de Proveedor Generado? ", "Atención", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow prpro = TiendaNegocio.PedidoProveedorCN.devuelve_pedido_prov(ids_generados[0]);
                            galriVik.PedProveedor.frmDatosPedidoProveedor wpro = new galriVik.PedProveedor.frmDatosPedidoProveedor(prpro);
                            wpro.ShowDialog();
                            wpro.Dispose();
                        }
                        CargarBusquedaPendientes();
                    }
                    else
                    {
                        if (mbox.msgbox("Los Pedidos de proveedor se han generado correctamente, ¿ Deseas imprimirlos ? ", "Atención",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            List<int> ids_id = new List<int>();
                            List<string> cod_proveedores = new List<string>();
                            galriVik.Informes2.PedidoProveedor.infPedidoProveedor in_pedprov = new galriVik.Informes2.PedidoProveedor.infPedidoProveedor();
                            ErpPedidoProveedorCollection ped_y_lin_pro = new ErpPedidoProveedorCollection();
                            // The generated orders are loaded with their lines, codes are swapped
                            // for text, and the ids and supplier codes are handed to the print
                            // dialog.
                            if (ped_y_lin_pro.CustomCargarPedidosProveedor(ids_generados))
                            {
                                foreach (ErpPedidoProveedor item in ped_y_lin_pro)
                                {
                                    item.cambiaCodigosPorTexto();
                                    ids_id.Add((int)item.PedProveedorId);
                                    cod_proveedores.Add(item.PedProveedorCodProveedor);
                                }
                                in_pedprov.DataSource = ped_y_lin_pro;
                                ImprimirInforme im = new ImprimirInforme(in_pedprov, "PedidoProveedor");
                                im.ids_Docs = ids_id;
                                im.cod_proveedores = cod_proveedores;
                                im.ShowDialog();
                                im.Dispose();
                            }
                        }
                        CargarBusquedaPendientes();
                    }

                }
            }
            else
                MessageBox.Show("No Existen Pedidos en la Selección ");
        }

        /// <summary>
        /// Generates one customer delivery note per selected order that still has pending lines.
        /// The user confirms, the current employee must be valid, document data comes from
        /// FrmObtenerDatosDoc, and a target state is chosen; genera_albaranes then runs behind a
        /// progress form. Afterwards the user may open or print the new notes, and the list is
        /// reloaded when at least one note was created.
        /// </summary>
        private void btngeneraalb_Click(object sender, EventArgs e)
        {
            int[] filasid = gridView1.GetSelectedRows();
            DataRow[] filas = new DataRow[gridView1.SelectedRowsCount];
            lista_ids = new List<int>();
            List<string> lista_codcli = new List<string>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                PedClienteDS.ERP_PEDIDO_CLIENTERow prt = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(filasid[i])).Row;
                if (TiendaNegocio.EstadoPedClienteCN.es_cancelado(prt.pedidoCliente_estado_fk.ToString()))
                {

                    System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Cancelados en la Selección");
                    return;
                }
                ErpPedidoClienteLineasCollection pedlisinutilizar = new ErpPedidoClienteLineasCollection();
                // Orders with no line still pending are left out silently rather than refused.
                pedlisinutilizar.Query.Where(pedlisinutilizar.Query.PedCliLineaPedidoFk.Equal(prt.pedidoCliente_Id) & pedlisinutilizar.Query.PedCliLineaPdteRecibir.NotEqual(0));
                if (pedlisinutilizar.Query.Load())
                {
                    lista_ids.Add(prt.pedidoCliente_Id);
                }
            }
            if (lista_ids.Count > 0)
            {
                string msg = "¿Desea convertir el pedido en albarán de cliente?";
                if (lista_ids.Count > 1)
                {
                    msg = "¿Desea convertir los pedidos en albarán de cliente?";
                }
                if (mbox.msgbox(msg, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {

                    int id_dep = 0;

                    // The current employee (mainSGI.DependActual) must exist as an employee;
                    // otherwise the process stops before any form is shown.
                    if (DependientesCN.existe_dependiente(mainSGI.DependActual))
                        id_dep = mainSGI.DependActual;
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación el usuario seleccionado no es un dependiente valido, consulte con su administrador");
                        return;
                    }

                    // The form is given the delivery-note series, the employee and the order ids.
                    // Its DatosFactura result becomes datos_alb, which genera_albaranes reads.
                    FrmObtenerDatosDoc frm = new FrmObtenerDatosDoc(SeriesData.SERIEALBCLI, id_dep, lista_ids,true);
                    this.datos_alb = new Dictionary<string, string>();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        datos_alb = frm.DatosFactura;
                        frm.Dispose();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Proceso Cancelado");
                        frm.Dispose();
                        return;
                    }



                    // The default target is the final state id. When none is found (-1), the value
                    // 4 is used instead.
                    int id_estado = EstadoPedClienteCN.CargarEstadoFinalId();
                    estado = 4;
                    if (id_estado != -1)
                        estado = id_estado;
                    else
                        id_estado = estado;


                    descrip_est = "";
                    // The state dialog opens with that default. If it is not confirmed, estado
                    // keeps the default and descrip_est stays empty.
                    galriVik.PedCliente.frmCambioEstadoPedCliente frme = new galriVik.PedCliente.frmCambioEstadoPedCliente(estado);
                    frme.ShowDialog();
                    frme.Dispose();
                    if (frme.DialogResult == DialogResult.OK)
                    {
                        estado = frme.estado;
                        descrip_est = EstadoPedClienteCN.EstadoToString(frme.estado);
                    }
                    // Choosing a cancelled state stops the process here, before any delivery note
                    // is generated.
                    if (EstadoPedClienteCN.es_cancelado(estado.ToString()))
                    {
                        MessageBox.Show("No se pueden generar albaranes y cancelar los pedidos al mismo tiempo");
                        return;
                    }





                    // genera_albaranes runs inside a helper that shows the message "Generando
                    // albaranes ..." while it works. It takes no arguments; it reads lista_ids,
                    // datos_alb, estado and descrip_est from the fields set above.
                    galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando albaranes ...", genera_albaranes, "", false);

                    if (albaranes.Count > 0)
                    {
                        if (albaranes.Count == 1)
                        {
                            if (mbox.msgbox("¿Deseas ver el albarán generado?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) ==
                                DialogResult.Yes)
                            {
                                galriVik.AlbaranCliente.frmDatosAlbaran frap = new galriVik.AlbaranCliente.frmDatosAlbaran(albaranes[0]);
                                frap.ShowDialog();
                                frap.Dispose();
                            }
                        }
                        else
                        {
                            if (mbox.msgbox("¿Deseas ver los albaranes Generados?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) ==
                                DialogResult.Yes)
                            {
                                //impresion de albaranes
                                ErpAlbaranClienteCollection coll = new ErpAlbaranClienteCollection();
                                // Several notes are printed together with the sales report. The
                                // footer text and the customer passed to the print dialog come
                                // from the first note only.
                                if (coll.CustomCargaAlbaran_y_Delegaciones_por_id(albaranes))
                                {
                                    foreach (ErpAlbaranCliente z in coll)
                                    {
                                        z.cambiaCodigosPorTexto();
                                    }
                                    galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado Informe = new inf01_albaran_venta_valorado();
                                    Informe.DataSource = coll;
                                    // The footer key joins number, series and year of the first
                                    // note without separators. Example: number 12, series "A",
                                    // year "2024" gives "12A2024".
                                    Informe.lblpie.Value = ErpLineaembalajeCollection.detalleEmbalajesToString(((ErpAlbaranCliente)((ErpAlbaranClienteCollection)coll)[0]).AlbaranClienteNum.GetValueOrDefault().ToString()
                                        + ((ErpAlbaranCliente)((ErpAlbaranClienteCollection)coll)[0]).AlbaranClienteSerie
                                         + ((ErpAlbaranCliente)((ErpAlbaranClienteCollection)coll)[0]).AlbaranClienteEjercicio) + "\r\n";
                                    Informe.RequestParameters = false;
                                    galriVik.Informes2.ImprimirInforme impinf = new ImprimirInforme(Informe, "AlbaranCliente", TiendaNegocio.AlbaranClienteCN.copia_albaran(EmpresaData.Empresa));
                                    impinf.Cod_clientes.Add(((ErpAlbaranCliente)((ErpAlbaranClienteCollection)coll)[0]).AlbaranClienteCodCliente);
                                    impinf.ids_Docs_alb = albaranes;
                                    impinf.ShowDialog();
                                    impinf.Dispose();
                                }
                            }
                        }
                        CargarBusquedaPendientes();
                    }
                }
            }
        }

        /// <summary>
        /// For each order id in lista_ids, this serves the whole pending quantity of every line and
        /// sets the order to estado. It creates the delivery note, copies component movements for
        /// articles with a breakdown, and updates the note's totals, payments and advances. At the
        /// end it moves the served quantity into each order line. albaranes is refilled, so it only
        /// lists notes from this run.
        /// </summary>
        private void genera_albaranes()
        {
            albaranes = new List<int>();
            foreach (int id in lista_ids)
            {
                //Obtenemos el pedido con pedCliDs
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow albCab;
                TiendaDatos.PedClienteDS pedCliDs = new TiendaDatos.PedClienteDS();
                TiendaNegocio.PedClienteCN.CargarPedido(pedCliDs, id, true);
                TiendaNegocio.PedClienteCN.CargarLineasPedido(pedCliDs, id, false);
                albCab = pedCliDs.ERP_PEDIDO_CLIENTE[0];

                Dictionary<int, Dictionary<string, decimal>> cantidades_a_servir = new Dictionary<int, Dictionary<string, decimal>>();

                bool Esmanufactura = Existe_cfg(@"manufactura.cfg");

                foreach (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedCliLinRw in pedCliDs.ERP_PEDIDO_CLIENTE_LINEAS)
                {
                    // Every line is served in full: the quantity received for this note is set to
                    // the whole pending quantity.
                    pedCliLinRw.PedCliLinea_Recibido = pedCliLinRw.PedCliLinea_PdteRecibir;
                    if (Esmanufactura)
                    {
                        // With manufactura.cfg, lines with a nonzero served quantity whose article
                        // has a unit of measure or is manufactured get their remaining
                        // auxiliary-measure quantities, keyed by order line id. These are passed
                        // on to note generation.
                        if (pedCliLinRw.PedCliLinea_Recibido != 0 && (TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(pedCliLinRw.PedCliLinea_CodArticulo) || TiendaNegocio.ProductoCN.Producto_Manufactura(pedCliLinRw.PedCliLinea_CodArticulo)))
                        {
                            //sacamos las cantidades que pertenecen a medidas auxiliares
                            //diccionario id de la linea de pedido de cliente a sus valores en medidas auxiliares
                            cantidades_a_servir.Add(pedCliLinRw.PedCliLinea_Id, TiendaNegocio.PedClienteCN.RestoServir(pedCliLinRw.PedCliLinea_Id));
                        }
                    }
                }

                // The order header takes the chosen state before it is saved, so the order changes
                // state even though its lines are only updated at the end.
                albCab.pedidoCliente_estado_fk = estado;
                albCab.pedidoCliente_estado_desc = descrip_est;
                TiendaNegocio.PedClienteCN.ActualizarDatos(pedCliDs, true);

                // An employee chosen in the document form is written to the order only when the
                // order has none yet. "-1" means no employee was chosen.
                if (datos_alb["Dependiente"] != "-1")
                {
                    ErpPedidoCliente pedido = new ErpPedidoCliente();
                    pedido.LoadByPrimaryKey(albCab.pedidoCliente_Id);
                    if (pedido.PedidoClienteCodDep == null)
                    {
                        pedido.PedidoClienteCodDep = int.Parse(datos_alb["Dependiente"]);
                        pedido.PedidoClienteNombreDep = TiendaNegocio.DependientesCN.Dependiente_toString(datos_alb["Dependiente"].Trim());
                        pedido.Save();
                    }
                }
                // Notifies Funciones_Estandar.Inserta_En_Demonio with code 4 and the text
                // series|number|state. Example: series "A", number 15, state 4 gives "A|15|4".
                galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(4, pedCliDs.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Serie + @"|" + pedCliDs.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Num.ToString() + @"|" + estado.ToString());


             

                List<int> lista_pedidos = new List<int>();
                List<string> lista_codcli = new List<string>();
                // The list always holds this one order, so each order produces its own delivery
                // note.
                lista_pedidos.Add(albCab.pedidoCliente_Id);
                string codcli = albCab.pedidoCliente_Serie;
                lista_codcli.Add(codcli);

                if (lista_pedidos.Count > 0)
                {
                    Dictionary<int, int> movimientos = new Dictionary<int, int>();
                    // Builds the delivery-note dataset from the order. movimientos is filled with
                    // each note line id mapped to the order line it came from, which the component
                    // copy below relies on.
                    TiendaDatos.AlbaranClienteDS albClFacDs = TiendaNegocio.AlbaranClienteCN.GeneraDatosAlbaranPedido(lista_pedidos, datos_alb, ref movimientos, cantidades_a_servir, mainSGI.DependActual);
                    Dictionary<int, ErpMovimientosComponentesCollection> CollRecompletar = new Dictionary<int, ErpMovimientosComponentesCollection>();
                    foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow alb_lin in albClFacDs.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        // Lines with zero quantity are skipped. That also keeps the later division
                        // by the note quantity away from zero.
                        if (alb_lin.AlbCliLinea_Cantidad != 0)
                        {
                            // Only articles with a breakdown whose parent does not have children
                            // with serial numbers get their component movements copied.
                            if (TiendaNegocio.ProductoCN.Articulo_Desglose(alb_lin.AlbCliLinea_CodArticulo))
                            {
                                if (!TiendaNegocio.ProductoCN.Articulo_Padre_Con_Hijos_Con_Series(alb_lin.AlbCliLinea_CodArticulo))
                                {
                                    ErpMovimientosComponentesCollection coll = new ErpMovimientosComponentesCollection();
                                    ErpProducto prod = new ErpProducto();
                                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(alb_lin.AlbCliLinea_CodArticulo));
                                    prod.Query.Load();
                                    ErpMovimientosComponentesCollection coll2 = new ErpMovimientosComponentesCollection();
                                    int tipo = 3;
                                    // Picks the type 3 component movements that belong to the
                                    // originating order line.
                                    coll2.Query.Where(coll2.Query.MovimientosComponentesLineaAlb.Equal(movimientos[alb_lin.AlbCliLinea_Id]) &
                                        coll2.Query.MovimientosComponentesTipo.Equal(tipo));
                                    if (coll2.Query.Load())
                                    {
                                        ErpAlbaranCliente cab = new ErpAlbaranCliente();
                                        cab.LoadByPrimaryKey(alb_lin.AlbCliLinea_albaran_fk);
                                        string tarifa = "";
                                        tarifa = cab.AlbaranClienteCodTarifa;
                                        int tipoventacomponente = cab.AlbaranclienteModoTarifa.GetValueOrDefault();
                                        decimal generaCoste = 0;
                                        foreach (ErpMovimientosComponentes mov in coll2)
                                        {
                                            decimal cantidad = 0;
                                            decimal stockreal = 0;
                                            decimal costemedio = 0;
                                            decimal costeultimo = 0;
                                            ErpProducto hijo = new ErpProducto();
                                            hijo.LoadByPrimaryKey((int)mov.MovimientosComponentesIdHijo);
                                            ErpMovimientosComponentes nuevo = coll.AddNew();
                                            nuevo.MovimientosComponentesIdHijo = (int)hijo.ProductoId;
                                            nuevo.MovimientosComponentesCodarticulo = hijo.ProductoCodigo;
                                            nuevo.MovimientosComponentesDescripcion = hijo.ProductoDescripcion;
                                            ErpPedidoClienteLineas pedidolin = new ErpPedidoClienteLineas();
                                            pedidolin.LoadByPrimaryKey(movimientos[alb_lin.AlbCliLinea_Id]);

                                            // Each component quantity is scaled from the order
                                            // quantity to the note quantity. Example: 6 units of a
                                            // component on an order of 3, with 2 units on the
                                            // note, gives 6 / 3 * 2 = 4. Components with serial
                                            // control are rounded to whole units.
                                            if (!hijo.ProductoControlaSerie.GetValueOrDefault())
                                                nuevo.MovimientosComponentesCantidad = Math.Round(((mov.MovimientosComponentesCantidad.GetValueOrDefault() / pedidolin.PedCliLineaCantidad.GetValueOrDefault()) * alb_lin.AlbCliLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            else
                                                nuevo.MovimientosComponentesCantidad = Math.Round(((mov.MovimientosComponentesCantidad.GetValueOrDefault() / pedidolin.PedCliLineaCantidad.GetValueOrDefault()) * alb_lin.AlbCliLinea_Cantidad), 0, MidpointRounding.AwayFromZero);

                                            nuevo.MovimientosComponentesPrecio = mov.MovimientosComponentesPrecio.GetValueOrDefault();
                                            nuevo.MovimientosComponentesLineaAlb = alb_lin.AlbCliLinea_Id;
                                            nuevo.MovimientosComponentesTarifa = alb_lin.AlbCliLinea_CodTarifa;
                                            // The copies are type 0 movements tied to the new note
                                            // line and document, and they take the warehouse and
                                            // tariff of the note line.
                                            nuevo.MovimientosComponentesTipo = (int)0;
                                            nuevo.MovimientosComponentesAlmacen = alb_lin.AlbCliLinea_CodAlmacen;

                                            // The component cost is the last price for its code
                                            // and warehouse. The generic code
                                            // EmpresaData.CODIGOVARIOS keeps the cost from the
                                            // original movement.
                                            if (hijo.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                                                nuevo.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(nuevo.MovimientosComponentesCodarticulo, nuevo.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Ultimo, "");
                                            else
                                                nuevo.MovimientosComponentesCosto = mov.MovimientosComponentesCosto;
                                            nuevo.MovimientosComponentesIdDoc = alb_lin.AlbCliLinea_albaran_fk;
                                            generaCoste = (decimal)generaCoste + Math.Round(nuevo.MovimientosComponentesCosto.GetValueOrDefault() * nuevo.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                        }
                                        // The note line's cost price is the total component cost
                                        // divided by its quantity. Example: components of 10 x 4
                                        // and 5 x 2 total 50, so 2 units cost 25 each.
                                        alb_lin.AlbCliLinea_precioCosto = Math.Round(generaCoste / alb_lin.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                    }


                                    // The copied collection is kept per note line and handed to
                                    // ProductoCN.ActualizarDesglose only after the note has been
                                    // saved.
                                    if (CollRecompletar.ContainsKey(alb_lin.AlbCliLinea_Id))
                                    {
                                        CollRecompletar[alb_lin.AlbCliLinea_Id] = coll;
                                    }
                                    else
                                        CollRecompletar.Add(alb_lin.AlbCliLinea_Id, coll);


                                }
                            }
                        }
                    }
                    // Saves the delivery note. The follow-up calls below read it back by its id,
                    // so they must run after this save.
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albClFacDs, mainSGI.DependActual);


                    albaranes.Add(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, false);

                    TiendaNegocio.AlbaranClienteCN.Actualiza_garantia(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_tercero(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_Tipo_Operacion_desde_cliente(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_lineas_albaran_generado(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);


                    //comprobamos si tiene un pago asociado
                    if (!albCab.IspedidoCliente_presupuesto_fkNull() && albCab.pedidoCliente_presupuesto_fk != 0)
                        TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(albCab.pedidoCliente_presupuesto_fk, albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    ErpAlbaranCliente albac = new ErpAlbaranCliente();

                    if (albac.LoadByPrimaryKey(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                    {
                        // Payments recorded on the order are moved only while the note still shows
                        // an outstanding amount.
                        if (albac.AlbaranClientePendiente != 0)
                        {
                            TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Pedido_a_Albaran(albCab.pedidoCliente_Id, albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                        }
                    }

                    if (CollRecompletar.Count > 0)
                    {
                        foreach (KeyValuePair<int, ErpMovimientosComponentesCollection> item in CollRecompletar)
                        {
                            var dict = new Dictionary<int, List<string>>();
                            TiendaNegocio.ProductoCN.ActualizarDesglose(item.Value, dict, -1);
                        }
                    }


                    //bloque entregas a cuenta / reajuste de presupuesto
                    if (!albCab.IspedidoCliente_presupuesto_fkNull() && albCab.pedidoCliente_presupuesto_fk != 0)
                    {
                        ErpAcuentasPresupuestoCollection iap = new ErpAcuentasPresupuestoCollection();
                        iap.Query.Where(iap.Query.AcuentaPresupuestoFk.Equal(albCab.pedidoCliente_presupuesto_fk) & iap.Query.AcuentaLineaAlbAsig.IsNull());
                        if (iap.Query.Load())
                        {
                            bool cambio_port = false;
                            if (!albClFacDs.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_cliaplicaRENull() && albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliaplicaRE)
                                cambio_port = true;

                            int capalbaran = TiendaNegocio.CargoObraCN.GenerarLineaAlbaranCapituloAcuenta("Entregas a Cuenta Sobre Presupuesto", albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            foreach (ErpAcuentasPresupuesto i in iap)
                            {
                                i.AcuentaLineaAlbAsig = TiendaNegocio.PresupuestoCN.GenerarLineaAcuentaAsignado(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, i, capalbaran);
                            }
                            iap.Save();
                            TiendaNegocio.CapitulosCN.Recalcula_Capitulos(1, albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, -1, false);
                            TiendaNegocio.AlbaranClienteCN.RecalcularAlbaranServicios(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, cambio_port);
                            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, mainSGI.DependActual);
                            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(albClFacDs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                        }
                    }


                    //cuando finalizamos ponemos los valores a 0
                    bool existepedido = false;

                    // Every order line is reloaded from the database. When this note served some
                    // quantity, the article's purchase and sale record is updated with the
                    // document date, and the served amount grows by it; the received field is
                    // always reset to 0 afterwards. Example: served 2, received 3 gives served 5.
                    foreach (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow pedCliLinRw in pedCliDs.ERP_PEDIDO_CLIENTE_LINEAS)
                    {
                        ErpPedidoClienteLineas lin = new ErpPedidoClienteLineas();
                        lin.LoadByPrimaryKey(pedCliLinRw.PedCliLinea_Id);
                        if (pedCliLinRw.PedCliLinea_Recibido > 0 && !existepedido)
                        {
                            TiendaNegocio.ProductoCN.CompraVenta(pedCliLinRw.PedCliLinea_CodArticulo, false, Convert.ToDateTime(datos_alb["Fecha"]));
                            lin.PedCliLineaServido = lin.PedCliLineaServido.GetValueOrDefault() + pedCliLinRw.PedCliLinea_Recibido;
                        }

                        lin.PedCliLineaRecibido = 0;
                        lin.Save();

                    }

                }

            }

        }

        /// <summary>
        /// Sets one state on all selected orders after two confirmations; the second one is asked
        /// only when a cancelled state is chosen. The state dialog starts from the estado field
        /// left by the last delivery-note run (-1 before any run). Both branches record the state
        /// and notify the service with code 4 and series|number|state. The list is then reloaded.
        /// </summary>
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {


            int[] filasid = gridView1.GetSelectedRows();
            DataRow[] filas = new DataRow[gridView1.SelectedRowsCount];
            // This handler also resets lista_ids, the field genera_albaranes reads; the list is
            // not used again here.
            lista_ids = new List<int>();
            List<string> lista_codcli = new List<string>();
            int id_estado = -1;
            string nombre_est = "";
            if (System.Windows.Forms.MessageBox.Show("¿Desea cambiar el estado a los pedidos seleccionados Seleccionados ?", "Pedido Cliente", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                //PARAMETROS PARA EL CAMBIO DE ESTADO
                galriVik.PedCliente.frmCambioEstadoPedCliente frmest = new galriVik.PedCliente.frmCambioEstadoPedCliente(estado);
                frmest.ShowDialog();
                frmest.Dispose();
                if (frmest.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    id_estado = frmest.estado;
                    nombre_est = TiendaNegocio.EstadoPedClienteCN.EstadoToString(frmest.estado);
                }
                else
                    return;



                if (EstadoPedClienteCN.es_cancelado(id_estado.ToString()))
                {
                    if (System.Windows.Forms.MessageBox.Show("Has seleccionado el estado cancelado,¿ Seguro que deseas continuar ?", "Pedido Cliente", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }

                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    PedClienteDS.ERP_PEDIDO_CLIENTERow prt = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(filasid[i])).Row;
                    // A cancelled state first calls PedClienteCN.cancelar_pedido with the current
                    // employee, and only then stores the state on the order.
                    if (EstadoPedClienteCN.es_cancelado(id_estado.ToString()))
                    {
                        TiendaNegocio.PedClienteCN.cancelar_pedido(prt.pedidoCliente_Id, mainSGI.DependActual);
                        ErpPedidoCliente ped = new ErpPedidoCliente();
                        ped.LoadByPrimaryKey(prt.pedidoCliente_Id);
                        ped.PedidoClienteEstadoFk = id_estado;
                        ped.PedidoClienteEstadoDesc = nombre_est;
                        ped.Save();
                        galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(4, ped.PedidoClienteSerie + @"|" + ped.PedidoClienteNum.GetValueOrDefault().ToString() + @"|" + id_estado.ToString());
                    }
                    else
                    {
                        ErpPedidoCliente ped = new ErpPedidoCliente();
                        ped.LoadByPrimaryKey(prt.pedidoCliente_Id);
                        ped.PedidoClienteEstadoFk = id_estado;
                        ped.PedidoClienteEstadoDesc = nombre_est;
                        ped.Save();
                        galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(4, ped.PedidoClienteSerie + @"|" + ped.PedidoClienteNum.GetValueOrDefault().ToString() + @"|" + id_estado.ToString());
                    }
                }
                CargarBusquedaPendientes();
            }

        }

        /// <summary>
        /// Opens the traceability window for the order under the cursor. Only the focused row is
        /// used, even when several rows are selected. The window only opens when
        /// custom_analisis_pedido finds pending items for that order.
        /// </summary>
        private void análisisDeMovimientosPendientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                return;
            }
            PedClienteDS.ERP_PEDIDO_CLIENTERow rw = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)bindingSource1.Current).Row;
            ErpVistaProductoRapidaCollection vr = new ErpVistaProductoRapidaCollection();
            if (!vr.custom_analisis_pedido(rw.pedidoCliente_Id))
            {
                MessageBox.Show("No existen Elementos Materiales Pendientes de Servir");
                return;
            }
            galriVik.PedCliente.FrmTrazabilidad ventanana = new galriVik.PedCliente.FrmTrazabilidad(rw.pedidoCliente_Id);
            ventanana.ShowDialog();
            ventanana.Dispose();
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every grid row so that the toolbar actions apply to all listed orders.
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// Prints the preparation report for the selected orders, doing nothing when the grid has
        /// no current row. Funciones_Estandar.obtener_hijos_grid turns the selected handles into
        /// the list of handles used below.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (this.bindingSource1.Current != null)
            {
                ErpPedidoClienteCollection coll = new ErpPedidoClienteCollection();
                List<int> filas_imprimir = new List<int>();
                int[] filasid = this.gridView1.GetSelectedRows();
                List<int> filasid_listado = new List<int>();
                galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(filasid, ref gridView1, ref filasid_listado);
                for (int i = 0; i < filasid_listado.Count; i++)
                {
                    // The order id is read from the Id column's display text. The column is hidden
                    // in the designer but still bound, so the value is there.
                    int id = int.Parse(this.gridView1.GetRowCellDisplayText(filasid_listado[i], colPedidoClienteId));
                    filas_imprimir.Add(id);
                }

                bool esbuque;
                if (KeyData.Soy_Buque)
                    esbuque = true;
                else
                    esbuque = false;

                if (coll.CustomCargaPedido_y_Delegaciones_por_ids(filas_imprimir))
                {
                    foreach (ErpPedidoCliente col in coll)
                    {
                        col.cambiaCodigosPorTexto();
                    }
                    inf01_Preparar_pedido_de_cliente Informe = new inf01_Preparar_pedido_de_cliente();
                    Informe.DataSource = coll;
                    galriVik.Informes2.ImprimirInforme im = new Informes2.ImprimirInforme(Informe, "PedidoCliente");
                    // The customer passed to the print dialog is taken from the first loaded order
                    // only; all selected ids go along with it.
                    im.Cod_clientes.Add(((ErpPedidoCliente)((ErpPedidoClienteCollection)coll)[0]).PedidoClienteCodCliente);
                    im.ids_Docs_ped = filas_imprimir;
                    im.ShowDialog();
                    im.Dispose();

                }
            }
        }

        /// <summary>
        /// Builds a purchase proposal for the selected orders. Cancelled orders are refused. For
        /// each warehouse and article, it totals the quantity pending but not reserved, subtracts
        /// what is already pending on supplier orders, and passes any positive remainder to
        /// frmGeneraPedidos.
        /// </summary>
        private void btnpropuesta_Click(object sender, EventArgs e)
        {
            int[] filasid = gridView1.GetSelectedRows();
            DataRow[] filas = new DataRow[gridView1.SelectedRowsCount];
            List<int> lista_id = new List<int>();
            List<string> lista_codcli = new List<string>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                PedClienteDS.ERP_PEDIDO_CLIENTERow prt = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(filasid[i])).Row;
                if (TiendaNegocio.EstadoPedClienteCN.es_cancelado(prt.pedidoCliente_estado_fk.ToString()))
                {

                    System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Cancelados en la Selección");
                    return;
                }
                lista_id.Add(prt.pedidoCliente_Id);
            }

            if (lista_id.Count > 0)
            {
                if (mbox.msgbox("¿ Deseas Generar la propuesta de pedido de compra a partir de los " +
                    "Pedidos Seleccionados ? ", "Atención", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, false) == DialogResult.Yes)
                {

                    ErpPedidoClienteLineasCollection PedidosLineas = new ErpPedidoClienteLineasCollection();
                    PedidosLineas.Query.Where(PedidosLineas.Query.PedCliLineaPedidoFk.In(lista_id));
                    if (!PedidosLineas.Query.Load())
                    {
                        MessageBox.Show("Sin lineas");
                        return;
                    }

                    Dictionary<string, Dictionary<string, decimal>> Resumen = new Dictionary<string, Dictionary<string, decimal>>();

                    foreach (ErpPedidoClienteLineas lin in PedidosLineas)
                    {
                        ErpProducto prd = new ErpProducto();
                        prd.Query.Where(prd.Query.ProductoCodigo.Equal(lin.PedCliLineaCodArticulo));
                        if (prd.Query.Load())
                        {
                            // Only products with a type that is not "Z", "T" or "V" count;
                            // products with no type are skipped.
                            if (prd.ProductoCodTipo != null && prd.ProductoCodTipo != "Z" && prd.ProductoCodTipo != "T" && prd.ProductoCodTipo != "V")
                            {
                                // A line adds to the proposal only when its pending quantity is
                                // positive and larger than its reserved quantity, and it adds the
                                // difference. Example: two lines of one article and warehouse,
                                // pending 10 with 4 reserved and pending 5 with none reserved,
                                // give 6 + 5 = 11.
                                if (lin.PedCliLineaPdteRecibir.GetValueOrDefault() > 0 && lin.PedCliLineaPdteRecibir.GetValueOrDefault() > lin.PedClilineaCantidadReservada.GetValueOrDefault())
                                {
                                    if (!Resumen.ContainsKey(lin.PedCliLineaCodAlmacen))
                                    {
                                        Dictionary<string, decimal> resumido = new Dictionary<string, decimal>();
                                        resumido.Add(lin.PedCliLineaCodArticulo, lin.PedCliLineaPdteRecibir.GetValueOrDefault() - lin.PedClilineaCantidadReservada.GetValueOrDefault());
                                        Resumen.Add(lin.PedCliLineaCodAlmacen, resumido);
                                    }
                                    else
                                    {
                                        if (!Resumen[lin.PedCliLineaCodAlmacen].ContainsKey(lin.PedCliLineaCodArticulo))
                                        {
                                            Resumen[lin.PedCliLineaCodAlmacen].Add(lin.PedCliLineaCodArticulo, lin.PedCliLineaPdteRecibir.GetValueOrDefault() - lin.PedClilineaCantidadReservada.GetValueOrDefault());
                                        }
                                        else
                                        {
                                            Resumen[lin.PedCliLineaCodAlmacen][lin.PedCliLineaCodArticulo] = Resumen[lin.PedCliLineaCodAlmacen][lin.PedCliLineaCodArticulo] +
                                                 (lin.PedCliLineaPdteRecibir.GetValueOrDefault() - lin.PedClilineaCantidadReservada.GetValueOrDefault());
                                        }

                                    }
                                }

                            }
                        }
                    }

                    if (Resumen.Count > 0)
                    {

                        Dictionary<string, Dictionary<string, decimal>> Resumen_despues_stock = new Dictionary<string, Dictionary<string, decimal>>();

                        foreach (KeyValuePair<string, Dictionary<string, decimal>> item in Resumen)
                        {
                            string alma = item.Key;
                            foreach (KeyValuePair<string, decimal> lin in item.Value)
                            {
                                decimal impsrv = 0;
                                ErpPedProvLineasCollection pedpendprov = new ErpPedProvLineasCollection();
                                // One summed row holds the total pending quantity of supplier
                                // order lines for this warehouse and article.
                                pedpendprov.Query.es.Top = 1;
                                pedpendprov.Query.Select(pedpendprov.Query.PPLineaPdteRecibir.Sum());
                                pedpendprov.Query.Where(pedpendprov.Query.PPLineaCodAlmacen.Equal(alma) & pedpendprov.Query.PPLineaCodArticulo.Equal(lin.Key) & pedpendprov.Query.PPLineaPdteRecibir.NotEqual(0));
                                if (pedpendprov.Query.Load())
                                {
                                    impsrv = ((ErpPedProvLineas)((ErpPedProvLineasCollection)pedpendprov)[0]).PPLineaPdteRecibir.GetValueOrDefault();
                                }

                                // Quantity already on order is subtracted. Example: 11 needed with
                                // 7 pending from suppliers gives 4 to propose; 0 or less drops the
                                // article.
                                decimal cantidad_pedir = lin.Value - impsrv;
                                {
                                    if (cantidad_pedir > 0)
                                    {
                                        if (!Resumen_despues_stock.ContainsKey(alma))
                                        {
                                            Dictionary<string, decimal> resumido_despues_stock = new Dictionary<string, decimal>();
                                            resumido_despues_stock.Add(lin.Key, cantidad_pedir);
                                            Resumen_despues_stock.Add(alma, resumido_despues_stock);
                                        }
                                        else
                                        {
                                            if (!Resumen_despues_stock[alma].ContainsKey(lin.Key))
                                            {
                                                Resumen_despues_stock[alma].Add(lin.Key, cantidad_pedir);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        // frmGeneraPedidos receives the result keyed by warehouse, then by
                        // article. When nothing is left, a message says there is no proposal.
                        if (Resumen_despues_stock.Count > 0)
                        {
                            Form frm = new frmGeneraPedidos();
                            ((frmGeneraPedidos)frm).lineas_pedir_mercancia = Resumen_despues_stock;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                            mbox.msgbox("No Existe Propuesta de compra para la selección", false);
                    }
                }
            }
            else
                MessageBox.Show("No Existen Pedidos en la Selección "
                );


        }
    }
}
