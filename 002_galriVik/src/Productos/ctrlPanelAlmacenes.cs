/*
 * Panel that turns a stock DataSet into one ctrlAlmacen box per warehouse in a wrapping, scrolling
 * flow layout. recargarAlamacenes clears the panel and feeds every row of the first table to
 * agregarAlmacen. That method either creates a box or, when a box tagged with the same warehouse
 * code already exists, adds the row's figures to it. Negative totals turn the text red, drop the
 * ok icon and attach an error message.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace galriVik.Productos
{
	public class ctrlPanelAlmacenes : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Held from the constructor and reread on each reload; it needs a first table with
		/// almacen, stockreal and stockvirtual columns.
		/// </summary>
		DataSet almacenes = null;
		private System.Windows.Forms.FlowLayoutPanel pncontenedor;
		private System.ComponentModel.IContainer components = null;

		public ctrlPanelAlmacenes(DataSet ds)
		{
			InitializeComponent();
			almacenes = ds;
		}
		private void limpiarAlmacenes()
		{
			pncontenedor.Controls.Clear();
			pncontenedor.Refresh();
		}
		/// <summary>
		/// Linear search by Tag for a box already holding this warehouse code. It returns the box's
		/// index in the panel, or -1 when none matches or the panel is empty. Every child is cast
		/// to ctrlAlmacen.
		/// </summary>
		private int estaAñadido(string alm)
		{
			if(pncontenedor.Controls.Count >0)
			{
				for(int i =0; i< pncontenedor.Controls.Count; i++)
				{
					if (((ctrlAlmacen)pncontenedor.Controls[i]).Tag.ToString() == alm)
					{
						return i;
					}				
				}
				return -1;
			}
			else
			{
				return -1;
			}
		}
		private void agregarAlmacen(string alm, decimal stR, decimal stV)
		{
			int iAlmacen = estaAñadido(alm);
			if (iAlmacen == -1)
			{
				ctrlAlmacen c1 = new ctrlAlmacen();
				c1.Tag = alm;
				c1.txtstreal.Text = stR.ToString();
				if(stR <0)
				{
					// -1 clears the label's icon, which also makes its tooltip show the warning
					// text.
					c1.lblavisoreal.ImageIndex= -1;
					c1.txtstreal.ForeColor = mainSGI.Color_Rojo;
					c1.error.SetError(c1.txtstreal,"Revise su stock, probablemente tenga que hacer un recalculo.");
				}
				else
				{
					c1.lblavisoreal.ImageIndex=0;
				}
				c1.txtstockvirtual.Text = stV.ToString();
				if(stV <0)
				{
					c1.lblavisovirtual.ImageIndex= -1;
					c1.txtstockvirtual.ForeColor = mainSGI.Color_Rojo;
					c1.error.SetError(c1.txtstockvirtual, "¿ Tiene que hacer pedidos a sus proveedores ?");
				}
				else
				{
					c1.lblavisovirtual.ImageIndex=0;
				}
				// The group caption is the warehouse name looked up from its code, while Tag keeps
				// the raw code for later matching.
				c1.gbalmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(alm);
				
				pncontenedor.Controls.Add(c1);
			}
			else
			{
				// Duplicate rows are summed: the shown text is parsed back and the new figures
				// added. For example, a real stock of 5 followed by -8 for the same warehouse
				// shows -3 in red.
				decimal stocreal = decimal.Parse(((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstreal.Text);
				decimal stocvirtual = decimal.Parse(((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstockvirtual.Text);
				decimal totalstockreal = stocreal + stR;
				decimal totalstockvirtual = stocvirtual + stV;
				if(totalstockreal <0)
				{
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).lblavisoreal.ImageIndex= -1;
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstreal.ForeColor = mainSGI.Color_Rojo;
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).error.SetError(((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstreal,"Revise su stock, probablemente tenga que hacer un recalculo.");
				}
				else
				{
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).lblavisoreal.ImageIndex=0;
				}
				if(totalstockvirtual <0)
				{
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).lblavisovirtual.ImageIndex= -1;
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstockvirtual.ForeColor = mainSGI.Color_Rojo;
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).error.SetError(((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstockvirtual, "¿ Tiene que hacer pedidos a sus proveedores ?");
				}
				else
				{
					((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).lblavisovirtual.ImageIndex=0;
				}

				((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstreal.Text = totalstockreal.ToString();
				((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).txtstockvirtual.Text = totalstockvirtual.ToString();

				((ctrlAlmacen)pncontenedor.Controls[iAlmacen]).Refresh();
	
			}
		}
		public void recargarAlamacenes()
		{
			limpiarAlmacenes();
			if(almacenes.Tables[0].Rows.Count >0)
			{
				for (int i = 0; i< almacenes.Tables[0].Rows.Count ; i++)
				{
					// Each field goes through ToString and decimal.Parse, so a value that is not
					// number text throws here and stops the reload partway.
					agregarAlmacen(almacenes.Tables[0].Rows[i]["almacen"].ToString(), decimal.Parse(almacenes.Tables[0].Rows[i]["stockreal"].ToString()), decimal.Parse(almacenes.Tables[0].Rows[i]["stockvirtual"].ToString()));
				}
			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.pncontenedor = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// pncontenedor
			// 
			this.pncontenedor.AutoScroll = true;
			this.pncontenedor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pncontenedor.Location = new System.Drawing.Point(0, 0);
			this.pncontenedor.Name = "pncontenedor";
			this.pncontenedor.Padding = new System.Windows.Forms.Padding(5);
			this.pncontenedor.Size = new System.Drawing.Size(663, 266);
			this.pncontenedor.TabIndex = 0;
			// 
			// ctrlPanelAlmacenes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pncontenedor);
			this.Name = "ctrlPanelAlmacenes";
			this.Size = new System.Drawing.Size(663, 266);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
