namespace galriVik.Almacenes.Aprovisionamiento
{
    partial class frmProductoPRA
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
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.txtAlmacen = new System.Windows.Forms.TextBox();
            this.gbDatos = new System.Windows.Forms.GroupBox();
            this.lblStockMinimo = new System.Windows.Forms.Label();
            this.txtStockMinimo = new System.Windows.Forms.TextBox();
            this.lblStockMaximo = new System.Windows.Forms.Label();
            this.txtStockMaximo = new System.Windows.Forms.TextBox();
            this.lblPuntoPedido = new System.Windows.Forms.Label();
            this.txtPuntoPedido = new System.Windows.Forms.TextBox();
            this.lblMultiplos = new System.Windows.Forms.Label();
            this.txtMultiplos = new System.Windows.Forms.TextBox();
            this.chkPedidoDirecto = new System.Windows.Forms.CheckBox();
            this.chkActiva = new System.Windows.Forms.CheckBox();
            this.bGuardar = new System.Windows.Forms.Button();
            this.bSalir = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.gbDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblCodigo);
            this.gradientPanel1.Controls.Add(this.txtCodigo);
            this.gradientPanel1.Controls.Add(this.lblAlmacen);
            this.gradientPanel1.Controls.Add(this.txtAlmacen);
            this.gradientPanel1.Controls.Add(this.gbDatos);
            this.gradientPanel1.Controls.Add(this.bGuardar);
            this.gradientPanel1.Controls.Add(this.bSalir);
            this.gradientPanel1.Size = new System.Drawing.Size(340, 330);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(340, 33);
            this.lblTitulo.Text = "Aprovisionamiento del producto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(340, 330);
            this.gbDatos.Controls.Add(this.lblStockMinimo);
            this.gbDatos.Controls.Add(this.txtStockMinimo);
            this.gbDatos.Controls.Add(this.lblStockMaximo);
            this.gbDatos.Controls.Add(this.txtStockMaximo);
            this.gbDatos.Controls.Add(this.lblPuntoPedido);
            this.gbDatos.Controls.Add(this.txtPuntoPedido);
            this.gbDatos.Controls.Add(this.lblMultiplos);
            this.gbDatos.Controls.Add(this.txtMultiplos);
            this.gbDatos.Controls.Add(this.chkPedidoDirecto);
            this.gbDatos.Controls.Add(this.chkActiva);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(20, 23);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(90, 13);
            this.lblCodigo.Text = "Producto:";
            this.lblCodigo.AutoSize = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(120, 20);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(150, 21);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.Location = new System.Drawing.Point(20, 51);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(90, 13);
            this.lblAlmacen.Text = "Almacén:";
            this.lblAlmacen.AutoSize = true;
            // 
            // txtAlmacen
            // 
            this.txtAlmacen.Location = new System.Drawing.Point(120, 48);
            this.txtAlmacen.Name = "txtAlmacen";
            this.txtAlmacen.Size = new System.Drawing.Size(60, 21);
            this.txtAlmacen.ReadOnly = true;
            // 
            // gbDatos
            // 
            this.gbDatos.Location = new System.Drawing.Point(20, 80);
            this.gbDatos.Name = "gbDatos";
            this.gbDatos.Size = new System.Drawing.Size(300, 190);
            this.gbDatos.Text = "Aprovisionamiento";
            // 
            // lblStockMinimo
            // 
            this.lblStockMinimo.Location = new System.Drawing.Point(15, 28);
            this.lblStockMinimo.Name = "lblStockMinimo";
            this.lblStockMinimo.Size = new System.Drawing.Size(110, 13);
            this.lblStockMinimo.Text = "Stock mínimo:";
            this.lblStockMinimo.AutoSize = true;
            // 
            // txtStockMinimo
            // 
            this.txtStockMinimo.Location = new System.Drawing.Point(140, 25);
            this.txtStockMinimo.Name = "txtStockMinimo";
            this.txtStockMinimo.Size = new System.Drawing.Size(80, 21);
            // 
            // lblStockMaximo
            // 
            this.lblStockMaximo.Location = new System.Drawing.Point(15, 58);
            this.lblStockMaximo.Name = "lblStockMaximo";
            this.lblStockMaximo.Size = new System.Drawing.Size(110, 13);
            this.lblStockMaximo.Text = "Stock máximo:";
            this.lblStockMaximo.AutoSize = true;
            // 
            // txtStockMaximo
            // 
            this.txtStockMaximo.Location = new System.Drawing.Point(140, 55);
            this.txtStockMaximo.Name = "txtStockMaximo";
            this.txtStockMaximo.Size = new System.Drawing.Size(80, 21);
            // 
            // lblPuntoPedido
            // 
            this.lblPuntoPedido.Location = new System.Drawing.Point(15, 88);
            this.lblPuntoPedido.Name = "lblPuntoPedido";
            this.lblPuntoPedido.Size = new System.Drawing.Size(110, 13);
            this.lblPuntoPedido.Text = "Punto de pedido:";
            this.lblPuntoPedido.AutoSize = true;
            // 
            // txtPuntoPedido
            // 
            this.txtPuntoPedido.Location = new System.Drawing.Point(140, 85);
            this.txtPuntoPedido.Name = "txtPuntoPedido";
            this.txtPuntoPedido.Size = new System.Drawing.Size(80, 21);
            // 
            // lblMultiplos
            // 
            this.lblMultiplos.Location = new System.Drawing.Point(15, 118);
            this.lblMultiplos.Name = "lblMultiplos";
            this.lblMultiplos.Size = new System.Drawing.Size(110, 13);
            this.lblMultiplos.Text = "Pedir múltiplos de:";
            this.lblMultiplos.AutoSize = true;
            // 
            // txtMultiplos
            // 
            this.txtMultiplos.Location = new System.Drawing.Point(140, 115);
            this.txtMultiplos.Name = "txtMultiplos";
            this.txtMultiplos.Size = new System.Drawing.Size(80, 21);
            // 
            // chkPedidoDirecto
            // 
            this.chkPedidoDirecto.Location = new System.Drawing.Point(15, 145);
            this.chkPedidoDirecto.Name = "chkPedidoDirecto";
            this.chkPedidoDirecto.Size = new System.Drawing.Size(200, 17);
            this.chkPedidoDirecto.Text = "Pedido directo en tienda";
            this.chkPedidoDirecto.UseVisualStyleBackColor = true;
            // 
            // chkActiva
            // 
            this.chkActiva.Location = new System.Drawing.Point(15, 170);
            this.chkActiva.Name = "chkActiva";
            this.chkActiva.Size = new System.Drawing.Size(200, 17);
            this.chkActiva.Text = "Activa";
            this.chkActiva.UseVisualStyleBackColor = true;
            // 
            // bGuardar
            // 
            this.bGuardar.Location = new System.Drawing.Point(140, 285);
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(85, 28);
            this.bGuardar.Text = "Guardar";
            this.bGuardar.UseVisualStyleBackColor = true;
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(235, 285);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(85, 28);
            this.bSalir.Text = "Salir";
            this.bSalir.UseVisualStyleBackColor = true;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            this.lblCodigo.TabIndex = 0;
            this.txtCodigo.TabIndex = 1;
            this.lblAlmacen.TabIndex = 2;
            this.txtAlmacen.TabIndex = 3;
            this.gbDatos.TabIndex = 4;
            this.bGuardar.TabIndex = 5;
            this.bSalir.TabIndex = 6;
            this.lblStockMinimo.TabIndex = 7;
            this.txtStockMinimo.TabIndex = 8;
            this.lblStockMaximo.TabIndex = 9;
            this.txtStockMaximo.TabIndex = 10;
            this.lblPuntoPedido.TabIndex = 11;
            this.txtPuntoPedido.TabIndex = 12;
            this.lblMultiplos.TabIndex = 13;
            this.txtMultiplos.TabIndex = 14;
            this.chkPedidoDirecto.TabIndex = 15;
            this.chkActiva.TabIndex = 16;
            // 
            // frmProductoPRA
            // 
            this.ClientSize = new System.Drawing.Size(340, 363);
            this.Name = "frmProductoPRA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aprovisionamiento del producto";
            this.Load += new System.EventHandler(this.frmProductoPRA_Load);
            this.gbDatos.ResumeLayout(false);
            this.gbDatos.PerformLayout();
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.TextBox txtAlmacen;
        private System.Windows.Forms.GroupBox gbDatos;
        private System.Windows.Forms.Label lblStockMinimo;
        private System.Windows.Forms.TextBox txtStockMinimo;
        private System.Windows.Forms.Label lblStockMaximo;
        private System.Windows.Forms.TextBox txtStockMaximo;
        private System.Windows.Forms.Label lblPuntoPedido;
        private System.Windows.Forms.TextBox txtPuntoPedido;
        private System.Windows.Forms.Label lblMultiplos;
        private System.Windows.Forms.TextBox txtMultiplos;
        private System.Windows.Forms.CheckBox chkPedidoDirecto;
        private System.Windows.Forms.CheckBox chkActiva;
        private System.Windows.Forms.Button bGuardar;
        private System.Windows.Forms.Button bSalir;
    }
}
