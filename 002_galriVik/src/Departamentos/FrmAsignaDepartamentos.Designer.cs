namespace galriVik.Departamentos
{
    partial class FrmAsignaDepartamentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAsignaDepartamentos));
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.edtnombredepbruto = new System.Windows.Forms.TextBox();
            this.edtdeparbruto = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtnombredepindem = new System.Windows.Forms.TextBox();
            this.edtdeparindenizacion = new DevExpress.XtraEditors.ButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.edtnombredeparss = new System.Windows.Forms.TextBox();
            this.edtdeparss = new DevExpress.XtraEditors.ButtonEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdeparbruto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdeparindenizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdeparss.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.edtnombredeparss);
            this.gradientPanel1.Controls.Add(this.edtdeparss);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtnombredepindem);
            this.gradientPanel1.Controls.Add(this.edtdeparindenizacion);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtnombredepbruto);
            this.gradientPanel1.Controls.Add(this.edtdeparbruto);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(616, 242);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdeparbruto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredepbruto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdeparindenizacion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredepindem, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdeparss, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredeparss, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(616, 33);
            this.lblTitulo.Text = "Desglose Departamentos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(616, 242);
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
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 213);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(616, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 79;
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
            // edtnombredepbruto
            // 
            this.edtnombredepbruto.Enabled = false;
            this.edtnombredepbruto.Location = new System.Drawing.Point(233, 67);
            this.edtnombredepbruto.Name = "edtnombredepbruto";
            this.edtnombredepbruto.Size = new System.Drawing.Size(288, 21);
            this.edtnombredepbruto.TabIndex = 178;
            this.edtnombredepbruto.TabStop = false;
            this.edtnombredepbruto.Tag = "I";
            // 
            // edtdeparbruto
            // 
            this.edtdeparbruto.Location = new System.Drawing.Point(130, 68);
            this.edtdeparbruto.Name = "edtdeparbruto";
            this.edtdeparbruto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdeparbruto.Size = new System.Drawing.Size(97, 20);
            this.edtdeparbruto.TabIndex = 177;
            this.edtdeparbruto.Tag = "B";
            this.edtdeparbruto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdeparbruto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdepar_KeyUp);
            this.edtdeparbruto.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 179;
            this.label1.Text = "Dpto. Bruto:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 182;
            this.label2.Text = "Dpto. Indemnización:";
            // 
            // edtnombredepindem
            // 
            this.edtnombredepindem.Enabled = false;
            this.edtnombredepindem.Location = new System.Drawing.Point(233, 109);
            this.edtnombredepindem.Name = "edtnombredepindem";
            this.edtnombredepindem.Size = new System.Drawing.Size(288, 21);
            this.edtnombredepindem.TabIndex = 181;
            this.edtnombredepindem.TabStop = false;
            this.edtnombredepindem.Tag = "I";
            // 
            // edtdeparindenizacion
            // 
            this.edtdeparindenizacion.Location = new System.Drawing.Point(130, 110);
            this.edtdeparindenizacion.Name = "edtdeparindenizacion";
            this.edtdeparindenizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdeparindenizacion.Size = new System.Drawing.Size(97, 20);
            this.edtdeparindenizacion.TabIndex = 180;
            this.edtdeparindenizacion.Tag = "B";
            this.edtdeparindenizacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdeparventas_ButtonClick);
            this.edtdeparindenizacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdeparventas_KeyUp);
            this.edtdeparindenizacion.Validating += new System.ComponentModel.CancelEventHandler(this.editdeparventas_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 185;
            this.label3.Text = "Dpto. Seguridad Social:";
            // 
            // edtnombredeparss
            // 
            this.edtnombredeparss.Enabled = false;
            this.edtnombredeparss.Location = new System.Drawing.Point(233, 156);
            this.edtnombredeparss.Name = "edtnombredeparss";
            this.edtnombredeparss.Size = new System.Drawing.Size(288, 21);
            this.edtnombredeparss.TabIndex = 184;
            this.edtnombredeparss.TabStop = false;
            this.edtnombredeparss.Tag = "I";
            // 
            // edtdeparss
            // 
            this.edtdeparss.Location = new System.Drawing.Point(130, 157);
            this.edtdeparss.Name = "edtdeparss";
            this.edtdeparss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdeparss.Size = new System.Drawing.Size(97, 20);
            this.edtdeparss.TabIndex = 183;
            this.edtdeparss.Tag = "B";
            this.edtdeparss.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdeparexistencias_ButtonClick);
            this.edtdeparss.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdeparexistencias_KeyUp);
            this.edtdeparss.Validating += new System.ComponentModel.CancelEventHandler(this.edtdeparexistencias_Validating);
            // 
            // FrmAsignaDepartamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 242);
            this.Name = "FrmAsignaDepartamentos";
            this.Text = "Desglose Departamentos";
            this.Titulo = "Desglose Departamentos";
            this.Load += new System.EventHandler(this.FrmAsignaDepartamentos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAsignaDepartamentos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdeparbruto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdeparindenizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdeparss.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtnombredeparss;
        private DevExpress.XtraEditors.ButtonEdit edtdeparss;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtnombredepindem;
        private DevExpress.XtraEditors.ButtonEdit edtdeparindenizacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtnombredepbruto;
        private DevExpress.XtraEditors.ButtonEdit edtdeparbruto;
    }
}
