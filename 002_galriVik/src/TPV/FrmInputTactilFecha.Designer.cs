namespace galriVik.TPV
{
    partial class FrmInputTactilFecha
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputTactilFecha));
            this.label3 = new System.Windows.Forms.Label();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNueva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.editano = new DevExpress.XtraEditors.TextEdit();
            this.editmes = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.editdia = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editmes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.editano);
            this.gradientPanel1.Controls.Add(this.editmes);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.button7);
            this.gradientPanel1.Controls.Add(this.button6);
            this.gradientPanel1.Controls.Add(this.button5);
            this.gradientPanel1.Controls.Add(this.editdia);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Size = new System.Drawing.Size(637, 253);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdia, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editmes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editano, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(637, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(637, 253);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 175;
            this.label3.Text = "Descrip";
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNueva,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 199);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(637, 54);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 178;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNueva
            // 
            this.bNueva.AutoSize = false;
            this.bNueva.Image = Resource32.media_floppy_guardar_;
            this.bNueva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNueva.Name = "bNueva";
            this.bNueva.Size = new System.Drawing.Size(100, 51);
            this.bNueva.Text = "Aceptar";
            this.bNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bNueva.Click += new System.EventHandler(this.bNueva_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(100, 51);
            this.bSalir.Text = "Salir ";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // editano
            // 
            this.editano.EditValue = "";
            this.editano.Location = new System.Drawing.Point(404, 122);
            this.editano.Name = "editano";
            this.editano.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editano.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editano.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editano.Properties.Appearance.Options.UseBackColor = true;
            this.editano.Properties.Appearance.Options.UseFont = true;
            this.editano.Properties.Appearance.Options.UseForeColor = true;
            this.editano.Properties.Appearance.Options.UseTextOptions = true;
            this.editano.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editano.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editano.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editano.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editano.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editano.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.editano.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editano.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editano.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editano.Properties.Mask.EditMask = "[0-9][0-9][0-9][0-9]";
            this.editano.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editano.Size = new System.Drawing.Size(89, 22);
            this.editano.TabIndex = 207;
            this.editano.TabStop = false;
            // 
            // editmes
            // 
            this.editmes.EditValue = "";
            this.editmes.Location = new System.Drawing.Point(241, 122);
            this.editmes.Name = "editmes";
            this.editmes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editmes.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editmes.Properties.Appearance.Options.UseBackColor = true;
            this.editmes.Properties.Appearance.Options.UseFont = true;
            this.editmes.Properties.Appearance.Options.UseForeColor = true;
            this.editmes.Properties.Appearance.Options.UseTextOptions = true;
            this.editmes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editmes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editmes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editmes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editmes.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.editmes.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editmes.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editmes.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editmes.Properties.Mask.EditMask = "[0-9][0-9]";
            this.editmes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editmes.Size = new System.Drawing.Size(89, 22);
            this.editmes.TabIndex = 206;
            this.editmes.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(404, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 17);
            this.label8.TabIndex = 205;
            this.label8.Text = "Año:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(242, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 17);
            this.label7.TabIndex = 204;
            this.label7.Text = "Mes:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(78, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 17);
            this.label6.TabIndex = 203;
            this.label6.Text = "Dia:";
            // 
            // button7
            // 
            this.button7.Image = Resource32.input_keyboard;
            this.button7.Location = new System.Drawing.Point(504, 106);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(55, 54);
            this.button7.TabIndex = 202;
            this.button7.TabStop = false;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Image = Resource32.input_keyboard;
            this.button6.Location = new System.Drawing.Point(339, 106);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(55, 54);
            this.button6.TabIndex = 201;
            this.button6.TabStop = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Image = Resource32.input_keyboard;
            this.button5.Location = new System.Drawing.Point(176, 106);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(55, 54);
            this.button5.TabIndex = 200;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // editdia
            // 
            this.editdia.EditValue = "";
            this.editdia.Location = new System.Drawing.Point(81, 122);
            this.editdia.Name = "editdia";
            this.editdia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editdia.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editdia.Properties.Appearance.Options.UseBackColor = true;
            this.editdia.Properties.Appearance.Options.UseFont = true;
            this.editdia.Properties.Appearance.Options.UseForeColor = true;
            this.editdia.Properties.Appearance.Options.UseTextOptions = true;
            this.editdia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editdia.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdia.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editdia.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editdia.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editdia.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.editdia.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editdia.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editdia.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editdia.Properties.Mask.EditMask = "[0-9][0-9]";
            this.editdia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editdia.Size = new System.Drawing.Size(89, 22);
            this.editdia.TabIndex = 199;
            this.editdia.TabStop = false;
            // 
            // FrmInputTactilFecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 253);
            this.Name = "FrmInputTactilFecha";
            this.Text = "Texto";
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editmes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdia.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bNueva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit editano;
        private DevExpress.XtraEditors.TextEdit editmes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private DevExpress.XtraEditors.TextEdit editdia;
    }
}
