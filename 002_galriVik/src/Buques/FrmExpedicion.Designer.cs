namespace galriVik.Buques
{
    partial class FrmExpedicion
    {
        private System.Windows.Forms.MaskedTextBox editFsalida;
        private System.Windows.Forms.MaskedTextBox editFllegada;
        private System.Windows.Forms.MaskedTextBox editHllegada;
        private System.Windows.Forms.MaskedTextBox editHsalida;
        private DevExpress.XtraEditors.TextEdit editdespuerto;
        private DevExpress.XtraEditors.TextEdit editcodpuerto;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.CheckBox checkBoxActPed;
        private System.Windows.Forms.ToolStripButton btncancela;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExpedicion));
            this.editFsalida = new System.Windows.Forms.MaskedTextBox();
            this.editFllegada = new System.Windows.Forms.MaskedTextBox();
            this.editHsalida = new System.Windows.Forms.MaskedTextBox();
            this.editHllegada = new System.Windows.Forms.MaskedTextBox();
            this.editdespuerto = new DevExpress.XtraEditors.TextEdit();
            this.editcodpuerto = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.checkBoxActPed = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdespuerto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodpuerto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBoxActPed);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.editdespuerto);
            this.gradientPanel1.Controls.Add(this.editcodpuerto);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.editHllegada);
            this.gradientPanel1.Controls.Add(this.editHsalida);
            this.gradientPanel1.Controls.Add(this.editFsalida);
            this.gradientPanel1.Controls.Add(label22);
            this.gradientPanel1.Controls.Add(this.editFllegada);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Size = new System.Drawing.Size(425, 170);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editFllegada, 0);
            this.gradientPanel1.Controls.SetChildIndex(label22, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editFsalida, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editHsalida, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editHllegada, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodpuerto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdespuerto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxActPed, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(425, 33);
            this.lblTitulo.Text = "Datos Expedición";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(425, 170);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = System.Drawing.SystemColors.ControlText;
            label22.Location = new System.Drawing.Point(183, 53);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(32, 13);
            label22.TabIndex = 112;
            label22.Text = "ETD:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(22, 53);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(31, 13);
            label14.TabIndex = 111;
            label14.Text = "ETA:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(12, 83);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 13);
            label6.TabIndex = 117;
            label6.Text = "Puerto:";
            // 
            // editFsalida
            // 
            this.editFsalida.Location = new System.Drawing.Point(221, 50);
            this.editFsalida.Mask = "00/00/0000";
            this.editFsalida.Name = "editFsalida";
            this.editFsalida.Size = new System.Drawing.Size(71, 21);
            this.editFsalida.TabIndex = 12;
            this.editFsalida.Validating += new System.ComponentModel.CancelEventHandler(this.editFsalida_Validating);
            // 
            // editFllegada
            // 
            this.editFllegada.Location = new System.Drawing.Point(60, 50);
            this.editFllegada.Mask = "00/00/0000";
            this.editFllegada.Name = "editFllegada";
            this.editFllegada.Size = new System.Drawing.Size(75, 21);
            this.editFllegada.TabIndex = 10;
            this.editFllegada.Validating += new System.ComponentModel.CancelEventHandler(this.editFllegada_Validating);
            // 
            // editHsalida
            // 
            this.editHsalida.Location = new System.Drawing.Point(298, 50);
            this.editHsalida.Mask = "00:00";
            this.editHsalida.Name = "editHsalida";
            this.editHsalida.Size = new System.Drawing.Size(36, 21);
            this.editHsalida.TabIndex = 13;
            this.editHsalida.ValidatingType = typeof(System.DateTime);
            this.editHsalida.Validating += new System.ComponentModel.CancelEventHandler(this.editHsalida_Validating);
            // 
            // editHllegada
            // 
            this.editHllegada.Location = new System.Drawing.Point(141, 50);
            this.editHllegada.Mask = "00:00";
            this.editHllegada.Name = "editHllegada";
            this.editHllegada.Size = new System.Drawing.Size(36, 21);
            this.editHllegada.TabIndex = 11;
            this.editHllegada.ValidatingType = typeof(System.DateTime);
            this.editHllegada.Validating += new System.ComponentModel.CancelEventHandler(this.editHllegada_Validating);
            // 
            // editdespuerto
            // 
            this.editdespuerto.Location = new System.Drawing.Point(117, 80);
            this.editdespuerto.Name = "editdespuerto";
            this.editdespuerto.Properties.MaxLength = 250;
            this.editdespuerto.Properties.ReadOnly = true;
            this.editdespuerto.Size = new System.Drawing.Size(289, 20);
            this.editdespuerto.TabIndex = 15;
            // 
            // editcodpuerto
            // 
            this.editcodpuerto.Location = new System.Drawing.Point(60, 80);
            this.editcodpuerto.Name = "editcodpuerto";
            this.editcodpuerto.Properties.MaxLength = 50;
            this.editcodpuerto.Size = new System.Drawing.Size(51, 20);
            this.editcodpuerto.TabIndex = 14;
            this.editcodpuerto.Enter += new System.EventHandler(this.editcodpuerto_Enter);
            this.editcodpuerto.Leave += new System.EventHandler(this.editcodpuerto_Leave);
            this.editcodpuerto.Validating += new System.ComponentModel.CancelEventHandler(this.editcodpuerto_Validating);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 145);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(425, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 118;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // checkBoxActPed
            // 
            this.checkBoxActPed.AutoSize = true;
            this.checkBoxActPed.Checked = true;
            this.checkBoxActPed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxActPed.Location = new System.Drawing.Point(15, 106);
            this.checkBoxActPed.Name = "checkBoxActPed";
            this.checkBoxActPed.Size = new System.Drawing.Size(158, 17);
            this.checkBoxActPed.TabIndex = 16;
            this.checkBoxActPed.Text = "Actualizar Datos en Pedido.";
            this.checkBoxActPed.UseVisualStyleBackColor = true;
            // 
            // FrmExpedicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 170);
            this.Name = "FrmExpedicion";
            this.Text = "Datos Expedición";
            this.Titulo = "Datos Expedición";
            this.Load += new System.EventHandler(this.FrmExpedicion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmExpedicion_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editdespuerto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodpuerto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
