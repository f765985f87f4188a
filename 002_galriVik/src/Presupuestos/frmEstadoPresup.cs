/*
 * Edits budget states in a Windows Forms screen. A typed dataset table is loaded through
 * EstadoPresupuestoCN and bound through a BindingSource and navigator to the code and description
 * text boxes, and the same class saves it back or deletes rows. The nine status check boxes are
 * not data-bound: carga_datos reads them from an ErpEstadoPresupuesto entity queried by the
 * current code, and Guarda_Business writes them back after the dataset is saved. modo_nuevo and
 * barraMenu decide which toolbar buttons show, and a KeyUp handler maps KeyData keys onto the same
 * add, save, delete and cancel actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Presupuestos
{
    public partial class frmEstadoPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Typed dataset that holds the whole ERP_ESTADO_PRESUPUESTO table; the Load handler fills
        /// it, and the save and delete paths hand it to EstadoPresupuestoCN.guradarEstados.
        /// </summary>
        private EstadoPresupuestoDS estadoPresupuestoDS;
        private System.Windows.Forms.BindingSource eRP_ESTADO_PRESUPUESTOBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_ESTADO_PRESUPUESTOBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TextBox estado_presup_desc;
        private TextBox estado_presup_codigo;
        private CheckBox chAceptado;
        private CheckBox checkBoxDEFECTO;
        private CheckBox checkfinalizado;
        private CheckBox checkcancelado;
        private CheckBox checkBoxRevisado;
        private CheckBox checkBoxRechazado;
        private CheckBox checkBoxEnviado;
        private CheckBox checkBoxMesSguiente;

        /// <summary>
        /// Id of the state to show when the form opens; the parameterless constructor leaves it at
        /// 0, and if no row has this id, Load appends a new row instead.
        /// </summary>
        int m_sEstadoPresupuesto = 0;

        /// <summary>
        /// Pending-change flag: set when a row is added or a column value differs from its
        /// original, and cleared after a save, a cancelled add or a delete.
        /// </summary>
        bool _bCambioEstadoPresupuesto = false;

        /// <summary>
        /// True while the current row is an unsaved addition. It is public so a caller can set it
        /// before the form loads, and Load passes it straight to barraMenu.
        /// </summary>
        public bool modo_nuevo = false;


        private CheckBox checkBoxprobable;


        private System.ComponentModel.IContainer components = null;

        public frmEstadoPresup()
        {
            InitializeComponent();
        }
        

        public event EventHandler cambioDatos = null;

        /// <summary>
        /// Raises cambioDatos with this form as sender when any handler is attached.
        /// </summary>
        protected virtual void oncambioDatos(EventArgs e)
        {
            if (cambioDatos != null)
            {
                cambioDatos(this, e);
            }
        } 


        /// <summary>
        /// In new mode, Add, Move First and Move Previous are hidden so the user can't leave or
        /// stack a pending row that way. Delete and Save stay visible in both modes, and in new
        /// mode Delete acts as "cancel the add".
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo == true)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        } 


        /// <summary>
        /// Raised after a save and after a row is removed through the delete button, so listeners
        /// can reload their state lists. The key-driven cancel paths don't raise it.
        /// </summary>
        public event EventHandler CambioDatosEstadoPresupuesto = null;

        protected virtual void onCambioDatosEstadoPresupuesto(EventArgs e)
        {
            if (CambioDatosEstadoPresupuesto != null)
            {
                CambioDatosEstadoPresupuesto(this, e);
            }
        } 


        /// <summary>
        /// Opens the form positioned on the state with this id; see m_sEstadoPresupuesto for what
        /// happens when the id doesn't exist.
        /// </summary>
        public frmEstadoPresup(int iEstadoPresupuesto)
        {
            InitializeComponent();
            m_sEstadoPresupuesto = iEstadoPresupuesto;
        }

        private void frmEstadoPresup_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Fills the dataset first; FindByestado_pres_id below can only find the requested row
            // after this call.
            TiendaNegocio.EstadoPresupuestoCN.cargarTodos(estadoPresupuestoDS);
                eRP_ESTADO_PRESUPUESTOBindingSource.DataSource = estadoPresupuestoDS;
                // Subscribed after the fill, so loading rows doesn't mark the form as changed.
                estadoPresupuestoDS.ERP_ESTADO_PRESUPUESTO.ColumnChanged += new System.Data.DataColumnChangeEventHandler(ERP_EstadoPresupuesto_ColumnChanged);
                if (estadoPresupuestoDS.ERP_ESTADO_PRESUPUESTO.FindByestado_pres_id(m_sEstadoPresupuesto) != null)
                {
                    // BindingSource.Find returns the list index of the row whose estado_pres_id
                    // equals the requested id, and moving Position there raises CurrentChanged,
                    // which refreshes the check boxes.
                    eRP_ESTADO_PRESUPUESTOBindingSource.Position = eRP_ESTADO_PRESUPUESTOBindingSource.Find(estadoPresupuestoDS.ERP_ESTADO_PRESUPUESTO.estado_pres_idColumn.ColumnName, m_sEstadoPresupuesto);
                }
                else
                {
                    // No row has the requested id, so a blank row is appended and becomes Current;
                    // estado_pres_aceptado is preset to false so that column isn't left null.
                    eRP_ESTADO_PRESUPUESTOBindingSource.AddNew();
                    EstadoPresupuestoDS.ERP_ESTADO_PRESUPUESTORow fila = (EstadoPresupuestoDS.ERP_ESTADO_PRESUPUESTORow)((DataRowView)eRP_ESTADO_PRESUPUESTOBindingSource.Current).Row;
                    fila.estado_pres_aceptado = false;
                    _bCambioEstadoPresupuesto = true;
                }
                // Uses modo_nuevo as the caller set it. Neither branch above changes it.
                barraMenu(modo_nuevo);
            
            

            this.Cursor = Cursors.Default;
            // Loads the check boxes for whichever row ended up current. It runs outside any try,
            // so a code that int.Parse can't read will throw out of Load.
            carga_datos();
           
        }


        /// <summary>
        /// Starts a new state. The status boxes are not bound to the row, so they are cleared by
        /// hand; otherwise they would still show the previous state's flags.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            estado_presup_codigo.Focus();
            eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = false;

            // The designer makes the code box read-only; it is opened here because a new row needs
            // its id typed in.
            estado_presup_codigo.ReadOnly = false;
            
            eRP_ESTADO_PRESUPUESTOBindingSource.AddNew();
            _bCambioEstadoPresupuesto = true;
            modo_nuevo = true;

            estado_presup_codigo.ReadOnly = false;

            barraMenu(modo_nuevo);

            checkBoxDEFECTO.Checked = false;
            checkfinalizado.Checked = false;
            checkcancelado.Checked = false;
            checkBoxRevisado.Checked = false;
            checkBoxRechazado.Checked = false;
            checkBoxMesSguiente.Checked = false;
            checkBoxprobable.Checked=false;            
            checkBoxEnviado.Checked = false;
            chAceptado.Checked = false;

            // The new row is reached through the DataRowView that AddNew made Current. Setting
            // estado_pres_aceptado and then calling EndEdit commits the row into the table with a
            // non-null flag.
            EstadoPresupuestoDS.ERP_ESTADO_PRESUPUESTORow fila = (EstadoPresupuestoDS.ERP_ESTADO_PRESUPUESTORow)((DataRowView)eRP_ESTADO_PRESUPUESTOBindingSource.Current).Row;
            fila.estado_pres_aceptado = false;
            eRP_ESTADO_PRESUPUESTOBindingSource.EndEdit();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save path: validate, persist the dataset, then persist the check-box flags through the
        /// business entity, notify listeners and leave new mode.
        /// </summary>
        private void eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate pushes any text still being edited into the bound row before it is checked
            // or saved.
            this.Validate();

            if (estado_presup_desc.Text.Trim().Length == 0)
            {
                MessageBox.Show("La descripción es campo obligatorio.", "Nuevo Estado Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (chAceptado.Checked == true)
            {

                // Only one state may carry the ACEPTADO flag. ExisteAceptado gets the current
                // code, and a true result stops the save before anything is written.
                if (EstadoPresupuestoCN.ExisteAceptado(int.Parse(estado_presup_codigo.Text)) == true)
                {
                                                                                            
                        mbox.msgbox("Ya existe un estado de presupuesto marcado como ACEPTADO", false);
                        return;
                                                                                          
                    
                }

            }

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The F3 key path reaches this handler only when the button is visible; this
                    // check covers direct clicks the same way.
                    if (eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible == true)
                    {                        
                        eRP_ESTADO_PRESUPUESTOBindingSource.EndEdit();
                        // The dataset is saved before Guarda_Business because that method looks
                        // the state up by code in the store and writes nothing if it isn't found
                        // there.
                        TiendaNegocio.EstadoPresupuestoCN.guradarEstados(estadoPresupuestoDS);

                        Guarda_Business();                        
                        onCambioDatosEstadoPresupuesto(e);                        
                        this.Focus();
                        _bCambioEstadoPresupuesto = false;
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);

                        mbox.msgbox("Guardado Con Éxito", false);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the two saves is shown and swallowed. modo_nuevo and the
                    // toolbar then stay as they were, so the user can retry.
                    MessageBox.Show("Error : " + ex.Message);
                }

                this.Cursor = Cursors.Default;

        }

        



        /// <summary>
        /// Writes the nine check-box flags onto the stored ErpEstadoPresupuesto whose EstadoPresId
        /// equals the code in the text box. When Query.Load returns false, no flags are saved.
        /// </summary>
        private void Guarda_Business()
        {
            // Throws FormatException if the code box is empty or not an integer; the caller's
            // catch turns that into an error message.
            int id = int.Parse(estado_presup_codigo.Text);


            ErpEstadoPresupuesto miEstado = new ErpEstadoPresupuesto();
            miEstado.Query.Where(miEstado.Query.EstadoPresId == id);
            if (miEstado.Query.Load() == true)
            {
                miEstado.EstadoPresDefecto = checkBoxDEFECTO.Checked;
                miEstado.EstadoPresFinalizado = checkfinalizado.Checked;
                miEstado.EstadoPresCancelado = checkcancelado.Checked;
                miEstado.EstadoPresAceptado = chAceptado.Checked;
                miEstado.EstadoPresRevisado = checkBoxRevisado.Checked;
                miEstado.EstadoPresRechazado = checkBoxRechazado.Checked;
                miEstado.EstadoPresMesSig = checkBoxMesSguiente.Checked;
                miEstado.EstadoPresProbable = checkBoxprobable.Checked;
                miEstado.EstadoPresEnviado = checkBoxEnviado.Checked;

                miEstado.Save();



            }

           
            

        }


        /// <summary>
        /// Marks the form dirty when an edited column ends up different from the row's original
        /// value. A value that is changed and then set back does not set the flag.
        /// </summary>
        private void ERP_EstadoPresupuesto_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                // Commits the row's pending edit right away, so each column change lands in the
                // table instead of waiting for the BindingSource to end the edit.
                e.Row.EndEdit();
                if(Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName
                , e.ProposedValue) == false) //si es distinto
                {
                    _bCambioEstadoPresupuesto = true;
                }
                
            }
        }

        /// <summary>
        /// With modo_nuevo, this discards the unsaved row locally without calling the store.
        /// Otherwise it deletes the current state, but only when PresupuestoCN.ExisteEstado returns
        /// 0 for its code.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo == true)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado  ?", "Cancelar alta", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    eRP_ESTADO_PRESUPUESTOBindingSource.EndEdit();
                    if (eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
                    {
                        _bCambioEstadoPresupuesto = false;
                        // RemoveCurrent drops the uncommitted new row, and ResetBindings(true)
                        // then refreshes the bound text boxes for the row that becomes current.
                        eRP_ESTADO_PRESUPUESTOBindingSource.RemoveCurrent();
                        onCambioDatosEstadoPresupuesto(e);
                        this.Focus();
                        eRP_ESTADO_PRESUPUESTOBindingSource.ResetBindings(true);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);


                    }


                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("Se eliminará el estado seleccionado,¿Desea continuar?", "Eliminar estado", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning) == DialogResult.OK)
                {

                    this.Cursor = Cursors.WaitCursor;
                    eRP_ESTADO_PRESUPUESTOBindingSource.EndEdit();

                    // A non-zero result blocks the delete and shows the "in use" message; nothing
                    // is removed in that case.
                    if (TiendaNegocio.PresupuestoCN.ExisteEstado(int.Parse(estado_presup_codigo.Text)) == 0)
                    { 

                        if (eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
                        {
                            _bCambioEstadoPresupuesto = false;
                            eRP_ESTADO_PRESUPUESTOBindingSource.RemoveCurrent();
                            // Removing the row only marks it deleted in the dataset; this save is
                            // what removes it from the store.
                            TiendaNegocio.EstadoPresupuestoCN.guradarEstados(estadoPresupuestoDS);
                            onCambioDatosEstadoPresupuesto(e);

                            this.Focus();
                            eRP_ESTADO_PRESUPUESTOBindingSource.ResetBindings(true);
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);


                        }
                        // Refreshes the status boxes for the row the BindingSource moved to after
                        // the removal.
                        carga_datos();
                    }
                    else
                    {
                        MessageBox.Show("El Estado de Presupuesto no puede ser eliminado ya que está siendo usado");
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void frmEstadoPresup_KeyUp(object sender, KeyEventArgs e)
        {
            // Return and Down call mcontrol with 1, and Up calls it with -1, so the arrow keys
            // step between fields.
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
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // Cancel key, active only while Delete is visible. RejectChanges restores every row in
            // the table to its state at the last AcceptChanges, so added rows vanish and edits
            // revert, not just those on the current row.
            if (e.KeyCode == KeyData.tinserta && (bindingNavigatorDeleteItem.Visible == true))
            {
                if (modo_nuevo == true)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva EstadoPresupuesto ?", "Cancelar Alta", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioEstadoPresupuesto = false;
                        eRP_ESTADO_PRESUPUESTOBindingSource.EndEdit();
                        estadoPresupuestoDS.ERP_ESTADO_PRESUPUESTO.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioEstadoPresupuesto = false;
                    }
                    e.Handled = true;
                }
                else //cancelar los cambios realizados
                {
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar Cambios", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioEstadoPresupuesto = false;
                        eRP_ESTADO_PRESUPUESTOBindingSource.EndEdit();
                        estadoPresupuestoDS.ERP_ESTADO_PRESUPUESTO.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioEstadoPresupuesto = false;
                    }
                    e.Handled = true;

                }
            }
            else if (e.KeyCode == KeyData.tguarda && eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible == true && !e.Control)
            {
                estado_presup_desc.Focus();
                if (eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible == true)
                {
                    eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina & bindingNavigatorDeleteItem.Visible == true)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible == true)
            {
                eRP_ESTADO_PRESUPUESTOBindingSource.AddNew();
                _bCambioEstadoPresupuesto = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked is the new value. Setting Checked in
        /// code doesn't raise Click, so clearing the other boxes causes no chain of handlers. This
        /// handler leaves the PROBABLE box as it is.
        /// </summary>
        private void checkBoxDEFECTO_Click(object sender, EventArgs e)
        {
            if (checkBoxDEFECTO.Checked == true)
            {
                chAceptado.Checked = false;
                checkcancelado.Checked = false;
                checkfinalizado.Checked = false;
                checkBoxRevisado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxMesSguiente.Checked = false;
            }
        }

        /// <summary>
        /// ACEPTADO clears all eight other flags, so at most this flag is set when it is checked.
        /// </summary>
        private void chAceptado_Click(object sender, EventArgs e)
        {
            if (chAceptado.Checked == true)
            {
                checkBoxDEFECTO.Checked = false;
                checkBoxRevisado.Checked = false;
                checkcancelado.Checked = false;
                checkfinalizado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxMesSguiente.Checked = false;
                checkBoxprobable.Checked = false;
            }
        }

        /// <summary>
        /// CANCELADO clears all eight other flags, the same as ACEPTADO.
        /// </summary>
        private void checkcancelado_Click(object sender, EventArgs e)
        {
            if (checkcancelado.Checked == true) 
            {
                chAceptado.Checked = false;
                checkBoxRevisado.Checked = false;
                checkBoxDEFECTO.Checked = false;
                checkfinalizado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxMesSguiente.Checked = false;
                checkBoxprobable.Checked= false;
            }
        }

        /// <summary>
        /// FINALIZADO clears all eight other flags.
        /// </summary>
        private void checkfinalizado_Click(object sender, EventArgs e)
        {
            if (checkfinalizado.Checked == true)
            {
                chAceptado.Checked = false;
                checkBoxRevisado.Checked = false;
                checkBoxDEFECTO.Checked = false;
                checkcancelado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxMesSguiente.Checked = false;
                checkBoxprobable.Checked= false;
            }
        }

        /// <summary>
        /// Fires whenever the current row changes, including while the form is loading. A row whose
        /// code box is empty makes int.Parse throw, and the empty catch then leaves the boxes
        /// showing their previous values.
        /// </summary>
        private void eRP_ESTADO_PRESUPUESTOBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                carga_datos();
            }
            catch { }
        }

        /// <summary>
        /// Copies the stored flags of the state whose EstadoPresId equals the code box onto the
        /// check boxes; a null flag shows as unchecked. If no entity matches, the boxes keep
        /// whatever they showed before.
        /// </summary>
        private void carga_datos()
        {
            int id = int.Parse(estado_presup_codigo.Text);
            ErpEstadoPresupuesto miEstado = new ErpEstadoPresupuesto();
            miEstado.Query.Where(miEstado.Query.EstadoPresId == id);
            if (miEstado.Query.Load() == true)
            {
                checkBoxDEFECTO.Checked = miEstado.EstadoPresDefecto.GetValueOrDefault();
                checkfinalizado.Checked = miEstado.EstadoPresFinalizado.GetValueOrDefault();
                checkcancelado.Checked = miEstado.EstadoPresCancelado.GetValueOrDefault();
                chAceptado.Checked = miEstado.EstadoPresAceptado.GetValueOrDefault();
                checkBoxRevisado.Checked = miEstado.EstadoPresRevisado.GetValueOrDefault();
                checkBoxRechazado.Checked = miEstado.EstadoPresRechazado.GetValueOrDefault();
                checkBoxEnviado.Checked = miEstado.EstadoPresEnviado.GetValueOrDefault();
                checkBoxMesSguiente.Checked = miEstado.EstadoPresMesSig.GetValueOrDefault();
                checkBoxprobable.Checked = miEstado.EstadoPresProbable.GetValueOrDefault();
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// REVISADO clears all eight other flags.
        /// </summary>
        private void checkBoxRevisado_Click(object sender, EventArgs e)
        {
            if (checkBoxRevisado.Checked == true)
            {
                chAceptado.Checked = false;
                checkfinalizado.Checked = false;
                checkBoxDEFECTO.Checked = false;
                checkcancelado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxMesSguiente.Checked = false;
                checkBoxprobable.Checked = false;
            }
        }

        /// <summary>
        /// ENVIADO clears all eight other flags.
        /// </summary>
        private void checkBoxEnviado_Click(object sender, EventArgs e)
        {
            if (checkBoxEnviado.Checked == true)
            {
                chAceptado.Checked = false;
                checkfinalizado.Checked = false;
                checkBoxDEFECTO.Checked = false;
                checkcancelado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxRevisado.Checked = false;
                checkBoxMesSguiente.Checked = false;
                checkBoxprobable.Checked = false;
            }
        }

        /// <summary>
        /// RECHAZADO clears all eight other flags.
        /// </summary>
        private void checkBoxRechazado_Click(object sender, EventArgs e)
        {
            if (checkBoxRechazado.Checked == true)
            {
                chAceptado.Checked = false;
                checkfinalizado.Checked = false;
                checkBoxDEFECTO.Checked = false;
                checkcancelado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxRevisado.Checked = false;
                checkBoxMesSguiente.Checked = false;
                checkBoxprobable.Checked = false;
            }
        }

        private void checkBoxRevisado_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chAceptado_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxRechazado_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// MES SIGUIENTE clears all eight other flags.
        /// </summary>
        private void checkBoxMesSguiente_Click(object sender, EventArgs e)
        {
            if (checkBoxMesSguiente.Checked == true)
            {
                chAceptado.Checked = false;
                checkfinalizado.Checked = false;
                checkBoxDEFECTO.Checked = false;
                checkcancelado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxRevisado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxprobable.Checked = false;

            }
        }

        /// <summary>
        /// PROBABLE clears the others except DEFECTO. Since DEFECTO's handler also leaves PROBABLE
        /// alone, those two can both end up checked. For example, tick DEFECTO, then PROBABLE: both
        /// stay checked.
        /// </summary>
        private void checkBoxprobable_Click(object sender, EventArgs e)
        {
            if (checkBoxprobable.Checked == true)
            {
                chAceptado.Checked = false;
                checkfinalizado.Checked = false;
                checkcancelado.Checked = false;
                checkBoxEnviado.Checked = false;
                checkBoxRevisado.Checked = false;
                checkBoxRechazado.Checked = false;
                checkBoxMesSguiente.Checked = false;
            }
        }

        #region InitializeComponent
        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the BindingSource and navigator created with it in
            // InitializeComponent, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label familia_nombreLabel;
            System.Windows.Forms.Label familia_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadoPresup));
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_ESTADO_PRESUPUESTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estadoPresupuestoDS = new TiendaDatos.EstadoPresupuestoDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.estado_presup_desc = new System.Windows.Forms.TextBox();
            this.estado_presup_codigo = new System.Windows.Forms.TextBox();
            this.chAceptado = new System.Windows.Forms.CheckBox();
            this.checkcancelado = new System.Windows.Forms.CheckBox();
            this.checkfinalizado = new System.Windows.Forms.CheckBox();
            this.checkBoxDEFECTO = new System.Windows.Forms.CheckBox();
            this.checkBoxRevisado = new System.Windows.Forms.CheckBox();
            this.checkBoxEnviado = new System.Windows.Forms.CheckBox();
            this.checkBoxRechazado = new System.Windows.Forms.CheckBox();
            this.checkBoxMesSguiente = new System.Windows.Forms.CheckBox();
            this.checkBoxprobable = new System.Windows.Forms.CheckBox();
            familia_nombreLabel = new System.Windows.Forms.Label();
            familia_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingNavigator)).BeginInit();
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPresupuestoDS)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBoxprobable);
            this.gradientPanel1.Controls.Add(this.checkBoxMesSguiente);
            this.gradientPanel1.Controls.Add(this.checkBoxRechazado);
            this.gradientPanel1.Controls.Add(this.checkBoxEnviado);
            this.gradientPanel1.Controls.Add(this.checkBoxRevisado);
            this.gradientPanel1.Controls.Add(this.checkBoxDEFECTO);
            this.gradientPanel1.Controls.Add(this.checkfinalizado);
            this.gradientPanel1.Controls.Add(this.checkcancelado);
            this.gradientPanel1.Controls.Add(this.chAceptado);
            this.gradientPanel1.Controls.Add(this.eRP_ESTADO_PRESUPUESTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.estado_presup_desc);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.estado_presup_codigo);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(661, 340);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_presup_codigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_presup_desc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ESTADO_PRESUPUESTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chAceptado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkcancelado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkfinalizado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxDEFECTO, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxRevisado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxEnviado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxRechazado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxMesSguiente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxprobable, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(661, 33);
            this.lblTitulo.Text = "Estado de presupuestos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(661, 340);
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(161, 53);
            familia_nombreLabel.Name = "familia_nombreLabel";
            familia_nombreLabel.Size = new System.Drawing.Size(65, 13);
            familia_nombreLabel.TabIndex = 44;
            familia_nombreLabel.Text = "Descripción:";
            // 
            // familia_codigoLabel
            // 
            familia_codigoLabel.AutoSize = true;
            familia_codigoLabel.Location = new System.Drawing.Point(23, 53);
            familia_codigoLabel.Name = "familia_codigoLabel";
            familia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            familia_codigoLabel.TabIndex = 45;
            familia_codigoLabel.Text = "Código:";
            // 
            // eRP_ESTADO_PRESUPUESTOBindingNavigator
            // 
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.BindingSource = this.eRP_ESTADO_PRESUPUESTOBindingSource;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.Location = new System.Drawing.Point(0, 311);
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.Name = "eRP_ESTADO_PRESUPUESTOBindingNavigator";
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.Size = new System.Drawing.Size(661, 29);
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.TabIndex = 43;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_ESTADO_PRESUPUESTOBindingSource
            // 
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataMember = "ERP_ESTADO_PRESUPUESTO";
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataSource = this.estadoPresupuestoDS;
            this.eRP_ESTADO_PRESUPUESTOBindingSource.CurrentChanged += new System.EventHandler(this.eRP_ESTADO_PRESUPUESTOBindingSource_CurrentChanged);
            // 
            // estadoPresupuestoDS
            // 
            this.estadoPresupuestoDS.DataSetName = "EstadoPresupuestoDS";
            this.estadoPresupuestoDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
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
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem
            // 
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Name = "eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem";
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Size = new System.Drawing.Size(116, 26);
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // estado_presup_desc
            // 
            this.estado_presup_desc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ESTADO_PRESUPUESTOBindingSource, "estado_pres_descripcion", true));
            this.estado_presup_desc.Location = new System.Drawing.Point(232, 50);
            this.estado_presup_desc.MaxLength = 50;
            this.estado_presup_desc.Name = "estado_presup_desc";
            this.estado_presup_desc.Size = new System.Drawing.Size(259, 21);
            this.estado_presup_desc.TabIndex = 41;
            // 
            // estado_presup_codigo
            // 
            this.estado_presup_codigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ESTADO_PRESUPUESTOBindingSource, "estado_pres_id", true));
            this.estado_presup_codigo.Location = new System.Drawing.Point(74, 50);
            this.estado_presup_codigo.MaxLength = 15;
            this.estado_presup_codigo.Name = "estado_presup_codigo";
            this.estado_presup_codigo.ReadOnly = true;
            this.estado_presup_codigo.Size = new System.Drawing.Size(81, 21);
            this.estado_presup_codigo.TabIndex = 40;
            // 
            // chAceptado
            // 
            this.chAceptado.AutoSize = true;
            this.chAceptado.Location = new System.Drawing.Point(74, 144);
            this.chAceptado.Name = "chAceptado";
            this.chAceptado.Size = new System.Drawing.Size(291, 17);
            this.chAceptado.TabIndex = 45;
            this.chAceptado.Text = "Este estado establece el presupuesto como ACEPTADO";
            this.chAceptado.UseVisualStyleBackColor = true;
            this.chAceptado.CheckedChanged += new System.EventHandler(this.chAceptado_CheckedChanged);
            this.chAceptado.Click += new System.EventHandler(this.chAceptado_Click);
            // 
            // checkcancelado
            // 
            this.checkcancelado.AutoSize = true;
            this.checkcancelado.Location = new System.Drawing.Point(74, 167);
            this.checkcancelado.Name = "checkcancelado";
            this.checkcancelado.Size = new System.Drawing.Size(298, 17);
            this.checkcancelado.TabIndex = 46;
            this.checkcancelado.Text = "Este estado establece el presupuesto como CANCELADO";
            this.checkcancelado.UseVisualStyleBackColor = true;
            this.checkcancelado.Click += new System.EventHandler(this.checkcancelado_Click);
            // 
            // checkfinalizado
            // 
            this.checkfinalizado.AutoSize = true;
            this.checkfinalizado.Location = new System.Drawing.Point(74, 260);
            this.checkfinalizado.Name = "checkfinalizado";
            this.checkfinalizado.Size = new System.Drawing.Size(298, 17);
            this.checkfinalizado.TabIndex = 48;
            this.checkfinalizado.Text = "Este estado establece el presupuesto como FINALIZADO";
            this.checkfinalizado.UseVisualStyleBackColor = true;
            this.checkfinalizado.Click += new System.EventHandler(this.checkfinalizado_Click);
            // 
            // checkBoxDEFECTO
            // 
            this.checkBoxDEFECTO.AutoSize = true;
            this.checkBoxDEFECTO.Location = new System.Drawing.Point(74, 77);
            this.checkBoxDEFECTO.Name = "checkBoxDEFECTO";
            this.checkBoxDEFECTO.Size = new System.Drawing.Size(283, 17);
            this.checkBoxDEFECTO.TabIndex = 42;
            this.checkBoxDEFECTO.Text = "Este estado establece el presupuesto como DEFECTO";
            this.checkBoxDEFECTO.UseVisualStyleBackColor = true;
            this.checkBoxDEFECTO.Click += new System.EventHandler(this.checkBoxDEFECTO_Click);
            // 
            // checkBoxRevisado
            // 
            this.checkBoxRevisado.AutoSize = true;
            this.checkBoxRevisado.Location = new System.Drawing.Point(74, 100);
            this.checkBoxRevisado.Name = "checkBoxRevisado";
            this.checkBoxRevisado.Size = new System.Drawing.Size(288, 17);
            this.checkBoxRevisado.TabIndex = 43;
            this.checkBoxRevisado.Text = "Este estado establece el presupuesto como REVISADO";
            this.checkBoxRevisado.UseVisualStyleBackColor = true;
            this.checkBoxRevisado.CheckedChanged += new System.EventHandler(this.checkBoxRevisado_CheckedChanged);
            this.checkBoxRevisado.Click += new System.EventHandler(this.checkBoxRevisado_Click);
            // 
            // checkBoxEnviado
            // 
            this.checkBoxEnviado.AutoSize = true;
            this.checkBoxEnviado.Location = new System.Drawing.Point(74, 123);
            this.checkBoxEnviado.Name = "checkBoxEnviado";
            this.checkBoxEnviado.Size = new System.Drawing.Size(282, 17);
            this.checkBoxEnviado.TabIndex = 44;
            this.checkBoxEnviado.Text = "Este estado establece el presupuesto como ENVIADO";
            this.checkBoxEnviado.UseVisualStyleBackColor = true;
            this.checkBoxEnviado.Click += new System.EventHandler(this.checkBoxEnviado_Click);
            // 
            // checkBoxRechazado
            // 
            this.checkBoxRechazado.AutoSize = true;
            this.checkBoxRechazado.Location = new System.Drawing.Point(74, 190);
            this.checkBoxRechazado.Name = "checkBoxRechazado";
            this.checkBoxRechazado.Size = new System.Drawing.Size(299, 17);
            this.checkBoxRechazado.TabIndex = 47;
            this.checkBoxRechazado.Text = "Este estado establece el presupuesto como RECHAZADO";
            this.checkBoxRechazado.UseVisualStyleBackColor = true;
            this.checkBoxRechazado.CheckedChanged += new System.EventHandler(this.checkBoxRechazado_CheckedChanged);
            this.checkBoxRechazado.Click += new System.EventHandler(this.checkBoxRechazado_Click);
            // 
            // checkBoxMesSguiente
            // 
            this.checkBoxMesSguiente.AutoSize = true;
            this.checkBoxMesSguiente.Location = new System.Drawing.Point(74, 213);
            this.checkBoxMesSguiente.Name = "checkBoxMesSguiente";
            this.checkBoxMesSguiente.Size = new System.Drawing.Size(313, 17);
            this.checkBoxMesSguiente.TabIndex = 49;
            this.checkBoxMesSguiente.Text = "Este estado establece el presupuesto como MES SIGUIENTE";
            this.checkBoxMesSguiente.UseVisualStyleBackColor = true;
            this.checkBoxMesSguiente.Click += new System.EventHandler(this.checkBoxMesSguiente_Click);
            // 
            // checkBoxprobable
            // 
            this.checkBoxprobable.AutoSize = true;
            this.checkBoxprobable.Location = new System.Drawing.Point(74, 238);
            this.checkBoxprobable.Name = "checkBoxprobable";
            this.checkBoxprobable.Size = new System.Drawing.Size(288, 17);
            this.checkBoxprobable.TabIndex = 50;
            this.checkBoxprobable.Text = "Este estado establece el presupuesto como PROBABLE";
            this.checkBoxprobable.UseVisualStyleBackColor = true;
            this.checkBoxprobable.Click += new System.EventHandler(this.checkBoxprobable_Click);
            // 
            // frmEstadoPresup
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 340);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmEstadoPresup.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmEstadoPresup";
            this.Text = "Estado de presupuestos";
            this.Titulo = "Estado de presupuestos";
            this.Load += new System.EventHandler(this.frmEstadoPresup_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEstadoPresup_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingNavigator)).EndInit();
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_ESTADO_PRESUPUESTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PRESUPUESTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPresupuestoDS)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
