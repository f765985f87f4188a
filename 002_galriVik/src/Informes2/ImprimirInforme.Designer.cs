// The part of ImprimirInforme that the repo lacks: its constructors, Load and designer code (controls
// the pieces name). Written from its ~190 callers and from its sibling TPV/ImprimirInformeTactil, whose
// constructors and Load it mirrors; the pieces hold the rest of the form.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraPrinting;
using galriVik.Genericas;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using TiendaComun;

namespace galriVik.Informes2
{
    public partial class ImprimirInforme
    {
        #region variables

        public List<int> ids_Docs_alb = new List<int>();
        public List<List<int>> vencimiento_Cli = new List<List<int>>();
        public List<string> Cod_clientes = new List<string>();
        public List<string> Correos = new List<string>();
        public List<int> ids_clientes = new List<int>();
        public string codigo_Proveedor = "";
        public bool sin_detalle = false;
        public bool presupuestos = false;
        public bool email = false;
        public bool agrupado_email = false;
        public bool albaranesClientes = false;
        public bool sin_comprimir = false;
        public bool sin_agrupacion = false;
        public bool guarda_alquiler = false;
        public int id_alquiler = -1;
        public string texto_documental = "";
        object Origen_Datos;
        int copias_new = -1;
        int copias = -1;
        int actual = 0;
        int seleccionado = 0;
        static int id_formato = 0;
        string impresora = "";
        string archivorepxsinruta = "";
        string inf_generico = "";
        bool posicionarse = false;
        int Generador_Inf = -1;
        string strDefaultPrinter;

        #endregion

        #region constructores

        // The initial values of the fields declared in ImprimirInforme.3.cs.
        void inicia_campos()
        {
            ids_Docs = new List<int>();
            ids_Docs_ped = new List<int>();
            Servicio_Cli = new List<List<int>>();
            cod_proveedores = new List<string>();
            impresoras_sin_redirec = new List<string>();
            impresoras_redirec = new List<string>();
            ids_formatos = new List<int>();
            parte_id = -1;
            ruta_directorio = "";
        }

        public ImprimirInforme(object _reporte, string _subcarpeta)
        {
            inicia_campos();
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
                InitializeComponent();
            }
        }

