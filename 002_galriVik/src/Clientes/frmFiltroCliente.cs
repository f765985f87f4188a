/*
 * Empty WinForms dialog with a fixed 334 by 425 client area and no controls or handlers;
 * InitializeComponent only sets its size, name and caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TiendaDatos;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Clientes
{
    public class frmFiltroCliente : Form
    {
        public frmFiltroCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components is never created by InitializeComponent, so it stays null and only the base
        /// form is disposed.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // frmFiltroCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 425);
            this.Name = "frmFiltroCliente";
            this.Text = "frmFiltroCliente";
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
