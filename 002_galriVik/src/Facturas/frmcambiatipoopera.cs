/*
 * Dialog for choosing an invoice's new operation type: the constructor takes the current type's
 * index, Load fills the list from FacturasCN.Tipos_Operacion and preselects it, and a confirmed
 * Guardar returns the chosen index through tipo_dev with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;

namespace galriVik.Facturas
{
    public partial class frmcambiatipoopera : ControlFormulario.FormBase
    {
        /// <summary>
        /// Stays -17 unless the user confirms, so callers should read it only after an OK result.
        /// </summary>
        public int tipo_dev = -17;
        private int tipo_ant = -1;

        public frmcambiatipoopera(int _tipo_Ant)
        {
            InitializeComponent();
            tipo_ant = _tipo_Ant;
        }

        private void frmcambiatipoopera_Load(object sender, EventArgs e)
        {

            this.cmbTipoOperacion.DataSource = FacturasCN.Tipos_Operacion; ;
            // The passed index must be -1 or inside the list's range.
            this.cmbTipoOperacion.SelectedIndex = tipo_ant;
        }

        private void tsExpandirarbol_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro de cambiar el tipo de operación de la factura seleccionada?", "Cambiar Tipo Operación", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                tipo_dev = this.cmbTipoOperacion.SelectedIndex;
                DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
