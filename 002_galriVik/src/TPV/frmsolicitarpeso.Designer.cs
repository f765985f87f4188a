namespace galriVik.TPV
{
    partial class frmsolicitarpeso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmsolicitarpeso));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtprecio = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.edtpeso = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.edtpreciokilo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpreciokilo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(415, 301);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(415, 33);
            this.lblTitulo.Text = "Obtener Peso Balanza";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(415, 301);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btncancela,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.toolStripSeparator2});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 247);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(415, 54);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 48;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btncancela
            // 
            this.btncancela.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btncancela.AutoSize = false;
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(122, 51);
            this.btncancela.Text = "Cancelar";
            this.btncancela.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(122, 51);
            this.bSalir.Text = "Obtener Peso (P)";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnacepta.AutoSize = false;
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(122, 51);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtprecio);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.edtpeso);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.edtpreciokilo);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(415, 214);
            this.panel3.TabIndex = 49;
            this.panel3.Tag = "999";
            // 
            // edtprecio
            // 
            this.edtprecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtprecio.Location = new System.Drawing.Point(166, 154);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtprecio.Properties.Appearance.Options.UseFont = true;
            this.edtprecio.Properties.Appearance.Options.UseTextOptions = true;
            this.edtprecio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtprecio.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtprecio.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtprecio.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtprecio.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtprecio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtprecio.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtprecio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtprecio.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtprecio.Properties.AutoHeight = false;
            this.edtprecio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtprecio.Properties.DisplayFormat.FormatString = "C2";
            this.edtprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprecio.Properties.EditFormat.FormatString = "C2";
            this.edtprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprecio.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtprecio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtprecio.Properties.Mask.EditMask = "c2";
            this.edtprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtprecio.Properties.ReadOnly = true;
            this.edtprecio.Size = new System.Drawing.Size(98, 21);
            this.edtprecio.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "Precio de lo pesado :";
            // 
            // edtpeso
            // 
            this.edtpeso.EditValue = "0,000";
            this.edtpeso.Location = new System.Drawing.Point(166, 73);
            this.edtpeso.Name = "edtpeso";
            this.edtpeso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.edtpeso.Properties.Appearance.Options.UseFont = true;
            this.edtpeso.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpeso.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpeso.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtpeso.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtpeso.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpeso.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpeso.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtpeso.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtpeso.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtpeso.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtpeso.Properties.AutoHeight = false;
            this.edtpeso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtpeso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpeso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpeso.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtpeso.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpeso.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.edtpeso.Properties.MaskSettings.Set("mask", "n3");
            this.edtpeso.Properties.MaxLength = 7;
            this.edtpeso.Properties.ReadOnly = true;
            this.edtpeso.Size = new System.Drawing.Size(118, 33);
            this.edtpeso.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(92, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Peso :";
            // 
            // edtpreciokilo
            // 
            this.edtpreciokilo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtpreciokilo.Location = new System.Drawing.Point(166, 31);
            this.edtpreciokilo.Name = "edtpreciokilo";
            this.edtpreciokilo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtpreciokilo.Properties.Appearance.Options.UseFont = true;
            this.edtpreciokilo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpreciokilo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpreciokilo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtpreciokilo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtpreciokilo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpreciokilo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpreciokilo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtpreciokilo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtpreciokilo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtpreciokilo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtpreciokilo.Properties.AutoHeight = false;
            this.edtpreciokilo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtpreciokilo.Properties.DisplayFormat.FormatString = "C2";
            this.edtpreciokilo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciokilo.Properties.EditFormat.FormatString = "C2";
            this.edtpreciokilo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpreciokilo.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtpreciokilo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpreciokilo.Properties.Mask.EditMask = "c2";
            this.edtpreciokilo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpreciokilo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpreciokilo.Properties.ReadOnly = true;
            this.edtpreciokilo.Size = new System.Drawing.Size(98, 21);
            this.edtpreciokilo.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(46, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Precio Por Kilo :";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmsolicitarpeso
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 301);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmsolicitarpeso.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmsolicitarpeso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Titulo = "Obtener Peso Balanza";
            this.Activated += new System.EventHandler(this.frmsolicitarpeso_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmsolicitarpeso_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmsolicitarpeso_FormClosed);
            this.Load += new System.EventHandler(this.frmsolicitarpeso_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsolicitarpeso_KeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpreciokilo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit edtprecio;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit edtpeso;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edtpreciokilo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer timer1;
    }
}
