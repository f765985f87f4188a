namespace galriVik.TPV
{
    partial class FrmNewCobroAcuenta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewCobroAcuenta));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnvercliente = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bttCancelar = new System.Windows.Forms.ToolStripButton();
            this.bbizum = new System.Windows.Forms.RadioButton();
            this.bTarjeta = new System.Windows.Forms.RadioButton();
            this.bEfectivo = new System.Windows.Forms.RadioButton();
            this.btnfechaapertura = new System.Windows.Forms.Button();
            this.butonsaldo = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.observacion = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.fecha = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.edicliente = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEntregado = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.observacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edicliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntregado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.txtEntregado);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.cmbclavesCobro);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edicliente);
            this.gradientPanel1.Controls.Add(this.btnfechaapertura);
            this.gradientPanel1.Controls.Add(this.butonsaldo);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.observacion);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.fecha);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.bbizum);
            this.gradientPanel1.Controls.Add(this.bTarjeta);
            this.gradientPanel1.Controls.Add(this.bEfectivo);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(619, 490);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bEfectivo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bTarjeta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bbizum, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.fecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.observacion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.butonsaldo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnfechaapertura, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edicliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbclavesCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtEntregado, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(619, 33);
            this.lblTitulo.Text = "Cobro A Cuenta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(619, 490);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguardar,
            this.toolStripSeparator1,
            this.btnvercliente,
            this.toolStripSeparator2,
            this.bttCancelar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 436);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(619, 54);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnguardar
            // 
            this.btnguardar.AutoSize = false;
            this.btnguardar.Image = Resource32.media_floppy_guardar_;
            this.btnguardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 51);
            this.btnguardar.Text = "Guardar Cobro";
            this.btnguardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // btnvercliente
            // 
            this.btnvercliente.AutoSize = false;
            this.btnvercliente.Image = Resource32.edit_find_replace_Ver_y_Modificar_;
            this.btnvercliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnvercliente.Name = "btnvercliente";
            this.btnvercliente.Size = new System.Drawing.Size(130, 51);
            this.btnvercliente.Text = "Ver Cobros A Cuenta";
            this.btnvercliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnvercliente.Click += new System.EventHandler(this.btnvercliente_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // bttCancelar
            // 
            this.bttCancelar.AutoSize = false;
            this.bttCancelar.Image = Resource32.system_log_out1_salir_;
            this.bttCancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancelar.Name = "bttCancelar";
            this.bttCancelar.Size = new System.Drawing.Size(100, 50);
            this.bttCancelar.Text = "Salir";
            this.bttCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bttCancelar.ToolTipText = "Cancelar";
            this.bttCancelar.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // bbizum
            // 
            this.bbizum.Appearance = System.Windows.Forms.Appearance.Button;
            this.bbizum.AutoCheck = false;
            this.bbizum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bbizum.Location = new System.Drawing.Point(305, 210);
            this.bbizum.Name = "bbizum";
            this.bbizum.Size = new System.Drawing.Size(69, 57);
            this.bbizum.TabIndex = 190;
            this.bbizum.Tag = "";
            this.bbizum.Text = "Bizum";
            this.bbizum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bbizum.UseVisualStyleBackColor = true;
            this.bbizum.CheckedChanged += new System.EventHandler(this.bbizum_CheckedChanged);
            this.bbizum.Click += new System.EventHandler(this.bbizum_Click);
            // 
            // bTarjeta
            // 
            this.bTarjeta.Appearance = System.Windows.Forms.Appearance.Button;
            this.bTarjeta.AutoCheck = false;
            this.bTarjeta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTarjeta.Location = new System.Drawing.Point(217, 210);
            this.bTarjeta.Name = "bTarjeta";
            this.bTarjeta.Size = new System.Drawing.Size(67, 57);
            this.bTarjeta.TabIndex = 189;
            this.bTarjeta.Tag = "";
            this.bTarjeta.Text = "Tarjeta";
            this.bTarjeta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bTarjeta.UseVisualStyleBackColor = true;
            this.bTarjeta.Click += new System.EventHandler(this.bTarjeta_Click);
            // 
            // bEfectivo
            // 
            this.bEfectivo.Appearance = System.Windows.Forms.Appearance.Button;
            this.bEfectivo.AutoCheck = false;
            this.bEfectivo.Checked = true;
            this.bEfectivo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bEfectivo.Location = new System.Drawing.Point(128, 210);
            this.bEfectivo.Name = "bEfectivo";
            this.bEfectivo.Size = new System.Drawing.Size(67, 57);
            this.bEfectivo.TabIndex = 188;
            this.bEfectivo.Tag = "";
            this.bEfectivo.Text = "Efectivo";
            this.bEfectivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bEfectivo.UseVisualStyleBackColor = true;
            this.bEfectivo.CheckedChanged += new System.EventHandler(this.bEfectivo_CheckedChanged);
            this.bEfectivo.Click += new System.EventHandler(this.bEfectivo_Click);
            // 
            // btnfechaapertura
            // 
            this.btnfechaapertura.Image = Resource32.input_keyboard;
            this.btnfechaapertura.Location = new System.Drawing.Point(238, 98);
            this.btnfechaapertura.Name = "btnfechaapertura";
            this.btnfechaapertura.Size = new System.Drawing.Size(55, 54);
            this.btnfechaapertura.TabIndex = 199;
            this.btnfechaapertura.TabStop = false;
            this.btnfechaapertura.UseVisualStyleBackColor = true;
            this.btnfechaapertura.Click += new System.EventHandler(this.btnfechaapertura_Click);
            // 
            // butonsaldo
            // 
            this.butonsaldo.Image = Resource32.input_keyboard;
            this.butonsaldo.Location = new System.Drawing.Point(245, 342);
            this.butonsaldo.Name = "butonsaldo";
            this.butonsaldo.Size = new System.Drawing.Size(55, 54);
            this.butonsaldo.TabIndex = 198;
            this.butonsaldo.TabStop = false;
            this.butonsaldo.UseVisualStyleBackColor = true;
            this.butonsaldo.Click += new System.EventHandler(this.butonsaldo_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(41, 361);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 17);
            this.label5.TabIndex = 197;
            this.label5.Text = "Cantidad";
            // 
            // button2
            // 
            this.button2.Image = Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(528, 150);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);
            this.button2.TabIndex = 196;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // observacion
            // 
            this.observacion.EditValue = "";
            this.observacion.Location = new System.Drawing.Point(129, 166);
            this.observacion.Name = "observacion";
            this.observacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.observacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.observacion.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.observacion.Properties.Appearance.Options.UseBackColor = true;
            this.observacion.Properties.Appearance.Options.UseFont = true;
            this.observacion.Properties.Appearance.Options.UseForeColor = true;
            this.observacion.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.observacion.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.observacion.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.observacion.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.observacion.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.observacion.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.observacion.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.observacion.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.observacion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.observacion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.observacion.Size = new System.Drawing.Size(393, 22);
            this.observacion.TabIndex = 3;
            this.observacion.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(25, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 17);
            this.label3.TabIndex = 195;
            this.label3.Text = "Observación";
            // 
            // fecha
            // 
            this.fecha.EditValue = "";
            this.fecha.Enabled = false;
            this.fecha.Location = new System.Drawing.Point(129, 114);
            this.fecha.Name = "fecha";
            this.fecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fecha.Properties.Appearance.Options.UseFont = true;
            this.fecha.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.fecha.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.fecha.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.fecha.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.fecha.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.fecha.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.fecha.Properties.DisplayFormat.FormatString = "d";
            this.fecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fecha.Properties.EditFormat.FormatString = "d";
            this.fecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fecha.Size = new System.Drawing.Size(103, 22);
            this.fecha.TabIndex = 2;
            this.fecha.TabStop = false;
            this.fecha.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(70, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 194;
            this.label2.Text = "Fecha";
            // 
            // edicliente
            // 
            this.edicliente.EditValue = "";
            this.edicliente.Location = new System.Drawing.Point(129, 70);
            this.edicliente.Name = "edicliente";
            this.edicliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edicliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edicliente.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edicliente.Properties.Appearance.Options.UseBackColor = true;
            this.edicliente.Properties.Appearance.Options.UseFont = true;
            this.edicliente.Properties.Appearance.Options.UseForeColor = true;
            this.edicliente.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edicliente.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edicliente.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edicliente.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edicliente.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edicliente.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edicliente.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edicliente.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edicliente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edicliente.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edicliente.Properties.ReadOnly = true;
            this.edicliente.Size = new System.Drawing.Size(393, 22);
            this.edicliente.TabIndex = 1;
            this.edicliente.TabStop = false;
            this.edicliente.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(63, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 201;
            this.label1.Text = "Cliente";
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(129, 293);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbclavesCobro.Properties.Appearance.Options.UseFont = true;
            this.cmbclavesCobro.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbclavesCobro.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbclavesCobro.Properties.AutoHeight = false;
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.DropDownItemHeight = 54;
            this.cmbclavesCobro.Properties.DropDownRows = 15;
            this.cmbclavesCobro.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(245, 33);
            this.cmbclavesCobro.TabIndex = 203;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(25, 301);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 17);
            this.label4.TabIndex = 204;
            this.label4.Text = "Clave Cobro";
            // 
            // txtEntregado
            // 
            this.txtEntregado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEntregado.Location = new System.Drawing.Point(128, 355);
            this.txtEntregado.Name = "txtEntregado";
            this.txtEntregado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregado.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtEntregado.Properties.Appearance.Options.UseFont = true;
            this.txtEntregado.Properties.Appearance.Options.UseForeColor = true;
            this.txtEntregado.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEntregado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEntregado.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtEntregado.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtEntregado.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEntregado.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEntregado.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtEntregado.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.txtEntregado.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEntregado.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtEntregado.Properties.AutoHeight = false;
            this.txtEntregado.Properties.DisplayFormat.FormatString = "c2";
            this.txtEntregado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEntregado.Properties.EditFormat.FormatString = "c2";
            this.txtEntregado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEntregado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEntregado.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtEntregado.Properties.MaskSettings.Set("mask", "c2");
            this.txtEntregado.Size = new System.Drawing.Size(111, 28);
            this.txtEntregado.TabIndex = 5;
            // 
            // FrmNewCobroAcuenta
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 490);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmNewCobroAcuenta.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmNewCobroAcuenta";
            this.Text = "Cobro A Cuenta";
            this.Titulo = "Cobro A Cuenta";
            this.Load += new System.EventHandler(this.FrmNewCobroAcuenta_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNewCobroAcuenta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.observacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edicliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntregado.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bttCancelar;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private System.Windows.Forms.RadioButton bbizum;
        private System.Windows.Forms.RadioButton bTarjeta;
        private System.Windows.Forms.RadioButton bEfectivo;
        private System.Windows.Forms.Button btnfechaapertura;
        private System.Windows.Forms.Button butonsaldo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.TextEdit observacion;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit fecha;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit edicliente;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtEntregado;
        private System.Windows.Forms.ToolStripButton btnvercliente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
