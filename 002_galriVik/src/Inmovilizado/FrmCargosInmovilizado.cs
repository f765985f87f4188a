/*
 * A Windows Forms screen, built on FormBase, that shows the charges recorded against one
 * fixed-asset record. It has five tabs whose grids are named for materials, labour, machinery,
 * expenses and third parties, and each tab has an input panel of editors and a button. The
 * constructor stores the record id and prepares the edit and delete bitmaps; everything else waits
 * for the Load handler. On Load the form records the width of each input panel and of each of its
 * child panels, fills the labour units combo and may change one caption. It then calls
 * muestra_decimales, reads the record by primary key to show its Codigo and Descripcion, and calls
 * the five Recarga_ methods in a fixed order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Inmovilizado
{
    public partial class FrmCargosInmovilizado : ControlFormulario.FormBase
    {
        /// <summary>
        /// Primary key of the fixed-asset record this form shows. Only the int constructor assigns
        /// it, and Load passes it to ErpInmovilizado.LoadByPrimaryKey.
        /// </summary>
        private int id_inmovilizado;

        private TabControl tabControl2;
        private TabPage tabPage3;
        private GridControl gridControlMaterial;
        private GridView gridViewMaterial;
        private GridColumn colId;
        private GridColumn colCodigoArt;
        private GridColumn colDescripcion;
        private GridColumn colComentario;
        private GridColumn colCantidad;
        private GridColumn colPrecio;
        private GridColumn colFecha;
        private GridColumn colAlmacen;
        private GridColumn coleditar4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit12;
        private GridColumn coleliminar4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit13;
        private GridColumn colimporta4;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GridView gridView4;
        private GridColumn colId5;
        private GridColumn colCliente5;
        private GridColumn colObra5;
        private GridColumn colFase5;
        private GridColumn colComentario5;
        private GridColumn colCantidad5;
        private GridColumn colPrecio5;
        private GridColumn colFecha5;
        private GridColumn colEstado5;
        private GridColumn colFacturar5;
        private GridColumn colIdMov;
        private Panel panel3;
        private Panel panelMateriales;
        private Panel panel4;
        private TextEdit edtcantmaterial;
        private LabelControl labelControl37;
        private Panel panel26;
        private TextEdit edtpreciomaterial;
        private LabelControl labelControl42;
        private Panel panel34;
        private TextBox edtComentarioMaterial;
        private LabelControl labelControl46;
        private Panel panel35;
        private Button btnMaterial;
        private Panel panel36;
        private DateEdit edtfechaMaterial;
        private LabelControl labelControl47;
        private Panel panel37;
        private ButtonEdit edtalmacenMaterial;
        private LabelControl labelalm;
        private Panel panel38;
        private TextBox edtdesart;
        private LabelControl labelControl43;
        private Panel panel39;
        private ButtonEdit edtCodArtMaterial;
        private LabelControl labelControl48;
        private TabPage tabPage4;
        private GridControl gridControlManoObra;
        private GridView gridViewManoObra;
        private GridColumn colId1;
        private GridColumn colCodEmp;
        private GridColumn colNombre;
        private GridColumn colComentario1;
        private GridColumn colFecha1;
        private GridColumn colCantidad1;
        private GridColumn colPrecio1;
        private GridColumn colKms;
        private GridColumn colImporte;
        private GridColumn manoobraeditar;
        private RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private GridColumn manoobraeliminar;
        private RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridView gridView3;
        private GridColumn colId4;
        private GridColumn colCliente4;
        private GridColumn colObra4;
        private GridColumn colFase4;
        private GridColumn colNombre3;
        private GridColumn colComentario4;
        private GridColumn colFecha4;
        private GridColumn colCantidad4;
        private GridColumn colPrecio4;
        private GridColumn colUnidad1;
        private GridColumn colEstado4;
        private GridColumn colAviso3;
        private GridColumn colCosto3;
        private GridColumn colTipoDoc3;
        private GridColumn colNumero3;
        private GridColumn colEjercicio3;
        private GridColumn colFacturar4;
        private GridColumn colTipoCargo1;
        private GridColumn colFacturado2;
        private Panel panelBotoneraManoObra;
        private Panel panel40;
        private TextEdit edtmanoobraCant;
        private LabelControl labelControl16;
        private Panel panel11;
        private TextEdit edtmanoobraprecio;
        private LabelControl labelControl19;
        private Panel panel7;
        private Button button2;
        private Panel panel12;
        private TextBox edtmanoobradesc;
        private LabelControl labelControl17;
        private Panel panel8;
        private DateEdit edtmanoobrafecha;
        private LabelControl labelControl15;
        private Panel panel99;
        private TextBox edtnommanoobra;
        private LabelControl labelControl49;
        private Panel panel10;
        private ButtonEdit edtmanoobraemp;
        private LabelControl labelControl14;
        private TabPage tabPage5;
        private GridControl gridControlMaquinaria;
        private GridView gridViewMaquinaria;
        private GridColumn colId2;
        private GridColumn colCodigo;
        private GridColumn colNombre1;
        private GridColumn colComentario2;
        private GridColumn colFecha2;
        private GridColumn colCantidad2;
        private GridColumn colPrecio2;
        private GridColumn coleditamaq;
        private RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private GridColumn coleliminamaq;
        private RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private GridColumn colimportemaqui;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit3;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private GridView gridView2;
        private GridColumn colCodigo2;
        private GridColumn colUnidad;
        private GridColumn colCentro2;
        private GridColumn colFacturado1;
        private Panel panelmaquinaria;
        private Panel panel41;
        private TextEdit editmaquinariacantidad;
        private LabelControl labelControl20;
        private Panel panel5;
        private TextEdit edtmaquinariaprecio;
        private LabelControl labelControl21;
        private Panel panel9;
        private ComboBox comboBoxMaquinariaUnidades;
        private LabelControl labelControl22;
        private Panel panel18;
        private Button botonMaquinaria;
        private Panel panel19;
        private TextBox edtmaquinariacomen;
        private LabelControl labelControl25;
        private Panel panel20;
        private DateEdit editfechamaquinaria;
        private LabelControl labelControl28;
        private Panel panel21;
        private TextBox edtnommaq;
        private LabelControl labelControl50;
        private Panel panel22;
        private ButtonEdit edtmaquinariacod;
        private LabelControl labelControl29;
        private TabPage tabPage6;
        private GridControl gridControlGasto;
        private GridView gridViewgasto;
        private GridColumn colId3;
        private GridColumn colCodigo1;
        private GridColumn colNombre2;
        private GridColumn colComentario3;
        private GridColumn colFecha3;
        private GridColumn colCantidad3;
        private GridColumn colPrecio3;
        private GridColumn colEliminarGastos;
        private RepositoryItemPictureEdit repositoryItemPictureEdit10;
        private GridColumn colEditarGastos;
        private RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private GridColumn colimporte3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private GridView gridView1;
        private Panel panel6;
        private Panel panelGasto;
        private Panel panel25;
        private TextEdit edtcantgasto;
        private LabelControl labelControl34;
        private Panel panel23;
        private TextEdit edtpreciogasto;
        private LabelControl labelControl35;
        private Panel panel27;
        private Button btngasto;
        private Panel panel28;
        private TextBox edtcomentariogasto;
        private LabelControl labelControl39;
        private Panel panel29;
        private DateEdit edtfechagasto;
        private LabelControl labelControl40;
        private Panel panel30;
        private TextBox edtnombregasto;
        private LabelControl labelControl36;
        private Panel panel31;
        private ButtonEdit edtgastocod;
        private LabelControl labelControl41;
        private ToolStrip botonera;
        private ToolStripButton bBuscar;
        private ToolStripButton btncancela;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnsalir;
        private Label label1;
        /// <summary>
        /// These are the typed collections for the five charge kinds. Each one is held next to a
        /// BindingSource field of the matching name, one per tab.
        /// </summary>
        private ErpInmoCargosGastosCollection erpObrCargosGastosCollection1;
        private ErpInmoCargosMaquinariaCollection erpObrCargosMaquinariaCollection1;
        private ErpInmoCargosMaterialesCollection erpObrCargosMaterialesCollection1;
        private BindingSource bs_ManoObra;
        private ErpInmoCargosManoObraCollection erpObrCargosManoObraCollection1;
        private BindingSource bs_Gastos;
        private BindingSource bs_Maquinaria;
        private BindingSource bs_Materiales;
        private BindingSource bs_Terceros;
        private TabPage tabPage1;
        private Panel panelTercero;
        private Panel panel43;
        private TextEdit edtterceroCant;
        private LabelControl labelControl51;
        private Panel panel44;
        private TextEdit edtterceroprecio;
        private LabelControl labelControl52;
        private Panel panel45;
        private ComboBox comboBoxTerceroUnidades;
        private LabelControl labelControl53;
        private Panel panel48;
        private Button botonTercero;
        private Panel panel49;
        private TextBox edttercerodesc;
        private LabelControl labelControl56;
        private Panel panel50;
        private DateEdit edttercerofecha;
        private LabelControl labelControl57;
        private Panel panel51;
        private TextBox edtnomtercero;
        private LabelControl labelControl58;
        private Panel panel52;
        private ButtonEdit edttercerocod;
        private LabelControl labelControl59;
        private ErpInmoCargosTerceroCollection erpObrCargosTerceroCollection1;
        private GridControl gridControlTercero;
        private GridView gridViewTercero;
        private GridColumn gridColumn5;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn colcantidadtercero;
        private GridColumn colpreciotercero;
        private GridColumn colimportetercero;
        private GridColumn terceroeditar;
        private RepositoryItemPictureEdit repositoryItemPictureEdit14;
        private GridColumn eliminartercero;
        private RepositoryItemPictureEdit repositoryItemPictureEdit15;
        private RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit5;
        private RepositoryItemPictureEdit repositoryItemPictureEdit16;
        private GridView gridView6;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private TextBox edtcodinmo;
        private TextBox tinmovilizado;
        private Panel panel14;
        private ComboBox comboBoxManoObraUnidades;
        private LabelControl labelControl18;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem exportarAExcelToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem3;
        private ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem toolStripMenuItem4;

        /// <summary>
        /// Bitmaps for the edit and delete actions. They are created from Resource22 in the int
        /// constructor and stay null after the parameterless one.
        /// </summary>
        Bitmap Img_Edita = null;
        Bitmap Img_Elimina = null;
        /// <summary>
        /// Maps the keys "Edita" and "Elimina" to the two bitmaps. Hashtable.Add throws on a
        /// repeated key, so the two entries are added only once, in the int constructor.
        /// </summary>
        Hashtable Images = new Hashtable();

        private int modoOperacion = 0;
        private bool modoNueva = false;
        private bool cerradoAutomatico = false;
        private string cod_cliente_valida = "";
        private string Codclt_nueva_obra = "";
        private bool para_tabulador = false;

        private bool iniciando = false;
        private bool validando = false;

        /// <summary>
        /// Width of each of the five input panels (materials, labour, machinery, expenses, third
        /// parties), read at the very start of Load. They hold the designed widths before any later
        /// step of Load runs.
        /// </summary>
        int panelmaterialsize = 0;
        int panelmanosize = 0;
        int panelmaquinariasize = 0;
        int panelgastosize = 0;
        int paneltercerosize = 0;

        /// <summary>
        /// One list per input panel. reinicia_paneles fills each with a GarreRafo per child panel,
        /// holding the panel and the width it had on Load. Child panels tagged "99" are left out.
        /// </summary>
        private List<GarreRafo> panelesInfoMartiales = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoMano = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoMaquinaria = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoGastos = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoTercero = new List<GarreRafo>();

        private ErpTipoParte obra = new ErpTipoParte();

        /// <summary>
        /// Designer-owned container for components. It starts as null here.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Main constructor. It builds the designer controls first, so that every field the Load
        /// handler reads already exists. It then keeps the id and builds the image table used for
        /// the edit and delete actions.
        /// </summary>
        public FrmCargosInmovilizado(int _id_inmovilizado)
        {
            InitializeComponent();

            // The id is stored but not used until Load. A change made to it between construction
            // and showing the form is the one Load reads.
            id_inmovilizado = _id_inmovilizado;

            // Each Bitmap is a new copy built from the Resource22 image, kept in a field for the
            // lifetime of the form.
            Img_Edita = new Bitmap(Resource22.Papel_y_lapiz__Editar_linea__22x22);
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);

            // The keys are the strings "Edita" and "Elimina". Code that looks up Images must use
            // exactly these spellings.
            Images.Add("Edita", Img_Edita);
            Images.Add("Elimina", Img_Elimina);
        }
        /// <summary>
        /// Parameterless constructor that only runs InitializeComponent. id_inmovilizado keeps its
        /// default of 0, and Img_Edita, Img_Elimina and Images stay empty.
        /// </summary>
        public FrmCargosInmovilizado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Records the child panels of an input panel together with their current widths. It adds
        /// to minipaneles without clearing it, so calling it twice on the same list puts each panel
        /// in twice. For example, three child panels, one tagged "99", give two entries per call.
        /// </summary>
        private void reinicia_paneles(Panel panel, List<GarreRafo> minipaneles)
        {
            // Only direct children of type Panel are visited. Labels, editors or panels nested
            // deeper are not included.
            foreach (Panel p in panel.Controls.OfType<Panel>())
            {
                // Every child panel needs a non-null Tag, since ToString on a null Tag throws
                // NullReferenceException. The comparison is an exact string match against "99".
                if (p.Tag.ToString() != "99")
                {
                    // OriginalWidth is read now, so the value depends on the layout at the moment
                    // the method is called. Load calls it before any other step changes the
                    // panels.
                    minipaneles.Add(new GarreRafo { Panel = p, OriginalWidth = p.Width });
                }
            }
        }
        /// <summary>
        /// Load handler. It runs the layout capture first, then the lookups and caption change,
        /// then the record lookup, and the five Recarga_ calls last. The record's code and
        /// description are therefore already on screen when those calls run.
        /// </summary>
        private void FrmCargosInmovilizado_Load(object sender, EventArgs e)
        {
            // The panel widths are read before reinicia_paneles and before any data is loaded.
            // This way they reflect the layout produced by InitializeComponent.
            panelmaterialsize = panelMateriales.Width;
            panelmanosize = panelBotoneraManoObra.Width;
            panelmaquinariasize = panelmaquinaria.Width;
            panelgastosize = panelGasto.Width;
            paneltercerosize = panelTercero.Width;

            // One call per input panel, each with its own list. The pairing must match: for
            // example, panelGasto goes with panelesInfoGastos.
            reinicia_paneles(panelMateriales, panelesInfoMartiales);
            reinicia_paneles(panelBotoneraManoObra, panelesInfoMano);
            reinicia_paneles(panelmaquinaria, panelesInfoMaquinaria);
            reinicia_paneles(panelGasto, panelesInfoGastos);
            reinicia_paneles(panelTercero, panelesInfoTercero);

            // Only the labour tab's units combo is filled here. The machinery and third-party
            // units combos are not touched in this handler.
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);

            // When KeyData.Existe_cfg reports the named file, labelControl48's caption becomes
            // "Tratamiento". Otherwise it keeps its designer caption.
            if (KeyData.Existe_cfg("jalvevex.cfg"))
            {
                labelControl48.Text = "Tratamiento";
            }

            // Called before any Recarga_ method, so whatever it sets up is in place when the grids
            // are refreshed.
            muestra_decimales();

            // A new ErpInmovilizado is loaded by id_inmovilizado. The handler does not check the
            // result of LoadByPrimaryKey before reading Codigo and Descripcion.
            ErpInmovilizado inmov=new ErpInmovilizado();
            inmov.LoadByPrimaryKey(id_inmovilizado);

            // Codigo goes through ToString and Descripcion is assigned directly. The two
            // read-only-looking text boxes are the only place this handler shows the record.
            edtcodinmo.Text = inmov.Codigo.ToString();
            tinmovilizado.Text = inmov.Descripcion;


            // The five refreshes run in this order: labour, machinery, expenses, materials, third
            // parties. This order differs from the order of the tab pages and of the panel
            // captures above.
            Recarga_ManoObra();

            Recarga_Maquinaria();

            Recarga_Gastos();

            Recarga_Materiales();

            Recarga_Terceros();
        }
    }
}
