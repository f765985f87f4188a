/*
 * Edits client groups: the form loads every group into grupoClienteDS, shows one through a binding
 * source, and saves code, name and observation by pushing the whole dataset back with
 * GrupoClienteCN.ActualizarDatos. The linked client, the default flag, the show-taxes flag and the
 * discount are not bound; they are read and written one column at a time through DBHelperBusiness
 * by group id, and only after the dataset save. Two flags steer every path: modo_nuevo marks an
 * unsaved added row, and _bCambioGrupoCliente marks pending edits that position changes, shortcuts
 * and closing prompt about. Listeners learn of saves and deletions through CambioDatosGrupCliente.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TiendaNegocio;
using TiendaDatos;
using TiendaComun;

using EntitySpaces.Interfaces;
using BusinessObjects;

using galriVik.Properties;
using galriVik.Genericas;
using Funciones = TiendaComun.Funciones;


namespace galriVik.Comunes
{
    public class frmNuevoGrupCliente : ControlFormulario.FormBase
    {
        /// <summary>
        /// True while an added row has not been saved; callers may set it before the form loads,
        /// and Load, the toolbar and the cancel and close prompts all read it.
        /// </summary>
        public bool modo_nuevo = false;

        /// <summary>
        /// Group to show on load; stays 0 with the parameterless constructor, which normally leads
        /// Load to add a new row instead.
        /// </summary>
        private int m_iGrupoClienteId;
        /// <summary>
        /// Dirty flag: set by column changes, new rows and Load's fallback row, and cleared on
        /// save, cancel, delete and refresh so PositionChanged and FormClosing only prompt when
        /// edits are pending.
        /// </summary>
        private bool _bCambioGrupoCliente = false;

        #region Metodos

        /// <summary>
        /// In new mode, Add and Save are hidden and Delete stays visible, acting as "cancel the new
        /// row"; otherwise all three show. Callers that validate the code call this first and then
        /// override Save visibility, so the order of those two lines matters.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible = true;
            }

        }

        /// <summary>
        /// Raised after a successful save or delete so the form that opened this one can reload its
        /// group data.
        /// </summary>
        public event EventHandler CambioDatosGrupCliente;
        protected virtual void onCambioGrupCliente(EventArgs e)
        {
            if (CambioDatosGrupCliente != null)
            {
                this.CambioDatosGrupCliente(this, e);
            }
        }

        /// <summary>
        /// Hooked to the Enter event of the bound text boxes so typing replaces the whole value;
        /// empty boxes are skipped.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }


        #endregion

        #region Constructor, Load and Dispose

        private System.ComponentModel.IContainer components = null;

        public frmNuevoGrupCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the id; the row is looked up in Load, after the dataset has been filled.
        /// </summary>
        public frmNuevoGrupCliente(int iGrupoClienteId)
        {
            InitializeComponent();
            m_iGrupoClienteId = iGrupoClienteId;
        }

        /// <summary>
        /// Fills the dataset, positions on the requested group or adds a row, then, outside new
        /// mode, reads the unbound columns for the current group straight from the database.
        /// </summary>
        private void frmNuevoGrupCliente_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            GrupoClienteCN.ObtenerTodosGrupoClientes(grupoClienteDS);

            // Subscribed only after the fill, so the dirty flag tracks user edits on the loaded
            // rows.
            grupoClienteDS.ERP_GRUPO_CLIENTE.ColumnChanged += new DataColumnChangeEventHandler(ERP_GRUPO_CLIENTE_ColumnChanged);


            // Buscamos Grupo de Cliente actual

            if (grupoClienteDS.ERP_GRUPO_CLIENTE.FindBygrupoCliente_id(m_iGrupoClienteId) != null)
            {
                // Find returns the index of the row with this id in the binding source's view, so
                // moving Position there makes it the displayed row.
                eRP_GRUPO_CLIENTEBindingSource.Position = eRP_GRUPO_CLIENTEBindingSource.Find(grupoClienteDS.ERP_GRUPO_CLIENTE.grupoCliente_idColumn.ColumnName, m_iGrupoClienteId);
            }
            else
            {
                // Example: new frmNuevoGrupCliente() leaves the id at 0; unless a group with id 0
                // exists, an empty row is added and marked dirty.
                eRP_GRUPO_CLIENTEBindingSource.AddNew();
                _bCambioGrupoCliente = true;
            }

            barraMenu(modo_nuevo);

            if (!modo_nuevo)
            {
                var selectr = (GrupoClienteDS.ERP_GRUPO_CLIENTERow)((DataRowView)eRP_GRUPO_CLIENTEBindingSource.Current).Row;

                // Obtener_Campo_ERP_COMUN returns an object; only an Int32 result is treated as a
                // client id, and any other result clears both client boxes.
                var IdCliente = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_cliente_id", "grupoCliente_id=" + selectr.grupoCliente_id.ToString());
                if (IdCliente is Int32)
                {
                    ErpCliente cli = new ErpCliente();
                    cli.LoadByPrimaryKey((int)IdCliente);

                    tCodCliente.Text = cli.ClienteCodigo;
                    tCliente.Text = cli.ClienteRazonSocial;

                }
                else
                {
                    tCodCliente.Text = "";
                    tCliente.Text = "";
                }

                // The default and show-taxes checkboxes change only when the stored value is a
                // bool; otherwise they keep their current state.
                var defecto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_defecto", "grupoCliente_id=" + selectr.grupoCliente_id.ToString());
                if (defecto is bool)
                {
                    if (defecto != null)
                    {
                        chkdefecto.Checked = (bool)defecto;
                    }
                    else
                    {
                        chkdefecto.Checked = false;
                    }

                }

                var mostrar_i = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_mostrarimpuestos", "grupoCliente_id=" + selectr.grupoCliente_id.ToString());
                if (mostrar_i is bool)
                {
                    if (mostrar_i != null)
                    {
                        chkimpuestos.Checked = (bool)mostrar_i;
                    }
                    else
                    {
                        chkimpuestos.Checked = false;
                    }

                }

                // Unboxing with (decimal) throws for null or for any type other than decimal, and
                // the empty catch leaves the discount at 0 in those cases.
                var dto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_descuento", "grupoCliente_id=" + selectr.grupoCliente_id.ToString());
                decimal dto_valor = 0;
                try
                {

                    dto_valor = (decimal)dto;
                }
                catch
                {


                }
                DTO.Text = dto_valor.ToString();
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closes the row edit, then sets the dirty flag when Funciones.IgualValorOriginalDataRow
        /// reports that the proposed value differs from the row's original value.
        /// </summary>
        void ERP_GRUPO_CLIENTE_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioGrupoCliente = true;
                }
            }
        }

        #endregion

        #region Entornos y botones

        /// <summary>
        /// Saves in two stages: the bound columns through the dataset, then the unbound columns by
        /// direct updates keyed on the current group id.
        /// </summary>
        private void eRP_GRUPO_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Moving focus off the code box runs its Validating and Validated handlers, which may
            // hide Save; the visibility test below relies on that having happened first.
            grupoCliente_NombreTextBox.Focus();

            if (eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible)
            {
                // Commits the pending binding edit into the row so ActualizarDatos writes what is
                // on screen.
                eRP_GRUPO_CLIENTEBindingSource.EndEdit();

                GrupoClienteCN.ActualizarDatos(grupoClienteDS);
                onCambioGrupCliente(e);
                this.Focus();
                // Once saved, the code can no longer be edited; PositionChanged keeps this rule
                // for every non-added row.
                grupoCliente_codigoTextBox.ReadOnly = true;

                _bCambioGrupoCliente = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);

                GrupoClienteDS.ERP_GRUPO_CLIENTERow i = (GrupoClienteDS.ERP_GRUPO_CLIENTERow)((DataRowView)eRP_GRUPO_CLIENTEBindingSource.Current).Row;

                // Only one group may be the default. The lookup returns the id of a group already
                // flagged; if it is another group, the method shows a message and returns.
                // Example: group 7 is the default and group 3 is saved with the box checked, so
                // group 3's dataset changes are already stored, while its tax, discount and client
                // updates are skipped. If no Int32 comes back, this group is flagged; if it is
                // this group, nothing is written.
                if (chkdefecto.Checked)
                {
                    var idDefecto = i.grupoCliente_id;
                    var defecto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupoCliente_id", "grupocliente_defecto=1");
                    if (defecto is Int32)
                    {
                        if (!((int)defecto == i.grupoCliente_id))
                        {
                            MessageBox.Show("Ya hay un grupo de clientes marcado por defecto, desmarque el otro para poder marcar este");
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }
                    else
                    {
                        BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_defecto=1", "grupoCliente_id=" + idDefecto.ToString());
                    }
                   
                }
                else
                {
                    var idDefecto = i.grupoCliente_id;
                    BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_defecto=0", "grupoCliente_id=" + idDefecto.ToString());
                }

                if (chkimpuestos.Checked)
                {
                    var idmostrar = i.grupoCliente_id;
                    BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_mostrarimpuestos=1", "grupoCliente_id=" + idmostrar.ToString());
                }
                else
                {
                    var idmotrsar = i.grupoCliente_id;
                    BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_mostrarimpuestos=0", "grupoCliente_id=" + idmotrsar.ToString());
                }



                var _idGrupoCliente = i.grupoCliente_id;
                decimal descuento;
                // If TryParse fails, descuento ends as 0 and 0 is stored. Formatting with the
                // invariant culture keeps the decimal point in the SQL text, so 12.5 becomes
                // "grupocliente_descuento=12.5" on any machine culture.
                decimal.TryParse(galriVik.Genericas.Funciones_Estandar.quita_puntos_sustituye_comas(DTO.Text), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out descuento);
                BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_descuento=" + descuento.ToString(System.Globalization.CultureInfo.InvariantCulture), "grupoCliente_id=" + _idGrupoCliente.ToString());


                // A trimmed code that matches a client stores its ClienteId, with
                // GetValueOrDefault giving 0 for a null id. An unknown or empty code stores NULL.
                if (tCodCliente.Text.Trim() != "")
                {
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                    if (cli.Query.Load())
                    {
                        var _idClienteCli = i.grupoCliente_id;
                        BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_cliente_id = " + cli.ClienteId.GetValueOrDefault().ToString(), "grupoCliente_id=" + _idClienteCli.ToString());
                    }
                    else
                    {
                        var _idClienteCli = i.grupoCliente_id;
                        BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_cliente_id = null", "grupoCliente_id=" + _idClienteCli.ToString());
                        
                    }
                }
                else
                {
                    var _idClienteCli = i.grupoCliente_id;
                    BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupocliente_cliente_id = null", "grupoCliente_id=" + _idClienteCli.ToString());
                }

                



                galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(13, "");

                mbox.msgbox("Datos Guardados correctamente", false);
            }
            else
            {
                // Save was hidden by a failed code check, so focus returns to the code box for
                // correction.
                grupoCliente_codigoTextBox.Focus();
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Behaves in two ways. In new mode it only drops the unsaved row from the binding source,
        /// with no database write. Otherwise it removes the row and pushes the deletion through
        /// ActualizarDatos.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo grupo de clientes ?", "Cancelar Alta",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    eRP_GRUPO_CLIENTEBindingSource.EndEdit();

                    if (eRP_GRUPO_CLIENTEBindingSource.Current != null)
                    {
                        // Cleared before RemoveCurrent because removing the row moves the
                        // position, and PositionChanged would otherwise ask to save the row being
                        // discarded.
                        _bCambioGrupoCliente = false;
                        eRP_GRUPO_CLIENTEBindingSource.RemoveCurrent();
                        onCambioGrupCliente(e);
                        this.Focus();
                        eRP_GRUPO_CLIENTEBindingSource.ResetBindings(false);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("¿ Desea eliminar el grupo de clientes seleccionado?", "Eliminar Grupo",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    eRP_GRUPO_CLIENTEBindingSource.EndEdit();

                    if (eRP_GRUPO_CLIENTEBindingSource.Current != null)
                    {
                        _bCambioGrupoCliente = false;
                        eRP_GRUPO_CLIENTEBindingSource.RemoveCurrent();
                        GrupoClienteCN.ActualizarDatos(grupoClienteDS);
                        onCambioGrupCliente(e);
                        this.Focus();
                        eRP_GRUPO_CLIENTEBindingSource.ResetBindings(false);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }

                    this.Cursor = Cursors.Default;
                }

            }

        }

        #endregion

        #region KeyUP

        /// <summary>
        /// Escape closes the form. Enter or Down passes 1 to the base mcontrol, and Up passes -1.
        /// The KeyData shortcuts then form one else-if chain, and each one is guarded by the
        /// visibility of the matching toolbar button, so a hidden button also disables its key.
        /// </summary>
        private void frmNuevoGrupCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            //atajos de teclado
            if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {

                // Same cancel logic as the close prompt: RejectChanges on the whole table removes
                // added rows and restores edited ones to their original values.
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta del nuevo grupo de clientes ?", "Cancelar Alta",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        _bCambioGrupoCliente = false;
                        eRP_GRUPO_CLIENTEBindingSource.EndEdit();
                        grupoClienteDS.ERP_GRUPO_CLIENTE.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                }
                else
                {
                    // Outside new mode this key undoes pending edits, and only asks when the dirty
                    // flag is set.
                    if (_bCambioGrupoCliente)
                    {
                        if (MessageBox.Show("¿ Desea cancelar los cambios realizados en el grupo de clientes seleccionado?", "Cancelar Cambios",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            _bCambioGrupoCliente = false;
                            eRP_GRUPO_CLIENTEBindingSource.EndEdit();
                            grupoClienteDS.ERP_GRUPO_CLIENTE.RejectChanges();
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);

                        }
                    }
                }
                e.Handled = true;
            }
            else
                if (e.KeyCode == KeyData.tguarda && eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible && !e.Control)
                {
                    grupoCliente_NombreTextBox.Focus();
                    if (eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible)
                    {
                        // Reuses the save handler with empty EventArgs, so the save runs exactly
                        // as a click would.
                        eRP_GRUPO_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
                    }
                    else
                    {
                        grupoCliente_codigoTextBox.Focus();
                    }
                    e.Handled = true;
                }
                else if (e.KeyCode == KeyData.trefrescar && !modo_nuevo)
                {
                    if (eRP_GRUPO_CLIENTEBindingSource.Current != null)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        int selectIdGrupoCliente = ((GrupoClienteDS.ERP_GRUPO_CLIENTERow)((DataRowView)eRP_GRUPO_CLIENTEBindingSource.Current).Row).grupoCliente_id;
                        GrupoClienteCN.ObtenerTodosGrupoClientes(grupoClienteDS);

                        _bCambioGrupoCliente = false;
                        if (grupoClienteDS.ERP_GRUPO_CLIENTE.FindBygrupoCliente_id(selectIdGrupoCliente) != null)
                        {
                            _bCambioGrupoCliente = false;
                            eRP_GRUPO_CLIENTEBindingSource.Position = eRP_GRUPO_CLIENTEBindingSource.Find(grupoClienteDS.ERP_GRUPO_CLIENTE.grupoCliente_idColumn.ColumnName, selectIdGrupoCliente);
                        }
                        else
                        {
                            eRP_GRUPO_CLIENTEBindingSource.ResetBindings(false);
                        }

                        this.Cursor = Cursors.Default;
                    }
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
                    // Unlike the toolbar button, this key has to add the row itself, because only
                    // a navigator button click triggers the navigator's built-in AddNew.
                    eRP_GRUPO_CLIENTEBindingSource.AddNew();
                    _bCambioGrupoCliente = true;
                    modo_nuevo = true;
                    barraMenu(modo_nuevo);
                    e.Handled = true;
                }

        }

        #endregion
        #region Validations

        /// <summary>
        /// Runs only after Validating did not cancel. An empty code shows an error and hides Save,
        /// since the code is required.
        /// </summary>
        private void grupoCliente_codigoTextBox_Validated(object sender, EventArgs e)
        {
            if (grupoCliente_codigoTextBox.Text == "")
            {
                errorVentana.SetError(grupoCliente_codigoTextBox, "Especifique el código del grupo");
                barraMenu(modo_nuevo);
                eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                errorVentana.SetError(grupoCliente_codigoTextBox, "");
                barraMenu(modo_nuevo);
                eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible = true;
            }
        }

        /// <summary>
        /// Checks uniqueness only when the typed code differs from the row's original value, so
        /// re-validating an unchanged code never fails. Cancelling keeps focus in the box and hides
        /// Save until a free code is entered.
        /// </summary>
        private void grupoCliente_codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (grupoCliente_codigoTextBox.Text != "")
            {
                eRP_GRUPO_CLIENTEBindingSource.EndEdit();
                if (eRP_GRUPO_CLIENTEBindingSource.Current != null)
                {
                    GrupoClienteDS.ERP_GRUPO_CLIENTERow selectrow = (GrupoClienteDS.ERP_GRUPO_CLIENTERow)((DataRowView)eRP_GRUPO_CLIENTEBindingSource.Current).Row;
                    if (!Funciones.IgualValorOriginalDataRow(selectrow, grupoClienteDS.ERP_GRUPO_CLIENTE.grupoCliente_codigoColumn.ColumnName, grupoCliente_codigoTextBox.Text))
                    {
                        // GrupoClienteCN.CodigoCorrecto receives the row id along with the code; a
                        // false result cancels validation.
                        e.Cancel = !GrupoClienteCN.CodigoCorrecto(selectrow.grupoCliente_id, grupoCliente_codigoTextBox.Text);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    if (e.Cancel)
                    {
                        errorVentana.SetError(grupoCliente_codigoTextBox, "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        errorVentana.SetError(grupoCliente_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible = true;
                    }
                }

            }
        }

        /// <summary>
        /// The navigator's AddNewItem is this button, so the navigator adds the row to the binding
        /// source; this handler only switches to new mode, unlocks the code and clears the unbound
        /// client boxes.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            grupoCliente_codigoTextBox.Focus();
            grupoCliente_codigoTextBox.ReadOnly = false;
            modo_nuevo = true;
            barraMenu(modo_nuevo);

            tCodCliente.Text = "";
            tCliente.Text = "";
            _bCambioGrupoCliente = true;
        }

        /// <summary>
        /// When leaving a dirty row, the user chooses between saving the whole dataset and
        /// rejecting every change in the table; then the error marks are cleared and code editing
        /// is allowed only on rows in the Added state.
        /// </summary>
        private void eRP_GRUPO_CLIENTEBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_bCambioGrupoCliente)
            {
                eRP_GRUPO_CLIENTEBindingSource.EndEdit();
                if (MessageBox.Show("Los datos del grupo cambiaron, ¿Desea confirmar los cambios?", "Datos Grupo Cliente",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    GrupoClienteCN.ActualizarDatos(grupoClienteDS);

                }
                else
                {
                    if (eRP_GRUPO_CLIENTEBindingSource.Current != null)
                    {
                        grupoClienteDS.ERP_GRUPO_CLIENTE.RejectChanges();
                    }
                }
                _bCambioGrupoCliente = false;
            }
            else
            {
                eRP_GRUPO_CLIENTEBindingSource.EndEdit();
            }
            errorVentana.Clear();

            if (eRP_GRUPO_CLIENTEBindingSource.Current != null)
            {
                GrupoClienteDS.ERP_GRUPO_CLIENTERow selectrow = (GrupoClienteDS.ERP_GRUPO_CLIENTERow)((DataRowView)eRP_GRUPO_CLIENTEBindingSource.Current).Row;
                if (selectrow.RowState != DataRowState.Added) grupoCliente_codigoTextBox.ReadOnly = true;
                else grupoCliente_codigoTextBox.ReadOnly = false;
            }
        }

        #endregion
        #region Comprobación de Cambios pendientes

        /// <summary>
        /// In new mode, confirming discards the added row and closing continues; refusing keeps the
        /// form open. Outside new mode, pending edits can be saved on the way out, and if code
        /// validation hides Save, the form stays open with focus on the code. With no pending
        /// edits, closing is not interfered with.
        /// </summary>
        private void frmNuevoGrupCliente_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo grupo de clientes ?", "Cancelar Alta",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    _bCambioGrupoCliente = false;
                    eRP_GRUPO_CLIENTEBindingSource.EndEdit();
                    grupoClienteDS.ERP_GRUPO_CLIENTE.RejectChanges();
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
                if (_bCambioGrupoCliente)
                {
                    if (MessageBox.Show("¿ Desea guardar los cambios en el grupo de clientes seleccionado?", "Guardar Cambios",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        grupoCliente_NombreTextBox.Focus();
                        if (eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Visible)
                        {
                            // The FormClosingEventArgs is passed as the EventArgs of the save
                            // handler, so CambioDatosGrupCliente listeners receive it.
                            eRP_GRUPO_CLIENTEBindingNavigatorSaveItem_Click(sender, e);
                            e.Cancel = false;
                        }
                        else
                        {
                            grupoCliente_codigoTextBox.Focus();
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
        /// Escape is also handled here, before KeyUp, so the form closes even when the focused
        /// control consumes key-up events.
        /// </summary>
        private void frmNuevoGrupCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }


        #endregion

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A non-empty client code must exist according to ClienteCN.ExisteCodigo; otherwise a
        /// message appears and focus stays. A valid code fills in the client's name, and an empty
        /// code clears the name. The client id itself is resolved again when the group is saved.
        /// </summary>
        private void tCodCliente_Validating(object sender, CancelEventArgs e)
        {
            if (tCodCliente.Text != "")
            {
                if (!ClienteCN.ExisteCodigo(tCodCliente.Text))
                {
                    MessageBox.Show("Cliente Incorrecto");
                    e.Cancel = true;
                }
                else
                {
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(tCodCliente.Text));
                    if (cli.Query.Load())
                    {
                        tCliente.Text = cli.ClienteRazonSocial;
                    }
                }
            }
            else
            {
                tCliente.Text = "";
            }
        }

        /// <summary>
        /// The KeyData.tbusca key opens the client selector, and the code it returns replaces the
        /// box text; the name is filled in when Validating runs on leaving the box.
        /// </summary>
        private void tCodCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                tCodCliente.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Clientes);
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator gets an AddNewItem but no DeleteItem or move items, so Delete runs only
        /// the confirming handler above and rows can only be changed through the form's own flows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grupoClienteDS = new TiendaDatos.GrupoClienteDS();
            this.eRP_GRUPO_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_GRUPO_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.grupoCliente_codigoTextBox = new System.Windows.Forms.TextBox();
            this.grupoCliente_NombreTextBox = new System.Windows.Forms.TextBox();
            this.grupoCliente_ObservacionTextBox = new System.Windows.Forms.TextBox();
            this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
            this.tCliente = new System.Windows.Forms.TextBox();
            this.tCodCliente = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkdefecto = new System.Windows.Forms.CheckBox();
            this.DTO = new DevExpress.XtraEditors.TextEdit();
            this.chkimpuestos = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label grupoCliente_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label grupoCliente_NombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label grupoCliente_ObservacionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grupoClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_GRUPO_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_GRUPO_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_GRUPO_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chkimpuestos);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.DTO);
            this.gradientPanel1.Controls.Add(this.chkdefecto);
            this.gradientPanel1.Controls.Add(this.tCliente);
            this.gradientPanel1.Controls.Add(this.tCodCliente);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(grupoCliente_ObservacionLabel);
            this.gradientPanel1.Controls.Add(this.grupoCliente_NombreTextBox);
            this.gradientPanel1.Controls.Add(grupoCliente_NombreLabel);
            this.gradientPanel1.Controls.Add(this.grupoCliente_codigoTextBox);
            this.gradientPanel1.Controls.Add(grupoCliente_codigoLabel);
            this.gradientPanel1.Controls.Add(this.grupoCliente_ObservacionTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(581, 176);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.grupoCliente_ObservacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(grupoCliente_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.grupoCliente_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(grupoCliente_NombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.grupoCliente_NombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(grupoCliente_ObservacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkdefecto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.DTO, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkimpuestos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(581, 33);
            this.lblTitulo.Text = "Administración Grupo Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(581, 176);
            // 
            // grupoCliente_codigoLabel
            // 
            grupoCliente_codigoLabel.AutoSize = true;
            grupoCliente_codigoLabel.Location = new System.Drawing.Point(53, 43);
            grupoCliente_codigoLabel.Name = "grupoCliente_codigoLabel";
            grupoCliente_codigoLabel.Size = new System.Drawing.Size(44, 13);
            grupoCliente_codigoLabel.TabIndex = 1;
            grupoCliente_codigoLabel.Text = "Código:";
            // 
            // grupoCliente_NombreLabel
            // 
            grupoCliente_NombreLabel.AutoSize = true;
            grupoCliente_NombreLabel.Location = new System.Drawing.Point(221, 43);
            grupoCliente_NombreLabel.Name = "grupoCliente_NombreLabel";
            grupoCliente_NombreLabel.Size = new System.Drawing.Size(48, 13);
            grupoCliente_NombreLabel.TabIndex = 3;
            grupoCliente_NombreLabel.Text = "Nombre:";
            // 
            // grupoCliente_ObservacionLabel
            // 
            grupoCliente_ObservacionLabel.AutoSize = true;
            grupoCliente_ObservacionLabel.Location = new System.Drawing.Point(26, 70);
            grupoCliente_ObservacionLabel.Name = "grupoCliente_ObservacionLabel";
            grupoCliente_ObservacionLabel.Size = new System.Drawing.Size(71, 13);
            grupoCliente_ObservacionLabel.TabIndex = 5;
            grupoCliente_ObservacionLabel.Text = "Observación:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(133, 128);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(184, 13);
            label1.TabIndex = 78;
            label1.Text = "Porcentaje de Descuento (Solo Web)";
            // 
            // grupoClienteDS
            // 
            this.grupoClienteDS.DataSetName = "GrupoClienteDS";
            this.grupoClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_GRUPO_CLIENTEBindingSource
            // 
            this.eRP_GRUPO_CLIENTEBindingSource.DataMember = "ERP_GRUPO_CLIENTE";
            this.eRP_GRUPO_CLIENTEBindingSource.DataSource = this.grupoClienteDS;
            this.eRP_GRUPO_CLIENTEBindingSource.PositionChanged += new System.EventHandler(this.eRP_GRUPO_CLIENTEBindingSource_PositionChanged);
            // 
            // eRP_GRUPO_CLIENTEBindingNavigator
            // 
            this.eRP_GRUPO_CLIENTEBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_GRUPO_CLIENTEBindingNavigator.BindingSource = this.eRP_GRUPO_CLIENTEBindingSource;
            this.eRP_GRUPO_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_GRUPO_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_GRUPO_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_GRUPO_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_GRUPO_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 147);
            this.eRP_GRUPO_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_GRUPO_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_GRUPO_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_GRUPO_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_GRUPO_CLIENTEBindingNavigator.Name = "eRP_GRUPO_CLIENTEBindingNavigator";
            this.eRP_GRUPO_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_GRUPO_CLIENTEBindingNavigator.Size = new System.Drawing.Size(581, 29);
            this.eRP_GRUPO_CLIENTEBindingNavigator.TabIndex = 0;
            this.eRP_GRUPO_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_GRUPO_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Name = "eRP_GRUPO_CLIENTEBindingNavigatorSaveItem";
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_GRUPO_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // grupoCliente_codigoTextBox
            // 
            this.grupoCliente_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_GRUPO_CLIENTEBindingSource, "grupoCliente_codigo", true));
            this.grupoCliente_codigoTextBox.Location = new System.Drawing.Point(107, 40);
            this.grupoCliente_codigoTextBox.MaxLength = 20;
            this.grupoCliente_codigoTextBox.Name = "grupoCliente_codigoTextBox";
            this.grupoCliente_codigoTextBox.Size = new System.Drawing.Size(71, 21);
            this.grupoCliente_codigoTextBox.TabIndex = 0;
            this.grupoCliente_codigoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            this.grupoCliente_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.grupoCliente_codigoTextBox_Validating);
            this.grupoCliente_codigoTextBox.Validated += new System.EventHandler(this.grupoCliente_codigoTextBox_Validated);
            // 
            // grupoCliente_NombreTextBox
            // 
            this.grupoCliente_NombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_GRUPO_CLIENTEBindingSource, "grupoCliente_Nombre", true));
            this.grupoCliente_NombreTextBox.Location = new System.Drawing.Point(275, 40);
            this.grupoCliente_NombreTextBox.MaxLength = 50;
            this.grupoCliente_NombreTextBox.Name = "grupoCliente_NombreTextBox";
            this.grupoCliente_NombreTextBox.Size = new System.Drawing.Size(283, 21);
            this.grupoCliente_NombreTextBox.TabIndex = 1;
            this.grupoCliente_NombreTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // grupoCliente_ObservacionTextBox
            // 
            this.grupoCliente_ObservacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_GRUPO_CLIENTEBindingSource, "grupoCliente_Observacion", true));
            this.grupoCliente_ObservacionTextBox.Location = new System.Drawing.Point(107, 67);
            this.grupoCliente_ObservacionTextBox.MaxLength = 50;
            this.grupoCliente_ObservacionTextBox.Name = "grupoCliente_ObservacionTextBox";
            this.grupoCliente_ObservacionTextBox.Size = new System.Drawing.Size(451, 21);
            this.grupoCliente_ObservacionTextBox.TabIndex = 2;
            this.grupoCliente_ObservacionTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // errorVentana
            // 
            this.errorVentana.ContainerControl = this;
            // 
            // tCliente
            // 
            this.tCliente.Location = new System.Drawing.Point(172, 94);
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(386, 21);
            this.tCliente.TabIndex = 75;
            this.tCliente.Tag = "I";
            // 
            // tCodCliente
            // 
            this.tCodCliente.Location = new System.Drawing.Point(107, 94);
            this.tCodCliente.Name = "tCodCliente";
            this.tCodCliente.Size = new System.Drawing.Size(59, 21);
            this.tCodCliente.TabIndex = 73;
            this.tCodCliente.Tag = "B";
            this.tCodCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodCliente_KeyUp);
            this.tCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.tCodCliente_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(53, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 74;
            this.label11.Text = "Cliente:";
            // 
            // chkdefecto
            // 
            this.chkdefecto.AutoSize = true;
            this.chkdefecto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdefecto.Location = new System.Drawing.Point(12, 127);
            this.chkdefecto.Name = "chkdefecto";
            this.chkdefecto.Size = new System.Drawing.Size(115, 17);
            this.chkdefecto.TabIndex = 76;
            this.chkdefecto.Text = "Grupo por Defecto";
            this.chkdefecto.UseVisualStyleBackColor = true;
            // 
            // DTO
            // 
            this.DTO.EditValue = "0,00";
            this.DTO.Location = new System.Drawing.Point(323, 125);
            this.DTO.Name = "DTO";
            this.DTO.Properties.Appearance.Options.UseTextOptions = true;
            this.DTO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DTO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DTO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DTO.Properties.Mask.EditMask = "n2";
            this.DTO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DTO.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DTO.Properties.MaxLength = 5;
            this.DTO.Size = new System.Drawing.Size(52, 20);
            this.DTO.TabIndex = 77;
            // 
            // chkimpuestos
            // 
            this.chkimpuestos.AutoSize = true;
            this.chkimpuestos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkimpuestos.Location = new System.Drawing.Point(381, 127);
            this.chkimpuestos.Name = "chkimpuestos";
            this.chkimpuestos.Size = new System.Drawing.Size(188, 17);
            this.chkimpuestos.TabIndex = 77;
            this.chkimpuestos.Text = "Mostrar impuestos incluidos (web)";
            this.chkimpuestos.UseVisualStyleBackColor = true;
            // 
            // frmNuevoGrupCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(581, 176);
            this.Controls.Add(this.eRP_GRUPO_CLIENTEBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoGrupCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración Grupo Cliente";
            this.Titulo = "Administración Grupo Cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoGrupCliente_FormClosing);
            this.Load += new System.EventHandler(this.frmNuevoGrupCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoGrupCliente_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevoGrupCliente_PreviewKeyDown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_GRUPO_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grupoClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_GRUPO_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_GRUPO_CLIENTEBindingNavigator)).EndInit();
            this.eRP_GRUPO_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_GRUPO_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds every loaded group; the binding source's current row is the only one shown and
        /// edited.
        /// </summary>
        private TiendaDatos.GrupoClienteDS grupoClienteDS;
        private System.Windows.Forms.BindingSource eRP_GRUPO_CLIENTEBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_GRUPO_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton eRP_GRUPO_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox grupoCliente_codigoTextBox;
        private System.Windows.Forms.TextBox grupoCliente_NombreTextBox;
        private System.Windows.Forms.TextBox grupoCliente_ObservacionTextBox;
        private System.Windows.Forms.ErrorProvider errorVentana;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox tCliente;
        private System.Windows.Forms.TextBox tCodCliente;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkdefecto;
        /// <summary>
        /// Numeric editor with mask n2 and at most 5 characters; its text is read back on save and
        /// written on load.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit DTO;
        private System.Windows.Forms.CheckBox chkimpuestos;

        #endregion
    }
}
