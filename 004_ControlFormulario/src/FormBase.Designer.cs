namespace ControlFormulario
{
    partial class FormBase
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
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.pannel3 = new System.Windows.Forms.Panel();
            this.gradientPanel1 = new System.Windows.Forms.Panel();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.Image = global::ControlFormulario.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(600, 33);
            this.lblTitulo.TabIndex = 0;
            // 
            // pannel3
            // 
            this.pannel3.Controls.Add(this.gradientPanel1);
            this.pannel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pannel3.Location = new System.Drawing.Point(0, 33);
            this.pannel3.Name = "pannel3";
            this.pannel3.Size = new System.Drawing.Size(600, 367);
            this.pannel3.TabIndex = 1;
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(600, 367);
            this.gradientPanel1.TabIndex = 0;
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.pannel3);
            this.Controls.Add(this.lblTitulo);
            this.KeyPreview = true;
            this.Name = "FormBase";
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.LabelControl lblTitulo;
        public System.Windows.Forms.Panel pannel3;
        public System.Windows.Forms.Panel gradientPanel1;
    }
}
