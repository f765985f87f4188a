namespace galriVik.Centralita
{
    partial class frmavisollamada
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmavisollamada));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 368);
            this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Control de llamadas entrantes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 368);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 335);
            this.tabControl1.TabIndex = 28;
            // 
            // frmavisollamada
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 368);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmavisollamada.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmavisollamada";
            this.Text = "Control de llamadas entrantes";
            this.Titulo = "Control de llamadas entrantes";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmavisollamada_FormClosing);
            this.Load += new System.EventHandler(this.frmavisollamada_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
