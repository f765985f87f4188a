namespace galriVik.AlbaranCliente
{
    partial class frmListadoAlbaranes
    {
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;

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
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Size = new System.Drawing.Size(978, 634);
            this.gradientPanel1.TabIndex = 28;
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
            this.lblTitulo.Size = new System.Drawing.Size(978, 33);
            this.lblTitulo.Text = "Listado Albaranes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(978, 634);
            // 
            // frmListadoAlbaranes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 634);
            this.Name = "frmListadoAlbaranes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado Albaranes";
            this.Titulo = "Listado Albaranes";
            this.Load += new System.EventHandler(this.frmListadoAlbaranes_Load);
            this.Shown += new System.EventHandler(this.frmListadoAlbaranes_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoAlbaranes_KeyUp);
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
