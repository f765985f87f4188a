/*
 * Edits one product family in a form bound to the ERP_FAMILIA table of a FamiliaDS dataset. The
 * observations text, touch flag and touch order live outside that table and go through a separate
 * ErpFamilia business object. Load fills the dataset through FamiliaCN and moves to the requested
 * id or appends a new row. PositionChanged then reloads the parent code and the business-object
 * fields for each record reached. The ColumnChanged handler raises _bCambioFamilia, and together
 * with modo_nuevo that flag decides whether moving, deleting or closing asks to save or to cancel.
 * Saving writes the dataset first and only then copies the row into ErpFamilia.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using Infragistics.Win.UltraWinToolbars;
using TiendaComun;
using galriVik.Productos;
using Infragistics.Win;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Informes;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DevExpress.XtraTab;
using Infragistics.Win.UltraWinTabbedMdi;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Familias
{
    public partial class frmNuevaFamilia : ControlFormulario.FormBase
    {
        /// <summary>
        /// Id to open. Load appends a new row instead when no row with this id is found; the
        /// parameterless and parent constructors leave it at -1.
        /// </summary>
        private int m_iFamiliaId = -1;

        /// <summary>
		/// Indica que en esta ventana se realizado algún cambio en la Familia actual. Si se
		/// cambia de Familia, o se cierra la ventana, se preguntará al usuario si desea
		/// guardar los datos modificados
		/// </summary>
		private bool _bCambioFamilia = false;
        /// <summary>
        /// Parent id from the tree constructor. Load copies it into the new row only when the
        /// caller has also set modo_nuevo before the form loads.
        /// </summary>
        private int familiapadreId = -1;

        public event EventHandler cambioDatos;
        protected virtual void oncambioDatos(EventArgs e)
        {
            if (this.cambioDatos != null)
                this.cambioDatos(this, e);
        }

        /// <summary>
        /// Switches the toolbar between adding (Save, New, First and Previous hidden; Delete kept,
        /// and it then cancels the add) and editing (all five shown). The code validators call this
        /// and then override Save's visibility, so calling it after them would undo their result.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_FAMILIABindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_FAMILIABindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }

        /// <summary>
        /// Set by callers before showing the form to open it for adding. While true, delete and
        /// close cancel the pending row instead of deleting or saving.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// When true, a save copies the typed code into familia_dev and sets DialogResult to OK,
        /// which ends a modal ShowDialog.
        /// </summary>
        public bool devuelve_y_Cierra = false;
        public string familia_dev = "";

        public frmNuevaFamilia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter handler shared by the code and name boxes. It selects the whole text so typing
        /// replaces it; an empty box is left alone.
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
        /// Raised after a save and after a pending add is cancelled, both from the delete button
        /// and from closing.
        /// </summary>
        public event EventHandler CambioDatosFamilia;

        protected virtual void onCambioDatosFamilia(EventArgs e)
        {
            if (this.CambioDatosFamilia != null)
                this.CambioDatosFamilia(this, e);
        }

        public frmNuevaFamilia(int iFamiliaId)
        {
            InitializeComponent();
            m_iFamiliaId = iFamiliaId;
        }

        /// <summary>
        /// Stores only the parent id for a new family; m_iFamiliaId keeps its -1.
        /// </summary>
        public frmNuevaFamilia(int _iFamiliaPadreId, bool nuevadesdearbol)
        {
            InitializeComponent();
            familiapadreId = _iFamiliaPadreId;
        }


        private void eRP_FAMILIABindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // The current row is taken before any check, so a current record must exist when Save
            // runs.
            FamiliaDS.ERP_FAMILIARow linea = (FamiliaDS.ERP_FAMILIARow)((DataRowView)eRP_FAMILIABindingSource.Current).Row;

            // Validate fires Validating/Validated on the focused control, so a value still being
            // typed reaches the binding and Save's visibility before the checks below.
            Validate();

            if (familia_codigoTextBox.Text.Trim().Length == 0 || familia_nombreTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("El código y el nombre de la familia son campos obligatorios.", "Nueva Familia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The own code is compared with the parent code after trimming and upper-casing. For
            // example, "ab " and "AB" match and the save stops.
            if (familia_codigoTextBox.Text.Trim().ToUpper()==tCodFamilia.Text.Trim().ToUpper())
            {
                MessageBox.Show("No se puede poner la familia como familia principal a si misma");
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Save's visibility is the validity gate. The code validators hide it for an empty or
            // duplicate code, and the F-key and closing paths call this handler too.
            if (this.eRP_FAMILIABindingNavigatorSaveItem.Visible == true)
            {

                this.eRP_FAMILIABindingSource.EndEdit();
                // tCodFam_fk holds the parent id as text. Empty text stores DBNull as the parent.
                if (this.tCodFam_fk.Text != "")
                {
                    linea.familia_principal_fk = int.Parse(tCodFam_fk.Text);
                }
                else
                    linea.Setfamilia_principal_fkNull();
                // Writes the whole dataset, including any other changed rows. guarda_business then
                // needs the row to exist in the store, because it loads it by id.
                FamiliaCN.ActualizarDatos(familiaDS);

                guarda_business(linea.familia_id, linea);


                onCambioDatosFamilia(e);

                this.Focus();
                this._bCambioFamilia = false;
                this.modo_nuevo = false;
                this.barraMenu(this.modo_nuevo);

            }
            this.Cursor = Cursors.Default;

            if (this.devuelve_y_Cierra)
            {
                this.familia_dev = this.familia_codigoTextBox.Text;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Prepares the form: fills the lists, picks or creates the current row, applies the parent
        /// or loads the extra fields, and shows the touch controls when configured.
        /// </summary>
        private void frmNuevaFamilia_Load(object sender, EventArgs e)
        {
                richEditControl2.HtmlText = "";
                this.Cursor = Cursors.WaitCursor;

                // A separate FamiliaDS with all families feeds bindingSource1. It is never the
                // dataset being edited.
                FamiliaDS f_familia = new FamiliaDS();
                FamiliaCN.ObtenerTodasFamilias(f_familia);

                bindingSource1.DataSource = f_familia;

                FamiliaCN.ObtenerTodasFamilias(familiaDS);
                // Attached only after filling, so loading rows never raises the change flag.
                this.familiaDS.ERP_FAMILIA.ColumnChanged +=
                    new DataColumnChangeEventHandler(ERP_FAMILIA_ColumnChanged);



                // When the id is found, the binding source moves to that row and CargaFam fills
                // the parent code and name. Otherwise a new row is appended and already counts as
                // changed.
                if (familiaDS.ERP_FAMILIA.FindByfamilia_id(m_iFamiliaId) != null)
                {
                    //Centrar cursor en el registro seleccionado
                    this.eRP_FAMILIABindingSource.Position =
                        this.eRP_FAMILIABindingSource.Find(familiaDS.ERP_FAMILIA.familia_idColumn.ColumnName,
                        m_iFamiliaId);

                    CargaFam();
                }
                else
                {
                    // AddNew returns the new item, and IndexOf turns it into the position to
                    // select.
                    eRP_FAMILIABindingSource.Position = eRP_FAMILIABindingSource.IndexOf(eRP_FAMILIABindingSource.AddNew());
                    this._bCambioFamilia = true;
                }

                // In new mode only the parent is preset. Otherwise the business-object fields are
                // loaded for m_iFamiliaId, which finds nothing when the id is -1.
                if (modo_nuevo)
                {
                    if (familiapadreId != -1)
                    {
                        FamiliaDS.ERP_FAMILIARow linea = (FamiliaDS.ERP_FAMILIARow)((DataRowView)eRP_FAMILIABindingSource.Current).Row;
                        linea.familia_principal_fk = familiapadreId;
                        tCodFam_fk.Text = familiapadreId.ToString();
                        CargaFam();
                    }
                }
                else
                {
                    carga_business(m_iFamiliaId);
                }

                
                

                this.barraMenu(this.modo_nuevo);

                // The touch flag, touch order and their label stay hidden unless Existe_cfg
                // reports tactil.cfg.
                if (ControlFormulario.FormBase.Existe_cfg("tactil.cfg"))
                {
                    checkBoxtactil.Visible = true;
                    editorden.Visible = true;
                    label5.Visible = true;
                }

                this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Este método se ejecuta al suceder un cambio en un campo del DataRow actual 
        /// (DataRow del registro actual, representado en el formulario)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">e.ProposedValue: Obtiene el nuevo valor del campo
        /// e.Column.Table.DataSet: Acceder a cualquier campo del DataSet</param>
        private void ERP_FAMILIA_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            //Si e.Row = null, es que el DataRow todavía se está agregando
            if (e.Row != null)
            {
                //Esto hay que poner siempre en este evento, para pasar a modo 'de edición' el DataRow
                e.Row.EndEdit();

                //Si se trata de un registro Añadido manualmente, el campo 'familia_alta' 
                //siempre se pone de forma 'programática', asi que no hay que tenerlo en cuenta
                if (((e.Row.RowState == DataRowState.Added) || (e.Row.RowState == DataRowState.Detached)) &&
                    e.Column.ColumnName == familiaDS.ERP_FAMILIA.familia_altaColumn.ColumnName)
                {
                    return;
                }

                //Comprobar si el nuevo valor s diferente al valor original del campo,
                //y si es así, habilitar las opciones de cambiar de registro con seguridad
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    // Typing the original value back does not clear the flag. Only save, cancel,
                    // refresh, closing and position changes reset it.
                    this._bCambioFamilia = true;
                }
            }
        }

        /// <summary>
        /// Both branches ask for confirmation first. In new mode the pending row is dropped from
        /// the binding source; otherwise the stored family is deleted through ErpFamilia and the
        /// form closes.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (this.modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva familia ?", "Cancelar alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_FAMILIABindingSource.EndEdit();

                    if (eRP_FAMILIABindingSource.Current != null)
                    {
                        // Cleared before RemoveCurrent because removing the row moves the
                        // position, and PositionChanged would otherwise offer to save the row
                        // being discarded.
                        this._bCambioFamilia = false;
                        eRP_FAMILIABindingSource.RemoveCurrent();

                        onCambioDatosFamilia(e);

                        this.Focus();

                        this.eRP_FAMILIABindingSource.ResetBindings(true);
                        this.modo_nuevo = false;
                        this.barraMenu(this.modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("Se eliminará la familia seleccionada,¿Desea continuar?", "Eliminar Familia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_FAMILIABindingSource.EndEdit();

                    if (eRP_FAMILIABindingSource.Current != null)
                    {
                        BusinessObjects.ErpFamilia hf_familia = new BusinessObjects.ErpFamilia();
                        FamiliaDS.ERP_FAMILIARow fselRow = (FamiliaDS.ERP_FAMILIARow)((DataRowView)eRP_FAMILIABindingSource.Current).Row;
                        // Deletion bypasses the dataset and goes straight through ErpFamilia. A
                        // failing Save, for example when other records still refer to this family,
                        // is caught and shown, and the form stays open.
                        hf_familia.LoadByPrimaryKey(fselRow.familia_id);

                        try
                        {
                            hf_familia.MarkAsDeleted();
                            hf_familia.Save();
                            // Closing runs FormClosing, which asks again only if _bCambioFamilia
                            // is still set.
                            Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Imposible eliminar Familia, Compruebe si tiene relaciones con otros objetos del sistema: " + ex.Message);
                        }
                    }

                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void frmNuevaFamilia_KeyUp(object sender, KeyEventArgs e)
        {
            // Return/Down and Up call mcontrol with 1 and -1 respectively.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // The save key acts only while Save is visible and Ctrl is not held. The shortcuts
            // below form an else-chain, so one key press runs at most one of them.
            if ((e.KeyCode == KeyData.tguarda) && (eRP_FAMILIABindingNavigatorSaveItem.Visible) && (!e.Control))
            {
                if (this.eRP_FAMILIABindingNavigatorSaveItem.Visible == true)
                {
                    eRP_FAMILIABindingNavigatorSaveItem_Click(sender, new EventArgs());
                }

                e.Handled = true;
            }
            else
                if ((e.KeyCode == KeyData.trefrescar) && (!this.modo_nuevo))
                {
                    // Refresh reloads the whole table from the store, so unsaved edits are lost.
                    // It then tries to return to the same family id; if that id is gone, the
                    // bindings are reset.
                    if (eRP_FAMILIABindingSource.Current != null)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        int iFamiliaId =
                            ((FamiliaDS.ERP_FAMILIARow)((DataRowView)eRP_FAMILIABindingSource.Current).Row).familia_id;

                        FamiliaCN.ObtenerTodasFamilias(familiaDS);

                        //Centrar cursor en el registro que tena antes
                        if (familiaDS.ERP_FAMILIA.FindByfamilia_id(iFamiliaId) != null)
                        {
                            this._bCambioFamilia = false;
                            //Centrar cursor en el registro seleccionado
                            this.eRP_FAMILIABindingSource.Position =
                                this.eRP_FAMILIABindingSource.Find(familiaDS.ERP_FAMILIA.familia_idColumn.ColumnName,
                                iFamiliaId);
                        }
                        else
                        {
                            this._bCambioFamilia = false;
                            this.eRP_FAMILIABindingSource.ResetBindings(true);                        }
                        this.Cursor = Cursors.Default;
                    }
                    this._bCambioFamilia = false;
                    e.Handled = true;
                }
                else
                    if ((e.KeyCode == KeyData.telimina) && (bindingNavigatorDeleteItem.Visible))
                    {
                        // The delete key follows the same confirm paths as the button, including
                        // cancelling an add in new mode.
                        bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                    else
                        if ((e.KeyCode == KeyData.tnuevo) && (bindingNavigatorAddNewItem.Visible))
                        {
                            // Same as the New button, except that the code box's ReadOnly state
                            // and the rich text are left as they are.
                            this.eRP_FAMILIABindingSource.Position = this.eRP_FAMILIABindingSource.IndexOf(this.eRP_FAMILIABindingSource.AddNew());
                            this._bCambioFamilia = true;
                            this.modo_nuevo = true;
                            this.barraMenu(modo_nuevo);
                            e.Handled = true;
                        }
                        else
                            if ((e.KeyCode == KeyData.tbusca) && (bBuscar.Enabled))
                            {
                                // The search key acts only while bBuscar is enabled. The handler
                                // then looks at whichever control has focus.
                                e.Handled = true;
                                bBuscar_Click(sender, e);
                            }
        }

        /// <summary>
        /// An empty code skips this check; the Validated handler deals with it. A cancelled
        /// Validating keeps focus in the box, so the user cannot leave with a duplicate code.
        /// </summary>
        private void familia_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.familia_codigoTextBox.Text != "")
            {
                if (this.eRP_FAMILIABindingSource.Current != null)
                {
                    // Committing the added row is no move (.NET raises no PositionChanged for it; Mono
                    // does, whose handler would ask to save and, declined, drop the row being typed).
                    this.eRP_FAMILIABindingSource.PositionChanged -= eRP_FAMILIABindingSource_PositionChanged;
                    this.eRP_FAMILIABindingSource.EndEdit();
                    this.eRP_FAMILIABindingSource.PositionChanged += eRP_FAMILIABindingSource_PositionChanged;
                    FamiliaDS.ERP_FAMILIARow rowFamilia =
                        (FamiliaDS.ERP_FAMILIARow)((DataRowView)eRP_FAMILIABindingSource.Current).Row;

                    // Si el valor que tiene el TextBox es distinto del valor original del DataRow
                    if (!Funciones.IgualValorOriginalDataRow(rowFamilia, familiaDS.ERP_FAMILIA.familia_codigoColumn.ColumnName,
                        this.familia_codigoTextBox.Text))
                    {
                        // The uniqueness query runs only when the code differs from the row's
                        // original value. Re-entering the stored code passes without asking
                        // FamiliaCN.
                        e.Cancel = !FamiliaCN.CodigoCorrecto(rowFamilia.familia_id, this.familia_codigoTextBox.Text);
                    }
                    else
                    {
                        e.Cancel = false;
                    }

                    if (e.Cancel)
                    {
                        this.errorVentana.SetError(this.familia_codigoTextBox, "El código introducido ya existe");
                        // barraMenu runs first and Save's visibility is forced afterwards, so the
                        // duplicate state wins over the mode's defaults.
                        barraMenu(modo_nuevo);
                        eRP_FAMILIABindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        this.errorVentana.SetError(this.familia_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_FAMILIABindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when Validating was not cancelled. An empty code hides Save and shows an
        /// error; anything else clears the error and shows Save.
        /// </summary>
        private void familia_codigoTextBox_Validated(object sender, EventArgs e)
        {
            if (familia_codigoTextBox.Text == "")
            {
                errorVentana.SetError(this.familia_codigoTextBox, "Especifique el código del tipo de producto");
                barraMenu(modo_nuevo);
                eRP_FAMILIABindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                errorVentana.SetError(this.familia_codigoTextBox, "");
                barraMenu(modo_nuevo);
                eRP_FAMILIABindingNavigatorSaveItem.Visible = true;
            }
        }

        /// <summary>
        /// Save ends up hidden, because barraMenu(true) hides it too. It reappears only once the
        /// code box validates.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            eRP_FAMILIABindingNavigatorSaveItem.Visible = false;
            this.familia_codigoTextBox.ReadOnly = false;
            // AddNew moves the position, which runs PositionChanged. That handler may first offer
            // to save the previous record, and it clears the flag, so the flag is set only
            // afterwards.
            this.eRP_FAMILIABindingSource.Position = this.eRP_FAMILIABindingSource.IndexOf(this.eRP_FAMILIABindingSource.AddNew());
            this._bCambioFamilia = true;
            this.modo_nuevo = true;
            richEditControl2.HtmlText = "";
            this.familia_codigoTextBox.ReadOnly = false;
            barraMenu(this.modo_nuevo);
        }

        /// <summary>
        /// Runs on every move, including AddNew and RemoveCurrent. A pending change is either saved
        /// for the whole dataset or undone for the whole table, which also drops added rows. The
        /// extra fields for the reached row are then reloaded.
        /// </summary>
        private void eRP_FAMILIABindingSource_PositionChanged(object sender, EventArgs e)
        {
            // The parent code and name boxes are unbound, so they are cleared here and refilled
            // below only when the row has a parent.
            this.tCodFamilia.Text = "";
            this.tDescFamilia.Text = "";
        
            if (this._bCambioFamilia)
            {
                this.eRP_FAMILIABindingSource.EndEdit();

                if (MessageBox.Show("Los datos de la familia cambiaron, ¿Desea confirmar los cambios?", "Datos familia",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    FamiliaCN.ActualizarDatos(familiaDS);
                }
                else
                {
                    // Este método descarta los cambios en el DataSource ('rechaza los cambios'
                    // en este caso) de forma atómica, dejándolo en el estado en el que estaba
                    // antes de empezar a editarse
                    if (this.eRP_FAMILIABindingSource.Current != null)
                    {
                        this.familiaDS.ERP_FAMILIA.RejectChanges();
                    }
                }
                this._bCambioFamilia = false;
                
            }

            this.errorVentana.Clear();
            if (this.eRP_FAMILIABindingSource.Current != null)
            {
                FamiliaDS.ERP_FAMILIARow linea =
                    (FamiliaDS.ERP_FAMILIARow)((DataRowView)this.eRP_FAMILIABindingSource.Current).Row;
                // Stored rows lock their code and load their ErpFamilia fields. Added rows keep
                // the code editable and skip that load, because they are not stored yet.
                if (linea.RowState != DataRowState.Added)
                {
                    this.familia_codigoTextBox.ReadOnly = true;
                    carga_business(linea.familia_id);              
                }

                // A row without a parent makes the code box editable, also for stored rows.
                if (!linea.Isfamilia_principal_fkNull())
                {
                    this.tCodFam_fk.Text = linea.familia_principal_fk.ToString();
                    CargaFam();
                }
                else
                    this.familia_codigoTextBox.ReadOnly = false;
            }
            this.familia_codigoTextBox.Focus();
            // Every move ends with no pending change, whichever branch ran above.
            this._bCambioFamilia = false;
        }

        /// <summary>
        /// In new mode, confirming cancels the pending row with CancelEdit, and declining keeps the
        /// form open. Otherwise the user is asked only when the change flag is set.
        /// </summary>
        private void frmNuevaFamilia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva familia ?", "Cancelar alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    if (eRP_FAMILIABindingSource.Current != null)
                    {
                        this._bCambioFamilia = false;
                        eRP_FAMILIABindingSource.CancelEdit();

                        onCambioDatosFamilia(e);

                        this.Focus();

                        this.eRP_FAMILIABindingSource.ResetBindings(true);
                        this.modo_nuevo = false;
                        this.barraMenu(this.modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (_bCambioFamilia)
                {
                    if (MessageBox.Show("¿ Desea guardar los datos modificados ?", "Datos Familia", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Moving focus validates the control being left, so Save's visibility
                        // below reflects its latest value.
                        this.familia_nombreTextBox.Focus();

                        if (this.eRP_FAMILIABindingNavigatorSaveItem.Visible == true)
                        {
                            // On a successful save with devuelve_y_Cierra set, this also sets
                            // DialogResult to OK.
                            this.eRP_FAMILIABindingNavigatorSaveItem_Click(sender, e);

                            e.Cancel = false;
                        }
                        else
                        {
                            this.familia_codigoTextBox.Focus();

                            // When the code is empty or duplicate, the form stays open and focus
                            // returns to the code box.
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

        private void frmNuevaFamilia_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Return is turned into a Tab press, so focus moves to the next field, unless trinfinity
        /// is set.
        /// </summary>
        private void Enter_TO_TAB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (!trinfinity)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acts on the name of the focused control. Only tCodFamilia has a case; any other control
        /// does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {

            switch (this.ActiveControl.Name)
            {
                case "tCodFamilia":
                    FrmSeleccionaFamilia fam = new FrmSeleccionaFamilia(true);
                    fam.ShowDialog();
                    fam.Dispose();

                    // A value of -1 means nothing was chosen.
                    if (fam.seleccionado != -1)
                    {

                        ErpFamilia fe = new ErpFamilia();
                        fe.LoadByPrimaryKey(fam.seleccionado);
                        // Only the code is filled here. The parent id is written to the row when
                        // tCodFamilia validates.
                        tCodFamilia.Text = fe.FamiliaCodigo; 
                    }
                        break;
            }

         
        }


        /// <summary>
        /// A non-empty code must name an existing family. Its name is shown, and its id goes into
        /// the current row's parent and into tCodFam_fk. An unknown code shows a message and keeps
        /// focus. An empty code removes the parent.
        /// </summary>
        private void tCodFamilia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tCodFamilia.Text != "")
            {
                string descripcion = "";
                if (FamiliaCN.ExisteCodigo(tCodFamilia.Text, out descripcion))
                {
                    tDescFamilia.Text = descripcion;
                    FamiliaDS dsf = new FamiliaDS();
                    FamiliaCN.CargarFamilia(dsf, tCodFamilia.Text);
                    tDescFamilia.Text = dsf.ERP_FAMILIA[0].familia_nombre;
                    FamiliaDS.ERP_FAMILIARow famsel = (FamiliaDS.ERP_FAMILIARow)((DataRowView)this.eRP_FAMILIABindingSource.Current).Row;
                    famsel.familia_principal_fk = dsf.ERP_FAMILIA[0].familia_id;
                    tCodFam_fk.Text = dsf.ERP_FAMILIA[0].familia_id.ToString();
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("No existe ninguna familia con ese código");
                    e.Cancel = true;
                    this.tCodFamilia.Focus();
                }
            }
            else
            {
                FamiliaDS.ERP_FAMILIARow famsel = (FamiliaDS.ERP_FAMILIARow)((DataRowView)this.eRP_FAMILIABindingSource.Current).Row;
                famsel.Setfamilia_principal_fkNull();
                this.tDescFamilia.Text = "";
                this.tCodFam_fk.Text = "";
            }
        }

        /// <summary>
        /// The reverse lookup of tCodFamilia_Validating: it takes the parent id in tCodFam_fk and
        /// shows that family's code and name. An empty id changes nothing, and the first returned
        /// row is used.
        /// </summary>
        private void CargaFam()
        {
            FamiliaDS ds = new FamiliaDS();
            if (tCodFam_fk.Text != "")
            {
                FamiliaCN.CargarFamilia(ds, int.Parse(tCodFam_fk.Text));
                tDescFamilia.Text = ds.ERP_FAMILIA[0].familia_nombre;
                tCodFamilia.Text = ds.ERP_FAMILIA[0].familia_codigo;
            }

        }

        /// <summary>
        /// Text that does not parse as a date, such as a mask left blank, is replaced with today's
        /// short date. Validation is never cancelled.
        /// </summary>
        private void familia_altaDateTimePicker_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime dTest = DateTime.Parse(this.familia_altaDateTimePicker.Text);
            }
            catch
            {
                this.familia_altaDateTimePicker.Text = DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// tMargen pushes its value on validation with format N0 and allows two characters. For
        /// example, "15" passes, while "ab" shows the message and keeps focus.
        /// </summary>
        private void tMargen_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                int margen = int.Parse(this.tMargen.Text);
            }
            catch
            {
                mbox.msgbox("El valor del márgen introducido no es válido", false);
                e.Cancel = true;
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Read once, when the form is constructed.
        /// </summary>
        private bool trinfinity=ControlFormulario.KeyData.Trinfinity;

        /// <summary>
        /// The rich text is cleared first, so an id that is not found leaves it empty. The touch
        /// checkbox and order then keep their previous values. Null values read as false and 0.
        /// </summary>
        private void carga_business(int idfam)
        {
            richEditControl2.HtmlText = "";
            BusinessObjects.ErpFamilia hideFamilia = new BusinessObjects.ErpFamilia();
            if (hideFamilia.LoadByPrimaryKey(idfam))
            {
                richEditControl2.HtmlText = hideFamilia.FamiliaObservacion;
                checkBoxtactil.Checked = hideFamilia.FamiliaTactil.GetValueOrDefault();
                editorden.Text = hideFamilia.FamiliaOrdenTactil.GetValueOrDefault().ToString();
               
            }
            hideFamilia = null;

        }

        /// <summary>
        /// Writes only when the id is found in the store, which is why the save handler writes the
        /// dataset first. The typed row getters throw on DBNull, so each optional column sits in
        /// its own try. A failed read leaves that property as loaded, except the date and image,
        /// which become null.
        /// </summary>
        private void guarda_business(int idfam, FamiliaDS.ERP_FAMILIARow famsel)
        {
            BusinessObjects.ErpFamilia hideFamilia = new BusinessObjects.ErpFamilia();
            if (hideFamilia.LoadByPrimaryKey(idfam))
            {
                try
                {
                    hideFamilia.FamiliaAlta = famsel.familia_alta;
                }
                catch
                {
                    hideFamilia.FamiliaAlta = null;
                }
                hideFamilia.FamiliaCodigo = famsel.familia_codigo;
                try
                {
                    hideFamilia.FamiliaImagen = famsel.familia_imagen;
                }
                catch
                {
                    hideFamilia.FamiliaImagen = null;
                }
                try
                {
                    hideFamilia.FamiliaMargen = famsel.familia_margen;
                }
                catch { }
                try
                {
                    hideFamilia.FamiliaMargen2 = famsel.familia_margen2;
                }
                catch { }
                try
                {
                    hideFamilia.FamiliaMargen3 = famsel.familia_margen3;
                }
                catch { }
                try
                {
                    hideFamilia.FamiliaModifica = famsel.familia_modifica;
                }
                catch { }
                hideFamilia.FamiliaNombre = famsel.familia_nombre;
                try
                {
                    hideFamilia.FamiliaPrincipalFk = famsel.familia_principal_fk;
                }
                catch { }
                // The observations come from the editor control and not from the dataset row.
                hideFamilia.FamiliaObservacion = this.richEditControl2.HtmlText;
                try
                {
                    hideFamilia.FamiliaTactil = checkBoxtactil.Checked;
                    // The flag is assigned before the parse. If the order text does not parse, for
                    // example when it is empty, the flag is still saved and the order keeps its
                    // stored value.
                    hideFamilia.FamiliaOrdenTactil =int.Parse( editorden.Text.Trim());

                }
                catch { }
                hideFamilia.Save();

               
            }
            hideFamilia = null;

        }

        /// <summary>
        /// Opens the full-screen editor with the current HTML and copies its contenido back into
        /// the form. The text reaches the store only on the next save, through guarda_business.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FamiliaDS.ERP_FAMILIARow linea = (FamiliaDS.ERP_FAMILIARow)((DataRowView)eRP_FAMILIABindingSource.Current).Row;
            galriVik.Genericas.frmRichEditor rich = new galriVik.Genericas.frmRichEditor(richEditControl2.HtmlText, false);
            rich.WindowState = FormWindowState.Maximized;
            rich.ShowDialog(this);
            rich.Dispose();
            richEditControl2.HtmlText = rich.contenido;
            richEditControl2.Focus();
        }
    }
}
