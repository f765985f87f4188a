namespace galriVik.Almacenes.Inventario
{
	partial class frmSolicitarRecuento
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
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsNuevo = new System.Windows.Forms.ToolStripButton();
			this.listaalmacenes = new DevExpress.XtraEditors.ListBoxControl();
			this.txtCodigos = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lbalmacenes = new DevExpress.XtraEditors.LabelControl();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listaalmacenes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigos.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Century Gothic", 10.5F);
			this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.labelControl1.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
			this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControl1.Location = new System.Drawing.Point(0, 0);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(360, 34);
			this.labelControl1.TabIndex = 19;
			this.labelControl1.Text = "Recuento de stock";
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuevo});
			this.toolStrip1.Location = new System.Drawing.Point(0, 290);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(360, 35);
			this.toolStrip1.TabIndex = 20;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsNuevo
			// 
			this.tsNuevo.Image = Resource22.document_new;
			this.tsNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsNuevo.Name = "tsNuevo";
			this.tsNuevo.Size = new System.Drawing.Size(70, 32);
			this.tsNuevo.Text = "F3 Crear";
			this.tsNuevo.Click += new System.EventHandler(this.tsNuevo_Click);
			// 
			// listaalmacenes
			// 
			this.listaalmacenes.Location = new System.Drawing.Point(12, 177);
			this.listaalmacenes.Name = "listaalmacenes";
			this.listaalmacenes.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listaalmacenes.Size = new System.Drawing.Size(336, 95);
			this.listaalmacenes.TabIndex = 21;
			// 
			// txtCodigos
			// 
			this.txtCodigos.Location = new System.Drawing.Point(12, 59);
			this.txtCodigos.Name = "txtCodigos";
			this.txtCodigos.Properties.AutoHeight = false;
			this.txtCodigos.Size = new System.Drawing.Size(336, 93);
			this.txtCodigos.TabIndex = 22;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 40);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(273, 13);
			this.labelControl2.TabIndex = 23;
			this.labelControl2.Text = "Introduzca los códigos de producto separados por comas";
			// 
			// lbalmacenes
			// 
			this.lbalmacenes.Location = new System.Drawing.Point(12, 158);
			this.lbalmacenes.Name = "lbalmacenes";
			this.lbalmacenes.Size = new System.Drawing.Size(172, 13);
			this.lbalmacenes.TabIndex = 24;
			this.lbalmacenes.Text = "Seleccione los almacenes a recontar";
			// 
			// frmSolicitarRecuento
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 325);
			this.Controls.Add(this.lbalmacenes);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtCodigos);
			this.Controls.Add(this.listaalmacenes);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.labelControl1);
			this.Name = "frmSolicitarRecuento";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmSolicitarRecuento";
			this.Load += new System.EventHandler(this.frmSolicitarRecuento_Load);
			this.Shown += new System.EventHandler(this.frmSolicitarRecuento_Shown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.listaalmacenes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigos.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsNuevo;
		private DevExpress.XtraEditors.ListBoxControl listaalmacenes;
		private DevExpress.XtraEditors.TextEdit txtCodigos;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl lbalmacenes;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
	}
}
