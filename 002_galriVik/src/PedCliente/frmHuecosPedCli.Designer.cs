namespace galriVik.PedCliente
{
    partial class frmHuecosPedCli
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
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tFini = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tFfin = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.txtforzar = new System.Windows.Forms.TextBox();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.txtforzar);
            this.gradientPanel1.Controls.Add(this.radioButton3);
            this.gradientPanel1.Controls.Add(this.tFfin);
            this.gradientPanel1.Controls.Add(this.tFini);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Controls.Add(this.radioButton2);
            this.gradientPanel1.Controls.Add(this.radioButton1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Size = new System.Drawing.Size(549, 208);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioButton1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioButton2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFini, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFfin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioButton3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtforzar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(549, 33);
            this.lblTitulo.Text = "Buscar huecos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(549, 208);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(354, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "y";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(29, 81);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(212, 17);
            this.radioButton1.TabIndex = 32;
            this.radioButton1.Text = "Buscar huecos en pedidos entre fecha:";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(29, 49);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(276, 17);
            this.radioButton2.TabIndex = 33;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Buscar huecos en cualquier fecha del ejercicio actual";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator3,
            this.bSalir});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 179);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(549, 29);
            this.bindingNavigator1.TabIndex = 46;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(89, 26);
            this.bGuardar.Text = "F3 Aceptar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // tFini
            // 
            this.tFini.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.tFini.InputMask = "{LOC}dd/mm/yyyy";
            this.tFini.Location = new System.Drawing.Point(261, 79);
            this.tFini.Name = "tFini";
            this.tFini.Size = new System.Drawing.Size(70, 21);
            this.tFini.TabIndex = 47;
            this.tFini.Text = "//";
            this.tFini.Validating += new System.ComponentModel.CancelEventHandler(this.tFini_Validating);
            // 
            // tFfin
            // 
            this.tFfin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.tFfin.InputMask = "{LOC}dd/mm/yyyy";
            this.tFfin.Location = new System.Drawing.Point(373, 79);
            this.tFfin.Name = "tFfin";
            this.tFfin.Size = new System.Drawing.Size(71, 21);
            this.tFfin.TabIndex = 48;
            this.tFfin.Text = "//";
            this.tFfin.Validating += new System.ComponentModel.CancelEventHandler(this.tFfin_Validating);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(29, 113);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(146, 17);
            this.radioButton3.TabIndex = 49;
            this.radioButton3.Text = "Forzar Número de Pedido";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // txtforzar
            // 
            this.txtforzar.Location = new System.Drawing.Point(261, 112);
            this.txtforzar.Name = "txtforzar";
            this.txtforzar.Size = new System.Drawing.Size(58, 21);
            this.txtforzar.TabIndex = 50;
            this.txtforzar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtforzar_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(525, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Nota: Se Ejecutará el Número Obtenido Siempre y Cuando sea correlativo en fecha y número";
            // 
            // frmHuecosPedCli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 208);
            this.Name = "frmHuecosPedCli";
            this.Text = "Buscar huecos";
            this.Titulo = "Buscar huecos";
            this.Load += new System.EventHandler(this.frmHuecosPedCli_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHuecosPedCli_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tFfin;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tFini;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.TextBox txtforzar;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.Label label1;
    }
}