        public ImprimirInforme(object _reporte, string _subcarpeta, int _copias)
        {
            inicia_campos();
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
                InitializeComponent();
                copias = _copias;
                tCopias.Text = copias.ToString();
                subcarpeta = _subcarpeta;
            }
        }

        public ImprimirInforme(object _reporte, string _subcarpeta, string _inf_generico, int _Generador_Inf)
        {
            inicia_campos();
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
                Generador_Inf = _Generador_Inf;
                InitializeComponent();
            }
        }

        public ImprimirInforme(object _reporte, string _subcarpeta, string _impresora, string copias = "1", AlbaranEnvio.albarandeenvio _albenv = null)
        {
            inicia_campos();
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
                InitializeComponent();
                tCopias.Text = copias;
                albenv = _albenv;
            }
        }

        public ImprimirInforme(object _reporte, string _subcarpeta, string _archivorepxsinruta, string _impresora, int _copias, bool _desde_demon = false)
        {
            inicia_campos();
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
                archivorepxsinruta = _archivorepxsinruta;
                copias = _copias;
                impresora = _impresora;
                desde_demon = _desde_demon;
                if (!KeyData.Soy_Syvavo)
                {
                    automatico = true;
                }
                InitializeComponent();
            }
        }

        #endregion

        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            if (!automatico)
                copias = Convert.ToInt16(tCopias.Text);
            e.PrintDocument.PrinterSettings.Copies = (short)copias;
        }

        // The designer's Save and Save As (bDisenar_Click) write the layout back into the
        // ErpFormatosImpresos row id_formato, as FrmGeneraInformes' handler does.
        public class SaveCommandHandler : ICommandHandler
        {
            private XRDesignPanel panel;
            public SaveCommandHandler(XRDesignPanel panel)
            {
                this.panel = panel;
            }
            public void HandleCommand(ReportCommand command, object[] args)
            {
                Save();
            }
            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                if (command == ReportCommand.SaveFileAs || command == ReportCommand.SaveFile)
                {
                    useNextHandler = false;
                    return true;
                }
                return false;
            }
            private void Save()
            {
                if (id_formato <= 0)
                {
                    MessageBox.Show("ID de formato no válido.");
                    return;
                }
                ErpFormatosImpresos fi = new ErpFormatosImpresos();
                if (fi.LoadByPrimaryKey(id_formato))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        panel.Report.SaveLayout(ms);
                        fi.Archivo = ms.ToArray();
                        fi.Save();
                    }
                    panel.ReportState = ReportState.Saved;
                    MessageBox.Show("Reporte Guardado Correctamente.");
                }
                else
                {
                    MessageBox.Show("No se encontró el formato en la base de datos.");
                }
            }
        }

        // Each copy is printed as its own job (ImprimirInforme.3.cs sets PAGINA to the copy number).
        private void PrintingSystem_StartPrintunico(object sender, PrintDocumentEventArgs e)
        {
            e.PrintDocument.PrinterSettings.Copies = 1;
        }

        // The number of copies to print: the constructor's when printing automatically, else the box.
        private int devuelve_totales()
        {
            if (automatico)
                return copias;
            return Convert.ToInt16(tCopias.Text);
        }

        // Vista previa: the whole data source in the chosen layout, or one preview a document when
        // several are selected and imp_multi_doc.cfg is set.
        private void bImprimir_Click(object sender, EventArgs e)
        {
            if (Funciones_Estandar.existe_cfg("imp_multi_doc.cfg") && cod_proveedores.Count == 0 && (ids_Docs.Count > 0 || ids_Docs_alb.Count > 0))
            {
                if (ids_Docs.Count > 0)
                {
                    foreach (int item in ids_Docs)
                    {
                        ErpFacturasEmitidasCollection rtlist = new ErpFacturasEmitidasCollection();
                        if (!sin_detalle)
                            rtlist.Custom_Carga_Lista_Facturas_Delegaciones_por_id(item.ToString());
                        else
                            rtlist.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(item.ToString());
                        if (!vista_uno_a_uno(item.ToString() + "-fac", rtlist))
                            break;
                    }
                }
                else
                {
                    foreach (int item in ids_Docs_alb)
                    {
                        ErpAlbaranClienteCollection coleccion = new ErpAlbaranClienteCollection();
                        coleccion.CustomCargaAlbaran_y_Delegaciones_por_id(new List<int> { item });
                        if (!vista_uno_a_uno(item.ToString() + "-alb", coleccion))
                            break;
                    }
                }
            }
            else
            {
                vista_uno_a_uno(subcarpeta, Origen_Datos);
            }
        }

        // Printing started by the service (desde_demon): the named layout, on the named printer.
        private void imprime_desde_demon()
        {
            cmbDisenos.SelectedIndex = cmbDisenos.Items.IndexOf(archivorepxsinruta);
            reporte.PrinterName = impresora;
            reporte.ShowPrintMarginsWarning = false;
            ErpFormatosImpresos formato = new ErpFormatosImpresos();
            if (formato.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                reporte.LoadLayout(new MemoryStream(formato.Archivo));
            RadioImpresora.Checked = true;
            Opcion_Impresion("");
            DialogResult = DialogResult.OK;
            Close();
        }

        // The series shared by every document of the data source ("" when they differ): the centre
        // whose stored layout choice applies.
        private string obtener_datos(XtraReport reporte, string subcarpeta)
        {
            List<string> series = new List<string>();
            switch (subcarpeta)
            {
                case "AlbaranCliente":
                    foreach (ErpAlbaranCliente item in (ErpAlbaranClienteCollection)reporte.DataSource) series.Add(item.AlbaranClienteSerie);
                    break;
                case "PedidoCliente":
                    foreach (ErpPedidoCliente item in (ErpPedidoClienteCollection)reporte.DataSource) series.Add(item.PedidoClienteSerie);
                    break;
                case "Presupuesto":
                    if (reporte.DataSource is ErpPresupuestoCollection)
                        foreach (ErpPresupuesto item in (ErpPresupuestoCollection)reporte.DataSource) series.Add(item.PresupuestoSerie);
                    else
                        foreach (ErpVistaPresupuestoDesglose item in (ErpVistaPresupuestoDesgloseCollection)reporte.DataSource) series.Add(item.PresupuestoSerie);
                    break;
                case "FacturaCliente":
                    foreach (ErpFacturasEmitidas item in (ErpFacturasEmitidasCollection)reporte.DataSource) series.Add(item.SerieFactura);
                    break;
            }
            string retorno = "";
            foreach (string serie in series)
            {
                if (retorno == "")
                    retorno = serie;
                else if (retorno != serie)
                    return "";
            }
            return retorno;
        }

        private void ImprimirInforme_Load(object sender, EventArgs e)
        {
            if (sin_detalle)
                labelsinndetalle.Visible = true;
            cmbTipos.Enabled = false;
            rutacompleta = Application.StartupPath + "\\Informes2\\" + subcarpeta;
            if (!Directory.Exists(rutacompleta))
                Directory.CreateDirectory(rutacompleta);

            recarga_formatos();

            if (Generador_Inf != -1)
            {
                cmbDisenos.Enabled = false;
                cmbDisenos.SelectedIndex = ids_formatos.IndexOf(Generador_Inf);
            }
            else
            {
                selecciona_Informe(mainSGI.UsuarioActual, subcarpeta);
            }

            strDefaultPrinter = ImpresoraData.ImpresoraInformes;
            if (impresora != "") strDefaultPrinter = impresora;

            //Carga las impresoras disponibles en el sistema
            foreach (string tmp in PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(tmp);
                if (tmp == strDefaultPrinter)
                    cmbImpresoras.SelectedIndex = cmbImpresoras.Items.IndexOf(tmp);
            }

            if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario + ".cfg"))
            {
                cmbImpresoras.Enabled = false;
                RadioExcell.Enabled = false;
                RadioImpresora.Enabled = false;
                RadioWord.Enabled = false;
                RadioPDF.Enabled = false;
                RadioPDF.Checked = true;
            }
        }

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton bVistaPrevia;
        private ToolStripButton toolStripButton4;
        private ToolStripButton tsEmail;
        private ToolStripButton bDisenar;
        private ToolStripButton toolStripButton3;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label labelsinndetalle;
        private GroupBox groupBox1;
        private ComboBox cmbTipos;
        private TextBox tCopias;
        private Button button1;
        private OpenFileDialog DialogoAbre;
        private FolderBrowserDialog folderBrowserDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.bVistaPrevia = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.tsEmail = new ToolStripButton();
            this.bDisenar = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.lblmsg = new Label();
            this.labelsinndetalle = new Label();
            this.cmbTipos = new ComboBox();
            this.cmbDisenos = new ComboBox();
            this.cmbImpresoras = new ComboBox();
            this.tCopias = new TextBox();
            this.groupBox1 = new GroupBox();
            this.RadioImpresora = new RadioButton();
            this.RadioPDF = new RadioButton();
            this.RadioWord = new RadioButton();
            this.RadioExcell = new RadioButton();
            this.button1 = new Button();
            this.DialogoGuarda = new SaveFileDialog();
            this.DialogoAbre = new OpenFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.bVistaPrevia, this.toolStripButton4, this.tsEmail, this.bDisenar, this.toolStripButton3 });
            this.toolStrip1.Name = "toolStrip1";
            this.bVistaPrevia.Text = "Vista previa";
            this.toolStripButton4.Text = "Imprimir";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            this.tsEmail.Text = "Email";
            this.tsEmail.Click += new EventHandler(this.tsEmail_Click);
            this.bDisenar.Text = "Diseñar";
            this.bDisenar.Click += new EventHandler(this.bDisenar_Click);
            this.toolStripButton3.Text = "Cerrar";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // etiquetas y combos
            // 
            this.label1.Text = "Tipo";
            this.label1.SetBounds(12, 40, 90, 20);
            this.cmbTipos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipos.SetBounds(110, 38, 260, 21);
            this.label2.Text = "Diseño";
            this.label2.SetBounds(12, 68, 90, 20);
            this.cmbDisenos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDisenos.SetBounds(110, 66, 220, 21);
            this.cmbDisenos.SelectedIndexChanged += new EventHandler(this.cmbDisenos_SelectedIndexChanged);
            this.button1.Text = "...";
            this.button1.SetBounds(336, 65, 34, 23);
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label3.Text = "Impresora";
            this.label3.SetBounds(12, 96, 90, 20);
            this.cmbImpresoras.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImpresoras.SetBounds(110, 94, 260, 21);
            this.label5.Text = "Copias";
            this.label5.SetBounds(12, 124, 90, 20);
            this.tCopias.Text = "1";
            this.tCopias.SetBounds(110, 122, 60, 20);
            // 
            // groupBox1
            // 
            this.groupBox1.Text = "Salida";
            this.groupBox1.SetBounds(12, 150, 358, 60);
            this.RadioImpresora.Text = "Impresora";
            this.RadioImpresora.Checked = true;
            this.RadioImpresora.SetBounds(10, 25, 80, 20);
            this.RadioPDF.Text = "PDF";
            this.RadioPDF.SetBounds(95, 25, 60, 20);
            this.RadioWord.Text = "Word";
            this.RadioWord.SetBounds(160, 25, 60, 20);
            this.RadioExcell.Text = "Excel";
            this.RadioExcell.SetBounds(225, 25, 60, 20);
            this.groupBox1.Controls.AddRange(new Control[] { this.RadioImpresora, this.RadioPDF, this.RadioWord, this.RadioExcell });
            this.lblmsg.SetBounds(12, 218, 358, 20);
            this.labelsinndetalle.Text = "Facturas sin detalle";
            this.labelsinndetalle.Visible = false;
            this.labelsinndetalle.SetBounds(12, 240, 358, 20);
            // 
            // ImprimirInforme
            // 
            this.ClientSize = new System.Drawing.Size(384, 268);
            this.Controls.AddRange(new Control[] { this.toolStrip1, this.label1, this.cmbTipos, this.label2, this.cmbDisenos, this.button1, this.label3, this.cmbImpresoras, this.label5, this.tCopias, this.groupBox1, this.lblmsg, this.labelsinndetalle });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ImprimirInforme";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Imprimir";
            this.Load += new EventHandler(this.ImprimirInforme_Load);
            this.Shown += new EventHandler(this.ImprimirInforme_Shown);
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(this.ImprimirInforme_KeyUp);
            this.FormClosing += new FormClosingEventHandler(this.ImprimirInforme_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
