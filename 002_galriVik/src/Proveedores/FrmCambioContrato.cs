/*
 * Lets the user pick one of a supplier's contracts. On load it queries contracts whose supplier
 * key equals the id passed to the constructor, sorted by name, marks deactivated ones as deleted,
 * and appends a "Ninguno" entry with id -1 that starts selected. Accept copies the selected id
 * into the public contrato field and sets DialogResult to OK; Escape and the save key route to
 * cancel and accept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Proveedores
{
    public partial class FrmCambioContrato : FormBase
    {
        public FrmCambioContrato(int proveedor)
        {
            InitializeComponent();
            prov = proveedor;
        }
        /// <summary>
        /// Read by the caller after OK; stays -1 on cancel, and is also -1 when "Ninguno" is
        /// chosen.
        /// </summary>
        public int contrato = -1;
        private int prov = -1;

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            contrato = (int)comboBoxContrato.SelectedValue;
            DialogResult = DialogResult.OK;
        }

        private void FrmCambioContrato_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            // The save key only accepts when Ctrl is not held.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                this.bAceptar_Click(sender, e);
            }
        }

        private void FrmCambioContrato_Load(object sender, EventArgs e)
        {
            BusinessObjects.ErpContratoProveedorCollection coleccion = new BusinessObjects.ErpContratoProveedorCollection ();
            coleccion.Query.Where(coleccion.Query.ContratoProveedorFk .Equal(prov) );
            coleccion.Query.OrderBy(coleccion.Query.ContratoNombre.Ascending);
            if (coleccion.Query.Load())
            {
                foreach (BusinessObjects.ErpContratoProveedor c in coleccion)
                {
                    if (c.ContratoDesactivado.GetValueOrDefault())
                    {
                        c.MarkAsDeleted();
                    }
                }
            }
            // If the query loads nothing, this placeholder is the only entry.
            BusinessObjects.ErpContratoProveedor nuevo = coleccion.AddNew();
            nuevo.ContratoId  = -1;
            nuevo.ContratoNombre  = "Ninguno";

            this.comboBoxContrato.DataSource = coleccion;
            this.comboBoxContrato.DisplayMember = "ContratoNombre";
            this.comboBoxContrato.ValueMember = "ContratoId";
            // Preselects the "Ninguno" placeholder.
            this.comboBoxContrato.SelectedValue = -1;

        }

    }
}
