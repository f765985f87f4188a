/*
 * Edits product-type rows of a TipoProductoDS through a BindingSource on its ERP_TIPO_PRODUCTO
 * table, with three text boxes and a checkbox bound to that table's columns. Load fills the
 * dataset through TipoProductoCN, then moves to the row whose id was passed in, or adds a new row
 * if there is none. Two flags drive the form: _bCambioTipoProducto marks unsaved edits and
 * modo_nuevo marks an add in progress, and barraMenu sets toolbar buttons from modo_nuevo. Saves
 * and deletions go through TipoProductoCN.ActualizarDatos and raise CambioDatosTipoProducto.
 * Cancelling calls RejectChanges on the whole table. Moving to another row, closing and the
 * keyboard shortcuts ask for confirmation when either flag is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
	public class frmNuevoTipoProducto : ControlFormulario.FormBase
	{
		/// <summary>
		/// Cleared after every save, delete, cancel, reload and row change, so a later prompt only
		/// covers edits made since then.
		/// </summary>
		private Boolean _bCambioTipoProducto = false; //Para indicar que se he modificado algunos de los datos de la ventana
		/// <summary>
		/// Id of the row to show on Load; the parameterless constructor leaves it at 0, and Load
		/// adds a new row when no row has this id.
		/// </summary>
		private int m_iTipoProductoId;

		/// <summary>
		/// Being public, it can be set before the form is shown; Load passes its value straight to
		/// barraMenu.
		/// </summary>
		public bool modo_nuevo=false;
		/// <summary>
		/// Read once when the form is built; when true, Enter is not turned into Tab.
		/// </summary>
		private bool trinfinity = ControlFormulario.KeyData.Trinfinity;		
		private TipoProductoDS tipoProductoDS;
		
		/// <summary>
		/// Raised after a save or a deletion.
		/// </summary>
		public event EventHandler CambioDatosTipoProducto;
		private BindingSource eRP_TIPO_PRODUCTOBindingSource;
		private BindingNavigator eRP_TIPO_PRODUCTOBindingNavigator;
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
		private ToolStripButton eRP_TIPO_PRODUCTOBindingNavigatorSaveItem;
		private TextBox tipoProducto_CodigoTextBox;
		private TextBox tipoProducto_nombreTextBox;
		private TextBox tipoProducto_ObservacionTextBox;
		private ErrorProvider errorVentana;
		private CheckBox tipoProducto_controlaStockCheckBox;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton bSalir;
		/// <summary>
		/// Delete stays visible in both modes; new mode hides Add, Save, First and Previous.
		/// Callers that validate the code set Save's visibility again after calling this, because
		/// edit mode would otherwise always show it.
		/// </summary>
		private void barraMenu(Boolean nuevo)
		{
			if (nuevo)
			{
				bindingNavigatorAddNewItem.Visible = false;       //Boton nuevo
				bindingNavigatorDeleteItem.Visible = true;		//Boton eliminar
				eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible=false;	//Boton actualizar
				bindingNavigatorMoveFirstItem.Visible=false;		//Boton primero
				bindingNavigatorMovePreviousItem.Visible=false;	//Boton anterior
			}
			else
			{
				bindingNavigatorAddNewItem.Visible = true;       //Boton nuevo
				bindingNavigatorDeleteItem.Visible = true;		//Boton eliminar
				eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible=true;	//Boton actualizar
				bindingNavigatorMoveFirstItem.Visible=true;		//Boton primero
				bindingNavigatorMovePreviousItem.Visible=true;	//Boton anterior
			}
		}
		/// <summary>
		/// Invokes the subscribers, if any, with this form as sender.
		/// </summary>
		protected virtual void onCambioDatosTipoProducto(EventArgs e)
		{
			if (CambioDatosTipoProducto != null)
			{
				CambioDatosTipoProducto(this, e);
			}
		}
		/// <summary>
		/// Selects the whole text when a box gets focus; an empty box is left alone.
		/// </summary>
		private void SeleccionTexto(object sender, System.EventArgs e)
		{   //	Cuando un editbox recibe el foco, selecciona todo su texto
			if (((TextBox)sender).Text.Length > 0)
			{
				((TextBox)sender).SelectionStart = 0;
				((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
			}
		}
		public frmNuevoTipoProducto()
		{
			InitializeComponent();			
		}
		/// <summary>
		/// Only stores the id; the row is looked up later, in Load.
		/// </summary>
		public frmNuevoTipoProducto(int iTipoProductoId)
		{
			InitializeComponent();
			m_iTipoProductoId = iTipoProductoId;
		}
		/// <summary>
		/// Shared KeyDown handler of the three text boxes: Enter moves on to the next control,
		/// unless trinfinity is set.
		/// </summary>
		private void Enter_TO_TAB_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return)
			{	
				if (!trinfinity) SendKeys.Send("{TAB}");
			}
		}

		
		private void frmNuevoTipoProducto_Load(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			TipoProductoCN.ObtenerTodosTiposProducto(tipoProductoDS);
			// Subscribed after the first fill, so only later edits can mark the row as changed.
			tipoProductoDS.ERP_TIPO_PRODUCTO.ColumnChanged+=new System.Data.DataColumnChangeEventHandler(ERP_TIPO_PRODUCTO_ColumnChanged);
			// Example: built with id 0 and no row has id 0, so AddNew appends a blank row and the
			// flag is set, and leaving or closing then prompts. modo_nuevo is not changed here.
			if (tipoProductoDS.ERP_TIPO_PRODUCTO.FindBytipoProducto_id(m_iTipoProductoId) != null)
			{
				// Find gives the row's index in the binding list; setting Position raises
				// PositionChanged.
				eRP_TIPO_PRODUCTOBindingSource.Position = eRP_TIPO_PRODUCTOBindingSource.Find(tipoProductoDS.ERP_TIPO_PRODUCTO.tipoProducto_idColumn.ColumnName, m_iTipoProductoId);
		
			}
			else
			{
				eRP_TIPO_PRODUCTOBindingSource.AddNew();
				_bCambioTipoProducto=true;
			}
						
			barraMenu(modo_nuevo);
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		
		
		/// <summary>
		/// Commits the row edit, then sets the change flag only when
		/// Funciones.IgualValorOriginalDataRow returns false for the proposed value.
		/// </summary>
		private void ERP_TIPO_PRODUCTO_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if (e.Row !=null)
			{
				e.Row.EndEdit();
				if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
				{					
					_bCambioTipoProducto = true;
				}
			}
		}


		private void eRP_TIPO_PRODUCTOBindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// Moving focus off the code box runs its Validating and Validated handlers, and these
			// may hide Save. That is why Save's visibility is checked only after this call.
			this.tipoProducto_nombreTextBox.Focus();
			if(eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible)
			{
				eRP_TIPO_PRODUCTOBindingSource.EndEdit();			
				TipoProductoCN.ActualizarDatos(tipoProductoDS);
				onCambioDatosTipoProducto(e);
				this.Focus();           //Para que salte el evento Validaded del control text box
				_bCambioTipoProducto=false;
				modo_nuevo=false;
				// Once saved, a row's code can no longer be edited.
				tipoProducto_CodigoTextBox.ReadOnly=true;
				barraMenu(modo_nuevo);
			}
			else
			{
				// Save is hidden because the code is empty or already in use, so nothing is saved
				// and the user is sent back to the code.
				tipoProducto_CodigoTextBox.Focus();
			}
		
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void bindingNavigatorDeleteItem_Click(object sender, System.EventArgs e)
		{
			// In new mode the row is only removed from the binding source and ActualizarDatos is
			// not called. In edit mode the removal is written through ActualizarDatos. With no
			// current row, only the cursor is restored.
			if(modo_nuevo)
			{
				if(MessageBox.Show("¿ Desea cancelar el alta del nuevo tipo de producto ?","Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;			
					this.eRP_TIPO_PRODUCTOBindingSource.EndEdit();
					if(eRP_TIPO_PRODUCTOBindingSource.Current != null) 
					{
						_bCambioTipoProducto = false;
						this.eRP_TIPO_PRODUCTOBindingSource.RemoveCurrent();                        
						onCambioDatosTipoProducto(e);
						this.Focus();           //Para que salte el evento Validaded del control text box
						modo_nuevo=false;
						barraMenu(modo_nuevo);
						this.eRP_TIPO_PRODUCTOBindingSource.ResetBindings(false);						
					}
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			else
			{
				if(MessageBox.Show("¿ Desea elminar el nuevo tipo de producto ?","Eliminar tipo de producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;			
					this.eRP_TIPO_PRODUCTOBindingSource.EndEdit();
					if(eRP_TIPO_PRODUCTOBindingSource.Current != null) 
					{
						_bCambioTipoProducto = false;
						this.eRP_TIPO_PRODUCTOBindingSource.RemoveCurrent();                        
						TipoProductoCN.ActualizarDatos(tipoProductoDS);
						onCambioDatosTipoProducto(e);
						this.Focus();           //Para que salte el evento Validaded del control text box
						modo_nuevo=false;
						barraMenu(modo_nuevo);
						this.eRP_TIPO_PRODUCTOBindingSource.ResetBindings(false);						
					}
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}


		/// <summary>
		/// Escape closes the form. Return, Down and Up are passed to mcontrol as 1, 1 and -1. The
		/// following chain handles at most one shortcut, and each shortcut runs only while its
		/// toolbar button is visible.
		/// </summary>
		private void frmNuevoTipoProducto_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{								
				Close();			
			}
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

			if (e.KeyCode ==TiendaComun.KeyData.tinserta && bindingNavigatorDeleteItem.Visible )
			{
				if(modo_nuevo)
				{
					if(MessageBox.Show("¿ Desea cancelar el alta del nuevo tipo de producto ?","Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;				
						_bCambioTipoProducto = false;
						this.eRP_TIPO_PRODUCTOBindingSource.EndEdit();
						// RejectChanges reverts every pending row of the table, and drops any row
						// still in the Added state.
						this.tipoProductoDS.ERP_TIPO_PRODUCTO.RejectChanges();
						modo_nuevo=false;
						barraMenu(modo_nuevo);
						this.Cursor = System.Windows.Forms.Cursors.Default;
					}
				}
				else
				{
					if(MessageBox.Show("¿ Desea cancelar los cambios realizados en el tipo de producto seleccionado ?","Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;			
						_bCambioTipoProducto = false;
						this.eRP_TIPO_PRODUCTOBindingSource.EndEdit();
						this.tipoProductoDS.ERP_TIPO_PRODUCTO.RejectChanges();						
						modo_nuevo=false;
						barraMenu(modo_nuevo);
						this.Cursor = System.Windows.Forms.Cursors.Default;
						
					}
				}					
				e.Handled=true;
			}		
			else if (e.KeyCode ==TiendaComun.KeyData.tguarda && eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible==true && e.Control==false)
			{
				this.tipoProducto_nombreTextBox.Focus();
				if(eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible)
				{
					eRP_TIPO_PRODUCTOBindingNavigatorSaveItem_Click(sender, new EventArgs());
				}
				else
				{
					tipoProducto_CodigoTextBox.Focus();
				}															
				e.Handled=true;
			}
			else if(e.KeyCode == TiendaComun.KeyData.trefrescar && !modo_nuevo == true)
			{
				TipoProductoDS.ERP_TIPO_PRODUCTORow TipoProductoRow;
				if(eRP_TIPO_PRODUCTOBindingSource.Current!=null)							
				{
					this.Cursor = Cursors.WaitCursor;
					TipoProductoRow=((TipoProductoDS.ERP_TIPO_PRODUCTORow)((DataRowView)this.eRP_TIPO_PRODUCTOBindingSource.Current).Row);			
					// Holds an id, not a list position.
					int posActual= TipoProductoRow.tipoProducto_id;
					TipoProductoCN.ObtenerTodosTiposProducto(tipoProductoDS);
					// Discards any change mark the reload itself may have set through
					// ColumnChanged.
					_bCambioTipoProducto=false;
					if (tipoProductoDS.ERP_TIPO_PRODUCTO.FindBytipoProducto_id(posActual) != null)
					{
						_bCambioTipoProducto = false;
						eRP_TIPO_PRODUCTOBindingSource.Position = eRP_TIPO_PRODUCTOBindingSource.Find(tipoProductoDS.ERP_TIPO_PRODUCTO.tipoProducto_idColumn.ColumnName, posActual);
					}
					else
					{ 
						// The row no longer exists, so the bound controls are refreshed from
						// whatever the list now holds.
						eRP_TIPO_PRODUCTOBindingSource.ResetBindings(true);
					}
					modo_nuevo=false;
					barraMenu(modo_nuevo);
					this.Cursor = Cursors.Default;
				}
				e.Handled=true;
			}
			else if (e.KeyCode == TiendaComun.KeyData.telimina && bindingNavigatorDeleteItem.Visible )
			{					
				bindingNavigatorDeleteItem_Click(sender, new EventArgs());					
				e.Handled=true;
			}
			else if(e.KeyCode == TiendaComun.KeyData.tnuevo && bindingNavigatorAddNewItem.Visible == true)
			{
				// Unlike the toolbar Add button, this path adds the row itself and also sets the
				// change flag.
				this.eRP_TIPO_PRODUCTOBindingSource.AddNew();
				_bCambioTipoProducto=true;
				modo_nuevo=true;
				barraMenu(modo_nuevo);
				tipoProducto_CodigoTextBox.Focus();
				e.Handled=true;
			}
		}

		/// <summary>
		/// Runs after Validating lets focus leave. An empty code shows an error and hides Save;
		/// otherwise the error is cleared and Save is shown.
		/// </summary>
		private void tipoProducto_CodigoTextBox_Validated(object sender, System.EventArgs e)
		{
			if(tipoProducto_CodigoTextBox.Text =="")
			{
				errorVentana.SetError(tipoProducto_CodigoTextBox, "Especifique el código del tipo de producto");
				barraMenu(modo_nuevo);
				eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible=false;
			}
			else
			{
				errorVentana.SetError(tipoProducto_CodigoTextBox, "");
				barraMenu(modo_nuevo);
				eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible=true;
			}
		}
		
		private void tipoProducto_CodigoTextBox_Validating(object sender, CancelEventArgs e)
		{
			// An empty code is handled by the Validated handler; EndEdit below pushes the typed
			// code into the current row first.
			if (tipoProducto_CodigoTextBox.Text != "" )
			{
				eRP_TIPO_PRODUCTOBindingSource.EndEdit();
				if (eRP_TIPO_PRODUCTOBindingSource.Current !=null)
				{
					//Comprueba que el código no esté repetido
					TipoProductoDS.ERP_TIPO_PRODUCTORow tipoproductoRow =((TipoProductoDS.ERP_TIPO_PRODUCTORow)((DataRowView)this.eRP_TIPO_PRODUCTOBindingSource.Current).Row);
					// The uniqueness query runs only when the code differs from the row's original
					// value, so re-entering a saved code is always accepted. Cancel keeps focus in
					// the box.
					if(!Funciones.IgualValorOriginalDataRow(tipoproductoRow, tipoProductoDS.ERP_TIPO_PRODUCTO.tipoProducto_CodigoColumn.ColumnName, tipoProducto_CodigoTextBox.Text))
					{
						e.Cancel = !(TipoProductoCN.CodigoCorrecto(tipoproductoRow.tipoProducto_id, tipoProducto_CodigoTextBox.Text));
					}
					else
					{
						e.Cancel = false;
					}																				
					if (e.Cancel)
					{
						errorVentana.SetError(tipoProducto_CodigoTextBox, "El código introducido ya existe");
						barraMenu(modo_nuevo);					
						this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible=false;
					}
					else
					{ 
						errorVentana.SetError(tipoProducto_CodigoTextBox, "");
						barraMenu(modo_nuevo);						
						this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible=true;
					}				
				}
			}
		}


		/// <summary>
		/// The navigator has this button as its AddNewItem, so it adds the row; this handler only
		/// unlocks the code and switches to new mode.
		/// </summary>
		private void bindingNavigatorAddNewItem_Click(object sender, System.EventArgs e)
		{
			this.tipoProducto_CodigoTextBox.Focus();
			tipoProducto_CodigoTextBox.ReadOnly=false ;
			modo_nuevo=true;
			barraMenu(modo_nuevo);
		}

		private void eRP_TIPO_PRODUCTOBindingSource_PositionChanged(object sender, System.EventArgs e)
		{
			
			if (_bCambioTipoProducto)
			{
				eRP_TIPO_PRODUCTOBindingSource.EndEdit();
				// OK saves the whole dataset; Cancel rejects every pending change in the table,
				// not just the row that was left.
				if (MessageBox.Show("Los datos del tipo de producto cambiaron, ¿Desea confirmar los cambios?",
					"Datos Tipo Producto", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					
						TipoProductoCN.ActualizarDatos(tipoProductoDS);
						
				}
				else
				{
					if (eRP_TIPO_PRODUCTOBindingSource.Current != null)
					{
						tipoProductoDS.ERP_TIPO_PRODUCTO.RejectChanges();
					}
				}
				_bCambioTipoProducto = false;
			}
			else
			{
				eRP_TIPO_PRODUCTOBindingSource.EndEdit();
			}
			if (eRP_TIPO_PRODUCTOBindingSource.Current != null)
			{
				TipoProductoDS.ERP_TIPO_PRODUCTORow TipoProductoRow = ((TipoProductoDS.ERP_TIPO_PRODUCTORow)((DataRowView)this.eRP_TIPO_PRODUCTOBindingSource.Current).Row);
				// Only a row in the Added state can have its code edited.
				if(TipoProductoRow.RowState != System.Data.DataRowState.Added)
					tipoProducto_CodigoTextBox.ReadOnly=true;
				else
					tipoProducto_CodigoTextBox.ReadOnly=false;
			}
			_bCambioTipoProducto = false;
			
		}

		private void frmNuevoTipoProducto_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// New mode: OK discards the unsaved row and closes, Cancel keeps the form open.
			// Otherwise, with pending edits, OK runs the save handler, and the form stays open if
			// Save is hidden by a bad code. Answering Cancel closes without saving.
			if(modo_nuevo)
			{
				if(MessageBox.Show("¿ Desea cancelar el alta del nuevo tipo de producto ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;							
					_bCambioTipoProducto = false;
					eRP_TIPO_PRODUCTOBindingSource.EndEdit();
					tipoProductoDS.ERP_TIPO_PRODUCTO.RejectChanges();					
					modo_nuevo=false;
					barraMenu(modo_nuevo);
					this.Cursor = System.Windows.Forms.Cursors.Default;
					e.Cancel = false;
				} 
				else
				{
					e.Cancel = true;
				}
			}
			else
			{
				if (_bCambioTipoProducto)
				{
					if(MessageBox.Show("¿ Desea guardar los cambios efectuados en el tipo de producto seleccionado ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
					{
						this.tipoProducto_nombreTextBox.Focus();
						if(eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Visible)
						{
							eRP_TIPO_PRODUCTOBindingNavigatorSaveItem_Click(sender, e);
							e.Cancel = false;
						}
						else
						{
							tipoProducto_CodigoTextBox.Focus();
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
		/// Escape is also handled in KeyUp; either path goes through FormClosing.
		/// </summary>
		private void frmNuevoTipoProducto_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{								
				Close();
			}
		}

		private void tipoProducto_controlaStockCheckBox_CheckedChanged(object sender, EventArgs e)
		{
		
		}

		/// <summary>
		/// Closing this way also goes through the FormClosing prompts.
		/// </summary>
		private void bSalir_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Holds the components built with it in InitializeComponent, such as the binding source
		/// and the error provider; Dispose releases them.
		/// </summary>
		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and binds the controls. The code box forces upper case and takes at most 10
		/// characters. DeleteItem is null, so the navigator has no built-in delete; deletion runs
		/// only through bindingNavigatorDeleteItem_Click and the delete shortcut.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label tipoProducto_CodigoLabel;
			System.Windows.Forms.Label tipoProducto_nombreLabel;
			System.Windows.Forms.Label tipoProducto_ObservacionLabel;
			System.Windows.Forms.Label tipoProducto_controlaStockLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoTipoProducto));
			this.eRP_TIPO_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.eRP_TIPO_PRODUCTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tipoProductoDS = new TiendaDatos.TipoProductoDS();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.tipoProducto_CodigoTextBox = new System.Windows.Forms.TextBox();
			this.tipoProducto_nombreTextBox = new System.Windows.Forms.TextBox();
			this.tipoProducto_ObservacionTextBox = new System.Windows.Forms.TextBox();
			this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
			this.tipoProducto_controlaStockCheckBox = new System.Windows.Forms.CheckBox();
			tipoProducto_CodigoLabel = new System.Windows.Forms.Label();
			tipoProducto_nombreLabel = new System.Windows.Forms.Label();
			tipoProducto_ObservacionLabel = new System.Windows.Forms.Label();
			tipoProducto_controlaStockLabel = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_TIPO_PRODUCTOBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_PRODUCTOBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipoProductoDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(tipoProducto_controlaStockLabel);
			this.gradientPanel1.Controls.Add(this.tipoProducto_nombreTextBox);
			this.gradientPanel1.Controls.Add(this.tipoProducto_controlaStockCheckBox);
			this.gradientPanel1.Controls.Add(tipoProducto_CodigoLabel);
			this.gradientPanel1.Controls.Add(tipoProducto_ObservacionLabel);
			this.gradientPanel1.Controls.Add(this.tipoProducto_CodigoTextBox);
			this.gradientPanel1.Controls.Add(tipoProducto_nombreLabel);
			this.gradientPanel1.Controls.Add(this.tipoProducto_ObservacionTextBox);
			this.gradientPanel1.Size = new System.Drawing.Size(564, 161);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(this.tipoProducto_ObservacionTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(tipoProducto_nombreLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tipoProducto_CodigoTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(tipoProducto_ObservacionLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(tipoProducto_CodigoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tipoProducto_controlaStockCheckBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tipoProducto_nombreTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(tipoProducto_controlaStockLabel, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(564, 33);
			this.lblTitulo.Text = "Administración de Tipo Producto";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(564, 161);
			// 
			// tipoProducto_CodigoLabel
			// 
			tipoProducto_CodigoLabel.AutoSize = true;
			tipoProducto_CodigoLabel.Location = new System.Drawing.Point(37, 44);
			tipoProducto_CodigoLabel.Name = "tipoProducto_CodigoLabel";
			tipoProducto_CodigoLabel.Size = new System.Drawing.Size(44, 13);
			tipoProducto_CodigoLabel.TabIndex = 1;
			tipoProducto_CodigoLabel.Text = "Código:";
			// 
			// tipoProducto_nombreLabel
			// 
			tipoProducto_nombreLabel.AutoSize = true;
			tipoProducto_nombreLabel.Location = new System.Drawing.Point(194, 44);
			tipoProducto_nombreLabel.Name = "tipoProducto_nombreLabel";
			tipoProducto_nombreLabel.Size = new System.Drawing.Size(48, 13);
			tipoProducto_nombreLabel.TabIndex = 3;
			tipoProducto_nombreLabel.Text = "Nombre:";
			// 
			// tipoProducto_ObservacionLabel
			// 
			tipoProducto_ObservacionLabel.AutoSize = true;
			tipoProducto_ObservacionLabel.Location = new System.Drawing.Point(10, 71);
			tipoProducto_ObservacionLabel.Name = "tipoProducto_ObservacionLabel";
			tipoProducto_ObservacionLabel.Size = new System.Drawing.Size(71, 13);
			tipoProducto_ObservacionLabel.TabIndex = 5;
			tipoProducto_ObservacionLabel.Text = "Observación:";
			// 
			// tipoProducto_controlaStockLabel
			// 
			tipoProducto_controlaStockLabel.AutoSize = true;
			tipoProducto_controlaStockLabel.Location = new System.Drawing.Point(10, 100);
			tipoProducto_controlaStockLabel.Name = "tipoProducto_controlaStockLabel";
			tipoProducto_controlaStockLabel.Size = new System.Drawing.Size(81, 13);
			tipoProducto_controlaStockLabel.TabIndex = 7;
			tipoProducto_controlaStockLabel.Text = "Controla Stock:";
			// 
			// eRP_TIPO_PRODUCTOBindingNavigator
			// 
			this.eRP_TIPO_PRODUCTOBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
			this.eRP_TIPO_PRODUCTOBindingNavigator.BindingSource = this.eRP_TIPO_PRODUCTOBindingSource;
			this.eRP_TIPO_PRODUCTOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.eRP_TIPO_PRODUCTOBindingNavigator.DeleteItem = null;
			this.eRP_TIPO_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_TIPO_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
			this.eRP_TIPO_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 132);
			this.eRP_TIPO_PRODUCTOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.eRP_TIPO_PRODUCTOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.eRP_TIPO_PRODUCTOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.eRP_TIPO_PRODUCTOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.eRP_TIPO_PRODUCTOBindingNavigator.Name = "eRP_TIPO_PRODUCTOBindingNavigator";
			this.eRP_TIPO_PRODUCTOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.eRP_TIPO_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(564, 29);
			this.eRP_TIPO_PRODUCTOBindingNavigator.TabIndex = 0;
			this.eRP_TIPO_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Image = global::galriVik.Properties.Resources.document_new;
			this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
			this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
			this.bindingNavigatorAddNewItem.ToolTipText = "F10";
			this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
			//
			// eRP_TIPO_PRODUCTOBindingSource
			//
			this.eRP_TIPO_PRODUCTOBindingSource.DataMember = "ERP_TIPO_PRODUCTO";
			this.eRP_TIPO_PRODUCTOBindingSource.DataSource = this.tipoProductoDS;
			this.eRP_TIPO_PRODUCTOBindingSource.PositionChanged += new System.EventHandler(this.eRP_TIPO_PRODUCTOBindingSource_PositionChanged);
			// 
			// tipoProductoDS
			// 
			this.tipoProductoDS.DataSetName = "TipoProductoDS";
			this.tipoProductoDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
			this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Properties.Resources.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Properties.Resources.bindingNavigatorMovePreviousItem_Image;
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
			this.bindingNavigatorMoveNextItem.Image = global::galriVik.Properties.Resources.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = global::galriVik.Properties.Resources.bindingNavigatorMoveLastItem_Image;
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
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.Image = global::galriVik.Properties.Resources.process_stop;
			this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
			this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
			this.bindingNavigatorDeleteItem.ToolTipText = "F9";
			this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
			// 
			// eRP_TIPO_PRODUCTOBindingNavigatorSaveItem
			// 
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Image = global::galriVik.Properties.Resources.media_floppy;
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Name = "eRP_TIPO_PRODUCTOBindingNavigatorSaveItem";
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Text = "F3 Guardar";
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.ToolTipText = "F3";
			this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_TIPO_PRODUCTOBindingNavigatorSaveItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// bSalir
			// 
			this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// tipoProducto_CodigoTextBox
			// 
			this.tipoProducto_CodigoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tipoProducto_CodigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TIPO_PRODUCTOBindingSource, "tipoProducto_Codigo", true));
			this.tipoProducto_CodigoTextBox.Location = new System.Drawing.Point(96, 41);
			this.tipoProducto_CodigoTextBox.MaxLength = 10;
			this.tipoProducto_CodigoTextBox.Name = "tipoProducto_CodigoTextBox";
			this.tipoProducto_CodigoTextBox.Size = new System.Drawing.Size(62, 21);
			this.tipoProducto_CodigoTextBox.TabIndex = 1;
			this.tipoProducto_CodigoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
			this.tipoProducto_CodigoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_TO_TAB_KeyDown);
			this.tipoProducto_CodigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.tipoProducto_CodigoTextBox_Validating);
			this.tipoProducto_CodigoTextBox.Validated += new System.EventHandler(this.tipoProducto_CodigoTextBox_Validated);
			// 
			// tipoProducto_nombreTextBox
			// 
			this.tipoProducto_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TIPO_PRODUCTOBindingSource, "tipoProducto_nombre", true));
			this.tipoProducto_nombreTextBox.Location = new System.Drawing.Point(248, 41);
			this.tipoProducto_nombreTextBox.MaxLength = 50;
			this.tipoProducto_nombreTextBox.Name = "tipoProducto_nombreTextBox";
			this.tipoProducto_nombreTextBox.Size = new System.Drawing.Size(230, 21);
			this.tipoProducto_nombreTextBox.TabIndex = 2;
			this.tipoProducto_nombreTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
			this.tipoProducto_nombreTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_TO_TAB_KeyDown);
			// 
			// tipoProducto_ObservacionTextBox
			// 
			this.tipoProducto_ObservacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TIPO_PRODUCTOBindingSource, "tipoProducto_Observacion", true));
			this.tipoProducto_ObservacionTextBox.Location = new System.Drawing.Point(96, 68);
			this.tipoProducto_ObservacionTextBox.MaxLength = 50;
			this.tipoProducto_ObservacionTextBox.Name = "tipoProducto_ObservacionTextBox";
			this.tipoProducto_ObservacionTextBox.Size = new System.Drawing.Size(382, 21);
			this.tipoProducto_ObservacionTextBox.TabIndex = 3;
			this.tipoProducto_ObservacionTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
			this.tipoProducto_ObservacionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_TO_TAB_KeyDown);
			// 
			// errorVentana
			// 
			this.errorVentana.ContainerControl = this;
			// 
			// tipoProducto_controlaStockCheckBox
			// 
			this.tipoProducto_controlaStockCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.eRP_TIPO_PRODUCTOBindingSource, "tipoProducto_controlaStock", true));
			this.tipoProducto_controlaStockCheckBox.Location = new System.Drawing.Point(96, 95);
			this.tipoProducto_controlaStockCheckBox.Name = "tipoProducto_controlaStockCheckBox";
			this.tipoProducto_controlaStockCheckBox.Size = new System.Drawing.Size(48, 24);
			this.tipoProducto_controlaStockCheckBox.TabIndex = 4;
			this.tipoProducto_controlaStockCheckBox.CheckedChanged += new System.EventHandler(this.tipoProducto_controlaStockCheckBox_CheckedChanged);
			// 
			// frmNuevoTipoProducto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(564, 161);
			this.Controls.Add(this.eRP_TIPO_PRODUCTOBindingNavigator);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNuevoTipoProducto";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Administración de Tipo Producto";
			this.Titulo = "Administración de Tipo Producto";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoTipoProducto_FormClosing);
			this.Load += new System.EventHandler(this.frmNuevoTipoProducto_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoTipoProducto_KeyUp);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevoTipoProducto_PreviewKeyDown);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.Controls.SetChildIndex(this.eRP_TIPO_PRODUCTOBindingNavigator, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_TIPO_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_TIPO_PRODUCTOBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_PRODUCTOBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipoProductoDS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}
