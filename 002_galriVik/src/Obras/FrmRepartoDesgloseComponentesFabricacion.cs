/*
 * Lets a user review and edit the component breakdown of one padre line (ErpObrCargosMateriales)
 * and then register or finish its fabrication. On Load, recarga_cabecera fills
 * erpMovimientosComponentesCollection1 in one of three ways: from movements the caller passed in,
 * from the product's catalogue breakdown, or from the budget line's type-2 movements. It also
 * works out the header price and totals. Grid edits, the add, edit and delete buttons, price
 * cycling and rectification all change that collection and then call recalcula to refresh the
 * header. The two fabrication buttons validate series and stock, ask for a date, fold current
 * quantities into fabricated ones, write costs onto padre and end with DialogResult.OK, after
 * which the public fields hold the edited data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Presupuestos;
using galriVik.Productos;
using EntitySpaces.Interfaces;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Obras
{
    public partial class FrmRepartoDesgloseComponentesFabricacion : ControlFormulario.FormBase
    {
        /// <summary>
        /// The line whose breakdown is shown. Its Cantidad, Precio, Almacen, Obra, Cliente and
        /// TipoCar drive every price and total, and the fabrication buttons write Fecha,
        /// PrecioCosto, PrecioCostoMedio and Fabricado back onto it. Only the four-argument
        /// constructor assigns it.
        /// </summary>
        ErpObrCargosMateriales padre;
        int id_padre = 0;

        /// <summary>
        /// True only while recarga_cabecera runs from the Load handler, so CellValueChanged events
        /// raised while the collection is being filled do not reach Recalcula_Linea.
        /// </summary>
        bool iniciando = false;

        /// <summary>
        /// Holds the grid layout as it was before any saved configuration was applied. Load writes
        /// it and desactivarVistaToolStripMenuItem_Click reads it back, rewinding after each use so
        /// it can be read again.
        /// </summary>
        Stream str = new MemoryStream();

        /// <summary>
        /// Series data from the caller, keyed by child product id (MovimientosComponentesIdHijo),
        /// each value mapping a series string to a flag. A successful Registrar or Finalizar
        /// replaces it with Lineas_Series_Desglose, so the caller gets the edited state back.
        /// </summary>
        public Dictionary<int, Dictionary<string, bool>> Lineas_Series = new Dictionary<int, Dictionary<string, bool>>();
        /// <summary>
        /// For each serial-controlled child product id, the list of series chosen for it. The
        /// fabrication buttons require its count to match the line's total quantity.
        /// </summary>
        public Dictionary<int, List<string>> Seleccionados_Series = new Dictionary<int, List<string>>();
        /// <summary>
        /// Output only: set to Seleccionados_Series when fabrication is registered or finished.
        /// </summary>
        public Dictionary<int, List<string>> Seleccionados = new Dictionary<int, List<string>>();
        /// <summary>
        /// Working copy of Lineas_Series, limited to child ids present in the grid.
        /// gridControl1_Click replaces entries with the series dialog's result, and the colserie
        /// text counts its false flags.
        /// </summary>
        private Dictionary<int, Dictionary<string, bool>> Lineas_Series_Desglose = new Dictionary<int, Dictionary<string, bool>>();
        /// <summary>
        /// Movements from the caller. If non-empty and recal is false they are copied into the grid
        /// instead of rebuilding the breakdown; on success this field is pointed at the grid's
        /// collection.
        /// </summary>
        public ErpMovimientosComponentesCollection Lineas_desglose = new ErpMovimientosComponentesCollection();

        /// <summary>
        /// Component cost per padre unit, rounded to EmpresaData.DECIMALES.
        /// bCambioPrecioActual_Click copies it into padre.Precio.
        /// </summary>
        decimal unitario = 0;
        /// <summary>
        /// unitario multiplied by padre.Cantidad and rounded again, shown in edttotalcomponente.
        /// </summary>
        decimal total_componentes = 0;
        /// <summary>
        /// When true, Shown disables every editing button and column, and the series and employee
        /// dialogs stop storing results.
        /// </summary>
        public bool solo_ver = false;
        /// <summary>
        /// Read only by bCambioTarifa_Click, where true keeps cantidad_padre disabled while
        /// precio_padre is enabled.
        /// </summary>
        public bool desde_pedido = false;


        /// <summary>
        /// Set from the constructor's _recalcula. True forces recarga_cabecera to rebuild the lines
        /// from the catalogue or budget even when movements were passed in.
        /// </summary>
        Boolean recal = false;

        /// <summary>
        /// Index of the price type last applied by bCambioPrecio_Click. It is incremented before
        /// each use and wraps back to 1 after 9, as traced in ObtenerPrecioMaterialPosicion.
        /// </summary>
        public int posicion = 0;

        /// <summary>
        /// Passed through to frmEspecSerie.Parte when the series dialog is opened.
        /// </summary>
        public bool parte = false;
        public FrmRepartoDesgloseComponentesFabricacion()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores references to the caller's padre line, movements and series without copying them.
        /// Nothing is loaded until the Load event, so these must be set before the form is shown.
        /// </summary>
        public FrmRepartoDesgloseComponentesFabricacion(ErpObrCargosMateriales linea_padre, ErpMovimientosComponentesCollection movimientos, Dictionary<int, Dictionary<string, bool>> series, bool _recalcula = false)
        {
            InitializeComponent();
            padre = linea_padre;
            Lineas_desglose = movimientos;
            Lineas_Series = series;

            recal = _recalcula;
        }
        private void FrmRepartoDesgloseComponentesFabricacion_Load(object sender, EventArgs e)
        {
            // Saving the layout before any stored configuration is applied captures the
            // InitializeComponent default, which "Desactivar vista" later restores. Seeking to the
            // start makes that later read begin at the first byte.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            // Fills the listaConfiguraciones menu through Funciones_Estandar and then calls
            // cargarCondefecto on the same menu; both wire listaConfiguraciones_Click_1 as the
            // click handler.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones,listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Applies the company decimal settings to the columns and header masks before
            // recarga_cabecera writes header values into those editors.
            muestra_decimales();

            // iniciando brackets the load so cell-change events raised while the collection is
            // filled do not recalculate lines.
            iniciando = true;

            recarga_cabecera();

            iniciando = false;

           
        }
        /// <summary>
        /// Sets display formats from company settings. Sale price uses EmpresaData.DECIMALES, cost
        /// and average cost use DECIMALESCOMPRAS, and the current quantity always shows four
        /// decimals. With DECIMALES = 2, colPrecio gets "N2" and precio_padre gets the mask
        /// "{double:9.2}€".
        /// </summary>
        private void muestra_decimales()
        {
            colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colactual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colactual.DisplayFormat.FormatString = "N4";

            colcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcosto.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();

            colcostomedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcostomedio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();

            // colactual is the quantity column left editable, so it gets a numeric editor masked
            // to "N4", taking numbers with up to four decimals.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit text4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            text4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            text4.Mask.EditMask = "N4";
            colactual.ColumnEdit = text4;

            // These replace the masks set in InitializeComponent, so both header editors follow
            // the company decimal count.
            precio_padre.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}€";

            cantidad_padre.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}";
        }
        /// <summary>
        /// Builds the grid rows and header for the current padre. Existing movements are copied
        /// when present and recal is false. Otherwise a padre with no budget line takes the
        /// product's catalogue breakdown, and one with a budget line takes that line's type-2
        /// movements. It then filters the incoming series to the children shown, derives unitario
        /// and the totals, and may fill a zero padre price from the budget.
        /// </summary>
        private void recarga_cabecera()
        {

            codigo_padre.Text = padre.CodigoArt;
            descripcionpadre.Text = padre.Descripcion;
            cantidad_padre.Text = padre.Cantidad.ToString();
            precio_padre.Text = padre.Precio.ToString();

            // By precedence this is ((Precio ?? 0) * Cantidad) ?? 0, so a null quantity shows
            // zero. Price 12.50 times quantity 4 shows 50.00 as currency with DECIMALES places.
            total_padre.Text = ((padre.Precio??0) * padre.Cantidad??0).ToString("c" + TiendaComun.EmpresaData.DECIMALES.ToString());

            // Sums price times fabricated quantity over all loaded lines and feeds unitario below.
            decimal costo = 0;

            // colserie starts hidden; each loop below turns it on for any line that needs series
            // or employee data.
            colserie.Visible = false;


            if (Lineas_desglose.Count > 0 && !recal)
            {
                // Copies each incoming movement into a new grid row rather than binding the
                // caller's collection. Edits here stay local until a fabrication button hands the
                // grid collection back.
                foreach (ErpMovimientosComponentes mov in Lineas_desglose)
                {
                    ErpMovimientosComponentes nuevo = erpMovimientosComponentesCollection1.AddNew();
                    nuevo.MovimientosComponentesCantidad = mov.MovimientosComponentesCantidad;
                    nuevo.MovimientosComponentesCodarticulo = mov.MovimientosComponentesCodarticulo;
                    nuevo.MovimientosComponentesDescripcion = mov.MovimientosComponentesDescripcion;
                    nuevo.MovimientosComponentesLineaAlb = mov.MovimientosComponentesLineaAlb;
                    nuevo.MovimientosComponentesPrecio = mov.MovimientosComponentesPrecio;
                    nuevo.MovimientosComponentesTarifa = mov.MovimientosComponentesTarifa;
                    nuevo.MovimientosComponentesTipo = mov.MovimientosComponentesTipo;
                    nuevo.MovimientosComponentesAlmacen = mov.MovimientosComponentesAlmacen;
                    nuevo.MovimientosComponentesIdDoc = mov.MovimientosComponentesIdDoc;
                    nuevo.MovimientosComponentesIdHijo = mov.MovimientosComponentesIdHijo;
                    // Starting CantidadActual and CantidadRectificada at 0 means the screen
                    // records only new production on top of the already fabricated
                    // MovimientosComponentesCantidad.
                    nuevo.MovimientosComponentesCantidadActual = 0;
                    nuevo.MovimientosComponentesCantidadPresup = mov.MovimientosComponentesCantidadPresup ?? 0;
                    nuevo.MovimientosComponentesCantidadRectificada = 0;
                    nuevo.MovimientosComponentesCosto = mov.MovimientosComponentesCosto;
                    nuevo.MovimientosComponentesCostoMedio = mov.MovimientosComponentesCostoMedio;
                    nuevo.MovimientosComponentesCodemp = mov.MovimientosComponentesCodemp;
                    nuevo.MovimientosComponentesRectificada = mov.MovimientosComponentesRectificada;
                    // A line with no stored order gets the collection count, which already
                    // includes the new row. The first unordered line added gets 1, the second 2,
                    // and so on.
                    if (mov.MovimientosComponentesOrden.HasValue)
                        nuevo.MovimientosComponentesOrden = mov.MovimientosComponentesOrden;
                        else
                         nuevo.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;

                    // Each line's contribution is rounded before summing, away from zero at the
                    // midpoint. Price 3.335 times quantity 2 gives 6.67 with two decimals.
                    costo += Math.Round((mov.MovimientosComponentesPrecio??0) * (mov.MovimientosComponentesCantidad??0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    ErpProducto prod = new ErpProducto();
                    // The else binds to the inner if. A loaded product shows colserie when it
                    // controls series or, failing that, when CargoObraCN.Es_Previsto_ManoObra
                    // accepts its code. An id that does not load changes nothing.
                    if (prod.LoadByPrimaryKey(mov.MovimientosComponentesIdHijo ?? 0))
                        if (prod.ProductoControlaSerie ?? false)
                            colserie.Visible = true;
                        else if (CargoObraCN.Es_Previsto_ManoObra(prod.ProductoCodigo))
                            colserie.Visible = true;
                }
                // ResetBindings makes the grid reread the collection after rows were added
                // directly to it.
                bindingSource1.ResetBindings(false);
            }
            else
            {
                // With no budget line, the breakdown comes from the catalogue: the product is
                // found by padre.CodigoArt and its ErpProductoDesglose rows are read in
                // DesgloseOrden order. If no product matches, ProductoId is null and id 0 is
                // queried.
                if (!padre.PresupLineaFk.HasValue)
                {

                    ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(padre.CodigoArt));
                    prod.Query.Load();
                    ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
                    desglose.Query.Where(desglose.Query.ProductoId.Equal(prod.ProductoId ?? 0));
                    desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);

                    if (desglose.Query.Load())
                    {
                        foreach (ErpProductoDesglose lin in desglose)
                        {
                            // Each catalogue row's component is loaded by DesgloseId. If it does
                            // not load, the new line's code and description are null and its child
                            // id is 0.
                            ErpMovimientosComponentes lineadesglose = this.erpMovimientosComponentesCollection1.AddNew();
                            ErpProducto CODart = new ErpProducto();
                            if (CODart.LoadByPrimaryKey(lin.DesgloseId ?? 0))
                                if (CODart.ProductoControlaSerie ?? false)
                                    colserie.Visible = true;
                                else if (CargoObraCN.Es_Previsto_ManoObra(CODart.ProductoCodigo))
                                    colserie.Visible = true;

                            // Catalogue-based lines start with nothing fabricated and nothing
                            // budgeted, so the costo added at the end of this loop is always 0 and
                            // the header component price starts at 0.
                            lineadesglose.MovimientosComponentesCantidad = 0;
                            lineadesglose.MovimientosComponentesCodarticulo = CODart.ProductoCodigo;
                            lineadesglose.MovimientosComponentesDescripcion = CODart.ProductoDescripcion;
                            lineadesglose.MovimientosComponentesLineaAlb = padre.Id ?? 0;
                            // Sets price and tariff from padre.TipoCar. It runs after the article
                            // code is assigned because the price lookup uses that code.
                            ObtenerPrecioMaterial(lineadesglose);
                            lineadesglose.MovimientosComponentesTipo = 1; //1 tipo hijo   //2 tipo padre
                            lineadesglose.MovimientosComponentesAlmacen = padre.Almacen;
                            lineadesglose.MovimientosComponentesIdDoc = padre.Obra ?? 0;
                            lineadesglose.MovimientosComponentesRectificada = false;
                            lineadesglose.MovimientosComponentesIdHijo = CODart.ProductoId ?? 0;
                            lineadesglose.MovimientosComponentesCantidadActual = 0;
                            lineadesglose.MovimientosComponentesCantidadPresup = 0;
                            lineadesglose.MovimientosComponentesCantidadRectificada = 0;
                            // Costo and CostoMedio are stored unrounded from the warehouse's
                            // purchase and average cost. Only the fabrication buttons use them, to
                            // compute padre.PrecioCosto and PrecioCostoMedio.
                            lineadesglose.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(lineadesglose.MovimientosComponentesCodarticulo, lineadesglose.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoCompra);
                            lineadesglose.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(lineadesglose.MovimientosComponentesCodarticulo, lineadesglose.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoMedio);
                            lineadesglose.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                            costo += Math.Round((lineadesglose.MovimientosComponentesPrecio ?? 0) * (lineadesglose.MovimientosComponentesCantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else
                {
                    // With a budget line, the header description is taken from the budget line,
                    // and the components are its movements of type 2, which the code's own note
                    // marks as padre.
                    ErpPresupuestoLineas prem = new ErpPresupuestoLineas();
                    prem.LoadByPrimaryKey(padre.PresupLineaFk ?? 0);

                    descripcionpadre.Text = prem.PreslineaProdDescripcion;

                    ErpMovimientosComponentesCollection movimientos = new ErpMovimientosComponentesCollection();
                    // Here MovimientosComponentesLineaAlb is matched against the budget line id.
                    // The rows created below instead point that field at padre.Id.
                    movimientos.Query.Where(movimientos.Query.MovimientosComponentesLineaAlb.Equal(padre.PresupLineaFk ?? 0) & movimientos.Query.MovimientosComponentesTipo.Equal(2));

                    if (movimientos.Query.Load())
                    {
                        foreach (ErpMovimientosComponentes lin in movimientos)
                        {
                            ErpMovimientosComponentes lineadesglose = this.erpMovimientosComponentesCollection1.AddNew();
                            ErpProducto CODart = new ErpProducto();
                            if (CODart.LoadByPrimaryKey(lin.MovimientosComponentesIdHijo??0))
                                if (CODart.ProductoControlaSerie??false)
                                    colserie.Visible = true;
                                else if (CargoObraCN.Es_Previsto_ManoObra(CODart.ProductoCodigo))
                                    colserie.Visible = true;

                            lineadesglose.MovimientosComponentesCantidad = 0;
                            lineadesglose.MovimientosComponentesCodarticulo = lin.MovimientosComponentesCodarticulo;
                            lineadesglose.MovimientosComponentesDescripcion = lin.MovimientosComponentesDescripcion;
                            // Even when read from the budget, new rows point LineaAlb at padre.Id
                            // and are typed 1, so they belong to this line rather than to the
                            // budget.
                            lineadesglose.MovimientosComponentesLineaAlb = padre.Id??0;
                            ObtenerPrecioMaterial(lineadesglose);
                            lineadesglose.MovimientosComponentesTipo = 1; //1 tipo hijo   //2 tipo padre
                            lineadesglose.MovimientosComponentesAlmacen = padre.Almacen;
                            lineadesglose.MovimientosComponentesIdDoc = padre.Obra??0;
                            lineadesglose.MovimientosComponentesRectificada = false;
                            lineadesglose.MovimientosComponentesIdHijo = lin.MovimientosComponentesIdHijo??0;
                            lineadesglose.MovimientosComponentesCantidadActual = 0;
                            // The budgeted component quantity is scaled from the budget line to
                            // this line. A component of 6 on a budget line of 3, with
                            // padre.Cantidad 5, gives 6 / 3 * 5 = 10. A budget quantity of 0 or
                            // null makes the decimal division throw DivideByZeroException.
                            lineadesglose.MovimientosComponentesCantidadPresup = ((lin.MovimientosComponentesCantidad ?? 0) / (prem.PresLineaCantidad ?? 0)) * (padre.Cantidad??0);
                            lineadesglose.MovimientosComponentesCantidadRectificada = 0;
                            lineadesglose.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(lineadesglose.MovimientosComponentesCodarticulo, lineadesglose.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoCompra);
                            lineadesglose.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(lineadesglose.MovimientosComponentesCodarticulo, lineadesglose.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoMedio);
                            // A stored order is kept; otherwise the row gets its position in the
                            // collection, as in the first branch.
                            if (lin.MovimientosComponentesOrden.HasValue)
                                lineadesglose.MovimientosComponentesOrden = lin.MovimientosComponentesOrden;
                            else
                                lineadesglose.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                            costo += Math.Round((lineadesglose.MovimientosComponentesPrecio ?? 0) * (lineadesglose.MovimientosComponentesCantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                bindingSource1.ResetBindings(false);
            }

            // Keeps only the caller's series entries whose key matches a grid line's child id.
            // Dictionary.Add throws ArgumentException when the same key is added twice, which
            // happens if two grid lines share a child id that has series.
            foreach (KeyValuePair<int, Dictionary<string, bool>> pareja in Lineas_Series)
            {
                foreach (ErpMovimientosComponentes lin in erpMovimientosComponentesCollection1)
                {
                    if ((lin.MovimientosComponentesIdHijo ?? 0) == pareja.Key)
                       Lineas_Series_Desglose.Add(pareja.Key, pareja.Value);
                }
            }

            // Every series key in the desglose data counts as selected, whatever its flag.
            // Children with an empty series map get no entry in Seleccionados_Series.
            foreach (KeyValuePair<int, Dictionary<string, bool>> pareja in Lineas_Series_Desglose)
            {
                List<string> lista = new List<string>();
                foreach (string serie in pareja.Value.Keys)
                {
                    lista.Add(serie);
                }

                if (lista.Count > 0)
                {
                    Seleccionados_Series.Add(pareja.Key, lista);
                }
            }

            // With costo 100 and padre.Cantidad 3, unitario is 33.33 at two decimals.
            // total_componentes is then 33.33 * 3 = 99.99 rather than 100, because the total is
            // rebuilt from the rounded unit price. A padre quantity of 0 or null makes the
            // division throw DivideByZeroException.
            unitario = Math.Round(costo / (padre.Cantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

            total_componentes = Math.Round(unitario * (padre.Cantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

            Precio_componente.Text = unitario.ToString("c" + TiendaComun.EmpresaData.DECIMALES.ToString());
            edttotalcomponente.Text = total_componentes.ToString("c" + TiendaComun.EmpresaData.DECIMALES.ToString());


            // Only a price that is present and exactly zero is replaced, and only when a budget
            // line exists. The budget line's price becomes padre.Precio and the header price and
            // total are redrawn with it.
            if ((padre.Precio ?? 0) == 0 && padre.Precio.HasValue && padre.PresupLineaFk.HasValue)
            {
                ErpPresupuestoLineas prem = new ErpPresupuestoLineas();
                prem.LoadByPrimaryKey(padre.PresupLineaFk ?? 0);

                padre.Precio = prem.PresLineaPrecio ?? 0;

                precio_padre.Text = padre.Precio.ToString();

                total_padre.Text = ((padre.Precio ?? 0) * padre.Cantidad ?? 0).ToString("c" + TiendaComun.EmpresaData.DECIMALES.ToString());
            }
        }

        /// <summary>
        /// Refreshes the header after any change to the lines. Unlike recarga_cabecera, it weights
        /// each price by fabricated plus current quantity: price 5 with 2 fabricated and 3 current
        /// adds 25. It also recomputes colserie visibility while keeping the column in its slot.
        /// </summary>
        private void recalcula()
        {
                codigo_padre.Text = padre.CodigoArt;
                cantidad_padre.Text = padre.Cantidad.ToString();
                precio_padre.Text = padre.Precio.ToString();
                total_padre.Text = (((padre.Precio ?? 0) * padre.Cantidad??0)).ToString("c" + TiendaComun.EmpresaData.DECIMALES.ToString());

                decimal costo = 0;

            // i holds where colserie should reappear: its current slot if visible, otherwise after
            // the last visible column. Hiding the column and showing it again therefore does not
            // move it.
            int i = gridView1.VisibleColumns.Count;

            if (colserie.Visible)
                i = colserie.VisibleIndex;

            // Hiding first means the column stays hidden once no line needs series or employee
            // data, for example after the last serial line is deleted.
            colserie.Visible = false;

                foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
                {
                    costo += Math.Round((mov.MovimientosComponentesPrecio ?? 0) * ((mov.MovimientosComponentesCantidad??0) + (mov.MovimientosComponentesCantidadActual??0)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    ErpProducto prod = new ErpProducto();
                    if (prod.LoadByPrimaryKey(mov.MovimientosComponentesIdHijo ?? 0))
                        if (prod.ProductoControlaSerie ?? false)
                        {
                            colserie.Visible = true;
                            colserie.VisibleIndex = i;
                        }
                        else if (CargoObraCN.Es_Previsto_ManoObra(prod.ProductoCodigo))
                        {
                            colserie.Visible = true;
                            colserie.VisibleIndex = i;
                        }
                }

                // Same chain as in recarga_cabecera: per-line rounding, then the unit price is
                // rounded, then the total is rebuilt from that rounded unit price.
                unitario = Math.Round(costo / (padre.Cantidad??0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                total_componentes = Math.Round(unitario * (padre.Cantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                Precio_componente.Text = unitario.ToString("c" + TiendaComun.EmpresaData.DECIMALES.ToString());
                edttotalcomponente.Text = total_componentes.ToString("c" + TiendaComun.EmpresaData.DECIMALES.ToString());

        }
        /// <summary>
        /// Supplies the text of the unbound colserie column. colpendiente is computed by its
        /// UnboundExpression, budget minus fabricated or 0 when nothing is budgeted. With budget 10
        /// and fabricated 4 it shows 6.0000 in blue; the format conditions use green for a
        /// difference of 0 and red for a negative one.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colserie && e.IsGetData)
            {
                // Returning early leaves e.Value unset while the column is hidden, which skips a
                // product lookup per row.
                if (!colserie.Visible)
                    return;

                GridView view = (GridView)sender;

                // The event gives a list-source index. The row handle is negative when that record
                // has no row in the view, and the cell is then left blank.
                int row = view.GetRowHandle(e.ListSourceRowIndex);
                if (row < 0)
                {
                    e.Value = "";
                    return;
                }

                try
                {
                    object idhijo = view.GetRowCellValue(row, colid);
                    object cantidad = view.GetRowCellValue(row, colactual);

                    if ((idhijo == null) || (cantidad == null))
                    {
                        e.Value = "";
                        return;
                    }

                    // Convert throws on non-numeric values, and the catch below turns that into an
                    // empty cell.
                    int id_hijo = Convert.ToInt32(idhijo);
                    decimal cantidad_ = Convert.ToDecimal(cantidad);

                    ErpProducto prod = new ErpProducto();
                    prod.LoadByPrimaryKey(id_hijo);

                    // Serial products show a prompt until the number of series flagged false
                    // equals the quantity in colactual. With 3 current units, three false entries
                    // change the text to "Número de Series Registrados". Only CantidadActual is
                    // compared here, not the fabricated quantity.
                    if (prod.ProductoControlaSerie??false)
                    {
                        e.Value = "Especifique Número de Series";

                        if (Lineas_Series_Desglose.ContainsKey(id_hijo))
                        {
                            if (Lineas_Series_Desglose[id_hijo].Count > 0)
                            {
                                int cont = 0;
                                foreach (KeyValuePair<string, bool> serie in Lineas_Series_Desglose[id_hijo])
                                {
                                    if (!serie.Value)
                                    {
                                        cont++;
                                    }
                                }
                                if (cont == cantidad_)
                                    e.Value = "Número de Series Registrados";
                            }
                        }
                    }
                    else if (CargoObraCN.Es_Previsto_ManoObra(prod.ProductoCodigo))
                    {
                        // For labour products, the text depends only on whether colemp holds a
                        // value for the row.
                        object emp = view.GetRowCellValue(row, colemp);

                        if (emp != null)
                            e.Value = "Datos Empleado Especificados";
                        else
                            e.Value = "Especifique Datos Empleado";
                    }
                    else
                        e.Value = "";
                }
                catch
                {
                    e.Value = "";
                    return;
                }
            }
        }
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Recalculation is skipped while iniciando is set, so filling the grid during Load
            // does not round lines or refresh the header once per cell.
            if (!iniciando)
                Recalcula_Linea(e);
        }
        /// <summary>
        /// Takes bindingSource1.Current as the edited row, so it relies on the changed cell
        /// belonging to the focused record.
        /// </summary>
        private void Recalcula_Linea(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;

                // Columns are compared by name. colCantidad has AllowEdit turned off, so user
                // edits in colactual or any other column take the else branch, which rounds the
                // price.
                if (e.Column.Name == colCantidad.Name)
                {
                        ErpProducto prod = new ErpProducto();
                        prod.LoadByPrimaryKey(mov.MovimientosComponentesIdHijo ?? 0);

                        // Serial products are counted in whole units, so the quantity is rounded
                        // to 0 decimals: 2.5 becomes 3, away from zero. Other products keep four
                        // decimals.
                        if (!(prod.ProductoControlaSerie ?? false))
                            mov.MovimientosComponentesCantidadActual = Math.Round((mov.MovimientosComponentesCantidad ?? 0), 4, MidpointRounding.AwayFromZero);
                        else
                            mov.MovimientosComponentesCantidadActual = Math.Round((mov.MovimientosComponentesCantidad ?? 0), 0, MidpointRounding.AwayFromZero);

                    // Negative current quantities are clamped to 0.
                    if ((mov.MovimientosComponentesCantidadActual ?? 0) < 0)
                    {
                        mov.MovimientosComponentesCantidadActual=0;
                    }
                }
                else
                {
                    // Keeps the price at EmpresaData.DECIMALES places; with two decimals, 4.125
                    // becomes 4.13.
                    mov.MovimientosComponentesPrecio = Math.Round((mov.MovimientosComponentesPrecio ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }

                // Every edit ends with a header refresh, so unitario and the totals always match
                // the grid.
                recalcula();
        }
        /// <summary>
        /// Handles clicks in the colserie cell. Serial products open frmEspecSerie to pick series,
        /// and labour products let the user pick an employee code. Clicks on other columns or
        /// outside cells do nothing.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before the hit test.
            System.Drawing.Point pt = gridControl1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(pt);

            if (info.InRowCell)
            {
                GridColumn columna = info.Column;

                if (columna.Name == colserie.Name)
                {
                    if (erpMovimientosComponentesCollection1.Count > 0)
                    {
                        // Acts on bindingSource1.Current, the focused row.
                        ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;

                        ErpProducto prod = new ErpProducto();
                        prod.LoadByPrimaryKey(mov.MovimientosComponentesIdHijo??0);

                        if (prod.ProductoControlaSerie??false)
                        {
                            // The dialog gets a copy of the line whose Cantidad is the total to
                            // cover, fabricated plus current: 2 fabricated and 3 current send 5.
                            ErpMovimientosComponentes mov2 = new ErpMovimientosComponentes();
                            mov2.MovimientosComponentesCodarticulo = mov.MovimientosComponentesCodarticulo;
                            mov2.MovimientosComponentesIdHijo = mov.MovimientosComponentesIdHijo;
                            mov2.MovimientosComponentesIdDoc = mov.MovimientosComponentesIdDoc;
                            mov2.MovimientosComponentesDescripcion = mov.MovimientosComponentesDescripcion;
                            mov2.MovimientosComponentesIdLinea = mov.MovimientosComponentesIdLinea;
                            mov2.MovimientosComponentesLineaAlb = mov.MovimientosComponentesLineaAlb;
                            mov2.MovimientosComponentesPrecio = mov.MovimientosComponentesPrecio;
                            mov2.MovimientosComponentesTarifa = mov.MovimientosComponentesTarifa;
                            mov2.MovimientosComponentesTipo = mov.MovimientosComponentesTipo;
                            mov2.MovimientosComponentesAlmacen = mov.MovimientosComponentesAlmacen;
                            mov2.MovimientosComponentesCantidad = (mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0);


                            frmEspecSerie espec = new frmEspecSerie(mov2);
                            espec.Parte = this.parte;

                            // Previously chosen series are preselected. Each one is flagged false
                            // when the line's total is positive and true when the total is zero or
                            // negative.
                            if (Seleccionados_Series.ContainsKey(mov.MovimientosComponentesIdHijo??0))
                            {
                                Dictionary<string, bool> dicci2 = new Dictionary<string, bool>();
                                foreach (string id in Seleccionados_Series[mov.MovimientosComponentesIdHijo??0])
                                {
                                    if ((mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0) > 0)
                                    {
                                        dicci2.Add(id, false);
                                    }
                                    else
                                        dicci2.Add(id, true);
                                }
                                espec.Id_Series = dicci2;
                            }
                            // With solo_ver the dialog is view-only: its result is discarded and
                            // nothing is stored.
                            if (espec.ShowDialog() == DialogResult.OK && !solo_ver)
                            {
                                // The dialog's full series map and its selected list replace
                                // earlier data for this child id, or are added if there was none.
                                if (Lineas_Series_Desglose.ContainsKey(mov.MovimientosComponentesIdHijo??0))
                                {
                                    Lineas_Series_Desglose[mov.MovimientosComponentesIdHijo??0] = espec.Id_Series;
                                }
                                else
                                    Lineas_Series_Desglose.Add(mov.MovimientosComponentesIdHijo??0, espec.Id_Series);

                                if (Seleccionados_Series.ContainsKey(mov.MovimientosComponentesIdHijo??0))
                                {
                                    Seleccionados_Series[mov.MovimientosComponentesIdHijo??0] = espec.Seleccionados;
                                }
                                else
                                    Seleccionados_Series.Add(mov.MovimientosComponentesIdHijo??0, espec.Seleccionados);
                                espec.Dispose();
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // A labour line can take an employee only while nothing of it has been
                            // fabricated or rectified.
                            if (CargoObraCN.Es_Previsto_ManoObra(prod.ProductoCodigo)&& !solo_ver)
                            {
                                if (((mov.MovimientosComponentesCantidadRectificada ?? 0) > 0) || ((mov.MovimientosComponentesCantidad ?? 0) > 0))
                                {
                                    MessageBox.Show("Imposible realizar cambio, ya esta contenido en una fabricación, rectifique la cantidad y añade uno nuevo");
                                    return;
                                }


                                // An empty code means the selector returned nothing. Otherwise the
                                // code is parsed with int.Parse, which throws on non-numeric text.
                                string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);

                                if (cod != "")
                                {
                                    mov.MovimientosComponentesCodemp = int.Parse(cod);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// "Registrar Fabricación", also reached by the save key. It commits pending edits, checks
        /// series counts and stock, asks for a date, writes cost per unit onto padre and folds
        /// CantidadActual into Cantidad before ending with OK. It differs from
        /// toolStripButton2_Click_1 only in the date dialog title, one message text, and in leaving
        /// padre.Fabricado untouched.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            ErpObras obra=new ErpObras();
            obra.LoadByPrimaryKey(padre.Obra??0);

            // EndEdit pushes the grid's pending cell value into the collection. Validate then runs
            // the focused control's validation, so a just-typed header price is applied before any
            // totals are read.
            bindingSource1.EndEdit();

            if (!Validate())
                return;

            bool validado = true;
            string codigos = "";
            decimal costo = 0;
            decimal costomedio = 0;
            //VALIDAR SERIES ADECUADAMENTE

            foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
            {
                // Cost totals weight each component's purchase and average cost by fabricated plus
                // current quantity: a cost of 2.50 with 1 fabricated and 3 current adds 10.00.
                costo += (mov.MovimientosComponentesCosto ?? 0) * ((mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0));
                costomedio += (mov.MovimientosComponentesCostoMedio ?? 0) * ((mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0));

                ErpProducto prododesglose = new ErpProducto();
                prododesglose.LoadByPrimaryKey(mov.MovimientosComponentesIdHijo ?? 0);

                // For serial products, the absolute total quantity must equal the number of chosen
                // series, and with no chosen series the total must be 0. A mismatch does not stop
                // the loop; only the last failing article code is reported.
                if (prododesglose.ProductoControlaSerie ?? false)
                {
                    if (Seleccionados_Series.ContainsKey(mov.MovimientosComponentesIdHijo??0))
                    {
                        // Example: 2 fabricated and 3 current need exactly 5 chosen series, so
                        // choosing 4 marks the article as failing.
                        if (Math.Abs((mov.MovimientosComponentesCantidad ?? 0)+Math.Abs(mov.MovimientosComponentesCantidadActual??0)) != Seleccionados_Series[mov.MovimientosComponentesIdHijo??0].Count)
                        {
                            validado = false;
                            codigos = mov.MovimientosComponentesCodarticulo;
                        }
                    }
                    else if (((mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0)) != 0)
                    {
                        validado = false;
                        codigos = mov.MovimientosComponentesCodarticulo;
                    }
                }
                else
                {
                    // Stock is checked only when the obra has ObraActStockCargo set. A product
                    // blocked for sale stops the whole action. Types Z and T, products with a
                    // ProductoRelacionpadre, and a true TpvData.DebajoStock skip the stock
                    // comparison.
                    if ((obra.ObraActStockCargo ?? false))
                    {
                        if (!(prododesglose.ProductoBloqueadoVenta ?? false))
                        {
                            if (prododesglose.ProductoCodTipo != "Z" && prododesglose.ProductoCodTipo != "T")
                            {
                                if ((prododesglose.ProductoRelacionpadre ?? "").Length == 0)           //SINO TIENE RELACION AL PADRE(KIT) PROCEDO A HACER LA VALIDACION CORRESPONDIENTE
                                {
                                    // Only the net new quantity, current minus rectified, is
                                    // compared with real stock in padre's warehouse. Current 5 and
                                    // rectified 0 against a stock of 3 blocks the action.
                                    if (!(TiendaComun.TpvData.DebajoStock) && (mov.MovimientosComponentesCantidadActual ?? 0) - (mov.MovimientosComponentesCantidadRectificada ?? 0) > 0)
                                        if (((mov.MovimientosComponentesCantidadActual ?? 0)-(mov.MovimientosComponentesCantidadRectificada ?? 0)) > ProductoCN.devuelve_stock_real_articulo(prododesglose.ProductoCodigo, padre.Almacen))
                                        {
                                            MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado, Codigo Producto: " + prododesglose.ProductoCodigo);
                                            return;
                                        }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                            return;
                        }
                    }
                }
            }

            if (validado)
            {
                // FrmFechaPresup, with fabrica set, collects the registration date, preset from
                // padre.Fecha.
                FrmFechaPresup fec = new FrmFechaPresup();
                fec.tit = "Fecha de Registro";
                fec.fabrica = true;

                // A null padre date opens the dialog with DateTime's default value. Cancelling
                // returns before padre or any line is changed.
                fec.fecha = padre.Fecha ?? default(DateTime);
                if (fec.ShowDialog() == DialogResult.OK)
                {
                    padre.Fecha = fec.fecha;
                    fec.Dispose();
                }
                else
                {
                    fec.Dispose();
                    return;
                }

                // Cost per padre unit: a total cost of 10.00 over padre.Cantidad 2 gives
                // PrecioCosto 5.00. A zero or null padre quantity makes the division throw
                // DivideByZeroException.
                padre.PrecioCosto = Math.Round(costo / (padre.Cantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                padre.PrecioCostoMedio = Math.Round(costomedio / (padre.Cantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                // The public fields now refer to the working objects themselves, so the caller
                // sees the same collection and dictionaries the grid used.
                Seleccionados = Seleccionados_Series;
                Lineas_Series = Lineas_Series_Desglose;
                Lineas_desglose = erpMovimientosComponentesCollection1;

                // Folding the current quantity into Cantidad makes the fabricated total include
                // this run: 2 fabricated plus 3 now gives 5. Any nonzero rectified quantity marks
                // the line as rectified.
                foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
                {
                    mov.MovimientosComponentesCantidad = (mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0);
                    if ((mov.MovimientosComponentesCantidadRectificada ?? 0) != 0)
                        mov.MovimientosComponentesRectificada = true;
                }

                // Setting DialogResult to OK ends a ShowDialog call on this form with that result.
                DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("Número de Serie no establecido correctamente en el artículo, " + codigos);
        }

        /// <summary>
        /// Deletes the focused component after confirmation, unless it has been fabricated or
        /// rectified. Orders above the removed line close the gap: with orders 1 to 4, deleting
        /// order 2 turns 3 and 4 into 2 and 3.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Eliminar el Componente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;

                // CantidadRectificada is compared as a nullable decimal, so a null value counts as
                // nonzero and also blocks deletion.
                if ((mov.MovimientosComponentesRectificada??false) || mov.MovimientosComponentesCantidadRectificada != 0 || (mov.MovimientosComponentesCantidad ?? 0) > 0)
                {
                    MessageBox.Show("Imposible realizar Eliminado, ya esta contenido en una fabricación, rectifique la cantidad y añade uno nuevo");
                }
                else
                {
                    // Removing the child's series entry drops its series from the colserie count
                    // and from the data handed back on success.
                    if (Lineas_Series_Desglose.ContainsKey(mov.MovimientosComponentesIdHijo ?? 0))
                    {
                        Lineas_Series_Desglose.Remove(mov.MovimientosComponentesIdHijo ?? 0);
                    }

                    // The order is read before MarkAsDeleted so the loop below knows which gap to
                    // close.
                    int index_actual = mov.MovimientosComponentesOrden ?? 0;

                    mov.MarkAsDeleted();

                    foreach (ErpMovimientosComponentes mov_ in erpMovimientosComponentesCollection1)
                    {
                        int indice = (mov_.MovimientosComponentesOrden ?? 0);
                        if (indice > index_actual)
                        {
                            mov_.MovimientosComponentesOrden = (indice - 1);
                        }
                    }

                    recalcula();
                    bindingSource1.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Opens frmAddEditDesglose with the position after the last line proposed, then validates
        /// the chosen code and inserts a new line at the chosen position.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            frmAddEditDesglose add = new frmAddEditDesglose();
            // orden_ and orden_max both start at Count + 1, so any position up to one past the
            // last line can be chosen.
            add.orden_ = erpMovimientosComponentesCollection1.Count + 1;
            add.orden_max = add.orden_;

            if (add.ShowDialog() == DialogResult.OK)
            {
                ErpProducto prod = new ErpProducto();
                prod.Query.Where(prod.Query.ProductoCodigo.Equal(add.Cod));
                // Articles that have their own breakdown are refused as components.
                if (prod.Query.Load())
                {
                    if (prod.ProductoConDesglose??false)
                    {
                        MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                        add.Dispose();
                        return;
                    }
                }
                // A code already in the breakdown is refused, except for EmpresaData.CODIGOVARIOS
                // and products of type Z, V or T, which may repeat.
                if(prod.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                {
                    if (prod.ProductoCodTipo.ToUpper() != "Z" && prod.ProductoCodTipo.ToUpper() != "V" && prod.ProductoCodTipo.ToUpper() != "T") //PRODUCTO VARIOS SE PUEDE REPETIR
                    {
                        foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
                        {
                            if (mov.MovimientosComponentesCodarticulo == add.Cod)
                            {
                                MessageBox.Show("El código de artículo seleccionado ya existe en el desglose de este artículo");
                                add.Dispose();
                                return;
                            }
                        }
                    }
                }

                // Lines at or after the chosen position move down one. With orders 1 to 4 and
                // position 3, the old 3 and 4 become 4 and 5, and the new line takes 3.
                int orden_max = add.orden_;

                foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
                {
                    if ((mov.MovimientosComponentesOrden ?? 0) >= orden_max)
                    {
                        mov.MovimientosComponentesOrden = mov.MovimientosComponentesOrden+1;
                    }
                }

                ErpMovimientosComponentes movcom = erpMovimientosComponentesCollection1.AddNew();
                movcom.MovimientosComponentesIdHijo = prod.ProductoId ?? 0;
                movcom.MovimientosComponentesCodarticulo = prod.ProductoCodigo;
                movcom.MovimientosComponentesDescripcion = add.descripcion;
                movcom.MovimientosComponentesAlmacen = padre.Almacen;

                // The dialog quantity becomes the quantity to fabricate now. Serial products round
                // to whole units; others round to company decimals.
                if (!(prod.ProductoControlaSerie ?? false))
                    movcom.MovimientosComponentesCantidadActual = Math.Round(add.Cant, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else
                    movcom.MovimientosComponentesCantidadActual = Math.Round(add.Cant, 0, MidpointRounding.AwayFromZero);

                ObtenerPrecioMaterial(movcom);

                movcom.MovimientosComponentesLineaAlb = padre.Id ?? 0;
                movcom.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(movcom.MovimientosComponentesCodarticulo, movcom.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoCompra);
                movcom.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(movcom.MovimientosComponentesCodarticulo, movcom.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoMedio);
                movcom.MovimientosComponentesTipo = 1; //1 tipo hijo   //2 tipo padre
                movcom.MovimientosComponentesIdDoc = padre.Obra ?? 0;
                // A new line has nothing budgeted, fabricated or rectified, so it can still be
                // edited or deleted.
                movcom.MovimientosComponentesCantidadPresup = 0;
                movcom.MovimientosComponentesCantidad = 0;
                movcom.MovimientosComponentesCantidadRectificada = 0;
                movcom.MovimientosComponentesRectificada = false;
                movcom.MovimientosComponentesOrden = add.orden_;

                recalcula();
                bindingSource1.ResetBindings(false);
                // After the rebind, the focus goes to the new row, found by its order value.
                bindingSource1.Position = bindingSource1.Find("MovimientosComponentesOrden", movcom.MovimientosComponentesOrden ?? 0);

                FuncionesComponentes.Fuerza_Foco(gridView1);
            }

            add.Dispose();
        }

        /// <summary>
        /// Prices a component by padre.TipoCar. "1" to "6" pick PVP1 to PVP6, "T" the customer's
        /// tariff price and tariff name, "C" the purchase cost and "M" the average cost, all
        /// rounded to company decimals. Any other TipoCar leaves price and tariff unchanged.
        /// </summary>
        private void ObtenerPrecioMaterial(ErpMovimientosComponentes mov)
        {
            switch (padre.TipoCar)
            {
                case "1":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP1), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP1";
                    break;
                case "2":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP2), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP2";
                    break;
                case "3":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP3), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP3";
                    break;
                case "4":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP4), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP4";
                    break;
                case "5":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP5), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP5";
                    break;
                case "6":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP6), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP6";
                    break;
                case "T":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.Tarifa, padre.Cliente.ToString()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    decimal aux1 = 0;
                    decimal aux2 = 0;
                    decimal duedos = 0;
                    decimal mion = 0;
                    string nombre_tarifa = "";
                    // DamePrecio is used here only for the tariff's name; the other ref values it
                    // fills are discarded.
                    TarifaPreciosCN.DamePrecio(padre.Cliente.ToString(), mov.MovimientosComponentesCodarticulo, ref nombre_tarifa, ref aux1, ref aux2, ref duedos, ref mion, padre.Almacen);
                    mov.MovimientosComponentesTarifa = nombre_tarifa;

                    break;
                case "C":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.CostoCompra), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo";
                    break;
                case "M":
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.CostoMedio), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo Medio";
                    break;
            }
        }
        /// <summary>
        /// Same price types as ObtenerPrecioMaterial, chosen by posicion from 1 to 9 in the same
        /// order. Any other value falls back to PVP1 and resets posicion to 1, so the cycle starts
        /// over.
        /// </summary>
        private void ObtenerPrecioMaterialPosicion(ErpMovimientosComponentes mov)
        {
            switch (posicion)
            {
                case 1:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP1), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP1";
                    break;
                case 2:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP2), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP2";
                    break;
                case 3:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP3), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP3";
                    break;
                case 4:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP4), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP4";
                    break;
                case 5:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP5), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP5";
                    break;
                case 6:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP6), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP6";
                    break;
                case 7:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.Tarifa, padre.Cliente.ToString()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    decimal aux1 = 0;
                    decimal aux2 = 0;
                    decimal duedos = 0;
                    decimal mion = 0;
                    string nombre_tarifa = "";
                    TarifaPreciosCN.DamePrecio(padre.Cliente.ToString(), mov.MovimientosComponentesCodarticulo, ref nombre_tarifa, ref aux1, ref aux2, ref duedos, ref mion, padre.Almacen);
                    mov.MovimientosComponentesTarifa = nombre_tarifa;

                    break;
                case 8:
                    mov.MovimientosComponentesPrecio =Math.Round( ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.CostoCompra),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo";
                    break;
                case 9:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.CostoMedio), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo Medio";
                    break;
                default:
                    mov.MovimientosComponentesPrecio = Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP1), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP1";
                    posicion = 1;
                    break;
            }
        }
        /// <summary>
        /// Each press moves the focused line to the next price type. posicion 0 becomes 1 (PVP1), 9
        /// is Costo Medio, and the next press reaches 10, falls back to PVP1 and resets to 1.
        /// posicion is shared by all lines, so pressing on another line continues from the last
        /// type used.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {
            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;


                posicion++;
                ObtenerPrecioMaterialPosicion(mov);


                recalcula();
                bindingSource1.ResetBindings(false);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Commits pending edits, then takes the component cost per unit as padre's price;
        /// recalcula then redraws the header with it.
        /// </summary>
        private void bCambioPrecioActual_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;

            padre.Precio = unitario;
            recalcula();


        }

        /// <summary>
        /// Enables the header price editor, and the quantity editor unless desde_pedido is set,
        /// then puts focus on the price.
        /// </summary>
        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
            precio_padre.Enabled = true;

            if(!desde_pedido)
            {
                cantidad_padre.Enabled = true;
            }
            
            precio_padre.Focus();
        }

        /// <summary>
        /// Parses the header price with NumberStyles.Currency in the current culture, so a currency
        /// symbol is accepted. Text that fails to parse leaves importe at 0, and padre.Precio
        /// becomes 0.
        /// </summary>
        private void precio_padre_Validated(object sender, EventArgs e)
        {
            decimal importe = 0;
            try
            {
                importe = decimal.Parse(precio_padre.Text, System.Globalization.NumberStyles.Currency);
            }
            catch
            {
            }

            padre.Precio = importe;

            recalcula();
        }

        private void cantidad_padre_Validated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the lines from the catalogue breakdown, scaling each component quantity by
        /// padre.Cantidad: 2 per unit for 5 units gives 10. Existing lines are first marked as
        /// deleted, and the series map is narrowed to the rebuilt children.
        /// </summary>
        private void recalcula_Cantidades()
        {
            this.erpMovimientosComponentesCollection1.MarkAllAsDeleted();

            ErpProducto prod = new ErpProducto();
            prod.Query.Where(prod.Query.ProductoCodigo.Equal(padre.CodigoArt));
            prod.Query.Load();
            ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
            desglose.Query.Where(desglose.Query.ProductoId.Equal(prod.ProductoId ?? 0));
            desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);

            if (desglose.Query.Load())
            {
                foreach (ErpProductoDesglose lin in desglose)
                {
                    ErpMovimientosComponentes lineadesglose = erpMovimientosComponentesCollection1.AddNew();
                    ErpProducto art = new ErpProducto();
                    if (art.LoadByPrimaryKey(lin.DesgloseId ?? 0))
                        if (art.ProductoControlaSerie ?? false)
                            colserie.Visible = true;

                    lineadesglose.MovimientosComponentesCantidad = (lin.Cantidad ?? 0) * (padre.Cantidad??0);
                    lineadesglose.MovimientosComponentesCodarticulo = art.ProductoCodigo;
                    lineadesglose.MovimientosComponentesDescripcion = art.ProductoDescripcion;
                    lineadesglose.MovimientosComponentesLineaAlb = padre.Id??0;
                    ObtenerPrecioMaterial(lineadesglose);
                    lineadesglose.MovimientosComponentesTipo = 1; //1 tipo hijo   //2 tipo padre
                    lineadesglose.MovimientosComponentesAlmacen = padre.Almacen;
                    lineadesglose.MovimientosComponentesIdDoc = padre.Obra??0;
                    lineadesglose.MovimientosComponentesIdHijo = art.ProductoId??0;
                }
            }

            Dictionary<int, Dictionary<string, bool>> dicci = new Dictionary<int, Dictionary<string, bool>>();

            foreach (ErpMovimientosComponentes lin in erpMovimientosComponentesCollection1)
            {
                if (this.Lineas_Series_Desglose.ContainsKey(lin.MovimientosComponentesIdHijo??0))
                {
                    dicci.Add(lin.MovimientosComponentesIdHijo??0, this.Lineas_Series_Desglose[lin.MovimientosComponentesIdHijo??0]);
                }
                Lineas_Series_Desglose = dicci;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs after Load, so the grid is already filled when the view-only lock and the colserie
        /// move are applied.
        /// </summary>
        private void FrmRepartoDesgloseComponentesFabricacion_Shown(object sender, EventArgs e)
        {
            if (solo_ver)
            {
                colCantidad.OptionsColumn.AllowEdit = false;
                colPrecio.OptionsColumn.AllowEdit = false;

                toolStripButton3.Enabled = false;
                bindingNavigatorAddNewItem.Enabled = false;
                toolStripButton1.Enabled = false;
                bCambioPrecio.Enabled = false;
                toolStripButton4.Enabled = false;
                toolStripButton2.Enabled = false;
                bCambioPrecioActual.Enabled = false;
                colactual.OptionsColumn.AllowEdit = false;
            }

            // maximiza_ventana receives the form and the user id, the same pair the maximize and
            // restore menu items store or remove.
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);

            // Moves colserie after the other visible columns.
            if (colserie.Visible)
                colserie.VisibleIndex = gridView1.VisibleColumns.Count;
        }

        /// <summary>
        /// The save key (KeyData.tguarda) without Ctrl triggers registration unless solo_ver is
        /// set. Escape closes the form without an OK result.
        /// </summary>
        private void FrmRepartoDesgloseComponentesFabricacion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !solo_ver && !e.Control)
            {
                toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Return in the header price editor passes 1 to mcontrol and marks the key as handled.
        /// </summary>
        private void precio_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void cantidad_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the current grid layout as a configuration and refreshes the menu, wiring the
        /// same click handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones,listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// Applies a saved layout chosen from "Cargar vista". The menu item's Tag holds the
        /// configuration id: a null Tag does nothing, and an empty Tag only clears the check marks.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem lista = ((ToolStripMenuItem)sender);

            if (lista.Tag!=null)
            {
                // Only one saved layout is checked at a time; all are unchecked before the chosen
                // one is applied.
                foreach (ToolStripMenuItem mnu in listaConfiguraciones.DropDownItems)
                {
                    mnu.Checked = false;
                }

                if (lista.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA AdaptadorUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    AdaptadorUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(lista.Tag.ToString()));

                    // The layout bytes are read from the first row returned for the configuration
                    // id.
                    MemoryStream layout = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(layout);

                    ErpConfiguracionRejilla con = new ErpConfiguracionRejilla();
                    if (con.LoadByPrimaryKey(int.Parse(lista.Tag.ToString())))
                    {
                        if (con.ConfiguracionRejillaRow.HasValue)
                        {
                            // When a row height is stored, it sets both the row and footer
                            // heights.
                            gridView1.RowHeight = con.ConfiguracionRejillaRow.Value;
                            gridView1.FooterPanelHeight = con.ConfiguracionRejillaRow.Value;
                        }
                    }

                    lista.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window runs on a separate thread while the default layout is restored.
            // FinalizarHilo is called on both paths, so the window is finished even when the
            // restore throws.
            HiloNuevoCN hilo = new HiloNuevoCN();

            hilo.HiloDeCarga(() => (new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto.")));

            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinding lets the stream be read again on the next restore.
                str.Seek(0, SeekOrigin.Begin);

                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maximizing also stores a per-user record under this form's Name; restoring removes
            // it.
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Edits the focused component after confirmation, unless it has been fabricated or
        /// rectified. The dialog can change article, description, quantity and position. Any
        /// exception inside is swallowed, so a failure leaves whatever had already been changed.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Editar el Componente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;

                    if ((mov.MovimientosComponentesRectificada ?? false) || (mov.MovimientosComponentesCantidadRectificada ?? 0) != 0 || (mov.MovimientosComponentesCantidad ?? 0) > 0)
                    {
                        MessageBox.Show("Imposible realizar cambio, ya esta contenido en una fabricación, rectifique la cantidad y añade uno nuevo");
                        return;
                    }

                   
                    frmAddEditDesglose add = new frmAddEditDesglose();
                    // Here orden_max is the line count, while adding allows Count + 1, because an
                    // edited line can only move among existing positions.
                    add.orden_max = erpMovimientosComponentesCollection1.Count;
                    add.orden_ = mov.MovimientosComponentesOrden??0;

                    if (add.ShowDialog() == DialogResult.OK)
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(add.Cod));
                        if (prod.Query.Load())
                        {
                            if (prod.ProductoConDesglose ?? false)
                            {
                                MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                                add.Dispose();
                                return;
                            }
                        }

                        if (prod.ProductoCodigo != add.Cod)
                        {
                            if (prod.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                            {
                                if (prod.ProductoCodTipo.ToUpper() != "Z" && prod.ProductoCodTipo.ToUpper() != "V" && prod.ProductoCodTipo.ToUpper() != "T") //PRODUCTO VARIOS SE PUEDE REPETIR
                                {
                                    foreach (ErpMovimientosComponentes mov2 in erpMovimientosComponentesCollection1)
                                    {
                                        if (mov2.MovimientosComponentesCodarticulo == add.Cod)
                                        {
                                            MessageBox.Show("El código de artículo seleccionado ya existe en el desglose de este artículo");
                                            add.Dispose();
                                            return;
                                        }
                                    }
                                }
                            }

                            // In this branch the budgeted, fabricated and rectified quantities are
                            // reset to 0.
                            mov.MovimientosComponentesCantidadPresup = 0;
                            mov.MovimientosComponentesCantidad = 0;
                            mov.MovimientosComponentesCantidadRectificada = 0;
                        }

                        // Moves the line and shifts those between its old and new positions. From
                        // 5 to 2, the lines at 2, 3 and 4 move to 3, 4 and 5. From 2 to 5, the
                        // lines at 3, 4 and 5 move to 2, 3 and 4. The edited line is skipped and
                        // then takes the new order.
                        int orden_actual = mov.MovimientosComponentesOrden ?? 0;
                        int orden_nuevo = add.orden_;

                        int orden_min = Math.Min(orden_actual, orden_nuevo);
                        int orden_max = Math.Max(orden_actual, orden_nuevo);
                        int desp =  orden_nuevo > orden_actual ? -1 : 1;

                        if (orden_actual != orden_nuevo)
                        {
                            foreach (ErpMovimientosComponentes mv in erpMovimientosComponentesCollection1)
                            {
                                int ordemv = mv.MovimientosComponentesOrden ?? 0;

                                if (mv == mov)
                                    continue;

                                if (ordemv >= orden_min && ordemv <= orden_max)
                                {
                                    mv.MovimientosComponentesOrden = ordemv + desp;
                                }
                            }
                        }

                        mov.MovimientosComponentesOrden = orden_nuevo;
                        mov.MovimientosComponentesIdHijo = prod.ProductoId ?? 0;
                        mov.MovimientosComponentesCodarticulo = prod.ProductoCodigo;
                        mov.MovimientosComponentesDescripcion = add.descripcion;


                        // The dialog quantity replaces the current quantity; serial products round
                        // to whole units.
                        if (!(prod.ProductoControlaSerie ?? false))
                            mov.MovimientosComponentesCantidadActual = Math.Round(add.Cant, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        else
                            mov.MovimientosComponentesCantidadActual = Math.Round(add.Cant, 0, MidpointRounding.AwayFromZero);

                        // Price, tariff and costs are fetched again for the possibly changed
                        // article in padre's warehouse.
                        ObtenerPrecioMaterial(mov);

                        mov.MovimientosComponentesLineaAlb = padre.Id ?? 0;
                        mov.MovimientosComponentesTipo = 1; //1 tipo hijo   //2 tipo padre
                        mov.MovimientosComponentesAlmacen = padre.Almacen;
                        mov.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, mov.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoCompra);
                        mov.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, mov.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoMedio);
                        mov.MovimientosComponentesIdDoc = padre.Obra ?? 0;

                        recalcula();
                        bindingSource1.ResetBindings(false);
                    }

                    add.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// "Finalizar Fabricación" runs the same checks, date prompt and updates as
        /// toolStripButton3_Click, with the date dialog titled for finalisation, and also sets
        /// padre.Fabricado before returning OK.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(padre.Obra ?? 0);



            bindingSource1.EndEdit();

            if (!Validate())
                return;

            bool validado = true;
            string codigos = "";
            decimal costo = 0;
            decimal costomedio = 0;
            //VALIDAR SERIES ADECUADAMENTE

            foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
            {
                costo += (mov.MovimientosComponentesCosto ?? 0) * ((mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0));
                costomedio += (mov.MovimientosComponentesCostoMedio ?? 0) * ((mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0));

                ErpProducto prododesglose = new ErpProducto();
                prododesglose.LoadByPrimaryKey(mov.MovimientosComponentesIdHijo ?? 0);

                if (prododesglose.ProductoControlaSerie ?? false)
                {
                    if (Seleccionados_Series.ContainsKey(mov.MovimientosComponentesIdHijo ?? 0))
                    {
                        if (Math.Abs((mov.MovimientosComponentesCantidad ?? 0) + Math.Abs(mov.MovimientosComponentesCantidadActual ?? 0)) != Seleccionados_Series[mov.MovimientosComponentesIdHijo ?? 0].Count)
                        {
                            validado = false;
                            codigos = mov.MovimientosComponentesCodarticulo;
                        }
                    }
                    else if (((mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0)) != 0)
                    {
                        validado = false;
                        codigos = mov.MovimientosComponentesCodarticulo;
                    }
                }
                else
                {
                    if ((obra.ObraActStockCargo ?? false))
                    {
                        if (!(prododesglose.ProductoBloqueadoVenta ?? false))
                        {
                            if (prododesglose.ProductoCodTipo != "Z" && prododesglose.ProductoCodTipo != "T")
                            {
                                if (string.IsNullOrEmpty(prododesglose.ProductoRelacionpadre)) //SINO TIENE RELACION AL PADRE(KIT) PROCEDO A HACER LA VALIDACION CORRESPONDIENTE
                                {
                                    if (!TpvData.DebajoStock && (mov.MovimientosComponentesCantidadActual ?? 0) - (mov.MovimientosComponentesCantidadRectificada ?? 0) > 0)
                                        if (((mov.MovimientosComponentesCantidadActual ?? 0) - (mov.MovimientosComponentesCantidadRectificada ?? 0)) > ProductoCN.devuelve_stock_real_articulo(prododesglose.ProductoCodigo, padre.Almacen))
                                        {
                                            MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado, Codigo Producto: " + prododesglose.ProductoCodigo);
                                            return;
                                        }
                                }
                            }
                        }
                        else
                        {
                            // Unlike registration, this message names the blocked product's code.
                            MessageBox.Show("Producto bloqueado para venta. No se puede vender, Codigo Producto: " + prododesglose.ProductoCodigo);
                            return;
                        }
                    }
                }
            }

            if (validado)
            {
                FrmFechaPresup fec = new FrmFechaPresup();
                fec.tit = "Fecha de Finalización";
                fec.fabrica = true;
                fec.fecha = padre.Fecha ?? default(DateTime);
                if (fec.ShowDialog() == DialogResult.OK)
                {
                    padre.Fecha = fec.fecha;
                    fec.Dispose();
                }
                else
                {
                    fec.Dispose();
                    return;
                }

                padre.PrecioCosto = Math.Round(costo / (padre.Cantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                padre.PrecioCostoMedio = Math.Round(costomedio / (padre.Cantidad ?? 0), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                // This flag is the only extra change compared with registration.
                padre.Fabricado = true;
                Seleccionados = Seleccionados_Series;
                Lineas_Series = Lineas_Series_Desglose;
                Lineas_desglose = erpMovimientosComponentesCollection1;

                foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
                {
                    mov.MovimientosComponentesCantidad = (mov.MovimientosComponentesCantidad ?? 0) + (mov.MovimientosComponentesCantidadActual ?? 0);
                    if ((mov.MovimientosComponentesCantidadRectificada ?? 0) != 0)
                        mov.MovimientosComponentesRectificada = true;
                }

                DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("Número de Serie no establecido correctamente en el artículo, " + codigos);
        }

        /// <summary>
        /// Sets a new fabricated quantity for the focused line and records the difference as
        /// rectified. It only works when type-1 movements for padre.Id already exist in the
        /// database; otherwise a message is shown.
        /// </summary>
        private void rectificarCantidadFabricadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpMovimientosComponentesCollection movs = new ErpMovimientosComponentesCollection();
            movs.Query.Where(movs.Query.MovimientosComponentesLineaAlb.Equal(padre.Id ?? 0) & movs.Query.MovimientosComponentesTipo.Equal(1));

            if (movs.Query.Load())
            {
                ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;
                // Validate commits any header edit in progress before the quantities are changed.
                Validate();

                decimal cantidad = 0;

                string importeIntroducido = InputBox.showInputBox("Rectificar Cantidad Fabricada", "Introduzca la cantidad Fabricada", "", 10, true, false, false, false);

                // A null result means the input box returned nothing. Text that Convert.ToDecimal
                // cannot parse shows a message and stops.
                if (importeIntroducido != null)
                {
                    try
                    {
                        cantidad = Convert.ToDecimal(importeIntroducido);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else
                    return;


                // The entered quantity is kept to two decimals, so 7.456 becomes 7.46. With 10
                // fabricated and 8 entered, CantidadRectificada becomes -2 and Cantidad becomes 8;
                // the fabrication buttons later mark the line as rectified.
                cantidad = Math.Round(cantidad, 2, MidpointRounding.AwayFromZero);

                decimal presu = mov.MovimientosComponentesCantidad ?? 0;

                mov.MovimientosComponentesCantidadRectificada = (cantidad - presu);

                mov.MovimientosComponentesCantidad = cantidad;

                
                recalcula();
                bindingSource1.ResetBindings(false);
            }
            else
                MessageBox.Show("Imposible Rectificar una fabricación Nueva");

        }

        private void toolStripButton4_DisplayStyleChanged(object sender, EventArgs e)
        {

        }
    }
}
