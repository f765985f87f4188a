/*
 * Product information form holding two docked controls: a general view filling the top and a
 * detail view along the bottom. The product code, and optionally a warehouse code, come from the
 * constructor. They are passed to the controls only when the form is first shown, detail control
 * first. With KeyPreview on, key releases anywhere in the form reach XtraForm1_KeyUp, which
 * forwards them to the general control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik.Productos
{
	public class XtraForm1 : DevExpress.XtraEditors.XtraForm
	{
		private string codigoproducto;

		/// <summary>
		/// Cleared by the first KeyUp, which is therefore never forwarded.
		/// </summary>
		private bool primeraPulsacion = true;
		private string codigoAlmacen = "";
		private ctrlInformacionProducto ctrlInformacionProducto1;
		private galriVik.PedInternos.ctrlInformacionProductoGral ctrlInformacionProductoGral1;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public XtraForm1(string _codigoproducto)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			codigoproducto = _codigoproducto;
		}
		public XtraForm1(string _codigoproducto, string _codigoAlmacen)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			codigoproducto = _codigoproducto;
			codigoAlmacen = _codigoAlmacen;
		}
		private void XtraForm1_Shown(object sender, System.EventArgs e)
		{
			ctrlInformacionProducto1.codigoproducto = codigoproducto;
			// An empty warehouse code, the default left by the one-argument constructor, leaves
			// the detail control's own codigoalmacen untouched.
			if(codigoAlmacen != "")
				ctrlInformacionProducto1.codigoalmacen = codigoAlmacen;
			ctrlInformacionProducto1.cargadatos();
			ctrlInformacionProductoGral1.cargardatos(codigoproducto);			
		}
		private void XtraForm1_Load(object sender, System.EventArgs e)
		{
		}


		private void XtraForm1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The general control's key handler is given the KeyUp arguments here.
			if(!primeraPulsacion)
				ctrlInformacionProductoGral1.ctrlInformacionProductoGral_KeyDown(sender, e);
			else
				primeraPulsacion = false;
		}

		private void ctrlInformacionProductoGral1_Load(object sender, System.EventArgs e)
		{
		}


        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.ctrlInformacionProductoGral1 = new galriVik.PedInternos.ctrlInformacionProductoGral();
            this.ctrlInformacionProducto1 = new galriVik.Productos.ctrlInformacionProducto();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.SuspendLayout();
            // 
            // ctrlInformacionProductoGral1
            // 
            this.ctrlInformacionProductoGral1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlInformacionProductoGral1.Location = new System.Drawing.Point(0, 0);
            this.ctrlInformacionProductoGral1.Name = "ctrlInformacionProductoGral1";
            this.ctrlInformacionProductoGral1.Size = new System.Drawing.Size(835, 305);
            this.ctrlInformacionProductoGral1.TabIndex = 1;
            this.ctrlInformacionProductoGral1.Load += new System.EventHandler(this.ctrlInformacionProductoGral1_Load);
            // 
            // ctrlInformacionProducto1
            // 
            this.ctrlInformacionProducto1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrlInformacionProducto1.Location = new System.Drawing.Point(0, 305);
            this.ctrlInformacionProducto1.Name = "ctrlInformacionProducto1";
            this.ctrlInformacionProducto1.Size = new System.Drawing.Size(835, 268);
            this.ctrlInformacionProducto1.TabIndex = 0;
            // 
            // XtraForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 573);
            this.Controls.Add(this.ctrlInformacionProductoGral1);
            this.Controls.Add(this.ctrlInformacionProducto1);
            this.KeyPreview = true;
            this.Name = "XtraForm1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información producto";
            this.Load += new System.EventHandler(this.XtraForm1_Load);
            this.Shown += new System.EventHandler(this.XtraForm1_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.XtraForm1_KeyUp);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
