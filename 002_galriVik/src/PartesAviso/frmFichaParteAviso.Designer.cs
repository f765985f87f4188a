using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using Infragistics.Win.UltraWinTabControl;

namespace galriVik.PartesAviso
{
    /// <summary>
    /// The piece of the service-call record (ERP_PARTESAVISO) that the repository lacks: its
    /// constructor as the lists, the agenda and the other forms call it (call id or -1 for a new
    /// one, appointment id or -1), its state, its controls in their plainest working layout (the
    /// data tab, the notice and solution texts, the employees and the ISO rules), bound to the
    /// call through ERP_PARTESAVISO_BS as the pieces read them after EndEdit, with each control's
    /// handler of the pieces wired by its name, and cargar_datos_aviso, which shows the loaded
    /// call's codes that are not bound (site, section, employees, state, branch, quotation).
    /// </summary>
    public partial class frmFichaParteAviso
    {
        /// <summary>True when the form creates a new call; the callers set it after the constructor.</summary>
        public bool bNuevo;
        /// <summary>Customer code the call is opened for ("" for any).</summary>
        public string clt_parte = "";
        /// <summary>Set once a new call has been saved and the form goes on with a new one.</summary>
        public bool guardaynuevo = false;

        int id_parte = -1;
        int id_agenda = -1;
        int id_pre = -1;
        ErpPartesAviso parte;
        ErpPartesAvisoCollection erpPartesAvisoCollection1 = new ErpPartesAvisoCollection();
        Dictionary<int, Dictionary<int, int>> normas = new Dictionary<int, Dictionary<int, int>>();
        List<Panel> paneles = new List<Panel>();
        List<int> filtro = new List<int>();
        int contador_item = 0;
        int contador_tipo = 0;
        int index_tab = 0;
        // Raised from construction (the combos get their lists there) until the end of Load.
        bool iniciando = true;
        bool imprimiendo = false;
        bool eliminado = false;
        bool modo_change = false;
        string obra_ant = "";

        private IContainer components = null;
        private BindingSource ERP_PARTESAVISO_BS;
        private ImageList imageList1;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private ToolStrip botonera;
        private ToolStripButton bBuscar, bGuardar, bImprimir, bSalir, btnGestDoc, btnalbaran, btncancela, btnfacturar,
            btnimpresiontermica, btnsesiones, btnimaganes, toolStripButton1, btnacepta;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem, restauratarVentanaToolStripMenuItem, verFichaClienteToolStripMenuItem;
        private ContextMenuStrip contextMenuGrupo;
        private UltraTabControl ultraTabControl1;
        private UltraTabPageControl ultraTabPageControl1, ultraTabPageControl2, ultraTabPageControl3, ultraTabPageControl4;
        private TableLayoutPanel tablaDatos;
        private TextBox tNumParte, tCodCliente, tCliente, edtcltgrupo, edtdescltgrupo, coddelega, nomdelega, tObra, EditContrato,
            edtdescontrato, editreferenciacontrato, tCodEstado, tEstado, edtcodrecogido, nomrecogido, tCodUsuario, tUsuario,
            edtnombredep, nomclasi, nomsec, tDuracion, tDoc, tCodPaisEnv, tDescPaisEnv, tCodProvEnv, tDescProvEnv, tCodLocEnv,
            tDescLocEnv, tCodTipoCalleEnv, tDescTipoCalleEnv, tDireccionEnv, tCodPostalEnv, edtkilometraje;
        private DevExpress.XtraEditors.ButtonEdit edtdepar, edtclasi, edtsec;
        private DevExpress.XtraEditors.LabelControl edtsaldoriesgo, edtprocenriesgo, edtpenfac;
        private DevExpress.XtraEditors.DateEdit dateEdit1, dateEdit2, dateEditFechaIni, dateEditFechaFin;
        private DevExpress.XtraEditors.TimeEdit timeEditHoraIni, timeEditHoraFin;
        private ComboBox cmbapartados, comboBoxTipoParte, comboBoxPrioridad, comboBoxlugar, comboBoxAlbaranes;
        private Button btnclientechange, btnircliente, btnaddobra, btnbotonapartado, btnbuscarmatricula;
        private Label labelfinalizado, label27, label42, labelMSN;
        private LinkLabel linkLabelpresup, linkLabel1, linkLabel2, linkLabel3;
        private DevExpress.XtraRichEdit.RichEditControl re_aviso, re_solucion;
        private CheckedListBox chkempleados;
        private ToolStrip botoneraEmpleados;
        private ToolStripButton tsBttFiltrar;
        private Panel paneliso, panelprincipal, panelNoISO;

