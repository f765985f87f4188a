using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using Enumerados = TiendaComun.Enumerados;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos;

/// <summary>
/// Callers build it with the parent line, its movements and its serial dictionary, and may set
/// solo_ver, desde_pedido, parte or posicion before showing it. After an OK result they read
/// Lineas_desglose, Lineas_Series and Seleccionados, which Accept has replaced with the form's
/// working objects.
/// </summary>
public class FrmRepartoDesgloseComponentesCargo : FormBase
{
    /// <summary>
    /// Serial flags per component product id (MovimientosComponentesIdHijo), each inner map keyed
    /// by serial number. Load copies only the entries whose id matches a grid row into
    /// Lineas_Series_Desglose.
    /// </summary>
    public Dictionary<int, Dictionary<string, bool>> Lineas_Series = new();

    /// <summary>
    /// Selected serial numbers per component product id. Load seeds each list from the keys of the
    /// matching flag map, skipping empty maps. The serial dialog replaces a list, and Accept
    /// compares its count with the row quantity.
    /// </summary>
    public Dictionary<int, List<string>> Seleccionados_Series = new();


    /// <summary>
    /// Output only: Accept points it at Seleccionados_Series.
    /// </summary>
    public Dictionary<int, List<string>> Seleccionados = new();

    /// <summary>
    /// Working flag maps for the components on screen; the inner dictionaries are the same objects
    /// held in Lineas_Series, not copies. The serial column counts their false entries, and Accept
    /// publishes this dictionary as Lineas_Series.
    /// </summary>
    private Dictionary<int, Dictionary<string, bool>> Lineas_Series_Desglose = new();

    /// <summary>
    /// Movements supplied by the caller. Load copies their values into
    /// erpMovimientosComponentesCollection1, so grid edits do not reach these objects until Accept
    /// replaces this field with the bound collection.
    /// </summary>
    public ErpMovimientosComponentesCollection Lineas_desglose = new();

    /// <summary>
    /// Component price per parent unit: the rounded sum of line totals divided by the parent
    /// quantity. The Recalcular Precio Actual button copies it into the parent price.
    /// </summary>
    private decimal unitario;

    /// <summary>
    /// unitario times the parent quantity, rounded again, so it can differ by rounding from the raw
    /// sum of line totals; shown in edttotalcomponente.
    /// </summary>
    private decimal total_componentes;
    /// <summary>
    /// When true, Load ignores the supplied movements and rebuilds the rows from the product's
    /// stored breakdown.
    /// </summary>
    private readonly bool recal;

    /// <summary>
    /// True only while Load fills the header, so CellValueChanged does not run Recalcula_Linea for
    /// rows being created.
    /// </summary>
    private bool iniciando = false;

    /// <summary>
    /// Read-only mode: Shown disables editing and the action buttons, the save key is ignored, and
    /// serial dialog results are not stored.
    /// </summary>
    public bool solo_ver = false;

    /// <summary>
    /// When true, bCambioTarifa_Click unlocks only the price editor and leaves the parent quantity
    /// locked.
    /// </summary>
    public bool desde_pedido = false;

    /// <summary>
    /// Index into the nine-step price cycle of ObtenerPrecioMaterialPosicion. bCambioPrecio_Click
    /// advances it before each use, and one value is shared by all rows.
    /// </summary>
    public int posicion = 0;

    /// <summary>
    /// Passed unchanged to the serial dialog's Parte property.
    /// </summary>
    public bool parte = false;

    private IContainer components = null;

    /// <summary>
    /// Parent charge line. The header and every total read its Cantidad and Precio, and price
    /// lookups use its TipoCar, Almacen and Cliente. The form writes Precio, PrecioCosto and
    /// PrecioCostoMedio back to it.
    /// </summary>
    private ErpObrCargosMateriales padre;

    private Label label1;

    private TextBox codigo_padre;

    private TextBox descripcionpadre;

    private Label label3;

    /// <summary>
    /// Parent price editor, disabled until bCambioTarifa_Click; leaving it sets padre.Precio
    /// through precio_padre_Validated.
    /// </summary>
    private UltraMaskedEdit precio_padre;

    /// <summary>
    /// Parent quantity editor, disabled by default and unlocked by bCambioTarifa_Click unless
    /// desde_pedido is set.
    /// </summary>
    private UltraMaskedEdit cantidad_padre;

    private Panel panel4;

    private Panel panel3;

    private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;

    private ToolStripButton bindingNavigatorAddNewItem;

    private ToolStripButton toolStripButton1;

    private ToolStripSeparator toolStripSeparator2;

    private ToolStripSeparator toolStripSeparator1;

    private ToolStripButton bSalir;

    private DevExpress.XtraGrid.GridControl gridControl1;

    private GridView gridView1;

    private GridColumn colNombre;

    private GridColumn colCantidad;

    private GridColumn colDesgloseCodigo;

    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

    private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;

    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;

    private ToolStripButton bCambioPrecio;

    private GridColumn colTarifa;

    private GridColumn colPrecio;

    /// <summary>
    /// Unbound string column whose text comes from gridView1_CustomUnboundColumnData and whose
    /// cells open the serial dialog when clicked. It is shown only while some row is
    /// serial-controlled.
    /// </summary>
    private GridColumn colserie;

    private ToolStripButton bCambioPrecioActual;

    /// <summary>
    /// Shows total_componentes as currency with the company decimals.
    /// </summary>
    private TextBox edttotalcomponente;

    /// <summary>
    /// Shows unitario as currency with the company decimals.
    /// </summary>
    private TextBox Precio_componente;

    private ToolStripButton toolStripButton3;

    private ToolStripSeparator toolStripSeparator5;

    /// <summary>
    /// Binding layer between the grid and erpMovimientosComponentesCollection1. Its Current row is
    /// what the edit, delete, reprice, serial and description handlers act on.
    /// </summary>
    private BindingSource bindingSource1;

    /// <summary>
    /// The form's own working rows, bound to the grid; every total, check and renumbering loop
    /// iterates this collection.
    /// </summary>
    private ErpMovimientosComponentesCollection erpMovimientosComponentesCollection1;

    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

    /// <summary>
    /// Hidden column bound to MovimientosComponentesIdHijo, read by the serial column to look up
    /// each row's product.
    /// </summary>
    private GridColumn colid;

    /// <summary>
    /// Shows parent price × quantity as currency with the company decimals.
    /// </summary>
    private TextBox total_padre;

    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;

    private ContextMenuStrip contextMenuStrip1;

    private ToolStripMenuItem editarDescripciónToolStripMenuItem;

    private ToolStripMenuItem f11VerArtículoToolStripMenuItem;

    /// <summary>
    /// Bound to MovimientosComponentesOrden. The grid sorts ascending on it, so insert and delete
    /// renumber it to keep the display order without gaps.
    /// </summary>
    private GridColumn colorden;

    /// <summary>
    /// Designer-only constructor: padre stays null and Load dereferences it, so a usable form needs
    /// the parameterised constructor.
    /// </summary>
    public FrmRepartoDesgloseComponentesCargo()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Stores the caller's objects by reference; nothing is read from them until Load. With
    /// _recalcula true, the supplied movements are ignored in favour of the stored breakdown.
    /// </summary>
    public FrmRepartoDesgloseComponentesCargo(ErpObrCargosMateriales linea_padre, ErpMovimientosComponentesCollection movimientos,
        Dictionary<int, Dictionary<string, bool>> series, bool _recalcula = false)
    {
        InitializeComponent();
        padre = linea_padre;
        Lineas_desglose = movimientos;
        Lineas_Series = series;
        recal = _recalcula;
    }

    /// <summary>
    /// Formats are applied before rows are created. iniciando brackets recarga_cabecera so the
    /// grid's change event cannot trigger a recalculation halfway through loading.
    /// </summary>
    private void FrmRepartoDesgloseComponentesCargo_Load(object sender, EventArgs e)
    {
        muestra_decimales();
        iniciando = true;
        recarga_cabecera();
        iniciando = false;
    }

    /// <summary>
    /// The price column and editors use the company decimal count, while the quantity column always
    /// shows four places. For example, with two company decimals the price mask becomes N2 and the
    /// parent price mask {double:9.2}€. These masks replace the ones set in InitializeComponent.
    /// </summary>
    private void muestra_decimales()
    {
        colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPrecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
        colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colCantidad.DisplayFormat.FormatString = "N4";
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        repositoryItemTextEdit.Mask.EditMask = "N" + EmpresaData.DECIMALES;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        repositoryItemTextEdit2.Mask.EditMask = "N4";
        colCantidad.ColumnEdit = repositoryItemTextEdit2;
        colPrecio.ColumnEdit = repositoryItemTextEdit;
        precio_padre.InputMask = "{double:9." + EmpresaData.DECIMALES + "}€";
        cantidad_padre.InputMask = "{double:9." + EmpresaData.DECIMALES + "}";
    }

