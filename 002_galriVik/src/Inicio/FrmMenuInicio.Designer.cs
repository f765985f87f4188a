namespace galriVik.Inicio
{
    partial class FrmMenuInicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuInicio));
            this.PanelF = new System.Windows.Forms.FlowLayoutPanel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.PanelF);
            this.gradientPanel1.Size = new System.Drawing.Size(1083, 715);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelF, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1083, 33);
            this.lblTitulo.Text = "";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1083, 715);
            // 
            // PanelF
            // 
            this.PanelF.AutoScroll = true;
            this.PanelF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelF.Location = new System.Drawing.Point(0, 33);
            this.PanelF.Name = "PanelF";
            this.PanelF.Size = new System.Drawing.Size(1083, 682);
            this.PanelF.TabIndex = 28;
            // 
            // FrmMenuInicio
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 715);
            this.Name = "FrmMenuInicio";
            this.Text = "Escritorio";
            this.Titulo = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenuInicio_FormClosing);
            this.Load += new System.EventHandler(this.FrmMenuInicio_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel PanelF;
    }
}
