namespace galriVik.ContabilidadNueva.ConceptosAutomaticos
{
    partial class frmDatosConceptoAutomatico
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label conceptoLabel;
            System.Windows.Forms.Label numLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosConceptoAutomatico));
            this.botonera = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.conceptoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroTextField = new DevExpress.XtraEditors.TextEdit();
            conceptoLabel = new System.Windows.Forms.Label();
            numLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conceptoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTextField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.conceptoTextEdit);
            this.gradientPanel1.Controls.Add(conceptoLabel);
            this.gradientPanel1.Controls.Add(this.numeroTextField);
            this.gradientPanel1.Controls.Add(numLabel);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(609, 161);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(numLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.numeroTextField, 0);
            this.gradientPanel1.Controls.SetChildIndex(conceptoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.conceptoTextEdit, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(609, 33);
            this.lblTitulo.Text = "Detalles Concepto Automático";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(609, 161);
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
            this.botonera.Location = new System.Drawing.Point(0, 132);
            this.botonera.MoveFirstItem = null;
            this.botonera.MoveLastItem = null;
            this.botonera.MoveNextItem = null;
            this.botonera.MovePreviousItem = null;
            this.botonera.Name = "botonera";
            this.botonera.PositionItem = null;
            this.botonera.Size = new System.Drawing.Size(609, 29);
            this.botonera.TabIndex = 81;
            this.botonera.Text = "Eliminar Factura";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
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
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // conceptoTextEdit
            // 
            this.conceptoTextEdit.Location = new System.Drawing.Point(254, 70);
            this.conceptoTextEdit.Name = "conceptoTextEdit";
            this.conceptoTextEdit.Size = new System.Drawing.Size(300, 20);
            this.conceptoTextEdit.TabIndex = 88;
            // 
            // conceptoLabel
            // 
            conceptoLabel.AutoSize = true;
            conceptoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            conceptoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            conceptoLabel.Location = new System.Drawing.Point(192, 73);
            conceptoLabel.Name = "conceptoLabel";
            conceptoLabel.Size = new System.Drawing.Size(56, 13);
            conceptoLabel.TabIndex = 87;
            conceptoLabel.Text = "Concepto:";
            // 
            // numeroTextField
            // 
            this.numeroTextField.Location = new System.Drawing.Point(99, 70);
            this.numeroTextField.Name = "numeroTextField";
            this.numeroTextField.Size = new System.Drawing.Size(87, 20);
            this.numeroTextField.TabIndex = 86;
            // 
            // numLabel
            // 
            numLabel.AutoSize = true;
            numLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            numLabel.Location = new System.Drawing.Point(46, 73);
            numLabel.Name = "numeroLabel";
            numLabel.Size = new System.Drawing.Size(47, 13);
            numLabel.TabIndex = 85;
            numLabel.Text = "Número:";
            // 
            // frmDatosConceptoAutomatico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 161);
            this.Name = "frmDatosConceptoAutomatico";
            this.Text = "Detalles Concepto Automático";
            this.Titulo = "Detalles Concepto Automático";
            this.Load += new System.EventHandler(this.frmDatosConceptoAutomatico_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosConceptoAutomatico_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conceptoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTextField.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator botonera;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit conceptoTextEdit;
        private DevExpress.XtraEditors.TextEdit numeroTextField;
    }
}
