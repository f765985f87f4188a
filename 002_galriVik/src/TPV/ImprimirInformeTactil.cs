/*
 * Form that lets the user pick a stored report layout, a printer and a copy count, then previews a
 * report built from that layout. Each constructor keeps the passed report and its data source and
 * hooks the start-of-print handler, unless the program is not registered, in which case it only
 * shows a notice and cancels. On load the form makes sure the Informes2 folder and its subfolder
 * exist, fills the design and printer lists, and shows how the chosen clients receive documents.
 * Printing previews either one report over all the data or, when imp_multi_doc.cfg exists, one
 * report per document id. Each preview is rebuilt from the layout bytes stored in the database,
 * with the generator's parameters carried over by position.
 */
#region

using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using Ionic.Zip;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraSpellChecker;
using TiendaComun;
using TiendaNegocio;
using galriVik.Informes2;
using galriVik.Informes2.AlbaranEnvio;
using galriVik.Genericas;
using galriVik.Informes;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;

#endregion

namespace galriVik.TPV
{
    public partial class ImprimirInformeTactil : FormBase
    {
        #region variables


        /// <summary>
        /// Static, so every instance of this form shares one report; each constructor overwrites
        /// it, and vista_todo and vista_uno_a_uno replace it with a freshly built XtraReport.
        /// </summary>
        private static XtraReport reporte;
        /// <summary>
        /// When set, vista_todo copies its eleven values into the first eleven parameters of the
        /// loaded layout.
        /// </summary>
        private albarandeenvio albenv = null;
        private readonly XRDesignPanel panel_diseno = new XRDesignPanel();
        private string subcarpeta;
        private string rutacompleta;
        /// <summary>
        /// Ids of the documents to preview one by one when imp_multi_doc.cfg exists;
        /// bImprimir_Click uses ids_Docs before ids_Docs_alb when both are filled.
        /// </summary>
        public List<int> ids_Docs = new List<int>();
        public List<int> ids_Docs_alb = new List<int>();
        public List<List<int>> Servicio_Cli = new List<List<int>>();
        public List<List<int>> vencimiento_Cli = new List<List<int>>();
        /// <summary>
        /// Client codes whose send method the Load handler looks up and shows in the panel.
        /// </summary>
        public List<string> Cod_clientes = new List<string>();
        public List<string> Correos = new List<string>();
        string strDefaultPrinter;
        public List<string> cod_proveedores = new List<string>();
        /// <summary>
        /// Client ids looked up the same way as Cod_clientes; if both lists are filled, the lookup
        /// by id runs last and its text is the one that stays.
        /// </summary>
        public List<int> ids_clientes = new List<int>(); 
        public string codigo_Proveedor = "";
        string archivorepxsinruta = "";
        /// <summary>
        /// Copy count; -1 until a constructor or the copies box sets it. It is the divisor used to
        /// split the printed pages into original and copies.
        /// </summary>
        int copias = -1;
        int copias_new = -1;
        string impresora = "";
        /// <summary>
        /// When true, the copy count comes from the constructor argument and not from tCopias.
        /// </summary>
        bool automatico = false;
        bool desde_demon = false;
        bool posicionarse = false;
        public bool sin_detalle = false;
        /// <summary>
        /// Id of a stored format to select and lock in the design list; -1 means none, and the
        /// user's saved choice is selected instead.
        /// </summary>
        int Generador_Inf=-1;
        string inf_generico="";
        /// <summary>
        /// Data source of the report as it was passed in, reused by vista_todo as the data of each
        /// rebuilt report.
        /// </summary>
        object Origen_Datos;
        /// <summary>
        /// Running page counter for the current print job, reset to 0 at the start of each preview.
        /// </summary>
        int actual=0;
        int seleccionado = 0;
        string ruta_directorio="";
        bool selecciona_directorio=false;
        public bool email = false;
        public int parte_id=-1;
        public int clt_certificado = 0;
        public bool agrupado_email = false;
        #endregion