    /// <summary>
    /// Fills the header, builds the grid rows, derives the serial dictionaries and computes the
    /// component totals. Rows come from the caller's movements when any were given and recal is
    /// false, otherwise from the product breakdown. Both paths add each row's rounded price ×
    /// quantity to num and show colserie if any component controls serials.
    /// </summary>
    private void recarga_cabecera()
    {
        codigo_padre.Text = padre.CodigoArt;
        descripcionpadre.Text = padre.Descripcion;
        cantidad_padre.Text = padre.Cantidad.ToString();
        precio_padre.Text = padre.Precio.ToString();
        total_padre.Text = ((padre.Precio.GetValueOrDefault() *
                             padre.Cantidad.GetValueOrDefault()).ToString("c" + EmpresaData.DECIMALES));
        // Running sum of per-row totals, each rounded to the company decimals away from zero
        // before being added.
        decimal num = 0m;
        // Hidden first, and shown again only if a serial-controlled component is found below.
        colserie.Visible = false;
        if (Lineas_desglose.Count > 0 && !recal)
        {
            // Copies field by field into new rows of the bound collection rather than binding the
            // caller's collection.
            foreach (ErpMovimientosComponentes item in (IEnumerable<ErpMovimientosComponentes>)Lineas_desglose)
            {
                ErpMovimientosComponentes erpMovimientosComponentes = erpMovimientosComponentesCollection1.AddNew();
                erpMovimientosComponentes.MovimientosComponentesCantidad = item.MovimientosComponentesCantidad;
                erpMovimientosComponentes.MovimientosComponentesCodarticulo = item.MovimientosComponentesCodarticulo;
                erpMovimientosComponentes.MovimientosComponentesDescripcion = item.MovimientosComponentesDescripcion;
                erpMovimientosComponentes.MovimientosComponentesLineaAlb = item.MovimientosComponentesLineaAlb;
                erpMovimientosComponentes.MovimientosComponentesPrecio = item.MovimientosComponentesPrecio;
                erpMovimientosComponentes.MovimientosComponentesTarifa = item.MovimientosComponentesTarifa;
                erpMovimientosComponentes.MovimientosComponentesTipo = item.MovimientosComponentesTipo;
                erpMovimientosComponentes.MovimientosComponentesAlmacen = item.MovimientosComponentesAlmacen;
                erpMovimientosComponentes.MovimientosComponentesIdDoc = item.MovimientosComponentesIdDoc;
                erpMovimientosComponentes.MovimientosComponentesIdHijo = item.MovimientosComponentesIdHijo;
                // A stored order is kept; rows without one get the bound collection's count at
                // that point.
                if (item.MovimientosComponentesOrden.HasValue)
                {
                    erpMovimientosComponentes.MovimientosComponentesOrden = item.MovimientosComponentesOrden;
                }
                else
                {
                    erpMovimientosComponentes.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                }
                num += Math.Round(
                    item.MovimientosComponentesPrecio.GetValueOrDefault() *
                    item.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
                    MidpointRounding.AwayFromZero);
                ErpProducto erpProducto = new ErpProducto();
                if (erpProducto.LoadByPrimaryKey(item.MovimientosComponentesIdHijo.GetValueOrDefault())
                    && erpProducto.ProductoControlaSerie.GetValueOrDefault())
                    colserie.Visible = true;
            }

            // Rows were added straight to the collection, so the binding source is reset to make
            // the grid show them.
            bindingSource1.ResetBindings(false);
        }
        else
        {
            // Rebuild path: finds the parent product by code, then its breakdown rows in
            // DesgloseOrden order. If no breakdown rows load, the grid stays empty and num stays
            // zero.
            ErpProducto erpProducto2 = new ErpProducto();
            erpProducto2.Query.Where(erpProducto2.Query.ProductoCodigo.Equal(padre.CodigoArt));
            erpProducto2.Query.Load();
            ErpProductoDesgloseCollection erpProductoDesgloseCollection = new ErpProductoDesgloseCollection();
            erpProductoDesgloseCollection.Query.Where(
                erpProductoDesgloseCollection.Query.ProductoId.Equal(erpProducto2.ProductoId.GetValueOrDefault()));
            erpProductoDesgloseCollection.Query.OrderBy(erpProductoDesgloseCollection.Query.DesgloseOrden
                .Ascending);
            if (erpProductoDesgloseCollection.Query.Load())
            {
                foreach (ErpProductoDesglose item2 in (IEnumerable<ErpProductoDesglose>)erpProductoDesgloseCollection)
                {
                    var erpMovimientosComponentes2 = erpMovimientosComponentesCollection1.AddNew();
                    ErpProducto erpProducto3 = new ErpProducto();
                    if (erpProducto3.LoadByPrimaryKey(item2.DesgloseId.GetValueOrDefault())
                        && erpProducto3.ProductoControlaSerie.GetValueOrDefault())
                        colserie.Visible = true;
                    // Component quantity scales with the parent: breakdown quantity 2 on a parent
                    // quantity 3 gives 6.
                    erpMovimientosComponentes2.MovimientosComponentesCantidad =
                        item2.Cantidad.GetValueOrDefault() * padre.Cantidad.GetValueOrDefault();
                    // Codarticulo must be set before ObtenerPrecioMaterial, which looks prices up
                    // by this code.
                    erpMovimientosComponentes2.MovimientosComponentesCodarticulo = erpProducto3.ProductoCodigo;
                    erpMovimientosComponentes2.MovimientosComponentesDescripcion = erpProducto3.ProductoDescripcion;
                    erpMovimientosComponentes2.MovimientosComponentesLineaAlb = padre.Id.GetValueOrDefault();
                    ObtenerPrecioMaterial(erpMovimientosComponentes2);
                    erpMovimientosComponentes2.MovimientosComponentesTipo = 1;
                    erpMovimientosComponentes2.MovimientosComponentesAlmacen = padre.Almacen;
                    erpMovimientosComponentes2.MovimientosComponentesIdDoc = padre.Obra.GetValueOrDefault();
                    erpMovimientosComponentes2.MovimientosComponentesIdHijo =
                        erpProducto3.ProductoId.GetValueOrDefault();
                    // Order numbers follow the breakdown's ascending DesgloseOrden sequence.
                    erpMovimientosComponentes2.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                    num += Math.Round(
                        erpMovimientosComponentes2.MovimientosComponentesPrecio.GetValueOrDefault() *
                        erpMovimientosComponentes2.MovimientosComponentesCantidad.GetValueOrDefault(),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
            }

            bindingSource1.ResetBindings(false);
        }

        // Keeps only the caller's serial maps whose key is the product id of some grid row.
        foreach (KeyValuePair<int, Dictionary<string, bool>> item3 in Lineas_Series)
        {
            foreach (ErpMovimientosComponentes item4 in (IEnumerable<ErpMovimientosComponentes>)erpMovimientosComponentesCollection1)
                if (item4.MovimientosComponentesIdHijo.GetValueOrDefault() == item3.Key)
                    Lineas_Series_Desglose.Add(item3.Key, item3.Value);
        }

        // Each non-empty flag map seeds the selected list with all of its serial numbers.
        foreach (KeyValuePair<int, Dictionary<string, bool>> item5 in Lineas_Series_Desglose)
        {
            List<string> list = new List<string>();
            foreach (string key in item5.Value.Keys)
            {
                list.Add(key);
            }

            if (list.Count > 0)
            {
                Seleccionados_Series.Add(item5.Key, list);
            }
        }

        // Precondition: a nonzero parent quantity, since decimal division by zero throws. Example
        // with two decimals: rows 2 × 3.50 and 1 × 4.25 on parent quantity 2 give num 11.25,
        // unitario 5.625 → 5.63 and total_componentes 11.26.
        unitario = Math.Round(num / padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
            MidpointRounding.AwayFromZero);
        total_componentes = Math.Round(unitario * padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
            MidpointRounding.AwayFromZero);
        Precio_componente.Text = unitario.ToString("c"+EmpresaData.DECIMALES);
        edttotalcomponente.Text = total_componentes.ToString("c"+EmpresaData.DECIMALES);
    }

    /// <summary>
    /// Refreshes the header from padre and recomputes num, unitario and total_componentes from the
    /// bound rows the same way Load does. It also decides again whether the serial column is shown.
    /// It is called after each quantity, price, row or parent-price change.
    /// </summary>
    private void recalcula()
    {
        codigo_padre.Text = padre.CodigoArt;
        descripcionpadre.Text = padre.Descripcion;
        cantidad_padre.Text = padre.Cantidad.ToString();
        precio_padre.Text = padre.Precio.ToString();
        total_padre.Text = ((padre.Precio.GetValueOrDefault() *
                             padre.Cantidad.GetValueOrDefault()).ToString("c" + EmpresaData.DECIMALES));
        decimal num = 0m;
        // Hiding a DevExpress column drops its visible index. So the serial column's current slot,
        // or one past the last visible column if it was hidden, is saved first and restored when
        // it is shown again.
        int num2 = gridView1.VisibleColumns.Count;
        if (colserie.Visible)
            num2 = colserie.VisibleIndex;
        colserie.Visible = false;
        foreach (ErpMovimientosComponentes item in (IEnumerable<ErpMovimientosComponentes>)erpMovimientosComponentesCollection1)
        {
            num += Math.Round(
                item.MovimientosComponentesPrecio.GetValueOrDefault() *
                item.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
                MidpointRounding.AwayFromZero);
            ErpProducto erpProducto = new ErpProducto();
            if (erpProducto.LoadByPrimaryKey(item.MovimientosComponentesIdHijo.GetValueOrDefault()) && erpProducto.ProductoControlaSerie.GetValueOrDefault())
            {
                colserie.Visible = true;
                colserie.VisibleIndex = num2;
            }
        }

        // Same division and rounding as in recarga_cabecera; the parent quantity must not be zero.
        unitario = Math.Round(num / padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
            MidpointRounding.AwayFromZero);
        total_componentes = Math.Round(unitario * padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
            MidpointRounding.AwayFromZero);
        Precio_componente.Text = unitario.ToString("c"+EmpresaData.DECIMALES);
        edttotalcomponente.Text =total_componentes.ToString("c"+EmpresaData.DECIMALES);
    }

    /// <summary>
    /// Supplies the serial column's text per row. The text is empty for other products, missing
    /// values or any exception. Otherwise it is a prompt to enter serials, unless the row already
    /// has exactly as many false-flagged serials as its quantity. Example: quantity 3 with flags
    /// false, false, true counts 2 and keeps the prompt; a third false flag switches to the
    /// registered message.
    /// </summary>
    private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
        // Other columns, set-data calls and a hidden serial column are left alone.
        if (e.Column != colserie || !e.IsGetData || !colserie.Visible) return;
        GridView gridView = (GridView)sender;
        // The event gives a data-source index; the row handle is needed to read cells of the
        // sorted view, and negative handles get empty text.
        int rowHandle = gridView.GetRowHandle(e.ListSourceRowIndex);
        if (rowHandle >= 0)
        {
            try
            {
                object rowCellValue = gridView.GetRowCellValue(rowHandle, colid);
                object rowCellValue2 = gridView.GetRowCellValue(rowHandle, colCantidad);
                if (rowCellValue == null || rowCellValue2 == null)
                {
                    e.Value = "";
                    return;
                }

                int num = Convert.ToInt32(rowCellValue);
                decimal num2 = Convert.ToDecimal(rowCellValue2);
                ErpProducto erpProducto = new ErpProducto();
                erpProducto.LoadByPrimaryKey(num);
                if (erpProducto.ProductoControlaSerie.GetValueOrDefault())
                {
                    e.Value = "Especifique Número de Series";
                    if (Lineas_Series_Desglose.ContainsKey(num) &&
                        Lineas_Series_Desglose[num].Count > 0)
                    {
                        int num3 = 0;
                        foreach (KeyValuePair<string, bool> item in
                                 Lineas_Series_Desglose[num])
                        {
                            if (!item.Value)
                            {
                                num3++;
                            }
                        }

                        // The decimal quantity is compared exactly, so 3.0 matches a count of 3
                        // but 2.5 matches no count.
                        if (num3 == num2) e.Value = "Número de Series Registrados";
                    }
                }
                else
                {
                    e.Value = "";
                }
            }
            catch
            {
                e.Value = "";
            }
        }
        else
        {
            e.Value = "";
        }
    }

    /// <summary>
    /// Skipped while Load is running; otherwise each user edit ends in Recalcula_Linea.
    /// </summary>
    private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        if (!iniciando) Recalcula_Linea(e);
    }

