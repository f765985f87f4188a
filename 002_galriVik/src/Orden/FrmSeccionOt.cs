/*
 * Lists work-order sections in a read-only grid and edits the current row through the fields below
 * it, all driven by one binding source over a section collection. Loading and cancelling both
 * reload every row and lock the fields. The new and modify buttons lock the grid, unlock the
 * fields and swap the toolbar for Aceptar/Cancelar. Accepting validates the input, rejects
 * duplicate codes, fills in the fields that are not data-bound (operario, default flag, tipo) and
 * saves the whole collection. Because operario and tipo are not bound, the current-row handler
 * copies them into the fields each time the row changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using ErpSeccionesOtCollection = BusinessObjects.ErpSeccionesOtCollection;
using ErpSeccionesOt = BusinessObjects.ErpSeccionesOt;
namespace galriVik.Orden
{
    public partial class FrmSeccionOt : ControlFormulario.FormBase
    {
        public FrmSeccionOt()
        {
            InitializeComponent();
        }
        #region Rutinas
        /// <summary>
        /// Reloads every section from the store and resets the bindings before moving to the first
        /// row, so the position refers to the new list. It ends in browse mode with the group's
        /// fields disabled.
        /// </summary>
        private void recarga()
        {
            erpSeccionesOtCollection1.QueryReset();
            erpSeccionesOtCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        #endregion

        #region Eventos Controles
        private void FormSeccionOt_Load(object sender, EventArgs e)
        {
            // Gives the combo a valid value before any row exists; the current-row handler later
            // replaces it with the row's Tipo.
            comboBoxTipo.SelectedIndex = 0;
            recarga();
        }
        /// <summary>
        /// True switches to editing mode, showing only Aceptar and Cancelar; false restores the
        /// browse buttons.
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
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // The unsaved row gets Id 0 so Find("Id", 0) can move the binding position onto it
            // after the reset. Defecto is set so the bound checkbox starts unchecked.
            ErpSeccionesOt Container = erpSeccionesOtCollection1.AddNew();
            Container.Id = 0;
            Container.Defecto = false;
            comboBoxTipo.SelectedIndex = 0;
            bindingSource1.ResetBindings(false);
            bindingSource1.Position = bindingSource1.Find("Id", Container.Id.GetValueOrDefault());
            // The grid stays disabled while editing so the current row cannot change under the
            // open edit.
            gridControl1.Enabled = false;
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            editcod.Focus();
        }
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Edits the current row in place; with no rows there is nothing to edit.
            if (erpSeccionesOtCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpSeccionesOtCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la sección seleccionada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // The current row is marked and the whole collection is saved. Any
                        // exception from Save is reported as a conflict with existing work orders.
                        ErpSeccionesOt Container = (ErpSeccionesOt)bindingSource1.Current;
                        Container.MarkAsDeleted();
                        erpSeccionesOtCollection1.Save();
                        MessageBox.Show("Se ha eliminado la sección correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la sección. Relaciones con Ordenes de Trabajo ya Existentes, Consulte a su Administrador");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate runs the focused control's Validating handler, so a bad employee code in
            // edtcodrecogido stops the accept here.
            if (!this.Validate()) { return; }
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }
            ErpSeccionesOt Container = (ErpSeccionesOt)bindingSource1.Current;
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }
            if (edtcodrecogido.Text.Trim() == "")
            {
                MessageBox.Show("El campo operario no puede estar vacío.");
                edtcodrecogido.Focus();
                return;
            }
            // Checks for a duplicate code with a separate query. An existing row excludes itself:
            // editing Id 7 with code "A1" looks for Codigo "A1" and Id not 7. A new row (Id 0)
            // clashes with any row that has "A1".
            ErpSeccionesOt ErpSecciones = new ErpSeccionesOt();
            if (Container.Id.GetValueOrDefault() != 0)
            {
                ErpSecciones.Query.Where(ErpSecciones.Query.Codigo.Equal(editcod.Text) && ErpSecciones.Query.Id.NotEqual(Container.Id));
            }
            else
            {
                ErpSecciones.Query.Where(ErpSecciones.Query.Codigo.Equal(editcod.Text));
            }
            if (ErpSecciones.Query.Load())
            {
                MessageBox.Show("Error: El Código del proceso ya existe.");
                editcod.Focus();
                return;
            }
            // Commits the bound code, name and checkbox into Container before the unbound fields
            // are set on it.
            bindingSource1.EndEdit();
            // Stores the employee's internal id, resolved from the employee code typed in the
            // field.
            Container.Operario = EmpleadosCN.Devuelve_Id_Empleado(int.Parse(edtcodrecogido.Text.Trim()));
            // Keeps a single default section: a checked box clears the flag on every row and then
            // sets it on this one. An unchecked box leaves the other rows as they are.
            if (checkBoxdefecto.Checked)
            {
                foreach (ErpSeccionesOt secc in erpSeccionesOtCollection1)
                {
                    secc.Defecto = false;
                }
                Container.Defecto = true;
            }
            // Tipo is the combo index: 0 is Preparación and 1 is Procesado, matching the grid's
            // unbound Tipo column.
            Container.Tipo = comboBoxTipo.SelectedIndex;
            erpSeccionesOtCollection1.Save();
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
        }
        private void btncancela_Click(object sender, EventArgs e)
        {
            // After the edit is cancelled, recarga reloads from the store, which drops an unsaved
            // new row and disables the fields again.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }
        #endregion
        private void gridControl1_Click(object sender, EventArgs e)
        {

        }
        private void edtcodrecogido_Validating(object sender, CancelEventArgs e)
        {
            // An empty code is allowed and clears the shown name.
            if (edtcodrecogido.Text == "")
            {
                edtcodrecogido.Text = "";
                nomrecogido.Text = "";
                return;
            }
            try
            {
                // Parsed only to check the format; a non-numeric code cancels the focus change.
                int.Parse(edtcodrecogido.Text);
            }
            catch
            {
                MessageBox.Show("El código de empleado introducido es incorrecto");
                e.Cancel = true;
                return;
            }
            // For a known employee, the name box shows its description; for an unknown code, both
            // boxes are cleared and focus stays in the field.
            if (EmpleadosCN.existe_empleado(int.Parse(edtcodrecogido.Text)))
            {
                nomrecogido.Text = EmpleadosCN.Empleado_toString(int.Parse(edtcodrecogido.Text));
            }
            else
            {
                mbox.msgbox("El código de Empleado indicado no existe", false);
                edtcodrecogido.Text = "";
                nomrecogido.Text = "";
                e.Cancel = true;
            }
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // Each row change clears the operario fields and, if the row has an Operario, loads
            // that employee by primary key to show its code and name. A null Tipo selects index 0.
            // Exceptions are swallowed, for example when there is no current row.
            try
            {
                edtcodrecogido.Text = "";
                nomrecogido.Text = "";
                ErpSeccionesOt Seccion = (ErpSeccionesOt)bindingSource1.Current;
                if (Seccion.Operario.HasValue)
                {
                    ErpObrMaestroEmpleados Empleado = new ErpObrMaestroEmpleados();
                    if (Empleado.LoadByPrimaryKey(Seccion.Operario.GetValueOrDefault()))
                    {
                        edtcodrecogido.Text = Empleado.Codigo.ToString();
                        nomrecogido.Text = Empleado.Nombre;
                    }
                }
                
                comboBoxTipo.SelectedIndex = Seccion.Tipo.GetValueOrDefault();
                
            }
            catch { }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void edtcodrecogido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the code is written here; the name is filled when the field is validated.
            edtcodrecogido.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
        }

        private void FrmSeccionOt_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void FrmSeccionOt_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form, as the "ESC Salir" button does.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void checkBoxdefecto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void editcod_KeyUp(object sender, KeyEventArgs e)
        {
            // Shared by the code, name and operario fields: Enter or Down passes 1 to mcontrol and
            // Up passes -1.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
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

        /// <summary>
        /// Only Return is handled here, so Up and Down keep their usual behaviour of changing the
        /// selection in the drop-down list.
        /// </summary>
        private void comboBoxTipo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }

        }
    }
}
