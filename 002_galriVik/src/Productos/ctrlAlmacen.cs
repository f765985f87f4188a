/*
 * Box showing one warehouse's real and virtual stock in read-only text boxes, each with a status
 * label whose icon the owning panel sets. Hovering a label shows a tooltip chosen from that
 * label's ImageIndex, and leaving it hides the tooltip.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik.Productos
{
	public class ctrlAlmacen : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Public so the containing panel can fill in texts, icons, colours and errors directly.
		/// </summary>
		public System.Windows.Forms.GroupBox gbalmacen;
		public System.Windows.Forms.TextBox txtstockvirtual;
		public System.Windows.Forms.TextBox txtstreal;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ImageList imgAvisos;
		public System.Windows.Forms.Label lblavisovirtual;
		public System.Windows.Forms.Label lblavisoreal;
		public System.Windows.Forms.ToolTip toolAviso;
		public System.Windows.Forms.ErrorProvider error;
		private System.ComponentModel.IContainer components = null;

		public ctrlAlmacen()
		{
			InitializeComponent();
		}

		private void lblavisoreal_MouseHover(object sender, System.EventArgs e)
		{
			// ImageIndex 0 means the ok icon; any other value, such as the -1 set for negative
			// stock, gives the warning text.
			if(lblavisoreal.ImageIndex == 0)
			{
				// The same tooltip and window serve both labels, so any text still showing is
				// hidden before the new one is shown.
				toolAviso.Hide(this);
				toolAviso.Show("Stock Correcto", this);
			}
			else
			{
				toolAviso.Hide(this);
				toolAviso.Show("Revise su almacén", this);
			}

		}

		private void lblavisovirtual_MouseHover(object sender, System.EventArgs e)
		{
			if(lblavisovirtual.ImageIndex == 0)
			{
				toolAviso.Hide(this);
				toolAviso.Show("Stock Correcto", this);
			}
			else
			{
				toolAviso.Hide(this);
				toolAviso.Show("¿Tiene que pedir a sus proveedores?", this);
			}

		}

		private void lblavisoreal_MouseLeave(object sender, System.EventArgs e)
		{
			toolAviso.Hide(this);
		}

		private void lblavisovirtual_MouseLeave(object sender, System.EventArgs e)
		{
			toolAviso.Hide(this);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAlmacen));
			this.gbalmacen = new System.Windows.Forms.GroupBox();
			this.lblavisovirtual = new System.Windows.Forms.Label();
			this.imgAvisos = new System.Windows.Forms.ImageList(this.components);
			this.lblavisoreal = new System.Windows.Forms.Label();
			this.txtstockvirtual = new System.Windows.Forms.TextBox();
			this.txtstreal = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.toolAviso = new System.Windows.Forms.ToolTip(this.components);
			this.error = new System.Windows.Forms.ErrorProvider(this.components);
			this.gbalmacen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
			this.SuspendLayout();
			// 
			// gbalmacen
			// 
			this.gbalmacen.Controls.Add(this.lblavisovirtual);
			this.gbalmacen.Controls.Add(this.lblavisoreal);
			this.gbalmacen.Controls.Add(this.txtstockvirtual);
			this.gbalmacen.Controls.Add(this.txtstreal);
			this.gbalmacen.Controls.Add(this.label2);
			this.gbalmacen.Controls.Add(this.label1);
			this.gbalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbalmacen.Location = new System.Drawing.Point(0, 0);
			this.gbalmacen.Name = "gbalmacen";
			this.gbalmacen.Size = new System.Drawing.Size(318, 98);
			this.gbalmacen.TabIndex = 0;
			this.gbalmacen.TabStop = false;
			// 
			// lblavisovirtual
			// 
			this.lblavisovirtual.ImageList = this.imgAvisos;
			this.lblavisovirtual.Location = new System.Drawing.Point(263, 60);
			this.lblavisovirtual.Name = "lblavisovirtual";
			this.lblavisovirtual.Size = new System.Drawing.Size(18, 23);
			this.lblavisovirtual.TabIndex = 5;
			this.lblavisovirtual.MouseLeave += new System.EventHandler(this.lblavisovirtual_MouseLeave);
			this.lblavisovirtual.MouseHover += new System.EventHandler(this.lblavisovirtual_MouseHover);
			// 
			// imgAvisos
			// 
			this.imgAvisos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgAvisos.ImageStream")));
			this.imgAvisos.TransparentColor = System.Drawing.Color.Transparent;
			this.imgAvisos.Images.SetKeyName(0, "ok22.gif");
			// 
			// lblavisoreal
			// 
			this.lblavisoreal.ImageList = this.imgAvisos;
			this.lblavisoreal.Location = new System.Drawing.Point(263, 24);
			this.lblavisoreal.Name = "lblavisoreal";
			this.lblavisoreal.Size = new System.Drawing.Size(18, 23);
			this.lblavisoreal.TabIndex = 4;
			this.lblavisoreal.MouseLeave += new System.EventHandler(this.lblavisoreal_MouseLeave);
			this.lblavisoreal.MouseHover += new System.EventHandler(this.lblavisoreal_MouseHover);
			// 
			// txtstockvirtual
			// 
			this.txtstockvirtual.Location = new System.Drawing.Point(95, 60);
			this.txtstockvirtual.Name = "txtstockvirtual";
			this.txtstockvirtual.ReadOnly = true;
			this.txtstockvirtual.Size = new System.Drawing.Size(166, 20);
			this.txtstockvirtual.TabIndex = 3;
			// 
			// txtstreal
			// 
			this.txtstreal.Location = new System.Drawing.Point(95, 24);
			this.txtstreal.Name = "txtstreal";
			this.txtstreal.ReadOnly = true;
			this.txtstreal.Size = new System.Drawing.Size(166, 20);
			this.txtstreal.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Stock Virtual:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Stock Real:";
			// 
			// error
			// 
			this.error.ContainerControl = this;
			// 
			// ctrlAlmacen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.gbalmacen);
			this.Name = "ctrlAlmacen";
			this.Size = new System.Drawing.Size(318, 98);
			this.gbalmacen.ResumeLayout(false);
			this.gbalmacen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
