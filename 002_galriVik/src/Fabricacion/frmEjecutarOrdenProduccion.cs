/*
 * Runs a production order one phase at a time. Each constructor loads the order by id or by lot,
 * puts it on the binding sources with EnlazaOrden, and calls procesarOrden. If the order has no
 * phases, procesarOrden asks for an escandallo. It then walks the phases to find the current one
 * and either marks the order FINALIZADA or hands that phase to procesarFase, which shows the
 * action buttons and stores the open picado id in their Tags. Finally it loads the phase's
 * processes and calls enlazaGrids to bind the grids. The Load event later reads btnFinalizar.Tag
 * when the form runs in automatic mode, so it depends on procesarFase having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraPrinting;
using galriVik.Informes;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using TiendaNegocioAlmacen;

namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : FormBase
    {
        /// <summary>
        /// Controls and binding sources of the form. The code here toggles the action buttons,
        /// writes lblFaseActual and lblColor, and swaps the data of the binding sources and the two
        /// DevExpress grids.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnFinalizar;
        private Infragistics.Win.Misc.UltraButton btnReanudar;
        private Infragistics.Win.Misc.UltraButton btnPausar;
        private Infragistics.Win.Misc.UltraButton btnIniciar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraButton btnImprimir;
        private System.Windows.Forms.Label ordenDescripcionproductoLabel1;
        private System.Windows.Forms.BindingSource erpOrdenProduccionCollectionBindingSource;
        private System.Windows.Forms.Label ordenCodigoproductoLabel1;
        private System.Windows.Forms.BindingNavigator erpOrdenProduccionCollectionBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton erpOrdenProduccionCollectionBindingNavigatorSaveItem;
        private Infragistics.Win.Misc.UltraLabel lblFaseActual;
        private System.Windows.Forms.BindingSource erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource;
        private System.Windows.Forms.BindingSource erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblLote;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton btnSaltarFases;
        private System.Windows.Forms.BindingSource erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource;
        private System.Windows.Forms.BindingSource erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenprocesoId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenprocesoOrdenid;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenprocesoFaseid;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenprocesoProceso;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenprocesoTiempototal;
        private DevExpress.XtraGrid.GridControl ugmateriales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialOrdenid;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCodigoproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialDescripcionproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCantidadprevista;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCantidadreal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialLoteproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialMovimientostock;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCostetotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialFechamov;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialFaseid;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private DevExpress.XtraGrid.Columns.GridColumn colfinalizado;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialProcesoid;
        private DevExpress.XtraGrid.Columns.GridColumn colserie;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colstock;
        private DevExpress.XtraGrid.Columns.GridColumn colsolicitacantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenmaterialCantidadMatprima;
        private Infragistics.Win.Misc.UltraButton bborrar;
        private Infragistics.Win.Misc.UltraButton bcrear;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.TextEdit tdeCantidadResultante;
        private System.Windows.Forms.Button btnGuardaUnidades;

        /// <summary>
        /// Set in the Load event from whether naves.txt exists, and it alone decides whether
        /// btnImprimir is visible.
        /// </summary>
        bool lote_granja_melralio = false;

        /// <summary>
        /// Public map from a string key to a list of series strings, kept by the form for other
        /// objects to read or fill.
        /// </summary>
        public Dictionary<string, List<string>> Seleccionados_Series = new Dictionary<string, List<string>>();

        /// <summary>
        /// Public maps from a string key to lists of Lotes, one for the produced item and one for
        /// raw material.
        /// </summary>
        public Dictionary<string, List<Lotes>> seleccionados_lotes = new Dictionary<string, List<Lotes>>();
        public Dictionary<string, List<Lotes>> seleccionados_lotes_mat_prima = new Dictionary<string, List<Lotes>>();

        /// <summary>
        /// Order id that every reload query filters on, both in the constructors and after the
        /// escandallo dialog in procesarOrden.
        /// </summary>
        private int ordenid;
        private bool fijo_asignado = false;

        /// <summary>
        /// Copied in the Load event from the product's ProductoEsDespiece. It stays false when the
        /// product code finds no product.
        /// </summary>
        private bool es_despiece = false;

        /// <summary>
        /// Holds the loaded order at index 0. procesarOrden replaces it with a fresh collection
        /// after the escandallo dialog.
        /// </summary>
        private ErpOrdenProduccionCollection coleccion = new ErpOrdenProduccionCollection();
        private ErpOrdenProduccion orden;
        /// <summary>
        /// Phase being worked on, chosen by the loop in procesarOrden. It is null once every phase
        /// is both started and finished.
        /// </summary>
        private ErpOrdenProduccionFase faseactual;
        /// <summary>
        /// Last phase found started and finished. It supplies the end date and real quantity when
        /// the whole order is finalised.
        /// </summary>
        private ErpOrdenProduccionFase faseanterior;

        /// <summary>
        /// Read once when the form is built, and checked by the Return key handler on each key
        /// press.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;
        private System.ComponentModel.IContainer components = null;

        #region procedimientos que puede llamar si el formulario es llamado desde otro como un dataentry
        /// <summary>
        /// Processes of the current phase, loaded in procesarOrden and shown in gridControl1 by
        /// enlazaGrids.
        /// </summary>
        private ErpOrdenProduccionProcesoCollection procesos = new ErpOrdenProduccionProcesoCollection();
        /// <summary>
        /// Material collection that enlazaGrids leaves as the final data of the materials grid.
        /// </summary>
        private ErpOrdenProduccionMaterialCollection materiales = new ErpOrdenProduccionMaterialCollection();
        /// <summary>
        /// True only when the lot constructor found an order. It makes the Load event finish
        /// production straight away.
        /// </summary>
        private bool automatico = false;
        /// <summary>
        /// Real quantity passed to the lot constructor. It is stored here and not read by the
        /// methods shown.
        /// </summary>
        private decimal cantidadreal = 0;

        /// <summary>
        /// Looks up orders whose lot matches _lote with Like. With no match it returns before
        /// InitializeComponent, leaving automatico false. With several matches only the first one's
        /// id is used.
        /// </summary>
        public frmEjecutarOrdenProduccion(string _lote, decimal _cantidadreal)
        {
            ErpOrdenProduccionCollection _coleccion = new ErpOrdenProduccionCollection();
            _coleccion.Query.Where(_coleccion.Query.OrdenLote.Like(_lote));
            _coleccion.Query.Load();
            if (_coleccion.Count == 0)
            {
                return;
            }
            automatico = true;
            cantidadreal = _cantidadreal;
            ordenid = _coleccion[0].OrdenId.GetValueOrDefault();
            InitializeComponent();

            // The order is loaded a second time by id into the shared collection, so coleccion and
            // orden hold the same record the id constructor would load.
            coleccion.Query.Where(coleccion.Query.OrdenId == ordenid);
            if (!coleccion.Query.Load()) Close(); else orden = coleccion[0];
            EnlazaOrden();
            erpOrdenProduccionCollectionBindingSource.ResetBindings(false);
            // Both phase-level sources are reset too, so grids bound to them refresh before
            // procesarOrden rebinds them.
            erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
            erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource.ResetBindings(false);
            procesarOrden();
        }
        /// <summary>
        /// Opens an existing order by id for manual execution, with automatico left false.
        /// </summary>
        public frmEjecutarOrdenProduccion(int _ordenid)
        {
            ordenid = _ordenid;
            InitializeComponent();

            coleccion.Query.Where(coleccion.Query.OrdenId == ordenid);
            if (!coleccion.Query.Load()) Close(); else orden = coleccion[0];
            EnlazaOrden();
            erpOrdenProduccionCollectionBindingSource.ResetBindings(false);

            BusinessObjects.ErpOrdenProduccionMaterialCollection elmec = new ErpOrdenProduccionMaterialCollection();//esto lo hice para que se borrara el error ERpOrden..., que cuando se desprogramaba la orden de fabricación (se borraban todas las fases) se loqueaba al ponerle almacen 0, ya que según la constraint no puede estar el almacen a 0.
            elmec.Query.Where(elmec.Query.OrdenmaterialOrdenid == coleccion[0].OrdenId).Load();
            // Each material row of the order with no warehouse gets the order's destination
            // warehouse. Rows that already have one keep it.
            foreach (BusinessObjects.ErpOrdenProduccionMaterial elmo in elmec)
            {
                if (elmo.OrdenmaterialAlmacen == null)
                {
                    elmo.OrdenmaterialAlmacen = coleccion[0].OrdenAlmacendestino;
                }
            }
            // Saved before procesarOrden, so the filled warehouses are stored even if the user
            // then cancels the escandallo dialog.
            elmec.Save();
            procesarOrden();
        }

        #endregion
        /// <summary>
        /// Puts the order on its binding source, with the process and material sources chained to
        /// its collections. Mono drops a chained source's DataMember that the parent's design-time
        /// type does not show, and the chained source then lists the order itself; they are chained
        /// again once the parent holds the order, as .NET keeps them.
        /// </summary>
        void EnlazaOrden()
        {
            erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource.DataSource = null;
            erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource.DataSource = null;
            erpOrdenProduccionCollectionBindingSource.DataSource = orden;
            erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource.DataMember = "ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid";
            erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource.DataSource = erpOrdenProduccionCollectionBindingSource;
            erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource.DataMember = "ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid";
            erpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenidBindingSource.DataSource = erpOrdenProduccionCollectionBindingSource;
        }
        /// <summary>
        /// Replaced in the Load event by the product whose code matches the order's product code.
        /// </summary>
        ErpProducto producto_global = new ErpProducto();

        private void frmEjecutarOrdenProduccion_Load(object sender, EventArgs e)
        {
            // The order's product is looked up through ProductoCN by the code on coleccion[0], so
            // this needs the constructor to have loaded an order.
            producto_global = ProductoCN.Devuelve_Articulo_por_Codigo(coleccion[0].OrdenCodigoproducto);

            // In automatic mode production is finished at once. The picado id comes from
            // btnFinalizar.Tag, which procesarFase set to the first open picado id, or to -1 when
            // no picado is open.
            if (automatico)
                finalizarProduccion((int)btnFinalizar.Tag, true);
            BusinessObjects.ErpProducto lprod = new ErpProducto();
            // The product is loaded again by code with Like, and the labels and columns below
            // depend on it being found.
            lprod.Query.Where(lprod.Query.ProductoCodigo.Like(coleccion[0].OrdenCodigoproducto));
            if (lprod.Query.Load())
            {
                // With undsxdocenas.cfg present, the label shows boxes and containers instead of a
                // color. For example, 120 units at 12 per box gives "Cajas :10.00". A divisor of 0
                // leaves that figure at 0.00.
                if (Existe_cfg("undsxdocenas.cfg"))
                {
                    decimal cantidadcal = 0;
                    if (lprod.ProductoUndsporcaja.GetValueOrDefault() != 0)
                    {
                        cantidadcal = coleccion[0].OrdenCantidad.GetValueOrDefault() / lprod.ProductoUndsporcaja.GetValueOrDefault();
                    }
                    lblColor.Text = " Cajas :" + cantidadcal.ToString("n2");
                    // Reset so a zero units-per-container value prints 0.00 rather than the box
                    // count.
                    cantidadcal = 0;
                    if (lprod.ProductoUndsporenvase.GetValueOrDefault() != 0)
                    {
                        cantidadcal = coleccion[0].OrdenCantidad.GetValueOrDefault() / lprod.ProductoUndsporenvase.GetValueOrDefault();
                    }
                    lblColor.Text = lblColor.Text + "  Envases :" + cantidadcal.ToString("n2");
                }
                else
                {
                    BusinessObjects.ErpProductoColor tcol = new ErpProductoColor();
                    // The color name is shown only when the product's color code loads a color
                    // record; otherwise lblColor keeps its previous text.
                    if (tcol.LoadByPrimaryKey(lprod.ProductoColorCodigo.GetValueOrDefault()))
                    {
                        lblColor.Text = "Color: " + tcol.ProductocolorNombre;
                    }
                }
                // For a despiece product the predicted quantity column is hidden and
                // colsolicitacantidad takes its place at visible index 3. Otherwise the opposite
                // column is shown.
                colOrdenmaterialCantidadprevista.Visible = !lprod.ProductoEsDespiece.GetValueOrDefault();
                es_despiece = lprod.ProductoEsDespiece.GetValueOrDefault();
                colsolicitacantidad.Visible = !colOrdenmaterialCantidadprevista.Visible;
                colsolicitacantidad.VisibleIndex = 3;
            }
            // Runs even when the product was not found, in which case es_despiece is still false
            // and the column stays hidden.
            colOrdenmaterialCantidadMatprima.Visible = es_despiece;

            lote_granja_melralio = TiendaComun.KeyData.existe_Archivo_sin_ruta("naves.txt");
            btnImprimir.Visible = lote_granja_melralio;

        }

        #region Manejo de grid

        /// <summary>
        /// Disposes each key mapping of the grid bound to Return. It then adds a mapping so that
        /// Return in row state moves to the next cell like Tab.
        /// </summary>
        private void entertotab(UltraGrid rejilla)
        {
            foreach (Infragistics.Win.UltraWinGrid.GridKeyActionMapping g in rejilla.KeyActionMappings)
            {
                if (g.KeyCode == Keys.Return || g.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    g.Dispose();
                }
            }
            rejilla.KeyActionMappings.Add(new Infragistics.Win.UltraWinGrid.GridKeyActionMapping(Keys.Return, Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab, 0, Infragistics.Win.UltraWinGrid.UltraGridState.Row, Infragistics.Win.SpecialKeys.All, 0));
            rejilla.KeyActionMappings.Add(new Infragistics.Win.UltraWinGrid.GridKeyActionMapping(Keys.Return, Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab, 0, Infragistics.Win.UltraWinGrid.UltraGridState.Row, Infragistics.Win.SpecialKeys.All, 0));
        }
        /// <summary>
        /// KeyDown handler for a grid.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {

            // Return is swallowed in all cases. It is turned into a Tab only when lanvirex is
            // false.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                if (!lanvirex)
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        #endregion
        /// <summary>
        /// Does nothing without a current phase. The material and process sources are first set to
        /// the phase's own collections and then to materiales and procesos. The grids therefore end
        /// up showing the form-level collections.
        /// </summary>
        void enlazaGrids()
        {
            if (faseactual == null) return;
            erpOrdenProduccionCollectionBindingSource.ResetBindings(false);

            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.DataSource = faseactual.ErpOrdenProduccionMaterialCollectionByOrdenmaterialFaseid;
            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource.DataSource = faseactual.ErpOrdenProduccionProcesoCollectionByOrdenprocesoFaseid;
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource.ResetBindings(false);
            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.DataSource = materiales;

            this.erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource.ResetBindings(false);
            // The materials grid is pointed at the source only after its final data is set, so it
            // binds to materiales.
            ugmateriales.DataSource = erpOrdenProduccionMaterialCollectionByOrdenmaterialFaseidBindingSource;

            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource.DataSource = procesos;
            this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource.ResetBindings(false);
            gridControl1.DataSource = this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource;
            erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource_CurrentChanged(erpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenidBindingSource, new EventArgs());//se lo ponemos a mano ya que se ha actualizado el datasource
        }
        /// <summary>
        /// Makes sure the order has phases, then picks the current phase and updates the screen for
        /// it. The phase collection is sorted by ordenfase_fase before the scan, so the first
        /// unfinished phase in that order is the one chosen.
        /// </summary>
        void procesarOrden()
        {
            #region Si es una orden nueva buscamos los procesos de escandallo y las fases

            // An order with no phases opens frmOrdenProduccion, where an escandallo is chosen to
            // create them.
            if (orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Count == 0)
            {
                frmOrdenProduccion buscaorden = new frmOrdenProduccion(orden.OrdenId.GetValueOrDefault());
                if (buscaorden.ShowDialog() != DialogResult.OK)
                {
                    buscaorden.Dispose();
                    mbox.msgbox("Debe seleccionar un escandallo para poder iniciar la producción. Operación cancelada", false);
                    Close();
                }
                else
                {
                    //volvemos a cargar la orden ya que el frmOrdenProduccion ha actualizado la orden con un escandallo
                    coleccion = new ErpOrdenProduccionCollection();
                    coleccion.Query.Where(coleccion.Query.OrdenId == ordenid);
                    if (!coleccion.Query.Load()) Close(); else orden = coleccion[0];
                    // Only the parent source is rebound to the reloaded order here.
                    erpOrdenProduccionCollectionBindingSource.DataSource = orden;
                    erpOrdenProduccionCollectionBindingSource.ResetBindings(false);
                }
                // The dialog is disposed after either outcome.
                buscaorden.Dispose();
            }

            #endregion
            //Ordeno por idfase
            orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Sort = "ordenfase_fase ASC";

            #region Busca la fase que no esta lanzada
            // Trace for phases A finished, B started, C new. A becomes current, is found finished,
            // moves to faseanterior, and current is reset to null. B then becomes current because
            // current is null, and it is started. C is neither started nor able to replace a
            // non-null current, so B stays current. When every phase is finished the loop ends
            // with faseactual null and faseanterior on the last one.
            foreach (ErpOrdenProduccionFase fase in orden.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
            {
                if (faseactual == null) faseactual = fase;
                if (fase.OrdenfaseIniciada.GetValueOrDefault(false) || fase.OrdenfaseIniciada.GetValueOrDefault(false) && fase.OrdenfaseFinalizada.GetValueOrDefault(false))
                    faseactual = fase;
                if (fase.OrdenfaseIniciada.GetValueOrDefault(false) && fase.OrdenfaseFinalizada.GetValueOrDefault(false))
                {
                    faseanterior = faseactual;
                    faseactual = null;
                }
            }

            #endregion
            // No current phase means every phase was started and finished. The order's fields are
            // set in memory only, and nothing is saved here.
            if (faseactual == null)
            {
                #region Producción terminada
                //si todas las fases estan terminadas finalizo la orden y la cargo para solo visualizacion,y tambien sua datos
                orden.OrdenEstado = "FINALIZADA";
                orden.OrdenFaseactualcodigo = "";
                orden.OrdenFaseactualdescripcion = "";
                orden.OrdenFaseactualestado = "";
                orden.OrdenFaseactualid = null;
                // The current time is the fallback end date. When a finished phase exists its end
                // date and final quantity take over, even if that end date is null.
                if (!orden.OrdenFechafin.HasValue) orden.OrdenFechafin = DateTime.Now;
                if (faseanterior != null)
                {
                    orden.OrdenFechafin = faseanterior.OrdenfaseFechafin;
                    orden.OrdenCantidadreal = faseanterior.OrdenfaseCantidadfin;
                }
                lblFaseActual.Text = "ORDEN FINALIZADA";

                #endregion
            }
            else
            {
                this.lblFaseActual.Text = faseactual.OrdenfaseDescripcion;
                // Shows the action buttons that fit the phase's state.
                procesarFase(faseactual);
            }
            // When the order is finalised faseactual is null, so the query throws. The empty catch
            // then leaves the processes unloaded and enlazaGrids uncalled.
            try
            {
                procesos.QueryReset();
                procesos.Query.Where(procesos.Query.OrdenprocesoFaseid == faseactual.OrdenfaseId.GetValueOrDefault());
                procesos.Query.OrderBy(procesos.Query.OrdenprocesoId.Ascending);
                procesos.Query.Load();
                this.erpOrdenProduccionProcesoCollectionByOrdenprocesoFaseidBindingSource.DataSource = procesos;
                enlazaGrids();
            }
            catch { }
        }
        /// <summary>
        /// The parameter hides the field of the same name, so this works only on the phase it is
        /// given. All five buttons are hidden first, so only the ones set below end up visible.
        /// </summary>
        void procesarFase(ErpOrdenProduccionFase faseactual)
        {
            #region Controla las 5 opciones pretiendo pulsar los 5 buttons Yo
            btnSaltarFases.Visible = false;
            btnFinalizar.Visible = false;
            btnIniciar.Visible = false;
            btnPausar.Visible = false;
            btnReanudar.Visible = false;
            //Compruebo que la fase esta iniciada,sino es asi solo hay boton de iniciar(puls"iniciar")
            if (!faseactual.OrdenfaseIniciada.GetValueOrDefault(false))
            {
                // A phase that has not started offers only Iniciar.
                btnIniciar.Visible = true;
            }
            else
            {
                // The filter keeps only picado records with no end time, meaning work that is
                // still open on this phase.
                faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Filter = "ordenpicado_horafin is null";
                //Si hay fases sin finalizar
                //boton de finalizar y pausar
                if (faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Count > 0)
                {

                    // With open picados the phase can be finished or paused. Skipping phases is
                    // offered only when materiales_sin_lotes_ni_series returns true.
                    btnFinalizar.Visible = true;

                    btnPausar.Visible = true;
                    btnSaltarFases.Visible = materiales_sin_lotes_ni_series();//lo pusimos añadido a mano
                    // Both Tags take the id of the first open picado, which is what the automatic
                    // finish in the Load event passes on.
                    btnPausar.Tag = faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid[0].OrdenpicadoId.GetValueOrDefault();
                    btnFinalizar.Tag = faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid[0].OrdenpicadoId.GetValueOrDefault();

                }
                else//sino hemos picar,y no estan ni iniciadas we ponemos finalizar
                {
                    // With nothing open, a passive phase offers only Finalizar. An active phase
                    // also offers Reanudar to open a new picado.
                    if (faseactual.OrdenfasePasiva.GetValueOrDefault(false))
                    {
                        btnFinalizar.Visible = true;
                        btnSaltarFases.Visible = materiales_sin_lotes_ni_series();//lo pusimos añadido a mano
                        // -1 in the Tag marks that there is no open picado to close.
                        btnFinalizar.Tag = -1;
                    }
                    else
                    {
                        btnReanudar.Visible = true;
                        btnFinalizar.Visible = true;
                        btnSaltarFases.Visible = materiales_sin_lotes_ni_series();//lo pusimos añadido a mano
                        btnFinalizar.Tag = -1;
                    }
                }

                // The filter is cleared so later reads of the collection see every picado of the
                // phase again.
                faseactual.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Filter = "";
            }
            #endregion
        }
    }
}
