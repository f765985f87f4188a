/*
 * Declares the controls and components behind the albaran form, a partial class deriving from
 * FormBase. Standard Windows Forms controls sit beside DevExpress editors and tree list columns
 * and an Infragistics masked editor and tab control. The file holds no logic: every field starts
 * as null until other code of the class creates and assigns its object, and declaring a field
 * neither builds a control nor places it on the form. Most fields are private, so only this class
 * reaches them, while the internal text boxes can also be read and written from anywhere in the
 * same assembly.
 */
using System.Windows.Forms;

using BusinessObjects;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using TiendaDatos;
using ControlFormulario;
using galriVik.Informes;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        #region declaraciones
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox albaranCliente_NumTextBox;
        /// <summary>
        /// A BindingSource keeps one current position over its data source and raises change
        /// notifications, so every control bound through the same instance shows the same record
        /// and moves with it. Replacing its DataSource rebinds all of those controls at once.
        /// </summary>
        private System.Windows.Forms.BindingSource eRP_ALBARAN_CLIENTEBindingSource;
        private AlbaranClienteDS albaranClienteDS;
        private System.Windows.Forms.TextBox albaranCliente_CodClienteTextBox;
        private System.Windows.Forms.TextBox albaranCliente_SerieTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// A DataGridView shows only the column objects added to its Columns collection. A column
        /// whose DataPropertyName is set takes its cell values from the matching property or field
        /// of the bound data.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button bttBusqSerie;
        private System.Windows.Forms.TextBox albaranCliente_EjercicioTextBox;
        private System.Windows.Forms.Button bttBusqEjercicio;
        /// <summary>
        /// One ToolTip component serves many controls: the text for each control is registered on
        /// this single instance through SetToolTip rather than stored on the control itself.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        /// <summary>
        /// Tab pages show inside this control only once they are added to its TabPages. Controls on
        /// pages that are not selected still exist and keep their values, so code can read them
        /// while they are hidden.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox albaranCliente_ImporteTextBox;
        private System.Windows.Forms.TextBox albaranCliente_BaseImpTextBox;
        private System.Windows.Forms.TextBox albaranCliente_RETextBox;
        private System.Windows.Forms.TextBox albaranCliente_IVATextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox albaranCliente_clirazonSocialTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clinombreTextBox;
        private System.Windows.Forms.TextBox albaranCliente_cliidentificacionFiscalTextBox;
        private System.Windows.Forms.TextBox albaranCliente_cligrupo_fkTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clitelefonoTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox albaranCliente_albaranPagadoCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox albaranCliente_clitelefonoFactTextBox;
        private System.Windows.Forms.Label lblDescBanco;
        /// <summary>
        /// The account is split over four masked boxes, one piece each. A MaskedTextBox rejects
        /// typed characters that do not fit its Mask, and depending on TextMaskFormat its Text can
        /// include prompt and literal characters. MaskCompleted tells whether a piece has every
        /// required position filled.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoCuentaTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoDCTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoOficinaTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoCodigoTextBox;
        /// <summary>
        /// An ErrorProvider shows an icon beside a control once SetError gives that control a
        /// non-empty message. Passing an empty string clears the icon, and one provider can flag
        /// several controls at the same time.
        /// </summary>
        private ErrorProvider errorVentana;
        private System.Windows.Forms.Label albaranCliente_EjercicioLabel;
        private System.Windows.Forms.Label albaranCliente_BaseImpLabel;
        private System.Windows.Forms.Label albaranCliente_IVALabel;
        private System.Windows.Forms.Label albaranCliente_RELabel;
        private System.Windows.Forms.Label albaranCliente_ImporteLabel;
        private System.Windows.Forms.Label albaranCliente_clirazonSocialLabel;
        private System.Windows.Forms.Label albaranCliente_clinombreLabel;
        private System.Windows.Forms.Label albaranCliente_clitipoIdentificacion_fkLabel;
        private System.Windows.Forms.Label albaranCliente_cligrupo_fkLabel;
        private System.Windows.Forms.Label albaranCliente_clitelefonoLabel;
        private System.Windows.Forms.Label albaranCliente_clibancoCodigoLabel;
        private System.Windows.Forms.Label albaranCliente_notaInternaLabel;
        private System.Windows.Forms.Label albaranCliente_observacionLabel;
        private System.Windows.Forms.Label albaranCliente_clitelefonoFactLabel;
        /// <summary>
        /// ToolStripButton fields below appear only after they are added to a strip's Items. Each
        /// button raises Click independently of the others, even when they share a strip.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripButton bEliminarDetalle;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bImprimir;
        /// <summary>
        /// The four edge panels can each hold tool strips docked along one side. The content panel
        /// takes whatever area those panels leave free.
        /// </summary>
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.ToolStripButton bFacturar;
        private System.Windows.Forms.ToolStripButton bImprimirFactura;
        private System.Windows.Forms.Button btncopiar;
        private System.Windows.Forms.Button btnrecalcular;
        private System.Windows.Forms.CheckBox albaranCliente_cliaplicaRECheckBox;
        /// <summary>
        /// A LinkLabel raises LinkClicked when the link text is clicked. Handlers attached to that
        /// event, not to Click, receive the LinkLabelLinkClickedEventArgs that identifies which
        /// link was hit.
        /// </summary>
        private System.Windows.Forms.LinkLabel lbActualizarDatos;
        /// <summary>
        /// An ImageList stores images that other controls reference by index or key. Changing
        /// ImageSize or ColorDepth after images are added discards the images already held.
        /// </summary>
        private System.Windows.Forms.ImageList imgmarcas;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        /// <summary>
        /// This field is a TextBox despite the lbl prefix, so it accepts typing unless ReadOnly is
        /// set. The same holds for lbldescripcionGrupo below.
        /// </summary>
        private System.Windows.Forms.TextBox lblDescCliente;
        private System.Windows.Forms.TextBox lbldescripcionGrupo;
        /// <summary>
        /// The postal code is a MaskedTextBox. A mask with required positions leaves MaskCompleted
        /// false until all of them are filled, even when some text is present.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox Cliente_codPostalEnvioTextBox;

        /// <summary>
        /// Declared internal rather than private, so code anywhere in the assembly can read or
        /// change this text box directly, not only code of this form.
        /// </summary>
        internal System.Windows.Forms.TextBox tDescLocEnv;
        private System.Windows.Forms.MaskedTextBox tCodLocEnv;

        internal System.Windows.Forms.TextBox tDescProvEnv;
        private System.Windows.Forms.MaskedTextBox tCodProvEnv;

        internal System.Windows.Forms.TextBox tDescPaisEnv;
        private System.Windows.Forms.MaskedTextBox tCodPaisEnv;

        internal System.Windows.Forms.TextBox tDescTipoCalleEnv;
        private System.Windows.Forms.MaskedTextBox tCodTipoCalleEnv;

        /// <summary>
        /// These two text boxes and the other internal fields that follow are open to the whole
        /// assembly in the same way as the description boxes above.
        /// </summary>
        internal System.Windows.Forms.TextBox Cliente_oLocalidadEnvTextBox;
        internal System.Windows.Forms.TextBox Cliente_calleEnvTextBox;
        private System.Windows.Forms.MaskedTextBox tCodTipoCalleFact;

        internal System.Windows.Forms.TextBox tOtraLocFact;
        internal System.Windows.Forms.TextBox Cliente_calleFactTextBox;
        internal System.Windows.Forms.TextBox tDescTipoCalleFact;
        private System.Windows.Forms.MaskedTextBox tCPFact;
        internal System.Windows.Forms.TextBox tDescLocFact;
        private System.Windows.Forms.MaskedTextBox tCodLocFact;
        internal System.Windows.Forms.TextBox tDescProvFact;
        private System.Windows.Forms.MaskedTextBox tCodProvFact;
        internal System.Windows.Forms.TextBox tDescPaisFact;
        private System.Windows.Forms.MaskedTextBox tCodPaisFact;
        internal System.Windows.Forms.TextBox tDescTipoIdent;
        private System.Windows.Forms.MaskedTextBox tCodTipoIdentificacion;
        /// <summary>
        /// This field is typed as MaskedTextBox despite its name, so it holds text and not a
        /// DateTime. Getting a date out of it means parsing Text, which may also contain mask
        /// literals and prompt characters.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox albaranCliente_FechaDateTimePicker;

        private System.Windows.Forms.Label lblError;

        private System.Windows.Forms.CheckBox chImprimido;
        private System.Windows.Forms.CheckBox chEnviado;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tPendiente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bPlantilla;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tAgente;
        private System.Windows.Forms.TextBox tCodAgente;
        private System.Windows.Forms.ToolStripButton bHuecos;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.GroupBox grpCostes;
        private System.Windows.Forms.Button bCosto;
        private System.Windows.Forms.TextBox tCosteGT;
        private System.Windows.Forms.TextBox tCosteMO;
        private System.Windows.Forms.TextBox tCosteMT;
        private System.Windows.Forms.Panel panFact;
        private System.Windows.Forms.Label lblFactura;
        private System.Windows.Forms.TextBox tTotCoste;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tTotalCobrar;
        private System.Windows.Forms.TextBox tConceptoDesc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tPorcRetencion;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tImporteRetencion;
        /// <summary>
        /// This Infragistics UltraMaskedEdit is the only editor of that kind here; its short type
        /// name resolves through the Infragistics.Win.UltraWinMaskedEdit import at the top. It has
        /// its own InputMask and Value, separate from the Mask and Text of the Windows Forms masked
        /// boxes.
        /// </summary>
        private UltraMaskedEdit tConceptoImporte;
        private ctrlBultosEnvio ctrlBultosEnvio1;
        private System.Windows.Forms.ToolStripButton btnimprimealbaranenvio;
        /// <summary>
        /// A ToolStripDropDownButton opens its DropDownItems collection when clicked. The menu
        /// items declared after it show only once they are added to that collection.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem imprimirEtiquetasDeProductosToolStripMenuItem;
        /// <summary>
        /// These numbered fields all share one type. Each field is an independent instance, and the
        /// number alone does not tie a field to any particular use.
        /// </summary>
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private CachedpruebasCrystal cachedpruebasCrystal2;
        private CachedpruebasCrystal cachedpruebasCrystal3;
        private CachedpruebasCrystal cachedpruebasCrystal4;
        private CachedpruebasCrystal cachedpruebasCrystal5;
        private CachedpruebasCrystal cachedpruebasCrystal6;
        /// <summary>
        /// Identifiers with accented letters such as í and Ú are valid C#. Every reference to these
        /// fields must spell them exactly, accents included.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem copiarLíneasAlPortapapelesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pegarLíneasDelPortapapelesToolStripMenuItem;
        private System.Windows.Forms.Button ConfirCabecera;
        private CachedpruebasCrystal cachedpruebasCrystal7;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private Button btnAplicarTarifa;
        private CachedpruebasCrystal cachedpruebasCrystal8;

        #endregion declaraciones
        /// <summary>
        /// Fields continue after the region closes. A #region only affects folding in the editor,
        /// so these declarations behave exactly like the ones inside it.
        /// </summary>
        private ToolStripMenuItem cambiarSerieToolStripMenuItem;
        private CachedpruebasCrystal cachedpruebasCrystal9;
        private CachedpruebasCrystal cachedpruebasCrystal10;
        private CachedpruebasCrystal cachedpruebasCrystal11;
        private CachedpruebasCrystal cachedpruebasCrystal12;
        private CachedpruebasCrystal cachedpruebasCrystal13;
        private CachedpruebasCrystal cachedpruebasCrystal14;
        private CachedpruebasCrystal cachedpruebasCrystal15;
        private ToolStripButton btnmodifampli;
        private CachedpruebasCrystal cachedpruebasCrystal16;
        private CachedpruebasCrystal cachedpruebasCrystal17;
        /// <summary>
        /// Hiding a Panel hides all of its child controls together, and disabling it disables them
        /// all. Changing the panel's state is therefore enough to affect the whole group.
        /// </summary>
        private Panel panelpagoweb;
        private Label lblpagoweb;
        private Label label21;
        private CachedpruebasCrystal cachedpruebasCrystal18;
        private CachedpruebasCrystal cachedpruebasCrystal19;
        private CachedpruebasCrystal cachedpruebasCrystal20;
        private Panel panelRejilla;
        private CachedpruebasCrystal cachedpruebasCrystal21;
        private CachedpruebasCrystal cachedpruebasCrystal22;
        private System.Windows.Forms.ToolStripMenuItem verÚltimasComprasDelClienteToolStripMenuItem;
        private CachedpruebasCrystal cachedpruebasCrystal23;
        private CachedpruebasCrystal cachedpruebasCrystal24;
        private CachedpruebasCrystal cachedpruebasCrystal25;
        private CachedpruebasCrystal cachedpruebasCrystal26;
        private CachedpruebasCrystal cachedpruebasCrystal27;
        private ToolStripMenuItem cambiarCódigoDeClienteToolStripMenuItem;
        private CachedpruebasCrystal cachedpruebasCrystal28;
        private CachedpruebasCrystal cachedpruebasCrystal29;
        private CachedpruebasCrystal cachedpruebasCrystal30;
        private CachedpruebasCrystal cachedpruebasCrystal31;
        private CachedpruebasCrystal cachedpruebasCrystal32;
        private CachedpruebasCrystal cachedpruebasCrystal33;
        /// <summary>
        /// This panel and the text boxes after it follow the same rule: the children follow the
        /// panel's Visible and Enabled state.
        /// </summary>
        private Panel pdelega;
        private System.Windows.Forms.TextBox internodelega;
        private System.Windows.Forms.TextBox nomdelega;
        private System.Windows.Forms.TextBox coddelega;
        private Panel pobra;
        private System.Windows.Forms.TextBox tEjercicioObra;
        private System.Windows.Forms.TextBox tNumObra;
        private ToolStripButton btnExpedicion;
        private System.Windows.Forms.TextBox tDescObra;
        private ToolStripMenuItem cambiarDelegaciónObraToolStripMenuItem;
        private System.Windows.Forms.TextBox edtnumobra;
        private System.Windows.Forms.Label labeldesserie;
        private TabPage tabPageNota;
        private Label lblDescTarifa;
        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 and SelectedItem as null when nothing is
        /// selected. Code reading the tariff from this field has to handle that case as well as a
        /// normal selection.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTarifa;
        /// <summary>
        /// This field is a plain TextBox holding a code as text. An empty string is a valid value
        /// for it, not an error.
        /// </summary>
        private System.Windows.Forms.TextBox tCodTarifa;
        /// <summary>
        /// This field is a DevExpress TextEdit: EditValue is an object and can be null or DBNull,
        /// while Text is always a string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtdesc;
        private Panel paneltotales;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private Panel panel4;
        private Panel panel3;
        private Panel panel5;
        /// <summary>
        /// This field is a ListBox despite the label prefix. It holds an Items list and a
        /// selection, and SelectedIndex is -1 when nothing is selected.
        /// </summary>
        private ListBox labelnumserie;
        private ToolStripButton btneliminar;
        private TabPage tabPageAlquiler;
        private ComboBox comboBoxEstadoAlquiler;
        private Label label23;
        private Label labelfentrega;
        private Label labelentregada;
        private System.Windows.Forms.TextBox edtnomterentr;
        private System.Windows.Forms.TextBox edtcodterdev;
        private LinkLabel linkLabel2;
        private Label label26;
        private System.Windows.Forms.TextBox edtnomterdev;
        private System.Windows.Forms.TextBox edtcodterentr;
        private LinkLabel linkLabel1;
        private Label labelestadoalquiler;
        /// <summary>
        /// A RichTextBox keeps formatted content in its Rtf property, while Text returns only the
        /// plain characters. Storing Text alone therefore drops any formatting.
        /// </summary>
        private RichTextBox albaranCliente_observacionTextBox;
        private RichTextBox albaranCliente_notaInternaTextBox;
        private RichTextBox textNotaInterna;
        /// <summary>
        /// A DevExpress ButtonEdit shows embedded buttons beside its text and raises ButtonClick
        /// with the button that was pressed. The name box after it is a separate TextEdit.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private DevExpress.XtraEditors.TextEdit edtnombredep;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripDropDownButton toolStripDropDownButton4;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        /// <summary>
        /// Menu items placed under this item go into its DropDownItems. Items added there at run
        /// time show up the next time the menu opens.
        /// </summary>
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        /// <summary>
        /// A TreeList shows rows nested under parent nodes. Work that must touch every line has to
        /// walk each node's child Nodes as well, not only the top level.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        /// <summary>
        /// Each TreeListColumn shows data only after it is added to a TreeList's Columns and
        /// matched to a data field through FieldName. A column with Visible set to false still
        /// exists and its values stay readable in code.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbCliLineaOrden;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbCliLineaOrdenCapitulo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbCliLineaCodAlmacen;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbCliLineaCodArticulo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbClilineaProdDescripcion;
        /// <summary>
        /// A RepositoryItemMemoEdit defines a multi-line in-place editor. Columns that set it as
        /// their ColumnEdit share this one definition, so changing its settings changes every
        /// column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colseleccionado;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbCliLineaCodTarifa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbcliLineaUndesAlquiler;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbcliLineaPrecio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbcliLineaPorcDto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbcliLineaDctoLineal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbcliLineaPorcIVA;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbcliLineaTotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colescap;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaCodTarifa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbCliLineaCantidad;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAlbCliLineaTotalIva;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only for controls whose ContextMenuStrip
        /// property points to it. The menu item fields that follow appear in it once they are added
        /// to its Items.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private ToolStripMenuItem ctrlAAñadirToolStripMenuItem;
        private ToolStripMenuItem ctrlIInsertarToolStripMenuItem;
        private ToolStripMenuItem ctrlSSiguienteToolStripMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colidlinea;
        private DevExpress.XtraEditors.TextEdit editgarantia;
        private ToolStripButton btnHistorial;
        private LinkLabel linkdesglose;
        private TabPage tabPage4;
        private Label label31;
        /// <summary>
        /// In DropDown style a ComboBox also accepts typed text that is not in its Items. Text can
        /// then differ from SelectedItem, which stays null in that case.
        /// </summary>
        private ComboBox comboBoxconductor;
        private Label label30;
        private ComboBox comboBoxcamion;
        private System.Windows.Forms.TextBox edttrans;
        private Label label29;
        private System.Windows.Forms.TextBox edtnombretrans;
        private ToolStripButton bExcel;
        private Panel pObramulti;
        private DevExpress.XtraEditors.TextEdit editnumobramulti;
        private System.Windows.Forms.TextBox edtnombreobr;
        private LinkLabel linkLabelobra;
        private System.Windows.Forms.TextBox edtliquido;
        /// <summary>
        /// Tab pages declared here share the tab control rule: their controls stay alive and keep
        /// their values while another page is selected.
        /// </summary>
        private TabPage tabPageEstadisticas;
        private GroupBox grpCosteUltimo;
        private System.Windows.Forms.TextBox edtBenSegunVentaUlt;
        private System.Windows.Forms.TextBox edtTotalCostoUlt;
        private System.Windows.Forms.TextBox edtBenSegunCostoUlt;
        private GroupBox groupBoxcoste;
        private System.Windows.Forms.TextBox edtBenSegunVenta;
        private System.Windows.Forms.TextBox edtTotalCostoMedio;
        private System.Windows.Forms.TextBox edtBenSegunCostoMedio;
        private Label label39;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenecosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenecostomedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenseguncostoporcostomedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenseguncostoporultimocosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBensegunventaporultimocosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBensegunventaporcostemedio;
        /// <summary>
        /// The type is written with its namespace even though BusinessObjects is imported above.
        /// Both spellings name the same type.
        /// </summary>
        private BusinessObjects.ErpVistaAlbaranClienteLineasCollection erpVistaAlbaranClienteLineasCollection1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn COLPresLinea_CostoMedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colpreslineacosto;
        /// <summary>
        /// This second BindingSource keeps its own current position, separate from the first one.
        /// Moving it does not move controls bound through the other binding source.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceVistaAlbaranLineas;
        private ToolStripMenuItem recalcularTarifaToolStripMenuItem;
        private ToolStripButton btnsolicitafirma;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalcosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalcostomedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colordencappre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colordenfin;
        private System.Windows.Forms.TextBox edtbeneficiocostomedio;
        private System.Windows.Forms.TextBox editbeneficioultimocosto;
        private DevExpress.XtraEditors.TextEdit editlicitacion;
        private DevExpress.XtraEditors.TextEdit editreferencia;
        private DevExpress.XtraEditors.TextEdit edittitulo;
        private ToolStripMenuItem recalcularTarifaClienteToolStripMenuItem;
        private ToolStripButton btnimprimirticket;
        private Panel panelasigtercero;
        private System.Windows.Forms.TextBox edtrepresentante;
        private System.Windows.Forms.TextBox edtnomrepresen;
        private ToolStripMenuItem cambiarTipoDeOperaciónToolStripMenuItem;
        private ToolStripButton bcobro;
        /// <summary>
        /// These text boxes are internal like the address descriptions above, so code elsewhere in
        /// the assembly can read or change them directly.
        /// </summary>
        internal System.Windows.Forms.TextBox edtpreenv;
        internal System.Windows.Forms.TextBox edtprefac;
        /// <summary>
        /// The dates and times in this group are masked text boxes, not date pickers, whatever
        /// their names suggest. An empty or partly filled mask yields text that will not parse as a
        /// date or time.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox edtenvio;
        private System.Windows.Forms.MaskedTextBox editrecepcion;
        private System.Windows.Forms.MaskedTextBox dateEditFechaEntrega;
        private MaskedTextBox timeEditEntrega;
        private ToolStripButton btnircliente;
        private ToolStripMenuItem pasarLíneasAlBorradorDeSolicitudesDeMaterialToolStripMenuItem1;
        private ToolStripMenuItem añadirLíneasSeleccionadasALaCestaDeCompraToolStripMenuItem;
        private ToolStripMenuItem crearContratoToolStripMenuItem;
        private ToolStripMenuItem verContratoToolStripMenuItem;
        private ToolStripMenuItem imprimirContratoToolStripMenuItem;
        private ToolStripMenuItem quitarSelecciónToolStripMenuItem;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem aplicarPorcentajeBeneficioALíneaSeleccionadaToolStripMenuItem;
        /// <summary>
        /// Written fully qualified, this is the same ComboBox type as the fields declared with the
        /// short name. The using directive for System.Windows.Forms makes both forms equivalent.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxModo;
        private TabPage tabPagedocumentos;
        /// <summary>
        /// Tabs of an Infragistics UltraTabControl are UltraTab objects, not Windows Forms TabPage
        /// instances. Code for this control therefore uses the Tabs collection instead of TabPages.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        /// <summary>
        /// Controls placed on an UltraTabSharedControlsPage appear on every tab of its
        /// UltraTabControl that is set to show shared controls, instead of belonging to a single
        /// tab.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Label label50;
        private System.Windows.Forms.ComboBox cmbTipoOperacion;
        private ToolStripMenuItem recalculaCostosToolStripMenuItem;
        private Button button1;
        private Label label46;
        private LinkLabel linkLabelfac;
        private Label label48;
        private LinkLabel linkLabelpedcliente;
        private Label label47;
        private LinkLabel linkLabelpre;
        private ToolStripButton btndepartamentoalb;
        private ToolStripMenuItem cambiarDepartamentoToolStripMenuItem;
        private ToolStripMenuItem cambiaDependienteToolStripMenuItem;
        private Label label52;
        private ComboBox comboBoxremolque;
        private ToolStripMenuItem importarLíneasDelLectorToolStripMenuItem;
        private ToolStripMenuItem cargarHistorialToolStripMenuItem;
        private ToolStripButton btnpiezasregistradas;
        private ToolStripButton btnordentrabajo;
        private ToolStripButton BtnImportapaquete;
        /// <summary>
        /// This start date is another MaskedTextBox. Its value has to be parsed from Text before
        /// any date arithmetic.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox edit_fechainifac;
        private ToolStripButton Btnmecanizado;
        private TextBox textBoxtipoalb;
        private Label label57;
        /// <summary>
        /// The delivery date and time for the rental are separate masked boxes, so combining them
        /// into a single moment means parsing the two texts and joining the results.
        /// </summary>
        private MaskedTextBox horaentregaalquiler;
        private MaskedTextBox fechaentregaalquiler;
        private TextBox edtcodterentralq;
        private LinkLabel linkLabel3;
        private Label label53;
        private TextBox edtnomterentralq;
        private Label label56;
        private MaskedTextBox timeEditSalida;
        private ToolStripMenuItem crearObraToolStripMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colpendiente;
        private MaskedTextBox dateEditFechaSalida;
        private System.Windows.Forms.ToolStripButton BtnGeneraDevolucion;
        private ToolStripButton btnalbaranperiodico;
        private Label labelinifac;
        private Panel panelalb;
        /// <summary>
        /// When a ComboBox's DataSource is reassigned, its selection changes and
        /// SelectedIndexChanged can fire during the assignment. A handler may therefore run before
        /// the new list is fully in place.
        /// </summary>
        private ComboBox comboBoxAlbaranes;
        private Label labelalbaran;
        /// <summary>
        /// DataGridViewTextBoxColumn cells display their value as text through the column's format.
        /// Each column here shows only after it is added to a grid's Columns collection.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbCliLinea_CodAlmacenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbCliLinea_CodArticulodataGridViewTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbCliLinea_prodDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbCliLinea_CantidaddataGridViewTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbCliLinea_PreciodataGridViewTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.LinkLabel linkLabel4;
        /// <summary>
        /// These tax columns are ordinary text columns as well. Their cell values come from the
        /// bound data through DataPropertyName, not from the field names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn base_imponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcentaje_iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuota_iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcentaje_re;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuota_re;
        private Button btnSeleccFac;
        private Button button2;
        private CheckBox checkBoxrec;
        /// <summary>
        /// DevExpress LabelControl is a display-only label. Its Text is shown as given and cannot
        /// be edited by the user.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The series, number and year fields are DevExpress TextEdit controls, so EditValue may be
        /// null while Text is an empty string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtserie;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtnumero;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtejercicio;
        /// <summary>
        /// RadioButtons sharing one parent container uncheck each other automatically. The
        /// container each of these sits in therefore decides which group it belongs to, since the
        /// field names do not.
        /// </summary>
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        /// <summary>
        /// A GroupBox frames its child controls and acts as their parent, so radio buttons placed
        /// inside it form a group separate from those outside it.
        /// </summary>
        private GroupBox groupBox5;
        private Label label58;
        private Label label59;
        private Label label61;
        private GroupBox groupBox6;
        private Label label62;
        private Label label63;
        private GroupBox groupBox7;
        private Label label64;
        private GroupBox groupBox8;
        private Label label65;
        private Label label66;
        private GroupBox groupBox9;
        private Label label67;
        private Label label60;
        private ToolStripButton BtnCobroAcuenta;
        private Button btntotaldocumento;
        /// <summary>
        /// The period start and end are two masked boxes. Whether the end falls after the start can
        /// only be judged once both texts have been parsed.
        /// </summary>
        private MaskedTextBox maskedTextBoxperiodofinal;
        private MaskedTextBox maskedTextBoxeditperiodoinicial;
        private Label label24;
        private Label label25;
        private ToolStripButton btnescaner;
        private ToolStripButton btncarpetapersonal;
        /// <summary>
        /// These measure columns follow the same TreeList rule: each needs a FieldName match before
        /// it shows data.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListudsmedida;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnmedida1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListmedida2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnlibre;
        private TabPage tabPageRectificativa;
        private ToolStripButton btncombinacion;
        /// <summary>
        /// This combo box follows the same rule as the others: SelectedIndex is -1 until an entry
        /// is chosen or assigned in code.
        /// </summary>
        private ComboBox cmbTablaIVA;

        /// <summary>
        /// A Label shows text only and does not take input focus. Its AutoSize setting decides
        /// whether its width follows the text.
        /// </summary>
        private Label label68;
    }
}
