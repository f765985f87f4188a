/*
 * Windows Forms maintenance screen for service contracts, each tied to a client and then either to
 * a work site (obra, with an apartado) or to a delegation. The constructors record the service,
 * client and preselected site values. FrmContratos_Load then uses the KeyData flags to show or
 * hide the extinguisher, sheet and quote controls and fills the lookup combos. It resolves the
 * client either directly or through the stored service and picks obra or delegation mode. Grid
 * layouts can be swapped through the configuration menu, and the habilitar_* methods switch which
 * detail panels are visible for the kind of item being edited.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraPrinting;
using EntitySpaces.Core;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using Ionic.Zip;
using DevExpress.XtraBars;

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        /// <summary>
        /// True for obra/apartado mode and false for delegation mode. It starts from
        /// KeyData.Soy_Obras, and on load it can be overridden by the foreign keys of the stored
        /// service.
        /// </summary>
        private bool tipo_obra;
        /// <summary>
        /// Primary key of the service to open, or -1 when the form is opened by client and obra.
        /// </summary>
        private int servicio;
        /// <summary>
        /// Primary key of the client, or -1. On load, -1 means the client is read from the
        /// service's ClienteFk instead.
        /// </summary>
        private int cliente;
        private int primero;

        /// <summary>
        /// Declared at class level, but FrmContratos_Load reads the service into a local variable
        /// of the same name.
        /// </summary>
        private ErpServicios actual;

        private bool crea_alb = false;
        private bool crea_mov = false;

        private bool validando = false;

        private bool modo_nuevo = false;

        private bool recargando = false;

        /// <summary>
        /// Preselected apartado and obra ids. The default -1 matches the "Ninguno"/"Ninguna" rows
        /// that the combo initializers append.
        /// </summary>
        private int apartado_modo = -1;
        private int obra_modo = -1;

        private Form padre = null;

        private int modo = 0;

        public int nuevo_extintor = -1;

        /// <summary>
        /// Receives the grid's default layout in FrmContratos_Load before any saved configuration
        /// is restored.
        /// </summary>
        private Stream str = new MemoryStream();

        /// <summary>
        /// Held true while Posicionamiento moves the focused row through the grid.
        /// </summary>
        private bool posicionando = false;

        public bool lista_cliente = false;

        public bool selecciona_clt = false;

        private string ser_ant = "";

        private int id_pre = -1;

        private List<int> extintores_nuevos = new List<int>();

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelcliente;
        private DevExpress.XtraEditors.TextEdit editnombreclt;
        private DevExpress.XtraEditors.TextEdit editcodclt;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxEstado;
        private DevExpress.XtraEditors.TextEdit editdesart;
        private DevExpress.XtraEditors.TextEdit Editprecio;
        private DevExpress.XtraEditors.TextEdit Editcodart;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit EditcodSer;
        private DevExpress.XtraEditors.TextEdit editdesc;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        private DevExpress.XtraEditors.TextEdit editdesfpago;
        private DevExpress.XtraEditors.TextEdit editcodfpago;
        private System.Windows.Forms.ComboBox comboBoxPeriodo;
        private DevExpress.XtraEditors.TextEdit editpreciofac;
        private System.Windows.Forms.CheckBox checkBoxaviso;
        private BusinessObjects.ErpServiciosCollection erpServiciosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArt;
        private DevExpress.XtraEditors.TextEdit editdesemail;
        private DevExpress.XtraEditors.TextEdit editcodemail;
        private DevExpress.XtraEditors.TextEdit editnomdis;
        private DevExpress.XtraEditors.TextEdit editcoddis;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit editnomdep;
        private DevExpress.XtraEditors.TextEdit editcoddep;
        private DevExpress.XtraEditors.MemoEdit memoContac;
        private DevExpress.XtraEditors.MemoEdit memoObser;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraEditors.TextEdit editreferencia;
        private System.Windows.Forms.MaskedTextBox editFVen;
        private System.Windows.Forms.MaskedTextBox editFCon;
        private DevExpress.XtraEditors.TextEdit editPeriodoDesFac;
        private DevExpress.XtraEditors.TextEdit editPeriodoFac;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btnrenova;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit editserie2hoja;
        private DevExpress.XtraEditors.TextEdit editserie1hoja;
        private DevExpress.XtraEditors.TextEdit editnumhoja;
        private System.Windows.Forms.MaskedTextBox editFAlta;
        private DevExpress.XtraEditors.TextEdit editprecioart;
        private System.Windows.Forms.Panel panelSerieExtintor;
        private System.Windows.Forms.Panel PanelPrecioRenova;
        private System.Windows.Forms.CheckBox checkBoxprecio_art;
        private System.Windows.Forms.Panel PanelHoja;
        private System.Windows.Forms.Panel PanelPrecioNormal;
        private System.Windows.Forms.Panel PanelArtNormal;
        private System.Windows.Forms.Panel panelbaja;
        private System.Windows.Forms.CheckBox checkBoxBaja;
        private System.Windows.Forms.ComboBox comboBoxApartado;
        private System.Windows.Forms.ComboBox comboBoxObra;
        private DevExpress.XtraGrid.Columns.GridColumn colArtRet;
        private DevExpress.XtraGrid.Columns.GridColumn colArtRev;
        private DevExpress.XtraGrid.Columns.GridColumn colArtRec;
        private DevExpress.XtraGrid.Columns.GridColumn colAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colLibra;
        private DevExpress.XtraGrid.Columns.GridColumn colVenc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnhoja;
        private System.Windows.Forms.ToolStripButton btnHistorial;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.TextEdit editContacExt;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.TextEdit editObserExt;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.MaskedTextBox EditFUltRt;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.MaskedTextBox editFUltPrueba;
        private DevExpress.XtraEditors.TextEdit editEficacia;
        private DevExpress.XtraEditors.TextEdit editDesEfi;
        private DevExpress.XtraEditors.TextEdit editAgente;
        private DevExpress.XtraEditors.TextEdit editDesAgente;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox editFfabrica;
        private DevExpress.XtraEditors.TextEdit editCapacidad;
        private DevExpress.XtraEditors.TextEdit editDescExtintor;
        private DevExpress.XtraEditors.TextEdit editFabricante;
        private DevExpress.XtraEditors.TextEdit editDesFabricante;
        private DevExpress.XtraEditors.TextEdit editNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colserie;
        private System.Windows.Forms.ToolStripButton btnCambiarCliente;
        private System.Windows.Forms.ToolStripButton btncuota;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.TextEdit editImpFac;
        private System.Windows.Forms.Label labelNorenova;
        private System.Windows.Forms.Panel panelDelega;
        private System.Windows.Forms.ComboBox comboBoxDelega;
        private System.Windows.Forms.Panel panelObra;
        private System.Windows.Forms.MaskedTextBox editFaviso;
        private DevExpress.XtraEditors.TextEdit editdespropietario;
        private DevExpress.XtraEditors.TextEdit editpropietario;
        private DevExpress.XtraEditors.TextEdit edit_razon;
        private System.Windows.Forms.ComboBox comboBoxModo;
        private System.Windows.Forms.ToolStripDropDownButton bOpcVistas;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnaddobra;
        private System.Windows.Forms.ToolStripButton btnadddelega;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton btnGenerarCertificados;
        private System.Windows.Forms.ComboBox cmbrecordatorio;
        private System.Windows.Forms.Label labelcuotas;
        private System.Windows.Forms.ToolStripButton btnimprimirContrato;
        private System.Windows.Forms.GroupBox panelBie;
        private DevExpress.XtraEditors.TextEdit editdespropietarioBie;
        private DevExpress.XtraEditors.TextEdit editpropietarioBie;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.TextEdit editContacExtBie;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.TextEdit editObserExtBie;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.MaskedTextBox EditFUltRtBie;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.MaskedTextBox editFUltPruebaBie;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.MaskedTextBox editFfabricaBie;
        private DevExpress.XtraEditors.TextEdit editDescExtintorBie;
        private DevExpress.XtraEditors.TextEdit editFabricanteBie;
        private DevExpress.XtraEditors.TextEdit editDesFabricanteBie;
        private System.Windows.Forms.Label labelVtoContrato;
        private System.Windows.Forms.Label labelrenova;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.Panel panelFabricante;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox editFfabricaNormal;
        private DevExpress.XtraEditors.TextEdit editFabricanteNormal;
        private DevExpress.XtraEditors.TextEdit editDesFabricanteNormal;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.MaskedTextBox editFUltPruebaNormal;
        private System.Windows.Forms.ToolStripButton btnetiqueta;
        private System.Windows.Forms.Label labelpropietariobie;
        private System.Windows.Forms.ToolStripButton btnasignarbanco;
        private DevExpress.XtraEditors.TextEdit editEficaciac;
        private DevExpress.XtraEditors.TextEdit editDesEfic;
        private DevExpress.XtraEditors.TextEdit editAgentec;
        private DevExpress.XtraEditors.TextEdit editDesAgentec;
        private DevExpress.XtraEditors.TextEdit editCapacidadc;
        private DevExpress.XtraEditors.TextEdit edtirefextintor;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panelpresup;
        private System.Windows.Forms.MaskedTextBox tDoc;
        private System.Windows.Forms.LinkLabel linkLabelpresup;
        private System.Windows.Forms.Label label57;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the form for a service id or for a client. Pass _cliente = -1 to have the client
        /// resolved from the service on load.
        /// </summary>
        public FrmContratos(int _servicio, int _cliente = -1, bool _modo_nuevo = false, int _modo = 0)
        {
            InitializeComponent();
            this.servicio = _servicio;
            this.cliente = _cliente;
            modo_nuevo = _modo_nuevo;
            modo = _modo;
        }

        /// <summary>
        /// Opens the form for a client with no service (servicio = -1) and preselects an obra and
        /// apartado. The combo initializers apply these values when they bind.
        /// </summary>
        public FrmContratos(int _cliente, int _obra, int _apartado, bool _modo_nuevo = false, int _modo = 0)
        {
            InitializeComponent();
            this.servicio = -1;
            this.cliente = _cliente;
            obra_modo = _obra;
            apartado_modo = _apartado;
            modo_nuevo = _modo_nuevo;
            modo = _modo;
        }

        /// <summary>
        /// Opens the form from a parent form. It is always in non-new mode and leaves modo and the
        /// obra/apartado preselection at their defaults.
        /// </summary>
        public FrmContratos(Form _padre, int _servicio, int _cliente = -1)
        {
            InitializeComponent();
            this.servicio = _servicio;
            this.cliente = _cliente;
            padre = _padre;
            modo_nuevo = false;
        }

        /// <summary>
        /// Binds the period combo to every ErpPeriodo row, showing "periodo" and using "id" as the
        /// value.
        /// </summary>
        private void Inicializar_Combo_periodo()
        {
            ErpPeriodoCollection periodos = new ErpPeriodoCollection();
            periodos.LoadAll();
            this.comboBoxPeriodo.DataSource = periodos;
            this.comboBoxPeriodo.DisplayMember = "periodo";
            this.comboBoxPeriodo.ValueMember = "id";
        }

        /// <summary>
        /// Binds the state combo to every ErpEstadoServicios row, showing "nombre" and using "id"
        /// as the value.
        /// </summary>
        private void Inicializar_Combo_estado()
        {
            ErpEstadoServiciosCollection estados = new ErpEstadoServiciosCollection();
            estados.LoadAll();
            this.comboBoxEstado.DataSource = estados;
            this.comboBoxEstado.DisplayMember = "nombre";
            this.comboBoxEstado.ValueMember = "id";
        }

        /// <summary>
        /// Fills the obra combo with the client's obras plus a sentinel row, then rebuilds the
        /// apartado combo for whichever obra ends up selected.
        /// </summary>
        private void Inicializar_Combo_Obras(string cliente)
        {
            validando = true; ErpObrasCollection obras = new ErpObrasCollection();
            // Filters on the client code string, not the numeric client id.
            obras.Query.Where(obras.Query.ObraCodCliente.Equal(cliente));
            obras.Query.Load();
            // The extra unsaved row with ObraId -1 gives the user a "Ninguna" choice. It also lets
            // obra_modo's default of -1 select something valid.
            ErpObras obra = obras.AddNew();
            obra.ObraId = -1; obra.ObraNombre = "Ninguna";
            comboBoxObra.DataSource = obras;
            this.comboBoxObra.DisplayMember = "obraNombre";
            this.comboBoxObra.ValueMember = "obraId";
            // If obra_modo is not among the loaded ids, the selection is left to the control and
            // the next line then reads whatever value it holds.
            this.comboBoxObra.SelectedValue = obra_modo;
            // Apartados depend on the obra. With the default obra_modo of -1, the fase query runs
            // with obra -1, so the list normally holds only the "Ninguno" row.
            Inicializar_Combo_Apartado(Convert.ToInt32(this.comboBoxObra.SelectedValue));
            validando = false;
        }

        /// <summary>
        /// Fills the delegation combo with the delegations of the client that has this code, plus a
        /// "Ninguna" sentinel with id -1.
        /// </summary>
        private void Inicializar_Combo_Delegaciones(string cliente)
        {
            validando = true; ErpDelegacionesCollection delegas = new ErpDelegacionesCollection();
            ErpCliente clt = new ErpCliente();
            clt.Query.Where(clt.Query.ClienteCodigo.Equal(cliente));
            clt.Query.Load();
            // ClienteId.Value requires the preceding load to have found a client. A Nullable with
            // no value throws InvalidOperationException here.
            delegas.Query.Where(delegas.Query.ClienteFk.Equal(clt.ClienteId.Value));
            delegas.Query.Load();
            ErpDelegaciones deleg = delegas.AddNew();
            deleg.Id = -1; deleg.Nombre = "Ninguna";
            comboBoxDelega.DataSource = delegas;
            this.comboBoxDelega.DisplayMember = "Nombre";
            this.comboBoxDelega.ValueMember = "id";
            // Always starts on the "Ninguna" sentinel. Callers that know the stored delegation set
            // SelectedValue afterwards.
            this.comboBoxDelega.SelectedValue = -1;
            validando = false;
        }

        /// <summary>
        /// Fills the apartado combo with the fases whose obra foreign key equals the given obra,
        /// appends a "Ninguno" row with id -1, and selects apartado_modo.
        /// </summary>
        private void Inicializar_Combo_Apartado(int obra)
        {
            ErpObrasFaseCollection fase = new ErpObrasFaseCollection();
            fase.Query.Where(fase.Query.ObraFaseObraFk.Equal(obra));
            fase.Query.Load();
            // The sentinel is added after loading, so it appears last in the list and is never
            // saved.
            ErpObrasFase ninguno = fase.AddNew();
            ninguno.ObraFaseId = -1; ninguno.ObraFaseDescripcion = "Ninguno";
            comboBoxApartado.DataSource = fase;
            this.comboBoxApartado.DisplayMember = "ObraFaseDescripcion";
            this.comboBoxApartado.ValueMember = "ObraFaseId";
            this.comboBoxApartado.SelectedValue = this.apartado_modo;
        }

        /// <summary>
        /// Focuses the grid row whose Id column equals ser. It walks the rows from the first one
        /// because a row's position in the view is not known in advance.
        /// </summary>
        private void Posicionamiento(int ser)
        {
            posicionando = true;
            // Groups are expanded so that data rows inside collapsed groups can be reached by
            // MoveNext.
            gridView1.ExpandAllGroups();
            gridView1.MoveFirst();
            bool flag = false;
            gridView1.ExpandAllGroups();
            // The loop ends only when a row's Id matches ser. Rows whose Id cell text is not an
            // integer, such as blank cells, are skipped. For example, with ser = 42 and rows
            // showing "", "17" and "42", it moves twice and stops on "42".
            while (!flag)
            {
                if (int.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId), out int val))
                {
                    if (int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim()) == ser) flag = true;
                    else gridView1.MoveNext();
                }
                else gridView1.MoveNext();
            }
            // The flag is cleared before the row-change handler is called explicitly. That handler
            // therefore processes the final focused row once, as an ordinary (non-positioning)
            // call.
            posicionando = false;
            posicionamiento_grid(this, new EventArgs());
        }

        /// <summary>
        /// Handles a click on a saved grid configuration. Each menu item's Tag holds the
        /// configuration's primary key as text.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem cur = (ToolStripMenuItem)sender;
            // Items without a Tag are ignored entirely, so existing check marks stay as they are.
            if (cur.Tag != null)
            {
                // Clears every check mark first, so at most one configuration appears selected. An
                // item whose Tag is an empty string clears the marks without changing the layout.
                foreach (ToolStripMenuItem curitem in listaConfiguraciones.DropDownItems)
                {
                    curitem.Checked = false;
                }
                if (cur.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA useradap = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
                    useradap.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS configuracion = new TiendaDatos.ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion, int.Parse(cur.Tag.ToString()));
                    // Takes the stored layout bytes from the first returned row, so the id must
                    // exist in ERP_CONFIGURACION_REJILLA. The DevExpress grid then rebuilds its
                    // columns, sorting and grouping from that stream.
                    MemoryStream m = new MemoryStream((byte[])configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(m);

                    // The same configuration is loaded a second time as an entity to read its
                    // optional row height, which is not part of the layout stream.
                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();
                    if (conf.LoadByPrimaryKey(int.Parse(cur.Tag.ToString())))
                    {
                        // When a height is stored, it is applied to both the data rows and the
                        // footer panel. When it is absent, the heights restored from the layout
                        // stay unchanged.
                        if (conf.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    cur.Checked = true;
                }
            }
        }

        /// <summary>
        /// Sets up the screen on first show. It arranges panels, applies the KeyData feature flags,
        /// fills the combos and layout menu, then resolves the client and obra/delegation mode
        /// before calling recarga.
        /// </summary>
        private void FrmContratos_Load(object sender, EventArgs e)
        {
            // panelbaja is moved onto PanelPrecioRenova's spot, and on the next lines
            // panelFabricante and panelpresup share PanelHoja's spot. Which one the user sees
            // depends only on visibility.
            int y = this.PanelPrecioRenova.Location.Y;
            int x = this.PanelPrecioRenova.Location.X;
            this.panelbaja.Location = new Point(x, y);

            y = this.PanelHoja.Location.Y;
            x = this.PanelHoja.Location.X;
            this.panelFabricante.Location = new Point(x, y);
            this.panelpresup.Location = new Point(x, y);
            // Without the extinguisher feature, extinguisher-only buttons and the serial column
            // are hidden and the quote panel is shown. With it, the quote panel is hidden and the
            // labels are reworded for test dates.
            if (!TiendaComun.KeyData.Soy_Extintor)
            {
                btnGenerarCertificados.Visible = false;
                btnimprimirContrato.Visible = false;
                colserie.Visible = false;
                btnCambiarCliente.Visible = false;
                btnetiqueta.Visible = false;
                panelpresup.Visible = true;
            }
            else
            {
                panelpresup.Visible = false;
                btnetiqueta.Visible = true;
                label48.Visible = true;
                editFUltPruebaNormal.Visible = true;
                // Disposing the column removes it from the grid view for this form instance.
                colLibra.Dispose();
                colVenc.Caption = "Próxima Prueba";

                btnGenerarCertificados.Visible = true;
                btnimprimirContrato.Visible = true;

                btnCambiarCliente.Visible = true;
                labelcuotas.Text = "Periodo Revisión:";
                labelVtoContrato.Text = "Próxima Prueba:"; labelVtoContrato.Location = new Point(labelrenova.Location.X, labelVtoContrato.Location.Y);
                editFAlta.TabStop = false;
                editFCon.TabStop = false;
                editcodfpago.TabStop = false;
                editPeriodoFac.TabStop = false;
                editserie.TabStop = false;
                // A new contract hides the next-test date entirely. Existing contracts keep it
                // visible, moved to the renewal label's X position.
                if (modo_nuevo) { labelVtoContrato.Visible = false; editFVen.Visible = false; }
                labelrenova.Visible = false;
                editFCon.Visible = false;
            }

            // Runs after the extinguisher branch, so the sheet flag wins over it: with Soy_Hoja,
            // the quote panel is hidden in either case.
            PanelHoja.Visible = TiendaComun.KeyData.Soy_Hoja;
            btnhoja.Visible = TiendaComun.KeyData.Soy_Hoja;
            if (TiendaComun.KeyData.Soy_Hoja) panelpresup.Visible = false;

            // Starting mode comes from the installation flag. For an existing service, the branch
            // below may switch it according to the stored foreign keys.
            tipo_obra = TiendaComun.KeyData.Soy_Obras;

            if (this.tipo_obra)
            {
                comboBoxModo.SelectedIndex = 1;
                panelObra.Visible = true;
                panelDelega.Visible = false;
                btnaddobra.Visible = true;
                btnadddelega.Visible = false;
            }
            else
            {
                comboBoxModo.SelectedIndex = 0;
                panelObra.Visible = false;
                panelDelega.Visible = true;
                btnaddobra.Visible = false;
                btnadddelega.Visible = true;
            }

            // Combos are filled after the mode is chosen, and before the client's obras or
            // delegations are loaded.
            validando = false; primero = 0;
            this.Inicializar_Combo_estado();
            this.Inicializar_Combo_periodo();
            this.Inicializa_Combo_Recordatorios();

            // Captures the grid's default layout before any saved configuration is applied, then
            // rewinds the stream so it can be read from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            // Populates the configuration menu with listaConfiguraciones_Click_1 as each item's
            // handler, and then loads the default configuration through the same handler.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones,
                new EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones,
                new EventHandler(listaConfiguraciones_Click_1));


            ErpCliente cli = new ErpCliente();
            // A known client fills the client fields directly and loads obras or delegations by
            // the installation mode. Otherwise the client comes from the service.
            if (cliente != -1)
            {
                cli.LoadByPrimaryKey(cliente);
                this.editcodclt.Text = cli.ClienteCodigo;
                this.editnombreclt.Text = cli.ClienteNombre;
                edit_razon.Text = cli.ClienteRazonSocial;
                if (tipo_obra)
                {
                    this.Inicializar_Combo_Obras(cli.ClienteCodigo);
                }
                else
                {
                    this.Inicializar_Combo_Delegaciones(cli.ClienteCodigo);
                }
                recarga();
                editcodclt.Enabled = false;
            }
            else
            {
                // Reads the service only to find its client and its obra, fase or delegation keys.
                // servicio must exist and have a ClienteFk, otherwise .Value throws.
                ErpServicios actual = new ErpServicios();
                actual.LoadByPrimaryKey(servicio);
                cli.LoadByPrimaryKey(actual.ClienteFk.Value);
                this.editcodclt.Text = cli.ClienteCodigo;
                this.editnombreclt.Text = cli.ClienteNombre;
                edit_razon.Text = cli.ClienteRazonSocial;
                // A service with an obra forces obra mode even when Soy_Obras is false. The stored
                // obra and fase then replace the values preselected by Inicializar_Combo_Obras.
                if (actual.ObraFk.HasValue)
                {
                    tipo_obra = true;
                    comboBoxModo.SelectedIndex = 1;
                    panelDelega.Visible = false;
                    panelObra.Visible = true;
                    this.Inicializar_Combo_Obras(cli.ClienteCodigo);
                    if(actual.ObraFk.HasValue)
                        this.comboBoxObra.SelectedValue = actual.ObraFk.Value;
                    else
                        this.comboBoxObra.SelectedValue = -1;
                    // The fase is selected after the obra combo has been set, so it is matched
                    // against the apartado list bound at that moment.
                    if(actual.FaseFk.HasValue)
                        this.comboBoxApartado.SelectedValue = actual.FaseFk.Value;
                    else
                        this.comboBoxApartado.SelectedValue = -1;
                }
                else
                {
                    // A service with a delegation forces delegation mode and selects that
                    // delegation in place of the "Ninguna" default.
                    if (actual.DelegaFk.HasValue)
                    {
                        tipo_obra = false;
                        comboBoxModo.SelectedIndex = 0;
                        panelDelega.Visible = true;
                        panelObra.Visible = false;
                        this.Inicializar_Combo_Delegaciones(cli.ClienteCodigo);
                        if (actual.DelegaFk.HasValue)
                        {
                            this.comboBoxDelega.SelectedValue = actual.DelegaFk.Value;
                        }
                        else this.comboBoxDelega.SelectedValue = -1;
                    }
                    else
                    {
                        // A service with neither key falls back to the mode from the installation
                        // flag, leaving the sentinel rows selected.
                        if (tipo_obra)
                        {
                            this.Inicializar_Combo_Obras(cli.ClienteCodigo);
                        }
                        else
                        {
                            this.Inicializar_Combo_Delegaciones(cli.ClienteCodigo);
                        }
                    }
                }
                // In both branches recarga runs only after the combos are bound, and the client
                // code is locked so it cannot be edited afterwards.
                this.editnombreclt.Focus();
                recarga();
                editcodclt.Enabled = false;
            }
        }

        /// <summary>
        /// hab true shows the extinguisher serial panel and hides the normal article, price, maker
        /// and owner fields; hab false does the reverse. panelbaja is shown in both cases.
        /// </summary>
        private void habilitar_extintores(bool hab)
        {
            PanelArtNormal.Visible = !hab;
            PanelPrecioNormal.Visible = !hab;
            panelbaja.Visible = true;
            panelFabricante.Visible = !hab;
            PanelPrecioRenova.Visible = !hab;
            panelSerieExtintor.Visible = hab;
            label48.Visible = !hab;
            editFUltPruebaNormal.Visible = !hab;
            editpropietarioBie.Visible = !hab;
            editdespropietarioBie.Visible = !hab;
            this.labelpropietariobie.Visible = !hab;
            // A blank Id in the focused row means an unsaved row. For a non-extinguisher item, the
            // owner fields default to the current client's code and its razón social.
            if (!hab && this.gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() == "")
            {
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(editcodclt.Text));
                cli.Query.Load();
                this.editpropietarioBie.Text = this.editcodclt.Text;
                this.editdespropietarioBie.Text = cli.ClienteRazonSocial;
            }
            else
            {
                // For an unsaved extinguisher row, the owner fields are cleared instead. Saved
                // rows keep the owner values already loaded.
                if (this.gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() == "")
                {
                    this.editpropietarioBie.Text = "";
                    this.editdespropietarioBie.Text = "";
                }
            }
            // The owner field takes focus first. For extinguishers, focus then moves on: to the
            // serial number for a new contract, or to the due date otherwise.
            this.editpropietarioBie.Focus();
            this.editpropietarioBie.SelectAll();
            if (hab && modo_nuevo)
            {
                this.editNumSerie.Focus();
            }
            else if (hab)
            {
                editFVen.Focus();
                editFVen.SelectAll();
            }
        }

        /// <summary>
        /// Switches between normal article panels and the BIE data group. tipo 4 retitles the group
        /// for fixed extinction cylinders and is the only case that enables agent, efficacy and
        /// capacity.
        /// </summary>
        private void habilitar_Bie(bool hab, int tipo)
        {
            PanelArtNormal.Visible = !hab;
            panelFabricante.Visible = !hab;
            PanelPrecioNormal.Visible = !hab;
            panelbaja.Visible = true;
            PanelPrecioRenova.Visible = !hab;
            // These three fields are disabled on every call and re-enabled only for tipo 4. Any
            // other tipo therefore leaves them read-only.
            editAgentec.Enabled = false;
            editEficaciac.Enabled = false;
            editCapacidadc.Enabled = false;
            panelBie.Text = "Datos BIE";
            panelBie.Visible = hab;
            label48.Visible = !hab;
            editFUltPruebaNormal.Visible = !hab;
            // Owner fields are only made visible here. When hab is false, their visibility is left
            // as the last call set it.
            if(hab)
            {
                editpropietarioBie.Visible = hab;
                editdespropietarioBie.Visible = hab;
                this.labelpropietariobie.Visible = hab;
                if (tipo == 4)
                {
                    panelBie.Text = "Datos Cilindro Extinción Fija";
                    editAgentec.Enabled = true;
                    editEficaciac.Enabled = true;
                    editCapacidadc.Enabled = true;
                }
            }
        }

    }
}
