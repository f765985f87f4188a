/*
 * Runs a supplier maintenance form. It loads suppliers into a typed ProveedorDS through
 * TiendaNegocio.ProveedorCN and binds them with eRP_PROVEEDORBindingSource. It then opens either
 * the supplier whose id was passed in or a freshly added row with company defaults and a generated
 * code. Whenever the current row changes it refreshes banks, emails, business data and two yearly
 * purchase statistics. Edits to existing rows are tracked through the table's ColumnChanged event
 * in _bCambioProveedor, so leaving a row with pending changes asks to save or reject them. The
 * flags iniciando, posicionando and modo_nuevo are shared by these handlers to silence that prompt
 * and the change tracking while the form reloads, repositions or edits a new record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using ControlFormulario;

using System.Net.Mail;
using DevExpress.XtraReports.UI;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Proveedores
{
  /// <summary>
  /// Interface de mantenimiento de Proveedores.
  /// </summary>
  public partial class frmNuevoProveedor : FormBase
  {
    /// <summary>
    /// Raised only through onCambioDatosProveedores, and only when at least one handler is
    /// attached.
    /// </summary>
    public event EventHandler CambioDatosProveedores;
	  /// <summary>
	  /// Replaced by a new dataset on every reload; the binding source and the ColumnChanged
	  /// handler are re-pointed at each replacement.
	  /// </summary>
	  private TiendaDatos.ProveedorDS proveedorDS;
    private System.Windows.Forms.BindingSource eRP_PROVEEDORBindingSource;
    private System.Windows.Forms.BindingNavigator eRP_PROVEEDORBindingNavigator;
    private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
    private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
    private System.Windows.Forms.ToolStripButton eRP_PROVEEDORBindingNavigatorSaveItem;
    private System.Windows.Forms.TextBox proveedor_razonSocialTextBox;
    private System.Windows.Forms.TextBox proveedor_codigoTextBox;
    private System.Windows.Forms.TextBox proveedor_identificacionFiscalTextBox;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TextBox proveedor_telefono1TextBox;
    private System.Windows.Forms.TextBox proveedor_nombreTextBox;
    private System.Windows.Forms.CheckBox proveedor_ActivoCheckBox;
    private System.Windows.Forms.TextBox proveedor_descuentoTextBox;
    private System.Windows.Forms.TextBox proveedor_movilTextBox;
    private System.Windows.Forms.TextBox proveedor_telefono2TextBox;
    private System.Windows.Forms.TextBox proveedor_oLocalidadTextBox;
    private System.Windows.Forms.TextBox proveedor_faxTextBox;
    private System.Windows.Forms.CheckBox proveedor_bloqueoPedidoCheckBox;
    private System.Windows.Forms.CheckBox proveedor_bloqueoAlbaranCheckBox;
    private System.Windows.Forms.TextBox proveedor_codigoContableTextBox;
    private System.Windows.Forms.TextBox proveedor_sitioWebTextBox;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private System.Windows.Forms.ToolStripButton tsbttVerAlbaranes;
    private System.Windows.Forms.ComboBox proveedor_condPago_fkComboBox;
    private System.Windows.Forms.BindingSource eRPCONDICIONPLAZOBindingSource;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.DataGridView eRP_PROVEEDOR_BANCODataGridView;
    private System.Windows.Forms.BindingSource eRP_PROVEEDOR_BANCOBindingSource;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton tsbttAddBanco;
    private System.Windows.Forms.ToolStripButton tsbttSupBanco;
    private System.Windows.Forms.ToolStripButton tsModBanco;
    private System.Windows.Forms.ToolStripButton bSalir;
    private System.Windows .Forms .MaskedTextBox proveedor_fechaAltaDateTimePicker;
    private System.Windows.Forms.TextBox tDescTipoIdent;
    private System.Windows.Forms.MaskedTextBox proveedor_tipoIdentificacionComboBox;
    private System.Windows.Forms.MaskedTextBox Cliente_codPostalEnvioTextBox;
    internal System.Windows.Forms.TextBox tDescLocEnv;
    private System.Windows.Forms.MaskedTextBox tCodLocEnv;
    internal System.Windows.Forms.TextBox tDescProvEnv;
    private System.Windows.Forms.MaskedTextBox tCodProvEnv;
    internal System.Windows.Forms.TextBox tDescPaisEnv;
    private System.Windows.Forms.MaskedTextBox tCodPaisEnv;
    internal System.Windows.Forms.TextBox tDescTipoCalleEnv;
    private System.Windows.Forms.MaskedTextBox tCodTipoCalleEnv;
    internal System.Windows.Forms.TextBox Cliente_calleEnvTextBox;
    private System.Windows.Forms.Label lblError;
    private System.Windows.Forms.ToolStripButton bBuscar;
    private System.Windows.Forms.GroupBox gbContabilidad;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private System.Windows.Forms.ToolStripButton toolStripButton8;
    private System.Windows.Forms.ToolStrip toolStrip3;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.DataGridView eRP_CLIENTE_BANCODataGridView;
    private System.Windows.Forms.ToolStripButton bBancos;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.GroupBox groupBox4;
    private TextBox tPorcDif;
    private TextBox tdif;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.DataGridView dgEjer2;
    private System.Windows.Forms.DataGridView dgEjer1;
    private TextBox tTotal2;
    private TextBox tTotal1;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.ComboBox cbEjer2;
    private System.Windows.Forms.ComboBox cbEjer1;
    private TextBox tObs;
    private Infragistics.Win.Misc.UltraGroupBox paneldireccion;
    private Infragistics.Win.Misc.UltraLabel labelnota;
        private ToolStripButton btnGestDoc;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraEditors.TextEdit edtcant;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        internal TextBox textBox1;
        private MaskedTextBox maskedTextBox1;
        private TextBox textBox2;
        private Button button2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDefecto;
        private BusinessObjects.ErpProveedorEmailsCollection erpProveedorEmailsCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProv;
        private BusinessObjects.ErpProveedorBancoCollection erpProveedorBancoCollection1;
        private System.Windows.Forms.BindingSource bindingSourcebanco;
        private DevExpress.XtraEditors.ButtonEdit edtbancoemp;
        private DevExpress.XtraEditors.TextEdit edtnombrebancoemp;
        private DevExpress.XtraEditors.TextEdit edtbancocuenta;
        internal TextBox Prv_contantoextBox;
        private GroupBox panellegal;
        private System.Windows.Forms.TextBox edttipoidentificacionres;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtresponsableidentificacionfiscal;
        internal TextBox edtnombretipores;
        internal TextBox edtnombreres;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bHueco;
        private ToolStripSeparator toolStripSeparator4;
        private CheckBox checkBoxequival;
        private Label label9;
        private Label lblgrupoivaprov;
        private GroupBox panelemails;
        private Panel paneldatos;
        internal Label labelobservaciones;
        private TabPage tabPage2;
        private Panel panel4;
        private DataGridViewTextBoxColumn provBanco_desc;
        private DataGridViewTextBoxColumn provBancoIbanDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn provBancoBancoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn provBancoOficinaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn provBancoDCDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn provBancoCuentaDataGridViewTextBoxColumn;
        private Panel panel3;
        private DevExpress.XtraEditors.ButtonEdit edtiva;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.TextBox edtcodclt;
        private System.Windows.Forms.CheckBox checkBoxzip;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButtoncompras;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cmbTipoOperacion;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbtipofac;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.ToolStripButton btncontratos;
        private System.Windows.Forms.GroupBox groupBox1;
        private TextBox edtrepresentante;
        private DevExpress.XtraEditors.TextEdit edtnomrepresen;
        private DevExpress.XtraEditors.TextEdit editretencion;
        private System.Windows.Forms.ToolStripButton btnescaner;
        private ToolStripButton btncarpetapersonal;

   int id_departamento = -1;
   /// <summary>
   /// Leaves m_iProveedorId at 0, so Load takes the new-supplier path unless a supplier with id 0
   /// exists.
   /// </summary>
   public frmNuevoProveedor()
   {
	  InitializeComponent();		
   }

   /// <summary>
   /// Stores the id that Load looks up; an id not found in the loaded table also falls through to
   /// creating a new supplier.
   /// </summary>
   public frmNuevoProveedor(int iProveedorId)
   {
	  InitializeComponent();
	  m_iProveedorId = iProveedorId;
   }

   /// <summary>
   /// Copies the delegate reference before the null test is not done, so the event is invoked
   /// directly when it has subscribers and skipped otherwise.
   /// </summary>
   protected virtual void onCambioDatosProveedores(System.EventArgs e) 
   { 
	  if (CambioDatosProveedores != null) 
		 CambioDatosProveedores(this, e);
   }

	#region Recarga
  	/// <summary>
  	/// Rebuilds the supplier dataset and optionally makes id_prov current; the default -1 leaves
  	/// whatever position the binding source settles on after the reset.
  	/// </summary>
  	private void recarga_Proveedores(int id_prov = -1)
	{
	  	// Held true during the rebind so eRP_PROVEEDORBindingSource_PositionChanged returns
	  	// immediately instead of prompting or reloading details for intermediate positions.
	  	iniciando = true;
 		proveedorDS = new TiendaDatos.ProveedorDS();
  		TiendaNegocio.ProveedorCN.ObtenerTodosProveedores(proveedorDS);
       // The handler must be attached to each new table, because the previous subscription belongs
       // to the discarded dataset.
       proveedorDS.ERP_PROVEEDOR.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ERP_PROVEEDOR_ColumnChanged);

                eRP_PROVEEDORBindingSource.DataSource = proveedorDS;
 		eRP_PROVEEDORBindingSource.ResetBindings(false);
                // Position is only set when the id exists, since Find would otherwise return -1.
                if (id_prov != -1)
                {
                    if (proveedorDS.ERP_PROVEEDOR.FindByproveedor_id(id_prov) != null)
                    {
                        eRP_PROVEEDORBindingSource.Position = eRP_PROVEEDORBindingSource.Find(proveedorDS.ERP_PROVEEDOR.proveedor_idColumn.ColumnName, id_prov);
                    }
                }
     	iniciando = false;
	}
  
    /// <summary>
    /// Unlike recarga_Proveedores, this clears iniciando before repositioning and then calls the
    /// PositionChanged handler itself, so the detail panels load for id_prov.
    /// </summary>
    private void recarga_Proveedor(int id_prov)
	{
	  	iniciando = true;
 		proveedorDS = new TiendaDatos.ProveedorDS();
  		TiendaNegocio.ProveedorCN.ObtenerTodosProveedores(proveedorDS);
       proveedorDS.ERP_PROVEEDOR.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ERP_PROVEEDOR_ColumnChanged);

                eRP_PROVEEDORBindingSource.DataSource = proveedorDS;
 		eRP_PROVEEDORBindingSource.ResetBindings(false);
 		// Cleared here rather than at the end so the explicit handler call below is not
 		// short-circuited by its early return.
 		iniciando=false;
 		
 		
 		if (proveedorDS.ERP_PROVEEDOR.FindByproveedor_id(id_prov) != null)
		{
		  	// Suppresses change tracking in ERP_PROVEEDOR_ColumnChanged while the row is being
		  	// positioned; the handler resets it to false at its end as well.
		  	posicionando = true;
            eRP_PROVEEDORBindingSource.Position = eRP_PROVEEDORBindingSource.Find(proveedorDS.ERP_PROVEEDOR.proveedor_idColumn.ColumnName, id_prov);
	        // Called explicitly because setting Position to the value it already has does not
	        // raise PositionChanged.
	        eRP_PROVEEDORBindingSource_PositionChanged(this, new System.EventArgs());
        	posicionando = false;
        }
	}
	#endregion
    #region Eventos
    /// <summary>
    /// Fills lookup combos and payment conditions, loads suppliers, then either opens
    /// m_iProveedorId or builds a new row, sets the toolbar mode, fills the year combos and, for an
    /// existing supplier, both statistics grids.
    /// </summary>
    private void frmNuevoProveedor_Load(object sender, System.EventArgs e)
	{
        // Limits the accounting code to the company's configured length, the same length
        // DameContable pads to.
        proveedor_codigoContableTextBox.MaxLength = EmpresaData.LONCODCONTABLE;
        cmbTipoOperacion.DataSource = TiendaNegocio.FacturasCN.Tipos_Operacion;
        cmbtipofac.DataSource = TiendaNegocio.FacturasCN.Tipo_Factura;

     this.Cursor = Cursors.WaitCursor;
     TiendaDatos.CondPagoDS condPagoDS = new TiendaDatos.CondPagoDS();
     int iCondPagoId = m_iProveedorId;
     TiendaNegocio.CondPagoCN.ObtenerCondicionesPago(condPagoDS);
     eRPCONDICIONPLAZOBindingSource.DataSource = condPagoDS.ERP_CONDICION_PLAZO;
	  
     // Runs with the default argument, so no row is selected yet; the branches below choose the
     // position.
     recarga_Proveedores();
     proveedorDS.ERP_PROVEEDOR.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ERP_PROVEEDOR_ColumnChanged);

                // An existing id selects edit mode; any other value, including the 0 left by the
                // parameterless constructor, creates a new supplier.
                if (proveedorDS.ERP_PROVEEDOR.FindByproveedor_id(m_iProveedorId) != null)
                {
                    Carga_Datos_Business(m_iProveedorId);
                    eRP_PROVEEDORBindingSource.Position = eRP_PROVEEDORBindingSource.Find(proveedorDS.ERP_PROVEEDOR.proveedor_idColumn.ColumnName, m_iProveedorId);
                    // Read after Position is set so the code shown and used for emails belongs to
                    // the requested supplier.
                    TiendaDatos.ProveedorDS.ERP_PROVEEDORRow drProv = ((TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)eRP_PROVEEDORBindingSource.Current).Row);
                    proveedor_codigoTextBox.Text = drProv.proveedor_codigo;
                    cod_proveedor = drProv.proveedor_codigo;
                    Carga_Bancos_Proveedor(m_iProveedorId);
                    Carga_emails_Proveedor(drProv.proveedor_codigo);
                    recargar();
                    modo_nuevo = false;
                }
                else
                {
                    // The row is added to the table before defaults are filled, so the id assigned
                    // by the table can be used to position the binding source.
                    TiendaDatos.ProveedorDS.ERP_PROVEEDORRow nuevoProveedor = proveedorDS.ERP_PROVEEDOR.NewERP_PROVEEDORRow();
                    proveedorDS.ERP_PROVEEDOR.AddERP_PROVEEDORRow(nuevoProveedor);
                    Cargar_defecto(nuevoProveedor);
                    // From here on the form identifies the unsaved supplier by the id the table
                    // gave the new row.
                    m_iProveedorId = nuevoProveedor.proveedor_id;
                    eRP_PROVEEDORBindingSource.Position = eRP_PROVEEDORBindingSource.Find(proveedorDS.ERP_PROVEEDOR.proveedor_idColumn.ColumnName, m_iProveedorId);
                    // Set by hand because ColumnChanged ignores rows in the Added state, so edits
                    // to a new row would otherwise never mark it as changed.
                    _bCambioProveedor = true;
                    modo_nuevo = true;
                    proveedor_codigoTextBox.Focus();
                    // codigo_nuevo is a public field a caller may set before showing the form;
                    // when it is empty a code is generated from the ERP_PROVEEDOR.proveedor_codigo
                    // column.
                    if (codigo_nuevo == "")
                    {
                        cod_proveedor = Funciones.NuevoCodigoEntidad("ERP_PROVEEDOR", "proveedor_codigo");
                        nuevoProveedor.proveedor_codigo = cod_proveedor;
                    }
                    else
                    {
                        nuevoProveedor.proveedor_codigo = codigo_nuevo;
                        cod_proveedor = codigo_nuevo;
                        // Refreshes the bound controls so the caller-supplied code appears.
                        eRP_PROVEEDORBindingSource.ResetBindings(false);
                    }
                    proveedor_codigoTextBox.Text = cod_proveedor;
                    Carga_Bancos_Proveedor(m_iProveedorId);
                    Carga_emails_Proveedor(nuevoProveedor.proveedor_codigo);
                    Carga_Datos_Business(m_iProveedorId);
                }
                // Called after the mode is decided so the toolbar matches edit or new mode.
                barraMenu(modo_nuevo);
                this.Cursor = Cursors.Default;
                // Must run before Estadisticas, which reads the selected years from cbEjer1 and
                // cbEjer2.
                cargaAños();
                // Statistics are skipped for a new supplier, which has no purchase history yet.
                if (!modo_nuevo)
                {
                    Estadisticas(cbEjer1.Text, 1);
                    Estadisticas(cbEjer2.Text, 2);
                }
                // Run once so the identification type description is filled for the record shown.
                proveedor_tipoIdentificacionComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
                primera_carga = false;
        }

        /// <summary>
        /// Fills a new supplier row with active status, no delivery-note block, the company's
        /// country, province and locality, and today's date as the registration date.
        /// </summary>
        private void Cargar_defecto(TiendaDatos.ProveedorDS.ERP_PROVEEDORRow nuevoProveedor)
        {
            nuevoProveedor.proveedor_Activo = true;
            nuevoProveedor.proveedor_bloqueoAlbaran = false;
            // Each company field is copied only when the lookup returns a string; any other
            // result, such as null, leaves the row's value untouched.
            object campo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pais", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (campo is string)
            {
                string valor = (string)campo;
                int codigo;
                // Parsing and reformatting normalises the country code; for example "034" is
                // stored as "34", and a non-numeric value throws FormatException.
                codigo = Int32.Parse(valor);
                nuevoProveedor.proveedor_pais = codigo.ToString();
            }
            campo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_provincia", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (campo is string)
            {
                nuevoProveedor.proveedor_provincia = (string)campo;
            }
            campo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_localidad", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (campo is string)
            {
                nuevoProveedor.proveedor_localidad = (string)campo;
            }
            // The short-date string round trip drops the time of day, so the date is stored at
            // midnight.
            nuevoProveedor.proveedor_fechaAlta = Convert.ToDateTime(DateTime.Now.ToShortDateString());

            // Pushes the defaults into the bound controls before the Validating handlers below
            // read them.
            eRP_PROVEEDORBindingSource.ResetBindings(false);
            // Runs the country, province and locality Validating handlers in that order against
            // the default codes.
            tCodPaisEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
            tCodProvEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
            tCodLocEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
        }
    
        /// <summary>
        /// Adds eleven years, from ten years ago up to the current year, to both year combos and
        /// selects the entry equal to Funciones.WorkYear in both.
        /// </summary>
        private void cargaAños()
        {
            int i = DateTime.Today.Year - 10;
            for (int x = i; x <= DateTime.Today.Year; x++)
            {
                cbEjer1.Items.Add(x);
                cbEjer2.Items.Add(x);
            }
            // If WorkYear is outside the eleven-year range, no entry is selected and both combos
            // keep empty text.
            if (cbEjer1.Items.Count > 0)
            {                
                for (int x = 0; x < cbEjer1.Items.Count; x++)
                {
                    if (cbEjer1.Items[x].ToString() == TiendaComun.Funciones.WorkYear)
                    {
                        cbEjer1.SelectedIndex = x;
                        cbEjer2.SelectedIndex = x;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Shows the current supplier's monthly purchase totals for one year in grid num (1 or 2)
        /// and, once both totals exist, the difference and ratio between the two years.
        /// </summary>
        private void Estadisticas(string ejercicio, int num)
        {
            // Does nothing when no suppliers are loaded or no year is chosen, leaving the grid and
            // totals as they were.
            if (proveedorDS.ERP_PROVEEDOR.Count > 0 && ejercicio != "")
            {
                decimal TotalTotal = 0;
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.DataColumn column1 = new System.Data.DataColumn();
                System.Data.DataRow row;
                dt.Columns.Add(column1);
                System.Data.DataSet DSmeses = new System.Data.DataSet();
                DSmeses.Tables.Add(dt);
                // Builds a fixed twelve-row table, one row per month, each starting at 0 so months
                // with no data still appear.
                for (int x = 1; x <= 12; x++)
                {
                    row = DSmeses.Tables[0].NewRow();
                    row[0] = 0;
                    DSmeses.Tables[0].Rows.Add(row);
                }
                // Accepting changes makes the zero rows the baseline before real totals are
                // written.
                DSmeses.AcceptChanges();
                TiendaDatos.EstadisticasDS DSestadisticas = new TiendaDatos.EstadisticasDS();
                TiendaDatos.ProveedorDS.ERP_PROVEEDORRow drProv = ((TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)eRP_PROVEEDORBindingSource.Current).Row);
                TiendaNegocio.EstadisticasCN.EstadisticasProveedor(DSestadisticas, ejercicio, drProv.proveedor_codigo);
                if (DSestadisticas.ERP_VISTA_ESTADISTICAS_PROVEEDOR.Count > 0)
                {
                    for (int x = 0; x < DSestadisticas.ERP_VISTA_ESTADISTICAS_PROVEEDOR.Count; x++)
                    {
                        // Periods 1 to 12 map to row indexes 0 to 11; for example a period 3 total
                        // of 150 is written into the third row as 150 formatted as currency.
                        DSmeses.Tables[0].Rows[int.Parse(DSestadisticas.ERP_VISTA_ESTADISTICAS_PROVEEDOR[x].AlbProveedor_periodo.ToString()) - 1][0] = DSestadisticas.ERP_VISTA_ESTADISTICAS_PROVEEDOR[x].Total.ToString("C2");
                        TotalTotal += DSestadisticas.ERP_VISTA_ESTADISTICAS_PROVEEDOR[x].Total;
                    }
                    DSmeses.Tables[0].AcceptChanges();
                }
                // num 1 targets dgEjer1 and tTotal1; any other value targets dgEjer2 and tTotal2.
                if (num == 1)
                {
                    this.dgEjer1.DataSource = DSmeses.Tables[0];
                    tTotal1.Text = TotalTotal.ToString("C2");
                }
                else
                {
                    this.dgEjer2.DataSource = DSmeses.Tables[0];
                    tTotal2.Text = TotalTotal.ToString("C2");
                }

 
                // Both totals must be filled, so the comparison only appears after each grid has
                // been loaded at least once.
                if (tTotal1.Text != "" && tTotal2.Text != "")
                {
                    decimal total=0;
                    decimal porcentage=0;
                    // The later year's total is taken as the base; for example 2023 at 1000
                    // against 2022 at 800 gives a difference of 200 and a ratio of 800/1000.
                    if (int.Parse(cbEjer1.Text) > int.Parse(cbEjer2.Text))
                    {
                        total = decimal.Parse(tTotal1.Text, System.Globalization.NumberStyles.Currency) - decimal.Parse(tTotal2.Text, System.Globalization.NumberStyles.Currency);
                        // A zero base total raises DivideByZeroException, which is caught and
                        // shown as 0%.
                        try
                        {
                            porcentage = decimal.Parse(tTotal2.Text, System.Globalization.NumberStyles.Currency) / decimal.Parse(tTotal1.Text, System.Globalization.NumberStyles.Currency);
                        }
                        catch
                        {
                            porcentage = 0;
                        }
                    }
                    else
                    {
                        total = decimal.Parse(tTotal2.Text, System.Globalization.NumberStyles.Currency) - decimal.Parse(tTotal1.Text, System.Globalization.NumberStyles.Currency);
                        try
                        {
                            porcentage = decimal.Parse(tTotal1.Text, System.Globalization.NumberStyles.Currency) / decimal.Parse(tTotal2.Text, System.Globalization.NumberStyles.Currency);
                        }
                        catch
                        {
                            porcentage = 0;
                        }
                    }
                    tdif.Text = total.ToString("C2");
                    // The ratio is turned into a whole percentage, so the example above displays
                    // 80%; equal years use the else branch.
                    porcentage *= 100;
                    tPorcDif.Text = porcentage.ToString("N0") + "%";
                }
            }


        }

		/// <summary>
		/// Marks the supplier as changed when a column of an existing row gets a value that differs
		/// from its original one.
		/// </summary>
		private void ERP_PROVEEDOR_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
            if (e.Row != null)
            {
                // Rows in the Added state are ignored, which is why new suppliers set
                // _bCambioProveedor directly in Load.
                if (e.Row.RowState != DataRowState.Added)
                {
                    // Ending the edit commits the pending value so the row reflects it before the
                    // comparison.
                    e.Row.EndEdit();
                    // The flag is raised only when IgualValorOriginalDataRow returns false for the
                    // proposed value, so retyping the same value does not count as a change.
                    if (!(TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue)))
                    {
                        // Changes made while the form repositions a row are not treated as user
                        // edits.
                        if (!posicionando)
                        {
                            _bCambioProveedor = true;
                        }
                    }
                }
            }
		}

		/// <summary>
		/// On moving to another supplier, offers to save pending changes, then loads all detail
		/// data for the row now current.
		/// </summary>
		private void eRP_PROVEEDORBindingSource_PositionChanged(object sender, System.EventArgs e)
		{
            // Returns early during reloads and while a new supplier is being entered, so neither
            // triggers the save prompt.
            if (iniciando||modo_nuevo)
                return;
		    errorProvider1.Clear();            
			// The prompt also appears when comprueba_datos_bussines returns false for the supplier
			// being left, even if no column changed.
			if ((_bCambioProveedor||!(comprueba_datos_bussines(m_iProveedorId)))&&!modo_nuevo)
			{
			  	// Commits any edit still open in the bound controls before saving or rejecting.
			  	eRP_PROVEEDORBindingSource.EndEdit();
			  	if (System.Windows.Forms.MessageBox.Show("Los datos del proveedor cambiaron, ¿Desea confirmar los cambios?", 
				"Datos Proveedor",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question) 
					== System.Windows.Forms.DialogResult.OK)
				{ 
			  		// Saves the dataset first, then the business data for the supplier being left,
			  		// identified by m_iProveedorId.
			  		TiendaNegocio.ProveedorCN.ActualizarDatos(proveedorDS);
                    Guarda_Datos_Business(m_iProveedorId);
			  		// Current is already the row moved to, so reloading with its id keeps the user
			  		// on the newly selected supplier.
			  		TiendaDatos.ProveedorDS.ERP_PROVEEDORRow drProveedor = ((TiendaDatos.ProveedorDS.ERP_PROVEEDORRow) ((DataRowView) eRP_PROVEEDORBindingSource.Current).Row);
                    m_iProveedorId = drProveedor.proveedor_id;
					// Replaces the whole dataset; iniciando inside the reload keeps this handler
					// from running again.
					recarga_Proveedores(m_iProveedorId);
			  	}
			  	else
			  	{
					if (eRP_PROVEEDORBindingSource.Current != null)
					{
		    		 	// Cancelling rejects changes on every supplier row in the table, not only
		    		 	// the row being left.
		    		 	proveedorDS.ERP_PROVEEDOR.RejectChanges();					 				  		
				 	}   
			  	}
			  	_bCambioProveedor=false;
			}
			
		  	// Current can be null when the table is empty, in which case no details are loaded.
		  	if (eRP_PROVEEDORBindingSource.Current != null)
		  	{
				TiendaDatos.ProveedorDS.ERP_PROVEEDORRow drProveedor = ((TiendaDatos.ProveedorDS.ERP_PROVEEDORRow) ((DataRowView) eRP_PROVEEDORBindingSource.Current).Row);
				m_iProveedorId = drProveedor.proveedor_id;
                proveedor_codigoTextBox.Text = drProveedor.proveedor_codigo;
                cod_proveedor = drProveedor.proveedor_codigo;
				Carga_Bancos_Proveedor(m_iProveedorId);
                Carga_emails_Proveedor(drProveedor.proveedor_codigo);
                Carga_Datos_Business(m_iProveedorId);
                Estadisticas(cbEjer1.Text, 1);
                Estadisticas(cbEjer2.Text, 2);

                // A row still in the Added state keeps the form in new mode and skips refreshing
                // the description fields.
                if (drProveedor.RowState != DataRowState.Added)
			  	{
					proveedor_codigoTextBox.SelectAll();
                    modo_nuevo = false;
                    recargar();
				}
                else
                {
                    modo_nuevo = true;
                }
		  	}		
			// Both flags are cleared whether or not a save happened, so the next row starts with
			// no pending change.
			posicionando=false;	
			proveedor_codigoTextBox.Focus();
			_bCambioProveedor=false;	
		}

        /// <summary>
        /// Clears the informational fields and re-runs the lookup handlers so the descriptions
        /// match the current record's codes.
        /// </summary>
        private void recargar()
        {
            LimpiaInformativos(this);
            // Simulates a Return key release on the identification type field to trigger its
            // lookup.
            proveedor_tipoIdentificacionComboBox_KeyUp(this, new KeyEventArgs(Keys.Return));
            tCodPaisEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
            tCodProvEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
            tCodLocEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
            proveedor_tipoIdentificacionComboBox_Validating(this, new System.ComponentModel.CancelEventArgs());
            edtdepar_Validating(this, new System.ComponentModel.CancelEventArgs());



        }
        #endregion Eventos

        #region Métodos
        /// <summary>
        /// Builds an accounting code of "400" followed by the supplier code, zero-padded to
        /// EmpresaData.LONCODCONTABLE characters.
        /// </summary>
        private string DameContable(string codcliente)
		{
		    // Returns an empty string when Existe_cfg returns true for No_Auto_Contable.cfg.
		    if (!Existe_cfg("No_Auto_Contable.cfg"))
			{
				string codigo="400";
				// The 3 accounts for the "400" prefix; for example a length of 10 and code "123"
				// gives 4 zeros and "4000000123".
				int nCeros=TiendaComun.EmpresaData.LONCODCONTABLE-3;
				nCeros-=codcliente.Length;
				// A code too long to fit makes nCeros negative, and an empty string is returned
				// instead of an over-length code.
				if(nCeros>=0)
				{
					for(int x=0;x<nCeros;x++)
					{
						codigo+="0";
					}
					codigo+=codcliente;
					return codigo;
				}
				else
					return "";
			}
			else
				return "";
		}

        /// <summary>
        /// True while the form itself sets the position, so ColumnChanged does not mark the change
        /// as a user edit.
        /// </summary>
        bool posicionando = false;
        /// <summary>
        /// True during dataset reloads, so PositionChanged ignores the resulting position changes.
        /// </summary>
        bool iniciando = false;
        bool crea_nuevo = false;
        /// <summary>
        /// Stays true until the end of Load.
        /// </summary>
        bool primera_carga = true;
        /// <summary>
        /// True while the current row is a new, unsaved supplier; Load, PositionChanged and
        /// barraMenu read it.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// When non-empty before Load runs, used as the new supplier's code instead of a generated
        /// one.
        /// </summary>
        public string codigo_nuevo = "";
        /// <summary>
        /// Mirrors the code of the supplier currently shown, updated in Load and PositionChanged.
        /// </summary>
        string cod_proveedor = "";

        /// <summary>
        /// Id of the supplier the form is working on; PositionChanged updates it to the current
        /// row's id.
        /// </summary>
        private int m_iProveedorId = 0;
        int m_idProvisional = 0;

        string dni_anterior = "";
        string cod_postal_env_ant = "";

       /// <summary>
       /// Returns the top-left point that centres frm over this form; for example, this at x 100
       /// and width 800 with frm width 400 gives x 300.
       /// </summary>
       Point CentroThis(System.Windows.Forms.Form frm)
	    {
		     Point punto;
		     int x = this.Location.X+this.Width/2-frm.Width/2;
		     // When frm is wider or taller than this form, it is aligned to this form's left or
		     // top edge instead of being centred.
		     if (this.Width < frm.Width)
			     x=this.Location.X;
		     int y = this.Location.Y+this.Height/2-frm.Height/2;
		     if (this.Height < frm.Height)
			     y=this.Location.Y;
		     punto = new Point(x, y);
		     return punto;
	    }
	    #endregion

		#region cliente cambiado

		/// <summary>
		/// Pending-change flag set by ColumnChanged and by Load for new rows, read and cleared in
		/// PositionChanged.
		/// </summary>
		bool _bCambioProveedor = false;

        /// <summary>
        /// Switches the toolbar between new-supplier mode and edit mode.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            // In new mode navigation is disabled, because PositionChanged returns early there and
            // moving away would not offer to save.
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = false;
                bindingNavigatorMoveFirstItem.Enabled = false;
                bindingNavigatorMovePreviousItem.Enabled = false;
                bindingNavigatorMoveNextItem.Enabled = false;
                bindingNavigatorMoveLastItem.Enabled = false;
                bHueco.Visible = true;
                this.tsbttVerAlbaranes.Visible = false;
                bindingNavigatorAddNewItem.Visible = false;
                this.toolStripButtoncompras.Enabled = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                bindingNavigatorMoveFirstItem.Enabled = true;
                bindingNavigatorMovePreviousItem.Enabled = true;
                bindingNavigatorMoveNextItem.Enabled = true;
                bindingNavigatorMoveLastItem.Enabled = true;
                bHueco.Visible = false;
                this.tsbttVerAlbaranes.Visible = true;
                this.toolStripButtoncompras.Enabled = true;
                bindingNavigatorAddNewItem.Visible = true;
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read once when the form instance is created; later changes to
        /// ControlFormulario.KeyData.Trinfinity are not picked up by this form.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        #endregion

        bool controlPulsado = false;

	}
}
