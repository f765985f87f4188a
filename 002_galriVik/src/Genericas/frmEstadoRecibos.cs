/*
 * Maintains the list of receipt states: Load fills estadoReciboDS through
 * EstadoRecibosCN.cargarTodos, a read-only grid shows the rows, and a name box and check boxes
 * below edit the current row. Name and "can pay" are bound to the dataset and written back with
 * EstadoRecibosCN.guradarEstados. The default-on-issue and returned flags are not bound; they are
 * read from and written to an ErpEstadoRecibo object loaded by estado_id. _bCambioEstado tracks
 * pending edits and drives the prompts on moving, cancelling and closing. modo_nuevo marks an
 * unsaved new row and, through barraMenu, changes which toolbar buttons are shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;

using TiendaNegocio;
using BusinessObjects;

namespace galriVik.Genericas
{
	   public partial class frmEstadoRecibos : ControlFormulario.FormBase
    {

        #region Variables y constantes

        EstadoReciboDS estadoReciboDS;

		#endregion // Variables y constantes

		#region Variables

		/// <summary>
		/// Set when a column really changes or a new row is started, and cleared after any save,
		/// cancel or reject; while true, moving to another row or closing the form prompts the
		/// user.
		/// </summary>
		private Boolean _bCambioEstado = false;
		/// <summary>
		/// True from the moment a new row is added until it is saved or cancelled; the prompts and
		/// the key handler branch on it.
		/// </summary>
		public Boolean modo_nuevo = false;

		#endregion // Variables
		
		#region Inicializar Form

		public frmEstadoRecibos()
		{
			InitializeComponent();
		}

		#endregion // Inicializar Form

		#region Barra de Menu

        /// <summary>
        /// In new mode the add, delete, first and previous buttons are hidden; otherwise they are
        /// shown. Save is hidden whenever the count label reads "de 0", which is the navigator's
        /// "de {0}" format with zero rows, so this test relies on that exact text.
        /// </summary>
        private void barraMenu(Boolean nuevo)
        {

            if (nuevo)
            {
                this.bindingNavigatorAddNewItem.Visible = false;
                this.bindingNavigatorDeleteItem.Visible = false;
                this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible = true;
                this.bindingNavigatorMoveFirstItem.Visible = false;
                this.bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {

                this.bindingNavigatorAddNewItem.Visible = true;
                this.bindingNavigatorDeleteItem.Visible = true;
                this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible = true;
                this.bindingNavigatorMoveFirstItem.Visible = true;
                this.bindingNavigatorMovePreviousItem.Visible = true;
            }
            if (eRP_ESTADO_RECIBOBindingNavigator.CountItem.Text == "de 0")
            {
                this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible = false;
            }
        }

		#endregion // Barra de Menu
		
		#region Eventos del Formulario

		/// <summary>
		/// Para inicializar un nuevo registro en la vista
		/// </summary>
		private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
		{
			// The button is the navigator's AddNewItem, so the BindingNavigator adds the row
			// itself; this handler only enters new mode and marks the form as changed.
			this.modo_nuevo = true;
            barraMenu(modo_nuevo);
		    _bCambioEstado = true;

		}

		/// <summary>
		/// Para eliminar la vista actual
		/// </summary>
		private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
		{
            // The navigator's DeleteItem is null, so rows are removed only here. In both branches
            // the flag is cleared before RemoveCurrent, so the PositionChanged raised by the
            // removal does not ask to save.
            if (eRP_ESTADO_RECIBOBindingSource.Current == null) return;

		    // For an unsaved new row, the row is removed without calling guradarEstados.
		    if (this.modo_nuevo)
		    {
		        if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado ?", "Cancelar Alta",
		                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
		        {
		            this.Cursor = Cursors.WaitCursor;
		            if (eRP_ESTADO_RECIBOBindingSource.Current != null)
		            {
		                eRP_ESTADO_RECIBOBindingSource.EndEdit();
		                _bCambioEstado = false;
		                eRP_ESTADO_RECIBOBindingSource.RemoveCurrent();
		                this.Focus();
		                eRP_ESTADO_RECIBOBindingSource.ResetBindings(false);
		                this.modo_nuevo = false;
		                barraMenu(modo_nuevo);
		            }
		            this.Cursor = Cursors.Default;
		        }
		    }
		    else
		    {
		        if (MessageBox.Show("¿ Desea eliminar el estado seleccionado ?", "Eliminar Marca",
		                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
		        {
		            this.Cursor = Cursors.WaitCursor;
		            if (eRP_ESTADO_RECIBOBindingSource.Current != null)
		            {
		                eRP_ESTADO_RECIBOBindingSource.EndEdit();
		                _bCambioEstado = false;
		                eRP_ESTADO_RECIBOBindingSource.RemoveCurrent();
		                // Passes the removal to guradarEstados right away, so a confirmed delete
		                // does not wait for the save button.
		                EstadoRecibosCN.guradarEstados(this.estadoReciboDS);
		                this.Focus();
		                eRP_ESTADO_RECIBOBindingSource.ResetBindings(false);
		                this.modo_nuevo = false;
		                barraMenu(modo_nuevo);
		            }
		            this.Cursor = Cursors.Default;
		        }
		    }
		}




        /// <summary>
        /// Called by the save handler after the dataset has been passed to guradarEstados. It
        /// stores the two unbound flags on the ErpEstadoRecibo whose key matches the current row's
        /// estado_id.
        /// </summary>
        private void GuardarDatosbusiness()
        {

            if (eRP_ESTADO_RECIBOBindingSource.Current == null) return;

            EstadoReciboDS.ERP_ESTADO_RECIBORow er_auxiliar =
                    (EstadoReciboDS.ERP_ESTADO_RECIBORow)(((DataRowView)this.eRP_ESTADO_RECIBOBindingSource.Current).Row);


            ErpEstadoRecibo bo_estados = new ErpEstadoRecibo();
            bo_estados.LoadByPrimaryKey(er_auxiliar.estado_id);
            // Rejects any two of the three boxes together. Example: default and "can pay" both
            // checked gives a message and clears default and returned. Because the assignments
            // below still run, both flags are then saved as false.
            if (checkBoxDefecto.Checked == true && estado_puede_pagarCheckBox.Checked == true || checkBoxDefecto.Checked == true && checkBoxDevuelto.Checked == true || checkBoxDevuelto.Checked == true && estado_puede_pagarCheckBox.Checked == true)
            {

                MessageBox.Show(
                    "Imposible realizar la operación, No se puede combinar los estados, marca como máximo una casilla");
                checkBoxDefecto.Checked = false;
                checkBoxDevuelto.Checked = false;
            }
            else if (checkBoxDefecto.Checked == true)
            {

                // When only default is checked, every state returned by LoadAll has its default
                // flag cleared and saved first. bo_estados then sets it below, leaving this state
                // as the one marked default.
                ErpEstadoReciboCollection coleccion_estados = new ErpEstadoReciboCollection();
                coleccion_estados.LoadAll();
                foreach (var bo_estado in coleccion_estados)
                {
                    bo_estado.EstadoDefectoRecibo = false;

                }
                coleccion_estados.Save();
            }
            bo_estados.EstadoDevolucion = checkBoxDevuelto.Checked;
            bo_estados.EstadoDefectoRecibo = checkBoxDefecto.Checked;
            bo_estados.Save();


        }

		/// <summary>
		/// Para guardar los datos de la vista
		/// </summary>
        private void eRP_ESTADO_RECIBOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate runs estado_nombreTextBox_Validated, which hides the save button for a
            // blank name. The Visible test then blocks the save, so the button's visibility acts
            // as the validity flag. The context menu and the closing prompt also come through
            // here.
            this.Validate();
            this.Cursor = Cursors.WaitCursor;
            estado_nombreTextBox.Focus();
            if (this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible)
            {
                
                // EndEdit commits the grid and box edits to the row before the dataset is handed
                // over. The business flags are written after it.
                eRP_ESTADO_RECIBOBindingSource.EndEdit();
                EstadoRecibosCN.guradarEstados(this.estadoReciboDS);
                GuardarDatosbusiness();
                this.Focus();
                _bCambioEstado = false;
                this.modo_nuevo = false;
                barraMenu(modo_nuevo);
            }
            else
            {
                estado_nombreTextBox.Focus();
            }
          
            this.Cursor = Cursors.Default;
        }

		#endregion // Eventos del Formulario

		#region Eventos de DataSet

		/// <summary>
		/// Marks the form as changed only when Funciones.IgualValorOriginalDataRow reports that the
		/// proposed value differs from the row's original. Setting a field back to its stored value
		/// does not mark it.
		/// </summary>
		private void ERP_ESTADO_RECIBO_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Row != null) 
			{
				e.Row.EndEdit();
				if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
				{
                    _bCambioEstado = true;
				}
			}
		}

		#endregion // Eventos de DataSet

		#region Eventos de Binding

		/// <summary>
		/// Carga inicial vista
		/// </summary>
		private void frmEstadoRecibos_Load(object sender, EventArgs e)
		{
		    // The ColumnChanged handler is attached after cargarTodos, so filling the table at
		    // load time does not mark the form as changed.
		    this.Cursor = Cursors.WaitCursor;
		    EstadoRecibosCN.cargarTodos(this.estadoReciboDS);

		    this.estadoReciboDS.ERP_ESTADO_RECIBO.ColumnChanged += ERP_ESTADO_RECIBO_ColumnChanged;

		    barraMenu(modo_nuevo);

		    this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// In new mode the form closes whatever the answer; OK also rejects the table's pending
		/// changes. Otherwise, with pending edits, OK saves through the save handler, or cancels
		/// the close and refocuses the name when save is hidden, as it is for a blank name.
		/// </summary>
		private void frmEstadoRecibos_FormClosing(object sender, FormClosingEventArgs e)
		{
		    if (this.modo_nuevo)
		    {
		        if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado ?", "Cancelar Alta",
		                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
		        {
		            this.Cursor = Cursors.WaitCursor;
		            _bCambioEstado = false;
		            this.eRP_ESTADO_RECIBOBindingSource.EndEdit();
		            estadoReciboDS.ERP_ESTADO_RECIBO.RejectChanges();
		            this.Cursor = Cursors.Default;
		            e.Cancel = false;
		        }
		        else
		            e.Cancel = false;
		    }
		    else
		    {
		        if (_bCambioEstado)
		        {
		            if (
		                MessageBox.Show("¿ Desea guardar los cambios efectuados en el estado seleccionado ?", "Guardar Cambios",
		                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
		            {
		                //Guardo
		                estado_nombreTextBox.Focus();
		                if (eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible)
		                {
		                    eRP_ESTADO_RECIBOBindingNavigatorSaveItem_Click(sender, e);
		                    e.Cancel = false;
		                }
		                else
		                {
		                    estado_nombreTextBox.Focus();
		                    e.Cancel = true;
		                }
		            }
		            else
		                e.Cancel = false;
		        }
		    }
		}

		#endregion // Eventos de Binding

		#region Eventos de Botones

		/// <summary>
		/// This runs after the move, so the prompt is about pending edits in the table, not only
		/// the row just left. Cancel calls RejectChanges on the whole table, and the flag is
		/// cleared either way.
		/// </summary>
		private void eRP_ESTADO_RECIBOBindingSource_PositionChanged(object sender, EventArgs e)
		{
			if (_bCambioEstado)
			{
				// Grabo los cambios de la Fila
				this.eRP_ESTADO_RECIBOBindingSource.EndEdit();

			    if (MessageBox.Show("Los datos del estado cambiaron, ¿Desea confirmar los cambios?",
			                        "Datos Estado", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
			        DialogResult.OK)
			    {
			        EstadoRecibosCN.guradarEstados(this.estadoReciboDS);
			    }
			    else
			    {
			        if (eRP_ESTADO_RECIBOBindingSource.Current != null)
			        {
			            this.estadoReciboDS.ERP_ESTADO_RECIBO.RejectChanges();
			        }
			    }
			    _bCambioEstado = false;
			}
		}

		/// <summary>
		/// Escape closes the form, which goes through the FormClosing prompts. The other keys come
		/// from KeyData and each sets Handled so it is not processed again.
		/// </summary>
		private void frmEstadoRecibos_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}

			// This key cancels rather than inserts. In new mode it rejects the unsaved row;
			// otherwise it rejects pending edits, but only if the form is marked as changed.
			if (e.KeyCode == KeyData.tinserta) 
			{
				if(this.modo_nuevo)
				{
					//Cancelar Inserción
					if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
					{
						this.Cursor = Cursors.WaitCursor;
						_bCambioEstado = false;
						this.eRP_ESTADO_RECIBOBindingSource.EndEdit();
						estadoReciboDS.ERP_ESTADO_RECIBO.RejectChanges();
						this.modo_nuevo = false;
						barraMenu(modo_nuevo);
						this.Cursor = Cursors.Default;
					}
					e.Handled = true;
					return;
				}
				else
				{
					//Cancelar Cambios
                    if (this._bCambioEstado)
                    {
                        if (MessageBox.Show("¿ Desea cancelar los cambios realizados en el estado seleccionado ?", "Cancelar cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            _bCambioEstado = false;
                            this.eRP_ESTADO_RECIBOBindingSource.EndEdit();
                            estadoReciboDS.ERP_ESTADO_RECIBO.RejectChanges();
                            this.modo_nuevo = false;
                            barraMenu(modo_nuevo);
                            this.Cursor = Cursors.Default;
                        }
                        e.Handled = true;
                        return;
                    }
                }
            }
			else if (e.KeyCode == KeyData.tguarda && !e.Control)
			{
                this.estado_nombreTextBox.Focus();
				if (this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible)
				{
					//Guardar
					this.eRP_ESTADO_RECIBOBindingNavigatorSaveItem_Click(sender, new EventArgs());
				}
				else
				{
					this.estado_nombreTextBox.Focus();
				}
				e.Handled = true;
			}
			else if (e.KeyCode == KeyData.trefrescar && !modo_nuevo)
			{
				// Refrescar
                if (eRP_ESTADO_RECIBOBindingSource.Current != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    int estado_id = ((EstadoReciboDS.ERP_ESTADO_RECIBORow)
                                     (((DataRowView) eRP_ESTADO_RECIBOBindingSource.Current).Row)).estado_id;
                    EstadoRecibosCN.cargarTodos(this.estadoReciboDS);
                    if (estadoReciboDS.ERP_ESTADO_RECIBO.FindByestado_id(estado_id) != null)
                    {
                        _bCambioEstado = false;
                        eRP_ESTADO_RECIBOBindingSource.Position =
                            eRP_ESTADO_RECIBOBindingSource.Find(estadoReciboDS.ERP_ESTADO_RECIBO.estado_idColumn.ColumnName,
                                                         estado_id);
                    }
                    else
                    {
                        eRP_ESTADO_RECIBOBindingSource.ResetBindings(true);
                    }
                    this.Cursor = Cursors.Default;
                }
			    _bCambioEstado = false;
				this.modo_nuevo = false;
				barraMenu(modo_nuevo);
				e.Handled = true;
				
			}
			else if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
			{
				//Eliminar
				bindingNavigatorDeleteItem_Click(sender, new EventArgs());
				e.Handled = true;

			}
			else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
			{
				//Insertar
				eRP_ESTADO_RECIBOBindingSource.AddNew();
				_bCambioEstado = true;
				this.modo_nuevo = true;
				barraMenu(modo_nuevo);
				e.Handled = true;
			}
        } 

		#endregion // Eventos de Botones

		#region Validaciones

        /// <summary>
        /// A name that is empty or only spaces, such as "  ", trims to length 0. That hides save
        /// and keeps focus in the box, which blocks every save path that checks the button.
        /// </summary>
        private void estado_nombreTextBox_Validated(object sender, EventArgs e)
        {
            if (estado_nombreTextBox.Text.Trim().Length > 0)
            {
                eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible = true;
            }
            else
            {
                eRP_ESTADO_RECIBOBindingNavigatorSaveItem.Visible = false;
                this.estado_nombreTextBox.Focus();
            }
        }

		#endregion // Validaciones

        /// <summary>
        /// Sets "can pay" to true on every selected row, since full-row selection allows several,
        /// then runs the normal save handler. That handler only saves when the save button is
        /// visible.
        /// </summary>
        private void sePuedePagarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in eRP_ESTADO_RECIBODataGridView.SelectedRows)
            {
                r.Cells[estadoReciboDS.ERP_ESTADO_RECIBO.estado_puede_pagarColumn.ColumnName].Value = true;
            }
            eRP_ESTADO_RECIBOBindingNavigatorSaveItem_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Same as the menu item above, but sets the value to false.
        /// </summary>
        private void noSePuedePagarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in eRP_ESTADO_RECIBODataGridView.SelectedRows)
            {
                r.Cells[estadoReciboDS.ERP_ESTADO_RECIBO.estado_puede_pagarColumn.ColumnName].Value = false;
            }
            eRP_ESTADO_RECIBOBindingNavigatorSaveItem_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Close raises FormClosing, so the same prompts for a new row or pending edits apply here.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the two unbound boxes from the stored ErpEstadoRecibo with this estado_id, and
        /// nulls become false. Unsaved ticks in these boxes are therefore replaced whenever the
        /// current row changes.
        /// </summary>
        private void eRP_ESTADO_RECIBOBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (eRP_ESTADO_RECIBOBindingSource.Current != null)
            {
                EstadoReciboDS.ERP_ESTADO_RECIBORow er_auxiliar =
                    (EstadoReciboDS.ERP_ESTADO_RECIBORow)(((DataRowView)this.eRP_ESTADO_RECIBOBindingSource.Current).Row);

 
                ErpEstadoRecibo bo_estados = new ErpEstadoRecibo();
                bo_estados.LoadByPrimaryKey(er_auxiliar.estado_id);
                checkBoxDefecto.Checked = bo_estados.EstadoDefectoRecibo.GetValueOrDefault();
                checkBoxDevuelto.Checked = bo_estados.EstadoDevolucion.GetValueOrDefault();
            }
        }

        private void checkBoxDefecto_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void estado_puede_pagarCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

	}
}
