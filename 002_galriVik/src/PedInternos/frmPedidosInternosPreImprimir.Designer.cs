namespace galriVik.PedInternos
{
    partial class frmPedidosInternosPreImprimir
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidosInternosPreImprimir));
            this.bImprimirMisPedidos = new Infragistics.Win.Misc.UltraButton();
            this.bImprimirPendientesdeServir = new Infragistics.Win.Misc.UltraButton();
            this.bImprimirPedidosServidos = new Infragistics.Win.Misc.UltraButton();
            this.bImprimirPedidosRecepcionados = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtServidos = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtRecepcionados = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tAlmOrigen = new System.Windows.Forms.TextBox();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.tAlmacenServir = new System.Windows.Forms.TextBox();
            this.tCodAlmacenServir = new System.Windows.Forms.TextBox();
            this.tAlmacenServidos = new System.Windows.Forms.TextBox();
            this.tCodAlmacenServidos = new System.Windows.Forms.TextBox();
            this.tAlmacenRecepcionados = new System.Windows.Forms.TextBox();
            this.tCodAlmacenRecepcionados = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tAlmacenRecepcionados);
            this.gradientPanel1.Controls.Add(this.tCodAlmacenRecepcionados);
            this.gradientPanel1.Controls.Add(this.tAlmacenServidos);
            this.gradientPanel1.Controls.Add(this.tCodAlmacenServidos);
            this.gradientPanel1.Controls.Add(this.tAlmacenServir);
            this.gradientPanel1.Controls.Add(this.tCodAlmacenServir);
            this.gradientPanel1.Controls.Add(this.tAlmOrigen);
            this.gradientPanel1.Controls.Add(this.tCodAlmacen);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.dtRecepcionados);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.dtServidos);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.bImprimirPedidosRecepcionados);
            this.gradientPanel1.Controls.Add(this.bImprimirPedidosServidos);
            this.gradientPanel1.Controls.Add(this.bImprimirPendientesdeServir);
            this.gradientPanel1.Controls.Add(this.bImprimirMisPedidos);
            this.gradientPanel1.Size = new System.Drawing.Size(656, 196);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.bImprimirMisPedidos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bImprimirPendientesdeServir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bImprimirPedidosServidos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bImprimirPedidosRecepcionados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtServidos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtRecepcionados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tAlmOrigen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacenServir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tAlmacenServir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacenServidos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tAlmacenServidos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacenRecepcionados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tAlmacenRecepcionados, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(656, 33);
            this.lblTitulo.Text = "Imprimir pedidos internos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(656, 196);
            // 
            // bImprimirMisPedidos
            // 
            this.bImprimirMisPedidos.Location = new System.Drawing.Point(556, 45);
            this.bImprimirMisPedidos.Name = "bImprimirMisPedidos";
            this.bImprimirMisPedidos.Size = new System.Drawing.Size(88, 23);
            this.bImprimirMisPedidos.TabIndex = 28;
            this.bImprimirMisPedidos.Text = "Imprimir";
            this.bImprimirMisPedidos.Click += new System.EventHandler(this.bImprimirMisPedidos_Click);
            // 
            // bImprimirPendientesdeServir
            // 
            this.bImprimirPendientesdeServir.Location = new System.Drawing.Point(556, 81);
            this.bImprimirPendientesdeServir.Name = "bImprimirPendientesdeServir";
            this.bImprimirPendientesdeServir.Size = new System.Drawing.Size(88, 23);
            this.bImprimirPendientesdeServir.TabIndex = 29;
            this.bImprimirPendientesdeServir.Text = "Imprimir";
            this.bImprimirPendientesdeServir.Click += new System.EventHandler(this.bImprimirPendientesdeServir_Click);
            // 
            // bImprimirPedidosServidos
            // 
            this.bImprimirPedidosServidos.Location = new System.Drawing.Point(556, 115);
            this.bImprimirPedidosServidos.Name = "bImprimirPedidosServidos";
            this.bImprimirPedidosServidos.Size = new System.Drawing.Size(88, 23);
            this.bImprimirPedidosServidos.TabIndex = 30;
            this.bImprimirPedidosServidos.Text = "Imprimir";
            this.bImprimirPedidosServidos.Click += new System.EventHandler(this.bImprimirPedidosServidos_Click);
            // 
            // bImprimirPedidosRecepcionados
            // 
            this.bImprimirPedidosRecepcionados.Location = new System.Drawing.Point(556, 149);
            this.bImprimirPedidosRecepcionados.Name = "bImprimirPedidosRecepcionados";
            this.bImprimirPedidosRecepcionados.Size = new System.Drawing.Size(88, 23);
            this.bImprimirPedidosRecepcionados.TabIndex = 31;
            this.bImprimirPedidosRecepcionados.Text = "Imprimir";
            this.bImprimirPedidosRecepcionados.Click += new System.EventHandler(this.bImprimirPedidosRecepcionados_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Pendiente de servir a";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Pedidos servidos el";
            // 
            // dtServidos
            // 
            this.dtServidos.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtServidos.Location = new System.Drawing.Point(116, 115);
            this.dtServidos.Name = "dtServidos";
            this.dtServidos.Size = new System.Drawing.Size(101, 21);
            this.dtServidos.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(223, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "a";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Pedidos recepcionados el";
            // 
            // dtRecepcionados
            // 
            this.dtRecepcionados.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRecepcionados.Location = new System.Drawing.Point(145, 151);
            this.dtRecepcionados.Name = "dtRecepcionados";
            this.dtRecepcionados.Size = new System.Drawing.Size(101, 21);
            this.dtRecepcionados.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(252, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "de";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "Mis pedidos por almacén";
            // 
            // tAlmOrigen
            // 
            this.tAlmOrigen.Location = new System.Drawing.Point(207, 43);
            this.tAlmOrigen.Name = "tAlmOrigen";
            this.tAlmOrigen.Size = new System.Drawing.Size(201, 21);
            this.tAlmOrigen.TabIndex = 54;
            this.tAlmOrigen.Tag = "I";
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.Location = new System.Drawing.Point(141, 43);
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(60, 21);
            this.tCodAlmacen.TabIndex = 53;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // tAlmacenServir
            // 
            this.tAlmacenServir.Location = new System.Drawing.Point(207, 79);
            this.tAlmacenServir.Name = "tAlmacenServir";
            this.tAlmacenServir.Size = new System.Drawing.Size(201, 21);
            this.tAlmacenServir.TabIndex = 56;
            this.tAlmacenServir.Tag = "I";
            // 
            // tCodAlmacenServir
            // 
            this.tCodAlmacenServir.Location = new System.Drawing.Point(141, 79);
            this.tCodAlmacenServir.Name = "tCodAlmacenServir";
            this.tCodAlmacenServir.Size = new System.Drawing.Size(60, 21);
            this.tCodAlmacenServir.TabIndex = 55;
            this.tCodAlmacenServir.Tag = "B";
            this.tCodAlmacenServir.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacenServir_Validating);
            // 
            // tAlmacenServidos
            // 
            this.tAlmacenServidos.Location = new System.Drawing.Point(308, 115);
            this.tAlmacenServidos.Name = "tAlmacenServidos";
            this.tAlmacenServidos.Size = new System.Drawing.Size(201, 21);
            this.tAlmacenServidos.TabIndex = 58;
            this.tAlmacenServidos.Tag = "I";
            // 
            // tCodAlmacenServidos
            // 
            this.tCodAlmacenServidos.Location = new System.Drawing.Point(242, 115);
            this.tCodAlmacenServidos.Name = "tCodAlmacenServidos";
            this.tCodAlmacenServidos.Size = new System.Drawing.Size(60, 21);
            this.tCodAlmacenServidos.TabIndex = 57;
            this.tCodAlmacenServidos.Tag = "B";
            this.tCodAlmacenServidos.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacenServidos_Validating);
            // 
            // tAlmacenRecepcionados
            // 
            this.tAlmacenRecepcionados.Location = new System.Drawing.Point(343, 151);
            this.tAlmacenRecepcionados.Name = "tAlmacenRecepcionados";
            this.tAlmacenRecepcionados.Size = new System.Drawing.Size(201, 21);
            this.tAlmacenRecepcionados.TabIndex = 60;
            this.tAlmacenRecepcionados.Tag = "I";
            // 
            // tCodAlmacenRecepcionados
            // 
            this.tCodAlmacenRecepcionados.Location = new System.Drawing.Point(277, 151);
            this.tCodAlmacenRecepcionados.Name = "tCodAlmacenRecepcionados";
            this.tCodAlmacenRecepcionados.Size = new System.Drawing.Size(60, 21);
            this.tCodAlmacenRecepcionados.TabIndex = 59;
            this.tCodAlmacenRecepcionados.Tag = "B";
            this.tCodAlmacenRecepcionados.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacenRecepcionados_Validating);
            // 
            // frmPedidosInternosPreImprimir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(656, 196);
            this.Name = "frmPedidosInternosPreImprimir";
            this.Titulo = "Imprimir pedidos internos";
            this.Load += new System.EventHandler(this.frmPedidosInternosPreImprimir_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPedidosInternosPreImprimir_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton bImprimirMisPedidos;
        private Infragistics.Win.Misc.UltraButton bImprimirPedidosRecepcionados;
        private Infragistics.Win.Misc.UltraButton bImprimirPedidosServidos;
        private Infragistics.Win.Misc.UltraButton bImprimirPendientesdeServir;
        private System.Windows.Forms.DateTimePicker dtServidos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtRecepcionados;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tAlmOrigen;
        private System.Windows.Forms.TextBox tCodAlmacen;
        private System.Windows.Forms.TextBox tAlmacenServir;
        private System.Windows.Forms.TextBox tCodAlmacenServir;
        private System.Windows.Forms.TextBox tAlmacenRecepcionados;
        private System.Windows.Forms.TextBox tCodAlmacenRecepcionados;
        private System.Windows.Forms.TextBox tAlmacenServidos;
        private System.Windows.Forms.TextBox tCodAlmacenServidos;
    }
}
