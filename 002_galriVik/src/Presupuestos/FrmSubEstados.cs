/*
 * Maintains the sub-states that belong to one budget state, whose id arrives in the constructor
 * and filters every query. On load the parent state's flags choose which extra option the spare
 * checkbox edits, then recarga fills the grid and posicionar syncs that checkbox to the current
 * row. New and Modify unlock the detail group and swap the toolbar to Accept/Cancel, with the grid
 * disabled until one of them runs. Accept validates, writes the checkbox values into the entity
 * and saves the whole collection; Cancel reloads from the database. Row changes in the binding
 * source call posicionar, because the option checkbox is not data-bound.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EntitySpaces.DynamicQuery;
using galriVik.Genericas;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using ControlFormulario;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

#endregion
namespace galriVik.Presupuestos
{
	public partial class FrmSubEstados : ControlFormulario.FormBase
	{
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private BindingSource bindingSource1;
		private GroupBox groupBox1;
		private DevExpress.XtraEditors.TextEdit editnombre;
		private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private ToolStripButton btnentrada;
		private ToolStripButton btnmodifica;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton btneliminar;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton bSalir;
		private ToolStripButton btnacepta;
		private ToolStripButton btncancela;
		private Label label2;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private BusinessObjects.ErpProductoColorCollection erpProductoColorCollection1;
		private Button btncolor;
		private DevExpress.XtraEditors.TextEdit editcolor;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colColor;
		private CheckBox checkBoxdefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colbaja;
        private BusinessObjects.ErpSubEstadosPresupuestosCollection erpSubEstadosPresupuestosCollection1;
        private CheckBox chfuente;
        private CheckBox checkBoxopcion;
        /// <summary>
        /// Parent budget state id; new rows get it as their foreign key and every load and
        /// duplicate-default check filters on it.
        /// </summary>
        int estado = 0;
        /// <summary>
        /// Code for the parent state's kind: 0 none, 1 sent, 2 accepted, 3 finished. It decides
        /// which sub-state flag checkBoxopcion reads and writes.
        /// </summary>
        int tipo_estado = 0;
		#region Constructores
		public FrmSubEstados(int estado_)
		{
			InitializeComponent();
            estado = estado_;
		}
        private void recarga()
		{
                // Clears any earlier query before adding the estado filter, so repeated reloads do
                // not stack where clauses.
                this.erpSubEstadosPresupuestosCollection1.QueryReset();
                ((EntitySpaces.Interfaces.esDynamicQuery)this.erpSubEstadosPresupuestosCollection1.Query).Where(((BusinessObjects.esErpSubEstadosPresupuestosQuery)this.erpSubEstadosPresupuestosCollection1.Query).SubestadoEstadoFk.Equal(estado));
                ((EntitySpaces.Interfaces.esDynamicQuery)this.erpSubEstadosPresupuestosCollection1.Query).Load();
			this.bindingSource1.ResetBindings(false);
			// Moving to the first row raises CurrentChanged, which runs posicionar for that row.
			this.bindingSource1.MoveFirst();
            // Leaves the detail fields read-only after every reload; only New or Modify unlock
            // them.
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            
		}                       
		#endregion
		#region Constructor y otros eventos
		private void FrmSubEstados_Load(object sender, System.EventArgs e)
		{
            BusinessObjects.ErpEstadoPresupuesto eep = new BusinessObjects.ErpEstadoPresupuesto();
            // If the state is not found or has none of the three flags set, tipo_estado stays 0.
            // The checks run in order, so a state flagged both sent and accepted counts as sent
            // (1).
            if (eep.LoadByPrimaryKey(estado))
            {
                if (eep.EstadoPresEnviado.GetValueOrDefault(false))
                    tipo_estado = 1;
                else if (eep.EstadoPresAceptado.GetValueOrDefault(false))
                    tipo_estado = 2;
                else if(eep.EstadoPresFinalizado.GetValueOrDefault(false))
                    tipo_estado = 3;
            }
            // Only the label text changes here; the value shown comes from posicionar and is
            // stored by btnacepta.
            switch(tipo_estado)
            {
                case 0:
                    checkBoxopcion.Visible = false;
                    break;
                case 1:
                    checkBoxopcion.Text = "Sub-Estado Fuera de Validez";
                    break;
                case 2:
                    checkBoxopcion.Text = "Solicitar Fecha Prevista de Realización de Presupuesto";
                    break;
                case 3:
                    checkBoxopcion.Text = "Sub-Estado Finalizado y Cobrado";
                    break;
            }
            // Must run after tipo_estado is set, since posicionar reads it.
            recarga();
            posicionar();
		}
		#endregion
	
		#region Botones de la navegación
		/// <summary>
		/// true shows only Accept/Cancel for an edit in progress; false restores the browsing
		/// buttons.
		/// </summary>
		private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
		{
			btnentrada.Visible = !hab;
			btnmodifica.Visible = !hab;
			btneliminar.Visible = !hab;
			bSalir.Visible = !hab;
			btnacepta.Visible = hab;
			btncancela.Visible = hab;			
		}

		private void btnentrada_Click(object sender, System.EventArgs e)
		{
			BusinessObjects.ErpSubEstadosPresupuestos tipo_op = this.erpSubEstadosPresupuestosCollection1.AddNew();
			// Moves to the last row so the entity just added becomes Current and the bound fields
			// edit it.
			this.bindingSource1.MoveLast();

            // The foreign key ties the new sub-state to this form's state, so recarga's filter
            // finds it again.
            tipo_op.SubestadoEstadoFk = estado;
            tipo_op.SubestadoFuenteNegra = false;
            tipo_op.SubestadoDefecto = false;

			// Disabling the grid stops the user from moving to another row while the new one is
			// unsaved.
			this.gridControl1.Enabled = false;
			this.bindingSource1.ResetBindings(false);			
			Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
			this.Habilita_Botonera_Aceptar_Cancelar(true);
            chfuente.Checked = false;
            checkBoxdefecto.Checked = false;
			this.editnombre.Focus();
			// ARGB -1 is 0xFFFFFFFF, opaque white, the same value Accept stores when no color is
			// chosen.
			label2.BackColor = Color.FromArgb(-1);
            checkBoxopcion.Checked = false;
		}

		private void btnmodifica_Click(object sender, System.EventArgs e)
		{
            
            // With an empty list Current is null, so editing is refused.
            if (erpSubEstadosPresupuestosCollection1.Count > 0)
            {
                this.gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                this.Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
                MessageBox.Show("Imposible realizar la operación");

		}

		private void btneliminar_Click(object sender, System.EventArgs e)
		{
            if (erpSubEstadosPresupuestosCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el Subestado seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        BusinessObjects.ErpSubEstadosPresupuestos estsel = (BusinessObjects.ErpSubEstadosPresupuestos)this.bindingSource1.Current;
                        // Deletion is only marked on the entity; the collection Save that follows
                        // writes it to the database.
                        estsel.MarkAsDeleted();
                        ((EntitySpaces.Core.esEntityCollection)erpSubEstadosPresupuestosCollection1).Save();
                        this.posicionar();
                        MessageBox.Show("Se ha eliminado el estado correctamente");

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al eliminar el estado.:" + ex.Message);
                    }

                }

            }
            else
                MessageBox.Show("Imposible realizar la operación");
		}

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	
		private void btncancela_Click(object sender, System.EventArgs e)
		{
			// Discards pending edits in the binding source; the reload after it brings the grid
			// back to the stored rows for estado.
			this.bindingSource1.CancelEdit();
			this.bindingSource1.ResetBindings(false);					
			this.Habilita_Botonera_Aceptar_Cancelar(false);		
			this.gridControl1.RefreshDataSource();
			this.gridControl1.Enabled = true;
			this.recarga();
			this.posicionar();

		}

		private void btnacepta_Click(object sender, System.EventArgs e)
		{
                BusinessObjects.ErpSubEstadosPresupuestos provis_sel = (BusinessObjects.ErpSubEstadosPresupuestos)this.bindingSource1.Current;

                // An all-blank name is rejected before anything is written, and the form stays in
                // edit mode.
                if (this.editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo Nombre no puede estar vacío.");
                    this.editnombre.Focus();
                }
                else
                {
                    // Writes an explicit false whenever the box is unchecked, whatever value the
                    // binding pushed.
                    if (!checkBoxdefecto.Checked)
                    {
                        provis_sel.SubestadoDefecto = false;
                    }
                    if (!chfuente.Checked)
                    {
                        provis_sel.SubestadoFuenteNegra = false;
                    }
                    // The color text holds a signed ARGB integer; empty text stores -1 (white).
                    if (this.editcolor.Text.Trim() != "")
                        provis_sel.SubestadoColor = Convert.ToInt32(this.editcolor.Text);
                    else
                        provis_sel.SubestadoColor = -1;


                    BusinessObjects.ErpSubEstadosPresupuestos tipo_psel = new BusinessObjects.ErpSubEstadosPresupuestos();
                    // Allows only one default sub-state per parent state. Example: subestado 7 of
                    // estado 3 is already default; saving subestado 9 with the box checked finds
                    // 7, shows the message and returns, so the form stays in edit mode and nothing
                    // is saved.
                    if (provis_sel.SubestadoDefecto.GetValueOrDefault(false) == true)                    
                    {
                        // A new row has no id yet, so the self-exclusion is left out; an edited
                        // row excludes itself so re-saving the existing default passes.
                        if (provis_sel.SubestadoId != null)
                            tipo_psel.Query.Where(tipo_psel.Query.SubestadoEstadoFk.Equal(estado) & tipo_psel.Query.SubestadoId.NotEqual(provis_sel.SubestadoId) & tipo_psel.Query.SubestadoDefecto.Equal(true));
                        else
                            tipo_psel.Query.Where(tipo_psel.Query.SubestadoEstadoFk.Equal(estado) & tipo_psel.Query.SubestadoDefecto.Equal(true));

                        // Load returns true when at least one matching row exists.
                        if (tipo_psel.Query.Load())
                        {
                            MessageBox.Show("Error: El ya existe un subestado por defecto.");
                            return;
                        }
                                                
                    }
                    this.bindingSource1.EndEdit();
                    // All three option flags are cleared first, so only the one matching
                    // tipo_estado can end up true; with tipo_estado 0 all stay false.
                    provis_sel.SubestadoFueraValidez = false;
                    provis_sel.SubestadoPrevista = false;
                    provis_sel.SubestadoConcluido = false;

                    switch (tipo_estado)
                    {
                        case 1:
                            provis_sel.SubestadoFueraValidez = checkBoxopcion.Checked;
                            break;
                        case 2:
                            provis_sel.SubestadoPrevista = checkBoxopcion.Checked;
                            break;
                        case 3:
                            provis_sel.SubestadoConcluido = checkBoxopcion.Checked;
                            break;
                    }
                    ((EntitySpaces.Core.esEntityCollection)erpSubEstadosPresupuestosCollection1).Save();

                    this.bindingSource1.ResetBindings(false);
                    Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
                    this.Habilita_Botonera_Aceptar_Cancelar(false);
                    this.gridControl1.Enabled = true;                    

                }
		}
		#endregion

		private void label2_Click(object sender, EventArgs e)
		{
			
		}

		private void btncolor_Click(object sender, EventArgs e)
		{
			// ToArgb gives a signed int: pure red (255,0,0) becomes 0xFFFF0000, stored as
			// "-65536". Setting editcolor's text also updates the bound SubestadoColor and
			// repaints label2.
			if(this.colorDialog1.ShowDialog() == DialogResult.OK)			
			{
				this.editcolor.Text = Convert.ToString(colorDialog1.Color.ToArgb());
			}
		}

		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// colColor is an unbound column, so its text and colors are made here on every paint.
			if(e.Column == colColor)
			{
				try
				{
					// The row's id is read from the hidden id column; a new unsaved row has empty
					// text and is skipped.
					String cadena_Memo = this.gridView1.GetRowCellDisplayText(e.RowHandle, colId);
					if(cadena_Memo != "")
					{
						BusinessObjects.ErpSubEstadosPresupuestos tipo_psel= new BusinessObjects.ErpSubEstadosPresupuestos();
						// Each painted cell loads its entity from the database by primary key, so
						// the colors reflect the stored record rather than unsaved edits.
						tipo_psel.LoadByPrimaryKey(int.Parse(cadena_Memo));

						// If the stored color is null, Value throws and the empty catch leaves the
						// cell with its default look.
						e.Appearance.BackColor = Color.FromArgb(tipo_psel.SubestadoColor.Value);
						e.DisplayText = tipo_psel.SubestadoNombre;
                        // The font flag picks black text, otherwise white, for contrast with the
                        // chosen background.
                        if (tipo_psel.SubestadoFuenteNegra.GetValueOrDefault())
                            e.Appearance.ForeColor = Color.Black;
                        else
                            e.Appearance.ForeColor = Color.White;
                        tipo_psel = null;
						
					}

										
				}
				catch
				{
					
				}

				
			}
		}

		private void editcolor_EditValueChanged(object sender, EventArgs e)
		{
			// Gives a live preview of the color in label2; the text must parse as an integer ARGB
			// value.
			if(editcolor.Text.Trim() != "")
				label2.BackColor = Color.FromArgb(int.Parse(editcolor.Text));
			else
				label2.BackColor = Color.FromArgb(-1);
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			
		}

		private void checkBoxinactivo_CheckedChanged(object sender, EventArgs e)
		{
			
		}

		private void checkBoxbaja_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void checkBoxActivo_CheckedChanged(object sender, EventArgs e)
		{
			
		}

		private void checkBoxMan_CheckedChanged(object sender, EventArgs e)
		{
			
		}

		private void editcod_EditValueChanged(object sender, EventArgs e)
		{
			
		}

		private void bindingSource1_CurrentChanged(object sender, EventArgs e)
		{
			// Keeps the unbound option checkbox on the row that just became current.
			this.posicionar();
		}

        private void posicionar()
        {
            try
            {
                // When no row is current the cast gives null, the property access below throws,
                // and the catch leaves the checkbox as it was.
                BusinessObjects.ErpSubEstadosPresupuestos Subestado_sel = (BusinessObjects.ErpSubEstadosPresupuestos)this.bindingSource1.Current;
                switch (tipo_estado)
                {
                    // For tipo_estado 0 the checkbox is only hidden and its checked state is not
                    // touched.
                    case 0:
                        checkBoxopcion.Visible = false;
                        break;
                    case 1:
                        checkBoxopcion.Checked = Subestado_sel.SubestadoFueraValidez.GetValueOrDefault();
                        break;
                    case 2:
                        checkBoxopcion.Checked = Subestado_sel.SubestadoPrevista.GetValueOrDefault();
                        break;
                    case 3:
                        checkBoxopcion.Checked = Subestado_sel.SubestadoConcluido.GetValueOrDefault();
                        break;
                }
            }
            catch
            {

            }
        }
	}
}
