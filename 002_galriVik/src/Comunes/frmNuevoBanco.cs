/*
 * Edits bank records held in a typed dataset that BancoCN fills, with the code, name and comment
 * boxes bound through eRP_BANCOBindingSource, while the BIC box is unbound and is read and written
 * by separate per-id SQL calls. Two fields drive the whole form: modo_nuevo marks a row added
 * through the toolbar and not yet saved, and _bCambioBanco marks unsaved edits. Together they
 * decide the toolbar layout in barraMenu and the prompts shown on position change, delete, cancel
 * and close. Saving always runs EndEdit, then BancoCN.ActualizarDatos, then stores the BIC for the
 * current banco_id, then raises CambioDatosBanco.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

// ==========================================================================
// CLASE: frmNuevoBanco 
// ==========================================================================
// Gestion Ficheros : Banco 
// ==========================================================================

namespace galriVik.Comunes
{
	public partial class frmNuevoBanco : FormBase
	{
		#region Variables de la Clase
		
        /// <summary>
        /// Bank to show on load; stays 0 with the parameterless constructor, and when no row has
        /// this id Load adds a blank row instead.
        /// </summary>
        int m_iBancoId;

        /// <summary>
        /// Set true only by bindingNavigatorAddNewItem_Click; cleared by save, cancel, delete and
        /// close, and read by barraMenu to pick the toolbar layout.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// Unsaved-changes flag: set when a column really changes value or a row is added, cleared
        /// after save, reject or refresh; PositionChanged and FormClosing prompt only while it is
        /// true.
        /// </summary>
        bool		_bCambioBanco = false;

        /// <summary>
        /// Raised after a save and after a row is removed, so listeners can reload their bank data.
        /// </summary>
        public event EventHandler CambioDatosBanco;
        protected virtual void onCambioDatosBanco(EventArgs e)
        {
            // Skips raising when no handler is attached.
            if (CambioDatosBanco != null)
            {
                CambioDatosBanco(this, e);
            }
        }

		#endregion

        #region Metodos

        /// <summary>
        /// In new mode Add, Save, first and previous are hidden, so the user cannot leave the row
        /// being added; Delete stays visible in both modes and acts as cancel. Callers that decide
        /// Save visibility themselves must set it after this call, because this resets it.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;

                eRP_BANCOBindingNavigatorSaveItem.Visible = false;

                // Los botones de navegacion los dejamos desabilitados para 
                // no cambiar de registro mientras editamos.

                bindingNavigatorMoveFirstItem.Visible = false;
                // Next and last are never hidden here, so moving forward stays possible in new
                // mode.
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;

                eRP_BANCOBindingNavigatorSaveItem.Visible = true;

                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }

        #endregion

		#region frmNuevoBanco - Constructor(es)

        /// <summary>
        /// Enter handler for the three bound boxes: selects all text so typing replaces it; an
        /// empty box is left alone.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            // Casts sender, so it must only be wired to TextBox controls.
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        public frmNuevoBanco()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The id is only used later by frmNuevoBanco_Load to choose the starting row.
        /// </summary>
        public frmNuevoBanco(int iBancoId)
        {
            InitializeComponent();

            m_iBancoId = iBancoId;
        }
        
        #endregion

		#region frmNuevoBanco - Eventos de Controles
        /// <summary>
        /// Hooked in Load. EndEdit commits the row edit, then the proposed value is compared with
        /// the row's original version; typing a value back to the original does not set the flag,
        /// but it does not clear it either.
        /// </summary>
        private void ERP_BANCO_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();

                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioBanco = true;
                }
            }
        }

        #endregion

		#region Métodos de Eventos de Controles

        /// <summary>
        /// Focus moves to the comment box first so the code box runs Validating and Validated,
        /// which hide Save when the code is empty or duplicated; Save is then rechecked and, if
        /// hidden, focus goes back to the code box.
        /// </summary>
        private void eRP_BANCOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            banco_comentarioTextBox.Focus();
            if (eRP_BANCOBindingNavigatorSaveItem.Visible)
            {
                eRP_BANCOBindingSource.EndEdit();
                //actualizar tabla
                BancoCN.ActualizarDatos(bancoDS);

                // BIC is stored apart from the dataset update, keyed by the current row's banco_id
                // and using the text typed in textBox1.
                Guarda_Dato_Desconectado(((BancoDS.ERP_BANCORow)((DataRowView)eRP_BANCOBindingSource.Current).Row).banco_id, textBox1.Text);                

                onCambioDatosBanco(e);

                // After saving, the code becomes read-only, the flags are cleared and the toolbar
                // returns to browse mode.
                Focus();

                // Ponemos readonly al campo codigo
                banco_codigoTextBox.ReadOnly = true;
                // Desactivamos todos los cambios
                _bCambioBanco = false;
                //ponemos estado modo_nuevo a false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
            }
            else
            {
                banco_codigoTextBox.Focus();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the dataset, hooks ColumnChanged, then chooses the starting row.
        /// </summary>
        private void frmNuevoBanco_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Cargar el DataSet con los bancos
            BancoCN.ObtenerTodosBancos(bancoDS);


            // Hooked only after the fill, so the flag tracks edits made through the form.
            bancoDS.ERP_BANCO.ColumnChanged += new System.Data.DataColumnChangeEventHandler(ERP_BANCO_ColumnChanged);

            // Found id: the BindingSource moves to it. Not found: a blank row is added and marked
            // dirty so closing asks to save it; with id 0 and no bank 0 a new blank bank opens.
            if (bancoDS.ERP_BANCO.FindBybanco_id(m_iBancoId) != null)
            {
                eRP_BANCOBindingSource.Position = eRP_BANCOBindingSource.Find(bancoDS.ERP_BANCO.banco_idColumn.ColumnName, m_iBancoId);
            }
            else
            {
                eRP_BANCOBindingSource.AddNew();
                _bCambioBanco = true;
            }
            // modo_nuevo is false here unless a caller set the public field before showing the
            // form.
            barraMenu(modo_nuevo);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The Escape, Return/Down and Up checks are independent ifs, while the KeyData keys form
        /// one else-if chain, so at most one of those actions runs per key.
        /// </summary>
        private void frmNuevoBanco_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                // Moves focus forward with 1 and back with -1 through mcontrol.
                mcontrol((short)1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol((short)-1);
            }

            // Cancel key, only while Delete is visible. In both modes a Yes rejects every pending
            // change in the ERP_BANCO table, not just the current row, and leaves new mode; the
            // flag is cleared even on No.
            if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta del nuevo banco ?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Indicar que no ha habido cambio en el ESTADO
                        // Se evita la confirmacion del cambio

                        _bCambioBanco = false;

                        // Si está en modo NUEVO, deshacer lo realizado

                        eRP_BANCOBindingSource.EndEdit();
                        // Rejecting changes also drops rows in Added state, so the unsaved new
                        // bank disappears.
                        bancoDS.ERP_BANCO.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    e.Handled = true;

                    _bCambioBanco = false;
                }
                else
                {
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Indicar que no ha habido cambio en el ESTADO
                        // Se evita la confirmacion del cambio

                        _bCambioBanco = false;

                        eRP_BANCOBindingSource.EndEdit();
                        bancoDS.ERP_BANCO.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }

                    _bCambioBanco = false;

                    e.Handled = true;
                }
            }
            else if (e.KeyCode == KeyData.tguarda && eRP_BANCOBindingNavigatorSaveItem.Visible && !e.Control)
            {
                // Same focus step as the Save click, so the code box is validated before Save
                // visibility is trusted.
                banco_comentarioTextBox.Focus();
                if (eRP_BANCOBindingNavigatorSaveItem.Visible)
                {
                    eRP_BANCOBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                }
                else
                {
                    banco_codigoTextBox.Focus();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.trefrescar && !modo_nuevo)
            {
                // Refresh: remember the current bank id, reload the dataset, then return to that
                // bank if it still exists, else rebind.
                if (eRP_BANCOBindingSource.Current != null)
                {
                    Cursor = Cursors.WaitCursor;

                    int iClienteId = ((BancoDS.ERP_BANCORow)((DataRowView)eRP_BANCOBindingSource.Current).Row).banco_id;

                    BancoCN.ObtenerTodosBancos(bancoDS);

                    // Cleared before repositioning so PositionChanged does not ask to save data
                    // that was just reloaded.
                    _bCambioBanco = false;
                    if (bancoDS.ERP_BANCO.FindBybanco_id(iClienteId) != null)
                    {
                        _bCambioBanco = false;
                        eRP_BANCOBindingSource.Position = eRP_BANCOBindingSource.Find(bancoDS.ERP_BANCO.banco_idColumn.ColumnName, iClienteId);
                    }
                    else
                    {
                        eRP_BANCOBindingSource.ResetBindings(true);
                    }

                    Cursor = Cursors.Default;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
            {
                // Delegates to the toolbar handler so confirmations and database writes are
                // identical.
                bindingNavigatorDeleteItem_Click(sender, new System.EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                // Unlike the toolbar button, this only adds the row; modo_nuevo, ReadOnly and the
                // flag are left unchanged.
                eRP_BANCOBindingSource.AddNew();
                e.Handled = true;
            }

        }

        /// <summary>
        /// In new mode the unsaved row is only removed from the binding; otherwise the removal is
        /// also written to the database. Both paths need an OK and a current row.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo banco ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;

                    eRP_BANCOBindingSource.EndEdit();

                    if (eRP_BANCOBindingSource.Current != null)
                    {
                        // Flag cleared before RemoveCurrent because the removal moves the position
                        // and PositionChanged would otherwise prompt about the removed row.
                        _bCambioBanco = false;
                        eRP_BANCOBindingSource.RemoveCurrent();

                        onCambioDatosBanco(e);

                        Focus();
                        eRP_BANCOBindingSource.ResetBindings(false);
                    }

                    modo_nuevo = false;
                    barraMenu(modo_nuevo);

                    Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("Se eliminará el banco seleccionado,¿Desea continuar?", "Eliminar Banco",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;

                    eRP_BANCOBindingSource.EndEdit();

                    if (eRP_BANCOBindingSource.Current != null)
                    {
                        _bCambioBanco = false;
                        eRP_BANCOBindingSource.RemoveCurrent();

                        // Actualizar la fuente de datos con el DataSet
                        BancoCN.ActualizarDatos(bancoDS);

                        onCambioDatosBanco(e);

                        Focus();
                        eRP_BANCOBindingSource.ResetBindings(false);
                    }

                    modo_nuevo = false;
                    barraMenu(modo_nuevo);

                    Cursor = Cursors.Default;
                }
            }
        }

        #endregion

		/// <summary>
		/// Runs after Validating succeeds or is not cancelled; an empty code shows an error and
		/// hides Save. barraMenu is called first because it resets Save visibility.
		/// </summary>
		private void banco_codigoTextBox_Validated(object sender, EventArgs e)
		{
			if (((TextBox)sender).Text == "")
			{
				errorVentana.SetError(banco_codigoTextBox, "Especifique el código del banco");
				barraMenu(modo_nuevo);
				eRP_BANCOBindingNavigatorSaveItem.Visible = false;
			}
			else
			{
				errorVentana.SetError(banco_codigoTextBox, "");
				barraMenu(modo_nuevo);
				eRP_BANCOBindingNavigatorSaveItem.Visible = true;
			}
		}

		/// <summary>
		/// Only a non-empty code is checked, and only when it differs from the row's original
		/// value. Example: a bank saved with code B1 left as B1 skips the lookup; changed to B2,
		/// BancoCN.CodigoCorrecto is asked with the row's own id. Cancelling keeps focus in the
		/// box.
		/// </summary>
		private void banco_codigoTextBox_Validating(object sender, CancelEventArgs e)
		{
            if (banco_codigoTextBox.Text != "")
            {
                eRP_BANCOBindingSource.EndEdit();
                if (eRP_BANCOBindingSource.Current != null)
                {
                    BancoDS.ERP_BANCORow clienteRow = (BancoDS.ERP_BANCORow)((DataRowView)eRP_BANCOBindingSource.Current).Row;


                    // For an Added row the comparison with the original version decides whether
                    // the lookup runs.
                    if (!Funciones.IgualValorOriginalDataRow(clienteRow, bancoDS.ERP_BANCO.banco_codigoColumn.ColumnName, banco_codigoTextBox.Text))
                    {
                        e.Cancel = !BancoCN.CodigoCorrecto(clienteRow.banco_id, banco_codigoTextBox.Text);
                    }
                    else
                    {
                        e.Cancel = false;
                    }

                    if (e.Cancel)
                    {
                        errorVentana.SetError(banco_codigoTextBox, "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_BANCOBindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        errorVentana.SetError(banco_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_BANCOBindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
		}

		/// <summary>
		/// AddNew moves the position first, so PositionChanged handles any pending edits on the
		/// previous row before new mode starts.
		/// </summary>
		private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
		{
			eRP_BANCOBindingSource.AddNew();
			banco_codigoTextBox.Focus();
			// Quitamos readonly al campo codigo
			banco_codigoTextBox.ReadOnly = false;
			// Indicamos que hay cambios para obligar a guardar
			_bCambioBanco = true;
			//ponemos estado modo_nuevo a true;
			modo_nuevo = true;
			barraMenu(modo_nuevo);
		}

		/// <summary>
		/// Refresca el registro actual.
		/// </summary>
		private void eRP_BANCOBindingSource_PositionChanged(object sender, EventArgs e)
		{
			// With unsaved edits, OK writes the dataset and BIC; Cancel rejects all pending
			// changes in the table if a row is current.
			if (_bCambioBanco) // Preguntar si queremos guardar los datos
            {
                eRP_BANCOBindingSource.EndEdit();
                if (MessageBox.Show("Los datos del banco cambiaron, ¿Desea confirmar los cambios?", "Datos Banco", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    BancoCN.ActualizarDatos(bancoDS);

                    Guarda_Dato_Desconectado(((BancoDS.ERP_BANCORow)((DataRowView)eRP_BANCOBindingSource.Current).Row).banco_id, textBox1.Text);
                }
                else
                {
                    if (eRP_BANCOBindingSource.Current != null)
                    {
                        bancoDS.ERP_BANCO.RejectChanges();
                    }
                }
                _bCambioBanco = false;
            }
            else
            {
                eRP_BANCOBindingSource.EndEdit();
            }
            // Errors from the previous row's validation are cleared.
            errorVentana.Clear();

            if (eRP_BANCOBindingSource.Current != null)
            {

                BancoDS.ERP_BANCORow row = (BancoDS.ERP_BANCORow)((DataRowView)eRP_BANCOBindingSource.Current).Row;
                // The BIC box is reloaded from the database for the new current row.
                textBox1.Text = Carga_Dato_Desconectado(row.banco_id);

                // Code is editable only for rows still in Added state, i.e. never written.
                if (row.RowState != DataRowState.Added)
                    banco_codigoTextBox.ReadOnly = true;
                else
                    banco_codigoTextBox.ReadOnly = false;
                
            }
            // Cleared again because binding to the new row may have raised ColumnChanged.
            _bCambioBanco = false;
            banco_codigoTextBox.Focus();
		}

        /// <summary>
        /// New mode: OK removes the unsaved row and lets the form close, Cancel keeps it open.
        /// Otherwise, with unsaved edits, OK saves if Save is visible or keeps the form open on the
        /// code box, and Cancel closes without saving.
        /// </summary>
        private void frmNuevoBanco_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo banco ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;

                    eRP_BANCOBindingSource.EndEdit();

                    if (eRP_BANCOBindingSource.Current != null)
                    {
                        _bCambioBanco = false;
                        eRP_BANCOBindingSource.RemoveCurrent();

                        onCambioDatosBanco(e);

                        Focus();
                        eRP_BANCOBindingSource.ResetBindings(false);
                    }

                    modo_nuevo = false;
                    barraMenu(modo_nuevo);

                    Cursor = Cursors.Default;
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (_bCambioBanco)
                {
                    if (MessageBox.Show("¿ Desea guardar los cambios realizados ?", "Datos Banco", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // Moving focus forces the code box to validate before Save visibility is
                        // checked.
                        banco_nombreTextBox.Focus();
                        if (eRP_BANCOBindingNavigatorSaveItem.Visible)
                        {
                            eRP_BANCOBindingNavigatorSaveItem_Click(sender, e);
                            e.Cancel = false;
                        }
                        else
                        {
                            banco_codigoTextBox.Focus();
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Escape closes here already on key down; KeyUp also handles Escape.
        /// </summary>
        private void frmNuevoBanco_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Metodos SQL InStoreV7


        /// <summary>
        /// Returns the banco_bic column for the given id, or an empty string when the returned
        /// value is not a string.
        /// </summary>
        private string Carga_Dato_Desconectado(int id_Banco)
        {
            string Dato = "";
            object oDato = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_id=" + id_Banco.ToString());
            if (oDato is string)
                Dato=(string) oDato;
            return (Dato);
        }

        private void Guarda_Dato_Desconectado(int id_Banco, string bic)
        {
            // Single quotes in the BIC are doubled and null becomes empty text; the id is an int,
            // so its text holds only digits and a sign.
            BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_BANCO", "banco_bic='" + (bic ?? "").Replace("'", "''") + "'", "banco_id=" + id_Banco.ToString());
        }

        #endregion Metodos SQL InStoreV7
    }
}
