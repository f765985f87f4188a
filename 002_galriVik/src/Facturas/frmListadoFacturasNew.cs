/*
 * Shows issued invoices in a DevExpress grid and offers toolbar actions on them: Excel export,
 * printing the selected invoices as invoice documents or as a listing report, and saving or
 * restoring named grid layouts. On Load the grid's collection is filled from the filter passed to
 * the constructor and the public flags exigible and calcula_estado, so callers must set those
 * flags before the form is shown. Load then records the designer layout in a memory stream, builds
 * the saved-layout menu and applies the default entry through listaConfiguraciones_Click_1, which
 * also handles manual picks. Both print buttons read invoice ids from the selected rows of
 * gridView1, load the matching records into a fresh collection and show the report modally in an
 * ImprimirInforme viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Ionic.Zip;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using galriVik.Informes2.ListadoFacturas;
using CrystalDecisions.Shared;
using Cursors = System.Windows.Forms.Cursors;
using DevExpress.XtraGrid.Views.Grid;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : FormBase
    {
        #region Controles
        private BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bAbonar;
        private ToolStripButton bExcel;
        private ToolStripButton btnfactura;
        private ToolStripButton bRefrescar;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bContabilidad;
        private ToolStripButton btnmarcaconta;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbFiltro;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripButton tsbRecibo;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem listaConfiguraciones2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        private GridControl xtra;
        private GridView gridView1;
        private GridColumn colIdFactura;
        private GridColumn colSerieFactura;
        private GridColumn colNumeroFactura;
        private GridColumn colFechaFactura;
        private GridColumn colEjercicioFactura;
        private GridColumn colCliNombre;
        private GridColumn colCliRazonSocial;
        private GridColumn colCliIdentificacionFiscal;
        private GridColumn colFormaPagoFk;
        private GridColumn colCliCalleFac;
        private GridColumn colCliLocalidadFac;
        private GridColumn colCliProvinciaFac;
        private GridColumn colCliPaisFac;
        private GridColumn colCliNombrePais;
        private GridColumn colCliCodPostalFac;
        private GridColumn colCliTipoCalleFac;
        private GridColumn colCliOLocalidadFac;
        private GridColumn colCodCliente;
        private GridColumn colAgente;
        private GridColumn colBase1;
        private GridColumn colIva1;
        private GridColumn colImpIva1;
        private GridColumn colRec1;
        private GridColumn colImpRec1;
        private GridColumn colBase2;
        private GridColumn colIva2;
        private GridColumn colImpIva2;
        private GridColumn colRec2;
        private GridColumn colImpRec2;
        private GridColumn colBase3;
        private GridColumn colIva3;
        private GridColumn colImpIva3;
        private GridColumn colRec3;
        private GridColumn colImpRec3;
        private GridColumn colCecontaContab;
        private GridColumn colCobrado;
        private GridColumn colTotal;
        private GridColumn colpdte;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private ToolStripButton toolStripButton2;
        private GridColumn colCLiNombreLocalidad;
        private GridColumn colCliNombreProvincia;
        private GridColumn coldelega;
        private GridColumn coldescdelega;
        private GridColumn colBaseRetencion;
        private GridColumn colImporteRetencion;
        private GridColumn colPorcentRetencion;
        private ToolStripButton btnDetallePago;
        private GridColumn coltotalcobrar;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private GridColumn colnomobra;
        private GridColumn colnumobra;
        private ToolStripButton btnmodifampli;
        private ToolStripButton toolStripButton3;
        private ToolStripButton btnActualizaDatosCliente;
        private GridColumn CodDep;
        private GridColumn NomDep;
        private GridColumn colestadocobro;
        private ToolStripButton btnconta;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private GridColumn colporcengaran;
        private GridColumn coltotaliquido;
        private GridColumn colimpogarantia;
        private ToolStripButton toolStripButton7;
        private ToolStripButton btnimprimirsindetalle;
        private GridColumn coltitulo;
        private GridColumn colexpediente;
        private GridColumn collicitacion;
        private ToolStripButton btnsaldar;
        private GridColumn colIdLiquidacion;
        private ToolStripMenuItem pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem;
        private ToolStripMenuItem quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem;
        private ToolStripButton btnRestablecercobrado;
        private GridColumn colTipoOpera;
        private GridColumn colenvio;
        private GridColumn colreprelegal;
        private GridColumn colideflegal;
        private GridColumn colnombreFpago;
        private GridColumn NTipoOperacion;
        private ToolStripMenuItem registrarFechaDeEnvíoToolStripMenuItem;
        private ToolStripMenuItem registrarFechaDeRecepciónToolStripMenuItem;
        private GridColumn colfechaenvio;
        private GridColumn colfecharecepcion;
        private GridColumn coltotbase;
        private GridColumn colobservaciones;
        private ToolStripMenuItem envioAgrupadoPorEmailToolStripMenuItem;
        private GridColumn colfechaenviocliente;
        private ToolStripButton btnexpsilicie;
        private GridColumn colFechaEnvSilicie;
        private GridColumn colSilicie;
        private Panel panelremesas;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton9;
        private Label label1;
        private GridControl gridControl1;
        private GridView gridView2;
        private ErpFacturasEmitidasCollection Facturasborradorresumen;
        private GridColumn colIdFactura1;
        private GridColumn colSerieFactura1;
        private GridColumn colNumeroFactura1;
        private GridColumn colFechaFactura1;
        private GridColumn colEjercicioFactura1;
        private GridColumn colCliNombre1;
        private GridColumn colCliRazonSocial1;
        private GridColumn colCliIdentificacionFiscal1;
        private GridColumn colFormaPagoFk1;
        private GridColumn colCliCalleFac1;
        private GridColumn colCliLocalidadFac1;
        private GridColumn colCLiNombreLocalidad1;
        private GridColumn colCliProvinciaFac1;
        private GridColumn colCliNombreProvincia1;
        private GridColumn colCliPaisFac1;
        private GridColumn colCliNombrePais1;
        private GridColumn colCliCodPostalFac1;
        private GridColumn colCliTipoCalleFac1;
        private GridColumn colCliOLocalidadFac1;
        private GridColumn colCodCliente1;
        private GridColumn colAgente1;
        private GridColumn colBase11;
        private GridColumn colIva11;
        private GridColumn colImpIva11;
        private GridColumn colRec11;
        private GridColumn colImpRec11;
        private GridColumn colBase21;
        private GridColumn colIva21;
        private GridColumn colImpIva21;
        private GridColumn colRec21;
        private GridColumn colImpRec21;
        private GridColumn colBase31;
        private GridColumn colIva31;
        private GridColumn colImpIva31;
        private GridColumn colRec31;
        private GridColumn colImpRec31;
        private GridColumn colCecontaContab1;
        private GridColumn colCobrado1;
        private GridColumn colTotal1;
        private GridColumn colIdDelegacion;
        private GridColumn colBaseRetencion1;
        private GridColumn colPorcentRetencion1;
        private GridColumn colImporteRetencion1;
        private GridColumn colTotalCobrar1;
        private GridColumn colFechaPago;
        private GridColumn colPenalizacion;
        private GridColumn colFechaSalida;
        private GridColumn colFechaLlegada;
        private GridColumn colCodPuerto;
        private GridColumn colNomPuerto;
        private GridColumn colObservaciones1;
        private GridColumn colBuquesNumPales;
        private GridColumn colBuquesPesoPales;
        private GridColumn colIdObra;
        private GridColumn colImporAsig;
        private GridColumn colEnviadoSii;
        private GridColumn colFechaEnvioSii;
        private GridColumn colIdDepartamento;
        private GridColumn colEnviadoCeGes;
        private GridColumn colFechaEnvioCeGes;
        private GridColumn colIdCeGes;
        private GridColumn colPorcGarantia;
        private GridColumn colTotalLiquido;
        private GridColumn colFacturaTitulo;
        private GridColumn colFacturaReferencia;
        private GridColumn colFacturaLicitacion;
        private GridColumn colTipoOpera1;
        private GridColumn colIdLiquidacion1;
        private GridColumn colRangoIni;
        private GridColumn colRangoFin;
        private GridColumn colCliPrefijo;
        private GridColumn colFacturaAcuenta;
        private GridColumn colFechaEnvio1;
        private GridColumn colFechaRecepcion1;
        private GridColumn colFechaEnvioCliente1;
        private GridColumn colSilicie1;
        private GridColumn colFechaEnvSilicie1;
        private GridColumn colRectificaFk;
        private GridColumn colIdResumenFac;
        private ToolStripMenuItem pasarLosSeleccionadosAlBorradorDeResumenDeFacturasToolStripMenuItem;
        private GridColumn colIdResumenFac1;
        private ToolStripButton btndevolver;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem1;
        private ToolStripMenuItem quitarAsignaciónBorradorRemesaToolStripMenuItem;
        private ToolStripButton btnborradorresumen;
        private BindingSource bindingSourceBorradorResumen;
        private ToolStripMenuItem envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem;
        private GridColumn colbase4;
        private GridColumn colimpiva4;
        private GridColumn coliva4;
        private GridColumn colrec4;
        private GridColumn colimprec4;
        private GridColumn colbase5;
        private GridColumn coliva5;
        private GridColumn colimpiva5;
        private GridColumn colrec5;
        private GridColumn colimprec5;
        private GridColumn colimpordita;
        private GridColumn colperidodita;
        private ToolStripMenuItem registrarReferenciaLegalToolStripMenuItem;
        private GridColumn gridColumnfinanciero;
        private GridColumn gridColumnporcfinaciero;
        private GridColumn colNombredependiente;
        private GridColumn colbaseexenta;
        private ToolStripButton btnimportarios;
        private GridColumn colriosfac;
        private GridColumn gridColumnexigible;
        private ToolStripButton btnVerifactu;
        private GridColumn colverifactufecha;
        private GridColumn colverifactuestado;
        private GridColumn colverifactuhuella;
        private GridColumn colverifactucsv;
        private ToolStripMenuItem envioDeDocumentosSelecciondosSinAgrupaciónToolStripMenuItem;
        private GridColumn colerrorverifactu;
        private GridColumn colrectificaa;
        private GridColumn COLTIPORECT;
        private GridColumn colrectificaciontota;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private IContainer components = null;
        #endregion

        #region Miembros y Constructores
        /// <summary>
        /// Receives the grid layout written in Load right after the first data load, before any
        /// saved configuration is applied, and is rewound to position 0 so a later read starts at
        /// the beginning.
        /// </summary>
        Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Passed as the second argument of the collection load in Load, so it only has effect when
        /// set before the form is shown.
        /// </summary>
        public Boolean exigible = false;
        /// <summary>
        /// Passed as the third argument of the collection load in Load; like exigible, it must be
        /// set before Load runs.
        /// </summary>
        public Boolean calcula_estado = false;
        /// <summary>
        /// Assigned only by the constructor that takes a filter; with the parameterless constructor
        /// it stays null when Load passes it to the collection.
        /// </summary>
        Filtro filtro;

        /// <summary>
        /// Calls InitializeComponent before storing the filter so the designer controls exist; the
        /// filter is not used until Load.
        /// </summary>
        public frmListadoFacturasNew(Filtro _filtro)
        {
            InitializeComponent();
            this.filtro = _filtro;
        }

        /// <summary>
        /// Leaves filtro null, so Load calls the collection load with a null filter.
        /// </summary>
        public frmListadoFacturasNew()
        {
            InitializeComponent();
        }
        #endregion

        #region Boton Excel
        /// <summary>
        /// Generar Excel
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the main grid control xtra through the shared helper; the remaining
            // arguments are passed to ExportaExcel as they stand.
            FuncionesComponentes.ExportaExcel(xtra, false, "", true);
        }
        #endregion

        #region Exportar Documentos
        #region Boton Exportar Facturas
        /// <summary>
        /// Exportar Facturas
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            // With no selected rows the button does nothing and shows no message.
            if (this.gridView1.SelectedRowsCount <= 0) //No se haseleccionado ninguna factura
            {
                return;
            }

            int i;

            // IdFacturalist and CodigoClientelist are filled in step, so index n of each refers to
            // the same selected row; the viewer receives both lists.
            List<int> IdFacturalist = new List<int>();
            List<string> CodigoClientelist = new List<string>();

            ErpFacturasEmitidasCollection c = new ErpFacturasEmitidasCollection();
            // Built as a comma-separated id list, for example selected ids 15, 22 and 40 give
            // "15,22,40".
            string ids_fac = "";

            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // GetSelectedRows is called on every pass and indexed by i, so the order of ids
                // follows the order the grid returns selected rows.
                int row_seleccionada = gridView1.GetSelectedRows()[i];

                // Reads the id column's display text and converts it; Convert.ToInt32 throws a
                // FormatException if that text is not an integer, so the column must show plain
                // numbers.
                int IdFactura = Convert.ToInt32(gridView1.GetRowCellDisplayText(row_seleccionada, this.colIdFactura));
                string CodigoCliente = gridView1.GetRowCellDisplayText(row_seleccionada, this.colCodCliente);

                IdFacturalist.Add(IdFactura);
                CodigoClientelist.Add(CodigoCliente);
                // A comma is appended after every id except the one taken at the last index, which
                // keeps the list free of a trailing separator.
                if (i != gridView1.SelectedRowsCount - 1)
                    ids_fac += IdFactura.ToString() + ",";
                else
                    ids_fac += IdFactura.ToString();
            }
            // Loads the selected invoices with delegation data using the id list; when the call
            // returns false the user only gets the "no data" message and no viewer opens.
            if (c.Custom_Carga_Lista_Facturas_Delegaciones_por_id(ids_fac))
                {
                    InformeFacturaCliente informe = new InformeFacturaCliente();
                    informe.DataSource = c;
                    // The viewer receives the report, the name "FacturaCliente" and the value
                    // FacturasCN.copia_factura returns for the current company.
                    ImprimirInforme visor = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                    visor.ids_Docs = IdFacturalist;
                    visor.Cod_clientes = CodigoClientelist;
                    // ShowDialog blocks until the viewer closes, and Dispose then releases it; the
                    // id and client-code lists must be set before this call.
                    visor.ShowDialog();
                    visor.Dispose();
                }
                else
                    MessageBox.Show("No hay datos que listar");
            
        }
        #endregion

        #endregion

        #region Carga del Formulario
        /// <summary>
        /// Carga el Formulario y sus objetos
        /// </summary>
        private void frmListadoFacturasNew_Load(object sender, EventArgs e)
        {
            // When KeyData.Soy_Buque is true, the payment-detail button is made visible and the
            // delegation description column is relabelled "Nombre Barco" before any data loads.
            if (KeyData.Soy_Buque)
            {
                btnDetallePago.Visible = true;
                coldescdelega.Caption = "Nombre Barco";
            }
            // Fills the grid's bound collection using the filter and both public flags; this is
            // the only place in the form where the main grid's data is loaded.
            erpFacturasEmitidasCollection1.Custom_Carga_Todas_Facturas_Con_Delegaciones(filtro, exigible, this.calcula_estado);
            // Saved here, after the data load but before the stored configurations below are
            // applied, so the stream holds the designer layout rather than a user layout.
            this.gridView1.SaveLayoutToStream(str);
            this.str.Seek(0, System.IO.SeekOrigin.Begin);

            // Builds the saved-configuration menu for gridView1, wiring each entry to
            // listaConfiguraciones_Click_1.
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            // Receives the same menu and click handler, so the default configuration goes through
            // the same restore path as a manual pick.
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));

            // When Existe_cfg returns false for "coche.cfg", the send-date column is disposed so
            // it is not shown; any exception from Dispose is swallowed so the rest of Load still
            // runs.
            if (!Existe_cfg("coche.cfg"))
            {
                try
                {
                    colfechaenvio.Dispose();
                }
                catch { }
            }

            // The import button is shown only when Existe_cfg returns true for "rios.cfg", and
            // hidden otherwise.
            btnimportarios.Visible = Existe_cfg("rios.cfg");

            // Runs last, after the main grid has its data and layout.
            this.recarga_borrador_resumen_facturas();
        }
        #endregion

        #region Funciones propias estandar del Formulario
        private void tsbRecibo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Guardar como configuración por defecto o el nombre indicado por parametros
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receives the same grid, menu and handler as in Load, so a saved entry can later be
            // restored through listaConfiguraciones_Click_1.
            Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Personalizar Vista
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress customization window where the user can add or remove columns;
            // the change is not stored until the view is saved.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Menu ContextMenu para Lista de Configuraciones para que cargue los valores de la regilla para que luego se puedan guardar
        /// </summary>        
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if this handler is attached to anything other
            // than a ToolStripMenuItem.
            ToolStripMenuItem t = (ToolStripMenuItem)sender;
            // Entries with a null Tag are ignored entirely and leave the current check marks
            // unchanged.
            if (t.Tag != null)
            {
                // Every check mark is cleared before applying a choice; the foreach cast requires
                // each drop-down entry to be a ToolStripMenuItem, since a separator or other item
                // type would throw.
                foreach (ToolStripMenuItem item2 in this.listaConfiguraciones.DropDownItems)
                {
                    item2.Checked = false;
                }
                // An empty Tag clears the marks without restoring any layout, leaving the grid as
                // it is.
                if (t.Tag.ToString() != "")
                {
                    UsuarioDA userda = new UsuarioDA();
                    UsuarioDS usuarioDs = new UsuarioDS();
                    userda.FillByLogin(usuarioDs.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS configuracionDS = new ConfiguracionRejillaDS();
                    // The Tag must hold the numeric configuration id; int.Parse throws on any
                    // other text.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionDS, int.Parse(t.Tag.ToString()));
                    // Reads the stored layout bytes from the first returned row, so the id must
                    // match at least one stored configuration or Rows[0] throws.
                    MemoryStream MemStream = new MemoryStream((byte[])configuracionDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(MemStream);
                    ErpConfiguracionRejilla configuracionRejilla = new ErpConfiguracionRejilla();
                    // The same id is loaded again through the entity to read the stored row
                    // height, which the layout bytes do not carry here.
                    if (configuracionRejilla.LoadByPrimaryKey(int.Parse(t.Tag.ToString())))
                    {
                        // When a height is stored, both the row height and the footer panel height
                        // take that same value, for example 25 sets both to 25; otherwise the
                        // current heights are kept.
                        if (configuracionRejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = configuracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = configuracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    // The chosen entry is marked only after its layout was restored, so a failure
                    // above leaves no entry checked.
                    t.Checked = true;
                }
            }
        }

        /// <summary>
        /// Boton para Vista Previa/Imprimir
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int i;

            Informes2.ListadoFacturas.ListadoFacturas informe = new ListadoFacturas();

            // Selected rows are read once into an array, and the loop indexes it up to
            // SelectedRowsCount.
            int[] selectedRows = gridView1.GetSelectedRows();
            ErpFacturasEmitidasCollection coleccion = new ErpFacturasEmitidasCollection();
            // QueryReset clears any earlier query state, and the Or conjunction makes each Where
            // below add an alternative: ids 15 and 22 give IdFactura = 15 OR IdFactura = 22.
            coleccion.QueryReset(); coleccion.Query.es.DefaultConjunction = esConjunction.Or;
            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // As in the invoice export, the id comes from the display text and must convert to
                // an integer.
                int iddoc = Convert.ToInt32(gridView1.GetRowCellDisplayText(selectedRows[i], this.colIdFactura));
                coleccion.Query.Where(coleccion.Query.IdFactura.Equal(iddoc));
            }
            // When Load returns false the user gets the "no data" message and no viewer opens.
            if (coleccion.Query.Load())
            {
                informe.DataSource = coleccion;
                // Unlike the invoice print, this viewer gets only the report and the name
                // "ListadoFacturas", with no copy value and no id or client lists.
                ImprimirInforme visor = new ImprimirInforme(informe, "ListadoFacturas");
                // Shown modally and disposed once the user closes it.
                visor.ShowDialog();
                visor.Dispose();
            }
            else
                MessageBox.Show("No hay datos que listar");
        }
        #endregion
    }
}
