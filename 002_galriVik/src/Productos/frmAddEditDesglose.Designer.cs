namespace galriVik.Productos
{
    partial class frmAddEditDesglose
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEditDesglose));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.EdtCant = new System.Windows.Forms.TextBox();
            this.EdtCodigo = new System.Windows.Forms.TextBox();
            this.bttBusqGrupo = new System.Windows.Forms.Button();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.label3 = new System.Windows.Forms.Label();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.edtordencap = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordencap)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtordencap);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.edtdescripcion);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.bttBusqGrupo);
            this.gradientPanel1.Controls.Add(this.EdtCodigo);
            this.gradientPanel1.Controls.Add(this.EdtCant);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(454, 222);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.EdtCant, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.EdtCodigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqGrupo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtordencap, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(454, 33);
            this.lblTitulo.Text = "Desglose";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(454, 222);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Código de  Artículo :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Cantidad :";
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
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 193);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(454, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 78;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // EdtCant
            // 
            this.EdtCant.Location = new System.Drawing.Point(147, 120);
            this.EdtCant.Name = "EdtCant";
            this.EdtCant.Size = new System.Drawing.Size(100, 21);
            this.EdtCant.TabIndex = 3;
            this.EdtCant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // EdtCodigo
            // 
            this.EdtCodigo.Location = new System.Drawing.Point(147, 58);
            this.EdtCodigo.Name = "EdtCodigo";
            this.EdtCodigo.Size = new System.Drawing.Size(100, 21);
            this.EdtCodigo.TabIndex = 1;
            this.EdtCodigo.TextChanged += new System.EventHandler(this.EdtCodigo_TextChanged);
            this.EdtCodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EdtCodigo_KeyUp);
            this.EdtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.EdtCodigo_Validating);
            this.EdtCodigo.Validated += new System.EventHandler(this.EdtCodigo_Validated);
            // 
            // bttBusqGrupo
            // 
            this.bttBusqGrupo.AutoSize = true;
            this.bttBusqGrupo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqGrupo.CausesValidation = false;
            this.bttBusqGrupo.Image = ((System.Drawing.Image)(resources.GetObject("bttBusqGrupo.Image")));
            this.bttBusqGrupo.Location = new System.Drawing.Point(253, 58);
            this.bttBusqGrupo.Name = "bttBusqGrupo";
            this.bttBusqGrupo.Size = new System.Drawing.Size(22, 22);
            this.bttBusqGrupo.TabIndex = 1;
            this.bttBusqGrupo.TabStop = false;
            this.bttBusqGrupo.UseVisualStyleBackColor = true;
            this.bttBusqGrupo.Click += new System.EventHandler(this.bttBusqGrupo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 79;
            this.label3.Text = "Descripción Artículo:";
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.Enabled = false;
            this.edtdescripcion.Location = new System.Drawing.Point(147, 88);
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.Size = new System.Drawing.Size(295, 21);
            this.edtdescripcion.TabIndex = 2;
            // 
            // edtordencap
            // 
            this.edtordencap.Location = new System.Drawing.Point(147, 151);
            this.edtordencap.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtordencap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtordencap.Name = "edtordencap";
            this.edtordencap.Size = new System.Drawing.Size(42, 21);
            this.edtordencap.TabIndex = 4;
            this.edtordencap.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(98, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "Orden:";
            // 
            // frmAddEditDesglose
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 222);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmAddEditDesglose.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmAddEditDesglose";
            this.Text = "Desglose";
            this.Titulo = "Desglose";
            this.Load += new System.EventHandler(this.frmAddEditDesglose_Load);
            this.Shown += new System.EventHandler(this.frmAddEditDesglose_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAddEditDesglose_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordencap)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox EdtCant;
        private System.Windows.Forms.TextBox EdtCodigo;
        private System.Windows.Forms.Button bttBusqGrupo;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.TextBox edtdescripcion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown edtordencap;
        private System.Windows.Forms.Label label4;
    }
}
