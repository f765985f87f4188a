/*
 * Declares the state of the product form `frmNuevoProducto`, which derives from
 * `ControlFormulario.FormBase`; this part holds field declarations only and no methods. Nearly all
 * fields are UI controls and data components from WinForms, Infragistics and DevExpress, plus
 * typed DataSets, business-object collections, binding sources and forty-eight fields of type
 * `Informes.CachedpruebasCrystal`. None of the fields has an initializer, so `m_iProductoId`
 * starts at 0 and every reference field starts as null until code assigns it. Several fields come
 * in parallel numbered sets, so a change to one member of a set usually has to be repeated across
 * the whole set.
 */
using System.Windows;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Security.Policy;
using Infragistics.Win.UltraWinListView;
using BusinessObjects;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraRichEdit.API.Native;


namespace galriVik.Productos
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {

        #region Procedimientos Privados

        //Integer
        private int m_iProductoId;

        /// <summary>
        /// Unlike the other fields in this region, `mov` is public. Any code holding a reference to
        /// the form can read or replace it at any time. It starts as null, so reading one of its
        /// members before something assigns it throws a NullReferenceException.
        /// </summary>
        public ErpMovimientosComponentes mov;
        /// <summary>
        /// `linea_pre` is public like `mov` and is also null until assigned. Code that uses it
        /// should expect that a caller may never set it, or may swap it for another
        /// `ErpVistaPresupuestoLineas` instance while the form is open.
        /// </summary>
        public ErpVistaPresupuestoLineas linea_pre;

        /// <summary>
        /// `productosDS` is a typed DataSet, which holds its tables in memory. Edits made through
        /// bound controls change only these in-memory rows. Nothing reaches a database until some
        /// table adapter or update call pushes the changed rows.
        /// </summary>
        private TiendaDatos.ProductosDS productosDS;
        /// <summary>
        /// A BindingSource tracks a current item through `Position` and `Current`. Every control
        /// bound through the same BindingSource moves to the new row together when `Position`
        /// changes, and `EndEdit` must run before saving so that pending edits in the bound
        /// controls are committed to the row.
        /// </summary>
        private BindingSource eRP_PRODUCTOBindingSource;
        /// <summary>
        /// A BindingNavigator only drives navigation when its `BindingSource` property is set. Its
        /// standard buttons then call `MoveFirst`, `MovePrevious`, `MoveNext`, `MoveLast`, `AddNew`
        /// and `RemoveCurrent` on that source, and it enables or disables them from the source's
        /// position and count.
        /// </summary>
        private BindingNavigator eRP_PRODUCTOBindingNavigator;
        /// <summary>
        /// The count item shows the navigator's item count through the navigator's
        /// `CountItemFormat`. Its text is refreshed by the navigator, so code that writes to it
        /// directly is overwritten on the next position or list change.
        /// </summary>
        private ToolStripLabel bindingNavigatorCountItem;
        /// <summary>
        /// When assigned as the navigator's `DeleteItem`, this button calls `RemoveCurrent` on the
        /// bound source without asking for confirmation. In a DataSet-backed list the row is only
        /// marked deleted until changes are accepted or written back.
        /// </summary>
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        /// <summary>
        /// The position box shows a 1-based number while `BindingSource.Position` is 0-based.
        /// Typing 3 here moves the source to index 2, and a value outside 1..Count is not applied
        /// as a position.
        /// </summary>
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        /// <summary>
        /// A BindingNavigator has no built-in save action, so this save button does nothing unless
        /// a Click handler is attached to it.
        /// </summary>
        private ToolStripButton eRP_PRODUCTOBindingNavigatorSaveItem;
        /// <summary>
        /// TextBox.Text is always a string and is empty rather than null when nothing is typed.
        /// Numeric product fields entered through these boxes must be parsed, and
        /// `decimal.Parse("")` throws, so empty input needs its own case.
        /// </summary>
        private TextBox producto_codigoTextBox;
        private TextBox producto_marca_fkTextBox;
        private TextBox producto_descripcionTextBox;
        /// <summary>
        /// A CheckBox exposes `Checked` as a bool. A third, indeterminate state exists only when
        /// `ThreeState` is true, and that is the only way such a box can show a value that is
        /// neither true nor false.
        /// </summary>
        private CheckBox producto_caducaCheckBox;
        private CheckBox producto_loteCheckBox;
        private CheckBox producto_tallaColorCheckBox;
        private TextBox producto_familia_fkTextBox;
        private TextBox producto_garantiaTextBox;
        private TextBox producto_codTipoTextBox;
        private TextBox producto_stockMinimoTextBox;
        private TextBox producto_stockMaximoTextBox;
        private TextBox producto_similarTextBox;
        private TextBox producto_valoracionStockTextBox;
        private CheckBox producto_bloqueadoVentaCheckBox;
        private CheckBox producto_bloqueadoCompraCheckBox;
        private TextBox producto_codigoBarrasTextBox;
        /// <summary>
        /// Sale prices come in six numbered tiers, and each tier appears three times:
        /// `producto_precioVentaN`, `producto_precioVentaNSinIva` and `producto_margenVentaN`.
        /// Tiers 1 to 3 are declared here and tiers 4 to 6 further down, so any logic touching one
        /// tier usually has to be repeated for all six in each of the three sets.
        /// </summary>
        private TextBox producto_precioVenta1TextBox;
        private TextBox producto_precioVenta2TextBox;
        private TextBox producto_precioVenta3TextBox;
        private TextBox producto_precioVenta2SinIvaTextBox;
        private TextBox producto_precioVenta1SinIvaTextBox;
        /// <summary>
        /// Purchase price also has the same pair of fields, one plain and one `SinIva`, as the sale
        /// tiers. A fixed purchase price has its own separate box, `edtPrecioCompraFijo`.
        /// </summary>
        private TextBox producto_PrecioCompraTextBox;
        private TextBox producto_precioVenta3SinIvaTextBox;
        private TextBox producto_PrecioCompraSinIvaTextBox;
        /// <summary>
        /// `tabControl1` hosts the tab pages declared below. In WinForms, the handles of controls
        /// on a tab page are created when the page is first shown. Bound controls on a page the
        /// user never opened may not have pushed or received values yet.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// One ToolTip component can serve many controls through `SetToolTip`. `toolTip2`, declared
        /// further down, is a separate component with its own delay and display settings, so a tip
        /// set on one does not appear through the other.
        /// </summary>
        private ToolTip toolTip1;
        private TabPage tabPage4;
        private TextBox producto_porcIvaCompraTextBox;
        private TextBox producto_porcIvaVentaTextBox;
        private TextBox producto_codIvaVentaTextBox;
        private TextBox producto_codIvaCompraTextBox;
        private TextBox txtIvaCompraDesc;
        private TextBox txtIvaVentaDesc;
        private Label label2;
        private Label label1;
        /// <summary>
        /// An ErrorProvider shows an icon beside a control after `SetError` is called with a
        /// non-empty message. Calling `SetError` again with an empty string is the way to clear
        /// that icon, and closing the form is not needed to reset it.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// There are two pairs of real and virtual stock boxes: `txtStockReal`/`txtStockVirtual`
        /// here, and `txtstockrealreal`/`txtstockvirtu` further down. Code that displays stock
        /// figures should be checked against both pairs.
        /// </summary>
        private TextBox txtStockReal;
        private TextBox txtStockVirtual;
        private Label label3;
        private Label label4;
        private CheckBox producto_controlaSerieCheckBox;
        private TextBox producto_margenVenta1TextBox;
        private TextBox producto_margenVenta2TextBox;
        private TextBox producto_margenVenta3TextBox;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label lblPVPMedio;
        private Label label8;
        /// <summary>
        /// A second BindingSource can be made to follow another source's current row by setting its
        /// DataSource to the parent source and its DataMember to a relation name. In that case, the
        /// grid bound to it shows only the child rows of the parent's current item.
        /// </summary>
        private BindingSource eRP_PRODUCTO_SERIEBindingSource;
        /// <summary>
        /// DataGridView columns declared as fields keep their order and types. A
        /// DataGridViewCheckBoxColumn yields a bool or null value, or a CheckState value when
        /// `ThreeState` is set, not a string.
        /// </summary>
        private DataGridView eRP_PRODUCTO_SERIEDataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label label10;
        /// <summary>
        /// `ComboBox.SelectedValue` is null when nothing is selected or when no ValueMember match
        /// exists. `SelectedIndex` is -1 in the same case, so code reading the selected value needs
        /// a null check.
        /// </summary>
        private ComboBox cmbAlmacen;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private GroupBox groupBox1;
        private TextBox producto_lotepedidoTextBox;
        private TextBox producto_codproveedorTextBox;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bRecalcular;
        private ToolStripButton bBuscar;
        /// <summary>
        /// A MaskedTextBox only accepts input that fits its Mask. Whether `Text` includes literals
        /// and prompt characters depends on `TextMaskFormat`, and `MaskCompleted` is false until
        /// all required positions are filled.
        /// </summary>
        private MaskedTextBox tCodPasillo;
        private TextBox tPasillo;
        private MaskedTextBox tCodZona;
        private TextBox tZona;
        private ToolStripSeparator toolStripSeparator2;
        private TextBox lblProveedor;
        private TextBox lblMarca;
        private TextBox lblFamiliaNombre;
        private TextBox lblProdSimiliarNombre;
        private TextBox lblTipoProdNombre;
        /// <summary>
        /// Despite its name, `producto_fCreacionDateTimePicker` is a MaskedTextBox, not a
        /// DateTimePicker. Its value is a string that must be parsed into a date, and a partly
        /// filled mask will fail to parse.
        /// </summary>
        private MaskedTextBox producto_fCreacionDateTimePicker;
        private TextBox tComs3;
        private TextBox tComs2;
        private TextBox tComis1;
        private TextBox tAgente3;
        private TextBox tAgente2;
        private TextBox tAgente1;
        private TextBox tCodAgente3;
        private TextBox tCodAgente2;
        private TextBox tCodAgente1;
        private CheckBox producto_identificaClienteCheckBox;
        private Label label20;
        private Label label21;
        private Label label22;
        /// <summary>
        /// Margins 4 to 6, together with the price boxes that follow, complete the six-tier price
        /// sets started above.
        /// </summary>
        private TextBox producto_margenVenta4TextBox;
        private TextBox producto_margenVenta5TextBox;
        private TextBox producto_margenVenta6TextBox;
        private TextBox producto_precioVenta5SinIvaTextBox;
        private TextBox producto_precioVenta4SinIvaTextBox;
        private TextBox producto_precioVenta6SinIvaTextBox;
        private TextBox producto_precioVenta4TextBox;
        private TextBox producto_precioVenta5TextBox;
        private TextBox producto_precioVenta6TextBox;
        private Button bCB;
        /// <summary>
        /// `maskedTextBox1` and `maskedTextBox2` follow the same mask rules as the other
        /// MaskedTextBox fields. Their text must be parsed before it is used as a number or date.
        /// </summary>
        private MaskedTextBox maskedTextBox1;
        private MaskedTextBox maskedTextBox2;
        private TextBox tRefProveedor;
        private ToolStripButton bAnterior;
        private ToolStripButton bSiguiente;
        private TabPage tabPage6;
        /// <summary>
        /// Offers appear in two separate grids: `dgOfertas`, with the typed `ofertasDS1` and
        /// `ERP_OFERTAS_BS`, and `gridControl2`, with `erpOfertasCollection1`. Each grid shows
        /// whatever its own source holds, so refreshing one does not refresh the other.
        /// </summary>
        private DataGridView dgOfertas;
        private TiendaDatos.OfertasDS ofertasDS1;
        private BindingSource ERP_OFERTAS_BS;
        private TextBox textBox1;
        private TextBox tSeccion;
        private TextBox tCodSeccion;
        private TextBox tCodSubfam;
        /// <summary>
        /// `panAgentes` and `panMargen` are containers. Setting `Visible` or `Enabled` on a panel
        /// applies to every child control inside it, which hides or locks whole groups with one
        /// assignment.
        /// </summary>
        private Panel panAgentes;
        private Panel panMargen;
        /// <summary>
        /// `dvstocks` and the `dataGridViewTextBoxColumnN` fields are plain WinForms grid objects.
        /// A column shows bound data only when its `DataPropertyName` matches a property or column
        /// name of the grid's data source.
        /// </summary>
        private DataGridView dvstocks;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        /// <summary>
        /// UltraMaskedEdit exposes both `Value` and `Text`. Depending on the mask and data type, an
        /// empty editor can return null or DBNull from `Value`, so numeric reads need a check
        /// before conversion.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tUnidadesRelacion;
        private TextBox tDescProdRelacion;
        private TextBox tCodProdRelacion;
        private ToolStripButton bCodBarras;
        private TextBox tPuntoPedido;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private TabPage tabPage3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox12;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        /// <summary>
        /// UltraPictureBox shows whatever image object is assigned to it. Replacing the image does
        /// not dispose the previous one.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private TextBox producto_color_nombreTextbox;
        /// <summary>
        /// `erpEmbalajeCollection1`, `erpEscandalloCollection1` and
        /// `erpVistaProductosEscandallosCollection1` are business-object collections held as
        /// components. Grids or lists display their contents only when bound to them.
        /// </summary>
        private BusinessObjects.ErpEmbalajeCollection erpEmbalajeCollection1;
        /// <summary>
        /// UltraListView holds its own items. Clearing or reloading it is separate from any change
        /// to a collection of business objects.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView listaEmbalajes;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox13;
        /// <summary>
        /// UltraNumericEditor returns its number through `Value` as an object. When the editor
        /// allows null and is empty, that object is null, so it must be checked before casting to a
        /// numeric type.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor labelaltoedit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor producto_dimension_largoNumtxt;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor producto_dimension_anchoNumtxt;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox14;
        private Infragistics.Win.Misc.UltraButton btnEscandallo;
        private CheckBox chkEsFabricado;
        /// <summary>
        /// A DevExpress GridControl displays through its `MainView`. `gridView1` and `gridView2`
        /// are both declared near this grid, and only the view set as `MainView`, or one added as a
        /// level view, is what the user sees.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridEscandallos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BusinessObjects.ErpEscandalloCollection erpEscandalloCollection1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox15;
        private TextBox txtFormatoCompra;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFormatoEquivalenciaUnidades;
        private TextBox producto_color_codigo_numtextbox;
        private Label label44;
        private TextBox textBox2;
        private TextBox producto_codigo_formato;
        private TextBox producto_formato_descripcion;
        private CheckBox checkBox1;
        private Label label46;
        private BusinessObjects.ErpVistaProductosEscandallosCollection erpVistaProductosEscandallosCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// `GridColumn` fields show data only when their `FieldName` matches a property of the
        /// grid's data source. The three `colEscandallo`/`colEurosLinea` columns follow that rule
        /// for the collection bound to their grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colEscandalloId;
        private DevExpress.XtraGrid.Columns.GridColumn colEscandalloDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colEurosLinea;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private Label label9;
        /// <summary>
        /// DevExpress TextEdit holds its value in `EditValue`, which is an object and can be null
        /// or DBNull. `Text` is the displayed string, so numeric reads should convert `EditValue`
        /// or parse `Text`, with an empty case handled.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPVPR;
        private CheckBox chkEnLiquidacion;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// DateEdit stores the chosen date in `EditValue`, which becomes null when the user clears
        /// the editor. The offer start and end editors can therefore be empty independently of each
        /// other.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit producto_ofertaHastaDateEdit;
        private DevExpress.XtraEditors.DateEdit producto_ofertaDesdeDateEdit;
        /// <summary>
        /// The offer price has a pair of fields, one with and one without IVA, like the sale tiers.
        /// Both editors are TextEdit, so each is read through `EditValue` or `Text`.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit producto_precioOfertaConIvaTextEdit;
        private DevExpress.XtraEditors.TextEdit producto_precioOfertaSinIvaTextEdit;
        private DevExpress.XtraEditors.TextEdit producto_aprovisionamientoTextEdit;
        private CheckBox producto_publicarEnWebCheckBox;
        private ToolStripButton toolStripButton1;
        private TabPage tabPage5;
        /// <summary>
        /// `gridControl1` with `gridView3` and `erpProductoCollection1` forms a product list grid.
        /// The long run of `colProducto` columns below maps one GridColumn per product property by
        /// `FieldName`.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private BusinessObjects.ErpProductoCollection erpProductoCollection1;
        /// <summary>
        /// Each `colProducto` column is independent. Renaming a property on the product business
        /// object breaks only the column whose `FieldName` names it, which then shows empty cells
        /// instead of raising an error.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProductoId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPorcIvaVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMarcaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescCorta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescLarga;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoLote;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoTallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUserAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUserMod;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFechaMod;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFamiliaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoImagen;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoGarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPorcIvaCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoStockMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoStockMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoSimilar;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoValoracionStock;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioModifica;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoBloqueadoVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoBloqueadoCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigoBarras;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta1SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta2SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta3SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioCompraSinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodIvaVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodIvaCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoControlaSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMargenVenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMargenVenta2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMargenVenta3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoIdentificaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoLotepedido;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoSeccion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoZona;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoAgente1Fk;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoAgente2Fk;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoAgente3Fk;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoComs1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoComs2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoComs3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta4;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta5;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta6;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta4SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta5SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta6SinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMargenVenta4;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMargenVenta5;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMargenVenta6;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoRefproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUltimacompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUltimaventa;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCuotaiva1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCuotaiva2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCuotaiva3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCuotaiva4;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCuotaiva5;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCuotaiva6;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoRelacionpadre;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoRelacionunidad;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPuntopedido;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoColorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDimensionAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDimensionLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDimensionAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoEsFabricado;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFormatoCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFormatoCompraEquivalenciaUnidades;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFormatoPresentacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFijarPrecioVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoStockDisponibleParaVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPvpr;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoEnLiquidacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoAprovisionamiento;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPublicarEnWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcionTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoVisibleIndividualmente;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoProductosAsociados;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUnidadDeMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCantidadDeUnidadDeMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaSinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaConIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoImagenes;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPadreId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDeclinacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOrdenHijo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDesactivado;
        /// <summary>
        /// DevExpress SimpleButton raises `Click` like a WinForms Button. The numbered names give
        /// no hint of their action, so the handlers attached to them are the only guide.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private Label label50;
        private Label label49;
        private Label label48;
        private TextBox declinacionTextbox;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// There are forty-eight fields of type `Informes.CachedpruebasCrystal`, numbered 1 to 48
        /// and spread through the list. Each is a separate instance, so configuring one does not
        /// affect the others.
        /// </summary>
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        /// <summary>
        /// These DataGridView columns belong to the WinForms offers grid. The two check-box columns
        /// return bool values, and the text columns return whatever type the bound DataSet column
        /// holds.
        /// </summary>
        private DataGridViewCheckBoxColumn ofertatipoofertaDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn oferta_almacen;
        private DataGridViewCheckBoxColumn ofertatipodctoprecioDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn ofertafinicioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaffinDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertadescripcionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertacantVentaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaextraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertacodRegaloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertacantRegaloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaPorcDctoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaPVPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ofertaPrecioDataGridViewTextBoxColumn;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private CheckBox chkdesglose_comp;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private Button BtnConfDesglose;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private CheckBox chkprecioenweb;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal15;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal16;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal17;
        private Button btnserie;
        /// <summary>
        /// A HelpProvider attaches help to controls through `SetHelpString` or `SetHelpKeyword`.
        /// The help appears when the user presses F1 while that control has focus.
        /// </summary>
        private HelpProvider helpProvider1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal18;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal19;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal20;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal21;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal22;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal23;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal24;
        private Label lblubica;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal25;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal26;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal27;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal28;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal29;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal30;
        private TextBox edtundsminimas;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal31;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal32;
        private Panel panelcombinancion;
        /// <summary>
        /// A LinkLabel raises `LinkClicked`, not only `Click`. It does not change its visited state
        /// on its own; code must set `LinkVisited` itself.
        /// </summary>
        private LinkLabel Enlace;
        private Label label54;
        private Label label53;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal33;
        private Label lblprecioenweb;
        private Label producto_publicarEnWebLabel;
        private TextBox EdtRefWeb;
        private Label label56;
        private CheckBox chkmostrarsinstock;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal34;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal35;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal36;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal37;
        private ErpOfertasCollection erpOfertasCollection1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// The `colOferta` columns belong to `gridView4` on `gridControl2`. As with the product
        /// grid, each one displays a value only when its `FieldName` matches an offer property.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCodVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCantVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCodRegalo;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaCantRegalo;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaFinicio;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaFfin;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaPorcDcto;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaTipooferta;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaTipodctoprecio;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaPVP;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaExtra;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaActivaApli;
        private DevExpress.XtraGrid.Columns.GridColumn colOfertaActivaWeb;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal38;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal39;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal40;
        private Label label57;
        private CheckBox chkaguaoferta;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal41;
        private TextBox edtcuentacontable;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal42;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal43;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal44;
        private CheckBox chkventaweb;
        private Label label59;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal45;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal46;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal47;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal48;
        private ToolStripButton toolStripButton7;
        private Button btnlote;
        /// <summary>
        /// `bindingNavigator1` is a second navigator, separate from `eRP_PRODUCTOBindingNavigator`.
        /// Its buttons act only on the BindingSource assigned to it, and it has no save action
        /// unless a handler is attached.
        /// </summary>
        private BindingNavigator bindingNavigator1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton6;
        private TextBox edtmetadesc;
        private TextBox edtmetatitulo;
        private Label label64;
        private DevExpress.XtraEditors.TextEdit textEditTipoRet;
        /// <summary>
        /// `comboBoxRetencion`, `cmbregla`, `cmbvisibilidad`, `cmbestado`, `comboBoxtipo`,
        /// `comboBoxpreferencias` and `comboBoxtipoenergetico` are plain ComboBoxes. With no
        /// selection, each has `SelectedIndex` -1 and a null `SelectedItem`.
        /// </summary>
        private ComboBox comboBoxRetencion;
        private ComboBox cmbregla;
        private TextBox edtPrecioCompraFijo;
        private Label labelpreciofijo;
        private ToolStripButton btnNuevo;
        private ToolStripButton toolStripButton9;
        private CheckBox checkBox2;
        private ComboBox cmbvisibilidad;
        private ComboBox cmbestado;
        private CheckBox chkalquiler;
        private CheckBox checkBoxNoTocarMargen;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private Label labelNotaMargen;
        private ToolStripButton btnetiquetas;
        private DevExpress.XtraEditors.TextEdit edtunidadescaja;
        /// <summary>
        /// A ListView takes its item images from an ImageList by index or key. An item whose
        /// `ImageIndex` is beyond the list's count shows no image, and disposing `imageList1`
        /// removes the images from every item using it.
        /// </summary>
        private ListView listView1;
        private ImageList imageList1;
        private Button button1;
        private Button button4;
        private Button button3;
        private Button button2;
        private Button button5;
        /// <summary>
        /// `OpenFileDialog.ShowDialog` returns `DialogResult.OK` only when the user picks a file.
        /// After a cancel, `FileName` still holds whatever value it had before and should not be
        /// used.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private Button button6;
        private ToolStripButton btnpactos;
        private ToolStripButton btnrefprov;
        private ToolStripButton btnreffab;
        private DevExpress.XtraEditors.TextEdit producto_pesoNumtxt;
        private TextBox editcodclasi;
        private TextBox editnombreclas;
        private CheckBox checkBoxcantidadentera;
        private Panel panel3;
        private DataGridViewTextBoxColumn collote;
        private DataGridViewTextBoxColumn colalmacen;
        private DataGridViewTextBoxColumn almcod;
        private DataGridViewTextBoxColumn colstockminimo;
        private DataGridViewTextBoxColumn colcolstockmaximo;
        private DataGridViewTextBoxColumn colstockreal;
        private DataGridViewTextBoxColumn colstockvirtual;
        private Panel panel4;
        /// <summary>
        /// `dataGridViewpra` is bound through `bindingSourcePra` to `productoPRACollection1`. The
        /// text columns from `codigoDataGridViewTextBoxColumn` to
        /// `codclasDataGridViewTextBoxColumn` each show the collection property named by their
        /// `DataPropertyName`.
        /// </summary>
        private DataGridView dataGridViewpra;
        private BindingSource bindingSourcePra;
        private ProductoPRACollection productoPRACollection1;
        private Button button7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn almacenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stockMinimoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stockMaximoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn puntoPedidoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pedirMultiplosDeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pedidoDirectoEnTiendaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fechaInicioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fechaFinDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn activaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fechaModificacionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modificadoPorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn v15DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn v30DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn v60DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn v180DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn comprasDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ubicacionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codclasDataGridViewTextBoxColumn;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private Label label73;
        private ToolStripButton toolStripButton2;
        private LinkLabel linkLabel1;
        /// <summary>
        /// There are four RichEditControl fields, numbered 1 to 4, and each owns a separate
        /// document. Content is read or written through `Text`, `RtfText` or `HtmlText`, and plain
        /// `Text` drops all formatting.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl richEditControl2;
        private Button button8;
        private TextBox edtubicacion;
        private TextBox edtmodelo;
        private ComboBox comboBoxtipo;
        private TextBox edtetiqnostock;
        private TextBox edtetistock;
        private ComboBox comboBoxpreferencias;
        /// <summary>
        /// `edtfechadisp` is a MaskedTextBox, like the creation-date field, so its date must be
        /// parsed from the masked string. An unfilled mask cannot be parsed as a date.
        /// </summary>
        private MaskedTextBox edtfechadisp;
        private DevExpress.XtraEditors.TextEdit edtgastos;
        private LinkLabel linkLabel3;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl3;
        private TabPage tabPage7;
        private TextBox edtdesccorta;
        private LinkLabel linkLabel2;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private LinkLabel lblmultifam;
        private ToolTip toolTip2;
        private ToolStripButton toolStripButton10;
        /// <summary>
        /// The minimum and multiple editors come in pairs: `editmin1`/`editmult1` through
        /// `editmin3`/`editmult3`, with matching `labelprimera`, `labelsegunda` and `labeltecera`
        /// labels. A change to one pair usually has to be made to all three.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxmedidas;
        private DevExpress.XtraEditors.TextEdit editpieza;
        private TextBox editretal;
        private TextBox edtdesart;
        private TextBox editmedida;
        private TextBox edtdesmedida;
        private CheckBox chkdespiece;
        private ToolStripButton toolStripButton11;
        private TextBox txtstockvirtu;
        private Label label87;
        private Label label86;
        private TextBox txtstockrealreal;
        private DevExpress.XtraEditors.TextEdit editmult3;
        private DevExpress.XtraEditors.TextEdit editmin3;
        private DevExpress.XtraEditors.TextEdit editmult2;
        private DevExpress.XtraEditors.TextEdit editmin2;
        private DevExpress.XtraEditors.TextEdit editmult1;
        private DevExpress.XtraEditors.TextEdit editmin1;
        private Panel panelminimos;
        private Label labeltecera;
        private Label labelsegunda;
        private Label labelprimera;
        private Label labeltextmed;
        /// <summary>
        /// `ultraGroupBoxmadera` groups `editfija1` to `editfija3`, each with its own `labelmmN`.
        /// Hiding the group box hides all of these together because they are its children.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxmadera;
        private CheckBox checkBoxpaquete;
        private Label label90;
        private TextBox editmedidamadera;
        private TextBox edtdesmedidamadera;
        private Panel panelmedidasfijas;
        private DevExpress.XtraEditors.TextEdit editfija1;
        private Label labelterceramadera;
        private Label labelsegundamadera;
        private DevExpress.XtraEditors.TextEdit editfija2;
        private Label labelprimeramadera;
        private DevExpress.XtraEditors.TextEdit editfija3;
        private Label labelmm3;
        private Label labelmm2;
        private Label labelmm1;
        private Label labelalto;
        private Label labellargo;
        private Label labelancho;
        private CheckBox checkBoxmecanizado;
        private ToolStripButton btncodbarramultiples;
        private DevExpress.XtraEditors.TextEdit editgrados;
        private Label labelgrados;
        private CheckBox editimagentactil;
        private CheckBox editfavoritos;
        private CheckBox editnomostartpv;
        private Label label36;
        private DevExpress.XtraEditors.TextEdit edtorden;
        private DevExpress.XtraEditors.TextEdit editpiezasperchero;
        private Label labelpiezas;
        private CheckBox checkBoxPermiteorden;
        private Panel panelequivalencia;
        private Label label91;
        private Label label92;
        private DevExpress.XtraEditors.TextEdit edtpeso;
        private Label label40;
        private DevExpress.XtraEditors.TextEdit edtmetro;
        /// <summary>
        /// The cutting group declares one `editmin1corte` and three multiples, `editmult1corte` to
        /// `editmult3corte`. This set has a different shape from the three min/mult pairs above, so
        /// code copied between the two groups must follow this set's fields.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxmedidascorte;
        private DevExpress.XtraEditors.TextEdit editmin1corte;
        private Label label95;
        private TextBox editmedidacorte;
        private TextBox edtdesmedidacorte;
        private Panel panelminimoscorte;
        private Label labelterceracorte;
        private DevExpress.XtraEditors.TextEdit editmult1corte;
        private Label labelsegundacorte;
        private Label labelprimeracorte;
        private DevExpress.XtraEditors.TextEdit editmult2corte;
        private DevExpress.XtraEditors.TextEdit editmult3corte;
        private CheckBox chkmultiplica;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl4;
        private CheckBox chkmuestanotainterna;
        private LinkLabel linkLabel4;
        private Label labelunidad3;
        private Label labelunidad2;
        private Label labelunidad1;
        private Label labelminimounidad;
        /// <summary>
        /// `edtundsxenvase`, `edtunidadescaja`, `edtpeso` and `edtmetro` are DevExpress TextEdit
        /// fields. Their numbers come from `EditValue` and need the same null and empty handling as
        /// the other TextEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtundsxenvase;
        private Button btnalquiler;
        private ToolStripButton btnCambiarOrdenEtiquetas;
        private CheckBox chkMarcadoParaEtiquetas;
        /// <summary>
        /// NumericUpDown holds a decimal `Value` limited to `Minimum`..`Maximum`, which default to
        /// 0..100. Assigning a value outside that range throws an ArgumentOutOfRangeException, so
        /// loading a stored order of 150 fails unless `Maximum` is raised first.
        /// </summary>
        private NumericUpDown edtordenfam;
        private Label labelordenfamilia;
        private NumericUpDown edtordfav;
        private Label labelordenfav;
        private ComboBox comboBoxtipoenergetico;
        private Label labelenergetico;
        /// <summary>
        /// `btncurso` is the last toolbar button declared. Like the other ToolStripButton fields,
        /// it acts only through a Click handler attached to it.
        /// </summary>
        private ToolStripButton btncurso;
        #endregion

    }
}