        #region controles

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bVistaPrevia;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton tsEmail;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblmsg;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RadioPDF;
        private System.Windows.Forms.RadioButton RadioWord;
        private System.Windows.Forms.RadioButton RadioExcell;
        private System.Windows.Forms.RadioButton RadioImpresora;
        private System.Windows.Forms.SaveFileDialog DialogoGuarda;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private System.Windows.Forms.OpenFileDialog DialogoAbre;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panelenvio;
        private System.Windows.Forms.Label labeltextoenvio;
        private System.Windows.Forms.Label labelenvio;
        private System.Windows.Forms.Label labelsinndetalle;
        private DevExpress.XtraEditors.ComboBoxEdit cmbImpresoras;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDisenos;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipos;
        private System.Windows.Forms.Button button4;
        private DevExpress.XtraEditors.TextEdit tCopias;
        /// <summary>
        /// Designer container. It is not created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region constructores

        public ImprimirInformeTactil(object _reporte, string _subcarpeta)
        {
            // In the unregistered branch InitializeComponent never runs, so the form has no
            // controls and only returns Cancel.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                reporte = (XtraReport)_reporte;
                Origen_Datos = reporte.DataSource;
                // The handler is attached to the PrintingSystem of the report passed in, not to
                // the reports built later by the preview methods.
                reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                subcarpeta = _subcarpeta;
                // Runs last because no field set before it touches a control.
                InitializeComponent();
            }
        }

