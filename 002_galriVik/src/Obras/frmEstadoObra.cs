using System;
using System.Windows.Forms;
using TiendaDatos ;
using TiendaNegocio;
using TiendaComun;
using System.Data;

namespace galriVik.Obras
{
    public partial class frmEstadoObra : ControlFormulario.FormBase 
    {
        /// <summary>
        /// Id of the status to show when the form opens. A value of 0 or an id that is not found
        /// opens the form on a new blank record.
        /// </summary>
        int m_sEstadoPresupuesto = 0;
        /// <summary>
        /// True while there are edits that have not been saved. It is set by column changes and by
        /// adding a row, and cleared by save, cancel and delete.
        /// </summary>
        bool _bCambioEstadoPresupuesto = false;
        /// <summary>
        /// True while the current row is new and has not been saved. Callers may set it before the
        /// form is shown to choose the initial menu layout.
        /// </summary>
        public bool modo_nuevo =false;

        public frmEstadoObra()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This event is declared here but is raised only through oncambioDatos.
        /// </summary>
        public event EventHandler cambioDatos;

        // The event invoker.
        protected virtual void oncambioDatos(EventArgs e)
        {
            // if there are any listners, Raise the event
            if (cambioDatos != null)
                cambioDatos(this, e);
        }

        //Establece los valores de visualizacion del menu. 
        // ''' <param name="nuevo" >'Boolean que indica si estamos en modo nuevo.</param>
        // ''' <remarks>Establece los valores de visualizacion del menu.</remarks>
        void barraMenu(bool nuevo)
        {
            //Si estamos en establecer los valores del menu en modo nuevo:
            if (nuevo)
            {
                //Los botones de eliminar y guardar son visibles.
                //Los botones de moverse son invisibles.
                this.bindingNavigatorAddNewItem.Visible = false;
                // In new mode the delete button works as "cancel the addition".
                this.bindingNavigatorDeleteItem.Visible = true;
                this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = true;
                // The backward navigation buttons are hidden so the user cannot leave the unsaved
                // row this way. The forward buttons are not touched here.
                this.bindingNavigatorMoveFirstItem.Visible = false;
                this.bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            { //En caso contrario.
                //El boton de aniadir es visible.
                //El boton de eliminar y guardar son visibles.
                //Los botones de moverse son visibles.
                this.bindingNavigatorAddNewItem.Visible = true;
                // Outside new mode, delete removes the current stored status after a usage check.
                this.bindingNavigatorDeleteItem.Visible = true;
                this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = true;
                // These buttons restore the backward navigation that was hidden in new mode.
                this.bindingNavigatorMoveFirstItem.Visible = true;
                this.bindingNavigatorMovePreviousItem.Visible = true;
            }
        }

        /// <summary>
        /// Raised after a save or a delete, so that other forms can reload their status lists.
        /// </summary>
        public event EventHandler CambioDatosEstadoPresupuesto;

        // The event invoker.
        protected virtual void onCambioDatosEstadoPresupuesto(EventArgs e)
        {
            // if there are any listners, Raise the event
            if (CambioDatosEstadoPresupuesto != null)
                CambioDatosEstadoPresupuesto(this, e);
        }


        /// <summary>
        /// Opens the form positioned on the status with this id.
        /// </summary>
        public frmEstadoObra(int iEstadoPresupuesto)
        {
            this.InitializeComponent();
            // This id is only read later, in the Load handler.
            m_sEstadoPresupuesto = iEstadoPresupuesto;
        }

        #region Eventos
        /// <summary>
        /// The ColumnChanged handler is attached after cargarTodos, so loading the rows does not
        /// mark the form as changed. If the requested id is not in the table, the form opens on a
        /// new empty row.
        /// </summary>
        private void frmEstadoObra_Load(object sender, System.EventArgs e)
        {
            //Cambiamos el cursor a espera,
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            //Cargamos el Dataset de los estados..
            EstadoObrasCN.cargarTodos(this.estadoObrasDS1);

            //Asociamos el BindingSource con su origen de datos.
            this.ERP_ESTADO_OBRABindingSource.DataSource = this.estadoObrasDS1;

            //Se añade un manejador, para cuando cambie el valor de una fila .
            this.estadoObrasDS1.ERP_ESTADO_OBRA.ColumnChanged += new DataColumnChangeEventHandler(ERP_EstadoPresupuesto_ColumnChanged);

            // Buscamos la incidencia, podría no existir
            if (this.estadoObrasDS1.ERP_ESTADO_OBRA.FindByestObra_id(this.m_sEstadoPresupuesto) != null)
            { //Si existe la incidencia.
                //Nos situamos en la posición deseada:
                this.ERP_ESTADO_OBRABindingSource.Position = this.ERP_ESTADO_OBRABindingSource.Find(this.estadoObrasDS1.ERP_ESTADO_OBRA.estObra_idColumn.ColumnName, this.m_sEstadoPresupuesto);
            }
            else
            {
                //añadimos un nuevo estado:
                this.ERP_ESTADO_OBRABindingSource.AddNew();

                //Hacemos que en el caso de abandonar la operación, se pregunte si quiere salvar los cambios. 
                this._bCambioEstadoPresupuesto = true;
            }

            //Establecemos los permisos de los botones de la barra
            //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
            barraMenu(this.modo_nuevo);

            //Restauramos el cursor por defecto.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The code box becomes editable only here, because the id of a new status is typed by the
        /// user.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Focus is set before AddNew, so whatever the code box held is committed to the
            // previous row first.
            this.estado_obra_codigo.Focus();
            //Se desactiva el boton guardar.
            eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = false;

            //Hacemos que el codigo del estado sea editable
            this.estado_obra_codigo.ReadOnly = false;

            //Añadimos un nuevo registro
            ERP_ESTADO_OBRABindingSource.AddNew();

            //Hacemos que en el caso de abandonar la operación, se pregunte si quiere salvar los cambios. 
            _bCambioEstadoPresupuesto = true;

            //Establecemos que estamos en modo nuevo.
            modo_nuevo = true;

            //Hacemos editable el codigo del estado
            this.estado_obra_codigo.ReadOnly = false;

            //Establecemos los permisos de los botones de la barra
            //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
            barraMenu(modo_nuevo);
        }

        /// <summary>
        /// The exit button closes the form without saving.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closing does not save. Any unsaved change in estadoObrasDS1 is discarded along with
            // the form.
            this.Close();

        }

