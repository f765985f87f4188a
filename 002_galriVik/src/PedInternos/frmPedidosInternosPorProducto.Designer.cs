namespace galriVik.PedInternos
{
    partial class frmPedidosInternosPorProducto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidosInternosPorProducto));
            this.ctrlPedidosInternos1 = new galriVik.PedInternos.ctrlPedidosInternos();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ctrlPedidosInternos1);
            this.gradientPanel1.Size = new System.Drawing.Size(575, 361);
            this.gradientPanel1.Controls.SetChildIndex(this.ctrlPedidosInternos1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(575, 33);
            this.lblTitulo.Text = "Pedidos internos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(575, 361);
            // 
            // ctrlPedidosInternos1
            // 
            this.ctrlPedidosInternos1.Location = new System.Drawing.Point(3, 34);
            this.ctrlPedidosInternos1.Name = "ctrlPedidosInternos1";
            this.ctrlPedidosInternos1.Size = new System.Drawing.Size(567, 324);
            this.ctrlPedidosInternos1.TabIndex = 28;
            // 
            // frmPedidosInternosPorProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(575, 361);
            this.Name = "frmPedidosInternosPorProducto";
            this.Titulo = "Pedidos internos";
            this.Load += new System.EventHandler(this.frmPedidosInternosPorProducto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPedidosInternosPorProducto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PedInternos.ctrlPedidosInternos ctrlPedidosInternos1;
    }
}