    /// <summary>
    /// Assumes the binding source's current row is the edited row. A quantity edit is rounded to
    /// the company decimals, or to whole units for serial-controlled products (2.5 becomes 3, away
    /// from zero). An edit in any other column rounds the price. The header totals are then
    /// recomputed.
    /// </summary>
    private void Recalcula_Linea(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        var erpMovimientosComponentes = (ErpMovimientosComponentes)bindingSource1.Current;
        if (e.Column.Name == colCantidad.Name)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.LoadByPrimaryKey(erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault());
            if (!erpProducto.ProductoControlaSerie.GetValueOrDefault())
                erpMovimientosComponentes.MovimientosComponentesCantidad = Math.Round(
                    erpMovimientosComponentes.MovimientosComponentesCantidad.GetValueOrDefault(),
                    EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            else
                erpMovimientosComponentes.MovimientosComponentesCantidad = Math.Round(
                    erpMovimientosComponentes.MovimientosComponentesCantidad.GetValueOrDefault(), 0,
                    MidpointRounding.AwayFromZero);
        }
        else
        {
            erpMovimientosComponentes.MovimientosComponentesPrecio = Math.Round(
                erpMovimientosComponentes.MovimientosComponentesPrecio.GetValueOrDefault(),
                EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
        }

        recalcula();
    }

    /// <summary>
    /// Acts only on clicks inside a serial-column cell when the current binding row is
    /// serial-controlled. It opens the serial dialog for that row, preloaded with any serials
    /// already selected for its product id.
    /// </summary>
    private void gridControl1_Click(object sender, EventArgs e)
    {
        Point pt = gridControl1.PointToClient(Control.MousePosition);
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = gridView1.CalcHitInfo(pt);
        if (gridHitInfo.InRowCell)
        {
            GridColumn column = gridHitInfo.Column;
            if (column.Name == colserie.Name &&
                erpMovimientosComponentesCollection1.Count > 0)
            {
                var erpMovimientosComponentes =
                    (ErpMovimientosComponentes)bindingSource1.Current;
                ErpProducto erpProducto = new ErpProducto();
                erpProducto.LoadByPrimaryKey(
                    erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault());
                if (erpProducto.ProductoControlaSerie.GetValueOrDefault())
                {
                    Genericas.frmEspecSerie frmEspecSerie =
                        new Genericas.frmEspecSerie(erpMovimientosComponentes);
                    frmEspecSerie.Parte = parte;
                    // Existing selections are passed in as a fresh flag map. Each selected serial
                    // is flagged false when the row quantity is positive, and true when it is zero
                    // or negative.
                    if (Seleccionados_Series.ContainsKey(
                            erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    {
                        Dictionary<string, bool> dictionary2 = new Dictionary<string, bool>();
                        foreach (string item in
                                 Seleccionados_Series[
                                     erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()])
                        {
                            if (erpMovimientosComponentes.MovimientosComponentesCantidad.GetValueOrDefault() >
                                0m)
                            {
                                dictionary2.Add(item, false);
                            }
                            else
                                dictionary2.Add(item, true);
                        }

                        frmEspecSerie.Id_Series = dictionary2;
                    }

                    // Only an OK result outside read-only mode stores the dialog's flag map and
                    // selected list for this product id, replacing any previous entries. Otherwise
                    // the method returns with both dictionaries unchanged.
                    if (frmEspecSerie.ShowDialog() == DialogResult.OK&& !solo_ver)
                    {
                        if (Lineas_Series_Desglose.ContainsKey(erpMovimientosComponentes.MovimientosComponentesIdHijo
                                .GetValueOrDefault()))
                        {
                            Lineas_Series_Desglose[
                                    erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()] =
                                frmEspecSerie.Id_Series;
                        }
                        else
                            Lineas_Series_Desglose.Add(erpMovimientosComponentes.MovimientosComponentesIdHijo.
                                GetValueOrDefault(), frmEspecSerie.Id_Series);

                        if (Seleccionados_Series.ContainsKey(erpMovimientosComponentes.MovimientosComponentesIdHijo
                                .GetValueOrDefault()))
                        {
                            Seleccionados_Series[
                                    erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()] =
                                frmEspecSerie.Seleccionados;
                        }
                        else
                            Seleccionados_Series.Add(erpMovimientosComponentes.MovimientosComponentesIdHijo.
                                GetValueOrDefault(), frmEspecSerie.Seleccionados);
                    }
                    else
                    {
                        return;
                    }

                    frmEspecSerie.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Accept: commits any pending grid edit, validates, fills each row's cost and average cost,
    /// and checks serial counts. When every check passes, it writes unit costs to padre, publishes
    /// the working objects and closes with OK. On failure only the last failing article code is
    /// shown, and the form stays open.
    /// </summary>
    private void toolStripButton3_Click(object sender, EventArgs e)
    {
        bindingSource1.EndEdit();
        if (!Validate()) return;
        bool result = true;
        string text = "";
        decimal num = 0m;
        decimal num2 = 0m;
        foreach (ErpMovimientosComponentes item in (IEnumerable<ErpMovimientosComponentes>)erpMovimientosComponentesCollection1)
        {
            // Costs are written to the rows before the serial checks, so they remain set even when
            // acceptance is refused.
            item.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(
                item.MovimientosComponentesCodarticulo, item.MovimientosComponentesAlmacen,
                Enumerados.TiposPrecioMvto.Costo, "");
            item.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(
                item.MovimientosComponentesCodarticulo, item.MovimientosComponentesAlmacen,
                Enumerados.TiposPrecioMvto.CostoMedio, "");
            // num and num2 accumulate unrounded cost × quantity; rounding happens once, after
            // dividing by the parent quantity.
            num += (ProductoCN.Devuelve_Tipo_Precio(item.MovimientosComponentesCodarticulo,
                item.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.Costo, "") *
                    item.MovimientosComponentesCantidad.GetValueOrDefault());
            num2 += (ProductoCN.Devuelve_Tipo_Precio(item.MovimientosComponentesCodarticulo,
                item.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoMedio, "") *
                     item.MovimientosComponentesCantidad.GetValueOrDefault());
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.LoadByPrimaryKey(item.MovimientosComponentesIdHijo.GetValueOrDefault());
            // Serial checks apply only to serial-controlled products.
            if (!(erpProducto.ProductoControlaSerie?? false)) continue;
            if (Seleccionados_Series.ContainsKey(item.MovimientosComponentesIdHijo.GetValueOrDefault()))
            {
                // With a selection list, the absolute quantity must equal the number of selected
                // serials: −2 with two serials passes, 3 with two fails. Without any selection
                // list, the quantity must be zero.
                if (Math.Abs(item.MovimientosComponentesCantidad.GetValueOrDefault()) !=
                    (decimal)Seleccionados_Series[item.MovimientosComponentesIdHijo.GetValueOrDefault()]
                        .Count)
                {
                    result = false;
                    text = item.MovimientosComponentesCodarticulo;
                }
            }
            else if (item.MovimientosComponentesCantidad.GetValueOrDefault() != 0m)
            {
                result = false;
                text = item.MovimientosComponentesCodarticulo;
            }
        }

        if (result)
        {
            // Example with two decimals: total cost 10.00 over parent quantity 3 gives 3.333…,
            // rounded to 3.33. Needs a nonzero parent quantity.
            padre.PrecioCosto = Math.Round(num / padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
                MidpointRounding.AwayFromZero);
            padre.PrecioCostoMedio = Math.Round(num2 / padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES,
                MidpointRounding.AwayFromZero);
            // Hands the form's own dictionaries and bound collection to the caller by reference;
            // setting DialogResult then closes the modal form.
            Seleccionados = Seleccionados_Series;
            Lineas_Series = Lineas_Series_Desglose;
            Lineas_desglose = erpMovimientosComponentesCollection1;
            DialogResult = DialogResult.OK;
        }
        else
            MessageBox.Show("Número de Serie no establecido correctamente en el artículo, " + text);
    }

    /// <summary>
    /// Delete after confirmation: drops the row's serial flags, marks the row deleted and closes
    /// the gap in the order numbers. For example, orders 1, 2, 3, 4 with row 2 removed become 1, 2,
    /// 3. The header totals are then recomputed.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("¿Deseas Eliminar el Componente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            var erpMovimientosComponentes = (ErpMovimientosComponentes)bindingSource1.Current;
            if (Lineas_Series_Desglose.ContainsKey(erpMovimientosComponentes.MovimientosComponentesIdHijo.
                GetValueOrDefault()))
            {
                Lineas_Series_Desglose.Remove(
                    erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault());
            }

            // The order is read before MarkAsDeleted so the rows after it can be shifted down by
            // one.
            int num = erpMovimientosComponentes.MovimientosComponentesOrden.GetValueOrDefault();
            erpMovimientosComponentes.MarkAsDeleted();
            foreach (ErpMovimientosComponentes item in (IEnumerable<ErpMovimientosComponentes>)erpMovimientosComponentesCollection1)
            {
                int num2 = item.MovimientosComponentesOrden.GetValueOrDefault();
                if (num2 > num)
                {
                    item.MovimientosComponentesOrden = num2 - 1;
                }
            }

            recalcula();
            bindingSource1.ResetBindings(false);
        }
    }

    /// <summary>
    /// Add component: the dialog proposes the next order number, which is also the maximum allowed.
    /// The chosen product is rejected if it has its own breakdown. It is also rejected if already
    /// in the grid, except for EmpresaData.CODIGOVARIOS and products of type Z, V or T, which may
    /// repeat.
    /// </summary>
    private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
    {
        frmAddEditDesglose frmAddEditDesglose = new frmAddEditDesglose();
        frmAddEditDesglose.orden_ = erpMovimientosComponentesCollection1.Count + 1;
        frmAddEditDesglose.orden_max = frmAddEditDesglose.orden_;
        if (frmAddEditDesglose.ShowDialog() == DialogResult.OK)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(frmAddEditDesglose.Cod));
            if (erpProducto.Query.Load() && erpProducto.ProductoConDesglose.GetValueOrDefault())
            {
                MessageBox.Show(
                    "El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                frmAddEditDesglose.Dispose();
                return;
            }

            if (erpProducto.ProductoCodigo != EmpresaData.CODIGOVARIOS && erpProducto.ProductoCodTipo.ToUpper() != "Z" &&
                erpProducto.ProductoCodTipo.ToUpper() != "V" && erpProducto.ProductoCodTipo.ToUpper() != "T")
            {
                foreach (ErpMovimientosComponentes item in (IEnumerable<ErpMovimientosComponentes>)erpMovimientosComponentesCollection1)
                {
                    if (item.MovimientosComponentesCodarticulo == frmAddEditDesglose.Cod)
                    {
                        MessageBox.Show(
                            "El código de artículo seleccionado ya existe en el desglose de este artículo");
                        frmAddEditDesglose.Dispose();
                        return;
                    }
                }
            }

            int orden_ = frmAddEditDesglose.orden_;
            // Makes room at the chosen position: with orders 1, 2, 3 and a new row at 2, the old 2
            // and 3 become 3 and 4. Rows without an order stay without one.
            foreach (ErpMovimientosComponentes item2 in (IEnumerable<ErpMovimientosComponentes>)erpMovimientosComponentesCollection1)
            {
                if (item2.MovimientosComponentesOrden.GetValueOrDefault() >= orden_)
                {
                    ErpMovimientosComponentes erpMovimientosComponentes = item2;
                    int? movimientosComponentesOrden = item2.MovimientosComponentesOrden;
                    int? movimientosComponentesOrden2;
                    if (!movimientosComponentesOrden.HasValue)
                    {
                        movimientosComponentesOrden = null;
                        movimientosComponentesOrden2 = movimientosComponentesOrden;
                    }
                    else
                        movimientosComponentesOrden2 = movimientosComponentesOrden.GetValueOrDefault() + 1;
                    erpMovimientosComponentes.MovimientosComponentesOrden = movimientosComponentesOrden2;
                }
            }

            ErpMovimientosComponentes erpMovimientosComponentes2 = erpMovimientosComponentesCollection1.AddNew();
            erpMovimientosComponentes2.MovimientosComponentesIdHijo = erpProducto.ProductoId.GetValueOrDefault();
            erpMovimientosComponentes2.MovimientosComponentesCodarticulo = erpProducto.ProductoCodigo;
            // The description comes from the dialog, not from the product record.
            erpMovimientosComponentes2.MovimientosComponentesDescripcion = frmAddEditDesglose.descripcion;
            // Serial-controlled products take whole-unit quantities, as in Recalcula_Linea.
            if (!erpProducto.ProductoControlaSerie.GetValueOrDefault())
                erpMovimientosComponentes2.MovimientosComponentesCantidad = Math.Round(frmAddEditDesglose.Cant,
                    EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            else
                erpMovimientosComponentes2.MovimientosComponentesCantidad =
                    Math.Round(frmAddEditDesglose.Cant, 0, MidpointRounding.AwayFromZero);
            // Needs the code already set on the row, since the price is looked up by it.
            ObtenerPrecioMaterial(erpMovimientosComponentes2);
            erpMovimientosComponentes2.MovimientosComponentesLineaAlb = padre.Id.GetValueOrDefault();
            erpMovimientosComponentes2.MovimientosComponentesTipo = 1;
            erpMovimientosComponentes2.MovimientosComponentesAlmacen = padre.Almacen;
            erpMovimientosComponentes2.MovimientosComponentesIdDoc = padre.Obra.GetValueOrDefault();
            erpMovimientosComponentes2.MovimientosComponentesOrden = frmAddEditDesglose.orden_;
            recalcula();
            bindingSource1.ResetBindings(false);
            // After the bindings are reset, the cursor moves to the new row by its order number
            // and the grid gets focus.
            bindingSource1.Position = bindingSource1.Find("MovimientosComponentesOrden",
                erpMovimientosComponentes2.MovimientosComponentesOrden.GetValueOrDefault());
            FuncionesComponentes.Fuerza_Foco(gridView1);
        }

        frmAddEditDesglose.Dispose();
    }

    /// <summary>
    /// Prices a row by padre.TipoCar and records the matching tariff label. Codes 1–6 use sale
    /// prices 1–6 labelled PVP1–PVP6, T the customer's tariff price, C the cost and M the average
    /// cost, each rounded to the company decimals away from zero. Any other TipoCar leaves the
    /// row's price and tariff as they were.
    /// </summary>
    private void ObtenerPrecioMaterial(ErpMovimientosComponentes mov)
    {
        string formaDePago = "";
        decimal descuento = 0m;
        decimal pronto_pago = 0m;
        switch (padre.TipoCar)
        {
            case "1":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio1, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP1";
                break;
            case "2":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio2, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP2";
                break;
            case "3":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio3, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP3";
                break;
            case "4":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio4, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP4";
                break;
            case "5":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio5, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP5";
                break;
            case "6":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio6, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP6";
                break;
            // Customer tariff: the price comes from the product lookup with the customer id.
            // DamePrecio is called only for its formaDePago output, which becomes the tariff
            // label; its other outputs are discarded.
            case "T":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Tarifa, padre.Cliente.ToString()), EmpresaData.DECIMALES,
                    MidpointRounding.AwayFromZero);
                decimal num2 = 0m;
                decimal num3 = 0m;
                TarifaPreciosCN.DamePrecio(padre.Cliente.ToString(), mov.MovimientosComponentesCodarticulo,
                    ref formaDePago, ref descuento, ref pronto_pago, ref num2, ref num3, padre.Almacen);
                mov.MovimientosComponentesTarifa = formaDePago;
                break;
            case "C":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Costo, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "Costo";
                break;
            case "M":
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.CostoMedio, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "Costo Medio";
                break;
        }
    }

    /// <summary>
    /// Same pricing as ObtenerPrecioMaterial, but chosen by posicion: 1–6 sale prices, 7 customer
    /// tariff, 8 cost, 9 average cost. Any other value prices at PVP1 and sets posicion to 1, which
    /// turns repeated presses into a cycle.
    /// </summary>
    private void ObtenerPrecioMaterialPosicion(ErpMovimientosComponentes mov)
    {
        string formaDePago = "";
        decimal descuento = 0m;
        decimal pronto_pago = 0m;
        switch (posicion)
        {
            case 1:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio1, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP1";
                break;
            case 2:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio2, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP2";
                break;
            case 3:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio3, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP3";
                break;
            case 4:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio4, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP4";
                break;
            case 5:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio5, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP5";
                break;
            case 6:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio6, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP6";
                break;
            case 7:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Tarifa, padre.Cliente.ToString()), EmpresaData.DECIMALES,
                    MidpointRounding.AwayFromZero);
                decimal num2 = 0m;
                decimal num3 = 0m;
                TarifaPreciosCN.DamePrecio(padre.Cliente.ToString(), mov.MovimientosComponentesCodarticulo,
                    ref formaDePago, ref descuento, ref pronto_pago, ref num2, ref num3, padre.Almacen);
                mov.MovimientosComponentesTarifa = formaDePago;
                break;
            case 8:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Costo, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "Costo";
                break;
            case 9:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.CostoMedio, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "Costo Medio";
                break;
            default:
                mov.MovimientosComponentesPrecio = Math.Round(
                    ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen,
                        Enumerados.TiposPrecioMvto.Precio1, ""), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                mov.MovimientosComponentesTarifa = "PVP1";
                posicion = 1;
                break;
        }
    }

    /// <summary>
    /// Cycles the current row through the price sources: posicion 0 → 1 (PVP1), …, 9 (Costo Medio).
    /// Then 10 falls to the default, which prices PVP1 and resets to 1, so the next press gives 2.
    /// The position is shared, so moving to another row continues from where it stood.
    /// </summary>
    private void bCambioPrecio_Click(object sender, EventArgs e)
    {
        if (erpMovimientosComponentesCollection1.Count > 0)
        {
            var erpMovimientosComponentes =
                (ErpMovimientosComponentes)bindingSource1.Current;
            posicion++;
            ObtenerPrecioMaterialPosicion(erpMovimientosComponentes);
            recalcula();
            bindingSource1.ResetBindings(false);
        }
    }

    /// <summary>
    /// Sets the parent price to the computed per-unit component price, then refreshes the header so
    /// total_padre reflects it.
    /// </summary>
    private void bCambioPrecioActual_Click(object sender, EventArgs e)
    {
        if (!Validate()) return;
        padre.Precio = unitario;
        recalcula();
    }

    /// <summary>
    /// Unlocks the parent price editor, and the quantity editor unless desde_pedido is set, then
    /// moves focus to the price.
    /// </summary>
    private void bCambioTarifa_Click(object sender, EventArgs e)
    {
        precio_padre.Enabled = true;
        if (!desde_pedido)
        {
            cantidad_padre.Enabled = true;
        }

        precio_padre.Focus();
    }

    /// <summary>
    /// Parses the editor text as currency in the current culture; text that fails to parse sets the
    /// parent price to zero. The totals are then recomputed.
    /// </summary>
    private void precio_padre_Validated(object sender, EventArgs e)
    {
        decimal num = 0m;
        try
        {
            num = decimal.Parse(precio_padre.Text,
                System.Globalization.NumberStyles.Currency);
        }
        catch
        {
        }

        padre.Precio = num;
        recalcula();
    }

    private void cantidad_padre_Validated(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Marks the existing rows deleted and rebuilds every row from the product breakdown, scaled by
    /// the parent quantity and priced by TipoCar. It then keeps only the serial flag maps whose
    /// product id is among the rows.
    /// </summary>
    private void recalcula_Cantidades()
    {
        erpMovimientosComponentesCollection1.MarkAllAsDeleted();
        ErpProducto erpProducto = new ErpProducto();
        erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(padre.CodigoArt));
        erpProducto.Query.Load();
        ErpProductoDesgloseCollection erpProductoDesgloseCollection = new ErpProductoDesgloseCollection();
        erpProductoDesgloseCollection.Query.Where(
            erpProductoDesgloseCollection.Query.ProductoId.Equal(erpProducto.ProductoId.GetValueOrDefault()));
        erpProductoDesgloseCollection.Query.OrderBy(erpProductoDesgloseCollection.Query.DesgloseOrden
            .Ascending);
        if (erpProductoDesgloseCollection.Query.Load())
        {
            foreach (ErpProductoDesglose item in (IEnumerable<ErpProductoDesglose>)erpProductoDesgloseCollection)
            {
                var erpMovimientosComponentes = erpMovimientosComponentesCollection1.AddNew();
                ErpProducto erpProducto2 = new ErpProducto();
                if (erpProducto2.LoadByPrimaryKey(item.DesgloseId.GetValueOrDefault())
                    && erpProducto2.ProductoControlaSerie.GetValueOrDefault())
                    colserie.Visible = true;
                erpMovimientosComponentes.MovimientosComponentesCantidad =
                    item.Cantidad.GetValueOrDefault() * padre.Cantidad.GetValueOrDefault();
                erpMovimientosComponentes.MovimientosComponentesCodarticulo = erpProducto2.ProductoCodigo;
                erpMovimientosComponentes.MovimientosComponentesDescripcion = erpProducto2.ProductoDescripcion;
                erpMovimientosComponentes.MovimientosComponentesLineaAlb = padre.Id.GetValueOrDefault();
                ObtenerPrecioMaterial(erpMovimientosComponentes);
                erpMovimientosComponentes.MovimientosComponentesTipo = 1;
                erpMovimientosComponentes.MovimientosComponentesAlmacen = padre.Almacen;
                erpMovimientosComponentes.MovimientosComponentesIdDoc = padre.Obra.GetValueOrDefault();
                erpMovimientosComponentes.MovimientosComponentesIdHijo = erpProducto2.ProductoId.GetValueOrDefault();
            }
        }

        // Collects only the flag maps for ids still present in the bound collection, then swaps it
        // in as the working dictionary.
        Dictionary<int, Dictionary<string, bool>> dictionary =
            new Dictionary<int, Dictionary<string, bool>>();
        foreach (ErpMovimientosComponentes item2 in (IEnumerable<ErpMovimientosComponentes>)erpMovimientosComponentesCollection1)
        {
            if (Lineas_Series_Desglose.ContainsKey(item2.MovimientosComponentesIdHijo.GetValueOrDefault()))
            {
                dictionary.Add(item2.MovimientosComponentesIdHijo.GetValueOrDefault(),
                    Lineas_Series_Desglose[
                        item2.MovimientosComponentesIdHijo.GetValueOrDefault()]);
            }
        }

        Lineas_Series_Desglose = dictionary;
    }

    private void bSalir_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Applies read-only mode once the caller's flags are in place, and moves the serial column to
    /// the last visible slot.
    /// </summary>
    private void FrmRepartoDesgloseComponentesCargo_Shown(object sender, EventArgs e)
    {
        if (solo_ver)
        {
            colCantidad.OptionsColumn.AllowEdit = false;
            colPrecio.OptionsColumn.AllowEdit = false;
            toolStripButton3.Enabled = false;
            bindingNavigatorAddNewItem.Enabled = false;
            toolStripButton1.Enabled = false;
            bCambioPrecio.Enabled = false;
            bCambioPrecioActual.Enabled = false;
        }

        if (colserie.Visible) colserie.VisibleIndex = gridView1.VisibleColumns.Count;
    }

    /// <summary>
    /// Keyboard shortcuts: the save key accepts unless the form is read-only or Ctrl is held.
    /// Otherwise Escape closes, Ctrl+D edits the description with errors swallowed, and F11 opens
    /// the article.
    /// </summary>
    private void FrmRepartoDesgloseComponentesCargo_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == KeyData.tguarda && !solo_ver && !e.Control)
        {
            toolStripButton3_Click(sender, new EventArgs());
            e.Handled = true;
        }
        else
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.Control && Keys.D == e.KeyCode)
            {
                e.Handled = true;
                try
                {
                    editarDescripciónToolStripMenuItem_Click(sender, new EventArgs());
                }
                catch
                {
                }
            }

            if (e.KeyCode == Keys.F11)
            {
                e.Handled = true;
                f11VerArtículoToolStripMenuItem_Click(sender, new EventArgs());
            }
        }
    }

    /// <summary>
    /// Commits pending edits, then asks for a new description prefilled with the current one. A
    /// null result leaves the description unchanged; otherwise resetting the bindings refreshes the
    /// grid text.
    /// </summary>
    private void editarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Validate();
        var erpMovimientosComponentes = (ErpMovimientosComponentes)bindingSource1.Current;
        string text = InputBox.showInputBox("Cambiar Descripción de la Línea",
            "Introduzca la Descripción a  Asignar", erpMovimientosComponentes.MovimientosComponentesDescripcion,
            250, false, false, false, false);
        if (text != null)
        {
            erpMovimientosComponentes.MovimientosComponentesDescripcion = text;
        }
        else return;
        bindingSource1.ResetBindings(false);
    }

    /// <summary>
    /// Enter in the parent price editor calls mcontrol(1) and marks the key handled.
    /// </summary>
    private void precio_padre_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            mcontrol(1);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Enter in the parent quantity editor calls mcontrol(1) and marks the key handled.
    /// </summary>
    private void cantidad_padre_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            mcontrol(1);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Opens the product form for the current row's code in edit mode, passing a one-item id list.
    /// When several products share the code, the first loaded one is used, and any exception is
    /// swallowed.
    /// </summary>
    private void f11VerArtículoToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            Validate();
            var erpMovimientosComponentes =
                (ErpMovimientosComponentes)bindingSource1.Current;
            List<int> list = new List<int>();
            ErpProductoCollection erpProductoCollection =
                new ErpProductoCollection();
            erpProductoCollection.Query.Where(
                erpProductoCollection.Query.ProductoCodigo.Equal(
                    erpMovimientosComponentes.MovimientosComponentesCodarticulo));
            if (erpProductoCollection.Query.Load())
            {
                list.Add(erpProductoCollection[0].ProductoId.GetValueOrDefault());
                using (frmNuevoProducto frmNuevoProducto = new frmNuevoProducto(list,
                           erpProductoCollection[0].ProductoId.GetValueOrDefault()))
                {
                    frmNuevoProducto.StartPosition =FormStartPosition.CenterScreen;
                    frmNuevoProducto.modo_nuevo = false;
                    frmNuevoProducto.ShowDialog();
                }
            }
        }
        catch
        {
        }
    }

    private void gridView1_KeyUp(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Releases the designer components before the base form's own disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup: wraps erpMovimientosComponentesCollection1 in bindingSource1 as the grid's
    /// source and sorts the grid by the order column. It makes colserie an unbound string column
    /// with a hyperlink editor, and leaves colid hidden and both parent editors disabled. It
    /// connects the toolbar, context menu, key and form events to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        Label aPLinea_TotalLabel;
        Label aPLinea_PrecioLabel;
        Label aPLinea_CantidadLabel;
        Label label2;
        Label label4;
        Label label5;
        Label label6;
        Infragistics.Win.Appearance appearancePrecio = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearanceCantidad = new Infragistics.Win.Appearance();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRepartoDesgloseComponentesCargo));
        label1 = new Label();
        codigo_padre = new TextBox();
        descripcionpadre = new TextBox();
        precio_padre = new UltraMaskedEdit();
        cantidad_padre = new UltraMaskedEdit();
        label3 = new Label();
        panel3 = new Panel();
        total_padre = new TextBox();
        Precio_componente = new TextBox();
        edttotalcomponente = new TextBox();
        panel4 = new Panel();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        contextMenuStrip1 = new ContextMenuStrip(components);
        editarDescripciónToolStripMenuItem = new ToolStripMenuItem();
        f11VerArtículoToolStripMenuItem = new ToolStripMenuItem();
        bindingSource1 = new BindingSource(components);
        erpMovimientosComponentesCollection1 = new ErpMovimientosComponentesCollection();
        gridView1 = new GridView();
        colid = new GridColumn();
        colNombre = new GridColumn();
        colCantidad = new GridColumn();
        colDesgloseCodigo = new GridColumn();
        colTarifa = new GridColumn();
        colPrecio = new GridColumn();
        colserie = new GridColumn();
        repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        colorden = new GridColumn();
        repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
        repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        eRP_VISTA_PRODUCTOBindingNavigator = new BindingNavigator(components);
        toolStripButton3 = new ToolStripButton();
        toolStripSeparator5 = new ToolStripSeparator();
        bindingNavigatorAddNewItem = new ToolStripButton();
        toolStripButton1 = new ToolStripButton();
        toolStripSeparator2 = new ToolStripSeparator();
        bCambioPrecio = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        bCambioPrecioActual = new ToolStripButton();
        bSalir = new ToolStripButton();
        aPLinea_TotalLabel = new Label();
        aPLinea_PrecioLabel = new Label();
        aPLinea_CantidadLabel = new Label();
        label2 = new Label();
        label4 = new Label();
        label5 = new Label();
        label6 = new Label();
        gradientPanel1.SuspendLayout();
        pannel3.SuspendLayout();
        panel3.SuspendLayout();
        panel4.SuspendLayout();
        ((ISupportInitialize)gridControl1).BeginInit();
        contextMenuStrip1.SuspendLayout();
        ((ISupportInitialize)bindingSource1).BeginInit();
        ((ISupportInitialize)gridView1).BeginInit();
        ((ISupportInitialize)repositoryItemHyperLinkEdit2).BeginInit();
        ((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
        ((ISupportInitialize)repositoryItemRichTextEdit1).BeginInit();
        ((ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
        ((ISupportInitialize)repositoryItemHyperLinkEdit1).BeginInit();
        ((ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).BeginInit();
        eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
        SuspendLayout();
        // gradientPanel1
        gradientPanel1.Controls.Add(panel4);
        gradientPanel1.Controls.Add(eRP_VISTA_PRODUCTOBindingNavigator);
        gradientPanel1.Controls.Add(panel3);
        gradientPanel1.Size = new Size(887, 476);
        gradientPanel1.Controls.SetChildIndex(panel3, 0);
        gradientPanel1.Controls.SetChildIndex(eRP_VISTA_PRODUCTOBindingNavigator, 0);
        gradientPanel1.Controls.SetChildIndex(panel4, 0);
        // lblTitulo
        lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
        lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
        lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
        lblTitulo.Appearance.ForeColor = Color.FromArgb(49, 47, 108);
        lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
        lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
        lblTitulo.Appearance.Options.UseBackColor = true;
        lblTitulo.Appearance.Options.UseFont = true;
        lblTitulo.Appearance.Options.UseForeColor = true;
        lblTitulo.Appearance.Options.UseImage = true;
        lblTitulo.Appearance.Options.UseImageAlign = true;
        lblTitulo.Size = new Size(887, 33);
        lblTitulo.Text = "Desglose de Componentes";
        // pannel3
        pannel3.Size = new Size(887, 476);
        // aPLinea_TotalLabel
        aPLinea_TotalLabel.AutoSize = true;
        aPLinea_TotalLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        aPLinea_TotalLabel.Location = new Point(40, 42);
        aPLinea_TotalLabel.Name = "aPLinea_TotalLabel";
        aPLinea_TotalLabel.Size = new Size(48, 13);
        aPLinea_TotalLabel.TabIndex = 30;
        aPLinea_TotalLabel.Text = "Código:";
        // aPLinea_PrecioLabel
        aPLinea_PrecioLabel.AutoSize = true;
        aPLinea_PrecioLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        aPLinea_PrecioLabel.Location = new Point(4, 70);
        aPLinea_PrecioLabel.Name = "aPLinea_PrecioLabel";
        aPLinea_PrecioLabel.Size = new Size(84, 13);
        aPLinea_PrecioLabel.TabIndex = 34;
        aPLinea_PrecioLabel.Text = "Precio Actual:";
        // aPLinea_CantidadLabel
        aPLinea_CantidadLabel.AutoSize = true;
        aPLinea_CantidadLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        aPLinea_CantidadLabel.Location = new Point(694, 42);
        aPLinea_CantidadLabel.Name = "aPLinea_CantidadLabel";
        aPLinea_CantidadLabel.Size = new Size(60, 13);
        aPLinea_CantidadLabel.TabIndex = 35;
        aPLinea_CantidadLabel.Text = "Cantidad:";
        // label2
        label2.AutoSize = true;
        label2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label2.Location = new Point(200, 42);
        label2.Name = "label2";
        label2.Size = new Size(75, 13);
        label2.TabIndex = 36;
        label2.Text = "Descripción:";
        // label4
        label4.AutoSize = true;
        label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label4.Location = new Point(396, 70);
        label4.Name = "label4";
        label4.Size = new Size(126, 13);
        label4.TabIndex = 38;
        label4.Text = "Precio Componentes:";
        // label5
        label5.AutoSize = true;
        label5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label5.Location = new Point(200, 70);
        label5.Name = "label5";
        label5.Size = new Size(78, 13);
        label5.TabIndex = 41;
        label5.Text = "Total Actual:";
        // label6
        label6.AutoSize = true;
        label6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label6.Location = new Point(634, 70);
        label6.Name = "label6";
        label6.Size = new Size(120, 13);
        label6.TabIndex = 43;
        label6.Text = "Total Componentes:";
        // label1
        label1.AutoSize = true;
        label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label1.ForeColor = Color.FromArgb(56, 95, 255);
        label1.Location = new Point(9, 14);
        label1.Name = "label1";
        label1.Size = new Size(93, 13);
        label1.TabIndex = 28;
        label1.Text = "Articulo Padre: ";
        // codigo_padre
        codigo_padre.BackColor = Color.FromArgb(255, 255, 192);
        codigo_padre.BorderStyle = BorderStyle.FixedSingle;
        codigo_padre.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        codigo_padre.Location = new Point(94, 39);
        codigo_padre.Name = "codigo_padre";
        codigo_padre.Size = new Size(100, 21);
        codigo_padre.TabIndex = 29;
        codigo_padre.Tag = "I";
        // descripcionpadre
        descripcionpadre.BackColor = Color.FromArgb(255, 255, 192);
        descripcionpadre.BorderStyle = BorderStyle.FixedSingle;
        descripcionpadre.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        descripcionpadre.Location = new Point(290, 39);
        descripcionpadre.Name = "descripcionpadre";
        descripcionpadre.Size = new Size(398, 21);
        descripcionpadre.TabIndex = 31;
        descripcionpadre.Tag = "I";
        // precio_padre
        appearancePrecio.BorderColor = Color.DimGray;
        precio_padre.Appearance = appearancePrecio;
        precio_padre.BorderStyle = UIElementBorderStyle.Solid;
        precio_padre.EditAs = EditAsType.Double;
        precio_padre.Enabled = false;
        precio_padre.InputMask = "{double:9.8}€";
        precio_padre.Location = new Point(94, 66);
        precio_padre.Name = "precio_padre";
        precio_padre.Nullable = false;
        precio_padre.NullText = "0";
        precio_padre.Size = new Size(100, 21);
        precio_padre.TabIndex = 33;
        precio_padre.TabNavigation = MaskedEditTabNavigation.NextSection;
        precio_padre.TabStop = false;
        precio_padre.Text = "€";
        precio_padre.UseOsThemes = DefaultableBoolean.False;
        precio_padre.KeyUp += precio_padre_KeyUp;
        precio_padre.Validated += precio_padre_Validated;
        // cantidad_padre
        appearanceCantidad.BorderColor = Color.DimGray;
        cantidad_padre.Appearance = appearanceCantidad;
        cantidad_padre.BorderStyle = UIElementBorderStyle.Solid;
        cantidad_padre.EditAs = EditAsType.Double;
        cantidad_padre.Enabled = false;
        cantidad_padre.InputMask = "{double:-7.4}";
        cantidad_padre.Location = new Point(760, 38);
        cantidad_padre.Name = "cantidad_padre";
        cantidad_padre.Nullable = false;
        cantidad_padre.NullText = "0";
        cantidad_padre.Size = new Size(100, 21);
        cantidad_padre.TabIndex = 32;
        cantidad_padre.TabNavigation = MaskedEditTabNavigation.NextSection;
        cantidad_padre.TabStop = false;
        cantidad_padre.Text = "1.000,0000";
        cantidad_padre.UseOsThemes = DefaultableBoolean.False;
        cantidad_padre.KeyUp += cantidad_padre_KeyUp;
        cantidad_padre.Validated += cantidad_padre_Validated;
        // label3
        label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        label3.AutoSize = true;
        label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.FromArgb(56, 95, 255);
        label3.Location = new Point(352, 109);
        label3.Name = "label3";
        label3.Size = new Size(156, 13);
        label3.TabIndex = 37;
        label3.Text = "Desglose de Componentes";
        // panel3
        panel3.Controls.Add(total_padre);
        panel3.Controls.Add(Precio_componente);
        panel3.Controls.Add(edttotalcomponente);
        panel3.Controls.Add(label6);
        panel3.Controls.Add(label5);
        panel3.Controls.Add(label4);
        panel3.Controls.Add(label1);
        panel3.Controls.Add(label3);
        panel3.Controls.Add(codigo_padre);
        panel3.Controls.Add(label2);
        panel3.Controls.Add(aPLinea_TotalLabel);
        panel3.Controls.Add(precio_padre);
        panel3.Controls.Add(descripcionpadre);
        panel3.Controls.Add(cantidad_padre);
        panel3.Controls.Add(aPLinea_CantidadLabel);
        panel3.Controls.Add(aPLinea_PrecioLabel);
        panel3.Dock = DockStyle.Top;
        panel3.Location = new Point(0, 33);
        panel3.Name = "panel3";
        panel3.Size = new Size(887, 135);
        panel3.TabIndex = 38;
        // total_padre
        total_padre.BackColor = Color.FromArgb(255, 255, 192);
        total_padre.BorderStyle = BorderStyle.FixedSingle;
        total_padre.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        total_padre.Location = new Point(290, 66);
        total_padre.Name = "total_padre";
        total_padre.Size = new Size(100, 21);
        total_padre.TabIndex = 45;
        total_padre.Tag = "I2";
        total_padre.TextAlign = HorizontalAlignment.Right;
        // Precio_componente
        Precio_componente.BackColor = Color.FromArgb(255, 255, 192);
        Precio_componente.BorderStyle = BorderStyle.FixedSingle;
        Precio_componente.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Precio_componente.Location = new Point(528, 67);
        Precio_componente.Name = "Precio_componente";
        Precio_componente.Size = new Size(100, 21);
        Precio_componente.TabIndex = 44;
        Precio_componente.Tag = "I2";
        Precio_componente.TextAlign = HorizontalAlignment.Right;
        // edttotalcomponente
        edttotalcomponente.BackColor = Color.FromArgb(255, 255, 192);
        edttotalcomponente.BorderStyle = BorderStyle.FixedSingle;
        edttotalcomponente.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        edttotalcomponente.Location = new Point(760, 66);
        edttotalcomponente.Name = "edttotalcomponente";
        edttotalcomponente.Size = new Size(100, 21);
        edttotalcomponente.TabIndex = 42;
        edttotalcomponente.Tag = "I2";
        edttotalcomponente.TextAlign = HorizontalAlignment.Right;
        // panel4
        panel4.Controls.Add(gridControl1);
        panel4.Dock = DockStyle.Fill;
        panel4.Location = new Point(0, 168);
        panel4.Name = "panel4";
        panel4.Padding = new Padding(10, 0, 10, 10);
        panel4.Size = new Size(887, 279);
        panel4.TabIndex = 39;
        // gridControl1
        gridControl1.ContextMenuStrip = contextMenuStrip1;
        gridControl1.DataSource = bindingSource1;
        gridControl1.Dock = DockStyle.Fill;
        gridControl1.Location = new Point(10, 0);
        gridControl1.MainView = gridView1;
        gridControl1.Name = "gridControl1";
        gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
        {
            repositoryItemMemoEdit1, repositoryItemRichTextEdit1, repositoryItemPictureEdit2,
            repositoryItemHyperLinkEdit1, repositoryItemHyperLinkEdit2
        });
        gridControl1.Size = new Size(867, 269);
        gridControl1.TabIndex = 31;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        gridControl1.Click += gridControl1_Click;
        // contextMenuStrip1
        contextMenuStrip1.Items.AddRange(new ToolStripItem[]
        {
            editarDescripciónToolStripMenuItem, f11VerArtículoToolStripMenuItem
        });
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.Size = new Size(216, 48);
        // editarDescripciónToolStripMenuItem
        editarDescripciónToolStripMenuItem.Name = "editarDescripciónToolStripMenuItem";
        editarDescripciónToolStripMenuItem.Size = new Size(215, 22);
        editarDescripciónToolStripMenuItem.Text = "(Ctrl+D) Editar Descripción";
        editarDescripciónToolStripMenuItem.Click += editarDescripciónToolStripMenuItem_Click;
        // f11VerArtículoToolStripMenuItem
        f11VerArtículoToolStripMenuItem.Name = "f11VerArtículoToolStripMenuItem";
        f11VerArtículoToolStripMenuItem.Size = new Size(215, 22);
        f11VerArtículoToolStripMenuItem.Text = "F11 Ver Artículo";
        f11VerArtículoToolStripMenuItem.Click += f11VerArtículoToolStripMenuItem_Click;
        // bindingSource1
        bindingSource1.DataSource = erpMovimientosComponentesCollection1;
        // erpMovimientosComponentesCollection1
        erpMovimientosComponentesCollection1.AllowDelete = true;
        erpMovimientosComponentesCollection1.AllowEdit = true;
        erpMovimientosComponentesCollection1.AllowNew = true;
        erpMovimientosComponentesCollection1.EnableHierarchicalBinding = true;
        erpMovimientosComponentesCollection1.Filter = "";
        erpMovimientosComponentesCollection1.RowStateFilter = DataViewRowState.None;
        erpMovimientosComponentesCollection1.Sort = "";
        // gridView1
        gridView1.Appearance.FocusedRow.BackColor = Color.Lavender;
        gridView1.Appearance.FocusedRow.ForeColor = Color.Black;
        gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
        gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
        gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        gridView1.Appearance.HeaderPanel.Options.UseFont = true;
        gridView1.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        gridView1.Appearance.Row.Options.UseFont = true;
        gridView1.Appearance.SelectedRow.BackColor = Color.Lavender;
        gridView1.Appearance.SelectedRow.ForeColor = Color.Black;
        gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
        gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
        gridView1.Columns.AddRange(new GridColumn[]
        {
            colid, colNombre, colCantidad, colDesgloseCodigo, colTarifa, colPrecio, colserie, colorden
        });
        gridView1.GridControl = gridControl1;
        gridView1.Name = "gridView1";
        gridView1.OptionsCustomization.AllowRowSizing = true;
        gridView1.OptionsLayout.Columns.StoreAllOptions = true;
        gridView1.OptionsLayout.Columns.StoreAppearance = true;
        gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
        gridView1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
        gridView1.OptionsView.RowAutoHeight = true;
        gridView1.OptionsView.ShowDetailButtons = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.SortInfo.AddRange(new GridColumnSortInfo[]
        {
            new GridColumnSortInfo(colorden, DevExpress.Data.ColumnSortOrder.Ascending)
        });
        gridView1.CellValueChanged += gridView1_CellValueChanged;
        gridView1.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
        gridView1.KeyUp += gridView1_KeyUp;
        // colid
        colid.Caption = "Id";
        colid.FieldName = "MovimientosComponentesIdHijo";
        colid.Name = "colid";
        // colNombre
        colNombre.Caption = "Nombre";
        colNombre.FieldName = "MovimientosComponentesDescripcion";
        colNombre.Name = "colNombre";
        colNombre.OptionsColumn.AllowEdit = false;
        colNombre.OptionsColumn.AllowFocus = false;
        colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colNombre.Visible = true;
        colNombre.VisibleIndex = 2;
        colNombre.Width = 238;
        // colCantidad
        colCantidad.Caption = "Cantidad";
        colCantidad.FieldName = "MovimientosComponentesCantidad";
        colCantidad.Name = "colCantidad";
        colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colCantidad.Visible = true;
        colCantidad.VisibleIndex = 4;
        colCantidad.Width = 65;
        // colDesgloseCodigo
        colDesgloseCodigo.Caption = "Código";
        colDesgloseCodigo.FieldName = "MovimientosComponentesCodarticulo";
        colDesgloseCodigo.Name = "colDesgloseCodigo";
        colDesgloseCodigo.OptionsColumn.AllowEdit = false;
        colDesgloseCodigo.OptionsColumn.AllowFocus = false;
        colDesgloseCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colDesgloseCodigo.Visible = true;
        colDesgloseCodigo.VisibleIndex = 1;
        colDesgloseCodigo.Width = 100;
        // colTarifa
        colTarifa.Caption = "Tarifa / PVP";
        colTarifa.FieldName = "MovimientosComponentesTarifa";
        colTarifa.Name = "colTarifa";
        colTarifa.OptionsColumn.AllowEdit = false;
        colTarifa.OptionsColumn.AllowFocus = false;
        colTarifa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colTarifa.Visible = true;
        colTarifa.VisibleIndex = 3;
        colTarifa.Width = 68;
        // colPrecio
        colPrecio.Caption = "Precio";
        colPrecio.FieldName = "MovimientosComponentesPrecio";
        colPrecio.Name = "colPrecio";
        colPrecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colPrecio.Visible = true;
        colPrecio.VisibleIndex = 5;
        colPrecio.Width = 85;
        // colserie
        colserie.Caption = " ";
        colserie.ColumnEdit = repositoryItemHyperLinkEdit2;
        colserie.FieldName = "colserie";
        colserie.Name = "colserie";
        colserie.OptionsColumn.AllowEdit = false;
        colserie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colserie.UnboundType = DevExpress.Data.UnboundColumnType.String;
        colserie.Visible = true;
        colserie.VisibleIndex = 6;
        colserie.Width = 149;
        // repositoryItemHyperLinkEdit2
        repositoryItemHyperLinkEdit2.AutoHeight = false;
        repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
        // colorden
        colorden.Caption = "Orden";
        colorden.FieldName = "MovimientosComponentesOrden";
        colorden.Name = "colorden";
        colorden.OptionsColumn.AllowEdit = false;
        colorden.OptionsColumn.AllowFocus = false;
        colorden.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        colorden.Visible = true;
        colorden.VisibleIndex = 0;
        // repositoryItemMemoEdit1
        repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
        // repositoryItemRichTextEdit1
        repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
        repositoryItemRichTextEdit1.ReadOnly = true;
        repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
        // repositoryItemPictureEdit2
        repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
        // repositoryItemHyperLinkEdit1
        repositoryItemHyperLinkEdit1.AutoHeight = false;
        repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
        // eRP_VISTA_PRODUCTOBindingNavigator
        eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.Dock = DockStyle.Bottom;
        eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[]
        {
            toolStripButton3, toolStripSeparator5, bindingNavigatorAddNewItem, toolStripButton1,
            toolStripSeparator2, bCambioPrecio, toolStripSeparator1, bCambioPrecioActual, bSalir
        });
        eRP_VISTA_PRODUCTOBindingNavigator.Location = new Point(0, 447);
        eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
        eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
        eRP_VISTA_PRODUCTOBindingNavigator.Size = new Size(887, 29);
        eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 40;
        eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
        // toolStripButton3
        toolStripButton3.Image = Resource22.aceptar;
        toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
        toolStripButton3.ImageTransparentColor = Color.Magenta;
        toolStripButton3.Name = "toolStripButton3";
        toolStripButton3.Size = new Size(89, 26);
        toolStripButton3.Text = "F3 Aceptar";
        toolStripButton3.Click += toolStripButton3_Click;
        // toolStripSeparator5
        toolStripSeparator5.Name = "toolStripSeparator5";
        toolStripSeparator5.Size = new Size(6, 29);
        // bindingNavigatorAddNewItem
        bindingNavigatorAddNewItem.Image = Resource22.document_new;
        bindingNavigatorAddNewItem.ImageScaling = ToolStripItemImageScaling.None;
        bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
        bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorAddNewItem.Size = new Size(141, 26);
        bindingNavigatorAddNewItem.Text = "Nuevo Componente";
        bindingNavigatorAddNewItem.Click += bindingNavigatorAddNewItem_Click;
        // toolStripButton1
        toolStripButton1.Image = galriVik.Properties.Resources.eliminar;
        toolStripButton1.ImageTransparentColor = Color.Magenta;
        toolStripButton1.Name = "toolStripButton1";
        toolStripButton1.Size = new Size(143, 26);
        toolStripButton1.Text = "Eliminar Componente";
        toolStripButton1.Click += toolStripButton1_Click;
        // toolStripSeparator2
        toolStripSeparator2.Name = "toolStripSeparator2";
        toolStripSeparator2.Size = new Size(6, 29);
        // bCambioPrecio
        bCambioPrecio.Image = (Image)resources.GetObject("bCambioPrecio.Image");
        bCambioPrecio.ImageTransparentColor = Color.Magenta;
        bCambioPrecio.Name = "bCambioPrecio";
        bCambioPrecio.Size = new Size(121, 26);
        bCambioPrecio.Text = "Cambio de Precio";
        bCambioPrecio.ToolTipText = "Ctrl + P ";
        bCambioPrecio.Click += bCambioPrecio_Click;
        // toolStripSeparator1
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 29);
        // bCambioPrecioActual
        bCambioPrecioActual.Image = Resource22.accessories_calculator;
        bCambioPrecioActual.ImageTransparentColor = Color.Magenta;
        bCambioPrecioActual.Name = "bCambioPrecioActual";
        bCambioPrecioActual.Size = new Size(154, 26);
        bCambioPrecioActual.Text = "Recalcular Precio Actual";
        bCambioPrecioActual.ToolTipText = "Ctrl + T";
        bCambioPrecioActual.Click += bCambioPrecioActual_Click;
        // bSalir
        bSalir.Image = Resource22.bSalir;
        bSalir.ImageScaling = ToolStripItemImageScaling.None;
        bSalir.ImageTransparentColor = Color.Magenta;
        bSalir.Name = "bSalir";
        bSalir.Size = new Size(78, 26);
        bSalir.Text = "ESC Salir";
        bSalir.Click += bSalir_Click;
        // FrmRepartoDesgloseComponentesCargo
        Appearance.BackColor = Color.Gainsboro;
        Appearance.ForeColor = Color.Black;
        Appearance.Options.UseBackColor = true;
        Appearance.Options.UseFont = true;
        Appearance.Options.UseForeColor = true;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(887, 476);
        IconOptions.Icon = (Icon)resources.GetObject("FrmRepartoDesgloseComponentesCargo.IconOptions.Icon");
        IconOptions.ShowIcon = false;
        Name = "FrmRepartoDesgloseComponentesCargo";
        Text = "Desglose de Componentes";
        Titulo = "Desglose de Componentes";
        Load += FrmRepartoDesgloseComponentesCargo_Load;
        Shown += FrmRepartoDesgloseComponentesCargo_Shown;
        KeyUp += FrmRepartoDesgloseComponentesCargo_KeyUp;
        Controls.SetChildIndex(pannel3, 0);
        gradientPanel1.ResumeLayout(false);
        gradientPanel1.PerformLayout();
        pannel3.ResumeLayout(false);
        panel3.ResumeLayout(false);
        panel3.PerformLayout();
        panel4.ResumeLayout(false);
        ((ISupportInitialize)gridControl1).EndInit();
        contextMenuStrip1.ResumeLayout(false);
        ((ISupportInitialize)bindingSource1).EndInit();
        ((ISupportInitialize)gridView1).EndInit();
        ((ISupportInitialize)repositoryItemHyperLinkEdit2).EndInit();
        ((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
        ((ISupportInitialize)repositoryItemRichTextEdit1).EndInit();
        ((ISupportInitialize)repositoryItemPictureEdit2).EndInit();
        ((ISupportInitialize)repositoryItemHyperLinkEdit1).EndInit();
        ((ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).EndInit();
        eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
        eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
        ResumeLayout(false);
    }
}
