/*
 * Shows and edits the component breakdown of one budget line in a DevExpress grid, with totals for
 * the parent line. The second constructor takes the parent budget line row, the collection of
 * component movements and a recalculation flag, and keeps them in fields. On Load the form saves
 * the grid's designer layout to a memory stream and fills the saved-view menu from stored
 * configurations. It then applies company decimal formats to columns, editors and parent masks,
 * registers two status images and calls recarga_cabecera while iniciando is true. Running totals,
 * option flags and the movement collection are form-level fields shared by the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using System.IO;
using galriVik.Genericas;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Productos
{
    public partial class FrmRepartoDesgloseComponentesPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Parent budget line whose breakdown is shown. Only the second constructor assigns it, so
        /// it stays null when the parameterless constructor is used.
        /// </summary>
        TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow padre;
        int id_padre = 0;
        private TextBox codigo_padre;
        private TextBox descripcionpadre;
        private Label label3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit precio_padre;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cantidad_padre;
        private Panel panel4;
        private Panel panel3;
        /// <summary>
        /// Raised just before recarga_cabecera in Load and lowered right after it. Code that reads
        /// it can tell the load-time header reload apart from later changes.
        /// </summary>
        private bool iniciando = false;

        /// <summary>
        /// Receives the grid layout as built by InitializeComponent, saved in Load before any
        /// stored configuration is applied. It is rewound to position 0 so a later read starts at
        /// the beginning.
        /// </summary>
        private Stream str = new MemoryStream();
        public Dictionary<int, List<string>> Seleccionados = new Dictionary<int, List<string>>();
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDesgloseCodigo;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private ToolStripButton bCambioPrecio;
        /// <summary>
        /// Starts as an empty collection. The second constructor replaces it with the caller's
        /// object, which is a reference assignment, so changes made through this form are visible
        /// to the caller's collection.
        /// </summary>
        public BusinessObjects.ErpMovimientosComponentesCollection Lineas_desglose = new ErpMovimientosComponentesCollection();
        private DevExpress.XtraGrid.Columns.GridColumn colTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private ToolStripButton bCambioPrecioActual;
        private ToolStripButton toolStripButton2;
        private System.Windows.Forms.TextBox edttotalcomponente;
        private ToolStripButton bCambioTarifa;
        private ToolStripSeparator toolStripSeparator4;
        private TextBox Precio_componente;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private BindingSource bindingSource1;
        private ErpMovimientosComponentesCollection erpMovimientosComponentesCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private TextBox total_padre;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private TextBox total_componente_iva;
        private TextBox precio_componente_iva;
        private TextBox total_iva_padre;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit precio_iva_padre;
        private DevExpress.XtraGrid.Columns.GridColumn colcosto;
        private TextBox editbene;
        private TextBox editcostototal;
        private TextBox editcosto;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalprecio;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcosto;
        private DevExpress.XtraGrid.Columns.GridColumn colbenesobrecosto;
        private DevExpress.XtraGrid.Columns.GridColumn colbeneventa;
        private DevExpress.XtraGrid.Columns.GridColumn colhaystock;
        private DevExpress.XtraGrid.Columns.GridColumn colstockdisponible;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Copied from the constructor's optional _recalcula argument. It stays false with the
        /// parameterless constructor or when the argument is omitted.
        /// </summary>
        private bool recal = false;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem;
        private ToolStripMenuItem aplicarPorcentajeBeneficioGeneralToolStripMenuItem;
        private ToolStripMenuItem añadirLíneaACestaDeCompraToolStripMenuItem;
        private ToolStripMenuItem añadirLíneasSinStockACestaDeCompraToolStripMenuItem;
        private ToolStripMenuItem añadirTodasLasLíneasACestaDeCompraToolStripMenuItem;
        /// <summary>
        /// Running totals held as form state and shared across the form's methods. All start at 0;
        /// unitario_coste_medio is public so callers can read it.
        /// </summary>
        private decimal unitario = 0;
        private decimal total_componentes = 0;
        private decimal unitario_coste = 0;
        public decimal unitario_coste_medio = 0;
        private decimal total_componentes_costo = 0;
        private decimal total_componentes_costo_medio = 0;
        private ToolStripMenuItem crearArtículoToolStripMenuItem;
        private TextBox editbenemedio;
        private TextBox editcostototalmedio;
        private TextBox editcostomedio;
        private DevExpress.XtraGrid.Columns.GridColumn colcostomedio;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcostomedio;
        private DevExpress.XtraGrid.Columns.GridColumn colbeneventamedio;
        private DevExpress.XtraGrid.Columns.GridColumn colbenecostomedio;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GroupBox groupBox3;
        private TextBox editbenecostomediocomponente;
        private TextBox editbenecostocomponente;
        private GroupBox groupBox1;
        private Label labeldifiere;
        private DevExpress.XtraGrid.Columns.GridColumn colcantunitaria;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalunitario;
        private DevExpress.XtraGrid.Columns.GridColumn colcostounitario;
        private DevExpress.XtraGrid.Columns.GridColumn colcostounidadmedio;
        private ToolStripButton btnrecalculardesglose;
        /// <summary>
        /// Status images keyed "Correcto" and "NoCorrecto", added in Load. Hashtable.Add throws
        /// ArgumentException on an existing key, so these entries can be added only once per
        /// instance.
        /// </summary>
        private System.Collections.Hashtable Images = new System.Collections.Hashtable();
        private Bitmap Img_correcto = null;
        private Bitmap Img_No_correcto = null;
        private ToolStripMenuItem editarDescripciónToolStripMenuItem;
        private ToolStripMenuItem f11VerArtículoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colorden;
        /// <summary>
        /// Public options for the caller to set before showing the form. Defaults are: not
        /// view-only, not from an order, not Parte, an empty TPV tariff and Particular tariff mode.
        /// </summary>
        public bool solo_ver = false;
        public bool desde_pedido = false;
        public bool Parte = false;
        public String tarifatpv = "";
        public TarifasCN.ModoTarifa Modo = TarifasCN.ModoTarifa.Particular;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. padre stays null and Lineas_desglose stays the empty
        /// collection from its initializer.
        /// </summary>
        public FrmRepartoDesgloseComponentesPresup()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Stores the parent row and the movement collection without copying them. _recalcula
        /// defaults to false.
        /// </summary>
        public FrmRepartoDesgloseComponentesPresup(TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea_padre, ErpMovimientosComponentesCollection movimientos,bool _recalcula=false)
        {
            InitializeComponent();
       
            padre = linea_padre;

            Lineas_desglose = movimientos;
            recal = _recalcula;
        }

        

        /// <summary>
        /// The order matters: formats and images are set up before recarga_cabecera runs. The cfg
        /// check comes last and only relabels menu items.
        /// </summary>
        private void FrmRepartoDesgloseComponentesPresup_Load(object sender, EventArgs e)
        {
            // Saving before rellenaListaConfiguraciones and cargarCondefecto captures the designer
            // layout, not a stored or default view.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills listaConfiguraciones with saved views for gridView1 and wires each item to
            // listaConfiguraciones_Click_1. cargarCondefecto then uses the same menu and handler.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            muestra_decimales();
            // Copies of the embedded resources, so the bitmaps held in Images are owned by this
            // form.
            Img_correcto = new Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Img_No_correcto = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Correcto", Img_correcto);
            Images.Add("NoCorrecto", Img_No_correcto);
            // iniciando is true only for the duration of this header reload.
            iniciando = true;

            recarga_cabecera();
            iniciando = false;

            // When cestapresupuesto.cfg exists, two context-menu captions change from purchase
            // basket to budget basket; only the text is changed here.
            if (Existe_cfg("cestapresupuesto.cfg"))
            {
                añadirLíneaACestaDeCompraToolStripMenuItem.Text = "Añadir Línea a Cesta de Presupuesto";
                añadirTodasLasLíneasACestaDeCompraToolStripMenuItem.Text = "Añadir Todas las Líneas a Cesta de Presupuesto";
            }
        }

        

        /// <summary>
        /// Applies company precision to the grid and parent fields. Sale price columns use
        /// DECIMALES and cost columns use DECIMALESCOMPRAS. Both quantity columns are fixed at four
        /// decimals. For example, with DECIMALES = 2 the price format string becomes "N2", so 12.5
        /// is displayed as 12.50.
        /// </summary>
        private void muestra_decimales()
        {
            this.colPrecio.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPrecio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            this.coltotalprecio.DisplayFormat.FormatType = FormatType.Numeric;
            this.coltotalprecio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            this.coltotalunitario.DisplayFormat.FormatType = FormatType.Numeric;
            this.coltotalunitario.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            this.colcosto.DisplayFormat.FormatType = FormatType.Numeric;
            this.colcosto.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            this.coltotalcosto.DisplayFormat.FormatType = FormatType.Numeric;
            this.coltotalcosto.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            this.colcostounitario.DisplayFormat.FormatType = FormatType.Numeric;
            this.colcostounitario.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            this.colcostounidadmedio.DisplayFormat.FormatType = FormatType.Numeric;
            this.colcostounidadmedio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            this.colcostomedio.DisplayFormat.FormatType = FormatType.Numeric;
            this.colcostomedio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            this.coltotalcostomedio.DisplayFormat.FormatType = FormatType.Numeric;
            this.coltotalcostomedio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            this.colCantidad.DisplayFormat.FormatType = FormatType.Numeric;
            this.colcantunitaria.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCantidad.DisplayFormat.FormatString = "N4";
            this.colcantunitaria.DisplayFormat.FormatString = "N4";
            
            // Three in-place editors are created. rttecantidad (sale decimals) is used for
            // colPrecio, rttecostocantidad (purchase decimals) for colcosto, and rttecantidad2
            // (four decimals) for the two quantity columns. The other columns keep their default
            // editors and get only a display format.
            RepositoryItemTextEdit rttecantidad = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rttecostocantidad = new RepositoryItemTextEdit();
            rttecantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rttecantidad.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            rttecostocantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rttecostocantidad.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            RepositoryItemTextEdit rttecantidad2 = new RepositoryItemTextEdit();
            rttecantidad2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rttecantidad2.Mask.EditMask = "N4";
            // colCantidad and colcantunitaria share one repository item, so a change to its mask
            // applies to both columns.
            this.colCantidad.ColumnEdit = rttecantidad2;
            this.colcantunitaria.ColumnEdit = rttecantidad2;
            this.colPrecio.ColumnEdit = rttecantidad;
            this.colcosto.ColumnEdit = rttecostocantidad;
           
            // Infragistics double masks with 9 integer digits and DECIMALES fraction digits. With
            // DECIMALES = 2 the mask is "{double:9.2}€". The two price fields carry a trailing
            // euro sign, and cantidad_padre follows the sale precision rather than the four
            // decimals used in the grid's quantity columns.
            precio_padre.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}€";
            cantidad_padre.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}";
            precio_iva_padre.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}€";

        }
       
    }
}
