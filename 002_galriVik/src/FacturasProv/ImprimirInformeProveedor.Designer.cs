namespace galriVik.FacturasProv
{
    partial class ImprimirInformeProveedor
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
            this.cmbTipos = new System.Windows.Forms.ComboBox();
            this.cmbDisenos = new System.Windows.Forms.ComboBox();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bVistaPrevia = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.tsEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tCopias = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lblmsg = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RadioPDF = new System.Windows.Forms.RadioButton();
            this.RadioWord = new System.Windows.Forms.RadioButton();
            this.RadioExcell = new System.Windows.Forms.RadioButton();
            this.RadioImpresora = new System.Windows.Forms.RadioButton();
            this.DialogoGuarda = new System.Windows.Forms.SaveFileDialog();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.button1 = new System.Windows.Forms.Button();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.DialogoAbre = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.lblmsg);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tCopias);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.cmbImpresoras);
            this.gradientPanel1.Controls.Add(this.cmbDisenos);
            this.gradientPanel1.Controls.Add(this.cmbTipos);
            this.gradientPanel1.Size = new System.Drawing.Size(471, 282);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbTipos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbDisenos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbImpresoras, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCopias, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblmsg, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(471, 33);
            this.lblTitulo.Text = "Imprimir";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(471, 282);
            // 
            // cmbTipos
            // 
            this.cmbTipos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipos.FormattingEnabled = true;
            this.cmbTipos.Location = new System.Drawing.Point(119, 51);
            this.cmbTipos.Name = "cmbTipos";
            this.cmbTipos.Size = new System.Drawing.Size(259, 21);
            this.cmbTipos.TabIndex = 28;
            // 
            // cmbDisenos
            // 
            this.cmbDisenos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisenos.FormattingEnabled = true;
            this.cmbDisenos.Location = new System.Drawing.Point(119, 78);
            this.cmbDisenos.Name = "cmbDisenos";
            this.cmbDisenos.Size = new System.Drawing.Size(259, 21);
            this.cmbDisenos.TabIndex = 29;
            this.cmbDisenos.SelectedIndexChanged += new System.EventHandler(this.cmbDisenos_SelectedIndexChanged);
            // 
            // cmbImpresoras
            // 
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(119, 105);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(259, 21);
            this.cmbImpresoras.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Informe";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Diseño";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(52, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Impresora";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bVistaPrevia,
            this.toolStripButton4,
            this.tsEmail,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 243);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(471, 39);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bVistaPrevia
            // 
            this.bVistaPrevia.Image = Resource22.document_print_preview;
            this.bVistaPrevia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bVistaPrevia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bVistaPrevia.Name = "bVistaPrevia";
            this.bVistaPrevia.Size = new System.Drawing.Size(108, 36);
            this.bVistaPrevia.Text = "F2 Vista Previa";
            this.bVistaPrevia.Click += new System.EventHandler(this.bImprimir_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.document_print;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(94, 36);
            this.toolStripButton4.Text = "F3 Imprimir";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // tsEmail
            // 
            this.tsEmail.Image = Resource22.mail_forward;
            this.tsEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEmail.Name = "tsEmail";
            this.tsEmail.Size = new System.Drawing.Size(87, 36);
            this.tsEmail.Text = "F4 email";
            this.tsEmail.Click += new System.EventHandler(this.tsEmail_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.document_properties;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 36);
            this.toolStripButton1.Text = "Diseñar";
            this.toolStripButton1.Click += new System.EventHandler(this.bDisenar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.system_log_out;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(78, 26);
            this.toolStripButton3.Text = "ESC Salir";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(151, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "(Válido para impresión directa F3)";
            // 
            // tCopias
            // 
            this.tCopias.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.tCopias.InputMask = "nn";
            this.tCopias.Location = new System.Drawing.Point(119, 132);
            this.tCopias.Name = "tCopias";
            this.tCopias.Size = new System.Drawing.Size(26, 21);
            this.tCopias.TabIndex = 39;
            this.tCopias.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Nº de copias:";
            // 
            // lblmsg
            // 
            this.lblmsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsg.ForeColor = System.Drawing.Color.DarkRed;
            this.lblmsg.Location = new System.Drawing.Point(154, 158);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(314, 13);
            this.lblmsg.TabIndex = 41;
            this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RadioPDF);
            this.groupBox1.Controls.Add(this.RadioWord);
            this.groupBox1.Controls.Add(this.RadioExcell);
            this.groupBox1.Controls.Add(this.RadioImpresora);
            this.groupBox1.Location = new System.Drawing.Point(3, 173);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(465, 56);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones Impresión";
            // 
            // RadioPDF
            // 
            this.RadioPDF.AutoSize = true;
            this.RadioPDF.Location = new System.Drawing.Point(345, 20);
            this.RadioPDF.Name = "RadioPDF";
            this.RadioPDF.Size = new System.Drawing.Size(101, 17);
            this.RadioPDF.TabIndex = 3;
            this.RadioPDF.Text = "Documento PDF";
            this.RadioPDF.UseVisualStyleBackColor = true;
            // 
            // RadioWord
            // 
            this.RadioWord.AutoSize = true;
            this.RadioWord.Location = new System.Drawing.Point(98, 20);
            this.RadioWord.Name = "RadioWord";
            this.RadioWord.Size = new System.Drawing.Size(114, 17);
            this.RadioWord.TabIndex = 2;
            this.RadioWord.Text = "Documento WORD";
            this.RadioWord.UseVisualStyleBackColor = true;
            // 
            // RadioExcell
            // 
            this.RadioExcell.AutoSize = true;
            this.RadioExcell.Location = new System.Drawing.Point(228, 20);
            this.RadioExcell.Name = "RadioExcell";
            this.RadioExcell.Size = new System.Drawing.Size(99, 17);
            this.RadioExcell.TabIndex = 1;
            this.RadioExcell.Text = "Archivo EXCELL";
            this.RadioExcell.UseVisualStyleBackColor = true;
            // 
            // RadioImpresora
            // 
            this.RadioImpresora.AutoSize = true;
            this.RadioImpresora.Checked = true;
            this.RadioImpresora.Location = new System.Drawing.Point(9, 20);
            this.RadioImpresora.Name = "RadioImpresora";
            this.RadioImpresora.Size = new System.Drawing.Size(74, 17);
            this.RadioImpresora.TabIndex = 0;
            this.RadioImpresora.TabStop = true;
            this.RadioImpresora.Text = "Impresora";
            this.RadioImpresora.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Image = galriVik.Properties.Resources.preferences_system;
            this.button1.Location = new System.Drawing.Point(384, 70);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(34, 34);
            this.button1.TabIndex = 43;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // DialogoAbre
            // 
            this.DialogoAbre.FileName = "openFileDialog1";
            // 
            // ImprimirInformeProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(471, 282);
            this.Name = "ImprimirInformeProveedor";
            this.Text = "Imprimir";
            this.Titulo = "Imprimir";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImprimirInformeProveedor_FormClosing);
            this.Load += new System.EventHandler(this.ImprimirInformeProveedor_Load);
            this.Shown += new System.EventHandler(this.ImprimirInformeProveedor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImprimirInformeProveedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbImpresoras;
        private System.Windows.Forms.ComboBox cmbDisenos;
        private System.Windows.Forms.ComboBox cmbTipos;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bVistaPrevia;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton tsEmail;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tCopias;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblmsg;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RadioPDF;
        private System.Windows.Forms.RadioButton RadioWord;
        private System.Windows.Forms.RadioButton RadioExcell;
        private System.Windows.Forms.RadioButton RadioImpresora;
        private System.Windows.Forms.SaveFileDialog DialogoGuarda;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private System.Windows.Forms.OpenFileDialog DialogoAbre;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
