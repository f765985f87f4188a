/*
 * Edits VAT types one record at a time. On load it fills a TipoIvaDS with the VAT types through
 * TipoIvaCN, binds the four text boxes to the current ERP_TIPO_IVA row, and either moves to the
 * requested id or adds a blank row. Two flags drive the behaviour: modo_nuevo marks that a new row
 * is being entered, and _bCambioTipoIva marks that the current row has edits not yet saved or
 * rejected. barraMenu turns modo_nuevo into toolbar visibility, and validation of the code box
 * then overrides the save button's visibility, so the save paths move focus off that box before
 * checking the button. Saves and deletes go through TipoIvaCN.ActualizarDatos and raise
 * CambioDatosTipoIva, while moving to another row, undoing or closing asks the user whether to
 * persist or reject the pending changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;



namespace galriVik.Comunes
{
    public partial class frmNuevoTipoIva : ControlFormulario.FormBase
    {
        /// <summary>
        /// Id of the VAT type to show on load. The parameterless constructor leaves it at 0, and an
        /// id not found in the loaded table leads to a new blank row instead.
        /// </summary>
        private int m_iTipoIvaId;
		private TipoIvaDS tipoIvaDS;
		private BindingSource eRP_TIPO_IVABindingSource;
		private BindingNavigator eRP_TIPO_IVABindingNavigator;
		private ToolStripButton bindingNavigatorAddNewItem;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton bindingNavigatorDeleteItem;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private ToolStripButton eRP_TIPO_IVABindingNavigatorSaveItem;
		private TextBox tipoIva_codigoTextBox;
		private TextBox tipoIva_nombreTextBox;
		private TextBox tipoIva_porcIvaTextBox;
		private TextBox tipoIva_porcReTextBox;
		private ErrorProvider errorVentana;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton bSalir;
		/// <summary>
		/// In new mode it hides the new, save, move-first and move-previous buttons; otherwise it
		/// shows them. Delete stays visible in both modes because in new mode it cancels the new
		/// row. Callers that need another save state set it after this call.
		/// </summary>
		private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_TIPO_IVABindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_TIPO_IVABindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }

        #region "Eventos"
        public event EventHandler CambioDatosTipoIva;
        /// <summary>
        /// Raised after a save, after a persisted delete and after a new row is dropped, so
        /// listeners can refresh their own copy of the VAT types.
        /// </summary>
        protected virtual void onCambioDatosTipoIva(EventArgs e)
        {
            if (CambioDatosTipoIva != null) { CambioDatosTipoIva(this, e); }
        }
        #endregion
        /// <summary>
        /// Public and read by Load when building the toolbar, so a value set before the form loads
        /// decides the initial buttons.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// Checked by PositionChanged, the undo key and FormClosing to decide whether to prompt the
        /// user.
        /// </summary>
        private bool _bCambioTipoIva = false;
        private System.ComponentModel.IContainer components = null;

        public frmNuevoTipoIva()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter handler shared by all four text boxes. It selects the whole text so typing
        /// replaces it, and leaves empty boxes alone.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        /// <summary>
        /// InitializeComponent runs before the id is stored; it creates the dataset and binding
        /// source that Load uses.
        /// </summary>
        public frmNuevoTipoIva(int iTipoIvaId)
        {
            InitializeComponent();
            m_iTipoIvaId = iTipoIvaId;
        }

        private void frmNuevoTipoIva_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
			// Cargamos los datos.
			TiendaNegocio.TipoIvaCN.ObtenerTodosTiposIva(tipoIvaDS);
			
			// Hooked only after the fill. From here on, every column change is compared with the
			// row's original value.
			tipoIvaDS.ERP_TIPO_IVA.ColumnChanged += new System.Data.DataColumnChangeEventHandler(ERP_TIPO_IVA_ColumnChanged);
			
			//buscamos el tipo de Iva
			if (tipoIvaDS.ERP_TIPO_IVA.FindBytipoIva_id(m_iTipoIvaId) != null)
			{
				// Find returns the index of the row with this id in the binding source's list, and
				// that index becomes the current position.
				eRP_TIPO_IVABindingSource.Position = eRP_TIPO_IVABindingSource.Find(tipoIvaDS.ERP_TIPO_IVA.tipoIva_idColumn.ColumnName, m_iTipoIvaId);
			}
			else
			{
				// No row has this id (for example, 0 from the parameterless constructor), so a
				// blank row is added and counted as a change; moving away or closing will then
				// prompt.
				eRP_TIPO_IVABindingSource.AddNew();
                _bCambioTipoIva = true;
            }
            barraMenu(modo_nuevo);
            Cursor = Cursors.Default;
        }

		private void ERP_TIPO_IVA_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if(e.Row != null)
			{
                e.Row.EndEdit();
                // EndEdit commits the row's pending edit. Only a value that differs from the row's
                // original version sets the flag, so retyping the same value is not a change; the
                // flag is never cleared here.
                if (!TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioTipoIva = true;
                }
            }
        }
		
		private void eRP_TIPO_IVABindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
            // Moving focus to the name box runs the code box's Validating/Validated handlers if it
            // had focus. Those handlers may hide the save button, and the check below reads the
            // result.
            tipoIva_nombreTextBox.Focus();
            if (eRP_TIPO_IVABindingNavigatorSaveItem.Visible)
			{
				// The binding edit is ended first so the values typed in the boxes are in the row
				// before the dataset is handed to ActualizarDatos.
				eRP_TIPO_IVABindingSource.EndEdit();

				TiendaNegocio.TipoIvaCN.ActualizarDatos(tipoIvaDS);

				onCambioDatosTipoIva(e);
                Focus();

                // After a save the row is no longer new, so its code is locked like any stored
                // row.
                tipoIva_codigoTextBox.ReadOnly = true;
                _bCambioTipoIva = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
            }
			else
			{
                // A hidden save button means the code is empty or failed validation, so focus goes
                // back to it.
                tipoIva_codigoTextBox.Focus();
            }
            Cursor = Cursors.Default;
		}

		private void bindingNavigatorDeleteItem_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			// In new mode this button cancels the new row: the row is removed from the binding
			// list but nothing is sent to ActualizarDatos.
			if (modo_nuevo)
			{
					
				if (MessageBox.Show("¿ Desea cancelar el alta del nuevo tipo de IVA ?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
                    eRP_TIPO_IVABindingSource.EndEdit();

					if (eRP_TIPO_IVABindingSource.Current != null)
					{
                        // The flag is cleared before RemoveCurrent so that, if the removal changes
                        // the position, PositionChanged does not ask to confirm changes of the
                        // removed row.
                        _bCambioTipoIva = false;
						eRP_TIPO_IVABindingSource.RemoveCurrent();
						onCambioDatosTipoIva(e);
                        Focus();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        // ResetBindings(false) makes the bound boxes reread whichever row is now
                        // current.
                        eRP_TIPO_IVABindingSource.ResetBindings(false);
					}
				}
			}
			else
			{
				if (MessageBox.Show("¿ Desea eliminar el tipo de IVA seleccionado ?", "Eliminar Tipo IVA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
                    eRP_TIPO_IVABindingSource.EndEdit();

					if (eRP_TIPO_IVABindingSource.Current != null)
					{
                        _bCambioTipoIva = false;
						eRP_TIPO_IVABindingSource.RemoveCurrent();
						// Unlike the new-row case, here the removal is persisted.
						TiendaNegocio.TipoIvaCN.ActualizarDatos(tipoIvaDS);
                        onCambioDatosTipoIva(e);
                        Focus();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        eRP_TIPO_IVABindingSource.ResetBindings(false);
					}
				}
			}
			
			Cursor = Cursors.Default;
        }

		private void frmNuevoTipoIva_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return ||
                e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            // Undo key, active while delete is visible. RejectChanges works on the whole
            // ERP_TIPO_IVA table, dropping an added row and restoring every modified row. Outside
            // new mode it only asks when the change flag is set.
            if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta del nuevo tipo de IVA ?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioTipoIva = false;
                        eRP_TIPO_IVABindingSource.EndEdit();
                        tipoIvaDS.ERP_TIPO_IVA.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                }
                else
                {
                    if (_bCambioTipoIva)
                    {
                        if (MessageBox.Show("¿ Desea cancelar los cambios del tipo de IVA seleccionado ?", "Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            _bCambioTipoIva = false;
                            eRP_TIPO_IVABindingSource.EndEdit();
                            tipoIvaDS.ERP_TIPO_IVA.RejectChanges();
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);
                        }
                    }
                }               
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tguarda && eRP_TIPO_IVABindingNavigatorSaveItem.Visible && !e.Control)
            {
                tipoIva_nombreTextBox.Focus();
                // Visibility is checked again after the focus move, because leaving the code box
                // can hide save.
                if (eRP_TIPO_IVABindingNavigatorSaveItem.Visible)
                {
                    eRP_TIPO_IVABindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                else
                {
                    tipoIva_codigoTextBox.Focus();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.trefrescar && !modo_nuevo)            
            {
                if (eRP_TIPO_IVABindingSource.Current != null)
                {
                    Cursor = Cursors.WaitCursor;
                    int iTipoIvaId = ((eRP_TIPO_IVABindingSource.Current as DataRowView).Row as TipoIvaDS.ERP_TIPO_IVARow).tipoIva_id;

                    // Cargamos los datos.
                    TiendaNegocio.TipoIvaCN.ObtenerTodosTiposIva(tipoIvaDS);
                    _bCambioTipoIva = false;

                    //buscamos el tipo de Iva
                    if (tipoIvaDS.ERP_TIPO_IVA.FindBytipoIva_id(iTipoIvaId) != null)
                    {
                        eRP_TIPO_IVABindingSource.Position = eRP_TIPO_IVABindingSource.Find(tipoIvaDS.ERP_TIPO_IVA.tipoIva_idColumn.ColumnName, iTipoIvaId);
                    }
                    else
                    {
                        eRP_TIPO_IVABindingSource.ResetBindings(true);
                    }
                    Cursor = Cursors.Default;
                }
                // The flags are cleared even when there was no current row to reload.
                _bCambioTipoIva = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                // The key path adds the row directly, whereas the button leaves the adding to the
                // BindingNavigator's AddNewItem wiring.
                eRP_TIPO_IVABindingSource.AddNew();
                _bCambioTipoIva = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
        }

		/// <summary>
		/// Runs only when Validating did not cancel. An empty code is let out of the box, because
		/// Validating skips it, but is flagged here with save hidden. barraMenu runs first because
		/// it would otherwise set save from the mode.
		/// </summary>
		private void tipoIva_codigoTextBox_Validated(object sender, System.EventArgs e)
		{		
			if (tipoIva_codigoTextBox.Text == "")
            {
				errorVentana.SetError(tipoIva_codigoTextBox, "Especifique el código del tipo de iva");
                barraMenu(modo_nuevo);
                eRP_TIPO_IVABindingNavigatorSaveItem.Visible = false;
            }
            else
			{
				errorVentana.SetError(tipoIva_codigoTextBox, "");
                barraMenu(modo_nuevo);
                eRP_TIPO_IVABindingNavigatorSaveItem.Visible = true;
            }
        }

		/// <summary>
		/// Only a non-empty code is checked. EndEdit puts the typed code into the row so its id and
		/// original value can be read. A code equal to the row's original is accepted without a
		/// lookup; otherwise CodigoCorrecto decides, given the row's own id. For example, leaving a
		/// stored row's code unchanged never calls it.
		/// </summary>
		private void tipoIva_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {		
			if (tipoIva_codigoTextBox.Text != "")
			{	
				eRP_TIPO_IVABindingSource.EndEdit();
				if (eRP_TIPO_IVABindingSource.Current != null)
				{
					//validamos si existe el código del tipo de Iva
					TipoIvaDS.ERP_TIPO_IVARow tipoIvaRow = (eRP_TIPO_IVABindingSource.Current as DataRowView).Row as TipoIvaDS.ERP_TIPO_IVARow;
						
					if (!TiendaComun.Funciones.IgualValorOriginalDataRow(tipoIvaRow, tipoIvaDS.ERP_TIPO_IVA.tipoIva_codigoColumn.ColumnName, tipoIva_codigoTextBox.Text))
					{
                        e.Cancel = !TiendaNegocio.TipoIvaCN.CodigoCorrecto(tipoIvaRow.tipoIva_id, tipoIva_codigoTextBox.Text);						
					}
					else
					{
						e.Cancel = false;
					}
					
					// Cancelling keeps focus in the code box, and save stays hidden until a valid
					// code is entered.
					if (e.Cancel)
					{
						errorVentana.SetError(tipoIva_codigoTextBox, "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_TIPO_IVABindingNavigatorSaveItem.Visible = false;
                    }
					else
					{
						errorVentana.SetError(tipoIva_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_TIPO_IVABindingNavigatorSaveItem.Visible = true;
                    }
				}
			}	
		}

        /// <summary>
        /// This button is the navigator's AddNewItem, so the BindingNavigator adds the blank row
        /// itself. This handler only unlocks and focuses the code box and switches to new mode.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            tipoIva_codigoTextBox.ReadOnly = false;
            tipoIva_codigoTextBox.Focus();
            modo_nuevo = true;
            barraMenu(modo_nuevo);
            _bCambioTipoIva = true;
        }

        /// <summary>
        /// Fires whenever the current row changes, including after AddNew, RemoveCurrent or a
        /// reload. With pending edits it asks the user: OK saves the dataset through
        /// ActualizarDatos, and Cancel rejects every change in the table.
        /// </summary>
        private void eRP_TIPO_IVABindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_bCambioTipoIva)
            {
                eRP_TIPO_IVABindingSource.EndEdit();
                if (MessageBox.Show("Los datos del tipo de Iva cambiaron, ¿Desea confirmar los cambios?", "Datos Tipo IVA", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    TiendaNegocio.TipoIvaCN.ActualizarDatos(tipoIvaDS);
                }
                else
                {
                    if (eRP_TIPO_IVABindingSource.Current != null)
                    {
                        tipoIvaDS.ERP_TIPO_IVA.RejectChanges();
                    }
                }
                _bCambioTipoIva = false;
            }
            else
            {
                // Even without a prompt the edit is ended, so a row being added is committed to
                // the table before its state is read below.
                eRP_TIPO_IVABindingSource.EndEdit();
            }
            if (eRP_TIPO_IVABindingSource.Current != null)
            {
                //el código del tipo de Iva solo será editable cuando sea nuevo
                TipoIvaDS.ERP_TIPO_IVARow tipoIvaRow = (eRP_TIPO_IVABindingSource.Current as DataRowView).Row as TipoIvaDS.ERP_TIPO_IVARow;

                if (tipoIvaRow.RowState == DataRowState.Added)
                    tipoIva_codigoTextBox.ReadOnly = false;
                else
                    tipoIva_codigoTextBox.ReadOnly = true; ;
            }
            // modo_nuevo is not changed here, so moving while in new mode keeps the new-mode
            // toolbar.
            barraMenu(modo_nuevo);
            // Cleared after every move, so edits count only from the row now current.
            _bCambioTipoIva = false;
        }

        /// <summary>
        /// In new mode, declining the cancel keeps the form open, and accepting rejects the table's
        /// changes. Otherwise, with pending edits, Yes saves only if the code passed validation, or
        /// else returns focus to the code box and cancels the close. No closes and leaves the edits
        /// unsaved in the dataset. With no edits, e.Cancel is left untouched.
        /// </summary>
        private void frmNuevoTipoIva_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo tipo de IVA ?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _bCambioTipoIva = false;
                    eRP_TIPO_IVABindingSource.EndEdit();
                    tipoIvaDS.ERP_TIPO_IVA.RejectChanges();
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (_bCambioTipoIva)
                {
                    if (MessageBox.Show("¿ Desea guardar los cambios realizados en el tipo de IVA seleccionado ?", "Guardar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tipoIva_nombreTextBox.Focus();
                        if (eRP_TIPO_IVABindingNavigatorSaveItem.Visible)
                        {
                            // The closing args become the save handler's EventArgs, which that
                            // handler only forwards to CambioDatosTipoIva.
                            eRP_TIPO_IVABindingNavigatorSaveItem_Click(sender, e);
                            e.Cancel = false;
                        }
                        else
                        {
                            tipoIva_codigoTextBox.Focus();
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Escape closes the form on key down as well as in the KeyUp handler.
        /// </summary>
        private void frmNuevoTipoIva_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