        public ImprimirInformeTactil(object _reporte, string _subcarpeta, int _copias)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                reporte = (XtraReport)_reporte;
                Origen_Datos = reporte.DataSource;
                reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                // Has to run before tCopias.Text is set, because tCopias is created inside
                // InitializeComponent.
                InitializeComponent();
                copias = _copias;
                // Shows the copy count in the box, so a later read of tCopias gives the same
                // number back unless the user edits it.
                tCopias.Text = copias.ToString();
                subcarpeta = _subcarpeta;
            }
        }
        public ImprimirInformeTactil(object _reporte, string _subcarpeta, string _inf_generico, bool _posicionarse)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                reporte = (XtraReport)_reporte;
                Origen_Datos = reporte.DataSource;
                reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                subcarpeta = _subcarpeta;
                inf_generico = _inf_generico;
                // With this flag set, Load looks for a design whose name matches inf_generico,
                // ignoring case, selects it and locks the list.
                posicionarse = _posicionarse;
                InitializeComponent();
            }
        }
        public ImprimirInformeTactil(object _reporte, string _subcarpeta, string _inf_generico,int _Generador_Inf)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                reporte = (XtraReport)_reporte;
                Origen_Datos = reporte.DataSource;
                reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                subcarpeta = _subcarpeta;
                inf_generico = _inf_generico;
                // Load looks up this id in ids_formatos and selects that design.
                Generador_Inf = _Generador_Inf;
                InitializeComponent();
            }
        }
        /// <summary>
        /// The string parameter copias hides the int field of the same name, so this constructor
        /// only fills the copies box; the field keeps -1 until a preview reads tCopias.
        /// </summary>
        public ImprimirInformeTactil(object _reporte, string _subcarpeta, string _impresora, string copias = "1", albarandeenvio _albenv = null)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                reporte = (XtraReport)_reporte;
                Origen_Datos = reporte.DataSource;
                reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                subcarpeta = _subcarpeta;
                impresora = _impresora;
                // Comes before tCopias.Text and albenv are set, for the same reason as in the
                // constructor that takes an int copy count.
                InitializeComponent();
                tCopias.Text = copias;
                albenv = _albenv;
            }
        }

        public ImprimirInformeTactil(object _reporte, string _subcarpeta, string _archivorepxsinruta, string _impresora, int _copias, bool _desde_demon = false)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                reporte = (XtraReport)_reporte;
                Origen_Datos = reporte.DataSource;
                reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                subcarpeta = _subcarpeta;
                // Stored here and not read anywhere else on this form.
                archivorepxsinruta = _archivorepxsinruta;
                copias = _copias;
                impresora = _impresora;
                desde_demon = _desde_demon;
                // Any install other than Soy_Syvavo prints automatically, using the copies passed
                // in rather than the text box.
                if (!KeyData.Soy_Syvavo)
                {
                    automatico = true;
                }
                InitializeComponent();
            }
            
        }

        #endregion

        #region eventos

        /// <summary>
        /// Called by the printing system when a print job starts. In automatic mode it applies the
        /// stored copy count; otherwise it applies copias_new and then reloads copias from the
        /// copies box.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            if (automatico)
            {
                // copias is an int, and it is converted through its text into the short that
                // PrinterSettings.Copies needs.
                e.PrintDocument.PrinterSettings.Copies = short.Parse(copias.ToString());
            }
            else if (!automatico)
            {
                e.PrintDocument.PrinterSettings.Copies = (short)copias_new;
                // Convert.ToInt16 throws FormatException if the box holds text that is not a
                // number.
                copias =(short) Convert.ToInt16(tCopias.Text);
            }
        }
        
        void PrintingSystem_FinPagina(object sender, PagePaintEventArgs e)
        {
           
            
        }

        /// <summary>
        /// Marks each page after the first copy's pages as a copy. With 6 pages and copias = 3,
        /// each copy has 6/3 = 2 pages, so pages 1–2 get an empty OrioCopy text and pages 3–6 get
        /// "COPIA".
        /// </summary>
        private void PrintingSystem_AntesImprimir_Pagina(object sender, PagePaintEventArgs e)
        {
            // The second argument makes the search go through nested controls; a layout without
            // OrioCopy gets null here and the text is left alone.
            XRControl rel_texto = reporte.FindControl("OrioCopy",true);
            actual++;
            // Integer division, so with 7 pages and 3 copies each copy counts as 2 pages and pages
            // 3–7 are marked.
            int paginas_copias = e.Page.Document.PageCount/copias;
            if (actual>paginas_copias)
            {
                if (rel_texto != null) rel_texto.Text = "COPIA";
            }
            else
            {
                if (rel_texto != null) rel_texto.Text = "";
            }
             

        }
        #endregion

        #region Formulario
        /// <summary>
        /// Setup order matters: folders first, then the design list, then the design choice,
        /// printers, the cloud lock and the send-method panel.
        /// </summary>
        private void ImprimirInformeTactil_Load(object sender, EventArgs e)
        {
            // Only the label's visibility changes; sin_detalle is read again when invoices are
            // loaded one by one.
            if(sin_detalle)
            labelsinndetalle.Visible=true;
            String[] directorios;
            cmbTipos.Enabled = false;
            try
            {
                // If listing Informes2 fails, for example because it does not exist, the folder is
                // created beside the executable. The list itself is not used afterwards.
                directorios = Directory.GetDirectories(Application.StartupPath + "\\Informes2\\");
            }
            catch
            {
                Directory.SetCurrentDirectory(Application.StartupPath);
                Directory.CreateDirectory("Informes2");
            }
            
            
            rutacompleta = Application.StartupPath + "\\Informes2\\" + subcarpeta;
            try
            {
                directorios = Directory.GetDirectories(rutacompleta);
            }
            catch
            {
                // Creates the report subfolder inside Informes2 and lists it again. That second
                // listing is not guarded, so a failure to create the folder surfaces here.
                Directory.SetCurrentDirectory(Application.StartupPath + "\\Informes2\\");
                Directory.CreateDirectory(subcarpeta);
                directorios = Directory.GetDirectories(rutacompleta);
            }


            
                
            cmbDisenos.Properties.Items.Clear();
            // Fills cmbDisenos; the design lookups below index ids_formatos in step with this
            // list.
            recarga_formatos();


            if (Generador_Inf != -1)
            {
                cmbDisenos.Enabled = false;
                // IndexOf gives -1 when the id is not in the list, and that clears the selection.
                int index = ids_formatos.IndexOf(Generador_Inf);
                cmbDisenos.SelectedIndex = index;
            }
            else
            {
                selecciona_Informe(mainSGI.UsuarioActual, subcarpeta);
            }
           
                // The configured report printer is the default. An explicit printer from the
                // constructor replaces it on the next line.
                strDefaultPrinter = ImpresoraData.ImpresoraInformes;
           

            if (impresora != "") strDefaultPrinter = impresora;

            //Carga las impresoras disponibles en el sistema
            foreach (string tmp in PrinterSettings.InstalledPrinters)
            {
                // Every installed printer is listed; the one whose name exactly matches
                // strDefaultPrinter is selected. If none matches, nothing is selected.
                cmbImpresoras.Properties.Items.Add(tmp);
                if (tmp == strDefaultPrinter)
                {
                    cmbImpresoras.SelectedIndex = cmbImpresoras.Properties.Items.IndexOf(tmp);
                }
            }

            if (posicionarse)
            {
                // Runs after the other design choices, so a match here overrides them and locks
                // the list.
                int index = posicionate(inf_generico);
                if (index != -1)
                {
                    cmbDisenos.SelectedIndex = index;
                    cmbDisenos.Enabled = false;
                }

            }
            // A PlusCloud config, either global or for the current user, forces PDF output and
            // disables the printer and format choices.
            if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud"+ UsuarioData.Id_Usuario + ".cfg"))
            {
                cmbImpresoras.Enabled = false;
                RadioExcell.Enabled = false;
                RadioImpresora.Enabled = false;
                RadioWord.Enabled = false;
                RadioPDF.Enabled = false;
                RadioPDF.Checked = true;
            }
            #region envio
            
            if (Cod_clientes.Count > 0)
            {
                ErpClienteCollection clientes = new ErpClienteCollection();

                // Loads every client whose code is in Cod_clientes in a single query.
                clientes.Query.Where(clientes.Query.ClienteCodigo.In(Cod_clientes));
                List<int> tipos_envio = new List<int>();
                if(clientes.Query.Load())
                {
                    foreach (ErpCliente item in clientes)
                    {
                        // A null send type counts as 0 and shows as "Email". The loop stops as
                        // soon as two different types are seen. For types 1, 1, 2 the list becomes
                        // [1], then [1, 2], and the mixed-method text is shown.
                        if (!tipos_envio.Contains(item.ClienteTipoEnvio.GetValueOrDefault())) tipos_envio.Add(item.ClienteTipoEnvio.GetValueOrDefault());
                        if (tipos_envio.Count > 1) break;

                    }
                    
                }
                panelenvio.Visible = true;
                // With no clients loaded the list is empty, so the count is 0 and the mixed-method
                // text is shown as well.
                if (tipos_envio.Count == 1)
                {
                    switch (tipos_envio[0])
                    {
                        case 0:
                            labeltextoenvio.Text = "Email";
                            break;
                        case 1:
                            labeltextoenvio.Text = "Carta";
                            break;
                        case 2:
                            labeltextoenvio.Text = "Email + Carta";
                            break;
                        case 3:
                            labeltextoenvio.Text = "Otro";
                            break;
                        case 4:
                            labeltextoenvio.Text = "Sin Envío";
                            break;
                        // Type values outside 0–4 leave the label's text as it was.
                        default:
                            break;
                    }
                    
                }
                else
                labeltextoenvio.Text = "Se han seleccionado clientes con diferente método de envío";

            }

            if (ids_clientes.Count > 0)
            {
                ErpClienteCollection clientes = new ErpClienteCollection();

                // Same lookup as above, keyed by client id instead of client code.
                clientes.Query.Where(clientes.Query.ClienteId.In(ids_clientes));
                List<int> tipos_envio = new List<int>();
                if (clientes.Query.Load())
                {
                    foreach (ErpCliente item in clientes)
                    {
                        if (!tipos_envio.Contains(item.ClienteTipoEnvio.GetValueOrDefault())) tipos_envio.Add(item.ClienteTipoEnvio.GetValueOrDefault());
                        if (tipos_envio.Count > 1) break;

                    }

                }


                panelenvio.Visible = true;
                if (tipos_envio.Count ==1)
                {
                    switch (tipos_envio[0])
                    {
                        case 0:
                            labeltextoenvio.Text = "Email";
                            break;
                        case 1:
                            labeltextoenvio.Text = "Carta";
                            break;
                        case 2:
                            labeltextoenvio.Text = "Email + Carta";
                            break;
                        case 3:
                            labeltextoenvio.Text = "Otro";
                            break;
                        case 4:
                            labeltextoenvio.Text = "Sin Envío";
                            break;
                        default:
                            break;
                    }
                    
                }
                else
                    labeltextoenvio.Text = "Se han seleccionado clientes con diferente método de envío";

            }

            #endregion envio
        }
        
        /// <summary>
        /// Returns the index of the design whose name matches informe, ignoring case, or -1. The
        /// loop does not stop early, so if two names match, the later one wins.
        /// </summary>
        private int posicionate(string informe)
        {
            int index = -1;

            for (int i = 0; i < cmbDisenos.Properties.Items.Count; i++)
            {
                if (informe.ToLower() == cmbDisenos.Properties.Items[i].ToString().ToLower())
                {
                    index = i;
                }
            }
            return index;
        }
        #endregion

        #region funciones

        /// <summary>
        /// Without document ids the whole data source goes into one preview. With ids, each
        /// document gets its own preview only when imp_multi_doc.cfg exists and no supplier codes
        /// are set; otherwise everything goes into one preview.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            if (ids_Docs.Count == 0 && ids_Docs_alb.Count==0)
            {
                vista_todo();
            }
            else
            {
                if (Funciones_Estandar.existe_cfg("imp_multi_doc.cfg") && cod_proveedores.Count == 0)
                {
                    // Invoice ids take priority: when ids_Docs has entries, ids_Docs_alb is not
                    // used in this branch.
                    if (ids_Docs.Count > 0)
                    {
                        if (!sin_detalle)
                        {
                            foreach (int item in ids_Docs)
                            {
                                ErpFacturasEmitidasCollection rtlist = new ErpFacturasEmitidasCollection();
                                // Loads the single invoice as its own data source; the report is
                                // named "<id>-fac".
                                rtlist.Custom_Carga_Lista_Facturas_Delegaciones_por_id(item.ToString());
                                // A false return means no design exists or the layout failed to
                                // load; the loop stops instead of showing the same error for every
                                // document.
                                if (!vista_uno_a_uno(item.ToString() + "-fac", rtlist))
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            foreach (int item in ids_Docs)
                            {
                                ErpFacturasEmitidasCollection rtlist = new ErpFacturasEmitidasCollection();
                                // Same as above, but loads the invoice through the variant without
                                // detail lines.
                                rtlist.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(item.ToString());
                                if (!vista_uno_a_uno(item.ToString() + "-fac", rtlist))
                                {
                                    break;
                                }
                            }
                        }

                    }
                    else
                    {

                        foreach (int item in ids_Docs_alb)
                        {
                            //Albaranes de cliente
                            ErpAlbaranClienteCollection coleccion = new ErpAlbaranClienteCollection();
                            var lista_ids = new List<int>();
                            lista_ids.Add(item);
                            // The collection loader takes a list, so the single id is wrapped in
                            // one.
                            coleccion.CustomCargaAlbaran_y_Delegaciones_por_id(lista_ids);
                            if (!vista_uno_a_uno(item.ToString() + "-alb", coleccion))
                            {
                                break;
                            }
                        }
                    }
                }
                //Todos a la vez en un solo informe
                else
                {
                    vista_todo();
                }
            }

        }

        /// <summary>
        /// Builds a new report from the selected stored layout, binds it to the original data
        /// source and shows it in a modal preview.
        /// </summary>
        private void vista_todo()
        {
            if (cmbDisenos.Properties.Items.Count == 0)
            {
                MessageBox.Show(
                    "No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
            }
            else
            {
                actual = 0;

                // In manual mode the copy count comes from the box, and a non-numeric entry throws
                // here.
                if (!automatico) copias = (short)Convert.ToInt16(tCopias.Text);

                // The path built here from the type and design choices is not used later in this
                // method.
                string rutacompletaconarchivo = ""; ;

                if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1)
                {
                    rutacompletaconarchivo = rutacompleta + "\\" + cmbTipos.SelectedItem + "\\";
                }
                else
                {
                    rutacompletaconarchivo = rutacompleta + "\\";
                }

                if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1)
                {
                    rutacompletaconarchivo = rutacompletaconarchivo + cmbDisenos.SelectedItem;
                }
                else
                {
                    rutacompletaconarchivo = "";
                }
                int j = 0;
                Parameter[] parameters = new Parameter[1];
                // The report is about to be replaced, so the generator's parameters are copied
                // first so their values can be restored after the layout loads.
                if (subcarpeta == "Generador")
                {
                    if (reporte.Parameters.Count > 0)
                        parameters = new Parameter[reporte.Parameters.Count];
                    foreach (Parameter item in reporte.Parameters)
                    {
                        parameters[j] = new Parameter();
                        parameters[j].Description = item.Description;
                        parameters[j].Name = item.Name;
                        parameters[j].ParameterType = item.ParameterType;
                        parameters[j].Site = item.Site;
                        parameters[j].Value = item.Value;
                        parameters[j].Visible = item.Visible;


                        j++;
                    }
                }





                // A fresh report, so nothing from the previous layout or its event handlers
                // carries over.
                reporte = new XtraReport();

                reporte.DataSource = Origen_Datos;


                ErpFormatosImpresos informe_cargar = new ErpFormatosImpresos();




                //Carga el informe 
                if (informe_cargar.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                {
                    MemoryStream ms = new MemoryStream(informe_cargar.Archivo);
                    // The stored bytes hold the whole layout; LoadLayout replaces the report's
                    // bands and parameters with the ones in them.
                    reporte.LoadLayout(ms);
                }
                else
                {
                    MessageBox.Show("Error cargando formato");
                    return;
                }





                // Drops any pages already generated, so the preview builds the document again from
                // the new layout.
                reporte.PrintingSystem.ClearContent();

                j = 0;

                if (subcarpeta == "Generador")
                {
                    try
                    {
                        // Parameters are matched by position, not by name. If the new layout has
                        // fewer parameters, or the saved array holds only a null slot, the first
                        // bad access throws, the empty catch ends the copy, and the values before
                        // that point stay set.
                        foreach (Parameter item in parameters)
                        {
                            reporte.Parameters[j].Description = item.Description;
                            reporte.Parameters[j].Name = item.Name;
                            reporte.Parameters[j].ParameterType = item.ParameterType;
                            reporte.Parameters[j].Site = item.Site;
                            reporte.Parameters[j].Value = item.Value;
                            reporte.Parameters[j].Visible = item.Visible;


                            j++;
                        }

                    }
                    catch
                    {
                    }
                }
                // Stops the preview from asking the user for parameter values that were already
                // filled in.
                reporte.RequestParameters = false;

                #region albaran de envio

                if (albenv != null)
                {
                    // The layout must declare at least eleven parameters in this order, from the
                    // date at 0 to the prepaid-postage flag at 10; fewer throws an index error.
                    reporte.Parameters[0].Value = albenv.fecha.Value;
                    reporte.Parameters[1].Value = albenv.provincia.Value;
                    reporte.Parameters[2].Value = albenv.destinatario.Value;
                    reporte.Parameters[3].Value = albenv.domicilio.Value;
                    reporte.Parameters[4].Value = albenv.codigopostal.Value;
                    reporte.Parameters[5].Value = albenv.telefono.Value;
                    reporte.Parameters[6].Value = albenv.poblacion.Value;
                    reporte.Parameters[7].Value = albenv.bultos.Value;
                    reporte.Parameters[8].Value = albenv.kilos.Value;
                    reporte.Parameters[9].Value = albenv.observaciones.Value;
                    reporte.Parameters[10].Value = albenv.portespagados.Value;
                }

 
                #endregion


                // Modal, so the form waits here until the preview is closed.
                reporte.ShowPreviewDialog();


            }

        }

        /// <summary>
        /// Same build as vista_todo, but for a single document: the report gets the given name and
        /// the supplied data source, and it returns false when no design exists or the layout fails
        /// to load, so the caller can stop.
        /// </summary>
        private bool vista_uno_a_uno(string name, object Origen_Datos)
        {
            if (cmbDisenos.Properties.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                return false;
            }
            else
            {

                actual = 0;

                // Read again for each document, so a change to the box between documents is picked
                // up.
                if (!automatico) copias = (short)Convert.ToInt16(tCopias.Text);

                string rutacompletaconarchivo = ""; ;

                if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1)
                {
                    rutacompletaconarchivo = rutacompleta + "\\" + cmbTipos.SelectedItem + "\\";
                }
                else
                {
                    rutacompletaconarchivo = rutacompleta + "\\";
                }

                if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1)
                {
                    rutacompletaconarchivo = rutacompletaconarchivo + cmbDisenos.SelectedItem;
                }
                else
                {
                    rutacompletaconarchivo = "";
                }
                int j = 0;
                // The saved parameters come from the report built for the previous document, so
                // the values carry from one document to the next.
                var parameters = new Parameter[1];
                if (subcarpeta == "Generador")
                {
                    if (reporte.Parameters.Count > 0)
                        parameters = new Parameter[reporte.Parameters.Count];
                    foreach (Parameter item in reporte.Parameters)
                    {
                        parameters[j] = new Parameter();
                        parameters[j].Description = item.Description;
                        parameters[j].Name = item.Name;
                        parameters[j].ParameterType = item.ParameterType;
                        parameters[j].Site = item.Site;
                        parameters[j].Value = item.Value;
                        parameters[j].Visible = item.Visible;


                        j++;
                    }
                }





                reporte = new XtraReport();
                // Gives the name "<id>-fac" or "<id>-alb" from the caller to each single-document
                // report.
                reporte.Name = name;
                reporte.DataSource = Origen_Datos;



                ErpFormatosImpresos informe_cargar = new ErpFormatosImpresos();




                //Carga el informe 
                if (informe_cargar.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                {
                    MemoryStream ms = new MemoryStream(informe_cargar.Archivo);
                    reporte.LoadLayout(ms);
                }
                else
                {
                    MessageBox.Show("Error cargando formato");
                    return false;
                }







                

                
                reporte.PrintingSystem.ClearContent();

                j = 0;
               

                if (subcarpeta == "Generador")
                {
                    try
                    {
                        foreach (Parameter item in parameters)
                        {
                            reporte.Parameters[j].Description = item.Description;
                            reporte.Parameters[j].Name = item.Name;
                            reporte.Parameters[j].ParameterType = item.ParameterType;
                            reporte.Parameters[j].Site = item.Site;
                            reporte.Parameters[j].Value = item.Value;
                            reporte.Parameters[j].Visible = item.Visible;


                            j++;
                        }

                    }
                    catch
                    {
                    }
                }
                reporte.RequestParameters = false;

                
                // Not modal, so the caller's loop opens one preview per document without waiting
                // for earlier ones to close.
                reporte.ShowPreview();
                return true;

            }
        }
        #endregion
    }
}

