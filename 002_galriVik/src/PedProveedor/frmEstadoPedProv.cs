/*
 * Edits supplier-order status records in a typed dataset through a binding source and a navigator
 * toolbar. Load fills the dataset, then moves to the status whose id was passed to the
 * constructor, or adds a blank row if that id is not found. Description, id and the final-state
 * flag are data-bound. The default, cancelled, partial and font flags and the colour are not
 * bound: the current-row handler reads them from the database, and save writes them back as
 * separate field updates after the dataset is persisted. The fields modo_nuevo and
 * _bCambioEstadoPedProv carry the add/edit state shared by the toolbar buttons, the keyboard
 * handler and barraMenu.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;

using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;


namespace galriVik.PedProveedor
{
	public class frmEstadoPedProv : ControlFormulario.FormBase
	{
		/// <summary>
		/// With this constructor m_sEstadoPedProv stays 0, so Load looks up id 0 and adds a new
		/// blank row if no status has that id.
		/// </summary>
		public frmEstadoPedProv()
		{
			InitializeComponent();
		}

		public event EventHandler cambioDatos;
		protected virtual void oncambioDatos(EventArgs e)
		{
			if (cambioDatos != null)
			{
				cambioDatos(this, e);
			}
		}

		//Establece los parámetros de la barra de menú en función de la acción a realizar
		private void barraMenu(bool nuevo)
		{
			// Delete and save are shown in both modes. In new mode, add, first and previous are
			// hidden, so the unsaved row cannot be left by those buttons.
			if(nuevo)
			{ 
				this.bindingNavigatorAddNewItem.Visible=false;
				this.bindingNavigatorDeleteItem.Visible=true;
				this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Visible=true;
				this.bindingNavigatorMoveFirstItem.Visible=false;
				this.bindingNavigatorMovePreviousItem.Visible=false;
			}
			else
			{ 
				this.bindingNavigatorAddNewItem.Visible=true;
				this.bindingNavigatorDeleteItem.Visible=true;
				this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Visible=true;
				this.bindingNavigatorMoveFirstItem.Visible=true;
				this.bindingNavigatorMovePreviousItem.Visible=true;
			}
		}


		/// <summary>
		/// Raised after a successful save and after a row is removed, so listeners can refresh
		/// their own status lists.
		/// </summary>
		public event EventHandler CambioDatosEstadoPedProv;
		protected virtual void onCambioDatosEstadoPedProv(EventArgs e)
		{
			if (CambioDatosEstadoPedProv != null)
			{
				CambioDatosEstadoPedProv(this, e);
			}
		}

		/// <summary>
		/// Id of the status to show on Load; matched against estprov_id.
		/// </summary>
		int m_sEstadoPedProv = 0;
		/// <summary>
		/// Set to true when a row is added or a column gets a value that differs from its original;
		/// cleared after save, delete or cancel.
		/// </summary>
		bool _bCambioEstadoPedProv = false;
		/// <summary>
		/// Public so a caller can set it before the form loads; Load passes its value straight to
		/// barraMenu.
		/// </summary>
		public bool modo_nuevo = false;
		public frmEstadoPedProv(int iEstadoPedProv)
		{
			InitializeComponent();

			this.m_sEstadoPedProv = iEstadoPedProv;
		}

		private void frmEstadoPedProv_Load(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			EstPedProvCN.CargarEstados(this.estadoPedProveedorDS);

			this.eRP_ESTADO_PedProvBindingSource.DataSource = estadoPedProveedorDS;


			// Attached only after CargarEstados has filled the table, so it only sees column
			// changes made afterwards.
			this.estadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDOR.ColumnChanged += new DataColumnChangeEventHandler(this.ERP_EstadoPedProv_ColumnChanged);

			// Primary-key lookup. For id 5 present, Position becomes the index that Find returns
			// for estprov_id 5. For an absent id, a blank row is added instead, but modo_nuevo is
			// left as the caller set it.
			if(this.estadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDOR.FindByestprov_id(m_sEstadoPedProv)!=null)
			{
				this.eRP_ESTADO_PedProvBindingSource.Position = this.eRP_ESTADO_PedProvBindingSource.Find(this.estadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDOR.estprov_idColumn.ColumnName, m_sEstadoPedProv);
			}
			else
			{
				this.eRP_ESTADO_PedProvBindingSource.AddNew();
				_bCambioEstadoPedProv = true;
			}

			barraMenu(modo_nuevo);
			this.Cursor = Cursors.Default;
		}
		private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
		{
			estado_presup_codigo.Focus();
			// barraMenu(true) below sets the save button visible again, so the button ends up
			// shown.
			this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Visible = false;
			estado_presup_codigo.ReadOnly = false;
			this.eRP_ESTADO_PedProvBindingSource.AddNew();
			_bCambioEstadoPedProv = true;
			modo_nuevo = true;
			ultraCheckdefecto.Checked = false;
		    estado_presup_codigo.ReadOnly = false;
			barraMenu(modo_nuevo);
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void eRP_EstadoPedProvBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			// Pushes any pending edit in the focused bound control into the data source before the
			// row is ended and saved.
			this.Validate();

			if (estado_presup_desc.Text.Trim().Length == 0)
			{
				 MessageBox.Show("La descripción es campo obligatorio.", "Nuevo Estado PedProv", MessageBoxButtons.OK, MessageBoxIcon.Information);	
			}
			else
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// The F-key path in KeyUp also calls this handler, so saving depends on the
					// save button being visible.
					if(this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Visible)
					{
						// The row is committed and the dataset persisted first; the flag and
						// colour updates below then target that row by its estprov_id.
						this.eRP_ESTADO_PedProvBindingSource.EndEdit();

						EstPedProvCN.guradarEstados(this.estadoPedProveedorDS);

						this.onCambioDatosEstadoPedProv(e);
						
                        
                        TiendaDatos.EstadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDORRow estadoSelect= (TiendaDatos.EstadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDORRow)((DataRowView)this.eRP_ESTADO_PedProvBindingSource.Current).Row;
                        string consulta="";
                        this.Focus();
                        // Each check box becomes its own one-field update. For example, defecto
                        // checked and cancelado unchecked produce "estprov_estadodefecto=1" and
                        // then "estprov_estadocancelado=0".
                        if (ultraCheckdefecto.Checked)
                            consulta = "estprov_estadodefecto=1";
                        else
                            consulta = "estprov_estadodefecto=0";
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", consulta, "estprov_id=" + estadoSelect.estprov_id);

                        if (ultraCheckcancelado.Checked)
                            consulta = "estprov_estadocancelado=1";
                        else
                            consulta = "estprov_estadocancelado=0";
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", consulta, "estprov_id=" + estadoSelect.estprov_id);

                        if (checkparcial.Checked)
                            consulta = "estprov_estadoparcial=1";
                        else
                            consulta = "estprov_estadoparcial=0";
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", consulta, "estprov_id=" + estadoSelect.estprov_id);

                        if (chfuente.Checked)
                            consulta = "estprov_fuente=1";
                        else
                            consulta = "estprov_fuente=0";
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", consulta, "estprov_id=" + estadoSelect.estprov_id);

                        // color holds a decimal ARGB integer as text, set by the colour picker or
                        // by the current-row handler; "-1" is opaque white.
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_color = " + color.ToString(), "estprov_id=" + estadoSelect.estprov_id);


                        _bCambioEstadoPedProv=false;
						this.modo_nuevo=false;
						barraMenu(modo_nuevo);
					}
				}
				catch(Exception ex)
				{
					// Any failure in the persist or field updates lands here; modo_nuevo and the
					// toolbar keep their previous state.
					MessageBox.Show("Error : "+ex.Message);
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Ends the row edit, then compares the proposed value with the row's original value. Only
		/// a real difference marks the form as changed; this handler never clears the mark.
		/// </summary>
		private void ERP_EstadoPedProv_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if(e.Row != null)
			{
				e.Row.EndEdit();

				if(!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
				{
					_bCambioEstadoPedProv=true;
				}
			}
		}

		private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
		{
			// In new mode the unsaved row is removed from the binding source only; guradarEstados
			// is not called on this path.
			if (this.modo_nuevo)
			{
				if(MessageBox.Show("¿ Desea cancelar el alta del nuevo estado  ?","Cancelar alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)==DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					
					this.eRP_ESTADO_PedProvBindingSource.EndEdit();

					if(this.eRP_ESTADO_PedProvBindingSource.Current!=null)
					{
						_bCambioEstadoPedProv=false;
						this.eRP_ESTADO_PedProvBindingSource.RemoveCurrent();

						onCambioDatosEstadoPedProv(e);

						this.Focus();
						// Refreshes every bound control, including the metadata, after the current
						// row has been removed.
						this.eRP_ESTADO_PedProvBindingSource.ResetBindings(true);


						this.modo_nuevo = false;
						//Actividades y acciones de interface después de eliminadr un registro
						barraMenu(modo_nuevo);
					}
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				if(MessageBox.Show("Se eliminará el estado seleccionado,¿Desea continuar?","Eliminar estado", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)==DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					
					this.eRP_ESTADO_PedProvBindingSource.EndEdit();

					// A return of 0 from ExisteEstado lets the delete proceed; any other value
					// blocks it with the message below.
					if (PedidoProveedorCN.ExisteEstado(int.Parse(estado_presup_codigo.Text)) == 0)
					{
						if(this.eRP_ESTADO_PedProvBindingSource.Current!=null)
						{
							_bCambioEstadoPedProv=false;
							this.eRP_ESTADO_PedProvBindingSource.RemoveCurrent();

                            // Persists the removal, so the row is deleted from the database as
                            // well as from the table.
                            EstPedProvCN.guradarEstados(this.estadoPedProveedorDS);


							onCambioDatosEstadoPedProv(e);

							this.Focus();
							this.eRP_ESTADO_PedProvBindingSource.ResetBindings(true);


							this.modo_nuevo = false;
							//Actividades y acciones de interface después de eliminadr un registro
							barraMenu(modo_nuevo);
						}
					}
					else
					{
						MessageBox.Show("El Estado de PedProv no puede ser eliminado ya que está siendo usado");
					}

					this.Cursor = Cursors.Default;
				}
			}
		}

		private void frmEstadoPedProv_KeyUp(object sender, KeyEventArgs e)
		{
			// Return and Down pass 1 to mcontrol; Up passes -1.
			if ( e.KeyCode==Keys.Return || e.KeyCode==Keys.Down)
			{
				e.Handled = true;
				mcontrol(1);
			}
			if ( e.KeyCode==Keys.Up)
			{
				e.Handled = true;
				mcontrol(-1);
			}
			if ( e.KeyCode==Keys.Escape)
			{
				this.Close();
			}
			// Both branches do the same undo and differ only in their prompt. e.Handled is set
			// whether the user answers Yes or No.
			if(e.KeyCode == KeyData.tinserta && this.bindingNavigatorDeleteItem.Visible==true)
			{
				//Cancelar alta
				if(this.modo_nuevo)
				{
					if(MessageBox.Show("¿ Desea cancelar el alta de la nueva EstadoPedProv ?","Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
					{
						_bCambioEstadoPedProv = false;
						this.eRP_ESTADO_PedProvBindingSource.EndEdit();
						// RejectChanges works on the whole table, not just the current row: every
						// row returns to its last accepted values, and rows added since then are
						// dropped.
						this.estadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDOR.RejectChanges();
						this.modo_nuevo = false;
						barraMenu(modo_nuevo);
						_bCambioEstadoPedProv = false;
					}
					e.Handled = true;
				}
				else
				{
					if(MessageBox.Show("¿ Desea cancelar los cambios realizados ?","Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
					{
						_bCambioEstadoPedProv = false;
						this.eRP_ESTADO_PedProvBindingSource.EndEdit();
						this.estadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDOR.RejectChanges();
						this.modo_nuevo = false;
						barraMenu(modo_nuevo);
						_bCambioEstadoPedProv = false;
					}
					e.Handled = true;
				}
			}
			else if(e.KeyCode ==  KeyData.tguarda && this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Visible==true && !e.Control)
			{
				//Guardar los datos.
				estado_presup_desc.Focus();
				if (this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Visible == true)
				{
					// Routes through the toolbar save handler, so the description check and all
					// database writes are the same as for a button click.
					eRP_EstadoPedProvBindingNavigatorSaveItem_Click(sender,new EventArgs());
				}
				e.Handled = true;
			}
			else if(e.KeyCode == KeyData.telimina & this.bindingNavigatorDeleteItem.Visible==true) 
			{
				// Reuses the toolbar delete handler, including its confirmation dialogs and the
				// in-use check.
				bindingNavigatorDeleteItem_Click( sender, new EventArgs());

				e.Handled = true;
			}
			else if(e.KeyCode == KeyData.tnuevo  && this.bindingNavigatorAddNewItem.Visible==true) 
			{
				// Adds a row like the toolbar button does, but leaves focus, the code box's
				// read-only state and the default check box unchanged.
				this.eRP_ESTADO_PedProvBindingSource.AddNew();

				_bCambioEstadoPedProv=true;
				modo_nuevo = true;
				barraMenu(modo_nuevo);
				e.Handled = true;
			}
		} 
       
       


		/// <summary>
		/// Runs whenever the binding source moves to another row, including during Load. It reads
		/// the unbound flags and the colour for that row's estprov_id from the database. If Current
		/// is null or a query fails, the empty catch leaves the controls showing their previous
		/// values.
		/// </summary>
		private void eRP_ESTADO_PedProvBindingSource_CurrentChanged(object sender, EventArgs e)
		{
		   try
           {
                TiendaDatos.EstadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDORRow estadoSelect= (TiendaDatos.EstadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDORRow)((DataRowView)this.eRP_ESTADO_PedProvBindingSource.Current).Row;

                // Each assignment below fires the exclusivity handlers. If both defecto and
                // cancelado are stored true, the later cancelado assignment unchecks defecto, so
                // only cancelado is shown.
                object dr = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_estadodefecto", "estprov_id=" + estadoSelect.estprov_id);
            // Comprobar que es un bool, y en caso de no serlo,ignorarlo.
            if (dr is Boolean)
                this.ultraCheckdefecto.Checked = (bool)dr;
            else
                this.ultraCheckdefecto.Checked = false;

            dr = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_estadocancelado", "estprov_id=" + estadoSelect.estprov_id);
            if (dr is Boolean)
                this.ultraCheckcancelado.Checked = (bool)dr;
            else
                this.ultraCheckcancelado.Checked = false;

            dr = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_estadoparcial", "estprov_id=" + estadoSelect.estprov_id);
            if (dr is Boolean)
                this.checkparcial.Checked = (bool)dr;
            else
                this.checkparcial.Checked = false;

            object tmp;

            // An int colour becomes its decimal text; any other value, such as DBNull for a row
            // with no stored colour, becomes "-1", which shows as opaque white.
            tmp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_color", "estprov_id=" + estadoSelect.estprov_id);
            try
            {
                if (tmp is int)
                {
                    color = ((int)tmp).ToString();
                }
                else
                    color = "-1";
            }
            catch
            {
                color = "-1";
            }
            if(color!="")
                label5.BackColor = System.Drawing.Color.FromArgb(int.Parse(color));
            else
                 label5.BackColor = System.Drawing.Color.FromArgb(-1);


            dr = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_fuente", "estprov_id=" + estadoSelect.estprov_id);
            if (dr is Boolean)
                this.chfuente.Checked = (bool)dr;
            else
                this.chfuente.Checked = false;
           }
          catch
           {
           }
		}

        /// <summary>
        /// The four state boxes (final, default, cancelled, partial) are kept mutually exclusive:
        /// checking one clears the other three. Unchecking does nothing, so all four can be
        /// unchecked. chfuente is not part of this group.
        /// </summary>
        private void chkEstadoFinal_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEstadoFinal.Checked == true)
            {
                ultraCheckdefecto.Checked = false;
                ultraCheckcancelado.Checked = false;
                checkparcial.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusivity rule, triggered from the default box.
        /// </summary>
        private void ultraCheckdefecto_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckdefecto.Checked == true)
            {
                chkEstadoFinal.Checked = false;
                ultraCheckcancelado.Checked = false;
                checkparcial.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusivity rule, triggered from the cancelled box.
        /// </summary>
        private void ultraCheckcancelado_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckcancelado.Checked == true)
            {
                ultraCheckdefecto.Checked = false;
                chkEstadoFinal.Checked = false;
                checkparcial.Checked = false;
            }
        }

        private void estado_presup_desc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same exclusivity rule, triggered from the partial box.
        /// </summary>
        private void checkparcial_CheckedChanged(object sender, EventArgs e)
        {
            if (checkparcial.Checked == true)
            {
                ultraCheckdefecto.Checked = false;
                chkEstadoFinal.Checked = false;
                ultraCheckcancelado.Checked = false;
            }
        }
        /// <summary>
        /// Decimal text of a signed ARGB integer. It is empty until a row has been shown or a
        /// colour has been picked.
        /// </summary>
        string color="";
        /// <summary>
        /// ToArgb packs alpha, red, green and blue into one signed int; opaque white gives -1. The
        /// swatch label shows the choice at once, but it is written to the database only when the
        /// row is saved.
        /// </summary>
        private void btncolor_Click(object sender, EventArgs e) 
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                label5.BackColor = colorDialog1.Color;
                color = Convert.ToString(colorDialog1.Color.ToArgb());
            }

        }

        #region Diseñador

        private System.Windows.Forms.BindingSource eRP_ESTADO_PedProvBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_ESTADO_PedProvBindingNavigator;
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
        private System.Windows.Forms.ToolStripButton eRP_ESTADO_PedProvBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox estado_presup_desc;
        private System.Windows.Forms.TextBox estado_presup_codigo;
        /// <summary>
        /// Typed dataset that holds the status table; the binding source's DataMember points at
        /// that table.
        /// </summary>
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS;
        /// <summary>
        /// The only one of the state boxes that is data-bound (to estprov_estadofinal); the other
        /// flags are handled in code.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEstadoFinal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckdefecto;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckcancelado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkparcial;
        private System.Windows.Forms.Button btncolor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.CheckBox chfuente;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, and with it the components registered in it, such as
        /// the binding source and the navigator.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are set to null, so it adds no built-in add or
        /// delete behaviour; those buttons run only the Click handlers wired here. CurrentChanged
        /// is also hooked here, so it already fires while Load assigns the data source and
        /// positions the row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label familia_nombreLabel;
            System.Windows.Forms.Label familia_codigoLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadoPedProv));
            this.eRP_ESTADO_PedProvBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_ESTADO_PedProvBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estadoPedProveedorDS = new TiendaDatos.EstadoPedProveedorDS();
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
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.estado_presup_desc = new System.Windows.Forms.TextBox();
            this.estado_presup_codigo = new System.Windows.Forms.TextBox();
            this.chkEstadoFinal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckdefecto = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckcancelado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkparcial = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btncolor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.chfuente = new System.Windows.Forms.CheckBox();
            familia_nombreLabel = new System.Windows.Forms.Label();
            familia_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PedProvBindingNavigator)).BeginInit();
            this.eRP_ESTADO_PedProvBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PedProvBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chfuente);
            this.gradientPanel1.Controls.Add(this.btncolor);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.checkparcial);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.ultraCheckcancelado);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.ultraCheckdefecto);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.chkEstadoFinal);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.eRP_ESTADO_PedProvBindingNavigator);
            this.gradientPanel1.Controls.Add(this.estado_presup_desc);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.estado_presup_codigo);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(840, 155);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_presup_codigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_presup_desc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ESTADO_PedProvBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkEstadoFinal, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraCheckdefecto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraCheckcancelado, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkparcial, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btncolor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chfuente, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(840, 33);
            this.lblTitulo.Text = "Estado de pedidos a proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(840, 155);
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(133, 53);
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
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(332, 91);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 13);
            label1.TabIndex = 47;
            label1.Text = "Estado final:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(23, 91);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(104, 13);
            label2.TabIndex = 49;
            label2.Text = "Estado Por Defecto:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(437, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(97, 13);
            label3.TabIndex = 51;
            label3.Text = "Estado Cancelado:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(154, 91);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(151, 13);
            label4.TabIndex = 53;
            label4.Text = "Estado Parcialmente Recibido:";
            // 
            // eRP_ESTADO_PedProvBindingNavigator
            // 
            this.eRP_ESTADO_PedProvBindingNavigator.AddNewItem = null;
            this.eRP_ESTADO_PedProvBindingNavigator.BindingSource = this.eRP_ESTADO_PedProvBindingSource;
            this.eRP_ESTADO_PedProvBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ESTADO_PedProvBindingNavigator.DeleteItem = null;
            this.eRP_ESTADO_PedProvBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ESTADO_PedProvBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_ESTADO_PedProvBindingNavigator.Location = new System.Drawing.Point(0, 126);
            this.eRP_ESTADO_PedProvBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ESTADO_PedProvBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ESTADO_PedProvBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ESTADO_PedProvBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ESTADO_PedProvBindingNavigator.Name = "eRP_ESTADO_PedProvBindingNavigator";
            this.eRP_ESTADO_PedProvBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ESTADO_PedProvBindingNavigator.Size = new System.Drawing.Size(840, 29);
            this.eRP_ESTADO_PedProvBindingNavigator.TabIndex = 43;
            this.eRP_ESTADO_PedProvBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_ESTADO_PedProvBindingSource
            // 
            this.eRP_ESTADO_PedProvBindingSource.DataMember = "ERP_ESTADO_PEDIDOS_PROVEEDOR";
            this.eRP_ESTADO_PedProvBindingSource.DataSource = this.estadoPedProveedorDS;
            this.eRP_ESTADO_PedProvBindingSource.CurrentChanged += new System.EventHandler(this.eRP_ESTADO_PedProvBindingSource_CurrentChanged);
            // 
            // estadoPedProveedorDS
            // 
            this.estadoPedProveedorDS.DataSetName = "EstadoPedProveedorDS";
            this.estadoPedProveedorDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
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
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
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
            // eRP_ESTADO_PedProvBindingNavigatorSaveItem
            // 
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Name = "eRP_ESTADO_PedProvBindingNavigatorSaveItem";
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Size = new System.Drawing.Size(116, 26);
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_ESTADO_PedProvBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_EstadoPedProvBindingNavigatorSaveItem_Click);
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
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // estado_presup_desc
            // 
            this.estado_presup_desc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ESTADO_PedProvBindingSource, "estprob_desc", true));
            this.estado_presup_desc.Location = new System.Drawing.Point(204, 50);
            this.estado_presup_desc.MaxLength = 50;
            this.estado_presup_desc.Name = "estado_presup_desc";
            this.estado_presup_desc.Size = new System.Drawing.Size(377, 21);
            this.estado_presup_desc.TabIndex = 41;
            this.estado_presup_desc.TextChanged += new System.EventHandler(this.estado_presup_desc_TextChanged);
            // 
            // estado_presup_codigo
            // 
            this.estado_presup_codigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ESTADO_PedProvBindingSource, "estprov_id", true));
            this.estado_presup_codigo.Location = new System.Drawing.Point(74, 50);
            this.estado_presup_codigo.MaxLength = 15;
            this.estado_presup_codigo.Name = "estado_presup_codigo";
            this.estado_presup_codigo.ReadOnly = true;
            this.estado_presup_codigo.Size = new System.Drawing.Size(50, 21);
            this.estado_presup_codigo.TabIndex = 40;
            // 
            // chkEstadoFinal
            // 
            this.chkEstadoFinal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.eRP_ESTADO_PedProvBindingSource, "estprov_estadofinal", true));
            this.chkEstadoFinal.Location = new System.Drawing.Point(405, 88);
            this.chkEstadoFinal.Name = "chkEstadoFinal";
            this.chkEstadoFinal.Size = new System.Drawing.Size(26, 20);
            this.chkEstadoFinal.TabIndex = 44;
            this.chkEstadoFinal.CheckedChanged += new System.EventHandler(this.chkEstadoFinal_CheckedChanged);
            // 
            // ultraCheckdefecto
            // 
            this.ultraCheckdefecto.Location = new System.Drawing.Point(133, 88);
            this.ultraCheckdefecto.Name = "ultraCheckdefecto";
            this.ultraCheckdefecto.Size = new System.Drawing.Size(26, 20);
            this.ultraCheckdefecto.TabIndex = 42;
            this.ultraCheckdefecto.CheckedChanged += new System.EventHandler(this.ultraCheckdefecto_CheckedChanged);
            // 
            // ultraCheckcancelado
            // 
            this.ultraCheckcancelado.Location = new System.Drawing.Point(540, 89);
            this.ultraCheckcancelado.Name = "ultraCheckcancelado";
            this.ultraCheckcancelado.Size = new System.Drawing.Size(26, 20);
            this.ultraCheckcancelado.TabIndex = 45;
            this.ultraCheckcancelado.CheckedChanged += new System.EventHandler(this.ultraCheckcancelado_CheckedChanged);
            // 
            // checkparcial
            // 
            this.checkparcial.Location = new System.Drawing.Point(311, 88);
            this.checkparcial.Name = "checkparcial";
            this.checkparcial.Size = new System.Drawing.Size(21, 20);
            this.checkparcial.TabIndex = 43;
            this.checkparcial.CheckedChanged += new System.EventHandler(this.checkparcial_CheckedChanged);
            // 
            // btncolor
            // 
            this.btncolor.Image = galriVik.Properties.Resources._1434719903_color_wheel;
            this.btncolor.Location = new System.Drawing.Point(617, 50);
            this.btncolor.Name = "btncolor";
            this.btncolor.Size = new System.Drawing.Size(24, 24);
            this.btncolor.TabIndex = 70;
            this.btncolor.UseVisualStyleBackColor = true;
            this.btncolor.Click += new System.EventHandler(this.btncolor_Click);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(587, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 24);
            this.label5.TabIndex = 69;
            // 
            // chfuente
            // 
            this.chfuente.AutoSize = true;
            this.chfuente.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chfuente.Location = new System.Drawing.Point(587, 89);
            this.chfuente.Name = "chfuente";
            this.chfuente.Size = new System.Drawing.Size(211, 17);
            this.chfuente.TabIndex = 72;
            this.chfuente.Text = "( x ) Fuente Blanca / ( ) Fuente Negra.";
            this.chfuente.UseVisualStyleBackColor = true;
            // 
            // frmEstadoPedProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 155);
            this.Name = "frmEstadoPedProv";
            this.Text = "Estado de pedidos a proveedor";
            this.Titulo = "Estado de pedidos a proveedor";
            this.Load += new System.EventHandler(this.frmEstadoPedProv_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEstadoPedProv_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PedProvBindingNavigator)).EndInit();
            this.eRP_ESTADO_PedProvBindingNavigator.ResumeLayout(false);
            this.eRP_ESTADO_PedProvBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ESTADO_PedProvBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
