/*
 * Lists, creates, edits and deletes the movement types held in an ErpTipoRegularizacionCollection,
 * showing them in a read-only grid and editing the current row in the group box. Both controls are
 * bound through bindingSource1. The toolbar switches between a browse set (new, modify, delete,
 * exit) and an accept/cancel set, and editnombre.Enabled is how the handlers tell edit mode from
 * browse mode. bindingSource1_CurrentChanged and radioGrouptipodes_SelectedIndexChanged decide
 * which account fields and automatic-flag checkboxes are enabled or visible for each movement
 * kind, partly depending on Existe_cfg("madera.cfg"). Accepting validates the code and name,
 * checks the code is unique, keeps the inventory and automatic flags exclusive among loaded rows,
 * then saves the whole collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.Almacenes
{
    using Departamentos = TiendaNegocio.Departamentos;
	public partial class FrmTiposRegularizacion : ControlFormulario.FormBase
	{
	
		public FrmTiposRegularizacion()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Reloads only the rows whose TipoRegularizacionInventario is false, rebinds, selects the
        /// first row and disables the group box editors, which puts the form back into browse mode.
        /// </summary>
        private void recarga()
        {
            erpTipoRegularizacionCollection1.QueryReset();
            erpTipoRegularizacionCollection1.Query.Where(erpTipoRegularizacionCollection1.Query.TipoRegularizacionInventario == false);
            erpTipoRegularizacionCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
            
        }

     
		/// <summary>
		/// When Existe_cfg("madera.cfg") is true, both automatic checkboxes are hidden and radio
		/// item index 4 is removed, so only indexes 0 to 3 can be chosen.
		/// </summary>
		private void FrmTiposRegularizacion_Load(object sender, EventArgs e)
		{
            if (Existe_cfg("madera.cfg"))
            {
                checkBoxauto.Visible = false;
                checkBoxsalauto.Visible = false;
                radioGrouptipodes.Properties.Items.RemoveAt(4);
            }
            recarga();
		}

	
		/// <summary>
		/// The browse buttons and the accept/cancel buttons always get opposite visibility;
		/// FrmTiposRegularizacion_KeyUp reads this visibility to decide which shortcuts are active.
		/// </summary>
		private void Habilita_Botonera_Aceptar_Cancelar( bool hab)
		{
			 btnentrada.Visible = !hab;
			 btnmodifica.Visible = !hab;
			 btneliminar.Visible = !hab;
			 bSalir.Visible = !hab;

			 btnacepta.Visible = hab;
			 btncancela.Visible = hab;
		}
		private void btnentrada_Click(object sender, EventArgs e)
		{
            // The new row is added to the collection and MoveLast selects it as the current row,
            // so the bound editors and the later Current cast in btnacepta_Click work on it.
            ErpTipoRegularizacion row = erpTipoRegularizacionCollection1.AddNew();
            bindingSource1.MoveLast();
            // Setting the inventory flag to false keeps the new row inside the filter that recarga
            // uses.
            row.TipoRegularizacionInventario = false;

			// Disabling the grid stops the user from moving to another row while this one is being
			// edited.
			this.gridControl1.Enabled = false;
			bindingSource1.ResetBindings(false);
			Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
			Habilita_Botonera_Aceptar_Cancelar(true);
            this.editcod.Focus();
		}

		/// <summary>
		/// Enters edit mode only when at least one row is loaded. CurrentChanged is called after
		/// the editors are enabled, so its edit-mode branch applies the per-kind enable rules to
		/// the account fields of the current row.
		/// </summary>
		private void btnmodifica_Click(object sender, EventArgs e)
		{
            if (erpTipoRegularizacionCollection1.Count > 0)
            {
                this.gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
                bindingSource1_CurrentChanged(this, new EventArgs());
            }
            else
                MessageBox.Show("Imposible realizar la operación");
		}
		
		/// <summary>
		/// Marks the current row as deleted and saves the collection. Any exception from the save
		/// shows a generic error message. CurrentChanged runs in every case to refresh the radio
		/// group and the checkboxes.
		/// </summary>
		private void btneliminar_Click(object sender, EventArgs e)
		{
			if ( erpTipoRegularizacionCollection1.Count > 0)
			{
				if (MessageBox.Show("¿Desea eliminar el tipo de regularización?", 
					"", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
				      try
					{
					ErpTipoRegularizacion ta = (ErpTipoRegularizacion)this.bindingSource1.Current;
				      ta.MarkAsDeleted();
				      erpTipoRegularizacionCollection1.Save();
					MessageBox.Show("Se ha eliminado la regularización correctamente");
					}
					catch
					{
						MessageBox.Show("Error al eliminar la regularización.");
					}
				}
			}
			else
			MessageBox.Show("Imposible realizar la operación");
            bindingSource1_CurrentChanged(sender, e);
		}

		
		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Every check that fails shows a message, focuses the field and returns while still in
		/// edit mode; nothing is saved until all checks pass.
		/// </summary>
		private void btnacepta_Click(object sender, EventArgs e)
        {
            // EndEdit pushes the editor values into the current row before the checks read it.
            bindingSource1.EndEdit();
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();

                return;
            }

            ErpTipoRegularizacion ta = (ErpTipoRegularizacion)this.bindingSource1.Current;

            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();

                return;
            }
            ErpTipoRegularizacion ent = new ErpTipoRegularizacion();
            // A non-null Id means an existing row, so that row is excluded from the search.
            // Example: editing Id 5 with code "A1" searches for code "A1" and Id not equal to 5,
            // so the row's own unchanged code is not reported as a duplicate.
            if (ta.TipoRegularizacionId != null)
            {
                ent.Query.Where(ent.Query.TipoRegularizacionCodigo == this.editcod.Text & ent.Query.TipoRegularizacionId != ta.TipoRegularizacionId);
            }
            else
            {
                ent.Query.Where(ent.Query.TipoRegularizacionCodigo == this.editcod.Text);
            }
            // Load returns true when any other row already has this code.
            if (ent.Query.Load())
            {
                MessageBox.Show("Error: El Código de la regularización ya existe.");
                editcod.Focus();

                return;
            }
            // If the current row is the inventory type, the flag is cleared on every loaded row
            // first, so it stays set on only this one.
            if (ta.TipoRegularizacionInventario == true)
            {
                foreach (ErpTipoRegularizacion ou in erpTipoRegularizacionCollection1)
                {
                    ou.TipoRegularizacionInventario = false;

                }
                ta.TipoRegularizacionInventario = true;
            }
        
            
            bindingSource1.EndEdit();
            ta = (ErpTipoRegularizacion)this.bindingSource1.Current;
            // The radio group has no data binding, so its index is copied into
            // TipoRegularizacionMov by hand. CurrentChanged later reads it back, for example
            // "Salida" is stored as 1.
            ta.TipoRegularizacionMov = radioGrouptipodes.SelectedIndex;
            
            // When checked, EntradaAuto is cleared on every loaded row and set on the current one,
            // so at most one loaded row carries it. When unchecked, only null values are turned
            // into false and existing true values are kept.
            if (checkBoxauto.Checked)
            {
                foreach (ErpTipoRegularizacion ou in erpTipoRegularizacionCollection1)
                {
                    ou.TipoRegularizacionEntradaAuto = false;

                }
                ta.TipoRegularizacionEntradaAuto = checkBoxauto.Checked;
            }
            else
            {
                foreach (ErpTipoRegularizacion ou in erpTipoRegularizacionCollection1)
                {
                    if (ou.TipoRegularizacionEntradaAuto == null)
                        ou.TipoRegularizacionEntradaAuto = false;

                }
            }
             // Same rule as the automatic entry flag, applied to SalidaAuto.
             if (checkBoxsalauto.Checked)
            {
                foreach (ErpTipoRegularizacion ou in erpTipoRegularizacionCollection1)
                {
                    ou.TipoRegularizacionSalidaAuto = false;

                }
                ta.TipoRegularizacionSalidaAuto = checkBoxsalauto.Checked;
            }
            else
            {
                foreach (ErpTipoRegularizacion ou in erpTipoRegularizacionCollection1)
                {
                    if (ou.TipoRegularizacionSalidaAuto == null)
                        ou.TipoRegularizacionSalidaAuto = false;

                }
            }
            // One Save stores every modified row, including the flags that were cleared on other
            // rows above.
            erpTipoRegularizacionCollection1.Save();


            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
           
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
           
            // Reapplies the browse-mode visibility rules now that the editors are disabled again.
            bindingSource1_CurrentChanged(sender, e);
        }
			//**************************Fin Btn Acepta*******************//
		private void btncancela_Click(object sender, EventArgs e)
		{
			// Discards the pending edits on the current row. recarga then reloads the collection
			// and disables the editors.
			bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);

            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
		}

		private void gridControl1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows the current row's movement kind in the radio group, with null read as 0. In browse
		/// mode (editnombre disabled) it only changes the visibility of the automatic checkboxes.
		/// In edit mode it also sets Enabled on the account fields. Any exception is swallowed; for
		/// example, with an empty list Current is null and reading tareg's property throws.
		/// </summary>
		private void bindingSource1_CurrentChanged(object sender, EventArgs e)
		{
            try
            {
                ErpTipoRegularizacion tareg = ((ErpTipoRegularizacion)bindingSource1.Current);
                // If the index changes, this raises SelectedIndexChanged, and that handler does
                // nothing unless editnombre is enabled.
                this.radioGrouptipodes.SelectedIndex = tareg.TipoRegularizacionMov.GetValueOrDefault();
                if (!editnombre.Enabled)
                {
                    // In browse mode nothing is adjusted unless the madera.cfg check passes;
                    // otherwise the checkboxes keep their current visibility.
                    if (!Existe_cfg("madera.cfg"))
                    {
                        return;
                    }
                    if (tareg.TipoRegularizacionApertura == true)
                    {
                        checkBoxauto.Visible = false;
                        checkBoxsalauto.Visible = false;
                        return;

                    }
                    // Both automatic checkboxes sit at the same location, so at most one is shown:
                    // index 0 (Entrada) shows the entry one, index 1 (Salida) shows the exit one,
                    // and indexes 2 to 4 hide both.
                    switch (radioGrouptipodes.SelectedIndex)
                    {
                        case 0:
                            checkBoxsalauto.Visible = false;
                            if (Existe_cfg("madera.cfg"))
                            {
                                checkBoxauto.Visible = true;
                            }
                            break;
                        case 1:
                            checkBoxauto.Visible = false;
                            if (Existe_cfg("madera.cfg"))
                            {
                                checkBoxsalauto.Visible = true;
                            }
                            break;
                        case 2:
                            checkBoxsalauto.Visible = false;
                            checkBoxauto.Visible = false;
                            break;
                        case 3:
                            checkBoxsalauto.Visible = false;
                            checkBoxauto.Visible = false;
                            break;
                        case 4:
                            checkBoxsalauto.Visible = false;
                            checkBoxauto.Visible = false;
                            break;
                    }

                    return;
                }
                // In edit mode an opening-type row locks the movement kind, both account fields
                // and both automatic flags.
                if (tareg.TipoRegularizacionApertura == true)
                {
                    radioGrouptipodes.Enabled = false;
                    edtgasto.Enabled = false;
                    edtingreso.Enabled = false;
                    checkBoxauto.Enabled = false;
                    checkBoxsalauto.Enabled = false;
                    checkBoxauto.Visible = false;
                    checkBoxsalauto.Visible = false;
                }
                else
                {
                    
                    
        
                    // Index 0 enables only the income account, 1 enables only the expense account,
                    // 3 enables both, and 2 and 4 enable neither. Unlike SelectedIndexChanged,
                    // this never clears the account texts.
                    switch (radioGrouptipodes.SelectedIndex)
                    {
                        case 0:
                            edtgasto.Enabled = false;

                            edtingreso.Enabled = true;

                            checkBoxsalauto.Enabled = false;
                            checkBoxsalauto.Visible = false;
                            if (Existe_cfg("madera.cfg"))
                            {
                                checkBoxauto.Enabled = true;
                                checkBoxauto.Visible = true;
                            }
                            break;
                        case 1:
                            edtgasto.Enabled = true;
                            
                            edtingreso.Enabled = false;
                            checkBoxauto.Enabled = false;
                            checkBoxauto.Visible = false;
                            if (Existe_cfg("madera.cfg"))
                            {
                                checkBoxsalauto.Enabled = true;
                                checkBoxsalauto.Visible = true;
                            }
                            break;
                        case 2:
                            edtgasto.Enabled = false;
                            edtingreso.Enabled = false;
                            checkBoxauto.Enabled = false;
                            checkBoxsalauto.Enabled = false;
                            checkBoxsalauto.Visible = false;
                            checkBoxauto.Enabled = false;
                            checkBoxauto.Visible = false;

                            break;
                        case 3:

                            edtingreso.Enabled = true;
                            edtgasto.Enabled = true;
                            checkBoxsalauto.Enabled = false;
                            checkBoxsalauto.Visible = false;
                            checkBoxauto.Enabled = false;
                            checkBoxauto.Visible = false;
                            break;
                        case 4:
                            edtgasto.Enabled = false;
                            edtingreso.Enabled = false;
                            checkBoxsalauto.Enabled = false;
                            checkBoxsalauto.Visible = false;
                            checkBoxauto.Enabled = false;
                            checkBoxauto.Visible = false;

                            break;
                    }

                }
            }
            catch
            {
            }
		}

		private void FrmTiposRegularizacion_Shown(object sender, EventArgs e)
		{
			// Applies the visibility rules to the first row once the form is on screen.
			bindingSource1_CurrentChanged(this, new EventArgs());
		}

		private void label6_Click(object sender, EventArgs e)
		{

		}

		private void edtingreso_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Checking the box forces kind 3 (Entrada o Salida), locks the radio group and clears and
		/// disables both account fields. Unchecking only re-enables them and leaves the kind as it
		/// is.
		/// </summary>
		private void checkBoxapertura_Click(object sender, EventArgs e)
		{
			if (checkBoxapertura.Checked)
			{
				radioGrouptipodes.SelectedIndex = 3;
				radioGrouptipodes.Enabled = false;
				edtgasto.Text = "";
				edtingreso.Text = "";
				edtgasto.Enabled = false;
				edtingreso.Enabled = false;
			}
			else
			{
				radioGrouptipodes.Enabled = true;
				edtgasto.Enabled = true;
				edtingreso.Enabled = true;
			}
		}

		private void radioGrouptipodes_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Non-empty text is first passed through ProductoCN.remplaza_asterico with
		/// EmpresaData.LONCODCONTABLE, then checked with Departamentos.existe_cuenta_de_gasto. If
		/// the check passes, the transformed value replaces the input. If not, the field is cleared
		/// and focus is requested, but the event is not cancelled. An empty field is accepted
		/// without any check.
		/// </summary>
		private void edtgasto_Validating(object sender, CancelEventArgs e)
		{
			if (edtgasto.Text.Trim() != "")
			{
				string texto = edtgasto.Text.Trim();
				texto = ProductoCN.remplaza_asterico(texto, EmpresaData.LONCODCONTABLE);
				if (Departamentos.existe_cuenta_de_gasto(texto))
				{
					edtgasto.Text = texto;
				}
				else
				{
					MessageBox.Show("No Existe ningún departamento de Gasto configurado para esa cuenta contable");
					edtgasto.Text = "";
					edtgasto.Focus();
				}												
				
			}			
		}

		/// <summary>
		/// Same flow as edtgasto_Validating, checked against income departments with
		/// existe_cuenta_de_ingreso.
		/// </summary>
		private void edtingreso_Validating(object sender, CancelEventArgs e)
		{
			if (edtingreso.Text.Trim() != "")
			{
				string texto = edtingreso.Text.Trim();
				texto = ProductoCN.remplaza_asterico(texto, EmpresaData.LONCODCONTABLE);
				if (Departamentos.existe_cuenta_de_ingreso(texto))
				{
					edtingreso.Text = texto;
				}
				else
				{
					MessageBox.Show("No Existe ningún departamento de Ingreso configurado para esa cuenta contable");
					edtingreso.Text = "";
					edtingreso.Focus();
				}	
				
			}
		}

		/// <summary>
		/// Return and Down move focus forward through mcontrol(1), and Up moves it back. The
		/// KeyData shortcuts only fire while the matching button is visible, so new, modify and
		/// delete work in browse mode and accept works in edit mode; accept ignores the key when
		/// Ctrl is held. Escape cancels during edit and closes the form otherwise.
		/// </summary>
		private void FrmTiposRegularizacion_KeyUp(object sender, KeyEventArgs e)
		{
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            { e.Handled = true; this.mcontrol(1); }
            if ((e.KeyCode == Keys.Up))
            { e.Handled = true; this.mcontrol(-1); }
            if ((e.KeyCode == KeyData.tnuevo) && (btnentrada.Visible))
            { e.Handled = true; btnentrada_Click(sender, e); }
            if ((e.KeyCode == KeyData.ttarifa) && (btnmodifica.Visible))
            { e.Handled = true; btnmodifica_Click(sender, e); }
            if ((e.KeyCode == KeyData.telimina) && (btneliminar.Visible))
            { e.Handled = true; btneliminar_Click(sender, e); }
            if ((e.KeyCode == KeyData.tguarda) && (btnacepta.Visible) && (!e.Control))
            { e.Handled = true; btnacepta_Click(sender, e); }
            if ((e.KeyCode == System.Windows.Forms.Keys.Escape))
            {
                e.Handled = true;
                if (btncancela.Visible) btncancela_Click(sender, e); else this.Close();
            }
		}

		/// <summary>
		/// Only acts in edit mode. When the opening box is checked, every kind-dependent control is
		/// locked and both account texts are cleared, whatever index was chosen.
		/// </summary>
		private void radioGrouptipodes_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (editnombre.Enabled == false) return;
			if (checkBoxapertura.Checked)
			{
				radioGrouptipodes.Enabled = false;
				edtgasto.Enabled = false;
				edtingreso.Enabled = false;
				edtgasto.Text = "";
				edtingreso.Text = "";
                checkBoxauto.Enabled = false;
                checkBoxsalauto.Enabled =false;
                checkBoxauto.Visible = false;
                checkBoxsalauto.Visible = false;

				return;

			}
			// Any account field that becomes disabled also has its text cleared, and focus moves
			// to the field that can be edited. Example: switching from Salida (1) to Entrada (0)
			// clears the expense account and focuses the income account; choosing 2 or 4 clears
			// both.
			switch (radioGrouptipodes.SelectedIndex)
			{
				case 0:
					edtgasto.Enabled =false;
					edtgasto.Text = "";
					edtingreso.Enabled = true;
                    edtingreso.SelectAll();
                    edtingreso.Focus();
                    checkBoxsalauto.Enabled = false;
                    checkBoxsalauto.Visible = false;
                    if (Existe_cfg("madera.cfg"))
                    {
                        checkBoxauto.Enabled = true;
                        checkBoxauto.Visible = true;
                    }
					break;
				case 1:
					edtgasto.Enabled = true;
                    edtgasto.SelectAll();
                    edtgasto.Focus();
					edtingreso.Enabled = false;
					edtingreso.Text = "";
                    checkBoxauto.Enabled = false;
                    checkBoxauto.Visible = false;
                    if (Existe_cfg("madera.cfg"))
                    {
                        checkBoxsalauto.Enabled = true;
                        checkBoxsalauto.Visible = true;
                    }
					break;
				case 2:
					edtgasto.Enabled = false;
					edtgasto.Text = "";
					edtingreso.Enabled = false;
					edtingreso.Text = "";
                    checkBoxsalauto.Enabled = false;
                    checkBoxsalauto.Visible = false;
                    checkBoxauto.Enabled = false;
                    checkBoxauto.Visible = false;
					break;
				case 3:
					edtingreso.Enabled = true;
					edtgasto.Enabled = true;
					edtgasto.SelectAll();
					edtgasto.Focus();
                    checkBoxsalauto.Enabled = false;
                    checkBoxsalauto.Visible = false;
                    checkBoxauto.Enabled = false;
                    checkBoxauto.Visible = false;
					break;
				case 4:
					edtgasto.Enabled =false;
					edtgasto.Text = "";
					edtingreso.Enabled = false;
					edtingreso.Text = "";
                    checkBoxsalauto.Enabled = false;
                    checkBoxsalauto.Visible = false;
                    checkBoxauto.Enabled = false;
                    checkBoxauto.Visible = false;
					break;				
			}
		}
			
	}
    
}
