using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.AlbaranCliente
{
	partial class frmSeriesAlbaran
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeriesAlbaran));
			this.tvClientes = new System.Windows.Forms.TreeView();
			this.btnAceptar = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			this.btnAceptar.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.tvClientes);
			this.gradientPanel1.Controls.Add(this.btnAceptar);
			this.gradientPanel1.Size = new System.Drawing.Size(292, 266);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(this.btnAceptar, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tvClientes, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Size = new System.Drawing.Size(292, 33);
			this.lblTitulo.Text = "Series seleccionadas";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(292, 266);
			// 
			// tvClientes
			// 
			this.tvClientes.CheckBoxes = true;
			this.tvClientes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvClientes.Location = new System.Drawing.Point(0, 33);
			this.tvClientes.Name = "tvClientes";
			this.tvClientes.ShowLines = false;
			this.tvClientes.ShowPlusMinus = false;
			this.tvClientes.ShowRootLines = false;
			this.tvClientes.Size = new System.Drawing.Size(292, 204);
			this.tvClientes.TabIndex = 44;
			// 
			// btnAceptar
			// 
			this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnAceptar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
			this.btnAceptar.Location = new System.Drawing.Point(0, 237);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(292, 29);
			this.btnAceptar.TabIndex = 45;
			this.btnAceptar.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::galriVik.Resource22.aceptar;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(89, 26);
			this.toolStripButton1.Text = "F4 Aceptar";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// frmSeriesAlbaran
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "frmSeriesAlbaran";
			this.Text = "";
			this.Titulo = "Series seleccionadas";
			this.Load += new System.EventHandler(this.frmSeriesAlbaran_Load);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			this.btnAceptar.ResumeLayout(false);
			this.btnAceptar.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private TreeView tvClientes;
		private System.Windows.Forms.ToolStrip btnAceptar;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
	}
}
