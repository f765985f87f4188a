/*
 * Edits one warehouse record: every row of ERP_ALMACEN is loaded into almacenDS, and the form
 * either moves to the row whose id it was given or adds a new row when no row has that id. The
 * bound fields are saved through AlmacenCN.ActualizarDatos. Then guarda_datos_bussines writes the
 * other fields through an ErpAlmacen object loaded by the same id: stock control, regularization
 * type, business unit and the virtual-warehouse link. The virtual-warehouse combos are filled from
 * other companies' databases, and parallel code lists map each combo index back to a stored code.
 * _bCambioAlmacen records unsaved edits; the save, close, Escape and navigation paths read it to
 * decide whether to prompt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using BusinessObjects;
using TiendaComun;
using galriVik.Departamentos;
using galriVik.Genericas;
using DevExpress.XtraEditors.Controls;
using System.Data;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Almacenes
{
    public partial class frmNuevoAlmacen : ControlFormulario.FormBase
    {
        /// <summary>
        /// Id of the record being edited. If no loaded row has this id, Load adds a new row. After
        /// a save it takes the saved row's id, and guarda_datos_bussines runs only when the value
        /// is not -1.
        /// </summary>
        private int m_iAlmacenId = -1;

        /// <summary>
        /// While true, Escape, delete and closing treat the current row as an unsaved addition and
        /// remove it instead of saving. Here it is set only by the add-new button. The new row
        /// added in Load leaves it false and relies on _bCambioAlmacen instead.
        /// </summary>
        public bool modo_nuevo = false;

        /// <summary>
        /// Raised after a successful save and after a row is removed by delete or by cancelling an
        /// addition.
        /// </summary>
        public event EventHandler CambioDatosAlmacen;

        /// <summary>
        /// Set by ERP_ALMACEN_ColumnChanged when a column really differs from its original value.
        /// Cleared after saves, discards and each position change.
        /// </summary>
        bool _bCambioAlmacen = false;
        /// <summary>
        /// Parallel to cmbempresas.Items: cod_emp[i] is the code of the company shown as item i.
        /// The same index pairing holds for the four lists below. Each list is cleared together
        /// with its combo so the two stay the same length.
        /// </summary>
        List<string> cod_emp = new List<string>();
        /// <summary>
        /// Warehouse codes of the selected origin company, matching cmbalmacenesvirtuales item by
        /// item.
        /// </summary>
        List<string> cod_alm_virt = new List<string>();
        /// <summary>
        /// Client-order series codes of the origin company, matching cmbseriepedidos.
        /// </summary>
        List<string> cod_serie_pedidos = new List<string>();
        /// <summary>
        /// Supplier-order series codes of the current company, matching cmbseriespedidospro.
        /// </summary>
        List<string> cod_serie_pedpro = new List<string>();
        /// <summary>
        /// Non-virtual warehouse codes of the current company, matching cmbalmentradasalida.
        /// </summary>
        List<string> cod_alm_entsal = new List<string>();
        /// <summary>
        /// Read once when the form is built; later changes to KeyData.Lanvirex do not reach this
        /// form.
        /// </summary>
        bool lanvirex = KeyData.Lanvirex;

        /// <summary>
        /// With m_iAlmacenId left at -1, Load positions on a row only if one has id -1; otherwise
        /// it adds a new row.
        /// </summary>
        public frmNuevoAlmacen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets toolbar visibility for the mode. In new mode it hides add, save, the move-back
        /// buttons and the recalc link, and shows delete. Otherwise it only shows delete and save
        /// and leaves the other items as they were. The code-box validators call this first and
        /// then override Save's visibility.
        /// </summary>
        void barraMenu(bool nuevo)
        {
            // Save stays hidden in new mode until the code box validates.
            if (nuevo == true)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_ALMACENBindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                lbbttRecalcular.Visible = false;
            }
            else
            {
                bindingNavigatorDeleteItem.Visible = true;
                eRP_ALMACENBindingNavigatorSaveItem.Visible = true;

            }
        }

        /// <summary>
        /// Shared Enter handler of the text boxes: selecting the whole text makes the first
        /// keystroke replace it. The cast assumes the sender is a TextBox, which holds for every
        /// control the designer wires here.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            // An empty box has nothing to select, so it is skipped.
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }


        /// <summary>
        /// Binds comboBoxTipo to the regularization types whose movement value is 2 or 4, showing
        /// the name and using the id as value. If the query loads nothing, the designer's two fixed
        /// strings remain and SelectedValue has no id. guarda_datos_bussines then stores null.
        /// </summary>
        private void Inicializar_Combo_Tipos()
        {
           
            ErpTipoRegularizacionCollection Familias = new ErpTipoRegularizacionCollection();
            // The | operator combines both conditions into one OR filter inside the query, not a
            // C# boolean.
            Familias.Query.Where(Familias.Query.TipoRegularizacionMov == 2 | Familias.Query.TipoRegularizacionMov == 4);

            // Selecting index 0 only happens when rows were loaded, so the combo is never indexed
            // while empty.
            if (Familias.Query.Load())
            {
              
                comboBoxTipo.DataSource = Familias;
                comboBoxTipo.DisplayMember = "TipoRegularizacionNombre";
                comboBoxTipo.ValueMember = "TipoRegularizacionId";
                comboBoxTipo.SelectedIndex = 0;
               
            }
        }

        /// <summary>
        /// Opens the form on the warehouse with this id, or on a new row if the id is not found in
        /// the loaded table.
        /// </summary>
        public frmNuevoAlmacen(int iAlmacenId)
        {
            InitializeComponent();
            m_iAlmacenId = iAlmacenId;
        }

        /// <summary>
        /// Saves in two stages. First the bound dataset is written, which gives a new row its id.
        /// Then the business-object fields are written by that id. Any failed precondition resets
        /// the cursor and returns without saving. A successful save closes the form, and by then
        /// modo_nuevo and _bCambioAlmacen are both false, so FormClosing does not prompt.
        /// </summary>
        private void eRP_ALMACENBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Runs Validating on the control losing focus, for example the duplicate-code check. A
            // cancelled validation returns false here.
            if (!Validate()) return;

            this.Cursor = Cursors.WaitCursor;

            // A virtual warehouse needs the origin company, the real warehouse, the client and the
            // supplier. guarda_datos_bussines indexes cod_emp and cod_alm_virt by the selected
            // index, so a -1 selection must not reach it.
            if (chkvirtual.Checked)
            {
                if (cmbempresas.SelectedIndex == -1)
                {
                    MessageBox.Show("Tiene marcado el almacén como virtual, debe seleccionar la empresa que contiene dicho almacén");
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (cmbalmacenesvirtuales.SelectedIndex == -1)
                {
                    MessageBox.Show("Tiene marcado el almacén como virtual, debe seleccionar el almacén real al que apunta el virtual");
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (edtcliente.Text.Trim() == "")
                {
                    MessageBox.Show("Tiene marcado el almacén como virtual, debe seleccionar el cliente de la empresa origen al que se crearán los pedidos de clientes");
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (edtproveedor.Text.Trim() == "")
                {
                    MessageBox.Show("Tiene marcado el almacén como virtual, debe seleccionar el proveedor de la empresa actual al que se crearán los pedidos de proveedor");
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            // Pushes the values still pending in bound controls into the current row before
            // saving.
            eRP_ALMACENBindingSource.EndEdit();
            // Moving focus out of the code box fires its Validating and Validated handlers, which
            // set Save's visibility from the code check just before it is read below.
            almacen_encargadoTextBox.Focus();
            // Save's visibility serves as the validity flag: the validators hide it for an empty
            // or duplicate code.
            if (eRP_ALMACENBindingNavigatorSaveItem.Visible)
            {
               

                // Actualiza los cambios finales en la caja BBDD
                // la actualización dispara los eventos RowChanged del datatable y recarga las cajas
                AlmacenCN.ActualizarDatos(almacenDS);


                // Disparar el evento cambio datosa
                AlmacenDS.ERP_ALMACENRow row = (AlmacenDS.ERP_ALMACENRow)((DataRowView)this.eRP_ALMACENBindingSource.Current).Row;
                // If the id column holds no value, reading it throws; m_iAlmacenId then keeps its
                // earlier value, and it stays -1 for a form opened as new.
                try
                {
                    m_iAlmacenId = row.almacen_id;
                }
                catch
                {
                }


                // Listeners are told before the business fields are written by
                // guarda_datos_bussines below.
                this.onCambioDatosAlmacen(e);
                Focus();

                // The code can no longer be edited once the row exists in the database.
                this.almacen_codigoTextBox.ReadOnly = true;

                //Desmarcar el cambio de almacen , para evitar preguntar al cambiar PositionChanged
                _bCambioAlmacen = false;

                // Leaving new mode here keeps the Close below from asking to cancel the addition.
                modo_nuevo = false;
                barraMenu(modo_nuevo);

                // Runs only after ActualizarDatos, so that LoadByPrimaryKey can find a newly
                // inserted row by its id.
                if (m_iAlmacenId != -1) guarda_datos_bussines(m_iAlmacenId);

                this.Close();
            }
            else
            {

                // The code failed validation, so focus goes back to the code box for correction.
                almacen_codigoTextBox.Focus();

            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raises CambioDatosAlmacen only when at least one handler is attached.
        /// </summary>
        protected virtual void onCambioDatosAlmacen(EventArgs e)
        {
            if (CambioDatosAlmacen != null)
            {
                CambioDatosAlmacen(this, e);
            }
        }

        /// <summary>
        /// Order matters here. The types and countries combos are filled before the rows are bound
        /// so their SelectedValue bindings can resolve. ColumnChanged is hooked only after the
        /// load, so loading does not mark the record as changed. The virtual-warehouse code lists
        /// are filled before carga_datos_bussines converts stored codes into combo indices.
        /// </summary>
        private void frmNuevoAlmacen_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Must run before the binding source moves, because PositionChanged assigns bound
            // combo values.
            Inicializar_Combo_Tipos();
            CMBHelper.CargarPaises(almacen_paisComboBox);
            AlmacenCN.ObtenerTodosAlmacenes(almacenDS);

            // Attached after ObtenerTodosAlmacenes so that filling the table does not set
            // _bCambioAlmacen.
            almacenDS.ERP_ALMACEN.ColumnChanged += new DataColumnChangeEventHandler(ERP_ALMACEN_ColumnChanged);

            // Setting Position fires PositionChanged whenever the index changes. That handler may
            // call carga_datos_bussines while the code lists are still empty, which is why the
            // call is repeated below.
            if (almacenDS.ERP_ALMACEN.FindByalmacen_id(m_iAlmacenId) != null)
            {
                eRP_ALMACENBindingSource.Position = eRP_ALMACENBindingSource.Find(almacenDS.ERP_ALMACEN.almacen_idColumn.ColumnName, m_iAlmacenId);

            }

            else
            {
                // AddNew moves to the new row and fires PositionChanged, which clears
                // _bCambioAlmacen. The flag is set again right after so that closing asks about
                // the unsaved row.
                eRP_ALMACENBindingSource.Position = eRP_ALMACENBindingSource.IndexOf(eRP_ALMACENBindingSource.AddNew());
                _bCambioAlmacen = true;

            }

            barraMenu(modo_nuevo);
            this.Cursor = Cursors.Default;
            // These three calls fill cod_alm_entsal, cod_serie_pedpro and cod_emp, which the next
            // call looks up with IndexOf.
            carga_combo_almacenes_empresa_No_Virtuales();
            carga_series_pedidos_proveedor();
            obtener_empresas();



            // A second load after the lists are filled, so that stored codes now map to real
            // indices instead of -1.
            carga_datos_bussines(m_iAlmacenId);

            // Called directly because setting chkvirtual to the value it already has raises no
            // CheckedChanged.
            habilita_combos(chkvirtual.Checked);
        }


        /// <summary>
        /// Marks the record as changed only when the proposed value differs from the row's original
        /// value according to IgualValorOriginalDataRow. For example, re-selecting a province the
        /// row already stored leaves the flag as it was.
        /// </summary>
        private void ERP_ALMACEN_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                // Ends the row's edit as each column changes, so later comparisons and saves see
                // committed values.
                e.Row.EndEdit();
                // Comprueba la diferencia con el valor original
                if (!TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {

                    _bCambioAlmacen = true;
                }
            }
        }

        #region Página 1

        /// <summary>
        /// When the current row changes, pending edits are first saved or discarded after asking
        /// the user. The form is then re-prepared for the new row: the code box lock, the cascade
        /// of country, province and locality combos, and the business fields. The flag is cleared
        /// at the end because the combo assignments can fire ColumnChanged.
        /// </summary>
        private void eRP_ALMACENBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_bCambioAlmacen)
            {
                // Commits pending control values so the save or discard below covers them.
                eRP_ALMACENBindingSource.EndEdit();

                // OK writes the whole dataset; Cancel rejects changes on the whole table, not only
                // on the current row.
                if (MessageBox.Show("Los datos del almacen cambiaron, ¿Desea confirmar los cambios?", "Datos Almacen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    AlmacenCN.ActualizarDatos(almacenDS);
                }
                else
                {

                    // Deshace los cambios realizados en el almacén seleccionado
                    if (this.eRP_ALMACENBindingSource.Current != null)
                    {
                        // RejectChanges also removes rows that are still in the Added state.
                        this.almacenDS.ERP_ALMACEN.RejectChanges();
                    }

                }

                // Cleared so the same edits are not asked about again.
                _bCambioAlmacen = false;
            }

            // Removes error icons left by the previous row's validation.
            errorPantalla.Clear();
            if (eRP_ALMACENBindingSource.Current != null)
            {
                AlmacenDS.ERP_ALMACENRow row = (AlmacenDS.ERP_ALMACENRow)((DataRowView)this.eRP_ALMACENBindingSource.Current).Row;
                //si no hay codigo ponemos algun texto para evitar que cuando hacemos focus sobre el codigo salte algun error porque no sea correcto 
                //al ser cadena vacia

                row.almacen_codigo = "0";
                // Commits the temporary code. For rows already in the database, RejectChanges
                // below undoes it. A row in the Added state keeps "0" as its code.
                eRP_ALMACENBindingSource.EndEdit();

                // Cuando el registro no es nuevo
                if (row.RowState != DataRowState.Added)
                {
                    // Rows that already exist keep their code; only new rows may edit it.
                    almacen_codigoTextBox.ReadOnly = true;
                    almacen_codigoTextBox.SelectAll();

                    // Busca su Pais relaccionado
                    if (!row.Isalmacen_paisNull())
                    {
                        // Setting the country may fire SelectedIndexChanged. The handler is also
                        // called directly so the province list loads even when the index did not
                        // change.
                        almacen_paisComboBox.SelectedValue = row.almacen_pais;
                        // Loading the provinces can write a value back through the province
                        // binding, and the RejectChanges that follows undoes that.
                        almacen_paisComboBox_SelectedIndexChanged(sender, e);
                    }

                    // Evita los camabios producidos en la combo Pais
                    row.RejectChanges();

                    // Busca su Provincia relaccionado
                    if (!row.Isalmacen_provinciaNull())
                    {
                        // Same cascade one level down: the province selection loads its
                        // localities, the binding side effect is rejected, and only then can the
                        // locality value match an item.
                        almacen_provinciaComboBox.SelectedValue = row.almacen_provincia;
                        almacen_provinciaComboBox_SelectedIndexChanged(sender, e);
                        row.RejectChanges();
                        // Busca su Localidad relaccionado
                        if (!row.Isalmacen_localidadNull())
                            almacen_localidadComboBox.SelectedValue = row.almacen_localidad;
                    }

                    // Elimina la marca de cambio almacen porque asigna la posición correcta el EndEdit()
                    _bCambioAlmacen = false;

                    // Uses m_iAlmacenId rather than the id of the row now current.
                    carga_datos_bussines(m_iAlmacenId);
                   

                }
                else
                {

                   // A new row's code stays editable and is checked for duplicates in
                   // almacen_codigoTextBox_Validating.
                   almacen_codigoTextBox.ReadOnly = false;
                }
            }

            // Focusing the code box puts the cursor on the first field for each row.
            almacen_codigoTextBox.Focus();
            // Es posible que las comboBox dispare el evento ColumnChanged activando _bCambioAlmacen
            _bCambioAlmacen = false;
        
        }

        #endregion

        #region Combo Mover

        /// <summary>
        /// Fills the provinces of the selected country; with no selection, the province list is
        /// left as it is.
        /// </summary>
        private void almacen_paisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (almacen_paisComboBox.SelectedValue != null)
            {
                CMBHelper.CargarProvincias(Convert.ToInt32(almacen_paisComboBox.SelectedValue), almacen_provinciaComboBox);
            }
        }

        /// <summary>
        /// Fills the localities of the selected province, passing its value as text.
        /// </summary>
        private void almacen_provinciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (almacen_provinciaComboBox.SelectedValue != null)
            {
                CMBHelper.CargarLocalidades(almacen_provinciaComboBox.SelectedValue.ToString(), almacen_localidadComboBox);
            }
        }

        #endregion

        /// <summary>
        /// Turns Enter into a Tab so the focus moves to the next field.
        /// </summary>
        private void frmNuevoAlmacen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                // When the KeyData.Lanvirex setting is on, Enter is swallowed without moving to
                // the next field.
                if (!lanvirex) SendKeys.Send("{TAB}");
                // Marks the key as handled so the Enter character is not processed further.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Escape cancels, either an addition or pending edits, and then closes. The save key
        /// without Ctrl saves, the delete key deletes when that button is shown, and Enter, Down
        /// and Up call mcontrol with 1 or -1. PreviewKeyDown already closes the form when Escape
        /// goes down, so this Escape branch only runs if the form is still open at key up.
        /// </summary>
        private void frmNuevoAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {

                // modo_nuevo stays true, so FormClosing shows its own cancel-addition prompt when
                // Close runs.
                if (modo_nuevo) // cancelar
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta del nuevo almacén ?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioAlmacen = false;
                        eRP_ALMACENBindingNavigatorSaveItem.Visible = true;
                        eRP_ALMACENBindingSource.EndEdit();
                        almacenDS.ERP_ALMACEN.RejectChanges();
                        _bCambioAlmacen = false;

                        this.Close();
                    }
                }
                else
                {
                    // Answering No leaves _bCambioAlmacen true, so FormClosing then offers to
                    // save.
                    if (_bCambioAlmacen)
                    {
                        if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            _bCambioAlmacen = false;
                            eRP_ALMACENBindingNavigatorSaveItem.Visible = true;
                            eRP_ALMACENBindingSource.EndEdit();
                            almacenDS.ERP_ALMACEN.RejectChanges();
                            _bCambioAlmacen = false;
                        }
                    }
                    this.Close();

                }
                e.Handled = true;

            }
            else if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                // Leaving the code box runs its validation before Save's visibility is checked.
                almacen_encargadoTextBox.Focus();
                if (eRP_ALMACENBindingNavigatorSaveItem.Visible)
                {


                    if (eRP_ALMACENBindingNavigatorSaveItem.Visible) eRP_ALMACENBindingNavigatorSaveItem_Click(sender, new EventArgs());

                }
                else
                {
                    almacen_codigoTextBox.Focus();
                }
                e.Handled = true;
            }
            else
            {
                // Works only while the delete button is visible, as it is in both toolbar modes.
                if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
                {
                    bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else
                {
                    // Enter and Down pass 1 to mcontrol, Up passes -1.
                    if (e.KeyCode == Keys.Enter | e.KeyCode == Keys.Down)
                    {
                        e.Handled = true;
                        mcontrol(1);
                    }
                    if (e.KeyCode == Keys.Up)
                    {
                        e.Handled = true;
                        mcontrol(-1);
                    }

                }
            }
        }

        /// <summary>
        /// In new mode the current row is removed only from the dataset, because it was never
        /// saved. Otherwise the removal is also written with ActualizarDatos. Both paths raise the
        /// change event, rerun PositionChanged for the row that becomes current, and close the
        /// form.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo Almacén ?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_ALMACENBindingSource.EndEdit();


                    // The flag is cleared before RemoveCurrent, so the position change caused by
                    // the removal does not ask to save the deleted row.
                    if (this.eRP_ALMACENBindingSource.Current != null)
                    {
                        _bCambioAlmacen = false;
                        this.eRP_ALMACENBindingSource.RemoveCurrent();
                        onCambioDatosAlmacen(e);
                        Focus();
                        eRP_ALMACENBindingSource_PositionChanged(sender, new EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                    this.Close();
                }
            }
            else
            {
                // The default button here is OK; choosing Cancel leaves everything untouched.
                if (MessageBox.Show("Se eliminará el almacen seleccionado,¿Desea continuar?", "Eliminar Almacen", MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_ALMACENBindingSource.EndEdit();

                    if (this.eRP_ALMACENBindingSource.Current != null)
                    {
                        // Cleared before the removal for the same reason as in the new-row branch.
                        _bCambioAlmacen = false;
                        this.eRP_ALMACENBindingSource.RemoveCurrent();
                        // Sends the deletion of the removed row to the database.
                        AlmacenCN.ActualizarDatos(almacenDS);
                        onCambioDatosAlmacen(e);
                        Focus();
                        eRP_ALMACENBindingSource_PositionChanged(sender, new EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        this.Close();
                    }
                    this.Cursor = Cursors.Default;
                }

            }



        }

        /// <summary>
        /// A non-empty code is checked only when it differs from the row's original value;
        /// CodigoCorrecto then decides, given the row id and the typed code. Cancelling keeps focus
        /// in the box. The result is shown with an error icon and by hiding or showing Save, which
        /// the save paths read as their validity flag.
        /// </summary>
        private void almacen_codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            //comprobamos que el codigo no venga en blanco porque peta
            if (almacen_codigoTextBox.Text != "")
            {
                eRP_ALMACENBindingSource.EndEdit();
                if (eRP_ALMACENBindingSource.Current != null)
                {
                    AlmacenDS.ERP_ALMACENRow row = (AlmacenDS.ERP_ALMACENRow)((DataRowView)this.eRP_ALMACENBindingSource.Current).Row;

                    // Si el DataRowState es añadido comprabará si ya existe
                    // si es modificado comprabará si el código fue cambiado
                    if (!TiendaComun.Funciones.IgualValorOriginalDataRow(row, almacenDS.ERP_ALMACEN.almacen_codigoColumn.ColumnName, almacen_codigoTextBox.Text))
                    {
                        // Como el código a cambiado comprobará si ya existe
                        e.Cancel = !AlmacenCN.CodigoCorrecto(row.almacen_id, almacen_codigoTextBox.Text);
                    }
                    else
                    {
                        // No a cambiado el código, no se realizará dicha comprovación
                        e.Cancel = false;
                    }


                    // barraMenu is called before setting Save because in new mode it hides Save,
                    // which would undo the result just set.
                    if (e.Cancel)
                    {
                        errorPantalla.SetError(almacen_codigoTextBox, "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_ALMACENBindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        errorPantalla.SetError(almacen_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_ALMACENBindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when Validating was not cancelled. An empty code, which Validating lets
        /// through unchecked, is reported here and hides Save.
        /// </summary>
        private void almacen_codigoTextBox_Validated(object sender, EventArgs e)
        {
            if (almacen_codigoTextBox.Text == "")
            {
                errorPantalla.SetError(almacen_codigoTextBox, "Especifique el código del Almacen");
                barraMenu(modo_nuevo);
                eRP_ALMACENBindingNavigatorSaveItem.Visible = false;

            }
            else
            {
                errorPantalla.SetError(almacen_codigoTextBox, "");
                barraMenu(modo_nuevo);
                eRP_ALMACENBindingNavigatorSaveItem.Visible = true;

            }
        }

        /// <summary>
        /// This button is the navigator's AddNewItem, so the BindingNavigator itself adds the row;
        /// this handler only switches the form to new mode. Save stays hidden until the code box
        /// validates.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {

            eRP_ALMACENBindingNavigatorSaveItem.Visible = false;
            almacen_codigoTextBox.ReadOnly = false;
            _bCambioAlmacen = true;
            modo_nuevo = true;
            almacen_codigoTextBox.ReadOnly = false;
            barraMenu(modo_nuevo);
        }

        /// <summary>
        /// In new mode the user must confirm dropping the unsaved row, and answering No cancels the
        /// close. For an existing record with edits, OK saves through the save handler and Cancel
        /// closes without saving. Neither choice blocks the close. The rejected values are only
        /// left in the in-memory dataset.
        /// </summary>
        private void frmNuevoAlmacen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo == true)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo Almacén ?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_ALMACENBindingSource.EndEdit();
                    if (this.eRP_ALMACENBindingSource.Current != null)
                    {
                        _bCambioAlmacen = false;
                        this.eRP_ALMACENBindingSource.RemoveCurrent();
                        onCambioDatosAlmacen(e);
                        Focus();
                        eRP_ALMACENBindingSource_PositionChanged(sender, new EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        e.Cancel = false;
                    }
                    this.Cursor = Cursors.Default;

                }
                else
                {
                    // Keeps the form open with the new row still present.
                    e.Cancel = true;
                }

            }
            else
            {
                // With no recorded edits the form closes without any prompt.
                if (_bCambioAlmacen)
                {
                    if (MessageBox.Show("¿ Guardar los cambios efectuados ?", "Datos Almacen", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {

                        // The save handler can stop early when validation fails; the close goes
                        // ahead either way.
                        eRP_ALMACENBindingNavigatorSaveItem_Click(sender, e);
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = false;
                    }

                }
            }

        }

        /// <summary>
        /// Closes as soon as Escape goes down, so the FormClosing prompts are what guard unsaved
        /// data.
        /// </summary>
        private void frmNuevoAlmacen_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The link is hidden in the designer and by barraMenu; if shown it only reports that the
        /// option is unavailable.
        /// </summary>
        private void lbbttRecalcular_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            mbox.msgbox("Opción no disponible", false);
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the warehouse's extra fields into the controls. Stored codes become combo indices
        /// through IndexOf on the parallel lists. For example, a company code held at cod_emp[2]
        /// selects cmbempresas item 2, and a code not in the list gives -1, which means no
        /// selection. When no record has this id, only the two checkboxes are reset and the other
        /// controls keep their contents.
        /// </summary>
        private void carga_datos_bussines(int id_Almacen)
        {

        BusinessObjects.ErpAlmacen er = new BusinessObjects.ErpAlmacen();
          
          
                // LoadByPrimaryKey returns false when no record has this id, for example -1 before
                // a new row is saved.
                if (er.LoadByPrimaryKey(id_Almacen))
                {
                    chkproductopra.Checked = er.AlmacenPra.GetValueOrDefault();

                    if (er.AlmacenTipoRegularizacionFk != null)
                    {
                        comboBoxTipo.SelectedValue = er.AlmacenTipoRegularizacionFk.GetValueOrDefault();
                    }
                
                    chkvirtual.Checked = er.AlmacenEsVirtual.GetValueOrDefault();
                    // Selecting the company must come before the warehouse and series lookups,
                    // because those lists belong to the selected company.
                    if (er.AlmacenEmpVirtual != null)
                        cmbempresas.SelectedIndex = cod_emp.IndexOf(er.AlmacenEmpVirtual);
                    else cmbempresas.SelectedIndex = -1;
                    // Called directly so the company's warehouses and series load even if the
                    // index did not change.
                    cmbempresas_SelectedIndexChanged(cmbempresas, new System.EventArgs());
                   
                    if (er.AlmacenVirtCentReal != null) 
                        cmbalmacenesvirtuales.SelectedIndex = cod_alm_virt.IndexOf(er.AlmacenVirtCentReal);
                     else   cmbalmacenesvirtuales.SelectedIndex=-1;
                     if (er.AlmacenAlmPedclipro != null)
                        cmbalmentradasalida.SelectedIndex = cod_alm_entsal.IndexOf(er.AlmacenAlmPedclipro);
                     else cmbalmentradasalida.SelectedIndex = -1;
                    // The stored index is used as is: -1, which guarda_datos_bussines writes for
                    // non-virtual warehouses, clears the selection, and null becomes 0.
                    cmbrelacion.SelectedIndex = er.AlmacenVirtBusca.GetValueOrDefault();
                    comboBoxPRECIO.SelectedIndex = er.AlmacenTarifa.GetValueOrDefault();
                    
                    // valida_cliente queries the database at cod_emp[cmbempresas.SelectedIndex],
                    // so the client is shown only when a company is selected.
                    if (er.AlmacenClientePedcli != null) 
                    {
                        if (cmbempresas.SelectedIndex != -1)
                        { edtcliente.Text = er.AlmacenClientePedcli;
                            edtnomcli.Text = valida_cliente(er.AlmacenClientePedcli);
                        }
                    }
                    if (er.AlmacenProvPedpro != null) 
                    { 
                        edtproveedor.Text=er.AlmacenProvPedpro;
                        edtnomprov.Text=valida_proveedor(er.AlmacenProvPedpro);
                    
                    }
                    if (er.AlmacenSeriePedcli != null) 
                     
                        cmbseriepedidos.SelectedIndex = cod_serie_pedidos.IndexOf(er.AlmacenSeriePedcli);
                    else cmbseriepedidos.SelectedIndex = -1;

                    if (er.AlmacenSeriePedpro != null)

                        cmbseriespedidospro.SelectedIndex = cod_serie_pedpro.IndexOf(er.AlmacenSeriePedpro);
                    else cmbseriespedidospro.SelectedIndex = -1;

                    // The business unit is stored as an id and shown as its code plus its name.
                    if (er.AlmacenUnidadNegocio != null)
                    {
                        edtdepar.Text = TiendaNegocio.Departamentos.devuelvecodigo((int)er.AlmacenUnidadNegocio);
                        edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre((int)er.AlmacenUnidadNegocio);
                    }
                }
                else
                {
                    // Setting chkvirtual to false disables the virtual controls and clears their
                    // selections through CheckedChanged.
                    chkproductopra.Checked=false;
                    chkvirtual.Checked=false;

                }
             }


        /// <summary>
        /// Writes the form's extra fields to the ErpAlmacen record with this id and saves it.
        /// Nothing is written if the record is not found. In virtual mode every code comes from a
        /// parallel list indexed by the current selection. Otherwise the virtual fields are
        /// blanked, with "" for some codes, null for others and -1 for the search field.
        /// </summary>
        private void guarda_datos_bussines(int id_Almacen)
        {
            BusinessObjects.ErpAlmacen er = new BusinessObjects.ErpAlmacen();

            // Requires the row to exist already, which the dataset save in the save handler
            // ensures.
            if (er.LoadByPrimaryKey(id_Almacen))
            
            {
                er.AlmacenPra = chkproductopra.Checked;
                // The cast fails when SelectedValue is null or is not an id, and the type is then
                // stored as null.
                try
                {
                    er.AlmacenTipoRegularizacionFk = (int)comboBoxTipo.SelectedValue;
                }
                catch
                {
                    er.AlmacenTipoRegularizacionFk = null;
                }
                // The save handler has already checked that the company and real warehouse are
                // selected. The series combos are set to index 0 by habilita_combos when they have
                // items.
                if (chkvirtual.Checked)
                {
                    er.AlmacenEsVirtual =true;
                    er.AlmacenEmpVirtual = cod_emp[cmbempresas.SelectedIndex];
                    er.AlmacenVirtCentReal = cod_alm_virt[cmbalmacenesvirtuales.SelectedIndex];
                    er.AlmacenVirtBusca = cmbrelacion.SelectedIndex;
                    er.AlmacenClientePedcli = edtcliente.Text;
                    er.AlmacenProvPedpro = edtproveedor.Text;
                    er.AlmacenSeriePedcli = cod_serie_pedidos[cmbseriepedidos.SelectedIndex];
                    er.AlmacenSeriePedpro = cod_serie_pedpro[cmbseriespedidospro.SelectedIndex];
                    er.AlmacenTarifa = comboBoxPRECIO.SelectedIndex;

                    er.AlmacenAlmPedclipro = cod_alm_entsal[cmbalmentradasalida.SelectedIndex];

                }
                else
                {
                
                
                    // The -1 written here is what carga_datos_bussines turns back into an empty
                    // relation selection.
                    er.AlmacenEsVirtual = false ;
                    er.AlmacenEmpVirtual = "";
                    er.AlmacenVirtCentReal = "";
                    er.AlmacenVirtBusca = -1;
                    er.AlmacenClientePedcli = null;
                    er.AlmacenProvPedpro = null;
                    er.AlmacenSeriePedcli = null;
                    er.AlmacenSeriePedpro = null;
                    er.AlmacenAlmPedclipro = "";
                }

                // A business unit code is turned into its id; a blank box stores null.
                if (edtdepar.Text.Trim() != "")
                {
                    er.AlmacenUnidadNegocio = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                }
                else er.AlmacenUnidadNegocio = null;

                er.Save();
            }
        }

        /// <summary>
        /// Fills cmbempresas from the common database with every company except the user's current
        /// one. Column 0 gives the shown name and column 1 the code kept at the same index in
        /// cod_emp. A null result leaves both lists empty.
        /// </summary>
        private void obtener_empresas()
        {
            cod_emp.Clear();
            cmbempresas.Items.Clear();
            string consulta = "Select empresa_nombre,empresa_codigo from ERP_EMPRESAS";
            DataSet ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(mainSGI.Nombre_BD_Comun, consulta);

            if (ds != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Excluding the current company keeps it from being chosen as a virtual
                    // warehouse's origin.
                    if (ds.Tables[0].Rows[i][1].ToString() != TiendaComun.UsuarioData.Empresa)
                    {
                        cod_emp.Add(ds.Tables[0].Rows[i][1].ToString());
                        cmbempresas.Items.Add(ds.Tables[0].Rows[i][0].ToString());


                    }
                }



            }


        }

        /// <summary>
        /// Reloads the warehouse and client-series lists from the database of the selected company,
        /// using its code from cod_emp. Items show as "(code) description", and entries whose code
        /// is "-1" are skipped. With no company selected the earlier lists are kept.
        /// </summary>
        private void cmbempresas_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbempresas.SelectedIndex != -1)
            {
                // carga los almacenes de la empresa seleccionada
                cod_alm_virt.Clear();
                cmbalmacenesvirtuales.Items.Clear();
                string consulta = "Select almacen_codigo,almacen_nombre from ERP_ALMACEN";

                // The same query text runs against whichever company database cod_emp names, here
                // the one at the selected index.
                DataSet ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(cod_emp[cmbempresas.SelectedIndex], consulta);

                if (ds != null)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Skipping "-1" here also keeps it out of cod_alm_virt, so combo indices
                        // and codes stay aligned.
                        if (ds.Tables[0].Rows[i][0].ToString() != "-1")
                        {
                            cod_alm_virt.Add(ds.Tables[0].Rows[i][0].ToString());
                            cmbalmacenesvirtuales.Items.Add("(" + ds.Tables[0].Rows[i][0].ToString() + ") " + ds.Tables[0].Rows[i][1].ToString());


                        }
                    }



                }

                //Carga todas las series de pedidos de cliente
                cod_serie_pedidos.Clear();
                cmbseriepedidos.Items.Clear();
                consulta = "Select serie_codigo,serie_descripcion from ERP_SERIES where serie_visible='S'";

                ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(cod_emp[cmbempresas.SelectedIndex], consulta);

                if (ds != null)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (ds.Tables[0].Rows[i][0].ToString() != "-1")
                        {
                            cod_serie_pedidos.Add(ds.Tables[0].Rows[i][0].ToString());
                            cmbseriepedidos.Items.Add("(" + ds.Tables[0].Rows[i][0].ToString() + ") " + ds.Tables[0].Rows[i][1].ToString());


                        }
                    }



                }
            }
        }

        /// <summary>
        /// Enables or disables the virtual-warehouse controls together. Disabling clears the
        /// relation, series, price, company and warehouse selections, while the client and supplier
        /// texts are kept. Enabling sets index 0 on any of the relation, series and price combos
        /// that have no selection.
        /// </summary>
        private void habilita_combos(bool hab)
        {
            cmbempresas.Enabled = hab;
            cmbalmacenesvirtuales.Enabled = hab;
            cmbrelacion.Enabled = hab;
            edtcliente.Enabled = hab;
            edtproveedor.Enabled = hab;
            edtnomcli.Enabled = hab;
            cmbseriepedidos.Enabled = hab;
            comboBoxPRECIO.Enabled= hab;
            cmbalmentradasalida.Enabled = hab;
            cmbseriespedidospro.Enabled = hab;
            // guarda_datos_bussines does not read these combos when the box is unchecked, so
            // clearing them only affects what is shown.
            if (!hab)
            {
                cmbempresas.SelectedIndex = -1;
                cmbalmacenesvirtuales.SelectedIndex = -1;
                cmbrelacion.SelectedIndex = -1;
                cmbseriepedidos.SelectedIndex = -1;
                comboBoxPRECIO.SelectedIndex = -1;
                cmbseriespedidospro.SelectedIndex = -1; 
            }
            else
            { try
                {
                    // Setting index 0 on an empty combo throws. The catch stops at the first such
                    // combo, for example cmbseriepedidos before any company is chosen, and leaves
                    // the later ones unset.
                    if (cmbrelacion.SelectedIndex == -1)
                        cmbrelacion.SelectedIndex = 0;

                    if (cmbseriepedidos.SelectedIndex == -1)
                        cmbseriepedidos.SelectedIndex = 0;

                    if (comboBoxPRECIO.SelectedIndex == -1)
                        comboBoxPRECIO.SelectedIndex = 0;

                    if (cmbseriespedidospro.SelectedIndex == -1)
                        cmbseriespedidospro.SelectedIndex = 0;

                    

                }
                catch
                {
                }
             }


          
        }

        /// <summary>
        /// Toggling the checkbox turns the virtual-warehouse controls on or off.
        /// </summary>
        private void chkvirtual_CheckedChanged(object sender, System.EventArgs e)
        {
            habilita_combos(chkvirtual.Checked);
        }
    
        private bool comprobar_igualdad_longitud_articulos_empresas( string empresa)
        {
            bool result=false;
            string consulta = "Select empresa_nombre,empresa_productoslongitudcodigo from ERP_EMPRESAS Where empresa_codigo='"+TiendaComun.UsuarioData.Empresa.Replace("'", "''")+"' Or empresa_codigo='"+empresa.Replace("'", "''")+"'";
            DataSet ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(mainSGI.Nombre_BD_Comun, consulta);
            int lon_origen = -1;
            int lon_desti = -99;
            try
            {
                lon_origen = (int.Parse(ds.Tables[0].Rows[0][1].ToString())); //empresa origen
            }
            catch
            {
            }
            try
            {
                lon_desti = (int.Parse(ds.Tables[0].Rows[1][1].ToString())); // empresa destino
            }
            catch
            {
            }

            if (lon_origen != lon_desti)
            {
                MessageBox.Show("Le empresa :" + ds.Tables[0].Rows[0][0].ToString() + " y le empresa : " + ds.Tables[0].Rows[1][0].ToString()
                    + " tienen distinta longitud de códigos de artículos y así no se puede enlazar como almacén virtual");
            }
            return (result = (lon_origen == lon_desti));
        }

        private void gbvirtual_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Fills the supplier-order series from the current company's visible series, building the
        /// combo and cod_serie_pedpro in the same order.
        /// </summary>
        private void carga_series_pedidos_proveedor()
        {
            cod_serie_pedpro.Clear();
            cmbseriespedidospro.Items.Clear();
            ErpSeriesCollection ser = new ErpSeriesCollection();
            ser.Query.Where(ser.Query.SerieVisible == "S");
            if (ser.Query.Load())
            {
                foreach (ErpSeries page in ser)
                {
                    cod_serie_pedpro.Add(page.SerieCodigo);
                    cmbseriespedidospro.Items.Add("(" + page.SerieCodigo + ") " + page.SerieDescripcion);

                }
            }



        }

        /// <summary>
        /// Returns the client's name from the origin company's database, or "" when the query
        /// returns null or no row. It needs a selected company, because index -1 into cod_emp
        /// throws.
        /// </summary>
        private string valida_cliente(string cliente)
        {
            string result = "";

            // Single quotes in the code are doubled so the value stays inside one SQL string
            // literal.
            string consulta = "Select cliente_nombre from ERP_CLIENTE Where cliente_codigo='" + cliente.Replace("'", "''") + "'";
            DataSet ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(cod_emp[cmbempresas.SelectedIndex], consulta);

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                    result = ds.Tables[0].Rows[0][0].ToString();

            }

            return result;


        }

        /// <summary>
        /// Looks up the supplier in the current company through the ErpProveedor query and returns
        /// its name, or "" when none loads.
        /// </summary>
        private string valida_proveedor(string proveedor)
        {
            string result = "";
            
            ErpProveedor pr = new ErpProveedor();
            pr.Query.Where(pr.Query.ProveedorCodigo == proveedor);
            if (pr.Query.Load())
            {
                result = pr.ProveedorNombre;
            }

            return result;


        }

        /// <summary>
        /// When a client code is entered, its name is looked up in the origin company. An unknown
        /// code clears both boxes and returns focus; a blank code only clears the name.
        /// </summary>
        private void edtcliente_Validated(object sender, System.EventArgs e)
        {
            try
            {
                if (edtcliente.Text != "")
                {
                    string nom = valida_cliente(edtcliente.Text);
                    if (nom != "")
                    {
                        edtnomcli.Text = nom;
                    }
                    else
                    {
                        MessageBox.Show("El cliente seleccionado no existe en el empresa origen");
                        edtcliente.Text = "";
                        edtnomcli.Text = "";
                        edtcliente.Focus();
                    }
                }
                else
                {
                    edtnomcli.Text = "";
                }
            }
            catch
            {
                // Reached when the lookup throws, for example when no origin company is selected
                // and the cod_emp index is -1.
                MessageBox.Show("Error: La empresa origen, esta mal configurada, consulte con su administrador");
                edtcliente.Text = "";
                edtnomcli.Text = "";
            }
        
        }

        /// <summary>
        /// Blank input clears both boxes. An unknown supplier keeps the typed code but clears the
        /// name and returns focus, so the save check for a non-empty supplier would still pass.
        /// </summary>
        private void edtproveedor_Validated(object sender, System.EventArgs e)
        {
            if (edtproveedor.Text.Trim() == "")
            {
                edtproveedor.Text ="";
                edtnomprov.Text = "";
            }
            else
            {   
                string nom = valida_proveedor(edtproveedor.Text);
                if (nom != "")
                {
                    edtnomprov.Text = nom;
                }
                else
                {
                    MessageBox.Show("El proveedor seleccionado no existe");
                    edtnomprov.Text = "";
                    edtproveedor.Focus();
                }
            }
        }

        /// <summary>
        /// Fills the code from the supplier selector; the name is filled by the Validated handler
        /// when focus leaves the editor.
        /// </summary>
        private void edtproveedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            edtproveedor.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);

        }

        /// <summary>
        /// Lists the current company's warehouses that are not virtual, counting a null flag as not
        /// virtual, and excludes code "-1". Each entry is kept in cod_alm_entsal at the same index
        /// as its combo item.
        /// </summary>
        private void carga_combo_almacenes_empresa_No_Virtuales()
        {
            ErpAlmacenCollection ad = new ErpAlmacenCollection();

            // The | and & operators build the query filter: (not virtual OR flag null) AND code
            // not "-1".
            ad.Query.Where((ad.Query.AlmacenEsVirtual == false | ad.Query.AlmacenEsVirtual.IsNull()) & ad.Query.AlmacenCodigo != "-1");
            cod_alm_entsal.Clear();
            cmbalmentradasalida.Items.Clear();

            if (ad.Query.Load())
            {
                foreach (ErpAlmacen page in ad)
                {
                    cod_alm_entsal.Add(page.AlmacenCodigo);
                    cmbalmentradasalida.Items.Add("(" + page.AlmacenCodigo + ") " + page.AlmacenNombre);
                }
                // Index 0 is set only after rows were loaded, so the combo is never indexed while
                // empty.
                cmbalmentradasalida.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A non-empty code must be a valid business unit, otherwise both boxes are cleared.
        /// e.Cancel is never set, so focus can still leave the editor. A blank code clears the
        /// name.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()))
                {
                    MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                    edtdepar.Text = "";
                    edtnombredep.Text = "";
                    edtdepar.Focus();
                }
                else
                {
                    edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtdepar.Text.Trim());
                }
            }
            else
            {
                edtnombredep.Text = "";
            }
        }

        /// <summary>
        /// Opens the department selector modally and puts the code of the first selected id into
        /// the editor. The name is filled by edtdepar_Validating when focus leaves.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento fdep = new FrmSeleccionaDepartamento(false, true);
            fdep.ShowDialog();
            fdep.Dispose();
            // seleccionado is read after Dispose. When nothing was chosen, the editor keeps its
            // previous code.
            if (fdep.seleccionado.Count > 0)
            {
                int iddep = fdep.seleccionado[0];
                edtdepar.Text =TiendaNegocio.Departamentos.devuelvecodigo(iddep);
            }
        }
    }
}
