/*
 * An editing form for the ERP_MARCAS table of a MarcaDS data set, whose text boxes are bound
 * through eRP_MARCASBindingSource and driven by a navigator toolbar and KeyData shortcuts. Load
 * hands the data set to MarcaCN, then moves to the row whose marca_id came through the
 * constructor, or adds a blank row when none matches. Two flags, modo_nuevo and _bCambioMarca,
 * record an add in progress and pending edits, and they decide how delete, navigation, refresh and
 * closing behave. The save button's visibility also acts as a validity gate: the code-box
 * validation handlers hide it on a bad code, and save and close check it. Saves and deletes go
 * through MarcaCN.ActualizarDatos and raise CambioDatosMarca.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Comunes
{
    public partial class frmNuevaMarca : FormBase
    {
        /// <summary>
        /// Id of the brand to show on load, set only by the int constructor. With the parameterless
        /// constructor it stays 0, and if no row has that id, Load adds a new row.
        /// </summary>
        private int m_iMarcaId;
        private MarcaDS marcaDS;
        /// <summary>
        /// With nuevo true, hides add, save, first and previous but leaves delete visible, which
        /// then acts as cancel for the new row. With false, shows all five. The validation handlers
        /// call this first and then set save visibility themselves, because barraMenu(false) would
        /// otherwise show save again.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_MARCASBindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_MARCASBindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }
        /// <summary>
        /// True while the current row holds unsaved edits or is a new row. ColumnChanged and the
        /// add paths set it; save, discard, delete and refresh clear it. PositionChanged and
        /// FormClosing read it to decide whether to prompt.
        /// </summary>
        bool _bCambioMarca = false;
        /// <summary>
        /// Public, and Load passes it to barraMenu, so a caller can set it before the form loads.
        /// While true, delete and the discard shortcut only drop the new row instead of deleting a
        /// stored brand.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// Raised after a save and after a removal so listeners can reload their brand data.
        /// </summary>
        public event EventHandler CambioDatosMarca;
        protected virtual void onCambioDatosMarca(EventArgs e)
        {
            if (CambioDatosMarca != null)
            {
                CambioDatosMarca(this, e);
            }
        }
        public frmNuevaMarca()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first because it creates marcaDS and the bindings that Load
        /// uses.
        /// </summary>
        public frmNuevaMarca(int iMarcaId)
        {
            InitializeComponent();
            m_iMarcaId = iMarcaId;
        }
        /// <summary>
        /// Shared Enter handler for the three edit boxes. It selects the whole text so typing
        /// replaces it, and skips empty boxes.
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
        /// Example: opened with id 0 and no row has marca_id 0, so a blank row is added and flagged
        /// as changed.
        /// </summary>
        private void frmNuevaMarca_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            MarcaCN.ObtenerTodosMarcas(marcaDS);
            marcaDS.ERP_MARCAS.ColumnChanged += new DataColumnChangeEventHandler(ERP_MARCAS_ColumnChanged);
            if ( marcaDS.ERP_MARCAS.FindBymarca_id(m_iMarcaId) != null)
            {
                // Find returns the row's index in the binding source's view, and setting Position
                // moves the bound boxes to that row.
                eRP_MARCASBindingSource.Position = eRP_MARCASBindingSource.Find(marcaDS.ERP_MARCAS.marca_idColumn.ColumnName, m_iMarcaId);
            }
            else
            {
                eRP_MARCASBindingSource.AddNew();
                // Set only after AddNew, so any PositionChanged raised by the add does not prompt
                // to save.
                _bCambioMarca = true;
            }
            barraMenu(modo_nuevo);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Commits the row edit, then compares the proposed value with the row's original value.
        /// Only a differing value sets the flag; this handler never clears it.
        /// </summary>
        void ERP_MARCAS_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue)) _bCambioMarca = true;
            }
        }
        /// <summary>
        /// Moving focus to the name box makes the code box, if active, run its Validating and
        /// Validated handlers, which may hide save. The Visible check below is therefore the
        /// validation result, and on failure focus goes back to the code box showing the error.
        /// </summary>
        private void eRP_MARCASBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            marca_nombreTextBox.Focus();
            if (eRP_MARCASBindingNavigatorSaveItem.Visible)
            {
                // Pushes any pending text-box edit into the row before the whole data set is
                // handed to MarcaCN.
                eRP_MARCASBindingSource.EndEdit();
                MarcaCN.ActualizarDatos(marcaDS);
                onCambioDatosMarca(e);
                this.Focus();
                _bCambioMarca = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                mbox.msgbox("Datos guardados correctamente",false);
            }
            else
            {
                marca_codigoTextBox.Focus();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// In new mode, the new row is only removed from the data set and MarcaCN is not called.
        /// Otherwise the removal is sent through ActualizarDatos. The flag is cleared before
        /// RemoveCurrent so the position change it causes does not prompt to save.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva marca ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_MARCASBindingSource.EndEdit();
                    if (eRP_MARCASBindingSource.Current != null)
                    {
                        _bCambioMarca = false;
                        eRP_MARCASBindingSource.RemoveCurrent();
                        onCambioDatosMarca(e);
                        this.Focus();
                        // Re-reads the values of the now-current row into the bound controls
                        // without rebuilding the schema.
                        eRP_MARCASBindingSource.ResetBindings(false);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("¿ Desea eliminar la marca seleccionada ?", "Eliminar Marca", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_MARCASBindingSource.EndEdit();
                    if (eRP_MARCASBindingSource.Current != null)
                    {
                        _bCambioMarca = false;
                        eRP_MARCASBindingSource.RemoveCurrent();
                        MarcaCN.ActualizarDatos(marcaDS);
                        onCambioDatosMarca(e);
                        this.Focus();
                        eRP_MARCASBindingSource.ResetBindings(false);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Escape closes the form; the other keys come from KeyData. The tinserta block returns
        /// early only when it handles a new row or pending edits; otherwise the key falls through
        /// to the chain below.
        /// </summary>
        private void frmNuevaMarca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva marca ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        _bCambioMarca = false;
                        eRP_MARCASBindingSource.EndEdit();
                        // RejectChanges acts on the whole table: added rows are dropped and
                        // modified rows revert to their original values.
                        marcaDS.ERP_MARCAS.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        this.Cursor = Cursors.Default;
                    }
                    e.Handled=true;
                    return;
                }
                if (_bCambioMarca)
                {
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados en la marca seleccionada ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        _bCambioMarca = false;
                        eRP_MARCASBindingSource.EndEdit();
                        marcaDS.ERP_MARCAS.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        this.Cursor = Cursors.Default;
                    }
                    e.Handled = true;
                    return;
                }
            }
            // Only fires without Ctrl held, and uses the same focus-then-check pattern as the save
            // button.
            if (e.KeyCode == KeyData.tguarda && eRP_MARCASBindingNavigatorSaveItem.Visible && !e.Control)
            {
                marca_nombreTextBox.Focus();
                if (eRP_MARCASBindingNavigatorSaveItem.Visible)
                {
                    eRP_MARCASBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                else
                {
                    marca_codigoTextBox.Focus();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.trefrescar && !modo_nuevo)
            {
                // The current id is read before the reload so the same brand can be found again
                // afterwards. If it no longer exists, ResetBindings(true) refreshes the controls
                // including metadata. Mode and flag are reset even when there is no current row.
                if (eRP_MARCASBindingSource.Current != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Int32 iMarcaId = ((MarcaDS.ERP_MARCASRow)((DataRowView)eRP_MARCASBindingSource.Current).Row).marca_id;
                    MarcaCN.ObtenerTodosMarcas(marcaDS);
                    if (marcaDS.ERP_MARCAS.FindBymarca_id(iMarcaId) != null)
                    {
                        _bCambioMarca = false;
                        eRP_MARCASBindingSource.Position = eRP_MARCASBindingSource.Find(marcaDS.ERP_MARCAS.marca_idColumn.ColumnName, iMarcaId);
                    }
                    else
                    {
                        eRP_MARCASBindingSource.ResetBindings(true);
                    }
                    this.Cursor = Cursors.Default;
                }
                _bCambioMarca = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
            {
                // Reuses the click handler, including its confirmation dialog.
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                // Unlike the toolbar button, this shortcut adds the row itself and then sets both
                // flags.
                eRP_MARCASBindingSource.AddNew();
                _bCambioMarca = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                {
                    mcontrol(1);
                }
                if (e.KeyCode == Keys.Up)
                {
                    mcontrol(-1);
                }
            }
        }
        /// <summary>
        /// Empty text is left to the Validated handler. A code equal to the row's original value
        /// passes without asking MarcaCN, so retyping a stored brand's own code is accepted. A
        /// changed code that CodigoCorrecto rejects cancels validation, which keeps focus in the
        /// box, shows an error and hides save.
        /// </summary>
        private void marca_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (marca_codigoTextBox.Text != "")
            {
                eRP_MARCASBindingSource.EndEdit();
                if (eRP_MARCASBindingSource.Current != null)
                {
                    MarcaDS.ERP_MARCASRow marcasRow = (MarcaDS.ERP_MARCASRow)((DataRowView)eRP_MARCASBindingSource.Current).Row;
                    if (!Funciones.IgualValorOriginalDataRow(marcasRow, marcaDS.ERP_MARCAS.marca_codigoColumn.ColumnName, marca_codigoTextBox.Text))
                        e.Cancel = !MarcaCN.CodigoCorrecto(marcasRow.marca_id, marca_codigoTextBox.Text);
                    else
                        e.Cancel = false; 
                    if (e.Cancel)
                    {
                        errorVentana.SetError(marca_codigoTextBox, "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_MARCASBindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        errorVentana.SetError(marca_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_MARCASBindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when Validating did not cancel. An empty code shows an error and hides save,
        /// and any other code clears the error and shows save.
        /// </summary>
        private void marca_codigoTextBox_Validated(object sender, System.EventArgs e)
        {
            if (marca_codigoTextBox.Text == "")
            {
                errorVentana.SetError(marca_codigoTextBox, "Especifique el código de la marca");
                barraMenu(modo_nuevo);
                eRP_MARCASBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                errorVentana.SetError(marca_codigoTextBox, "");
                barraMenu(modo_nuevo);
                eRP_MARCASBindingNavigatorSaveItem.Visible = true;
            }
        }
        /// <summary>
        /// The navigator's AddNewItem is this button, so the BindingNavigator adds the row itself.
        /// This handler only unlocks the code box and marks the add in progress.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            marca_codigoTextBox.ReadOnly=false;
            marca_codigoTextBox.Focus();
            modo_nuevo = true;
            barraMenu(modo_nuevo);
            _bCambioMarca = true;
        }
        /// <summary>
        /// When the flag is set, the user confirms or discards. OK sends the whole data set; Cancel
        /// rejects changes on every row of the table. Afterwards the code box is read-only unless
        /// the current row is newly added, so stored brands keep their code.
        /// </summary>
        private void eRP_MARCASBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_bCambioMarca)
            {
                eRP_MARCASBindingSource.EndEdit();
                if (MessageBox.Show("Los datos de la marca cambiaron, ¿Desea confirmar los cambios?", "Datos Marca", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    MarcaCN.ActualizarDatos(marcaDS);
                }
                else
                {
                    if (eRP_MARCASBindingSource.Current != null)
                    {
                        marcaDS.ERP_MARCAS.RejectChanges();
                    }
                }
                _bCambioMarca = false;
            }
            else
            {
                eRP_MARCASBindingSource.EndEdit();
            }
            errorVentana.Clear();
            if (eRP_MARCASBindingSource.Current != null)
            {
                MarcaDS.ERP_MARCASRow currentRow = (MarcaDS.ERP_MARCASRow)((DataRowView)eRP_MARCASBindingSource.Current).Row;
                if (currentRow.RowState != DataRowState.Added) marca_codigoTextBox.ReadOnly = true;
                else marca_codigoTextBox.ReadOnly = false;
            }
        }
        /// <summary>
        /// In new mode, both answers let the form close; OK first rejects the table's changes.
        /// Otherwise, pending edits are saved on OK through the save handler, but a hidden save
        /// button means an invalid code, so closing is cancelled and focus returns to the code box.
        /// With no pending edits, e.Cancel is left as it is.
        /// </summary>
        private void frmNuevaMarca_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva marca seleccionada ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    _bCambioMarca = false;
                    eRP_MARCASBindingSource.EndEdit();
                    marcaDS.ERP_MARCAS.RejectChanges();
                    this.Cursor = Cursors.Default;
                    e.Cancel = false;
                }
                else
                    e.Cancel = false;
            }
            else
            {
                if (_bCambioMarca)
                {
                    if (MessageBox.Show("¿ Desea guardar los cambios efectuados en la marca seleccionada ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        marca_nombreTextBox.Focus();
                        if (eRP_MARCASBindingNavigatorSaveItem.Visible)
                        {
                            eRP_MARCASBindingNavigatorSaveItem_Click(sender, e);
                            e.Cancel = false;
                        }
                        else
                        {
                            marca_codigoTextBox.Focus();
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = false;
                }
            }
        }
        /// <summary>
        /// Catches Escape before the focused control handles it.
        /// </summary>
        private void frmNuevaMarca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Closing goes through FormClosing, so its save and discard prompts still apply.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
