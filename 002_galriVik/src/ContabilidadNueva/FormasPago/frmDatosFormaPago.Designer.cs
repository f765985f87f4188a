namespace galriVik.ContabilidadNueva.FormasPago{

    partial class frmDatosFormaPago{

        private System.Windows.Forms.BindingNavigator botonera;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit nPlazosTextField;
        private DevExpress.XtraEditors.TextEdit nombreTextEdit;
        private DevExpress.XtraEditors.TextEdit numeroTextField;
        private DevExpress.XtraEditors.TextEdit diaFijoTextField;
        private DevExpress.XtraEditors.TextEdit nDiasTextField;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosFormaPago));
            this.botonera = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.nombreTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroTextField = new DevExpress.XtraEditors.TextEdit();
            this.nPlazosTextField = new DevExpress.XtraEditors.TextEdit();
            this.nDiasTextField = new DevExpress.XtraEditors.TextEdit();
            this.diaFijoTextField = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label nombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label numeroLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nDiasLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nPlazosLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label diaFijoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTextField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPlazosTextField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDiasTextField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diaFijoTextField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.diaFijoTextField);
            this.gradientPanel1.Controls.Add(diaFijoLabel);
            this.gradientPanel1.Controls.Add(this.nDiasTextField);
            this.gradientPanel1.Controls.Add(nDiasLabel);
            this.gradientPanel1.Controls.Add(this.nPlazosTextField);
            this.gradientPanel1.Controls.Add(nPlazosLabel);
            this.gradientPanel1.Controls.Add(this.nombreTextEdit);
            this.gradientPanel1.Controls.Add(nombreLabel);
            this.gradientPanel1.Controls.Add(this.numeroTextField);
            this.gradientPanel1.Controls.Add(numeroLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(640, 152);
            this.gradientPanel1.Controls.SetChildIndex(numeroLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.numeroTextField, 0);
            this.gradientPanel1.Controls.SetChildIndex(nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nombreTextEdit, 0);
            this.gradientPanel1.Controls.SetChildIndex(nPlazosLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nPlazosTextField, 0);
            this.gradientPanel1.Controls.SetChildIndex(nDiasLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nDiasTextField, 0);
            this.gradientPanel1.Controls.SetChildIndex(diaFijoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.diaFijoTextField, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(640, 33);
            this.lblTitulo.Text = "Detalles Forma de Pago";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(640, 152);
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nombreLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            nombreLabel.Location = new System.Drawing.Point(215, 73);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(47, 13);
            nombreLabel.TabIndex = 87;
            nombreLabel.Text = "Nombre:";
            // 
            // numeroLabel
            // 
            numeroLabel.AutoSize = true;
            numeroLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numeroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            numeroLabel.Location = new System.Drawing.Point(76, 73);
            numeroLabel.Name = "numeroLabel";
            numeroLabel.Size = new System.Drawing.Size(47, 13);
            numeroLabel.TabIndex = 85;
            numeroLabel.Text = "Número:";
            // 
            // nDiasLabel
            // 
            nDiasLabel.AutoSize = true;
            nDiasLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nDiasLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            nDiasLabel.Location = new System.Drawing.Point(215, 99);
            nDiasLabel.Name = "nDiasLabel";
            nDiasLabel.Size = new System.Drawing.Size(88, 13);
            nDiasLabel.TabIndex = 91;
            nDiasLabel.Text = "Número de Días:";
            // 
            // nPlazosLabel
            // 
            nPlazosLabel.AutoSize = true;
            nPlazosLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nPlazosLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            nPlazosLabel.Location = new System.Drawing.Point(27, 99);
            nPlazosLabel.Name = "nPlazosLabel";
            nPlazosLabel.Size = new System.Drawing.Size(96, 13);
            nPlazosLabel.TabIndex = 89;
            nPlazosLabel.Text = "Número de Plazos:";
            // 
            // diaFijoLabel
            // 
            diaFijoLabel.AutoSize = true;
            diaFijoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            diaFijoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            diaFijoLabel.Location = new System.Drawing.Point(395, 99);
            diaFijoLabel.Name = "diaFijoLabel";
            diaFijoLabel.Size = new System.Drawing.Size(47, 13);
            diaFijoLabel.TabIndex = 93;
            diaFijoLabel.Text = "Día Fijo:";
            // 
            // botonera
            // 
            this.botonera.AddNewItem = null;
            this.botonera.CountItem = null;
            this.botonera.DeleteItem = null;
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 152);
            this.botonera.MoveFirstItem = null;
            this.botonera.MoveLastItem = null;
            this.botonera.MoveNextItem = null;
            this.botonera.MovePreviousItem = null;
            this.botonera.Name = "botonera";
            this.botonera.PositionItem = null;
            this.botonera.Size = new System.Drawing.Size(640, 29);
            this.botonera.TabIndex = 81;
            this.botonera.Text = "Eliminar Factura";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(122, 26);
            this.bGuardar.Text = "F3 Guardar datos";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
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
            // nombreTextEdit
            // 
            this.nombreTextEdit.Location = new System.Drawing.Point(268, 70);
            this.nombreTextEdit.Name = "nombreTextEdit";
            this.nombreTextEdit.Size = new System.Drawing.Size(260, 20);
            this.nombreTextEdit.TabIndex = 88;
            // 
            // numeroTextField
            // 
            this.numeroTextField.Location = new System.Drawing.Point(129, 70);
            this.numeroTextField.Name = "numeroTextField";
            this.numeroTextField.Size = new System.Drawing.Size(80, 20);
            this.numeroTextField.TabIndex = 86;
            // 
            // nPlazosTextField
            // 
            this.nPlazosTextField.Location = new System.Drawing.Point(129, 96);
            this.nPlazosTextField.Name = "nPlazosTextField";
            this.nPlazosTextField.Size = new System.Drawing.Size(80, 20);
            this.nPlazosTextField.TabIndex = 90;
            // 
            // nDiasTextField
            // 
            this.nDiasTextField.Location = new System.Drawing.Point(309, 96);
            this.nDiasTextField.Name = "nDiasTextField";
            this.nDiasTextField.Size = new System.Drawing.Size(80, 20);
            this.nDiasTextField.TabIndex = 92;
            // 
            // diaFijoTextField
            // 
            this.diaFijoTextField.Location = new System.Drawing.Point(448, 96);
            this.diaFijoTextField.Name = "diaFijoTextField";
            this.diaFijoTextField.Size = new System.Drawing.Size(80, 20);
            this.diaFijoTextField.TabIndex = 94;
            // 
            // frmDatosFormaPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 181);
            this.Controls.Add(this.botonera);
            this.Name = "frmDatosFormaPago";
            this.Text = "Detalles Forma de Pago";
            this.Titulo = "Detalles Forma de Pago";
            this.Load += new System.EventHandler(this.frmDatosFormaPago_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosFormaPago_KeyUp);
            this.Controls.SetChildIndex(this.botonera, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTextField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPlazosTextField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDiasTextField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diaFijoTextField.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