        /// <summary>A new call, as the main menu's "Parte de aviso" items open it.</summary>
        public frmFichaParteAviso() : this(-1, -1)
        {
        }

        public frmFichaParteAviso(int _id_parte, int _id_agenda)
        {
            InitializeComponent();
            id_parte = _id_parte;
            id_agenda = _id_agenda;
            bNuevo = _id_parte == -1;

            ErpTipoParteCollection tipos = new ErpTipoParteCollection();
            tipos.LoadAll();
            comboBoxTipoParte.DataSource = tipos;
            comboBoxTipoParte.DisplayMember = "TipoParteNombre";
            comboBoxTipoParte.ValueMember = "TipoParteId";
            ErpPrioridadParteCollection prioridades = new ErpPrioridadParteCollection();
            prioridades.LoadAll();
            comboBoxPrioridad.DataSource = prioridades;
            comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            comboBoxPrioridad.ValueMember = "PrioridadId";
        }

        /// <summary>
        /// Shows the codes of the loaded call that are kept outside the bindings, and their names:
        /// number, customer, site and section, contract, state, who took and who does the call,
        /// branch, section, place and linked quotation.
        /// </summary>
        private void cargar_datos_aviso()
        {
            bool antes = iniciando;
            iniciando = true;
            tNumParte.Text = parte.ParteId.HasValue ? parte.ParteId.ToString() : "";
            tCliente.Text = parte.ParteClienteCodigo.HasValue ? TiendaNegocio.ClienteCN.ClienteToString(parte.ParteClienteCodigo.ToString()) : "";

            tCodObra.Text = "0";
            tObra.Text = "Sin Obra";
            cmbapartados.DataSource = null;
            cmbapartados.Items.Clear();
            ErpObras obra = new ErpObras();
            if (parte.ParteObraId.HasValue && obra.LoadByPrimaryKey(parte.ParteObraId.Value))
            {
                tCodObra.Text = obra.ObraCodigo.ToString();
                tObra.Text = TiendaNegocio.ObrasCN.Obra_to_String(parte.ParteObraId.Value);
                Carga_Combo_Apartados_listado(parte.ParteObraId.Value, parte.ParteApartado ?? -1);
            }
            obra_ant = tCodObra.Text;

            tCodEstado_Validating(tCodEstado, new CancelEventArgs());

            string nombre;
            edtcodrecogido.Text = parte.ParteUsuarioCreaId.HasValue ? TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(parte.ParteUsuarioCreaId.Value, out nombre).ToString() : "";
            if (edtcodrecogido.Text == "-1") edtcodrecogido.Text = "";
            nomrecogido.Text = edtcodrecogido.Text != "" ? TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(edtcodrecogido.Text)) : "";
            tCodUsuario.Text = parte.ParteUsuarioRealizaId.HasValue ? TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(parte.ParteUsuarioRealizaId.Value, out nombre).ToString() : "";
            if (tCodUsuario.Text == "-1") tCodUsuario.Text = "";
            tUsuario.Text = tCodUsuario.Text != "" ? TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(tCodUsuario.Text)) : "";

            nomdelega.Text = "Sin Delegación";
            coddelega.Text = "0";
            ErpDelegaciones delega = new ErpDelegaciones();
            if (parte.ParteDelegaFk.HasValue && delega.LoadByPrimaryKey(parte.ParteDelegaFk.Value))
            {
                coddelega.Text = delega.Delegacion.ToString();
                nomdelega.Text = delega.Nombre;
            }

