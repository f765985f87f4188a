/*
 * An empty form: its designer code only sets scaling, size, name and caption, and Dispose releases
 * the components container.
 */
namespace galriVik.Clientes
{
    using System.Windows.Forms;

    public class frmInforIvaCliente : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmInforIvaCliente()
        {
            this.InitializeComponent();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x10B, 0x10A);
            this.Name = "frmInforIvaCliente";
            this.Text = "frmInforIvaCliente";
            this.ResumeLayout(false);
        }
    }
}
