using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using galriVik.Permisos;
using ControlFormulario;
using System.Drawing.Configuration;
using galriVik.Clientes;
using BusinessObjects;


namespace galriVik.Productos
{
    public partial class frmListadoProductos : FormBase
    {        
        #region VARIABLES

        /// <summary>
        /// Tag number of the Orientation entry in EXIF image metadata.
        /// </summary>
        private const int exifOrientationID = 274;

        private int _sel = -1;
        /// <summary>
        /// Set in Load from whether "retal.cfg" exists; grados, tactil and energetico below are set
        /// the same way from their own configuration files.
        /// </summary>
        private bool retal = false;
        private bool grados = false;
        private bool tactil = false;
        private bool energetico = false;

        /// <summary>
        /// True only after the filter dialog last closed with OK; CargarProductos reloads data from
        /// the database only in that case.
        /// </summary>
        public bool bEsFiltrado = false;
        /// <summary>
        /// Cleared in the constructor; nothing else in this class reads or writes it.
        /// </summary>
        public String sFiltradoProductos = "";

        /// <summary>
        /// One instance reused by every filter click, so the criteria and its diccionario_filtro
        /// stay between runs. CargarProductos reads that dictionary even when the dialog was
        /// cancelled.
        /// </summary>
        private frmFiltroProductos frmFiltro = new frmFiltroProductos(false);

        /// <summary>
        /// Receives the grid layout saved in Load, before Permisos disposes any columns; it is
        /// rewound so a later read starts at the beginning.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        bool ctrPulsado = false;

       
        private TiendaDatos.PedProveedorDS pedidoprovDataset = new TiendaDatos.PedProveedorDS();

        private System.ComponentModel.IContainer components = null;
      
        #endregion

