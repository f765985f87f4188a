/*
 * Lets the user pick a regularization type from a combo filled with ErpTipoRegularizacion records,
 * filtered by the tipo passed to the constructor. The Load handler runs the query and binds the
 * combo. Aceptar, or the key in KeyData.tedita, copies the selected id into id_regularizacion and
 * returns OK; Salir or Escape just closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;

namespace galriVik.Almacenes
{
    public partial class FrmSeleccionaTipoMov : ControlFormulario.FormBase
    {
        /// <summary>
        /// Read by the caller after an OK result; stays 0 if the dialog is closed without
        /// accepting.
        /// </summary>
        public int id_regularizacion = 0;
        private int tipo = 0;

        public FrmSeleccionaTipoMov(int _tipo)
        {
            InitializeComponent();
            tipo = _tipo;
        }

        //Eventos
        private void bAceptar_Click(object sender, EventArgs e)
        {
            id_regularizacion = (int)comboBoxTipo.SelectedValue;
            // On a modal form, setting DialogResult also closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Metodos

        private void Inicializar_Combo_Tipos(int tipo)
        {
            ErpTipoRegularizacionCollection erp_colecccion = new ErpTipoRegularizacionCollection();

            // Tipo 0 and 1 keep inventory types plus those whose TipoRegularizacionMov matches; 2
            // keeps only Mov 2. Any other value adds no Where, so every type loads.
            switch (tipo)
            {
                case 0:
                    erp_colecccion.Query.Where(erp_colecccion.Query.TipoRegularizacionInventario.Equal(true) | erp_colecccion.Query.TipoRegularizacionMov.Equal(0));
                    break;
                case 1:
                    erp_colecccion.Query.Where(erp_colecccion.Query.TipoRegularizacionInventario.Equal(true) | erp_colecccion.Query.TipoRegularizacionMov.Equal(1));
                    break;
                case 2:
                    erp_colecccion.Query.Where(erp_colecccion.Query.TipoRegularizacionMov.Equal(2));
                    break;
            }

            // Binding, and preselecting the first row, happen only when Load reports success.
            if (erp_colecccion.Query.Load())
            {
                comboBoxTipo.DataSource = erp_colecccion;
                comboBoxTipo.DisplayMember = "TipoRegularizacionNombre";
                comboBoxTipo.ValueMember = "TipoRegularizacionId";
                comboBoxTipo.SelectedIndex = 0;
            }
        }

        private void FrmSeleccionaTipoMov_Load(object sender, EventArgs e)
        {
            Inicializar_Combo_Tipos(tipo);
        }

        private void FrmSeleccionaTipoMov_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }
    }
}
