/*
 * Dialog that collects a VAT table line as four free-text fields and returns it to the caller.
 * Saving builds a ContLineaTablaIva from the texts into the public linea field and closes with an
 * OK result. Exiting closes with Cancel without assigning linea, so the caller should read linea
 * only after an OK result.
 */
using BusinessObjects;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.ContabilidadNueva.TablasIVA
{
    public class frmAñadirLineaTablaIva : ControlFormulario.FormBase
    {
        /// <summary>
        /// Assigned within this class only by bGuardar_Click; it stays null if the dialog is
        /// cancelled before any save.
        /// </summary>
        public BusinessObjects.ContLineaTablaIva linea;
        private TextEdit cuentaIVATextEdit;
        private TextEdit porcentajeIVATextField;
        private BindingNavigator botonera;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bGuardar;
        private ToolStripButton bSalir;
        private TextEdit cuentaRecargoTextField;
        private TextEdit porcentajeRecargoTextField;
        private IContainer components = null;

        public frmAñadirLineaTablaIva()
        {
            InitializeComponent();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // The texts go in unparsed, in this order: IVA percentage, IVA account, surcharge
            // percentage, surcharge account.
            this.linea = new ContLineaTablaIva(this.porcentajeIVATextField.Text, this.cuentaIVATextEdit.Text, this.porcentajeRecargoTextField.Text, this.cuentaRecargoTextField.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAñadirLineaTablaIva));
            this.cuentaIVATextEdit = new TextEdit();
            this.porcentajeIVATextField = new TextEdit();
            this.botonera = new BindingNavigator(this.components);
            this.bGuardar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            this.cuentaRecargoTextField = new TextEdit();
            this.porcentajeRecargoTextField = new TextEdit();
            System.Windows.Forms.Label cuentaIVALabel;
            System.Windows.Forms.Label porcentajeIVALabel;
            System.Windows.Forms.Label cuentaRecargoLabel;
            System.Windows.Forms.Label porcentajeRecargoLabel;
            cuentaIVALabel = new System.Windows.Forms.Label();
            porcentajeIVALabel = new System.Windows.Forms.Label();
            cuentaRecargoLabel = new System.Windows.Forms.Label();
            porcentajeRecargoLabel = new System.Windows.Forms.Label();
            gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cuentaIVATextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeIVATextField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cuentaRecargoTextField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeRecargoTextField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(this.cuentaRecargoTextField);
            gradientPanel1.Controls.Add(cuentaRecargoLabel);
            gradientPanel1.Controls.Add(this.porcentajeRecargoTextField);
            gradientPanel1.Controls.Add(porcentajeRecargoLabel);
            gradientPanel1.Controls.Add(this.botonera);
            gradientPanel1.Controls.Add(this.cuentaIVATextEdit);
            gradientPanel1.Controls.Add(cuentaIVALabel);
            gradientPanel1.Controls.Add(this.porcentajeIVATextField);
            gradientPanel1.Controls.Add(porcentajeIVALabel);
            gradientPanel1.Size = new System.Drawing.Size(670, 175);
            gradientPanel1.Controls.SetChildIndex(porcentajeIVALabel, 0);
            gradientPanel1.Controls.SetChildIndex(this.porcentajeIVATextField, 0);
            gradientPanel1.Controls.SetChildIndex(cuentaIVALabel, 0);
            gradientPanel1.Controls.SetChildIndex(this.cuentaIVATextEdit, 0);
            gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            gradientPanel1.Controls.SetChildIndex(porcentajeRecargoLabel, 0);
            gradientPanel1.Controls.SetChildIndex(this.porcentajeRecargoTextField, 0);
            gradientPanel1.Controls.SetChildIndex(cuentaRecargoLabel, 0);
            gradientPanel1.Controls.SetChildIndex(this.cuentaRecargoTextField, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(670, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(670, 175);
            // 
            // cuentaIVALabel
            // 
            cuentaIVALabel.AutoSize = true;
            cuentaIVALabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cuentaIVALabel.ForeColor = System.Drawing.SystemColors.ControlText;
            cuentaIVALabel.Location = new System.Drawing.Point(303, 69);
            cuentaIVALabel.Name = "cuentaIVALabel";
            cuentaIVALabel.Size = new System.Drawing.Size(62, 13);
            cuentaIVALabel.TabIndex = 65;
            cuentaIVALabel.Text = "Cuenta Iva:";
            // 
            // porcentajeIVALabel
            // 
            porcentajeIVALabel.AutoSize = true;
            porcentajeIVALabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            porcentajeIVALabel.ForeColor = System.Drawing.SystemColors.ControlText;
            porcentajeIVALabel.Location = new System.Drawing.Point(55, 69);
            porcentajeIVALabel.Name = "porcentajeIVALabel";
            porcentajeIVALabel.Size = new System.Drawing.Size(81, 13);
            porcentajeIVALabel.TabIndex = 63;
            porcentajeIVALabel.Text = "Porcentaje IVA:";
            // 
            // cuentaIVATextEdit
            // 
            this.cuentaIVATextEdit.Location = new System.Drawing.Point(371, 66);
            this.cuentaIVATextEdit.Name = "cuentaIVATextEdit";
            this.cuentaIVATextEdit.Size = new System.Drawing.Size(226, 20);
            this.cuentaIVATextEdit.TabIndex = 66;
            // 
            // porcentajeIVATextField
            // 
            this.porcentajeIVATextField.Location = new System.Drawing.Point(142, 66);
            this.porcentajeIVATextField.Name = "porcentajeIVATextField";
            this.porcentajeIVATextField.Size = new System.Drawing.Size(109, 20);
            this.porcentajeIVATextField.TabIndex = 64;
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
            this.botonera.Location = new System.Drawing.Point(0, 146);
            this.botonera.MoveFirstItem = null;
            this.botonera.MoveLastItem = null;
            this.botonera.MoveNextItem = null;
            this.botonera.MovePreviousItem = null;
            this.botonera.Name = "botonera";
            this.botonera.PositionItem = null;
            this.botonera.Size = new System.Drawing.Size(670, 29);
            this.botonera.TabIndex = 79;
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
            // cuentaRecargoTextField
            // 
            this.cuentaRecargoTextField.Location = new System.Drawing.Point(371, 92);
            this.cuentaRecargoTextField.Name = "cuentaRecargoTextField";
            this.cuentaRecargoTextField.Size = new System.Drawing.Size(226, 20);
            this.cuentaRecargoTextField.TabIndex = 83;
            // 
            // cuentaRecargoLabel
            // 
            cuentaRecargoLabel.AutoSize = true;
            cuentaRecargoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cuentaRecargoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            cuentaRecargoLabel.Location = new System.Drawing.Point(277, 95);
            cuentaRecargoLabel.Name = "cuentaRecargoLabel";
            cuentaRecargoLabel.Size = new System.Drawing.Size(88, 13);
            cuentaRecargoLabel.TabIndex = 82;
            cuentaRecargoLabel.Text = "Cuenta Recargo:";
            // 
            // porcentajeRecargoTextField
            // 
            this.porcentajeRecargoTextField.Location = new System.Drawing.Point(142, 92);
            this.porcentajeRecargoTextField.Name = "porcentajeRecargoTextField";
            this.porcentajeRecargoTextField.Size = new System.Drawing.Size(109, 20);
            this.porcentajeRecargoTextField.TabIndex = 81;
            // 
            // porcentajeRecargoLabel
            // 
            porcentajeRecargoLabel.AutoSize = true;
            porcentajeRecargoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            porcentajeRecargoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            porcentajeRecargoLabel.Location = new System.Drawing.Point(31, 95);
            porcentajeRecargoLabel.Name = "porcentajeRecargoLabel";
            porcentajeRecargoLabel.Size = new System.Drawing.Size(105, 13);
            porcentajeRecargoLabel.TabIndex = 80;
            porcentajeRecargoLabel.Text = "Porcentaje Recargo:";
            // 
            // frmAñadirLineaTablaIva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 175);
            this.Name = "frmAñadirLineaTablaIva";
            this.Text = "Texto";
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cuentaIVATextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeIVATextField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cuentaRecargoTextField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentajeRecargoTextField.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