        #region CONTROLES

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPorcIvaVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioVenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMarcaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescCorta;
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
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCantidadDeUnidadDeMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcionTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPublicarEnWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUnidadDeMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoVisibleIndividualmente;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem agruparSeleccionadosToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOfertaHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaConIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPrecioOfertaSinIva;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoProductosAsociados;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoAgente1Fk1;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaNombre;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        /// <summary>
        /// Data source for the grid: CargarProductos fills it with CustomCargarProductos and hands
        /// it to bindingSource1 only when it holds rows.
        /// </summary>
        private BusinessObjects.VistaProductosConStockCollection vistaProductosConStockCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoImporteCompras;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoImporteVentas;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoStockReal;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoTotalCompras;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoTotalVentas;
        private System.Windows.Forms.ToolStripMenuItem pruebaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDeclinacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDesactivado;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoOrdenHijo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoPadreId;
        private DevExpress.XtraGrid.Columns.GridColumn colOferta;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        /// <summary>
        /// Filled in Load by rellenaListaConfiguraciones, with each entry wired to
        /// listaConfiguraciones_Click_1.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private System.Windows.Forms.ToolStripMenuItem imprimirEtiquetasTérmicasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarPedidosAProveedoresToolStripMenuItem;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoMostraprecioenweb;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUnidadesminimasweb;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal15;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoReferenciaweb;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal16;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal17;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal18;
        private DevExpress.XtraGrid.Columns.GridColumn colSeccionDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colDisponibilidad;
        private DevExpress.XtraGrid.Columns.GridColumn colUltInventario;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaUltInventario;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPmcp;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPmcstkdisp;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoVisibilidad;
        private DevExpress.XtraGrid.Columns.GridColumn colVisibilidadWeb;
        private System.Windows.Forms.ToolStripMenuItem generarEtiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonpacto;
        private DevExpress.XtraGrid.Columns.GridColumn colEtiquetas;
        private System.Windows.Forms.ToolStripMenuItem asignarMiniaturaDeLaImagenDePortadaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colreglaprecios;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciopacto;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciocomprapacto;
        private DevExpress.XtraGrid.Columns.GridColumn colpactocantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colpactodt1;
        private DevExpress.XtraGrid.Columns.GridColumn colpactodto2;
        private DevExpress.XtraGrid.Columns.GridColumn coldto3;
        private DevExpress.XtraGrid.Columns.GridColumn colpactoobservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpactocodproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrepactoproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colpactoreferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colpactodeseuro;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaini;
        private DevExpress.XtraGrid.Columns.GridColumn colfechafin;
        private DevExpress.XtraGrid.Columns.GridColumn col_formato_venta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodclas;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreclas;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraGrid.Columns.GridColumn colv15;
        private DevExpress.XtraGrid.Columns.GridColumn colv30;
        private DevExpress.XtraGrid.Columns.GridColumn colv60;
        private DevExpress.XtraGrid.Columns.GridColumn colv180;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private DevExpress.XtraGrid.Columns.GridColumn colv365;
        private DevExpress.XtraGrid.Columns.GridColumn colDescCorta;
        private DevExpress.XtraGrid.Columns.GridColumn colmodelo;
        private DevExpress.XtraGrid.Columns.GridColumn colcostealm;
        private DevExpress.XtraGrid.Columns.GridColumn colcostomedioponderado;
        private DevExpress.XtraGrid.Columns.GridColumn colvalordisponible;
        private System.Windows.Forms.ToolStripMenuItem añadirACestaDeCompraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirEstadisticasAnualesToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoart;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoCuentaContable;
        private DevExpress.XtraGrid.Columns.GridColumn coldimension;
        private DevExpress.XtraGrid.Columns.GridColumn colretal;
        private DevExpress.XtraGrid.Columns.GridColumn colnomreetal;
        private DevExpress.XtraGrid.Columns.GridColumn colstockdimendion;
        private DevExpress.XtraGrid.Columns.GridColumn colcodmedida;
        private DevExpress.XtraGrid.Columns.GridColumn coldesmedida;
        private System.Windows.Forms.ToolStripMenuItem asignarCódigoRetalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asignarDepartamentosAProductosSeleccionadosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoTotalSalida;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton BtnPiezas;
        private BusinessObjects.ErpOpcionesProhibidasCollection erpOpcionesProhibidasCollection1;
        private System.Windows.Forms.ToolStripMenuItem definirGraduaciónAProductosSeleccionadosToolStripMenuItem;
        /// <summary>
        /// Disposed in Load when "grados.cfg" is missing, which takes the column out of the grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colgrados;
        private BusinessObjects.VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colcontablecompras;
        private DevExpress.XtraGrid.Columns.GridColumn colnotpv;
        private DevExpress.XtraGrid.Columns.GridColumn COLIMAGENTACTIL;
        private DevExpress.XtraGrid.Columns.GridColumn colfavoritos;
        private System.Windows.Forms.ToolStripMenuItem opcionesTPVTáctilToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoUndsporcaja;
        private DevExpress.XtraGrid.Columns.GridColumn coluds;
        private DevExpress.XtraGrid.Columns.GridColumn colnumpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colreservado;
        private DevExpress.XtraGrid.Columns.GridColumn coldiponible;
        private DevExpress.XtraGrid.Columns.GridColumn colorden;
        private System.Windows.Forms.ToolStripMenuItem activarPermitirOrdenToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colfechadispo;
        private System.Windows.Forms.ToolStripButton toolStripButtonImportarPactos;
        private System.Windows.Forms.ToolStripMenuItem actualizarToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colalquiler;
        private System.Windows.Forms.ToolStripMenuItem descargaImagenProductoToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Sits between the collection and the grid; CargarProductos sets its DataSource to the
        /// collection or to null and then calls ResetBindings.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoenergetico;
        private System.Windows.Forms.ToolStripMenuItem opcionesEToolStripMenuItem;

        #endregion


        /// <summary>
        /// Returns the top-left point that centres frm over this form. Example: this form at X=100
        /// with width 800 and frm 400 wide gives 100 + 400 - 200 = 300. If frm is wider or taller
        /// than this form, that axis falls back to this form's own X or Y, so frm is not pushed
        /// left or up past it.
        /// </summary>
        System.Drawing.Point CentroThis(System.Windows.Forms.Form frm)
        {

            System.Drawing.Point p;

            int w = this.Location.X + (this.Width / 2) - (frm.Width / 2);
            if (this.Width < frm.Width)
            {
                w = this.Location.X;
            }
            int h = this.Location.Y + (this.Height / 2) - (frm.Height / 2);
            if (this.Height < frm.Height)
            {
                h = this.Location.Y;
            }
            p = new Point(w, h);

            return p;
        }
        public frmListadoProductos()
        {
            // Set before InitializeComponent, so the value is already in place while the designer
            // code runs.
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();            
            // Both filter fields start cleared, so nothing counts as filtered until the dialog
            // returns OK.
            bEsFiltrado = false;
            sFiltradoProductos = "";
        }


