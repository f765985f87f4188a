/*
 * Shows a print dialog that renders a Crystal Reports document for one business entity and then
 * prints it, previews it, or exports it to PDF and emails it. Each constructor stores the entity
 * name and the keys or data sets that entity needs in private fields. The Load handler lists the
 * installed printers and, from informes.xml, the report files registered for that entity. The
 * toolbar buttons and the key handler call Imprime with mode 0, 1 or 2. Imprime switches on the
 * entity name, loads data through the TiendaNegocio layer, and prepares the rows with the helper
 * overloads for address text, serial numbers and discount detection before output.
 * SetDefaultPrinter, imported from winspool.drv, changes the Windows default printer, and the name
 * read at load is set back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data;
using ControlFormulario;
using galriVik.Comunes;
using TiendaCorreo;
using galriVik.Genericas;
using galriVik.Properties;
using Infragistics.Win.UltraWinMaskedEdit;
using DevExpress.XtraReports;
using DevExpress.XtraBars;

namespace galriVik.Informes
{
    public partial class frmImprimir : ControlFormulario.FormBase
    {
        /// <summary>
        /// Report built by the latest Imprime call. Each call assigns a new ReportDocument and
        /// tries to close it at the end. Within one call, data binding, parameters, printing,
        /// preview and PDF export all go through this same object.
        /// </summary>
        private ReportDocument infPrep;
        /// <summary>
        /// Printer name taken from TiendaComun.ImpresoraData in Load, chosen by imp_Tickect. The
        /// printer combo is preselected only when an installed printer has exactly this name, with
        /// the same case and spacing.
        /// </summary>
        private string strDefaultPrinter;
        /// <summary>
        /// Windows default printer name captured in Load before anything can change it. FormClosing
        /// passes it back to SetDefaultPrinter, so the default in force when the dialog opened is
        /// restored whatever impresorasConfiguradas set in between.
        /// </summary>
        private string strDefaultPrinterInicial;

        /// <summary>
        /// Win32 SetDefaultPrinter from winspool.drv, marshalled with ANSI strings. It changes the
        /// default printer for the current user. No call in this class reads its integer result, so
        /// a rejected name passes silently.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetDefaultPrinter(
            string pszPrinter
        );


        /// <summary>
        /// Document keys for batch work, each a '|'-separated string. AlbaranCliente reads number,
        /// series and year from parts 0 to 2. FacturaCliente also reads a customer code from part
        /// 3. PresupuestoCliente reads the budget id from part 3. It stays null unless the list
        /// constructor ran, and Load then leaves preview enabled.
        /// </summary>
        private List<string> _documentos;
        /// <summary>
        /// Public flag read only in Load. It must be set before the form is shown, or the report
        /// printer is preselected instead of the ticket printer.
        /// </summary>
        public bool imp_Tickect = false;
        /// <summary>
        /// Created only so Load can read PrinterSettings.PrinterName. For a fresh PrintDocument
        /// this is the current Windows default printer.
        /// </summary>
        private PrintDocument prtdoc = new PrintDocument();
        /// <summary>
        /// Entity name with three roles: the case label Imprime switches on, the id value that
        /// filters informes.xml, and the first part of exported PDF names and email subjects.
        /// </summary>
        private string _entidad = "";
        /// <summary>
        /// Document series. The Caja case with CRListadotikectsNoA.rpt converts it to an integer
        /// and uses it as the till number, so it must then hold digits.
        /// </summary>
        private string _serie = "";
        /// <summary>
        /// Document number kept as text. Several cases parse it with Int32.Parse or
        /// Convert.ToInt32, so those entities need a numeric value. FacturaCliente overwrites it
        /// with each batch entry as it goes.
        /// </summary>
        private string _numero = "";
        /// <summary>
        /// Year part of the document key. It is joined into loader keys and PDF names such as
        /// entidad_numero_ejercicio.pdf.
        /// </summary>
        private string _ejercicio = "";
        /// <summary>
        /// Multi-purpose code: the transfer type for Traspaso, the extra code of the five-argument
        /// constructor, and the customer code from part 3 of each FacturaCliente entry. The invoice
        /// email step then loads that customer.
        /// </summary>
        private string _codigo = "";
        /// <summary>
        /// Label rows supplied by a constructor. The Etiquetas case binds them unchanged as the
        /// report's data source.
        /// </summary>
        private TiendaDatos.EtiquetasDS etiDS = new TiendaDatos.EtiquetasDS();
        /// <summary>
        /// Product rows supplied by a constructor. The Ventas and Productos cases bind them
        /// unchanged.
        /// </summary>
        private TiendaDatos.VistaProductoDS prodDS = new TiendaDatos.VistaProductoDS();
        /// <summary>
        /// Ready-made data given to a constructor. Only its first table is bound, in the
        /// MovimientosAlmacen and Traspaso cases.
        /// </summary>
        private DataSet traspasoDS = new DataSet();

        /// <summary>
        /// When true, the Etiquetas case replaces the report's page margins with the label margins
        /// stored in TiendaComun.TickectData before binding.
        /// </summary>
        private bool margen = false;

        /// <summary>
        /// SQL text run in the default case. When both this and _informe are non-empty, Load skips
        /// informes.xml and disables the report combo.
        /// </summary>
        private string _consulta = "";
        /// <summary>
        /// Report path relative to RutaInformes. Every '=' is replaced by a backslash when loaded,
        /// so 'A=B.rpt' opens the file B.rpt in folder A.
        /// </summary>
        private string _informe = "";
        /// <summary>
        /// Value handed to the report parameter FILTRO in the default case. It is passed as given
        /// and never parsed.
        /// </summary>
        private string _parametros = "";
        /// <summary>
        /// Public selector for PresupuestoCliente. 0 loads lines with CargarPresupuestoCapitulo,
        /// and any other value uses CargarPresupuestoPlantilla. It must be set before Imprime runs.
        /// </summary>
        public int _tipo = 0;

        #region Constructores

        /// <summary>
        /// Every constructor first checks TiendaComun.KeyData.Programa_registrado. When it is
        /// false, the evaluation message is shown and InitializeComponent is skipped, so none of
        /// the designer controls or handlers are created and no field is filled.
        /// </summary>
        public frmImprimir()
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                InitializeComponent();
        }

        /// <summary>
        /// Dynamic report mode. The query, report path and FILTRO value are kept for the default
        /// case of Imprime. The description becomes the combo's only entry, because Load leaves the
        /// catalogue alone when a query and a report are both set.
        /// </summary>
        public frmImprimir(string consulta, string informe, string descripcion, string parametros, bool dinamico)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _informe = informe;
                _consulta = consulta;
                _parametros = parametros;
                // Added as a plain string with no data source, so cbInformes.SelectedValue stays
                // null here. That is why the default case loads _informe and never reads the combo
                // value.
                cbInformes.Items.Add(descripcion);
            }
        }

        /// <summary>
        /// Keeps an integer id as text in _numero, for entities loaded by a single number such as
        /// PedidoProveedor, AlbaranProveedor, PartesTrabajo, Obras, Caja or Certificacion.
        /// </summary>
        public frmImprimir(int id, string entidad)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                _numero = id.ToString();
            }
        }

        /// <summary>
        /// Same as the id constructor plus a filter. In the Caja case a non-empty _filtro switches
        /// CRListadoMovimientos.rpt from ObtenerMovimientosDetalleCR to
        /// ObtenerMovimientosDetalleCRcentros.
        /// </summary>
        public frmImprimir(int id, string entidad, string filtro)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                _numero = id.ToString();
                _filtro = filtro;
            }
        }

        /// <summary>
        /// Supplies a prepared data set whose first table is bound directly for MovimientosAlmacen
        /// and Traspaso. No reload happens in Imprime.
        /// </summary>
        public frmImprimir(DataSet ds, string entidad)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                traspasoDS = ds;
            }
        }

        /// <summary>
        /// Transfer variant. The type goes into _codigo and the number into _numero, which the
        /// Traspaso case passes as the report parameters tipo_traspaso and numdoc.
        /// </summary>
        public frmImprimir(DataSet Traspaso, string numdoc, string tipo, string entidad)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                _numero = numdoc;
                _codigo = tipo;
                traspasoDS = Traspaso;
            }
        }

        /// <summary>
        /// Label printing. The data set is bound as given, and _margen decides whether the label
        /// margins from TickectData replace the report's own margins.
        /// </summary>
        public frmImprimir(TiendaDatos.EtiquetasDS _etiDS, string entidad, bool _margen)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                margen = _margen;
                etiDS = _etiDS;
            }
        }

        /// <summary>
        /// Product listing. The data set is bound as given for the Ventas and Productos cases.
        /// </summary>
        public frmImprimir(TiendaDatos.VistaProductoDS _prodDS, string entidad)
        {

            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                prodDS = _prodDS;
            }
        }

        /// <summary>
        /// Batch mode. The list of '|'-separated keys is walked in order by the AlbaranCliente,
        /// FacturaCliente and PresupuestoCliente cases. With more than one entry, Load disables
        /// preview.
        /// </summary>
        public frmImprimir(List<string> listadoc, string entidad)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _documentos = listadoc;
                _entidad = entidad;
            }
        }

        /// <summary>
        /// Names a document by number, series and year. The delivery-note, invoice and budget cases
        /// build their loader keys from these three values.
        /// </summary>
        public frmImprimir(string serie, string numero, string ejercicio, string entidad)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                _serie = serie;
                _numero = numero;
                _ejercicio = ejercicio;
            }
        }

        /// <summary>
        /// Same as the previous constructor plus a code stored in _codigo, which the Traspaso
        /// parameter and the invoice email step read.
        /// </summary>
        public frmImprimir(string serie, string numero, string ejercicio, string entidad, string CodEntidad)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                _serie = serie;
                _numero = numero;
                _ejercicio = ejercicio;
                _codigo = CodEntidad;
            }
        }

        /// <summary>
        /// Internal order rows given by the last constructor. Their first table is the main source
        /// in the PedidoInterno case.
        /// </summary>
        private TiendaDatos.PedidosInternosDS pedInternoDS = new TiendaDatos.PedidosInternosDS();
        /// <summary>
        /// Text for the report parameter Pedidode.
        /// </summary>
        private string _pedidode = "";
        /// <summary>
        /// Text for the report parameter Servidopor.
        /// </summary>
        private string _servidopor = "";
        /// <summary>
        /// Text for the report parameter Titulo.
        /// </summary>
        private string _titulo = "";
        /// <summary>
        /// Caja filter. An empty string selects the unfiltered movement query, and any other value
        /// is passed to the centros variant.
        /// </summary>
        private string _filtro = "";
        /// <summary>
        /// Internal order. The data set is bound as the main report data, and the three texts fill
        /// the parameters Pedidode, Servidopor and Titulo by name.
        /// </summary>
        public frmImprimir(TiendaDatos.PedidosInternosDS _PedInternoDS, string entidad, string pedidode, string servidopor, string tituloped)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                InitializeComponent();
                _entidad = entidad;
                _pedidode = pedidode;
                _servidopor = servidopor;
                _titulo = tituloped;
                pedInternoDS = _PedInternoDS;
            }
        }
        #endregion

        /// <summary>
        /// Sets the Windows default printer for tickets (tic true) or reports (tic false) and
        /// returns whether any printer was configured. The user's own printer in UsuarioData wins,
        /// and ImpresoraData is the fallback. False means both are empty strings, and the default
        /// is left unchanged.
        /// </summary>
        private bool impresorasConfiguradas(bool tic)
        {
            if (tic)
            {
                if (TiendaComun.UsuarioData.ImpresoraTicket != "")
                {

                    SetDefaultPrinter(TiendaComun.UsuarioData.ImpresoraTicket);
                    //comprobamos si trabaja en terminal server 
                    //y en el caso de no haber definido la impresora la buscamos con el rdprint

                    if (SystemInformation.TerminalServerSession)
                    {
                        // In a terminal-server session, the name found by
                        // Busca_impresora_sesion_terminal for the user's ticket printer is stored
                        // in ImpresoraData and set as default again. An empty result stores the
                        // user's own name instead. Either way the method returns true.
                        string impresora_sesion = Funciones_Estandar.Busca_impresora_sesion_terminal(TiendaComun.UsuarioData.ImpresoraTicket);
                        if (impresora_sesion != "")
                            TiendaComun.ImpresoraData.ImpresoraTicket = impresora_sesion;
                        else
                            TiendaComun.ImpresoraData.ImpresoraTicket = TiendaComun.UsuarioData.ImpresoraTicket;

                        SetDefaultPrinter(TiendaComun.ImpresoraData.ImpresoraTicket);
                    }

                    return true;
                }
                else
                {
                    // No user ticket printer, so the shared ImpresoraData value is used. When that
                    // is empty too, the method returns false.
                    if (TiendaComun.ImpresoraData.ImpresoraTicket != "")
                    {
                        SetDefaultPrinter(TiendaComun.ImpresoraData.ImpresoraTicket);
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
                // Report printers follow the same order, user setting and then ImpresoraData, but
                // with no terminal-server lookup.
                if (TiendaComun.UsuarioData.ImpresoraInformes != "")
                {
                    SetDefaultPrinter(TiendaComun.UsuarioData.ImpresoraInformes);
                    return true;
                }
                else
                {
                    if (TiendaComun.ImpresoraData.ImpresoraInformes != "")
                    {
                        SetDefaultPrinter(TiendaComun.ImpresoraData.ImpresoraInformes);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the dialog before it is shown. It records the current default printer, lists
        /// installed printers with the configured one preselected, and fills the report list from
        /// informes.xml unless a dynamic query and report were passed in.
        /// </summary>
        private void frmImprimir_Load(object sender, EventArgs e)
        {
            // Read first, before any SetDefaultPrinter call, so FormClosing can restore the
            // original default.
            strDefaultPrinterInicial = prtdoc.PrinterSettings.PrinterName;
            

            // The configured printer name is taken from ImpresoraData, not from the user's own
            // settings in UsuarioData.
            if (imp_Tickect)
                strDefaultPrinter = TiendaComun.ImpresoraData.ImpresoraTicket;
            else
                strDefaultPrinter = TiendaComun.ImpresoraData.ImpresoraInformes;

            // Printers appear in the order PrinterSettings.InstalledPrinters returns them. When
            // none equals strDefaultPrinter, no item is selected and cbImpresoras.Text stays
            // empty, and that empty text is what Imprime later assigns to
            // PrintOptions.PrinterName.
            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                cbImpresoras.Items.Add(strPrinter);
                if (strPrinter == strDefaultPrinter)
                {
                    cbImpresoras.SelectedIndex = cbImpresoras.Items.IndexOf(strPrinter);
                }
            }
            // The non-short-circuit & evaluates both comparisons. The catalogue is read only when
            // neither a query nor a report path was given.
            if (_consulta == "" & _informe == "")
            {
                // informes.xml is read from RutaServidor. Its first table needs the columns id,
                // nombre, fichero and defecto used below, or the filter and bindings fail.
                if (File.Exists(TiendaComun.ConfigSQL.RutaServidor + "\\informes.xml"))
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(TiendaComun.ConfigSQL.RutaServidor + "\\informes.xml");
                    DataView varView = new DataView();
                    varView.Table = ds.Tables[0];
                    // Only rows whose id equals _entidad are kept. Sorting by defecto descending
                    // puts the row marked as default first, and index 0 then selects it. Example:
                    // two FacturaCliente rows with defecto 0 and 1 show the defecto 1 row on top.
                    varView.RowFilter = "id='" + _entidad + "'";
                    varView.Sort = "defecto desc";
                    cbInformes.DataSource = varView;
                    cbInformes.DisplayMember = "nombre";
                    cbInformes.ValueMember = "fichero";
                    // With no matching rows the combo stays empty and SelectedValue is null, so
                    // any case that builds a path from it throws inside Imprime and reaches the
                    // outer handler.
                    if (cbInformes.Items.Count > 0) cbInformes.SelectedIndex = 0;
                }
                else
                {
                    // Without the catalogue no report file can be chosen, so the form closes right
                    // after the message.
                    MessageBox.Show("No existe el fichero 'informes.xml'. Compruebe que el fichero está en el directorio de la aplicación y la configuración de directorios en la ventana de configuración de la aplicación.\n El documento no puede imprimirse y por tanto esta ventana se cerrará.");
                    this.Close();
                }
            }
            else
            {
                // In dynamic mode the combo only shows the description added by the constructor,
                // and the file comes from _informe.
                cbInformes.Enabled = false;
            }


            // With more than one document, preview is disabled. The key handler also checks
            // bVistaPrevia.Enabled, so a batch can only be printed or emailed. A single-entry list
            // keeps preview.
            if (_documentos != null)
            {
                if (_documentos.Count > 1)
                {
                    bVistaPrevia.Enabled = false;
                }
            }
        }

        /// <summary>
        /// No action on printer change. The combo text is read when Imprime runs.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mode 1 opens the modal preview and leaves the dialog open afterwards.
        /// </summary>
        private void bVistaPrevia_Click(object sender, EventArgs e)
        {
            Imprime(1);
        }

        /// <summary>
        /// Mode 0 sends the report to the printer, and Imprime closes the form at its end.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            Imprime(0);
        }

        /// <summary>
        /// Builds and outputs the report for _entidad. modo 0 prints to the chosen printer with the
        /// requested copies, 1 shows VerInformeCR maximized and modal, and 2 exports a PDF to
        /// Application.StartupPath and emails it in the cases that check for it. Each case loads
        /// its data, loads the .rpt named by cbInformes.SelectedValue from RutaInformes, binds
        /// subreports, sets parameters and outputs. Any exception ends in one message and an error
        /// mail.
        /// </summary>
        private void Imprime(int modo)
        {
            try
            {
                // PDF paths handed to the mail sender. The list is created fresh on each call and
                // only grows within it.
                List<string> fichEnvios = new List<string>();
                // An empty or zero copy count becomes 1 and is written back to the box, so the
                // user sees it. The designer default text "2" prints two copies.
                if (tCopias.Text == "" | tCopias.Text == "0") tCopias.Text = "1";
                int copias = int.Parse(tCopias.Text);
                // A new document on every call, so no data, parameter or collapsed column from an
                // earlier run stays loaded.
                infPrep = new ReportDocument();
                // Shared holders reused by the parameter loops of Obras, FacturaCliente,
                // Certificacion and the default case. Each loop iteration assigns them again.
                ParameterFieldDefinitions crParameterFielddefinitions;
                ParameterValues crParameterValues;
                ParameterDiscreteValue crParameterDiscreteValue;

                // Current company view, cast to DataSet and bound to the company subreport in most
                // cases. FacturaCliente reloads it for each document.
                TiendaDatos.EmpresaDS empda = new TiendaDatos.EmpresaDS();
                empda = TiendaNegocio.EmpresaCN.CargarVistaEmpresaActual();
                TiendaDatos.ClienteDS dsCli = new TiendaDatos.ClienteDS();
                // Customer and supplier data sets, filled only to prefill the email dialog with
                // address, subject and message.
                TiendaDatos.ProveedorDS dsProvcorreo = new TiendaDatos.ProveedorDS();

                // Printer chosen in the combo. PrintToPrinter in every case uses this name, and
                // the copy count comes from the box.
                infPrep.PrintOptions.PrinterName = cbImpresoras.Text;

                // Each case names one entity. Names that match no case, including dynamic queries,
                // fall to the default case.
                switch (_entidad)
                {
                    case "PedidoInterno":
                        
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                        // Only the first table of the internal order data set feeds the main
                        // report.
                        infPrep.SetDataSource(pedInternoDS.Tables[0]);

                        try
                        {
                            // Reports without a CRDatosEmpresa.rpt subreport throw here. The empty
                            // catch lets them print without company data.
                            infPrep.OpenSubreport("CRDatosEmpresa.rpt").SetDataSource((DataSet)empda);
                        }
                        catch { }

                        // AddValue fills CurrentValues by parameter name. Names not listed here
                        // are left alone, and missing ones are simply never visited.
                        foreach (ParameterField CrPField in infPrep.ParameterFields)
                        {
                            switch (CrPField.Name)
                            {
                                case "Pedidode":
                                    CrPField.CurrentValues.AddValue(_pedidode);
                                    break;
                                case "Servidopor":
                                    CrPField.CurrentValues.AddValue(_servidopor);
                                    break;
                                case "Titulo":
                                    CrPField.CurrentValues.AddValue(_titulo);
                                    break;

                            }
                        }
                        // Mode 2 is not handled for this entity, so the email button builds the
                        // report and then does nothing with it.
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            // VerInformeCR shows the prepared report modally and is disposed once
                            // the user closes it.
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Warehouse movements are bound from the constructor's first table, with the
                    // same optional company subreport as PedidoInterno.
                    case "MovimientosAlmacen":
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                        infPrep.SetDataSource(traspasoDS.Tables[0]);
                        try
                        {
                            infPrep.OpenSubreport("CRDatosEmpresa.rpt").SetDataSource((DataSet)empda);
                        }
                        catch { }
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Transfer. It binds like MovimientosAlmacen and also sets the tipo_traspaso
                    // and numdoc parameters from _codigo and _numero.
                    case "Traspaso":
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                        infPrep.SetDataSource(traspasoDS.Tables[0]);
                        try
                        {
                            infPrep.OpenSubreport("CRDatosEmpresa.rpt").SetDataSource((DataSet)empda);
                        }
                        catch { }
                        foreach (ParameterField CrPField in infPrep.ParameterFields)
                        {
                            switch (CrPField.Name)
                            {
                                case "tipo_traspaso":
                                    CrPField.CurrentValues.AddValue(_codigo);
                                    break;
                                case "numdoc":
                                    CrPField.CurrentValues.AddValue(_numero);
                                    break;
                            }
                        }
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Supplier order loaded by number, so _numero must parse as an integer. These
                    // subreport calls are not wrapped in try, so a report lacking CREmprea or
                    // CRIva ends in the outer handler.
                    case "PedidoProveedor":
                        TiendaDatos.PedProveedorDS pedPrv = new TiendaDatos.PedProveedorDS();
                        TiendaNegocio.PedidoProveedorCN.CargarPedido(pedPrv, Int32.Parse(_numero));
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                        infPrep.OpenSubreport("CREmprea").SetDataSource((DataSet)empda);
                        // CRIva receives the IVA breakdown that ObtenerDesgloseIva computes from
                        // the order lines before the main data is bound.
                        infPrep.OpenSubreport("CRIva").SetDataSource(TiendaNegocio.PedidoProveedorCN.ObtenerDesgloseIva(pedPrv.ERP_PED_PROV_LINEAS));
                        infPrep.SetDataSource(pedPrv);
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Supplier invoice. The zero-IVA report works on a rebuilt copy of the
                    // invoice. Every other report gets the invoice with its address names and
                    // serial numbers prepared, plus an IVA breakdown only when the lines carry
                    // IVA.
                    case "FacturaProveedor":
                        TiendaDatos.FacturaProveedorDS ds = new TiendaDatos.FacturaProveedorDS();
                        TiendaDatos.FacturaProveedorDS ds2;
                        bool informeIVANULO = false;
                        // The zero-IVA variant is chosen when the selected item's string equals
                        // FacturaProveedorInformeIvaNulo.rpt.
                        if (cbInformes.SelectedItem.ToString() == "FacturaProveedorInformeIvaNulo.rpt")
                        {
                            //cargamos la factura que vamos a imprimir para coger los intracomunitatios
                            informeIVANULO = true;
                            ds2 = new TiendaDatos.FacturaProveedorDS();
                            // Loads the invoice named by number, year and series into ds2 for the
                            // crossing below.
                            TiendaNegocio.FacturasProveedorCN.CargarFactura(ds2, _numero, _ejercicio, _serie);
                            // When either the header or the line table is empty, the user is
                            // warned and the crossing below does not run.
                            if ((ds2.ERP_FACTURA_PROVEEDOR_MINIMAL.Count == 0 || ds2.ERP_FACT_PROV_LINEAS.Count == 0))
                            {
                                mbox.msgbox("La facura seleccioanda no es una factura con ivanulo o faltan las lineas de la factura,compruebe que la serie de la factura coincida con la serie de la factura con IVA Nulo", false);
                                ds = null;

                            }
                            //ahora recorremos las lineas para localizar el producto intra y nos creamos una factura cruce la primera factura con la segunda por le producto y reconstruimos nuevamente la segunda factura.  
                            else
                            {


                                // Ids returned by ProdIntraOperacion. A line counts as a match
                                // when its APLinea_ProveedorFk appears in this list.
                                List<int> Prodintra = TiendaNegocio.UsuarioCN.ProdIntraOperacion();
                                TiendaDatos.FacturaProveedorDS ds4 = new TiendaDatos.FacturaProveedorDS();
                               
                                //buscamos la linea con el producto intra y lo anadimos 
                                foreach (TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEASRow Lin in ds2.ERP_FACT_PROV_LINEAS)
                                {
                                   
                                    // FirstOrDefault returns 0 when the key is absent, so a match
                                    // needs a non-zero id, and an id of 0 in the list is never
                                    // detected.
                                    if(Prodintra.FirstOrDefault(x=>x==Lin.APLinea_ProveedorFk)!=0)
                                    {
                                       //si tenemos algunas de estas lineas dejamos las cuotas de iva en 0 en la cabecera 
                                        ds2.ERP_FACTURA_PROVEEDOR_MINIMAL[0].BeginEdit();
                                        // For the first matching line, the header's IVA base and
                                        // amount are set to 0 inside BeginEdit/EndEdit.
                                        ds2.ERP_FACTURA_PROVEEDOR_MINIMAL[0].AlbProveedor_BaseIVA = 0;
                                        ds2.ERP_FACTURA_PROVEEDOR_MINIMAL[0].AlbProveedor_ImporteIVA = 0;
                                        ds2.ERP_FACTURA_PROVEEDOR_MINIMAL[0].EndEdit();


                                        //creamos una factura fantasma con la base y cuota de iva real del producto
                                        ds4.Clear();
                                        // ds4 is filled from CargarFacturadesdeProveedor for that
                                        // supplier key and the same series. The break means only
                                        // the first match is used.
                                        TiendaNegocio.FacturasProveedorCN.CargarFacturadesdeProveedor(ds4,Lin.APLinea_ProveedorFk, _serie);
                                        break;
                                    }

                                }
                                
                                //ahora cruzamos cada linea de la factura real para tener el iva indicado en cada linea de ds
                                foreach (TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEASRow Produ in ds2.ERP_FACT_PROV_LINEAS)
                                {

                                        Produ.BeginEdit();
                                        // Each ds2 line adds the base and total IVA of the ds4
                                        // line with the same supplier key. Example: base 100 with
                                        // IVA 0, crossed with a ds4 line of base 100 and total IVA
                                        // 21, ends with base 200 and IVA 21. A key absent from ds4
                                        // makes the lookup null, and the exception reaches the
                                        // outer handler.
                                        Produ.APLinea_BaseIva = (Produ.APLinea_BaseIva + (ds4.ERP_FACT_PROV_LINEAS.FirstOrDefault(x => x.APLinea_ProveedorFk == Produ.APLinea_ProveedorFk).APLinea_BaseIva));
                                        Produ.APLinea_ImporteIva = Produ.APLinea_ImporteIva + ds4.ERP_FACT_PROV_LINEAS.FirstOrDefault(x => x.APLinea_ProveedorFk == Produ.APLinea_ProveedorFk).APLinea_TotalIva;
                                        Produ.EndEdit();
                                        // AcceptChanges after each line commits the edits, so the
                                        // rows are in the unchanged state when bound.
                                        ds2.AcceptChanges();



                                    
                                }
                            }

                            //nos quedamos con la factura fantasma

                            ds = ds2;
                            ds2 = null;
                        }
                        else
                        {
                            // Regular path: the invoice is loaded, its address codes are replaced
                            // by names, and serial numbers are written into the lines before
                            // binding.
                            TiendaNegocio.FacturasProveedorCN.CargarFactura(ds, _numero, _ejercicio, _serie);
                            cargaDireccionEnvio(ds);
                            CargaNumerosS(ds);
                        }
                        // The zero-IVA report is prepared only while ds is set. Otherwise the
                        // warning is shown and the report is disposed before the output step.
                        if (informeIVANULO)
                        {
                            if (ds != null)
                            {
                                infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                                // When no line has any discount, the discount header Text25 and
                                // the column APLineaPorcDto1 are collapsed to zero width instead
                                // of being removed.
                                if (!haydescuentos(ds.ERP_FACT_PROV_LINEAS))
                                {
                                    infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text25"].Width = 0;
                                    infPrep.ReportDefinition.Sections["Section3"].ReportObjects["APLineaPorcDto1"].Width = 0;
                                }
                                // CRDesgloseIVA receives ObtenerDesgloseIvaInf over the rebuilt
                                // lines, so the IVA added from ds4 shows in the breakdown.
                                infPrep.OpenSubreport("CRDesgloseIVA").SetDataSource(TiendaNegocio.FacturasProveedorCN.ObtenerDesgloseIvaInf(ds.ERP_FACT_PROV_LINEAS));
                                infPrep.SetDataSource(ds);
                            }
                            else
                            {
                                mbox.msgbox("La factura no tiene lineas de factura o no es la serie correspondiente de Elvara, compruebe los datos ", false);
                                infPrep.Dispose();
                                

                            }
                        }
                        else if (ds.ERP_FACT_PROV_LINEAS.TieneIva())
                        {
                            // Invoices whose lines report IVA through TieneIva get the same column
                            // handling plus the IVA breakdown subreport.
                            infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                            if (!haydescuentos(ds.ERP_FACT_PROV_LINEAS))
                            {
                                infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text25"].Width = 0;
                                infPrep.ReportDefinition.Sections["Section3"].ReportObjects["APLineaPorcDto1"].Width = 0;
                            }
                            infPrep.OpenSubreport("CRDesgloseIVA").SetDataSource(TiendaNegocio.FacturasProveedorCN.ObtenerDesgloseIvaInf(ds.ERP_FACT_PROV_LINEAS));
                            infPrep.SetDataSource(ds);
                        }
                        else
                        {
                            // Without IVA the same report file is loaded, but no breakdown
                            // subreport is bound.
                            infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                            if (!haydescuentos(ds.ERP_FACT_PROV_LINEAS))
                            {
                                infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text25"].Width = 0;
                                infPrep.ReportDefinition.Sections["Section3"].ReportObjects["APLineaPorcDto1"].Width = 0;
                            }
                            infPrep.SetDataSource(ds);
                        }
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Till reports. The selected file name picks the data: detailed movements,
                    // sales per till detail, or a ticket search. A name outside these three leaves
                    // the report unloaded before output.
                    case "Caja":
                        if (cbInformes.SelectedValue.ToString() == "CRListadoMovimientos.rpt")
                        {
                            infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                            // _numero is the till detail id, converted with Convert.ToInt32. An
                            // empty _filtro uses the plain query, and any other value is passed to
                            // the centros variant.
                            if (_filtro == "")
                                infPrep.SetDataSource(TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosDetalleCR(Convert.ToInt32(_numero)));
                            else
                                infPrep.SetDataSource(TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosDetalleCRcentros(Convert.ToInt32(_numero), this._filtro));
                            // For this listing the company subreport is bound after the main data.
                            infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                        }
                        else if (cbInformes.SelectedValue.ToString() == "CRListadoVentasCajaDetalleMovimientos.rpt")
                        {

                            // Sales per till detail. CargarVentasCaja fills configDS for that id,
                            // and its first table becomes the report's data.
                            infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                            DataSet configDS = new DataSet();
                            TiendaDatos.AlbaranClienteDS MovCajaConfigDS = new TiendaDatos.AlbaranClienteDS();
                            MovCajaConfigDS.CargarVentasCaja(configDS, Convert.ToInt32(_numero));
                            string rutaReports = TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString();
                            infPrep.Load(rutaReports);
                            ////set credentials
                            infPrep.SetDatabaseLogon("sa", "<password>", TiendaComun.ConfigSQL.Servidor, TiendaComun.UsuarioData.Empresa);

                            ////set data
                            infPrep.SetDataSource(configDS.Tables[0]);
                        }
                        else if (cbInformes.SelectedValue.ToString() == "CRListadotikectsNoA.rpt")
                        {
                            // Ticket list. The search data set is limited to till _serie and
                            // detail _numero before cargarBusquedaTicket loads it, so both must be
                            // numeric.
                            TiendaDatos.AlbaranClienteDS local2DS = new TiendaDatos.AlbaranClienteDS();
                            local2DS.FiltraCaja = true;
                            local2DS.Caja = Convert.ToInt32(_serie);
                            local2DS.DetalleCaja = Convert.ToInt32(_numero);
                            local2DS.cargarBusquedaTicket();
                            infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString());
                            infPrep.SetDataSource(local2DS);
                            infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                        }

                        if (modo == 0)
                        {
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        }
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }
                        break;
                    // Sales list bound from the product data set given to the constructor, with no
                    // subreports or parameters.
                    case "Ventas":
                        string rutaReport = TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString();
                        infPrep.Load(rutaReport);
                        //set data
                        infPrep.SetDataSource(prodDS);

                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            // Unlike the other preview paths, this one shows the modal preview
                            // with no Dispose afterwards.
                            MuestraPreview.ShowDialog();
                        }
                        break;
                    // Work orders are loaded by _numero passed as text, then bound whole as the
                    // main data source.
                    case "PartesTrabajo":
                        TiendaDatos.PartesTrabajoDS partesDS = new TiendaDatos.PartesTrabajoDS();
                        TiendaNegocio.PartesTrabajoCN.CargarPartesObra(partesDS, _numero);
                        rutaReport = TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString();
                        infPrep.Load(rutaReport);
                        infPrep.SetDataSource(partesDS);
                        if (modo == 0)
                        {
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        }
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }
                        break;
                    // Products bind exactly like Ventas, from the constructor's product data set.
                    case "Productos":
                        rutaReport = TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString();
                        infPrep.Load(rutaReport);
                        //set data
                        infPrep.SetDataSource(prodDS);
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }
                        break;
                    // Construction work. The header, materials, labour and expenses are loaded by
                    // the same integer id. Expenses also take EmpresaData.CODFAMGASTOS. The three
                    // lists feed the subreports CRObrasMT, CRObrasMO and CRObrasGT before the main
                    // source.
                    case "Obras":
                        rutaReport = TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString();
                        infPrep.Load(rutaReport);
                        TiendaDatos.ObrasDS obraDS = new TiendaDatos.ObrasDS();
                        TiendaNegocio.ObrasCN.CargarObra(obraDS, Int32.Parse(_numero));
                        TiendaDatos.VistaObrasDS materialDS = new TiendaDatos.VistaObrasDS();
                        TiendaNegocio.ObrasCN.CargaMaterial(materialDS, Int32.Parse(_numero));
                        TiendaDatos.VistaObrasDS moDS = new TiendaDatos.VistaObrasDS();
                        TiendaNegocio.ObrasCN.CargaManoObra(moDS, Int32.Parse(_numero));
                        TiendaDatos.VistaObrasDS gastoDS = new TiendaDatos.VistaObrasDS();
                        TiendaNegocio.ObrasCN.CargaGastos(gastoDS, Int32.Parse(_numero), TiendaComun.EmpresaData.CODFAMGASTOS);
                        infPrep.OpenSubreport("CRObrasMT").SetDataSource(materialDS);
                        infPrep.OpenSubreport("CRObrasMO").SetDataSource(moDS);
                        infPrep.OpenSubreport("CRObrasGT").SetDataSource(gastoDS);
                        infPrep.SetDataSource(obraDS);
                        // Parameter definitions route. Each definition gets a fresh discrete
                        // value. Only 'total' receives it, but ApplyCurrentValues runs for every
                        // definition.
                        crParameterFielddefinitions = infPrep.DataDefinition.ParameterFields;

                        foreach (ParameterFieldDefinition crParameterFielddefinition in crParameterFielddefinitions)
                        {
                            //Create Paramater Field objects
                            crParameterDiscreteValue = new ParameterDiscreteValue();

                            //Get values for parameter fields and Add to Parameter Field object
                            crParameterValues = crParameterFielddefinition.CurrentValues;
                            switch (crParameterFielddefinition.Name)
                            {
                                case "total":
                                    // DameCosto is formatted with 'C2', the current culture's
                                    // currency with two decimals, so the report gets text.
                                    // Example: 1234.5 becomes "1.234,50 €" under es-ES.
                                    crParameterDiscreteValue.Value = TiendaNegocio.ObrasCN.DameCosto(Int32.Parse(_numero)).ToString("C2");
                                    crParameterValues.Add(crParameterDiscreteValue);
                                    break;
                            }
                            //apply paramater values to field definition object
                            crParameterFielddefinition.ApplyCurrentValues(crParameterValues);
                        }
                        if (modo == 0)
                        {
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        }
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Labels. When margen is true, the four TickectData values replace the report
                    // margins as given, before the label rows are bound.
                    case "Etiquetas":
                        rutaReport = TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue.ToString();
                        infPrep.Load(rutaReport);
                        if (margen)
                        {
                            CrystalDecisions.Shared.PageMargins crMargins = new CrystalDecisions.Shared.PageMargins();
                            crMargins.bottomMargin = TiendaComun.TickectData.Etiq_Inf;
                            crMargins.leftMargin = TiendaComun.TickectData.Etiq_Izq;
                            crMargins.rightMargin = TiendaComun.TickectData.Etiq_Dcha;
                            crMargins.topMargin = TiendaComun.TickectData.Etiq_Sup;
                            infPrep.PrintOptions.ApplyPageMargins(crMargins);
                        }
                        infPrep.SetDataSource(etiDS);
                        if (modo == 0)
                        {
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        }
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Notices. CargaVistasPartes gets no id from this form, and the loaded data
                    // set is bound whole.
                    case "ParteAviso":
                        TiendaDatos.PartesAvisoDS paDS = new TiendaDatos.PartesAvisoDS();
                        TiendaNegocio.PartesAvisoCN.CargaVistasPartes(paDS);
                        // SelectedValue is joined as an object, which calls its ToString, so the
                        // result matches the other cases.
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);
                        infPrep.SetDataSource(paDS);
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                    // Supplier delivery note, loaded by number. Its address codes are replaced by
                    // names, the IVA breakdown honours the aplicaRE flag, serial numbers are
                    // merged into the lines, and mode 2 emails it.
                    case "AlbaranProveedor":
                        TiendaDatos.AlbaranProvDS alb = new TiendaDatos.AlbaranProvDS();
                        TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(alb, Int32.Parse(_numero));
                        cargaDireccionEnvio(alb);
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);
                        infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);

                        // aplicaRE stays false when the header value is null.
                        bool aplicaRE = false;
                        if (!(alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_aplicaRENull()))
                            aplicaRE = alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_aplicaRE;

                        // The breakdown is computed before CargaNumerosS writes serial numbers
                        // into the lines, and its first table feeds CRDesgloseIva.
                        infPrep.OpenSubreport("CRDesgloseIva").SetDataSource(TiendaNegocio.AlbaranProveedorCN.ObtenerDesgloseIvaInf(alb.ERP_ALB_PROV_LINEAS, aplicaRE).Tables[0]);

                        CargaNumerosS(alb);
                        infPrep.SetDataSource(alb);
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }
                        else if (modo == 2)
                        {
                            // Email. The supplier's address, a subject and a message prefill
                            // frmCorreo. On OK the report is exported as
                            // entidad_numero_ejercicio.pdf in the startup folder and sent through
                            // CorreoCN.EnviarCorreo. Any failure shows a message, disposes the
                            // report and closes the form.
                            try
                            {
                                frmCorreo correo = new frmCorreo();
                                TiendaNegocio.ProveedorCN.CargarProveedor(dsProvcorreo, alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_CodProveedor);
                                // With no supplier row the dialog opens with empty fields, and the
                                // user can still type an address.
                                if (dsProvcorreo.ERP_PROVEEDOR.Count > 0)
                                {
                                    if (!dsProvcorreo.ERP_PROVEEDOR[0].Isproveedor_emailNull()) correo.correo = dsProvcorreo.ERP_PROVEEDOR[0].proveedor_email;
                                    correo.asunto = "Envio de documento: " + _entidad;
                                    correo.mensaje = dsProvcorreo.ERP_PROVEEDOR[0].proveedor_razonSocial + ".Adjunto " + _entidad + ": " + _numero + "_" + _ejercicio + ".pdf";
                                }

                                correo.ShowDialog();
                                correo.Dispose();
                                if (correo.DialogResult == DialogResult.OK)
                                {
                                    infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + _numero + "_" + _ejercicio + ".pdf");

                                    fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + _numero + "_" + _ejercicio + ".pdf");
                                    lblmsg.Text = "Enviando " + _entidad + ": " + _numero + "_" + _ejercicio;
                                    // DoEvents lets lblmsg repaint before the send, which runs on
                                    // the UI thread.
                                    Application.DoEvents();
                                    TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, fichEnvios, correo.mensaje, correo.asunto, _entidad, correo.cc, correo.bcc, -1, -1, "", -1);
                                    lblmsg.Text = "Correo enviado";
                                    Application.DoEvents();
                                }
                            }
                            catch
                            {
                                mbox.msgbox("Se ha producido un error al enviar el correo. Compruebe los datos de configuración en la ficha de la empresa y que su cortafuegos/antivirus no bloquea el acceso a Internet", false);
                                infPrep.Dispose();
                                this.Close();
                            }
                        }
                        break;
                    // Customer delivery note. It handles one document from _numero, _serie and
                    // _ejercicio when the list is null or empty, and otherwise each key in
                    // _documentos.
                    case "AlbaranCliente":
                        if ((_documentos == null || _documentos.Count == 0))
                        {
                            TiendaDatos.AlbaranClienteDS dsAlb = new TiendaDatos.AlbaranClienteDS();
                            // The file name picks the load type. 'solocapitulos', with or without
                            // accent, gives 1. 'con' together with 'capitulos' gives 2. Anything
                            // else gives 0. The solo test comes first. Example:
                            // 'CRAlbaranConCapitulos.rpt' lowercases to contain both words, so
                            // type 2. When ExisteProcedimientoAlbaranCategoria returns 1, the
                            // category loader is used. The key reads number/series/year, such as
                            // "15/A/E1".
                            if (cbInformes.SelectedValue.ToString().ToLower().IndexOf("solocapitulos") != -1 || cbInformes.SelectedValue.ToString().ToLower().IndexOf("solocapítulos") != -1)
                            {    
                                //verificamos si existe el procedimiento CargarAlbaranDOCCategorias

                                if(TiendaNegocio.AlbaranClienteCN.ExisteProcedimientoAlbaranCategoria()==1)
                                    TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOCCategorias(dsAlb, _numero + "/" + _serie + "/" + _ejercicio, 1);
                                else
                                    TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOC(dsAlb, _numero + "/" + _serie + "/" + _ejercicio, 1);


                            }


                            else
                                if ((cbInformes.SelectedValue.ToString().ToLower().IndexOf("con") != -1) & cbInformes.SelectedValue.ToString().ToLower().IndexOf("capitulos") != -1
                                  || (cbInformes.SelectedValue.ToString().ToLower().IndexOf("con") != -1) & cbInformes.SelectedValue.ToString().ToLower().IndexOf("capítulos") != -1
                                 )
                                {    if(TiendaNegocio.AlbaranClienteCN.ExisteProcedimientoAlbaranCategoria()==1)
                                        TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOCCategorias(dsAlb, _numero + "/" + _serie + "/" + _ejercicio, 2);
                                     else
                                        TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOC(dsAlb, _numero + "/" + _serie + "/" + _ejercicio, 2);
                                }
                                else
                                    TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOC(dsAlb, _numero + "/" + _serie + "/" + _ejercicio, 0);





                            // Payments are loaded by the note's id. Header row 0 must exist, so an
                            // unknown key fails here and reaches the outer handler.
                            TiendaNegocio.AlbaranClienteCN.cargarDatosMovCajaTickectSoloPagos(dsAlb,dsAlb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                            // Locality, province and country codes of the shipping address become
                            // names, and the street gets its type prefix.
                            cargaDireccionEnvio(dsAlb);
                            // Serial numbers go into each line's AlbCliLinea_AlmacenNombre text
                            // before binding.
                            CargaNumerosS(dsAlb);
                            infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);
                            // Reports whose file name contains 'NV' (case-sensitive) keep all
                            // columns. Others collapse the percent-discount header Text15 and
                            // column AlbCliLineaPorcDto1 when no line has a percent discount.
                            if (!mostrar_descuentos(dsAlb.ERP_ALBARAN_CLIENTE_LINEAS))
                            {
                                if (cbInformes.SelectedValue.ToString().IndexOf("NV") == -1)
                                {
                                    infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text15"].Width = 0;
                                    infPrep.ReportDefinition.Sections["Section3"].ReportObjects["AlbCliLineaPorcDto1"].Width = 0;
                                }
                            }

                            // Linear discounts are handled the same way with Text8 and
                            // AlbCliLineaDctoLineal1, so the two discount kinds are hidden
                            // independently.
                            if (!mostrar_descuentosLineales(dsAlb.ERP_ALBARAN_CLIENTE_LINEAS))
                            {
                                if (cbInformes.SelectedValue.ToString().IndexOf("NV") == -1)
                                {
                                    infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text8"].Width = 0;
                                    infPrep.ReportDefinition.Sections["Section3"].ReportObjects["AlbCliLineaDctoLineal1"].Width = 0;
                                }
                            }

                            infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                            // The IVA breakdown subreport is bound only for non-NV reports, using
                            // the customer's aplicaRE flag from the header.
                            if (cbInformes.SelectedValue.ToString().IndexOf("NV") == -1)
                            {
                                infPrep.OpenSubreport("CRDesGloseIVA").SetDataSource(TiendaNegocio.AlbaranClienteCN.ObtenerDesgloseIva(dsAlb.ERP_ALBARAN_CLIENTE_LINEAS, dsAlb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliaplicaRE, true, 0).Tables[0]);
                            }



                            // CRPagosAlbaran.rpt reads its payment rows from the same data set
                            // that the main report receives next.
                            infPrep.OpenSubreport("CRPagosAlbaran.rpt").SetDataSource(dsAlb);
                            infPrep.SetDataSource(dsAlb);
                            if (modo == 0)
                                infPrep.PrintToPrinter(copias, false, 0, 0);
                            else if (modo == 1)
                            {
                                VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                                MuestraPreview.WindowState = FormWindowState.Maximized;
                                MuestraPreview.ShowDialog();
                                MuestraPreview.Dispose();
                            }
                            else if (modo == 2)
                            {
                                // Single-note email. The customer comes from the note header, and
                                // the PDF is named entidad_numero_ejercicio.pdf.
                                try
                                {
                                    frmCorreo correo = new frmCorreo();
                                    TiendaNegocio.ClienteCN.CargarCliente(dsCli, dsAlb.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
                                    if (dsCli.ERP_CLIENTE.Count > 0)
                                    {
                                        if (!dsCli.ERP_CLIENTE[0].Iscliente_emailNull()) correo.correo = dsCli.ERP_CLIENTE[0].cliente_email;
                                        correo.asunto = "Envio de documento: " + _entidad;
                                        correo.mensaje = dsCli.ERP_CLIENTE[0].cliente_nombre + ".Adjunto " + _entidad + ": " + _numero + "_" + _ejercicio + ".pdf";
                                    }

                                    correo.ShowDialog();
                                    correo.Dispose();
                                    if (correo.DialogResult == DialogResult.OK)
                                    {
                                        infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + _numero + "_" + _ejercicio + ".pdf");
                                        fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + _numero + "_" + _ejercicio + ".pdf");
                                        lblmsg.Text = "Enviando " + _entidad + ": " + _numero + "_" + _ejercicio;
                                        Application.DoEvents();
                                        TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, fichEnvios, correo.mensaje, correo.asunto, _entidad, correo.cc, correo.bcc, -1, -1, "", -1);
                                        lblmsg.Text = "Correo enviado";
                                        Application.DoEvents();
                                    }
                                }
                                catch
                                {
                                    mbox.msgbox("Se ha producido un error al enviar el correo. Compruebe los datos de configuración en la ficha de la empresa y que su cortafuegos/antivirus no bloquea el acceso a Internet", false);
                                    infPrep.Dispose();
                                    this.Close();
                                }
                            }
                        }
                        else
                        {

                            // Batch path. The report file is loaded once, and each document
                            // rebinds its data and subreports on that same document.
                            TiendaDatos.AlbaranClienteDS dsAlb;
                            infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);
                            bool EnviaCorreo;
                            // For a batch email the user is asked once. Yes leaves EnviaCorreo
                            // false and No sets it true. A single entry, or any mode other than 2,
                            // keeps it false.
                            if (_documentos.Count > 1 & modo == 2)
                            {
                                if (mbox.msgbox("Atención va a enviar más de un documento por correo electrónico. Haga clic en SI si desea especificar la dirección de correo del destinatario para cada documento o NO si desea tomar la cuenta de correo configurada en la ficha del cliente"
                                    , "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                    EnviaCorreo = false; else EnviaCorreo = true;
                            }
                            else
                                EnviaCorreo = false;
                            for (int i = 0; i < _documentos.Count; i++)
                            {
                                // Each document gets a fresh data set, disposed at the end of its
                                // iteration.
                                dsAlb = new TiendaDatos.AlbaranClienteDS();
                                // Entry parts: 0 number, 1 series, 2 year. The loaders receive
                                // them as number/series/year with the same file-name rules as the
                                // single path.
                                string[] parametros = _documentos[i].Split(char.Parse("|"));
                                

                                if (cbInformes.SelectedValue.ToString().ToLower().IndexOf("solocapitulos") != -1 || cbInformes.SelectedValue.ToString().ToLower().IndexOf("solocapítulos") != -1)
                                {
                                    //verificamos si existe el procedimiento CargarAlbaranDOCCategorias

                                    if (TiendaNegocio.AlbaranClienteCN.ExisteProcedimientoAlbaranCategoria() == 1)
                                        TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOCCategorias(dsAlb, parametros[0] + "/" + parametros[1] + "/" + parametros[2], 1);
                                    else
                                        TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOC(dsAlb, parametros[0] + "/" + parametros[1] + "/" + parametros[2], 1);


                                }
                                else
                                    if ((cbInformes.SelectedValue.ToString().ToLower().IndexOf("con") != -1) & cbInformes.SelectedValue.ToString().ToLower().IndexOf("capitulos") != -1
                                      || (cbInformes.SelectedValue.ToString().ToLower().IndexOf("con") != -1) & cbInformes.SelectedValue.ToString().ToLower().IndexOf("capítulos") != -1
                                     )
                                {
                                    if (TiendaNegocio.AlbaranClienteCN.ExisteProcedimientoAlbaranCategoria() == 1)
                                        TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOCCategorias(dsAlb, parametros[0] + "/" + parametros[1] + "/" + parametros[2],2);
                                    else
                                        TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOC(dsAlb, parametros[0] + "/" + parametros[1] + "/" + parametros[2], 2);
                                }
                                else
                                    TiendaNegocio.AlbaranClienteCN.CargarAlbaranDOC(dsAlb, parametros[0] + "/" + parametros[1] + "/" + parametros[2], 0);

                                // As in the single path, header row 0 must exist. Serial numbers
                                // are not merged here.
                                TiendaNegocio.AlbaranClienteCN.cargarDatosMovCajaTickectSoloPagos(dsAlb, dsAlb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                cargaDireccionEnvio(dsAlb);

                                if (!mostrar_descuentos(dsAlb.ERP_ALBARAN_CLIENTE_LINEAS))
                                {
                                    if (cbInformes.SelectedValue.ToString().IndexOf("NV") == -1)
                                    {
                                        try
                                        {
                                            // Each report may lack these objects, and the empty
                                            // catch keeps its columns when they are absent.
                                            infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text15"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section3"].ReportObjects["AlbCliLineaPorcDto1"].Width = 0;
                                        }
                                        catch { }
                                    }
                                }

                                infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                                if (cbInformes.SelectedValue.ToString().IndexOf("NV") == -1)
                                {
                                    // Non-NV reports get a breakdown recomputed from this
                                    // document's lines on every pass.
                                    infPrep.OpenSubreport("CRDesGloseIVA").SetDataSource(TiendaNegocio.AlbaranClienteCN.ObtenerDesgloseIva(dsAlb.ERP_ALBARAN_CLIENTE_LINEAS, dsAlb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliaplicaRE,true, 0).Tables[0]);
                                }
                                infPrep.OpenSubreport("CRPagosAlbaran.rpt").SetDataSource(dsAlb);
                                infPrep.SetDataSource(dsAlb);
                                // In a batch, print mode sends every document to the printer one
                                // after another with the same copy count.
                                if (modo == 0)
                                    infPrep.PrintToPrinter(copias, false, 0, 0);
                                else if (modo == 1)
                                {
                                    VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                                    MuestraPreview.WindowState = FormWindowState.Maximized;
                                    MuestraPreview.ShowDialog();
                                    MuestraPreview.Dispose();
                                }
                                else if (modo == 2)
                                {
                                    // The PDF is exported before the send attempt, named
                                    // entidad_number_series.pdf, so the file exists even when
                                    // sending fails.
                                    infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + parametros[0] + "_" + parametros[1] + ".pdf");
                                    try
                                    {
                                        // EnviaCorreo true opens frmCorreo prefilled for each
                                        // document. False sends through CorreoCliente to the
                                        // note's customer code.
                                        if (EnviaCorreo)
                                        {
                                            frmCorreo correo = new frmCorreo();
                                            TiendaNegocio.ClienteCN.CargarCliente(dsCli, dsAlb.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
                                            if (dsCli.ERP_CLIENTE.Count > 0)
                                            {
                                                if (!dsCli.ERP_CLIENTE[0].Iscliente_emailNull()) correo.correo = dsCli.ERP_CLIENTE[0].cliente_email;
                                                correo.asunto = "Envio de documento: " + _entidad;
                                                correo.mensaje = dsCli.ERP_CLIENTE[0].cliente_nombre + ". Adjunto " + _entidad + ": " + parametros[0] + "_" + parametros[1] + ".pdf";
                                            }

                                            correo.ShowDialog();
                                            correo.Dispose();
                                            if (correo.DialogResult == DialogResult.OK)
                                            {
                                                lblmsg.Text = "Enviando " + _entidad + ": " + parametros[0] + "_" + parametros[1];
                                                Application.DoEvents();
                                                fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + parametros[0] + "_" + parametros[1] + ".pdf");
                                                TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, fichEnvios, correo.mensaje, correo.asunto, _entidad, correo.cc, correo.bcc, -1, -1, "", -1);
                                                lblmsg.Text = "Correo enviado";
                                                Application.DoEvents();
                                            }
                                        }
                                        else
                                        {
                                            lblmsg.Text = "Enviando " + _entidad + ": " + parametros[0] + "_" + parametros[1];
                                            Application.DoEvents();
                                            fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + parametros[0] + "_" + parametros[1] + ".pdf");
                                            // CorreoCliente receives the customer code parsed as
                                            // an integer, along with the collected file list and
                                            // the entity name.
                                            TiendaCorreo.CorreoCN.CorreoCliente(Int32.Parse(dsAlb.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente.ToString()), fichEnvios, _entidad);
                                            lblmsg.Text = "Correo enviado";
                                            Application.DoEvents();
                                        }
                                    }
                                    catch
                                    {
                                        mbox.msgbox("Se ha producido un error al enviar el correo. Compruebe los datos de configuración en la ficha de la empresa y que su cortafuegos/antivirus no bloquea el acceso a Internet", false);
                                        infPrep.Dispose();
                                        // The break leaves the for loop, so the remaining
                                        // documents are neither exported nor sent.
                                        break;
                                    }
                                }
                                dsAlb.Dispose();
                            }
                        }
                        break;
                    // Customer invoices always come from _documentos. Each entry gives number,
                    // series, year and customer code. Base, IVA rate and IVA amount are reset for
                    // every document.
                    case "FacturaCliente":
                        int codCliente = 0;
                        // The due date defaults to today, and the payment text defaults to
                        // "Contado", until a payment condition is found.
                        DateTime FechaVto = DateTime.Now;
                        string fVto = FechaVto.ToShortDateString();
                        string formaPago = "Contado";
                        string CuentaFra = "";
                        string datosClientefra = "Sin datos de cliente";
                        decimal base_imponible = 0;
                        decimal iva = 0;
                        decimal cuotaIva = 0;
                        // Becomes true once the first document of a batch has printed. From then
                        // on the IVA test below passes for every later document, and the
                        // single-document output after the loop is skipped.
                        bool ImprimeSinIva = false;

                        int iInicio = 0;

                        iInicio = 0;

                        #region BucleEnvioCorreoFacturaCliente


                        for (int i = iInicio; i < _documentos.Count; i++)
                        {
                            base_imponible = 0;
                            iva = 0;
                            cuotaIva = 0;
                            string[] parametros = _documentos[i].Split(char.Parse("|"));
                            _numero = parametros[0];
                            _serie = parametros[1];
                            _ejercicio = parametros[2];
                            _codigo = parametros[3];

                            TiendaDatos.FacturaDS factDS = new TiendaDatos.FacturaDS();
                            bool hayContabilidad = false;
                            int tipovistafactura = 0;

                            // tipovistafactura and hayContabilidad come from the file name.
                            // 'solocapitulos' gives 3 when the category procedure exists and 1
                            // otherwise. 'con' plus 'capitulos' gives 2. Anything else gives 4
                            // with hayContabilidad false.
                            if (cbInformes.SelectedValue.ToString().ToLower().IndexOf("solocapitulos") != -1 || cbInformes.SelectedValue.ToString().ToLower().IndexOf("solocapítulos") != -1)
                            {
                                //verificamos si existe el procedimiento CargarAlbaranDOCCategorias

                                if (TiendaNegocio.AlbaranClienteCN.ExisteProcedimientoAlbaranCategoria() == 1)
                                {
                                    tipovistafactura = 3;
                                    hayContabilidad = true;
                                }
                                            
                                else
                                {
                                    tipovistafactura = 1;
                                    hayContabilidad = true ;
                                }
                                            




                            }
                            else
                                if ((cbInformes.SelectedValue.ToString().ToLower().IndexOf("con") != -1) & cbInformes.SelectedValue.ToString().ToLower().IndexOf("capitulos") != -1
                                  || (cbInformes.SelectedValue.ToString().ToLower().IndexOf("con") != -1) & cbInformes.SelectedValue.ToString().ToLower().IndexOf("capítulos") != -1
                                 )
                            {

                                {
                                    tipovistafactura = 2;
                                    hayContabilidad = true;
                                }
                            }
                            else
                            {
                                tipovistafactura = 4;
                                hayContabilidad = false;

                            }

                            
                            // The invoice is always loaded at level 4. tipovistafactura only
                            // reaches the IVA breakdown calls below.
                            TiendaNegocio.FacturasCN.CargarFactura3Niveles(factDS,int.Parse(_numero), _serie,_ejercicio, _codigo, 4);


                            TiendaDatos.CondPagoDS condDS = new TiendaDatos.CondPagoDS();
                            cargaDireccionEnvio(factDS);

                            TiendaDatos.AlbaranClienteDS cobro = new TiendaDatos.AlbaranClienteDS();
                            // The delivery notes of the invoice supply the DATOSCLIENTE text:
                            // company name, then street, postal code " - " locality, and province,
                            // joined by CRLF and skipped when null.
                            TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(cobro, Int32.Parse(_numero), _serie, _ejercicio);
                            if (cobro.ERP_ALBARAN_CLIENTE.Count > 0)
                            {
                                datosClientefra = cobro.ERP_ALBARAN_CLIENTE[0].albaranCliente_clirazonSocial + "\r\n";
                                if (!cobro.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleFactNull()) datosClientefra += cobro.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleFact + "\r\n";
                                if (!cobro.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clilocalidadFactNull()) datosClientefra += cobro.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicodPostalFact + " - " + TiendaComun.DBHelper.ObtenerLocalidad(cobro.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadFact) + "\r\n";
                                if (!cobro.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_cliprovinciaFactNull()) datosClientefra += TiendaComun.DBHelper.ObtenerProvincia(cobro.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovinciaFact);
                            }

                            CargaNumerosS(factDS);
                            // The customer code is parsed as an integer, so a non-numeric code
                            // fails here.
                            codCliente = Int32.Parse(factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente);
                            // The invoice's own payment condition wins over the customer's. Either
                            // gives the condition name, the bank account text, and a due date
                            // equal to the invoice date plus CondicionPagoPlazo days. Example: an
                            // invoice dated the 1st with a plazo of 30 falls due on the 31st of a
                            // 31-day month.
                            if (!factDS.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_factCondPago_fkNull() && factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_factCondPago_fk != "")
                            {
                                TiendaNegocio.CondPagoCN.CargarCondicionPago(condDS, Int32.Parse(factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_factCondPago_fk));
                                if (condDS.ERP_CONDICION_PLAZO.Count > 0)
                                {
                                    formaPago = condDS.ERP_CONDICION_PLAZO[0].condicion_nombre;
                                    if (!condDS.ERP_CONDICION_PLAZO[0].Iscondicion_cuentasbancoNull()) CuentaFra = condDS.ERP_CONDICION_PLAZO[0].condicion_cuentasbanco;
                                }

                                FechaVto = factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_FechaFactura;
                                FechaVto = FechaVto.AddDays(TiendaNegocio.CondPagoCN.CondicionPagoPlazo(Int32.Parse(factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_factCondPago_fk)));
                                fVto = FechaVto.ToShortDateString();
                            }
                            else
                                if (!factDS.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicondicionPago_fkNull() && factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_clicondicionPago_fk != "")
                                {
                                    TiendaNegocio.CondPagoCN.CargarCondicionPago(condDS, Int32.Parse(factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_clicondicionPago_fk));
                                    if (condDS.ERP_CONDICION_PLAZO.Count > 0)
                                    {
                                        formaPago = condDS.ERP_CONDICION_PLAZO[0].condicion_nombre;
                                        if (!condDS.ERP_CONDICION_PLAZO[0].Iscondicion_cuentasbancoNull()) CuentaFra = condDS.ERP_CONDICION_PLAZO[0].condicion_cuentasbanco;
                                    }

                                    FechaVto = factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_FechaFactura;
                                    FechaVto = FechaVto.AddDays(TiendaNegocio.CondPagoCN.CondicionPagoPlazo(Int32.Parse(factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_clicondicionPago_fk)));
                                    fVto = FechaVto.ToShortDateString();
                                }
                            // Invoices with IVA, or any batch document after the first, use the
                            // selected report unless its name contains 'notaentrega'. All others
                            // take the no-IVA branch below.
                            if ((factDS.ERP_FACTURA_CLIENTE_LINEAS.TieneIva() | ImprimeSinIva) & cbInformes.SelectedValue.ToString().ToLower().IndexOf("notaentrega") == -1)
                            {
                                empda = TiendaNegocio.EmpresaCN.CargarVistaEmpresaActual();
                                TiendaDatos.ReciboDS reciboDS = new TiendaDatos.ReciboDS();
                                // Receipts of the invoice feed CRDetalleRecibosFACTURA.rpt in both
                                // the batch and the no-IVA paths.
                                TiendaNegocio.ReciboCN.CargarRecibosFactura(reciboDS, Int32.Parse(_numero), _serie, _ejercicio);
                                infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);
                                // Each discount object is collapsed in its own try, so a missing
                                // one only skips itself.
                                if (!haydescuentos(factDS.ERP_FACTURA_CLIENTE_LINEAS))
                                {
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section2"].ReportObjects["colDctoLin"].Width = 0;
                                    }
                                    catch { }
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section2"].ReportObjects["colPorcDcto"].Width = 0;
                                    }
                                    catch { }
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section3"].ReportObjects["AlbCliLineaDctoLineal1"].Width = 0;
                                    }
                                    catch { }
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section3"].ReportObjects["AlbCliLineaPorcDto1"].Width = 0;
                                    }
                                    catch { }
                                }

                                infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                               
                                // Reports with 'NV' in the name skip the breakdown and receipts
                                // subreports entirely.
                                if (cbInformes.SelectedValue.ToString().IndexOf("NV") == -1)
                                {

                                    // Batch with hayContabilidad. The breakdown comes from
                                    // ObtenerDesgloseIvaInf2 with tipovistafactura and the
                                    // PREFACTURA table, so base_imponible and cuotaIva stay 0 for
                                    // the parameters.
                                    if ((_documentos.Count > 1) && hayContabilidad)
                                    {
                                       infPrep.OpenSubreport("CRDesgloseIVA").SetDataSource(TiendaNegocio.FacturasCN.ObtenerDesgloseIvaInf2(factDS.ERP_FACTURA_CLIENTE_LINEAS,factDS.PREFACTURA, factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_cliaplicaRE,tipovistafactura,null).Tables[0]);
                                            infPrep.OpenSubreport("CRDetalleRecibosFACTURA.rpt").SetDataSource(reciboDS);

                                            
                                            // When the category procedure exists, the per-product
                                            // breakdown objects of Section6 are collapsed, leaving
                                            // the category breakdown.
                                            if (TiendaNegocio.AlbaranClienteCN.ExisteProcedimientoAlbaranCategoria() == 1)
                                            {
                                            // Ocultamos el desglose por producto para poner de categoria 
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text16"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text13"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text14"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text17"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebld"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz1"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz2"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz3"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz4"].Width = 0;
                                            
                                            }
                                        }
                                        else
                                        {
                                        // Single documents, and batches with hayContabilidad
                                        // false, come here. With hayContabilidad,
                                        // ObtenerDesgloseIvaInf also fills base_imponible, iva and
                                        // cuotaIva by ref for BASE_IMPONIBLE, CUOTA_IVA and
                                        // TOTALCOBRAR. Otherwise Inf2 is used and those stay 0.
                                        if (hayContabilidad)//la factura ya esta en modo echa
                                            infPrep.OpenSubreport("CRDesgloseIVA").SetDataSource(TiendaNegocio.FacturasCN.ObtenerDesgloseIvaInf(factDS.ERP_FACTURA_CLIENTE_LINEAS, factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_cliaplicaRE, ref base_imponible, ref iva, ref cuotaIva).Tables[0]);


                                            else
                                            infPrep.OpenSubreport("CRDesgloseIVA").SetDataSource(TiendaNegocio.FacturasCN.ObtenerDesgloseIvaInf2(factDS.ERP_FACTURA_CLIENTE_LINEAS, factDS.PREFACTURA, factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_cliaplicaRE, tipovistafactura, null).Tables[0]);



                                            if (TiendaNegocio.AlbaranClienteCN.ExisteProcedimientoAlbaranCategoria() == 1)
                                        {
                                            // Ocultamos el desglose por producto para poner de categoria 
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text16"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text13"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text14"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["Text17"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebld"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz1"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz2"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz3"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section6"].ReportObjects["baseimponiblebldz4"].Width = 0;

                                        }

                                    }
                                        
 

                                }
                                    // The main invoice data is bound after all subreports.
                                    infPrep.SetDataSource(factDS);
                            }
                            else
                            {
                                // No-IVA or 'notaentrega' report. The user picks between the
                                // selected report with company data and the fixed
                                // CRNotaEntregaSinDatosEmpresa.rpt.
                                if (System.Windows.Forms.MessageBox.Show("¿Desea Imprimir los datos de la empresa?", "Factura Sin IVA", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    empda = TiendaNegocio.EmpresaCN.CargarVistaEmpresaActual();
                                    
                                    TiendaDatos.ReciboDS reciboDS = new TiendaDatos.ReciboDS();
                                    TiendaNegocio.ReciboCN.CargarRecibosFactura(reciboDS, Int32.Parse(_numero), _serie, _ejercicio);
                                    infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);

                                    infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                                    if (cbInformes.SelectedValue.ToString().IndexOf("NV") == -1)
                                    {
                                        // This path fills base_imponible, iva and cuotaIva by ref,
                                        // so the totals parameters get real values.
                                        infPrep.OpenSubreport("CRDesgloseIVA").SetDataSource(TiendaNegocio.FacturasCN.ObtenerDesgloseIvaInf(factDS.ERP_FACTURA_CLIENTE_LINEAS, factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_cliaplicaRE, ref base_imponible, ref iva, ref cuotaIva).Tables[0]);
                                        infPrep.OpenSubreport("CRDetalleRecibosFACTURA.rpt").SetDataSource(reciboDS);
                                    }
                                    infPrep.SetDataSource(factDS);
                                }
                                else
                                {
                                    empda = TiendaNegocio.EmpresaCN.CargarVistaEmpresaActual();

                                    TiendaDatos.ReciboDS reciboDS = new TiendaDatos.ReciboDS();
                                    TiendaNegocio.ReciboCN.CargarRecibosFactura(reciboDS, Int32.Parse(_numero), _serie, _ejercicio);
                                    // A fixed file in RutaInformes, loaded without company,
                                    // breakdown or receipts subreports.
                                    infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\CRNotaEntregaSinDatosEmpresa.rpt");
                                }
                                if (!haydescuentos(factDS.ERP_FACTURA_CLIENTE_LINEAS))
                                {
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section2"].ReportObjects["colDctoLin"].Width = 0;
                                    }
                                    catch { }
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section2"].ReportObjects["colPorcDcto"].Width = 0;
                                    }
                                    catch { }
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section3"].ReportObjects["AlbCliLineaDctoLineal1"].Width = 0;
                                    }
                                    catch { }
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section3"].ReportObjects["AlbCliLineaPorcDto1"].Width = 0;
                                    }
                                    catch { }
                                }
                                infPrep.SetDataSource(factDS);
                            }
                            // Parameters are applied by name. Names absent from the loaded report
                            // are never visited, and each definition gets ApplyCurrentValues.
                            crParameterFielddefinitions = infPrep.DataDefinition.ParameterFields;

                            foreach (ParameterFieldDefinition crParameterFielddefinition in crParameterFielddefinitions)
                            {
                                //Create Paramater Field objects
                                crParameterDiscreteValue = new ParameterDiscreteValue();

                                //Get values for parameter fields and Add to Parameter Field object
                                crParameterValues = crParameterFielddefinition.CurrentValues;
                                switch (crParameterFielddefinition.Name)
                                {
                                    case "FORMAPAGO":

                                        crParameterDiscreteValue.Value = formaPago;
                                        crParameterValues.Add(crParameterDiscreteValue);
                                        break;
                                    case "FVTO":
                                        crParameterDiscreteValue.Value = fVto;
                                        crParameterValues.Add(crParameterDiscreteValue);
                                        break;
                                    case "CUOTA_IVA":
                                        crParameterDiscreteValue.Value = cuotaIva;
                                        crParameterValues.Add(crParameterDiscreteValue);
                                        break;
                                    case "BASE_IMPONIBLE":
                                        crParameterDiscreteValue.Value = base_imponible;
                                        crParameterValues.Add(crParameterDiscreteValue);
                                        break;
                                    // TOTALCOBRAR equals base plus IVA amount plus the
                                    // other-concept amount minus the retention, where null or
                                    // non-positive extras count as 0. Example: base 100, IVA 21,
                                    // concept 10 and retention 15 give 116.
                                    case "TOTALCOBRAR":

                                        decimal importeCobrar = 0;
                                        decimal importealCobrar = 0;
                                        bool conceptoCobro = false;
                                        if (!factDS.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_oConceptoImporteNull() && factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_oConceptoImporte > 0)
                                        { importeCobrar = factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_oConceptoImporte; conceptoCobro = true; }

                                        if (!factDS.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_importeRetencionNull() && factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_importeRetencion > 0)
                                            importealCobrar = factDS.ERP_FACTURA_CLIENTE[0].albaranCliente_importeRetencion;

                                        crParameterDiscreteValue.Value = base_imponible + cuotaIva + importeCobrar - importealCobrar;
                                        crParameterValues.Add(crParameterDiscreteValue);
                                        // Without a positive other-concept amount, its labels and
                                        // fields in Section4 are collapsed and line6 moves 4200
                                        // units right.
                                        if (!conceptoCobro)
                                        {
                                            infPrep.ReportDefinition.Sections["Section4"].ReportObjects["lblTituloOC"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section4"].ReportObjects["lblOC"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section4"].ReportObjects["tOC"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section4"].ReportObjects["lblTC"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section4"].ReportObjects["tTC"].Width = 0;
                                            infPrep.ReportDefinition.Sections["Section4"].ReportObjects["line6"].Left = infPrep.ReportDefinition.Sections["Section4"].ReportObjects["line6"].Left + 4200;
                                        }
                                        break;
                                    case "PIEPAGINA":
                                        crParameterDiscreteValue.Value = CuentaFra;
                                        crParameterValues.Add(crParameterDiscreteValue);
                                        break;
                                    case "DATOSCLIENTE":
                                        crParameterDiscreteValue.Value = datosClientefra;
                                        crParameterValues.Add(crParameterDiscreteValue);
                                        break;
                                }
                                //apply paramater values to field definition object
                                crParameterFielddefinition.ApplyCurrentValues(crParameterValues);
                            }
                            // In a batch, each document goes to the printer inside the loop
                            // whatever modo is, with the same copy count.
                            if (_documentos.Count > 1)
                            {
                                infPrep.PrintToPrinter(copias, false, 0, 0);
                                ImprimeSinIva = true;
                            }
                            factDS.Dispose();
                        }



                        #endregion

                        // Output for a single invoice. When ImprimeSinIva is true, the batch
                        // already printed everything.
                        if (modo == 0 && !ImprimeSinIva)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1 && !ImprimeSinIva)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }
                        else if (modo == 2 && !ImprimeSinIva)
                        {
                            try
                            {
                                frmCorreo correo = new frmCorreo();
                                // The email customer is _codigo, part 3 of the last processed
                                // entry.
                                TiendaNegocio.ClienteCN.CargarCliente(dsCli, _codigo);
                                if (dsCli.ERP_CLIENTE.Count > 0)
                                {
                                    if (!dsCli.ERP_CLIENTE[0].Iscliente_emailNull()) correo.correo = dsCli.ERP_CLIENTE[0].cliente_email;
                                    correo.asunto = "Envio de documento: " + _entidad;
                                    correo.mensaje = dsCli.ERP_CLIENTE[0].cliente_nombre + ". Adjunto " + _entidad + ": " + _numero + "_" + _ejercicio;
                                }

                                correo.ShowDialog();
                                correo.Dispose();
                                if (correo.DialogResult == DialogResult.OK)
                                {
                                    lblmsg.Text = "Enviando " + _entidad + ": " + _numero + "_" + _ejercicio;
                                    Application.DoEvents();
                                    // The report is exported only after the user confirms the
                                    // dialog, and the PDF is named entidad_numero_ejercicio.pdf.
                                    infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + _numero + "_" + _ejercicio + ".pdf");
                                    fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + _numero + "_" + _ejercicio + ".pdf");
                                    TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, fichEnvios, correo.mensaje, correo.asunto, _entidad, correo.cc, correo.bcc, -1, -1, "", -1);
                                    lblmsg.Text = "Correo enviado";
                                    Application.DoEvents();
                                }
                            }
                            catch
                            {
                                mbox.msgbox("Se ha producido un error al enviar el correo. Compruebe los datos de configuración en la ficha de la empresa y que su cortafuegos/antivirus no bloquea el acceso a Internet", false);
                                infPrep.Dispose();
                                this.Close();
                            }
                        }

                        break;
                    // Certificate, loaded by number with its customer. Customer row 0 must exist
                    // for the IVA lookup.
                    case "Certificacion":
                        TiendaDatos.CertificacionDS cer = new TiendaDatos.CertificacionDS();
                        TiendaNegocio.CertificacionCN.CargaCertificacion(cer, Int32.Parse(_numero));
                        TiendaNegocio.ClienteCN.CargarCliente(dsCli, cer.ERP_CERTIFICACION[0].cert_codcliente.ToString());
                        TiendaDatos.CertificacionDS cerAnt = new TiendaDatos.CertificacionDS();
                        decimal anterior = 0;
                        decimal IVA = 0;
                        string observaciones = "  ";
                        // The IVA percent comes from the customer's IVA group. Without one, the
                        // user is warned and 16 is used.
                        if (!dsCli.ERP_CLIENTE[0].Iscliente_grupoIvaNull()) IVA = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeIva(dsCli.ERP_CLIENTE[0].cliente_grupoIva);
                        else
                        {
                            mbox.msgbox("El cliente no tiene configurado ningún tipo de IVA, se aplicará el 16% por defecto", false);
                            IVA = 16;
                        }
                        // Certificates numbered above 1 take ANTERIOR from the total of the
                        // previous number for the same customer and cert_pcosto_fk. Example:
                        // certificate 3 reads certificate 2. Number 1 keeps 0.
                        if (cer.ERP_CERTIFICACION[0].cert_numerocert > 1)
                        {
                            TiendaNegocio.CertificacionCN.CargaCertNumCertClientePlantilla(cerAnt, cer.ERP_CERTIFICACION[0].cert_numerocert - 1, cer.ERP_CERTIFICACION[0].cert_codcliente, cer.ERP_CERTIFICACION[0].cert_pcosto_fk);
                            anterior = cerAnt.ERP_CERTIFICACION[0].cert_total;
                        }
                        if (!cer.ERP_CERTIFICACION[0].Iscert_obsNull()) observaciones = cer.ERP_CERTIFICACION[0].cert_obs;
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);
                        infPrep.SetDataSource(cer);
                        crParameterFielddefinitions = infPrep.DataDefinition.ParameterFields;

                        foreach (ParameterFieldDefinition crParameterFielddefinition in crParameterFielddefinitions)
                        {
                            //Create Paramater Field objects
                            crParameterDiscreteValue = new ParameterDiscreteValue();

                            //Get values for parameter fields and Add to Parameter Field object
                            crParameterValues = crParameterFielddefinition.CurrentValues;
                            switch (crParameterFielddefinition.Name)
                            {
                                case "ANTERIOR":
                                    crParameterDiscreteValue.Value = anterior;
                                    crParameterValues.Add(crParameterDiscreteValue);
                                    break;
                                case "IVA":
                                    crParameterDiscreteValue.Value = IVA;
                                    crParameterValues.Add(crParameterDiscreteValue);
                                    break;
                                case "RETENCION":
                                    // RETENCION is taken as is from the company setting
                                    // EmpresaData.PORCRETOBRA.
                                    crParameterDiscreteValue.Value = TiendaComun.EmpresaData.PORCRETOBRA;
                                    crParameterValues.Add(crParameterDiscreteValue);
                                    break;
                                case "OBSERVACIONES":
                                    crParameterDiscreteValue.Value = observaciones;
                                    crParameterValues.Add(crParameterDiscreteValue);
                                    break;

                            }
                            //apply paramater values to field definition object
                            crParameterFielddefinition.ApplyCurrentValues(crParameterValues);
                        }

                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }
                        else if (modo == 2)
                        {
                            try
                            {
                                frmCorreo correo = new frmCorreo();
                                if (dsCli.ERP_CLIENTE.Count > 0)
                                {
                                    if (!dsCli.ERP_CLIENTE[0].Iscliente_emailNull()) correo.correo = dsCli.ERP_CLIENTE[0].cliente_email;
                                    correo.asunto = "Envio de documento: " + _entidad;
                                    correo.mensaje = dsCli.ERP_CLIENTE[0].cliente_nombre + ". Adjunto " + _entidad + ": " + _numero + "_" + _ejercicio + ".pdf";
                                }

                                correo.ShowDialog();
                                correo.Dispose();
                                if (correo.DialogResult == DialogResult.OK)
                                {
                                    lblmsg.Text = "Enviando " + _entidad + ": " + _numero;
                                    Application.DoEvents();
                                    // Certificate PDFs are named entidad_numero.pdf, without the
                                    // year.
                                    infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + _numero +  ".pdf");
                                    fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + _numero + ".pdf");
                                    TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, fichEnvios, correo.mensaje, correo.asunto, _entidad, correo.cc, correo.bcc, -1, -1, "", -1);
                                    lblmsg.Text = "Correo enviado";
                                    Application.DoEvents();
                                }
                            }
                            catch
                            {
                                mbox.msgbox("Se ha producido un error al enviar el correo. Compruebe los datos de configuración en la ficha de la empresa y que su cortafuegos/antivirus no bloquea el acceso a Internet", false);
                                infPrep.Dispose();
                                this.Close();
                            }
                        }
                        break;
                    // Budget. The report file is loaded first and reused for every document in a
                    // batch.
                    case "PresupuestoCliente":
                        infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + cbInformes.SelectedValue);
                        TiendaDatos.PresupuestoDS pre = new TiendaDatos.PresupuestoDS();
                        TiendaDatos.PresupuestoDS prean = new TiendaDatos.PresupuestoDS();
                        // An empty list means one budget named by number, series and year. Its
                        // header, loaded into prean, gives presupuesto_Id to the line loader.
                        if (_documentos.Count == 0)
                        {
                            TiendaNegocio.PresupuestoCN.CargaPresupuestoEjercicio(prean, Int32.Parse(_numero), _serie, _ejercicio);
                            if (_tipo == 0)
                            {
                                TiendaNegocio.PresupuestoCN.CargarPresupuestoCapitulo(pre, prean.ERP_PRESUPUESTO[0].presupuesto_Id);
                            }
                            else
                            {

                                TiendaNegocio.PresupuestoCN.CargarPresupuestoPlantilla(pre, prean.ERP_PRESUPUESTO[0].presupuesto_Id);
                            }
                            //Carga tripa de direccion direccion de envio
                            cargaDireccionEnvio(pre);
                            infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                            // Subreports are bound before the main data, and the breakdown comes
                            // from the budget lines.
                            infPrep.OpenSubreport("CRDesgloseIva").SetDataSource(TiendaNegocio.PresupuestoCN.ObtenerDesgloseIva(pre.ERP_PRESUPUESTO_LINEAS, true).Tables[0]);
                            infPrep.SetDataSource(pre);
                            if (!haydescuentos(pre.ERP_PRESUPUESTO_LINEAS))
                            {
                                infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text17"].Width = 0;
                                infPrep.ReportDefinition.Sections["Section3"].ReportObjects["DCTO1"].Width = 0;
                            }
                            if (modo == 0)
                            {

                                // A negative bottom margin is replaced by 0 with the other three
                                // margins kept. If applying fails, the preview opens, and printing
                                // follows either way.
                                if (infPrep.PrintOptions.PageMargins.bottomMargin < 0)
                                {
                                    try
                                    {
                                        CrystalDecisions.Shared.PageMargins crMargins = new CrystalDecisions.Shared.PageMargins();
                                        crMargins.bottomMargin = 0;
                                        crMargins.leftMargin = infPrep.PrintOptions.PageMargins.leftMargin;
                                        crMargins.rightMargin = infPrep.PrintOptions.PageMargins.rightMargin;
                                        crMargins.topMargin = infPrep.PrintOptions.PageMargins.topMargin;
                                        infPrep.PrintOptions.ApplyPageMargins(crMargins);
                                    }
                                    catch
                                    {

                                        VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                                        MuestraPreview.WindowState = FormWindowState.Maximized;
                                        MuestraPreview.ShowDialog();
                                        MuestraPreview.Dispose();

                                    }
                                }
                                infPrep.PrintToPrinter(copias, false, 0, 0);
                            }

                            else if (modo == 1)
                            {
                                VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                                MuestraPreview.WindowState = FormWindowState.Maximized;
                                MuestraPreview.ShowDialog();
                                MuestraPreview.Dispose();
                            }
                            else if (modo == 2)
                            {
                                try
                                {
                                    frmCorreo correo = new frmCorreo();
                                    TiendaNegocio.ClienteCN.CargarCliente(dsCli, prean.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
                                    if (dsCli.ERP_CLIENTE.Count > 0)
                                    {
                                        if (!dsCli.ERP_CLIENTE[0].Iscliente_emailNull()) correo.correo = dsCli.ERP_CLIENTE[0].cliente_email;
                                        correo.asunto = "Envio de documento: " + _entidad;
                                        correo.mensaje = dsCli.ERP_CLIENTE[0].cliente_nombre + ". Adjunto " + _entidad + ": " + _numero + "_" + _ejercicio + ".pdf";
                                    }

                                    correo.ShowDialog();
                                    correo.Dispose();
                                    if (correo.DialogResult == DialogResult.OK)
                                    {
                                        // Names in message and PDF use the header's
                                        // presupuesto_Num and presupuesto_Ejercicio rather than
                                        // the form fields.
                                        lblmsg.Text = "Enviando " + _entidad + ": " + prean.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + prean.ERP_PRESUPUESTO[0].presupuesto_Ejercicio;
                                        Application.DoEvents();
                                        infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + prean.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + prean.ERP_PRESUPUESTO[0].presupuesto_Ejercicio + ".pdf");

                                        fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + prean.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + prean.ERP_PRESUPUESTO[0].presupuesto_Ejercicio + ".pdf");

                                        TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, fichEnvios, correo.mensaje, correo.asunto, _entidad, correo.cc, correo.bcc, -1, -1, "", -1);
                                        lblmsg.Text = "Correo enviado";
                                        Application.DoEvents();
                                    }
                                }
                                catch
                                {
                                    mbox.msgbox("Se ha producido un error al enviar el correo. Compruebe los datos de configuración en la ficha de la empresa y que su cortafuegos/antivirus no bloquea el acceso a Internet", false);
                                    infPrep.Dispose();
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            // Asked only for batches of more than one, whatever the mode. Yes sets
                            // EnviaCorreo false and No sets it true, and a single entry keeps
                            // false. Here false opens frmCorreo per document, and true sends
                            // through CorreoCliente.
                            bool EnviaCorreo = true;
                            if (_documentos.Count > 1)
                            {
                                if (mbox.msgbox("Atención va a enviar más de un documento por correo electrónico. Haga clic en SI si desea especificar la dirección de correo del destinatario para cada documento o NO si desea tomar la cuenta de correo configurada en la ficha del cliente"
                                    , "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                    EnviaCorreo = false; else EnviaCorreo = true;
                            }
                            else
                                EnviaCorreo = false;
                            for (int i = 0; i < _documentos.Count; i++)
                            {
                                // Part 3 of each entry is the budget id. Parts 0 and 1 only appear
                                // in the dialog message.
                                string[] parametros = _documentos[i].Split(char.Parse("|"));
                                // pre is cleared, so rows of the previous budget do not mix into
                                // this one.
                                pre.Clear();
                                if (_tipo == 0)
                                {
                                    TiendaNegocio.PresupuestoCN.CargarPresupuestoCapitulo(pre, Int32.Parse(parametros[3]));
                                }
                                else
                                {

                                    TiendaNegocio.PresupuestoCN.CargarPresupuestoPlantilla(pre, Int32.Parse(parametros[3]));
                                }
                                cargaDireccionEnvio(pre);
                                infPrep.OpenSubreport("CREmpresa").SetDataSource((DataSet)empda);
                                infPrep.OpenSubreport("CRDesgloseIva").SetDataSource(TiendaNegocio.PresupuestoCN.ObtenerDesgloseIva(pre.ERP_PRESUPUESTO_LINEAS, true).Tables[0]);
                                infPrep.SetDataSource(pre);
                                if (!haydescuentos(pre.ERP_PRESUPUESTO_LINEAS))
                                {
                                    try
                                    {
                                        infPrep.ReportDefinition.Sections["Section2"].ReportObjects["Text17"].Width = 0;
                                        infPrep.ReportDefinition.Sections["Section3"].ReportObjects["DCTO1"].Width = 0;
                                    }
                                    catch { }
                                }
                                if (modo == 0)
                                    infPrep.PrintToPrinter(copias, false, 0, 0);
                                else if (modo == 1)
                                {
                                    VerInformeCR MuestraPreview = new VerInformeCR(infPrep);
                                    MuestraPreview.WindowState = FormWindowState.Maximized;
                                    MuestraPreview.ShowDialog();
                                    MuestraPreview.Dispose();
                                }
                                else if (modo == 2)
                                {
                                    try
                                    {
                                        if (!EnviaCorreo)
                                        {
                                            frmCorreo correo = new frmCorreo();
                                            TiendaNegocio.ClienteCN.CargarCliente(dsCli, pre.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
                                            if (dsCli.ERP_CLIENTE.Count > 0)
                                            {
                                                if (!dsCli.ERP_CLIENTE[0].Iscliente_emailNull()) correo.correo = dsCli.ERP_CLIENTE[0].cliente_email;
                                                correo.asunto = "Envio de documento: " + _entidad;
                                                correo.mensaje = dsCli.ERP_CLIENTE[0].cliente_nombre + ". Adjunto " + _entidad + ": " + parametros[0] + "_" + parametros[1] + ".pdf";
                                            }

                                            correo.ShowDialog();
                                            correo.Dispose();
                                            if (correo.DialogResult == DialogResult.OK)
                                            {
                                                lblmsg.Text = "Enviando " + _entidad + ": " + pre.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Ejercicio;
                                                Application.DoEvents();
                                                // The PDF is named from the loaded budget's number
                                                // and year, and the path is added to fichEnvios
                                                // before sending.
                                                infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Ejercicio + ".pdf");
                                                fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Ejercicio + ".pdf");
                                                TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, fichEnvios, correo.mensaje, correo.asunto, _entidad, correo.cc, correo.bcc, -1, -1, "", -1);
                                                lblmsg.Text = "Correo enviado";
                                                Application.DoEvents();
                                            }
                                        }
                                        else
                                        {
                                            lblmsg.Text = "Enviando " + _entidad + ": " + pre.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Ejercicio;
                                            Application.DoEvents();
                                            infPrep.ExportToDisk(ExportFormatType.PortableDocFormat, Application.StartupPath + "\\" + _entidad + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Ejercicio + ".pdf");
                                            fichEnvios.Add(Application.StartupPath + "\\" + _entidad + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Num.ToString() + "_" + pre.ERP_PRESUPUESTO[0].presupuesto_Ejercicio + ".pdf");
                                            // CorreoCliente receives the budget's customer code
                                            // parsed as an integer.
                                            TiendaCorreo.CorreoCN.CorreoCliente(Int32.Parse(pre.ERP_PRESUPUESTO[0].presupuesto_CodCliente), fichEnvios, _entidad);
                                            lblmsg.Text = "Correo enviado";
                                            Application.DoEvents();
                                        }
                                    }
                                    catch
                                    {
                                        mbox.msgbox("Se ha producido un error al enviar el correo. Compruebe los datos de configuración en la ficha de la empresa y que su cortafuegos/antivirus no bloquea el acceso a Internet", false);
                                        infPrep.Dispose();
                                        this.Close();
                                    }
                                }

                            }
                        }


                        break;
                    // Dynamic report. It runs _consulta with ConfigSQL.Empresa as the connection
                    // string, binds the first result table, optionally the company subreport, and
                    // then FILTRO. When the query or the report path is empty, nothing is loaded
                    // before output.
                    default:
                        if ((_consulta != "" && _informe != ""))
                        {
                            DataSet dsConsulta = new DataSet();
                            try
                            {
                                SqlDataAdapter varAdap = new SqlDataAdapter(_consulta, TiendaComun.ConfigSQL.Empresa); //montamos el dataapdapter
                                varAdap.Fill(dsConsulta);
                                // Every '=' in _informe becomes a backslash. Example:
                                // 'Ventas=Resumen.rpt' opens RutaInformes\Ventas\Resumen.rpt.
                                infPrep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + _informe.Replace("=", "\\"));
                                infPrep.SetDataSource(dsConsulta.Tables[0]);
                                try
                                {
                                    infPrep.OpenSubreport("CRDatosEmpresa.rpt").SetDataSource((DataSet)empda);
                                }
                                catch { }

                                crParameterFielddefinitions = infPrep.DataDefinition.ParameterFields;

                                foreach (ParameterFieldDefinition crParameterFielddefinition in crParameterFielddefinitions)
                                {
                                    //Create Paramater Field objects
                                    crParameterDiscreteValue = new ParameterDiscreteValue();

                                    //Get values for parameter fields and Add to Parameter Field object
                                    crParameterValues = crParameterFielddefinition.CurrentValues;
                                    switch (crParameterFielddefinition.Name)
                                    {
                                        case "FILTRO":
                                            crParameterDiscreteValue.Value = _parametros;
                                            crParameterValues.Add(crParameterDiscreteValue);
                                            break;

                                    }
                                    //apply paramater values to field definition object
                                    crParameterFielddefinition.ApplyCurrentValues(crParameterValues);
                                }
                            }
                            catch (Exception ex)
                            {
                                // On any failure the message shows the path and the full exception
                                // text. The form closes, and the break skips output.
                                mbox.msgbox("La consulta no es correcta: " + TiendaComun.ConfigSQL.RutaInformes + "\\" + _informe.Replace("|", "\\") + " " + ex.ToString(), false);
                                this.Close();
                                break;
                            }
                        }
                        if (modo == 0)
                            infPrep.PrintToPrinter(copias, false, 0, 0);
                        else if (modo == 1)
                        {
                            // This preview passes the extra argument "s" to VerInformeCR, which
                            // the other cases omit.
                            VerInformeCR MuestraPreview = new VerInformeCR(infPrep, "s");
                            MuestraPreview.WindowState = FormWindowState.Maximized;
                            MuestraPreview.ShowDialog();
                            MuestraPreview.Dispose();
                        }

                        break;
                }
                try
                {
                    // Close is attempted whatever happened in the case, and any error from it is
                    // ignored.
                    infPrep.Close();
                }
                catch { }
            }
            catch (Exception ex) { mbox.msgbox("Se ha producido un error al imprimir. Compruebe que la impresora seleccionada es correcta en la configuración de impresora en su ficha de usuario", false);

                // Any failure in any case shows the printer message and mails the exception
                // through EnviaCorreo2, along with user, company, entity, printer and report text.
                TiendaComun.Funciones.EnviaCorreo2(TiendaComun.EmpresaData.Usuario,
                    ex, TiendaComun.UsuarioData.Empresa, _entidad + " " + cbImpresoras.Text
                    + " " + cbInformes.Text);

            }
            // Print mode closes the form even after an error. Preview and email keep it open for
            // another try.
            if (modo == 0) this.Close();
        }
        /// <summary>
        /// Replaces the supplier note's locality and province codes with names, or empty strings
        /// when null, and puts the street-type name in front of the street.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.AlbaranProvDS alb)
        {

            string localidad = "";
            if (!alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provlocalidadNull())
            {

                localidad = TiendaComun.DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provlocalidad);
            }

            string provincia = "";
            if (!alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provprovinciaNull())
            {
                provincia = TiendaComun.DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provprovincia); 
            }
           alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provlocalidad = localidad;
            alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provprovincia = provincia;

            if (!alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provtipoCalleNull() && !alb.ERP_ALBARAN_PROVEEDOR[0].IsAlbProveedor_provcalleNull())
            {
                string  calle = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provtipoCalle);
                // MaxLength is widened first, so the longer text is accepted. Example: a
                // 5-character type name and an 8-character street need 5 + 8 + 1 = 14.
                alb.ERP_ALBARAN_PROVEEDOR.AlbProveedor_provcalleColumn.MaxLength = calle.Length + alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle.Length + 1;
                alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle = calle + " " + alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle;
                // Trim removes the leading space left when the type name comes back empty.
                alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle = alb.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_provcalle.Trim();
            }
        }
        /// <summary>
        /// Writes each line's serial numbers into that line's text column before binding.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.AlbaranProvDS dsalb)
        {
            foreach (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow lin in dsalb.ERP_ALB_PROV_LINEAS)
            {
                CargaNumerosSerie(lin, dsalb.ERP_ALB_PROV_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Collects the non-null serial numbers of the series rows that point at this line.
        /// Example: A1 and B2 give "A1, B2, ", cut to "(A1, B2)". The column is cleared first, so a
        /// line without series ends empty.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea, TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESDataTable Series)
        {
            string nums = "";
            linea.APLinea_ProdFamiliaDescripcion = "";
            foreach (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESRow ser in Series)
            {
                if (linea.APLinea_Id == ser.lineaPSerie_linea_fk)
                {
                    if (!ser.IslineaPSerie_numSerieNull())
                    {
                        nums += ser.lineaPSerie_numSerie + ", ";
                    }
                }
            }
            if (nums.Length > 0)
            {
                nums = "(" + nums.Substring(0, nums.Length - 2) + ")";
                // MaxLength -1 means unlimited, so this test is then true and the column is capped
                // to this text's length. A longer list on a later line widens it again.
                if (nums.Length > (System.Double)linea.Table.Columns["APLinea_ProdFamiliaDescripcion"].MaxLength)
                {
                    linea.Table.Columns["APLinea_ProdFamiliaDescripcion"].MaxLength = nums.Length;
                }

                linea.APLinea_ProdFamiliaDescripcion = nums;
            }

        }


        /// <summary>
        /// Supplier-invoice version. Locality and province are looked up without a null check, and
        /// the country only when present. The street gets its type prefix, with MaxLength widened
        /// as in the note version.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.FacturaProveedorDS fac)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provlocalidad);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provprovincia);
            string pais = "";
            if (!fac.ERP_FACTURA_PROVEEDOR[0].IsAlbProveedor_provpaisNull())
            {
                pais = TiendaComun.DBHelper.ObtenerPais(fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provpais.ToString());
            }
            fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provlocalidad = localidad;
            fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provprovincia = provincia;
            fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provpais = pais;
            if (!fac.ERP_FACTURA_PROVEEDOR[0].IsAlbProveedor_provtipoCalleNull() && !fac.ERP_FACTURA_PROVEEDOR[0].IsAlbProveedor_provcalleNull())
            {
                string calle = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provtipoCalle);
                fac.ERP_FACTURA_PROVEEDOR.AlbProveedor_provcalleColumn.MaxLength = calle.Length + fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provcalle.Length + 1;
                fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provcalle = calle + " " + fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provcalle;
                fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provcalle = fac.ERP_FACTURA_PROVEEDOR[0].AlbProveedor_provcalle.Trim();
            }
        }
        /// <summary>
        /// Same collection as the note version, but it writes into APLinea_AlmacenNombre and does
        /// not skip null serial numbers.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEASRow linea, TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEA_SERIESDataTable Series)
        {
            linea.APLinea_AlmacenNombre = "";
            string nums = "";
            foreach (TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEA_SERIESRow ser in Series)
            {
                if (linea.APLinea_Id == ser.lineaPSerie_linea_fk)
                {
                    nums += ser.lineaPSerie_numSerie + ", ";
                }
            }
            if (nums.Length > 0)
            {
                nums = "(" + nums.Substring(0, nums.Length - 2) + ")";

                if (nums.Length > (System.Double)linea.Table.Columns["APLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["APLinea_AlmacenNombre"].MaxLength = nums.Length;
                }

                linea.APLinea_AlmacenNombre = nums;
            }

        }
        /// <summary>
        /// Runs CargaNumerosSerie over every invoice line against the invoice's series table.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.FacturaProveedorDS fac)
        {
            foreach (TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEASRow lin in fac.ERP_FACT_PROV_LINEAS)
            {
                CargaNumerosSerie(lin, fac.ERP_FACT_PROV_LINEA_SERIES);
            }
        }
        /// <summary>
        /// True when any line has a percent or linear discount above 0. Null values count as no
        /// discount, and an empty table gives false.
        /// </summary>
        private bool haydescuentos(TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEASDataTable lineas)
        {
            bool dctos = false;
            foreach (TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEASRow lin in lineas)
            {
                if (!lin.IsAPLinea_PorcDtoNull())
                {
                    if (lin.APLinea_PorcDto > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
                if (!lin.IsAPLinea_DctoLinealNull())
                {
                    if (lin.APLinea_DctoLineal > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
            }
            return dctos;
        }
        /// <summary>
        /// Shipping address of a customer note. Province and country are joined with a space, so a
        /// missing country leaves a trailing space. The street gets its type name in front, with
        /// the stored street trimmed.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.AlbaranClienteDS alb)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio);
            string pais = "";
            if (!(alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clipaisEnvioNull()))
            {
                pais = TiendaComun.DBHelper.ObtenerPais(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clipaisEnvio.ToString());
            }
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv = localidad;
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio = provincia + " " + pais;

            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clitipoCalleEnvNull() && !alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleEnvNull())
            {
                string calle = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitipoCalleEnv);
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = calle + " " + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Trim();
            }
        }
        /// <summary>
        /// Runs CargaNumerosSerie over every note line against the note's series table.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.AlbaranClienteDS dsalb)
        {
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in dsalb.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(lin, dsalb.ERP_ALB_CLI_LINEA_SERIES);
            }
        }
        /// <summary>
        /// Writes "(n1, n2)" into AlbCliLinea_AlmacenNombre from the series rows whose
        /// lineaSerie_linea_fk equals the line id, widening MaxLength as in the supplier version.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, TiendaDatos.AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string nums = "";
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow ser in Series)
            {
                if (linea.AlbCliLinea_Id == ser.lineaSerie_linea_fk)
                {
                    nums += ser.lineaSerie_numSerie + ", ";
                }
            }
            if (nums.Length > 0)
            {
                nums = "(" + nums.Substring(0, nums.Length - 2) + ")";

                if (nums.Length > (System.Double)linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = nums.Length;
                }

                linea.AlbCliLinea_AlmacenNombre = nums;
            }

        }
        /// <summary>
        /// True when any note line has a percent discount above 0. Linear discounts are checked
        /// separately.
        /// </summary>
        private bool mostrar_descuentos(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {
            bool dctos = false;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in Lineas)
            {
                if (!lin.IsAlbCliLinea_PorcDtoNull())
                {
                    if (lin.AlbCliLinea_PorcDto > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
            }
            return dctos;
        }
        /// <summary>
        /// True when any note line has a linear discount above 0, with null treated as none.
        /// </summary>
        private bool mostrar_descuentosLineales(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {
            bool dctos = false;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in Lineas)
            {
                if (!lin.IsAlbCliLinea_DctoLinealNull())
                {
                    if (lin.AlbCliLinea_DctoLineal > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
            }
            return dctos;
        }
        /// <summary>
        /// Billing address for customer invoices. Null codes become empty strings, province and
        /// country are joined with a space, and the street is blanked when its type or text is
        /// missing.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.FacturaDS fac)
        {
            string localidad = ""; string provincia = "";
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clilocalidadFactNull())
                localidad = TiendaComun.DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact);
            else localidad = "";
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_cliprovinciaFactNull())
                provincia = TiendaComun.DBHelper.ObtenerProvincia(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact);
            else provincia = "";
            string pais = "";
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clipaisFactNull())
            {
                pais = TiendaComun.DBHelper.ObtenerPais(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clipaisFact.ToString());
            }
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact = localidad;
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact = provincia + " " + pais;

            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull() && !fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull())
            {
                string calle = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = calle + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
            }
            else fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = "";
        }
        /// <summary>
        /// Percent-discount test on invoice lines, with the same rules as the note version.
        /// </summary>
        private bool mostrar_descuentos(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable Lineas)
        {
            bool dctos = false;
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in Lineas)
            {
                if (!lin.IsAlbCliLinea_PorcDtoNull())
                {
                    if (lin.AlbCliLinea_PorcDto > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
            }
            return dctos;
        }
        /// <summary>
        /// Linear-discount test on invoice lines, with the same rules as the note version.
        /// </summary>
        private bool mostrar_descuentosLineales(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable Lineas)
        {
            bool dctos = false;
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in Lineas)
            {
                if (!lin.IsAlbCliLinea_DctoLinealNull())
                {
                    if (lin.AlbCliLinea_DctoLineal > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
            }
            return dctos;
        }
        /// <summary>
        /// Serial numbers of an invoice line, matched by lineaSerie_linea_fk and written as "(n1,
        /// n2)" into AlbCliLinea_AlmacenNombre.
        /// </summary>
        private void CargaNumerosSerie(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            String nums = "";
            foreach (TiendaDatos.FacturaDS.ERP_FACT_LINEA_SERIESRow ser in Series)
            {
                if (linea.AlbCliLinea_Id == ser.lineaSerie_linea_fk)
                {
                    nums += ser.lineaSerie_numSerie + ", ";
                }
            }
            if (nums.Length > 0)
            {
                nums = "(" + nums.Substring(0, nums.Length - 2) + ")";

                if (nums.Length > (System.Double)linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = nums.Length;
                }

                linea.AlbCliLinea_AlmacenNombre = nums;
            }

        }
        /// <summary>
        /// Runs CargaNumerosSerie over every invoice line against ERP_FACT_LINEA_SERIES.
        /// </summary>
        private void CargaNumerosS(TiendaDatos.FacturaDS fac)
        {
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(lin, fac.ERP_FACT_LINEA_SERIES);
            }
        }
        /// <summary>
        /// Invoice version of haydescuentos. It returns true on the first line with a percent or
        /// linear discount above 0, and the FacturaCliente case collapses discount columns when it
        /// returns false.
        /// </summary>
        private bool haydescuentos(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {
            bool dctos = false;
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in lineas)
            {
                if (!lin.IsAlbCliLinea_PorcDtoNull())
                {
                    if (lin.AlbCliLinea_PorcDto > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
                if (!lin.IsAlbCliLinea_DctoLinealNull())
                {
                    if (lin.AlbCliLinea_DctoLineal > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
            }
            return dctos;
        }
        /// <summary>
        /// Budget shipping address. Locality and province codes are replaced by names, and the
        /// street is trimmed only when both type and street are present.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.PresupuestoDS prep)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(prep.ERP_PRESUPUESTO[0].presupuesto_clilocalidadEnv);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(prep.ERP_PRESUPUESTO[0].presupuesto_cliprovEnvio);

            prep.ERP_PRESUPUESTO[0].presupuesto_clilocalidadEnv = localidad;
            prep.ERP_PRESUPUESTO[0].presupuesto_cliprovEnvio = provincia;

            if (!prep.ERP_PRESUPUESTO[0].Ispresupuesto_clitipoCalleEnvNull() && !prep.ERP_PRESUPUESTO[0].Ispresupuesto_clicalleEnvNull())
            {
                string calle = TiendaNegocio.AlbaranClienteCN.ObtenerNombreCalle(prep.ERP_PRESUPUESTO[0].presupuesto_clitipoCalleEnv);
                prep.ERP_PRESUPUESTO[0].presupuesto_clicalleEnv = prep.ERP_PRESUPUESTO[0].presupuesto_clicalleEnv.Trim();
            }
        }
        /// <summary>
        /// Budgets check only percent discounts, so a budget with just linear discounts still hides
        /// its discount columns.
        /// </summary>
        private bool haydescuentos(TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASDataTable lineas)
        {
            bool dctos = false;
            foreach (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lin in lineas)
            {
                if (!lin.IsPresLinea_PorcDtoNull())
                {
                    if (lin.PresLinea_PorcDto > 0)
                    {
                        dctos = true;
                        break;
                    }
                }
            }
            return dctos;
        }

        /// <summary>
        /// The exit button closes the form, and FormClosing restores the default printer.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keys set in TiendaComun.KeyData drive the buttons. tguarda prints unless Ctrl is held.
        /// tinserta previews and tedita emails, but only while their buttons are enabled. Escape
        /// closes the form. Return and Down pass 1 to mcontrol, and Up passes -1.
        /// </summary>
        private void frmImprimir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                bImprimir_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tinserta && bVistaPrevia.Enabled == true)
            {
                e.Handled = true;
                bVistaPrevia_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita && bEmail.Enabled == true)
            {
                e.Handled = true;
                bEmail_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Down)
            {
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                mcontrol(-1);
            }
        }

        /// <summary>
        /// Restores the default printer captured in Load, on every close path including the ones
        /// Imprime triggers.
        /// </summary>
        private void frmImprimir_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetDefaultPrinter(strDefaultPrinterInicial);


        }

        /// <summary>
        /// Shows the wait text and pumps messages so it paints before Imprime(2) runs on the UI
        /// thread, then clears it afterwards.
        /// </summary>
        private void bEmail_Click(object sender, EventArgs e)
        {
            lblmsg.Text = "Espere mientras se envia el correo...";
            Application.DoEvents();
            Imprime(2);
            lblmsg.Text = ""; Application.DoEvents();
        }



    }
}
