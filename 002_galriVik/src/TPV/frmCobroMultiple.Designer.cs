namespace galriVik.TPV
{
    partial class frmCobroMultiple
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCobroMultiple));
            this.label15 = new System.Windows.Forms.Label();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
            this.pcabecera = new System.Windows.Forms.Panel();
            this.edtimporte = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxMetodo = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.edtcli = new DevExpress.XtraEditors.ButtonEdit();
            this.lblcli = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bttBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bttCancel = new System.Windows.Forms.ToolStripButton();
            this.prejilla = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.gridControlfactura = new DevExpress.XtraGrid.GridControl();
            this.gridViewfactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colidfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumerofactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseriefac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejerciciofactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coltotalcobrafactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpendientefac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcobradofac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimporasigfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaranClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteBaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteStatusFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteSerieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFechaUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCligrupoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitipoIdentificacionFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClicondicionPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFalta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFmodifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteUserAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteUserMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNotaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCajeroAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteClitelefonoFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaPagada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteAlbaranPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFactCondPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteFacturaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTipoVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteListado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEnviado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteAgenteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteDetallecajaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteArqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTraspasado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNumPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteSeriePresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEjercicioPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNumObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteEjercicioObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotmanoobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotmaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotgastos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteAlbProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImporteRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteOConceptoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteOConceptoImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteTotalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranclienteCodzona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbCliLineaCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteNummovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranclienteFormaPagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteExenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClientePorcRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranClienteImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpselec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcobraralb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblpendiente = new System.Windows.Forms.Label();
            this.chklinea = new System.Windows.Forms.CheckBox();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal9 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal10 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal11 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal12 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal13 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal14 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal15 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal16 = new galriVik.Informes.CachedpruebasCrystal();
            this.grupoventas = new System.Windows.Forms.GroupBox();
            this.edtpdtefac = new DevExpress.XtraEditors.LabelControl();
            this.edtpdtalb = new DevExpress.XtraEditors.LabelControl();
            this.edtsaldoriesgo = new DevExpress.XtraEditors.LabelControl();
            this.edtprocenriesgo = new DevExpress.XtraEditors.LabelControl();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label36 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label34 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.pcabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.prejilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlfactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewfactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.grupoventas.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.grupoventas);
            this.gradientPanel1.Controls.Add(this.chklinea);
            this.gradientPanel1.Controls.Add(this.lblpendiente);
            this.gradientPanel1.Controls.Add(this.prejilla);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.pcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 682);
            this.gradientPanel1.Controls.SetChildIndex(this.pcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.prejilla, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblpendiente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chklinea, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.grupoventas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Cobro múltiple de pendientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 682);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(639, 1);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(141, 13);
            label14.TabIndex = 71;
            label14.Text = "Clave de Cuenta de Cobro :";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(205, 22);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(43, 13);
            label36.TabIndex = 80;
            label36.Text = "Riesgo:";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(30, 22);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(40, 13);
            label34.TabIndex = 76;
            label34.Text = "Saldo :";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(15, 48);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(55, 13);
            label10.TabIndex = 84;
            label10.Text = "Pdte. Alb:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(13, 69);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(57, 13);
            label11.TabIndex = 86;
            label11.Text = "Pdte. Fac:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(12, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 138;
            this.label15.Text = "Tipo:";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpFacturasEmitidasCollection1;
            // 
            // erpFacturasEmitidasCollection1
            // 
            this.erpFacturasEmitidasCollection1.AllowDelete = true;
            this.erpFacturasEmitidasCollection1.AllowEdit = true;
            this.erpFacturasEmitidasCollection1.AllowNew = true;
            this.erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
            this.erpFacturasEmitidasCollection1.Filter = "";
            this.erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFacturasEmitidasCollection1.Sort = "";
            // 
            // pcabecera
            // 
            this.pcabecera.BackColor = System.Drawing.Color.PeachPuff;
            this.pcabecera.Controls.Add(this.edtimporte);
            this.pcabecera.Controls.Add(this.cmbclavesCobro);
            this.pcabecera.Controls.Add(label14);
            this.pcabecera.Controls.Add(this.label15);
            this.pcabecera.Controls.Add(this.comboBoxMetodo);
            this.pcabecera.Controls.Add(this.button1);
            this.pcabecera.Controls.Add(this.label2);
            this.pcabecera.Controls.Add(this.edtcli);
            this.pcabecera.Controls.Add(this.lblcli);
            this.pcabecera.Controls.Add(this.label1);
            this.pcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcabecera.Location = new System.Drawing.Point(0, 33);
            this.pcabecera.Name = "pcabecera";
            this.pcabecera.Size = new System.Drawing.Size(1008, 53);
            this.pcabecera.TabIndex = 28;
            // 
            // edtimporte
            // 
            this.edtimporte.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtimporte.InputMask = "{double:9.2}";
            this.edtimporte.Location = new System.Drawing.Point(524, 17);
            this.edtimporte.Name = "edtimporte";
            this.edtimporte.Nullable = false;
            this.edtimporte.NullText = "0";
            this.edtimporte.Size = new System.Drawing.Size(100, 21);
            this.edtimporte.SpinIncrement = 0D;
            this.edtimporte.TabIndex = 23;
            this.edtimporte.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtimporte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcli_KeyUp_1);
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(652, 17);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(168, 20);
            this.cmbclavesCobro.TabIndex = 72;
            // 
            // comboBoxMetodo
            // 
            this.comboBoxMetodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMetodo.FormattingEnabled = true;
            this.comboBoxMetodo.Items.AddRange(new object[] {
            "Factura",
            "Ticket/Albarán"});
            this.comboBoxMetodo.Location = new System.Drawing.Point(29, 18);
            this.comboBoxMetodo.Name = "comboBoxMetodo";
            this.comboBoxMetodo.Size = new System.Drawing.Size(117, 21);
            this.comboBoxMetodo.TabIndex = 137;
            this.comboBoxMetodo.TabStop = false;
            this.comboBoxMetodo.SelectedIndexChanged += new System.EventHandler(this.comboBoxMetodo_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(851, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 23);
            this.button1.TabIndex = 26;
            this.button1.Text = "   Confirmar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(521, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Importe :";
            // 
            // edtcli
            // 
            this.edtcli.Location = new System.Drawing.Point(172, 18);
            this.edtcli.Name = "edtcli";
            this.edtcli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcli.Size = new System.Drawing.Size(71, 20);
            this.edtcli.TabIndex = 22;
            this.edtcli.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcli_ButtonClick);
            this.edtcli.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcli_KeyUp_1);
            this.edtcli.Validated += new System.EventHandler(this.edtcli_Validated);
            // 
            // lblcli
            // 
            this.lblcli.Enabled = false;
            this.lblcli.Location = new System.Drawing.Point(249, 17);
            this.lblcli.Name = "lblcli";
            this.lblcli.Size = new System.Drawing.Size(255, 21);
            this.lblcli.TabIndex = 23;
            this.lblcli.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(162, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cliente :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bttBuscar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bttCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 643);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 39);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bttBuscar
            // 
            this.bttBuscar.Image = Resource22.aceptar;
            this.bttBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttBuscar.Name = "bttBuscar";
            this.bttBuscar.Size = new System.Drawing.Size(206, 36);
            this.bttBuscar.Text = "Confirmar Cobros Seleccionados";
            this.bttBuscar.Click += new System.EventHandler(this.bttBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.view_refresh;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(244, 36);
            this.bBuscar.Text = "Seleccionar otro Tipo/Cliente/Importe";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bttCancel
            // 
            this.bttCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bttCancel.Image = Resource22.system_log_out;
            this.bttCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancel.Name = "bttCancel";
            this.bttCancel.Size = new System.Drawing.Size(65, 36);
            this.bttCancel.Text = "Cerrar";
            this.bttCancel.Click += new System.EventHandler(this.bttCancel_Click);
            // 
            // prejilla
            // 
            this.prejilla.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prejilla.Controls.Add(this.label9);
            this.prejilla.Controls.Add(this.label8);
            this.prejilla.Controls.Add(this.label7);
            this.prejilla.Controls.Add(this.label6);
            this.prejilla.Controls.Add(this.label5);
            this.prejilla.Controls.Add(this.label4);
            this.prejilla.Controls.Add(this.button3);
            this.prejilla.Controls.Add(this.button2);
            this.prejilla.Controls.Add(this.label3);
            this.prejilla.Controls.Add(this.gridControlfactura);
            this.prejilla.Controls.Add(this.gridControl1);
            this.prejilla.Location = new System.Drawing.Point(0, 86);
            this.prejilla.Name = "prejilla";
            this.prejilla.Size = new System.Drawing.Size(1008, 433);
            this.prejilla.TabIndex = 43;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(312, 402);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "Asig. importe parcial";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(152, 402);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "Asig. importe completo";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 402);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 40;
            this.label7.Text = "Descartado";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(60)))));
            this.label6.Location = new System.Drawing.Point(284, 403);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "     ";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.label5.Location = new System.Drawing.Point(124, 403);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "     ";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
            this.label4.Location = new System.Drawing.Point(12, 403);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "     ";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button3.Location = new System.Drawing.Point(764, 399);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(173, 23);
            this.button3.TabIndex = 36;
            this.button3.Text = "Descartar";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Location = new System.Drawing.Point(575, 399);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(173, 23);
            this.button2.TabIndex = 35;
            this.button2.Text = "Forzar Selección";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1008, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Documentos Seleccionados";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlfactura
            // 
            this.gridControlfactura.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlfactura.DataSource = this.bindingSource2;
            this.gridControlfactura.Location = new System.Drawing.Point(0, 12);
            this.gridControlfactura.MainView = this.gridViewfactura;
            this.gridControlfactura.Name = "gridControlfactura";
            this.gridControlfactura.Size = new System.Drawing.Size(1008, 381);
            this.gridControlfactura.TabIndex = 45;
            this.gridControlfactura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewfactura});
            // 
            // gridViewfactura
            // 
            this.gridViewfactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colidfac,
            this.colnumerofactura,
            this.colseriefac,
            this.colejerciciofactura,
            this.Coltotalcobrafactura,
            this.colpendientefac,
            this.colcobradofac,
            this.colimporasigfac});
            this.gridViewfactura.GridControl = this.gridControlfactura;
            this.gridViewfactura.Name = "gridViewfactura";
            this.gridViewfactura.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewfactura.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewfactura.OptionsBehavior.Editable = false;
            this.gridViewfactura.OptionsBehavior.ReadOnly = true;
            this.gridViewfactura.OptionsDetail.AllowZoomDetail = false;
            this.gridViewfactura.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewfactura.OptionsDetail.ShowDetailTabs = false;
            this.gridViewfactura.OptionsDetail.SmartDetailExpand = false;
            this.gridViewfactura.OptionsMenu.EnableColumnMenu = false;
            this.gridViewfactura.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewfactura.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewfactura.OptionsView.ShowFooter = true;
            this.gridViewfactura.OptionsView.ShowGroupPanel = false;
            this.gridViewfactura.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewfactura_CustomDrawCell);
            // 
            // colidfac
            // 
            this.colidfac.FieldName = "IdFactura";
            this.colidfac.Name = "colidfac";
            // 
            // colnumerofactura
            // 
            this.colnumerofactura.Caption = "Numero Factura";
            this.colnumerofactura.FieldName = "NumeroFactura";
            this.colnumerofactura.Name = "colnumerofactura";
            this.colnumerofactura.Visible = true;
            this.colnumerofactura.VisibleIndex = 0;
            // 
            // colseriefac
            // 
            this.colseriefac.Caption = "Serie Factura";
            this.colseriefac.FieldName = "SerieFactura";
            this.colseriefac.Name = "colseriefac";
            this.colseriefac.Visible = true;
            this.colseriefac.VisibleIndex = 1;
            // 
            // colejerciciofactura
            // 
            this.colejerciciofactura.Caption = "Ejercicio Factura";
            this.colejerciciofactura.FieldName = "EjercicioFactura";
            this.colejerciciofactura.Name = "colejerciciofactura";
            this.colejerciciofactura.Visible = true;
            this.colejerciciofactura.VisibleIndex = 2;
            // 
            // Coltotalcobrafactura
            // 
            this.Coltotalcobrafactura.Caption = "Total Cobrar Factura";
            this.Coltotalcobrafactura.FieldName = "TotalCobrar";
            this.Coltotalcobrafactura.Name = "Coltotalcobrafactura";
            this.Coltotalcobrafactura.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", "{0:n2}")});
            this.Coltotalcobrafactura.Visible = true;
            this.Coltotalcobrafactura.VisibleIndex = 3;
            // 
            // colpendientefac
            // 
            this.colpendientefac.Caption = "Pendiente Cobro";
            this.colpendientefac.DisplayFormat.FormatString = "n2";
            this.colpendientefac.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpendientefac.FieldName = "colpendientefac";
            this.colpendientefac.Name = "colpendientefac";
            this.colpendientefac.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colpendientefac", "{0:n2}")});
            this.colpendientefac.UnboundExpression = "[TotalCobrar] - [Cobrado]";
            this.colpendientefac.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colpendientefac.Visible = true;
            this.colpendientefac.VisibleIndex = 4;
            // 
            // colcobradofac
            // 
            this.colcobradofac.Caption = "Cobrado";
            this.colcobradofac.FieldName = "Cobrado";
            this.colcobradofac.Name = "colcobradofac";
            // 
            // colimporasigfac
            // 
            this.colimporasigfac.Caption = "Importe Asignado";
            this.colimporasigfac.FieldName = "ImporAsig";
            this.colimporasigfac.Name = "colimporasigfac";
            this.colimporasigfac.Visible = true;
            this.colimporasigfac.VisibleIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(0, 13);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1008, 380);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpAlbaranClienteCollection1;
            // 
            // erpAlbaranClienteCollection1
            // 
            this.erpAlbaranClienteCollection1.AllowDelete = true;
            this.erpAlbaranClienteCollection1.AllowEdit = true;
            this.erpAlbaranClienteCollection1.AllowNew = true;
            this.erpAlbaranClienteCollection1.EnableHierarchicalBinding = true;
            this.erpAlbaranClienteCollection1.Filter = "";
            this.erpAlbaranClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbaranClienteCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaranClienteId,
            this.colAlbaranClienteNum,
            this.colAlbaranClienteFecha,
            this.colAlbaranClienteSerie,
            this.colAlbaranClienteActivo,
            this.colAlbaranClienteBaseImp,
            this.colAlbaranClienteIVA,
            this.colAlbaranClienteRE,
            this.colAlbaranClienteStatusFacturado,
            this.colAlbaranClienteSerieFactura,
            this.colAlbaranClienteNumeroFactura,
            this.colAlbaranClienteFechaFactura,
            this.colAlbaranClienteUserFactura,
            this.colAlbaranClienteFechaUserFactura,
            this.colAlbaranClienteImporte,
            this.colAlbaranClienteEjercicio,
            this.colAlbaranClientePeriodo,
            this.colAlbaranClienteRowVersion,
            this.colAlbaranClienteCodCliente,
            this.colAlbaranClienteCligrupoFk,
            this.colAlbaranClienteClinombre,
            this.colAlbaranClienteClirazonSocial,
            this.colAlbaranClienteClitipoIdentificacionFk,
            this.colAlbaranClienteCliidentificacionFiscal,
            this.colAlbaranClienteClitipoCalleEnv,
            this.colAlbaranClienteClicalleEnv,
            this.colAlbaranClienteClilocalidadEnv,
            this.colAlbaranClienteCliprovEnvio,
            this.colAlbaranClienteClipaisEnvio,
            this.colAlbaranClienteClicalleFact,
            this.colAlbaranClienteClilocalidadFact,
            this.colAlbaranClienteCliprovinciaFact,
            this.colAlbaranClienteClipaisFact,
            this.colAlbaranClienteClicodPostalEnvio,
            this.colAlbaranClienteClicodPostalFact,
            this.colAlbaranClienteClitelefono,
            this.colAlbaranClienteClitipoCalleFact,
            this.colAlbaranClienteClioLocalidadEnv,
            this.colAlbaranClienteClioLocalidadFact,
            this.colAlbaranClienteCligrupoIva,
            this.colAlbaranClienteClicondicionPagoFk,
            this.colAlbaranClienteClibancoCodigo,
            this.colAlbaranClienteClibancoOficina,
            this.colAlbaranClienteClibancoDC,
            this.colAlbaranClienteClibancoCuenta,
            this.colAlbaranClienteFalta,
            this.colAlbaranClienteFmodifica,
            this.colAlbaranClienteUserAlta,
            this.colAlbaranClienteUserMod,
            this.colAlbaranClienteObservacion,
            this.colAlbaranClienteNotaInterna,
            this.colAlbaranClienteFacturaEjercicio,
            this.colAlbaranClienteFacturaPeriodo,
            this.colAlbaranClienteTipo,
            this.colAlbaranClienteCajeroAlta,
            this.colAlbaranClienteClitelefonoFact,
            this.colAlbaranClienteFacturaPagada,
            this.colAlbaranClienteAlbaranPagado,
            this.colAlbaranClienteFactCondPagoFk,
            this.colAlbaranClienteFacturaFk,
            this.colAlbaranClienteCliaplicaRE,
            this.colAlbaranClienteCaja,
            this.colAlbaranClienteTipoVenta,
            this.colAlbaranClientePendiente,
            this.colAlbaranClienteListado,
            this.colAlbaranClienteEnviado,
            this.colAlbaranClienteAgenteFk,
            this.colAlbaranClienteDetallecajaFk,
            this.colAlbaranClienteArqueado,
            this.colAlbaranClienteTraspasado,
            this.colAlbaranClienteNumPresup,
            this.colAlbaranClienteSeriePresup,
            this.colAlbaranClienteEjercicioPresup,
            this.colAlbaranClienteNumObra,
            this.colAlbaranClienteEjercicioObra,
            this.colAlbaranClienteCancelado,
            this.colAlbaranClienteTotmanoobra,
            this.colAlbaranClienteTotmaterial,
            this.colAlbaranClienteTotgastos,
            this.colAlbaranClienteAlbProv,
            this.colAlbaranClientePorcRetencion,
            this.colAlbaranClienteImporteRetencion,
            this.colAlbaranClienteOConceptoDesc,
            this.colAlbaranClienteOConceptoImporte,
            this.colAlbaranClienteTotalCobrar,
            this.colAlbaranclienteCodzona,
            this.colAlbCliLineaCapitulo,
            this.colAlbaranClienteNummovimiento,
            this.colCecontaContab,
            this.colAlbaranclienteFormaPagoWeb,
            this.colAlbaranClienteBase1,
            this.colAlbaranClientePorcIva1,
            this.colAlbaranClienteImpIva1,
            this.colAlbaranClientePorcRec1,
            this.colAlbaranClienteImpRec1,
            this.colAlbaranClienteBase2,
            this.colAlbaranClientePorcIva2,
            this.colAlbaranClienteImpIva2,
            this.colAlbaranClientePorcRec2,
            this.colAlbaranClienteImpRec2,
            this.colAlbaranClienteBase3,
            this.colAlbaranClientePorcIva3,
            this.colAlbaranClienteImpIva3,
            this.colAlbaranClienteExenta,
            this.colAlbaranClientePorcRec3,
            this.colAlbaranClienteImpRec3,
            this.colseleccionado,
            this.colimpselec,
            this.coltotalcobraralb});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colAlbaranClienteId
            // 
            this.colAlbaranClienteId.FieldName = "AlbaranClienteId";
            this.colAlbaranClienteId.Name = "colAlbaranClienteId";
            // 
            // colAlbaranClienteNum
            // 
            this.colAlbaranClienteNum.Caption = "Número Albarán";
            this.colAlbaranClienteNum.FieldName = "AlbaranClienteNum";
            this.colAlbaranClienteNum.Name = "colAlbaranClienteNum";
            this.colAlbaranClienteNum.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNum.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteNum.Visible = true;
            this.colAlbaranClienteNum.VisibleIndex = 1;
            this.colAlbaranClienteNum.Width = 72;
            // 
            // colAlbaranClienteFecha
            // 
            this.colAlbaranClienteFecha.FieldName = "AlbaranClienteFecha";
            this.colAlbaranClienteFecha.Name = "colAlbaranClienteFecha";
            this.colAlbaranClienteFecha.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFecha.OptionsColumn.ReadOnly = true;
            // 
            // colAlbaranClienteSerie
            // 
            this.colAlbaranClienteSerie.Caption = "Serie Albarán";
            this.colAlbaranClienteSerie.FieldName = "AlbaranClienteSerie";
            this.colAlbaranClienteSerie.Name = "colAlbaranClienteSerie";
            this.colAlbaranClienteSerie.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteSerie.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteSerie.Visible = true;
            this.colAlbaranClienteSerie.VisibleIndex = 0;
            this.colAlbaranClienteSerie.Width = 83;
            // 
            // colAlbaranClienteActivo
            // 
            this.colAlbaranClienteActivo.FieldName = "AlbaranClienteActivo";
            this.colAlbaranClienteActivo.Name = "colAlbaranClienteActivo";
            // 
            // colAlbaranClienteBaseImp
            // 
            this.colAlbaranClienteBaseImp.FieldName = "AlbaranClienteBaseImp";
            this.colAlbaranClienteBaseImp.Name = "colAlbaranClienteBaseImp";
            // 
            // colAlbaranClienteIVA
            // 
            this.colAlbaranClienteIVA.FieldName = "AlbaranClienteIVA";
            this.colAlbaranClienteIVA.Name = "colAlbaranClienteIVA";
            // 
            // colAlbaranClienteRE
            // 
            this.colAlbaranClienteRE.FieldName = "AlbaranClienteRE";
            this.colAlbaranClienteRE.Name = "colAlbaranClienteRE";
            // 
            // colAlbaranClienteStatusFacturado
            // 
            this.colAlbaranClienteStatusFacturado.FieldName = "AlbaranClienteStatusFacturado";
            this.colAlbaranClienteStatusFacturado.Name = "colAlbaranClienteStatusFacturado";
            // 
            // colAlbaranClienteSerieFactura
            // 
            this.colAlbaranClienteSerieFactura.Caption = "Serie Factura";
            this.colAlbaranClienteSerieFactura.FieldName = "AlbaranClienteSerieFactura";
            this.colAlbaranClienteSerieFactura.Name = "colAlbaranClienteSerieFactura";
            this.colAlbaranClienteSerieFactura.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteSerieFactura.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteSerieFactura.Width = 57;
            // 
            // colAlbaranClienteNumeroFactura
            // 
            this.colAlbaranClienteNumeroFactura.Caption = "Nº Factura";
            this.colAlbaranClienteNumeroFactura.FieldName = "AlbaranClienteNumeroFactura";
            this.colAlbaranClienteNumeroFactura.Name = "colAlbaranClienteNumeroFactura";
            this.colAlbaranClienteNumeroFactura.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteNumeroFactura.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteNumeroFactura.Width = 48;
            // 
            // colAlbaranClienteFechaFactura
            // 
            this.colAlbaranClienteFechaFactura.FieldName = "AlbaranClienteFechaFactura";
            this.colAlbaranClienteFechaFactura.Name = "colAlbaranClienteFechaFactura";
            // 
            // colAlbaranClienteUserFactura
            // 
            this.colAlbaranClienteUserFactura.FieldName = "AlbaranClienteUserFactura";
            this.colAlbaranClienteUserFactura.Name = "colAlbaranClienteUserFactura";
            // 
            // colAlbaranClienteFechaUserFactura
            // 
            this.colAlbaranClienteFechaUserFactura.FieldName = "AlbaranClienteFechaUserFactura";
            this.colAlbaranClienteFechaUserFactura.Name = "colAlbaranClienteFechaUserFactura";
            // 
            // colAlbaranClienteImporte
            // 
            this.colAlbaranClienteImporte.Caption = "Total Documento";
            this.colAlbaranClienteImporte.FieldName = "AlbaranClienteImporte";
            this.colAlbaranClienteImporte.Name = "colAlbaranClienteImporte";
            this.colAlbaranClienteImporte.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteImporte.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteImporte.Width = 70;
            // 
            // colAlbaranClienteEjercicio
            // 
            this.colAlbaranClienteEjercicio.Caption = "Ejercicio Albarán";
            this.colAlbaranClienteEjercicio.FieldName = "AlbaranClienteEjercicio";
            this.colAlbaranClienteEjercicio.Name = "colAlbaranClienteEjercicio";
            this.colAlbaranClienteEjercicio.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteEjercicio.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteEjercicio.Visible = true;
            this.colAlbaranClienteEjercicio.VisibleIndex = 2;
            this.colAlbaranClienteEjercicio.Width = 82;
            // 
            // colAlbaranClientePeriodo
            // 
            this.colAlbaranClientePeriodo.FieldName = "AlbaranClientePeriodo";
            this.colAlbaranClientePeriodo.Name = "colAlbaranClientePeriodo";
            // 
            // colAlbaranClienteRowVersion
            // 
            this.colAlbaranClienteRowVersion.FieldName = "AlbaranClienteRowVersion";
            this.colAlbaranClienteRowVersion.Name = "colAlbaranClienteRowVersion";
            // 
            // colAlbaranClienteCodCliente
            // 
            this.colAlbaranClienteCodCliente.FieldName = "AlbaranClienteCodCliente";
            this.colAlbaranClienteCodCliente.Name = "colAlbaranClienteCodCliente";
            // 
            // colAlbaranClienteCligrupoFk
            // 
            this.colAlbaranClienteCligrupoFk.FieldName = "AlbaranClienteCligrupoFk";
            this.colAlbaranClienteCligrupoFk.Name = "colAlbaranClienteCligrupoFk";
            // 
            // colAlbaranClienteClinombre
            // 
            this.colAlbaranClienteClinombre.FieldName = "AlbaranClienteClinombre";
            this.colAlbaranClienteClinombre.Name = "colAlbaranClienteClinombre";
            // 
            // colAlbaranClienteClirazonSocial
            // 
            this.colAlbaranClienteClirazonSocial.FieldName = "AlbaranClienteClirazonSocial";
            this.colAlbaranClienteClirazonSocial.Name = "colAlbaranClienteClirazonSocial";
            // 
            // colAlbaranClienteClitipoIdentificacionFk
            // 
            this.colAlbaranClienteClitipoIdentificacionFk.FieldName = "AlbaranClienteClitipoIdentificacionFk";
            this.colAlbaranClienteClitipoIdentificacionFk.Name = "colAlbaranClienteClitipoIdentificacionFk";
            // 
            // colAlbaranClienteCliidentificacionFiscal
            // 
            this.colAlbaranClienteCliidentificacionFiscal.FieldName = "AlbaranClienteCliidentificacionFiscal";
            this.colAlbaranClienteCliidentificacionFiscal.Name = "colAlbaranClienteCliidentificacionFiscal";
            // 
            // colAlbaranClienteClitipoCalleEnv
            // 
            this.colAlbaranClienteClitipoCalleEnv.FieldName = "AlbaranClienteClitipoCalleEnv";
            this.colAlbaranClienteClitipoCalleEnv.Name = "colAlbaranClienteClitipoCalleEnv";
            // 
            // colAlbaranClienteClicalleEnv
            // 
            this.colAlbaranClienteClicalleEnv.FieldName = "AlbaranClienteClicalleEnv";
            this.colAlbaranClienteClicalleEnv.Name = "colAlbaranClienteClicalleEnv";
            // 
            // colAlbaranClienteClilocalidadEnv
            // 
            this.colAlbaranClienteClilocalidadEnv.FieldName = "AlbaranClienteClilocalidadEnv";
            this.colAlbaranClienteClilocalidadEnv.Name = "colAlbaranClienteClilocalidadEnv";
            // 
            // colAlbaranClienteCliprovEnvio
            // 
            this.colAlbaranClienteCliprovEnvio.FieldName = "AlbaranClienteCliprovEnvio";
            this.colAlbaranClienteCliprovEnvio.Name = "colAlbaranClienteCliprovEnvio";
            // 
            // colAlbaranClienteClipaisEnvio
            // 
            this.colAlbaranClienteClipaisEnvio.FieldName = "AlbaranClienteClipaisEnvio";
            this.colAlbaranClienteClipaisEnvio.Name = "colAlbaranClienteClipaisEnvio";
            // 
            // colAlbaranClienteClicalleFact
            // 
            this.colAlbaranClienteClicalleFact.FieldName = "AlbaranClienteClicalleFact";
            this.colAlbaranClienteClicalleFact.Name = "colAlbaranClienteClicalleFact";
            // 
            // colAlbaranClienteClilocalidadFact
            // 
            this.colAlbaranClienteClilocalidadFact.FieldName = "AlbaranClienteClilocalidadFact";
            this.colAlbaranClienteClilocalidadFact.Name = "colAlbaranClienteClilocalidadFact";
            // 
            // colAlbaranClienteCliprovinciaFact
            // 
            this.colAlbaranClienteCliprovinciaFact.FieldName = "AlbaranClienteCliprovinciaFact";
            this.colAlbaranClienteCliprovinciaFact.Name = "colAlbaranClienteCliprovinciaFact";
            // 
            // colAlbaranClienteClipaisFact
            // 
            this.colAlbaranClienteClipaisFact.FieldName = "AlbaranClienteClipaisFact";
            this.colAlbaranClienteClipaisFact.Name = "colAlbaranClienteClipaisFact";
            // 
            // colAlbaranClienteClicodPostalEnvio
            // 
            this.colAlbaranClienteClicodPostalEnvio.FieldName = "AlbaranClienteClicodPostalEnvio";
            this.colAlbaranClienteClicodPostalEnvio.Name = "colAlbaranClienteClicodPostalEnvio";
            // 
            // colAlbaranClienteClicodPostalFact
            // 
            this.colAlbaranClienteClicodPostalFact.FieldName = "AlbaranClienteClicodPostalFact";
            this.colAlbaranClienteClicodPostalFact.Name = "colAlbaranClienteClicodPostalFact";
            // 
            // colAlbaranClienteClitelefono
            // 
            this.colAlbaranClienteClitelefono.FieldName = "AlbaranClienteClitelefono";
            this.colAlbaranClienteClitelefono.Name = "colAlbaranClienteClitelefono";
            // 
            // colAlbaranClienteClitipoCalleFact
            // 
            this.colAlbaranClienteClitipoCalleFact.FieldName = "AlbaranClienteClitipoCalleFact";
            this.colAlbaranClienteClitipoCalleFact.Name = "colAlbaranClienteClitipoCalleFact";
            // 
            // colAlbaranClienteClioLocalidadEnv
            // 
            this.colAlbaranClienteClioLocalidadEnv.FieldName = "AlbaranClienteClioLocalidadEnv";
            this.colAlbaranClienteClioLocalidadEnv.Name = "colAlbaranClienteClioLocalidadEnv";
            // 
            // colAlbaranClienteClioLocalidadFact
            // 
            this.colAlbaranClienteClioLocalidadFact.FieldName = "AlbaranClienteClioLocalidadFact";
            this.colAlbaranClienteClioLocalidadFact.Name = "colAlbaranClienteClioLocalidadFact";
            // 
            // colAlbaranClienteCligrupoIva
            // 
            this.colAlbaranClienteCligrupoIva.FieldName = "AlbaranClienteCligrupoIva";
            this.colAlbaranClienteCligrupoIva.Name = "colAlbaranClienteCligrupoIva";
            // 
            // colAlbaranClienteClicondicionPagoFk
            // 
            this.colAlbaranClienteClicondicionPagoFk.FieldName = "AlbaranClienteClicondicionPagoFk";
            this.colAlbaranClienteClicondicionPagoFk.Name = "colAlbaranClienteClicondicionPagoFk";
            // 
            // colAlbaranClienteClibancoCodigo
            // 
            this.colAlbaranClienteClibancoCodigo.FieldName = "AlbaranClienteClibancoCodigo";
            this.colAlbaranClienteClibancoCodigo.Name = "colAlbaranClienteClibancoCodigo";
            // 
            // colAlbaranClienteClibancoOficina
            // 
            this.colAlbaranClienteClibancoOficina.FieldName = "AlbaranClienteClibancoOficina";
            this.colAlbaranClienteClibancoOficina.Name = "colAlbaranClienteClibancoOficina";
            // 
            // colAlbaranClienteClibancoDC
            // 
            this.colAlbaranClienteClibancoDC.FieldName = "AlbaranClienteClibancoDC";
            this.colAlbaranClienteClibancoDC.Name = "colAlbaranClienteClibancoDC";
            // 
            // colAlbaranClienteClibancoCuenta
            // 
            this.colAlbaranClienteClibancoCuenta.FieldName = "AlbaranClienteClibancoCuenta";
            this.colAlbaranClienteClibancoCuenta.Name = "colAlbaranClienteClibancoCuenta";
            // 
            // colAlbaranClienteFalta
            // 
            this.colAlbaranClienteFalta.FieldName = "AlbaranClienteFalta";
            this.colAlbaranClienteFalta.Name = "colAlbaranClienteFalta";
            // 
            // colAlbaranClienteFmodifica
            // 
            this.colAlbaranClienteFmodifica.FieldName = "AlbaranClienteFmodifica";
            this.colAlbaranClienteFmodifica.Name = "colAlbaranClienteFmodifica";
            // 
            // colAlbaranClienteUserAlta
            // 
            this.colAlbaranClienteUserAlta.FieldName = "AlbaranClienteUserAlta";
            this.colAlbaranClienteUserAlta.Name = "colAlbaranClienteUserAlta";
            // 
            // colAlbaranClienteUserMod
            // 
            this.colAlbaranClienteUserMod.FieldName = "AlbaranClienteUserMod";
            this.colAlbaranClienteUserMod.Name = "colAlbaranClienteUserMod";
            // 
            // colAlbaranClienteObservacion
            // 
            this.colAlbaranClienteObservacion.FieldName = "AlbaranClienteObservacion";
            this.colAlbaranClienteObservacion.Name = "colAlbaranClienteObservacion";
            // 
            // colAlbaranClienteNotaInterna
            // 
            this.colAlbaranClienteNotaInterna.FieldName = "AlbaranClienteNotaInterna";
            this.colAlbaranClienteNotaInterna.Name = "colAlbaranClienteNotaInterna";
            // 
            // colAlbaranClienteFacturaEjercicio
            // 
            this.colAlbaranClienteFacturaEjercicio.Caption = "Ejercicio Factura";
            this.colAlbaranClienteFacturaEjercicio.FieldName = "AlbaranClienteFacturaEjercicio";
            this.colAlbaranClienteFacturaEjercicio.Name = "colAlbaranClienteFacturaEjercicio";
            this.colAlbaranClienteFacturaEjercicio.OptionsColumn.AllowEdit = false;
            this.colAlbaranClienteFacturaEjercicio.OptionsColumn.ReadOnly = true;
            this.colAlbaranClienteFacturaEjercicio.Width = 67;
            // 
            // colAlbaranClienteFacturaPeriodo
            // 
            this.colAlbaranClienteFacturaPeriodo.FieldName = "AlbaranClienteFacturaPeriodo";
            this.colAlbaranClienteFacturaPeriodo.Name = "colAlbaranClienteFacturaPeriodo";
            // 
            // colAlbaranClienteTipo
            // 
            this.colAlbaranClienteTipo.FieldName = "AlbaranClienteTipo";
            this.colAlbaranClienteTipo.Name = "colAlbaranClienteTipo";
            // 
            // colAlbaranClienteCajeroAlta
            // 
            this.colAlbaranClienteCajeroAlta.FieldName = "AlbaranClienteCajeroAlta";
            this.colAlbaranClienteCajeroAlta.Name = "colAlbaranClienteCajeroAlta";
            // 
            // colAlbaranClienteClitelefonoFact
            // 
            this.colAlbaranClienteClitelefonoFact.FieldName = "AlbaranClienteClitelefonoFact";
            this.colAlbaranClienteClitelefonoFact.Name = "colAlbaranClienteClitelefonoFact";
            // 
            // colAlbaranClienteFacturaPagada
            // 
            this.colAlbaranClienteFacturaPagada.FieldName = "AlbaranClienteFacturaPagada";
            this.colAlbaranClienteFacturaPagada.Name = "colAlbaranClienteFacturaPagada";
            // 
            // colAlbaranClienteAlbaranPagado
            // 
            this.colAlbaranClienteAlbaranPagado.FieldName = "AlbaranClienteAlbaranPagado";
            this.colAlbaranClienteAlbaranPagado.Name = "colAlbaranClienteAlbaranPagado";
            // 
            // colAlbaranClienteFactCondPagoFk
            // 
            this.colAlbaranClienteFactCondPagoFk.FieldName = "AlbaranClienteFactCondPagoFk";
            this.colAlbaranClienteFactCondPagoFk.Name = "colAlbaranClienteFactCondPagoFk";
            // 
            // colAlbaranClienteFacturaFk
            // 
            this.colAlbaranClienteFacturaFk.FieldName = "AlbaranClienteFacturaFk";
            this.colAlbaranClienteFacturaFk.Name = "colAlbaranClienteFacturaFk";
            // 
            // colAlbaranClienteCliaplicaRE
            // 
            this.colAlbaranClienteCliaplicaRE.FieldName = "AlbaranClienteCliaplicaRE";
            this.colAlbaranClienteCliaplicaRE.Name = "colAlbaranClienteCliaplicaRE";
            // 
            // colAlbaranClienteCaja
            // 
            this.colAlbaranClienteCaja.FieldName = "AlbaranClienteCaja";
            this.colAlbaranClienteCaja.Name = "colAlbaranClienteCaja";
            // 
            // colAlbaranClienteTipoVenta
            // 
            this.colAlbaranClienteTipoVenta.FieldName = "AlbaranClienteTipoVenta";
            this.colAlbaranClienteTipoVenta.Name = "colAlbaranClienteTipoVenta";
            // 
            // colAlbaranClientePendiente
            // 
            this.colAlbaranClientePendiente.Caption = "Pendiente Cobro";
            this.colAlbaranClientePendiente.FieldName = "AlbaranClientePendiente";
            this.colAlbaranClientePendiente.Name = "colAlbaranClientePendiente";
            this.colAlbaranClientePendiente.OptionsColumn.AllowEdit = false;
            this.colAlbaranClientePendiente.OptionsColumn.ReadOnly = true;
            this.colAlbaranClientePendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClientePendiente", "{0:n2}")});
            this.colAlbaranClientePendiente.Visible = true;
            this.colAlbaranClientePendiente.VisibleIndex = 4;
            this.colAlbaranClientePendiente.Width = 67;
            // 
            // colAlbaranClienteListado
            // 
            this.colAlbaranClienteListado.FieldName = "AlbaranClienteListado";
            this.colAlbaranClienteListado.Name = "colAlbaranClienteListado";
            // 
            // colAlbaranClienteEnviado
            // 
            this.colAlbaranClienteEnviado.FieldName = "AlbaranClienteEnviado";
            this.colAlbaranClienteEnviado.Name = "colAlbaranClienteEnviado";
            // 
            // colAlbaranClienteAgenteFk
            // 
            this.colAlbaranClienteAgenteFk.FieldName = "AlbaranClienteAgenteFk";
            this.colAlbaranClienteAgenteFk.Name = "colAlbaranClienteAgenteFk";
            // 
            // colAlbaranClienteDetallecajaFk
            // 
            this.colAlbaranClienteDetallecajaFk.FieldName = "AlbaranClienteDetallecajaFk";
            this.colAlbaranClienteDetallecajaFk.Name = "colAlbaranClienteDetallecajaFk";
            // 
            // colAlbaranClienteArqueado
            // 
            this.colAlbaranClienteArqueado.FieldName = "AlbaranClienteArqueado";
            this.colAlbaranClienteArqueado.Name = "colAlbaranClienteArqueado";
            // 
            // colAlbaranClienteTraspasado
            // 
            this.colAlbaranClienteTraspasado.FieldName = "AlbaranClienteTraspasado";
            this.colAlbaranClienteTraspasado.Name = "colAlbaranClienteTraspasado";
            // 
            // colAlbaranClienteNumPresup
            // 
            this.colAlbaranClienteNumPresup.FieldName = "AlbaranClienteNumPresup";
            this.colAlbaranClienteNumPresup.Name = "colAlbaranClienteNumPresup";
            // 
            // colAlbaranClienteSeriePresup
            // 
            this.colAlbaranClienteSeriePresup.FieldName = "AlbaranClienteSeriePresup";
            this.colAlbaranClienteSeriePresup.Name = "colAlbaranClienteSeriePresup";
            // 
            // colAlbaranClienteEjercicioPresup
            // 
            this.colAlbaranClienteEjercicioPresup.FieldName = "AlbaranClienteEjercicioPresup";
            this.colAlbaranClienteEjercicioPresup.Name = "colAlbaranClienteEjercicioPresup";
            // 
            // colAlbaranClienteNumObra
            // 
            this.colAlbaranClienteNumObra.FieldName = "AlbaranClienteNumObra";
            this.colAlbaranClienteNumObra.Name = "colAlbaranClienteNumObra";
            // 
            // colAlbaranClienteEjercicioObra
            // 
            this.colAlbaranClienteEjercicioObra.FieldName = "AlbaranClienteEjercicioObra";
            this.colAlbaranClienteEjercicioObra.Name = "colAlbaranClienteEjercicioObra";
            // 
            // colAlbaranClienteCancelado
            // 
            this.colAlbaranClienteCancelado.FieldName = "AlbaranClienteCancelado";
            this.colAlbaranClienteCancelado.Name = "colAlbaranClienteCancelado";
            // 
            // colAlbaranClienteTotmanoobra
            // 
            this.colAlbaranClienteTotmanoobra.FieldName = "AlbaranClienteTotmanoobra";
            this.colAlbaranClienteTotmanoobra.Name = "colAlbaranClienteTotmanoobra";
            // 
            // colAlbaranClienteTotmaterial
            // 
            this.colAlbaranClienteTotmaterial.FieldName = "AlbaranClienteTotmaterial";
            this.colAlbaranClienteTotmaterial.Name = "colAlbaranClienteTotmaterial";
            // 
            // colAlbaranClienteTotgastos
            // 
            this.colAlbaranClienteTotgastos.FieldName = "AlbaranClienteTotgastos";
            this.colAlbaranClienteTotgastos.Name = "colAlbaranClienteTotgastos";
            // 
            // colAlbaranClienteAlbProv
            // 
            this.colAlbaranClienteAlbProv.FieldName = "AlbaranClienteAlbProv";
            this.colAlbaranClienteAlbProv.Name = "colAlbaranClienteAlbProv";
            // 
            // colAlbaranClientePorcRetencion
            // 
            this.colAlbaranClientePorcRetencion.FieldName = "AlbaranClientePorcRetencion";
            this.colAlbaranClientePorcRetencion.Name = "colAlbaranClientePorcRetencion";
            // 
            // colAlbaranClienteImporteRetencion
            // 
            this.colAlbaranClienteImporteRetencion.FieldName = "AlbaranClienteImporteRetencion";
            this.colAlbaranClienteImporteRetencion.Name = "colAlbaranClienteImporteRetencion";
            // 
            // colAlbaranClienteOConceptoDesc
            // 
            this.colAlbaranClienteOConceptoDesc.FieldName = "AlbaranClienteOConceptoDesc";
            this.colAlbaranClienteOConceptoDesc.Name = "colAlbaranClienteOConceptoDesc";
            // 
            // colAlbaranClienteOConceptoImporte
            // 
            this.colAlbaranClienteOConceptoImporte.FieldName = "AlbaranClienteOConceptoImporte";
            this.colAlbaranClienteOConceptoImporte.Name = "colAlbaranClienteOConceptoImporte";
            // 
            // colAlbaranClienteTotalCobrar
            // 
            this.colAlbaranClienteTotalCobrar.FieldName = "AlbaranClienteTotalCobrar";
            this.colAlbaranClienteTotalCobrar.Name = "colAlbaranClienteTotalCobrar";
            this.colAlbaranClienteTotalCobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClienteTotalCobrar", "{0:n2}")});
            // 
            // colAlbaranclienteCodzona
            // 
            this.colAlbaranclienteCodzona.FieldName = "AlbaranclienteCodzona";
            this.colAlbaranclienteCodzona.Name = "colAlbaranclienteCodzona";
            // 
            // colAlbCliLineaCapitulo
            // 
            this.colAlbCliLineaCapitulo.FieldName = "AlbCliLineaCapitulo";
            this.colAlbCliLineaCapitulo.Name = "colAlbCliLineaCapitulo";
            // 
            // colAlbaranClienteNummovimiento
            // 
            this.colAlbaranClienteNummovimiento.FieldName = "AlbaranClienteNummovimiento";
            this.colAlbaranClienteNummovimiento.Name = "colAlbaranClienteNummovimiento";
            // 
            // colCecontaContab
            // 
            this.colCecontaContab.FieldName = "CecontaContab";
            this.colCecontaContab.Name = "colCecontaContab";
            // 
            // colAlbaranclienteFormaPagoWeb
            // 
            this.colAlbaranclienteFormaPagoWeb.FieldName = "AlbaranclienteFormaPagoWeb";
            this.colAlbaranclienteFormaPagoWeb.Name = "colAlbaranclienteFormaPagoWeb";
            // 
            // colAlbaranClienteBase1
            // 
            this.colAlbaranClienteBase1.FieldName = "AlbaranClienteBase1";
            this.colAlbaranClienteBase1.Name = "colAlbaranClienteBase1";
            // 
            // colAlbaranClientePorcIva1
            // 
            this.colAlbaranClientePorcIva1.FieldName = "AlbaranClientePorcIva1";
            this.colAlbaranClientePorcIva1.Name = "colAlbaranClientePorcIva1";
            // 
            // colAlbaranClienteImpIva1
            // 
            this.colAlbaranClienteImpIva1.FieldName = "AlbaranClienteImpIva1";
            this.colAlbaranClienteImpIva1.Name = "colAlbaranClienteImpIva1";
            // 
            // colAlbaranClientePorcRec1
            // 
            this.colAlbaranClientePorcRec1.FieldName = "AlbaranClientePorcRec1";
            this.colAlbaranClientePorcRec1.Name = "colAlbaranClientePorcRec1";
            // 
            // colAlbaranClienteImpRec1
            // 
            this.colAlbaranClienteImpRec1.FieldName = "AlbaranClienteImpRec1";
            this.colAlbaranClienteImpRec1.Name = "colAlbaranClienteImpRec1";
            // 
            // colAlbaranClienteBase2
            // 
            this.colAlbaranClienteBase2.FieldName = "AlbaranClienteBase2";
            this.colAlbaranClienteBase2.Name = "colAlbaranClienteBase2";
            // 
            // colAlbaranClientePorcIva2
            // 
            this.colAlbaranClientePorcIva2.FieldName = "AlbaranClientePorcIva2";
            this.colAlbaranClientePorcIva2.Name = "colAlbaranClientePorcIva2";
            // 
            // colAlbaranClienteImpIva2
            // 
            this.colAlbaranClienteImpIva2.FieldName = "AlbaranClienteImpIva2";
            this.colAlbaranClienteImpIva2.Name = "colAlbaranClienteImpIva2";
            // 
            // colAlbaranClientePorcRec2
            // 
            this.colAlbaranClientePorcRec2.FieldName = "AlbaranClientePorcRec2";
            this.colAlbaranClientePorcRec2.Name = "colAlbaranClientePorcRec2";
            // 
            // colAlbaranClienteImpRec2
            // 
            this.colAlbaranClienteImpRec2.FieldName = "AlbaranClienteImpRec2";
            this.colAlbaranClienteImpRec2.Name = "colAlbaranClienteImpRec2";
            // 
            // colAlbaranClienteBase3
            // 
            this.colAlbaranClienteBase3.FieldName = "AlbaranClienteBase3";
            this.colAlbaranClienteBase3.Name = "colAlbaranClienteBase3";
            // 
            // colAlbaranClientePorcIva3
            // 
            this.colAlbaranClientePorcIva3.FieldName = "AlbaranClientePorcIva3";
            this.colAlbaranClientePorcIva3.Name = "colAlbaranClientePorcIva3";
            // 
            // colAlbaranClienteImpIva3
            // 
            this.colAlbaranClienteImpIva3.FieldName = "AlbaranClienteImpIva3";
            this.colAlbaranClienteImpIva3.Name = "colAlbaranClienteImpIva3";
            // 
            // colAlbaranClienteExenta
            // 
            this.colAlbaranClienteExenta.FieldName = "AlbaranClienteExenta";
            this.colAlbaranClienteExenta.Name = "colAlbaranClienteExenta";
            // 
            // colAlbaranClientePorcRec3
            // 
            this.colAlbaranClientePorcRec3.FieldName = "AlbaranClientePorcRec3";
            this.colAlbaranClientePorcRec3.Name = "colAlbaranClientePorcRec3";
            // 
            // colAlbaranClienteImpRec3
            // 
            this.colAlbaranClienteImpRec3.FieldName = "AlbaranClienteImpRec3";
            this.colAlbaranClienteImpRec3.Name = "colAlbaranClienteImpRec3";
            // 
            // colseleccionado
            // 
            this.colseleccionado.AppearanceCell.BackColor = System.Drawing.Color.DarkRed;
            this.colseleccionado.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.colseleccionado.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colseleccionado.Caption = "Doc. Seleccionado";
            this.colseleccionado.FieldName = "colseleccionado";
            this.colseleccionado.Name = "colseleccionado";
            this.colseleccionado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colimpselec
            // 
            this.colimpselec.AppearanceCell.ForeColor = System.Drawing.Color.Transparent;
            this.colimpselec.Caption = "Importe Asignado";
            this.colimpselec.FieldName = "AlbaranClienteImpAsig";
            this.colimpselec.Name = "colimpselec";
            this.colimpselec.OptionsColumn.AllowEdit = false;
            this.colimpselec.OptionsColumn.ReadOnly = true;
            this.colimpselec.Visible = true;
            this.colimpselec.VisibleIndex = 5;
            this.colimpselec.Width = 74;
            // 
            // coltotalcobraralb
            // 
            this.coltotalcobraralb.Caption = "Total Albarán";
            this.coltotalcobraralb.FieldName = "AlbaranClienteTotalCobrar";
            this.coltotalcobraralb.Name = "coltotalcobraralb";
            this.coltotalcobraralb.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClienteTotalCobrar", "{0:n2}")});
            this.coltotalcobraralb.Visible = true;
            this.coltotalcobraralb.VisibleIndex = 3;
            // 
            // lblpendiente
            // 
            this.lblpendiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblpendiente.AutoSize = true;
            this.lblpendiente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpendiente.ForeColor = System.Drawing.Color.Red;
            this.lblpendiente.Location = new System.Drawing.Point(423, 598);
            this.lblpendiente.Name = "lblpendiente";
            this.lblpendiente.Size = new System.Drawing.Size(48, 13);
            this.lblpendiente.TabIndex = 44;
            this.lblpendiente.Text = "label10";
            this.lblpendiente.Visible = false;
            // 
            // chklinea
            // 
            this.chklinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chklinea.AutoSize = true;
            this.chklinea.Location = new System.Drawing.Point(619, 619);
            this.chklinea.Name = "chklinea";
            this.chklinea.Size = new System.Drawing.Size(254, 17);
            this.chklinea.TabIndex = 43;
            this.chklinea.Text = "Añadir Línea descriptiva del cobro al documento";
            this.chklinea.UseVisualStyleBackColor = true;
            this.chklinea.Visible = false;
            // 
            // grupoventas
            // 
            this.grupoventas.Controls.Add(this.edtpdtefac);
            this.grupoventas.Controls.Add(label11);
            this.grupoventas.Controls.Add(this.edtpdtalb);
            this.grupoventas.Controls.Add(label10);
            this.grupoventas.Controls.Add(this.edtsaldoriesgo);
            this.grupoventas.Controls.Add(this.edtprocenriesgo);
            this.grupoventas.Controls.Add(label36);
            this.grupoventas.Controls.Add(label34);
            this.grupoventas.Location = new System.Drawing.Point(29, 542);
            this.grupoventas.Name = "grupoventas";
            this.grupoventas.Size = new System.Drawing.Size(350, 94);
            this.grupoventas.TabIndex = 76;
            this.grupoventas.TabStop = false;
            this.grupoventas.Text = "Riesgo del Cliente:";
            // 
            // edtpdtefac
            // 
            this.edtpdtefac.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtpdtefac.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtpdtefac.AutoEllipsis = true;
            this.edtpdtefac.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.edtpdtefac.Location = new System.Drawing.Point(71, 67);
            this.edtpdtefac.Name = "edtpdtefac";
            this.edtpdtefac.Size = new System.Drawing.Size(128, 21);
            this.edtpdtefac.TabIndex = 86;
            this.edtpdtefac.Text = "0000000000,00";
            // 
            // edtpdtalb
            // 
            this.edtpdtalb.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtpdtalb.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtpdtalb.AutoEllipsis = true;
            this.edtpdtalb.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.edtpdtalb.Location = new System.Drawing.Point(71, 43);
            this.edtpdtalb.Name = "edtpdtalb";
            this.edtpdtalb.Size = new System.Drawing.Size(128, 21);
            this.edtpdtalb.TabIndex = 85;
            this.edtpdtalb.Text = "0000000000,00";
            // 
            // edtsaldoriesgo
            // 
            this.edtsaldoriesgo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtsaldoriesgo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtsaldoriesgo.AutoEllipsis = true;
            this.edtsaldoriesgo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.edtsaldoriesgo.Location = new System.Drawing.Point(71, 19);
            this.edtsaldoriesgo.Name = "edtsaldoriesgo";
            this.edtsaldoriesgo.Size = new System.Drawing.Size(128, 21);
            this.edtsaldoriesgo.TabIndex = 83;
            this.edtsaldoriesgo.Text = "0000000000,00";
            // 
            // edtprocenriesgo
            // 
            this.edtprocenriesgo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.edtprocenriesgo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtprocenriesgo.AutoEllipsis = true;
            this.edtprocenriesgo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.edtprocenriesgo.Location = new System.Drawing.Point(254, 17);
            this.edtprocenriesgo.Name = "edtprocenriesgo";
            this.edtprocenriesgo.Size = new System.Drawing.Size(87, 21);
            this.edtprocenriesgo.TabIndex = 82;
            this.edtprocenriesgo.Text = "0,00% ";
            // 
            // frmCobroMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 682);
            this.Name = "frmCobroMultiple";
            this.Text = "Cobro múltiple de pendientes";
            this.Titulo = "Cobro múltiple de pendientes";
            this.Load += new System.EventHandler(this.frmCobroMultiple_Load);
            this.Shown += new System.EventHandler(this.frmCobroMultiple_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCobroMultiple_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.pcabecera.ResumeLayout(false);
            this.pcabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.prejilla.ResumeLayout(false);
            this.prejilla.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlfactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewfactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.grupoventas.ResumeLayout(false);
            this.grupoventas.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



        private System.Windows.Forms.Panel pcabecera;
        private System.Windows.Forms.Panel prejilla;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bttBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bttCancel;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtcli;
        private System.Windows.Forms.TextBox lblcli;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteBaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteRE;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteStatusFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteSerieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFechaUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCligrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitipoIdentificacionFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClicondicionPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFalta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteUserAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteUserMod;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNotaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCajeroAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteClitelefonoFact;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaPagada;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteAlbaranPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFactCondPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteFacturaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCaja;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTipoVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteListado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEnviado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteAgenteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteDetallecajaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteArqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTraspasado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNumPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteSeriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEjercicioPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNumObra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteEjercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotmanoobra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotmaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotgastos;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteAlbProv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImporteRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteOConceptoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteOConceptoImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranclienteCodzona;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCapitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteNummovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranclienteFormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteExenta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClientePorcRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colseleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colimpselec;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;


        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal8;


        private Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private System.Windows.Forms.CheckBox chklinea;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private System.Windows.Forms.Label lblpendiente;


        private Informes.CachedpruebasCrystal cachedpruebasCrystal15;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private System.Windows.Forms.ComboBox comboBoxMetodo;

        private DevExpress.XtraGrid.GridControl gridControlfactura;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewfactura;
        private System.Windows.Forms.BindingSource bindingSource2;
        private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colidfac;
        private DevExpress.XtraGrid.Columns.GridColumn colnumerofactura;
        private DevExpress.XtraGrid.Columns.GridColumn colseriefac;
        private DevExpress.XtraGrid.Columns.GridColumn colejerciciofactura;
        private DevExpress.XtraGrid.Columns.GridColumn Coltotalcobrafactura;
        private DevExpress.XtraGrid.Columns.GridColumn colpendientefac;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcobraralb;
        private DevExpress.XtraGrid.Columns.GridColumn colcobradofac;
        private DevExpress.XtraGrid.Columns.GridColumn colimporasigfac;
        private System.Windows.Forms.Label label15;

        System.Collections.Generic.List<int> marcadosFactura = new System.Collections.Generic.List<int>();
        System.Collections.Generic.List<int> descartadosFactura = new System.Collections.Generic.List<int>();
        private System.Windows.Forms.GroupBox grupoventas;
        private DevExpress.XtraEditors.LabelControl edtsaldoriesgo;
        private DevExpress.XtraEditors.LabelControl edtprocenriesgo;
        private DevExpress.XtraEditors.LabelControl edtpdtefac;
        private DevExpress.XtraEditors.LabelControl edtpdtalb;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtimporte;



    }
}
