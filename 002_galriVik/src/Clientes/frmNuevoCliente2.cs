/*
 * Declares the controls and state of a large Windows Forms data-entry form that derives from
 * FormBase. It mixes standard WinForms controls with DevExpress grids and editors and Infragistics
 * masked editors and group boxes. Data reaches the controls through BindingSource fields over a
 * typed ClienteDS dataset, and through business-object collections for emails, services,
 * distributors and route details. A public delivery-note row field and a public change event let
 * other code pass data in and listen for changes. The only logic here is CentroThis, which works
 * out where to place another form so that it sits centred over this one.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Informes;
using TiendaDatos;
using System.Drawing;
using Infragistics.Win;
using DevExpress.XtraPrinting;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using ControlFormulario;


namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : FormBase
    {
        #region Declararion de variables
        /// <summary>
        /// Public typed row from AlbaranClienteDS that outside code can assign directly. As a
        /// reference-type field it stays null until something assigns it, so any reader has to
        /// handle the null case.
        /// </summary>
        public TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow AlbaranTpv;

        /// <summary>
        /// Holds a System.Drawing.Color value. As a struct field it starts as Color.Empty, not as
        /// any visible colour, until it is assigned.
        /// </summary>
        private System.Drawing.Color defecto;
        private System.Drawing.Rectangle r;

        /// <summary>
        /// Public notification that uses the standard EventHandler signature (sender, EventArgs).
        /// While no handler is attached the delegate is null, so any code that raises it must check
        /// for null first, or use the ?. operator.
        /// </summary>
        public event EventHandler CambioDatosClientes;
        #endregion

        #region Controles
        internal System.Windows.Forms.Label Labelnota;
        internal System.Windows.Forms.TextBox Cliente_departamentoTextBox;
        /// <summary>
        /// BindingSource for the customer table. Text boxes and the navigator bound through it all
        /// share one current position, so moving the position changes every bound control together.
        /// </summary>
        private System.Windows.Forms.BindingSource eRP_CLIENTEBindingSource;
        /// <summary>
        /// Typed dataset instance owned by the form. Its tables hold the rows that the binding
        /// sources expose, so edits made in bound controls land in these rows until they are saved
        /// elsewhere.
        /// </summary>
        private TiendaDatos.ClienteDS clienteDS;
        internal System.Windows.Forms.TextBox Cliente_empresaTextBox;
        internal System.Windows.Forms.TextBox Cliente_cargoTextBox;
        internal System.Windows.Forms.TextBox Cliente_emailTextBox;
        /// <summary>
        /// Second BindingSource, for the customer bank rows shown in eRP_CLIENTE_BANCODataGridView.
        /// Its current row is tracked separately from the customer BindingSource, unless it is
        /// chained to it as a child relation.
        /// </summary>
        private System.Windows.Forms.BindingSource eRP_CLIENTE_BANCOBindingSource;
        internal System.Windows.Forms.TextBox Cliente_clienteSitioWebTextBox;
        internal System.Windows.Forms.TextBox panelobservaciones;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        private System.Windows.Forms.TextBox cliente_grupo_fkTextBox;
        internal System.Windows.Forms.TextBox Cliente_telefono2TextBox;
        internal System.Windows.Forms.GroupBox panelfacturacion;
        internal System.Windows.Forms.TextBox Cliente_calleFactTextBox;
        internal System.Windows.Forms.TextBox Cliente_faxTextBox;
        internal System.Windows.Forms.TextBox Cliente_movilTextBox;
        internal System.Windows.Forms.TextBox Cliente_nombreTextBox;
        internal System.Windows.Forms.GroupBox panelenvio;
        internal System.Windows.Forms.TextBox Cliente_oLocalidadEnvTextBox;
        internal System.Windows.Forms.TextBox Cliente_calleEnvTextBox;
        private System.Windows.Forms.Label lblGrupoCliNombre;
        internal System.Windows.Forms.TextBox Cliente_telefono1TextBox;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TextBox Cliente_grupoIvaTextBox;
        internal System.Windows.Forms.CheckBox Cliente_bloqueoAlbaranCheckBox;
        internal System.Windows.Forms.CheckBox Cliente_bloqueoPedidoCheckBox;
        internal System.Windows.Forms.TextBox Cliente_codigoContableTextBox;
        private System.Windows.Forms.GroupBox gbContabilidad;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton guardarToolStripButton;
        private System.Windows.Forms.ToolStripButton tsbttNuevoBancoCliente;
        private System.Windows.Forms.ToolStripButton tsbttEliminaBancocliente;
        /// <summary>
        /// Grid for bank rows. Its DataGridViewTextBoxColumn fields below only show values when
        /// each column's DataPropertyName matches a column of the bound table.
        /// </summary>
        private System.Windows.Forms.DataGridView eRP_CLIENTE_BANCODataGridView;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TextBox Cliente_codigoTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorVentana;
        /// <summary>
        /// Standard BindingNavigator. The move, position, count, add and delete items declared
        /// after it act on whichever BindingSource is assigned to the navigator's BindingSource
        /// property. Delete removes the current row from that source, not from the database.
        /// </summary>
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        /// <summary>
        /// Position box of the navigator. Typing a number here moves the bound source to that
        /// one-based position.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttPresup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbttVerAlbaranes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnVerFacturas;
        internal System.Windows.Forms.TextBox Cliente_razonSocialTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoClienteDCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoClientecuentaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoClienteobservacionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoClienteoficinaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoClienteidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoClienteclientefkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoclientecodigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bSalir;
        internal System.Windows.Forms.TextBox tDescTipoIdent;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        internal System.Windows.Forms.TextBox tDescTipoCalleEnv;
        /// <summary>
        /// MaskedTextBox code fields like this one only accept characters that fit their Mask.
        /// Their Text can therefore include prompt or literal characters, depending on the
        /// TextMaskFormat setting, when it is read back.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tCodTipoCalleEnv;
        private System.Windows.Forms.Label lblError;
        internal System.Windows.Forms.TextBox tDescPaisEnv;
        private System.Windows.Forms.MaskedTextBox tCodPaisEnv;
        internal System.Windows.Forms.TextBox tDescLocEnv;
        private System.Windows.Forms.MaskedTextBox tCodLocEnv;
        internal System.Windows.Forms.TextBox tDescProvEnv;
        private System.Windows.Forms.MaskedTextBox tCodProvEnv;
        /// <summary>
        /// Postcode entry for the shipping block, built as a MaskedTextBox so the mask limits its
        /// length and character classes.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox Cliente_codPostalEnvioTextBox;
        private System.Windows.Forms.MaskedTextBox tCPFact;
        internal System.Windows.Forms.TextBox tDescLocFact;
        private System.Windows.Forms.MaskedTextBox tCodLocFact;
        internal System.Windows.Forms.TextBox tDescProvFact;
        private System.Windows.Forms.MaskedTextBox tCodProvFact;
        internal System.Windows.Forms.TextBox tDescPaisFact;
        private System.Windows.Forms.MaskedTextBox tCodPaisFact;
        internal System.Windows.Forms.TextBox tDescTipoCalleFact;
        private System.Windows.Forms.MaskedTextBox tCodTipoCalleFact;
        internal System.Windows.Forms.TextBox tOtraLocFact;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.TextBox tCodTarifa;
        private System.Windows.Forms.Label lblDescTarifa;
        private System.Windows.Forms.TextBox tCodGrupoTarifa;
        private System.Windows.Forms.Label lblDescGrupoTarifa;
        private System.Windows.Forms.TextBox tCodZonaTarifa;
        private System.Windows.Forms.Label lblDescZonaTarifa;
        private System.Windows.Forms.GroupBox panelTarifas;
        private System.Windows.Forms.TextBox tCodAgente1;
        private System.Windows.Forms.TextBox tComs3;
        private System.Windows.Forms.TextBox tComs2;
        private System.Windows.Forms.TextBox tComis1;
        private System.Windows.Forms.TextBox tAgente3;
        private System.Windows.Forms.TextBox tAgente2;
        private System.Windows.Forms.TextBox tAgente1;
        private System.Windows.Forms.TextBox tCodAgente3;
        private System.Windows.Forms.TextBox tCodAgente2;
        private System.Windows.Forms.ToolStripButton bBancos;
        private System.Windows.Forms.CheckBox chEmpresa;
        private System.Windows.Forms.ToolStripButton tsbttPedidos;
        private System.Windows.Forms.ToolStripButton bTarifas;
        private System.Windows.Forms.TextBox cliente_diapagoTextBox;
        private System.Windows.Forms.GroupBox panelcomercial;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox tAvisoFactura;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox tFechaPresentacion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bCita;
        /// <summary>
        /// Infragistics masked editor for the fiscal identifier. Its input mask decides which
        /// characters can be typed, and its value can be read with or without the mask literals
        /// depending on the editor's mask mode.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit Cliente_identificacionFiscalTextBox;
        private System.Windows.Forms.TextBox tCodTipoIdentificacion;
        private System.Windows.Forms.TextBox tIDTarifaZona;
        /// <summary>
        /// Infragistics group boxes act only as containers. Hiding or disabling one hides or
        /// disables every control inside it.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox panelFormaPago;
        private Infragistics.Win.Misc.UltraGroupBox panelcontanto;
        private Infragistics.Win.Misc.UltraLabel panelnota;
        internal System.Windows.Forms.CheckBox chkAplicaRE;
        private System.Windows.Forms.TextBox tFormaDePagoDescripcion;
        private System.Windows.Forms.TextBox tSeriePorDefecto;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Report objects from galriVik.Informes. Each numbered field is a separate instance
        /// created with the form, so the form carries every one of them for its whole lifetime.
        /// </summary>
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        internal System.Windows.Forms.CheckBox chkactivo;
        private System.Windows.Forms.GroupBox grupoventas;
        internal System.Windows.Forms.TextBox textBox4;
        internal System.Windows.Forms.TextBox edtfechaultfac;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private System.Windows.Forms.Button button1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private System.Windows.Forms.ToolStripButton btndetallesaldo;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        /// <summary>
        /// Business-object collection that can serve as a data source for the email grid. Rows
        /// shown in gridControl1 come from whatever object is assigned as that grid's DataSource.
        /// </summary>
        private BusinessObjects.ErpClienteEmailsCollection erpClienteEmailsCollection1;
        private System.Windows.Forms.Button button2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private System.Windows.Forms.TabPage tabarmas;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox edtlugarrayada;
        private System.Windows.Forms.TextBox edtpermisorayada;
        private System.Windows.Forms.TextBox edtlugarlarga;
        private System.Windows.Forms.TextBox edtpermisolarga;
        /// <summary>
        /// DevExpress DateEdit. Its EditValue is null when no date is chosen, so readers should
        /// check EditValue rather than assume DateTime is set.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtfechalarga;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private DevExpress.XtraEditors.DateEdit edtfecharayada;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevExpress.XtraEditors.DateEdit edtfechaotra;
        private System.Windows.Forms.TextBox edtlugarotra;
        private System.Windows.Forms.TextBox edtpermisootra;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal15;
        private System.Windows.Forms.CheckBox chkconiva;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal16;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal17;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal18;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal19;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal21;
        private System.Windows.Forms.ToolStripButton btndelega;
        private System.Windows.Forms.CheckBox chkretenciones;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.TextBox editcodpago;
        private System.Windows.Forms.LinkLabel linkLabelfac;
        private DevExpress.XtraEditors.LabelControl edtprocenriesgo;
        internal System.Windows.Forms.TextBox edtfechaUltimoCobro;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private System.Windows.Forms.GroupBox panellegal;
        private System.Windows.Forms.TextBox edttipoidentificacionres;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtresponsableidentificacionfiscal;
        internal System.Windows.Forms.TextBox edtnombretipores;
        internal System.Windows.Forms.TextBox edtnombreres;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bHueco;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edttipocomision;
        private System.Windows.Forms.TabPage TabContratos;
        /// <summary>
        /// DevExpress grid listing services. gridView1 is its main view, and each GridColumn below
        /// shows data only when its FieldName matches a property or column of the grid's data
        /// source.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colDesServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodClt;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreClt;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn ColFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAvisarRenovacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoServiciosFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioFac;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colObra;
        private DevExpress.XtraGrid.Columns.GridColumn colApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colPfac;
        private DevExpress.XtraGrid.Columns.GridColumn coltiposer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddep;
        private DevExpress.XtraGrid.Columns.GridColumn colnombredep;
        private DevExpress.XtraGrid.Columns.GridColumn colemaildefecto;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colbancodefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colprecioart;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciorenova;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciototal;
        private DevExpress.XtraGrid.Columns.GridColumn colplazos;
        private DevExpress.XtraGrid.Columns.GridColumn colimpfac;
        private DevExpress.XtraGrid.Columns.GridColumn colprod;
        private DevExpress.XtraGrid.Columns.GridColumn colproddes;
        private DevExpress.XtraGrid.Columns.GridColumn colmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colemailser;
        private DevExpress.XtraGrid.Columns.GridColumn colemalcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn colcifcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpropietarionombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpropietariocodigo;
        /// <summary>
        /// Repository items are in-place cell editors. They affect a column only once assigned to
        /// that column's ColumnEdit, and a check-edit item turns a boolean field into a checkbox
        /// cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Separate navigator for the services tab. It holds buttons such as renew, invoice, Excel
        /// export, generate and view configuration that act on the services grid rather than on the
        /// customer record.
        /// </summary>
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnrenovar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton btnGenerar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton btncuota;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btncambiosglobales;
        /// <summary>
        /// Collection of service business objects that can be bound to GridServicios. Refreshing
        /// the grid means reloading or reassigning this collection.
        /// </summary>
        private BusinessObjects.ErpServiciosCollection erpServiciosCollection1;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        /// <summary>
        /// Shortcut menu with select all, select none, expand and collapse items. These apply to a
        /// grid's rows or groups once the menu is assigned to that grid's ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarNadaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contraerToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnaddobra;
        private DevExpress.XtraEditors.TextEdit edtdesc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckAviso;
        private System.Windows.Forms.TabPage TabOpciones;
        internal System.Windows.Forms.TextBox desc_cnae;
        internal System.Windows.Forms.TextBox edtcnae;
        private System.Windows.Forms.DateTimePicker fecha_alta;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.Panel paneldatosventa;
        private System.Windows.Forms.Panel panelnumerobanco;
        private System.Windows.Forms.GroupBox PanelContrato;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label labelcuotas;
        private System.Windows.Forms.ComboBox comboBoxPeriodo;
        private System.Windows.Forms.TextBox editPeriodoDesFac;
        private System.Windows.Forms.TextBox editPeriodoFac;
        private System.Windows.Forms.CheckBox chkAlbaranNoValorado;
        private System.Windows.Forms.CheckBox chkEnvioPorAgencia;
        private System.Windows.Forms.ComboBox comboBoxEstado;
        private System.Windows.Forms.TabPage tabPageTercero;
        /// <summary>
        /// Grid for the distributor or third-party rows. colquitar, together with the picture-edit
        /// repository items, provides a per-row image cell that the grid can react to when clicked.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlTercero;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorId;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorResnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorResapellido1;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorResapellido2;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorTipoCalle;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorCalle;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorProv;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorPais;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorCodPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorOLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorMovil;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorRazon;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorNombreComercial;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorComisionVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorTipoComisionVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colquitar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.GroupBox paneltercero;
        private System.Windows.Forms.TextBox edtrepresentante;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox edtnomrepresen;
        private System.Windows.Forms.Button botonAceptarNota;
        private BusinessObjects.ErpDistribuidoresCollection erpDistribuidoresCollection1;
        /// <summary>
        /// BindingSource between erpDistribuidoresCollection1 and the third-party grid. Adding or
        /// removing through it keeps the grid and the collection in step.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourcetercero;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.CheckBox checkBoxcmpadjunto;
        private System.Windows.Forms.TabPage tabPage4;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.TextBox edtcodruta;
        private System.Windows.Forms.TextBox editnomruta;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDefecto;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colidruta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.TextBox coddelega;
        private System.Windows.Forms.TextBox nomdelega;
        /// <summary>
        /// Route-detail collection shown in gridControl2 through bindingSourceruta. The
        /// colquitaruta image column gives each route row its own removal cell.
        /// </summary>
        private BusinessObjects.ErpDetalleRutaCollection erpDetalleRutaCollection1;
        private System.Windows.Forms.BindingSource bindingSourceruta;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.TextEdit edtsaldoriesgo;
        private System.Windows.Forms.CheckBox checkBoxgarantiatotal;
        /// <summary>
        /// Infragistics masked editor for a numeric risk amount. The mask sets how many digits and
        /// decimals can be typed.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit clienteRiesgo;
        private System.Windows.Forms.CheckBox checkBoxprotecciondatos;
        private System.Windows.Forms.CheckBox checkBoxSEPA;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cmbTipoOperacion;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox comboBoxEnvio;
        private System.Windows.Forms.CheckBox checkBoxdefecto;
        private DevExpress.XtraGrid.Columns.GridColumn coldefectoventa;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox edtpassB2B;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.CheckBox chkclienteB2B;
        private System.Windows.Forms.ToolStripButton btnsolicitafirma;
        private System.Windows.Forms.ToolStripButton btnimprimr;
        private System.Windows.Forms.ToolStripButton btncobrartpv;
        private System.Windows.Forms.ToolStripButton btnvercitas;
        internal System.Windows.Forms.TextBox edtprefac;
        internal System.Windows.Forms.TextBox edtpreenv;
        private System.Windows.Forms.CheckBox checkBoxautorizado;
        private System.Windows.Forms.CheckBox checkBoxSinDetalle;
        private System.Windows.Forms.ToolStripButton btnultimasventas;
        private System.Windows.Forms.TextBox edtloginapp;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox editpassapp;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ToolStripButton btnpartes;
        private System.Windows.Forms.ToolStripButton btnpedidosprov;
        private DevExpress.XtraEditors.TextEdit edtgasto;
        private System.Windows.Forms.CheckBox checkBoxgarantiabase;
        private DevExpress.XtraGrid.Columns.GridColumn coltipotercero;
        private System.Windows.Forms.ToolStripButton btnescaner;
        private System.Windows.Forms.ToolStripButton btncarpetapersonal;
        internal System.Windows.Forms.CheckBox checkBoxcontado;
        private System.Windows.Forms.ToolStripButton tsbttEliminarFirma;
        #endregion


        /// <summary>
        /// Returns a location for frm that centres it over this form, using the integers in
        /// this.Location, this.Width and this.Height. The point is in the same coordinate space as
        /// this.Location: screen coordinates for a top-level form, or the parent's client
        /// coordinates for a child. frm must not be null and should already have its final size,
        /// because only its Width and Height are read. Neither form is moved.
        /// </summary>
        private Point CentroThis(System.Windows.Forms.Form frm)
        {

            Point cords;

            // Despite its name, width holds the X coordinate. Integer division truncates, so with
            // this at X=100 and Width=801, and frm Width=300, the result is 100 + 400 - 150 = 350.
            int width = this.Location.X + this.Width / 2 - frm.Width / 2;
            // When frm is wider, centring would push it left of this form, so it is aligned to
            // this form's left edge instead. With equal widths the formula already gives
            // Location.X, so the strict comparison changes nothing in that case.
            if (this.Width < frm.Width)
            { width = this.Location.X; }

            // Despite its name, height holds the Y coordinate, and it follows the same rule
            // vertically. For example, Y=50, Height=600 and frm Height=200 gives 50 + 300 - 100 =
            // 250.
            int height = this.Location.Y + this.Height / 2 - frm.Height / 2;
            // A taller frm is pinned to this form's top edge rather than being centred above it.
            if (this.Height < frm.Height)
            {
                height = this.Location.Y;
            }

            // The returned point can still fall partly off screen when this form is near a screen
            // edge. No clamping to a screen or working area is done here.
            cords = new Point(width, height);
            return cords;

        }


    }
}
