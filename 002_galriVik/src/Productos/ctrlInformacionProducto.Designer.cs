namespace galriVik.Productos
{
    partial class ctrlInformacionProducto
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
            this.tabla = new System.Windows.Forms.TableLayoutPanel();
            this.titulo0 = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.titulo1 = new System.Windows.Forms.Label();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.titulo2 = new System.Windows.Forms.Label();
            this.lblStockReal = new System.Windows.Forms.Label();
            this.titulo3 = new System.Windows.Forms.Label();
            this.lblStockVirtual = new System.Windows.Forms.Label();
            this.titulo4 = new System.Windows.Forms.Label();
            this.lblMinMax = new System.Windows.Forms.Label();
            this.titulo5 = new System.Windows.Forms.Label();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.titulo6 = new System.Windows.Forms.Label();
            this.lblCoste = new System.Windows.Forms.Label();
            this.tabla.SuspendLayout();
            this.SuspendLayout();
            this.tabla.ColumnCount = 2;
            this.tabla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tabla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabla.Name = "tabla";
            this.titulo0.AutoSize = true;
            this.titulo0.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.titulo0.Text = "Producto:";
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Name = "lblDescripcion";
            this.tabla.Controls.Add(this.titulo0, 0, 0);
            this.tabla.Controls.Add(this.lblDescripcion, 1, 0);
            this.titulo1.AutoSize = true;
            this.titulo1.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.titulo1.Text = "Almacén:";
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Name = "lblAlmacen";
            this.tabla.Controls.Add(this.titulo1, 0, 1);
            this.tabla.Controls.Add(this.lblAlmacen, 1, 1);
            this.titulo2.AutoSize = true;
            this.titulo2.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.titulo2.Text = "Stock real:";
            this.lblStockReal.AutoSize = true;
            this.lblStockReal.Name = "lblStockReal";
            this.tabla.Controls.Add(this.titulo2, 0, 2);
            this.tabla.Controls.Add(this.lblStockReal, 1, 2);
            this.titulo3.AutoSize = true;
            this.titulo3.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.titulo3.Text = "Stock virtual:";
            this.lblStockVirtual.AutoSize = true;
            this.lblStockVirtual.Name = "lblStockVirtual";
            this.tabla.Controls.Add(this.titulo3, 0, 3);
            this.tabla.Controls.Add(this.lblStockVirtual, 1, 3);
            this.titulo4.AutoSize = true;
            this.titulo4.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.titulo4.Text = "Mínimo / máximo:";
            this.lblMinMax.AutoSize = true;
            this.lblMinMax.Name = "lblMinMax";
            this.tabla.Controls.Add(this.titulo4, 0, 4);
            this.tabla.Controls.Add(this.lblMinMax, 1, 4);
            this.titulo5.AutoSize = true;
            this.titulo5.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.titulo5.Text = "P.V.P.:";
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Name = "lblPrecio";
            this.tabla.Controls.Add(this.titulo5, 0, 5);
            this.tabla.Controls.Add(this.lblPrecio, 1, 5);
            this.titulo6.AutoSize = true;
            this.titulo6.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.titulo6.Text = "Coste:";
            this.lblCoste.AutoSize = true;
            this.lblCoste.Name = "lblCoste";
            this.tabla.Controls.Add(this.titulo6, 0, 6);
            this.tabla.Controls.Add(this.lblCoste, 1, 6);
            this.Controls.Add(this.tabla);
            this.Name = "ctrlInformacionProducto";
            this.Size = new System.Drawing.Size(360, 170);
            this.tabla.ResumeLayout(false);
            this.tabla.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tabla;
        private System.Windows.Forms.Label titulo0;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label titulo1;
        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.Label titulo2;
        private System.Windows.Forms.Label lblStockReal;
        private System.Windows.Forms.Label titulo3;
        private System.Windows.Forms.Label lblStockVirtual;
        private System.Windows.Forms.Label titulo4;
        private System.Windows.Forms.Label lblMinMax;
        private System.Windows.Forms.Label titulo5;
        private System.Windows.Forms.Label lblPrecio;
        private System.Windows.Forms.Label titulo6;
        private System.Windows.Forms.Label lblCoste;
    }
}
