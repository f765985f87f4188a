namespace galriVik.TPV
{
    partial class FrmCierreTactil
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCierreTactil));
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bNueva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnmovimientos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btndiariocaja = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.button2 = new System.Windows.Forms.Button();
            this.detallaCaja_observacionTextBox = new DevExpress.XtraEditors.TextEdit();
            this.eRP_CAJA_DETALLEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajaDS = new TiendaDatos.CajaDS();
            this.label3 = new System.Windows.Forms.Label();
            this.detalleCaja_fAperturaTextBox = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tCambioInicial = new DevExpress.XtraEditors.TextEdit();
            this.butonsaldo = new System.Windows.Forms.Button();
            this.edtsaldoactual = new System.Windows.Forms.Label();
            this.edtefectivo = new DevExpress.XtraEditors.TextEdit();
            this.btnfechaapertura = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detallaCaja_observacionTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJA_DETALLEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleCaja_fAperturaTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCambioInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtefectivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.btnfechaapertura);
            this.gradientPanel1.Controls.Add(this.edtefectivo);
            this.gradientPanel1.Controls.Add(this.edtsaldoactual);
            this.gradientPanel1.Controls.Add(this.butonsaldo);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.tCambioInicial);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.detallaCaja_observacionTextBox);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.detalleCaja_fAperturaTextBox);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 382);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detalleCaja_fAperturaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.detallaCaja_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCambioInicial, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.butonsaldo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtsaldoactual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtefectivo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnfechaapertura, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Control de Caja";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 382);
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguardar,
            this.toolStripSeparator4,
            this.bNueva,
            this.toolStripSeparator1,
            this.btnmovimientos,
            this.toolStripSeparator3,
            this.btndiariocaja,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 328);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(800, 54);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 82;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnguardar
            // 
            this.btnguardar.AutoSize = false;
            this.btnguardar.Image = Resource32.media_floppy_guardar_;
            this.btnguardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 51);
            this.btnguardar.Text = "Guardar";
            this.btnguardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 54);
            // 
            // bNueva
            // 
            this.bNueva.AutoSize = false;
            this.bNueva.Image = Resource32.system_lock_screen_cerrar_caja_de_venta_;
            this.bNueva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNueva.Name = "bNueva";
            this.bNueva.Size = new System.Drawing.Size(100, 51);
            this.bNueva.Text = "Cerrar Caja";
            this.bNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bNueva.Click += new System.EventHandler(this.bNueva_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // btnmovimientos
            // 
            this.btnmovimientos.AutoSize = false;
            this.btnmovimientos.Image = Resource32.folder__saved_search_filtrar_;
            this.btnmovimientos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmovimientos.Name = "btnmovimientos";
            this.btnmovimientos.Size = new System.Drawing.Size(100, 51);
            this.btnmovimientos.Text = "Movimientos";
            this.btnmovimientos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnmovimientos.Click += new System.EventHandler(this.btnmovimientos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 54);
            // 
            // btndiariocaja
            // 
            this.btndiariocaja.AutoSize = false;
            this.btndiariocaja.Image = Resource32.format_justify_fill_lista;
            this.btndiariocaja.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndiariocaja.Name = "btndiariocaja";
            this.btndiariocaja.Size = new System.Drawing.Size(100, 51);
            this.btndiariocaja.Text = "Diario de Caja";
            this.btndiariocaja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btndiariocaja.Click += new System.EventHandler(this.btndiariocaja_Click);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(100, 51);
            this.bSalir.Text = "Salir ";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // button2
            // 
            this.button2.Image = Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(595, 112);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);
            this.button2.TabIndex = 179;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // detallaCaja_observacionTextBox
            // 
            this.detallaCaja_observacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detallaCaja_observacion", true));
            this.detallaCaja_observacionTextBox.EditValue = "";
            this.detallaCaja_observacionTextBox.Location = new System.Drawing.Point(163, 128);
            this.detallaCaja_observacionTextBox.Name = "detallaCaja_observacionTextBox";
            this.detallaCaja_observacionTextBox.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.detallaCaja_observacionTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detallaCaja_observacionTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.detallaCaja_observacionTextBox.Properties.Appearance.Options.UseBackColor = true;
            this.detallaCaja_observacionTextBox.Properties.Appearance.Options.UseFont = true;
            this.detallaCaja_observacionTextBox.Properties.Appearance.Options.UseForeColor = true;
            this.detallaCaja_observacionTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.detallaCaja_observacionTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.detallaCaja_observacionTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detallaCaja_observacionTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detallaCaja_observacionTextBox.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.detallaCaja_observacionTextBox.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.detallaCaja_observacionTextBox.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.detallaCaja_observacionTextBox.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.detallaCaja_observacionTextBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detallaCaja_observacionTextBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detallaCaja_observacionTextBox.Size = new System.Drawing.Size(426, 22);
            this.detallaCaja_observacionTextBox.TabIndex = 2;
            this.detallaCaja_observacionTextBox.Tag = "";
            this.detallaCaja_observacionTextBox.Validated += new System.EventHandler(this.detallaCaja_observacionTextBox_Validated);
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
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(59, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 17);
            this.label3.TabIndex = 177;
            this.label3.Text = "Observación";
            // 
            // detalleCaja_fAperturaTextBox
            // 
            this.detalleCaja_fAperturaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_fApertura", true));
            this.detalleCaja_fAperturaTextBox.EditValue = "";
            this.detalleCaja_fAperturaTextBox.Enabled = false;
            this.detalleCaja_fAperturaTextBox.Location = new System.Drawing.Point(163, 81);
            this.detalleCaja_fAperturaTextBox.Name = "detalleCaja_fAperturaTextBox";
            this.detalleCaja_fAperturaTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detalleCaja_fAperturaTextBox.Properties.Appearance.Options.UseFont = true;
            this.detalleCaja_fAperturaTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.detalleCaja_fAperturaTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.detalleCaja_fAperturaTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detalleCaja_fAperturaTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detalleCaja_fAperturaTextBox.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.detalleCaja_fAperturaTextBox.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.detalleCaja_fAperturaTextBox.Properties.DisplayFormat.FormatString = "d";
            this.detalleCaja_fAperturaTextBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detalleCaja_fAperturaTextBox.Properties.EditFormat.FormatString = "d";
            this.detalleCaja_fAperturaTextBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detalleCaja_fAperturaTextBox.Size = new System.Drawing.Size(103, 22);
            this.detalleCaja_fAperturaTextBox.TabIndex = 1;
            this.detalleCaja_fAperturaTextBox.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(43, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 17);
            this.label2.TabIndex = 175;
            this.label2.Text = "Fecha Apertura";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(43, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 17);
            this.label5.TabIndex = 181;
            this.label5.Text = "Saldo Apertura";
            // 
            // tCambioInicial
            // 
            this.tCambioInicial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eRP_CAJA_DETALLEBindingSource, "detalleCaja_CambioInical", true));
            this.tCambioInicial.EditValue = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.tCambioInicial.Location = new System.Drawing.Point(163, 176);
            this.tCambioInicial.Name = "tCambioInicial";
            this.tCambioInicial.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.tCambioInicial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tCambioInicial.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.tCambioInicial.Properties.Appearance.Options.UseBackColor = true;
            this.tCambioInicial.Properties.Appearance.Options.UseFont = true;
            this.tCambioInicial.Properties.Appearance.Options.UseForeColor = true;
            this.tCambioInicial.Properties.Appearance.Options.UseTextOptions = true;
            this.tCambioInicial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tCambioInicial.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.tCambioInicial.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.tCambioInicial.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.tCambioInicial.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.tCambioInicial.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.tCambioInicial.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.tCambioInicial.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.tCambioInicial.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.tCambioInicial.Properties.DisplayFormat.FormatString = "c2";
            this.tCambioInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tCambioInicial.Properties.EditFormat.FormatString = "c2";
            this.tCambioInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tCambioInicial.Properties.Mask.EditMask = "c2";
            this.tCambioInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tCambioInicial.Size = new System.Drawing.Size(103, 22);
            this.tCambioInicial.TabIndex = 3;
            this.tCambioInicial.Validated += new System.EventHandler(this.tCambioInicial_Validated);
            // 
            // butonsaldo
            // 
            this.butonsaldo.Image = Resource32.input_keyboard;
            this.butonsaldo.Location = new System.Drawing.Point(272, 160);
            this.butonsaldo.Name = "butonsaldo";
            this.butonsaldo.Size = new System.Drawing.Size(55, 54);
            this.butonsaldo.TabIndex = 182;
            this.butonsaldo.TabStop = false;
            this.butonsaldo.UseVisualStyleBackColor = true;
            this.butonsaldo.Click += new System.EventHandler(this.butonsaldo_Click);
            // 
            // edtsaldoactual
            // 
            this.edtsaldoactual.AutoSize = true;
            this.edtsaldoactual.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtsaldoactual.Location = new System.Drawing.Point(59, 233);
            this.edtsaldoactual.Name = "edtsaldoactual";
            this.edtsaldoactual.Size = new System.Drawing.Size(93, 17);
            this.edtsaldoactual.TabIndex = 184;
            this.edtsaldoactual.Text = "Saldo Actual";
            // 
            // edtefectivo
            // 
            this.edtefectivo.EditValue = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.edtefectivo.Enabled = false;
            this.edtefectivo.Location = new System.Drawing.Point(163, 230);
            this.edtefectivo.Name = "edtefectivo";
            this.edtefectivo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtefectivo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtefectivo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtefectivo.Properties.Appearance.Options.UseBackColor = true;
            this.edtefectivo.Properties.Appearance.Options.UseFont = true;
            this.edtefectivo.Properties.Appearance.Options.UseForeColor = true;
            this.edtefectivo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtefectivo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtefectivo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtefectivo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtefectivo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtefectivo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtefectivo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtefectivo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtefectivo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtefectivo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtefectivo.Properties.DisplayFormat.FormatString = "c2";
            this.edtefectivo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtefectivo.Properties.EditFormat.FormatString = "c2";
            this.edtefectivo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtefectivo.Properties.Mask.EditMask = "c2";
            this.edtefectivo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtefectivo.Size = new System.Drawing.Size(103, 22);
            this.edtefectivo.TabIndex = 4;
            this.edtefectivo.TabStop = false;
            // 
            // btnfechaapertura
            // 
            this.btnfechaapertura.Image = Resource32.input_keyboard;
            this.btnfechaapertura.Location = new System.Drawing.Point(272, 65);
            this.btnfechaapertura.Name = "btnfechaapertura";
            this.btnfechaapertura.Size = new System.Drawing.Size(55, 54);
            this.btnfechaapertura.TabIndex = 186;
            this.btnfechaapertura.TabStop = false;
            this.btnfechaapertura.UseVisualStyleBackColor = true;
            this.btnfechaapertura.Click += new System.EventHandler(this.btnfechaapertura_Click);
            // 
            // FrmCierreTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 382);
            this.Name = "FrmCierreTactil";
            this.Text = "Control de Caja";
            this.Titulo = "Control de Caja";
            this.Load += new System.EventHandler(this.FrmCierreTactil_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCierreTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detallaCaja_observacionTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJA_DETALLEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleCaja_fAperturaTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCambioInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtefectivo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bNueva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnmovimientos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btndiariocaja;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.TextEdit detallaCaja_observacionTextBox;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit detalleCaja_fAperturaTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit tCambioInicial;
        private System.Windows.Forms.Label edtsaldoactual;
        private System.Windows.Forms.Button butonsaldo;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.TextEdit edtefectivo;
        private TiendaDatos.CajaDS cajaDS;
        private System.Windows.Forms.BindingSource eRP_CAJA_DETALLEBindingSource;
        private System.Windows.Forms.Button btnfechaapertura;
    }
}
