using System;

namespace galriVik.Almacenes
{
    partial class frmVerDatosProducto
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerDatosProducto));
            this.productosDS_ERP_PRODUCTORowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.producto_codigoTextBox = new System.Windows.Forms.TextBox();
            this.producto_descripcionTextBox = new System.Windows.Forms.TextBox();
            this.producto_precioVenta1SinIvaTextBox = new System.Windows.Forms.TextBox();
            this.producto_precioVenta2SinIvaTextBox = new System.Windows.Forms.TextBox();
            this.producto_precioVenta3SinIvaTextBox = new System.Windows.Forms.TextBox();
            this.producto_PrecioCompraSinIvaTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFCaducidad = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtstckOrigen = new System.Windows.Forms.TextBox();
            this.txtstckDestino = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.Label producto_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label producto_descripcionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label producto_precioVenta1SinIvaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label producto_precioVenta2SinIvaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label producto_precioVenta3SinIvaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label producto_PrecioCompraSinIvaLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productosDS_ERP_PRODUCTORowBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox4);
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Size = new System.Drawing.Size(465, 544);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(465, 33);
            this.lblTitulo.Text = "Ficha Producto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(465, 544);
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            producto_codigoLabel.Location = new System.Drawing.Point(17, 27);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 1;
            producto_codigoLabel.Text = "Código:";
            // 
            // producto_descripcionLabel
            // 
            producto_descripcionLabel.AutoSize = true;
            producto_descripcionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            producto_descripcionLabel.Location = new System.Drawing.Point(17, 57);
            producto_descripcionLabel.Name = "producto_descripcionLabel";
            producto_descripcionLabel.Size = new System.Drawing.Size(65, 13);
            producto_descripcionLabel.TabIndex = 2;
            producto_descripcionLabel.Text = "Descripción:";
            // 
            // producto_precioVenta1SinIvaLabel
            // 
            producto_precioVenta1SinIvaLabel.AutoSize = true;
            producto_precioVenta1SinIvaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            producto_precioVenta1SinIvaLabel.Location = new System.Drawing.Point(43, 39);
            producto_precioVenta1SinIvaLabel.Name = "producto_precioVenta1SinIvaLabel";
            producto_precioVenta1SinIvaLabel.Size = new System.Drawing.Size(72, 13);
            producto_precioVenta1SinIvaLabel.TabIndex = 4;
            producto_precioVenta1SinIvaLabel.Text = "PVP 1Sin IVA:";
            // 
            // producto_precioVenta2SinIvaLabel
            // 
            producto_precioVenta2SinIvaLabel.AutoSize = true;
            producto_precioVenta2SinIvaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            producto_precioVenta2SinIvaLabel.Location = new System.Drawing.Point(246, 42);
            producto_precioVenta2SinIvaLabel.Name = "producto_precioVenta2SinIvaLabel";
            producto_precioVenta2SinIvaLabel.Size = new System.Drawing.Size(72, 13);
            producto_precioVenta2SinIvaLabel.TabIndex = 6;
            producto_precioVenta2SinIvaLabel.Text = "PVP2 Sin IVA:";
            // 
            // producto_precioVenta3SinIvaLabel
            // 
            producto_precioVenta3SinIvaLabel.AutoSize = true;
            producto_precioVenta3SinIvaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            producto_precioVenta3SinIvaLabel.Location = new System.Drawing.Point(43, 65);
            producto_precioVenta3SinIvaLabel.Name = "producto_precioVenta3SinIvaLabel";
            producto_precioVenta3SinIvaLabel.Size = new System.Drawing.Size(72, 13);
            producto_precioVenta3SinIvaLabel.TabIndex = 8;
            producto_precioVenta3SinIvaLabel.Text = "PVP3 Sin IVA:";
            // 
            // producto_PrecioCompraSinIvaLabel
            // 
            producto_PrecioCompraSinIvaLabel.AutoSize = true;
            producto_PrecioCompraSinIvaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            producto_PrecioCompraSinIvaLabel.Location = new System.Drawing.Point(43, 115);
            producto_PrecioCompraSinIvaLabel.Name = "producto_PrecioCompraSinIvaLabel";
            producto_PrecioCompraSinIvaLabel.Size = new System.Drawing.Size(116, 13);
            producto_PrecioCompraSinIvaLabel.TabIndex = 10;
            producto_PrecioCompraSinIvaLabel.Text = "Precio Compra Sin Iva:";
            // 
            // productosDS_ERP_PRODUCTORowBindingSource
            // 
            this.productosDS_ERP_PRODUCTORowBindingSource.DataSource = typeof(TiendaDatos.ProductosDS.ERP_PRODUCTORow);

            this.producto_codigoTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.producto_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_codigo", true));
            this.producto_codigoTextBox.Location = new System.Drawing.Point(89, 24);
            this.producto_codigoTextBox.Name = "producto_codigoTextBox";
            this.producto_codigoTextBox.ReadOnly = true;
            this.producto_codigoTextBox.Size = new System.Drawing.Size(75, 21);
            this.producto_codigoTextBox.TabIndex = 1;
            // 
            // producto_descripcionTextBox
            // 
            this.producto_descripcionTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.producto_descripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_descripcion", true));
            this.producto_descripcionTextBox.Location = new System.Drawing.Point(89, 54);
            this.producto_descripcionTextBox.Name = "producto_descripcionTextBox";
            this.producto_descripcionTextBox.ReadOnly = true;
            this.producto_descripcionTextBox.Size = new System.Drawing.Size(338, 21);
            this.producto_descripcionTextBox.TabIndex = 3;
            // 
            // producto_precioVenta1SinIvaTextBox
            // 
            this.producto_precioVenta1SinIvaTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.producto_precioVenta1SinIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_precioVenta1SinIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.producto_precioVenta1SinIvaTextBox.Location = new System.Drawing.Point(124, 36);
            this.producto_precioVenta1SinIvaTextBox.Name = "producto_precioVenta1SinIvaTextBox";
            this.producto_precioVenta1SinIvaTextBox.ReadOnly = true;
            this.producto_precioVenta1SinIvaTextBox.Size = new System.Drawing.Size(100, 21);
            this.producto_precioVenta1SinIvaTextBox.TabIndex = 4;
            // 
            // producto_precioVenta2SinIvaTextBox
            // 
            this.producto_precioVenta2SinIvaTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.producto_precioVenta2SinIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_precioVenta2SinIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.producto_precioVenta2SinIvaTextBox.Location = new System.Drawing.Point(327, 39);
            this.producto_precioVenta2SinIvaTextBox.Name = "producto_precioVenta2SinIvaTextBox";
            this.producto_precioVenta2SinIvaTextBox.ReadOnly = true;
            this.producto_precioVenta2SinIvaTextBox.Size = new System.Drawing.Size(100, 21);
            this.producto_precioVenta2SinIvaTextBox.TabIndex = 6;
            // 
            // producto_precioVenta3SinIvaTextBox
            // 
            this.producto_precioVenta3SinIvaTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.producto_precioVenta3SinIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_precioVenta3SinIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.producto_precioVenta3SinIvaTextBox.Location = new System.Drawing.Point(124, 62);
            this.producto_precioVenta3SinIvaTextBox.Name = "producto_precioVenta3SinIvaTextBox";
            this.producto_precioVenta3SinIvaTextBox.ReadOnly = true;
            this.producto_precioVenta3SinIvaTextBox.Size = new System.Drawing.Size(100, 21);
            this.producto_precioVenta3SinIvaTextBox.TabIndex = 8;
            // 
            // producto_PrecioCompraSinIvaTextBox
            // 
            this.producto_PrecioCompraSinIvaTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.producto_PrecioCompraSinIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_PrecioCompraSinIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.producto_PrecioCompraSinIvaTextBox.Location = new System.Drawing.Point(164, 112);
            this.producto_PrecioCompraSinIvaTextBox.Name = "producto_PrecioCompraSinIvaTextBox";
            this.producto_PrecioCompraSinIvaTextBox.ReadOnly = true;
            this.producto_PrecioCompraSinIvaTextBox.Size = new System.Drawing.Size(100, 21);
            this.producto_PrecioCompraSinIvaTextBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_lote", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "False"));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(15, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Lote:";
            // 
            // txtLote
            // 
            this.txtLote.BackColor = System.Drawing.SystemColors.Control;
            this.txtLote.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_lote", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "False"));
            this.txtLote.Location = new System.Drawing.Point(52, 28);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(100, 21);
            this.txtLote.TabIndex = 5;
            this.txtLote.TextChanged += new System.EventHandler(this.txtLote_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_caduca", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "False"));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(230, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Fecha Caducidad:";
            // 
            // txtFCaducidad
            // 
            this.txtFCaducidad.BackColor = System.Drawing.SystemColors.Control;
            this.txtFCaducidad.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.productosDS_ERP_PRODUCTORowBindingSource, "producto_caduca", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "False"));
            this.txtFCaducidad.Location = new System.Drawing.Point(325, 28);
            this.txtFCaducidad.Name = "txtFCaducidad";
            this.txtFCaducidad.Size = new System.Drawing.Size(97, 21);
            this.txtFCaducidad.TabIndex = 7;
            this.txtFCaducidad.Validating += new System.ComponentModel.CancelEventHandler(this.txxtFCaducidad_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(15, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Stock Almacen Origen:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(234, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Stock Almacen Destino:";
            // 
            // txtstckOrigen
            // 
            this.txtstckOrigen.BackColor = System.Drawing.SystemColors.Control;
            this.txtstckOrigen.Location = new System.Drawing.Point(142, 29);
            this.txtstckOrigen.Name = "txtstckOrigen";
            this.txtstckOrigen.ReadOnly = true;
            this.txtstckOrigen.Size = new System.Drawing.Size(62, 21);
            this.txtstckOrigen.TabIndex = 9;
            // 
            // txtstckDestino
            // 
            this.txtstckDestino.BackColor = System.Drawing.SystemColors.Control;
            this.txtstckDestino.Location = new System.Drawing.Point(362, 31);
            this.txtstckDestino.Name = "txtstckDestino";
            this.txtstckDestino.ReadOnly = true;
            this.txtstckDestino.Size = new System.Drawing.Size(62, 21);
            this.txtstckDestino.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(177, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.BackColor = System.Drawing.SystemColors.Control;
            this.txtCantidad.Location = new System.Drawing.Point(235, 24);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(44, 21);
            this.txtCantidad.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(producto_codigoLabel);
            this.groupBox1.Controls.Add(this.txtCantidad);
            this.groupBox1.Controls.Add(this.producto_codigoTextBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.producto_descripcionTextBox);
            this.groupBox1.Controls.Add(producto_descripcionLabel);
            this.groupBox1.Location = new System.Drawing.Point(7, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 100);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Producto:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(producto_precioVenta1SinIvaLabel);
            this.groupBox2.Controls.Add(this.producto_precioVenta1SinIvaTextBox);
            this.groupBox2.Controls.Add(this.producto_precioVenta2SinIvaTextBox);
            this.groupBox2.Controls.Add(producto_precioVenta2SinIvaLabel);
            this.groupBox2.Controls.Add(this.producto_precioVenta3SinIvaTextBox);
            this.groupBox2.Controls.Add(producto_precioVenta3SinIvaLabel);
            this.groupBox2.Controls.Add(this.producto_PrecioCompraSinIvaTextBox);
            this.groupBox2.Controls.Add(producto_PrecioCompraSinIvaLabel);
            this.groupBox2.Location = new System.Drawing.Point(7, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 156);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Precios:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(20, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Compra...";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(20, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Venta...";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtLote);
            this.groupBox3.Controls.Add(this.txtFCaducidad);
            this.groupBox3.Location = new System.Drawing.Point(9, 401);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(440, 73);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Otros:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.txtstckOrigen);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txtstckDestino);
            this.groupBox4.Location = new System.Drawing.Point(7, 312);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(442, 71);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Stocks:";
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 515);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(465, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 67;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.media_floppy;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(90, 26);
            this.bAceptar.Text = "F3 Guardar";
            this.bAceptar.Click += new System.EventHandler(this.bttGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // frmVerDatosProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(465, 544);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVerDatosProducto";
            this.Text = "";
            this.Titulo = "Ficha Producto";
            this.Load += new System.EventHandler(this.frmVerDatosProducto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmVerDatosProducto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.productosDS_ERP_PRODUCTORowBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource productosDS_ERP_PRODUCTORowBindingSource;
        private System.Windows.Forms.TextBox producto_codigoTextBox;
        private System.Windows.Forms.TextBox producto_descripcionTextBox;
        private System.Windows.Forms.TextBox producto_precioVenta1SinIvaTextBox;
        private System.Windows.Forms.TextBox producto_precioVenta2SinIvaTextBox;
        private System.Windows.Forms.TextBox producto_precioVenta3SinIvaTextBox;
        private System.Windows.Forms.TextBox producto_PrecioCompraSinIvaTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFCaducidad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtstckOrigen;
        private System.Windows.Forms.TextBox txtstckDestino;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
    }
}
