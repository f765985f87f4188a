/*
 * Customer record form in Windows Forms, built around one ERP_CLIENTE row held in _datosCliente.
 * The parameterless constructor creates a new row in a fresh ClienteDS and assigns it the next
 * code when EmpresaData.AUTONUMERICO is on. The other constructor takes an existing row and locks
 * the code box. Related data is loaded only when a tab is chosen: the sales tab fills the grid of
 * whichever sub-tab is selected from properties of the row, and the accounting tab fills reciboDS
 * through ReciboCN. A link copies the billing address into the shipping fields, stepping country,
 * then province, then locality.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using TiendaNegocioAlmacen;
using Ionic.Zip;
using System.Drawing.Design;
using System.Xml.Serialization;
using galriVik.Contratos;


namespace galriVik.Clientes
{
	public partial class frmFichaCliente : ControlFormulario.FormBase
	{
		/// <summary>
		/// The customer row every tab reads from. It is set once by whichever constructor runs, and
		/// SeleccionVentas and the recibos load take their data from it, not from the binding
		/// source.
		/// </summary>
		private TiendaDatos.ClienteDS.ERP_CLIENTERow _datosCliente;
		/// <summary>
		/// Top-level tab control. Its SelectedIndexChanged handler compares the selected tab's Name
		/// with tbVentas and tbContabilidad to decide what to load.
		/// </summary>
		private TabControl tbGeneral;
		private TabPage tbInformacion;
		private TabPage tbVentas;
		private ToolStrip tsGeneral;
		private Panel panel1;
		private TabPage tbContabilidad;
		private TabPage tbContactos;
		private TabPage tbNotas;
		private TextBox cliente_codigoTextBox;
		private BindingSource clienteDS_ERP_CLIENTERowBindingSource;
		private TextBox cliente_razonSocialTextBox;
		private TextBox cliente_nombreTextBox;
		private TextBox cliente_faxTextBox;
		private TextBox cliente_movilTextBox;
		private TextBox cliente_telefono1TextBox;
		private TextBox cliente_identificacionFiscalTextBox;
		private ComboBox cliente_tipoIdentificacion_fkComboBox;
		private TextBox cliente_cargoTextBox;
		private TextBox cliente_departamentoTextBox;
		private TextBox cliente_emailTextBox;
		private TabControl tabControl2;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TextBox cliente_calleEnvTextBox;
		private TextBox cliente_codPostalEnvioTextBox;
		private TextBox cliente_codPostalFactTextBox;
		private ComboBox cliente_localidadEnvComboBox;
		private TextBox cliente_oLocalidadEnvTextBox;
		private ComboBox cliente_localidadFactComboBox;
		private TextBox cliente_oLocalidadFactTextBox;
		private ComboBox cliente_paisEnvioComboBox;
		private ComboBox cliente_paisFactComboBox;
		private ComboBox cliente_provEnvioComboBox;
		private ComboBox cliente_provinciaFactComboBox;
		private ComboBox cliente_tipoCalleEnvComboBox;
		private TextBox cliente_calleFactTextBox;
		private ComboBox cliente_tipoCalleFactComboBox;
		private LinkLabel lbEnvio;
		/// <summary>
		/// Sales sub-tabs. SeleccionVentas loads data only for the page selected here, so the other
		/// three grids stay as they were.
		/// </summary>
		private TabControl tbVentasGen;
		private TabPage tbpPresup;
		private TabPage tbpPedido;
		private TabPage tbpFacturas;
		private LinkLabel lbFact;
		private ToolStrip tsPresup;
		private ToolStrip tsPedido;
		private TabControl tabControl3;
		private TabPage tabPage6;
		private TabPage tabPage8;
		private TextBox cliente_codigoContableTextBox;
		private TextBox cliente_codAgenteTextBox;
		private CheckBox cliente_bloqueoPedidoCheckBox;
		private CheckBox cliente_bloqueoAlbaranCheckBox;
		private CheckBox cliente_aplicaReCheckBox;
		private ComboBox cliente_condicionPago_fkComboBox;
		private TextBox cliente_grupoIvaTextBox;
		private TextBox cliente_grupo_fkTextBox;
		private NumericUpDown cliente_diapagoNumericUpDown;
		private TextBox cliente_creditoTextBox;
		private TextBox cliente_observacionTextBox;
		private DataGridView cargarFacturasAsociadasDataGridView;
		private Button bttBusqIva;
		private Button bttBusqGrupo;
		private TabControl tabControl4;
		private TabPage tabPage9;
		private TabPage tabPage10;
		private ToolStrip tsContactos;
		private ToolStrip tsBancos;
		private ToolStrip tsOportunidad;
		private ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
		private ToolStripButton tsbttEnvioMail;
		private ToolStripButton tsAddPresup;
		private ToolStripButton tsExportExcelPresup;
		private ToolStripButton tsExportPedido;
		private ToolStripButton tsAddPedido;
		private TabPage tbpAlbaran;
		private ToolStrip tsAlbaranes;
		private ToolStripButton tsAddAlbaran;
		private ToolStripButton tsExporAlb;
		private ToolStrip tsFacturas;
		private ToolStripButton tsExpoExc;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridView cargarOportunidadesClienteDataGridView;
		private Label lblDescGrupo;
		private Label lblDescIVA;
		private ErrorProvider errorFicha;
		private ToolTip ttFichaCliente;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn68;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn76;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn83;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
		private ToolStripButton tsAddBanco;
		private ToolStripButton tsbttDelBanco;
		private ToolStrip tsTareas;
		private DataGridView eRP_PRESUPUESTODataGridView;
		private BindingSource eRP_PRESUPUESTOBindingSource;
		/// <summary>
		/// Replaced in SeleccionVentas by the dataset that _datosCliente.PresupuestosAsociados
		/// returns. The instance set up with the form is then no longer the grid's source.
		/// </summary>
		private TiendaDatos.PresupuestoDS presupuestoDS;
		private BindingSource eRP_PEDIDO_CLIENTEBindingSource;
		/// <summary>
		/// Like presupuestoDS, this is reassigned from _datosCliente.CargarPedidosAsociados each
		/// time the pedidos page is loaded.
		/// </summary>
		private TiendaDatos.PedClienteDS pedClienteDS;
		private DataGridView eRP_PEDIDO_CLIENTEDataGridView;
		private DataGridView eRP_ALBARAN_CLIENTEDataGridView;
		private BindingSource eRP_ALBARAN_CLIENTEBindingSource;
		/// <summary>
		/// Reassigned from _datosCliente.CargarAlbaranesAsociados when the albaranes page is
		/// loaded.
		/// </summary>
		private TiendaDatos.AlbaranClienteDS albaranClienteDS;
		private BindingSource eRP_FACTURA_CLIENTEBindingSource;
		/// <summary>
		/// Reassigned from _datosCliente.CargarFacturasAsociadas when the facturas page is loaded.
		/// </summary>
		private TiendaDatos.FacturaDS facturaDS;
		private DataGridView cargarBancosClienteDataGridView;
		private BindingSource cargarBancosClienteBindingSource;
		private BindingSource eRP_RECIBOBindingSource;
		/// <summary>
		/// Filled in place by ReciboCN.CargarRecibosCliente with the current customer code whenever
		/// the accounting tab is selected. Unlike the sales datasets, this instance is not
		/// replaced.
		/// </summary>
		private TiendaDatos.ReciboDS reciboDS;
		private DataGridView eRP_CONTACTODataGridView;
		private BindingSource eRP_CONTACTOBindingSource;
		private TiendaDatos.ContactoDS contactoDS;
		private TabPage tabRecibos;
		private BindingNavigator eRP_RECIBOBindingNavigator;
		private ToolStripButton eRP_RECIBOBindingNavigatorSaveItem;
		private ToolStripButton btnimprimir;
		private SplitContainer splitContainer1;
		private DataGridView eRP_RECIBODataGridView;
		private ImageList imgstatus;
		private ImageList imgmarcas;
		private BindingSource eRP_OPORTUNIDADBindingSource;
		private TiendaDatos.OportunidadDS oportunidadDS;
		private DataGridView eRP_TAREADataGridView;
		private BindingSource eRP_TAREABindingSource;
		private TiendaDatos.TareaDS tareaDS;
		private ToolStripButton tsModBanco;
		private GroupBox groupBox2;
		private Label lblDescAgente;
		private Button button1;
		private Label label2;
		private TextBox tTotalVentas;
		private TextBox tPdteFacturar;
		private Label label3;
		private ToolStripButton tsAddCtco;
		private ToolStripButton tsModCtco;
		private ToolStripButton tsSupCtco;
		private ToolStripButton tsbfiltrar;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
		private DataGridViewTextBoxColumn albaranClienteFechaFacturaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn albaranClientenumeroFacturaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn albaranClienteserieFacturaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn albaranClienteBaseImpDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn albaranClienteIVADataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn albaranClienteREDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn albaranClienteImporteDataGridViewTextBoxColumn;
		private ToolStripButton tsbImprimir;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn87;
		private ContextMenuStrip menumarcas;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton6;
		private ToolStripButton toolStripButton7;
		private ToolStripButton toolStripButton8;
		private ToolStripButton toolStripButton9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
		private DataGridViewImageColumn marca;
		private DataGridViewImageColumn color;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn90;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn92;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn93;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn94;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;
		private DataGridViewTextBoxColumn recibo_estado_nombre;
		private DataGridViewCheckBoxColumn columapagado;
		private DataGridViewTextBoxColumn recibo_notainterna;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;
		private DataGridViewTextBoxColumn columnaestado;
		private DataGridViewTextBoxColumn columnaID;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn97;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn98;
		private DataGridViewTextBoxColumn oportunidadidDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadnombreDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadfechaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadProbabilidadDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadOrigenDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadEtapafkDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadimporteDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidaddetalleDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadfmodificacionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadmarketingfkDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn oportunidadclientefkDataGridViewTextBoxColumn;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton tsbttFacturacion;
		private ToolStripButton btnalbaranDetalle;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton tsGenPedido;
		private ToolStripButton tsbttGenAlbaran;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton bttgenAlbPed;
		private DataGridViewTextBoxColumn idpedido;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private DataGridViewTextBoxColumn numped;
		private DataGridViewTextBoxColumn serieped;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
		private ToolStripButton btteliminarpresup;
		private ToolStripButton btneliminarpedido;
		private ToolStripButton btneliminaralbaran;
		private ToolStripButton btneliminarfactura;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton btnverrecibos;
		private ToolStripButton btnverLineas;
		private ToolStripSeparator toolStripSeparator6;
		private MaskedTextBox tPagoCuenta;
		private TextBox tPendiente;
		private ToolStripButton bSalir;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewCheckBoxColumn cbColumnFacturar;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
		private DataGridViewCheckBoxColumn albaranCliente_statusFacturado;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripButton bPdtesPago;
		private ToolStripButton bVerPAgados;
		private ToolStripButton bVerTodos;
		private Label label7;
		private Label label6;
		private Label label5;
		private Label label1;
		private TabPage tabPage3;
		private DataGridView dgPagosCuenta;
		private TiendaDatos.MovCajaDS movCajaDS;
		private BindingSource ERP_PAGOS_CUENTABindingSource;
		private DataGridViewTextBoxColumn movCajafCreacionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn movCajaCodCajeroDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn movCajaobservacionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Documento;
		private DataGridViewTextBoxColumn movCajacantidadDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn movCajaTipoDocDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn TipoDoc;
		private ToolStripButton bBorrar;
		private Label label8;
		private Button bRecalcular;
		private CheckBox chEmpresa;
		private GroupBox groupBox3;
		private TextBox tCodZonaTarifa;
		private TextBox tCodTarifa;
		private Label lblDescZonaTarifa;
		private Label lblDescTarifa;
		private TextBox tCodGrupoTarifa;
		private Label lblDescGrupoTarifa;
		private ToolStripButton bEditar;
		private TabPage tbpContratos;
		private TiendaDatos.ContratosDS contratosDS1;
		private BindingSource ERP_CONTRATOS_BS;
		private DataGridView dgContratos;
		private ToolStrip toolContratos;
		private DataGridViewTextBoxColumn contratoClienteFechaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteNumDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteSerieDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteEjercicioDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteobservacionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteBaseImpDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteIVADataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteImporteDataGridViewTextBoxColumn;
		private DataGridViewCheckBoxColumn contratoClienteActivoDataGridViewCheckBoxColumn;
		private DataGridViewTextBoxColumn contratoClientefinicioDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn contratoClienteffinDataGridViewTextBoxColumn;
		private ToolStripButton bNuevoContrato;
		private ToolStripButton bBorrarContrato;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton bFacturarContratos;
		private TabPage tabPage4;
		private MaskedTextBox Cliente_fechaAltaDateTimePicker;
		internal TextBox textBox1;
		private GroupBox groupBox1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn109;
		private DataGridViewTextBoxColumn contacto_tfnoPart;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn110;
		private DataGridViewTextBoxColumn contacto_Mvl;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn114;
		private DataGridViewTextBoxColumn contacto_descripcion;
		private GroupBox groupBox4;
		private TextBox tTotal2;
		private TextBox tTotal1;
		private Label label26;
		private Label label22;
		private Label label23;
		private Label label24;
		private Label label21;
		private Label label15;
		private Label label16;
		private Label label14;
		private Label label13;
		private ComboBox cbEjer2;
		private ComboBox cbEjer1;
		private Label label25;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label label20;
		private DataGridView dgEjer2;
		private DataGridView dgEjer1;
		private TextBox tdif;
		private Label label27;
		private TextBox tPorcDif;
		private Button bActualizar;
		private DataGridViewTextBoxColumn rowVersionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn rowDataGridViewTextBoxColumn;
		private DataGridViewCheckBoxColumn isNewDataGridViewCheckBoxColumn;
		private DataGridViewCheckBoxColumn isEditDataGridViewCheckBoxColumn;
		/// <summary>
		/// Designer container for components such as the image lists, tooltip and error provider,
		/// so they can be disposed together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Used for a new customer. The row is built in a ClienteDS owned by this constructor
		/// rather than in a caller's dataset, so nothing outside the form sees it until other code
		/// saves it.
		/// </summary>
		public frmFichaCliente()
		{
			InitializeComponent ();

			// The company setting is read once. It decides whether the user types the code or the
			// form assigns it.
			bool AUTOnumerico = EmpresaData.AUTONUMERICO;
			TiendaDatos.ClienteDS ds = new TiendaDatos.ClienteDS ();
			// NewERP_CLIENTERow creates a row with the table's schema and defaults that is not yet
			// in the table. This lets the code be set before the row is added.
			_datosCliente = ds.ERP_CLIENTE.NewERP_CLIENTERow();
			
			if(AUTOnumerico) {
				
				// With auto-numbering, the code comes from the row's CodigoSiguienteCliente. The
				// box is then made read-only with a light fore color so the assigned value cannot
				// be edited.
				_datosCliente.cliente_codigo = _datosCliente.CodigoSiguienteCliente;
				cliente_codigoTextBox.ForeColor = System.Drawing.SystemColors.ControlLightLight;
				cliente_codigoTextBox.ReadOnly = true;
			}
			// The row is added to the table after any code assignment, so when AUTOnumerico is on
			// it enters the table already carrying its code. When it is off, the code stays
			// whatever the table's defaults gave it until the user fills the box.
			ds.ERP_CLIENTE.AddERP_CLIENTERow(_datosCliente);
		}
		/// <summary>
		/// Used to edit an existing customer. Only the reference to the caller's row is stored, so
		/// changes made through the form's bindings act on that same row object in the caller's
		/// dataset.
		/// </summary>
		public frmFichaCliente(TiendaDatos.ClienteDS.ERP_CLIENTERow datosCliente)
		{
			InitializeComponent ();

			_datosCliente = datosCliente;
			// An existing customer's code is always locked, whatever the auto-numbering setting,
			// and shown in the same light color as an auto-assigned one.
			cliente_codigoTextBox.ReadOnly = true;
			cliente_codigoTextBox.ForeColor = System.Drawing.SystemColors.ControlLightLight;
		}
		
		private bool cerrando = false;
		/// <summary>
		/// Raised through onCambioDatosClientes so that a form which opened this record can react
		/// when the customer data changes.
		/// </summary>
		public event EventHandler CambioDatosClientes;
		
		/// <summary>
		/// Standard raise helper. The null check means that with no subscribers nothing happens
		/// instead of a NullReferenceException. Being protected virtual, a derived form can
		/// override how the event is raised.
		/// </summary>
		protected virtual void onCambioDatosClientes(EventArgs e) {
			if (CambioDatosClientes  != null) {
				CambioDatosClientes(this, e);
			}
		}
		
		/// <summary>
		/// Tabs are matched by Name, not by reference. Data is reloaded every time a tab is
		/// selected, so switching away and back always re-queries.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The sales tab loads only the currently selected sub-tab through SeleccionVentas.
			if (tbGeneral.SelectedTab.Name == tbVentas.Name) {
				SeleccionVentas();
			}
			// This is a separate if and not an else. Since SelectedTab is a single page, at most
			// one of the two branches can match.
			if (tbGeneral.SelectedTab.Name == tbContabilidad.Name) {
				//carga de recibos.
				TiendaNegocio.ReciboCN.CargarRecibosCliente(this.reciboDS, this._datosCliente.cliente_codigo);

			}
		}

		
		/// <summary>
		/// Loads the grid of the sales sub-tab that is currently selected. Each branch swaps the
		/// binding source's DataSource for a dataset obtained from a property of _datosCliente,
		/// then resets bindings so the bound grid reads the new list.
		/// </summary>
		private void SeleccionVentas() 
		{
			// A wait cursor is shown for the duration of the load and set back to Arrow at the
			// end.
			this.Cursor = Cursors.WaitCursor;
			TiendaDatos.ClienteDS.ERP_CLIENTERow datosCliente  =(TiendaDatos.ClienteDS.ERP_CLIENTERow) clienteDS_ERP_CLIENTERowBindingSource.Current;
			
			// For example, if tbpPedido is selected, only the pedidos block runs. Presupuestos,
			// albaranes and facturas are left with whatever they last showed.
			if (tbVentasGen.SelectedTab.Name == tbpPresup.Name) {
				//carga de presupuestos.
				presupuestoDS = this._datosCliente.PresupuestosAsociados;
				// Changing DataSource alone points the binding source at the new dataset.
				eRP_PRESUPUESTOBindingSource.DataSource = presupuestoDS;
				// ResetBindings(false) makes the bound controls reread their items. The false
				// argument says the schema, meaning the columns, did not change.
				eRP_PRESUPUESTOBindingSource.ResetBindings(false);
			}
			if (tbVentasGen.SelectedTab.Name == tbpPedido.Name) {
				//carga de pedidos de cliente.
				pedClienteDS = this._datosCliente.CargarPedidosAsociados;
				eRP_PEDIDO_CLIENTEBindingSource.DataSource = pedClienteDS;
				// Same rebind-and-reset step as for presupuestos, applied to the pedidos grid.
				eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
			}
			if (tbVentasGen.SelectedTab.Name == tbpAlbaran.Name) {
				//carga de los albaranes de clientes que esten sin facturar.
				albaranClienteDS = this._datosCliente.CargarAlbaranesAsociados;
				eRP_ALBARAN_CLIENTEBindingSource.DataSource = albaranClienteDS;
				// Same rebind-and-reset step, applied to the albaranes grid.
				eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
			}
			if (tbVentasGen.SelectedTab.Name == tbpFacturas.Name) {
				//carga de las facturas asociadas al ciente.
				facturaDS = this._datosCliente.CargarFacturasAsociadas;
				eRP_FACTURA_CLIENTEBindingSource.DataSource = facturaDS;
				// Same rebind-and-reset step, applied to the facturas grid.
				eRP_FACTURA_CLIENTEBindingSource.ResetBindings(false);
			}
			// The cursor is set to Arrow rather than to the value it had before the call.
			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Copies the billing address into the shipping fields. The combo boxes are set in order
		/// from country down to locality, each only if the level above it had a selected value.
		/// </summary>
		private void lbEnvio_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The street type is copied only when the billing combo has a value. Otherwise the
			// shipping street type keeps its current selection.
			if (this.cliente_tipoCalleFactComboBox.SelectedValue  != null) this.cliente_tipoCalleEnvComboBox.SelectedValue  = this.cliente_tipoCalleFactComboBox.SelectedValue;
			this.cliente_calleEnvTextBox.Text = this.cliente_calleFactTextBox.Text;
			// If no billing country is selected, the province and locality combos are not touched
			// at all. The free-text locality and postal code below are still copied.
			if(this.cliente_paisFactComboBox.SelectedValue!= null)
			{
				this.cliente_paisEnvioComboBox.SelectedValue = this.cliente_paisFactComboBox.SelectedValue;
				// The shipping country handler is called directly, right after the country is set
				// and before the province is assigned. Whatever that handler does for the new
				// country therefore completes before the province is selected.
				this.cliente_paisEnvioComboBox_SelectedIndexChanged(this.cliente_paisEnvioComboBox, e);
				if(this.cliente_provinciaFactComboBox.SelectedValue!= null)
				{
					this.cliente_provEnvioComboBox.SelectedValue = this.cliente_provinciaFactComboBox.SelectedValue;
					// The province handler is called in the same way before the locality is
					// assigned. This keeps the order country, province, locality.
					this.cliente_provEnvioComboBox_SelectedIndexChanged(this.cliente_provEnvioComboBox, e);
					if(this.cliente_localidadFactComboBox.SelectedValue!= null)
					{
						// The locality is set only when both country and province were copied and
						// the billing locality has a value. For example, with a billing country
						// and province but no locality, the shipping locality keeps its previous
						// selection.
						this.cliente_localidadEnvComboBox.SelectedValue = this.cliente_localidadFactComboBox.SelectedValue;
					}
				}
			}
			// Text fields are copied unconditionally, even when the combo cascade stopped early.
			// An empty billing value therefore clears the shipping value.
			this.cliente_oLocalidadEnvTextBox.Text = this.cliente_oLocalidadFactTextBox.Text;
			this.cliente_codPostalEnvioTextBox.Text = this.cliente_codPostalFactTextBox.Text;
		}
		
		
	}
}
