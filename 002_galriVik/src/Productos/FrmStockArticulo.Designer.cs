namespace galriVik.Productos
{
    partial class FrmStockArticulo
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
            this.dvstocks = new System.Windows.Forms.DataGridView();
            this.txtStockReal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelart = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtvirtual = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txttotal = new System.Windows.Forms.TextBox();
            this.collote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colalmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.almcod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colstockminimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcolstockmaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colstockreal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colstockvirtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvstocks)).BeginInit();
            this.SuspendLayout();
            // 
            // dvstocks
            // 
            this.dvstocks.AllowUserToAddRows = false;
            this.dvstocks.AllowUserToDeleteRows = false;
            this.dvstocks.BackgroundColor = System.Drawing.Color.White;
            this.dvstocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvstocks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.collote,
            this.colalmacen,
            this.almcod,
            this.colstockminimo,
            this.colcolstockmaximo,
            this.colstockreal,
            this.colstockvirtual});
            this.dvstocks.Location = new System.Drawing.Point(6, 35);
            this.dvstocks.Name = "dvstocks";
            this.dvstocks.ReadOnly = true;
            this.dvstocks.RowHeadersVisible = false;
            this.dvstocks.Size = new System.Drawing.Size(522, 216);
            this.dvstocks.TabIndex = 68;
            this.dvstocks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dvstocks_KeyUp);
            // 
            // txtStockReal
            // 
            this.txtStockReal.BackColor = System.Drawing.Color.White;
            this.txtStockReal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStockReal.Location = new System.Drawing.Point(92, 257);
            this.txtStockReal.Name = "txtStockReal";
            this.txtStockReal.ReadOnly = true;
            this.txtStockReal.Size = new System.Drawing.Size(88, 21);
            this.txtStockReal.TabIndex = 67;
            this.txtStockReal.TabStop = false;
            this.txtStockReal.Tag = "I";
            this.txtStockReal.Text = "0";
            this.txtStockReal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockReal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtStockReal_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 260);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "Stock Real:";
            // 
            // labelart
            // 
            this.labelart.AutoSize = true;
            this.labelart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelart.Location = new System.Drawing.Point(12, 9);
            this.labelart.Name = "labelart";
            this.labelart.Size = new System.Drawing.Size(74, 13);
            this.labelart.TabIndex = 69;
            this.labelart.Text = "Stock Total:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(196, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Stock Vitual:";
            // 
            // txtvirtual
            // 
            this.txtvirtual.BackColor = System.Drawing.Color.White;
            this.txtvirtual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvirtual.Location = new System.Drawing.Point(279, 257);
            this.txtvirtual.Name = "txtvirtual";
            this.txtvirtual.ReadOnly = true;
            this.txtvirtual.Size = new System.Drawing.Size(88, 21);
            this.txtvirtual.TabIndex = 71;
            this.txtvirtual.TabStop = false;
            this.txtvirtual.Tag = "I";
            this.txtvirtual.Text = "0";
            this.txtvirtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(383, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Total:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txttotal
            // 
            this.txttotal.BackColor = System.Drawing.Color.White;
            this.txttotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttotal.Location = new System.Drawing.Point(428, 257);
            this.txttotal.Name = "txttotal";
            this.txttotal.ReadOnly = true;
            this.txttotal.Size = new System.Drawing.Size(88, 21);
            this.txttotal.TabIndex = 73;
            this.txttotal.TabStop = false;
            this.txttotal.Tag = "I";
            this.txttotal.Text = "0";
            this.txttotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // collote
            // 
            this.collote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.collote.DataPropertyName = "lote";
            this.collote.HeaderText = "Lote";
            this.collote.Name = "collote";
            this.collote.ReadOnly = true;
            this.collote.Visible = false;
            this.collote.Width = 75;
            // 
            // colalmacen
            // 
            this.colalmacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colalmacen.DataPropertyName = "almacenNom";
            this.colalmacen.HeaderText = "Almacén";
            this.colalmacen.MinimumWidth = 50;
            this.colalmacen.Name = "colalmacen";
            this.colalmacen.ReadOnly = true;
            this.colalmacen.Width = 200;
            // 
            // almcod
            // 
            this.almcod.DataPropertyName = "almacen";
            this.almcod.HeaderText = "Alm";
            this.almcod.Name = "almcod";
            this.almcod.ReadOnly = true;
            this.almcod.Visible = false;
            this.almcod.Width = 45;
            // 
            // colstockminimo
            // 
            this.colstockminimo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colstockminimo.DataPropertyName = "stockminimo";
            this.colstockminimo.HeaderText = "Stock Mín";
            this.colstockminimo.Name = "colstockminimo";
            this.colstockminimo.ReadOnly = true;
            this.colstockminimo.Visible = false;
            this.colstockminimo.Width = 50;
            // 
            // colcolstockmaximo
            // 
            this.colcolstockmaximo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colcolstockmaximo.DataPropertyName = "stockmaximo";
            this.colcolstockmaximo.HeaderText = "Stock Máx";
            this.colcolstockmaximo.Name = "colcolstockmaximo";
            this.colcolstockmaximo.ReadOnly = true;
            this.colcolstockmaximo.Visible = false;
            this.colcolstockmaximo.Width = 50;
            // 
            // colstockreal
            // 
            this.colstockreal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colstockreal.DataPropertyName = "stockreal";
            this.colstockreal.HeaderText = "Stock Real";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.ReadOnly = true;
            // 
            // colstockvirtual
            // 
            this.colstockvirtual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colstockvirtual.DataPropertyName = "stockvirtual";
            this.colstockvirtual.HeaderText = "Stock Virtual";
            this.colstockvirtual.Name = "colstockvirtual";
            this.colstockvirtual.ReadOnly = true;
            // 
            // FrmStockArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 290);
            this.Controls.Add(this.txttotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtvirtual);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelart);
            this.Controls.Add(this.dvstocks);
            this.Controls.Add(this.txtStockReal);
            this.Controls.Add(this.label3);
            this.Name = "FrmStockArticulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Artículo";
            this.Load += new System.EventHandler(this.FrmStockArticulo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmStockArticulo_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmStockArticulo_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dvstocks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dvstocks;
        private System.Windows.Forms.TextBox txtStockReal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtvirtual;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txttotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn collote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colalmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn almcod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colstockminimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcolstockmaximo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colstockreal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colstockvirtual;
    }
}
