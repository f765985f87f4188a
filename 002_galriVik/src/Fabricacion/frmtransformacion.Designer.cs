namespace galriVik.Fabricacion
{
    partial class frmtransformacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtransformacion));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnSerieO = new System.Windows.Forms.Button();
            this.btnloteO = new System.Windows.Forms.Button();
            this.edtcantO = new DevExpress.XtraEditors.TextEdit();
            this.lblalmaO = new System.Windows.Forms.TextBox();
            this.edtalmaO = new DevExpress.XtraEditors.ButtonEdit();
            this.lblartiO = new System.Windows.Forms.TextBox();
            this.edtartiO = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbproceso = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnSerieD = new System.Windows.Forms.Button();
            this.btnloteD = new System.Windows.Forms.Button();
            this.edtcantD = new DevExpress.XtraEditors.TextEdit();
            this.lblalmaD = new System.Windows.Forms.TextBox();
            this.edtalmaD = new DevExpress.XtraEditors.ButtonEdit();
            this.lblartiD = new System.Windows.Forms.TextBox();
            this.edtartiD = new DevExpress.XtraEditors.ButtonEdit();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnrealiza = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label producto_codproveedorLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmaO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtartiO.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmaD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtartiD.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.cmbproceso);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(904, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbproceso, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(904, 33);
            this.lblTitulo.Text = "Realizar Proceso de Transformación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(904, 450);
            // 
            // producto_codproveedorLabel
            // 
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Location = new System.Drawing.Point(19, 30);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new System.Drawing.Size(57, 13);
            producto_codproveedorLabel.TabIndex = 38;
            producto_codproveedorLabel.Text = "Producto :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(19, 57);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 41;
            label1.Text = "Almacén :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(19, 91);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(57, 13);
            label2.TabIndex = 42;
            label2.Text = "Cantidad :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(107, 223);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(52, 13);
            label3.TabIndex = 43;
            label3.Text = "Proceso :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(19, 91);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(57, 13);
            label4.TabIndex = 42;
            label4.Text = "Cantidad :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(19, 57);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(54, 13);
            label5.TabIndex = 41;
            label5.Text = "Almacén :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(19, 30);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(57, 13);
            label6.TabIndex = 38;
            label6.Text = "Producto :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnSerieO);
            this.groupBox1.Controls.Add(this.btnloteO);
            this.groupBox1.Controls.Add(this.edtcantO);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.lblalmaO);
            this.groupBox1.Controls.Add(this.edtalmaO);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.lblartiO);
            this.groupBox1.Controls.Add(this.edtartiO);
            this.groupBox1.Controls.Add(producto_codproveedorLabel);
            this.groupBox1.Location = new System.Drawing.Point(24, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(845, 118);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Artículo Origen";
            // 
            // BtnSerieO
            // 
            this.BtnSerieO.Enabled = false;
            this.BtnSerieO.Location = new System.Drawing.Point(582, 86);
            this.BtnSerieO.Name = "BtnSerieO";
            this.BtnSerieO.Size = new System.Drawing.Size(168, 23);
            this.BtnSerieO.TabIndex = 45;
            this.BtnSerieO.Text = "Asginar Nº Serie (Sin Hacer)";
            this.BtnSerieO.UseVisualStyleBackColor = true;
            this.BtnSerieO.Visible = false;
            this.BtnSerieO.Click += new System.EventHandler(this.BtnSerieO_Click);
            // 
            // btnloteO
            // 
            this.btnloteO.Enabled = false;
            this.btnloteO.Location = new System.Drawing.Point(382, 86);
            this.btnloteO.Name = "btnloteO";
            this.btnloteO.Size = new System.Drawing.Size(168, 23);
            this.btnloteO.TabIndex = 44;
            this.btnloteO.Text = "Asginar Nº Lote";
            this.btnloteO.UseVisualStyleBackColor = true;
            this.btnloteO.Click += new System.EventHandler(this.btnloteO_Click);
            // 
            // edtcantO
            // 
            this.edtcantO.EditValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.edtcantO.Location = new System.Drawing.Point(86, 88);
            this.edtcantO.Name = "edtcantO";
            this.edtcantO.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcantO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcantO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantO.Properties.Mask.EditMask = "n3";
            this.edtcantO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcantO.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcantO.Properties.MaxLength = 10;
            this.edtcantO.Size = new System.Drawing.Size(96, 20);
            this.edtcantO.TabIndex = 43;
            // 
            // lblalmaO
            // 
            this.lblalmaO.Enabled = false;
            this.lblalmaO.Location = new System.Drawing.Point(195, 53);
            this.lblalmaO.Name = "lblalmaO";
            this.lblalmaO.Size = new System.Drawing.Size(399, 21);
            this.lblalmaO.TabIndex = 40;
            this.lblalmaO.TabStop = false;
            this.lblalmaO.Tag = "I";
            // 
            // edtalmaO
            // 
            this.edtalmaO.Location = new System.Drawing.Point(86, 54);
            this.edtalmaO.Name = "edtalmaO";
            this.edtalmaO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtalmaO.Size = new System.Drawing.Size(90, 20);
            this.edtalmaO.TabIndex = 39;
            this.edtalmaO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtalmaO_ButtonClick);
            this.edtalmaO.Validated += new System.EventHandler(this.edtalmaO_Validated);
            // 
            // lblartiO
            // 
            this.lblartiO.Enabled = false;
            this.lblartiO.Location = new System.Drawing.Point(195, 26);
            this.lblartiO.Name = "lblartiO";
            this.lblartiO.Size = new System.Drawing.Size(399, 21);
            this.lblartiO.TabIndex = 37;
            this.lblartiO.TabStop = false;
            this.lblartiO.Tag = "I";
            // 
            // edtartiO
            // 
            this.edtartiO.Location = new System.Drawing.Point(86, 27);
            this.edtartiO.Name = "edtartiO";
            this.edtartiO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtartiO.Size = new System.Drawing.Size(90, 20);
            this.edtartiO.TabIndex = 36;
            this.edtartiO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtartiO_ButtonClick);
            this.edtartiO.Validated += new System.EventHandler(this.edtartiO_Validated);
            // 
            // cmbproceso
            // 
            this.cmbproceso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbproceso.FormattingEnabled = true;
            this.cmbproceso.Location = new System.Drawing.Point(219, 220);
            this.cmbproceso.Name = "cmbproceso";
            this.cmbproceso.Size = new System.Drawing.Size(422, 21);
            this.cmbproceso.TabIndex = 31;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtnSerieD);
            this.groupBox2.Controls.Add(this.btnloteD);
            this.groupBox2.Controls.Add(this.edtcantD);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(this.lblalmaD);
            this.groupBox2.Controls.Add(this.edtalmaD);
            this.groupBox2.Controls.Add(label5);
            this.groupBox2.Controls.Add(this.lblartiD);
            this.groupBox2.Controls.Add(this.edtartiD);
            this.groupBox2.Controls.Add(label6);
            this.groupBox2.Location = new System.Drawing.Point(24, 263);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(845, 118);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Artículo Destino";
            // 
            // BtnSerieD
            // 
            this.BtnSerieD.Enabled = false;
            this.BtnSerieD.Location = new System.Drawing.Point(582, 86);
            this.BtnSerieD.Name = "BtnSerieD";
            this.BtnSerieD.Size = new System.Drawing.Size(168, 23);
            this.BtnSerieD.TabIndex = 45;
            this.BtnSerieD.Text = "Asginar Nº Serie (Sin Hacer)";
            this.BtnSerieD.UseVisualStyleBackColor = true;
            this.BtnSerieD.Visible = false;
            this.BtnSerieD.Click += new System.EventHandler(this.BtnSerieD_Click);
            // 
            // btnloteD
            // 
            this.btnloteD.Enabled = false;
            this.btnloteD.Location = new System.Drawing.Point(382, 86);
            this.btnloteD.Name = "btnloteD";
            this.btnloteD.Size = new System.Drawing.Size(168, 23);
            this.btnloteD.TabIndex = 44;
            this.btnloteD.Text = "Asginar Nº Lote";
            this.btnloteD.UseVisualStyleBackColor = true;
            this.btnloteD.Click += new System.EventHandler(this.btnloteD_Click);
            // 
            // edtcantD
            // 
            this.edtcantD.EditValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.edtcantD.Location = new System.Drawing.Point(86, 88);
            this.edtcantD.Name = "edtcantD";
            this.edtcantD.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcantD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcantD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantD.Properties.Mask.EditMask = "n3";
            this.edtcantD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcantD.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcantD.Properties.MaxLength = 10;
            this.edtcantD.Size = new System.Drawing.Size(96, 20);
            this.edtcantD.TabIndex = 43;
            // 
            // lblalmaD
            // 
            this.lblalmaD.Enabled = false;
            this.lblalmaD.Location = new System.Drawing.Point(195, 53);
            this.lblalmaD.Name = "lblalmaD";
            this.lblalmaD.Size = new System.Drawing.Size(399, 21);
            this.lblalmaD.TabIndex = 40;
            this.lblalmaD.TabStop = false;
            this.lblalmaD.Tag = "I";
            // 
            // edtalmaD
            // 
            this.edtalmaD.Location = new System.Drawing.Point(86, 54);
            this.edtalmaD.Name = "edtalmaD";
            this.edtalmaD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtalmaD.Size = new System.Drawing.Size(90, 20);
            this.edtalmaD.TabIndex = 39;
            this.edtalmaD.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtalmaD_ButtonClick);
            this.edtalmaD.Validated += new System.EventHandler(this.edtalmaD_Validated);
            // 
            // lblartiD
            // 
            this.lblartiD.Enabled = false;
            this.lblartiD.Location = new System.Drawing.Point(195, 26);
            this.lblartiD.Name = "lblartiD";
            this.lblartiD.Size = new System.Drawing.Size(399, 21);
            this.lblartiD.TabIndex = 37;
            this.lblartiD.TabStop = false;
            this.lblartiD.Tag = "I";
            // 
            // edtartiD
            // 
            this.edtartiD.Location = new System.Drawing.Point(86, 27);
            this.edtartiD.Name = "edtartiD";
            this.edtartiD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtartiD.Size = new System.Drawing.Size(90, 20);
            this.edtartiD.TabIndex = 36;
            this.edtartiD.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtartiD_ButtonClick);
            this.edtartiD.Validated += new System.EventHandler(this.edtartiD_Validated);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.btnrealiza});
            this.botonera.Location = new System.Drawing.Point(0, 421);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(904, 29);
            this.botonera.TabIndex = 97;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnguarda.Image = Resource22.system_log_out;
            this.btnguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(65, 26);
            this.btnguarda.Text = "Cerrar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnrealiza
            // 
            this.btnrealiza.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnrealiza.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrealiza.Name = "btnrealiza";
            this.btnrealiza.Size = new System.Drawing.Size(156, 26);
            this.btnrealiza.Text = "Realizar Transformación";
            this.btnrealiza.Click += new System.EventHandler(this.btnrealiza_Click);
            // 
            // frmtransformacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 450);
            this.Name = "frmtransformacion";
            this.Text = "Realizar Proceso de Transformación";
            this.Titulo = "Realizar Proceso de Transformación";
            this.Load += new System.EventHandler(this.frmtransformacion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmtransformacion_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmaO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtartiO.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtalmaD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtartiD.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox lblalmaO;
        private DevExpress.XtraEditors.ButtonEdit edtalmaO;
        private System.Windows.Forms.TextBox lblartiO;
        private DevExpress.XtraEditors.ButtonEdit edtartiO;
        private DevExpress.XtraEditors.TextEdit edtcantO;
        private System.Windows.Forms.Button BtnSerieO;
        private System.Windows.Forms.Button btnloteO;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtnSerieD;
        private System.Windows.Forms.Button btnloteD;
        private DevExpress.XtraEditors.TextEdit edtcantD;
        private System.Windows.Forms.TextBox lblalmaD;
        private DevExpress.XtraEditors.ButtonEdit edtalmaD;
        private System.Windows.Forms.TextBox lblartiD;
        private DevExpress.XtraEditors.ButtonEdit edtartiD;
        private System.Windows.Forms.ComboBox cmbproceso;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnrealiza;
    }
}
