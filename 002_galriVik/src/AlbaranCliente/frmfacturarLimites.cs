/*
 * Turns customer delivery notes (albaranes) into issued invoices through a three-step wizard on
 * one form. In the first panel the user sets a date range, a customer code range or all customers,
 * the series and an optional cash-detail number; btnaceptar_Click builds a readable summary and
 * calls vectorAlbaranes, which fills v_albaranes with the matching notes. In the second panel the
 * user picks a grouping mode, target series, customer, payment condition and issue date, and
 * button1_Click checks these before calling facturarAlbaranes. facturarAlbaranes groups the note
 * ids, checks every group through AlbaranClienteCN before invoicing any, creates one invoice per
 * group through FacturasCN, and records each new invoice id in idsfacimp for printing and later
 * dialogs. The form fields v_clientes, v_series, v_albaranes and idsfacimp carry state between
 * these handlers, and the second constructor skips the first panel by receiving the notes
 * ready-made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using TiendaDatos;
using EntitySpaces.Interfaces;
using System.Drawing.Printing;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Wizard form built on ControlFormulario.FormBase. panel1 (criteria), panel2 (grouping and
    /// issue options) and panel3 (progress and results) sit in the same spot, so each step shows
    /// one panel and hides the others with Visible and BringToFront/SendToBack.
    /// </summary>
    public class frmfacturarLimites : ControlFormulario.FormBase
    {
        #region Atributos
        /// <summary>
        /// Lower bound passed to AlbaranClienteCN.ObtenerAlbClientesRangofechas. btnaceptar_Click
        /// sets it to 23:59:59 on the day before the chosen start day. For a start day D it holds
        /// D-1 at 23:59:59.
        /// </summary>
        DateTime fecin;
        /// <summary>
        /// Upper bound for the same query. It is set to midnight of the day after the chosen end
        /// day, so an end day E gives E+1 at 00:00 and notes from any time on E fall inside the
        /// range.
        /// </summary>
        DateTime fecfin;
        /// <summary>
        /// Text shown in lbldetalle on the second panel, built by btnaceptar_Click. In the
        /// multi-selection constructor it is still empty, and mostrar_seleccionados replaces the
        /// shown text on Load.
        /// </summary>
        private string resumen = "";
        bool todos = false;
        ClienteDS clientesDS = new ClienteDS();
        /// <summary>
        /// Customer codes used as a filter by estaCliente. A null value means no customer filter.
        /// obtenerUsusarios fills it from the code range, lblverClientes_LinkClicked can narrow it,
        /// and ticking chtodos sets it back to null.
        /// </summary>
        string[] v_clientes = null;
        /// <summary>
        /// Series codes used as a filter by estaSerie; null would accept any series. The Load
        /// handler fills it with every series code, and lnkSeries_LinkClicked can narrow it to the
        /// user's choice.
        /// </summary>
        string[] v_series = null;
        /// <summary>
        /// Character offset into lblresultado reached so far while printing. BeginPrint resets it
        /// to 0, and each PrintPage call moves it forward.
        /// </summary>
        int checkPrint = 0; // lo utilizaremos para imprimir
        List<int> docs = new List<int>(); // para imprimir las facturas
        /// <summary>
        /// Ids of the invoices created by facturarAlbaranes, in creation order. btnPrint_Click
        /// prints them, and the buque loop at the end of facturarAlbaranes opens one payment dialog
        /// for each.
        /// </summary>
        List<int> idsfacimp = new List<int>();
        /// <summary>
        /// Notes to invoice, as pairs of note id and customer code. It comes from the
        /// multi-selection constructor or from vectorAlbaranes, and lblalbfact_LinkClicked can
        /// narrow it. facturarAlbaranes skips any entry whose id_alb is -1.
        /// </summary>
        Enumerados._sAlbaran[] v_albaranes = null;
        /// <summary>
        /// True only when the form is built with a ready vector of notes. The Load handler then
        /// hides the criteria panel, disables going back and swaps the visible Cancel button.
        /// </summary>
        bool modoseleccionmultiple = false;
        bool estableciendo0 = false;
        bool establecioendo = false;
        bool establecioendo2 = false;
        bool establecioendo3 = false;
        #endregion

        #region Constructor
        /// <summary>
        /// Default entry point: the wizard starts on the criteria panel. The print events and the
        /// three print buttons get their handlers here, in addition to those InitializeComponent
        /// attaches.
        /// </summary>
        public frmfacturarLimites()
        {
            InitializeComponent();
            printDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnPrintPreview.Click += new EventHandler(btnPrintPreview_Click);
            btnPageSetup.Click += new EventHandler(btnPageSetup_Click);
        }

        /// <summary>
        /// Multi-selection entry point. The caller's array becomes v_albaranes directly, panel2 is
        /// brought forward at once, and modoseleccionmultiple tells the Load handler to lock the
        /// wizard on that step.
        /// </summary>
        public frmfacturarLimites(Enumerados._sAlbaran[] vector)
        {
            InitializeComponent();
            printDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnPrintPreview.Click += new EventHandler(btnPrintPreview_Click);
            btnPageSetup.Click += new EventHandler(btnPageSetup_Click);
            modoseleccionmultiple = true;
            panel1.Visible = false;
            panel1.SendToBack();
            panel2.Visible = true;
            panel2.BringToFront();
            // resumen is still empty at this point, so the detail box starts blank. On Load,
            // mostrar_seleccionados fills it with the list of received notes.
            lbldetalle.Text = resumen;
            v_albaranes = vector;
        }
        #endregion

        #region Control Botones de Impresión

        /// <summary>
        /// Both this constructor and InitializeComponent attach this handler, so one click runs it
        /// twice in a row. The flag makes the first run show the page setup dialog and the second
        /// run only reset the flag, ready for the next click.
        /// </summary>
        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            if (!estableciendo0)
            {
                pageSetupDialog1.ShowDialog();
                pageSetupDialog1.Dispose();
                estableciendo0 = true;
            }
            else { estableciendo0 = false; }

        }

        /// <summary>
        /// Same two-run pattern as the page setup handler. The first run of a click shows the
        /// preview, which raises BeginPrint and PrintPage on printDocument1, and the second run
        /// clears the flag.
        /// </summary>
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            if (!establecioendo)
            {
                printPreviewDialog1.ShowDialog();
                printPreviewDialog1.Dispose();
                establecioendo = true;
            }
            else
            {
                establecioendo = false;
            }
           
        }

        /// <summary>
        /// Prints every invoice created in this session as one report. It loads each invoice to
        /// read its customer code, builds the id lists the report needs, and loads the report data
        /// in a single query keyed by a comma-separated id string.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            int conta = 0;
            string pl = "";
            // Plural suffix for the question text. With two or more invoices the prompt reads "las
            // facturas generadas"; with one it stays singular.
            if (idsfacimp.Count > 1) pl = "s";

            BusinessObjects.ErpFacturasEmitidas fac = new BusinessObjects.ErpFacturasEmitidas();

            if (MessageBox.Show("¿ Deseas imprimir la" + pl + " factura" + pl + " generada" + pl + " ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string sids = "";
                List<int> det = new List<int>();
                List<string> dettto = new List<string>();
                ErpFacturasEmitidasCollection coll1 = new ErpFacturasEmitidasCollection();
                string sids2 = "";
                // det and dettto are filled at the same index on each pass, so the report's
                // ids_Docs and Cod_clientes lists stay aligned invoice by invoice.
                for (conta = 0; conta < idsfacimp.Count; conta++)
                {
                    int l = idsfacimp[conta];
                    fac.QueryReset();
                    fac.LoadByPrimaryKey(idsfacimp[conta]);
                    string cli = Convert.ToString(fac.CodCliente.Value);
                    det.Add(l);
                    dettto.Add(cli);

                    // A comma follows every id except the last. For idsfacimp [12, 15, 20] the
                    // string becomes "12,15,20".
                    if (conta != (idsfacimp.Count - 1))
                        sids2 = sids2 + l.ToString() + ",";
                    else
                        sids2 = sids2 + l.ToString();
                   
                }

                // Custom_Carga_Lista_Facturas_Delegaciones_por_id fills coll1 from the id string.
                // When it returns false, a no-data message is shown instead of the report.
                if (coll1.Custom_Carga_Lista_Facturas_Delegaciones_por_id(sids2))
                {
                    InformeFacturaCliente rpt = new InformeFacturaCliente();
                    rpt.DataSource = coll1;
                    // The report is shown through ImprimirInforme under the name "FacturaCliente".
                    // The third argument is FacturasCN.copia_factura for the current company,
                    // EmpresaData.Empresa.
                    galriVik.Informes2.ImprimirInforme imp = new galriVik.Informes2.ImprimirInforme(rpt, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                    imp.ids_Docs = det;
                    imp.Cod_clientes = dettto;
                    imp.ShowDialog();
                    imp.Dispose();
                }
                else
                    MessageBox.Show("No hay datos que listar");

            }
        }

        /// <summary>
        /// Every print or preview starts again from the first character of lblresultado, even after
        /// an earlier job stopped partway through the text.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            checkPrint = 0;
        }

        /// <summary>
        /// The handler is attached twice, so each page event runs it twice. The flag lets the first
        /// run render the page and the second run only reset the flag.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (!establecioendo3)
            {
                // lblresultado.Print draws text from checkPrint up to the end and returns the
                // offset of the first character that did not fit. For 5000 characters with 1800
                // fitting on the first page, checkPrint becomes 1800 and another page is
                // requested.
                checkPrint =
                        lblresultado.Print(checkPrint, lblresultado.TextLength, e);
                if (checkPrint < lblresultado.TextLength)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
                establecioendo3 = true;
            }
            else { establecioendo3 = false; }


        }
        #endregion

        #region Operaciones
        /// <summary>
        /// Returns true when the start day is on or before the end day, so a single-day range is
        /// allowed. Callers pass .Date values, so the time of day plays no part.
        /// </summary>
        private bool validarIntervalo(DateTime di, DateTime df)
        {
            if (DateTime.Equals(di, df))
            {
                return true;
            }
            else if (di.CompareTo(df) > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Obtiene los usuarios dentro del intervalo establecido
        /// </summary>
        private void obtenerUsusarios()
        {
            // Applies only when not all customers are selected. Both codes must be given;
            // otherwise a message is shown and v_clientes becomes null.
            if (!chtodos.Checked)
            {
                if (txtusrini.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Seleccione el cliente inicial.", "Facturar Albaranes");
                    v_clientes = null;
                }
                else if (txtusrfin.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Seleccione el cliente final.", "Facturar Albaranes");
                    v_clientes = null;
                }
                else
                {
                    ErpClienteCollection coll = new ErpClienteCollection();
                    // ClienteCodigo is cast to Int64 on both sides, so the range is numeric rather
                    // than alphabetical. For codes 9 to 120, code 10 is included, though as text
                    // "10" sorts before "9".
                    coll.Query.Where(coll.Query.ClienteCodigo.Cast(esCastType.Int64) >= txtusrini.Text
                        & coll.Query.ClienteCodigo.Cast(esCastType.Int64) <= txtusrfin.Text);
                    coll.Query.OrderBy(coll.Query.ClienteCodigo.Cast(esCastType.Int64).Ascending);
                    // When Load finds no rows, v_clientes keeps whatever value it had before this
                    // call.
                    if (coll.Query.Load())
                    {
                        v_clientes = new string[coll.Count];
                        int cont = 0;
                        foreach (ErpCliente cli in coll)
                        {
                            v_clientes[cont] = cli.ClienteCodigo;
                            cont++;
                        }
                    }
                }
            }
            else
            {
                v_clientes = null;
            }
        }

        /// <summary>
        /// The selector returns "" when nothing is chosen, which clears the start code and its
        /// label. Once both ends of the range are filled, the customer list is rebuilt from the
        /// range.
        /// </summary>
        private void btncliini_Click(object sender, EventArgs e)
        {
            string cod = "";
            cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Clientes);
            if (cod != "")
            {
                txtusrini.Text = cod;
                lblcliini.Text = ClienteCN.ClienteToString(cod);
                if (txtusrfin.Text.Trim().Length > 0)
                {
                    obtenerUsusarios();
                }
            }
            else
            {
                txtusrini.Text = "";
                lblcliini.Text = "";
            }
        }

        /// <summary>
        /// Mirror of btncliini_Click for the end of the range. It rebuilds the list only when the
        /// start code is also filled.
        /// </summary>
        private void btnclifin_Click(object sender, EventArgs e)
        {
            string cod = "";
            cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Clientes);
            if (cod != "")
            {
                txtusrfin.Text = cod;
                lblclifin.Text = ClienteCN.ClienteToString(cod);
                if (txtusrini.Text.Trim().Length > 0)
                {
                    obtenerUsusarios();
                }
            }
            else
            {
                txtusrfin.Text = "";
                lblclifin.Text = "";
            }
        }

        /// <summary>
        /// Lets the user view and narrow the current customer list in frmClientesAlbaran. Nothing
        /// happens when all customers are ticked or no range has been resolved yet.
        /// </summary>
        private void lblverClientes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!chtodos.Checked)
            {
                if (v_clientes != null)
                {
                    frmClientesAlbaran f = new frmClientesAlbaran(v_clientes);
                    f.ShowDialog();
                    f.Dispose();
                    if (f.clientesSel != null)
                    {
                        // The returned selection replaces v_clientes only when its length differs.
                        // A result of the same length is treated as unchanged, so 10 codes
                        // narrowed to 7 replace the list.
                        if (v_clientes.Length != f.clientesSel.Length)
                        {
                            v_clientes = new string[f.clientesSel.Length];
                            f.clientesSel.CopyTo(v_clientes, 0);
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Seleccione el rango declientes", "Facturar Albaran");
                }
            }
            else
            {
                MessageBox.Show("Se han seleccionado todos los clientes", "Facturar Albaran");
            }
        }

        /// <summary>
        /// Runs the criteria step. It needs the confirmation box ticked and a valid date range. It
        /// then takes one of three paths: no customer list with all customers ticked, a list with
        /// all customers ticked (the list is dropped), or a list of specific customers. A null list
        /// without the all-customers box stops with a message.
        /// </summary>
        private void btnaceptar_Click(object sender, EventArgs e)
        {

            if (chverificar.Checked)
            {
                if (validarIntervalo(dtinicio.Value.Date, dtfin.Value.Date))
                {
                    if (v_clientes == null)
                    {
                        if (chtodos.Checked)
                        {
                            // Builds the lower bound from the start day minus one day at 23:59:59.
                            // A start day D gives D-1 at 23:59:59 and an end day E gives fecfin
                            // E+1 at 00:00.
                            fecin = new DateTime(dtinicio.Value.Date.AddDays(-1).Year, dtinicio.Value.Date.AddDays(-1).Month, dtinicio.Value.Date.AddDays(-1).Day, 23, 59, 59);
                            fecfin = dtfin.Value.Date.AddDays(1);
                            todos = true;
                            // With v_clientes null, estaCliente accepts every note, which is what
                            // "de cualquier cliente" in the summary means.
                            v_clientes = null;
                            resumen = "Facturar todos los albaranes comprendidos entre las fechas " +
                           fecin.ToShortDateString() + " y " + fecfin.ToShortDateString() + " de cualquier cliente";
                            // v_series is filled on Load, so the first branch here runs only if
                            // that load found nothing. In both branches a ticked chSerie changes
                            // only the summary wording; the series filter still uses v_series.
                            if (v_series == null)
                            {
                                if (chSerie.Checked)
                                {
                                    resumen = resumen + " y de todas las series";
                                }
                                else
                                {
                                    mbox.msgbox("Seleccione las series a facturar",false);
                                    return;
                                }
                            }
                            else
                            {
                                if (chSerie.Checked)
                                {
                                    resumen = resumen + " y de todas las series";
                                }
                                else
                                {
                                    string par = "";
                                    for (int i = 0; i < v_series.Length; i++)
                                    {
                                        par = par + "\n    -> " + SeriesCN.SerieToString(v_series[i]);
                                    }
                                    resumen = resumen + " y de las series:\n" + par;
                                }
                            }
                            // The cash-detail text is parsed here only to reject non-numeric input
                            // such as "A1" before any loading. The real per-note comparison
                            // happens in estaDetalleCaja.
                            if (txtDetalleCaja.Text.Trim().Length > 0)
                            {
                                try
                                {
                                    int iv = Int32.Parse(txtDetalleCaja.Text.Trim());
                                }
                                catch
                                {
                                    mbox.msgbox("Detalle de caja no válido", false);
                                    return;
                                }
                            }

                            // Once vectorAlbaranes has refreshed v_albaranes, the wizard moves to
                            // the grouping panel and shows the summary.
                            if (vectorAlbaranes())
                            {
                                panel1.Visible = false;
                                panel1.SendToBack();
                                panel2.Visible = true;
                                panel2.BringToFront();
                                lbldetalle.Text = resumen;
                            }

                        }
                        else
                        {
                            MessageBox.Show("Seleccione el rango de clientes.", "Facturar Albaranes");
                        }
                    }
                    else
                    {
                        // A customer list exists but all customers are ticked. The list is dropped
                        // here, so the result is the same as the path above.
                        if (chtodos.Checked)
                        {
                            fecin = new DateTime(dtinicio.Value.Date.AddDays(-1).Year, dtinicio.Value.Date.AddDays(-1).Month, dtinicio.Value.Date.AddDays(-1).Day, 23, 59, 59);
                            fecfin = dtfin.Value.Date.AddDays(1);
                            todos = true;
                            v_clientes = null;
                            resumen = "Facturar todos los albaranes comprendidos entre las fechas " +
                           fecin.ToShortDateString() + " y " + fecfin.ToShortDateString() + " de cualquier cliente";
                            if (v_series == null)
                            {
                                if (chSerie.Checked)
                                {
                                    resumen = resumen + " y de todas las series";
                                }
                                else
                                {
                                    mbox.msgbox("Seleccione las series a facturar", false);
                                    return;
                                }
                            }
                            else
                            {
                                if (chSerie.Checked)
                                {
                                    resumen = resumen + " y de todas las series";
                                }
                                else
                                {
                                    string par = "";
                                    for (int i = 0; i < v_series.Length; i++)
                                    {
                                        par = par + "\n    -> " + SeriesCN.SerieToString(v_series[i]);
                                    }
                                    resumen = resumen + " y de las series:\n" + par;
                                }
                            }
                            if (txtDetalleCaja.Text.Trim().Length > 0)
                            {
                                try
                                {
                                    int iv = Int32.Parse(txtDetalleCaja.Text.Trim());
                                }
                                catch
                                {
                                    mbox.msgbox("Detalle de caja no válido", false);
                                    return;
                                }
                            }

                            if (vectorAlbaranes())
                            {
                                panel1.Visible = false;
                                panel1.SendToBack();
                                panel2.Visible = true;
                                panel2.BringToFront();
                                lbldetalle.Text = resumen;
                            }
                        }
                        else
                        {
                            // Specific customers are selected. The summary lists each one through
                            // ClienteCN.ClienteToString, and the filter in vectorAlbaranes keeps
                            // only their notes.
                            fecin = new DateTime(dtinicio.Value.Date.AddDays(-1).Year, dtinicio.Value.Date.AddDays(-1).Month, dtinicio.Value.Date.AddDays(-1).Day, 23, 59, 59);
                            fecfin = dtfin.Value.Date.AddDays(1);
                            todos = false;
                            resumen = "Facturar todos los albaranes comprendidos entre las fechas " +
                            fecin.ToShortDateString() + " y " + fecfin.ToShortDateString() + " que pertenezca a alguno de los clientes siguientes:\n";
                            string cad = "";
                            // Each code adds a line. Two customers give a summary ending in two
                            // lines of the form "\n    -> " followed by each customer's
                            // description.
                            for (int i = 0; i < v_clientes.Length; i++)
                            {
                                cad = cad + "\n    -> " + ClienteCN.ClienteToString(v_clientes[i]);
                            }
                            resumen = resumen + cad;
                            if (v_series == null)
                            {
                                if (chSerie.Checked)
                                {
                                    resumen = resumen + " y de todas las series";
                                }
                                else
                                {
                                    mbox.msgbox("Seleccione las series a facturar", false);
                                    return;
                                }
                            }
                            else
                            {
                                if (chSerie.Checked)
                                {
                                    resumen = resumen + " y de todas las series";
                                }
                                else
                                {
                                    string par = "";
                                    for (int i = 0; i < v_series.Length; i++)
                                    {
                                        par = par + "\n    -> " + SeriesCN.SerieToString(v_series[i]);
                                    }
                                    resumen = resumen + " y de las series:\n" + par;
                                }
                            }
                            if (vectorAlbaranes())
                            {
                                panel1.Visible = false;
                                panel1.SendToBack();
                                panel2.Visible = true;
                                panel2.BringToFront();
                                lbldetalle.Text = resumen;
                            }
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Intervalo de fechas incorrecto.", "Facturar Albaranes");
                }
            }
            else
            {
                // Without the confirmation box ticked, the step does not advance. Focus moves to
                // that box so the user can tick it.
                MessageBox.Show("¿Esta deacuerdo con los criterios de facturación?.", "Facturar Albaranes");
                chverificar.Focus();
            }
        }

        private void btncancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns to the criteria panel. v_albaranes and the filters are kept until the next time
        /// the criteria are accepted.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
            panel1.BringToFront();
            panel2.Visible = false;
            panel2.SendToBack();
        }

        /// <summary>
        /// Unticking rebuilds the list from the code range; ticking clears it so no customer filter
        /// applies.
        /// </summary>
        private void chtodos_CheckedChanged(object sender, EventArgs e)
        {
            if (!chtodos.Checked)
            {
                obtenerUsusarios();
            }
            else
            {
                v_clientes = null;
            }
        }

        /// <summary>
        /// Rebuilds v_clientes from the code range, discarding any narrowing made in the customer
        /// list dialog.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            obtenerUsusarios();
        }

        /// <summary>
        /// Rebuilds v_albaranes from the stored fecin and fecfin and the current filters,
        /// discarding any narrowing made in lblalbfact. The summary text is not rebuilt.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vectorAlbaranes();
        }

        /// <summary>
        /// A null list accepts every note. Otherwise both sides are trimmed before an exact,
        /// case-sensitive comparison, so a code " 12" matches a note whose customer is "12 ".
        /// </summary>
        private bool estaCliente(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alb, string[] cli)
        {
            if (cli == null)
            {
                return true;
            }
            else
            {
                foreach (string s in cli)
                {
                    if (s.Trim() == alb.albaranCliente_CodCliente.Trim())
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// A null list accepts every note. Otherwise the note's series must equal one entry
        /// exactly, without trimming.
        /// </summary>
        private bool estaSerie(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alb, string[] serie)
        {
            if (serie == null)
            {
                return true;
            }
            else
            {
                foreach (string s in serie)
                {
                    if (s == alb.albaranCliente_Serie)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        private int contarAlb(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTEDataTable albaranes)
        {
            int res = 0;

            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alb in albaranes)
            {
                if (estaCliente(alb, v_clientes))
                {
                    res++;
                }
            }
            return res;
        }

        /// <summary>
        /// Loads the notes in the fecin and fecfin range and keeps those with no work number that
        /// pass the customer, series and cash-detail filters. v_albaranes is replaced only when at
        /// least one note is kept; otherwise it keeps its earlier contents. The method returns true
        /// in every case.
        /// </summary>
        private bool vectorAlbaranes()
        {
            TiendaDatos.AlbaranClienteDS albaranes = new TiendaDatos.AlbaranClienteDS();
            AlbaranClienteCN.ObtenerAlbClientesRangofechas(albaranes, fecin, fecfin);
            if (albaranes.ERP_ALBARAN_CLIENTE.Count > 0)
            {
                List<Enumerados._sAlbaran> albsel = new List<Enumerados._sAlbaran>();
                int nalbpag = 0;
                int nalbnopag = 0;
                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alb in albaranes.ERP_ALBARAN_CLIENTE)
                {
                    // Notes that carry a work number (numObra) are left out of this selection.
                    if (alb.IsalbaranCliente_numObraNull())
                    {
                        // The filters run in order, customer, then series, then cash detail. Each
                        // one accepts everything when its criterion is empty.
                        if (estaCliente(alb, v_clientes) && estaSerie(alb, v_series) && estaDetalleCaja(alb))
                        {
                            Enumerados._sAlbaran el = new Enumerados._sAlbaran();
                            el.id_alb = alb.albaranCliente_Id;
                            el.cod_cli = alb.albaranCliente_CodCliente;
                            if (!alb.IsalbaranCliente_albaranPagadoNull())
                            {
                                if (alb.albaranCliente_albaranPagado)
                                { nalbpag++; }
                                else
                                { nalbnopag++; }
                            }
                            else
                            {
                                nalbnopag++;
                            }
                            albsel.Add(el);
                        }
                    }
                }
                if (albsel.Count > 0)
                {
                    // The kept notes are copied in load order into a new array sized to the match
                    // count, which the grouping code in facturarAlbaranes later reads.
                    v_albaranes = new Enumerados._sAlbaran[albsel.Count];
                    int j = 0;
                    foreach (Enumerados._sAlbaran el in albsel)
                    {
                        v_albaranes[j].id_alb = el.id_alb;
                        v_albaranes[j].cod_cli = el.cod_cli;
                        j++;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// An empty cash-detail box accepts every note. Otherwise the text is parsed and must equal
        /// the note's albaranCliente_detallecaja_fk, so "7" keeps only notes whose value is 7. A
        /// parse failure shows a message and rejects the note.
        /// </summary>
        private bool estaDetalleCaja(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alb)
        {
            if (txtDetalleCaja.Text.Trim().Length > 0)
            {
                try
                {
                    int detalle = Int32.Parse(txtDetalleCaja.Text.Trim());
                    if (alb.albaranCliente_detallecaja_fk == detalle)
                        return true;
                    else
                        return false;
                }catch(Exception ex)
                {
                    mbox.msgbox("Error al filtrar por detalle de caja", false);
                    return false;
                }
                   
            }
            return true;
        }

        /// <summary>
        /// Prepares the form. It binds payment conditions to cmbCondicionPago, loads every series
        /// code into v_series, and in multi-selection mode locks the wizard on panel2 and lists the
        /// received notes.
        /// </summary>
        private void frmfacturarLimites_Load(object sender, EventArgs e)
        {
            TiendaDatos.CondPagoDS condicionpago = new TiendaDatos.CondPagoDS();
            TiendaNegocio.CondPagoCN.ObtenerCondicionesPago(condicionpago);
            eRPCONDICIONPLAZOBindingSource.DataSource = condicionpago;
            cmbCondicionPago.DataSource = eRPCONDICIONPLAZOBindingSource;

            TiendaDatos.SeriesDS vs = new TiendaDatos.SeriesDS();
            TiendaNegocio.SeriesCN.ObtenerTodasSeries(vs);
            // v_series starts as the full list of series codes, so the series filter lets
            // everything through until lnkSeries_LinkClicked narrows it.
            v_series = new string[vs.ERP_SERIES.Count];
            for (int cont = 0; cont < vs.ERP_SERIES.Count; cont++)
            {
                v_series[cont] = (vs.ERP_SERIES[cont].serie_codigo);
            }
            if (modoseleccionmultiple)
            {
                panel1.Visible = false;
                panel1.SendToBack();
                panel2.Visible = true;
                panel2.BringToFront();
                lbldetalle.Text = resumen;
                btncancelar.Enabled = false;
                button2.Enabled = false;
                linkLabel2.Visible = false;
            }
            // button1 (Cancelar) and button2 (Anterior) share the same position, so only one is
            // shown: Cancelar in multi-selection mode and Anterior otherwise.
            button1.Visible = modoseleccionmultiple;
            button2.Visible = !modoseleccionmultiple;
            lblalbfact.Visible = !modoseleccionmultiple;
            if (modoseleccionmultiple)
            {
                mostrar_seleccionados();
            }

            // Selects the second grouping item, listed as "Cliente y Centro". This also runs
            // comboBoxAgrupacion_SelectedIndexChanged, which sets which of txtserie and txtcli are
            // editable.
            comboBoxAgrupacion.SelectedIndex = 1;
            // The red warning label on panel2 appears only when a config file named ditas.cfg
            // exists.
            if (Existe_cfg("ditas.cfg"))
            {
                AvisoDita.Visible = true;
            }
            else
                AvisoDita.Visible = false;

            // The issue date can be changed only when Funciones.Permite_Saltos_Factura returns
            // true; otherwise the picker stays on its initial value.
            dtfechaemision.Enabled = Funciones.Permite_Saltos_Factura();
        }

        /// <summary>
        /// Lets the user view and narrow the notes to invoice in frmAlbaranesFacturar. A null
        /// selection clears v_albaranes, so Facturar then reports there is nothing to invoice. A
        /// selection of the same length leaves the current array as it is.
        /// </summary>
        private void lblalbfact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (v_albaranes != null)
            {
                frmAlbaranesFacturar f = new frmAlbaranesFacturar(v_albaranes);
                f.ShowDialog();
                f.Dispose();
                if (f.albaransel != null)
                {
                    if (f.albaransel.Length != v_albaranes.Length)
                    {
                        v_albaranes = new Enumerados._sAlbaran[f.albaransel.Length];
                        f.albaransel.CopyTo(v_albaranes, 0);
                    }
                }
                else
                {
                    v_albaranes = null;
                }
            }
            else
            {
                MessageBox.Show("No hay albaranes que coincidan con los criterios seleccionados.", "Facturar Albaranes");
            }
        }

        private int[] albAgrupados(string cli, ref Enumerados._sAlbaran[] alb)
        {
            string par = "";
            int[] vid_alb = null;
            Enumerados._sAlbaran[] remanentealb = new Enumerados._sAlbaran[alb.Length];
            int paridalb = -1;
            AlbaranClienteDS alb1ds = new AlbaranClienteDS();
            AlbaranClienteDS alb2ds = new AlbaranClienteDS();
            if (alb.Length != 0)
            {
                for (int i = 0; i < alb.Length; i++)
                {
                    if (alb[i].cod_cli.Trim() == cli.Trim() && alb[i].id_alb != -1)
                    {
                        if (paridalb == -1)
                        {
                            paridalb = alb[i].id_alb;
                            AlbaranClienteCN.CargarAlbaran(alb1ds, paridalb);
                            par = par + " " + alb[i].id_alb.ToString();
                            alb[i].id_alb = -1;
                        }
                        else
                        {
                            alb2ds.Clear();
                            AlbaranClienteCN.CargarAlbaran(alb2ds, alb[i].id_alb);
                            if (Clientes_iguales(alb1ds.ERP_ALBARAN_CLIENTE[0], alb2ds.ERP_ALBARAN_CLIENTE[0]))
                            {
                                par = par + " " + alb[i].id_alb.ToString();
                                alb[i].id_alb = -1;
                            }
                        }
                    }
                }
                vid_alb = new int[par.Trim().Split(' ').Length];
                for (int i = 0; i < par.Trim().Split(' ').Length; i++)
                {
                    vid_alb[i] = Int32.Parse(par.Trim().Split(' ')[i].ToString());
                }
            }
            return vid_alb;
        }

        /// <summary>
        /// Reports one finished invoice. It moves the progress bar, shows the customer, appends one
        /// line per note to lblresultado, increments the shared counter and pumps the message queue
        /// so the form repaints during the run.
        /// </summary>
        private void procesando_informacion_generada(int[] idsalb, int id_fac, ref int cont)
        {
            // prgfactura.Maximum is the note count minus one, so the value is set only while it is
            // still in range. With 3 notes, Maximum is 2 and counter values 0, 1 and 2 are shown.
            if (cont < prgfactura.Maximum)
            {
                prgfactura.Value = cont;
            }
            BusinessObjects.ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
            fac.LoadByPrimaryKey(id_fac);
            lblfacturando.Text = "Albaranes del cliente " + ClienteCN.ClienteToString(fac.CodCliente.ToString());
            for (int i = 0; i < idsalb.Length; i++)
            {
                BusinessObjects.ErpAlbaranCliente alb = new ErpAlbaranCliente();
                alb.LoadByPrimaryKey(idsalb[i]);
                string sal = alb.AlbaranClienteNum.ToString();
                if (alb.AlbaranClienteSerie != null)
                {
                    sal = sal + "/" + alb.AlbaranClienteSerie;
                }
                // Each note adds a line such as "Albarán: 345/A -> Factura: 12/F (Factura
                // realizada)". The note's series part appears only when it has a series.
                lblresultado.Text = lblresultado.Text + "\n Albarán: " + sal + " -> Factura: " + fac.NumeroFactura.ToString() + "/" + fac.SerieFactura + " (Factura realizada)";
            }
            cont = cont + 1;
            Application.DoEvents();
        }
        /// <summary>
        /// Creates the invoices. It collects the ids still marked for invoicing, checks tax ids,
        /// groups the ids by the selected mode, validates every group before invoicing any, then
        /// invoices each group and records the new invoice. Any failed check returns early with a
        /// message.
        /// </summary>
        private void facturarAlbaranes()
        {
            prgfactura.Maximum = v_albaranes.Length - 1;
            int procesados = 0;
            int cont = 0;
            int i = 0;
            int forma_pago_recibida = -1;
            string ser = "";
            DateTime fechaemision = DateTime.Now;
            // -1 asks FacturasCN to use each customer's default payment condition, matching the
            // checkbox text. Otherwise the selected condition id from cmbCondicionPago is passed.
            if (chkFormaPagoDefecto.Checked)
                forma_pago_recibida = -1;
            else
                forma_pago_recibida = (int)cmbCondicionPago.SelectedValue;
            List<int> ids_facturados_vencimientos = new List<int>();

            List<List<int>> aagrupados = new List<List<int>>();
            List<int> faltan = new List<int>();
            #region Rellenamos Albaranes a Facturar
            // Entries marked -1 are skipped. The remaining ids go into faltan, which the grouping
            // loops consume, and into nuevo, which the ungrouped and single-customer modes use
            // directly.
            for (i = 0; i < v_albaranes.Length; i++)
            {
                if (v_albaranes[i].id_alb != -1)
                {
                    faltan.Add(v_albaranes[i].id_alb);
                }
            }
            int[] nuevo = new int[faltan.Count];
            for (i = 0; i < faltan.Count; i++)
            {
                nuevo[i] = faltan[i];
            }

            #endregion

            // For every mode except the single-customer one, each note's customer is checked
            // before anything is invoiced. A non-cash customer with an empty tax id stops the
            // whole run unless SinCifFactura.cfg exists. Each such customer code is listed once in
            // the message.
            if (comboBoxAgrupacion.SelectedIndex != (int)TiendaComun.Enumerados.Agrupar_Albran.Un_Unico_Cliente)
            {
                List<string> clientessincif = new List<string>();
                foreach (int idalb in faltan)
                {
                    BusinessObjects.ErpAlbaranCliente albcif = new BusinessObjects.ErpAlbaranCliente();
                    albcif.LoadByPrimaryKey(idalb);
                    BusinessObjects.ErpCliente clicif = new BusinessObjects.ErpCliente();
                    clicif.Query.Where(clicif.Query.ClienteCodigo.Equal(albcif.AlbaranClienteCodCliente));
                    if (clicif.Query.Load())
                    {
                        if (!ClienteCN.Es_Contado(clicif.ClienteCodigo))
                        {
                            if (!Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg")
                                && (clicif.ClienteIdentificacionFiscal == null || clicif.ClienteIdentificacionFiscal.Trim() == ""))
                            {
                                if (!clientessincif.Contains(clicif.ClienteCodigo))
                                    clientessincif.Add(clicif.ClienteCodigo);
                            }
                        }
                    }
                }
                if (clientessincif.Count > 0)
                {
                    string mensaje = "Proceso Cancelado: Cliente/s Sin Cif Relleno :";
                    foreach (string codcli in clientessincif)
                    {
                        mensaje = mensaje + codcli + Environment.NewLine;
                    }
                    System.Windows.Forms.MessageBox.Show(mensaje);
                    return;
                }
            }

            #region Facturamos por Agrupaciones

            int idslista;
            int idsresto;
            string alb1 = "";
            bool enc;
            BusinessObjects.ErpAlbaranCliente albCli = new BusinessObjects.ErpAlbaranCliente();
            // The four grouping cases share one algorithm. The first id starts group 0, and each
            // later id is compared with the first note of every existing group. It joins the first
            // group that matches or starts a new one. Notes A (client 1), B (client 2) and C
            // (client 1) give groups [A, C] and [B].
            switch (comboBoxAgrupacion.SelectedIndex)
            {
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Cliente:
                    if (faltan.Count != 0)
                    {
                        enc = false;
                        aagrupados.Add(new List<int>());
                        aagrupados[0].Add(faltan[0]);
                        //Para cada elemento asigno el factura los que sean del mismo cliente
                        faltan.RemoveAt(0);
                        cont = 0;
                        ser = txtserie.Text;
                        while (faltan.Count != 0)
                        {
                            enc = false;
                            idslista = faltan[0];

                            albCli.QueryReset();
                            albCli.LoadByPrimaryKey(idslista);

                            // The loop ends at the first match, and only the group's first note is
                            // loaded for the comparison, so each new id costs one extra load per
                            // group checked.
                            for (i = 0; i < aagrupados.Count && !enc; i++)
                            {
                                idsresto = aagrupados[i][0];

                                BusinessObjects.ErpAlbaranCliente albanterior = new BusinessObjects.ErpAlbaranCliente();
                                albanterior.LoadByPrimaryKey(idsresto);

                                if (albCli.AlbaranClienteCodCliente == albanterior.AlbaranClienteCodCliente)
                                {
                                    aagrupados[i].Add(idslista);

                                    enc = true;
                                }
                            }
                            if (!enc)
                            {
                                aagrupados.Add(new List<int>());
                                cont = aagrupados.Count - 1;
                                aagrupados[cont].Add(idslista);
                            }
                            faltan.RemoveAt(0);
                        }
                        // Every group is checked for a single operation type and by
                        // comprueba_simplificada_efectivo before the second loop invoices
                        // anything. One failing group therefore stops the run with no invoice
                        // created.
                        foreach (List<int> lisb in aagrupados)
                        {
                            int[] vectbo = new int[lisb.Count];
                            for (i = 0; i < lisb.Count; i++)
                            {
                                vectbo[i] = lisb[i];
                            }
                            if (!AlbaranClienteCN.comprueba_tipo_operacion(vectbo))
                            {
                                mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
                                return;
                            }
                            string param = "";
                            if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", ser, ref param, vectbo))
                            {
                                mbox.msgbox(param, false);
                                return;
                            }
                        }
                        foreach (List<int> lis in aagrupados)
                        {
                            int[] vect = new int[lis.Count];
                            for (i = 0; i < lis.Count; i++)
                            {
                                vect[i] = lis[i];
                            }
                            alb1 = "";
                            cont = 0;
                            // FacturarAlbaranCliente returns the new invoice number through cont,
                            // which is reset to 0 first. The invoice is then found by that number,
                            // the year of the issue date and the series, so its id can be
                            // recorded.
                            FacturasCN.FacturarAlbaranCliente(ref cont, dtfechaemision.Value,
                                 ser, ref alb1, forma_pago_recibida.ToString(), -1, vect);
                            BusinessObjects.ErpFacturasEmitidas fem = new BusinessObjects.ErpFacturasEmitidas();
                            fem.QueryReset();
                            fem.Query.Where(fem.Query.NumeroFactura == cont && fem.Query.EjercicioFactura == Int32.Parse(dtfechaemision.Value.Year.ToString()) && fem.Query.SerieFactura == ser);
                            fem.Query.Load();
                            idsfacimp.Add(fem.IdFactura.Value);
                            // Maturities are collected only when the payment form calls for them
                            // and something is still owed. TotalCobrar 100 with Cobrado 100 gives
                            // 0 and is skipped; with Cobrado 40 the 60 left over adds the invoice
                            // id to ids_facturados_vencimientos.
                            if (AlbaranClienteCN.Debe_Generar_Vencimientos(fem.FormaPagoFk, "-1"))
                            {
                                if (Math.Abs(fem.TotalCobrar.GetValueOrDefault() - fem.Cobrado.GetValueOrDefault()) > 0)
                                {
                                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vencer = new Facturas.Vencimientos.frmVencimientosEmitidas(cont, ser, dtfechaemision.Value.Year.ToString(), false);
                                    ids_facturados_vencimientos.Add(fem.IdFactura.Value);
                                }
                            }
                            procesando_informacion_generada(vect, fem.IdFactura.Value, ref procesados);
                        }
                    }
                    break;
                // Groups by customer and note series. txtserie is disabled in this mode, so each
                // group's series comes from its first note, and all notes in a group share that
                // series.
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Cliente_Centro:
                    if (faltan.Count != 0)
                    {
                        enc = false;
                        aagrupados.Add(new List<int>());
                        aagrupados[0].Add(faltan[0]);
                        //Para cada elemento asigno el factura los que sean del mismo cliente
                        faltan.RemoveAt(0);
                        cont = 0;
                        while (faltan.Count != 0)
                        {
                            enc = false;
                            idslista = faltan[0];

                            albCli.QueryReset();
                            albCli.LoadByPrimaryKey(idslista);

                            for (i = 0; i < aagrupados.Count && !enc; i++)
                            {
                                idsresto = aagrupados[i][0];

                                BusinessObjects.ErpAlbaranCliente albanterior = new BusinessObjects.ErpAlbaranCliente();
                                albanterior.LoadByPrimaryKey(idsresto);

                                if (albCli.AlbaranClienteCodCliente == albanterior.AlbaranClienteCodCliente && albCli.AlbaranClienteSerie == albanterior.AlbaranClienteSerie)
                                {
                                    aagrupados[i].Add(idslista);

                                    enc = true;
                                }
                            }
                            if (!enc)
                            {
                                aagrupados.Add(new List<int>());
                                cont = aagrupados.Count - 1;
                                aagrupados[cont].Add(idslista);
                            }
                            faltan.RemoveAt(0);
                        }
                        foreach (List<int> lisb in aagrupados)
                        {
                            int[] vectbo = new int[lisb.Count];
                            for (i = 0; i < lisb.Count; i++)
                            {
                                vectbo[i] = lisb[i];
                            }
                            if (!AlbaranClienteCN.comprueba_tipo_operacion(vectbo))
                            {
                                mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
                                return;
                            }
                            // The series check uses the first note's series, the same series the
                            // group will be invoiced under below.
                            BusinessObjects.ErpAlbaranCliente alb_ = new BusinessObjects.ErpAlbaranCliente();
                            alb_.LoadByPrimaryKey(vectbo[0]);
                            string param = "";
                            if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", alb_.AlbaranClienteSerie, ref param, vectbo))
                            {
                                mbox.msgbox(param, false);
                                return;
                            }
                        }
                        foreach (List<int> lis in aagrupados)
                        {
                            int[] vect = new int[lis.Count];
                            for (i = 0; i < lis.Count; i++)
                            {
                                vect[i] = lis[i];
                            }
                            string param = "";
                            BusinessObjects.ErpAlbaranCliente alb_ = new BusinessObjects.ErpAlbaranCliente();
                            alb_.LoadByPrimaryKey(vect[0]);
                            cont = 0;
                            FacturasCN.FacturarAlbaranCliente(ref cont, dtfechaemision.Value,
                                 alb_.AlbaranClienteSerie, ref param, forma_pago_recibida.ToString(), -1, vect);
                            BusinessObjects.ErpFacturasEmitidas fem = new BusinessObjects.ErpFacturasEmitidas();
                            fem.QueryReset();
                            fem.Query.Where(fem.Query.NumeroFactura == cont && fem.Query.EjercicioFactura == Int32.Parse(dtfechaemision.Value.Year.ToString()) && fem.Query.SerieFactura == alb_.AlbaranClienteSerie);
                            fem.Query.Load();
                            idsfacimp.Add(fem.IdFactura.Value);
                            if (AlbaranClienteCN.Debe_Generar_Vencimientos(fem.FormaPagoFk, "-1"))
                            {
                                if (Math.Abs(fem.TotalCobrar.GetValueOrDefault() - fem.Cobrado.GetValueOrDefault()) > 0)
                                {
                                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vencer = new Facturas.Vencimientos.frmVencimientosEmitidas(cont, alb_.AlbaranClienteSerie, dtfechaemision.Value.Year.ToString(), false);
                                    ids_facturados_vencimientos.Add(fem.IdFactura.Value);
                                }
                            }
                            procesando_informacion_generada(vect, fem.IdFactura.Value, ref procesados);
                        }
                    }
                    break;
                // Groups by customer, delegation id and work number together. All groups are
                // invoiced under the series typed in txtserie.
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Delegacion:
                    if (faltan.Count != 0)
                    {
                        enc = false;
                        aagrupados.Add(new List<int>());
                        aagrupados[0].Add(faltan[0]);
                        //Para cada elemento asigno el factura los que sean del mismo cliente
                        faltan.RemoveAt(0);
                        cont = 0;
                        ser = txtserie.Text;
                        while (faltan.Count != 0)
                        {
                            enc = false;
                            idslista = faltan[0];

                            albCli.QueryReset();
                            albCli.LoadByPrimaryKey(idslista);

                            for (i = 0; i < aagrupados.Count && !enc; i++)
                            {
                                idsresto = aagrupados[i][0];

                                BusinessObjects.ErpAlbaranCliente albanterior = new BusinessObjects.ErpAlbaranCliente();
                                albanterior.LoadByPrimaryKey(idsresto);

                                if (albCli.AlbaranClienteCodCliente == albanterior.AlbaranClienteCodCliente
                                    && (albCli.AlbaranClienteIdDelegacion == albanterior.AlbaranClienteIdDelegacion 
                                    && albCli.AlbaranClienteNumObra == albanterior.AlbaranClienteNumObra))
                                {
                                    aagrupados[i].Add(idslista);

                                    enc = true;
                                }
                            }
                            if (!enc)
                            {
                                aagrupados.Add(new List<int>());
                                cont = aagrupados.Count - 1;
                                aagrupados[cont].Add(idslista);
                            }
                            faltan.RemoveAt(0);
                        }
                        foreach (List<int> lisb in aagrupados)
                        {
                            int[] vectbo = new int[lisb.Count];
                            for (i = 0; i < lisb.Count; i++)
                            {
                                vectbo[i] = lisb[i];
                            }
                            if (!AlbaranClienteCN.comprueba_tipo_operacion(vectbo))
                            {
                                mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
                                return;
                            }
                            string param = "";
                            if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", ser, ref param, vectbo))
                            {
                                mbox.msgbox(param, false);
                                return;
                            }
                        }
                        foreach (List<int> lis in aagrupados)
                        {
                            int[] vect = new int[lis.Count];
                            for (i = 0; i < lis.Count; i++)
                            {
                                vect[i] = lis[i];
                            }
                            string param = "";
                            cont = 0;
                            FacturasCN.FacturarAlbaranCliente(ref cont, dtfechaemision.Value,
                                 ser, ref param, forma_pago_recibida.ToString(), -1, vect);
                            BusinessObjects.ErpFacturasEmitidas fem = new BusinessObjects.ErpFacturasEmitidas();
                            fem.QueryReset();
                            fem.Query.Where(fem.Query.NumeroFactura == cont && fem.Query.EjercicioFactura == Int32.Parse(dtfechaemision.Value.Year.ToString()) && fem.Query.SerieFactura == ser);
                            fem.Query.Load();
                            idsfacimp.Add(fem.IdFactura.Value);
                            if (AlbaranClienteCN.Debe_Generar_Vencimientos(fem.FormaPagoFk, "-1"))
                            {
                                if (Math.Abs(fem.TotalCobrar.GetValueOrDefault() - fem.Cobrado.GetValueOrDefault()) > 0)
                                {
                                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vencer = new Facturas.Vencimientos.frmVencimientosEmitidas(cont, ser, dtfechaemision.Value.Year.ToString(), false);
                                    ids_facturados_vencimientos.Add(fem.IdFactura.Value);
                                }
                            }
                            procesando_informacion_generada(vect, fem.IdFactura.Value, ref procesados);
                        }
                    }
                    break;
                // Groups by customer, note series, delegation id and work number. As in the
                // customer-and-centre mode, each group takes its series from its first note.
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Delegacion_Centro:
                    if (faltan.Count != 0)
                    {
                        enc = false;
                        aagrupados.Add(new List<int>());
                        aagrupados[0].Add(faltan[0]);
                        //Para cada elemento asigno el factura los que sean del mismo cliente
                        faltan.RemoveAt(0);
                        cont = 0;
                        while (faltan.Count != 0)
                        {
                            enc = false;
                            idslista = faltan[0];

                            albCli.QueryReset();
                            albCli.LoadByPrimaryKey(idslista);

                            for (i = 0; i < aagrupados.Count && !enc; i++)
                            {
                                idsresto = aagrupados[i][0];

                                BusinessObjects.ErpAlbaranCliente albanterior = new BusinessObjects.ErpAlbaranCliente();
                                albanterior.LoadByPrimaryKey(idsresto);

                                if (albCli.AlbaranClienteCodCliente == albanterior.AlbaranClienteCodCliente 
                                    && albCli.AlbaranClienteSerie == albanterior.AlbaranClienteSerie
                                    && (albCli.AlbaranClienteIdDelegacion == albanterior.AlbaranClienteIdDelegacion 
                                    && albCli.AlbaranClienteNumObra == albanterior.AlbaranClienteNumObra
                                    ))
                                {
                                    aagrupados[i].Add(idslista);

                                    enc = true;
                                }
                            }
                            if (!enc)
                            {
                                aagrupados.Add(new List<int>());
                                cont = aagrupados.Count - 1;
                                aagrupados[cont].Add(idslista);
                            }
                            faltan.RemoveAt(0);
                        }
                        foreach (List<int> lisb in aagrupados)
                        {
                            int[] vectbo = new int[lisb.Count];
                            for (i = 0; i < lisb.Count; i++)
                            {
                                vectbo[i] = lisb[i];
                            }
                            if (!AlbaranClienteCN.comprueba_tipo_operacion(vectbo))
                            {
                                mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
                                return;
                            }
                            BusinessObjects.ErpAlbaranCliente alb_ = new BusinessObjects.ErpAlbaranCliente();
                            alb_.LoadByPrimaryKey(vectbo[0]);
                            string param = "";
                            if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", alb_.AlbaranClienteSerie,ref param, vectbo))
                            {
                                mbox.msgbox(param, false);
                                return;
                            }
                        }
                        foreach (List<int> lis in aagrupados)
                        {
                            int[] vect = new int[lis.Count];
                            for (i = 0; i < lis.Count; i++)
                            {
                                vect[i] = lis[i];
                            }
                            string param = "";
                            BusinessObjects.ErpAlbaranCliente alb_ = new BusinessObjects.ErpAlbaranCliente();
                            alb_.LoadByPrimaryKey(vect[0]);
                            cont = 0;
                            FacturasCN.FacturarAlbaranCliente(ref cont, dtfechaemision.Value,
                                 alb_.AlbaranClienteSerie, ref param, forma_pago_recibida.ToString(), -1, vect);
                            BusinessObjects.ErpFacturasEmitidas fem = new BusinessObjects.ErpFacturasEmitidas();
                            fem.QueryReset();
                            fem.Query.Where(fem.Query.NumeroFactura == cont && fem.Query.EjercicioFactura == Int32.Parse(dtfechaemision.Value.Year.ToString()) && fem.Query.SerieFactura == alb_.AlbaranClienteSerie);
                            fem.Query.Load();
                            idsfacimp.Add(fem.IdFactura.Value);
                            if (AlbaranClienteCN.Debe_Generar_Vencimientos(fem.FormaPagoFk, "-1"))
                            {
                               if (Math.Abs(fem.TotalCobrar.GetValueOrDefault() - fem.Cobrado.GetValueOrDefault()) > 0)
                                {
                                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vencer = new Facturas.Vencimientos.frmVencimientosEmitidas(cont, alb_.AlbaranClienteSerie, dtfechaemision.Value.Year.ToString(), false);
                                    ids_facturados_vencimientos.Add(fem.IdFactura.Value);
                                }
                            }
                            procesando_informacion_generada(vect, fem.IdFactura.Value, ref procesados);
                        }
                    }
                    break;
                // One invoice per note, in the order of nuevo, each under its own note's series. A
                // first pass checks every note so one failure invoices nothing.
                case (int)TiendaComun.Enumerados.Agrupar_Albran.SinAgrupacion:
                    cont = 0;
                    for (i = 0; i < nuevo.Length; i++)
                    {
                        int[] vect = new int[1];
                        vect[0] = nuevo[i];
                        string param = "";
                        BusinessObjects.ErpAlbaranCliente alb_ = new BusinessObjects.ErpAlbaranCliente();
                        alb_.LoadByPrimaryKey(vect[0]);
                        if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", alb_.AlbaranClienteSerie, ref param, vect))
                        {
                            mbox.msgbox(param, false);
                            return;
                        }
                    }
                    for (i = 0; i < nuevo.Length; i++)
                    {
                        int[] vect = new int[1];
                        vect[0] = nuevo[i];
                        BusinessObjects.ErpAlbaranCliente alb_ = new BusinessObjects.ErpAlbaranCliente();
                        alb_.LoadByPrimaryKey(vect[0]);
                        ser = "";
                        cont = 0;
                        FacturasCN.FacturarAlbaranCliente(ref cont, dtfechaemision.Value,
                            alb_.AlbaranClienteSerie, ref ser, forma_pago_recibida.ToString(), -1, vect);
                        BusinessObjects.ErpFacturasEmitidas fem = new BusinessObjects.ErpFacturasEmitidas();
                        fem.QueryReset();
                        fem.Query.Where(fem.Query.NumeroFactura == cont && fem.Query.EjercicioFactura == Int32.Parse(dtfechaemision.Value.Year.ToString()) && fem.Query.SerieFactura == alb_.AlbaranClienteSerie);
                        fem.Query.Load();
                        idsfacimp.Add(fem.IdFactura.Value);
                        if (AlbaranClienteCN.Debe_Generar_Vencimientos(fem.FormaPagoFk, "-1"))
                        {
                            if (Math.Abs(fem.TotalCobrar.GetValueOrDefault() - fem.Cobrado.GetValueOrDefault()) > 0)
                            {
                                galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vencer = new Facturas.Vencimientos.frmVencimientosEmitidas(cont, alb_.AlbaranClienteSerie, dtfechaemision.Value.Year.ToString(), false);
                                ids_facturados_vencimientos.Add(fem.IdFactura.Value);
                            }
                        }
                        procesando_informacion_generada(vect, fem.IdFactura.Value, ref procesados);
                    }
                    break;
                // Puts every selected note on a single invoice for the customer in txtcli. This
                // runs only when all notes are fully paid or all are fully unpaid.
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Un_Unico_Cliente:
                    //Facturamos.
                    ErpAlbaranClienteCollection albs = new ErpAlbaranClienteCollection();
                    albs.Query.Where(albs.Query.AlbaranClienteId.In(nuevo));
                    albs.Query.Load();
                    bool AlgunoNOPago = false;
                    bool AlgunoPago = false;
                    bool Mezclado = false;

                    foreach (BusinessObjects.ErpAlbaranCliente allo in albs)
                    {
                        // A note with TotalCobrar equal to Pendiente is unpaid when Pendiente is
                        // non-zero (100/100) and counts as paid when both are zero. A note where
                        // they differ counts as paid when Pendiente is 0 (100/0) and as partly
                        // paid otherwise (100/40), which blocks the invoice.
                        if (allo.AlbaranClienteTotalCobrar == allo.AlbaranClientePendiente)
                        {
                            if (allo.AlbaranClientePendiente.GetValueOrDefault() != 0)
                            { AlgunoNOPago = true; }
                            else
                            { AlgunoPago = true; }
                        }
                        else
                        {
                            if (allo.AlbaranClientePendiente == 0)
                            { AlgunoPago = true; }
                            else
                            { Mezclado = true; }
                        }
                    }
                    if (!Mezclado)
                    {
                        // True only when exactly one of the two flags is set, that is when the
                        // notes are all paid or all unpaid.
                        if (AlgunoPago != AlgunoNOPago)
                        { //Si es todo pago o todo no pago.
                            cont = 0;
                            ser = txtserie.Text;
                            // The tax-id check earlier skipped this mode, so it runs here for the
                            // target customer in txtcli instead of the notes' own customers.
                            string clicod = txtcli.Text;
                            BusinessObjects.ErpCliente cl1 = new ErpCliente();
                            cl1.Query.Where(cl1.Query.ClienteCodigo.Equal(clicod));
                            if (cl1.Query.Load())
                            {
                                if (!ClienteCN.Es_Contado(cl1.ClienteCodigo))
                                {
                                    if (!Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg"))
                                    {
                                        if ((cl1.ClienteIdentificacionFiscal == null || cl1.ClienteIdentificacionFiscal.Trim() == ""))
                                        {
                                            System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación, Rellene el CIF del Cliente");
                                            return;
                                        }
                                    }
                                }
                            }
                            if (!AlbaranClienteCN.comprueba_tipo_operacion(nuevo))
                            {
                                mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
                                return;
                            }
                            string param = "";
                            if (!AlbaranClienteCN.comprueba_simplificada_efectivo(clicod.Trim(), ser, ref param, nuevo))
                            {
                                mbox.msgbox(param, false);
                                return;
                            }
                            cont = 0;
                            // The customer code from txtcli is passed as an integer so every note
                            // is invoiced to that customer. button1_Click has already checked that
                            // the code exists.
                            FacturasCN.FacturarAlbaranCliente(ref cont, dtfechaemision.Value,
                                 ser, ref alb1, forma_pago_recibida.ToString(), Int32.Parse(clicod.Trim()), nuevo);
                            BusinessObjects.ErpFacturasEmitidas fem = new BusinessObjects.ErpFacturasEmitidas();
                            fem.QueryReset();
                            fem.Query.Where(fem.Query.NumeroFactura == cont && fem.Query.EjercicioFactura == Int32.Parse(dtfechaemision.Value.Year.ToString()) && fem.Query.SerieFactura == ser);
                            fem.Query.Load();
                            idsfacimp.Add(fem.IdFactura.Value);
                            if (AlbaranClienteCN.Debe_Generar_Vencimientos(fem.FormaPagoFk, "-1"))
                            {
                                if (Math.Abs(fem.TotalCobrar.GetValueOrDefault() - fem.Cobrado.GetValueOrDefault()) > 0)
                                {
                                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vencer = new Facturas.Vencimientos.frmVencimientosEmitidas(cont, ser, dtfechaemision.Value.Year.ToString(), false);
                                    ids_facturados_vencimientos.Add(fem.IdFactura.Value);
                                }
                            }
                            procesando_informacion_generada(nuevo, fem.IdFactura.Value, ref procesados);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Imposible Gererar la Factura, existen albaranes en diferente estado de cobro");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible Gererar la Factura, existen albaranes en diferente estado de cobro");
                    }
                    break;
            }
            #endregion
            // After all groups are done, one modal maturities dialog is opened for every invoice
            // that still has an amount owed.
            if (ids_facturados_vencimientos.Count != 0)
            {
                galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vencer = new Facturas.Vencimientos.frmVencimientosEmitidas(ids_facturados_vencimientos, 0);
                vencer.ShowDialog();
                vencer.Dispose();
            }

            // When KeyData.Soy_Buque is set, a FrmBuquePago dialog opens for each invoice created,
            // one after another in creation order.
            if (KeyData.Soy_Buque)
            {
                for (int j = 0; j < idsfacimp.Count; j++)
                {
                    galriVik.Buques.FrmBuquePago fb = new Buques.FrmBuquePago(idsfacimp[j]);
                    fb.ShowDialog(); fb.Dispose();
                }
            }
            // The bar is filled to the end, because procesando_informacion_generada stops short of
            // Maximum.
            prgfactura.Value = prgfactura.Maximum;
            this.Refresh();
        }
        /// <summary>
        /// Compares two boxed values. Two nulls are equal and one null is not. With tipo true both
        /// values are unboxed as int; with tipo false they are compared as lower-cased, trimmed
        /// strings, so "B12 " equals "b12".
        /// </summary>
        public static bool Iguales(object n1, object n2, bool tipo)
        {
            if (n1 == null && n2 == null)
            {
                return true;
            }
            else
            {
                if (n1 == null)
                {
                    return false;
                }
                else if (n2 == null)
                {
                    return false;
                }
                else if (n1 != null && n2 != null)
                {
                    if (tipo)
                    {
                        if (((int)n1) == ((int)n2))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (((string)n1).ToLower().Trim() == ((string)n2).ToLower().Trim())
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
        }
        /// <summary>
        /// Treats two note rows as the same customer when their fiscal ids and customer codes both
        /// match through Iguales. A null field matches only another null field. Exceptions go to
        /// Funciones.ProcesaExcepcionCNegocio, which decides whether to rethrow; if it does not,
        /// the rows count as different.
        /// </summary>
        public static bool Clientes_iguales(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cli1, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cli2)
        {
            try
            {
                if (cli1.IsalbaranCliente_cliidentificacionFiscalNull())
                {
                    if (!cli2.IsalbaranCliente_cliidentificacionFiscalNull())
                    {
                        return false;
                    }
                }
                else
                {
                    if (!cli2.IsalbaranCliente_cliidentificacionFiscalNull())
                    {
                        if (!Iguales(cli1.albaranCliente_cliidentificacionFiscal, cli2.albaranCliente_cliidentificacionFiscal, false))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                if (cli1.IsalbaranCliente_CodClienteNull())
                {
                    if (!cli2.IsalbaranCliente_CodClienteNull())
                    {
                        return false;
                    }
                }
                else
                {
                    if (!cli2.IsalbaranCliente_CodClienteNull())
                    {
                        if (!Iguales(cli1.albaranCliente_CodCliente, cli2.albaranCliente_CodCliente, false))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// The issue date must fall in Funciones.WorkYear (compared as text), in a fiscal year that
        /// is not closed, and in a period (from Funciones.CapturarPeriodo) that is not closed.
        /// </summary>
        private bool fechaValida(DateTime _fecha)
        {
            if(_fecha.Year.ToString()!=Funciones.WorkYear)
                return false;
            if (EstadoPeriodoCN.ObtenerEstadoEjercicio(EmpresaData.Empresa, _fecha.Year.ToString()) == Enumerados.EstadoPeriodo.Cerrado)
                return false;
            if (EstadoPeriodoCN.ObtenerEstadoPeriodo(EmpresaData.Empresa, Funciones.CapturarPeriodo(_fecha), _fecha.Year.ToString()) == Enumerados.EstadoPeriodo.Cerrado)
                return false;

            return true;
        }
        /// <summary>
        /// Click handler of bFacturar (Facturar), despite its name. It checks the issue date, that
        /// notes exist and the user's confirmation, then the target series or customer for the
        /// modes that need them, before running facturarAlbaranes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!fechaValida(dtfechaemision.Value))
            {
                mbox.msgbox("No puede especificar una fecha de emisión que no pertenezca al ejercicio actual o que pertenezca a un periodo cerrado.", "Facturar Albaran", false);
                return;
            }
            if (v_albaranes != null)
            {
                if (mbox.msgbox("¿Comenzar la facturación de los albaranes seleccionados?", "Facturar Albaranes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // The modes that take the series from each note (customer and centre,
                    // delegation and centre, no grouping) skip the check that the typed series
                    // exists; the other modes invoice under txtserie.
                    if (comboBoxAgrupacion.SelectedIndex != (int)TiendaComun.Enumerados.Agrupar_Albran.Cliente_Centro
                        && comboBoxAgrupacion.SelectedIndex != (int)TiendaComun.Enumerados.Agrupar_Albran.Delegacion_Centro
                        && comboBoxAgrupacion.SelectedIndex != (int)TiendaComun.Enumerados.Agrupar_Albran.SinAgrupacion)
                    {
                        //Comprobamos que existe la serie
                        if (!SeriesCN.Existe_serie_Bus(txtserie.Text.Trim()))
                        {
                            MessageBox.Show("La serie destino de las facturas no existe");
                            return;
                        }
                    }
                    if (comboBoxAgrupacion.SelectedIndex == (int)TiendaComun.Enumerados.Agrupar_Albran.Un_Unico_Cliente)
                    {
                        //Comprobamos que el código de cliente es válido.
                        string desc_cliocli;
                        if (!ClienteCN.ExisteCodigo(txtcli.Text.Trim(), out desc_cliocli))
                        {
                            MessageBox.Show("El código de cliente no es válido");
                            return;
                        }
                    }

                    // panel3 is shown and the form refreshed before the long run, so the progress
                    // bar and the result log are visible while procesando_informacion_generada
                    // updates them.
                    panel3.Visible = true;
                    panel3.BringToFront();
                    panel2.Visible = false;
                    panel2.SendToBack();
                    this.Refresh();

                    facturarAlbaranes();

                    mbox.msgbox("Proceso de facturación terminado.", false);
                    
                }
            }
            else
            {
                mbox.msgbox("No hay albaranes que coincidan con los criterios seleccionados.", "Facturar Albaranes", false);
            }
        }

        private void btnterminar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The selector returns "" when nothing is picked, which shows the "serie no existe"
        /// message; otherwise lblSerie shows the chosen code.
        /// </summary>
        private void bSerie_Click(object sender, EventArgs e)
        {
            string fcod = "";
            fcod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
            if (fcod != "")
            {
                lblSerie.Text = fcod;
            }
            else
            {
                mbox.msgbox("La serie indicada no existe", false);
            }
        }

        /// <summary>
        /// Accepts the box only when it holds text, chSerie is unticked and SeriesCN.ExisteSerie
        /// finds the series; lblSerie then shows its description. Any other case, including an
        /// empty box or a ticked chSerie, cancels validation so focus stays in the box.
        /// </summary>
        private void tSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tSerie.Text != "" && !chSerie.Checked)
            {
                if (SeriesCN.ExisteSerie(tSerie.Text) > 0)
                {
                    lblSerie.Text = SeriesCN.SerieToString(tSerie.Text);
                }
                else
                {
                    e.Cancel = true;
                    mbox.msgbox("La serie indicada no existe", false);
                }
            }
            else
            {
                e.Cancel = true;
                mbox.msgbox("La serie indicada no existe", false);
            }
        }

        /// <summary>
        /// Opens frmSeriesAlbaran with the current series list. A selection whose length differs
        /// replaces v_series and is echoed in tSerie. Choosing A and B gives "(A),(B),", and the
        /// last comma is then cut, leaving "(A),(B)".
        /// </summary>
        private void lnkSeries_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!chSerie.Checked)
            {
                frmSeriesAlbaran f = new frmSeriesAlbaran(v_series);
                f.ShowDialog();
                f.Dispose();
                if (f.seriesSel != null)
                {
                    if (v_series.Length != f.seriesSel.Length)
                    {
                        v_series = new string[f.seriesSel.Length];
                        f.seriesSel.CopyTo(v_series, 0);
                        tSerie.Text = "";
                        for (int i = 0; i < f.seriesSel.Length; i++)
                        {
                                tSerie.Text = tSerie.Text + "(" + f.seriesSel[i] + "),";
                        }
                        if (tSerie.Text != "") tSerie.Text = tSerie.Text.Substring(0, tSerie.Text.Length - 1);
                    }
                }
            }
            else
            {
                MessageBox.Show("Se han seleccionado todas las series", "Facturar Albaran");
            }
        }

        /// <summary>
        /// Pressing the key in KeyData.tbusca in either customer code box opens the same selector
        /// as the matching "..." button. Other controls ignore the key.
        /// </summary>
        private void frmfacturarLimites_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                switch (this.ActiveControl.Name)
                {
                    case "txtusrini":
                        btncliini_Click(sender, e);
                        break;
                    case "txtusrfin":
                        btnclifin_Click(sender, e);
                        break;
                }
            }
        }

        /// <summary>
        /// Click handler of button1, the Cancelar button shown only in multi-selection mode, where
        /// the Anterior button is hidden.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Lists the received notes in lbldetalle, one line each in the form "A / 345   name", or
        /// "345   name" when the note has no series. It reads row 0 of each loaded note, so every
        /// id in v_albaranes must load at least one row.
        /// </summary>
        private void mostrar_seleccionados()
        {
            string par = "Albaranes a Facturar \n\n";

            for (int i = 0; i < v_albaranes.Length; i++)
            {
                TiendaDatos.AlbaranClienteDS albs = new TiendaDatos.AlbaranClienteDS();
                AlbaranClienteCN.CargarAlbaran(albs, v_albaranes[i].id_alb);
                string alb = albs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString();
                if (!albs.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_SerieNull())
                {
                    alb = albs.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + " / " + alb;
                }
                string cli2 = "";
                if (!albs.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clinombreNull())
                {
                    cli2 = albs.ERP_ALBARAN_CLIENTE[0].albaranCliente_clinombre;
                }
                par = par + alb + "   " + cli2 + "\n";
            }
            lbldetalle.Text = par;
        }

        /// <summary>
        /// Typed counterpart of btncliini_Click. A non-empty code shows its description and
        /// rebuilds the customer list once the end code is also filled; an empty box clears the
        /// label.
        /// </summary>
        private void txtusrini_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cod = "";
            cod = txtusrini.Text;
            if (cod != "")
            {
                txtusrini.Text = cod;
                lblcliini.Text = ClienteCN.ClienteToString(cod);
                if (txtusrfin.Text.Trim().Length > 0)
                {
                    obtenerUsusarios();
                }
            }
            else
            {
                txtusrini.Text = "";
                lblcliini.Text = "";
            }
        }

        /// <summary>
        /// Typed counterpart of btnclifin_Click, with the same rules for the end of the code range.
        /// </summary>
        private void txtusrfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cod = "";
            cod = txtusrfin.Text;
            if (cod != "")
            {
                txtusrfin.Text = cod;
                lblclifin.Text = ClienteCN.ClienteToString(cod);
                if (txtusrini.Text.Trim().Length > 0)
                {
                    obtenerUsusarios();
                }
            }
            else
            {
                txtusrfin.Text = "";
                lblclifin.Text = "";
            }
        }


        private void chkuncliente_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Makes txtserie editable only in the modes that invoice under the typed series (customer,
        /// delegation, single customer) and clears it where the series comes from each note. txtcli
        /// is editable only in single-customer mode and is cleared in every other mode.
        /// </summary>
        private void comboBoxAgrupacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxAgrupacion.SelectedIndex)
            {
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Cliente:
                    txtserie.Enabled = true;
                    txtcli.Enabled = false;
                    txtcli.Text = "";
                    break;
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Cliente_Centro:
                    txtserie.Enabled = false;
                    txtcli.Enabled = false;
                    txtcli.Text = "";
                    txtserie.Text = "";
                    break;
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Delegacion:
                    txtserie.Enabled = true;
                    txtcli.Enabled = false;
                    txtcli.Text = "";
                    break;
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Delegacion_Centro:
                    txtserie.Enabled = false;
                    txtcli.Enabled = false;
                    txtcli.Text = "";
                    txtserie.Text = "";
                    break;
                case (int)TiendaComun.Enumerados.Agrupar_Albran.SinAgrupacion:
                    txtserie.Enabled = false;
                    txtcli.Enabled = false;
                    txtcli.Text = "";
                    txtserie.Text = "";
                    break;
                case (int)TiendaComun.Enumerados.Agrupar_Albran.Un_Unico_Cliente:
                    txtserie.Enabled = true;
                    txtcli.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Whatever Selecciona_cliente returns is written to the box, including an empty value.
        /// </summary>
        private void txtcli_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            txtcli.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
        }

        /// <summary>
        /// The series box changes only when the selector returns a code; cancelling leaves the
        /// current text.
        /// </summary>
        private void txtserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
            if (cod != "")
                txtserie.Text = cod;
        }

        #region DISEÑO
        private System.Windows.Forms.DateTimePicker dtinicio;
        private System.Windows.Forms.DateTimePicker dtfin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chtodos;
        private System.Windows.Forms.TextBox txtusrini;
        private System.Windows.Forms.Button btncliini;
        private System.Windows.Forms.Button btnclifin;
        private System.Windows.Forms.TextBox txtusrfin;
        private System.Windows.Forms.Label lblcliini;
        private System.Windows.Forms.Label lblclifin;
        private System.Windows.Forms.Button btncancelar;
        private System.Windows.Forms.Button btnaceptar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bFacturar;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnterminar;
        private System.Windows.Forms.CheckBox chverificar;
        private System.Windows.Forms.LinkLabel lblverClientes;
        private System.Windows.Forms.RichTextBox lbldetalle;
        private System.Windows.Forms.LinkLabel lblalbfact;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblfacturando;
        private System.Windows.Forms.ProgressBar prgfactura;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtfechaemision;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPageSetup;
        private System.Windows.Forms.Button btnPrintPreview;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// Rich text box that can print itself. printDocument1_PrintPage calls its Print(start,
        /// end, e) to draw each page of the invoicing log built by procesando_informacion_generada.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl lblresultado;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox tSerie;
        private System.Windows.Forms.Button bSerie;
        private System.Windows.Forms.CheckBox chSerie;
        private System.Windows.Forms.LinkLabel lnkSeries;
        private System.Windows.Forms.ComboBox cmbCondicionPago;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingSource eRPCONDICIONPLAZOBindingSource;
        private System.Windows.Forms.CheckBox chkFormaPagoDefecto;
        private System.Windows.Forms.Label lblDetalleCaja;
        private System.Windows.Forms.TextBox txtDetalleCaja;
        private System.Windows.Forms.Button button1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxAgrupacion;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.ButtonEdit txtserie;
        private DevExpress.XtraEditors.ButtonEdit txtcli;
        private System.Windows.Forms.Label AvisoDita;
        /// <summary>
        /// Designer container. The BindingSource for payment conditions is created with it, so
        /// Dispose releases that component with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components, then lets FormBase release the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. panel1, panel2 and panel3 get nearly the same location and size, so
        /// visibility alone decides which step shows. bFacturar is wired to button1_Click and
        /// button1 to button1_Click_1. gradientPanel1, pannel3 and lblTitulo are not declared in
        /// this class and come from ControlFormulario.FormBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.AlbaranCliente.frmfacturarLimites));
            this.dtinicio = new System.Windows.Forms.DateTimePicker();
            this.dtfin = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chtodos = new System.Windows.Forms.CheckBox();
            this.txtusrini = new System.Windows.Forms.TextBox();
            this.btncliini = new System.Windows.Forms.Button();
            this.btnclifin = new System.Windows.Forms.Button();
            this.txtusrfin = new System.Windows.Forms.TextBox();
            this.lblcliini = new System.Windows.Forms.Label();
            this.lblclifin = new System.Windows.Forms.Label();
            this.btncancelar = new System.Windows.Forms.Button();
            this.btnaceptar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDetalleCaja = new System.Windows.Forms.Label();
            this.txtDetalleCaja = new System.Windows.Forms.TextBox();
            this.lnkSeries = new System.Windows.Forms.LinkLabel();
            this.lblSerie = new System.Windows.Forms.Label();
            this.tSerie = new System.Windows.Forms.TextBox();
            this.bSerie = new System.Windows.Forms.Button();
            this.chSerie = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.chverificar = new System.Windows.Forms.CheckBox();
            this.lblverClientes = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtserie = new DevExpress.XtraEditors.ButtonEdit();
            this.txtcli = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxAgrupacion = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkFormaPagoDefecto = new System.Windows.Forms.CheckBox();
            this.cmbCondicionPago = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtfechaemision = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.lblalbfact = new System.Windows.Forms.LinkLabel();
            this.lbldetalle = new System.Windows.Forms.RichTextBox();
            this.bFacturar = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblresultado = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPageSetup = new System.Windows.Forms.Button();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblfacturando = new System.Windows.Forms.Label();
            this.prgfactura = new System.Windows.Forms.ProgressBar();
            this.btnterminar = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.eRPCONDICIONPLAZOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.AvisoDita = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcli.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel2);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.panel1);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.gradientPanel1.Size = new System.Drawing.Size(461, 611);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.panel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(4);
            this.lblTitulo.Size = new System.Drawing.Size(461, 33);
            this.lblTitulo.Text = "Facturar Albaranes";
            // 
            // pannel3
            // 
            this.pannel3.Margin = new System.Windows.Forms.Padding(4);
            this.pannel3.Size = new System.Drawing.Size(461, 611);
            // 
            // dtinicio
            // 
            this.dtinicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtinicio.Location = new System.Drawing.Point(144, 50);
            this.dtinicio.Margin = new System.Windows.Forms.Padding(4);
            this.dtinicio.Name = "dtinicio";
            this.dtinicio.Size = new System.Drawing.Size(265, 24);
            this.dtinicio.TabIndex = 0;
            // 
            // dtfin
            // 
            this.dtfin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtfin.Location = new System.Drawing.Point(144, 84);
            this.dtfin.Margin = new System.Windows.Forms.Padding(4);
            this.dtfin.Name = "dtfin";
            this.dtfin.Size = new System.Drawing.Size(265, 24);
            this.dtfin.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 55);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Entre la fecha";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(120, 89);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "y";
            // 
            // chtodos
            // 
            this.chtodos.AutoSize = true;
            this.chtodos.Location = new System.Drawing.Point(32, 124);
            this.chtodos.Margin = new System.Windows.Forms.Padding(4);
            this.chtodos.Name = "chtodos";
            this.chtodos.Size = new System.Drawing.Size(136, 21);
            this.chtodos.TabIndex = 5;
            this.chtodos.Text = "Todos los clientes";
            this.chtodos.UseVisualStyleBackColor = true;
            this.chtodos.CheckedChanged += new System.EventHandler(this.chtodos_CheckedChanged);
            // 
            // txtusrini
            // 
            this.txtusrini.Location = new System.Drawing.Point(47, 154);
            this.txtusrini.Margin = new System.Windows.Forms.Padding(4);
            this.txtusrini.Name = "txtusrini";
            this.txtusrini.Size = new System.Drawing.Size(68, 24);
            this.txtusrini.TabIndex = 6;
            this.txtusrini.Validating += new System.ComponentModel.CancelEventHandler(this.txtusrini_Validating);
            // 
            // btncliini
            // 
            this.btncliini.Image = global::galriVik.Resource22.system_search;
            this.btncliini.Location = new System.Drawing.Point(128, 154);
            this.btncliini.Margin = new System.Windows.Forms.Padding(4);
            this.btncliini.Name = "btncliini";
            this.btncliini.Size = new System.Drawing.Size(35, 30);
            this.btncliini.TabIndex = 7;
            this.btncliini.Text = "...";
            this.btncliini.UseVisualStyleBackColor = true;
            this.btncliini.Click += new System.EventHandler(this.btncliini_Click);
            // 
            // btnclifin
            // 
            this.btnclifin.Image = global::galriVik.Resource22.system_search;
            this.btnclifin.Location = new System.Drawing.Point(128, 197);
            this.btnclifin.Margin = new System.Windows.Forms.Padding(4);
            this.btnclifin.Name = "btnclifin";
            this.btnclifin.Size = new System.Drawing.Size(35, 30);
            this.btnclifin.TabIndex = 9;
            this.btnclifin.Text = "...";
            this.btnclifin.UseVisualStyleBackColor = true;
            this.btnclifin.Click += new System.EventHandler(this.btnclifin_Click);
            // 
            // txtusrfin
            // 
            this.txtusrfin.Location = new System.Drawing.Point(47, 197);
            this.txtusrfin.Margin = new System.Windows.Forms.Padding(4);
            this.txtusrfin.Name = "txtusrfin";
            this.txtusrfin.Size = new System.Drawing.Size(68, 24);
            this.txtusrfin.TabIndex = 8;
            this.txtusrfin.Validating += new System.ComponentModel.CancelEventHandler(this.txtusrfin_Validating);
            // 
            // lblcliini
            // 
            this.lblcliini.Location = new System.Drawing.Point(171, 160);
            this.lblcliini.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcliini.Name = "lblcliini";
            this.lblcliini.Size = new System.Drawing.Size(255, 46);
            this.lblcliini.TabIndex = 10;
            this.lblcliini.Text = "F12 - Seleccionar Cliente";
            // 
            // lblclifin
            // 
            this.lblclifin.Location = new System.Drawing.Point(171, 205);
            this.lblclifin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblclifin.Name = "lblclifin";
            this.lblclifin.Size = new System.Drawing.Size(255, 43);
            this.lblclifin.TabIndex = 11;
            this.lblclifin.Text = "F12 - Seleccionar Cliente";
            // 
            // btncancelar
            // 
            this.btncancelar.Image = global::galriVik.Resource22.process_stop;
            this.btncancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncancelar.Location = new System.Drawing.Point(163, 447);
            this.btncancelar.Margin = new System.Windows.Forms.Padding(4);
            this.btncancelar.Name = "btncancelar";
            this.btncancelar.Size = new System.Drawing.Size(119, 37);
            this.btncancelar.TabIndex = 12;
            this.btncancelar.Text = "Cancelar";
            this.btncancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btncancelar.UseVisualStyleBackColor = true;
            this.btncancelar.Click += new System.EventHandler(this.btncancelar_Click);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Image = global::galriVik.Resource22.go_next;
            this.btnaceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnaceptar.Location = new System.Drawing.Point(288, 447);
            this.btnaceptar.Margin = new System.Windows.Forms.Padding(4);
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(119, 37);
            this.btnaceptar.TabIndex = 13;
            this.btnaceptar.Text = "Siguiente";
            this.btnaceptar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnaceptar.UseVisualStyleBackColor = true;
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 22);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Criterios de facturación";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblDetalleCaja);
            this.panel1.Controls.Add(this.txtDetalleCaja);
            this.panel1.Controls.Add(this.lnkSeries);
            this.panel1.Controls.Add(this.lblSerie);
            this.panel1.Controls.Add(this.tSerie);
            this.panel1.Controls.Add(this.bSerie);
            this.panel1.Controls.Add(this.chSerie);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.chverificar);
            this.panel1.Controls.Add(this.lblverClientes);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnaceptar);
            this.panel1.Controls.Add(this.dtinicio);
            this.panel1.Controls.Add(this.btncancelar);
            this.panel1.Controls.Add(this.dtfin);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblcliini);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnclifin);
            this.panel1.Controls.Add(this.chtodos);
            this.panel1.Controls.Add(this.txtusrfin);
            this.panel1.Controls.Add(this.txtusrini);
            this.panel1.Controls.Add(this.btncliini);
            this.panel1.Controls.Add(this.lblclifin);
            this.panel1.Location = new System.Drawing.Point(11, 50);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(437, 541);
            this.panel1.TabIndex = 14;
            // 
            // lblDetalleCaja
            // 
            this.lblDetalleCaja.Location = new System.Drawing.Point(132, 337);
            this.lblDetalleCaja.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDetalleCaja.Name = "lblDetalleCaja";
            this.lblDetalleCaja.Size = new System.Drawing.Size(180, 24);
            this.lblDetalleCaja.TabIndex = 23;
            this.lblDetalleCaja.Text = "Filtrar por detalle de caja";
            // 
            // txtDetalleCaja
            // 
            this.txtDetalleCaja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDetalleCaja.Location = new System.Drawing.Point(32, 333);
            this.txtDetalleCaja.Margin = new System.Windows.Forms.Padding(4);
            this.txtDetalleCaja.Name = "txtDetalleCaja";
            this.txtDetalleCaja.Size = new System.Drawing.Size(91, 24);
            this.txtDetalleCaja.TabIndex = 22;
            this.txtDetalleCaja.Tag = "";
            // 
            // lnkSeries
            // 
            this.lnkSeries.AutoSize = true;
            this.lnkSeries.Location = new System.Drawing.Point(143, 296);
            this.lnkSeries.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkSeries.Name = "lnkSeries";
            this.lnkSeries.Size = new System.Drawing.Size(113, 17);
            this.lnkSeries.TabIndex = 21;
            this.lnkSeries.TabStop = true;
            this.lnkSeries.Text = "Seleccionar series";
            this.lnkSeries.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSeries_LinkClicked);
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(97, 383);
            this.lblSerie.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(169, 21);
            this.lblSerie.TabIndex = 20;
            this.lblSerie.Text = "Serie para la factura";
            this.lblSerie.Visible = false;
            // 
            // tSerie
            // 
            this.tSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tSerie.Location = new System.Drawing.Point(47, 285);
            this.tSerie.Margin = new System.Windows.Forms.Padding(4);
            this.tSerie.Name = "tSerie";
            this.tSerie.Size = new System.Drawing.Size(89, 24);
            this.tSerie.TabIndex = 18;
            this.tSerie.Tag = "I";
            this.tSerie.Validating += new System.ComponentModel.CancelEventHandler(this.tSerie_Validating);
            // 
            // bSerie
            // 
            this.bSerie.Location = new System.Drawing.Point(55, 378);
            this.bSerie.Margin = new System.Windows.Forms.Padding(4);
            this.bSerie.Name = "bSerie";
            this.bSerie.Size = new System.Drawing.Size(35, 30);
            this.bSerie.TabIndex = 19;
            this.bSerie.Text = "...";
            this.bSerie.UseVisualStyleBackColor = true;
            this.bSerie.Visible = false;
            this.bSerie.Click += new System.EventHandler(this.bSerie_Click);
            // 
            // chSerie
            // 
            this.chSerie.AutoSize = true;
            this.chSerie.Location = new System.Drawing.Point(32, 259);
            this.chSerie.Margin = new System.Windows.Forms.Padding(4);
            this.chSerie.Name = "chSerie";
            this.chSerie.Size = new System.Drawing.Size(123, 21);
            this.chSerie.TabIndex = 17;
            this.chSerie.Text = "Todas las series";
            this.chSerie.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(188, 126);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(198, 17);
            this.linkLabel1.TabIndex = 16;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Reestablecer en base a criterios";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chverificar
            // 
            this.chverificar.AutoSize = true;
            this.chverificar.Location = new System.Drawing.Point(128, 415);
            this.chverificar.Margin = new System.Windows.Forms.Padding(4);
            this.chverificar.Name = "chverificar";
            this.chverificar.Size = new System.Drawing.Size(267, 21);
            this.chverificar.TabIndex = 15;
            this.chverificar.Text = "Los criterios de selección son correctos";
            this.chverificar.UseVisualStyleBackColor = true;
            // 
            // lblverClientes
            // 
            this.lblverClientes.AutoSize = true;
            this.lblverClientes.Location = new System.Drawing.Point(48, 231);
            this.lblverClientes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblverClientes.Name = "lblverClientes";
            this.lblverClientes.Size = new System.Drawing.Size(163, 17);
            this.lblverClientes.TabIndex = 14;
            this.lblverClientes.TabStop = true;
            this.lblverClientes.Text = "Ver clientes seleccionados";
            this.lblverClientes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblverClientes_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtserie);
            this.panel2.Controls.Add(this.txtcli);
            this.panel2.Controls.Add(this.comboBoxAgrupacion);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.chkFormaPagoDefecto);
            this.panel2.Controls.Add(this.cmbCondicionPago);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.dtfechaemision);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.linkLabel2);
            this.panel2.Controls.Add(this.lblalbfact);
            this.panel2.Controls.Add(this.lbldetalle);
            this.panel2.Controls.Add(this.bFacturar);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.AvisoDita);
            this.panel2.Location = new System.Drawing.Point(12, 51);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(437, 544);
            this.panel2.TabIndex = 15;
            // 
            // txtserie
            // 
            this.txtserie.Location = new System.Drawing.Point(127, 358);
            this.txtserie.Margin = new System.Windows.Forms.Padding(4);
            this.txtserie.Name = "txtserie";
            this.txtserie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtserie.Size = new System.Drawing.Size(93, 22);
            this.txtserie.TabIndex = 20;
            this.txtserie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtserie_ButtonClick);
            // 
            // txtcli
            // 
            this.txtcli.Location = new System.Drawing.Point(324, 358);
            this.txtcli.Margin = new System.Windows.Forms.Padding(4);
            this.txtcli.Name = "txtcli";
            this.txtcli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtcli.Size = new System.Drawing.Size(93, 22);
            this.txtcli.TabIndex = 21;
            this.txtcli.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcli_ButtonClick);
            // 
            // comboBoxAgrupacion
            // 
            this.comboBoxAgrupacion.DisplayMember = "condicion_nombre";
            this.comboBoxAgrupacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAgrupacion.FormattingEnabled = true;
            this.comboBoxAgrupacion.Items.AddRange(new object[] {
            "Cliente",
            "Cliente y Centro",
            "Obra/Delegación",
            "Obra/Delegación y Centro",
            "Sin Agrupación",
            "Todos los Albaranes a un único Cliente"});
            this.comboBoxAgrupacion.Location = new System.Drawing.Point(120, 316);
            this.comboBoxAgrupacion.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxAgrupacion.Name = "comboBoxAgrupacion";
            this.comboBoxAgrupacion.Size = new System.Drawing.Size(307, 25);
            this.comboBoxAgrupacion.TabIndex = 41;
            this.comboBoxAgrupacion.ValueMember = "condicion_id";
            this.comboBoxAgrupacion.SelectedIndexChanged += new System.EventHandler(this.comboBoxAgrupacion_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 320);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 17);
            this.label9.TabIndex = 42;
            this.label9.Text = "Agrupación:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(257, 362);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 17);
            this.label8.TabIndex = 40;
            this.label8.Text = "Cliente:";
            // 
            // chkFormaPagoDefecto
            // 
            this.chkFormaPagoDefecto.AutoSize = true;
            this.chkFormaPagoDefecto.Checked = true;
            this.chkFormaPagoDefecto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormaPagoDefecto.Location = new System.Drawing.Point(19, 395);
            this.chkFormaPagoDefecto.Margin = new System.Windows.Forms.Padding(4);
            this.chkFormaPagoDefecto.Name = "chkFormaPagoDefecto";
            this.chkFormaPagoDefecto.Size = new System.Drawing.Size(345, 21);
            this.chkFormaPagoDefecto.TabIndex = 37;
            this.chkFormaPagoDefecto.Text = "Aplicar la forma de pago por defecto de cada cliente";
            this.chkFormaPagoDefecto.UseVisualStyleBackColor = true;
            // 
            // cmbCondicionPago
            // 
            this.cmbCondicionPago.DisplayMember = "condicion_nombre";
            this.cmbCondicionPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondicionPago.FormattingEnabled = true;
            this.cmbCondicionPago.Location = new System.Drawing.Point(121, 422);
            this.cmbCondicionPago.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCondicionPago.Name = "cmbCondicionPago";
            this.cmbCondicionPago.Size = new System.Drawing.Size(305, 25);
            this.cmbCondicionPago.TabIndex = 36;
            this.cmbCondicionPago.ValueMember = "condicion_id";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 429);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 17);
            this.label7.TabIndex = 35;
            this.label7.Text = "Forma de pago:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 463);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 17);
            this.label6.TabIndex = 23;
            this.label6.Text = "F. emisión:";
            // 
            // dtfechaemision
            // 
            this.dtfechaemision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtfechaemision.Location = new System.Drawing.Point(120, 458);
            this.dtfechaemision.Margin = new System.Windows.Forms.Padding(4);
            this.dtfechaemision.Name = "dtfechaemision";
            this.dtfechaemision.Size = new System.Drawing.Size(307, 24);
            this.dtfechaemision.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 362);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 17);
            this.label4.TabIndex = 21;
            this.label4.Text = "Serie facturas:";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(13, 280);
            this.linkLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(198, 17);
            this.linkLabel2.TabIndex = 19;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Reestablecer en base a criterios";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // lblalbfact
            // 
            this.lblalbfact.AutoSize = true;
            this.lblalbfact.Location = new System.Drawing.Point(257, 280);
            this.lblalbfact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblalbfact.Name = "lblalbfact";
            this.lblalbfact.Size = new System.Drawing.Size(153, 17);
            this.lblalbfact.TabIndex = 18;
            this.lblalbfact.TabStop = true;
            this.lblalbfact.Text = "Ver Albaranes a facturar";
            this.lblalbfact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblalbfact_LinkClicked);
            // 
            // lbldetalle
            // 
            this.lbldetalle.AcceptsTab = true;
            this.lbldetalle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbldetalle.Location = new System.Drawing.Point(17, 10);
            this.lbldetalle.Margin = new System.Windows.Forms.Padding(4);
            this.lbldetalle.Name = "lbldetalle";
            this.lbldetalle.ReadOnly = true;
            this.lbldetalle.Size = new System.Drawing.Size(389, 252);
            this.lbldetalle.TabIndex = 17;
            this.lbldetalle.Text = "";
            // 
            // bFacturar
            // 
            this.bFacturar.Image = global::galriVik.Resource22.applications_system;
            this.bFacturar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bFacturar.Location = new System.Drawing.Point(312, 490);
            this.bFacturar.Margin = new System.Windows.Forms.Padding(4);
            this.bFacturar.Name = "bFacturar";
            this.bFacturar.Size = new System.Drawing.Size(112, 39);
            this.bFacturar.TabIndex = 15;
            this.bFacturar.Text = "Facturar";
            this.bFacturar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bFacturar.UseVisualStyleBackColor = true;
            this.bFacturar.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Image = global::galriVik.Resource22.go_previous;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(192, 489);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(108, 39);
            this.button2.TabIndex = 14;
            this.button2.Text = "Anterior";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Image = global::galriVik.Resource22.process_stop;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(192, 489);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 39);
            this.button1.TabIndex = 38;
            this.button1.Text = "Cancelar";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblresultado);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblfacturando);
            this.panel3.Controls.Add(this.prgfactura);
            this.panel3.Controls.Add(this.btnterminar);
            this.panel3.Location = new System.Drawing.Point(12, 51);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(437, 540);
            this.panel3.TabIndex = 18;
            // 
            // lblresultado
            // 
            this.lblresultado.Location = new System.Drawing.Point(27, 13);
            this.lblresultado.Margin = new System.Windows.Forms.Padding(4);
            this.lblresultado.Name = "lblresultado";
            this.lblresultado.ReadOnly = true;
            this.lblresultado.Size = new System.Drawing.Size(379, 311);
            this.lblresultado.TabIndex = 25;
            this.lblresultado.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPageSetup);
            this.groupBox1.Controls.Add(this.btnPrintPreview);
            this.groupBox1.Location = new System.Drawing.Point(4, 434);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(37, 37);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informe...";
            this.groupBox1.Visible = false;
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Location = new System.Drawing.Point(29, 25);
            this.btnPageSetup.Margin = new System.Windows.Forms.Padding(4);
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(100, 30);
            this.btnPageSetup.TabIndex = 21;
            this.btnPageSetup.Text = "Página";
            this.btnPageSetup.UseVisualStyleBackColor = true;
            this.btnPageSetup.Visible = false;
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Location = new System.Drawing.Point(137, 25);
            this.btnPrintPreview.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(100, 30);
            this.btnPrintPreview.TabIndex = 20;
            this.btnPrintPreview.Text = "Previsualizar";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Visible = false;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::galriVik.Resource22.document_print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(188, 425);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 39);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 330);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 17);
            this.label5.TabIndex = 22;
            this.label5.Text = "Facturando albarán...";
            // 
            // lblfacturando
            // 
            this.lblfacturando.AutoSize = true;
            this.lblfacturando.Location = new System.Drawing.Point(31, 352);
            this.lblfacturando.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblfacturando.Name = "lblfacturando";
            this.lblfacturando.Size = new System.Drawing.Size(53, 17);
            this.lblfacturando.TabIndex = 21;
            this.lblfacturando.Text = "Albarán";
            // 
            // prgfactura
            // 
            this.prgfactura.Location = new System.Drawing.Point(36, 381);
            this.prgfactura.Margin = new System.Windows.Forms.Padding(4);
            this.prgfactura.Name = "prgfactura";
            this.prgfactura.Size = new System.Drawing.Size(372, 30);
            this.prgfactura.TabIndex = 20;
            // 
            // btnterminar
            // 
            this.btnterminar.Image = global::galriVik.Resource22.system_log_out;
            this.btnterminar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnterminar.Location = new System.Drawing.Point(300, 425);
            this.btnterminar.Margin = new System.Windows.Forms.Padding(4);
            this.btnterminar.Name = "btnterminar";
            this.btnterminar.Size = new System.Drawing.Size(108, 39);
            this.btnterminar.TabIndex = 18;
            this.btnterminar.Text = "Terminar";
            this.btnterminar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnterminar.UseVisualStyleBackColor = true;
            this.btnterminar.Click += new System.EventHandler(this.btnterminar_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // eRPCONDICIONPLAZOBindingSource
            // 
            this.eRPCONDICIONPLAZOBindingSource.DataMember = "ERP_CONDICION_PLAZO";
            // 
            // AvisoDita
            // 
            this.AvisoDita.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvisoDita.ForeColor = System.Drawing.Color.Red;
            this.AvisoDita.Location = new System.Drawing.Point(-4, 487);
            this.AvisoDita.Name = "AvisoDita";
            this.AvisoDita.Size = new System.Drawing.Size(189, 70);
            this.AvisoDita.TabIndex = 43;
            this.AvisoDita.Text = "IMPORTANTE: No se permite crear ditas masivas.";
            this.AvisoDita.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.AvisoDita.Visible = false;
            // 
            // frmfacturarLimites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 611);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmfacturarLimites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Facturar Albaranes";
            this.Titulo = "Facturar Albaranes";
            this.Load += new System.EventHandler(this.frmfacturarLimites_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmfacturarLimites_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcli.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