        /// <summary>
        /// Validate() runs first so that the bound controls write their text into the row. The
        /// description check then reads the text box itself, and a blank or space-only description
        /// stops the save before anything is stored.
        /// </summary>
        private void eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            //forzamos la validación
            this.Validate();

            // comprobamos que el campo descripción esté relleno
            if (this.estado_obra_desc.Text.Trim().Length == 0)
            {
                // Description is the only required field. The code is not checked here.
                MessageBox.Show("La descripción es campo obligatorio.", "Nuevo Estado de Obra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The cursor has not been changed yet, so returning here needs no restore.
                return;
            }

            //Cambiamos el cursor a espera,
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // guarda los datos del dataset
            try
            {
                //Comprobamos que el botón guardar es visible.
                if (this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible)
                {
                    // EndEdit commits the pending edit of the current row into the DataSet.
                    // Without it, the last typed value would stay in the binding and would not
                    // reach guradarEstados.
                    this.ERP_ESTADO_OBRABindingSource.EndEdit();
                    // This persists every pending change in estadoObrasDS1, not only the current
                    // row, so earlier additions or removals are saved here too.
                    EstadoObrasCN.guradarEstados(estadoObrasDS1);

                    // Notificamos al formulario que se han cambiado los datos.
                    onCambioDatosEstadoPresupuesto(e);

                    // Focus returns to the form so that the shortcut keys keep reaching the KeyUp
                    // handler.
                    this.Focus();

                    //Marcamos a false que no se han producido cambios.
                    this._bCambioEstadoPresupuesto = false;

                    //Marcamos a false, que no estamos en modo nuevo.
                    this.modo_nuevo = false;

                    //Establecemos los permisos de los botones de la barra
                    //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
                    barraMenu(modo_nuevo);
                }
            }
            catch (Exception ex)
            {
                // On failure the flags and the menu keep their pre-save state, so the user can
                // correct the data and save again.
                MessageBox.Show("Error : " + ex.Message);
            }
            
            //Restauramos el cursor por defecto.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Any change to a column value of ERP_ESTADO_OBRA comes through here, whether typed in a
        /// bound control or set from code.
        /// </summary>
        private void ERP_EstadoPresupuesto_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            //Si hay fila:
            if (e.Row != null)
            {
                //Ponemos a true, si estamos modificando un registro.
                e.Row.EndEdit();
                // Only a value that differs from the row's original version marks the form as
                // changed, so typing a value and then restoring it leaves the flag as it was.
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                    this._bCambioEstadoPresupuesto = true;
            }
        }

