namespace galriVik.Productos
{
    partial class frmMovimientosProducto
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
            this.components = new System.ComponentModel.Container();
            this.bsMovimientos = new System.Windows.Forms.BindingSource(this.components);
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.lCodProducto = new System.Windows.Forms.Label();
            this.tCodProducto = new System.Windows.Forms.TextBox();
            this.lCodAlmacen = new System.Windows.Forms.Label();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.lCodProveedor = new System.Windows.Forms.Label();
            this.tCodProveedor = new System.Windows.Forms.TextBox();
            this.lCliente = new System.Windows.Forms.Label();
            this.tCliente = new System.Windows.Forms.TextBox();
            this.chkFechas = new System.Windows.Forms.CheckBox();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbEntradas = new System.Windows.Forms.RadioButton();
            this.rbSalidas = new System.Windows.Forms.RadioButton();
            this.bBuscar = new System.Windows.Forms.Button();
            this.bSalir = new System.Windows.Forms.Button();
            this.dgMovimientos = new System.Windows.Forms.DataGridView();
            this.lblTotales = new System.Windows.Forms.Label();
            this.col_movimiento_fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_codigoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_codAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_origen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_destino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_codProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_unidadEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_unidadSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_precioCosteEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_precioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_importeEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_importeSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_movimiento_comentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMovimientos)).BeginInit();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            //
            // panelFiltros
            //
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltros.Height = 64;
            this.panelFiltros.Name = "panelFiltros";
            this.lCodProducto.AutoSize = true;
            this.lCodProducto.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lCodProducto.Text = "Producto:";
            this.tCodProducto.Name = "tCodProducto";
            this.tCodProducto.Size = new System.Drawing.Size(110, 21);
            this.panelFiltros.Controls.Add(this.lCodProducto);
            this.panelFiltros.Controls.Add(this.tCodProducto);
            this.lCodAlmacen.AutoSize = true;
            this.lCodAlmacen.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lCodAlmacen.Text = "Almacén:";
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(60, 21);
            this.panelFiltros.Controls.Add(this.lCodAlmacen);
            this.panelFiltros.Controls.Add(this.tCodAlmacen);
            this.lCodProveedor.AutoSize = true;
            this.lCodProveedor.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lCodProveedor.Text = "Proveedor:";
            this.tCodProveedor.Name = "tCodProveedor";
            this.tCodProveedor.Size = new System.Drawing.Size(70, 21);
            this.panelFiltros.Controls.Add(this.lCodProveedor);
            this.panelFiltros.Controls.Add(this.tCodProveedor);
            this.lCliente.AutoSize = true;
            this.lCliente.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lCliente.Text = "Cliente:";
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(140, 21);
            this.panelFiltros.Controls.Add(this.lCliente);
            this.panelFiltros.Controls.Add(this.tCliente);
            this.chkFechas.AutoSize = true;
            this.chkFechas.Checked = true;
            this.chkFechas.Margin = new System.Windows.Forms.Padding(8, 6, 0, 0);
            this.chkFechas.Name = "chkFechas";
            this.chkFechas.Text = "Entre fechas";
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(95, 21);
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(95, 21);
            this.rbTodos.AutoSize = true;
            this.rbTodos.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Text = "Todos";
            this.rbEntradas.AutoSize = true;
            this.rbEntradas.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.rbEntradas.Name = "rbEntradas";
            this.rbEntradas.Text = "Entradas";
            this.rbSalidas.AutoSize = true;
            this.rbSalidas.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.rbSalidas.Name = "rbSalidas";
            this.rbSalidas.Text = "Salidas";
            this.rbTodos.Checked = true;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Text = "F5 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            this.bSalir.Name = "bSalir";
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            this.panelFiltros.Controls.Add(this.chkFechas);
            this.panelFiltros.Controls.Add(this.dtDesde);
            this.panelFiltros.Controls.Add(this.dtHasta);
            this.panelFiltros.Controls.Add(this.rbTodos);
            this.panelFiltros.Controls.Add(this.rbEntradas);
            this.panelFiltros.Controls.Add(this.rbSalidas);
            this.panelFiltros.Controls.Add(this.bBuscar);
            this.panelFiltros.Controls.Add(this.bSalir);
            //
            // dgMovimientos
            //
            this.dgMovimientos.AllowUserToAddRows = false;
            this.dgMovimientos.AllowUserToDeleteRows = false;
            this.dgMovimientos.AutoGenerateColumns = false;
            this.dgMovimientos.BackgroundColor = System.Drawing.Color.White;
            this.dgMovimientos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_movimiento_fecha,
            this.col_movimiento_codigoProducto,
            this.col_movimiento_codAlmacen,
            this.col_movimiento_documento,
            this.col_movimiento_origen,
            this.col_movimiento_destino,
            this.col_movimiento_codProveedor,
            this.col_movimiento_unidadEntrada,
            this.col_movimiento_unidadSalida,
            this.col_movimiento_precioCosteEntrada,
            this.col_movimiento_precioVenta,
            this.col_movimiento_importeEntrada,
            this.col_movimiento_importeSalida,
            this.col_movimiento_comentario});
            this.dgMovimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMovimientos.Name = "dgMovimientos";
            this.dgMovimientos.ReadOnly = true;
            this.dgMovimientos.RowHeadersVisible = false;
            this.dgMovimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.col_movimiento_fecha.DataPropertyName = "movimiento_fecha";
            this.col_movimiento_fecha.HeaderText = "Fecha";
            this.col_movimiento_fecha.Name = "col_movimiento_fecha";
            this.col_movimiento_fecha.Width = 90;
            this.col_movimiento_codigoProducto.DataPropertyName = "movimiento_codigoProducto";
            this.col_movimiento_codigoProducto.HeaderText = "Producto";
            this.col_movimiento_codigoProducto.Name = "col_movimiento_codigoProducto";
            this.col_movimiento_codigoProducto.Width = 100;
            this.col_movimiento_codAlmacen.DataPropertyName = "movimiento_codAlmacen";
            this.col_movimiento_codAlmacen.HeaderText = "Almacén";
            this.col_movimiento_codAlmacen.Name = "col_movimiento_codAlmacen";
            this.col_movimiento_codAlmacen.Width = 70;
            this.col_movimiento_documento.DataPropertyName = "movimiento_documento";
            this.col_movimiento_documento.HeaderText = "Documento";
            this.col_movimiento_documento.Name = "col_movimiento_documento";
            this.col_movimiento_documento.Width = 100;
            this.col_movimiento_origen.DataPropertyName = "movimiento_origen";
            this.col_movimiento_origen.HeaderText = "Origen";
            this.col_movimiento_origen.Name = "col_movimiento_origen";
            this.col_movimiento_origen.Width = 120;
            this.col_movimiento_destino.DataPropertyName = "movimiento_destino";
            this.col_movimiento_destino.HeaderText = "Destino";
            this.col_movimiento_destino.Name = "col_movimiento_destino";
            this.col_movimiento_destino.Width = 160;
            this.col_movimiento_codProveedor.DataPropertyName = "movimiento_codProveedor";
            this.col_movimiento_codProveedor.HeaderText = "Proveedor";
            this.col_movimiento_codProveedor.Name = "col_movimiento_codProveedor";
            this.col_movimiento_codProveedor.Width = 80;
            this.col_movimiento_unidadEntrada.DataPropertyName = "movimiento_unidadEntrada";
            this.col_movimiento_unidadEntrada.HeaderText = "Entrada";
            this.col_movimiento_unidadEntrada.Name = "col_movimiento_unidadEntrada";
            this.col_movimiento_unidadEntrada.Width = 70;
            this.col_movimiento_unidadEntrada.DefaultCellStyle.Format = "N2";
            this.col_movimiento_unidadSalida.DataPropertyName = "movimiento_unidadSalida";
            this.col_movimiento_unidadSalida.HeaderText = "Salida";
            this.col_movimiento_unidadSalida.Name = "col_movimiento_unidadSalida";
            this.col_movimiento_unidadSalida.Width = 70;
            this.col_movimiento_unidadSalida.DefaultCellStyle.Format = "N2";
            this.col_movimiento_precioCosteEntrada.DataPropertyName = "movimiento_precioCosteEntrada";
            this.col_movimiento_precioCosteEntrada.HeaderText = "Coste entrada";
            this.col_movimiento_precioCosteEntrada.Name = "col_movimiento_precioCosteEntrada";
            this.col_movimiento_precioCosteEntrada.Width = 80;
            this.col_movimiento_precioCosteEntrada.DefaultCellStyle.Format = "N2";
            this.col_movimiento_precioVenta.DataPropertyName = "movimiento_precioVenta";
            this.col_movimiento_precioVenta.HeaderText = "Precio venta";
            this.col_movimiento_precioVenta.Name = "col_movimiento_precioVenta";
            this.col_movimiento_precioVenta.Width = 80;
            this.col_movimiento_precioVenta.DefaultCellStyle.Format = "N2";
            this.col_movimiento_importeEntrada.DataPropertyName = "movimiento_importeEntrada";
            this.col_movimiento_importeEntrada.HeaderText = "Importe entrada";
            this.col_movimiento_importeEntrada.Name = "col_movimiento_importeEntrada";
            this.col_movimiento_importeEntrada.Width = 90;
            this.col_movimiento_importeEntrada.DefaultCellStyle.Format = "N2";
            this.col_movimiento_importeSalida.DataPropertyName = "movimiento_importeSalida";
            this.col_movimiento_importeSalida.HeaderText = "Importe salida";
            this.col_movimiento_importeSalida.Name = "col_movimiento_importeSalida";
            this.col_movimiento_importeSalida.Width = 90;
            this.col_movimiento_importeSalida.DefaultCellStyle.Format = "N2";
            this.col_movimiento_comentario.DataPropertyName = "movimiento_comentario";
            this.col_movimiento_comentario.HeaderText = "Comentario";
            this.col_movimiento_comentario.Name = "col_movimiento_comentario";
            this.col_movimiento_comentario.Width = 200;
            //
            // lblTotales
            //
            this.lblTotales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotales.Height = 22;
            this.lblTotales.Name = "lblTotales";
            //
            // frmMovimientosProducto
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.gradientPanel1.Controls.Add(this.dgMovimientos);
            this.gradientPanel1.Controls.Add(this.lblTotales);
            this.gradientPanel1.Controls.Add(this.panelFiltros);
            this.KeyPreview = true;
            this.Name = "frmMovimientosProducto";
            this.Text = "Consulta de movimientos de Almacén";
            this.Load += new System.EventHandler(this.frmMovimientosProducto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMovimientosProducto_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMovimientos)).EndInit();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsMovimientos;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private System.Windows.Forms.Label lCodProducto;
        private System.Windows.Forms.TextBox tCodProducto;
        private System.Windows.Forms.Label lCodAlmacen;
        private System.Windows.Forms.TextBox tCodAlmacen;
        private System.Windows.Forms.Label lCodProveedor;
        private System.Windows.Forms.TextBox tCodProveedor;
        private System.Windows.Forms.Label lCliente;
        private System.Windows.Forms.TextBox tCliente;
        private System.Windows.Forms.CheckBox chkFechas;
        private System.Windows.Forms.DateTimePicker dtDesde;
        private System.Windows.Forms.DateTimePicker dtHasta;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbEntradas;
        private System.Windows.Forms.RadioButton rbSalidas;
        private System.Windows.Forms.Button bBuscar;
        private System.Windows.Forms.Button bSalir;
        private System.Windows.Forms.DataGridView dgMovimientos;
        private System.Windows.Forms.Label lblTotales;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_codigoProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_codAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_origen;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_destino;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_codProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_unidadEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_unidadSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_precioCosteEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_precioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_importeEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_importeSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_movimiento_comentario;
    }
}
