/*
 * Edits one customer delivery note held as a single header row in albaranClienteDS, either loaded
 * by id or added as a new row. The header is shown through eRP_ALBARAN_CLIENTEBindingSource. Its
 * lines come from a view collection and are shown in a tree list. The constructor loads the header
 * and decides whether the note is read-only, then adjusts the buttons. cargar_lineas_en_tree
 * reloads the lines and then recomputes cost and margin figures through EstableceBeneficioMedio.
 * Nuevo_albaran resets every field and builds a fresh dataset so the same form can start another
 * note. Default series, agent and department are then chosen in a fixed order. The carrier combos
 * cascade from truck to driver and trailer.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Collections.Generic;
using galriVik.Genericas;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using ControlFormulario;
using System.Windows.Forms;
using System;
using System.IO;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using System.Management;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using Infragistics.Win.UltraWinToolTip;
using KeyData = TiendaComun.KeyData;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {

        private bool eliminado = false;

        /// <summary>
        /// Set to true whenever the form shows an unsaved new header row, both in the constructor
        /// and at the end of Nuevo_albaran.
        /// </summary>
        private bool bNuevo = false;

        private int idEmpresa = 0;

        /// <summary>
        /// Composite format strings built in Nuevo_albaran from the company's decimal count, for
        /// example "{0:N3}" and "{0:C3}" when it is 3.
        /// </summary>
        String strDec = "";
        String strDecMoney = "";
        private decimal impInicial = 0;

        decimal dbBorrado = 0;
        /// <summary>
        /// Maps each line id shown in treeList1 to whether its node was expanded, so a reload of
        /// the lines can restore the tree as the user left it.
        /// </summary>
        Dictionary<int, bool> expandedNodes = new Dictionary<int, bool>();

        /// <summary>
        /// True only when the header row came from storage (RowState not Added), false for a new
        /// note.
        /// </summary>
        private bool editando = false;

        private bool on_load = true;

        private int valorTablaIvaAntiguo = -1;

        private string codcliente = "";

        private int albaranid_ = -1;

        public bool carga_nuevo = false;

        /// <summary>
        /// Amount already collected, derived in the constructor as the rounded total to collect
        /// minus the pending amount.
        /// </summary>
        private decimal cobrado = 0;
        private string cliente_ant = "";
        private bool iniciaTarifa = false;
        /// <summary>
        /// Once true, the constructor disables all editing, saving, invoicing and collection
        /// buttons after the rest of the set-up has run.
        /// </summary>
        private bool soloLectura = false;

        private bool es_alquiler = false;
        private int tipo_alq = 0;

        /// <summary>
        /// Passed by reference to inicializa_departamento, which fills it from the series and agent
        /// codes.
        /// </summary>
        private int id_departamento = -1;

        
        private System.IO.Stream str = new System.IO.MemoryStream();

        bool validando = false;

        private int obra_multi = -1;

        private bool nuevo = false;

        private int id_pre = 0;
        private int id_ped = 0;
        private int id_fac = 0;

        private int id_fac_rec = -1;

        public bool final_ped = false;

        private bool retal = false;
        private bool madera = false;
        private decimal  cobrado_transaccion = 0;

        public string codigo_desde_clt = "";

        public int albaranprohibido = -1;
        public bool modo_alquiler = false;

        private bool ultima_certificacion = false;
        private bool es_certificacion = false;
        public int id_alb_select = -1;
        private bool energetico = false;
        /// <summary>
        /// True once an existing note has been loaded, false again after Nuevo_albaran resets the
        /// form.
        /// </summary>
        private bool guardado = false;
        private decimal creditoRestante = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls and the IVA combo. No header row is added, so any code that
        /// reads ERP_ALBARAN_CLIENTE[0] needs a row to be added first.
        /// </summary>
        public frmDatosAlbaran()
        {
            InitializeComponent();
            Carga_Combo_Tabla_Iva();
        }


        /// <summary>
        /// Constructor del formulario para la edición
        /// </summary>
        /// <param name="_albaranid">Identificador del albarán seleccionado
        /// a editar o -1 si se trata de un albarán nuevo</param>
        public frmDatosAlbaran(int _albaranid)
        {
            InitializeComponent();
            Carga_Combo_Tabla_Iva();
            madera = Existe_cfg("madera.cfg");
            // The operation-type combo is bound before any row is loaded so the header binding can
            // pick its value.
            cmbTipoOperacion.DataSource = TiendaNegocio.FacturasCN.Tipos_Operacion;

            // An id of -1 means a new note; any other value loads that header into the dataset.
            if (_albaranid != -1)
            {
                TiendaNegocio.AlbaranClienteCN.CargarAlbaran(
                    albaranClienteDS, _albaranid);

                // If the load did not yield exactly one header row, construction stops here and
                // none of the button or read-only set-up below runs.
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE.Rows.Count != 1)
                    return;

                // Amount collected so far, for example a total of 121.004 rounds to 121.00, and
                // with 21.00 pending the result is 100.00.
                cobrado = Math.Round(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar, 2) - albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente;
            }
            else
            {
                // A new note starts as a fresh row added to the table, so its RowState is Added
                // and the branch below treats it as new.
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranClienteRow = albaranClienteDS.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();

                albaranClienteRow.albaranCliente_traspasado = false;
                albaranClienteRow.albaranCliente_Ejercicio = TiendaComun.Funciones.WorkYear;
                // When the working year is not the current year, the date defaults to the last day
                // of that working year so the note falls inside it.
                if (Funciones.WorkYear != DateTime.Now.Year.ToString()) albaranClienteRow.albaranCliente_Fecha = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);
                albaranClienteDS.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(
                    albaranClienteRow);

                carga_nuevo = true;
            }
            // Decimal places come from the company settings and are kept in the base class field.
            _decimales = EmpresaData.DECIMALES;

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranClienteRowActual = albaranClienteDS.ERP_ALBARAN_CLIENTE[0];

            // Only a stored header (not Added) goes through the edit set-up with printing, line
            // loading and pricing.
            if (albaranClienteRowActual.RowState != DataRowState.Added)
            {
                editando = true;

                codcliente = albaranClienteRowActual.albaranCliente_CodCliente;
                bImprimir.Visible = true;

                // A header whose invoiced status is 1 shows its invoice series, number, year and
                // date and becomes read-only.
                if(!albaranClienteRowActual.IsalbaranCliente_statusFacturadoNull() && albaranClienteRowActual.albaranCliente_statusFacturado == 1)
                {
                    label1.Visible = true;
                    lblFactura.Text = "Factura: " 
                     + albaranClienteRowActual.albaranCliente_serieFactura + "/" 
                     + albaranClienteRowActual.albaranCliente_numeroFactura + "/" 
                     + albaranClienteRowActual.albaranCliente_facturaEjercicio
                     + "\n\rFecha: " + albaranClienteRowActual.albaranCliente_FechaFactura.ToShortDateString();
                    label1.Enabled = true;
                    button2.Visible = false;
                    lbActualizarDatos.Enabled = false;
                    soloLectura = true;
                }
                else
                {
                    soloLectura = false;
                    if(TiendaNegocio.MovimientoCajaCN.AlbaranArqueado(albaranClienteRowActual.albaranCliente_Id))
                    {
                    }
                    else
                    {
                        if(TiendaNegocio.MovimientoCajaCN.AlbaranTieneMovimientos(albaranClienteRowActual.albaranCliente_Id))
                        {
                        }
                    }
                }
                // A working year that is not the latest open year also makes the note read-only,
                // unless the file NCED.cfg exists.
                if (TiendaNegocio.EstadoPeriodoCN.obtener_ultimo_ejercio() != Funciones.WorkYear)
                    if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("NCED.cfg"))
                        soloLectura = true;

                lblDescCliente.Text = albaranClienteRowActual.albaranCliente_clirazonSocial;

                // The tree of lines is loaded from the view collection first, then the dataset's
                // own line table is filled for the same header id.
                cargar_lineas_en_tree();
                TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS,
                                                          albaranClienteRowActual.albaranCliente_Id);

                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                // Prices are set from the header row only after the binding source has been
                // refreshed with the loaded data.
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);

                guardado = true;

                RefrescaGrid();
            }
            else
            {
                editando = false;
                lbActualizarDatos.Enabled = false;
                bImprimir.Visible = false;
                bNuevo = true;
                bNuevoDetalle.Enabled = false;
                bFacturar.Visible = false;
                bcobro.Visible = false;
                btnsolicitafirma.Enabled = false;
                

                bModificarDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                btnmodifampli.Enabled = false;
                bPlantilla.Enabled = false;
                
                if (albaranClienteRowActual.albaranCliente_CodCliente != "")
                    lblDescCliente.Text = albaranClienteRowActual.albaranCliente_clirazonSocial;
            }

            // A paid invoice flag, when not null and true, stops recalculation of the note.
            if (!albaranClienteRowActual.IsalbaranCliente_facturaPagadaNull())
            {
                if (albaranClienteRowActual.albaranCliente_facturaPagada)
                {
                    btnrecalcular.Enabled = false;

                }
            }

            Inicializar_Combo_Estados();
            
            // Runs for both new and stored headers, with the header id of the row in use.
            carga_bussines(albaranClienteRowActual.albaranCliente_Id);

            // Read-only is applied last so it overrides any button states enabled by the code
            // above, including for a new note.
            if (soloLectura)
            {
                bGuardar.Enabled = false;
                button1.Visible = true;
                button2.Visible = true;
                bNuevoDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                bPlantilla.Enabled = false;
                bModificarDetalle.Enabled = false;
                bFacturar.Visible = false;
                bFacturar.Enabled = false;
                bcobro.Visible = false;
                bcobro.Enabled = false;
                btnsolicitafirma.Enabled = false;
                bImprimirFactura.Visible = true;
                btnrecalcular.Enabled = false;
                bModificarDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                btneliminar.Enabled = false;
                
            }
        }
        
        /// <summary>
        /// Calcula los costes y beneficios del albarán y los muestra en sus campos
        /// </summary>
        /// <param name="id_albaran">Identificador del albaran a mostrar
        /// el coste medio del albaran</param>
        private void EstableceBeneficioMedio(int id_albaran)
        {
            // Reloads the header and its lines through the business objects instead of the
            // dataset, so the figures reflect what is stored for this id.
            BusinessObjects.ErpAlbaranCliente traspasoalbaran = new ErpAlbaranCliente();
            if(traspasoalbaran.LoadByPrimaryKey(id_albaran))
            {
                //lo almacenamos en locales para evitar todo el rato acceder a la capa de datos
                decimal importe = 0;
                decimal total_costo = 0;
                decimal total_costo_medio = 0;
                

                //recorremos las lineas del albaran agrupando los totales por costo y por costo medio.
                foreach(BusinessObjects.ErpAlbaranClienteLineas traspasolineaalbaran in traspasoalbaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    //ignoramos los capitulos
                    if (traspasolineaalbaran.AlbCliLineaCodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO) continue;


                    // Missing quantities and costs count as zero through GetValueOrDefault.
                    decimal cantidad = traspasolineaalbaran.AlbCliLineaCantidad.GetValueOrDefault();

                    // For rental lines the quantity is multiplied by the rental units, for example
                    // 2 items for 3 units count as 6.
                    if (traspasolineaalbaran.AlbcliLineaUndesAlquiler.GetValueOrDefault() != 0)
                        cantidad = traspasolineaalbaran.AlbcliLineaUndesAlquiler.GetValueOrDefault() * cantidad; 
                    
                    // Both totals weigh the unit cost by the effective quantity, for example a
                    // mean cost of 10 on 6 units adds 60.
                    total_costo_medio += traspasolineaalbaran.AlbCliLineaCostoMedio.GetValueOrDefault() * cantidad;

                    total_costo += traspasolineaalbaran.AlbCliLineaPrecioCosto.GetValueOrDefault() * cantidad;

                }
                //el "subtotal" del albaran
                importe = traspasoalbaran.AlbaranClienteBaseImp.GetValueOrDefault();
                

                //se los ponemos en sus textbos correspondientes
                edtTotalCostoMedio.Text = total_costo_medio.ToString("C2");
                edtTotalCostoUlt.Text = total_costo.ToString("C2");
                // Profit is the taxable base minus each cost total, for example 100 minus 60 gives
                // 40.
                edtbeneficiocostomedio.Text = (importe - total_costo_medio).ToString("C2");
                editbeneficioultimocosto.Text = (importe - total_costo).ToString("c2");

                //calcular los beneficios segun los costos y las ventas
                try
                {
                    // Margin on cost and margin on sale, for example 40 over 60 gives 66.67% and
                    // 40 over 100 gives 40.00%. Decimal division by zero throws, so a zero cost or
                    // base lands in the catch.
                    edtBenSegunCostoUlt.Text = (((importe - total_costo) / total_costo) * 100).ToString("n2") + '%' ;
                    edtBenSegunVentaUlt.Text = (((importe - total_costo) / importe) * 100).ToString("n2") + '%'; 
                }
                catch(Exception e)
                {
                    // Both percentages are cleared together even when only one of the divisions
                    // had a zero divisor.
                    edtBenSegunCostoUlt.Text = "";
                    edtBenSegunVentaUlt.Text = ""; 
                }
                try
                {
                    edtBenSegunCostoMedio.Text = (((importe - total_costo_medio) / total_costo_medio) * 100).ToString("n2") + '%';
                    edtBenSegunVenta.Text = (((importe - total_costo_medio) / importe) * 100).ToString("n2") + '%';
                }
                catch (Exception e)
                {
                    edtBenSegunCostoMedio.Text = "";
                    edtBenSegunVenta.Text = ""; 
                }

            }
            else
            {

                // With no stored header, such as a new unsaved note, every cost and margin field
                // is left empty.
                edtTotalCostoMedio.Text = "";
                edtbeneficiocostomedio.Text = "";
                edtBenSegunCostoMedio.Text = "";
                edtBenSegunVenta.Text = "";
                edtTotalCostoUlt.Text = "";
                editbeneficioultimocosto.Text = "";
                edtBenSegunCostoUlt.Text = "";
                edtBenSegunVentaUlt.Text = "";
            }
        }

        /// <summary>
        /// Disposes the cost and margin grid columns, so the purchase figures are no longer shown
        /// in the grid. Any exception from disposing is ignored.
        /// </summary>
        private void elimina_colunmnas_compra()
        {
            try
            {
                this.COLPresLinea_CostoMedio.Dispose();
                this.colpreslineacosto.Dispose();
                this.colTotalcosto.Dispose();
                this.colTotalcostomedio.Dispose(); ;
                this.colBenecosto.Dispose();
                this.colBenecostomedio.Dispose();
                this.colBenseguncostoporcostomedio.Dispose();
                this.colBenseguncostoporultimocosto.Dispose();
                this.colBensegunventaporcostemedio.Dispose();
                this.colBensegunventaporultimocosto.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets this same form to a new, empty note without closing it. The field resets, the
        /// dataset rebuild, the new row and the default choices run in that order.
        /// </summary>
        private void Nuevo_albaran()
        {
            // Each state field goes back to the value it had at construction, so nothing from the
            // previous note leaks into the new one.
            eliminado = false;

            bNuevo = false;

             idEmpresa = 0;

             strDec = "";
             strDecMoney = "";
             impInicial = 0;

             dbBorrado = 0;
            
             editando = false;

             codcliente = "";
            
             albaranid_ = -1;

             cobrado = 0;
             cliente_ant = "";
             iniciaTarifa = false;
             soloLectura = false;

             es_alquiler = false;
            
             id_departamento = -1;

             System.IO.Stream str1 = new System.IO.MemoryStream();

             validando = false;

             obra_multi = -1;




             guardado = false;

            // The old dataset is cleared and replaced by a new instance whose filter properties
            // are set to the same values as the designer's.
            this.albaranClienteDS.Clear();
            this.albaranClienteDS = null;
            this.albaranClienteDS = new global::TiendaDatos.AlbaranClienteDS();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).BeginInit();
            // The header binding source is pointed at the new dataset instance, otherwise it would
            // stay bound to the discarded one.
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = this.albaranClienteDS;
            this.albaranClienteDS.Caja = -1;
            this.albaranClienteDS.CodigoCliente = "";
            this.albaranClienteDS.DataSetName = "AlbaranClienteDS";
            this.albaranClienteDS.DetalleCaja = -1;
            this.albaranClienteDS.ejerDesde = "";
            this.albaranClienteDS.ejerHasta = "";
            this.albaranClienteDS.FamiliaCodigo = null;
            this.albaranClienteDS.FechaDesde = new System.DateTime(((long)(0)));
            this.albaranClienteDS.FechaHasta = new System.DateTime(((long)(0)));
            this.albaranClienteDS.FiltraAlbCredito = true;
            this.albaranClienteDS.FiltraArqueados = true;
            this.albaranClienteDS.FiltraCaja = false;
            this.albaranClienteDS.FiltraDetalleCaja = true;
            this.albaranClienteDS.FiltraDevolucion = true;
            this.albaranClienteDS.FiltraEjercicio = false;
            this.albaranClienteDS.FiltraImportes = false;
            this.albaranClienteDS.FiltraNumero = false;
            this.albaranClienteDS.FiltrarFamilia = false;
            this.albaranClienteDS.FiltrarSeriesOcultas = false;
            this.albaranClienteDS.FiltraTickets = true;
            this.albaranClienteDS.FiltroCliente = false;
            this.albaranClienteDS.FiltroFacturados = false;
            this.albaranClienteDS.FiltroFechas = false;
            this.albaranClienteDS.FiltroImPagados = false;
            this.albaranClienteDS.FiltroNoFacturados = false;
            this.albaranClienteDS.FiltroPagados = false;
            this.albaranClienteDS.FiltroSerie = false;
            this.albaranClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.limiteResultados = 0;
            this.albaranClienteDS.NumDocumento = "";
            this.albaranClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.albaranClienteDS.Serie = "";
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).EndInit();

            //refresca del grid
            this.erpVistaAlbaranClienteLineasCollection1.QueryReset();
            // albaranid_ was just reset to -1, so the lines view is queried for header id -1 and
            // the tree is reloaded from that result.
            this.erpVistaAlbaranClienteLineasCollection1.Query.Where(this.erpVistaAlbaranClienteLineasCollection1.Query.AlbCliLineaAlbaranFk.Equal(albaranid_));
            this.erpVistaAlbaranClienteLineasCollection1.Query.OrderBy(this.erpVistaAlbaranClienteLineasCollection1.Query.AlbcliLineaOrdenCapitulo.Ascending, this.erpVistaAlbaranClienteLineasCollection1.Query.AlbCliLineaOrden.Ascending);
            this.erpVistaAlbaranClienteLineasCollection1.Query.Load();

            this.bindingSourceVistaAlbaranLineas.ResetBindings(false);
            
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(true);
            
            // As in the constructor, the new header row is added in Added state, with the year-end
            // date when working in another year.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranClienteRow = albaranClienteDS.ERP_ALBARAN_CLIENTE.NewERP_ALBARAN_CLIENTERow();

            albaranClienteRow.albaranCliente_traspasado = false;
            albaranClienteRow.albaranCliente_Ejercicio = TiendaComun.Funciones.WorkYear;
            if (Funciones.WorkYear != DateTime.Now.Year.ToString()) albaranClienteRow.albaranCliente_Fecha = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);
            albaranClienteDS.ERP_ALBARAN_CLIENTE.AddERP_ALBARAN_CLIENTERow(
                albaranClienteRow);
            
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);

            // The new row starts without the RE surcharge flag before prices are set from it.
            albaranClienteRow.albaranCliente_cliaplicaRE = false;
            EstablecePrecios(albaranClienteRow);

            // Clears the text boxes and combos that are not bound to the header row, then puts the
            // buttons into the new-note state.
            reinicia_campos();
            editando = false;
                lbActualizarDatos.Enabled = false;
                bImprimir.Visible = false;
                bNuevo = true;
                bNuevoDetalle.Enabled = false;
                bFacturar.Visible = false;
                bcobro.Visible = false;
                btnsolicitafirma.Enabled = false;

                bModificarDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                btnmodifampli.Enabled = false;
                bPlantilla.Enabled = false;
                btneliminar.Enabled = false;

            if (albaranClienteRow.albaranCliente_CodCliente != "")
                lblDescCliente.Text = albaranClienteRow.albaranCliente_clirazonSocial;
 
            if (!albaranClienteRow.IsalbaranCliente_facturaPagadaNull())
            {
                if (albaranClienteRow.albaranCliente_facturaPagada)
                {
                    btnrecalcular.Enabled = false;

                }
            }

            Inicializar_Combo_Estados();

            carga_bussines(albaranClienteRow.albaranCliente_Id);


            btnExpedicion.Visible = KeyData.Soy_Buque;
            labelnumserie.Visible = false;
            labeldesserie.Visible = false;
            linkdesglose.Visible = false;
            ctrlBultosEnvio1.Enabled = false;

            idEmpresa = EmpresaData.Empresa;

            string numdecimales = "2";
            // A company setting of 0 decimals falls back to 2, so the format strings become
            // "{0:N2}" and "{0:C2}".
            if (EmpresaData.DECIMALES.ToString() != "0") numdecimales = EmpresaData.DECIMALES.ToString();

            strDec = "{0:N" + numdecimales + "}";
            strDecMoney = "{0:C" + numdecimales + "}";

                if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_ListadoNull())
                {
                    chImprimido.Checked = false;
                }

                if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_EnviadoNull())
                {
                    chEnviado.Checked = false;
                }




            // The note tab is removed for a new note. The Contains check keeps a second reset from
            // failing when the tab is already gone.
            if (tabControl1.TabPages.Contains( tabPageNota))
                tabControl1.TabPages.Remove(tabPageNota);


            quitar_panel_serie();
            quitar_panel_Rectificativa();
            if (Existe_cfg("retal.cfg"))
            {
                change_panel_alquiler(true);
            }

            // The default series is chosen in order: the general series, then the series of the
            // current dependent, then the first rental series in rental mode. The last match wins.
            if (SeriesData.SERIEALBCLI != "")
            {
                albaranCliente_SerieTextBox.Text = SeriesData.SERIEALBCLI;

                bHuecos.Visible = true;
            }

            // When the current user is a dependent, their code becomes the agent, and their series
            // overrides the default if it is not blank.
            if (comprueba_usuario_es_dependiente(mainSGI.DependActual))
            {
                tCodAgente.Text = mainSGI.DependActual.ToString();

                BusinessObjects.ErpDependientes dependiente = new BusinessObjects.ErpDependientes();

                dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                if (dependiente.Query.Load())
                {
                    // A null or blank series on the dependent keeps the series chosen earlier.
                    if(dependiente.CodSerie != null && dependiente.CodSerie.Trim() != "")
                    {
                        albaranCliente_SerieTextBox.Text = dependiente.CodSerie;
                        bHuecos.Visible = true;
                    }
                }

            }

            if (this.modo_alquiler)
            {
                BusinessObjects.ErpSeries serie = new BusinessObjects.ErpSeries();
                serie.Query.es.Top = 1;
                serie.Query.Where(serie.Query.SerieAlquiler.Equal(true));
                if (serie.Query.Load())
                {
                    albaranCliente_SerieTextBox.Text = serie.SerieCodigo;
                    bHuecos.Visible = true;
                }
            }

            // With a series set, the rental panel and the rectifying-invoice panel are shown
            // according to that series.
            if (albaranCliente_SerieTextBox.Text.Trim() != "")
            {
                if (TiendaNegocio.SeriesCN.estado_serie_alquiler(albaranCliente_SerieTextBox.Text.Trim(), 0))
                {
                    añadir_panel_serie();
                }

                if (TiendaNegocio.ClienteCN.Es_Serie_Rectificada(albaranCliente_SerieTextBox.Text.Trim()))
                {
                    añadir_panel_rectificativa();
                }
            }
            // The department is derived from the final series and agent values, which is why this
            // call comes after all series choices.
            inicializa_departamento(albaranCliente_SerieTextBox.Text, tCodAgente.Text, ref id_departamento);
            
            CargaAgente();
            RefrescaGrid();
            RecalculaTotalCobrar(albaranCliente_BaseImpTextBox.Text, albaranCliente_IVATextBox.Text, albaranCliente_RETextBox.Text);
            // The date picker gets the year-end date of the working year, or today when working in
            // the current year, matching the row default.
            if (Funciones.WorkYear != DateTime.Now.Year.ToString()) albaranCliente_FechaDateTimePicker.Text = new DateTime(int.Parse(Funciones.WorkYear), 12, 31).ToShortDateString();
            else albaranCliente_FechaDateTimePicker.Text = DateTime.Now.ToShortDateString();

            if (es_alquiler)
            {
                edit_fechainifac.Text = albaranCliente_FechaDateTimePicker.Text;
            }
            
            ConfirCabecera.Visible = KeyData.Soy_Syvavo;
            albaranCliente_SerieTextBox.ReadOnly = false;
            tabControl1.SelectedIndex = 0;
            
            // When a client code was passed in, it is written to the box and both validation
            // handlers are run by hand, as if the user had left the field. The box is then locked.
            if(codigo_desde_clt != "")
            {
                albaranCliente_CodClienteTextBox.Text = codigo_desde_clt;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                albaranCliente_CodClienteTextBox_Validating(this,new System.ComponentModel.CancelEventArgs());
                albaranCliente_CodClienteTextBox_Validated(this, new EventArgs());
                albaranCliente_CodClienteTextBox.Enabled = false;
            }

            // The handlers are called directly so the mode combo and the series validation apply
            // their effects to the new note.
            comboBoxModo_SelectedIndexChanged(this, new EventArgs());

            albaranCliente_EjercicioTextBox.Focus();
            albaranCliente_SerieTextBox_Validating(this, new System.ComponentModel.CancelEventArgs());
            albaranCliente_FechaDateTimePicker.Focus();
            albaranCliente_CodClienteTextBox.Focus();

            edtdesc.Properties.ReadOnly = true;
            editgarantia.Properties.ReadOnly = false;


            // Leaves the form in the same flags as a freshly constructed new note.
            nuevo = false;
            bNuevo = true;
        }

        /// <summary>
        /// Empties the unbound fields that Nuevo_albaran does not reset through the dataset. The
        /// obra and delegation fields are set to their "none" values, with code 0.
        /// </summary>
        private void reinicia_campos()
        {

            albaranCliente_SerieTextBox.Text = "";
            lblDescCliente.Text = "";
            tAgente.Text = "";

            edtdepar.Text = "";
            edtnombredep.Text = "";
            edttrans.Text = "";
            edtnombretrans.Text = "";
            
            edttrans.Text = "";
            edittitulo.Text = "";
            editreferencia.Text = "";
            editlicitacion.Text = "";
            edtnombretrans.Text = "";

            comboBoxcamion.DataSource = null;
            comboBoxcamion.Items.Clear();

            comboBoxconductor.DataSource = null;
            comboBoxconductor.Items.Clear();

            comboBoxremolque.DataSource = null;
            comboBoxremolque.Items.Clear();

            textNotaInterna.Text = "";

            edtcodterentr.Text = "";
            edtnomterentr.Text = "";

            edtcodterentralq.Text = "";
            edtnomterentralq.Text = "";
            fechaentregaalquiler.Text = "";
            maskedTextBoxeditperiodoinicial.Text = "";
            maskedTextBoxperiodofinal.Text = "";
            horaentregaalquiler.Text = "";
            textBoxtipoalb.Text = "";

            dateEditFechaEntrega.Text = "";
            timeEditEntrega.Text = "";

            edtcodterdev.Text = "";
            edtnomterdev.Text = "";

            dateEditFechaSalida.Text = "";
            timeEditSalida.Text = "";


            tCodTarifa.Text = "";
            // The tariff combo returns to index 2, so it needs at least three items.
            comboBoxTarifa.SelectedIndex = 2;

            // Obra number 0 with the text "Sin Obra" stands for no assigned obra, and obra_multi
            // -1 for no multi-obra.
            tNumObra.Text = "0";
            edtnumobra.Text = "0";
            tDescObra.Text = "Sin Obra";
            tEjercicioObra.Text = "";
            linkLabelobra.Text = "Asignar Obra";

            editnumobramulti.Text = "";
            edtnombreobr.Text = "";
            obra_multi = -1;
            internodelega.Text = "";
            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";

            

            edtTotalCostoMedio.Text = "";
            edtBenSegunCostoMedio.Text = "";
            edtBenSegunVenta.Text = "";
            edtTotalCostoUlt.Text = "";
            edtBenSegunCostoUlt.Text = "";
            edtBenSegunVentaUlt.Text = "";
            edit_fechainifac.Text = "";

        }

        /// <summary>
        /// Función que guarda los estados de expansión de las lineas del treelist
        /// </summary>
        private void SaveExpandedState(DevExpress.XtraTreeList.TreeList treeList, DevExpress.XtraTreeList.Columns.TreeListColumn campo_Id)
        {
            // Rebuilt from scratch on each save. Dictionary.Add throws if two nodes share an id,
            // so the values in campo_Id must be unique ints.
            expandedNodes.Clear();
            // GetNodeList walks every node, including collapsed children, so the state of nested
            // nodes is kept too.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList.GetNodeList())
            { 
                if (node.Expanded)
                {
                    expandedNodes.Add((int)node.GetValue(campo_Id), true);
                }
                else
                    expandedNodes.Add((int)node.GetValue(campo_Id), false); 
            }
        }

        /// <summary>
        /// Función que restaura los estados de apertura de las líneas del treelist
        /// </summary>
        private void RestoreExpandedState(DevExpress.XtraTreeList.TreeList treeList, DevExpress.XtraTreeList.Columns.TreeListColumn campo_Id)
        {
            // Nodes whose id was not saved, such as lines just added, keep whatever expansion
            // state the reload gave them.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList.GetNodeList())
            {
                int idx = (int)node.GetValue(campo_Id);
                if (expandedNodes.ContainsKey(idx))
                {
                    if (expandedNodes[idx])
                        node.Expanded = true;
                    else
                        node.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Reloads the lines of the current header into the tree while keeping the selected row,
        /// the expanded nodes and the scroll position. id_linea, when given, selects that line
        /// afterwards.
        /// </summary>
        private void cargar_lineas_en_tree(int id_linea = -1)
        {

            // pos stays -1 when nothing is selected.
            int pos = -1;
            if (this.bindingSourceVistaAlbaranLineas.Current != null)
            {
                pos = this.bindingSourceVistaAlbaranLineas.Position;
            }

            // Expansion and the top visible row are captured before the reload, because the data
            // reset rebuilds the tree nodes.
            this.SaveExpandedState(treeList1, colidlinea);

            int ult_index_posible = treeList1.TopVisibleNodeIndex;


            // The position is set to -1 and then back to the saved position before the data is
            // reloaded.
            bindingSourceVistaAlbaranLineas.Position = -1;


            bindingSourceVistaAlbaranLineas.Position = pos;

            this.erpVistaAlbaranClienteLineasCollection1.QueryReset();
            // Lines are filtered by the id of the single header row and ordered by chapter order,
            // then by line order within each chapter.
            this.erpVistaAlbaranClienteLineasCollection1.Query.Where(this
                .erpVistaAlbaranClienteLineasCollection1.Query.AlbCliLineaAlbaranFk.Equal(
                    albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id));
            this.erpVistaAlbaranClienteLineasCollection1.Query.OrderBy(
                                this.erpVistaAlbaranClienteLineasCollection1.Query.AlbcliLineaOrdenCapitulo.Ascending,
                                this.erpVistaAlbaranClienteLineasCollection1.Query.AlbCliLineaOrden.Ascending);
            this.erpVistaAlbaranClienteLineasCollection1.Query.Load();




            // Resetting bindings makes the tree rebuild from the reloaded collection. Only after
            // that can expansion and scroll be restored.
            this.bindingSourceVistaAlbaranLineas.ResetBindings(false);

            this.RestoreExpandedState(treeList1, colidlinea);
            treeList1.TopVisibleNodeIndex = ult_index_posible;

            if (id_linea != -1)
            {
                // Find returns -1 when no line has that id, which leaves nothing selected.
                bindingSourceVistaAlbaranLineas.Position =
                    bindingSourceVistaAlbaranLineas.Find("AlbCliLineaId", id_linea);
            }
            FuncionesComponentes.FuerzaFocoTree(treeList1);

            // The cost and margin figures are recomputed after every reload of the lines.
            EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

        }


        private void Inicializar_Combo_Estados()
        {
        }

        

        /// <summary>
        /// Fills the truck combo for a carrier and then cascades the default truck into the driver
        /// and trailer combos. If the carrier has no trucks, 0 is passed on.
        /// </summary>
        private void Inicializar_Combo_camiones(int trasportista)
        {
            // The combo is unbound and emptied first, so an earlier carrier's trucks never remain
            // when the new query returns nothing.
            comboBoxcamion.DataSource = null;
            comboBoxcamion.Items.Clear();

            int camion_defecto = 0;

            BusinessObjects.ErpTransCamionesCollection camiones = new ErpTransCamionesCollection();
            camiones.Query.Where(camiones.Query.IdTrans.Equal(trasportista));
            if (camiones.Query.Load())
            {
                foreach (ErpTransCamiones camion in camiones)
                {
                    string ori = camion.Descripcion;
                    string mat = "";
                    string mod = "";


                    // A null or blank plate adds nothing to the description.
                    if(camion.Matricula != null && camion.Matricula.Trim() != "")
                    {
                        mat = camion.Matricula.Trim();
                    }

                    // The description shown is the original text, plus the trimmed plate when
                    // there is one, for example "Truck      - Matrícula:   X".
                    camion.Descripcion = ori;
                    if (mat != "")
                        camion.Descripcion = camion.Descripcion + "      - Matrícula:   " + mat;


                }


                // The first truck is selected, and its id becomes the default for the dependent
                // combos.
                comboBoxcamion.DataSource = camiones;
                comboBoxcamion.DisplayMember = "Descripcion";
                comboBoxcamion.ValueMember = "IdCamion";
                comboBoxcamion.SelectedIndex = 0;

                // SelectedValue holds the IdCamion of the first truck, which is read back as an
                // int.
                camion_defecto = (int)comboBoxcamion.SelectedValue;
            }
            


            // Driver and trailer are loaded after the truck so both can use the chosen truck's
            // defaults.
            Inicializar_Combo_conductor(trasportista, camion_defecto);
            Inicializar_Combo_remolque(trasportista, camion_defecto);

        }

        /// <summary>
        /// Lists the carrier's drivers and preselects the truck's default driver when it has one,
        /// otherwise the first driver.
        /// </summary>
        private void Inicializar_Combo_conductor(int trasportista, int camion)
        {
            comboBoxconductor.DataSource = null;
            comboBoxconductor.Items.Clear();


            BusinessObjects.ErpTransConductoresCollection conductores = new ErpTransConductoresCollection();
            conductores.Query.Where(conductores.Query.Idtrans.Equal(trasportista));

            if (conductores.Query.Load())
            {
                int conductor_default = 0;

                BusinessObjects.ErpTransCamiones camion_sel = new BusinessObjects.ErpTransCamiones();

                // A truck id of 0 or an unknown id loads nothing, so the default driver stays 0.
                if (camion_sel.LoadByPrimaryKey(camion))
                {
                    conductor_default = camion_sel.Conductordef.GetValueOrDefault();
                }


                comboBoxconductor.DataSource = conductores;
                comboBoxconductor.DisplayMember = "Nombre";
                comboBoxconductor.ValueMember = "Idconductor";

                // A default driver of 0 means none is set, and the first driver in the list is
                // selected instead.
                if (conductor_default != 0)
                {
                    comboBoxconductor.SelectedValue = conductor_default;
                }


                else comboBoxconductor.SelectedIndex = 0;
            }





        }
    }
}
