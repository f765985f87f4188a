/*
 * Touch-screen product picker: a top strip of digit buttons builds a whole-number quantity in a
 * display box, and a scrolling area below holds one button per configured touch product, laid out
 * in rows. Both sets of buttons are built on Load rather than in the constructor. Each product
 * button is wired to the handler given to the constructor and carries the product code in its Tag.
 * That handler can read the code from the sender and the quantity from cantidad, which
 * Inicializa_Cantidad resets.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.Productos
{
	public class PanelTactil : UserControl
	{
		private EventHandler pulsa_producto;
		private Panel PCalcula;
		private TextBox albaranCliente_ImporteTextBox;
		private Panel particulos;
		/// <summary>
		/// Last value parsed from the display box; it is 0 after CE, after Inicializa_Cantidad and
		/// whenever parsing fails.
		/// </summary>
		public int cantidad = 0;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public PanelTactil(EventHandler _pulsa_producto)
		{
			InitializeComponent();
			pulsa_producto = _pulsa_producto;
		}

		private void PanelTactil_Load(object sender, EventArgs e)
		{
			carga_calculadora();
			Carga_Productos();
        }

		private void carga_calculadora()
		{
			Button b;
			// Digit buttons are 60 wide at x = i*60+5, so 0 sits at 5 and 9 at 545, and CE follows
			// at 605.
			for(int i=0;i<10;i++) {
				b = new Button();
				b.Text = i.ToString();
				b.Tag = i;
				b.Size = new System.Drawing.Size(60, PCalcula.Height -4);
				b.Font = new System.Drawing.Font(b.Font.FontFamily, 35);
				b.Location = new System.Drawing.Point((i*60)+5,2);
				b.Click += new EventHandler(Pulsa_Numero);
				PCalcula.Controls.Add(b);
			}

			b = new Button();
			b.Text = "CE";
			// The string tag is what makes CE work: int.Parse fails on it in Pulsa_Numero, and the
			// catch resets the display.
			b.Tag = "CE";
			b.Size = new System.Drawing.Size(60, PCalcula.Height-4);
			b.Font = new System.Drawing.Font(b.Font.FontFamily, 35);
			b.Location = new System.Drawing.Point(605, 2);
			b.Click += new EventHandler(Pulsa_Numero);
			PCalcula.Controls.Add(b);
        }

		private void Pulsa_Numero(object sender, EventArgs e)
		{
			try
			{
				string numero = ((Button)sender).Tag.ToString();
				int num = int.Parse(numero);

				// A lone 0 is replaced rather than extended, so pressing 7 then 3 gives 73, not
				// 073.
				if (albaranCliente_ImporteTextBox.Text == "0")
					albaranCliente_ImporteTextBox.Text = numero;
				else
					albaranCliente_ImporteTextBox.Text += numero;

				// Too many digits overflow int here, and the catch then clears the display back to
				// 0.
				cantidad = int.Parse(albaranCliente_ImporteTextBox.Text);
			}
			catch
			{
                albaranCliente_ImporteTextBox.Text = "0";
				cantidad = 0;
            }
		}

		private void Carga_Productos()
		{
			BusinessObjects.ErpProdTactilCollection productos = new BusinessObjects.ErpProdTactilCollection();
			productos.Query.OrderBy(productos.Query.Orden.Ascending);
			if (productos.Query.Load())
			{
				int j = 0;
				int i = 0;
				foreach(BusinessObjects.ErpProdTactil prod in productos)
				{
					BusinessObjects.ErpProducto p = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(prod.CodProducto);
					Button b = new Button();
					
					b.Text = p.ProductoDescripcion;
					b.Tag = p.ProductoCodigo;
					b.Size = new System.Drawing.Size(100,100);
					b.Location = new System.Drawing.Point(i*100,j);

					if (p.ProductoImagen != null)
					{
						System.Drawing.Image imgpro = TiendaComun.Funciones.byteArrayToImage(p.ProductoImagen);
						imgpro = Genericas.Funciones_Estandar.reescala_imagen(imgpro, 100);
						b.Image = imgpro;
						b.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
						b.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
					}
					else
						b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

					b.Click += pulsa_producto;
					particulos.Controls.Add(b);

					i++;
					// Wrap once the next 100-pixel button would pass the control's width: at 876
					// wide, i reaches 8 after the eighth button and 900 > 876, so each row holds
					// eight.
					if (i*100+100>this.Width)
					{
						j = j + 100;
						i = 0;
					}
				}

			}
		}

		public void Inicializa_Cantidad()
		{
			albaranCliente_ImporteTextBox.Text = "0";
			cantidad = 0;
		}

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

		#region Código generado por el Diseñador de componentes

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.PCalcula = new System.Windows.Forms.Panel();
            this.albaranCliente_ImporteTextBox = new System.Windows.Forms.TextBox();
            this.particulos = new System.Windows.Forms.Panel();
            this.PCalcula.SuspendLayout();
            this.SuspendLayout();
            // 
            // PCalcula
            // 
            this.PCalcula.Controls.Add(this.albaranCliente_ImporteTextBox);
            this.PCalcula.Dock = System.Windows.Forms.DockStyle.Top;
            this.PCalcula.Location = new System.Drawing.Point(0, 0);
            this.PCalcula.Name = "PCalcula";
            this.PCalcula.Size = new System.Drawing.Size(876, 68);
            this.PCalcula.TabIndex = 0;
            // 
            // albaranCliente_ImporteTextBox
            // 
            this.albaranCliente_ImporteTextBox.BackColor = System.Drawing.Color.Black;
            this.albaranCliente_ImporteTextBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.albaranCliente_ImporteTextBox.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.albaranCliente_ImporteTextBox.ForeColor = System.Drawing.Color.Lime;
            this.albaranCliente_ImporteTextBox.Location = new System.Drawing.Point(728, 0);
            this.albaranCliente_ImporteTextBox.Name = "albaranCliente_ImporteTextBox";
            this.albaranCliente_ImporteTextBox.Size = new System.Drawing.Size(148, 65);
            this.albaranCliente_ImporteTextBox.TabIndex = 70;
            this.albaranCliente_ImporteTextBox.Text = "0";
            this.albaranCliente_ImporteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // particulos
            // 
            this.particulos.AutoScroll = true;
            this.particulos.BackColor = System.Drawing.SystemColors.Control;
            this.particulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.particulos.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.particulos.Location = new System.Drawing.Point(0, 68);
            this.particulos.Name = "particulos";
            this.particulos.Size = new System.Drawing.Size(876, 471);
            this.particulos.TabIndex = 1;
            // 
            // PanelTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.particulos);
            this.Controls.Add(this.PCalcula);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Name = "PanelTactil";
            this.Size = new System.Drawing.Size(876, 539);
            this.Load += new System.EventHandler(this.PanelTactil_Load);
            this.PCalcula.ResumeLayout(false);
            this.PCalcula.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
