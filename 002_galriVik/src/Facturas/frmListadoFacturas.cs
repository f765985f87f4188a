/*
 * Lists customer invoices from the ERP_VISTA_FACTURAS table of facturaDS and runs actions on the
 * invoices selected in the DevExpress grid: filtering, deleting, printing, credit notes,
 * accounting export, receipt grouping and saved grid layouts. Load opens the filter dialog to fill
 * the view. Refresh and several actions reload through CargarFacturas, which forces a window from
 * 30 days back to 5 days ahead. Selected rows become pipe-joined text keys built from grid display
 * text, and the handlers split them by position. Double-click or Enter on a row goes to
 * SeleccionFactura, and Shown applies the permission checks after Load has already queried data.
 */
using BusinessObjects;
using DevExpress.XtraEditors;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Clientes;
using galriVik.Contabilidad;
using galriVik.Facturas.Vencimientos;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using galriVik.Informes2.ListadoFacturas;
using Ionic.Zip;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ControlFormulario;
using Enumerados = TiendaComun.Enumerados;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Facturas
{
    public partial class frmListadoFacturas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Key list rebuilt by actualizaselectdocs. Each entry is
        /// "number|series|year|client|transferred", taken from grid display text.
        /// bContabilidad_Click and btnmarcaconta_Click read it by position. Handlers that declare a
        /// local list with the same name never touch this field.
        /// </summary>
        private List<string> selecdocs = new List<string>();

        /// <summary>
        /// Builds the form. The company's decimal count is stored before the designer controls are
        /// created.
        /// </summary>
        public frmListadoFacturas()
        {
            // Decimal places come from the company settings held in EmpresaData, not from the
            // invoices being listed.
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It styles the Infragistics grid, runs the filter dialog
        /// so the view gets data, then fills the saved-layout menu and applies the default layout.
        /// The filter dialog is modal, so everything after it waits until the user closes it.
        /// </summary>
        private void frmListadoFacturas_Load(object sender, EventArgs e)
        {
            
            // These settings affect only ugFacturas, which the designer hides. The visible grid is
            // the DevExpress one bound to the same binding source.
            ugFacturas.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Lavender;
            ugFacturas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            ugFacturas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ugFacturas.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.XPThemed;




            // The wait cursor stays on while the modal filter dialog is open and during any search
            // it triggers.
            Cursor = Cursors.WaitCursor;
            // Hidden-series filtering starts off. The Alt shortcut in frmListadoFacturas_KeyUp
            // flips this flag and reloads.
            facturaDS.FiltrarSeriesOcultas = false;
            // Calls the filter handler directly instead of clicking the button. If the user
            // cancels, the bindings are not reset and the grid shows whatever facturaDS already
            // holds.
            tsbFiltro_Click(sender, e);
            Cursor = Cursors.Arrow;


            // Builds the "Cargar vista" submenu from the layouts saved for gridView1. Each entry
            // gets listaConfiguraciones_Click_1 as its click handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");

            // Applies the default saved layout and passes the same handler that the menu entries
            // use.
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            this.tsbFiltro.Enabled = true;
            // When Soy_Syvavo is set, columns keep their own widths and the accounting button is
            // hidden. Otherwise columns are squeezed to fit the grid width.
            gridView1.OptionsView.ColumnAutoWidth = !KeyData.Soy_Syvavo;
            bContabilidad.Visible = !KeyData.Soy_Syvavo;
            // When the rec21.cfg configuration exists, the surcharge column caption changes to
            // show the 21% surcharge amount.
            if (KeyData.Existe_cfg("rec21.cfg"))
            {
                colalbaranCliente_RE.Caption = "Imp. Rec. 21%";
            }
        }

        /// <summary>
        /// Called from the Shown event, so the first search has already run when these checks
        /// apply. Without "VER FACTURAS DE VENTA" the form closes. Without "EXPORTAR A EXCEL" the
        /// F7 button, and the F7 shortcut that checks it, stay disabled.
        /// </summary>
        private void Permisos()
        {
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER FACTURAS DE VENTA"))
                this.Close();
        }

        /// <summary>
        /// Reloads the view with a fixed date window and ignores any dates chosen in the filter
        /// dialog. Run on the 10th of a month, it covers the 30 days before that day through the
        /// 15th. The other filter flags on facturaDS stay as they were.
        /// </summary>
        private void CargarFacturas()
        {
            // New columns and bands from the data source stay hidden in ugFacturas, so a reload
            // never adds columns beyond the designed ones.
            ugFacturas.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            ugFacturas.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            ugFacturas.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;



            // Turns the date filter on whatever it was before. Both limits are relative to today's
            // date with no time part.
            facturaDS.FiltroFechas = true;
            facturaDS.FechaDesde = DateTime.Today.AddDays(-30);
            facturaDS.FechaHasta = DateTime.Today.AddDays(5);
            // Re-runs the view search on facturaDS using the flags set on it. Both grids follow
            // through eRP_FACTURA_CLIENTEBindingSource, which is bound to that table.
            facturaDS.CargarBusquedaVista();
        }

        /// <summary>
        /// Shortcut handling on key up. Alt plus the export key toggles hidden series, Ctrl+F10
        /// shows or hides the "remove accounting mark" button, and plain keys run the toolbar
        /// actions. Enter on the grids is handled separately by their KeyDown handlers.
        /// </summary>
        private void frmListadoFacturas_KeyUp(object sender, KeyEventArgs e)
        {
           
            // Alt is tested first, so Alt plus the export key toggles series instead of running
            // the export in the plain-key branch below.
            if (e.Alt && e.KeyCode == KeyData.texporta)
            {
                // The flag is flipped and the view reloaded at once, with the fixed date window of
                // CargarFacturas.
                e.Handled = true;
                facturaDS.FiltrarSeriesOcultas = !facturaDS.FiltrarSeriesOcultas;
                CargarFacturas();
            }
            else if (e.Control)
            {
                // Ctrl+F10 is the only way to show btnmarcaconta, which the designer creates
                // hidden. Pressing it again hides the button.
                if (e.KeyCode == Keys.F10)
                {
                    this.btnmarcaconta.Visible = !this.btnmarcaconta.Visible;
                }
            }
            else
            {
                // Escape closes the form with no confirmation. Later tests in this block still run
                // for the same key event.
                if (e.KeyCode == Keys.Escape)
                    this.Close();

                // The delete key runs the same handler as the "F9 Eliminar" toolbar button.
                if (e.KeyCode == KeyData.telimina)
                {
                    this.bindingNavigatorDeleteItem_Click_1(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == KeyData.telimina)
                {

                    this.bRefrescar_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                // Export through the keyboard also requires bExcel to be enabled, so the
                // permission set in Permisos guards the shortcut too.
                if (e.KeyCode == KeyData.texporta && bExcel.Enabled)
                {
                    this.btnexportar_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                // The print key prints every invoice selected in gridView1, like the F8 button.
                if (e.KeyCode == KeyData.timprime)
                {
                    this.btnfactura_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                // The accounting shortcut does not check whether bContabilidad is visible, so it
                // still runs when Load hides that button for Soy_Syvavo.
                if (e.KeyCode == KeyData.ttarifa)
                {
                    e.Handled = true;
                    this.bContabilidad_Click(sender, new EventArgs());
                }



                // The search key reopens the filter dialog only while tsbFiltro is enabled.
                if (e.KeyCode == KeyData.tbusca && tsbFiltro.Enabled)
                {
                    this.tsbFiltro_Click(sender, new EventArgs());
                    e.Handled = true;;
                }

            }
        }

        /// <summary>
        /// Returns true when the invoice must not be deleted. The tests run in order: already
        /// posted to accounting, year different from the working year, fiscal year closed,
        /// accounting period of the date closed. An invoice dated in a year other than
        /// TiendaComun.Funciones.WorkYear stops at the second test without querying the period
        /// state.
        /// </summary>
        private bool noSePuedeEliminar(DateTime _fecha, bool contabilizada)
        {
            if (contabilizada)
            { return true; }
            // The year is compared as text against WorkYear, so both sides must use the same
            // four-digit form.
            if (_fecha.Year.ToString() != TiendaComun.Funciones.WorkYear)
                return true;
            if (EstadoPeriodoCN.ObtenerEstadoEjercicio(EmpresaData.Empresa, _fecha.Year.ToString()) == Enumerados.EstadoPeriodo.CERRADO)
                return true;
            // The period key comes from Funciones.CapturarPeriodo for the invoice date and is
            // checked together with the date's year.
            if (EstadoPeriodoCN.ObtenerEstadoPeriodo(EmpresaData.Empresa, Funciones.CapturarPeriodo(_fecha), _fecha.Year.ToString()) == Enumerados.EstadoPeriodo.CERRADO)
                return true;

            return false;
        }

        /// <summary>
        /// Deletes one invoice. Exactly one row must be selected and the user must confirm. The
        /// code then checks eligibility, undoes a certification if the invoice came from one,
        /// removes the unpaid receipts and their invoice links, deletes the invoice and reloads the
        /// list.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click_1(object sender, EventArgs e)
        {




            List<string> selecdocs = new List<string>();
            // With nothing selected the handler returns without any message.
            if (gridView1.SelectedRowsCount == 0)
                return;
            // Multi-row selections are refused, so only a single invoice can be deleted through
            // this path.
            if (gridView1.SelectedRowsCount > 1)
            {
                mbox.msgbox("Seleccione una única factura", false);
            }
            else if (eRP_FACTURA_CLIENTEBindingSource.Current != null & gridView1.SelectedRowsCount == 1)
            {

                // Yes, No and Cancel are offered, and only Yes continues to the deletion.
                if (MessageBox.Show("¿Desea eliminar la factura seleccionada?", "Eliminar Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    // The invoice acted on is the binding source's current row, which follows the
                    // grid's focused row.
                    TiendaDatos.FacturaDS.ERP_VISTA_FACTURASRow row = (TiendaDatos.FacturaDS.ERP_VISTA_FACTURASRow)((DataRowView)eRP_FACTURA_CLIENTEBindingSource.Current).Row;
                    // When Ceconta_Contab is null, noSePuedeEliminar is never called, so the year
                    // and period checks in it are skipped. The later period test still applies.
                    if (!row.IsCeconta_ContabNull())
                    {
                        if (noSePuedeEliminar(row.albaranCliente_FechaFactura, row.Ceconta_Contab))
                        {
                            mbox.msgbox("La factura seleccionada pertenece a otro ejercicio o a un periodo cerrado o ha sido contabilizada. Operación cancelada", false);
                            return;
                        }
                    }


                    // Loads the delivery notes billed in this invoice. If the first one carries a
                    // works number, the invoice is treated as coming from a works certification.
                    AlbaranClienteDS cli = new AlbaranClienteDS();
                    AlbaranClienteCN.ObtenerTodosAlbFactura(cli, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);

                    if (cli.ERP_ALBARAN_CLIENTE.Count > 0)
                    {
                        if (!cli.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_numObraNull())
                        {
                            // The certification is looked up by a "series/number/year" text key.
                            // Series A, number 15 and year Y give "A/15/Y".
                            Int32 certificacion = CertificacionCN.DameIDCertificacionFactura(row.albaranCliente_serieFactura + "/" + row.albaranCliente_numeroFactura.ToString() + "/" + row.albaranCliente_facturaEjercicio);
                            CertificacionDS cert = new CertificacionDS();
                            CertificacionCN.CargaCertificacion(cert, certificacion);
                            PlantillaCostoDS plantillaobra = new PlantillaCostoDS();
                            PlantillaCostoCN.CargarPlantilla(plantillaobra, cert.ERP_CERTIFICACION[0].cert_pcosto_fk);
                            // Only the latest certification of a works can be undone. The cost
                            // template's current counter minus one must equal this certification's
                            // number. With a counter of 5, certification 4 passes and
                            // certification 3 is refused.
                            if (plantillaobra.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual - 1 == cert.ERP_CERTIFICACION[0].cert_numerocert)
                            {
                                if (cert.ERP_CERTIFICACION.Count > 0)
                                {
                                    if (!cert.ERP_CERTIFICACION[0].Iscert_facturaNull())
                                    {
                                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow arow = cli.ERP_ALBARAN_CLIENTE[0];
                                        // cert_factura is split on "/" in the same
                                        // series/number/year order as the lookup key, so index 1
                                        // is parsed as the invoice number.
                                        string[] facturacert = cert.ERP_CERTIFICACION[0].cert_factura.Split(Char.Parse("/"));
                                        FacturasCN.EliminarFacturaCliente(Int32.Parse(facturacert[1].ToString()), facturacert[0].ToString(), facturacert[2].ToString());
                                        // The client's pending balance is reduced by the note's
                                        // total to collect before the note row is deleted and
                                        // saved.
                                        ClienteCN.ActualizarPendienteCliente(arow.albaranCliente_CodCliente, -1 * arow.albaranCliente_totalCobrar);
                                        arow.Delete();
                                        AlbaranClienteCN.ActualizarDatos(cli, mainSGI.DependActual);
                                    }
                                    // The certification row is deleted and saved whether or not it
                                    // recorded an invoice.
                                    cert.ERP_CERTIFICACION[0].Delete();
                                    CertificacionCN.ActualizarDatos(cert);
                                }
                                // The template counter goes down by one, so the next certification
                                // reuses the number just freed.
                                plantillaobra.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual = plantillaobra.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual - 1;
                                PlantillaCostoCN.ActualizarDatos(plantillaobra);
                                mbox.msgbox("Ha borrado la factura que corresponde a la la última certificación de la obra", false);
                            }
                            else
                            {
                                mbox.msgbox("No puede borrar esta factura ya que proviene de une certificación que no es la última de la obra", false);
                                return;
                            }
                        }
                    }

                    if (!row.IsCeconta_ContabNull())
                    {
                        if (row.Ceconta_Contab)
                        {
                            if (mbox.msgbox("La factura esta contabilizada ¿desea borrarla?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, false) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    // The period passed here is the month number as text, so a March invoice is
                    // checked as period "3" of its year. Only an open period allows deletion.
                    if (EstadoPeriodoCN.ObtenerEstadoPeriodo(EmpresaData.Empresa, row.albaranCliente_FechaFactura.Month.ToString(), row.albaranCliente_FechaFactura.Year.ToString()) == Enumerados.EstadoPeriodo.ABIERTO)
                    {
                        ReciboDS rec = new ReciboDS();
                        // Any paid receipt for the invoice blocks the deletion completely.
                        ReciboCN.CargarRecibosFacturaPagados(rec, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
                        if (rec.ERP_RECIBO.Count == 0)
                        {
                            // Loads all receipts of the invoice into the same rec set, which is
                            // still empty because the paid-receipt query found none.
                            ReciboCN.CargarRecibosFactura(rec, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
                            FacturaReciboDS fron = new FacturaReciboDS();
                            if (rec.ERP_RECIBO.Count > 0)
                            {
                                // For each receipt, its invoice links are loaded, deleted and
                                // saved, and then the receipt row is marked deleted. Links are
                                // saved first, receipts after the loop.
                                foreach (ReciboDS.ERP_RECIBORow r in rec.ERP_RECIBO)
                                {
                                    //Eliminar vencimientos de recibos donde solo aparece está factura
                                    FacturaReciboCN.cargarFacturasRecibo(fron, r.recibo_id);
                                    if (fron.ERP_FACTURA_RECIBO.Count > 0)
                                    {
                                        foreach (FacturaReciboDS.ERP_FACTURA_RECIBORow f in fron.ERP_FACTURA_RECIBO)
                                            f.Delete();
                                        FacturaReciboCN.ActualizarDatos(fron);
                                    }
                                    r.Delete();
                                }
                                // All receipt deletions are saved in one call that takes the
                                // invoice's client code.
                                ReciboCN.ActualizarDatos(rec, row.albaranCliente_CodCliente);
                            }
                            // The invoice itself is removed only after its receipts and links are
                            // gone.
                            FacturasCN.EliminarFacturaCliente(row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
                        }
                        else
                        {
                            MessageBox.Show("La factura no puede eliminarse ya que tiene recibos pagados", "Atención");
                            return;
                        }
                        // The reload uses the fixed window of CargarFacturas, not the last filter
                        // chosen.
                        CargarFacturas();
                    }
                    else
                    {
                        // A closed period stops the deletion after the certification steps above
                        // may already have been applied.
                        mbox.msgbox("La factura no puede eliminarse ya que pertenece a un periodo cerrado", false);
                        return;
                    }
                }
                else
                {
                    if (mbox.msgbox("¿Desea eliminar las " + selecdocs.Count.ToString() + " facturas seleccionadas?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, false) == DialogResult.Yes)
                    {

                        String[] ff;
                        String series = "";
                        String numeros = "";
                        String ejercicios = "";
                        FacturaDS facs = new FacturaDS();
                        bool nuec = false;
                        foreach (String l in selecdocs)
                        {
                            nuec = false;
                            ff = l.Split(Char.Parse("|"));
                            series = ff[0];
                            numeros = ff[1];
                            ejercicios = ff[2];
                            FacturasCN.CargarFactura(facs, Int32.Parse(series), numeros, ejercicios);
                            TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow row = facs.ERP_FACTURA_CLIENTE[0];

                            if (!row.IsCeconta_ContabNull())
                            {
                                if (noSePuedeEliminar(row.albaranCliente_FechaFactura, row.Ceconta_Contab))
                                {
                                    mbox.msgbox("La factura seleccionada pertenece a otro ejercicio o a un periodo cerrado o ha sido contabilizada. Operación cancelada", false);
                                    return;
                                }
                            }


                            AlbaranClienteDS cli = new AlbaranClienteDS();
                            AlbaranClienteCN.ObtenerTodosAlbFactura(cli, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);

                            if (cli.ERP_ALBARAN_CLIENTE.Count > 0)
                            {
                                if (!cli.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_numObraNull())
                                {
                                    Int32 certificacion = CertificacionCN.DameIDCertificacionFactura(row.albaranCliente_serieFactura + "/" + row.albaranCliente_numeroFactura.ToString() + "/" + row.albaranCliente_facturaEjercicio);
                                    CertificacionDS cert = new CertificacionDS();
                                    CertificacionCN.CargaCertificacion(cert, certificacion);
                                    PlantillaCostoDS plantillaobra = new PlantillaCostoDS();
                                    PlantillaCostoCN.CargarPlantilla(plantillaobra, cert.ERP_CERTIFICACION[0].cert_pcosto_fk);
                                    if (plantillaobra.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual - 1 == cert.ERP_CERTIFICACION[0].cert_numerocert)
                                    {
                                        if (cert.ERP_CERTIFICACION.Count > 0)
                                        {
                                            if (!cert.ERP_CERTIFICACION[0].Iscert_facturaNull())
                                            {
                                                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow arow = cli.ERP_ALBARAN_CLIENTE[0];
                                                string[] facturacert = cert.ERP_CERTIFICACION[0].cert_factura.Split(Char.Parse("/"));
                                                FacturasCN.EliminarFacturaCliente(Int32.Parse(facturacert[1].ToString()), facturacert[0].ToString(), facturacert[2].ToString());
                                                ClienteCN.ActualizarPendienteCliente(arow.albaranCliente_CodCliente, -1 * arow.albaranCliente_totalCobrar);
                                                arow.Delete();
                                                AlbaranClienteCN.ActualizarDatos(cli, mainSGI.DependActual);
                                            }
                                            cert.ERP_CERTIFICACION[0].Delete();
                                            CertificacionCN.ActualizarDatos(cert);
                                        }
                                        plantillaobra.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual = plantillaobra.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual - 1;
                                        PlantillaCostoCN.ActualizarDatos(plantillaobra);
                                        mbox.msgbox("Ha borrado la factura que corresponde a la la última certificación de la obra", false);
                                    }
                                    else
                                    {
                                        mbox.msgbox("No puede borrar esta factura ya que proviene de une certificación que no es la última de la obra", false);
                                        return;
                                    }
                                }
                            }

                            if (!row.IsCeconta_ContabNull())
                            {
                                if (row.Ceconta_Contab)
                                {
                                    if (mbox.msgbox("La factura esta contabilizada ¿desea borrarla?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, false) == DialogResult.No)
                                    {
                                        nuec = true;
                                    }
                                }
                            }
                            if (nuec == false)
                            {
                                if (EstadoPeriodoCN.ObtenerEstadoPeriodo(EmpresaData.Empresa, row.albaranCliente_FechaFactura.Month.ToString(), row.albaranCliente_FechaFactura.Year.ToString()) == Enumerados.EstadoPeriodo.ABIERTO)
                                {
                                    ReciboDS rec = new ReciboDS();
                                    ReciboCN.CargarRecibosFacturaPagados(rec, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
                                    if (rec.ERP_RECIBO.Count == 0)
                                    {
                                        ReciboCN.CargarRecibosFactura(rec, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
                                        FacturaReciboDS fron = new FacturaReciboDS();
                                        if (rec.ERP_RECIBO.Count > 0)
                                        {
                                            foreach (ReciboDS.ERP_RECIBORow r in rec.ERP_RECIBO)
                                            {
                                                //Eliminar vencimientos de recibos donde solo aparece está factura
                                                FacturaReciboCN.cargarFacturasRecibo(fron, r.recibo_id);
                                                if (fron.ERP_FACTURA_RECIBO.Count > 0)
                                                {
                                                    foreach (FacturaReciboDS.ERP_FACTURA_RECIBORow f in fron.ERP_FACTURA_RECIBO)
                                                        f.Delete();
                                                    FacturaReciboCN.ActualizarDatos(fron);
                                                }
                                                r.Delete();
                                            }
                                            ReciboCN.ActualizarDatos(rec, row.albaranCliente_CodCliente);
                                        }
                                        FacturasCN.EliminarFacturaCliente(row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
                                    }
                                    else
                                    {
                                        mbox.msgbox("La factura no puede eliminarse ya que tiene recibos pagados", "Atención", false);
                                    }
                                }
                                else
                                {
                                    mbox.msgbox("La factura no puede eliminarse ya que pertenece a un periodo cerrado", false);
                                }
                            }
                        }
                    }
                    CargarFacturas();

                }
            }
        }

        /// <summary>
        /// Bound to the "F7 Exportar Excel" button. For each row selected in gridView1, it looks
        /// for an ErpFacturasEmitidas record with the row's series, number and year. When none
        /// exists, it calls FacturasCN.Genera_Nueva_Factura for that key. At the end it shows
        /// "fin".
        /// </summary>
        private void btnexportar_Click(object sender, EventArgs e)
        {
            int iii;
            String listaerrores = "";

            // The selected row handles are read once. The loop below uses SelectedRowsCount, which
            // matches the length of this array.
            int[] lll = gridView1.GetSelectedRows();

            ErpFacturasEmitidas _facturas = new ErpFacturasEmitidas();
            for (iii = 0; iii < gridView1.SelectedRowsCount; iii++)
            {
                string ressss = gridView1.GetRowCellDisplayText(lll[iii], colalbaranCliente_serieFactura);
                // The number is parsed from the cell's display text, so it depends on how the
                // column is formatted.
                Int32 resss1 = Convert.ToInt16(gridView1.GetRowCellDisplayText(lll[iii], colalbaranCliente_numeroFactura));
                string resss2 = gridView1.GetRowCellDisplayText(lll[iii], colalbaranCliente_facturaEjercicio);
                // QueryReset before each Where keeps the conditions of one row from adding to the
                // next.
                _facturas.QueryReset();
                _facturas.Query.Where(_facturas.Query.SerieFactura == ressss && _facturas.Query.NumeroFactura == resss1 && _facturas.Query.EjercicioFactura == resss2);
                // A false Load means no record exists for this key, so one is generated. The -1
                // and false arguments are passed as they stand.
                if (_facturas.Query.Load() == false)
                {
                    FacturasCN.Genera_Nueva_Factura(ressss, resss1, Convert.ToInt32(resss2), -1, false);
                }
            }  
            System.Windows.Forms.MessageBox.Show("fin");
        }


        /// <summary>
        /// Writes the serial numbers of one invoice line into its AlbCliLinea_AlmacenNombre field,
        /// in parentheses. Serials "S1" and "S2" build "S1, S2, ", which is trimmed to "(S1, S2)".
        /// A line with no serials keeps an empty string.
        /// </summary>
        private void CargaNumerosSerie(FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string nums = "";
            foreach (FacturaDS.ERP_FACT_LINEA_SERIESRow r in Series)
            {
                // Serial rows are matched to the line by its id, and the whole serial table is
                // scanned once per line.
                if (linea.AlbCliLinea_Id == r.lineaSerie_linea_fk)
                {
                    nums = nums + r.lineaSerie_numSerie + ", ";
                }
            }
            if (nums.Length > 0)
            {

                // Removes the final ", " before adding the parentheses.
                nums = "(" + nums.Substring(0, nums.Length - 2) + ")";
                // The column's MaxLength is raised when needed, so assigning a long serial list
                // does not break the column's length limit.
                if (nums.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = nums.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = nums;
            }
        }

        /// <summary>
        /// Fills the serial-number text for every line of the invoice data set.
        /// </summary>
        private void CargaNumerosS(FacturaDS fac)
        {
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow b in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(b, fac.ERP_FACT_LINEA_SERIES);
            }
        }
        /// <summary>
        /// Returns true as soon as one line has a discount percentage above zero. A null discount
        /// counts as no discount, and an empty table returns false.
        /// </summary>
        private bool haydescuentos(FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {
            bool hay = false;
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow r in lineas)
            {
                if (!r.IsAlbCliLinea_PorcDtoNull())
                {
                    if (r.AlbCliLinea_PorcDto > 0)
                    {
                        hay = true;
                        break;
                    }
                }
            }
            return hay;
        }

        /// <summary>
        /// Prints every invoice selected in gridView1. For each selected row it loads the delivery
        /// notes billed in that invoice and collects their ids and client codes. The print view is
        /// then loaded by those ids and shown in the print dialog. FacturasCN.copia_factura for the
        /// company is passed to the dialog.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            // With nothing selected, no report is built.
            if (gridView1.SelectedRowsCount == 0)
                return;

            InformeFacturaCliente informe = new InformeFacturaCliente();
            ErpVistaFacturaV2Collection facturas = new ErpVistaFacturaV2Collection();
            List<string> selecdocs = new List<string>();
            List<int> ids_Docs = new List<int>();
            List<string> Cod_clientes = new List<string>();
            ErpAlbaranClienteCollection facturaa = new ErpAlbaranClienteCollection();

            foreach (int i in gridView1.GetSelectedRows())
            {
                // A fresh collection for each row keeps the previous row's query conditions out of
                // this one.
                facturaa = new ErpAlbaranClienteCollection();
                // Notes are matched on the raw cell values of year, series and number, not on
                // their display text.
                facturaa.Query.Where(facturaa.Query.AlbaranClienteFacturaEjercicio == gridView1.GetRowCellValue(i, colalbaranCliente_facturaEjercicio),
                    facturaa.Query.AlbaranClienteSerieFactura == gridView1.GetRowCellValue(i, colalbaranCliente_serieFactura),
                facturaa.Query.AlbaranClienteNumeroFactura == gridView1.GetRowCellValue(i, colalbaranCliente_numeroFactura));
                if (facturaa.Query.Load())
                {
                    foreach (ErpAlbaranCliente FACTURA in facturaa)
                    {
                        // One id and one client code are added per delivery note, so an invoice
                        // with three notes adds three entries. The two lists stay aligned by
                        // index.
                        ids_Docs.Add(FACTURA.AlbaranClienteId.Value);
                        Cod_clientes.Add(FACTURA.AlbaranClienteCodCliente);
                    }
                }
            }

            // The report data is the print view filtered to the collected note ids.
            facturas.Query.Where(facturas.Query.AlbaranClienteId.In(ids_Docs.ToArray<int>()));
            facturas.Query.Load();

            informe.DataSource = facturas;
            informe.RequestParameters = false;
            ImprimirInforme ff = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
            // The ids and client codes are given to the print dialog together with the report.
            ff.ids_Docs = ids_Docs;
            ff.Cod_clientes = Cod_clientes;
            ff.ShowDialog();
            ff.Dispose();
        }


        /// <summary>
        /// Returns the selected invoices as one flat array with three entries per row: number,
        /// series and year. Two rows (15, A, Y) and (16, A, Y) give "15|A|Y|16|A|Y|", which becomes
        /// six elements after trimming. Returns null when nothing is selected.
        /// </summary>
        private string[] obtenerVectorfacturas()
        {
            // Finishes table initialisation, validates the focused control and ends any pending
            // ugFacturas update, so the display text read below is current.
            this.facturaDS.ERP_VISTA_FACTURAS.EndInit();
            this.Validate();

            string cadena = "";
            ugFacturas.EndUpdate();
            int fff;
            for (int ii = 0; ii < gridView1.SelectedRowsCount; ii++)
            {
                fff = gridView1.GetSelectedRows()[ii];
                cadena = cadena + gridView1.GetRowCellDisplayText(fff, "albaranCliente_numeroFactura") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_serieFactura") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_facturaEjercicio") + "|";
            }

            if (cadena != "")
            {
                // The trailing "|" is removed so Split does not produce an empty last element.
                cadena = cadena.Substring(0, cadena.Length - 1);
                return cadena.Split('|');
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Receipt situation of an invoice: NoTiene means no receipt links, TineCompartidos means
        /// its first receipt also covers other invoices, and TieneSuyos means that receipt covers
        /// only this invoice.
        /// </summary>
        private enum ModoRecibos
        {
            NoTiene,
            TineCompartidos,
            TieneSuyos
        }

        /// <summary>
        /// Classifies an invoice by its first receipt link only. It counts how many invoices that
        /// receipt covers: one gives TieneSuyos and more gives TineCompartidos. Any later links are
        /// not inspected.
        /// </summary>
        private ModoRecibos tineneRecibosCompartidos(string factura)
        {
            FacturaReciboDS fr = new FacturaReciboDS();
            FacturaReciboCN.cargarRecibosFactura(fr, factura);
            if (fr.ERP_FACTURA_RECIBO.Count > 0)
            {
                string fact = fr.ERP_FACTURA_RECIBO[0].ERP_facturaRecibo_factura;
                FacturaReciboDS fr2 = new FacturaReciboDS();
                FacturaReciboCN.cargarFacturasRecibo(fr2, fr.ERP_FACTURA_RECIBO[0].ERP_facturaRecibo_recibo);
                if (fr2.ERP_FACTURA_RECIBO.Count == 1)
                {
                    return ModoRecibos.TieneSuyos;
                }
                else
                {
                    return ModoRecibos.TineCompartidos;
                }
            }
            else
            {
                return ModoRecibos.NoTiene;
            }
        }

        /// <summary>
        /// Links all the given invoices to each other's receipts. If any invoice already shares its
        /// first receipt with other invoices, it shows a message and returns false without changing
        /// anything. Otherwise every receipt of each invoice is linked to every invoice in the
        /// list, and it returns true.
        /// </summary>
        private bool unificaRecibos(string[] factura)
        {
            bool hay = false;
            foreach (string f in factura)
            {
                if (tineneRecibosCompartidos(f) == ModoRecibos.TineCompartidos)
                {
                    hay = true;
                    break;
                }
            }
            if (hay == false)
            {
                foreach (String f in factura)
                {
                    FacturaReciboDS fron = new FacturaReciboDS();
                    FacturaReciboCN.cargarRecibosFactura(fron, f);
                    if (fron.ERP_FACTURA_RECIBO.Count > 0)
                    {
                        foreach (FacturaReciboDS.ERP_FACTURA_RECIBORow fr in fron.ERP_FACTURA_RECIBO)
                        {
                            // Each receipt found gets a link to every invoice in the array,
                            // including the one it came from.
                            unificaRecibo(fr.ERP_facturaRecibo_recibo, factura);
                        }

                    }
                }
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No se puede realizar la operación ya que hay facturas que comparten recibos con otras.");
                return false;
            }
        }

        /// <summary>
        /// Adds the missing invoice links to one receipt. Links that existerecibofactura already
        /// finds are skipped, new rows get the observation "NADA", and all of them are saved in one
        /// call.
        /// </summary>
        private void unificaRecibo(Int32 recibo, String[] facturas)
        {

            FacturaReciboDS fr = new FacturaReciboDS();
            foreach (string f in facturas)
            {
                if (FacturaReciboCN.existerecibofactura(recibo, f) == false)
                {
                    FacturaReciboDS.ERP_FACTURA_RECIBORow linea = fr.ERP_FACTURA_RECIBO.NewERP_FACTURA_RECIBORow();
                    linea.ERP_facturaRecibo_factura = f;
                    linea.ERP_facturaRecibo_observaciones = "NADA";
                    linea.ERP_facturaRecibo_recibo = recibo;
                    fr.ERP_FACTURA_RECIBO.AddERP_FACTURA_RECIBORow(linea);
                }
            }
            FacturaReciboCN.ActualizarDatos(fr);
        }

        /// <summary>
        /// Groups the receipts of the selected invoices, then opens the receipts list for the first
        /// one. The button that calls this is hidden in the designer.
        /// </summary>
        private void tsbRecibo_Click(object sender, EventArgs e)
        {
            //obtiene el vector de las facturas seleccionadas
            string[] factura = obtenerVectorfacturas();
            if (factura != null)
            {
                if (unificaRecibos(factura))
                {
                    FacturaDS fac = new FacturaDS();
                    FacturasCN.CargarFactura(fac, Int32.Parse(factura[0].Split('/')[0]), factura[0].Split('/')[1], factura[0].Split('/')[2]);
                    frmListadoRecibos _frmGrupo = new frmListadoRecibos(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, fac.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, fac.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, fac.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                    _frmGrupo.ShowDialog();
                    _frmGrupo.Dispose();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Seleccione las facturas.");
            }
        }

        /// <summary>
        /// Opens the action dialog for a double-clicked data cell. Header and row-selector clicks
        /// have negative indices and are ignored.
        /// </summary>
        private void eRP_FACTURA_CLIENTEDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        /// <summary>
        /// Enter opens the action dialog for the current row. Handled stops the grid's default
        /// Enter movement.
        /// </summary>
        private void eRP_FACTURA_CLIENTEDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        /// <summary>
        /// Reloads the full invoice for the current view row and shows frmAccionFactura. On OK, it
        /// either prints, or opens the requested windows in a fixed order (receipts, line details,
        /// due dates). It can then clear the transferred flag and writes the Enviado and Listado
        /// flags to every delivery note of the invoice.
        /// </summary>
        private void SeleccionFactura()
        {
            FacturaDS.ERP_VISTA_FACTURASRow row = (FacturaDS.ERP_VISTA_FACTURASRow)(((DataRowView)this.eRP_FACTURA_CLIENTEBindingSource.Current).Row);
            TiendaDatos.FacturaDS factu = new TiendaDatos.FacturaDS();
            // The key comes from the view row, but the invoice is reloaded so the dialog works on
            // full invoice data.
            TiendaNegocio.FacturasCN.CargarFactura(factu, row.albaranCliente_numeroFactura, row.albaranCliente_serieFactura, row.albaranCliente_facturaEjercicio);
            // If the key no longer matches an invoice, the user is told and nothing else happens.
            if (factu.ERP_FACTURA_CLIENTE.Count == 0)
            {
                ControlFormulario.mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }
            TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow row2 = factu.ERP_FACTURA_CLIENTE[0];

            TiendaDatos.AlbaranClienteDS albs;

            frmAccionFactura _frmAccionFactura = new frmAccionFactura(row2);
            if (_frmAccionFactura.ShowDialog() == DialogResult.OK)
            {
                // Printing goes through btnfactura_Click, which prints the grid's selected rows.
                // All other options and the flag updates are skipped on this path.
                if (_frmAccionFactura.Imprime)
                {
                    this.btnfactura_Click(btnfactura, new EventArgs());
                }
                else
                {
                    if (_frmAccionFactura.VerRecibos)
                    {
                        // The invoice is loaded again into factu2 to supply the key and client for
                        // the receipts window.
                        FacturaDS factu2 = new FacturaDS();
                        FacturasCN.CargarFactura(factu2, row2.albaranCliente_numeroFactura, row2.albaranCliente_serieFactura, row2.albaranCliente_facturaEjercicio);
                        frmListadoRecibos _frmGrupo = new frmListadoRecibos(factu2.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, factu2.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, factu2.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, factu2.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                        _frmGrupo.ShowDialog();
                        _frmGrupo.Dispose();
                    }
                    if (_frmAccionFactura.VerDetalles)
                    {
                        frmDetalleLineasFactura _frmDetalleLineasFactura = new frmDetalleLineasFactura(row2.albaranCliente_numeroFactura, row2.albaranCliente_serieFactura, row2.albaranCliente_facturaEjercicio, row2.albaranCliente_CodCliente);
                        _frmDetalleLineasFactura.ShowDialog();
                        _frmDetalleLineasFactura.Dispose();
                    }
                    if (_frmAccionFactura.Ver_Vencimientos)
                    {
                        frmVencimientosEmitidas _frmVencimientosEmitidas = new frmVencimientosEmitidas(row2.albaranCliente_numeroFactura, row2.albaranCliente_serieFactura, row2.albaranCliente_facturaEjercicio, true, -1);
                        // The due-dates window is made at least as wide as the primary screen's
                        // working area.
                        _frmVencimientosEmitidas.MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width, _frmVencimientosEmitidas.Size.Height);
                        _frmVencimientosEmitidas.ShowDialog();
                        _frmVencimientosEmitidas.Dispose();
                    }
                    albs = new AlbaranClienteDS();
                    // This option clears the transferred flag on every delivery note of the
                    // invoice and saves the notes.
                    if (_frmAccionFactura.VerContabilidad)
                    {
                        AlbaranClienteCN.ObtenerTodosAlbFactura(albs, row2.albaranCliente_numeroFactura, row2.albaranCliente_serieFactura, row2.albaranCliente_facturaEjercicio);
                        for (int ii = 0; ii < albs.ERP_ALBARAN_CLIENTE.Count; ii++)
                        {
                            albs.ERP_ALBARAN_CLIENTE[ii].albaranCliente_traspasado = false;
                        }
                        AlbaranClienteCN.ActualizarDatos(albs, mainSGI.DependActual);
                    }
                    // The Enviado and Listado values chosen in the dialog are written to every
                    // delivery note of the invoice, whatever other options were picked.
                    AlbaranClienteCN.ObtenerTodosAlbFactura(albs, row2.albaranCliente_numeroFactura, row2.albaranCliente_serieFactura, row2.albaranCliente_facturaEjercicio);
                    for (int ii = 0; ii < albs.ERP_ALBARAN_CLIENTE.Count; ii++)
                    {
                        albs.ERP_ALBARAN_CLIENTE[ii].albaranCliente_Enviado = _frmAccionFactura.Enviado;
                        albs.ERP_ALBARAN_CLIENTE[ii].albaranCliente_Listado = _frmAccionFactura.Listado;
                    }
                    AlbaranClienteCN.ActualizarDatos(albs, mainSGI.DependActual);

                    // These assignments change only the locally loaded factu copy, not the bound
                    // view. The grid shows the new flags after the next reload.
                    row2.albaranCliente_Enviado = _frmAccionFactura.Enviado;
                    row2.albaranCliente_Listado = _frmAccionFactura.Listado;
                }
            }
            _frmAccionFactura.Dispose();
        }

        /// <summary>
        /// frmFiltraFactura receives facturaDS itself and sets its filter properties directly. On
        /// OK, ResetBindings(false) makes the bound grids read the list again without a schema
        /// change.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            frmFiltraFactura _frm = new frmFiltraFactura(facturaDS, true);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                this.eRP_FACTURA_CLIENTEBindingSource.ResetBindings(false);
            }
            _frm.Dispose();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ugFacturas_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }
        /// <summary>
        /// The Infragistics grid opens the same action dialog for the current row on double-click.
        /// </summary>
        private void ugFacturas_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
            {
                SeleccionFactura();
            }
        }

        /// <summary>
        /// Enter on the Infragistics grid opens the action dialog, with the default key action
        /// suppressed.
        /// </summary>
        private void ugFacturas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        /// <summary>
        /// Exports the selected invoices to an external accounting system. A "contaplus" app
        /// setting takes precedence over a "logic" setting. With no selection, the matching link
        /// form opens instead. Otherwise, after confirmation, each invoice not yet transferred is
        /// exported. Afterwards the view search runs again and the selection list is cleared.
        /// </summary>
        private void bContabilidad_Click(object sender, EventArgs e)
        {
            // Takes a snapshot of the current selection into the selecdocs field before anything
            // else runs.
            actualizaselectdocs();
            string contaplus = "", logic = "";
            // A missing key makes ToString throw on null. The empty catch then leaves the setting
            // as "", which counts as not configured.
            try
            { contaplus = ConfigurationManager.AppSettings["contaplus"].ToString(); }
            catch { }
            try
            { logic = ConfigurationManager.AppSettings["logic"].ToString(); }
            catch { }
            if (contaplus != "")
            {
                try
                {
                    // Without a selection, the ContaPlus link form opens instead of exporting
                    // anything.
                    if (selecdocs.Count == 0)
                    {
                        frmContaPlus _frm = new frmContaPlus();
                        _frm.ShowDialog();
                        _frm.Dispose();
                    }
                    else
                    {
                        if (selecdocs.Count > 0)
                        {
                            if (mbox.msgbox("¿Desea contabilizar la/as factura/as seleccionada/as", "Contabilizar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                // The "contaplus" setting is used as the data source path of a Jet
                                // OLE DB connection.
                                OleDbConnection odbc = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConfigurationManager.AppSettings["contaplus"].ToString() + ";User Id=admin;Password=;");
                                odbc.Open();
                                int num = 0;
                                try
                                {
                                    // The user types the next free entry number. Text that fails
                                    // to convert, or an empty entry, leaves num at 0 through the
                                    // empty catch.
                                    num = Convert.ToInt16(InputBox.showInputBox("Enlace a contabilidad", "Especifique el siguiente número de asiento disponible", "0",50, false, false, false, false));
                                }
                                catch
                                { }
                                FacturaDS ad = new FacturaDS();
                                string[] ff;
                                String cadena = "";
                                for (int i = 0; i < selecdocs.Count; i++)
                                {
                                    ff = selecdocs[i].Split(char.Parse("|"));

                                    // ff[4] is the display text of the transferred column. Only
                                    // rows whose checkbox reads "unchecked" or "no seleccionado"
                                    // go on to be exported.
                                    if (ff[4].ToLower() == "unchecked" || ff[4].ToLower() == "no seleccionado")
                                    {
                                        // The key order follows actualizaselectdocs: number,
                                        // series, year.
                                        FacturasCN.CargarFactura(ad, Int32.Parse(ff[0]), ff[1], ff[2]);
                                        if (ad.ERP_FACTURA_CLIENTE.Count > 0)
                                        {
                                            FacturaDS.ERP_FACTURA_CLIENTERow row = ad.ERP_FACTURA_CLIENTE[0];
                                            // The loaded invoice's own accounting flag is checked
                                            // again, so an invoice already posted is not exported
                                            // twice.
                                            if (row.IsCeconta_ContabNull() || row.Ceconta_Contab == false)
                                            {
                                                // A non-empty result is shown to the user as a
                                                // message, and Tecla is set before each message box.
                                                cadena = FacturasCN.ContabilizarContaPlus(row, ConfigurationManager.AppSettings["contaplus"].ToString(), odbc, num, mainSGI.DependActual);
                                                if (cadena != "")
                                                {
                                                    Tecla = true;
                                                    mbox.msgbox(cadena, false);
                                                    cadena = "";
                                                }
                                            }
                                        }
                                    }
                                    // The entry number goes up for every selected entry, including
                                    // skipped ones. Starting at 100 with three invoices where the
                                    // second is skipped, the exports use 100 and 102.
                                    num++;
                                }
                                odbc.Close();
                                Tecla = true;
                                mbox.msgbox("Proceso finalizado", false);
                            }
                        }

                    }
                    // This search uses the filter flags now on facturaDS, not the fixed window of
                    // CargarFacturas.
                    this.facturaDS.CargarBusquedaVista();
                    selecdocs.Clear();
                }
                catch
                {
                    // Any exception in this branch ends in the same generic message, and the rest
                    // of the selection is not processed.
                    ControlFormulario.mbox.msgbox("No se ha podido contabilizar la factura", false);
                }
            }
            else if (logic != "")
            {
                try
                {
                    if (selecdocs.Count == 0)
                    {
                        frmLogicWin _frm = new frmLogicWin();
                        _frm.ShowDialog();
                        _frm.Dispose();
                    }
                    else
                    {
                        if (selecdocs.Count > 0)
                        {
                            if (mbox.msgbox("¿Desea contabilizar la/as factura/as seleccionada/as", "Contabilizar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                // The "logic" setting is used both as a SQL Server connection
                                // string and as the argument to FacturasCN.Contabilizar.
                                SqlConnection conn = new SqlConnection(logic);
                                conn.Open();
                                FacturaDS ad = new FacturaDS();
                                string[] ff;
                                String cadena = "";
                                for (int i = 0; i < selecdocs.Count; i++)
                                {

                                    ff = selecdocs[i].Split(char.Parse("|"));

                                    if (ff[4].ToLower() == "unchecked" || ff[4].ToLower() == "no seleccionado")
                                    {
                                        FacturasCN.CargarFactura(ad, Int32.Parse(ff[0]), ff[1], ff[2]);
                                        if (ad.ERP_FACTURA_CLIENTE.Count > 0)
                                        {
                                            FacturaDS.ERP_FACTURA_CLIENTERow row = ad.ERP_FACTURA_CLIENTE[0];
                                            if (row.IsCeconta_ContabNull() || row.Ceconta_Contab == false)
                                            {
                                                cadena = FacturasCN.Contabilizar(row, ConfigurationManager.AppSettings["logic"].ToString(), conn, mainSGI.DependActual);
                                                if (cadena != "")
                                                {
                                                    Tecla = true;
                                                    mbox.msgbox(cadena, false);
                                                    cadena = "";
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For rows not exported, the transferred-column text is
                                        // shown in a plain message box.
                                        MessageBox.Show(ff[4].ToLower());
                                    }


                                }
                                conn.Close();
                                Tecla = true;
                                mbox.msgbox("Proceso finalizado", false);
                            }
                        }

                    }
                    this.facturaDS.CargarBusquedaVista();
                    selecdocs.Clear();
                }
                catch
                {
                    ControlFormulario.mbox.msgbox("No se ha podido contabilizar la factura", false);
                }
            }
            else
            {
                // Shown when neither accounting setting has a value.
                MessageBox.Show("No se ha habilitado el enlace con contabilidad. Consulte con su distribuidor");
            }
        }

        private void ugFacturas_MouseClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the selecdocs field from the rows selected in gridView1, in selection order.
        /// Each entry looks like "15|A|Y|C001|Unchecked": number, series, year, client code and the
        /// display text of the transferred column.
        /// </summary>
        private void actualizaselectdocs()
        {
            selecdocs.Clear();
            int fff;
            for (int ii = 0; ii < gridView1.SelectedRowsCount; ii++)
            {
                fff = gridView1.GetSelectedRows()[ii];
                selecdocs.Add(gridView1.GetRowCellDisplayText(fff, "albaranCliente_numeroFactura") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_serieFactura") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_facturaEjercicio") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_CodCliente") + "|" + 
                    gridView1.GetRowCellDisplayText(fff, "albaranCliente_traspasado"));
            }
        }
        private void ugFacturas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            this.CargarFacturas();
        }

        /// <summary>
        /// Creates a credit note for exactly one selected invoice. The key is
        /// "number|series|year|client". The user chooses whether the original delivery notes are
        /// recreated for later editing, and a successful run refreshes the list.
        /// </summary>
        private void bAbonar_Click(object sender, EventArgs e)
        {
            List<string> selecdocs = new List<string>();
            if (gridView1.SelectedRowsCount == 1)
            {
                int fff = gridView1.GetSelectedRows()[0];
                selecdocs.Add(gridView1.GetRowCellDisplayText(fff, "albaranCliente_numeroFactura") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_serieFactura") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_facturaEjercicio") + "|" + gridView1.GetRowCellDisplayText(fff, "albaranCliente_CodCliente"));
            }
            else
            {
                mbox.msgbox("Seleccione una única factura", false);
                return;
            }

            bool rr = false;
            // The Yes or No answer becomes the boolean that FacturasCN.AbonarFactura receives.
            if (mbox.msgbox("Una vez generada la factura de abono, ¿desea crear de nuevo los albaranes originales para su posterior modificación/facturación?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                rr = FacturasCN.AbonarFactura(selecdocs, true, mainSGI.DependActual);
            else
                rr = FacturasCN.AbonarFactura(selecdocs, false, mainSGI.DependActual);
            // The return value is the only success signal. A false result shows a generic error
            // message and the list is not reloaded.
            if (rr)
            {
                mbox.msgbox("Proceso finalizado", false);
                bRefrescar_Click(sender, e);
            }
            else
                mbox.msgbox("Se han producido errores", false);
        }

        /// <summary>
        /// Permissions are checked once the form is visible, after Load has run the first search.
        /// </summary>
        private void frmListadoFacturas_Shown(object sender, EventArgs e)
        {
            this.Permisos();
        }


        private void ugFacturas_InitializeLayout_1(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Saves the current gridView1 layout and rebuilds the layout menu, wiring
        /// listaConfiguraciones_Click_1 to its entries.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");
        }

        private void listaConfiguraciones2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies a saved grid layout whose id is held in the menu entry's Tag. A null Tag does
        /// nothing. Otherwise every entry is unchecked first, and a non-empty Tag then restores the
        /// stored layout bytes, applies the saved row height and checks the chosen entry. An empty
        /// Tag leaves all entries unchecked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem estaopcion = (ToolStripMenuItem)sender;
            if (estaopcion.Tag != null)
            {
                foreach (ToolStripMenuItem tsmi in listaConfiguraciones.DropDownItems)
                    tsmi.Checked = false;

                if (estaopcion.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuarioAdapter = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();
                    usuarioAdapter.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS datos = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(datos, Int32.Parse(estaopcion.Tag.ToString()));
                    // Reads the layout bytes from the first row returned for the id and restores
                    // gridView1 from them.
                    MemoryStream stream = new MemoryStream((byte[])datos.ERP_CONFIGURACION_REJILLA.Rows[0][datos.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream);

                    ErpConfiguracionRejilla configurarejilla = new ErpConfiguracionRejilla();
                    if (configurarejilla.LoadByPrimaryKey(Int32.Parse(estaopcion.Tag.ToString())))
                    {
                        // The saved row height, when present, sets both the row height and the
                        // footer panel height.
                        if (configurarejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = configurarejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = configurarejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }

                    }
                    estaopcion.Checked = true;

                }
            }
        }

        /// <summary>
        /// Opens the DevExpress column customisation window for gridView1.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }


        /// <summary>
        /// Double-clicking the DevExpress grid opens the action dialog for the binding source's
        /// current row.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
            {
                SeleccionFactura();
            }
        }

        /// <summary>
        /// Enter in gridView1 opens the action dialog. Handled keeps the grid from moving focus.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (eRP_FACTURA_CLIENTEBindingSource.Current != null)
                {
                    SeleccionFactura();
                }
            }
        }

        private void eRP_FACTURA_CLIENTEBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }

        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
              
        }

        /// <summary>
        /// Clears the accounting mark on every delivery note of each selected invoice, after a
        /// warning. With nothing selected, only the message appears and the loop has nothing to
        /// process.
        /// </summary>
        private void btnmarcaconta_Click(object sender, EventArgs e)
        {
            actualizaselectdocs();
            if (selecdocs.Count == 0)
                MessageBox.Show("No se ha seleccionado ninguna factura");
            else
            {
                if (MessageBox.Show("Se va quitar la marca de contabilizado a las facturas seleccionadas y esto puede provocar errores en la contabilidad, ¿Está seguro de continuar?", "Quitar marca de contabilizado", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;
            }
          
            string[] ff;
            ErpAlbaranClienteCollection albaran = new ErpAlbaranClienteCollection();
            for (int i = 0; i < selecdocs.Count; i++)
            {
                // Positions follow actualizaselectdocs: ff[0] is the number, ff[1] the series and
                // ff[2] the year.
                ff = selecdocs[i].Split(char.Parse("|"));
                // QueryReset keeps the previous invoice's conditions out of this query.
                albaran.QueryReset();
                albaran.Query.Where(albaran.Query.AlbaranClienteSerieFactura == ff[1] && albaran.Query.AlbaranClienteNumeroFactura == ff[0]
                    && albaran.Query.AlbaranClienteFacturaEjercicio == ff[2]);
                if (albaran.Query.Load())
                {
                    foreach (ErpAlbaranCliente k in albaran)
                    {
                        // The mark is set to false, not null, on each note.
                        k.CecontaContab = new bool?(false);
                       
                    }
                    // Saving is done once per invoice, after all its notes are changed.
                    albaran.Save();
                }
            }
            // The grid is not reloaded, so the old marks stay visible until the list is opened
            // again.
            MessageBox.Show("Proceso finalizado, cierre y abra de nuevo el listado de facturas para actualizar los cambios");

        }

        /// <summary>
        /// Prints a list report of the invoices selected in gridView1. It builds one query on the
        /// invoices view and shows the ListadoFacturas report through the print dialog.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
            int iii;
            String listaerrores = "";
            int[] lll = gridView1.GetSelectedRows();
          
                ErpVistaFacturasCollection facturas = new ErpVistaFacturasCollection();
                facturas.QueryReset();
                // With Or as the default conjunction, each Where call below adds one alternative,
                // while the && inside it keeps series, number and year together.
                facturas.Query.es.DefaultConjunction = esConjunction.Or;
                for (iii = 0; iii < gridView1.SelectedRowsCount; iii++)
                {
                    string ressss = gridView1.GetRowCellDisplayText(lll[iii], colalbaranCliente_serieFactura);
                    // The number is parsed from the cell's display text, as in the export handler.
                    Int32 resss1 = Convert.ToInt16(gridView1.GetRowCellDisplayText(lll[iii], colalbaranCliente_numeroFactura));
                    string resss2 = gridView1.GetRowCellDisplayText(lll[iii], colalbaranCliente_facturaEjercicio);
                    facturas.Query.Where(facturas.Query.AlbaranClienteSerieFactura == ressss 
                        && facturas.Query.AlbaranClienteNumeroFactura == resss1
                        && facturas.Query.AlbaranClienteFacturaEjercicio == resss2);
                }
                // Load returns false when nothing matches, and the user sees "No hay datos que
                // listar" instead of the report.
                if (facturas.Query.Load())
                {
                    ListadoFacturas informe = new ListadoFacturas();
                    informe.DataSource = facturas;
                    ImprimirInforme ff = new ImprimirInforme(informe, "ListadoFacturas");
                    ff.ShowDialog();
                    ff.Dispose();
                }
                else
                    MessageBox.Show("No hay datos que listar");
        }

        /// <summary>
        /// Selects every row in gridView1 from its context menu, so handlers that read the
        /// selection act on the whole list.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }
    }
}
