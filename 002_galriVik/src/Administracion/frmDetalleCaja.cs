/*
 * Shows one cash-register session and lets the user undo or create its closing count. Load fills
 * the typed dataset `cajaDS` through `CajaCN.RecuperarDetallesCaja` for the id given to the
 * constructor. Header text boxes bind to the session row through `eRP_CAJA_DETALLEBindingSource`.
 * Four grids each get their own `DataView` over `ERP_CJ_DETALLE_CONTADO`, filtered by type.
 * Toolbar buttons and keys open the sales or movements lists for the same session, or change the
 * row's closing fields, save through `CajaCN.DeshacerArqueoCaja`, raise `CambioDatosArqueo` and
 * close the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Administracion
{
    /// <summary>
    /// Summary description for DetalleCaja.
    /// </summary>
    public class frmDetalleCaja : FormBase
    {
        //Añadimos un evento personalizado para Actualizar los botones del Arqueo de caja
        public event EventHandler CambioDatosArqueo;
        /// <summary>
        /// Raises `CambioDatosArqueo` only when something has subscribed. The undo handler calls it
        /// after saving, so listeners see the stored state.
        /// </summary>
        protected virtual void onCambioDatosArqueo(EventArgs e)
        {
            if (CambioDatosArqueo != null)
            {
                CambioDatosArqueo(this, e);
            }
        }

        /// <summary>
        /// Binding source over the detail-line table. The four grids do not use it; they get their
        /// own `DataView`s in Load.
        /// </summary>
        private BindingSource eRP_CJ_DETALLE_CONTADOBindingSource;
        private CajaDS cajaDS;
        private BindingNavigator eRP_CJ_DETALLE_CONTADOBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem;
        private TextBox detallaCaja_totalCreditoTextBox;
        /// <summary>
        /// Binding source over the session-header table. Every bound text box reads its `Current`
        /// row, and the undo handler edits that same row.
        /// </summary>
        private BindingSource eRP_CAJA_DETALLEBindingSource;
        private TextBox detallaCaja_totalContadoTextBox;
        private TextBox detallaCaja_observacionTextBox;
        private TextBox detalleCaja_totalRealTextBox;
        private TextBox detalleCaja_fAperturaTextBox;
        private TextBox detalleCaja_fCierraTextBox;
        private TextBox detalleCaja_totalPagadoCajaTextBox;
        private TextBox detalleCaja_descuadreTotalRealTextBox;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private TextBox detalleCaja_totalPagadoCajaRealTextBox;
    
        private Label label2;
        private Label label3;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Session id taken from the constructor. It is used by Load and passed on to the sales and
        /// movements list forms.
        /// </summary>
        private int m_iDetalleCajaId = 0;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private DataGridView eRP_CJ_DETALLE_CONTADODataGridView;
       
        private TextBox detalleCaja_devolucionesTextBox;
        private TextBox detalleCaja_CobrosPagosTextBox;
        private TextBox detalleCaja_entregaCreditoTextBox;
        private Label label8;
        private Label label7;
        private Label label9;
        private TextBox detalleCaja_numVentasContadoTextBox;
        private TextBox detallaCaja_totalContadoTextBox1;
        private TextBox detalleCaja_entregaCreditoTextBox1;
        private TextBox detalleCaja_numVentasCreditoTextBox;
        private TextBox detallaCaja_totalCreditoTextBox1;
        private TextBox detalleCaja_numDevolucionesTextBox;
        private TextBox detalleCaja_devolucionesTextBox1;
        private TextBox detalleCaja_CobrosPagosTextBox1;
        private TextBox detalleCaja_numCobroPagoTextBox;
        private DataGridView dgvCredito;
        private DataGridView dgvDevolucion;
        private DataGridView dgvCobros;
        private DataGridViewTextBoxColumn detalleContado_fPagoNombre;
        private DataGridViewTextBoxColumn Cantidad;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Label detallaCaja_totalCreditoLabel;
        private Label detallaCaja_totalContadoLabel;
        private Label detallaCaja_observacionLabel;
        private Label detalleCaja_totalRealLabel;
        private Label detalleCaja_fAperturaLabel;
        private Label detalleCaja_fCierraLabel;
        private Label detalleCaja_totalPagadoCajaLabel;
        private Label detalleCaja_descuadreTotalRealLabel;
        private Label detalleCaja_totalPagadoCajaRealLabel;
        private Label detalleCaja_entregaCreditoLabel;
        private Label detalleCaja_CobrosPagosLabel;
        private Label detalleCaja_devolucionesLabel;
        private Label detalleCaja_numVentasContadoLabel;
        private Label detallaCaja_totalContadoLabel1;
        private Label detallaCaja_totalCreditoLabel1;
        private Label detalleCaja_numVentasCreditoLabel;
        private Label detalleCaja_entregaCreditoLabel1;
        private Label detalleCaja_devolucionesLabel1;
        private Label detalleCaja_numDevolucionesLabel;
        private Label detalleCaja_numCobroPagoLabel;
        private Label detalleCaja_CobrosPagosLabel1;
        /// <summary>
        /// Starts true. Load sets it false when the loaded row's `detalleCaja_arqueada` is anything
        /// other than 1. The undo handler uses it to pick both its prompt and its branch.
        /// </summary>
        private bool bArqueada = true;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;

        public frmDetalleCaja(int iDetalleCajaId)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Stored after `InitializeComponent`. Load reads it later, so it is set before any
            // data is fetched.
            m_iDetalleCajaId = iDetalleCajaId;
        }

		private void frmDetalleCaja_Load(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Fills the shared dataset for this session. The next line reads row 0 directly, so
			// the load must return at least one header row or an index exception is thrown.
			CajaCN.RecuperarDetallesCaja(cajaDS, m_iDetalleCajaId );

			if (cajaDS.ERP_CAJA_DETALLE[0].detalleCaja_arqueada != 1)
			{
				bArqueada = false;
			}
            

			// Automatic columns are turned off so each grid shows only the designer's two columns,
			// payment-method name and `C2`-formatted amount.
			eRP_CJ_DETALLE_CONTADODataGridView.AutoGenerateColumns = false;
            dgvCobros.AutoGenerateColumns = false;
            dgvCredito.AutoGenerateColumns = false;
            dgvDevolucion.AutoGenerateColumns = false;

            // The filter is built as column name + "=" + 1, e.g. "detalleContado_tipo=1", and rows
            // are sorted by payment-method name. Types 1 to 4 feed the Contado, Crédito,
            // Devoluciones and Cobros/Pagos grids in that order.
            System.Data.DataView dv = new System.Data.DataView(cajaDS.ERP_CJ_DETALLE_CONTADO,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_tipoColumn.ColumnName + "=" + 1,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_fPagoNombreColumn.ColumnName,
                System.Data.DataViewRowState.CurrentRows);

            // Each grid gets a separate view over the same table, so a change to one table row
            // shows in every view whose filter it matches.
            eRP_CJ_DETALLE_CONTADODataGridView.DataSource = dv;

            dv = new System.Data.DataView(cajaDS.ERP_CJ_DETALLE_CONTADO,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_tipoColumn.ColumnName + "=" + 2,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_fPagoNombreColumn.ColumnName,
                System.Data.DataViewRowState.CurrentRows);

            dgvCredito.DataSource = dv;

            dv = new System.Data.DataView(cajaDS.ERP_CJ_DETALLE_CONTADO,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_tipoColumn.ColumnName + "=" + 3,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_fPagoNombreColumn.ColumnName,
                System.Data.DataViewRowState.CurrentRows);

            dgvDevolucion.DataSource = dv;


            dv = new System.Data.DataView(cajaDS.ERP_CJ_DETALLE_CONTADO,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_tipoColumn.ColumnName + "=" + 4,
                cajaDS.ERP_CJ_DETALLE_CONTADO.detalleContado_fPagoNombreColumn.ColumnName,
                System.Data.DataViewRowState.CurrentRows);

            dgvCobros.DataSource = dv;

			// The cursor is reset only on this path. Load switched it to the wait cursor before
			// fetching.
			this.Cursor = Cursors.Arrow;
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// Opens the sales list for the same session without blocking. It becomes an MDI child
			// only when this form is one.
			frmListadoVentas frmv = new frmListadoVentas(m_iDetalleCajaId);
            if (this.MdiParent != null)
                frmv.MdiParent = this.MdiParent;

			frmv.Show();
		}

		private void bttMvto_Click(object sender, System.EventArgs e)
		{
			// Same pattern as the sales list, opening the cash movements list for the session.
			galriVik.TPV.frmListadoMovimientos frm = new galriVik.TPV.frmListadoMovimientos(m_iDetalleCajaId);
            if (this.MdiParent != null)
                frm.MdiParent = this.MdiParent;
			frm.Show();
		}

		private void bttDeshacerArqueo_Click(object sender, System.EventArgs e)
		{
			// The prompt wording follows `bArqueada`: undo when the session is counted, create
			// otherwise.
			string cad="¿Confirma que desea deshacer el aqueo de la caja?";

			if (bArqueada==false)
				cad="¿Confirma que desea crear el aqueo de la caja?";

			DialogResult dlgr = MessageBox.Show(cad,"TPV",
				MessageBoxButtons.YesNo , MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);

			if (dlgr ==DialogResult.Yes)
			{
				// Commits pending edits from the bound text boxes into the rows, so typed notes or
				// amounts are kept before the row is changed and saved.
				eRP_CAJA_DETALLEBindingSource.EndEdit();
				eRP_CJ_DETALLE_CONTADOBindingSource.EndEdit();

				EmpresaData objEmpresaData = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
				// The typed header row behind the binding source's current position; it is the
				// same row Load checked through index 0.
				CajaDS.ERP_CAJA_DETTellaTow rowCaja = (CajaDS.ERP_CAJA_DETTellaTow)((DataRowView)eRP_CAJA_DETALLEBindingSource.Current).Row;

				if (bArqueada)
				{
					// Counted session: the close date is cleared to null.
					rowCaja.SetdetalleCaja_fCierraNull();
					rowCaja.detalleCaja_arqueada=0;
					rowCaja.detalleCaja_CajeroCierra=EmpresaData.Usuario;
					rowCaja.detallaCaja_arqueadaModifica=EmpresaData.Usuario;

				}
				else
				{
					// Not counted: the close date is stamped with the current time. Both branches
					// then set `arqueada` to 0 and record `EmpresaData.Usuario` as the closing and
					// modifying user.
					rowCaja.detalleCaja_fCierra=System.DateTime.Now;
					rowCaja.detalleCaja_arqueada=0;
					rowCaja.detalleCaja_CajeroCierra=EmpresaData.Usuario;
					rowCaja.detallaCaja_arqueadaModifica=EmpresaData.Usuario;

				}

				// Set in both branches, so every save carries a modification time.
				rowCaja.detalleCaja_fModifica=DateTime.Now;

				eRP_CAJA_DETALLEBindingSource.EndEdit();
				// Saves the dataset. The event is raised only after this call returns, and the
				// form then closes; an exception here skips both.
				CajaCN.DeshacerArqueoCaja(cajaDS);

                //Llamar eventHandler Arqueo -> Actualizar botones de la ventana del Arqueo
                this.onCambioDatosArqueo(e);

				Close();
			}
		}

        private void frmDetalleCaja_KeyUp(object sender, KeyEventArgs e)
        {
            // Marks every key as handled, including keys that match none of the checks below.
            e.Handled = true;

            // Escape para salir
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form through the same path as the exit button.
                this.Close();
            }

            // Consultar ventas
            if (e.KeyCode == KeyData.tinserta)
            {
                // Reuses the toolbar handler, so the key and the "Consultar Ventas" button behave
                // the same.
                button3_Click(sender,e);
            }

            // Consultar movimientos de caja
            if ((e.KeyCode == KeyData.tguarda) && (e.Control == false))
            {
                // Fires only when Control is not held; Ctrl plus this key does nothing on this
                // form.
                bttMvto_Click(sender, e);
            }


            // Deshacer arqueo
            if (e.KeyCode == KeyData.tedita)
            {
                // Goes through the same confirmation dialog as the toolbar button, so the key
                // cannot change the session without a Yes answer.
                bttDeshacerArqueo_Click(sender, e);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Same effect as pressing Escape.
            this.Close();
        }

		
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Managed components are disposed only on an explicit dispose, not on finalization.
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		// The base form always gets to release its own resources, whichever path ran above.
		base.Dispose( disposing );
	}
	

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.detallaCaja_totalCreditoLabel = new System.Windows.Forms.Label();
            this.detallaCaja_totalContadoLabel = new System.Windows.Forms.Label();
            this.detallaCaja_observacionLabel = new System.Windows.Forms.Label();
            this.detalleCaja_totalRealLabel = new System.Windows.Forms.Label();
            this.detalleCaja_fAperturaLabel = new System.Windows.Forms.Label();
            this.detalleCaja_fCierraLabel = new System.Windows.Forms.Label();
            this.detalleCaja_totalPagadoCajaLabel = new System.Windows.Forms.Label();
            this.detalleCaja_descuadreTotalRealLabel = new System.Windows.Forms.Label();
            this.detalleCaja_totalPagadoCajaRealLabel = new System.Windows.Forms.Label();
            this.detalleCaja_entregaCreditoLabel = new System.Windows.Forms.Label();
            this.detalleCaja_CobrosPagosLabel = new System.Windows.Forms.Label();
            this.detalleCaja_devolucionesLabel = new System.Windows.Forms.Label();
            this.detalleCaja_numVentasContadoLabel = new System.Windows.Forms.Label();
            this.detallaCaja_totalContadoLabel1 = new System.Windows.Forms.Label();
            this.detallaCaja_totalCreditoLabel1 = new System.Windows.Forms.Label();
            this.detalleCaja_numVentasCreditoLabel = new System.Windows.Forms.Label();
            this.detalleCaja_entregaCreditoLabel1 = new System.Windows.Forms.Label();
            this.detalleCaja_devolucionesLabel1 = new System.Windows.Forms.Label();
            this.detalleCaja_numDevolucionesLabel = new System.Windows.Forms.Label();
            this.detalleCaja_numCobroPagoLabel = new System.Windows.Forms.Label();
            this.detalleCaja_CobrosPagosLabel1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.detallaCaja_totalContadoTextBox = new System.Windows.Forms.TextBox();
            this.eRP_CAJA_DETALLEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajaDS = new TiendaDatos.CajaDS();
            this.label3 = new System.Windows.Forms.Label();
            this.detallaCaja_totalCreditoTextBox = new System.Windows.Forms.TextBox();
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_CJ_DETALLE_CONTADOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.detallaCaja_observacionTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_totalRealTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_fAperturaTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_fCierraTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_totalPagadoCajaTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_descuadreTotalRealTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_totalPagadoCajaRealTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.detalleCaja_devolucionesTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_CobrosPagosTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_entregaCreditoTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.detallaCaja_totalContadoTextBox1 = new System.Windows.Forms.TextBox();
            this.detalleCaja_numVentasContadoTextBox = new System.Windows.Forms.TextBox();
            this.eRP_CJ_DETALLE_CONTADODataGridView = new System.Windows.Forms.DataGridView();
            this.detalleContado_fPagoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvCredito = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalleCaja_entregaCreditoTextBox1 = new System.Windows.Forms.TextBox();
            this.detalleCaja_numVentasCreditoTextBox = new System.Windows.Forms.TextBox();
            this.detallaCaja_totalCreditoTextBox1 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvDevolucion = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalleCaja_numDevolucionesTextBox = new System.Windows.Forms.TextBox();
            this.detalleCaja_devolucionesTextBox1 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvCobros = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalleCaja_CobrosPagosTextBox1 = new System.Windows.Forms.TextBox();
            this.detalleCaja_numCobroPagoTextBox = new System.Windows.Forms.TextBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJA_DETALLEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CJ_DETALLE_CONTADOBindingNavigator)).BeginInit();
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CJ_DETALLE_CONTADOBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CJ_DETALLE_CONTADODataGridView)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredito)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevolucion)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCobros)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.detalleCaja_totalPagadoCajaRealTextBox);
            this.gradientPanel1.Controls.Add(this.detalleCaja_fAperturaLabel);
            this.gradientPanel1.Controls.Add(this.detalleCaja_fAperturaTextBox);
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.gradientPanel1.Controls.Add(this.detalleCaja_fCierraLabel);
            this.gradientPanel1.Controls.Add(this.detalleCaja_descuadreTotalRealTextBox);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.detalleCaja_fCierraTextBox);
            this.gradientPanel1.Controls.Add(this.detalleCaja_descuadreTotalRealLabel);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.detallaCaja_observacionLabel);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.detallaCaja_observacionTextBox);
            this.gradientPanel1.Controls.Add(this.detalleCaja_totalPagadoCajaRealLabel);
            this.gradientPanel1.Controls.Add(this.detalleCaja_totalRealLabel);
            this.gradientPanel1.Controls.Add(this.detalleCaja_totalPagadoCajaLabel);
            this.gradientPanel1.Controls.Add(this.detalleCaja_totalRealTextBox);
            this.gradientPanel1.Controls.Add(this.detalleCaja_totalPagadoCajaTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(825, 474);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_totalPagadoCajaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_totalRealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_totalPagadoCajaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_totalRealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_totalPagadoCajaRealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detallaCaja_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detallaCaja_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_descuadreTotalRealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_fCierraTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_descuadreTotalRealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_fCierraLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_fAperturaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_fAperturaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_totalPagadoCajaRealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(galriVik.Properties.Resources.icono_tortatro1));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(825, 33);
            this.lblTitulo.Text = "Detalle Caja";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(825, 474);
            // 
            // detallaCaja_totalCreditoLabel
            // 
            this.detallaCaja_totalCreditoLabel.AutoSize = true;
            this.detallaCaja_totalCreditoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detallaCaja_totalCreditoLabel.Location = new System.Drawing.Point(3, 47);
            this.detallaCaja_totalCreditoLabel.Name = "detallaCaja_totalCreditoLabel";
            this.detallaCaja_totalCreditoLabel.Size = new System.Drawing.Size(73, 13);
            this.detallaCaja_totalCreditoLabel.TabIndex = 0;
            this.detallaCaja_totalCreditoLabel.Text = "Total Crédito:";
            // 
            // detallaCaja_totalContadoLabel
            // 
            this.detallaCaja_totalContadoLabel.AutoSize = true;
            this.detallaCaja_totalContadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detallaCaja_totalContadoLabel.Location = new System.Drawing.Point(3, 17);
            this.detallaCaja_totalContadoLabel.Name = "detallaCaja_totalContadoLabel";
            this.detallaCaja_totalContadoLabel.Size = new System.Drawing.Size(79, 13);
            this.detallaCaja_totalContadoLabel.TabIndex = 1;
            this.detallaCaja_totalContadoLabel.Text = "Total Contado:";
            // 
            // detallaCaja_observacionLabel
            // 
            this.detallaCaja_observacionLabel.AutoSize = true;
            this.detallaCaja_observacionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detallaCaja_observacionLabel.Location = new System.Drawing.Point(21, 277);
            this.detallaCaja_observacionLabel.Name = "detallaCaja_observacionLabel";
            this.detallaCaja_observacionLabel.Size = new System.Drawing.Size(82, 13);
            this.detallaCaja_observacionLabel.TabIndex = 3;
            this.detallaCaja_observacionLabel.Text = "Observaciones:";
            // 
            // detalleCaja_totalRealLabel
            // 
            this.detalleCaja_totalRealLabel.AutoSize = true;
            this.detalleCaja_totalRealLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detalleCaja_totalRealLabel.Location = new System.Drawing.Point(22, 346);
            this.detalleCaja_totalRealLabel.Name = "detalleCaja_totalRealLabel";
            this.detalleCaja_totalRealLabel.Size = new System.Drawing.Size(57, 13);
            this.detalleCaja_totalRealLabel.TabIndex = 5;
            this.detalleCaja_totalRealLabel.Text = "Caja Real:";
            // 
            // detalleCaja_fAperturaLabel
            // 
            this.detalleCaja_fAperturaLabel.AutoSize = true;
            this.detalleCaja_fAperturaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detalleCaja_fAperturaLabel.Location = new System.Drawing.Point(12, 45);
            this.detalleCaja_fAperturaLabel.Name = "detalleCaja_fAperturaLabel";
            this.detalleCaja_fAperturaLabel.Size = new System.Drawing.Size(86, 13);
            this.detalleCaja_fAperturaLabel.TabIndex = 7;
            this.detalleCaja_fAperturaLabel.Text = "Fecha Apertura:";
            // 
            // detalleCaja_fCierraLabel
            // 
            this.detalleCaja_fCierraLabel.AutoSize = true;
            this.detalleCaja_fCierraLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detalleCaja_fCierraLabel.Location = new System.Drawing.Point(558, 47);
            this.detalleCaja_fCierraLabel.Name = "detalleCaja_fCierraLabel";
            this.detalleCaja_fCierraLabel.Size = new System.Drawing.Size(72, 13);
            this.detalleCaja_fCierraLabel.TabIndex = 9;
            this.detalleCaja_fCierraLabel.Text = "Fecha Cierre:";
            // 
            // detalleCaja_totalPagadoCajaLabel
            // 
            this.detalleCaja_totalPagadoCajaLabel.AutoSize = true;
            this.detalleCaja_totalPagadoCajaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detalleCaja_totalPagadoCajaLabel.Location = new System.Drawing.Point(21, 378);
            this.detalleCaja_totalPagadoCajaLabel.Name = "detalleCaja_totalPagadoCajaLabel";
            this.detalleCaja_totalPagadoCajaLabel.Size = new System.Drawing.Size(75, 13);
            this.detalleCaja_totalPagadoCajaLabel.TabIndex = 11;
            this.detalleCaja_totalPagadoCajaLabel.Text = "Total en Caja:";
            // 
            // detalleCaja_descuadreTotalRealLabel
            // 
            this.detalleCaja_descuadreTotalRealLabel.AutoSize = true;
            this.detalleCaja_descuadreTotalRealLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detalleCaja_descuadreTotalRealLabel.Location = new System.Drawing.Point(335, 378);
            this.detalleCaja_descuadreTotalRealLabel.Name = "detalleCaja_descuadreTotalRealLabel";
            this.detalleCaja_descuadreTotalRealLabel.Size = new System.Drawing.Size(87, 13);
            this.detalleCaja_descuadreTotalRealLabel.TabIndex = 13;
            this.detalleCaja_descuadreTotalRealLabel.Text = "Descuadre Caja:";
            // 
            // detalleCaja_totalPagadoCajaRealLabel
            // 
            this.detalleCaja_totalPagadoCajaRealLabel.AutoSize = true;
            this.detalleCaja_totalPagadoCajaRealLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detalleCaja_totalPagadoCajaRealLabel.Location = new System.Drawing.Point(21, 407);
            this.detalleCaja_totalPagadoCajaRealLabel.Name = "detalleCaja_totalPagadoCajaRealLabel";
            this.detalleCaja_totalPagadoCajaRealLabel.Size = new System.Drawing.Size(92, 13);
            this.detalleCaja_totalPagadoCajaRealLabel.TabIndex = 17;
            this.detalleCaja_totalPagadoCajaRealLabel.Text = "Cantidad en caja:";
            // 
            // detalleCaja_entregaCreditoLabel
            // 
            this.detalleCaja_entregaCreditoLabel.AutoSize = true;
            this.detalleCaja_entregaCreditoLabel.Location = new System.Drawing.Point(3, 77);
            this.detalleCaja_entregaCreditoLabel.Name = "detalleCaja_entregaCreditoLabel";
            this.detalleCaja_entregaCreditoLabel.Size = new System.Drawing.Size(148, 13);
            this.detalleCaja_entregaCreditoLabel.TabIndex = 20;
            this.detalleCaja_entregaCreditoLabel.Text = "Detalle Caja entrega Credito:";
            // 
            // detalleCaja_CobrosPagosLabel
            // 
            this.detalleCaja_CobrosPagosLabel.AutoSize = true;
            this.detalleCaja_CobrosPagosLabel.Location = new System.Drawing.Point(3, 107);
            this.detalleCaja_CobrosPagosLabel.Name = "detalleCaja_CobrosPagosLabel";
            this.detalleCaja_CobrosPagosLabel.Size = new System.Drawing.Size(138, 13);
            this.detalleCaja_CobrosPagosLabel.TabIndex = 21;
            this.detalleCaja_CobrosPagosLabel.Text = "Detalle Caja Cobros Pagos:";
            // 
            // detalleCaja_devolucionesLabel
            // 
            this.detalleCaja_devolucionesLabel.AutoSize = true;
            this.detalleCaja_devolucionesLabel.Location = new System.Drawing.Point(3, 137);
            this.detalleCaja_devolucionesLabel.Name = "detalleCaja_devolucionesLabel";
            this.detalleCaja_devolucionesLabel.Size = new System.Drawing.Size(134, 13);
            this.detalleCaja_devolucionesLabel.TabIndex = 22;
            this.detalleCaja_devolucionesLabel.Text = "Detalle Caja devoluciones:";
            // 
            // detalleCaja_numVentasContadoLabel
            // 
            this.detalleCaja_numVentasContadoLabel.AutoSize = true;
            this.detalleCaja_numVentasContadoLabel.Location = new System.Drawing.Point(1, 139);
            this.detalleCaja_numVentasContadoLabel.Name = "detalleCaja_numVentasContadoLabel";
            this.detalleCaja_numVentasContadoLabel.Size = new System.Drawing.Size(139, 13);
            this.detalleCaja_numVentasContadoLabel.TabIndex = 1;
            this.detalleCaja_numVentasContadoLabel.Text = "Número Ventas al Contado:";
            // 
            // detallaCaja_totalContadoLabel1
            // 
            this.detallaCaja_totalContadoLabel1.AutoSize = true;
            this.detallaCaja_totalContadoLabel1.Location = new System.Drawing.Point(590, 139);
            this.detallaCaja_totalContadoLabel1.Name = "detallaCaja_totalContadoLabel1";
            this.detallaCaja_totalContadoLabel1.Size = new System.Drawing.Size(90, 13);
            this.detallaCaja_totalContadoLabel1.TabIndex = 3;
            this.detallaCaja_totalContadoLabel1.Text = "Total al Contado:";
            // 
            // detallaCaja_totalCreditoLabel1
            // 
            this.detallaCaja_totalCreditoLabel1.AutoSize = true;
            this.detallaCaja_totalCreditoLabel1.Location = new System.Drawing.Point(604, 139);
            this.detallaCaja_totalCreditoLabel1.Name = "detallaCaja_totalCreditoLabel1";
            this.detallaCaja_totalCreditoLabel1.Size = new System.Drawing.Size(82, 13);
            this.detallaCaja_totalCreditoLabel1.TabIndex = 2;
            this.detallaCaja_totalCreditoLabel1.Text = "Total a Crédito:";
            // 
            // detalleCaja_numVentasCreditoLabel
            // 
            this.detalleCaja_numVentasCreditoLabel.AutoSize = true;
            this.detalleCaja_numVentasCreditoLabel.Location = new System.Drawing.Point(3, 139);
            this.detalleCaja_numVentasCreditoLabel.Name = "detalleCaja_numVentasCreditoLabel";
            this.detalleCaja_numVentasCreditoLabel.Size = new System.Drawing.Size(131, 13);
            this.detalleCaja_numVentasCreditoLabel.TabIndex = 3;
            this.detalleCaja_numVentasCreditoLabel.Text = "Número Ventas a Crédito:";
            // 
            // detalleCaja_entregaCreditoLabel1
            // 
            this.detalleCaja_entregaCreditoLabel1.AutoSize = true;
            this.detalleCaja_entregaCreditoLabel1.Location = new System.Drawing.Point(326, 139);
            this.detalleCaja_entregaCreditoLabel1.Name = "detalleCaja_entregaCreditoLabel1";
            this.detalleCaja_entregaCreditoLabel1.Size = new System.Drawing.Size(82, 13);
            this.detalleCaja_entregaCreditoLabel1.TabIndex = 5;
            this.detalleCaja_entregaCreditoLabel1.Text = "Total a Cuenta:";
            // 
            // detalleCaja_devolucionesLabel1
            // 
            this.detalleCaja_devolucionesLabel1.AutoSize = true;
            this.detalleCaja_devolucionesLabel1.Location = new System.Drawing.Point(581, 139);
            this.detalleCaja_devolucionesLabel1.Name = "detalleCaja_devolucionesLabel1";
            this.detalleCaja_devolucionesLabel1.Size = new System.Drawing.Size(101, 13);
            this.detalleCaja_devolucionesLabel1.TabIndex = 3;
            this.detalleCaja_devolucionesLabel1.Text = "Total Devoluciones:";
            // 
            // detalleCaja_numDevolucionesLabel
            // 
            this.detalleCaja_numDevolucionesLabel.AutoSize = true;
            this.detalleCaja_numDevolucionesLabel.Location = new System.Drawing.Point(3, 139);
            this.detalleCaja_numDevolucionesLabel.Name = "detalleCaja_numDevolucionesLabel";
            this.detalleCaja_numDevolucionesLabel.Size = new System.Drawing.Size(114, 13);
            this.detalleCaja_numDevolucionesLabel.TabIndex = 4;
            this.detalleCaja_numDevolucionesLabel.Text = "Número Devoluciones:";
            // 
            // detalleCaja_numCobroPagoLabel
            // 
            this.detalleCaja_numCobroPagoLabel.AutoSize = true;
            this.detalleCaja_numCobroPagoLabel.Location = new System.Drawing.Point(3, 139);
            this.detalleCaja_numCobroPagoLabel.Name = "detalleCaja_numCobroPagoLabel";
            this.detalleCaja_numCobroPagoLabel.Size = new System.Drawing.Size(118, 13);
            this.detalleCaja_numCobroPagoLabel.TabIndex = 3;
            this.detalleCaja_numCobroPagoLabel.Text = "Número Cobros/Pagos:";
            // 
            // detalleCaja_CobrosPagosLabel1
            // 
            this.detalleCaja_CobrosPagosLabel1.AutoSize = true;
            this.detalleCaja_CobrosPagosLabel1.Location = new System.Drawing.Point(578, 139);
            this.detalleCaja_CobrosPagosLabel1.Name = "detalleCaja_CobrosPagosLabel1";
            this.detalleCaja_CobrosPagosLabel1.Size = new System.Drawing.Size(105, 13);
            this.detalleCaja_CobrosPagosLabel1.TabIndex = 4;
            this.detalleCaja_CobrosPagosLabel1.Text = "Total Cobros/Pagos:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(258, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "€";
            // 
            // detallaCaja_totalContadoTextBox
            // 
            this.detallaCaja_totalContadoTextBox.BackColor = System.Drawing.Color.White;
            this.detallaCaja_totalContadoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detallaCaja_totalContado", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detallaCaja_totalContadoTextBox.Location = new System.Drawing.Point(152, 14);
            this.detallaCaja_totalContadoTextBox.Name = "detallaCaja_totalContadoTextBox";
            this.detallaCaja_totalContadoTextBox.ReadOnly = true;
            this.detallaCaja_totalContadoTextBox.Size = new System.Drawing.Size(100, 21);
            this.detallaCaja_totalContadoTextBox.TabIndex = 2;
            // 
            // eRP_CAJA_DETALLEBindingSource
            // 
            this.eRP_CAJA_DETALLEBindingSource.DataMember = "ERP_CAJA_DETALLE";
            this.eRP_CAJA_DETALLEBindingSource.DataSource = this.cajaDS;
            // 
            // cajaDS
            // 
            this.cajaDS.DataSetName = "CajaDS";
            this.cajaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(258, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "€";
            // 
            // detallaCaja_totalCreditoTextBox
            // 
            this.detallaCaja_totalCreditoTextBox.BackColor = System.Drawing.Color.White;
            this.detallaCaja_totalCreditoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detallaCaja_totalCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detallaCaja_totalCreditoTextBox.Location = new System.Drawing.Point(152, 44);
            this.detallaCaja_totalCreditoTextBox.Name = "detallaCaja_totalCreditoTextBox";
            this.detallaCaja_totalCreditoTextBox.ReadOnly = true;
            this.detallaCaja_totalCreditoTextBox.Size = new System.Drawing.Size(100, 21);
            this.detallaCaja_totalCreditoTextBox.TabIndex = 1;
            // 
            // eRP_CJ_DETALLE_CONTADOBindingNavigator
            // 
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.BindingSource = this.eRP_CJ_DETALLE_CONTADOBindingSource;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem});
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.Name = "eRP_CJ_DETALLE_CONTADOBindingNavigator";
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.Size = new System.Drawing.Size(581, 25);
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.TabIndex = 2;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.Text = "bindingNavigator1";
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            // 
            // eRP_CJ_DETALLE_CONTADOBindingSource
            // 
            this.eRP_CJ_DETALLE_CONTADOBindingSource.DataMember = "ERP_CJ_DETALLE_CONTADO";
            this.eRP_CJ_DETALLE_CONTADOBindingSource.DataSource = this.cajaDS;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem
            // 
            this.eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem.Enabled = false;
            this.eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem.Name = "eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem";
            this.eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.eRP_CJ_DETALLE_CONTADOBindingNavigatorSaveItem.Text = "Guardar datos";
            // 
            // detallaCaja_observacionTextBox
            // 
            this.detallaCaja_observacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detallaCaja_observacion", true));
            this.detallaCaja_observacionTextBox.Location = new System.Drawing.Point(113, 274);
            this.detallaCaja_observacionTextBox.Multiline = true;
            this.detallaCaja_observacionTextBox.Name = "detallaCaja_observacionTextBox";
            this.detallaCaja_observacionTextBox.Size = new System.Drawing.Size(702, 54);
            this.detallaCaja_observacionTextBox.TabIndex = 4;
            // 
            // detalleCaja_totalRealTextBox
            // 
            this.detalleCaja_totalRealTextBox.BackColor = System.Drawing.Color.White;
            this.detalleCaja_totalRealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_totalReal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_totalRealTextBox.Location = new System.Drawing.Point(113, 341);
            this.detalleCaja_totalRealTextBox.Name = "detalleCaja_totalRealTextBox";
            this.detalleCaja_totalRealTextBox.ReadOnly = true;
            this.detalleCaja_totalRealTextBox.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_totalRealTextBox.TabIndex = 6;
            // 
            // detalleCaja_fAperturaTextBox
            // 
            this.detalleCaja_fAperturaTextBox.BackColor = System.Drawing.Color.White;
            this.detalleCaja_fAperturaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_fApertura", true));
            this.detalleCaja_fAperturaTextBox.Location = new System.Drawing.Point(113, 42);
            this.detalleCaja_fAperturaTextBox.Name = "detalleCaja_fAperturaTextBox";
            this.detalleCaja_fAperturaTextBox.ReadOnly = true;
            this.detalleCaja_fAperturaTextBox.Size = new System.Drawing.Size(127, 21);
            this.detalleCaja_fAperturaTextBox.TabIndex = 8;
            // 
            // detalleCaja_fCierraTextBox
            // 
            this.detalleCaja_fCierraTextBox.BackColor = System.Drawing.Color.White;
            this.detalleCaja_fCierraTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_fCierra", true));
            this.detalleCaja_fCierraTextBox.Location = new System.Drawing.Point(636, 42);
            this.detalleCaja_fCierraTextBox.Name = "detalleCaja_fCierraTextBox";
            this.detalleCaja_fCierraTextBox.ReadOnly = true;
            this.detalleCaja_fCierraTextBox.Size = new System.Drawing.Size(127, 21);
            this.detalleCaja_fCierraTextBox.TabIndex = 10;
            // 
            // detalleCaja_totalPagadoCajaTextBox
            // 
            this.detalleCaja_totalPagadoCajaTextBox.BackColor = System.Drawing.Color.White;
            this.detalleCaja_totalPagadoCajaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_totalPagadoCaja", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_totalPagadoCajaTextBox.Location = new System.Drawing.Point(113, 375);
            this.detalleCaja_totalPagadoCajaTextBox.Name = "detalleCaja_totalPagadoCajaTextBox";
            this.detalleCaja_totalPagadoCajaTextBox.ReadOnly = true;
            this.detalleCaja_totalPagadoCajaTextBox.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_totalPagadoCajaTextBox.TabIndex = 12;
            // 
            // detalleCaja_descuadreTotalRealTextBox
            // 
            this.detalleCaja_descuadreTotalRealTextBox.BackColor = System.Drawing.Color.White;
            this.detalleCaja_descuadreTotalRealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_descuadreTotalReal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_descuadreTotalRealTextBox.Location = new System.Drawing.Point(419, 375);
            this.detalleCaja_descuadreTotalRealTextBox.Name = "detalleCaja_descuadreTotalRealTextBox";
            this.detalleCaja_descuadreTotalRealTextBox.ReadOnly = true;
            this.detalleCaja_descuadreTotalRealTextBox.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_descuadreTotalRealTextBox.TabIndex = 14;
            // 
            // detalleCaja_totalPagadoCajaRealTextBox
            // 
            this.detalleCaja_totalPagadoCajaRealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_totalPagadoCajaReal", true));
            this.detalleCaja_totalPagadoCajaRealTextBox.Location = new System.Drawing.Point(113, 404);
            this.detalleCaja_totalPagadoCajaRealTextBox.Name = "detalleCaja_totalPagadoCajaRealTextBox";
            this.detalleCaja_totalPagadoCajaRealTextBox.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_totalPagadoCajaRealTextBox.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(525, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "€";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(227, 346);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "€";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(227, 378);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "€";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(227, 407);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "€";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(15, 74);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 190);
            this.tabControl1.TabIndex = 26;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.detalleCaja_devolucionesLabel);
            this.tabPage1.Controls.Add(this.detalleCaja_devolucionesTextBox);
            this.tabPage1.Controls.Add(this.detalleCaja_CobrosPagosLabel);
            this.tabPage1.Controls.Add(this.detalleCaja_CobrosPagosTextBox);
            this.tabPage1.Controls.Add(this.detalleCaja_entregaCreditoLabel);
            this.tabPage1.Controls.Add(this.detalleCaja_entregaCreditoTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.detallaCaja_totalContadoLabel);
            this.tabPage1.Controls.Add(this.detallaCaja_totalContadoTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.detallaCaja_totalCreditoLabel);
            this.tabPage1.Controls.Add(this.detallaCaja_totalCreditoTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 164);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Datos Generales";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(258, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "€";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(258, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "€";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(258, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "€";
            // 
            // detalleCaja_devolucionesTextBox
            // 
            this.detalleCaja_devolucionesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_devoluciones", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_devolucionesTextBox.Location = new System.Drawing.Point(152, 134);
            this.detalleCaja_devolucionesTextBox.Name = "detalleCaja_devolucionesTextBox";
            this.detalleCaja_devolucionesTextBox.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_devolucionesTextBox.TabIndex = 23;
            // 
            // detalleCaja_CobrosPagosTextBox
            // 
            this.detalleCaja_CobrosPagosTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_CobrosPagos", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_CobrosPagosTextBox.Location = new System.Drawing.Point(152, 104);
            this.detalleCaja_CobrosPagosTextBox.Name = "detalleCaja_CobrosPagosTextBox";
            this.detalleCaja_CobrosPagosTextBox.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_CobrosPagosTextBox.TabIndex = 22;
            // 
            // detalleCaja_entregaCreditoTextBox
            // 
            this.detalleCaja_entregaCreditoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_entregaCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_entregaCreditoTextBox.Location = new System.Drawing.Point(152, 74);
            this.detalleCaja_entregaCreditoTextBox.Name = "detalleCaja_entregaCreditoTextBox";
            this.detalleCaja_entregaCreditoTextBox.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_entregaCreditoTextBox.TabIndex = 21;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.detallaCaja_totalContadoLabel1);
            this.tabPage2.Controls.Add(this.detallaCaja_totalContadoTextBox1);
            this.tabPage2.Controls.Add(this.detalleCaja_numVentasContadoLabel);
            this.tabPage2.Controls.Add(this.detalleCaja_numVentasContadoTextBox);
            this.tabPage2.Controls.Add(this.eRP_CJ_DETALLE_CONTADODataGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(792, 164);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ventas Contado";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // detallaCaja_totalContadoTextBox1
            // 
            this.detallaCaja_totalContadoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detallaCaja_totalContado", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detallaCaja_totalContadoTextBox1.Location = new System.Drawing.Point(686, 136);
            this.detallaCaja_totalContadoTextBox1.Name = "detallaCaja_totalContadoTextBox1";
            this.detallaCaja_totalContadoTextBox1.Size = new System.Drawing.Size(100, 21);
            this.detallaCaja_totalContadoTextBox1.TabIndex = 4;
            // 
            // detalleCaja_numVentasContadoTextBox
            // 
            this.detalleCaja_numVentasContadoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_numVentasContado", true));
            this.detalleCaja_numVentasContadoTextBox.Location = new System.Drawing.Point(144, 136);
            this.detalleCaja_numVentasContadoTextBox.Name = "detalleCaja_numVentasContadoTextBox";
            this.detalleCaja_numVentasContadoTextBox.Size = new System.Drawing.Size(50, 21);
            this.detalleCaja_numVentasContadoTextBox.TabIndex = 2;
            // 
            // eRP_CJ_DETALLE_CONTADODataGridView
            // 
            this.eRP_CJ_DETALLE_CONTADODataGridView.AllowUserToAddRows = false;
            this.eRP_CJ_DETALLE_CONTADODataGridView.AllowUserToDeleteRows = false;
            this.eRP_CJ_DETALLE_CONTADODataGridView.AllowUserToOrderColumns = true;
            this.eRP_CJ_DETALLE_CONTADODataGridView.AllowUserToResizeColumns = false;
            this.eRP_CJ_DETALLE_CONTADODataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_CJ_DETALLE_CONTADODataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.eRP_CJ_DETALLE_CONTADODataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.eRP_CJ_DETALLE_CONTADODataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.eRP_CJ_DETALLE_CONTADODataGridView.BackgroundColor = System.Drawing.Color.White;
            this.eRP_CJ_DETALLE_CONTADODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detalleContado_fPagoNombre,
            this.Cantidad});
            this.eRP_CJ_DETALLE_CONTADODataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.eRP_CJ_DETALLE_CONTADODataGridView.Location = new System.Drawing.Point(0, 0);
            this.eRP_CJ_DETALLE_CONTADODataGridView.MultiSelect = false;
            this.eRP_CJ_DETALLE_CONTADODataGridView.Name = "eRP_CJ_DETALLE_CONTADODataGridView";
            this.eRP_CJ_DETALLE_CONTADODataGridView.ReadOnly = true;
            this.eRP_CJ_DETALLE_CONTADODataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_CJ_DETALLE_CONTADODataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.eRP_CJ_DETALLE_CONTADODataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_CJ_DETALLE_CONTADODataGridView.Size = new System.Drawing.Size(792, 132);
            this.eRP_CJ_DETALLE_CONTADODataGridView.TabIndex = 1;
            // 
            // detalleContado_fPagoNombre
            // 
            this.detalleContado_fPagoNombre.DataPropertyName = "detalleContado_fPagoNombre";
            this.detalleContado_fPagoNombre.HeaderText = "Forma de Pago";
            this.detalleContado_fPagoNombre.Name = "detalleContado_fPagoNombre";
            this.detalleContado_fPagoNombre.ReadOnly = true;
            // 
            // Cantidad
            // 
            this.Cantidad.DataPropertyName = "detalleContado_Cantidad";
            dataGridViewCellStyle3.Format = "C2";
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.dgvCredito);
            this.tabPage3.Controls.Add(this.detalleCaja_entregaCreditoLabel1);
            this.tabPage3.Controls.Add(this.detalleCaja_entregaCreditoTextBox1);
            this.tabPage3.Controls.Add(this.detalleCaja_numVentasCreditoLabel);
            this.tabPage3.Controls.Add(this.detalleCaja_numVentasCreditoTextBox);
            this.tabPage3.Controls.Add(this.detallaCaja_totalCreditoLabel1);
            this.tabPage3.Controls.Add(this.detallaCaja_totalCreditoTextBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(792, 164);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ventas Crédito";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvCredito
            // 
            this.dgvCredito.AllowUserToAddRows = false;
            this.dgvCredito.AllowUserToDeleteRows = false;
            this.dgvCredito.AllowUserToOrderColumns = true;
            this.dgvCredito.AllowUserToResizeColumns = false;
            this.dgvCredito.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCredito.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCredito.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCredito.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCredito.BackgroundColor = System.Drawing.Color.White;
            this.dgvCredito.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvCredito.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCredito.Location = new System.Drawing.Point(0, 0);
            this.dgvCredito.MultiSelect = false;
            this.dgvCredito.Name = "dgvCredito";
            this.dgvCredito.ReadOnly = true;
            this.dgvCredito.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCredito.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCredito.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCredito.Size = new System.Drawing.Size(792, 132);
            this.dgvCredito.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "detalleContado_fPagoNombre";
            this.dataGridViewTextBoxColumn3.HeaderText = "Forma de Pago";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "detalleContado_Cantidad";
            dataGridViewCellStyle6.Format = "C2";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn4.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // detalleCaja_entregaCreditoTextBox1
            // 
            this.detalleCaja_entregaCreditoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_entregaCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_entregaCreditoTextBox1.Location = new System.Drawing.Point(421, 135);
            this.detalleCaja_entregaCreditoTextBox1.Name = "detalleCaja_entregaCreditoTextBox1";
            this.detalleCaja_entregaCreditoTextBox1.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_entregaCreditoTextBox1.TabIndex = 6;
            // 
            // detalleCaja_numVentasCreditoTextBox
            // 
            this.detalleCaja_numVentasCreditoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_numVentasCredito", true));
            this.detalleCaja_numVentasCreditoTextBox.Location = new System.Drawing.Point(137, 135);
            this.detalleCaja_numVentasCreditoTextBox.Name = "detalleCaja_numVentasCreditoTextBox";
            this.detalleCaja_numVentasCreditoTextBox.Size = new System.Drawing.Size(44, 21);
            this.detalleCaja_numVentasCreditoTextBox.TabIndex = 4;
            // 
            // detallaCaja_totalCreditoTextBox1
            // 
            this.detallaCaja_totalCreditoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detallaCaja_totalCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detallaCaja_totalCreditoTextBox1.Location = new System.Drawing.Point(689, 135);
            this.detallaCaja_totalCreditoTextBox1.Name = "detallaCaja_totalCreditoTextBox1";
            this.detallaCaja_totalCreditoTextBox1.Size = new System.Drawing.Size(100, 21);
            this.detallaCaja_totalCreditoTextBox1.TabIndex = 3;
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.dgvDevolucion);
            this.tabPage4.Controls.Add(this.detalleCaja_numDevolucionesLabel);
            this.tabPage4.Controls.Add(this.detalleCaja_numDevolucionesTextBox);
            this.tabPage4.Controls.Add(this.detalleCaja_devolucionesLabel1);
            this.tabPage4.Controls.Add(this.detalleCaja_devolucionesTextBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(792, 164);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Devoluciones";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvDevolucion
            // 
            this.dgvDevolucion.AllowUserToAddRows = false;
            this.dgvDevolucion.AllowUserToDeleteRows = false;
            this.dgvDevolucion.AllowUserToOrderColumns = true;
            this.dgvDevolucion.AllowUserToResizeColumns = false;
            this.dgvDevolucion.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.dgvDevolucion.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDevolucion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDevolucion.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDevolucion.BackgroundColor = System.Drawing.Color.White;
            this.dgvDevolucion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvDevolucion.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvDevolucion.Location = new System.Drawing.Point(0, 0);
            this.dgvDevolucion.MultiSelect = false;
            this.dgvDevolucion.Name = "dgvDevolucion";
            this.dgvDevolucion.ReadOnly = true;
            this.dgvDevolucion.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            this.dgvDevolucion.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDevolucion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevolucion.Size = new System.Drawing.Size(792, 132);
            this.dgvDevolucion.TabIndex = 6;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "detalleContado_fPagoNombre";
            this.dataGridViewTextBoxColumn5.HeaderText = "Forma de Pago";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "detalleContado_Cantidad";
            dataGridViewCellStyle9.Format = "C2";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn6.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // detalleCaja_numDevolucionesTextBox
            // 
            this.detalleCaja_numDevolucionesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_numDevoluciones", true));
            this.detalleCaja_numDevolucionesTextBox.Location = new System.Drawing.Point(124, 135);
            this.detalleCaja_numDevolucionesTextBox.Name = "detalleCaja_numDevolucionesTextBox";
            this.detalleCaja_numDevolucionesTextBox.Size = new System.Drawing.Size(44, 21);
            this.detalleCaja_numDevolucionesTextBox.TabIndex = 5;
            // 
            // detalleCaja_devolucionesTextBox1
            // 
            this.detalleCaja_devolucionesTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_devoluciones", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.detalleCaja_devolucionesTextBox1.Location = new System.Drawing.Point(689, 135);
            this.detalleCaja_devolucionesTextBox1.Name = "detalleCaja_devolucionesTextBox1";
            this.detalleCaja_devolucionesTextBox1.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_devolucionesTextBox1.TabIndex = 4;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.dgvCobros);
            this.tabPage5.Controls.Add(this.detalleCaja_CobrosPagosLabel1);
            this.tabPage5.Controls.Add(this.detalleCaja_CobrosPagosTextBox1);
            this.tabPage5.Controls.Add(this.detalleCaja_numCobroPagoLabel);
            this.tabPage5.Controls.Add(this.detalleCaja_numCobroPagoTextBox);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(792, 164);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Cobros/Pagos";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvCobros
            // 
            this.dgvCobros.AllowUserToAddRows = false;
            this.dgvCobros.AllowUserToDeleteRows = false;
            this.dgvCobros.AllowUserToOrderColumns = true;
            this.dgvCobros.AllowUserToResizeColumns = false;
            this.dgvCobros.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCobros.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCobros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCobros.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCobros.BackgroundColor = System.Drawing.Color.White;
            this.dgvCobros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgvCobros.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCobros.Location = new System.Drawing.Point(0, 0);
            this.dgvCobros.MultiSelect = false;
            this.dgvCobros.Name = "dgvCobros";
            this.dgvCobros.ReadOnly = true;
            this.dgvCobros.RowHeadersVisible = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            this.dgvCobros.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCobros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCobros.Size = new System.Drawing.Size(792, 132);
            this.dgvCobros.TabIndex = 6;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "detalleContado_fPagoNombre";
            this.dataGridViewTextBoxColumn7.HeaderText = "Forma de Pago";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "detalleContado_Cantidad";
            dataGridViewCellStyle12.Format = "C2";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn8.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // detalleCaja_CobrosPagosTextBox1
            // 
            this.detalleCaja_CobrosPagosTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_CobrosPagos", true));
            this.detalleCaja_CobrosPagosTextBox1.Location = new System.Drawing.Point(689, 135);
            this.detalleCaja_CobrosPagosTextBox1.Name = "detalleCaja_CobrosPagosTextBox1";
            this.detalleCaja_CobrosPagosTextBox1.Size = new System.Drawing.Size(100, 21);
            this.detalleCaja_CobrosPagosTextBox1.TabIndex = 5;
            // 
            // detalleCaja_numCobroPagoTextBox
            // 
            this.detalleCaja_numCobroPagoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_numCobroPago", true));
            this.detalleCaja_numCobroPagoTextBox.Location = new System.Drawing.Point(124, 135);
            this.detalleCaja_numCobroPagoTextBox.Name = "detalleCaja_numCobroPagoTextBox";
            this.detalleCaja_numCobroPagoTextBox.Size = new System.Drawing.Size(42, 21);
            this.detalleCaja_numCobroPagoTextBox.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "detalleContado_fPagoNombre";
            dataGridViewCellStyle13.Format = "C2";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn1.HeaderText = "Forma de Pago";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 265;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "detalleContado_Cantidad";
            dataGridViewCellStyle14.Format = "C2";
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn2.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 264;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 435);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(825, 39);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.address_book_new;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(137, 36);
            this.toolStripButton1.Text = "F2 Consultar Ventas";
            this.toolStripButton1.Click += new System.EventHandler(this.button3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.document_open;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(172, 36);
            this.toolStripButton2.Text = "F3 Consultar Movimientos";
            this.toolStripButton2.Click += new System.EventHandler(this.bttMvto_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.edit_undo;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(148, 36);
            this.toolStripButton3.Text = "F4 Deshacer Arqueo";
            this.toolStripButton3.Click += new System.EventHandler(this.bttDeshacerArqueo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmDetalleCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(825, 474);
            this.ControlBox = false;
            this.Controls.Add(this.eRP_CJ_DETALLE_CONTADOBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetalleCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle Caja";
            this.Titulo = "Detalle Caja";
            this.Load += new System.EventHandler(this.frmDetalleCaja_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDetalleCaja_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_CJ_DETALLE_CONTADOBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJA_DETALLEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CJ_DETALLE_CONTADOBindingNavigator)).EndInit();
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.ResumeLayout(false);
            this.eRP_CJ_DETALLE_CONTADOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CJ_DETALLE_CONTADOBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CJ_DETALLE_CONTADODataGridView)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredito)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevolucion)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCobros)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
