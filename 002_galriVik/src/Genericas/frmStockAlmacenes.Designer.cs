namespace galriVik.Genericas
{
    partial class frmStockAlmacenes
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnPiezas = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgAlmacenes = new System.Windows.Forms.DataGridView();
            this.tDesc = new System.Windows.Forms.TextBox();
            this.tCodProd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDisponibleParaLaVenta = new DevExpress.XtraEditors.LabelControl();
            this.txttotal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtvirtual = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStockReal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtform = new System.Windows.Forms.TextBox();
            this.edtnomfor = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlmacenes)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gradientPanel1.Controls.Add(this.edtform);
            this.gradientPanel1.Controls.Add(this.edtnomfor);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.txttotal);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.txtvirtual);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.txtStockReal);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.lblDisponibleParaLaVenta);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCodProd);
            this.gradientPanel1.Controls.Add(this.tDesc);
            this.gradientPanel1.Controls.Add(this.dgAlmacenes);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(605, 366);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgAlmacenes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodProd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDisponibleParaLaVenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtStockReal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtvirtual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txttotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomfor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtform, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(605, 33);
            this.lblTitulo.Text = "Visor stock almacenes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(605, 366);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bBuscar,
            this.toolStripSeparator1,
            this.BtnPiezas,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 337);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(605, 29);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F6";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnPiezas
            // 
            this.BtnPiezas.Image = Resource22._1272914853_carton_open_box_icon22;
            this.BtnPiezas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnPiezas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPiezas.Name = "BtnPiezas";
            this.BtnPiezas.Size = new System.Drawing.Size(84, 26);
            this.BtnPiezas.Text = "Ver Piezas";
            this.BtnPiezas.Click += new System.EventHandler(this.BtnPiezas_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F6";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dgAlmacenes
            // 
            this.dgAlmacenes.AllowUserToAddRows = false;
            this.dgAlmacenes.AllowUserToDeleteRows = false;
            this.dgAlmacenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAlmacenes.BackgroundColor = System.Drawing.Color.White;
            this.dgAlmacenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAlmacenes.Location = new System.Drawing.Point(3, 97);
            this.dgAlmacenes.MultiSelect = false;
            this.dgAlmacenes.Name = "dgAlmacenes";
            this.dgAlmacenes.ReadOnly = true;
            this.dgAlmacenes.RowHeadersVisible = false;
            this.dgAlmacenes.Size = new System.Drawing.Size(599, 184);
            this.dgAlmacenes.TabIndex = 29;
            this.dgAlmacenes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlmacenes_CellClick);
            this.dgAlmacenes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlmacenes_CellContentClick);
            // 
            // tDesc
            // 
            this.tDesc.Location = new System.Drawing.Point(169, 39);
            this.tDesc.Name = "tDesc";
            this.tDesc.Size = new System.Drawing.Size(323, 21);
            this.tDesc.TabIndex = 31;
            this.tDesc.Tag = "I";
            // 
            // tCodProd
            // 
            this.tCodProd.Location = new System.Drawing.Point(72, 39);
            this.tCodProd.Name = "tCodProd";
            this.tCodProd.Size = new System.Drawing.Size(91, 21);
            this.tCodProd.TabIndex = 32;
            this.tCodProd.Tag = "B";
            this.tCodProd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodProd_KeyUp);
            this.tCodProd.Validating += new System.ComponentModel.CancelEventHandler(this.tCodProd_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Producto:";
            // 
            // lblDisponibleParaLaVenta
            // 
            this.lblDisponibleParaLaVenta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDisponibleParaLaVenta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDisponibleParaLaVenta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisponibleParaLaVenta.Location = new System.Drawing.Point(505, 39);
            this.lblDisponibleParaLaVenta.Name = "lblDisponibleParaLaVenta";
            this.lblDisponibleParaLaVenta.Size = new System.Drawing.Size(97, 21);
            this.lblDisponibleParaLaVenta.TabIndex = 34;
            this.lblDisponibleParaLaVenta.Text = "labelControl1";
            this.lblDisponibleParaLaVenta.Visible = false;
            // 
            // txttotal
            // 
            this.txttotal.BackColor = System.Drawing.Color.White;
            this.txttotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttotal.Location = new System.Drawing.Point(404, 299);
            this.txttotal.Name = "txttotal";
            this.txttotal.ReadOnly = true;
            this.txttotal.Size = new System.Drawing.Size(88, 21);
            this.txttotal.TabIndex = 79;
            this.txttotal.TabStop = false;
            this.txttotal.Tag = "I";
            this.txttotal.Text = "0";
            this.txttotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(359, 302);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "Total:";
            // 
            // txtvirtual
            // 
            this.txtvirtual.BackColor = System.Drawing.Color.White;
            this.txtvirtual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvirtual.Location = new System.Drawing.Point(265, 299);
            this.txtvirtual.Name = "txtvirtual";
            this.txtvirtual.ReadOnly = true;
            this.txtvirtual.Size = new System.Drawing.Size(88, 21);
            this.txtvirtual.TabIndex = 77;
            this.txtvirtual.TabStop = false;
            this.txtvirtual.Tag = "I";
            this.txtvirtual.Text = "0";
            this.txtvirtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(182, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 76;
            this.label3.Text = "Stock Vitual:";
            // 
            // txtStockReal
            // 
            this.txtStockReal.BackColor = System.Drawing.Color.White;
            this.txtStockReal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStockReal.Location = new System.Drawing.Point(88, 299);
            this.txtStockReal.Name = "txtStockReal";
            this.txtStockReal.ReadOnly = true;
            this.txtStockReal.Size = new System.Drawing.Size(88, 21);
            this.txtStockReal.TabIndex = 75;
            this.txtStockReal.TabStop = false;
            this.txtStockReal.Tag = "I";
            this.txtStockReal.Text = "0";
            this.txtStockReal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 304);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 74;
            this.label4.Text = "Stock Real:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "F. Venta:";
            // 
            // edtform
            // 
            this.edtform.Location = new System.Drawing.Point(72, 67);
            this.edtform.Name = "edtform";
            this.edtform.Size = new System.Drawing.Size(91, 21);
            this.edtform.TabIndex = 82;
            this.edtform.Tag = "B";
            // 
            // edtnomfor
            // 
            this.edtnomfor.Location = new System.Drawing.Point(169, 67);
            this.edtnomfor.Name = "edtnomfor";
            this.edtnomfor.Size = new System.Drawing.Size(323, 21);
            this.edtnomfor.TabIndex = 81;
            this.edtnomfor.Tag = "I";
            // 
            // frmStockAlmacenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(605, 366);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStockAlmacenes";
            this.Text = "Visor stock almacenes";
            this.Titulo = "Visor stock almacenes";
            this.Load += new System.EventHandler(this.frmStockAlmacenes_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmStockAlmacenes_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlmacenes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgAlmacenes;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCodProd;
        private System.Windows.Forms.TextBox tDesc;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.LabelControl lblDisponibleParaLaVenta;
        private System.Windows.Forms.TextBox txttotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtvirtual;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtStockReal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton BtnPiezas;
        private System.Windows.Forms.TextBox edtform;
        private System.Windows.Forms.TextBox edtnomfor;
        private System.Windows.Forms.Label label5;
    }
}