        /// <summary>
        /// Load order matters here. Optional columns are removed first, then the layout is saved,
        /// then permissions remove more columns and rename captions, and only then does the first
        /// filter dialog open and load data.
        /// </summary>
        private void frmListadoProductos_Load(object sender, EventArgs e)
        {                      

            // The pieces button is shown only when Existe_cfg reports "madera.cfg".
            BtnPiezas.Visible = Existe_cfg("madera.cfg");

            // A disposed column leaves the grid for good in this form, so it cannot be shown again
            // without reopening the form.
            if (!Existe_cfg("grados.cfg"))
                colgrados.Dispose();
            else
                grados = true;


            // Without "tactil.cfg" the three touch-terminal columns are disposed; with it, only
            // the tactil flag is set.
            if (!Existe_cfg("tactil.cfg"))
            {

                colnotpv.Dispose();
                COLIMAGENTACTIL.Dispose();
                colfavoritos.Dispose();


            }
            else
            {
                tactil = true;
            }

            // The energy column follows the same rule with "RecargoEnergetico.cfg".
            if (!Existe_cfg("RecargoEnergetico.cfg"))
            {

                coltipoenergetico.Dispose();

            }
            else
            {
                energetico = true;

            }

            retal = Existe_cfg("retal.cfg");

            //Guarda el stream actual
            gridView1.SaveLayoutToStream(str);
            // The stream position is left at the end after saving, so it is rewound here so that
            // later loads read the whole layout.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the views menu for this grid and routes each entry's click to
            // listaConfiguraciones_Click_1.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            // Runs after the layout is saved, so the saved stream still holds the columns that
            // Permisos may dispose.
            Permisos();

            // Lets pending messages run, such as painting the form, before the modal filter dialog
            // opens.
            System.Windows.Forms.Application.DoEvents();
            //para mostrar inicialmente el filtro
            tsBttFiltrar_Click(sender, e);

            // Under this key flag, columns keep their own widths instead of being squeezed to fit,
            // so the grid scrolls sideways.
            if (TiendaComun.KeyData.Soy_Syvavo)
            {
                gridView1.OptionsView.ColumnAutoWidth = false;
            }
        }

        /// <summary>
        /// Applies permissions of the current user. Export is enabled only with "EXPORTAR A EXCEL".
        /// Without "VER PRECIOS DE COMPRA" every cost and purchase-price column is disposed and the
        /// related button and menu items are hidden. After that every remaining column is renamed,
        /// and btnimprimir's visibility follows "VER CAMBIOS GLOBALES".
        /// </summary>
        private void Permisos()
        {
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                colProductoPrecioCompra.Dispose();
                toolStripButton2.Visible = false;
                colProductoPrecioCompraSinIva.Dispose();
                colAcumuladoPmcp.Dispose();
                colAcumuladoPmcstkdisp.Dispose();
                colcostomedioponderado.Dispose();
                colcostealm.Dispose();
                colvalordisponible.Dispose();
                agruparSeleccionadosToolStripMenuItem.Visible = false;

                pruebaToolStripMenuItem.Visible = false;


            }

            // Runs after the disposals, so only surviving columns are renamed; the warehouse
            // columns added later set their own captions.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.Columns)
            {
                // Every caption becomes the field name with "Producto" and "Acumulado" removed,
                // e.g. "ProductoPrecioVenta1" becomes "PrecioVenta1" and "AcumuladoStockReal"
                // becomes "StockReal". This replaces any caption set in the designer.
                c.Caption = c.FieldName.Replace("Producto", "").Replace("Acumulado", "");
            }
            btnimprimir.Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER CAMBIOS GLOBALES");



        }


        #region GRIDVIEW MANIPULATION
        private void eRP_PRODUCTODataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        #endregion

        #region EVENTOS CONTROLES MDI

        #region EVENTOS TOOLSTRIP

        #region EVENTOS TOOLSTRIP 1 (UPPER)

