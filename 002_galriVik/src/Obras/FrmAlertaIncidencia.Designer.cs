namespace galriVik.Obras
{
    partial class FrmAlertaIncidencia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlertaIncidencia));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnnueva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.edtnomclt = new DevExpress.XtraEditors.TextEdit();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.edtobra = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label producto_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtobra);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.editserie);
            this.gradientPanel1.Controls.Add(this.edtnomclt);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.editcod);
            this.gradientPanel1.Controls.Add(producto_codigoLabel);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.toolStrip2);
            this.gradientPanel1.Size = new System.Drawing.Size(397, 309);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(producto_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcod, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomclt, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtobra, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(397, 33);
            this.lblTitulo.Text = "Nueva Incidencia";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(397, 309);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnnueva,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip2.Location = new System.Drawing.Point(0, 270);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(397, 39);
            this.toolStrip2.TabIndex = 152;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnnueva
            // 
            this.btnnueva.Image = Resource32.document_new;
            this.btnnueva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnueva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnnueva.Name = "btnnueva";
            this.btnnueva.Size = new System.Drawing.Size(116, 36);
            this.btnnueva.Text = "Ver Incidencia";
            this.btnnueva.Click += new System.EventHandler(this.btnnueva_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(65, 36);
            this.bSalir.Text = "Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 13);
            this.label1.TabIndex = 153;
            this.label1.Text = "Nueva Incidencia Entrante:";
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(86, 120);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(132, 20);
            this.editcod.TabIndex = 159;
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(37, 122);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(48, 13);
            producto_codigoLabel.TabIndex = 158;
            producto_codigoLabel.Text = "Número:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(36, 148);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 160;
            label2.Text = "Cliente:";
            // 
            // edtnomclt
            // 
            this.edtnomclt.Location = new System.Drawing.Point(86, 146);
            this.edtnomclt.Name = "edtnomclt";
            this.edtnomclt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtnomclt.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtnomclt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnomclt.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnomclt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtnomclt.Properties.ReadOnly = true;
            this.edtnomclt.Size = new System.Drawing.Size(287, 20);
            this.edtnomclt.TabIndex = 164;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(44, 204);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(35, 13);
            label5.TabIndex = 169;
            label5.Text = "Serie:";
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(85, 201);
            this.editserie.Name = "editserie";
            this.editserie.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editserie.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editserie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editserie.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editserie.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editserie.Properties.ReadOnly = true;
            this.editserie.Size = new System.Drawing.Size(133, 20);
            this.editserie.TabIndex = 168;
            // 
            // edtobra
            // 
            this.edtobra.Location = new System.Drawing.Point(85, 175);
            this.edtobra.Name = "edtobra";
            this.edtobra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtobra.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtobra.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtobra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtobra.Properties.ReadOnly = true;
            this.edtobra.Size = new System.Drawing.Size(252, 20);
            this.edtobra.TabIndex = 171;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(44, 178);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 13);
            label3.TabIndex = 170;
            label3.Text = "Obra:";
            // 
            // FrmAlertaIncidencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 309);
            this.Name = "FrmAlertaIncidencia";
            this.Text = "Nueva Incidencia";
            this.Titulo = "Nueva Incidencia";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmAlertaIncidencia_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobra.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnnueva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraEditors.TextEdit edtnomclt;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit edtobra;
    }
}