        /// <summary>
        /// Both branches ask for confirmation first. Cancel leaves the data and the mode unchanged.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // In new mode the current row has never been stored. Deleting it only drops the row
            // from the binding, and nothing is sent to the data layer.
            if (modo_nuevo)
            {
                //Si se realizan cambios en la línea, preguntamos para eliminar la nueva fila.
                if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado  ?", "Cancelar alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    //Cambiamos el cursor a espera,
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    //Finalizamos la edición actual.
                    this.ERP_ESTADO_OBRABindingSource.EndEdit();

                    //Si la posición no es nula:
                    if (ERP_ESTADO_OBRABindingSource.Current != null)
                    {
                        //Reestablecemos que no se han realizado cambios.
                        this._bCambioEstadoPresupuesto = false;

                        //Eliminamos la línea actual
                        this.ERP_ESTADO_OBRABindingSource.RemoveCurrent();

                        // Notificamos al formulario que se han cambiado los datos.
                        onCambioDatosEstadoPresupuesto(e);

                        // Focus returns to the form so that the shortcut keys keep reaching the
                        // KeyUp handler.
                        this.Focus();

                        //Reseteamos los datos
                        this.ERP_ESTADO_OBRABindingSource.ResetBindings(true);

                        //Marcamos a false que estamos en el modo nuevo.
                        this.modo_nuevo = false;

                        //Establecemos los permisos de los botones de la barra
                        //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
                        barraMenu(modo_nuevo);
                    }

                    //Restauramos el cursor por defecto.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    
                }
            }
            else
            {
                // A stored status is removed only when ObrasCN.ExisteEstado reports that no job
                // uses the code shown in estado_obra_codigo. That code is parsed as an int, so the
                // text must hold a whole number.
                if (MessageBox.Show("Se eliminará el estado seleccionado,¿Desea continuar?", "Eliminar estado", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    //Cambiamos el cursor a espera,
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    //Finalizamos la edición actual.
                    this.ERP_ESTADO_OBRABindingSource.EndEdit();

                    //Comprobamos si ya usamos el código del forma
                    if (TiendaNegocio.ObrasCN.ExisteEstado(int.Parse(estado_obra_codigo.Text)) == false)
                    {
                        //Si la posición no es nula:
                        if (ERP_ESTADO_OBRABindingSource.Current != null)
                        {
                            //Reestablecemos que no se han realizado cambios.
                            this._bCambioEstadoPresupuesto = false;

                            //Eliminamos la linea actual
                            this.ERP_ESTADO_OBRABindingSource.RemoveCurrent();

                            // The removal is persisted at once, so a confirmed delete of a stored
                            // status is never left pending for a later save.
                            TiendaNegocio.EstadoObrasCN.guradarEstados(estadoObrasDS1);

                            // Notificamos al formulario que se han cambiado los datos.
                            onCambioDatosEstadoPresupuesto(e);

                            // Ponemos el focus
                            this.Focus();

                            //Reseteamos.
                            this.ERP_ESTADO_OBRABindingSource.ResetBindings(true);

                            //Marcamos a false que estamos en el modo nuevo.
                            this.modo_nuevo = false;

                            //Establecemos los permisos de los botones de la barra
                            //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
                            barraMenu(modo_nuevo);
                        }
                    }
                    else
                    {
                        //Mostramos el mensaje.
                        MessageBox.Show("El Estado de Presupuesto no puede ser eliminado ya que está siendo usado");
                    }

                    //Restauramos el cursor por defecto.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
              
            }
        }

        /// <summary>
        /// The form receives keys before its controls only when the base form has KeyPreview set.
        /// Enter and Down move forward one control, and Up moves back one.
        /// </summary>
        private void frmEstadoObra_KeyUp(object sender, KeyEventArgs e)
        {
            // inicio y fin de control
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            { e.Handled = true; mcontrol(1); }
            // Up moves focus back one control. The key is marked as handled so it does not also
            // reach the focused control.
            if (e.KeyCode == Keys.Up)
            { e.Handled = true; mcontrol(-1); }
            // Escape closes the form without any prompt.
            if (e.KeyCode == Keys.Escape)
            { // salir
                // Escape closes the form without any prompt, just like the exit button.
                this.Close();
            }
            //Si pulso la combinación de teclas para insertar un nuevo registro.
            if (e.KeyCode == KeyData.tinserta && this.bindingNavigatorDeleteItem.Visible)
            {
                //Si estamos en modo nuevo, preguntamos si se desea dar de baja la nueva línea.
                if (modo_nuevo)
                {
                    //Si se realizan cambios en la línea, preguntamos para eliminar la nueva fila.
                    if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //Reestablecemos que no se han realizado cambios.
                        this._bCambioEstadoPresupuesto = false;

                        //Finalizamos la edición actual.
                        this.ERP_ESTADO_OBRABindingSource.EndEdit();

                        //Rechazamos los cambios en el dataset.
                        estadoObrasDS1.ERP_ESTADO_OBRA.RejectChanges();

                        //Marcamos a false que estamos en el modo nuevo.
                        this.modo_nuevo = false;

                        //Establecemos los permisos de los botones de la barra
                        //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
                        barraMenu(this.modo_nuevo);

                        //Reestablecemos que no se han realizado cambios.
                        this._bCambioEstadoPresupuesto = false;
                    }

                    //Finalizamos la  operación.
                    e.Handled = true;
                }
                //En caso contrario, preguntamos para cancelar los cambios hehco a la línea.
                else
                {
                    //Si se realizan cambios en la línea, preguntamos para eliminar la nueva fila.
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //Reestablecemos que no se han realizado cambios.
                        this._bCambioEstadoPresupuesto = false;

                        //Finalizamos la edición actual.
                        this.ERP_ESTADO_OBRABindingSource.EndEdit();

                        //Rechazamos los cambios en el dataset.
                        estadoObrasDS1.ERP_ESTADO_OBRA.RejectChanges();

                        //Marcamos a false que estamos en el modo nuevo.
                        this.modo_nuevo = false;

                        //Establecemos los permisos de los botones de la barra
                        //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
                        barraMenu(this.modo_nuevo);

                        //Reestablecemos que no se han realizado cambios.
                        this._bCambioEstadoPresupuesto = false;

                    }

                    //Finalizamos la  operación.
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == KeyData.tguarda && this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible && !e.Control)
            {
                // Moving focus off the field being edited lets its binding push the typed value to
                // the row before the save reads it.
                estado_obra_desc.Focus();
                // The save handler runs only while the save button is visible. While a record is
                // being added through the button, the button is hidden, so F3 does nothing in that
                // state.
                if (eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible)
                    this.eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click(sender, new System.EventArgs());

                //Finalizamos la  operación.
                e.Handled = true;
            }
            //Si pulsamos la combinación de teclas, para eliminar un estado
            else if (e.KeyCode == KeyData.telimina & this.bindingNavigatorDeleteItem.Visible)
            {
                //LLamamos al evento.
                this.bindingNavigatorDeleteItem_Click(sender, new System.EventArgs());

                //Finalizamos la  operación.
                e.Handled = true;
            }
            //Si pulsamos la combinación de teclas para crear un nuevo un registro:
            else if (e.KeyCode == KeyData.tnuevo && this.bindingNavigatorAddNewItem.Visible)
            {
                //Añadimos un nuevo registro
                this.ERP_ESTADO_OBRABindingSource.AddNew();

                //Reestablecemos que se han realizado cambios.
                this._bCambioEstadoPresupuesto = true;

                //Marcamos a true que estamos en el modo nuevo.
                this.modo_nuevo = true;

                //Establecemos los permisos de los botones de la barra
                //Establecemos los valores de visualizacion del menu se le pasa si estamos ante una adicion.
                barraMenu(this.modo_nuevo);

                //Finalizamos la  operación.
                e.Handled = true;
            }
        }

       
        #endregion
    }
}
