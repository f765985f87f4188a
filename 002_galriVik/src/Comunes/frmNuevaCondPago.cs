/*
 * Lets the user browse, add, edit and delete payment-condition rows of the ERP_CONDICION_PLAZO
 * table in condPagoDS, shown through a binding source and navigator. Text boxes and the bank check
 * box are data-bound, while the services, supplier-date, deactivate and dita check boxes and the
 * movement-type combo are not: Carga_Datos_Business reads them per condition id and
 * Inserta_Campos_Business writes them after a save. A dirty flag set by the table's ColumnChanged
 * handler and a new-row flag decide whether closing, moving or cancelling prompts to save or
 * rejects changes. Saving must run ActualizarDatos before the extra fields are written, because
 * their id is read from the saved current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Comunes
{
    public partial class frmNuevaCondPago : ControlFormulario.FormBase
    {
        /// <summary>
        /// Condition id used to pick the row at load and as the key for reading and writing the
        /// unbound fields; replaced after a save and on each position change, and set to 0 when the
        /// lookup by code fails.
        /// </summary>
        private int m_iCondicionId;
        /// <summary>
        /// Pending-changes flag, set when a column value differs from its original or when a row is
        /// added, and cleared after save, reject, refresh and every position change.
        /// </summary>
        private bool _bCambioCondicion = false;
        /// <summary>
        /// Raised after a save or a delete so that subscribers can reload their own data.
        /// </summary>
        public event EventHandler CambioDatosCondicion;
        /// <summary>
        /// True while the current row is an added row not yet saved; Load passes whatever value it
        /// holds to barraMenu.
        /// </summary>
        public bool modo_nuevo = false;

        /// <summary>
        /// Dataset created in InitializeComponent and bound to the binding source; loads, saves and
        /// rejects all act on its ERP_CONDICION_PLAZO table.
        /// </summary>
        private TiendaDatos.CondPagoDS condPagoDS;
        /// <summary>
        /// True only while Load fills the dataset, so the PositionChanged handler returns at once
        /// instead of prompting or reading extra fields for each row the fill moves through.
        /// </summary>
        private bool primera_carga = false;
        /// <summary>
        /// In new mode hides add, delete, first and previous and lets the code be edited; otherwise
        /// shows them and locks the code. Save stays visible either way and next/last are never
        /// touched. The delete and tinserta keys test the delete button's visibility, so hiding it
        /// also turns those keys off.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = false;
                eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                condicion_codigoTextBox.ReadOnly = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
                condicion_codigoTextBox.ReadOnly = true;
            }
        }
        /// <summary>
        /// Returns the top-left point that centres frm over this form. Example: this form at
        /// (100,50) sized 600x400 and frm 200x100 gives X = 100+300-100 = 300 and Y = 50+200-50 =
        /// 200; when frm is wider or taller, that coordinate falls back to this form's own X or Y.
        /// </summary>
        private Point CentroThis(Form frm)
        {
            Point res;

            int XX = this.Location.X + (this.Width / 2) - (frm.Width / 2);
            if (this.Width < frm.Width) { XX = this.Location.X; }

            int YY = this.Location.Y + (this.Height / 2) - (frm.Height / 2);
            if (this.Height < frm.Height) { YY = this.Location.Y; }

            res = new Point(XX, YY);
            return res;
        }
        /// <summary>
        /// Raises CambioDatosCondicion only when a handler is attached.
        /// </summary>
        protected virtual void onCambioDatosCondicion(EventArgs e)
        {
            if (CambioDatosCondicion != null)
            {
                CambioDatosCondicion(this, e);
            }
        }

        /// <summary>
        /// Leaves m_iCondicionId at 0, so Load starts a new row unless a row with id 0 exists.
        /// </summary>
        public frmNuevaCondPago()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the id that Load will select and whose extra fields it will read.
        /// </summary>
        public frmNuevaCondPago(int iCondicionId)
        {
            InitializeComponent();
            m_iCondicionId = iCondicionId;
        }
        private void frmNuevaCondPago_KeyUp(object sender, KeyEventArgs e)
        {
            // No else follows Escape, so the close request is followed by the other key checks.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            // Undoes a pending add or pending edits after confirmation: EndEdit first commits the
            // binding edit into the row so RejectChanges on the table removes added rows and
            // restores modified ones.
            if (e.KeyCode == TiendaComun.KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva condición de pago ?", "Cancelar Alta",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioCondicion = false;
                        eRP_CONDICION_PLAZOBindingSource.EndEdit();
                        condPagoDS.ERP_CONDICION_PLAZO.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                }
                else
                {
                    if (_bCambioCondicion)
                    {
                        if (MessageBox.Show("¿ Desea cancelar los cambios realizadosen la condición de pago seleccionada ?", "Cancelar Alta",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            _bCambioCondicion = false;
                            eRP_CONDICION_PLAZOBindingSource.EndEdit();
                            condPagoDS.ERP_CONDICION_PLAZO.RejectChanges();
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);
                        }
                    }
                }

                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.tguarda && eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible && e.Control == false)
            {
                // Moving focus off the current editor makes it validate and push its value into
                // the row before the save reads it.
                condicion_nombreTextBox.Focus();
                if (eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible)
                {
                    eRP_CONDICION_PLAZOBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                else
                {
                    condicion_codigoTextBox.Focus();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.trefrescar && modo_nuevo == false)
            {
                // Refresh: remembers the current id, reloads the table, then returns to that row
                // if it still exists or just rebinds if it does not.
                if (eRP_CONDICION_PLAZOBindingSource.Current != null)
                {
                    Cursor = Cursors.WaitCursor;
                    int iCondicionId = ((TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow)((DataRowView)
                        eRP_CONDICION_PLAZOBindingSource.Current).Row).condicion_id;
                    TiendaNegocio.CondPagoCN.ObtenerCondicionesPago(condPagoDS);
                    if (condPagoDS.ERP_CONDICION_PLAZO.FindBycondicion_id(iCondicionId) != null)
                    {
                        // Cleared before repositioning so the PositionChanged handler does not
                        // treat the reload as user edits and prompt to save.
                        _bCambioCondicion = false; //El cambio se produce por el refresco (F5)
                        eRP_CONDICION_PLAZOBindingSource.Position = eRP_CONDICION_PLAZOBindingSource.Find
                            (condPagoDS.ERP_CONDICION_PLAZO.condicion_idColumn.ColumnName, iCondicionId);
                    }
                    else
                    {
                        eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
                    }
                    Cursor = Cursors.Default;
                }
                // Cleared again because the reload can set the flag through ColumnChanged.
                _bCambioCondicion = false; //El cambio se produce por el refresco (F5)

                e.Handled = true;
            }
                else if (e.KeyCode == TiendaComun.KeyData.telimina && bindingNavigatorDeleteItem.Visible)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                eRP_CONDICION_PLAZOBindingSource.AddNew();
                _bCambioCondicion = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow nuevaCondicion = ((TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow)
                    ((DataRowView)eRP_CONDICION_PLAZOBindingSource.Current).Row);
                nuevaCondicion.condicion_necesitabanco = false;
                checkBoxproveedores.Checked = false;
                checkBoxdesactivar.Checked = false;
                checkBoxServicios.Checked = false;
                nuevaCondicion.condicion_diasPrimerPlazo = 0;
                nuevaCondicion.condicion_diasEntrePlazo = 0;
                nuevaCondicion.condicion_numeroplazos = 0;
                movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
                condicion_codigoTextBox.Focus();
                e.Handled = true;
            }
            else
            {
                // Return and Down move focus forward and Up backward through mcontrol, except in
                // tExtra, which is multiline and accepts Return; any exception, such as no active
                // control, is swallowed.
                try
                {
                    if (base.ActiveControl.Name.ToLower() != "textra")
                    {
                        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
                        if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
                    }
                }
                catch { }
            }
        }
        private void frmNuevaCondPago_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The dita check box starts hidden in the designer and is shown only when ditas.cfg is
            // found.
            if (Existe_cfg("ditas.cfg")) { this.chkdita.Visible = true; }

            // The flag wraps only the fill so position changes caused by loading are ignored.
            primera_carga = true;
            TiendaNegocio.CondPagoCN.ObtenerCondicionesPagoAll(condPagoDS);
            primera_carga = false;
            TiendaComun.CMBHelper.CargarFormasPagoSinVale(movCaja_fpago_fkComboBox);

            // Hooked after the fill so loading rows does not mark the form as changed.
            condPagoDS.ERP_CONDICION_PLAZO.ColumnChanged += new DataColumnChangeEventHandler(ERP_CONDICION_PLAZO_ColumnChanged);
            if (condPagoDS.ERP_CONDICION_PLAZO.FindBycondicion_id(m_iCondicionId) != null)
            {
                eRP_CONDICION_PLAZOBindingSource.Position = eRP_CONDICION_PLAZOBindingSource.Find
                    (condPagoDS.ERP_CONDICION_PLAZO.condicion_idColumn.ColumnName, m_iCondicionId);

                // The position is set first because Carga_Datos_Business reads by m_iCondicionId
                // and the bound controls show the current row.
                Carga_Datos_Business();
            }
            else
            {
                // Unknown id: starts a blank row with zero and false defaults and marks it as
                // changed; modo_nuevo is not changed here.
                eRP_CONDICION_PLAZOBindingSource.AddNew();
                TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow nuevaCondicion = ((TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow)
                    ((DataRowView)eRP_CONDICION_PLAZOBindingSource.Current).Row);
                nuevaCondicion.condicion_necesitabanco = false;
                checkBoxproveedores.Checked = false;
                checkBoxdesactivar.Checked = false;
                checkBoxServicios.Checked = false;
                nuevaCondicion.condicion_diasPrimerPlazo = 0;
                nuevaCondicion.condicion_diasEntrePlazo = 0;
                nuevaCondicion.condicion_numeroplazos = 0;
                movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
                _bCambioCondicion = true;
            }
            barraMenu(modo_nuevo);
            Cursor = Cursors.Default;
            // When this config file is present the bank-account label and check box are hidden.
            if (Existe_cfg("CeplusBasicoLite.cfg"))
            {
                this.condicion_necesitabancoLabel.Visible = false;
                this.condicion_necesitabancoCheckBox.Visible = false;
            }
        }
        /// <summary>
        /// Marks the form as changed only when the proposed value differs from the row's original
        /// value per IgualValorOriginalDataRow; it never clears the flag. EndEdit commits the row
        /// edit each time a column changes.
        /// </summary>
        private void ERP_CONDICION_PLAZO_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue) == false)
                {
                    _bCambioCondicion = true;
                }
            }
        }
        /// <summary>
        /// Writes each unbound control to its own column with one update per column, keyed by the
        /// given id. Check boxes become "1" or "0"; for example id 7 with services checked sends
        /// "condicion_servicio=1" with "condicion_id=7". The combo must have a selected value, as
        /// the cast to int needs one, and the company column takes the current EmpresaData.Empresa.
        /// </summary>
        public void Inserta_Campos_Business(int id)
        {
            string valor = "";
            if (checkBoxServicios.Checked) valor = "1"; else valor = "0";
            BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_servicio=" + valor, "condicion_id=" + id.ToString());

            if (checkBoxproveedores.Checked) valor = "1"; else valor = "0";
            BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_a_fecha_registro_prov=" + valor, "condicion_id=" + id.ToString());

            if (checkBoxdesactivar.Checked) valor = "1"; else valor = "0";
            BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "Desactivada=" + valor, "condicion_id=" + id.ToString());

            if (chkdita.Checked) valor = "1"; else valor = "0";
            BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_dita=" + valor, "condicion_id=" + id.ToString());

            BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "codicion_tipo_mov_fk=" +
                ((int)movCaja_fpago_fkComboBox.SelectedValue).ToString(), "condicion_id=" + id.ToString());

            BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "codicion_empresa_fk=" + 
                TiendaComun.EmpresaData.Empresa.ToString(), "condicion_id=" + id.ToString());
        }
        /// <summary>
        /// Reads each unbound column for m_iCondicionId and sets its control; any result that fails
        /// the cast, such as a null or non-boolean value, leaves the check box unchecked, and a
        /// failed movement-type cast falls back to FormaPagoEfectivo. The company column is written
        /// on save but not read here.
        /// </summary>
        public void Carga_Datos_Business()
        {
            object result = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN(
                "ERP_CONDICION_PLAZO", "condicion_servicio", "condicion_id=" + m_iCondicionId.ToString());
            try
            {
                if((bool)result) { checkBoxServicios.Checked = true; }else checkBoxServicios.Checked = false;
            }
            catch { checkBoxServicios.Checked = false; }

            result = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN(
               "ERP_CONDICION_PLAZO", "condicion_a_fecha_registro_prov", "condicion_id=" + m_iCondicionId.ToString());
            try
            {
                if ((bool)result) { checkBoxproveedores.Checked = true; } else checkBoxproveedores.Checked = false;
            }
            catch { checkBoxproveedores.Checked = false; }


            result = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN(
               "ERP_CONDICION_PLAZO", "Desactivada", "condicion_id=" + m_iCondicionId.ToString());
            try
            {
                if ((bool)result) { checkBoxdesactivar.Checked = true; } else checkBoxdesactivar.Checked = false;
            }
            catch { checkBoxdesactivar.Checked = false; }

            result = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN(
               "ERP_CONDICION_PLAZO", "codicion_tipo_mov_fk", "condicion_id=" + m_iCondicionId.ToString());
            try
            {
                int condtipomov = (int)result;
                movCaja_fpago_fkComboBox.SelectedValue = condtipomov;
            }
            catch
            {
                movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
            }

            result = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN(
               "ERP_CONDICION_PLAZO", "condicion_dita", "condicion_id=" + m_iCondicionId.ToString());
            try
            {
                if ((bool)result) { chkdita.Checked = true; } else chkdita.Checked = false;
            }
            catch
            {
                chkdita.Checked = false;
            }
        }
        /// <summary>
        /// Saves the whole table, then the unbound fields for the current row, then raises the
        /// change event and closes the form whether or not the save ran.
        /// </summary>
        private void eRP_CONDICION_PLAZOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            condicion_nombreTextBox.Focus();
            // The code validators hide the save button when the code is empty or already used, so
            // the check right after the focus move stops a save with an invalid code.
            if (eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible)
            {
                eRP_CONDICION_PLAZOBindingSource.EndEdit();
                // Must run before the id is read below, so the extra fields are written for the
                // row as it stands after the save and rebind.
                TiendaNegocio.CondPagoCN.ActualizarDatos(condPagoDS);
                eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
                TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow nuevaCondicion = ((TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow)
                ((DataRowView)eRP_CONDICION_PLAZOBindingSource.Current).Row);
                Inserta_Campos_Business(nuevaCondicion.condicion_id);
                m_iCondicionId = nuevaCondicion.condicion_id;
                onCambioDatosCondicion(e);
                Focus();
                _bCambioCondicion = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                condicion_codigoTextBox.ReadOnly = true;
            }
            else
            {
                condicion_codigoTextBox.Focus();
            }
            Cursor = Cursors.Default;
            Close();
        }
        /// <summary>
        /// In new mode the unsaved row is only removed from the binding source with no database
        /// call; otherwise deletion is refused when Comprobar_Tiene_Enlaces reports links, and the
        /// removal is persisted with ActualizarDatos.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva condición de pago ?", "Cancelar Alta",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    eRP_CONDICION_PLAZOBindingSource.EndEdit();
                    if (eRP_CONDICION_PLAZOBindingSource.Current != null)
                    {
                        _bCambioCondicion = false;
                        eRP_CONDICION_PLAZOBindingSource.RemoveCurrent();
                        onCambioDatosCondicion(e);
                        eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
                        Focus();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("¿ Desea eliminar la condición de pago ?", "Eliminar condición de pago",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    String mensaje = "";
                    if (TiendaNegocio.CondPagoCN.Comprobar_Tiene_Enlaces(m_iCondicionId, ref mensaje))
                    {
                        MessageBox.Show(mensaje);
                        return;
                    }
                    Cursor = Cursors.WaitCursor;
                    eRP_CONDICION_PLAZOBindingSource.EndEdit();
                    if (eRP_CONDICION_PLAZOBindingSource.Current != null)
                    {
                        _bCambioCondicion = false;
                        eRP_CONDICION_PLAZOBindingSource.RemoveCurrent();
                        TiendaNegocio.CondPagoCN.ActualizarDatos(condPagoDS);
                        onCambioDatosCondicion(e);
                        eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
                        Focus();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Add button: the dirty flag is set at once so leaving or closing asks before discarding
        /// the new row.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            _bCambioCondicion = true;
            condicion_codigoTextBox.ReadOnly = false;
            modo_nuevo = true;
            barraMenu(modo_nuevo);
            eRP_CONDICION_PLAZOBindingSource.AddNew();
            TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow nuevaCondicion = ((TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow)
                ((DataRowView)eRP_CONDICION_PLAZOBindingSource.Current).Row);
            nuevaCondicion.condicion_necesitabanco = false;
            checkBoxproveedores.Checked = false;
            checkBoxdesactivar.Checked = false;
            checkBoxServicios.Checked = false;
            nuevaCondicion.condicion_diasPrimerPlazo = 0;
            nuevaCondicion.condicion_diasEntrePlazo = 0;
            nuevaCondicion.condicion_numeroplazos = 0;
            movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
            eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
            condicion_codigoTextBox.Focus();
        }
        /// <summary>
        /// When the selected row changes with pending edits outside new mode, asks to save them
        /// (OK) or reject every change in the table (Cancel). It then rebinds, looks the condition
        /// up by the code now shown, reloads the unbound fields, and always clears the dirty flag.
        /// </summary>
        private void eRP_CONDICION_PLAZOBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (primera_carga) return;
            if (_bCambioCondicion)
            {
                if (!modo_nuevo)
                {
                    eRP_CONDICION_PLAZOBindingSource.EndEdit();
                    if (MessageBox.Show("Los datos de la condición cambiaron, ¿Desea confirmar los cambios?", "Datos Condición Pago",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        TiendaNegocio.CondPagoCN.ActualizarDatos(condPagoDS);
                    }
                    else
                    {
                        if (eRP_CONDICION_PLAZOBindingSource.Current != null & !modo_nuevo)
                        {
                            condPagoDS.ERP_CONDICION_PLAZO.RejectChanges();
                        }
                    }
                    _bCambioCondicion = false;
                }
            }
            else
            {
                if (!modo_nuevo)
                {
                    eRP_CONDICION_PLAZOBindingSource.EndEdit();
                }
            }
            try
            {
                // Rebinding first makes the code box show the newly current row before it is used
                // for the lookup.
                eRP_CONDICION_PLAZOBindingSource.ResetBindings(false);
                BusinessObjects.ErpVistaCondicionPlazo P = TiendaNegocio.CondPagoCN.Pago(this.condicion_codigoTextBox.Text.Trim());
                m_iCondicionId = P.CondicionId.GetValueOrDefault();
                Carga_Datos_Business();
            }
            catch
            {
                // Any failure in the lookup or load, such as a code with no match, leaves the id
                // at 0.
                m_iCondicionId = 0;
            }
            _bCambioCondicion = false;

        }
        /// <summary>
        /// New mode: Yes rejects the added row and lets the form close, No cancels the close.
        /// Otherwise pending edits offer a save, and the form closes whichever answer is given.
        /// </summary>
        private void frmNuevaCondPago_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva condición de pago ?", "Cancelar Alta", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _bCambioCondicion = false;
                    TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow nuevaCondicion = (TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow)
                        ((DataRowView)eRP_CONDICION_PLAZOBindingSource.Current).Row;
                    nuevaCondicion.condicion_necesitabanco = false;
                    // The bank flag is cleared in the row and the check box before EndEdit, so the
                    // committed state matches before RejectChanges discards the row.
                    condicion_necesitabancoCheckBox.CheckState = CheckState.Unchecked;
                    eRP_CONDICION_PLAZOBindingSource.EndEdit();
                    condPagoDS.ERP_CONDICION_PLAZO.RejectChanges();
                    e.Cancel = false;
                }
                else { e.Cancel = true; }
            }
            else
            {
                if (_bCambioCondicion)
                {
                    if (MessageBox.Show("¿ Desea guardar los cambios de la condición de pago seleccionada ?",
                        "Guardar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        eRP_CONDICION_PLAZOBindingNavigatorSaveItem_Click(sender, e);
                        e.Cancel = false;
                    }
                    else e.Cancel = false;
                }
            }
        }
        /// <summary>
        /// An empty code shows an error and hides save; any other code clears the error and shows
        /// save again, after barraMenu has set the other buttons.
        /// </summary>
        private void condicion_codigoTextBox_Validated(object sender, EventArgs e)
        {
            if (condicion_codigoTextBox.Text == "")
            {
                errorVentana.SetError(condicion_codigoTextBox,
                                    "Especifique el código de la condición de pago");
                barraMenu(modo_nuevo);
                eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                errorVentana.SetError(condicion_codigoTextBox, "");
                barraMenu(modo_nuevo);
                eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible = true;
            }
        }
        /// <summary>
        /// Only a non-empty code that differs from the row's original value is checked with
        /// CodigoCorrecto. Example: changing "A" to an existing "B" cancels validation, keeps focus
        /// in the box and hides save; an unchanged code always passes.
        /// </summary>
        private void condicion_codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (condicion_codigoTextBox.Text != "")
            {
                eRP_CONDICION_PLAZOBindingSource.EndEdit();
                if (eRP_CONDICION_PLAZOBindingSource.Current != null)
                {
                    TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow condicion =
                        (TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow)((DataRowView)
                        eRP_CONDICION_PLAZOBindingSource.Current).Row;
                    if (TiendaComun.Funciones.IgualValorOriginalDataRow(condicion, 
                        condPagoDS.ERP_CONDICION_PLAZO.condicion_codigoColumn.ColumnName,
                        condicion_codigoTextBox.Text) == false)
                    {
                        e.Cancel = !TiendaNegocio.CondPagoCN.CodigoCorrecto
                            (condicion.condicion_id, condicion_codigoTextBox.Text);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    if (e.Cancel)
                    {
                        errorVentana.SetError(condicion_codigoTextBox,
                                        "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        errorVentana.SetError(condicion_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Closing goes through FormClosing, which handles unsaved rows and edits.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bank account and services are kept mutually exclusive: checking either clears the other.
        /// </summary>
        private void condicion_necesitabancoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (condicion_necesitabancoCheckBox.Checked) this.checkBoxServicios.Checked = false;
        }

        private void checkBoxServicios_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxServicios.Checked)
            {
                this.condicion_necesitabancoCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Never cancels validation; a negative, empty or non-numeric entry is replaced with "0",
        /// so "-3" and "abc" both become "0".
        /// </summary>
        private void condicion_numeroplazosTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Int32.Parse(this.condicion_numeroplazosTextBox.Text) < 0)
                {
                    this.condicion_numeroplazosTextBox.Text = "0";
                }
            }
            catch
            {
                this.condicion_numeroplazosTextBox.Text = "0";
            }
        }

        /// <summary>
        /// Same rule as the number-of-terms box: anything that is not a non-negative integer
        /// becomes "0".
        /// </summary>
        private void condicion_diasPrimerPlazoTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Int32.Parse(this.condicion_diasPrimerPlazoTextBox.Text) < 0)
                {
                    this.condicion_diasPrimerPlazoTextBox.Text = "0";
                }
            }
            catch
            {
                this.condicion_diasPrimerPlazoTextBox.Text = "0";
            }

        }

        /// <summary>
        /// Same clamp to "0" for the days-between-terms box.
        /// </summary>
        private void condicion_diasEntrePlazoTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Int32.Parse(this.condicion_diasEntrePlazoTextBox.Text) < 0)
                {
                    this.condicion_diasEntrePlazoTextBox.Text = "0";
                }
            }
            catch
            {
                this.condicion_diasEntrePlazoTextBox.Text = "0";
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
