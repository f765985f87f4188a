/*
 * Edits one street-type row in a dialog. The constructor binds the caller's row to the binding
 * source, so the single text box edits that row's calle_nombre field. Saving commits the edit,
 * calls Guardar on the row, raises CambioDatos and closes with OK. Salir closes with Cancel,
 * asking first when the row has pending changes. The key handler sends the save key and Escape to
 * the same handlers as the toolbar buttons.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TiendaDatos;
using ControlFormulario;
using System.Drawing.Design;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Comunes
{
    public partial class frmAdmTCalle : ControlFormulario.FormBase
    {
        
        /// <summary>
        /// Raised only after a successful save, so listeners can refresh their data.
        /// </summary>
        public event EventHandler CambioDatos;

        protected virtual void onCambioDatos(EventArgs e)
        {
            if (CambioDatos!=null)
            {
                CambioDatos(this, e);
            }
        }
        public frmAdmTCalle(TipoCalleDS.ERP_TIPO_CTellaTow datosCalle)
        {
            InitializeComponent();
            // Replaces the designer's type-only DataSource with the caller's row, so Current in
            // both handlers below is that row.
            tipoCalleDS_ERP_TIPO_CTellaTowBindingSource.DataSource = datosCalle;
        }
    
        private void calle_nombreTextBox_Enter(object sender, EventArgs e)
        {
            calle_nombreTextBox.BackColor = System.Drawing.SystemColors.Info;
        }

        private void calle_nombreTextBox_Leave(object sender, EventArgs e)
        {
            calle_nombreTextBox.BackColor = System.Drawing.SystemColors.Window;
        }

        private void tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // An empty name shows an error and keeps the dialog open; text made only of spaces
            // passes this check.
            if (calle_nombreTextBox.Text != "")
            {
                // EndEdit pushes the pending text box value into the row before Guardar runs.
                this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource.EndEdit();
                TiendaDatos.TipoCalleDS.ERP_TIPO_CTellaTow drTipoCalle = (TiendaDatos.TipoCalleDS.ERP_TIPO_CTellaTow)this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource.Current;
                drTipoCalle.Guardar();
                onCambioDatos(e);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Especifique el nombre del tipo de calle", "Actualizar Datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmAdmTCalle_KeyUp(object sender, KeyEventArgs e)
        {
            // The !e.Control check keeps Ctrl plus the save key from saving, and saving by key
            // only works while the save button is visible.
            if (e.KeyData == KeyData.tguarda && tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.Visible && !e.Control)
            {
                tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                e.Handled = true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            if (tipoCalleDS_ERP_TIPO_CTellaTowBindingNavigatorSaveItem.Visible)
            {
                TiendaDatos.TipoCalleDS.ERP_TIPO_CTellaTow drTipoCalle = (TiendaDatos.TipoCalleDS.ERP_TIPO_CTellaTow)this.tipoCalleDS_ERP_TIPO_CTellaTowBindingSource.Current;
                // An Unchanged row closes at once; answering No leaves DialogResult unset, so the
                // form stays open.
                if (drTipoCalle.RowState != DataRowState.Unchanged)
                {

                    if (MessageBox.Show("¿Desea cancelar los cambios realizados?", "Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // With the save button hidden, the form closes without checking for changes.
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