        /// <summary>
        /// Each click hands the filter a new empty collection. OK marks the list as filtered and
        /// any other result clears that mark; either way CargarProductos runs afterwards.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            frmFiltro.col = new VistaProductosConStockCollection();
            if (frmFiltro.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bEsFiltrado = true;
            }
            else
            {
                bEsFiltrado = false;
            }
            CargarProductos();
        }
        #endregion
        #region EVENTOS TOOLSTRIP 3 (LOWER)        
        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        #endregion

        #region METODOS DE LA CLASE

        /// <summary>
        /// Loads and binds the products. The wait cursor stays while the query runs and the columns
        /// change.
        /// </summary>
        private void CargarProductos()
        {
            this.Cursor = Cursors.WaitCursor;

            if (bEsFiltrado == true)
            {
                // The filter button's checked state mirrors bEsFiltrado, so the toolbar shows
                // whether a filter is active.
                tsBttFiltrar.Checked = true;
                // Query settings are reset before the custom load, so conditions from an earlier
                // run are not added on top of the new ones.
                vistaProductosConStockCollection1.QueryReset();

                vistaProductosConStockCollection1.CustomCargarProductos(frmFiltro.diccionario_filtro);

            }
            else
            {
                // No reload in this branch: the collection keeps whatever it already holds, and
                // that is what gets rebound below.
                tsBttFiltrar.Checked = false;

            }

            if (frmFiltro.diccionario_filtro["TodosAlmacenes"].ToString() == "1")
            {
                crea_columnas_nuevas();
            }
            else
            {
                elimina_columnas_nuevas();

            }

            // An empty collection is not bound; the source is set to null instead, so the grid
            // shows no rows.
            if (vistaProductosConStockCollection1.Count > 0)
            {
                bindingSource1.DataSource = vistaProductosConStockCollection1;
            }
            else
            {
                bindingSource1.DataSource = null;
            }
            // Tells the grid to re-read the list. The false argument means the column schema is
            // not treated as changed.
            bindingSource1.ResetBindings(false);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds one numeric stock column per warehouse that has AlmacenPra set and a code other
        /// than "-1", in ascending order of code. The check on existing columns means repeated
        /// filter runs never add the same warehouse twice.
        /// </summary>
        private void crea_columnas_nuevas()
        {
            //Obtener todos los almacenes pra
            ErpAlmacenCollection coleccionAlmacenes = new ErpAlmacenCollection();
            // Excludes the warehouse whose code is "-1", so it never gets a column.
            coleccionAlmacenes.Query.Where(coleccionAlmacenes.Query.AlmacenPra == true && coleccionAlmacenes.Query.AlmacenCodigo != "-1");
            coleccionAlmacenes.Query.OrderBy(coleccionAlmacenes.Query.AlmacenCodigo.Ascending);
            // Load returns false when no warehouse matches, and then no column is added.
            if (coleccionAlmacenes.Query.Load())
            {
                foreach (ErpAlmacen c in coleccionAlmacenes)
                {
                    // The lookup key is "Newcolumn" plus the code, the same string that becomes
                    // the FieldName below, so a column made on an earlier run is found again.
                    bool ColumnaYaExiste = (gridView1.Columns["Newcolumn" + c.AlmacenCodigo] != null ? true : false);

                    if (!ColumnaYaExiste)
                    {


                        // The grid shows values only if the bound rows expose a field with the
                        // name set below.
                        var columnaAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();


                        // Added first and configured afterwards, so Columns.Count below already
                        // counts this column.
                        this.gridView1.Columns.Add(columnaAlmacen);

                        // "n4" shows four decimals, e.g. 12.5 shows as 12.5000 with the current
                        // culture's separators.
                        columnaAlmacen.DisplayFormat.FormatString = "n4";
                        columnaAlmacen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // Set after Permisos has renamed the existing captions, so this caption
                        // stays as written here.
                        columnaAlmacen.Caption = "Stock Alm. " + c.AlmacenCodigo;
                        // For warehouse code "02" this gives FieldName "Newcolumn02", caption
                        // "Stock Alm. 02" and Name "02newcolumn".
                        columnaAlmacen.FieldName = "Newcolumn" + c.AlmacenCodigo;


                        // The Name puts the code first, unlike the FieldName, so any lookup by
                        // Name must use this order.
                        columnaAlmacen.Name = c.AlmacenCodigo + "newcolumn";
                        columnaAlmacen.Visible = true;
                        // An index equal to the column count places the column after every visible
                        // column, so warehouse columns line up at the right in code order.
                        columnaAlmacen.VisibleIndex = gridView1.Columns.Count;
                        columnaAlmacen.Width = 122;
                    }

                }
            }
        }
        #endregion
    }
}
