namespace galriVik.Proveedores
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using ControlFormulario;
	using BusinessObjects;
	using TiendaComun;
	using System.Xml.Serialization;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid.Views.Grid;

	public partial class frmNuevoProveedor : ControlFormulario.FormBase
	{
        void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label proveedor_codigoLabel;
			System.Windows.Forms.Label proveedor_razonSocialLabel;
			System.Windows.Forms.Label proveedor_tipoIdentificacionLabel;
			System.Windows.Forms.Label proveedor_fechaAltaLabel;
			System.Windows.Forms.Label proveedor_nombreLabel;
			System.Windows.Forms.Label proveedor_telefono1Label;
			System.Windows.Forms.Label proveedor_telefono2Label;
			System.Windows.Forms.Label proveedor_movilLabel;
			System.Windows.Forms.Label proveedor_descuentoLabel;
			System.Windows.Forms.Label proveedor_ActivoLabel;
			System.Windows.Forms.Label proveedor_oLocalidadLabel;
			System.Windows.Forms.Label proveedor_faxLabel;
			System.Windows.Forms.Label proveedor_sitioWebLabel;
			System.Windows.Forms.Label proveedor_codigoContableLabel;
			System.Windows.Forms.Label proveedor_bloqueoAlbaranLabel;
			System.Windows.Forms.Label proveedor_bloqueoPedidoLabel;
			System.Windows.Forms.Label proveedor_condPago_fkLabel;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label Cliente_tipoCalleEnvLabel;
			System.Windows.Forms.Label Cliente_provEnvioLabel;
			System.Windows.Forms.Label Cliente_codPostalEnvioLabel;
			System.Windows.Forms.Label Cliente_paisEnvioLabel;
			System.Windows.Forms.Label Cliente_localidadEnvLabel;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label4;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label7;
			System.Windows.Forms.Label Cliente_empresaLabel;
			System.Windows.Forms.Label label39;
			System.Windows.Forms.Label label38;
			System.Windows.Forms.Label label8;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label6;
			System.Windows.Forms.Label label11;
			System.Windows.Forms.Label label43;
			System.Windows.Forms.Label label12;
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Proveedores.frmNuevoProveedor));
			this.eRP_PROVEEDORBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.proveedorDS = new TiendaDatos.ProveedorDS();
			this.proveedor_ActivoCheckBox = new System.Windows.Forms.CheckBox();
			this.proveedor_identificacionFiscalTextBox = new System.Windows.Forms.TextBox();
			this.proveedor_razonSocialTextBox = new System.Windows.Forms.TextBox();
			this.proveedor_codigoTextBox = new System.Windows.Forms.TextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtnomrepresen = new DevExpress.XtraEditors.TextEdit();
			this.edtrepresentante = new System.Windows.Forms.TextBox();
			this.checkBoxzip = new System.Windows.Forms.CheckBox();
			this.labelobservaciones = new System.Windows.Forms.Label();
			this.panelemails = new System.Windows.Forms.GroupBox();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.erpProveedorEmailsCollection1 = new BusinessObjects.ErpProveedorEmailsCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCargo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodProv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.button2 = new System.Windows.Forms.Button();
			this.paneldatos = new System.Windows.Forms.Panel();
			this.proveedor_nombreTextBox = new System.Windows.Forms.TextBox();
			this.proveedor_telefono1TextBox = new System.Windows.Forms.TextBox();
			this.Prv_contantoextBox = new System.Windows.Forms.TextBox();
			this.proveedor_telefono2TextBox = new System.Windows.Forms.TextBox();
			this.proveedor_movilTextBox = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.proveedor_faxTextBox = new System.Windows.Forms.TextBox();
			this.proveedor_sitioWebTextBox = new System.Windows.Forms.TextBox();
			this.panellegal = new System.Windows.Forms.GroupBox();
			this.edttipoidentificacionres = new System.Windows.Forms.TextBox();
			this.edtresponsableidentificacionfiscal = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.edtnombretipores = new System.Windows.Forms.TextBox();
			this.edtnombreres = new System.Windows.Forms.TextBox();
			this.labelnota = new Infragistics.Win.Misc.UltraLabel();
			this.tObs = new System.Windows.Forms.TextBox();
			this.paneldireccion = new Infragistics.Win.Misc.UltraGroupBox();
			this.Cliente_calleEnvTextBox = new System.Windows.Forms.TextBox();
			this.Cliente_codPostalEnvioTextBox = new System.Windows.Forms.MaskedTextBox();
			this.proveedor_oLocalidadTextBox = new System.Windows.Forms.TextBox();
			this.tDescLocEnv = new System.Windows.Forms.TextBox();
			this.tCodLocEnv = new System.Windows.Forms.MaskedTextBox();
			this.tDescProvEnv = new System.Windows.Forms.TextBox();
			this.tCodProvEnv = new System.Windows.Forms.MaskedTextBox();
			this.tDescPaisEnv = new System.Windows.Forms.TextBox();
			this.tCodPaisEnv = new System.Windows.Forms.MaskedTextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tDescTipoCalleEnv = new System.Windows.Forms.TextBox();
			this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
			this.tCodTipoCalleEnv = new System.Windows.Forms.MaskedTextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.gbContabilidad = new System.Windows.Forms.GroupBox();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.eRP_CLIENTE_BANCODataGridView = new System.Windows.Forms.DataGridView();
			this.provBanco_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.provBancoIbanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.provBancoBancoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.provBancoOficinaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.provBancoDCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.provBancoCuentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSourcebanco = new System.Windows.Forms.BindingSource(this.components);
			this.erpProveedorBancoCollection1 = new BusinessObjects.ErpProveedorBancoCollection();
			this.panel3 = new System.Windows.Forms.Panel();
			this.editretencion = new DevExpress.XtraEditors.TextEdit();
			this.edtnombredep = new System.Windows.Forms.TextBox();
			this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbtipofac = new System.Windows.Forms.ComboBox();
			this.label50 = new System.Windows.Forms.Label();
			this.cmbTipoOperacion = new System.Windows.Forms.ComboBox();
			this.edtiva = new DevExpress.XtraEditors.ButtonEdit();
			this.edtbancocuenta = new DevExpress.XtraEditors.TextEdit();
			this.edtbancoemp = new DevExpress.XtraEditors.ButtonEdit();
			this.edtnombrebancoemp = new DevExpress.XtraEditors.TextEdit();
			this.proveedor_descuentoTextBox = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.proveedor_bloqueoAlbaranCheckBox = new System.Windows.Forms.CheckBox();
			this.lblgrupoivaprov = new System.Windows.Forms.Label();
			this.proveedor_bloqueoPedidoCheckBox = new System.Windows.Forms.CheckBox();
			this.checkBoxequival = new System.Windows.Forms.CheckBox();
			this.proveedor_condPago_fkComboBox = new System.Windows.Forms.ComboBox();
			this.eRPCONDICIONPLAZOBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.edtcant = new DevExpress.XtraEditors.TextEdit();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tPorcDif = new System.Windows.Forms.TextBox();
			this.tdif = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.dgEjer2 = new System.Windows.Forms.DataGridView();
			this.dgEjer1 = new System.Windows.Forms.DataGridView();
			this.tTotal2 = new System.Windows.Forms.TextBox();
			this.tTotal1 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cbEjer2 = new System.Windows.Forms.ComboBox();
			this.cbEjer1 = new System.Windows.Forms.ComboBox();
			this.eRP_PROVEEDOR_BANCOBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.proveedor_codigoContableTextBox = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbttAddBanco = new System.Windows.Forms.ToolStripButton();
			this.tsbttSupBanco = new System.Windows.Forms.ToolStripButton();
			this.tsModBanco = new System.Windows.Forms.ToolStripButton();
			this.eRP_PROVEEDOR_BANCODataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.eRP_PROVEEDORBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.eRP_PROVEEDORBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.bBuscar = new System.Windows.Forms.ToolStripButton();
			this.bHueco = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.bBancos = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtoncompras = new System.Windows.Forms.ToolStripButton();
			this.tsbttVerAlbaranes = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.btncontratos = new System.Windows.Forms.ToolStripButton();
			this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.proveedor_fechaAltaDateTimePicker = new System.Windows.Forms.MaskedTextBox();
			this.proveedor_tipoIdentificacionComboBox = new System.Windows.Forms.MaskedTextBox();
			this.tDescTipoIdent = new System.Windows.Forms.TextBox();
			this.lblError = new System.Windows.Forms.Label();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
			this.edtcodclt = new System.Windows.Forms.TextBox();
			this.btnescaner = new System.Windows.Forms.ToolStripButton();
			this.btncarpetapersonal = new System.Windows.Forms.ToolStripButton();
			proveedor_codigoLabel = new System.Windows.Forms.Label();
			proveedor_razonSocialLabel = new System.Windows.Forms.Label();
			proveedor_tipoIdentificacionLabel = new System.Windows.Forms.Label();
			proveedor_fechaAltaLabel = new System.Windows.Forms.Label();
			proveedor_nombreLabel = new System.Windows.Forms.Label();
			proveedor_telefono1Label = new System.Windows.Forms.Label();
			proveedor_telefono2Label = new System.Windows.Forms.Label();
			proveedor_movilLabel = new System.Windows.Forms.Label();
			proveedor_descuentoLabel = new System.Windows.Forms.Label();
			proveedor_ActivoLabel = new System.Windows.Forms.Label();
			proveedor_oLocalidadLabel = new System.Windows.Forms.Label();
			proveedor_faxLabel = new System.Windows.Forms.Label();
			proveedor_sitioWebLabel = new System.Windows.Forms.Label();
			proveedor_codigoContableLabel = new System.Windows.Forms.Label();
			proveedor_bloqueoAlbaranLabel = new System.Windows.Forms.Label();
			proveedor_bloqueoPedidoLabel = new System.Windows.Forms.Label();
			proveedor_condPago_fkLabel = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			Cliente_tipoCalleEnvLabel = new System.Windows.Forms.Label();
			Cliente_provEnvioLabel = new System.Windows.Forms.Label();
			Cliente_codPostalEnvioLabel = new System.Windows.Forms.Label();
			Cliente_paisEnvioLabel = new System.Windows.Forms.Label();
			Cliente_localidadEnvLabel = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			Cliente_empresaLabel = new System.Windows.Forms.Label();
			label39 = new System.Windows.Forms.Label();
			label38 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label43 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDORBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.proveedorDS)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtnomrepresen.Properties)).BeginInit();
			this.panelemails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.paneldatos.SuspendLayout();
			this.panellegal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.paneldireccion)).BeginInit();
			this.paneldireccion.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.gbContabilidad.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTE_BANCODataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourcebanco)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editretencion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtiva.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtbancocuenta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtbancoemp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoemp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtcant.Properties)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgEjer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgEjer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDOR_BANCOBindingSource)).BeginInit();
			this.panel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDOR_BANCODataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDORBindingNavigator)).BeginInit();
			this.eRP_PROVEEDORBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(label1);
			this.gradientPanel1.Controls.Add(this.edtcodclt);
			this.gradientPanel1.Controls.Add(this.tabControl1);
			this.gradientPanel1.Controls.Add(this.lblError);
			this.gradientPanel1.Controls.Add(this.tDescTipoIdent);
			this.gradientPanel1.Controls.Add(this.proveedor_tipoIdentificacionComboBox);
			this.gradientPanel1.Controls.Add(this.proveedor_fechaAltaDateTimePicker);
			this.gradientPanel1.Controls.Add(this.proveedor_codigoContableTextBox);
			this.gradientPanel1.Controls.Add(proveedor_codigoContableLabel);
			this.gradientPanel1.Controls.Add(proveedor_ActivoLabel);
			this.gradientPanel1.Controls.Add(this.proveedor_ActivoCheckBox);
			this.gradientPanel1.Controls.Add(proveedor_fechaAltaLabel);
			this.gradientPanel1.Controls.Add(proveedor_codigoLabel);
			this.gradientPanel1.Controls.Add(this.proveedor_razonSocialTextBox);
			this.gradientPanel1.Controls.Add(proveedor_razonSocialLabel);
			this.gradientPanel1.Controls.Add(this.proveedor_codigoTextBox);
			this.gradientPanel1.Controls.Add(this.proveedor_identificacionFiscalTextBox);
			this.gradientPanel1.Controls.Add(proveedor_tipoIdentificacionLabel);
			this.gradientPanel1.Size = new System.Drawing.Size(869, 608);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
			this.gradientPanel1.Controls.SetChildIndex(proveedor_tipoIdentificacionLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.proveedor_identificacionFiscalTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.proveedor_codigoTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(proveedor_razonSocialLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.proveedor_razonSocialTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(proveedor_codigoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(proveedor_fechaAltaLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.proveedor_ActivoCheckBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(proveedor_ActivoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(proveedor_codigoContableLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.proveedor_codigoContableTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.proveedor_fechaAltaDateTimePicker, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.proveedor_tipoIdentificacionComboBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tDescTipoIdent, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lblError, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtcodclt, 0);
			this.gradientPanel1.Controls.SetChildIndex(label1, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(869, 33);
			this.lblTitulo.Text = "Administración datos proveedor";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(869, 608);
			// 
			// proveedor_codigoLabel
			// 
			proveedor_codigoLabel.AutoSize = true;
			proveedor_codigoLabel.Location = new System.Drawing.Point(52, 42);
			proveedor_codigoLabel.Name = "proveedor_codigoLabel";
			proveedor_codigoLabel.Size = new System.Drawing.Size(44, 13);
			proveedor_codigoLabel.TabIndex = 0;
			proveedor_codigoLabel.Text = "Código:";
			// 
			// proveedor_razonSocialLabel
			// 
			proveedor_razonSocialLabel.AutoSize = true;
			proveedor_razonSocialLabel.Location = new System.Drawing.Point(242, 42);
			proveedor_razonSocialLabel.Name = "proveedor_razonSocialLabel";
			proveedor_razonSocialLabel.Size = new System.Drawing.Size(71, 13);
			proveedor_razonSocialLabel.TabIndex = 2;
			proveedor_razonSocialLabel.Text = "Razón Social:";
			// 
			// proveedor_tipoIdentificacionLabel
			// 
			proveedor_tipoIdentificacionLabel.AutoSize = true;
			proveedor_tipoIdentificacionLabel.Location = new System.Drawing.Point(66, 67);
			proveedor_tipoIdentificacionLabel.Name = "proveedor_tipoIdentificacionLabel";
			proveedor_tipoIdentificacionLabel.Size = new System.Drawing.Size(28, 13);
			proveedor_tipoIdentificacionLabel.TabIndex = 4;
			proveedor_tipoIdentificacionLabel.Text = "NIF:";
			// 
			// proveedor_fechaAltaLabel
			// 
			proveedor_fechaAltaLabel.AutoSize = true;
			proveedor_fechaAltaLabel.Location = new System.Drawing.Point(734, 42);
			proveedor_fechaAltaLabel.Name = "proveedor_fechaAltaLabel";
			proveedor_fechaAltaLabel.Size = new System.Drawing.Size(40, 13);
			proveedor_fechaAltaLabel.TabIndex = 7;
			proveedor_fechaAltaLabel.Text = "Fecha:";
			// 
			// proveedor_nombreLabel
			// 
			proveedor_nombreLabel.AutoSize = true;
			proveedor_nombreLabel.Location = new System.Drawing.Point(18, 8);
			proveedor_nombreLabel.Name = "proveedor_nombreLabel";
			proveedor_nombreLabel.Size = new System.Drawing.Size(48, 13);
			proveedor_nombreLabel.TabIndex = 0;
			proveedor_nombreLabel.Text = "Nombre:";
			// 
			// proveedor_telefono1Label
			// 
			proveedor_telefono1Label.AutoSize = true;
			proveedor_telefono1Label.Location = new System.Drawing.Point(13, 36);
			proveedor_telefono1Label.Name = "proveedor_telefono1Label";
			proveedor_telefono1Label.Size = new System.Drawing.Size(53, 13);
			proveedor_telefono1Label.TabIndex = 2;
			proveedor_telefono1Label.Text = "Teléfono:";
			// 
			// proveedor_telefono2Label
			// 
			proveedor_telefono2Label.AutoSize = true;
			proveedor_telefono2Label.Location = new System.Drawing.Point(8, 63);
			proveedor_telefono2Label.Name = "proveedor_telefono2Label";
			proveedor_telefono2Label.Size = new System.Drawing.Size(62, 13);
			proveedor_telefono2Label.TabIndex = 4;
			proveedor_telefono2Label.Text = "Teléfono 2:";
			// 
			// proveedor_movilLabel
			// 
			proveedor_movilLabel.AutoSize = true;
			proveedor_movilLabel.Location = new System.Drawing.Point(209, 36);
			proveedor_movilLabel.Name = "proveedor_movilLabel";
			proveedor_movilLabel.Size = new System.Drawing.Size(35, 13);
			proveedor_movilLabel.TabIndex = 6;
			proveedor_movilLabel.Text = "Móvil:";
			// 
			// proveedor_descuentoLabel
			// 
			proveedor_descuentoLabel.AutoSize = true;
			proveedor_descuentoLabel.Location = new System.Drawing.Point(26, 129);
			proveedor_descuentoLabel.Name = "proveedor_descuentoLabel";
			proveedor_descuentoLabel.Size = new System.Drawing.Size(104, 13);
			proveedor_descuentoLabel.TabIndex = 8;
			proveedor_descuentoLabel.Text = "Descuento pactado:";
			// 
			// proveedor_ActivoLabel
			// 
			proveedor_ActivoLabel.AutoSize = true;
			proveedor_ActivoLabel.Location = new System.Drawing.Point(635, 67);
			proveedor_ActivoLabel.Name = "proveedor_ActivoLabel";
			proveedor_ActivoLabel.Size = new System.Drawing.Size(41, 13);
			proveedor_ActivoLabel.TabIndex = 9;
			proveedor_ActivoLabel.Text = "Activo:";
			// 
			// proveedor_oLocalidadLabel
			// 
			proveedor_oLocalidadLabel.AutoSize = true;
			proveedor_oLocalidadLabel.Location = new System.Drawing.Point(4, 158);
			proveedor_oLocalidadLabel.Name = "proveedor_oLocalidadLabel";
			proveedor_oLocalidadLabel.Size = new System.Drawing.Size(80, 13);
			proveedor_oLocalidadLabel.TabIndex = 21;
			proveedor_oLocalidadLabel.Text = "Otra Localidad:";
			// 
			// proveedor_faxLabel
			// 
			proveedor_faxLabel.AutoSize = true;
			proveedor_faxLabel.Location = new System.Drawing.Point(213, 63);
			proveedor_faxLabel.Name = "proveedor_faxLabel";
			proveedor_faxLabel.Size = new System.Drawing.Size(29, 13);
			proveedor_faxLabel.TabIndex = 23;
			proveedor_faxLabel.Text = "Fax:";
			// 
			// proveedor_sitioWebLabel
			// 
			proveedor_sitioWebLabel.AutoSize = true;
			proveedor_sitioWebLabel.Location = new System.Drawing.Point(11, 90);
			proveedor_sitioWebLabel.Name = "proveedor_sitioWebLabel";
			proveedor_sitioWebLabel.Size = new System.Drawing.Size(56, 13);
			proveedor_sitioWebLabel.TabIndex = 0;
			proveedor_sitioWebLabel.Text = "Sitio Web:";
			// 
			// proveedor_codigoContableLabel
			// 
			proveedor_codigoContableLabel.AutoSize = true;
			proveedor_codigoContableLabel.Location = new System.Drawing.Point(224, 65);
			proveedor_codigoContableLabel.Name = "proveedor_codigoContableLabel";
			proveedor_codigoContableLabel.Size = new System.Drawing.Size(90, 13);
			proveedor_codigoContableLabel.TabIndex = 4;
			proveedor_codigoContableLabel.Text = "Código Contable:";
			// 
			// proveedor_bloqueoAlbaranLabel
			// 
			proveedor_bloqueoAlbaranLabel.AutoSize = true;
			proveedor_bloqueoAlbaranLabel.Location = new System.Drawing.Point(20, 21);
			proveedor_bloqueoAlbaranLabel.Name = "proveedor_bloqueoAlbaranLabel";
			proveedor_bloqueoAlbaranLabel.Size = new System.Drawing.Size(96, 13);
			proveedor_bloqueoAlbaranLabel.TabIndex = 6;
			proveedor_bloqueoAlbaranLabel.Text = "Bloquear compras:";
			// 
			// proveedor_bloqueoPedidoLabel
			// 
			proveedor_bloqueoPedidoLabel.AutoSize = true;
			proveedor_bloqueoPedidoLabel.Location = new System.Drawing.Point(577, 17);
			proveedor_bloqueoPedidoLabel.Name = "proveedor_bloqueoPedidoLabel";
			proveedor_bloqueoPedidoLabel.Size = new System.Drawing.Size(93, 13);
			proveedor_bloqueoPedidoLabel.TabIndex = 8;
			proveedor_bloqueoPedidoLabel.Text = "Bloquear Pedidos:";
			proveedor_bloqueoPedidoLabel.Visible = false;
			// 
			// proveedor_condPago_fkLabel
			// 
			proveedor_condPago_fkLabel.AutoSize = true;
			proveedor_condPago_fkLabel.Location = new System.Drawing.Point(31, 76);
			proveedor_condPago_fkLabel.Name = "proveedor_condPago_fkLabel";
			proveedor_condPago_fkLabel.Size = new System.Drawing.Size(83, 13);
			proveedor_condPago_fkLabel.TabIndex = 10;
			proveedor_condPago_fkLabel.Text = "Forma de Pago:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(30, 25);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(54, 13);
			label3.TabIndex = 46;
			label3.Text = "Dirección:";
			// 
			// Cliente_tipoCalleEnvLabel
			// 
			Cliente_tipoCalleEnvLabel.AutoSize = true;
			Cliente_tipoCalleEnvLabel.Location = new System.Drawing.Point(153, 354);
			Cliente_tipoCalleEnvLabel.Name = "Cliente_tipoCalleEnvLabel";
			Cliente_tipoCalleEnvLabel.Size = new System.Drawing.Size(48, 13);
			Cliente_tipoCalleEnvLabel.TabIndex = 34;
			Cliente_tipoCalleEnvLabel.Text = "Tipo Vía:";
			Cliente_tipoCalleEnvLabel.Visible = false;
			// 
			// Cliente_provEnvioLabel
			// 
			Cliente_provEnvioLabel.AutoSize = true;
			Cliente_provEnvioLabel.Location = new System.Drawing.Point(30, 106);
			Cliente_provEnvioLabel.Name = "Cliente_provEnvioLabel";
			Cliente_provEnvioLabel.Size = new System.Drawing.Size(54, 13);
			Cliente_provEnvioLabel.TabIndex = 40;
			Cliente_provEnvioLabel.Text = "Provincia:";
			// 
			// Cliente_codPostalEnvioLabel
			// 
			Cliente_codPostalEnvioLabel.AutoSize = true;
			Cliente_codPostalEnvioLabel.Location = new System.Drawing.Point(6, 77);
			Cliente_codPostalEnvioLabel.Name = "Cliente_codPostalEnvioLabel";
			Cliente_codPostalEnvioLabel.Size = new System.Drawing.Size(76, 13);
			Cliente_codPostalEnvioLabel.TabIndex = 43;
			Cliente_codPostalEnvioLabel.Text = "Código Postal:";
			Cliente_codPostalEnvioLabel.Click += new System.EventHandler(this.Cliente_codPostalEnvioLabel_Click);
			// 
			// Cliente_paisEnvioLabel
			// 
			Cliente_paisEnvioLabel.AutoSize = true;
			Cliente_paisEnvioLabel.Location = new System.Drawing.Point(54, 52);
			Cliente_paisEnvioLabel.Name = "Cliente_paisEnvioLabel";
			Cliente_paisEnvioLabel.Size = new System.Drawing.Size(30, 13);
			Cliente_paisEnvioLabel.TabIndex = 37;
			Cliente_paisEnvioLabel.Text = "País:";
			// 
			// Cliente_localidadEnvLabel
			// 
			Cliente_localidadEnvLabel.AutoSize = true;
			Cliente_localidadEnvLabel.Location = new System.Drawing.Point(29, 133);
			Cliente_localidadEnvLabel.Name = "Cliente_localidadEnvLabel";
			Cliente_localidadEnvLabel.Size = new System.Drawing.Size(55, 13);
			Cliente_localidadEnvLabel.TabIndex = 42;
			Cliente_localidadEnvLabel.Text = "Localidad:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(13, 156);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(115, 13);
			label2.TabIndex = 71;
			label2.Text = "% Gastos de Gestión :";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(153, 354);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(48, 13);
			label4.TabIndex = 34;
			label4.Text = "Tipo Vía:";
			label4.Visible = false;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(27, 117);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(38, 13);
			label5.TabIndex = 73;
			label5.Text = "Email :";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(13, 183);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(197, 13);
			label7.TabIndex = 73;
			label7.Text = "Banco de la Empresa para Domiciliación:";
			// 
			// Cliente_empresaLabel
			// 
			Cliente_empresaLabel.AutoSize = true;
			Cliente_empresaLabel.Location = new System.Drawing.Point(5, 144);
			Cliente_empresaLabel.Name = "Cliente_empresaLabel";
			Cliente_empresaLabel.Size = new System.Drawing.Size(55, 13);
			Cliente_empresaLabel.TabIndex = 78;
			Cliente_empresaLabel.Text = "Contacto:";
			// 
			// label39
			// 
			label39.AutoSize = true;
			label39.Location = new System.Drawing.Point(48, 51);
			label39.Name = "label39";
			label39.Size = new System.Drawing.Size(28, 13);
			label39.TabIndex = 27;
			label39.Text = "NIF:";
			// 
			// label38
			// 
			label38.AutoSize = true;
			label38.Location = new System.Drawing.Point(30, 22);
			label38.Name = "label38";
			label38.Size = new System.Drawing.Size(48, 13);
			label38.TabIndex = 6;
			label38.Text = "Nombre:";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(164, 21);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(144, 13);
			label8.TabIndex = 77;
			label8.Text = "Aplica Recargo Equivalencia:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(441, 67);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(80, 13);
			label1.TabIndex = 32;
			label1.Text = "Código Cliente:";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(435, 248);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(274, 13);
			label6.TabIndex = 82;
			label6.Text = "Comprimir Ficheros Adjuntos En Envío Correo Electónico";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(75, 49);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(41, 13);
			label11.TabIndex = 178;
			label11.Text = "Dpto. :";
			// 
			// label43
			// 
			label43.AutoSize = true;
			label43.Location = new System.Drawing.Point(14, 25);
			label43.Name = "label43";
			label43.Size = new System.Drawing.Size(48, 13);
			label43.TabIndex = 18;
			label43.Text = "Tercero:";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(212, 157);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(76, 13);
			label12.TabIndex = 181;
			label12.Text = "% Retención :";
			// 
			// eRP_PROVEEDORBindingSource
			// 
			this.eRP_PROVEEDORBindingSource.DataMember = "ERP_PROVEEDOR";
			this.eRP_PROVEEDORBindingSource.DataSource = this.proveedorDS;
			this.eRP_PROVEEDORBindingSource.PositionChanged += new System.EventHandler(this.eRP_PROVEEDORBindingSource_PositionChanged);
			// 
			// proveedorDS
			// 
			this.proveedorDS.DataSetName = "ProveedorDS";
			this.proveedorDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// proveedor_ActivoCheckBox
			// 
			this.proveedor_ActivoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.eRP_PROVEEDORBindingSource, "proveedor_Activo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
			this.proveedor_ActivoCheckBox.Location = new System.Drawing.Point(681, 61);
			this.proveedor_ActivoCheckBox.Name = "proveedor_ActivoCheckBox";
			this.proveedor_ActivoCheckBox.Size = new System.Drawing.Size(38, 24);
			this.proveedor_ActivoCheckBox.TabIndex = 10;
			this.proveedor_ActivoCheckBox.TabStop = false;
			// 
			// proveedor_identificacionFiscalTextBox
			// 
			this.proveedor_identificacionFiscalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_identificacionFiscal", true));
			this.proveedor_identificacionFiscalTextBox.Location = new System.Drawing.Point(102, 64);
			this.proveedor_identificacionFiscalTextBox.Name = "proveedor_identificacionFiscalTextBox";
			this.proveedor_identificacionFiscalTextBox.Size = new System.Drawing.Size(113, 21);
			this.proveedor_identificacionFiscalTextBox.TabIndex = 5;
			this.proveedor_identificacionFiscalTextBox.Enter += new System.EventHandler(this.proveedor_identificacionFiscalTextBox_Enter);
			this.proveedor_identificacionFiscalTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.proveedor_identificacionFiscalTextBox_Validating);
			// 
			// proveedor_razonSocialTextBox
			// 
			this.proveedor_razonSocialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_razonSocial", true));
			this.proveedor_razonSocialTextBox.Location = new System.Drawing.Point(319, 39);
			this.proveedor_razonSocialTextBox.Name = "proveedor_razonSocialTextBox";
			this.proveedor_razonSocialTextBox.Size = new System.Drawing.Size(397, 21);
			this.proveedor_razonSocialTextBox.TabIndex = 2;
			// 
			// proveedor_codigoTextBox
			// 
			this.proveedor_codigoTextBox.Location = new System.Drawing.Point(102, 39);
			this.proveedor_codigoTextBox.Name = "proveedor_codigoTextBox";
			this.proveedor_codigoTextBox.Size = new System.Drawing.Size(113, 21);
			this.proveedor_codigoTextBox.TabIndex = 1;
			this.proveedor_codigoTextBox.Tag = "B";
			this.proveedor_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.proveedor_codigoTextBox_Validating);
			this.proveedor_codigoTextBox.Validated += new System.EventHandler(this.proveedor_codigoTextBox_Validated);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(12, 96);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(845, 489);
			this.tabControl1.TabIndex = 8;
			this.tabControl1.TabStop = false;
			this.tabControl1.Resize += new System.EventHandler(this.tabControl1_Resize);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(label6);
			this.tabPage1.Controls.Add(this.checkBoxzip);
			this.tabPage1.Controls.Add(this.labelobservaciones);
			this.tabPage1.Controls.Add(this.panelemails);
			this.tabPage1.Controls.Add(this.paneldatos);
			this.tabPage1.Controls.Add(this.panellegal);
			this.tabPage1.Controls.Add(this.labelnota);
			this.tabPage1.Controls.Add(this.tObs);
			this.tabPage1.Controls.Add(this.paneldireccion);
			this.tabPage1.Controls.Add(this.textBox1);
			this.tabPage1.Controls.Add(this.tDescTipoCalleEnv);
			this.tabPage1.Controls.Add(this.maskedTextBox1);
			this.tabPage1.Controls.Add(label4);
			this.tabPage1.Controls.Add(this.tCodTipoCalleEnv);
			this.tabPage1.Controls.Add(Cliente_tipoCalleEnvLabel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(837, 463);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Datos Generales";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.edtnomrepresen);
			this.groupBox1.Controls.Add(this.edtrepresentante);
			this.groupBox1.Controls.Add(label43);
			this.groupBox1.Location = new System.Drawing.Point(435, 178);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(388, 65);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tercero Asociado";
			// 
			// edtnomrepresen
			// 
			this.edtnomrepresen.Location = new System.Drawing.Point(108, 23);
			this.edtnomrepresen.Name = "edtnomrepresen";
			this.edtnomrepresen.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.edtnomrepresen.Properties.Appearance.Options.UseForeColor = true;
			this.edtnomrepresen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
			this.edtnomrepresen.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this.edtnomrepresen.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.edtnomrepresen.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.edtnomrepresen.Properties.ReadOnly = true;
			this.edtnomrepresen.Size = new System.Drawing.Size(274, 20);
			this.edtnomrepresen.TabIndex = 87;
			this.edtnomrepresen.Tag = "I";
			// 
			// edtrepresentante
			// 
			this.edtrepresentante.Location = new System.Drawing.Point(65, 22);
			this.edtrepresentante.Name = "edtrepresentante";
			this.edtrepresentante.Size = new System.Drawing.Size(37, 21);
			this.edtrepresentante.TabIndex = 20;
			this.edtrepresentante.Tag = "B";
			this.edtrepresentante.Text = " ";
			this.edtrepresentante.Validating += new System.ComponentModel.CancelEventHandler(this.edtrepresentante_Validating);
			// 
			// checkBoxzip
			// 
			this.checkBoxzip.Location = new System.Drawing.Point(715, 244);
			this.checkBoxzip.Name = "checkBoxzip";
			this.checkBoxzip.Size = new System.Drawing.Size(28, 24);
			this.checkBoxzip.TabIndex = 83;
			this.checkBoxzip.TabStop = false;
			// 
			// labelobservaciones
			// 
			this.labelobservaciones.AutoSize = true;
			this.labelobservaciones.Location = new System.Drawing.Point(432, 11);
			this.labelobservaciones.Name = "labelobservaciones";
			this.labelobservaciones.Size = new System.Drawing.Size(261, 13);
			this.labelobservaciones.TabIndex = 81;
			this.labelobservaciones.Text = "Observaciones y condiciones particulares de compra:";
			// 
			// panelemails
			// 
			this.panelemails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panelemails.Controls.Add(this.gridControl1);
			this.panelemails.Controls.Add(this.button2);
			this.panelemails.Location = new System.Drawing.Point(435, 270);
			this.panelemails.Name = "panelemails";
			this.panelemails.Size = new System.Drawing.Size(388, 186);
			this.panelemails.TabIndex = 80;
			this.panelemails.TabStop = false;
			this.panelemails.Text = "Email Alternativos";
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.erpProveedorEmailsCollection1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(3, 17);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(382, 143);
			this.gridControl1.TabIndex = 75;
			this.gridControl1.TabStop = false;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// erpProveedorEmailsCollection1
			// 
			this.erpProveedorEmailsCollection1.AllowDelete = true;
			this.erpProveedorEmailsCollection1.AllowEdit = true;
			this.erpProveedorEmailsCollection1.AllowNew = true;
			this.erpProveedorEmailsCollection1.EnableHierarchicalBinding = true;
			this.erpProveedorEmailsCollection1.Filter = "";
			this.erpProveedorEmailsCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpProveedorEmailsCollection1.Sort = "";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodCliente,
            this.colNombre,
            this.colCargo,
            this.colEmail,
            this.colDefecto,
            this.colCodProv});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsMenu.EnableColumnMenu = false;
			this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colId
			// 
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			// 
			// colCodCliente
			// 
			this.colCodCliente.FieldName = "CodCliente";
			this.colCodCliente.Name = "colCodCliente";
			// 
			// colNombre
			// 
			this.colNombre.Caption = "Nombre";
			this.colNombre.FieldName = "Nombre";
			this.colNombre.Name = "colNombre";
			this.colNombre.Visible = true;
			this.colNombre.VisibleIndex = 0;
			this.colNombre.Width = 277;
			// 
			// colCargo
			// 
			this.colCargo.FieldName = "Cargo";
			this.colCargo.Name = "colCargo";
			// 
			// colEmail
			// 
			this.colEmail.Caption = "E-mail";
			this.colEmail.FieldName = "Email";
			this.colEmail.Name = "colEmail";
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 1;
			this.colEmail.Width = 558;
			// 
			// colDefecto
			// 
			this.colDefecto.Caption = "Defecto";
			this.colDefecto.FieldName = "Defecto";
			this.colDefecto.Name = "colDefecto";
			this.colDefecto.Visible = true;
			this.colDefecto.VisibleIndex = 2;
			this.colDefecto.Width = 164;
			// 
			// colCodProv
			// 
			this.colCodProv.FieldName = "CodProv";
			this.colCodProv.Name = "colCodProv";
			// 
			// button2
			// 
			this.button2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.button2.Location = new System.Drawing.Point(3, 160);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(382, 23);
			this.button2.TabIndex = 77;
			this.button2.TabStop = false;
			this.button2.Text = "Administrar E-mails";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// paneldatos
			// 
			this.paneldatos.Controls.Add(proveedor_nombreLabel);
			this.paneldatos.Controls.Add(this.proveedor_nombreTextBox);
			this.paneldatos.Controls.Add(Cliente_empresaLabel);
			this.paneldatos.Controls.Add(this.proveedor_telefono1TextBox);
			this.paneldatos.Controls.Add(this.Prv_contantoextBox);
			this.paneldatos.Controls.Add(proveedor_telefono1Label);
			this.paneldatos.Controls.Add(this.proveedor_telefono2TextBox);
			this.paneldatos.Controls.Add(proveedor_telefono2Label);
			this.paneldatos.Controls.Add(this.proveedor_movilTextBox);
			this.paneldatos.Controls.Add(this.textBox2);
			this.paneldatos.Controls.Add(proveedor_movilLabel);
			this.paneldatos.Controls.Add(label5);
			this.paneldatos.Controls.Add(this.proveedor_faxTextBox);
			this.paneldatos.Controls.Add(proveedor_faxLabel);
			this.paneldatos.Controls.Add(this.proveedor_sitioWebTextBox);
			this.paneldatos.Controls.Add(proveedor_sitioWebLabel);
			this.paneldatos.Location = new System.Drawing.Point(12, 6);
			this.paneldatos.Name = "paneldatos";
			this.paneldatos.Size = new System.Drawing.Size(388, 170);
			this.paneldatos.TabIndex = 1;
			// 
			// proveedor_nombreTextBox
			// 
			this.proveedor_nombreTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.proveedor_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_nombre", true));
			this.proveedor_nombreTextBox.Location = new System.Drawing.Point(73, 5);
			this.proveedor_nombreTextBox.Name = "proveedor_nombreTextBox";
			this.proveedor_nombreTextBox.Size = new System.Drawing.Size(302, 21);
			this.proveedor_nombreTextBox.TabIndex = 1;
			// 
			// proveedor_telefono1TextBox
			// 
			this.proveedor_telefono1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_telefono1", true));
			this.proveedor_telefono1TextBox.Location = new System.Drawing.Point(73, 33);
			this.proveedor_telefono1TextBox.Name = "proveedor_telefono1TextBox";
			this.proveedor_telefono1TextBox.Size = new System.Drawing.Size(103, 21);
			this.proveedor_telefono1TextBox.TabIndex = 2;
			// 
			// Prv_contantoextBox
			// 
			this.Prv_contantoextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Prv_contantoextBox.Location = new System.Drawing.Point(73, 141);
			this.Prv_contantoextBox.Name = "Prv_contantoextBox";
			this.Prv_contantoextBox.Size = new System.Drawing.Size(302, 21);
			this.Prv_contantoextBox.TabIndex = 8;
			// 
			// proveedor_telefono2TextBox
			// 
			this.proveedor_telefono2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_telefono2", true));
			this.proveedor_telefono2TextBox.Location = new System.Drawing.Point(73, 60);
			this.proveedor_telefono2TextBox.Name = "proveedor_telefono2TextBox";
			this.proveedor_telefono2TextBox.Size = new System.Drawing.Size(103, 21);
			this.proveedor_telefono2TextBox.TabIndex = 3;
			// 
			// proveedor_movilTextBox
			// 
			this.proveedor_movilTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.proveedor_movilTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_movil", true));
			this.proveedor_movilTextBox.Location = new System.Drawing.Point(246, 33);
			this.proveedor_movilTextBox.Name = "proveedor_movilTextBox";
			this.proveedor_movilTextBox.Size = new System.Drawing.Size(129, 21);
			this.proveedor_movilTextBox.TabIndex = 4;
			// 
			// textBox2
			// 
			this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_email", true));
			this.textBox2.Location = new System.Drawing.Point(73, 114);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(302, 21);
			this.textBox2.TabIndex = 7;
			// 
			// proveedor_faxTextBox
			// 
			this.proveedor_faxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.proveedor_faxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_fax", true));
			this.proveedor_faxTextBox.Location = new System.Drawing.Point(246, 60);
			this.proveedor_faxTextBox.Name = "proveedor_faxTextBox";
			this.proveedor_faxTextBox.Size = new System.Drawing.Size(129, 21);
			this.proveedor_faxTextBox.TabIndex = 5;
			// 
			// proveedor_sitioWebTextBox
			// 
			this.proveedor_sitioWebTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.proveedor_sitioWebTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_sitioWeb", true));
			this.proveedor_sitioWebTextBox.Location = new System.Drawing.Point(73, 87);
			this.proveedor_sitioWebTextBox.Name = "proveedor_sitioWebTextBox";
			this.proveedor_sitioWebTextBox.Size = new System.Drawing.Size(302, 21);
			this.proveedor_sitioWebTextBox.TabIndex = 6;
			// 
			// panellegal
			// 
			this.panellegal.Controls.Add(this.edttipoidentificacionres);
			this.panellegal.Controls.Add(this.edtresponsableidentificacionfiscal);
			this.panellegal.Controls.Add(this.edtnombretipores);
			this.panellegal.Controls.Add(label39);
			this.panellegal.Controls.Add(this.edtnombreres);
			this.panellegal.Controls.Add(label38);
			this.panellegal.Location = new System.Drawing.Point(12, 178);
			this.panellegal.Name = "panellegal";
			this.panellegal.Size = new System.Drawing.Size(388, 77);
			this.panellegal.TabIndex = 2;
			this.panellegal.TabStop = false;
			this.panellegal.Text = "Representante Legal";
			// 
			// edttipoidentificacionres
			// 
			this.edttipoidentificacionres.Location = new System.Drawing.Point(289, 49);
			this.edttipoidentificacionres.MaxLength = 1;
			this.edttipoidentificacionres.Name = "edttipoidentificacionres";
			this.edttipoidentificacionres.Size = new System.Drawing.Size(21, 21);
			this.edttipoidentificacionres.TabIndex = 25;
			this.edttipoidentificacionres.Tag = "B";
			this.edttipoidentificacionres.Visible = false;
			this.edttipoidentificacionres.Validating += new System.ComponentModel.CancelEventHandler(this.edttipoidentificacionres_Validating);
			// 
			// edtresponsableidentificacionfiscal
			// 
			this.edtresponsableidentificacionfiscal.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.edtresponsableidentificacionfiscal.InputMask = ">aaaaaaaaaaaaaaa";
			this.edtresponsableidentificacionfiscal.Location = new System.Drawing.Point(84, 47);
			this.edtresponsableidentificacionfiscal.Name = "edtresponsableidentificacionfiscal";
			this.edtresponsableidentificacionfiscal.Size = new System.Drawing.Size(101, 21);
			this.edtresponsableidentificacionfiscal.TabIndex = 26;
			this.edtresponsableidentificacionfiscal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.edtresponsableidentificacionfiscal.Validating += new System.ComponentModel.CancelEventHandler(this.edtresponsableidentificacionfiscal_Validating);
			// 
			// edtnombretipores
			// 
			this.edtnombretipores.Location = new System.Drawing.Point(314, 49);
			this.edtnombretipores.Name = "edtnombretipores";
			this.edtnombretipores.Size = new System.Drawing.Size(68, 21);
			this.edtnombretipores.TabIndex = 28;
			this.edtnombretipores.Tag = "I";
			this.edtnombretipores.Visible = false;
			// 
			// edtnombreres
			// 
			this.edtnombreres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.edtnombreres.Location = new System.Drawing.Point(84, 19);
			this.edtnombreres.MaxLength = 100;
			this.edtnombreres.Name = "edtnombreres";
			this.edtnombreres.Size = new System.Drawing.Size(292, 21);
			this.edtnombreres.TabIndex = 7;
			// 
			// labelnota
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			appearance1.TextHAlignAsString = "Left";
			this.labelnota.Appearance = appearance1;
			this.labelnota.ImageSize = new System.Drawing.Size(32, 32);
			this.labelnota.Location = new System.Drawing.Point(435, 128);
			this.labelnota.Name = "labelnota";
			this.labelnota.Size = new System.Drawing.Size(388, 44);
			this.labelnota.TabIndex = 71;
			this.labelnota.Text = "Utilice este campo para detallar las condiciones particulares de compra, esta inf" +
    "ormación será accesible desde cualquier documento relacionado con el proveedor";
			// 
			// tObs
			// 
			this.tObs.BackColor = System.Drawing.SystemColors.Info;
			this.tObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_obs", true));
			this.tObs.Location = new System.Drawing.Point(435, 27);
			this.tObs.Multiline = true;
			this.tObs.Name = "tObs";
			this.tObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tObs.Size = new System.Drawing.Size(388, 96);
			this.tObs.TabIndex = 4;
			this.tObs.Tag = "M";
			this.tObs.TextChanged += new System.EventHandler(this.tObs_TextChanged);
			// 
			// paneldireccion
			// 
			this.paneldireccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.paneldireccion.Controls.Add(this.Cliente_calleEnvTextBox);
			this.paneldireccion.Controls.Add(this.Cliente_codPostalEnvioTextBox);
			this.paneldireccion.Controls.Add(this.proveedor_oLocalidadTextBox);
			this.paneldireccion.Controls.Add(this.tDescLocEnv);
			this.paneldireccion.Controls.Add(proveedor_oLocalidadLabel);
			this.paneldireccion.Controls.Add(this.tCodLocEnv);
			this.paneldireccion.Controls.Add(Cliente_localidadEnvLabel);
			this.paneldireccion.Controls.Add(this.tDescProvEnv);
			this.paneldireccion.Controls.Add(Cliente_paisEnvioLabel);
			this.paneldireccion.Controls.Add(this.tCodProvEnv);
			this.paneldireccion.Controls.Add(Cliente_codPostalEnvioLabel);
			this.paneldireccion.Controls.Add(label3);
			this.paneldireccion.Controls.Add(Cliente_provEnvioLabel);
			this.paneldireccion.Controls.Add(this.tDescPaisEnv);
			this.paneldireccion.Controls.Add(this.tCodPaisEnv);
			this.paneldireccion.Location = new System.Drawing.Point(12, 265);
			this.paneldireccion.Name = "paneldireccion";
			this.paneldireccion.Size = new System.Drawing.Size(388, 191);
			this.paneldireccion.TabIndex = 3;
			this.paneldireccion.Text = "Dirección";
			this.paneldireccion.Click += new System.EventHandler(this.paneldireccion_Click);
			// 
			// Cliente_calleEnvTextBox
			// 
			this.Cliente_calleEnvTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Cliente_calleEnvTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_calle", true));
			this.Cliente_calleEnvTextBox.Location = new System.Drawing.Point(86, 20);
			this.Cliente_calleEnvTextBox.Name = "Cliente_calleEnvTextBox";
			this.Cliente_calleEnvTextBox.Size = new System.Drawing.Size(286, 21);
			this.Cliente_calleEnvTextBox.TabIndex = 7;
			// 
			// Cliente_codPostalEnvioTextBox
			// 
			this.Cliente_codPostalEnvioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_codPostal", true));
			this.Cliente_codPostalEnvioTextBox.Location = new System.Drawing.Point(86, 74);
			this.Cliente_codPostalEnvioTextBox.Name = "Cliente_codPostalEnvioTextBox";
			this.Cliente_codPostalEnvioTextBox.Size = new System.Drawing.Size(90, 21);
			this.Cliente_codPostalEnvioTextBox.TabIndex = 9;
			this.Cliente_codPostalEnvioTextBox.Tag = "B";
			this.Cliente_codPostalEnvioTextBox.Enter += new System.EventHandler(this.Cliente_codPostalEnvioTextBox_Enter);
			this.Cliente_codPostalEnvioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Cliente_codPostalEnvioTextBox_Validating);
			this.Cliente_codPostalEnvioTextBox.Validated += new System.EventHandler(this.Cliente_codPostalEnvioTextBox_Validated);
			// 
			// proveedor_oLocalidadTextBox
			// 
			this.proveedor_oLocalidadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.proveedor_oLocalidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_oLocalidad", true));
			this.proveedor_oLocalidadTextBox.Location = new System.Drawing.Point(86, 155);
			this.proveedor_oLocalidadTextBox.Name = "proveedor_oLocalidadTextBox";
			this.proveedor_oLocalidadTextBox.Size = new System.Drawing.Size(286, 21);
			this.proveedor_oLocalidadTextBox.TabIndex = 12;
			this.proveedor_oLocalidadTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.proveedor_oLocalidadTextBox_KeyUp);
			// 
			// tDescLocEnv
			// 
			this.tDescLocEnv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tDescLocEnv.Location = new System.Drawing.Point(142, 128);
			this.tDescLocEnv.Name = "tDescLocEnv";
			this.tDescLocEnv.Size = new System.Drawing.Size(230, 21);
			this.tDescLocEnv.TabIndex = 48;
			this.tDescLocEnv.TabStop = false;
			this.tDescLocEnv.Tag = "I";
			// 
			// tCodLocEnv
			// 
			this.tCodLocEnv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_localidad", true));
			this.tCodLocEnv.Location = new System.Drawing.Point(86, 130);
			this.tCodLocEnv.Mask = "00000";
			this.tCodLocEnv.Name = "tCodLocEnv";
			this.tCodLocEnv.Size = new System.Drawing.Size(39, 21);
			this.tCodLocEnv.TabIndex = 11;
			this.tCodLocEnv.Tag = "B";
			this.tCodLocEnv.Validating += new System.ComponentModel.CancelEventHandler(this.tCodLocEnv_Validating);
			// 
			// tDescProvEnv
			// 
			this.tDescProvEnv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tDescProvEnv.Location = new System.Drawing.Point(142, 101);
			this.tDescProvEnv.Name = "tDescProvEnv";
			this.tDescProvEnv.Size = new System.Drawing.Size(230, 21);
			this.tDescProvEnv.TabIndex = 47;
			this.tDescProvEnv.TabStop = false;
			this.tDescProvEnv.Tag = "I";
			// 
			// tCodProvEnv
			// 
			this.tCodProvEnv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_provincia", true));
			this.tCodProvEnv.Location = new System.Drawing.Point(86, 101);
			this.tCodProvEnv.Mask = "000";
			this.tCodProvEnv.Name = "tCodProvEnv";
			this.tCodProvEnv.Size = new System.Drawing.Size(39, 21);
			this.tCodProvEnv.TabIndex = 10;
			this.tCodProvEnv.Tag = "B";
			this.tCodProvEnv.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.tCodProvEnv_MaskInputRejected);
			this.tCodProvEnv.Validating += new System.ComponentModel.CancelEventHandler(this.tCodProvEnv_Validating);
			// 
			// tDescPaisEnv
			// 
			this.tDescPaisEnv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tDescPaisEnv.Location = new System.Drawing.Point(142, 47);
			this.tDescPaisEnv.Name = "tDescPaisEnv";
			this.tDescPaisEnv.Size = new System.Drawing.Size(230, 21);
			this.tDescPaisEnv.TabIndex = 45;
			this.tDescPaisEnv.TabStop = false;
			this.tDescPaisEnv.Tag = "I";
			// 
			// tCodPaisEnv
			// 
			this.tCodPaisEnv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_pais", true));
			this.tCodPaisEnv.Location = new System.Drawing.Point(86, 47);
			this.tCodPaisEnv.Mask = "000";
			this.tCodPaisEnv.Name = "tCodPaisEnv";
			this.tCodPaisEnv.Size = new System.Drawing.Size(39, 21);
			this.tCodPaisEnv.TabIndex = 8;
			this.tCodPaisEnv.Tag = "B";
			this.tCodPaisEnv.Validating += new System.ComponentModel.CancelEventHandler(this.tCodPaisEnv_Validating);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(233, 351);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(119, 21);
			this.textBox1.TabIndex = 44;
			this.textBox1.TabStop = false;
			this.textBox1.Tag = "I";
			this.textBox1.Visible = false;
			// 
			// tDescTipoCalleEnv
			// 
			this.tDescTipoCalleEnv.Location = new System.Drawing.Point(233, 351);
			this.tDescTipoCalleEnv.Name = "tDescTipoCalleEnv";
			this.tDescTipoCalleEnv.Size = new System.Drawing.Size(119, 21);
			this.tDescTipoCalleEnv.TabIndex = 44;
			this.tDescTipoCalleEnv.TabStop = false;
			this.tDescTipoCalleEnv.Tag = "I";
			this.tDescTipoCalleEnv.Visible = false;
			// 
			// maskedTextBox1
			// 
			this.maskedTextBox1.Location = new System.Drawing.Point(207, 351);
			this.maskedTextBox1.Mask = "00";
			this.maskedTextBox1.Name = "maskedTextBox1";
			this.maskedTextBox1.Size = new System.Drawing.Size(19, 21);
			this.maskedTextBox1.TabIndex = 6;
			this.maskedTextBox1.Tag = "B";
			this.maskedTextBox1.Visible = false;
			this.maskedTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodTipoCalleEnv_KeyUp);
			// 
			// tCodTipoCalleEnv
			// 
			this.tCodTipoCalleEnv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_tipoCalle", true));
			this.tCodTipoCalleEnv.Location = new System.Drawing.Point(208, 351);
			this.tCodTipoCalleEnv.Mask = "00";
			this.tCodTipoCalleEnv.Name = "tCodTipoCalleEnv";
			this.tCodTipoCalleEnv.Size = new System.Drawing.Size(19, 21);
			this.tCodTipoCalleEnv.TabIndex = 6;
			this.tCodTipoCalleEnv.Tag = "B";
			this.tCodTipoCalleEnv.Visible = false;
			this.tCodTipoCalleEnv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodTipoCalleEnv_KeyUp);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panel4);
			this.tabPage3.Controls.Add(this.panel3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(586, 279);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Compras";
			this.tabPage3.UseVisualStyleBackColor = true;
			this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.gbContabilidad);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 242);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(586, 37);
			this.panel4.TabIndex = 174;
			// 
			// gbContabilidad
			// 
			this.gbContabilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbContabilidad.Controls.Add(this.toolStrip2);
			this.gbContabilidad.Controls.Add(this.toolStrip3);
			this.gbContabilidad.Controls.Add(this.eRP_CLIENTE_BANCODataGridView);
			this.gbContabilidad.Location = new System.Drawing.Point(12, 6);
			this.gbContabilidad.Name = "gbContabilidad";
			this.gbContabilidad.Size = new System.Drawing.Size(547, 18);
			this.gbContabilidad.TabIndex = 37;
			this.gbContabilidad.TabStop = false;
			this.gbContabilidad.Text = "Bancos - Números de Cuenta Proveedor";
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8});
			this.toolStrip2.Location = new System.Drawing.Point(3, 17);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(845, 25);
			this.toolStrip2.TabIndex = 4;
			this.toolStrip2.Text = "toolStrip2";
			this.toolStrip2.Visible = false;
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.RightToLeftAutoMirrorImage = true;
			this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton6.Text = "Agregar nuevo";
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.RightToLeftAutoMirrorImage = true;
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.Text = "Eliminar";
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton8.Text = "&Guardar";
			// 
			// toolStrip3
			// 
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5});
			this.toolStrip3.Location = new System.Drawing.Point(3, 17);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(845, 25);
			this.toolStrip3.TabIndex = 2;
			this.toolStrip3.Text = "toolStrip3";
			this.toolStrip3.Visible = false;
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.RightToLeftAutoMirrorImage = true;
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.Text = "Agregar nuevo";
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.RightToLeftAutoMirrorImage = true;
			this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton5.Text = "Eliminar";
			// 
			// eRP_CLIENTE_BANCODataGridView
			// 
			this.eRP_CLIENTE_BANCODataGridView.AllowUserToAddRows = false;
			this.eRP_CLIENTE_BANCODataGridView.AllowUserToDeleteRows = false;
			dataGridViewCellStyle31.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle31.SelectionForeColor = System.Drawing.Color.White;
			this.eRP_CLIENTE_BANCODataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
			this.eRP_CLIENTE_BANCODataGridView.AutoGenerateColumns = false;
			this.eRP_CLIENTE_BANCODataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.eRP_CLIENTE_BANCODataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.eRP_CLIENTE_BANCODataGridView.BackgroundColor = System.Drawing.Color.White;
			this.eRP_CLIENTE_BANCODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.provBanco_desc,
            this.provBancoIbanDataGridViewTextBoxColumn,
            this.provBancoBancoDataGridViewTextBoxColumn,
            this.provBancoOficinaDataGridViewTextBoxColumn,
            this.provBancoDCDataGridViewTextBoxColumn,
            this.provBancoCuentaDataGridViewTextBoxColumn});
			this.eRP_CLIENTE_BANCODataGridView.DataSource = this.bindingSourcebanco;
			this.eRP_CLIENTE_BANCODataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.eRP_CLIENTE_BANCODataGridView.GridColor = System.Drawing.Color.White;
			this.eRP_CLIENTE_BANCODataGridView.Location = new System.Drawing.Point(3, 17);
			this.eRP_CLIENTE_BANCODataGridView.MultiSelect = false;
			this.eRP_CLIENTE_BANCODataGridView.Name = "eRP_CLIENTE_BANCODataGridView";
			this.eRP_CLIENTE_BANCODataGridView.ReadOnly = true;
			this.eRP_CLIENTE_BANCODataGridView.RowHeadersVisible = false;
			dataGridViewCellStyle32.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle32.SelectionForeColor = System.Drawing.Color.White;
			this.eRP_CLIENTE_BANCODataGridView.RowsDefaultCellStyle = dataGridViewCellStyle32;
			this.eRP_CLIENTE_BANCODataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.eRP_CLIENTE_BANCODataGridView.Size = new System.Drawing.Size(541, 0);
			this.eRP_CLIENTE_BANCODataGridView.TabIndex = 0;
			this.eRP_CLIENTE_BANCODataGridView.TabStop = false;
			// 
			// provBanco_desc
			// 
			this.provBanco_desc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.provBanco_desc.DataPropertyName = "ProvBancoDesc";
			this.provBanco_desc.FillWeight = 150F;
			this.provBanco_desc.HeaderText = "Banco";
			this.provBanco_desc.Name = "provBanco_desc";
			this.provBanco_desc.ReadOnly = true;
			// 
			// provBancoIbanDataGridViewTextBoxColumn
			// 
			this.provBancoIbanDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.provBancoIbanDataGridViewTextBoxColumn.DataPropertyName = "ProvBancoIban";
			this.provBancoIbanDataGridViewTextBoxColumn.FillWeight = 80F;
			this.provBancoIbanDataGridViewTextBoxColumn.HeaderText = "Iban";
			this.provBancoIbanDataGridViewTextBoxColumn.Name = "provBancoIbanDataGridViewTextBoxColumn";
			this.provBancoIbanDataGridViewTextBoxColumn.ReadOnly = true;
			this.provBancoIbanDataGridViewTextBoxColumn.Width = 96;
			// 
			// provBancoBancoDataGridViewTextBoxColumn
			// 
			this.provBancoBancoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.provBancoBancoDataGridViewTextBoxColumn.DataPropertyName = "ProvBancoBanco";
			this.provBancoBancoDataGridViewTextBoxColumn.FillWeight = 80F;
			this.provBancoBancoDataGridViewTextBoxColumn.HeaderText = "Código";
			this.provBancoBancoDataGridViewTextBoxColumn.Name = "provBancoBancoDataGridViewTextBoxColumn";
			this.provBancoBancoDataGridViewTextBoxColumn.ReadOnly = true;
			this.provBancoBancoDataGridViewTextBoxColumn.Width = 96;
			// 
			// provBancoOficinaDataGridViewTextBoxColumn
			// 
			this.provBancoOficinaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.provBancoOficinaDataGridViewTextBoxColumn.DataPropertyName = "ProvBancoOficina";
			this.provBancoOficinaDataGridViewTextBoxColumn.FillWeight = 80F;
			this.provBancoOficinaDataGridViewTextBoxColumn.HeaderText = "Oficina";
			this.provBancoOficinaDataGridViewTextBoxColumn.Name = "provBancoOficinaDataGridViewTextBoxColumn";
			this.provBancoOficinaDataGridViewTextBoxColumn.ReadOnly = true;
			this.provBancoOficinaDataGridViewTextBoxColumn.Width = 95;
			// 
			// provBancoDCDataGridViewTextBoxColumn
			// 
			this.provBancoDCDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.provBancoDCDataGridViewTextBoxColumn.DataPropertyName = "ProvBancoDC";
			this.provBancoDCDataGridViewTextBoxColumn.FillWeight = 50F;
			this.provBancoDCDataGridViewTextBoxColumn.HeaderText = "DC";
			this.provBancoDCDataGridViewTextBoxColumn.Name = "provBancoDCDataGridViewTextBoxColumn";
			this.provBancoDCDataGridViewTextBoxColumn.ReadOnly = true;
			this.provBancoDCDataGridViewTextBoxColumn.Width = 60;
			// 
			// provBancoCuentaDataGridViewTextBoxColumn
			// 
			this.provBancoCuentaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.provBancoCuentaDataGridViewTextBoxColumn.DataPropertyName = "ProvBancoCuenta";
			this.provBancoCuentaDataGridViewTextBoxColumn.FillWeight = 160F;
			this.provBancoCuentaDataGridViewTextBoxColumn.HeaderText = "Cuenta";
			this.provBancoCuentaDataGridViewTextBoxColumn.Name = "provBancoCuentaDataGridViewTextBoxColumn";
			this.provBancoCuentaDataGridViewTextBoxColumn.ReadOnly = true;
			this.provBancoCuentaDataGridViewTextBoxColumn.Width = 192;
			// 
			// bindingSourcebanco
			// 
			this.bindingSourcebanco.DataSource = this.erpProveedorBancoCollection1;
			// 
			// erpProveedorBancoCollection1
			// 
			this.erpProveedorBancoCollection1.AllowDelete = true;
			this.erpProveedorBancoCollection1.AllowEdit = true;
			this.erpProveedorBancoCollection1.AllowNew = true;
			this.erpProveedorBancoCollection1.EnableHierarchicalBinding = true;
			this.erpProveedorBancoCollection1.Filter = "";
			this.erpProveedorBancoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpProveedorBancoCollection1.Sort = "";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(label12);
			this.panel3.Controls.Add(this.editretencion);
			this.panel3.Controls.Add(this.edtnombredep);
			this.panel3.Controls.Add(this.edtdepar);
			this.panel3.Controls.Add(label11);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Controls.Add(this.cmbtipofac);
			this.panel3.Controls.Add(this.label50);
			this.panel3.Controls.Add(this.cmbTipoOperacion);
			this.panel3.Controls.Add(this.edtiva);
			this.panel3.Controls.Add(label7);
			this.panel3.Controls.Add(proveedor_bloqueoAlbaranLabel);
			this.panel3.Controls.Add(this.edtbancocuenta);
			this.panel3.Controls.Add(this.edtbancoemp);
			this.panel3.Controls.Add(this.edtnombrebancoemp);
			this.panel3.Controls.Add(this.proveedor_descuentoTextBox);
			this.panel3.Controls.Add(this.label9);
			this.panel3.Controls.Add(this.proveedor_bloqueoAlbaranCheckBox);
			this.panel3.Controls.Add(this.lblgrupoivaprov);
			this.panel3.Controls.Add(this.proveedor_bloqueoPedidoCheckBox);
			this.panel3.Controls.Add(label8);
			this.panel3.Controls.Add(proveedor_descuentoLabel);
			this.panel3.Controls.Add(this.checkBoxequival);
			this.panel3.Controls.Add(proveedor_bloqueoPedidoLabel);
			this.panel3.Controls.Add(this.proveedor_condPago_fkComboBox);
			this.panel3.Controls.Add(proveedor_condPago_fkLabel);
			this.panel3.Controls.Add(label2);
			this.panel3.Controls.Add(this.edtcant);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(586, 242);
			this.panel3.TabIndex = 173;
			// 
			// editretencion
			// 
			this.editretencion.Location = new System.Drawing.Point(294, 154);
			this.editretencion.Name = "editretencion";
			this.editretencion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editretencion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editretencion.Properties.Mask.EditMask = "f";
			this.editretencion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.editretencion.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.editretencion.Properties.MaxLength = 10;
			this.editretencion.Size = new System.Drawing.Size(51, 20);
			this.editretencion.TabIndex = 5;
			// 
			// edtnombredep
			// 
			this.edtnombredep.Enabled = false;
			this.edtnombredep.Location = new System.Drawing.Point(217, 46);
			this.edtnombredep.Name = "edtnombredep";
			this.edtnombredep.Size = new System.Drawing.Size(307, 21);
			this.edtnombredep.TabIndex = 179;
			this.edtnombredep.TabStop = false;
			this.edtnombredep.Tag = "I";
			// 
			// edtdepar
			// 
			this.edtdepar.Location = new System.Drawing.Point(121, 46);
			this.edtdepar.Name = "edtdepar";
			this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtdepar.Size = new System.Drawing.Size(90, 20);
			this.edtdepar.TabIndex = 1;
			this.edtdepar.Tag = "B";
			this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
			this.edtdepar.EditValueChanged += new System.EventHandler(this.edtdepar_EditValueChanged);
			this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(491, 212);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(119, 13);
			this.label10.TabIndex = 176;
			this.label10.Text = "Tipo Facturas defecto :";
			// 
			// cmbtipofac
			// 
			this.cmbtipofac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbtipofac.FormattingEnabled = true;
			this.cmbtipofac.Location = new System.Drawing.Point(610, 209);
			this.cmbtipofac.Name = "cmbtipofac";
			this.cmbtipofac.Size = new System.Drawing.Size(192, 21);
			this.cmbtipofac.TabIndex = 175;
			this.cmbtipofac.TabStop = false;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(27, 209);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(184, 13);
			this.label50.TabIndex = 174;
			this.label50.Text = "Tipo de Operación facturas defecto :";
			// 
			// cmbTipoOperacion
			// 
			this.cmbTipoOperacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoOperacion.FormattingEnabled = true;
			this.cmbTipoOperacion.Location = new System.Drawing.Point(217, 206);
			this.cmbTipoOperacion.Name = "cmbTipoOperacion";
			this.cmbTipoOperacion.Size = new System.Drawing.Size(259, 21);
			this.cmbTipoOperacion.TabIndex = 173;
			this.cmbTipoOperacion.TabStop = false;
			// 
			// edtiva
			// 
			this.edtiva.Location = new System.Drawing.Point(121, 100);
			this.edtiva.Name = "edtiva";
			this.edtiva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtiva.Size = new System.Drawing.Size(66, 20);
			this.edtiva.TabIndex = 2;
			this.edtiva.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtiva_ButtonClick);
			this.edtiva.Validating += new System.ComponentModel.CancelEventHandler(this.edtiva_Validating);
			// 
			// edtbancocuenta
			// 
			this.edtbancocuenta.Location = new System.Drawing.Point(610, 180);
			this.edtbancocuenta.Name = "edtbancocuenta";
			this.edtbancocuenta.Properties.ReadOnly = true;
			this.edtbancocuenta.Size = new System.Drawing.Size(192, 20);
			this.edtbancocuenta.TabIndex = 76;
			this.edtbancocuenta.TabStop = false;
			this.edtbancocuenta.EditValueChanged += new System.EventHandler(this.edtbancocuenta_EditValueChanged);
			// 
			// edtbancoemp
			// 
			this.edtbancoemp.Location = new System.Drawing.Point(216, 180);
			this.edtbancoemp.Name = "edtbancoemp";
			this.edtbancoemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtbancoemp.Size = new System.Drawing.Size(59, 20);
			this.edtbancoemp.TabIndex = 5;
			this.edtbancoemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtbancoemp_ButtonClick);
			this.edtbancoemp.EditValueChanged += new System.EventHandler(this.edtbancoemp_EditValueChanged);
			this.edtbancoemp.Validating += new System.ComponentModel.CancelEventHandler(this.buttonEdit1_Validating);
			// 
			// edtnombrebancoemp
			// 
			this.edtnombrebancoemp.Location = new System.Drawing.Point(281, 180);
			this.edtnombrebancoemp.Name = "edtnombrebancoemp";
			this.edtnombrebancoemp.Properties.ReadOnly = true;
			this.edtnombrebancoemp.Size = new System.Drawing.Size(324, 20);
			this.edtnombrebancoemp.TabIndex = 74;
			this.edtnombrebancoemp.TabStop = false;
			// 
			// proveedor_descuentoTextBox
			// 
			this.proveedor_descuentoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_descuento", true));
			this.errorProvider1.SetError(this.proveedor_descuentoTextBox, "El Descuento introducido no es valido");
			this.proveedor_descuentoTextBox.Location = new System.Drawing.Point(137, 126);
			this.proveedor_descuentoTextBox.Name = "proveedor_descuentoTextBox";
			this.proveedor_descuentoTextBox.Size = new System.Drawing.Size(50, 21);
			this.proveedor_descuentoTextBox.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(39, 102);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(75, 13);
			this.label9.TabIndex = 171;
			this.label9.Text = "Grupo de IVA:";
			// 
			// proveedor_bloqueoAlbaranCheckBox
			// 
			this.proveedor_bloqueoAlbaranCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.eRP_PROVEEDORBindingSource, "proveedor_bloqueoAlbaran", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
			this.proveedor_bloqueoAlbaranCheckBox.Location = new System.Drawing.Point(131, 16);
			this.proveedor_bloqueoAlbaranCheckBox.Name = "proveedor_bloqueoAlbaranCheckBox";
			this.proveedor_bloqueoAlbaranCheckBox.Size = new System.Drawing.Size(31, 24);
			this.proveedor_bloqueoAlbaranCheckBox.TabIndex = 7;
			this.proveedor_bloqueoAlbaranCheckBox.TabStop = false;
			// 
			// lblgrupoivaprov
			// 
			this.lblgrupoivaprov.AutoSize = true;
			this.lblgrupoivaprov.Location = new System.Drawing.Point(193, 103);
			this.lblgrupoivaprov.Name = "lblgrupoivaprov";
			this.lblgrupoivaprov.Size = new System.Drawing.Size(19, 13);
			this.lblgrupoivaprov.TabIndex = 172;
			this.lblgrupoivaprov.Text = "...";
			// 
			// proveedor_bloqueoPedidoCheckBox
			// 
			this.proveedor_bloqueoPedidoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.eRP_PROVEEDORBindingSource, "proveedor_bloqueoPedido", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
			this.proveedor_bloqueoPedidoCheckBox.Location = new System.Drawing.Point(676, 13);
			this.proveedor_bloqueoPedidoCheckBox.Name = "proveedor_bloqueoPedidoCheckBox";
			this.proveedor_bloqueoPedidoCheckBox.Size = new System.Drawing.Size(28, 24);
			this.proveedor_bloqueoPedidoCheckBox.TabIndex = 9;
			this.proveedor_bloqueoPedidoCheckBox.TabStop = false;
			this.proveedor_bloqueoPedidoCheckBox.Visible = false;
			// 
			// checkBoxequival
			// 
			this.checkBoxequival.Location = new System.Drawing.Point(314, 16);
			this.checkBoxequival.Name = "checkBoxequival";
			this.checkBoxequival.Size = new System.Drawing.Size(28, 24);
			this.checkBoxequival.TabIndex = 78;
			this.checkBoxequival.TabStop = false;
			// 
			// proveedor_condPago_fkComboBox
			// 
			this.proveedor_condPago_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eRP_PROVEEDORBindingSource, "proveedor_condPago_fk", true));
			this.proveedor_condPago_fkComboBox.DataSource = this.eRPCONDICIONPLAZOBindingSource;
			this.proveedor_condPago_fkComboBox.DisplayMember = "condicion_nombre";
			this.proveedor_condPago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.proveedor_condPago_fkComboBox.FormattingEnabled = true;
			this.proveedor_condPago_fkComboBox.Location = new System.Drawing.Point(121, 73);
			this.proveedor_condPago_fkComboBox.Name = "proveedor_condPago_fkComboBox";
			this.proveedor_condPago_fkComboBox.Size = new System.Drawing.Size(403, 21);
			this.proveedor_condPago_fkComboBox.TabIndex = 11;
			this.proveedor_condPago_fkComboBox.TabStop = false;
			this.proveedor_condPago_fkComboBox.ValueMember = "condicion_id";
			// 
			// eRPCONDICIONPLAZOBindingSource
			// 
			this.eRPCONDICIONPLAZOBindingSource.DataMember = "ERP_CONDICION_PLAZO";
			this.eRPCONDICIONPLAZOBindingSource.DataSource = typeof(TiendaDatos.CondPagoDS);
			// 
			// edtcant
			// 
			this.edtcant.Location = new System.Drawing.Point(136, 153);
			this.edtcant.Name = "edtcant";
			this.edtcant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtcant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtcant.Properties.Mask.EditMask = "f";
			this.edtcant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.edtcant.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.edtcant.Properties.MaxLength = 10;
			this.edtcant.Size = new System.Drawing.Size(51, 20);
			this.edtcant.TabIndex = 4;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(586, 279);
			this.tabPage2.TabIndex = 3;
			this.tabPage2.Text = "Estadisticas";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.tPorcDif);
			this.groupBox4.Controls.Add(this.tdif);
			this.groupBox4.Controls.Add(this.label27);
			this.groupBox4.Controls.Add(this.dgEjer2);
			this.groupBox4.Controls.Add(this.dgEjer1);
			this.groupBox4.Controls.Add(this.tTotal2);
			this.groupBox4.Controls.Add(this.tTotal1);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.label23);
			this.groupBox4.Controls.Add(this.label24);
			this.groupBox4.Controls.Add(this.label25);
			this.groupBox4.Controls.Add(this.label21);
			this.groupBox4.Controls.Add(this.label17);
			this.groupBox4.Controls.Add(this.label18);
			this.groupBox4.Controls.Add(this.label19);
			this.groupBox4.Controls.Add(this.label20);
			this.groupBox4.Controls.Add(this.label15);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.label14);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.cbEjer2);
			this.groupBox4.Controls.Add(this.cbEjer1);
			this.groupBox4.Location = new System.Drawing.Point(17, 27);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(258, 375);
			this.groupBox4.TabIndex = 29;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Volumen de compras (€)";
			// 
			// tPorcDif
			// 
			this.tPorcDif.Location = new System.Drawing.Point(200, 341);
			this.tPorcDif.Name = "tPorcDif";
			this.tPorcDif.Size = new System.Drawing.Size(41, 21);
			this.tPorcDif.TabIndex = 46;
			// 
			// tdif
			// 
			this.tdif.Location = new System.Drawing.Point(119, 341);
			this.tdif.Name = "tdif";
			this.tdif.Size = new System.Drawing.Size(78, 21);
			this.tdif.TabIndex = 45;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(87, 345);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(28, 13);
			this.label27.TabIndex = 44;
			this.label27.Text = "Dif.:";
			// 
			// dgEjer2
			// 
			this.dgEjer2.AllowUserToAddRows = false;
			this.dgEjer2.AllowUserToDeleteRows = false;
			this.dgEjer2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgEjer2.ColumnHeadersVisible = false;
			this.dgEjer2.Location = new System.Drawing.Point(163, 44);
			this.dgEjer2.Name = "dgEjer2";
			this.dgEjer2.RowHeadersVisible = false;
			this.dgEjer2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgEjer2.Size = new System.Drawing.Size(78, 267);
			this.dgEjer2.TabIndex = 43;
			// 
			// dgEjer1
			// 
			this.dgEjer1.AllowUserToAddRows = false;
			this.dgEjer1.AllowUserToDeleteRows = false;
			this.dgEjer1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgEjer1.ColumnHeadersVisible = false;
			this.dgEjer1.Location = new System.Drawing.Point(79, 44);
			this.dgEjer1.Name = "dgEjer1";
			this.dgEjer1.RowHeadersVisible = false;
			this.dgEjer1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgEjer1.Size = new System.Drawing.Size(78, 267);
			this.dgEjer1.TabIndex = 42;
			// 
			// tTotal2
			// 
			this.tTotal2.Location = new System.Drawing.Point(163, 314);
			this.tTotal2.Name = "tTotal2";
			this.tTotal2.Size = new System.Drawing.Size(78, 21);
			this.tTotal2.TabIndex = 41;
			// 
			// tTotal1
			// 
			this.tTotal1.Location = new System.Drawing.Point(79, 314);
			this.tTotal1.Name = "tTotal1";
			this.tTotal1.Size = new System.Drawing.Size(78, 21);
			this.tTotal1.TabIndex = 40;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(36, 318);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(35, 13);
			this.label26.TabIndex = 39;
			this.label26.Text = "Total:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(13, 291);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(57, 13);
			this.label22.TabIndex = 36;
			this.label22.Text = "Diciembre:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(8, 269);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(62, 13);
			this.label23.TabIndex = 33;
			this.label23.Text = "Noviembre:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(20, 247);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(50, 13);
			this.label24.TabIndex = 30;
			this.label24.Text = "Octubre:";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(5, 225);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(65, 13);
			this.label25.TabIndex = 27;
			this.label25.Text = "Septiembre:";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(21, 23);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(50, 13);
			this.label21.TabIndex = 26;
			this.label21.Text = "Ejercicio:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(25, 203);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(45, 13);
			this.label17.TabIndex = 23;
			this.label17.Text = "Agosto:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(38, 181);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(32, 13);
			this.label18.TabIndex = 20;
			this.label18.Text = "Julio:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(34, 159);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(36, 13);
			this.label19.TabIndex = 17;
			this.label19.Text = "Junio:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(33, 137);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(37, 13);
			this.label20.TabIndex = 14;
			this.label20.Text = "Mayo:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(38, 115);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(32, 13);
			this.label15.TabIndex = 11;
			this.label15.Text = "Abril:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(30, 93);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(40, 13);
			this.label16.TabIndex = 8;
			this.label16.Text = "Marzo:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(21, 71);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(49, 13);
			this.label14.TabIndex = 5;
			this.label14.Text = "Febrero:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(31, 49);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(39, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "Enero:";
			// 
			// cbEjer2
			// 
			this.cbEjer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEjer2.FormattingEnabled = true;
			this.cbEjer2.Location = new System.Drawing.Point(163, 20);
			this.cbEjer2.Name = "cbEjer2";
			this.cbEjer2.Size = new System.Drawing.Size(78, 21);
			this.cbEjer2.TabIndex = 1;
			this.cbEjer2.SelectionChangeCommitted += new System.EventHandler(this.cbEjer2_SelectionChangeCommitted);
			// 
			// cbEjer1
			// 
			this.cbEjer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEjer1.FormattingEnabled = true;
			this.cbEjer1.Location = new System.Drawing.Point(79, 20);
			this.cbEjer1.Name = "cbEjer1";
			this.cbEjer1.Size = new System.Drawing.Size(78, 21);
			this.cbEjer1.TabIndex = 0;
			this.cbEjer1.SelectionChangeCommitted += new System.EventHandler(this.cbEjer1_SelectionChangeCommitted);
			// 
			// eRP_PROVEEDOR_BANCOBindingSource
			// 
			this.eRP_PROVEEDOR_BANCOBindingSource.DataMember = "FK_ERP_PROVEEDOR_BANCO_ERP_PROVEEDOR";
			this.eRP_PROVEEDOR_BANCOBindingSource.DataSource = this.eRP_PROVEEDORBindingSource;
			// 
			// proveedor_codigoContableTextBox
			// 
			this.proveedor_codigoContableTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_codigoContable", true));
			this.proveedor_codigoContableTextBox.Location = new System.Drawing.Point(321, 64);
			this.proveedor_codigoContableTextBox.Name = "proveedor_codigoContableTextBox";
			this.proveedor_codigoContableTextBox.Size = new System.Drawing.Size(108, 21);
			this.proveedor_codigoContableTextBox.TabIndex = 6;
			this.proveedor_codigoContableTextBox.VisibleChanged += new System.EventHandler(this.proveedor_codigoContableTextBox_VisibleChanged);
			this.proveedor_codigoContableTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.proveedor_codigoContableTextBox_Validating);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.toolStrip1);
			this.panel1.Controls.Add(this.eRP_PROVEEDOR_BANCODataGridView);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(377, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(301, 277);
			this.panel1.TabIndex = 12;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbttAddBanco,
            this.tsbttSupBanco,
            this.tsModBanco});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(301, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbttAddBanco
			// 
			this.tsbttAddBanco.Image = ((System.Drawing.Image)(resources.GetObject("tsbttAddBanco.Image")));
			this.tsbttAddBanco.Name = "tsbttAddBanco";
			this.tsbttAddBanco.RightToLeftAutoMirrorImage = true;
			this.tsbttAddBanco.Size = new System.Drawing.Size(105, 22);
			this.tsbttAddBanco.Text = "Agregar Banco";
			this.tsbttAddBanco.ToolTipText = "F10";
			this.tsbttAddBanco.Click += new System.EventHandler(this.tsbttAddBanco_Click);
			// 
			// tsbttSupBanco
			// 
			this.tsbttSupBanco.Image = ((System.Drawing.Image)(resources.GetObject("tsbttSupBanco.Image")));
			this.tsbttSupBanco.Name = "tsbttSupBanco";
			this.tsbttSupBanco.RightToLeftAutoMirrorImage = true;
			this.tsbttSupBanco.Size = new System.Drawing.Size(70, 22);
			this.tsbttSupBanco.Text = "Eliminar";
			this.tsbttSupBanco.ToolTipText = "F9";
			this.tsbttSupBanco.Click += new System.EventHandler(this.tsbttSupBanco_Click);
			// 
			// tsModBanco
			// 
			this.tsModBanco.Image = global::galriVik.Properties.Resources.search;
			this.tsModBanco.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsModBanco.Name = "tsModBanco";
			this.tsModBanco.Size = new System.Drawing.Size(78, 22);
			this.tsModBanco.Text = "Modificar";
			this.tsModBanco.ToolTipText = "CTRL + M";
			this.tsModBanco.Click += new System.EventHandler(this.tsModBanco_Click);
			// 
			// eRP_PROVEEDOR_BANCODataGridView
			// 
			this.eRP_PROVEEDOR_BANCODataGridView.AllowUserToAddRows = false;
			this.eRP_PROVEEDOR_BANCODataGridView.AllowUserToDeleteRows = false;
			this.eRP_PROVEEDOR_BANCODataGridView.AutoGenerateColumns = false;
			this.eRP_PROVEEDOR_BANCODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
			this.eRP_PROVEEDOR_BANCODataGridView.DataSource = this.eRP_PROVEEDOR_BANCOBindingSource;
			this.eRP_PROVEEDOR_BANCODataGridView.Location = new System.Drawing.Point(3, 29);
			this.eRP_PROVEEDOR_BANCODataGridView.MultiSelect = false;
			this.eRP_PROVEEDOR_BANCODataGridView.Name = "eRP_PROVEEDOR_BANCODataGridView";
			this.eRP_PROVEEDOR_BANCODataGridView.ReadOnly = true;
			this.eRP_PROVEEDOR_BANCODataGridView.RowHeadersVisible = false;
			this.eRP_PROVEEDOR_BANCODataGridView.Size = new System.Drawing.Size(295, 243);
			this.eRP_PROVEEDOR_BANCODataGridView.TabIndex = 0;
			this.eRP_PROVEEDOR_BANCODataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.eRP_PROVEEDOR_BANCODataGridView_CellDoubleClick);
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "provBanco_banco";
			this.dataGridViewTextBoxColumn3.HeaderText = "Cod Banco";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "provBanco_oficina";
			this.dataGridViewTextBoxColumn4.HeaderText = "Oficina";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.DataPropertyName = "provBanco_DC";
			this.dataGridViewTextBoxColumn5.HeaderText = "DC";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.DataPropertyName = "provBanco_Cuenta";
			this.dataGridViewTextBoxColumn6.HeaderText = "Cuenta";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			// 
			// eRP_PROVEEDORBindingNavigator
			// 
			this.eRP_PROVEEDORBindingNavigator.AddNewItem = null;
			this.eRP_PROVEEDORBindingNavigator.BindingSource = this.eRP_PROVEEDORBindingSource;
			this.eRP_PROVEEDORBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.eRP_PROVEEDORBindingNavigator.DeleteItem = null;
			this.eRP_PROVEEDORBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_PROVEEDORBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_PROVEEDORBindingNavigatorSaveItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator3,
            this.bBuscar,
            this.bHueco,
            this.toolStripSeparator4,
            this.bBancos,
            this.toolStripButtoncompras,
            this.tsbttVerAlbaranes,
            this.toolStripDropDownButton3,
            this.toolStripButton9,
            this.btncontratos,
            this.btnescaner,
            this.btncarpetapersonal,
            this.btnGestDoc,
            this.bSalir});
			this.eRP_PROVEEDORBindingNavigator.Location = new System.Drawing.Point(0, 608);
			this.eRP_PROVEEDORBindingNavigator.MoveFirstItem = null;
			this.eRP_PROVEEDORBindingNavigator.MoveLastItem = null;
			this.eRP_PROVEEDORBindingNavigator.MoveNextItem = null;
			this.eRP_PROVEEDORBindingNavigator.MovePreviousItem = null;
			this.eRP_PROVEEDORBindingNavigator.Name = "eRP_PROVEEDORBindingNavigator";
			this.eRP_PROVEEDORBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.eRP_PROVEEDORBindingNavigator.Size = new System.Drawing.Size(869, 54);
			this.eRP_PROVEEDORBindingNavigator.TabIndex = 1;
			this.eRP_PROVEEDORBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 51);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 51);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			this.bindingNavigatorMoveFirstItem.Click += new System.EventHandler(this.bindingNavigatorMoveFirstItem_Click);
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(85, 51);
			this.bindingNavigatorMovePreviousItem.Text = "F6 Anterior";
			this.bindingNavigatorMovePreviousItem.Click += new System.EventHandler(this.bindingNavigatorMovePreviousItem_Click);
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 54);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Posición";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.ReadOnly = true;
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 54);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(97, 51);
			this.bindingNavigatorMoveNextItem.Text = "F10 Siguiente";
			this.bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.bindingNavigatorMoveNextItem_Click);
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 51);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			this.bindingNavigatorMoveLastItem.Click += new System.EventHandler(this.bindingNavigatorMoveLastItem_Click);
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 54);
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
			this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(67, 51);
			this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
			this.bindingNavigatorAddNewItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bindingNavigatorAddNewItem.ToolTipText = "F10 Nuevo";
			this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click_1);
			// 
			// eRP_PROVEEDORBindingNavigatorSaveItem
			// 
			this.eRP_PROVEEDORBindingNavigatorSaveItem.Image = Resource22.media_floppy;
			this.eRP_PROVEEDORBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.eRP_PROVEEDORBindingNavigatorSaveItem.Name = "eRP_PROVEEDORBindingNavigatorSaveItem";
			this.eRP_PROVEEDORBindingNavigatorSaveItem.Size = new System.Drawing.Size(100, 51);
			this.eRP_PROVEEDORBindingNavigatorSaveItem.Text = "F3 Guardar datos";
			this.eRP_PROVEEDORBindingNavigatorSaveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.eRP_PROVEEDORBindingNavigatorSaveItem.ToolTipText = "F3";
			this.eRP_PROVEEDORBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_PROVEEDORBindingNavigatorSaveItem_Click);
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
			this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(69, 51);
			this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
			this.bindingNavigatorDeleteItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bindingNavigatorDeleteItem.ToolTipText = "F9";
			this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 54);
			// 
			// bBuscar
			// 
			this.bBuscar.Image = Resource22.system_search;
			this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bBuscar.Name = "bBuscar";
			this.bBuscar.Size = new System.Drawing.Size(67, 51);
			this.bBuscar.Text = "F12 Buscar";
			this.bBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bBuscar.ToolTipText = "F3";
			this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
			// 
			// bHueco
			// 
			this.bHueco.Image = global::galriVik.Resource22.edit_find;
			this.bHueco.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bHueco.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bHueco.Name = "bHueco";
			this.bHueco.Size = new System.Drawing.Size(99, 51);
			this.bHueco.Text = "F8 Buscar Hueco";
			this.bHueco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bHueco.Click += new System.EventHandler(this.bHueco_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 54);
			// 
			// bBancos
			// 
			this.bBancos.Image = global::galriVik.Resource22.address_book_new;
			this.bBancos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bBancos.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bBancos.Name = "bBancos";
			this.bBancos.Size = new System.Drawing.Size(64, 51);
			this.bBancos.Text = "F6 Bancos";
			this.bBancos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bBancos.Click += new System.EventHandler(this.bBancos_Click);
			// 
			// toolStripButtoncompras
			// 
			this.toolStripButtoncompras.Image = global::galriVik.Resource22.bookmark_new;
			this.toolStripButtoncompras.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButtoncompras.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtoncompras.Name = "toolStripButtoncompras";
			this.toolStripButtoncompras.Size = new System.Drawing.Size(121, 41);
			this.toolStripButtoncompras.Text = "Ver Ultimas Compras";
			this.toolStripButtoncompras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButtoncompras.ToolTipText = "Ver Ultimas Compras";
			this.toolStripButtoncompras.Click += new System.EventHandler(this.toolStripButtoncompras_Click);
			// 
			// tsbttVerAlbaranes
			// 
			this.tsbttVerAlbaranes.Image = global::galriVik.Resource22.bookmark_new;
			this.tsbttVerAlbaranes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbttVerAlbaranes.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbttVerAlbaranes.Name = "tsbttVerAlbaranes";
			this.tsbttVerAlbaranes.Size = new System.Drawing.Size(81, 41);
			this.tsbttVerAlbaranes.Text = "F5 Albaranes ";
			this.tsbttVerAlbaranes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbttVerAlbaranes.Visible = false;
			this.tsbttVerAlbaranes.Click += new System.EventHandler(this.tsbttVerAlbaranes_Click);
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
			this.toolStripDropDownButton3.Image = global::galriVik.Resource22.video_display;
			this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(115, 35);
			this.toolStripDropDownButton3.Text = "Opciones Ventana";
			this.toolStripDropDownButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// maximizarVentanaToolStripMenuItem
			// 
			this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
			this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
			this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
			// 
			// restauratarVentanaToolStripMenuItem
			// 
			this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
			this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
			this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.Image = global::galriVik.Resource22.mail_forward;
			this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(95, 51);
			this.toolStripButton9.Text = "Emails Enviados";
			this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// btncontratos
			// 
			this.btncontratos.Image = global::galriVik.Resource22.edit_select_all;
			this.btncontratos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btncontratos.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btncontratos.Name = "btncontratos";
			this.btncontratos.Size = new System.Drawing.Size(63, 51);
			this.btncontratos.Text = "Contratos";
			this.btncontratos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btncontratos.Click += new System.EventHandler(this.btncontratos_Click);
			// 
			// btnGestDoc
			// 
			this.btnGestDoc.Image = global::galriVik.Resource22.document_open;
			this.btnGestDoc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnGestDoc.Name = "btnGestDoc";
			this.btnGestDoc.Size = new System.Drawing.Size(140, 41);
			this.btnGestDoc.Text = "Gest. Documentos Asoc.";
			this.btnGestDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
			// 
			// bSalir
			// 
			this.bSalir.Image = Resource22.system_log_out;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(56, 41);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.DataSource = this.eRP_PROVEEDORBindingSource;
			// 
			// proveedor_fechaAltaDateTimePicker
			// 
			this.proveedor_fechaAltaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_fechaAlta", true));
			this.proveedor_fechaAltaDateTimePicker.Location = new System.Drawing.Point(780, 39);
			this.proveedor_fechaAltaDateTimePicker.Mask = "00/00/0000";
			this.proveedor_fechaAltaDateTimePicker.Name = "proveedor_fechaAltaDateTimePicker";
			this.proveedor_fechaAltaDateTimePicker.Size = new System.Drawing.Size(73, 21);
			this.proveedor_fechaAltaDateTimePicker.TabIndex = 3;
			this.proveedor_fechaAltaDateTimePicker.Validating += new System.ComponentModel.CancelEventHandler(this.proveedor_fechaAltaDateTimePicker_Validating);
			// 
			// proveedor_tipoIdentificacionComboBox
			// 
			this.proveedor_tipoIdentificacionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_PROVEEDORBindingSource, "proveedor_tipoIdentificacion", true));
			this.proveedor_tipoIdentificacionComboBox.Location = new System.Drawing.Point(786, 82);
			this.proveedor_tipoIdentificacionComboBox.Mask = "00";
			this.proveedor_tipoIdentificacionComboBox.Name = "proveedor_tipoIdentificacionComboBox";
			this.proveedor_tipoIdentificacionComboBox.Size = new System.Drawing.Size(31, 21);
			this.proveedor_tipoIdentificacionComboBox.TabIndex = 4;
			this.proveedor_tipoIdentificacionComboBox.Tag = "B";
			this.proveedor_tipoIdentificacionComboBox.Visible = false;
			this.proveedor_tipoIdentificacionComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.proveedor_tipoIdentificacionComboBox_KeyUp);
			this.proveedor_tipoIdentificacionComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.proveedor_tipoIdentificacionComboBox_Validating);
			// 
			// tDescTipoIdent
			// 
			this.tDescTipoIdent.Location = new System.Drawing.Point(820, 82);
			this.tDescTipoIdent.Name = "tDescTipoIdent";
			this.tDescTipoIdent.Size = new System.Drawing.Size(37, 21);
			this.tDescTipoIdent.TabIndex = 29;
			this.tDescTipoIdent.Tag = "I";
			this.tDescTipoIdent.Visible = false;
			// 
			// lblError
			// 
			this.lblError.BackColor = System.Drawing.Color.Transparent;
			this.lblError.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblError.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(0, 587);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(869, 21);
			this.lblError.TabIndex = 30;
			this.lblError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// edtcodclt
			// 
			this.edtcodclt.Location = new System.Drawing.Point(524, 64);
			this.edtcodclt.Name = "edtcodclt";
			this.edtcodclt.Size = new System.Drawing.Size(103, 21);
			this.edtcodclt.TabIndex = 7;
			// 
			// btnescaner
			// 
			this.btnescaner.Image = ((System.Drawing.Image)(resources.GetObject("btnescaner.Image")));
			this.btnescaner.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnescaner.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnescaner.Name = "btnescaner";
			this.btnescaner.Size = new System.Drawing.Size(104, 51);
			this.btnescaner.Text = "F1 Añadir Escaner";
			this.btnescaner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnescaner.Click += new System.EventHandler(this.btnescaner_Click);
			// 
			// btncarpetapersonal
			// 
			this.btncarpetapersonal.Image = ((System.Drawing.Image)(resources.GetObject("btncarpetapersonal.Image")));
			this.btncarpetapersonal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btncarpetapersonal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btncarpetapersonal.Name = "btncarpetapersonal";
			this.btncarpetapersonal.Size = new System.Drawing.Size(121, 51);
			this.btncarpetapersonal.Text = "F2 Añadir de Carpeta";
			this.btncarpetapersonal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btncarpetapersonal.Click += new System.EventHandler(this.btncarpetapersonal_Click);
			// 
			// frmNuevoProveedor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.botonbusqueda = this.bBuscar;
			this.ClientSize = new System.Drawing.Size(869, 662);
			this.Controls.Add(this.eRP_PROVEEDORBindingNavigator);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmNuevoProveedor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Administración datos proveedor";
			this.Titulo = "Administración datos proveedor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoProveedor_FormClosing);
			this.Load += new System.EventHandler(this.frmNuevoProveedor_Load);
			this.Shown += new System.EventHandler(this.frmNuevoProveedor_Shown);
			this.LocationChanged += new System.EventHandler(this.frmNuevoProveedor_LocationChanged);
			this.VisibleChanged += new System.EventHandler(this.frmNuevoProveedor_VisibleChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNuevoProveedor_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoProveedor_KeyUp);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevoProveedor_PreviewKeyDown);
			this.Controls.SetChildIndex(this.eRP_PROVEEDORBindingNavigator, 0);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDORBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.proveedorDS)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtnomrepresen.Properties)).EndInit();
			this.panelemails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.paneldatos.ResumeLayout(false);
			this.paneldatos.PerformLayout();
			this.panellegal.ResumeLayout(false);
			this.panellegal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.paneldireccion)).EndInit();
			this.paneldireccion.ResumeLayout(false);
			this.paneldireccion.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.gbContabilidad.ResumeLayout(false);
			this.gbContabilidad.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTE_BANCODataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourcebanco)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.editretencion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtiva.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtbancocuenta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtbancoemp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtnombrebancoemp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtcant.Properties)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgEjer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgEjer1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDOR_BANCOBindingSource)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDOR_BANCODataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDORBindingNavigator)).EndInit();
			this.eRP_PROVEEDORBindingNavigator.ResumeLayout(false);
			this.eRP_PROVEEDORBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