namespace galriVik.TPV
{
    partial class ImprimirInformeTactil
    {
        /// <summary>
        /// Creates the controls, adds the toolbar buttons in display order, and wires the form,
        /// toolbar, button and design-list events. The field controls are stacked in an auto-sizing
        /// flow panel docked at the top, which is added before the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bVistaPrevia = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.tsEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label5 = new System.Windows.Forms.Label();
            this.lblmsg = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RadioPDF = new System.Windows.Forms.RadioButton();
            this.RadioWord = new System.Windows.Forms.RadioButton();
            this.RadioExcell = new System.Windows.Forms.RadioButton();
            this.RadioImpresora = new System.Windows.Forms.RadioButton();
            this.DialogoGuarda = new System.Windows.Forms.SaveFileDialog();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.button1 = new System.Windows.Forms.Button();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController();
            this.DialogoAbre = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panelenvio = new System.Windows.Forms.Panel();
            this.labeltextoenvio = new System.Windows.Forms.Label();
            this.labelenvio = new System.Windows.Forms.Label();
            this.labelsinndetalle = new System.Windows.Forms.Label();
            this.cmbImpresoras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDisenos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTipos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.button4 = new System.Windows.Forms.Button();
            this.tCopias = new DevExpress.XtraEditors.TextEdit();
            this.bVistaPrevia.Text = "Vista Previa";
            this.toolStrip1.Items.Add(this.bVistaPrevia);
            this.toolStripButton4.Text = "";
            this.toolStrip1.Items.Add(this.toolStripButton4);
            this.tsEmail.Text = "Email";
            this.toolStrip1.Items.Add(this.tsEmail);
            this.toolStripButton1.Text = "";
            this.toolStrip1.Items.Add(this.toolStripButton1);
            this.toolStripButton3.Text = "";
            this.toolStrip1.Items.Add(this.toolStripButton3);
            this.toolStrip1.Items.Add(this.toolStripSeparator2);
            this.toolStripButton4.Click += this.toolStripButton4_Click;
            this.tsEmail.Click += this.tsEmail_Click;
            this.KeyUp += this.ImprimirInformeTactil_KeyUp;
            this.FormClosing += this.ImprimirInformeTactil_FormClosing;
            this.toolStripButton3.Click += this.toolStripButton3_Click;
            this.Shown += this.ImprimirInformeTactil_Shown;
            this.button1.Click += this.button1_Click;
            this.cmbDisenos.SelectedIndexChanged += this.cmbDisenos_SelectedIndexChanged;
            this.button4.Click += this.button4_Click;
            this.Load += this.ImprimirInformeTactil_Load;
            this.panelCampos = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCampos.AutoSize = true;
            this.panelCampos.Controls.Add(this.label3);
            this.panelCampos.Controls.Add(this.label2);
            this.panelCampos.Controls.Add(this.label1);
            this.panelCampos.Controls.Add(this.label5);
            this.panelCampos.Controls.Add(this.lblmsg);
            this.panelCampos.Controls.Add(this.groupBox1);
            this.panelCampos.Controls.Add(this.RadioPDF);
            this.panelCampos.Controls.Add(this.RadioWord);
            this.panelCampos.Controls.Add(this.RadioExcell);
            this.panelCampos.Controls.Add(this.RadioImpresora);
            this.panelCampos.Controls.Add(this.button1);
            this.panelCampos.Controls.Add(this.panelenvio);
            this.panelCampos.Controls.Add(this.labeltextoenvio);
            this.panelCampos.Controls.Add(this.labelenvio);
            this.panelCampos.Controls.Add(this.labelsinndetalle);
            this.panelCampos.Controls.Add(this.cmbImpresoras);
            this.panelCampos.Controls.Add(this.cmbDisenos);
            this.panelCampos.Controls.Add(this.cmbTipos);
            this.panelCampos.Controls.Add(this.button4);
            this.panelCampos.Controls.Add(this.tCopias);
            this.gradientPanel1.Controls.Add(this.panelCampos);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "ImprimirInformeTactil";
        }

        /// <summary>
        /// Flow panel that stacks the labels, choices and buttons of the form.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panelCampos;
    }
}
