namespace galriVik.Productos
{
    partial class ctrlProductoInformacion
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
            this.labelCompras = new DevExpress.XtraEditors.LabelControl();
            this.labelV15 = new DevExpress.XtraEditors.LabelControl();
            this.labelStock = new DevExpress.XtraEditors.LabelControl();
            this.labelPedInternos = new DevExpress.XtraEditors.LabelControl();
            this.labelV30 = new DevExpress.XtraEditors.LabelControl();
            this.labelV60 = new DevExpress.XtraEditors.LabelControl();
            this.labelV180 = new DevExpress.XtraEditors.LabelControl();
            this.lblcompras = new DevExpress.XtraEditors.LabelControl();
            this.lblstock = new DevExpress.XtraEditors.LabelControl();
            this.lblv15 = new DevExpress.XtraEditors.LabelControl();
            this.lblpedidosinternos = new DevExpress.XtraEditors.LabelControl();
            this.lblv60 = new DevExpress.XtraEditors.LabelControl();
            this.lblv30 = new DevExpress.XtraEditors.LabelControl();
            this.lblv180 = new DevExpress.XtraEditors.LabelControl();
            this.lblstockvirtual = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelCompras
            // 
            this.labelCompras.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCompras.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelCompras.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCompras.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelCompras.Location = new System.Drawing.Point(4, 4);
            this.labelCompras.Name = "labelCompras";
            this.labelCompras.Size = new System.Drawing.Size(62, 49);
            this.labelCompras.TabIndex = 0;
            this.labelCompras.Text = "Compras";
            // 
            // labelV15
            // 
            this.labelV15.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelV15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelV15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelV15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelV15.Location = new System.Drawing.Point(313, 4);
            this.labelV15.Name = "labelV15";
            this.labelV15.Size = new System.Drawing.Size(55, 49);
            this.labelV15.TabIndex = 1;
            this.labelV15.Text = "v15";
            // 
            // labelStock
            // 
            this.labelStock.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStock.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelStock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelStock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelStock.Location = new System.Drawing.Point(72, 4);
            this.labelStock.Name = "labelStock";
            this.labelStock.Size = new System.Drawing.Size(132, 49);
            this.labelStock.TabIndex = 2;
            this.labelStock.Text = "Stock Real/Virtual";
            // 
            // labelPedInternos
            // 
            this.labelPedInternos.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPedInternos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPedInternos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPedInternos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelPedInternos.Location = new System.Drawing.Point(210, 4);
            this.labelPedInternos.Name = "labelPedInternos";
            this.labelPedInternos.Size = new System.Drawing.Size(97, 49);
            this.labelPedInternos.TabIndex = 3;
            this.labelPedInternos.Text = "Ped. Internos";
            // 
            // labelV30
            // 
            this.labelV30.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelV30.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelV30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelV30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelV30.Location = new System.Drawing.Point(372, 4);
            this.labelV30.Name = "labelV30";
            this.labelV30.Size = new System.Drawing.Size(55, 49);
            this.labelV30.TabIndex = 4;
            this.labelV30.Text = "v30";
            // 
            // labelV60
            // 
            this.labelV60.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelV60.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelV60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelV60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelV60.Location = new System.Drawing.Point(432, 4);
            this.labelV60.Name = "labelV60";
            this.labelV60.Size = new System.Drawing.Size(55, 49);
            this.labelV60.TabIndex = 5;
            this.labelV60.Text = "v60";
            // 
            // labelV180
            // 
            this.labelV180.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelV180.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelV180.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelV180.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelV180.Location = new System.Drawing.Point(492, 4);
            this.labelV180.Name = "labelV180";
            this.labelV180.Size = new System.Drawing.Size(55, 49);
            this.labelV180.TabIndex = 6;
            this.labelV180.Text = "v180";
            // 
            // lblcompras
            // 
            this.lblcompras.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcompras.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblcompras.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblcompras.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblcompras.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblcompras.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblcompras.Location = new System.Drawing.Point(7, 28);
            this.lblcompras.Name = "lblcompras";
            this.lblcompras.Size = new System.Drawing.Size(58, 24);
            this.lblcompras.TabIndex = 7;
            this.lblcompras.Text = "9999";
            // 
            // lblstock
            // 
            this.lblstock.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstock.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblstock.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblstock.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblstock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblstock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblstock.Location = new System.Drawing.Point(77, 28);
            this.lblstock.Name = "lblstock";
            this.lblstock.Size = new System.Drawing.Size(65, 24);
            this.lblstock.TabIndex = 8;
            this.lblstock.Text = "9999";
            // 
            // lblv15
            // 
            this.lblv15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblv15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblv15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblv15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblv15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblv15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblv15.Location = new System.Drawing.Point(316, 28);
            this.lblv15.Name = "lblv15";
            this.lblv15.Size = new System.Drawing.Size(50, 24);
            this.lblv15.TabIndex = 10;
            this.lblv15.Text = "1000";
            // 
            // lblpedidosinternos
            // 
            this.lblpedidosinternos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpedidosinternos.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblpedidosinternos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblpedidosinternos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblpedidosinternos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblpedidosinternos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblpedidosinternos.Location = new System.Drawing.Point(215, 28);
            this.lblpedidosinternos.Name = "lblpedidosinternos";
            this.lblpedidosinternos.Size = new System.Drawing.Size(89, 24);
            this.lblpedidosinternos.TabIndex = 9;
            this.lblpedidosinternos.Text = "9999";
            // 
            // lblv60
            // 
            this.lblv60.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblv60.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblv60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblv60.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblv60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblv60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblv60.Location = new System.Drawing.Point(436, 28);
            this.lblv60.Name = "lblv60";
            this.lblv60.Size = new System.Drawing.Size(50, 24);
            this.lblv60.TabIndex = 12;
            this.lblv60.Text = "123456789";
            // 
            // lblv30
            // 
            this.lblv30.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblv30.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblv30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblv30.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblv30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblv30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblv30.Location = new System.Drawing.Point(376, 28);
            this.lblv30.Name = "lblv30";
            this.lblv30.Size = new System.Drawing.Size(50, 24);
            this.lblv30.TabIndex = 11;
            this.lblv30.Text = "123456789";
            // 
            // lblv180
            // 
            this.lblv180.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblv180.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblv180.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblv180.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblv180.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblv180.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblv180.Location = new System.Drawing.Point(496, 28);
            this.lblv180.Name = "lblv180";
            this.lblv180.Size = new System.Drawing.Size(50, 24);
            this.lblv180.TabIndex = 13;
            this.lblv180.Text = "123456789";
            // 
            // lblstockvirtual
            // 
            this.lblstockvirtual.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblstockvirtual.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstockvirtual.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblstockvirtual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblstockvirtual.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblstockvirtual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblstockvirtual.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblstockvirtual.Location = new System.Drawing.Point(138, 28);
            this.lblstockvirtual.Name = "lblstockvirtual";
            this.lblstockvirtual.Size = new System.Drawing.Size(65, 24);
            this.lblstockvirtual.TabIndex = 14;
            this.lblstockvirtual.Text = "9999";
            // 
            // ctrlProductoInformacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblstock);
            this.Controls.Add(this.lblstockvirtual);
            this.Controls.Add(this.lblv180);
            this.Controls.Add(this.lblv60);
            this.Controls.Add(this.lblv30);
            this.Controls.Add(this.lblv15);
            this.Controls.Add(this.lblpedidosinternos);
            this.Controls.Add(this.lblcompras);
            this.Controls.Add(this.labelV180);
            this.Controls.Add(this.labelV60);
            this.Controls.Add(this.labelV30);
            this.Controls.Add(this.labelPedInternos);
            this.Controls.Add(this.labelStock);
            this.Controls.Add(this.labelV15);
            this.Controls.Add(this.labelCompras);
            this.Name = "ctrlProductoInformacion";
            this.Size = new System.Drawing.Size(553, 59);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelCompras;
        private DevExpress.XtraEditors.LabelControl labelV15;
        private DevExpress.XtraEditors.LabelControl labelStock;
        private DevExpress.XtraEditors.LabelControl labelPedInternos;
        private DevExpress.XtraEditors.LabelControl labelV30;
        private DevExpress.XtraEditors.LabelControl labelV60;
        private DevExpress.XtraEditors.LabelControl labelV180;
        private DevExpress.XtraEditors.LabelControl lblcompras;
        private DevExpress.XtraEditors.LabelControl lblstock;
        private DevExpress.XtraEditors.LabelControl lblv15;
        private DevExpress.XtraEditors.LabelControl lblpedidosinternos;
        private DevExpress.XtraEditors.LabelControl lblv60;
        private DevExpress.XtraEditors.LabelControl lblv30;
        private DevExpress.XtraEditors.LabelControl lblv180;
        private DevExpress.XtraEditors.LabelControl lblstockvirtual;
    }
}
