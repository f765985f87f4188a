/*
 * Edits agent records held in an AgenteDS dataset whose ERP_AGENTES table is bound to the fields
 * through eRP_AGENTESBindingSource. Load fills the combos and the table, then moves to the row
 * whose id is m_iAgente_ID, or adds a new row when there is none. A ColumnChanged handler sets the
 * bCambioAgente flag. The add handler and the PositionChanged handler read that flag to offer
 * saving through AgenteCN.ActualizarDatos or to reject the changes. modo_nuevo drives barraMenu's
 * toolbar layout, and saves and deletes raise CambioDatosAgentes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Comisionistas
{
    public partial class frmComisionista : FormBase
    {
        public frmComisionista()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Id of the agent to open, set by the caller before Load. If no loaded row has it, Load
        /// replaces it with the id of a newly added row.
        /// </summary>
        public int m_iAgente_ID = -1;
        /// <summary>
        /// Public so the caller can open the form in new mode. Add sets it true; save, delete and
        /// cancelled adds set it false, and barraMenu reads it.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// Dirty flag that decides whether moving off a record or adding one first asks to save.
        /// Handlers clear it before steps that would otherwise prompt again.
        /// </summary>
        bool bCambioAgente = false;
        /// <summary>
        /// Marks the agent as changed only when the proposed value differs from the row's original
        /// value. Setting a column back to what was loaded does not count as a change.
        /// </summary>
        private void ERP_AGENTE_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    bCambioAgente = true;
                }
            }
        }
        /// <summary>
        /// The ColumnChanged subscription comes after AgenteCN.CargarAgentes, so filling the table
        /// does not mark the form dirty.
        /// </summary>
        private void frmComisionista_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CMBHelper.CargarTiposIdentificacion(agente_tipoIdetificacionComboBox);
            CMBHelper.CargarPaises(agente_paisComboBox);
            AgenteCN.CargarAgentes(this.agenteDS);
            agenteDS.ERP_AGENTES.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ERP_AGENTE_ColumnChanged);
            // FindByagente_id returns null for an unknown id such as the default -1. That case
            // falls through to creating a blank row.
            if (this.agenteDS.ERP_AGENTES.FindByagente_id(m_iAgente_ID) != null)
                this.eRP_AGENTESBindingSource.Position = this.eRP_AGENTESBindingSource.Find(agenteDS.ERP_AGENTES.agente_idColumn.ColumnName, m_iAgente_ID);
            else
            {
                AgenteDS.ERP_AGENTESRow oRow2 = this.agenteDS.ERP_AGENTES.NewERP_AGENTESRow();
                agenteDS.ERP_AGENTES.AddERP_AGENTESRow(oRow2);
                // The new row's id is read back so the Find below can locate it in the binding
                // source.
                m_iAgente_ID = oRow2.agente_id;
                this.eRP_AGENTESBindingSource.Position = this.eRP_AGENTESBindingSource.Find(agenteDS.ERP_AGENTES.agente_idColumn.ColumnName, m_iAgente_ID);
                // The row is unsaved, so leaving it must prompt.
                bCambioAgente = true;
            }
            barraMenu(modo_nuevo);
            this.Cursor = Cursors.Default;
        }
        private void agente_paisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the province list for the chosen country. A null SelectedValue, for example
            // before any country is selected, leaves the provinces untouched.
            if (agente_paisComboBox.SelectedValue != null)
                CMBHelper.CargarProvincias(System.Convert.ToInt32(agente_paisComboBox.SelectedValue), agente_provinciaComboBox);
        }

        private void agente_provinciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// In new mode this hides add, save and move first/previous and makes the code editable.
        /// Otherwise all of these are shown and the code is read-only. Delete stays visible in both
        /// modes.
        /// </summary>
        private void barraMenu(Boolean nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_AGENTESBindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                agente_codigoTextBox.ReadOnly = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_AGENTESBindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
                agente_codigoTextBox.ReadOnly = true;
            }
        }

        /// <summary>
        /// Pending changes are settled before adding. Yes saves the whole dataset, while No rejects
        /// only the current row.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (this.bCambioAgente == true)
            {
                eRP_AGENTESBindingSource.EndEdit();
                if (System.Windows.Forms.MessageBox.Show("Los datos del Agente cambiaron, ¿Desea confirmar los cambios?",
                             "Datos Agente", System.Windows.Forms.MessageBoxButtons.YesNo,
                             System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AgenteCN.ActualizarDatos(agenteDS);
                }
                else
                {
                    if (eRP_AGENTESBindingSource.Current != null)
                        if (this.eRP_AGENTESBindingSource.Current != null)
                        {
                            DataRowView oDR1 = (DataRowView)this.eRP_AGENTESBindingSource.Current;
                            AgenteDS.ERP_AGENTESRow oRow1 = (TiendaDatos.AgenteDS.ERP_AGENTESRow)oDR1.Row;
                            oRow1.RejectChanges();
                        }
                }
                // Cleared before AddNew, so the PositionChanged raised when AddNew moves to the
                // new row does not prompt a second time.
                bCambioAgente = false;
            }

            eRP_AGENTESBindingSource.AddNew();
            // Set after AddNew so that leaving the blank row asks to save it.
            bCambioAgente = true;
            modo_nuevo = true;
            barraMenu(modo_nuevo);
            this.agente_codigoTextBox.ReadOnly = false;
        }
            

        /// <summary>
        /// Raised after a save, a delete or a cancelled add, so listeners can refresh their agent
        /// data.
        /// </summary>
        public event System.EventHandler CambioDatosAgentes;
        protected virtual void onCambioDatosAgente(EventArgs e)
        {
            if (CambioDatosAgentes != null)
                CambioDatosAgentes(this, e);
        }
        /// <summary>
        /// In new mode the unsaved row is only removed from the table. Otherwise the removal is
        /// persisted with AgenteCN.ActualizarDatos.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (System.Windows.Forms.MessageBox.Show("¿Desea cancelar el alta del nuevo agente?", 
                               "Cancelar Alta", System.Windows.Forms.MessageBoxButtons.YesNo,
                               System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // Cleared before RemoveCurrent, because the position change it causes would
                    // otherwise ask to save the row being discarded.
                    bCambioAgente = false;
                    this.eRP_AGENTESBindingSource.EndEdit();
                    if (this.eRP_AGENTESBindingSource.Current != null)
                    {
                        this.eRP_AGENTESBindingSource.RemoveCurrent();
                        onCambioDatosAgente(e);
                        // Runs the position handler directly so the combos and the code box are
                        // refreshed for whichever row is now current.
                        eRP_AGENTESBindingSource_PositionChanged(sender, new EventArgs());
                    }
                    bCambioAgente = false;
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                    Cursor = Cursors.Default;
                } 
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("¿Desea eliminar el cliente seleccionado?", 
                             "Eliminar Cliente",System.Windows.Forms.MessageBoxButtons.YesNo,
                             System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    bCambioAgente = false;
                    this.eRP_AGENTESBindingSource.EndEdit();
                    if (this.eRP_AGENTESBindingSource.Current != null)
                    {
                        this.eRP_AGENTESBindingSource.RemoveCurrent();
                        AgenteCN.ActualizarDatos(agenteDS);
                        onCambioDatosAgente(e);
                        eRP_AGENTESBindingSource_PositionChanged(sender, new EventArgs());
                    }
                    bCambioAgente = false;
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Answering Cancel to the prompt rejects changes across the whole ERP_AGENTES table, not
        /// just the current row.
        /// </summary>
        private void eRP_AGENTESBindingSource_PositionChanged(object sender, EventArgs e)
        {
            errorVentana.Clear();
            if (bCambioAgente)
            {
                eRP_AGENTESBindingSource.EndEdit();
                if (System.Windows.Forms.MessageBox.Show("Los datos del agente cambiaron, ¿Desea confirmar los cambios?",
                             "Datos Agente", System.Windows.Forms.MessageBoxButtons.OKCancel,
                             System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK)
                {
                    AgenteCN.ActualizarDatos(agenteDS);
                }
                else
                {
                    if (this.eRP_AGENTESBindingSource.Current != null)
                        this.agenteDS.ERP_AGENTES.RejectChanges();
                }
            }
            this.eRP_AGENTESBindingSource.EndEdit();
            if (this.eRP_AGENTESBindingSource.Current != null)
            {
                DataRowView currentRowView = (DataRowView)this.eRP_AGENTESBindingSource.Current;
                AgenteDS.ERP_AGENTESRow row = (AgenteDS.ERP_AGENTESRow)currentRowView.Row;
                // Added rows have never been saved, so their code stays editable; saved rows lock
                // it.
                if (row.RowState != DataRowState.Added)
                {
                    agente_codigoTextBox.ReadOnly = true;
                    agente_codigoTextBox.SelectAll();
                    // Refilling the province and locality combos writes through their
                    // SelectedValue bindings. Each RejectChanges undoes those writes so the stored
                    // values are restored before being reselected.
                    agente_paisComboBox_SelectedIndexChanged(sender, e);
                    row.RejectChanges();
                    if (!row.Isagente_provinciaNull())
                    {
                        this.agente_provinciaComboBox.SelectedValue = row.agente_provincia;
                        this.agente_provinciaComboBox_SelectedIndexChanged(sender, e);
                        row.RejectChanges();
                        if (!row.Isagente_localidadNull())
                            this.agente_localidadComboBox.SelectedValue = row.agente_localidad;
                    }

                }
                else
                {
                    agente_codigoTextBox.ReadOnly = false;
                }
            }
            this.eRP_AGENTESBindingSource.EndEdit();
            // Cleared last so that edits made while refreshing the combos do not count as user
            // changes.
            bCambioAgente = false;
            agente_codigoTextBox.Focus();
        }
        private void eRP_AGENTESBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Moving focus to the code box makes the control being edited lose focus, so its
            // binding writes its value before EndEdit.
            this.agente_codigoTextBox.Focus();
            // barraMenu hides the save button in new mode, so in that mode this branch is skipped
            // and only focus moves.
            if (eRP_AGENTESBindingNavigatorSaveItem.Visible)
            {
                this.eRP_AGENTESBindingSource.EndEdit();
                AgenteCN.ActualizarDatos(agenteDS);
                onCambioDatosAgente(e);
                Focus();
                bCambioAgente = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
            }
            else
                agente_codigoTextBox.Focus();
            
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Return or Down calls mcontrol(1) and Up calls mcontrol(-1). The KeyData keys trigger
        /// add, delete and save, with save only when Ctrl is not held, and Escape closes the form.
        /// </summary>
        private void frmComisionista_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                bindingNavigatorAddNewItem_Click(sender, e);
            }
            if (e.KeyCode == KeyData.telimina)
            {
                e.Handled = true;
                bindingNavigatorDeleteItem_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                eRP_AGENTESBindingNavigatorSaveItem_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
