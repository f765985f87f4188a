/*
 * Lets the user pick a stored report layout, a printer, a copy count and an output target, then
 * preview, print or export, open the layout in a designer, or email supplier-invoice documents.
 * Layouts are ErpFormatosImpresos records whose TipoFormato equals subcarpeta; recarga_formatos
 * fills cmbDisenos and the static ids_formatos list in the same order, so a combo index maps to a
 * record id. Each action builds a new XtraReport in the static field reporte, binds it to
 * Origen_Datos (taken from the report passed to the constructor) and loads the selected record's
 * layout bytes. The designer's save commands go to SaveCommandHandler, which writes the edited
 * layout back to the record named by the static id_formato. Sustituye_Valores_Plantilla fills
 * @_name_@ placeholders in mail bodies from client, supplier, hour-bank and service-report (parte)
 * data.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using TiendaComun;
using galriVik.Comunes;
using galriVik.Genericas;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraReports.Parameters;
using TiendaCorreo;
using Ionic.Zip;
using DevExpress.XtraSpellChecker;
using TiendaNegocio;
using galriVik.Informes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using DevExpress.XtraRichEdit;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraWizard;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Security.Cryptography.X509Certificates;
using Cybele.Thinfinity;

namespace galriVik.FacturasProv
{
    public partial class ImprimirInformeProveedor : ControlFormulario.FormBase
    {
        /// <summary>The service report (parte) the mail's placeholders are filled from; -1 for none.</summary>
        public int parte_id = -1;
        /// <summary>
        /// Static, so every instance of this form shares it. The constructor seeds it with the
        /// caller's report, and every preview, print, design or email action replaces it with a
        /// freshly built XtraReport.
        /// </summary>
        static DevExpress.XtraReports.UI.XtraReport reporte;
        /// <summary>
        /// Format record ids kept parallel to cmbDisenos.Items: entry i is the id of the layout
        /// shown at combo index i. Static, and cleared and refilled together with the combo by
        /// recarga_formatos.
        /// </summary>
        static List<int> ids_formatos = new List<int>();
        /// <summary>
        /// subcarpeta is the format type used to filter stored layouts and to name temp files;
        /// rutacompleta is StartupPath\Informes2\subcarpeta, built in Load; strDefaultPrinter is
        /// the printer preselected in cmbImpresoras.
        /// </summary>
        string subcarpeta, rutacompleta , strDefaultPrinter;
        /// <summary>
        /// Data source of the report handed to the constructor; each rebuilt report is bound to it
        /// again, because a new XtraReport starts with no data.
        /// </summary>
        object Origen_Datos;
        /// <summary>
        /// Supplier invoice ids set by the caller; tsEmail_Click uses them to find the
        /// document-management files to attach.
        /// </summary>
        public List<int> facturas = new List<int>();
        public string codigo_Proveedor = "";
        /// <summary>
        /// In automatic mode, the file name appended to the report folder in place of the design
        /// selected in cmbDisenos.
        /// </summary>
        string archivorepxsinruta = "";
        /// <summary>
        /// Mirrors cmbDisenos.SelectedIndex; set to 0 by recarga_formatos and updated on every
        /// selection change.
        /// </summary>
        static int seleccionado = -1;
        /// <summary>
        /// Copies per print run; -1 until a run sets it. StartPrint reads it in automatic mode, and
        /// the page handler divides the page count by it.
        /// </summary>
        int copias = -1;
        /// <summary>
        /// Id of the layout currently open in the designer. bDisenar_Click sets it and
        /// SaveCommandHandler.Save reads it; 0 or less means no layout is open and saving is
        /// refused.
        /// </summary>
        public static int id_formato = 0;
        /// <summary>
        /// Printer name supplied by the caller. When it is non-empty it replaces the configured
        /// default in Load and is set as PrinterName on automatic runs.
        /// </summary>
        string impresora = "";
        /// <summary>
        /// automatico makes Shown print at once and take the copy count from copias instead of
        /// tCopias; posicionarse makes Load select and lock the design named by inf_generico.
        /// </summary>
        bool automatico = false, posicionarse = false;
        public bool sin_detalle = false;
        XRDesignPanel panel_diseno = new XRDesignPanel();
        /// <summary>
        /// Format id to preselect and lock in Load; -1 means the choice comes from the user or
        /// cost-centre preference.
        /// </summary>
        int Generador_Inf = -1;
        /// <summary>
        /// Design name that posicionate looks for, compared without regard to case, when
        /// posicionarse is true.
        /// </summary>
        string inf_generico = "";

        /// <summary>
        /// Designer command handler that saves the layout to the database instead of to a file. It
        /// serializes the panel's report and stores the bytes on the ErpFormatosImpresos record
        /// given by the static id_formato.
        /// </summary>
        public class SaveCommandHandler : ICommandHandler
        {
            XRDesignPanel panel;
            /// <summary>
            /// Keeps the design panel whose Report is serialized on save.
            /// </summary>
            public SaveCommandHandler(XRDesignPanel panel) { this.panel = panel; }
            /// <summary>
            /// Only reached for commands that CanHandleCommand accepted, so the command and its
            /// arguments are ignored.
            /// </summary>
            public void HandleCommand(ReportCommand command, object[] args) { Save(); }
            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)

            {
                // Claims SaveFile and SaveFileAs. Setting useNextHandler to false stops the
                // designer's own file-save handler from running after this one. Every other
                // command returns false and leaves useNextHandler as it was.
                if (command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs)
                { useNextHandler = false; return true; }
                else
                    return false;
            }
            /// <summary>
            /// Called from HandleCommand on the UI thread; it reports its outcome with message
            /// boxes.
            /// </summary>
            private void Save()
            {
                // bDisenar_Click sets id_formato to 0 before loading and sets the real id only
                // after a successful load, so this guard also catches a failed load.
                if (id_formato <=0
                    )
                {
                    MessageBox.Show("ID de formato no válido.");
                    return;
                }

                // The record is reloaded by primary key, so only Archivo changes; the other
                // columns keep their stored values.
                var formato = new ErpFormatosImpresos();
                if (formato.LoadByPrimaryKey(id_formato))
                {
                    // ✅ Guarda el layout en memoria
                    using (var ms = new MemoryStream())
                    {
                        // SaveLayout writes the report definition into the stream; ToArray copies
                        // the written bytes, which become the record's Archivo before Save
                        // persists it.
                        panel.Report.SaveLayout(ms);
                        formato.Archivo = ms.ToArray(); // guardamos bytes
                        formato.Save();
                    }

                    // Marks the panel's report as saved, so the designer no longer counts the
                    // layout as having unsaved changes.
                    panel.ReportState = ReportState.Saved;
                    MessageBox.Show("Reporte Guardado Correctamente.");

                }
                else
                {
                    MessageBox.Show("No se encontró el formato en la base de datos.");
                }
            }
        }
        /// <summary>
        /// Page counter for the COPIA stamp; reset to 0 at the start of each preview or print run.
        /// </summary>
        int actual = 0;
        /// <summary>
        /// Sets the printer copy count just before the document is sent. Automatic runs use copias;
        /// manual runs parse tCopias, whose nn mask allows 0 to 99, and store the value back in
        /// copias for the page handler.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            if (automatico)
            {
                // For example, copias 3 becomes "3", which parses to the short 3.
                e.PrintDocument.PrinterSettings.Copies = short.Parse(copias.ToString());
            }
            else
            {
                // short.Parse needs tCopias to hold digits.
                e.PrintDocument.PrinterSettings.Copies = short.Parse(this.tCopias.Text);
                copias = Convert.ToInt16(this.tCopias.Text);
            }
        }

        /// <summary>
        /// Folder for exports when selecciona_directorio is true; the file name comes from the doc
        /// argument of Opcion_Impresion.
        /// </summary>
        string ruta_directorio = "";
        /// <summary>
        /// false makes Word, Excel and PDF exports ask for a path with DialogoGuarda; true writes
        /// to ruta_directorio with a name built from doc.
        /// </summary>
        bool selecciona_directorio = false;
        public bool email = false;

        private void PrintingSystem_FinPagina(object sender, PagePaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes "COPIA" on every page after the first copy's pages. Example: a 6-page document
        /// printed with copias 2 gives total 3, so pages 1 to 3 are left blank and pages 4 to 6 say
        /// COPIA. copias must be non-zero here because the page count is divided by it.
        /// </summary>
        private void PrintingSystem_AntesImprimir_Pagina(object sender, PagePaintEventArgs e)
        {
            // FindControl searches nested controls for "OrioCopy"; when the layout has no such
            // control the result is null and only the counter moves.
            XRControl copia = ((XRControl)reporte).FindControl("OrioCopy", true);
            actual = actual + 1;
            // Integer division: 7 pages with copias 2 gives total 3.
            int total = e.Page.Document.PageCount / copias;
            if (actual > total)
            {
                if(copia!=null) copia.Text = "COPIA";
            }
            else
            {
                if (copia != null) copia.Text = "";
            }
        }

        /// <summary>
        /// Takes the caller's report and a folder name. When the program is not registered it shows
        /// a notice and sets DialogResult to Cancel without calling InitializeComponent, so that
        /// branch leaves the form's controls uncreated and reporte unchanged.
        /// </summary>
        public ImprimirInformeProveedor(object _reporte, string _subcarpeta)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                // The argument must be an XtraReport; any other type makes this cast throw.
                reporte = (DevExpress.XtraReports.UI.XtraReport)_reporte;
                // The data source is kept separately because each action replaces reporte with a
                // new report that has to be bound to the same data again.
                Origen_Datos = ((DevExpress.XtraReports.UI.XtraReportBase)reporte).DataSource;
                // Hooks the copy-count handler on the caller's report; the rebuilt reports in the
                // print methods hook it again on their own printing systems.
                reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(PrintingSystem_StartPrint);

                // Load sets subcarpeta to "FacturasProveedor" afterwards, so this value applies
                // only until the form loads.
                subcarpeta = _subcarpeta;

                // Only called here, so controls exist only when the program is registered.
                InitializeComponent();
            }
        }

        /// <summary>
        /// Prepares the folders, loads the layout list, picks the design and printer, and applies
        /// cloud restrictions. The order matters: formats must be loaded before any selection by
        /// index, and the printer list before the cloud lock disables it.
        /// </summary>
        private void ImprimirInformeProveedor_Load(object sender, EventArgs e)
        {
            // With cmbTipos disabled, every path builder skips its subfolder and uses rutacompleta
            // directly.
            this.cmbTipos.Enabled = false;
            // Fixes the format type for this form; recarga_formatos filters layouts by it and
            // selecciona_Informe matches preferences by it.
            subcarpeta = "FacturasProveedor";
            string[] carpetas;
            try
            {
                // Listing the folder is used as an existence probe; any exception leads to
                // creating Informes2.
                carpetas = Directory.GetDirectories(Application.StartupPath + @"\Informes2\");
            }
            catch
            {
                // Changes the process's current directory so that the relative CreateDirectory
                // lands under the program folder.
                Directory.SetCurrentDirectory(Application.StartupPath);
                Directory.CreateDirectory("Informes2");
            }

            // For example StartupPath\Informes2\FacturasProveedor.
            rutacompleta = Application.StartupPath + @"\Informes2\" + subcarpeta;
            try
            {
                // Same probe for the type subfolder; if it fails the folder is created and listed
                // again, and a second failure propagates out of Load.
                carpetas = Directory.GetDirectories(rutacompleta);
            }
            catch
            {
                Directory.SetCurrentDirectory(Application.StartupPath + @"\Informes2\");
                Directory.CreateDirectory(subcarpeta);
                carpetas = Directory.GetDirectories(rutacompleta);
            }

            this.cmbDisenos.Items.Clear();
            // Fills cmbDisenos and ids_formatos and selects index 0 when any layout exists.
            recarga_formatos();
            // A preset format id locks the combo on that layout. IndexOf gives -1 when the id is
            // not in the list, and SelectedIndex -1 clears the selection.
            if (Generador_Inf != -1)
            {
                cmbDisenos.Enabled = false;
                int pos = ids_formatos.IndexOf(Generador_Inf);
                this.cmbDisenos.SelectedIndex = pos;
            }
            else
            {
                // No preset: pick the layout from the current user's or cost centre's stored
                // preference.
                selecciona_Informe(mainSGI.UsuarioActual, subcarpeta);
            }
           
            // Configured report printer, replaced by the caller's impresora when one is given.
            strDefaultPrinter = ImpresoraData.ImpresoraInformes;
            if (impresora != "") strDefaultPrinter = impresora;
           

            // Adds each installed printer and selects the one whose name matches exactly; with no
            // match nothing is selected, and printer output in Opcion_Impresion then does nothing.
            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                this.cmbImpresoras.Items.Add(strPrinter);
                if (strPrinter == strDefaultPrinter)
                {
                    this.cmbImpresoras.SelectedIndex = this.cmbImpresoras.Items.IndexOf(strPrinter);
                }
            }


            // Runs after the printer setup and can override the design chosen above; posicionate
            // returns -1 when the name is absent, and the selection is then left as it was.
            if (posicionarse)
            {
                int pos = posicionate(inf_generico);
                if (pos != -1)
                {
                    cmbDisenos.SelectedIndex = pos;
                    cmbDisenos.Enabled = false;
                }
            }

            // A PlusCloud.cfg file, global or for the current user id, limits output to PDF: the
            // printer and the other options are disabled, and Opcion_Impresion then sends the PDF
            // through VirtualUI.
            if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
            {
                cmbImpresoras.Enabled = false;
                RadioExcell.Enabled = false;
                RadioImpresora.Enabled = false;
                RadioWord.Enabled = false;
                RadioPDF.Enabled = false;
                // Checking PDF also unchecks RadioImpresora, because all four buttons share
                // groupBox1.
                RadioPDF.Checked = true;
            }
        }

        /// <summary>
        /// Returns the index of the design whose text equals informe, ignoring case, or -1. The
        /// loop does not stop at the first hit, so the last match wins: items "A","b","B" with "b"
        /// give 2.
        /// </summary>
        private int posicionate(string informe)
        {
            int valor = -1;
            for (int i = 0; i < cmbDisenos.Items.Count; i++)
            {
                if (informe.ToLower() == cmbDisenos.Items[i].ToString().ToLower()) 
                {
                    valor = i;
                }

            }
            return valor;
        }

        /// <summary>
        /// Preview button; also reached by the tinserta key in the key handler.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            vista_todo();
        }

        /// <summary>
        /// Shows a modal preview of the selected layout bound to Origen_Datos. The current report's
        /// parameters are saved before reporte is replaced and written back onto the loaded
        /// layout's parameters.
        /// </summary>
        private void vista_todo()
        {
            // Without layouts there is nothing to load, since the index into ids_formatos comes
            // from cmbDisenos.
            if (this.cmbDisenos.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                return;
            }

            // Resets the COPIA page counter; outside automatic mode the copy count is read from
            // tCopias, and Convert.ToInt16 needs a number there.
            actual = 0;
            if (!automatico) copias = Convert.ToInt16(this.tCopias.Text);

            string archivorep = "";

            if (this.cmbTipos.Enabled && this.cmbTipos.SelectedIndex > -1)
            {
                archivorep = rutacompleta + @"\" + this.cmbTipos.SelectedItem.ToString() + @"\";
            }
            else
            {
                archivorep = rutacompleta + @"\";
            }
            if (this.cmbDisenos.Enabled && this.cmbDisenos.SelectedIndex > -1)
            {
                archivorep = archivorep + this.cmbDisenos.SelectedItem.ToString();
            }
            else
            {
                archivorep = "";
            }

           
            int items = 0;


            // One-slot default; it is resized to the parameter count when the current report has
            // parameters.
            DevExpress.XtraReports.Parameters.Parameter[] _parameters = new DevExpress.XtraReports.Parameters.Parameter[1];



            ErpFormatosImpresos formato;

            // Copies each parameter of the current report into a new Parameter object, so the
            // values survive reporte being replaced by an empty report below.
            if (subcarpeta == "Generador")
            {
                if (reporte.Parameters.Count > 0)
                    _parameters = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                foreach (DevExpress.XtraReports.Parameters.Parameter o in reporte.Parameters)
                {
                    _parameters[items] = new DevExpress.XtraReports.Parameters.Parameter();
                    _parameters[items].Description = o.Description;
                    _parameters[items].Name = o.Name;
                    _parameters[items].ParameterType = o.ParameterType;
                    _parameters[items].Site = o.Site;
                    _parameters[items].Value = o.Value;
                    _parameters[items].Visible = o.Visible;
                    items++;
                }
            }

            // Replaces the shared report; the new one has no layout until LoadLayout and no data
            // until DataSource is set.
            reporte = new XtraReport();
            reporte.DataSource = Origen_Datos;
            formato = new ErpFormatosImpresos();
            // Assumes a design is selected: SelectedIndex indexes ids_formatos directly.
            if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
            {
                // The stored bytes are the layout written by SaveLayout in SaveCommandHandler;
                // LoadLayout rebuilds the report definition from them.
                MemoryStream ms = new MemoryStream(formato.Archivo);
                reporte.LoadLayout(ms);
            }
            else
            {
                MessageBox.Show("Error cargando formato");
                return;
            }

            // Discards any pages already generated so the preview is built from the new layout.
            reporte.PrintingSystem.ClearContent();

            items = 0;
            // Values are restored by position: the i-th saved parameter overwrites the i-th
            // parameter of the loaded layout. If the layout has fewer, the indexer throws and the
            // empty catch stops copying the rest.
            if (subcarpeta == "Generador")
            {
                try
                {
                    foreach (DevExpress.XtraReports.Parameters.Parameter o in _parameters)
                    {
                        reporte.Parameters[items].Description = o.Description;
                        reporte.Parameters[items].Name = o.Name;
                        reporte.Parameters[items].ParameterType = o.ParameterType;
                        reporte.Parameters[items].Site = o.Site;
                        reporte.Parameters[items].Value = o.Value;
                        reporte.Parameters[items].Visible = o.Visible;
                        items++;
                    }
                }
                catch { }
            }
            // Parameter values are already set, so the preview does not prompt for them.
            reporte.RequestParameters = false;
            // Modal preview; the method returns when the preview window closes.
            reporte.ShowPreviewDialog();
        }

        /// <summary>
        /// Same as vista_todo but for one named document and a given data source: the argument
        /// hides the field Origen_Datos, the report takes the given name, the preview is not modal,
        /// and the result says whether a preview was shown.
        /// </summary>
        private bool vista_uno_a_uno(string name, object Origen_Datos)
        {
            if (this.cmbDisenos.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                return false;
            }

            actual = 0;

            if (!automatico) copias = Convert.ToInt16(this.tCopias.Text);

            string archivorep = "";

            if (this.cmbTipos.Enabled && this.cmbTipos.SelectedIndex > -1)
            {
                archivorep = rutacompleta + @"\" + this.cmbTipos.SelectedItem.ToString() + @"\";
            }
            else
            {
                archivorep = rutacompleta + @"\";
            }
            if (this.cmbDisenos.Enabled && this.cmbDisenos.SelectedIndex > -1)
            {
                archivorep = archivorep + this.cmbDisenos.SelectedItem.ToString();
            }
            else
            {
                archivorep = "";
            }

            int items = 0;
            DevExpress.XtraReports.Parameters.Parameter[] _parameters = new DevExpress.XtraReports.Parameters.Parameter[1];


            ErpFormatosImpresos formato;

            if (subcarpeta == "Generador")
            {
                if (reporte.Parameters.Count > 0)
                    _parameters = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                foreach (DevExpress.XtraReports.Parameters.Parameter o in reporte.Parameters)
                {
                    _parameters[items] = new DevExpress.XtraReports.Parameters.Parameter();
                    _parameters[items].Description = o.Description;
                    _parameters[items].Name = o.Name;
                    _parameters[items].ParameterType = o.ParameterType;
                    _parameters[items].Site = o.Site;
                    _parameters[items].Value = o.Value;
                    _parameters[items].Visible = o.Visible;
                    items++;
                }
            }

            reporte = new XtraReport();
            // Names the rebuilt report after the document being previewed.
            reporte.Name = name;
            reporte.DataSource = Origen_Datos;
            formato = new ErpFormatosImpresos();
            if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
            {
                MemoryStream ms = new MemoryStream(formato.Archivo);
                reporte.LoadLayout(ms);
            }
            else
            {
                MessageBox.Show("Error cargando formato");
                return false;
            }
            reporte.PrintingSystem.ClearContent();

            items = 0;
            if (subcarpeta == "Generador")
            {
                try
                {
                    foreach (DevExpress.XtraReports.Parameters.Parameter o in _parameters)
                    {
                        reporte.Parameters[items].Description = o.Description;
                        reporte.Parameters[items].Name = o.Name;
                        reporte.Parameters[items].ParameterType = o.ParameterType;
                        reporte.Parameters[items].Site = o.Site;
                        reporte.Parameters[items].Value = o.Value;
                        reporte.Parameters[items].Visible = o.Visible;
                        items++;
                    }
                }
                catch { }
            }
            reporte.RequestParameters = false;
            // ShowPreview returns without waiting for the window, so true means the preview was
            // opened, not closed.
            reporte.ShowPreview();
            return true;
        }

        /// <summary>
        /// Opens the selected layout in the report designer bound to Origen_Datos; saving from the
        /// designer writes back to the format record through SaveCommandHandler.
        /// </summary>
        private void bDisenar_Click(object sender, EventArgs e)
        {


            // Cleared first so a later save is refused if no layout gets loaded.
            id_formato = 0;
            if (this.cmbDisenos.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                return;
            }

            string archivorep = "";

            if (this.cmbTipos.Enabled && this.cmbTipos.SelectedIndex > -1)
            {
                archivorep = rutacompleta + @"\" + this.cmbTipos.SelectedItem.ToString() + @"\";
            }
            else
            {
                archivorep = rutacompleta + @"\";
            }
            if (this.cmbDisenos.Enabled && this.cmbDisenos.SelectedIndex > -1)
            {
                archivorep = archivorep + this.cmbDisenos.SelectedItem.ToString();
            }
            else
            {
                archivorep = "";
            }

            int items = 0;
            DevExpress.XtraReports.Parameters.Parameter[] _parameters = new DevExpress.XtraReports.Parameters.Parameter[1];


            if (subcarpeta == "Generador")
            {
                if (reporte.Parameters.Count > 0)
                    _parameters = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                foreach (DevExpress.XtraReports.Parameters.Parameter o in reporte.Parameters)
                {
                    _parameters[items] = new DevExpress.XtraReports.Parameters.Parameter();
                    _parameters[items].Description = o.Description;
                    _parameters[items].Name = o.Name;
                    _parameters[items].ParameterType = o.ParameterType;
                    _parameters[items].Site = o.Site;
                    _parameters[items].Value = o.Value;
                    _parameters[items].Visible = o.Visible;
                    items++;
                }
            }


            // A new report with the shared data source and no generated pages, ready to receive
            // the stored layout.
            reporte = new XtraReport();
            reporte.DataSource = Origen_Datos;
            reporte.PrintingSystem.ClearContent();


            // The schema is captured before LoadLayout and reassigned afterwards, so the value of
            // the fresh report replaces whatever schema the stored layout brings.
            string schema = reporte.DataSourceSchema;
            ErpFormatosImpresos formato;

            formato = new ErpFormatosImpresos();
            if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
            {
                MemoryStream ms = new MemoryStream(formato.Archivo);
                reporte.LoadLayout(ms);
            }
            else
            {
                MessageBox.Show("Error cargando formato");
                return;
            }
            // Record id for SaveCommandHandler; GetValueOrDefault gives 0 for a null id, which
            // Save refuses.
            id_formato = formato.Id.GetValueOrDefault();
            reporte.DataSourceSchema = schema;

            items = 0;
            if (subcarpeta == "Generador")
            {
                // Parameters are rebuilt as new objects instead of overwritten by position; a
                // failing parameter is skipped alone because each one has its own try.
                reporte.Parameters.Clear();
                foreach (DevExpress.XtraReports.Parameters.Parameter o in _parameters)
                {
                    try
                    {
                        Parameter p = new Parameter();
                        p.Description = o.Description;
                        p.Name = o.Name;
                        p.ParameterType = o.ParameterType;
                        p.Site = o.Site;
                        p.Value = o.Value;
                        p.Visible = o.Visible;
                        reporte.Parameters.Add(p);
                    }
                    catch { }
                    items++;
                }
            }

            // Turns off the parameter prompt for previews opened from the designer.
            reporte.RequestParameters = false;
            // Standalone designer window; its MDI controller holds command visibility and panel
            // events.
            DevExpress.XtraReports.UserDesigner.XRDesignForm designForm = new DevExpress.XtraReports.UserDesigner.XRDesignForm();
            XRDesignMdiController mdiController = designForm.DesignMdiController;

            // Hook into DesignPanelLoaded
            mdiController.DesignPanelLoaded += mdiController_DesignPanelLoaded;

            // oculta los botones de guardado, nuevo y abrir
            mdiController.SetCommandVisibility(ReportCommand.SaveAll, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.SaveFileAs, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.NewReport, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.OpenFile, CommandVisibility.None);
            // The preview tab stays available, so the layout can be checked against the data while
            // designing.
            mdiController.SetCommandVisibility(ReportCommand.ShowPreviewTab, CommandVisibility.All);

            // OpenReport loads the report into the designer; ShowDialog blocks until the designer
            // closes, and the form is disposed right after.
            designForm.OpenReport(reporte);
            designForm.ShowDialog();
            designForm.Dispose();
            designForm = null;
        }

        /// <summary>
        /// Runs for each design panel the designer loads and adds SaveCommandHandler, so saving
        /// from any panel goes to the database record.
        /// </summary>
        private void mdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // The sender of DesignPanelLoaded is the design panel itself.
            XRDesignPanel panel = (XRDesignPanel)sender;

            // Add your custom handler (e.g., for Save)
            panel.AddCommandHandler(new SaveCommandHandler(panel));
        }

      
        /// <summary>
        /// Print button; clears selecciona_directorio so file exports ask for a path.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            selecciona_directorio = false;
            impresiondirecta();
        }

        /// <summary>
        /// Builds the report from the selected layout and sends it to the chosen output, then
        /// closes the form with OK. Automatic mode uses the caller's printer and builds the
        /// document before dispatching; manual mode leaves document creation to Opcion_Impresion.
        /// Any exception is shown and the form stays open.
        /// </summary>
        private void impresiondirecta()
        {
            try
            {
                if (this.cmbDisenos.Items.Count == 0)
                {
                    MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                    return;
                }
                // Resets the COPIA counter for this run.
                actual = 0;
                if (!automatico) copias = Convert.ToInt16(this.tCopias.Text);

                // Automatic runs come from the Shown event without user input, so the copy count
                // stays as copias was set.
                if (automatico )
                {
                    string archivorep = "";

                    if (this.cmbTipos.Enabled && this.cmbTipos.SelectedIndex > -1)
                    {
                        archivorep = rutacompleta + @"\" + this.cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivorep = rutacompleta + @"\";
                    }
                    // In automatic mode the file name comes from archivorepxsinruta rather than
                    // from cmbDisenos.
                    if (archivorepxsinruta != "")
                    {
                        archivorep = archivorep + archivorepxsinruta;
                    }
                    else
                    {
                        archivorep = "";
                    }

                    DevExpress.XtraReports.Parameters.Parameter[] _parameters = new DevExpress.XtraReports.Parameters.Parameter[1];
                    // Unlike the preview, parameters are copied for any format type, not just
                    // "Generador".
                    if (reporte.Parameters.Count > 0)
                        _parameters = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                    int items = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter o in reporte.Parameters)
                    {
                        _parameters[items] = new DevExpress.XtraReports.Parameters.Parameter();
                        _parameters[items].Description = o.Description;
                        _parameters[items].Name = o.Name;
                        _parameters[items].ParameterType = o.ParameterType;
                        _parameters[items].Site = o.Site;
                        _parameters[items].Value = o.Value;
                        _parameters[items].Visible = o.Visible;
                        items++;
                    }

                    // New report bound to the shared data; the old report's handler subscriptions
                    // stay on the old object.
                    reporte = new XtraReport();
                    reporte.DataSource = Origen_Datos;
                    reporte.PrintingSystem.ClearContent();
                    // Hooks the copy-count handler on the new report so this run's Copies setting
                    // applies.
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(PrintingSystem_StartPrint);

                  
                    ErpFormatosImpresos formato;

                    formato = new ErpFormatosImpresos();
                    // Uses the combo selection even in automatic mode, so a design must be
                    // selected or preselected in Load.
                    if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(formato.Archivo);
                        reporte.LoadLayout(ms);
                    }
                    else
                    {
                        MessageBox.Show("Error cargando formato");
                        return;
                    }

                    items = 0;
                    // Restoring is skipped when the loaded layout declares no parameters;
                    // otherwise values go back by position and an index error ends the copy
                    // quietly.
                    if (reporte.Parameters.Count > 0)
                    {
                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter o in _parameters)
                            {

                                reporte.Parameters[items].Description = o.Description;
                                reporte.Parameters[items].Name = o.Name;
                                reporte.Parameters[items].ParameterType = o.ParameterType;
                                reporte.Parameters[items].Site = o.Site;
                                reporte.Parameters[items].Value = o.Value;
                                reporte.Parameters[items].Visible = o.Visible;
                                items++;
                            }
                        }
                        catch { }
                    }
                    // The caller's printer is set here, but with RadioImpresora checked
                    // Opcion_Impresion sets PrinterName again from cmbImpresoras.
                    if (impresora != "")
                    {
                        reporte.PrinterName = impresora;
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        Opcion_Impresion();
                        // OK tells the caller the output was produced; both branches differ only
                        // in PrinterName.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        Opcion_Impresion();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // Manual run: the path is built from the visible combos and the document is
                    // created inside Opcion_Impresion.
                    string archivorep = "";

                    if (this.cmbTipos.Enabled && this.cmbTipos.SelectedIndex > -1)
                    {
                        archivorep = rutacompleta + @"\" + this.cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivorep = rutacompleta + @"\";
                    }
                    if (this.cmbDisenos.Enabled && this.cmbDisenos.SelectedIndex > -1)
                    {
                        archivorep = archivorep + this.cmbDisenos.SelectedItem.ToString();
                    }
                    else
                    {
                        archivorep = "";
                    }

                    DevExpress.XtraReports.Parameters.Parameter[] _parameters = new DevExpress.XtraReports.Parameters.Parameter[1];
                    if (reporte.Parameters.Count > 0)
                        _parameters = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                    int items = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter o in reporte.Parameters)
                    {
                        _parameters[items] = new DevExpress.XtraReports.Parameters.Parameter();
                        _parameters[items].Description = o.Description;
                        _parameters[items].Name = o.Name;
                        _parameters[items].ParameterType = o.ParameterType;
                        _parameters[items].Site = o.Site;
                        _parameters[items].Value = o.Value;
                        _parameters[items].Visible = o.Visible;
                        items++;
                    }

                    // Same rebuild as the automatic branch, without ShowPrintMarginsWarning or an
                    // explicit CreateDocument.
                    reporte = new XtraReport();
                    reporte.DataSource = Origen_Datos;
                    reporte.PrintingSystem.ClearContent();
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(PrintingSystem_StartPrint);

                    ErpFormatosImpresos formato;

                    formato = new ErpFormatosImpresos();
                    if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(formato.Archivo);
                        reporte.LoadLayout(ms);
                    }
                    else
                    {
                        MessageBox.Show("Error cargando formato");
                        return;
                    }


                    items = 0;
                    if (reporte.Parameters.Count > 0)
                    {
                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter o in _parameters)
                            {

                                reporte.Parameters[items].Description = o.Description;
                                reporte.Parameters[items].Name = o.Name;
                                reporte.Parameters[items].ParameterType = o.ParameterType;
                                reporte.Parameters[items].Site = o.Site;
                                reporte.Parameters[items].Value = o.Value;
                                reporte.Parameters[items].Visible = o.Visible;
                                items++;
                            }
                        }
                        catch { }
                    }
                    // Dispatches on the checked radio button with no doc name, so directory
                    // exports would get just the extension.
                    Opcion_Impresion();
                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
            }
            catch (Exception ex)
            {
                // The exception message is appended directly to the prefix text.
                mbox.msgbox("Se ha producido un error al imprimir" + ex.Message, false);
            }
        }

        /// <summary>
        /// Like impresiondirecta, but for one named document and a given data source; name_fila
        /// becomes the export file name when selecciona_directorio is true. Returns false on no
        /// layouts, a failed load or any exception.
        /// </summary>
        private bool impresion_uno_a_uno(string name, object Origen_Datos, string name_fila)
        {
            try
            {
                if (this.cmbDisenos.Items.Count == 0)
                {
                    MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                    return false;
                }
                actual = 0;
                if (!automatico) copias = Convert.ToInt16(this.tCopias.Text);

                if (automatico)
                {
                    string archivorep = "";

                    if (this.cmbTipos.Enabled && this.cmbTipos.SelectedIndex > -1)
                    {
                        archivorep = rutacompleta + @"\" + this.cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivorep = rutacompleta + @"\";
                    }
                    if (archivorepxsinruta != "")
                    {
                        archivorep = archivorep + archivorepxsinruta;
                    }
                    else
                    {
                        archivorep = "";
                    }

                    DevExpress.XtraReports.Parameters.Parameter[] _parameters = new DevExpress.XtraReports.Parameters.Parameter[1];
                    if (reporte.Parameters.Count > 0)
                        _parameters = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                    int items = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter o in reporte.Parameters)
                    {
                        _parameters[items] = new DevExpress.XtraReports.Parameters.Parameter();
                        _parameters[items].Description = o.Description;
                        _parameters[items].Name = o.Name;
                        _parameters[items].ParameterType = o.ParameterType;
                        _parameters[items].Site = o.Site;
                        _parameters[items].Value = o.Value;
                        _parameters[items].Visible = o.Visible;
                        items++;
                    }

                    reporte = new XtraReport();
                    // Report name taken from the document being printed.
                    reporte.Name = name;
                    reporte.DataSource = Origen_Datos;
                    reporte.PrintingSystem.ClearContent();
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(PrintingSystem_StartPrint);


                    ErpFormatosImpresos formato;

                    formato = new ErpFormatosImpresos();
                    if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(formato.Archivo);
                        reporte.LoadLayout(ms);
                    }
                    else
                    {
                        MessageBox.Show("Error cargando formato");
                        return false;
                    }


                    items = 0;
                    if (reporte.Parameters.Count > 0)
                    {
                        try
                        {

                            foreach (DevExpress.XtraReports.Parameters.Parameter o in _parameters)
                            {

                                reporte.Parameters[items].Description = o.Description;
                                reporte.Parameters[items].Name = o.Name;
                                reporte.Parameters[items].ParameterType = o.ParameterType;
                                reporte.Parameters[items].Site = o.Site;
                                reporte.Parameters[items].Value = o.Value;
                                reporte.Parameters[items].Visible = o.Visible;
                                items++;
                            }
                        }
                        catch { }
                    }

                    if (impresora != "")
                    {
                        reporte.PrinterName = impresora;
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        // Passes name_fila so directory exports become ruta_directorio\name_fila
                        // plus the extension.
                        Opcion_Impresion(name_fila);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        Opcion_Impresion(name_fila);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }

                }
                else
                {
                    string archivorep = "";

                    if (this.cmbTipos.Enabled && this.cmbTipos.SelectedIndex > -1)
                    {
                        archivorep = rutacompleta + @"\" + this.cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivorep = rutacompleta + @"\";
                    }
                    if (this.cmbDisenos.Enabled && this.cmbDisenos.SelectedIndex > -1)
                    {
                        archivorep = archivorep + this.cmbDisenos.SelectedItem.ToString();
                    }
                    else
                    {
                        archivorep = "";
                    }
                    DevExpress.XtraReports.Parameters.Parameter[] _parameters = new DevExpress.XtraReports.Parameters.Parameter[1];
                    if (reporte.Parameters.Count > 0)
                        _parameters = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                    int items = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter o in reporte.Parameters)
                    {
                        _parameters[items] = new DevExpress.XtraReports.Parameters.Parameter();
                        _parameters[items].Description = o.Description;
                        _parameters[items].Name = o.Name;
                        _parameters[items].ParameterType = o.ParameterType;
                        _parameters[items].Site = o.Site;
                        _parameters[items].Value = o.Value;
                        _parameters[items].Visible = o.Visible;
                        items++;
                    }

                    reporte = new XtraReport();
                    reporte.Name = name;
                    reporte.DataSource = Origen_Datos;
                    reporte.PrintingSystem.ClearContent();
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(PrintingSystem_StartPrint);


                    ErpFormatosImpresos formato;

                    formato = new ErpFormatosImpresos();
                    if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(formato.Archivo);
                        reporte.LoadLayout(ms);
                    }
                    else
                    {
                        MessageBox.Show("Error cargando formato");
                        return false;
                    }


                    items = 0;
                    if (reporte.Parameters.Count > 0)
                    {
                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter o in _parameters)
                            {
                                reporte.Parameters[items].Description = o.Description;
                                reporte.Parameters[items].Name = o.Name;
                                reporte.Parameters[items].ParameterType = o.ParameterType;
                                reporte.Parameters[items].Site = o.Site;
                                reporte.Parameters[items].Value = o.Value;
                                reporte.Parameters[items].Visible = o.Visible;
                                items++;
                            }
                        }
                        catch { }
                    }

                    Opcion_Impresion(name_fila);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception e)
            {
                mbox.msgbox("Se ha producido un error al imprimir" + e.Message, false);
                // The failure is shown to the user and reported to the caller through the result.
                return false;
            }
            // Also reached after a successful Close.
            return true;
        }

        /// <summary>
        /// Emails a PDF of the selected layout plus, for each supplier, a zip of the stored files
        /// attached to the invoices in facturas. The mail dialog runs before any file is written;
        /// nothing is sent when it is not accepted.
        /// </summary>
        private void tsEmail_Click(object sender, EventArgs e)
        {
            
            // Rebuilt from the stored layout like the other actions, but parameters are not
            // copied.
            reporte = new XtraReport();
            reporte.DataSource = Origen_Datos;
            reporte.PrintingSystem.ClearContent();


            BusinessObjects.ErpFormatosImpresos formato = new ErpFormatosImpresos();
            // Assumes a design is selected: SelectedIndex indexes ids_formatos directly.
            if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
            {
                MemoryStream ms = new MemoryStream(formato.Archivo);
                reporte.LoadLayout(ms);
            }
            else
            {
                MessageBox.Show("Error cargando formato");
                return;
            }


            // Carries the chosen printer into the report.
            if (this.cmbImpresoras.SelectedIndex > -1)
            {
                reporte.PrinterName = this.cmbImpresoras.SelectedItem.ToString();

            }

            bool _control = true;
            // "0" codes open the mail form for no particular client or supplier.
            string cod_cli = "0", cod_pro = "0";
            // Supplier code mapped to the archive ids of that supplier's stored documents.
            Dictionary<string, List<int>> ficheros_por_proveedor = new Dictionary<string, List<int>>();
            ErpGestionDocumentalCollection _gestioncol = new ErpGestionDocumentalCollection();
            // Document-management rows whose IdDoc is one of the selected invoices and whose
            // TipoDoc is "FACTUPROV".
            _gestioncol.Query.Where(_gestioncol.Query.IdDoc.In(facturas) & _gestioncol.Query.TipoDoc.Equal("FACTUPROV"));
            if (_gestioncol.Query.Load())
            {
                foreach (BusinessObjects.ErpGestionDocumental gestion in _gestioncol)
                {
                    BusinessObjects.ErpFacturasProveedor fac = new ErpFacturasProveedor();
                    // Each row's invoice is loaded only to read its supplier code.
                    fac.LoadByPrimaryKey(Convert.ToInt32(gestion.IdDoc.GetValueOrDefault()));
                    // Groups by supplier: invoices of supplier P1 with files 5 and 6 give {"P1":
                    // [5, 6]}; ContainsKey sends later files of the same supplier into the
                    // existing list.
                    if (ficheros_por_proveedor.ContainsKey(fac.Proveedor))
                    {
                        ficheros_por_proveedor[fac.Proveedor].Add(gestion.IdArchivo.GetValueOrDefault());
                    }
                    else
                    {
                        List<int> item = new List<int>();
                        item.Add(gestion.IdArchivo.GetValueOrDefault());
                        ficheros_por_proveedor.Add(fac.Proveedor, item);
                    }


                }
            }


            
            // Mail form in document mode 8 with a preset subject and body the user can edit.
            galriVik.Comunes.frmCorreo email = new galriVik.Comunes.frmCorreo(cod_cli, false, cod_pro);
            email.modo_documento = 8;
            email.correo = "";
            email.asunto = "Documento adjunto Documentación: ";
            string cuerpo = "Envío automatizado, documento adjunto Documentación " ;
            string directorio = Application.StartupPath + @"\Gest_Documental";
            email.mensaje = cuerpo;
            List<string> files = new List<string>();
            List<string> files_baja = new List<string>();
            // The mail form is disposed straight after closing; its DialogResult and fields are
            // read afterwards.
            email.ShowDialog(); email.Dispose();

            // Files are produced only after the user accepts the mail form.
            if (email.DialogResult == DialogResult.OK)
            {
                // The user id in the temp name keeps users sharing the Gest_Documental folder
                // apart; the old file is deleted before exporting.
                string ficpath = directorio + "\\FacturasResumen_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                if (File.Exists(ficpath))
                {
                    File.Delete(ficpath);
                }
                 
                // ExportToPdf builds the document from the layout and writes it.
                reporte.ExportToPdf(ficpath);
                files.Add(ficpath);

                // One zip per supplier, named "Proveedor - <code> - <user id>.zip"; any earlier
                // zip with that name is deleted first.
                foreach (KeyValuePair<string, List<int>> clave_proveedor in ficheros_por_proveedor)
                {
                    Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
                    // delete_zip removes any file at the path, not only zips.
                    delete_zip(directorio + "\\Proveedor - " + clave_proveedor.Key + " - " + UsuarioData.Id_Usuario.ToString() + ".zip");
                    foreach (int id_fichero in clave_proveedor.Value)
                    {
                        BusinessObjects.ErpGestionDocumental gestion = new ErpGestionDocumental();
                        gestion.LoadByPrimaryKey(id_fichero);
                        // Stored files are kept under their archive id plus extension, for example
                        // 42.pdf.
                        var ficpathOrigen = directorio + "\\" + id_fichero.ToString() + gestion.Extension;
                        // Copied under the readable description so that name appears inside the
                        // zip; File.Copy without overwrite needs the target name to be free.
                        File.Copy(ficpathOrigen, directorio + "\\" + gestion.DescripcionArchivo + gestion.Extension);
                        files_baja.Add(directorio + "\\" + gestion.DescripcionArchivo + gestion.Extension);
                        // An empty archive path puts each file at the zip root.
                        zip.AddFile(directorio + "\\" + gestion.DescripcionArchivo + gestion.Extension, "");
                    }
                    // Saving writes the zip to disk; it is then added to the attachment list.
                    zip.Save(directorio + "\\Proveedor - " + clave_proveedor.Key + " - " + UsuarioData.Id_Usuario.ToString() + ".zip");
                    zip.Dispose();
                    zip = null;
                    files.Add(directorio + "\\Proveedor - " + clave_proveedor.Key + " - " + UsuarioData.Id_Usuario.ToString() + ".zip");
                }
                
                try
                {
                    // With both codes 0 the substitution finds no client or supplier and returns
                    // the body unchanged.
                    email.mensaje = Sustituye_Valores_Plantilla(email.mensaje, 0, 0);
                    // Sends the PDF and every supplier zip in one mail; the client and supplier
                    // ids are -1.
                    CorreoCN.EnviarCorreo(email.correo, files,email. mensaje, email.asunto, "Documentos", email.cc, email.bcc, -1, -1, email.email_envio, -1);
                    // After a successful send only the renamed copies are removed; the PDF and
                    // zips remain for the next run to delete.
                    foreach (string f in files_baja)
                    {
                        delete_zip(f);
                    }
                    lblmsg.Text = "Correo enviado";

                }
                catch
                {
                    // Any exception while sending only changes the status label.
                    lblmsg.Text = "Correo No enviado";
                }

            }
        }

        /// <summary>
        /// Wired to the form's KeyDown event. Maps the key codes kept in KeyData to print, preview
        /// and email, Escape to close, and Return, Down and Up to mcontrol.
        /// </summary>
        private void ImprimirInformeProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            // Print without Ctrl; Close is called even when impresiondirecta returned early, for
            // example with no layouts.
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                toolStripButton4_Click(sender, e);
                // impresiondirecta has already closed the form after a successful run.
                this.Close();
            }
            // Preview and email keys act only while their buttons are enabled.
            if (e.KeyCode == KeyData.tinserta && this.bVistaPrevia.Enabled)
            {
                e.Handled = true;
                bImprimir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tedita && this.tsEmail.Enabled)
            {
                e.Handled = true;
                tsEmail_Click(sender, e);
            }
            // Escape closes without setting a DialogResult.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            // Return and Down both pass 1, Up passes -1.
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

        private void ImprimirInformeProveedor_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after Load, so the combos are filled before an automatic print starts.
        /// </summary>
        private void ImprimirInformeProveedor_Shown(object sender, EventArgs e)
        {
            // Automatic mode prints without user input and closes the form on success.
            if (automatico) impresiondirecta();
        }

        /// <summary>
        /// Sends the built report to the checked output. doc names the file only for directory
        /// exports and cloud PDFs; when no radio button is checked nothing happens.
        /// </summary>
        private void Opcion_Impresion(string doc = "")
        {
            // Keeps the margin warning from interrupting printing or export.
            reporte.ShowPrintMarginsWarning = false;
            // Printer output runs only with a printer selected; otherwise the method ends
            // silently.
            if (RadioImpresora.Checked)
            {
                if (this.cmbImpresoras.SelectedIndex > -1)
                {
                    reporte.PrinterName = this.cmbImpresoras.SelectedItem.ToString();
                    reporte.CreateDocument();
                    reporte.Print("");
                }
            }
            else if (RadioWord.Checked)
            {
                // Word output is RTF content written under a .doc name.
                reporte.CreateDocument();
                if (!selecciona_directorio)
                {
                    DialogoGuarda.Title = "Guardar archivo Word";
                    DialogoGuarda.DefaultExt = "doc";
                    DialogoGuarda.Filter = "Archivo Word|*.doc";
                    // The dialog result is not checked; export happens whenever FileName is
                    // non-empty.
                    DialogoGuarda.ShowDialog();
                    DialogoGuarda.Dispose();
                    if (DialogoGuarda.FileName != "")
                    {
                        reporte.ExportToRtf(DialogoGuarda.FileName);
                    }
                }
                else
                {
                    // Fixed name ruta_directorio\doc.doc; an existing file is deleted so it is
                    // replaced.
                    string fichero_word = ruta_directorio + @"\" + doc + ".doc";
                    if (File.Exists(fichero_word))
                    {
                        File.Delete(fichero_word);
                    }
                    reporte.ExportToRtf(fichero_word);
                    // In cloud mode the written file is also handed to VirtualUI so it reaches the
                    // remote user.
                    if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
                    {
                        new VirtualUI().DownloadFile(fichero_word);
                    }
                }
            }
            else if (RadioExcell.Checked)
            {
                // Excel branch mirrors the Word one with ExportToXls and .xls.
                reporte.CreateDocument();
                if (!selecciona_directorio)
                {
                    DialogoGuarda.Title = "Guardar archivo Excell";
                    DialogoGuarda.DefaultExt = "xls";
                    DialogoGuarda.Filter = "Archivo Excell|*.xls";
                    DialogoGuarda.ShowDialog();
                    DialogoGuarda.Dispose();
                    if (DialogoGuarda.FileName != "")
                    {
                        reporte.ExportToXls(DialogoGuarda.FileName);
                    }
                }
                else
                {
                    string fichero_excel = ruta_directorio + @"\" + doc + ".xls";
                    if (File.Exists(fichero_excel))
                    {
                        File.Delete(fichero_excel);
                    }
                    reporte.ExportToXls(fichero_excel);
                    if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
                    {
                        new VirtualUI().DownloadFile(fichero_excel);
                    }
                }
            }
            else if (RadioPDF.Checked)
            {
                // PDF is built the same way for both cloud and local output.
                reporte.CreateDocument();
                // Cloud sessions get no save dialog: the PDF goes to a temp file under the program
                // folder and is printed through VirtualUI.
                if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
                {
                    string fichero_pdf = "";
                    // Temp name subcarpeta_tmp<user id>.pdf, with -doc added for directory runs so
                    // several documents do not overwrite each other.
                    if (!selecciona_directorio)
                        fichero_pdf = Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                    else
                        fichero_pdf = Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + "-" + doc + ".pdf";
                    if (File.Exists(fichero_pdf))
                    {
                        File.Delete(fichero_pdf);
                    }
                    reporte.ExportToPdf(fichero_pdf);
                    new VirtualUI().PrintPdf(fichero_pdf);
                }
                else
                {
                    if (!selecciona_directorio)
                    {
                        DialogoGuarda.Title = "Guardar archivo Pdf";
                        DialogoGuarda.DefaultExt = "pdf";
                        DialogoGuarda.Filter = "Archivo Pdf|*.pdf";
                        DialogoGuarda.ShowDialog();
                        DialogoGuarda.Dispose();
                        if (DialogoGuarda.FileName != "")
                        {
                            reporte.ExportToPdf(DialogoGuarda.FileName);
                        }
                    }
                    else
                    {
                        // Directory exports use the extension ".Pdf"; an existing file of that
                        // name is replaced.
                        if (File.Exists(ruta_directorio + @"\" + doc + ".Pdf"))
                        {
                            File.Delete(ruta_directorio + @"\" + doc + ".Pdf");
                        }
                        reporte.ExportToPdf(ruta_directorio + @"\" + doc + ".Pdf");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the client's email: the main email trimmed, replaced by any extra address
        /// flagged as default, where the last default row wins. Example: main "a", extra rows
        /// default false then true with "b" gives "b"; with no match the result is "".
        /// </summary>
        private string Devuelve_Correo_Defecto_Cliente(string cliente)
        {
            string correo = "";
            ErpCliente datos_cliente = new ErpCliente();
            datos_cliente.Query.Where(datos_cliente.Query.ClienteCodigo.Equal(cliente));
            if (datos_cliente.Query.Load())
            {
                if (datos_cliente.ClienteEmail != null)
                {
                    // Whitespace-only emails are ignored.
                    if (datos_cliente.ClienteEmail.Trim() != "") correo = datos_cliente.ClienteEmail.Trim();
                }
            }
            datos_cliente = null;
            ErpClienteEmailsCollection correos = new ErpClienteEmailsCollection();
            correos.Query.Where(correos.Query.CodCliente.Equal(cliente));
            if (correos.Query.Load())
            {
                foreach (ErpClienteEmails item in correos)
                {
                    // Defecto is read with .Value, so each extra-email row needs a non-null flag.
                    if (item.Defecto.Value)
                    {
                        correo = item.Email;
                    }
                }
            }
            return correo;
        }

        /// <summary>
        /// Supplier version of the client lookup; here a null Defecto counts as false and the
        /// chosen address is trimmed.
        /// </summary>
        private string Devuelve_Correo_Defecto_Proveedor(string Proveedor)
        {
            string correo = "";
            ErpProveedor datos_proveedor = new ErpProveedor();
            datos_proveedor.Query.Where(datos_proveedor.Query.ProveedorCodigo.Equal(Proveedor));
            if (datos_proveedor.Query.Load())
            {
                if (datos_proveedor.ProveedorEmail != null)
                {
                    if (datos_proveedor.ProveedorEmail.Trim() != "") correo = datos_proveedor.ProveedorEmail.Trim();
                }
            }
            datos_proveedor = null;
            ErpProveedorEmailsCollection correos = new ErpProveedorEmailsCollection();
            correos.Query.Where(correos.Query.CodProv.Equal(Proveedor));
            if (correos.Query.Load())
            {
                foreach (ErpProveedorEmails item in correos)
                {
                    if (item.Defecto.GetValueOrDefault())
                    {
                        correo = item.Email.Trim();
                    }
                }
            }
            return correo;
        }

        /// <summary>
        /// Maps a format type to a body template file in the program folder and returns its UTF-8
        /// text; types not listed, including FacturasProveedor, give "".
        /// </summary>
        private string devuelve_cuerpo_mensaje(string subcarpeta)
        {
            string cuerpo = "";
            string archivo = "";
            switch (subcarpeta)
            {
                case "AlbaranCliente":
                    archivo = "AlbCli_Body.txt";
                    break;
                case "AlbaranEnvio":
                    archivo = "AlbEnv_Body.txt";
                    break;
                case "CRM":
                    archivo = "CRM_Body.txt";
                    break;
                case "FacturaCliente":
                    archivo = "FacCli_Body.txt";
                    break;
                case "PedidoCliente":
                    archivo = "PedCli_Body.txt";
                    break;
                case "PedidoProveedor":
                    archivo = "PedProv_Body.txt";
                    break;
                case "Presupuesto":
                    archivo = "PreCli_Body.txt";
                    break;
                case "Servicios":
                    archivo = "SerCli_Body.txt";
                    break;
                case "Vencimientos_Servicios":
                    archivo = "VenCli_Body.txt";
                    break;
            }
            // KeyData.existe_Archivo_sin_ruta decides whether the file is there before it is
            // opened.
            if (archivo != "" && KeyData.existe_Archivo_sin_ruta(archivo))
            {
                using (StreamReader lector = new StreamReader(Application.StartupPath + @"\" + archivo, Encoding.UTF8))
                {
                    cuerpo = lector.ReadToEnd();
                }
            }
            return cuerpo;
        }

        private void PrintingSystem_AfterBuildPages(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Single-document mail, not masivo, with no preset recipient and the form's parte_id for
        /// placeholders.
        /// </summary>
        void Envio_Documento_Unico(int cod_cli, int cod_pro, bool archivo_adjunto)
        {
            Monta_y_Envia_Correo(cod_cli, cod_pro, false, archivo_adjunto, "", parte_id);
        }

        /// <summary>
        /// Emails service-contract documents; each inner list is one client's service ids. One
        /// group gets an individual mail with the service's email; several groups share one mail
        /// dialog and each client gets its own PDF, optionally zipped.
        /// </summary>
        void Envio_Contrato_Servicios(List<List<int>> Servicio_Cli, string diseño)
        {
            // Single group: one client and the regular mail flow.
            if (Servicio_Cli.Count == 1)
            {
                ErpServiciosCollection serv_cli = new ErpServiciosCollection();
                // Nothing is sent if the services cannot be loaded.
                if (!serv_cli.CustomCargarServiciosGeneradorInformes(Servicio_Cli[0], false)) return;

                // The client foreign key is read by column name and unboxed, so the column must
                // hold an int.
                object cli = serv_cli[0].GetColumn("sercltfk");
                int cli_id = (int)cli;
                ErpCliente dat_cli = ClienteCN.Devuelve_Cliente_x_id(cli_id);

                string emailservicio = "";
                try
                {
                    // Optional service email; any failure reading it keeps "".
                    object idsrv = serv_cli[0].GetColumn("Emailservicio");
                    emailservicio = (string)idsrv;
                }
                catch { }
                // The client code is parsed as an int, so it must be numeric.
                if (Monta_y_Envia_Correo(int.Parse(dat_cli.ClienteCodigo), 0, false, true, emailservicio))
                {
                    // Stamps FechaAviso now on each service of the group, only after a mail was
                    // reported sent.
                    for (int x = 0; x < Servicio_Cli[0].Count; x++)
                    {
                        ErpServicios ser = new ErpServicios();
                        ser.LoadByPrimaryKey(Servicio_Cli[0][x]);
                        ser.FechaAviso = DateTime.Now;
                        ser.Save();
                    }
                }
                // Lets the status label repaint before returning.
                Application.DoEvents();
            }
            else
            {
                // Mass mode: one subject and body for all clients.
                galriVik.Comunes.frmCorreo email = new galriVik.Comunes.frmCorreo("", true);
                email.correo = "";
                email.asunto = "Documento adjunto: " + subcarpeta;
                email.mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                string cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                List<string> files = new List<string>();
                email.ShowDialog(); email.Dispose();
                // Collects one line per recipient and is shown at the end when visor.muestra is
                // set.
                galriVik.Genericas.frmVisorErrores visor = new frmVisorErrores();
                visor.Errores.Clear();

                if (email.DialogResult == DialogResult.OK)
                {
                    string ficpath = "";
                    // One report object is reused for every client, and its layout is reloaded on
                    // each pass.
                    galriVik.Informes2.Servicios.ServiciosContratados rep = new Informes2.Servicios.ServiciosContratados();
                    ErpServiciosCollection serv_cli = new ErpServiciosCollection();

                    lblmsg.Text = "Enviando correos...";
                    // One mail per client group.
                    for (int z = 0; z < Servicio_Cli.Count; z++)
                    {
                        serv_cli.QueryReset();
                        // A group that fails to load ends the method, skipping the remaining
                        // groups and the final summary.
                        if (!serv_cli.CustomCargarServiciosGeneradorInformes(Servicio_Cli[z], false)) return;

                        object cli = serv_cli[0].GetColumn("sercltfk");
                        int cli_id = (int)cli;
                        ErpCliente dat_cli = ClienteCN.Devuelve_Cliente_x_id(cli_id);

                        files.Clear();
                        // Per-client temp PDF named Contrato_Serv_<code>_tmp<user id>.pdf.
                        ficpath = Application.StartupPath + @"\Contrato_Serv_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                        if (File.Exists(ficpath))
                        {
                            File.Delete(ficpath);
                        }

                        rep.DataSource = serv_cli;
                        rep.RequestParameters = false;
                        rep.PrintingSystem.ClearContent();

                        ErpFormatosImpresos formato = new ErpFormatosImpresos();
                        // Uses the layout selected in cmbDisenos for every client.
                        if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                        {
                            MemoryStream ms = new MemoryStream(formato.Archivo);
                            rep.LoadLayout(ms);
                        }
                        else
                        {
                            MessageBox.Show("Error cargando formato");
                            return;
                        }

                        // Uses the same printer settings as the shared report.
                        rep.PrinterName = reporte.PrinterName;
                        rep.ExportToPdf(ficpath);

                        delete_zip(Application.StartupPath + @"\Contrato_Serv_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                        // Clients flagged for zip get the PDF wrapped in a zip, and the zip
                        // replaces the PDF as attachment.
                        if (ClienteCN.Es_Cliente_zip(dat_cli.ClienteCodigo.ToString()))
                        {
                            string _fichero = Application.StartupPath + @"\Contrato_Serv_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                            ZipFile zip = new ZipFile();
                            zip.AddFile(_fichero, "");
                            ficpath = Application.StartupPath + @"\Contrato_Serv_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                            zip.Save(ficpath);
                        }
                        files.Add(ficpath);
                        // The recipient is the client's default address; whatever was typed in the
                        // dialog is replaced.
                        email.correo = Devuelve_Correo_Defecto_Cliente(dat_cli.ClienteCodigo);

                        lblmsg.Text = "Enviando correo A:" + email.correo;
                        Application.DoEvents();
                        try
                        {
                            // Placeholders are filled into a local copy, so email.mensaje stays a
                            // clean template for the next client.
                            string mensaje_cliente = Sustituye_Valores_Plantilla(email.mensaje, int.Parse(dat_cli.ClienteCodigo), 0);
                            CorreoCN.EnviarCorreo(email.correo, files, mensaje_cliente, email.asunto, subcarpeta, email.cc, email.bcc, dat_cli.ClienteId.Value, -1, email.email_envio, -1);

                            // Logged only after EnviarCorreo returns without an exception.
                            visor.Nueva_Linea(email.correo + "-> Envío OK");

                            // Each loaded service row gets FechaAviso stamped, looked up by its
                            // IdSer column.
                            for (int y = 0; y < serv_cli.Count; y++)
                            {
                                ErpServicios ser = new ErpServicios();
                                object id_servicio = serv_cli[y].GetColumn("IdSer");
                                int id_ser = (int)id_servicio;
                                ser.LoadByPrimaryKey(id_ser);
                                ser.FechaAviso = DateTime.Now;
                                ser.Save();
                            }
                        }
                        catch
                        {
                            visor.Nueva_Linea(email.correo + "-> ERROR enviando el correo ");
                        }
                    }
                }
                lblmsg.Text = "Envío de correo finalizado";
                Application.DoEvents();
                // The visor decides through muestra whether the log is shown.
                if (visor.muestra)
                {
                    visor.ShowDialog();
                    visor.Dispose();
                }
                visor = null;
            }
        }


        /// <summary>
        /// Emails client statements; one client gets an individual mail, several share one mail
        /// dialog and each gets its own PDF from the Clientes layout, zipped when the client asks
        /// for it.
        /// </summary>
        void Envio_de_Cliente(List<int> clientes, string diseño)
        {
            if (clientes.Count == 1)
            {
                ErpClienteCollection clicol = new ErpClienteCollection();
                // Loads clients together with their balance; nothing is sent if the load fails.
                if (!clicol.CustomCargarClientesConSaldo(clientes)) return;
                string pernalproveedor = "";
                try
                {
                    // A failed address lookup leaves the recipient empty for the mail form.
                    pernalproveedor = Devuelve_Correo_Defecto_Cliente(clicol[0].ClienteCodigo);
                }
                catch { };
                // The client code is parsed as an int, so it must be numeric.
                Monta_y_Envia_Correo(int.Parse(clicol[0].ClienteCodigo), 0, false, true, pernalproveedor);
                Application.DoEvents();
            }
            else
            {
                galriVik.Comunes.frmCorreo email = new galriVik.Comunes.frmCorreo("", true);
                email.correo = "";
                email.asunto = "Documento adjunto: " + subcarpeta;
                email.mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                string cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                List<string> files = new List<string>();
                email.ShowDialog(); email.Dispose();
                galriVik.Genericas.frmVisorErrores visor = new frmVisorErrores();
                visor.Errores.Clear();
                if (email.DialogResult == DialogResult.OK)
                {
                    string ficpath = "";
                    // One report object reused per client with the selected layout.
                    galriVik.Informes2.Clientes.Clientes rep = new Informes2.Clientes.Clientes();
                    ErpClienteCollection clicol = new ErpClienteCollection();

                    lblmsg.Text = "Enviando correos...";
                    for (int z = 0; z < clientes.Count;z++ )
                    {
                        clicol.QueryReset();
                        // A client that fails to load ends the method before the summary.
                        if (!clicol.CustomCargarClientesConSaldo(new List<int>() { clientes[z] })) return;

                        ErpCliente dat_cli = clicol[0];
                        files.Clear();
                        ficpath = Application.StartupPath + @"\Cliente_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                        if (File.Exists(ficpath))
                        {
                            File.Delete(ficpath);
                        }

                        rep.DataSource = clicol;
                        rep.RequestParameters = false;
                        rep.PrintingSystem.ClearContent();
                        ErpFormatosImpresos formato = new ErpFormatosImpresos();
                        if (formato.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                        {
                            MemoryStream ms = new MemoryStream(formato.Archivo);
                            rep.LoadLayout(ms);
                        }
                        else
                        {
                            MessageBox.Show("Error cargando formato");
                            return;
                        }

                        rep.PrinterName = reporte.PrinterName;
 

                        rep.ExportToPdf(ficpath);
                        delete_zip(Application.StartupPath + @"\Cliente_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                        if (ClienteCN.Es_Cliente_zip(dat_cli.ClienteCodigo.ToString()))
                        {
                            string _fichero = Application.StartupPath + @"\Cliente_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                            ZipFile zip = new ZipFile();
                            zip.AddFile(_fichero, "");
                            ficpath = Application.StartupPath + @"\Cliente_" + dat_cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                            zip.Save(ficpath);
                        }
                        files.Add(ficpath);
                        // The recipient is each client's default address; the dialog's value is
                        // replaced.
                        email.correo = Devuelve_Correo_Defecto_Cliente(dat_cli.ClienteCodigo);
                        lblmsg.Text = "Enviando correo A:" + email.correo;
                        Application.DoEvents();
                        try
                        {

                            // Per-client copy of the template, as in the contracts loop.
                            string mensaje_cliente = Sustituye_Valores_Plantilla(email.mensaje, int.Parse(dat_cli.ClienteCodigo), 0);
                            CorreoCN.EnviarCorreo(email.correo, files, mensaje_cliente, email.asunto, subcarpeta, email.cc, email.bcc, dat_cli.ClienteId.Value, -1, email.email_envio, -1);
                            visor.Nueva_Linea(email.correo + "-> Envío OK");

                        }
                        catch
                        {
                            visor.Nueva_Linea(email.correo + "-> ERROR enviando el correo ");
                        }
                        

                    }
                }
                lblmsg.Text = "Envío de correo finalizado";
                Application.DoEvents();
                if (visor.muestra)
                {
                    visor.ShowDialog();
                    visor.Dispose();
                }
                visor = null;
            }
        }

        /// <summary>
        /// Shows the mail form for one client or supplier and sends the mail, optionally with the
        /// current report as PDF or zip. Returns false only when sending throws; cancelling the
        /// form leaves the result true.
        /// </summary>
        bool Monta_y_Envia_Correo(int cod_cli, int cod_pro, bool masivo, bool adjunto,string correo="",int parte=-1)
        {
            bool _correo = true;
            string cod_cli_ = "";
            string cod_pro_ = "";
            // Zero codes become "" so the mail form gets no code.
            if (cod_cli != 0) cod_cli_ = cod_cli.ToString();
            if (cod_pro != 0) cod_pro_ = cod_pro.ToString();

            galriVik.Comunes.frmCorreo email = new galriVik.Comunes.frmCorreo(cod_cli_, masivo, cod_pro_);
            email.parte_id = parte;
            email.correo = "";
            email.asunto = "Documento adjunto: " + subcarpeta;
            string cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
            // A given address replaces the blank default.
            if (correo != "") email.correo = correo;
            
            email.mensaje = cuerpo;
            List<string> files = new List<string>();

            email.ShowDialog(); email.Dispose();
            // Files are exported only after the user accepts the form.
            if (email.DialogResult == DialogResult.OK)
            {
                if (adjunto)
                {
                    // Default attachment is the temp PDF subcarpeta_tmp<user id>.pdf; the old PDF
                    // and zip are deleted before the new export.
                    string ficpath = Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    if (File.Exists(Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf"))
                    {
                        File.Delete(Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf");
                    }
                   
                        // The stale zip is removed even if no zip is made this time.
                        delete_zip(Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                    reporte.ExportToPdf(Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf");
                    // The client's zip preference is checked first; the supplier's only when no
                    // client code was given.
                    if (cod_cli != 0)
                    {

                        if (ClienteCN.Es_Cliente_zip(cod_cli.ToString()))
                        {
                            ficpath = Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                            ZipFile zip = new ZipFile();
                            zip.AddFile(Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                            zip.Save(ficpath);
                        }
                    }
                    else if (cod_pro != 0)
                    {
                        // The supplier decides by its own zip flag.
                        if (ProveedorCN.es_proveedor_zip(cod_pro.ToString()))
                        {
                            ficpath = Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                            Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
                            zip.AddFile(Application.StartupPath + @"\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                            zip.Save(ficpath);
                        }
                    }
                    // Attaches the zip when one was made, otherwise the PDF.
                    files.Add(ficpath);
                }

                lblmsg.Text = "Enviando ...";
                Application.DoEvents();

                try
                {
                        // Fills the placeholders for this client or supplier and service report.
                        email.mensaje = Sustituye_Valores_Plantilla(email.mensaje, cod_cli, cod_pro,parte);
                        int cli=-1;
                        int pro=-1;
                        // Client and supplier ids default to -1; a supplier code not found gives 0
                        // from GetValueOrDefault.
                        if (cod_cli != 0) cli = TiendaNegocio.ClienteCN.devuelve_id_cliente(cod_cli.ToString());
                        if (cod_pro != 0)
                        {
                            ErpProveedor prov = new ErpProveedor();
                            prov.Query.Where(prov.Query.ProveedorCodigo.Equal(cod_pro));
                            prov.Query.Load();
                            pro = prov.ProveedorId.GetValueOrDefault();
                        }
                        // The last argument is the supplier id.
                        CorreoCN.EnviarCorreo(email.correo, files, email.mensaje, email.asunto, subcarpeta, email.cc, email.bcc, cli,-1,email.email_envio,pro);
                        
                    lblmsg.Text = "Correo enviado";
                }
                catch
                {
                    // Any exception in substitution or sending counts as not sent.
                    _correo = false;
                    lblmsg.Text = "Correo NO enviado";
                }

                Application.DoEvents();
            }
            return _correo;
        }

        /// <summary>
        /// Deletes the file when present; used for PDFs and copied files as well as zips.
        /// </summary>
        void delete_zip(string ruta)
        {
            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }
        }
        void comprime_zip(string ruta)
        {


        }

        public static string Sustituye_Valores_Plantilla(string cuerpo, int cod_cli, int cod_pro, int parte=-1)
        {
            bool _encontrado_cliente = false;
            ErpCliente cliente = null;
            ErpProveedor proveedor = null;

            // Placeholder names. The first seven map by position to the column names below; the
            // rest are handled by name.
            string plantilla_cual = "Codigo;Nombre;Razon_Social;Identificacion_Fiscal;Direccion;Poblacion;Provincia;Cliente_Bono_Contratado;Cliente_Bono_Consumido;Cliente_Bono_Disponible;Cliente_Bono_Desglose;numero_parte;fecha_parte;contacto_parte;tipo_parte;parte_trabajo;parte_duracion;parte_atiende;parte_realiza";
            // Client columns in the same order as the first seven placeholders: @_Nombre_@ is
            // index 1 and takes cliente_nombre.
            string plantilla_cual_cli = "cliente_codigo;cliente_nombre;cliente_razonSocial;cliente_identificacionFiscal;cliente_calleFact;cliente_localidadFact;cliente_provinciaFact";
            string plantilla_cual_pro = "proveedor_codigo;proveedor_nombre;proveedor_razonSocial;proveedor_identificacionFiscal;proveedor_calle;proveedor_localidad;proveedor_provincia";

            // Splitting on ';' gives 19 names; only indexes 0 to 6 reach the positional lookup,
            // because every later name is caught by the bono or parte branches.
            string[] array_plantilla = plantilla_cual.Split(';');
            string[] array_plantilla_cliente=null;
            // A client code selects the client columns and loads the client; the found flag gates
            // all substitution.
            if (cod_cli != 0) 
            {
                array_plantilla_cliente = plantilla_cual_cli.Split(';');
                cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(cod_cli));
                _encontrado_cliente = cliente.Query.Load();
            }
             // A supplier code selects the supplier columns and loads the supplier the same way.
             if (cod_pro !=0)
             {
                 array_plantilla_cliente = plantilla_cual_pro.Split(';');
                 proveedor = new ErpProveedor();
                 proveedor.Query.Where(proveedor.Query.ProveedorCodigo.Equal(cod_pro));
                 _encontrado_cliente = proveedor.Query.Load();
             }
                 
                  // Without a found record nothing is replaced, including the parte placeholders.
                  if (_encontrado_cliente)
                      {
                      for (int z = 0; z < array_plantilla.Length; z++)
                      {
                          // Hour-bank placeholders are filled only for clients; for a supplier
                          // they stay in the text.
                          if (array_plantilla[z] == "Cliente_Bono_Contratado" || array_plantilla[z] == "Cliente_Bono_Consumido" || array_plantilla[z] == "Cliente_Bono_Disponible" || array_plantilla[z] == "Cliente_Bono_Desglose")
                          {
                              // cliente is non-null only when a client code was given.
                              if (cliente != null)
                              {
                                  // Available hours are contracted minus consumed, each 0 when its
                                  // view has no row. Example: 10 contracted and 7.5 consumed give
                                  // "02:30".
                                  if ("Cliente_Bono_Disponible" == array_plantilla[z])
                                  {
                                      decimal BonoContratado = 0;

                                      ErpVistaBonoTotal Bono = new ErpVistaBonoTotal();
                                      Bono.Query.Where(Bono.Query.ClienteId.Equal(cliente.ClienteId.GetValueOrDefault()));
                                      if (Bono.Query.Load())
                                      {
                                          BonoContratado = Bono.TotalBono.GetValueOrDefault();
                                      }

                                      decimal BonoConsumido = 0;
                                      ErpVistaBonoConsumido consumido = new ErpVistaBonoConsumido();
                                      consumido.Query.Where(consumido.Query.ClienteFk.Equal(cliente.ClienteId.GetValueOrDefault()));
                                      if (consumido.Query.Load())
                                      {
                                          BonoConsumido = consumido.BonoConsumido.GetValueOrDefault();
                                      }

                                      // A zero difference gives "00:00"; a negative one also ends
                                      // as "00:00" inside formato_hora_resta.
                                      if ((BonoContratado - BonoConsumido) != 0)
                                      {
                                          // The values pass through "n4" text and back through
                                          // Convert, both with the current culture.
                                          cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", formato_hora_resta(BonoContratado.ToString("n4"), BonoConsumido.ToString("n4")));
                                      }
                                      else
                                          cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "00:00");
                                  }
                                  else
                                  {
                                      // Consumed hours from the consumed view, "00:00" when the
                                      // client has none.
                                      if ("Cliente_Bono_Consumido" == array_plantilla[z])
                                      {
                                          ErpVistaBonoConsumido consumido = new ErpVistaBonoConsumido();
                                          consumido.Query.Where(consumido.Query.ClienteFk.Equal(cliente.ClienteId.GetValueOrDefault()));
                                          if (consumido.Query.Load())
                                          {
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", formato_hora(consumido.BonoConsumido.GetValueOrDefault().ToString("n4")));
                                          }
                                          else
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "00:00");
                                      }
                                      else
                                      {
                                          // Contracted hours from the total view, "00:00" when the
                                          // client has none.
                                          if ("Cliente_Bono_Contratado" == array_plantilla[z])
                                          {
                                              ErpVistaBonoTotal Bono = new ErpVistaBonoTotal();
                                              Bono.Query.Where(Bono.Query.ClienteId.Equal(cliente.ClienteId.GetValueOrDefault()));
                                              if (Bono.Query.Load())
                                              {
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", formato_hora(Bono.TotalBono.GetValueOrDefault().ToString("n4")));
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "00:00");
                                          }
                                          else
                                          {
                                              // The breakdown builds an HTML block per service
                                              // with contracted, consumed and available hours.
                                              ErpVistaBonoServiciosCollection vista = new ErpVistaBonoServiciosCollection();
                                              vista.Query.Where(vista.Query.ClienteFk.Equal(cliente.ClienteId.GetValueOrDefault()));
                                              // Services are ordered by available hours, lowest
                                              // first.
                                              vista.Query.OrderBy(vista.Query.Bonodisponible.Ascending);
                                              if (vista.Query.Load())
                                              {
                                                  string valor = "";
                                                  foreach (ErpVistaBonoServicios ber in vista)
                                                  {
                                                      BusinessObjects.ErpServicios serv = new ErpServicios();
                                                      serv.LoadByPrimaryKey(ber.Id.GetValueOrDefault());
                                                      BusinessObjects.ErpMaestroServicios maestro = new ErpMaestroServicios();
                                                      maestro.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());
                                                      // Services with their own description add " Ref:"
                                                      // and it after the master description.
                                                      if (serv.Descripcion != null && serv.Descripcion.Trim() != "")
                                                          valor = valor + "<p>" + maestro.Descripcion + " Ref:" + serv.Descripcion + "<p>" + "Bono Contratado: " + formato_hora(ber.Bono.GetValueOrDefault().ToString("n4")) + "<br>" + "Bono Consumido: " + formato_hora(ber.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>" + "Bono Disponible: " + formato_hora_resta(ber.Bono.GetValueOrDefault().ToString("n4"), ber.BonoConsumido.GetValueOrDefault().ToString("n4"));
                                                      else
                                                          valor = valor + "<p>" + maestro.Descripcion + "<p>" + "Bono Contratado: " + formato_hora(ber.Bono.GetValueOrDefault().ToString("n4")) + "<br>" + "Bono Consumido: " + formato_hora(ber.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>" + "Bono Disponible: " + formato_hora_resta(ber.Bono.GetValueOrDefault().ToString("n4"), ber.BonoConsumido.GetValueOrDefault().ToString("n4"));
                                                  }

                                                  // No services replace the placeholder with "".
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", valor);
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                          }
                                      }
                                  }
                              }
                          }
                          else
                          {
                              // Service-report placeholders are filled from parte when given and
                              // cleared otherwise.
                              if (array_plantilla[z] == "numero_parte" || array_plantilla[z] == "fecha_parte" || array_plantilla[z] == "contacto_parte" || array_plantilla[z] == "tipo_parte" || array_plantilla[z] == "parte_trabajo" || array_plantilla[z] == "parte_duracion" || array_plantilla[z] == "parte_atiende" || array_plantilla[z] == "parte_realiza")
                              {
                                  // The service report is loaded again for each of the eight
                                  // names.
                                  if (parte != -1)
                                  {
                                      BusinessObjects.ErpPartesAviso datos = new ErpPartesAviso();
                                      // A missing record leaves the columns null, and the branches
                                      // below then write "" (numero_parte writes 0).
                                      datos.LoadByPrimaryKey(parte);
                                      switch (array_plantilla[z])
                                      {
                                          case "numero_parte":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", datos.ParteId.GetValueOrDefault().ToString());
                                              break;
                                          case "fecha_parte":
                                              // Short date in the current culture; no date gives
                                              // "".
                                              if (datos.ParteFechaalta.HasValue)
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", datos.ParteFechaalta.GetValueOrDefault().ToShortDateString());
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "contacto_parte":
                                              if (datos.PartePersonaAvisa != null)
                                              {
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", datos.PartePersonaAvisa.ToString());
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "tipo_parte":
                                              // The type id is turned into the type's name.
                                              if (datos.ParteTipoFk.HasValue)
                                              {
                                                  ErpTipoParte tipo = new ErpTipoParte();
                                                  tipo.LoadByPrimaryKey(datos.ParteTipoFk.GetValueOrDefault());
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", tipo.TipoParteNombre);
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "parte_trabajo":
                                              if (datos.ParteSolucion != null)
                                              {
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", datos.ParteSolucion );
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "parte_duracion":
                                              // Duration in decimal hours shown as hours and
                                              // minutes, for example 1.25 as "01:15".
                                              if (datos.ParteTiempo.HasValue)
                                              {
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", formato_hora(datos.ParteTiempo.GetValueOrDefault().ToString("n4")) ?? "");
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "parte_atiende":
                                              // The text returned through ayuda replaces the
                                              // placeholder.
                                              if (datos.ParteUsuarioCreaId.HasValue)
                                              {
                                                  string ayuda="";
                                                  EmpleadosCN.Devuelve_datos_empleado(datos.ParteUsuarioCreaId.GetValueOrDefault(), out ayuda);
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", ayuda);
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                           case "parte_realiza":
                                              if (datos.ParteUsuarioRealizaId.HasValue)
                                              {
                                                  string ayuda = "";
                                                EmpleadosCN.Devuelve_datos_empleado(datos.ParteUsuarioRealizaId.GetValueOrDefault(), out ayuda);
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", ayuda);
                                              }
                                              else
                                                  cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                      }

                                  }
                                  else
                                  {
                                      // Without a service report every parte placeholder is
                                      // removed.
                                      switch (array_plantilla[z])
                                      {
                                          case "numero_parte":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "fecha_parte":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "contacto_parte":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "tipo_parte":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "parte_trabajo":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "parte_duracion":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "parte_atiende":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                          case "parte_realiza":
                                              cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", "");
                                              break;
                                      }
                                  }
                              }
                              else
                              {
                                  // Record fields are read by column name from the client when one
                                  // was loaded, otherwise from the supplier.
                                  if(cliente!=null) cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", cliente.GetColumn(array_plantilla_cliente[z]).ToString());
                                  else if (proveedor != null) cuerpo = cuerpo.Replace("@_" + array_plantilla[z] + "_@", proveedor.GetColumn(array_plantilla_cliente[z]).ToString());
                              }
                          }
                      }
                  }
            return cuerpo;
        }

        /// <summary>
        /// Turns decimal hours into "HH:MM", rounding leftover seconds up to the next minute.
        /// Example: "0.2583" is 15 minutes 29 seconds, so it becomes "00:16"; "1.5000" becomes
        /// "01:30".
        /// </summary>
        public static string formato_hora(string hora)
        {
            // Zero and negative values give "00:00" without building a TimeSpan.
            if (System.Convert.ToDecimal(hora) <= 0) return "00:00";

            TimeSpan ts = TimeSpan.FromHours(System.Convert.ToDouble(hora));


            // Only whole seconds count; a fraction under one second does not round up.
            if (ts.Seconds > 0) ts = ts.Add(TimeSpan.FromMinutes(1));

            // TotalHours is cast to int, so values past a day keep counting hours: 30 hours gives
            // "30:00".
            return String.Format("{0:00}:{1:00}", (int)ts.TotalHours, ts.Minutes);
        }

        /// <summary>
        /// Formats contracted minus consumed hours the same way as formato_hora. Example: "10.0000"
        /// and "7.5000" give 2.5 hours, "02:30".
        /// </summary>
        public static string formato_hora_resta(string hora_contrato, string hora_consumo)
        {
            double valor_contrato = System.Convert.ToDouble(hora_contrato);
            double valor_consumo = System.Convert.ToDouble(hora_consumo);
            double valor = valor_contrato - valor_consumo;
            // No remaining hours, or more consumed than contracted, gives "00:00".
            if (valor <= 0) return "00:00";

            TimeSpan ts = TimeSpan.FromHours(valor);

            if (ts.Seconds > 0) ts = ts.Add(TimeSpan.FromMinutes(1));

            return String.Format("{0:00}:{1:00}", (int)ts.TotalHours, ts.Minutes);
        }

        /// <summary>
        /// Opens the format administration dialog and reloads the list afterwards, so added or
        /// renamed layouts appear; the selection goes back to the first layout.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            galriVik.Configuracion.frmAdminFormatosImpresos ayuda = new Configuracion.frmAdminFormatosImpresos();
            ayuda.ShowDialog(); ayuda.Dispose();
            recarga_formatos();
        }


        /// <summary>
        /// Refills the combo and ids_formatos in step from the records of this format type and
        /// selects the first. With no records the combo stays empty and seleccionado keeps its
        /// previous value.
        /// </summary>
        void recarga_formatos()
        {
            ids_formatos.Clear();
            this.cmbDisenos.Items.Clear();
            ErpFormatosImpresosCollection formatocol = new ErpFormatosImpresosCollection();
            // Only Id and NombreArchivo are loaded; the layout bytes are fetched later by primary
            // key.
            formatocol.Query.Select(formatocol.Query.Id, formatocol.Query.NombreArchivo);
            // Filtered by the current subcarpeta, which Load sets before calling this.
            formatocol.Query.Where(formatocol.Query.TipoFormato.Equal(subcarpeta));
            if (formatocol.Query.Load())
            {
                foreach (ErpFormatosImpresos i in formatocol)
                {
                    ids_formatos.Add(i.Id.Value);
                    this.cmbDisenos.Items.Add(i.NombreArchivo);
                }

                // Setting the index raises SelectedIndexChanged, which already sets seleccionado
                // to 0.
                this.cmbDisenos.SelectedIndex = 0;
                seleccionado = 0;
            }
        }

        /// <summary>
        /// Keeps the static seleccionado in step with the combo.
        /// </summary>
        private void cmbDisenos_SelectedIndexChanged(object sender, EventArgs e)
        {
            seleccionado = cmbDisenos.SelectedIndex;
        }

        /// <summary>
        /// Selects the preferred layout: first the user's saved choice for this type, otherwise the
        /// choice saved for the cost centre taken from the report data. The service-report rule at
        /// the end overrides both.
        /// </summary>
        void selecciona_Informe(int usuario, string tipo)
        {
            ErpFormatosImpUsuariosCollection formuscol = new ErpFormatosImpUsuariosCollection();
            // Rows with IdFormato -1 are skipped; the first matching row wins.
            formuscol.Query.Where(formuscol.Query.TipoFormato.Equal(tipo) & formuscol.Query.IdUsuario.Equal(usuario) & formuscol.Query.IdFormato.NotEqual(-1));
            if (formuscol.Query.Load())
            {
                // A format id missing from ids_formatos gives -1, which clears the selection.
                int pos = ids_formatos.IndexOf(formuscol[0].IdFormato.Value);
                this.cmbDisenos.SelectedIndex = pos;
            }
            else
            {
                // For FacturasProveedor obtener_datos has no case and returns "", so the centre
                // lookup is skipped.
                string centro_costes = obtener_datos(reporte, subcarpeta).Trim();
                if (centro_costes != "")
                {
                    formuscol.QueryReset();
                    formuscol.Query.Where(formuscol.Query.TipoFormato.Equal(tipo) & formuscol.Query.Centro.Equal(centro_costes) & formuscol.Query.IdFormato.NotEqual(-1));
                    if (formuscol.Query.Load())
                    {
                        int pos = ids_formatos.IndexOf(formuscol[0].IdFormato.Value);
                        this.cmbDisenos.SelectedIndex = pos;
                    }
                }

            }

            //caso especial --------------
            if ("PartesAviso" == subcarpeta)
            {
                // Service reports pick a layout by state: finished ones use a layout flagged for
                // closed notices, others one flagged for open notices.
                if (parte_id != -1)
                {
                    ErpPartesAviso parte = new ErpPartesAviso();
                    parte.LoadByPrimaryKey(parte_id);
                    // Compares the report's state with the id EstadoPartesAvisoCN gives for the
                    // finished state.
                    if (TiendaNegocio.EstadoPartesAvisoCN.EstadoFinalizado() == parte.ParteEstadoId.GetValueOrDefault())
                    {
                        ErpFormatosImpresos ayuda = new ErpFormatosImpresos();
                        // Top 1 without a type filter, so the layout found may not be in this list
                        // and then clears the selection.
                        ayuda.Query.es.Top = 1;
                        ayuda.Query.Where(ayuda.Query.AvisoCerrado.Equal(true) & ayuda.Query.AvisoCerrado.IsNotNull());
                        if (ayuda.Query.Load())
                        {
                            int pos = ids_formatos.IndexOf(ayuda.Id.Value);
                            this.cmbDisenos.SelectedIndex = pos;
                        }


                    }
                    else
                    {
                        ErpFormatosImpresos ayuda = new ErpFormatosImpresos();
                        ayuda.Query.es.Top = 1;
                        // Open notices need AvisoAbierto true and a non-null AvisoCerrado.
                        ayuda.Query.Where(ayuda.Query.AvisoAbierto.Equal(true) & ayuda.Query.AvisoCerrado.IsNotNull());
                        if (ayuda.Query.Load())
                        {
                            int pos = ids_formatos.IndexOf(ayuda.Id.Value);
                            this.cmbDisenos.SelectedIndex = pos;
                        }
                    }
                }
            }

        }

        
        /// <summary>
        /// After a file is chosen, looks in the current user's personal certificate store for the
        /// first certificate with a private key and reports whether one was found.
        /// </summary>
        void Firma_PDF(string Origen)
        {
            if (DialogoAbre.ShowDialog() == DialogResult.OK)
            {
                // Read-only access to the CurrentUser My store.
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);

                X509Certificate2 certificate = null;
                // Stops at the first certificate whose HasPrivateKey is true.
                if (store.Certificates != null)
                {
                    X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        X509Certificate2 current = enumerator.Current;
                        if (current.HasPrivateKey)
                        {
                            certificate = current;
                            break;
                        }
                    }
                }

                // A message tells the user whether such a certificate was found.
                if (certificate == null)
                    MessageBox.Show("No posee certificados personal con clave privada");
                else
                {
                    MessageBox.Show("Proceso finalizado");

                }

            }

        }
        

        /// <summary>
        /// Returns the series shared by every record in the report's data source for the listed
        /// document types, or "" when series differ, the source is empty or the type is not listed.
        /// Example: series "A","A" give "A"; "A","B" give "".
        /// </summary>
        string obtener_datos(DevExpress.XtraReports.UI.XtraReport reporte, string subcarpeta)
        {
            string serie = "";
            // Each case casts DataSource to that type's collection, so the report must be bound to
            // it.
            switch (subcarpeta)
            {

                case "AlbaranCliente":
                    // Delivery notes compare AlbaranClienteSerie.
                    ErpAlbaranClienteCollection alb = (ErpAlbaranClienteCollection)reporte.DataSource;
                    foreach (ErpAlbaranCliente alfac in alb)
                    {
                        // An empty series counts as not yet seen, so "", "A" gives "A".
                        if (serie == "") serie = alfac.AlbaranClienteSerie;
                        else
                        {
                            // The first difference clears the result and ends the loop.
                            if (serie != alfac.AlbaranClienteSerie)
                            {
                                serie = "";
                                break;
                            }
                        }
                    }

                    break;
                case "PedidoCliente":
                    ErpPedidoClienteCollection ped = (ErpPedidoClienteCollection)reporte.DataSource;
                    foreach (ErpPedidoCliente pedfac in ped)
                    {
                        if (serie == "") serie = pedfac.PedidoClienteSerie;
                        else
                        {
                            if (serie != pedfac.PedidoClienteSerie)
                            {
                                serie = "";
                                break;
                            }
                        }
                    }
                    break;
                case "Presupuesto":
                    ErpPresupuestoCollection pres = (ErpPresupuestoCollection)reporte.DataSource;
                    foreach (ErpPresupuesto presfac in pres)
                    {
                        if (serie == "") serie = presfac.PresupuestoSerie;
                        else
                        {
                            if (serie != presfac.PresupuestoSerie)
                            {
                                serie = "";
                                break;
                            }
                        }
                    }

                    break;
                case "FacturaCliente":
                    ErpFacturasEmitidasCollection fac = (ErpFacturasEmitidasCollection)reporte.DataSource;
                    foreach (ErpFacturasEmitidas facfac in fac)
                    {
                        if (serie == "") serie = facfac.SerieFactura;
                        else
                        {
                            if (serie != facfac.SerieFactura)
                            {
                                serie = "";
                                break;
                            }
                        }
                    }
                    break;

            }
            // selecciona_Informe uses this value as the cost centre for the layout preference.
            return serie;

        }
 
    }
}
