namespace galriVik.Productos
{
    partial class frmCambiarOrdenAppEtiquetas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCambiarOrdenAppEtiquetas));
            this.eRP_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.comboBoxGrupo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxColumna = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.comboBoxColumna);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.comboBoxGrupo);
            this.gradientPanel1.Size = new System.Drawing.Size(558, 151);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxGrupo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxColumna, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(558, 33);
            this.lblTitulo.Text = "Cambiar Orden App Etiquetas";
            // 
            // pannel3
            // 
            this.pannel3.Controls.Add(this.eRP_PRODUCTOBindingNavigator);
            this.pannel3.Size = new System.Drawing.Size(558, 151);
            this.pannel3.Controls.SetChildIndex(this.gradientPanel1, 0);
            this.pannel3.Controls.SetChildIndex(this.eRP_PRODUCTOBindingNavigator, 0);
            // 
            // eRP_PRODUCTOBindingNavigator
            // 
            this.eRP_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bSalir});
            this.eRP_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 122);
            this.eRP_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_PRODUCTOBindingNavigator.Name = "eRP_PRODUCTOBindingNavigator";
            this.eRP_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(558, 29);
            this.eRP_PRODUCTOBindingNavigator.TabIndex = 28;
            this.eRP_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(134, 26);
            this.bGuardar.Text = "F3 Guardar y Cerrar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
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
            // comboBoxGrupo
            // 
            this.comboBoxGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGrupo.FormattingEnabled = true;
            this.comboBoxGrupo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxGrupo.Location = new System.Drawing.Point(128, 68);
            this.comboBoxGrupo.Name = "comboBoxGrupo";
            this.comboBoxGrupo.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGrupo.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Grupo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(255, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Columna:";
            // 
            // comboBoxColumna
            // 
            this.comboBoxColumna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColumna.FormattingEnabled = true;
            this.comboBoxColumna.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxColumna.Location = new System.Drawing.Point(313, 68);
            this.comboBoxColumna.Name = "comboBoxColumna";
            this.comboBoxColumna.Size = new System.Drawing.Size(121, 21);
            this.comboBoxColumna.TabIndex = 31;
            // 
            // frmCambiarOrdenAppEtiquetas
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 151);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmCambiarOrdenAppEtiquetas.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmCambiarOrdenAppEtiquetas";
            this.Text = "Cambiar Orden App Etiquetas";
            this.Titulo = "Cambiar Orden App Etiquetas";
            this.Load += new System.EventHandler(this.frmCambiarOrdenAppEtiquetas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCambiarOrdenAppEtiquetas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pannel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingNavigator eRP_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxGrupo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxColumna;
    }
}