            nomsec.Text = string.IsNullOrEmpty(parte.ParteSeccion) ? "" : TiendaNegocio.ContaSecCN.SeccionToString(parte.ParteSeccion.Trim());
            int lugar;
            comboBoxlugar.SelectedIndex = int.TryParse(parte.ParteLugar, out lugar) && lugar >= 0 && lugar < comboBoxlugar.Items.Count ? lugar : 0;

            id_pre = parte.PartePresupFk ?? -1;
            tDoc.Text = "";
            linkLabelpresup.Visible = false;
            ErpPresupuesto p = new ErpPresupuesto();
            if (id_pre != -1 && p.LoadByPrimaryKey(id_pre))
            {
                tDoc.Text = p.PresupuestoSerie + @"\" + p.PresupuestoNum.ToString() + @"\" + p.PresupuestoEjercicio;
                linkLabelpresup.Visible = true;
            }
            iniciando = antes;
        }

        /// <summary>A word added to the dictionary from the notice's menu: the checker reloads it.</summary>
        private void add_ItemClick(object sender, EventArgs e)
        {
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            re_aviso.SpellChecker = null;
            re_aviso.SpellChecker = spellChecker1;
        }

        /// <summary>A word added to the dictionary from the solution's menu: the checker reloads it.</summary>
        private void add_trabajoItemClick(object sender, EventArgs e)
        {
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            re_solucion.SpellChecker = null;
            re_solucion.SpellChecker = spellChecker1;
        }

        private static TextBox Texto(string nombre, bool soloLectura = false, int ancho = 90)
        {
            return new TextBox { Name = nombre, ReadOnly = soloLectura, Width = ancho };
        }

        private void Fila(string titulo, params Control[] controles)
        {
            int n = tablaDatos.RowCount++;
            tablaDatos.Controls.Add(new Label { Text = titulo, AutoSize = true, Anchor = AnchorStyles.Left }, 0, n);
            FlowLayoutPanel f = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            f.Controls.AddRange(controles);
            tablaDatos.Controls.Add(f, 1, n);
        }

        private void Enlaza(Control c, string propiedad, string campo)
        {
            c.DataBindings.Add(new Binding(propiedad, ERP_PARTESAVISO_BS, campo, true, DataSourceUpdateMode.OnValidation));
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ERP_PARTESAVISO_BS = new BindingSource(this.components);
            this.ERP_PARTESAVISO_BS.DataSource = typeof(ErpPartesAviso);
            this.imageList1 = new ImageList(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker();

            // toolbar
            this.botonera = new ToolStrip();
            this.bGuardar = new ToolStripButton("Guardar");
            this.bBuscar = new ToolStripButton("Buscar") { Enabled = false };
            this.bImprimir = new ToolStripButton("Imprimir");
            this.btnimpresiontermica = new ToolStripButton("Impresión térmica");
            this.toolStripButton1 = new ToolStripButton("Etiquetas");
            this.btnpresupuesto = new ToolStripButton("Presupuesto");
            this.btnalbaran = new ToolStripButton("Albarán");
            this.btnfacturar = new ToolStripButton("Facturar");
            this.btnacepta = new ToolStripButton("Finalizar");
            this.btncancela = new ToolStripButton("Reabrir");
            this.btnsesiones = new ToolStripButton("Sesiones");
            this.btnimaganes = new ToolStripButton("Imágenes");
            this.btnGestDoc = new ToolStripButton("Documentos");
            this.toolStripDropDownButton3 = new ToolStripDropDownButton("Ventana");
            this.maximizarVentanaToolStripMenuItem = new ToolStripMenuItem("Maximizar ventana");
            this.restauratarVentanaToolStripMenuItem = new ToolStripMenuItem("Restaurar ventana");
            this.bSalir = new ToolStripButton("Salir");
            this.toolStripDropDownButton3.DropDownItems.AddRange(new ToolStripItem[] { this.maximizarVentanaToolStripMenuItem, this.restauratarVentanaToolStripMenuItem });
            this.botonera.Items.AddRange(new ToolStripItem[] { this.bGuardar, this.bBuscar, this.bImprimir, this.btnimpresiontermica, this.toolStripButton1,
                new ToolStripSeparator(), this.btnpresupuesto, this.btnalbaran, this.btnfacturar, this.btnacepta, this.btncancela, this.btnsesiones,
                this.btnimaganes, this.btnGestDoc, new ToolStripSeparator(), this.toolStripDropDownButton3, this.bSalir });
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            this.bBuscar.Click += new EventHandler(this.bBuscar_Click);
            this.bImprimir.Click += new EventHandler(this.bImprimir_Click);
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.btnpresupuesto.Click += new EventHandler(this.btnpresupuesto_Click);
            this.btnalbaran.Click += new EventHandler(this.btnalbaran_Click);
            this.btnfacturar.Click += new EventHandler(this.btnfacturar_Click);
            this.btnacepta.Click += new EventHandler(this.btnacepta_Click);
            this.btncancela.Click += new EventHandler(this.btncancela_Click);
            this.btnsesiones.Click += new EventHandler(this.btnsesiones_Click);
            this.btnimaganes.Click += new EventHandler(this.btnimaganes_Click);
            this.btnGestDoc.Click += new EventHandler(this.btnGestDoc_Click);
            this.maximizarVentanaToolStripMenuItem.Click += new EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            this.restauratarVentanaToolStripMenuItem.Click += new EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            this.bSalir.Click += new EventHandler(this.bSalir_Click);

            // data tab
            this.tablaDatos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            this.tablaDatos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            this.tablaDatos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.tNumParte = Texto("tNumParte", true);
            this.labelfinalizado = new Label { Text = "FINALIZADO", ForeColor = Color.Red, AutoSize = true, Visible = false };
            this.tCodCliente = Texto("tCodCliente");
            this.tCliente = Texto("tCliente", true, 300);
            this.btnclientechange = new Button { Text = "Cambiar cliente", AutoSize = true };
            this.btnircliente = new Button { Text = "Ficha", AutoSize = true };
            this.edtcltgrupo = Texto("edtcltgrupo");
            this.edtdescltgrupo = Texto("edtdescltgrupo", true, 300);
            this.contextMenuGrupo = new ContextMenuStrip(this.components);
            this.verFichaClienteToolStripMenuItem = new ToolStripMenuItem("Ver ficha cliente");
            this.contextMenuGrupo.Items.Add(this.verFichaClienteToolStripMenuItem);
            this.edtcltgrupo.ContextMenuStrip = this.contextMenuGrupo;
            this.coddelega = Texto("coddelega");
            this.nomdelega = Texto("nomdelega", true, 300);
            this.tCodObra = Texto("tCodObra");
            this.tObra = Texto("tObra", true, 300);
            this.btnaddobra = new Button { Text = "Cargos", AutoSize = true };
            this.cmbapartados = new ComboBox { Name = "cmbapartados", DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
            this.btnbotonapartado = new Button { Text = "Apartado", AutoSize = true };
            this.EditContrato = Texto("EditContrato");
            this.edtdescontrato = Texto("edtdescontrato", true, 300);
            this.editreferenciacontrato = Texto("editreferenciacontrato", true, 200);
            this.comboBoxTipoParte = new ComboBox { Name = "comboBoxTipoParte", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
            this.comboBoxPrioridad = new ComboBox { Name = "comboBoxPrioridad", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
            this.comboBoxlugar = new ComboBox { Name = "comboBoxlugar", DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            this.comboBoxlugar.Items.AddRange(new object[] { "Oficina", "Cliente" });
            this.tCodEstado = Texto("tCodEstado");
            this.tEstado = Texto("tEstado", true, 300);
            this.edtcodrecogido = Texto("edtcodrecogido");
            this.nomrecogido = Texto("nomrecogido", true, 300);
            this.tCodUsuario = Texto("tCodUsuario");
            this.tUsuario = Texto("tUsuario", true, 300);
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit { Name = "edtdepar", Width = 90 };
            this.edtnombredep = Texto("edtnombredep", true, 300);
            this.edtclasi = new DevExpress.XtraEditors.ButtonEdit { Name = "edtclasi", Width = 90 };
            this.nomclasi = Texto("nomclasi", true, 300);
            this.edtsec = new DevExpress.XtraEditors.ButtonEdit { Name = "edtsec", Width = 90 };
            this.nomsec = Texto("nomsec", true, 300);
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit { Name = "dateEdit1", Width = 110 };
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit { Name = "dateEdit2", Width = 110 };
            this.dateEditFechaIni = new DevExpress.XtraEditors.DateEdit { Name = "dateEditFechaIni", Width = 110 };
            this.timeEditHoraIni = new DevExpress.XtraEditors.TimeEdit { Name = "timeEditHoraIni", Width = 80 };
            this.dateEditFechaFin = new DevExpress.XtraEditors.DateEdit { Name = "dateEditFechaFin", Width = 110 };
            this.timeEditHoraFin = new DevExpress.XtraEditors.TimeEdit { Name = "timeEditHoraFin", Width = 80 };
            this.tDuracion = Texto("tDuracion");
            this.tDoc = Texto("tDoc", true, 200);
            this.linkLabelpresup = new LinkLabel { Text = "Ver presupuesto", AutoSize = true, Visible = false };
            this.comboBoxAlbaranes = new ComboBox { Name = "comboBoxAlbaranes", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
            this.tCodPaisEnv = Texto("tCodPaisEnv");
            this.tDescPaisEnv = Texto("tDescPaisEnv", true, 250);
            this.tCodProvEnv = Texto("tCodProvEnv");
            this.tDescProvEnv = Texto("tDescProvEnv", true, 250);
            this.tCodLocEnv = Texto("tCodLocEnv");
            this.tDescLocEnv = Texto("tDescLocEnv", true, 250);
            this.tCodTipoCalleEnv = Texto("tCodTipoCalleEnv");
            this.tDescTipoCalleEnv = Texto("tDescTipoCalleEnv", true, 250);
            this.tDireccionEnv = Texto("tDireccionEnv", false, 400);
            this.tCodPostalEnv = Texto("tCodPostalEnv");
            this.linkLabel1 = new LinkLabel { Text = "Cambiar ubicación", AutoSize = true };
            this.label42 = new Label { Text = "Vehículo :", AutoSize = true, Visible = false };
            this.btnbuscarmatricula = new Button { Text = "Buscar matrícula", AutoSize = true, Visible = false };
            this.label27 = new Label { Text = "Kilometraje :", AutoSize = true, Visible = false };
            this.edtkilometraje = Texto("edtkilometraje");
            this.edtkilometraje.Visible = false;
            this.edtsaldoriesgo = new DevExpress.XtraEditors.LabelControl { Name = "edtsaldoriesgo", Width = 110 };
            this.edtprocenriesgo = new DevExpress.XtraEditors.LabelControl { Name = "edtprocenriesgo", Width = 80 };
            this.edtpenfac = new DevExpress.XtraEditors.LabelControl { Name = "edtpenfac", Width = 110 };

            Fila("Nº Parte", this.tNumParte, this.labelfinalizado);
            Fila("Cliente", this.tCodCliente, this.tCliente, this.btnclientechange, this.btnircliente);
            Fila("Cliente grupo", this.edtcltgrupo, this.edtdescltgrupo);
            Fila("Riesgo / % / Pdte. facturar", this.edtsaldoriesgo, this.edtprocenriesgo, this.edtpenfac);
            Fila("Delegación", this.coddelega, this.nomdelega);
            Fila("Obra", this.tCodObra, this.tObra, this.btnaddobra);
            Fila("Apartado", this.cmbapartados, this.btnbotonapartado);
            Fila("Contrato", this.EditContrato, this.edtdescontrato, this.editreferenciacontrato);
            Fila("Tipo de parte", this.comboBoxTipoParte);
            Fila("Prioridad", this.comboBoxPrioridad);
            Fila("Lugar", this.comboBoxlugar);
            Fila("Estado", this.tCodEstado, this.tEstado);
            Fila("Recogido por", this.edtcodrecogido, this.nomrecogido);
            Fila("Realiza", this.tCodUsuario, this.tUsuario);
            Fila("Departamento", this.edtdepar, this.edtnombredep);
            Fila("Clasificación", this.edtclasi, this.nomclasi);
            Fila("Sección", this.edtsec, this.nomsec);
            Fila("Previsto", this.dateEdit1, this.dateEdit2);
            Fila("Inicio", this.dateEditFechaIni, this.timeEditHoraIni);
            Fila("Fin", this.dateEditFechaFin, this.timeEditHoraFin);
            Fila("Duración", this.tDuracion);
            Fila("Presupuesto", this.tDoc, this.linkLabelpresup);
            Fila("Albaranes", this.comboBoxAlbaranes);
            Fila("País", this.tCodPaisEnv, this.tDescPaisEnv);
            Fila("Provincia", this.tCodProvEnv, this.tDescProvEnv);
            Fila("Localidad", this.tCodLocEnv, this.tDescLocEnv);
            Fila("Tipo de vía", this.tCodTipoCalleEnv, this.tDescTipoCalleEnv);
            Fila("Dirección", this.tDireccionEnv, this.tCodPostalEnv, this.linkLabel1);
            Fila("", this.label42, this.btnbuscarmatricula, this.label27, this.edtkilometraje);

            Enlaza(this.tCodCliente, "Text", "ParteClienteCodigo");
            Enlaza(this.edtcltgrupo, "Text", "ParteClienteGrupo");
            Enlaza(this.EditContrato, "Text", "ContratoFk");
            Enlaza(this.tCodEstado, "Text", "ParteEstadoId");
            Enlaza(this.edtsec, "EditValue", "ParteSeccion");
            Enlaza(this.comboBoxTipoParte, "SelectedValue", "ParteTipoFk");
            Enlaza(this.comboBoxPrioridad, "SelectedValue", "PartePrioridadFk");
            Enlaza(this.dateEdit1, "EditValue", "ParteFechaprevista");
            Enlaza(this.dateEdit2, "EditValue", "ParteFechaPrevistaFin");
            Enlaza(this.dateEditFechaIni, "EditValue", "ParteFechavisita");
            Enlaza(this.timeEditHoraIni, "EditValue", "ParteFechavisita");
            Enlaza(this.dateEditFechaFin, "EditValue", "ParteFechaFin");
            Enlaza(this.timeEditHoraFin, "EditValue", "ParteFechaFin");
            Enlaza(this.tDuracion, "Text", "ParteTiempo");
            Enlaza(this.tCodPaisEnv, "Text", "PartePais");
            Enlaza(this.tCodProvEnv, "Text", "ParteCodprov");
            Enlaza(this.tCodLocEnv, "Text", "ParteCodlocalidad");
            Enlaza(this.tCodTipoCalleEnv, "Text", "ParteTipoVia");
            Enlaza(this.tDireccionEnv, "Text", "ParteDireccion");
            Enlaza(this.tCodPostalEnv, "Text", "ParteCodpostal");

            this.tCodCliente.Validating += new CancelEventHandler(this.tCodCliente_Validating);
            this.tCodCliente.Validated += new EventHandler(this.tCodCliente_Validated);
            this.tCodCliente.TextChanged += new EventHandler(this.tCodCliente_TextChanged);
            this.btnclientechange.Click += new EventHandler(this.btnclientechange_Click);
            this.btnircliente.Click += new EventHandler(this.btnircliente_Click);
            this.verFichaClienteToolStripMenuItem.Click += new EventHandler(this.verFichaClienteToolStripMenuItem_Click);
            this.edtcltgrupo.Enter += new EventHandler(this.edtcltgrupo_Enter);
            this.edtcltgrupo.Leave += new EventHandler(this.edtcltgrupo_Leave);
            this.edtcltgrupo.Validating += new CancelEventHandler(this.edtcltgrupo_Validating);
            this.edtcltgrupo.Validated += new EventHandler(this.edtcltgrupo_Validated);
            this.coddelega.Enter += new EventHandler(this.coddelega_Enter);
            this.coddelega.Leave += new EventHandler(this.coddelega_Leave);
            this.coddelega.Validating += new CancelEventHandler(this.coddelega_Validating);
            this.coddelega.Validated += new EventHandler(this.coddelega_Validated);
            this.tCodObra.Enter += new EventHandler(this.tCodObra_Enter);
            this.tCodObra.Validating += new CancelEventHandler(this.tCodObra_Validating);
            this.tCodObra.Validated += new EventHandler(this.tCodObra_Validated);
            this.btnaddobra.Click += new EventHandler(this.btnaddobra_Click);
            this.btnbotonapartado.Click += new EventHandler(this.btnbotonapartado_Click);
            this.EditContrato.Validating += new CancelEventHandler(this.EditContrato_Validating);
            this.comboBoxTipoParte.SelectedIndexChanged += new EventHandler(this.comboBoxTipoParte_SelectedIndexChanged);
            this.tCodEstado.Enter += new EventHandler(this.enable_Enter);
            this.tCodEstado.Leave += new EventHandler(this.enable_Leave);
            this.tCodEstado.Validating += new CancelEventHandler(this.tCodEstado_Validating);
            this.tCodEstado.TextChanged += new EventHandler(this.tCodEstado_TextChanged);
            this.edtcodrecogido.Enter += new EventHandler(this.enable_Enter);
            this.edtcodrecogido.Leave += new EventHandler(this.enable_Leave);
            this.edtcodrecogido.Validating += new CancelEventHandler(this.edtcodrecogido_Validating);
            this.tCodUsuario.Enter += new EventHandler(this.enable_Enter);
            this.tCodUsuario.Leave += new EventHandler(this.enable_Leave);
            this.tCodUsuario.Validating += new CancelEventHandler(this.tCodUsuario_Validating);
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Enter += new EventHandler(this.edtdepar_Enter);
            this.edtdepar.Leave += new EventHandler(this.edtdepar_Leave);
            this.edtdepar.Validating += new CancelEventHandler(this.edtdepar_Validating);
            this.edtclasi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtclasi_ButtonClick);
            this.edtclasi.EditValueChanged += new EventHandler(this.edtclasi_EditValueChanged);
            this.edtclasi.Enter += new EventHandler(this.edtclasi_Enter);
            this.edtclasi.Leave += new EventHandler(this.edtclasi_Leave);
            this.edtclasi.Validating += new CancelEventHandler(this.edtclasi_Validating);
            this.edtsec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtsec_ButtonClick);
            this.edtsec.EditValueChanged += new EventHandler(this.edtsec_EditValueChanged);
            this.edtsec.Enter += new EventHandler(this.edtsec_Enter);
            this.edtsec.Leave += new EventHandler(this.edtsec_Leave);
            this.edtsec.Validating += new CancelEventHandler(this.edtsec_Validating);
            this.dateEdit1.Validating += new CancelEventHandler(this.dateEdit1_Validating);
            this.dateEdit2.Validating += new CancelEventHandler(this.dateEdit2_Validating);
            this.dateEditFechaFin.Validating += new CancelEventHandler(this.dateEditFechaFin_Validating);
            this.dateEditFechaIni.Validating += new CancelEventHandler(this.dateEdit4_Validating);
            this.timeEditHoraIni.Validating += new CancelEventHandler(this.timeEditHoraIni_Validating);
            this.timeEditHoraFin.Validating += new CancelEventHandler(this.timeEditHoraFin_Validating);
            this.linkLabelpresup.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelpresup_LinkClicked);
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.tCodPaisEnv.Validating += new CancelEventHandler(this.tCodPaisEnv_Validating);
            this.tCodProvEnv.Validating += new CancelEventHandler(this.tCodProvEnv_Validating);
            this.tCodLocEnv.Validating += new CancelEventHandler(this.tCodLocEnv_Validating);
            this.tCodTipoCalleEnv.Enter += new EventHandler(this.tCodTipoCalleEnv_Enter);
            this.tCodTipoCalleEnv.Leave += new EventHandler(this.tCodTipoCalleEnv_Leave);
            this.tCodTipoCalleEnv.Validating += new CancelEventHandler(this.tCodTipoCalleEnv_Validating);
            this.btnbuscarmatricula.Click += new EventHandler(this.btnbuscarmatricula_Click);

            // notice and solution tab
            this.re_aviso = new DevExpress.XtraRichEdit.RichEditControl { Name = "re_aviso", Dock = DockStyle.Fill };
            this.re_solucion = new DevExpress.XtraRichEdit.RichEditControl { Name = "re_solucion", Dock = DockStyle.Fill };
            this.linkLabel2 = new LinkLabel { Text = "Aviso (abrir en el editor)", Dock = DockStyle.Top };
            this.linkLabel3 = new LinkLabel { Text = "Solución (abrir en el editor)", Dock = DockStyle.Top };
            Enlaza(this.re_aviso, "HtmlText", "ParteProblema");
            Enlaza(this.re_solucion, "HtmlText", "ParteSolucion");
            this.re_aviso.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.re_aviso_PopupMenuShowing);
            this.re_solucion.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.re_solucion_PopupMenuShowing);
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            SplitContainer textos = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            textos.Panel1.Controls.Add(this.re_aviso);
            textos.Panel1.Controls.Add(this.linkLabel2);
            textos.Panel2.Controls.Add(this.re_solucion);
            textos.Panel2.Controls.Add(this.linkLabel3);

            // employees tab
            this.chkempleados = new CheckedListBox { Name = "chkempleados", Dock = DockStyle.Fill, CheckOnClick = true };
            this.chkempleados.SelectedIndexChanged += new EventHandler(this.chkempleados_SelectedIndexChanged);
            this.botoneraEmpleados = new ToolStrip();
            this.tsBttFiltrar = new ToolStripButton("Filtrar por departamento");
            this.tsBttFiltrar.Click += new EventHandler(this.tsBttFiltrar_Click);
            this.botoneraEmpleados.Items.Add(this.tsBttFiltrar);

            // ISO rules tab
            this.paneliso = new Panel { Dock = DockStyle.Fill };
            this.panelprincipal = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            this.paneliso.Controls.Add(this.panelprincipal);
            this.panelNoISO = new Panel { Dock = DockStyle.Fill, Visible = false };
            this.labelMSN = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "No Aplicable Norma ISO" };
            this.panelNoISO.Controls.Add(this.labelMSN);

            this.ultraTabControl1 = new UltraTabControl { Dock = DockStyle.Fill };
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.ultraTabPageControl1.Controls.Add(this.tablaDatos);
            this.ultraTabPageControl2.Controls.Add(textos);
            this.ultraTabPageControl3.Controls.Add(this.chkempleados);
            this.ultraTabPageControl3.Controls.Add(this.botoneraEmpleados);
            this.ultraTabPageControl4.Controls.Add(this.paneliso);
            this.ultraTabPageControl4.Controls.Add(this.panelNoISO);
            UltraTab tab1 = new UltraTab { TabPage = this.ultraTabPageControl1, Text = "Datos del parte" };
            UltraTab tab2 = new UltraTab { TabPage = this.ultraTabPageControl2, Text = "Aviso y solución" };
            UltraTab tab3 = new UltraTab { TabPage = this.ultraTabPageControl3, Text = "Empleados" };
            UltraTab tab4 = new UltraTab { TabPage = this.ultraTabPageControl4, Text = "Normas ISO" };
            this.ultraTabControl1.Controls.AddRange(new Control[] { this.ultraTabPageControl1, this.ultraTabPageControl2, this.ultraTabPageControl3, this.ultraTabPageControl4 });
            this.ultraTabControl1.Tabs.AddRange(new UltraTab[] { tab1, tab2, tab3, tab4 });
            this.ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);

            this.gradientPanel1.Controls.Add(this.ultraTabControl1);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.lblTitulo.Text = "Parte de Aviso";
            this.KeyPreview = true;
            this.ClientSize = new Size(1000, 720);
            this.Name = "frmFichaParteAviso";
            this.Load += new EventHandler(this.frmFichaParteAviso_Load);
            this.Shown += new EventHandler(this.frmFichaParteAviso_Shown);
            this.Activated += new EventHandler(this.frmFichaParteAviso_Activated);
            this.KeyUp += new KeyEventHandler(this.frmFichaParteAviso_KeyUp);
            this.FormClosing += new FormClosingEventHandler(this.frmFichaParteAviso_FormClosing);
        }
    }
}
