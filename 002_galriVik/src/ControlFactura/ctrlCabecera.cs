/*
 * Builds a fixed 361x29 header strip of four labels reading Factura, Importe, Pdte Pago and Ver,
 * placed left to right. Apart from creating and disposing those labels the control has no
 * behaviour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.ControlFactura
{
    public class ctrlCabecera : UserControl
    {
        public ctrlCabecera()
        {
            InitializeComponent();
        }
        private System.Windows.Forms.Label lblimporte;
        private System.Windows.Forms.Label lblfalta;
        private System.Windows.Forms.Label lblfactura;
        private System.Windows.Forms.Label lblrecibos;
        #region IDisposable Support
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not when called from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private void InitializeComponent()
        {
            this.lblimporte = new System.Windows.Forms.Label();
            this.lblfalta = new System.Windows.Forms.Label();
            this.lblfactura = new System.Windows.Forms.Label();
            this.lblrecibos = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblimporte
            // 
            this.lblimporte.AutoSize = true;
            this.lblimporte.Location = new System.Drawing.Point(129, 8);
            this.lblimporte.Name = "lblimporte";
            this.lblimporte.Size = new System.Drawing.Size(42, 13);
            this.lblimporte.TabIndex = 7;
            this.lblimporte.Text = "Importe";
            // 
            // lblfalta
            // 
            this.lblfalta.AutoSize = true;
            this.lblfalta.Location = new System.Drawing.Point(212, 8);
            this.lblfalta.Name = "lblfalta";
            this.lblfalta.Size = new System.Drawing.Size(57, 13);
            this.lblfalta.TabIndex = 6;
            this.lblfalta.Text = "Pdte Pago";
            // 
            // lblfactura
            // 
            this.lblfactura.AutoSize = true;
            this.lblfactura.Location = new System.Drawing.Point(9, 8);
            this.lblfactura.Name = "lblfactura";
            this.lblfactura.Size = new System.Drawing.Size(43, 13);
            this.lblfactura.TabIndex = 8;
            this.lblfactura.Text = "Factura";
            // 
            // lblrecibos
            // 
            this.lblrecibos.AutoSize = true;
            this.lblrecibos.Location = new System.Drawing.Point(303, 7);
            this.lblrecibos.Name = "lblrecibos";
            this.lblrecibos.Size = new System.Drawing.Size(23, 13);
            this.lblrecibos.TabIndex = 9;
            this.lblrecibos.Text = "Ver";
            // 
            // ctrlCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblrecibos);
            this.Controls.Add(this.lblfactura);
            this.Controls.Add(this.lblimporte);
            this.Controls.Add(this.lblfalta);
            this.Name = "ctrlCabecera";
            this.Size = new System.Drawing.Size(361, 29);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
