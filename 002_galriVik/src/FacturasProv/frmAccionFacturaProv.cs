/*
 * Dialog that offers two mutually exclusive actions for a supplier invoice, printing it or viewing
 * its receipts, and exposes the choice through Imprime and VerRecibos. Accepting with the button
 * or the KeyData.tedita key returns OK, and Escape returns Cancel.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaNegocio;

namespace galriVik.FacturasProv
{
    public partial class frmAccionFacturaProv : FormBase
    {
        public frmAccionFacturaProv()
        {
            InitializeComponent();
        }
        public frmAccionFacturaProv(FacturaProveedorDS.ERP_FACTURA_PROVEEDORRow fact)
        {
            InitializeComponent();

        }

        /// <summary>
        /// rbImprime starts checked and shares gradientPanel1 with rbRecibos, so exactly one of
        /// these two properties is true.
        /// </summary>
        public bool Imprime
        {
            get { return rbImprime.Checked; }
        }
        public bool VerRecibos
        {
            get { return rbRecibos.Checked; }
        }
        
        private void frmAccionFacturaProv_Load(object sender, EventArgs e)
        {

        }

        private void bAceptar_Click(object sender, EventArgs e)
        {            
            // When the form is shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void frmAccionFacturaProv_KeyUp(object sender, KeyEventArgs e)
        {
            // This key runs the same path as the Aceptar button.
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

    }
}
