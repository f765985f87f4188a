/*
 * Declares a Windows Forms window class derived from ControlFormulario.FormBase. Its only logic is
 * a change-notification event, CambioDatos, which onCambioDatos raises with the form as sender.
 * The other members are field references to controls and components: standard WinForms controls,
 * DevExpress grid, tree list and editors, one Infragistics masked editor, binding sources, and
 * several domain collection and report-named types. None of the fields has an initializer, so each
 * reference is null, and the TimeSpan is zero, until something assigns it.
 */
using System;
using System.Windows.Forms;

using TiendaDatos;
using BusinessObjects;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup :ControlFormulario.FormBase
    {
        /// <summary>
        /// Handlers receive this form as the sender. Because the event has no custom add or remove
        /// accessors, the delegate field behind it is null while no handler is attached.
        /// </summary>
        public event EventHandler CambioDatos;
        /// <summary>
        /// Raises CambioDatos, passing the caller's EventArgs through unchanged. Being protected
        /// virtual, a derived form can override it to act before or after notification. An override
        /// that never calls the base method stops the event from reaching subscribers.
        /// </summary>
        protected virtual void onCambioDatos(EventArgs e)
        {
            // With no subscribers the delegate is null, and invoking it would throw a
            // NullReferenceException. The check makes raising the event a no-op in that case.
            if (CambioDatos != null)
                CambioDatos(this, e);
        }

        /// <summary>
        /// It has no access modifier, so it is private. As a TimeSpan value type it starts at
        /// TimeSpan.Zero, 00:00:00, until assigned.
        /// </summary>
        TimeSpan hora_presu;
        /// <summary>
        /// A GroupBox only groups and frames child controls. It holds no data of its own.
        /// </summary>
        private GroupBox grpCabecera;
        private TextBox presupuesto_NumTextBox;
        /// <summary>
        /// A BindingSource holds a data source and a current position. Controls bound through it
        /// show and edit its Current item, and moving the position changes which record they
        /// display.
        /// </summary>
        private BindingSource eRP_PRESUPUESTOBindingSource;
        private TextBox presupuesto_CodClienteTextBox;
        private TextBox presupuesto_EjercicioTextBox;
        private TextBox presupuesto_SerieTextBox;
        private GroupBox groupBox2;
        /// <summary>
        /// A plain WinForms DataGridView. The DataGridViewTextBoxColumn fields below, with numbered
        /// names, are column objects that a grid can hold; each shows cell values as editable text.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// A single ToolTip component can supply hover text for many controls, each set through
        /// SetToolTip on this one instance.
        /// </summary>
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        /// <summary>
        /// These Label fields only display text. They take no input.
        /// </summary>
        private Label presupuesto_NumLabel;
        private Label presupuesto_SerieLabel;
        private Label presupuesto_FechaLabel;
        private Label presupuesto_EjercicioLabel;
        private Label presupuesto_CodClienteLabel;
        private Label presupuesto_BaseImpLabel;
        private Label presupuesto_IVALabel;
        private Label presupuesto_ImporteLabel;
        /// <summary>
        /// The ToolStrip fields are toolbars. The ToolStripButton and ToolStripSeparator fields
        /// after them are items of the kind a strip's Items collection holds. A button raises
        /// Click, and a separator only draws a divider.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton bGuardar;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton tsModLinea;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton btnimprimir;
        /// <summary>
        /// A TabControl shows one TabPage at a time. Controls on tabs that are not selected still
        /// exist and keep their values.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private Button btnrecalcular;
        private ToolStripButton tsbttDuplicar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private TextBox lblResumenCliente;
        /// <summary>
        /// Despite its name, this field is a MaskedTextBox, not a DateTimePicker. Its value is text
        /// constrained by a mask, so any date must be parsed from Text, and partially filled input
        /// is possible.
        /// </summary>
        private MaskedTextBox presupuesto_FechaDateTimePicker;
        private TabPage tabPage2;
        /// <summary>
        /// Fields marked internal, such as this one, can be reached by any code in the same
        /// assembly. The private fields around them cannot.
        /// </summary>
        internal TextBox tDescTipoIdent;
        /// <summary>
        /// The MaskedTextBox code fields next to internal TextBox description fields come in pairs
        /// throughout this block: tCodTipoIdentificacion with tDescTipoIdent, tCodPaisEnv with
        /// tDescPaisEnv, and so on for the Env and Fact sets.
        /// </summary>
        private MaskedTextBox tCodTipoIdentificacion;
        private Button btncopiar;
        private TextBox presupuesto_clitelefonoTextBox;
        private GroupBox groupBox4;
        private TextBox presupuesto_clibancoCuentaTextBox;
        private TextBox presupuesto_clibancoDCTextBox;
        private TextBox presupuesto_clibancoOficinaTextBox;
        private TextBox presupuesto_clibancoCodigoTextBox;
        private TextBox presupuesto_cliidentificacionFiscalTextBox;
        private TextBox presupuesto_clirazonSocialTextBox;
        private TextBox presupuesto_clinombreTextBox;
        private GroupBox groupBox3;
        /// <summary>
        /// The Env and Fact groups below declare parallel sets of fields: street type, street,
        /// locality, province, country and postal code, one set per suffix.
        /// </summary>
        private MaskedTextBox Cliente_codPostalEnvioTextBox;
        internal TextBox tDescLocEnv;
        private MaskedTextBox tCodLocEnv;
        internal TextBox tDescProvEnv;
        private MaskedTextBox tCodProvEnv;
        internal TextBox tDescPaisEnv;
        private MaskedTextBox tCodPaisEnv;
        internal TextBox tDescTipoCalleEnv;
        private MaskedTextBox tCodTipoCalleEnv;
        internal TextBox Cliente_oLocalidadEnvTextBox;
        internal TextBox Cliente_calleEnvTextBox;
        private MaskedTextBox tCodTipoCalleFact;
        internal TextBox tOtraLocFact;
        internal TextBox Cliente_calleFactTextBox;
        internal TextBox tDescTipoCalleFact;
        private MaskedTextBox tCPFact;
        internal TextBox tDescLocFact;
        private MaskedTextBox tCodLocFact;
        internal TextBox tDescProvFact;
        private MaskedTextBox tCodProvFact;
        internal TextBox tDescPaisFact;
        private MaskedTextBox tCodPaisFact;
        private Label lblError;
        /// <summary>
        /// An ErrorProvider shows an icon beside a control once SetError has attached a message to
        /// it. That message is shown as the icon's tooltip.
        /// </summary>
        private ErrorProvider errorVentana;
        internal TextBox tEstadoPresup;
        private Label label1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bPlantilla;
        private ToolStripButton bImprimePlantilla;
        internal TextBox tCodEstadoPresup;
        private ToolStripButton bAlbaran;
        private ToolStripButton bModulo;
        private TextBox edtBenSegunCostoMedio;
        private TextBox edtTotalCostoMedio;
        private TextBox presupuesto_BaseImpLabel1;
        private Button bRecalcula;
        /// <summary>
        /// A ContextMenuStrip is the pop-up menu a control shows on right-click once it is assigned
        /// to that control's ContextMenuStrip property. Its ToolStripMenuItem entries raise Click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxModulo;
        private ToolStripMenuItem verDetalleDelMóduloToolStripMenuItem;
        private TextBox edtBenSegunVenta;
        private ToolStripButton bPlantillaCosto;
        private GroupBox grpCostes;
        private Button bCosto;
        private TextBox presupuesto_IVALabel1;
        private TextBox presupuesto_ImporteLabel1;
        private Label label2;
        /// <summary>
        /// A masked editor from the Infragistics UltraWinMaskedEdit library. Unlike the other
        /// masked fields, it is not a System.Windows.Forms.MaskedTextBox.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tPlazoEntrega;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Nine fields share the type Informes.CachedpruebasCrystal. They are numbered 1 to 9 and
        /// declared spread through the list, not side by side.
        /// </summary>
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Button ConfirCabecera;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private ToolStripButton btnmodifampli;
        private ToolStripButton btnGestDoc;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        /// <summary>
        /// DevExpress XtraEditors types. A ButtonEdit is a text editor with embedded buttons that
        /// raise ButtonClick, and a TextEdit is a single-line editor whose value is read through
        /// EditValue or Text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ButtonEdit edtdep;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private Label label6;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private ToolStripButton BtnGeneraPedido;
        private Panel pdelega;
        private TextBox nomdelega;
        private TextBox coddelega;
        private TextBox internodelega;
        private Panel pobra;
        private TextBox tDescObra;
        private TextBox tEjercicioObra;
        private TextBox tNumObra;
        /// <summary>
        /// A DevExpress GridControl that VistaRejilla, a GridView, can render. The GridColumn
        /// fields after it, most prefixed colPresLinea_, are column objects of the kind a GridView
        /// holds, each mapping a data field through FieldName.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_presupuesto_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_CodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Atributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Atributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Caracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Caracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_LoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Precio;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_PorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_PorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_FechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_DctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Prodatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Prodatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_ProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_ProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_ProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_ProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_CodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_AlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Prodcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Prodlote;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_ProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_orden;
        private DevExpress.XtraGrid.Columns.GridColumn colpreslinea_prodDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_Modulo;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_idLineaOferta;
        private DevExpress.XtraGrid.Columns.GridColumn colborrar;
        private DevExpress.XtraGrid.Columns.GridColumn colpreslinea_capitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colpreslinea_costo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresLinea_TipoProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colpreslinea_oferta;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_CodTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_margen;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_CuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_CuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_PrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPresLinea_TotalIva;
        /// <summary>
        /// DevExpress repository items are in-place editor definitions that grid or tree-list
        /// columns can reference through ColumnEdit. One item can serve several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private Button button1;
        private Button button2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private Button button3;
        /// <summary>
        /// These two GridColumn fields break the col prefix pattern but are the same type as the
        /// columns above.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn FormatoVenta;
        private DevExpress.XtraGrid.Columns.GridColumn StockAct;
        /// <summary>
        /// This one GroupBox is declared with a fully qualified System.Windows.Forms name. It is
        /// the same type as the GroupBox fields above.
        /// </summary>
        private System.Windows.Forms.GroupBox GrupoAuxiliares;
        private Button button4;
        private System.Windows.Forms.TextBox edtFormato;
        private System.Windows.Forms.TextBox edtStock;
        private Button button5;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private Label label8;
        /// <summary>
        /// The ComboBox fields offer a drop-down list. What they hold depends on their Items or
        /// DataSource and SelectedIndex.
        /// </summary>
        private ComboBox comboBoxModo;
        /// <summary>
        /// A LinkLabel shows hyperlink-styled text and raises LinkClicked when the link is clicked.
        /// </summary>
        private LinkLabel linkLabel1;
        private GroupBox grpCosteUltimo;
        private Button bcostoultimo;
        private TextBox edtBenSegunVentaUlt;
        private TextBox edtTotalCostoUlt;
        private TextBox edtBenSegunCostoUlt;
        private System.Windows.Forms.TextBox edtnumobra;
        private TabPage tabPageNota;
        private ComboBox comboBoxTarifa;
        private System.Windows.Forms.TextBox tCodTarifa;
        private Label lblDescTarifa;
        private DevExpress.XtraEditors.TextEdit edtdesc;
        private Panel panel5;
        private Button bInfo;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripButton BtnGeneraObra;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem dsdfToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private RichTextBox textNotaInterna;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private LinkLabel lbActualizarDatos;
        /// <summary>
        /// A DevExpress TreeList shows rows as a hierarchy of nodes. The TreeListColumn fields
        /// declared here and further down are column objects of the kind its Columns collection
        /// holds.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaOrden;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaOrdenCapitulo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaCodAlmacen;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaCodArticulo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPreslineaProdDescripcion;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaCodTarifa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaCantidad;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaUndesAlquiler;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaPrecio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaPorcDto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaDctoLineal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaPorcIVA;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaTotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colidlinea;
        /// <summary>
        /// A second BindingSource, separate from eRP_PRESUPUESTOBindingSource, so two sources can
        /// each keep their own current position.
        /// </summary>
        private BindingSource eRP_PRESUPUESTO_LINEASBindingSource;
        private ToolStripDropDownButton toolStripDropDownButton4;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        /// <summary>
        /// A second ContextMenuStrip, separate from ctxModulo. Its menu-item fields follow, ending
        /// with the ctrl-prefixed entries.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private ToolStripMenuItem ctrlAAñadirToolStripMenuItem;
        private ToolStripMenuItem ctrlIInsertarToolStripMenuItem;
        private ToolStripMenuItem ctrlSSiguienteToolStripMenuItem;
        private ToolStripButton bExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colescap;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colseleccionado;
        /// <summary>
        /// A field of the collection type ErpProveedoresLogEnvioCollection. It is typed from the
        /// BusinessObjects namespace or a sibling namespace.
        /// </summary>
        private ErpProveedoresLogEnvioCollection erpProveedoresLogEnvioCollection1;
        private DevExpress.XtraEditors.TextEdit editgarantia;
        private Panel panelalb;
        private Label labelalbaran;
        private LinkLabel linkLabel2;
        private System.Windows.Forms.TextBox edtnombredep;
        private System.Windows.Forms.TextBox nomdep;
        private ToolStripButton btncertificaciones;
        private ComboBox comboBoxAlbaranes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaEjecutado;
        private ToolStripButton btnHistorial;
        private ToolStripMenuItem multiplicadorToolStripMenuItem;
        private ToolStripMenuItem multiplicadorManoObraToolStripMenuItem;
        private ToolStripMenuItem recalcularTarifaToolStripMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltotaliva;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colprecioiva;
        private TextBox edtliquido;
        private Label labelliquido;
        private TabPage tabPage4;
        private DevExpress.XtraEditors.TextEdit editreferencia;
        private DevExpress.XtraEditors.TextEdit edittitulo;
        /// <summary>
        /// This collection and bindingSourceLineasPresupuestoVista are declared together as a pair.
        /// A BindingSource can take such a collection as its DataSource.
        /// </summary>
        private ErpVistaPresupuestoLineasCollection erpVistaPresupuestoLineasCollection1;
        private BindingSource bindingSourceLineasPresupuestoVista;
        private TextBox editbeneficioultimocosto;
        private TextBox edtbeneficiocostomedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenecosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenecostomedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenseguncostoporcostomedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBenseguncostoporultimocosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBensegunventaporultimocosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBensegunventaporcostemedio;
        /// <summary>
        /// Despite the upper-case COL prefix, this is an ordinary TreeListColumn like its
        /// neighbours.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn COLPresLinea_CostoMedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colpreslineacosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalcosto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalcostomedio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltotalsiniva;
        private ToolStripMenuItem recalcularCostoToolStripMenuItem;
        private ToolStripMenuItem aplicarPorcentajeBeneficioALíneaSeleccionadaToolStripMenuItem;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem quitarSelecciónToolStripMenuItem;
        private ToolStripButton bHuecos;
        private DevExpress.XtraEditors.TextEdit editlicitacion;
        private LinkLabel linkdesglose;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colundsejecutadas;
        private ToolStripMenuItem pasarLineasSeleccionadasAlToolStripMenuItem;
        private ToolStripMenuItem añadirLíneasDToolStripMenuItem;
        private ToolStripMenuItem copiarLíneasAPortapapelesToolStripMenuItem;
        private ToolStripMenuItem pegarLíneasACapítuloToolStripMenuItem;
        private ToolStripMenuItem pegarLíneasDelPortapapelesEnPosiciónActualToolStripMenuItem;
        private ToolStripMenuItem pegarLíneasToolStripMenuItem;
        /// <summary>
        /// These MaskedTextBox fields, like the date field above, hold masked text rather than
        /// DateTime values, so their contents need parsing before use.
        /// </summary>
        private MaskedTextBox edfinaliza;
        private MaskedTextBox edtacepta;
        private MaskedTextBox edtvalidez;
        private MaskedTextBox edtcancela;
        private ToolStripButton btncobrartpv;
        private ToolStripButton btnircliente;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnseguimiento;
        internal TextBox edtpreenv;
        internal TextBox edtprefac;
        private MaskedTextBox edtrevisa;
        private MaskedTextBox maskedTextBoxhoraentrega;
        private MaskedTextBox maskedTextBoxhorarecogida;
        private MaskedTextBox edtpreventrega;
        private MaskedTextBox edtprevrecogida;
        private Panel panelalquiler;
        /// <summary>
        /// Further menu items of the same kind. Each one only acts through its Click event once it
        /// belongs to a menu.
        /// </summary>
        private ToolStripMenuItem cambioRaizDesgloseToolStripMenuItem;
        private ToolStripButton btnacuenta;
        private DevExpress.XtraEditors.TextEdit txtacuenta;
        private Button buttonhistorial;
        private ToolStripMenuItem crearVencimientosPresupuestoToolStripMenuItem;
        private ToolStripMenuItem verVencimientosPresupuestosToolStripMenuItem;
        /// <summary>
        /// A ComboBox declared next to eRPCONDICIONPLAZOBindingSource. A ComboBox can take a
        /// BindingSource as its DataSource and list that source's items.
        /// </summary>
        private ComboBox proveedor_condPago_fkComboBox;
        private BindingSource eRPCONDICIONPLAZOBindingSource;
        private ToolStripMenuItem crearArtículoDeLíneaSeleccionadaToolStripMenuItem;
        private Panel panelpartes;
        private ComboBox comboBoxPartes;
        private Label label22;
        private LinkLabel linkLabel3;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem actualizarDesgloseDeLíneaSeleccionadaToolStripMenuItem;
        private ToolStripMenuItem controlHorasPresupuestoToolStripMenuItem;
        private ToolStripMenuItem insertarLíneasDesdeLectorToolStripMenuItem;
        private Label label37;
        private ComboBox comboBoxSubestado;
        /// <summary>
        /// More MaskedTextBox fields, again masked text rather than DateTime values.
        /// </summary>
        private MaskedTextBox edtenvia;
        private MaskedTextBox edtrechaza;
        private MaskedTextBox edtfechaprevinicio;
        private MaskedTextBox edtfechaini;
        private MaskedTextBox edtfechaprevfin;
        private ToolStripButton Btnmecanizado;
        private ToolStripButton BtnImportapaquete;
        private ToolStripButton btnpiezasregistradas;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// A DevExpress ButtonEdit paired with a plain TextBox and a Label, following the same
        /// editor-plus-description layout as edtdep with nomdep.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtnegocio;
        private System.Windows.Forms.TextBox edfnombrenegocio;
        private System.Windows.Forms.Label lblidnegocio;
        private ToolStripMenuItem añadirLíneasSeleccionadasALaCestaDePresupuestoToolStripMenuItem;
        private ToolStripButton btnsolicitafirma;
        /// <summary>
        /// These three DataGridViewTextBoxColumn fields use descriptive names, unlike the numbered
        /// ones above, but are the same column type.
        /// </summary>
        private DataGridViewTextBoxColumn base_imponible;
        private DataGridViewTextBoxColumn porcentaje_iva;
        private DataGridViewTextBoxColumn cuota_iva;
        private ToolStripButton btneliminar;
        /// <summary>
        /// RichTextBox fields hold formatted text. Their Text property returns plain text, while
        /// Rtf returns the formatted markup.
        /// </summary>
        private RichTextBox presupuesto_observacionTextBox;
        private RichTextBox presupuesto_notaInternaTextBox;
        private ToolStripButton btnescaner;
        private ToolStripButton btncarpetapersonal;
        private ToolStripButton btnparte;
        private ToolStripButton btncombinacion;
        private ToolStripMenuItem eliminarLíneasSeleccionadasToolStripMenuItem;
        /// <summary>
        /// The final TreeListColumn fields, all four sharing the coltreeListColumn prefix, are the
        /// same column type as the other tree-list columns.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnpieza;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnmedida1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnmedida2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumnlibre;
    }
}
