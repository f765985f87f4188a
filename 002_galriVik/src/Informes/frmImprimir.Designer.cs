namespace galriVik.Informes
{
    partial class frmImprimir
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cbInformes = new System.Windows.Forms.ComboBox();
            this.cbImpresoras = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bVistaPrevia = new System.Windows.Forms.ToolStripButton();
            this.bImprimir = new System.Windows.Forms.ToolStripButton();
            this.bEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.lblmsg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tCopias = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tCopias);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.lblmsg);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.cbImpresoras);
            this.gradientPanel1.Controls.Add(this.cbInformes);
            this.gradientPanel1.Size = new System.Drawing.Size(456, 221);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.cbInformes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbImpresoras, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblmsg, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCopias, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(456, 33);
            this.lblTitulo.Text = "Opciones de impresión";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(456, 221);
            // 
            // cbInformes
            // 
            this.cbInformes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInformes.FormattingEnabled = true;
            this.cbInformes.Location = new System.Drawing.Point(91, 48);
            this.cbInformes.Name = "cbInformes";
            this.cbInformes.Size = new System.Drawing.Size(345, 21);
            this.cbInformes.TabIndex = 30;
            this.cbInformes.TabStop = false;
            // 
            // cbImpresoras
            // 
            this.cbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImpresoras.FormattingEnabled = true;
            this.cbImpresoras.Location = new System.Drawing.Point(91, 71);
            this.cbImpresoras.Name = "cbImpresoras";
            this.cbImpresoras.Size = new System.Drawing.Size(345, 21);
            this.cbImpresoras.TabIndex = 32;
            this.cbImpresoras.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bVistaPrevia,
            this.bImprimir,
            this.bEmail,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 182);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(456, 39);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bVistaPrevia
            // 
            this.bVistaPrevia.Image = Resource22.document_print;
            this.bVistaPrevia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bVistaPrevia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bVistaPrevia.Name = "bVistaPrevia";
            this.bVistaPrevia.Size = new System.Drawing.Size(108, 36);
            this.bVistaPrevia.Text = "F2 Vista Previa";
            this.bVistaPrevia.Click += new System.EventHandler(this.bVistaPrevia_Click);
            // 
            // bImprimir
            // 
            this.bImprimir.Image = Resource22.document_print;
            this.bImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.Size = new System.Drawing.Size(94, 36);
            this.bImprimir.Text = "F3 Imprimir";
            this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
            // 
            // bEmail
            // 
            this.bEmail.Image = Resource22.mail_forward;
            this.bEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEmail.Name = "bEmail";
            this.bEmail.Size = new System.Drawing.Size(148, 36);
            this.bEmail.Text = "F4 Enviar por correo";
            this.bEmail.Click += new System.EventHandler(this.bEmail_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.system_log_out;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(78, 36);
            this.toolStripButton3.Text = "ESC Salir";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // lblmsg
            // 
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblmsg.Location = new System.Drawing.Point(0, 169);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(456, 13);
            this.lblmsg.TabIndex = 34;
            this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Nº de copias:";
            // 
            // tCopias
            // 
            this.tCopias.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.tCopias.InputMask = "nn";
            this.tCopias.Location = new System.Drawing.Point(91, 96);
            this.tCopias.Name = "tCopias";
            this.tCopias.Size = new System.Drawing.Size(26, 21);
            this.tCopias.TabIndex = 36;
            this.tCopias.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(123, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "(Válido para impresión directa F3)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Informe:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "Impresora:";
            // 
            // frmImprimir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 221);
            this.Name = "frmImprimir";
            this.Text = "Opciones de impresión";
            this.Titulo = "Opciones de impresión";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImprimir_FormClosing);
            this.Load += new System.EventHandler(this.frmImprimir_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmImprimir_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbImpresoras;
        private System.Windows.Forms.ComboBox cbInformes;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bVistaPrevia;
        private System.Windows.Forms.ToolStripButton bImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton bEmail;
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tCopias;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
