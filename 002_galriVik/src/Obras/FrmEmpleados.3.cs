/*
 * Handles the employee maintenance form's actions: deleting an employee along with its linked
 * user, dependiente and template rows, validating and saving an edit, undoing an edit, checking
 * the hire date, keyboard shortcuts and opening the tariff dialog. Edits flow through
 * bindingSource1 onto the current ErpObrMaestroEmpleados, and btnacepta_Click and
 * btneliminar_Click persist them by saving erpObrMaestroEmpleadosCollection1. Before a flag change
 * or deletion is stored, EmpleadosCN is asked to drop the linked user or dependiente, and a false
 * result stops the action before the employee is saved. When comprobar_usuario_aplicacion returns
 * true, the prompt treats the employee as the one logged in and, once confirmed, the application
 * exits after saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Obras
{
    public partial class FrmEmpleados : FormBase
    {
        /// <summary>
        /// Deletes the selected employee. Each linked record is removed with its own call or Save,
        /// so if a later step throws, the catch only shows the message and the rows already removed
        /// stay removed.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            string mensaje = null;

            // An empty grid has no current row for obtener_current to return, so the action is
            // refused.
            if (gridView1.DataRowCount > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el empleado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        ErpObrMaestroEmpleados empleado = obtener_current();

                        // A false result means the employee is not flagged as the one using the
                        // application, so deletion goes ahead without the extra warning. The else
                        // branch runs the same steps after a second confirmation and then exits.
                        if (EmpleadosCN.comprobar_usuario_aplicacion(empleado.Codigo.GetValueOrDefault(), mainSGI.UsuarioActual) == false)
                        {
                            // The user link is dropped first, and a false result returns before
                            // anything else is touched, so the dependiente link and templates
                            // remain.
                            if (EmpleadosCN.eliminar_usuario(empleado.Codigo.GetValueOrDefault(), out mensaje) == false)
                            {
                                MessageBox.Show("Imposible realizar la operación, el empleado tiene relaciones de usuario establecidas");
                                return;
                            }

                            if (EmpleadosCN.elimina_dependiente(empleado.Codigo.GetValueOrDefault(), out mensaje) == false)
                            {
                                MessageBox.Show("Imposible realizar la operación, el empleado tiene relaciones de dependiente establecidas");
                                return;
                            }

                            // Template rows are matched by the employee's Id, not by Codigo, and
                            // are deleted before the employee row itself is marked.
                            ErpEmpleadoPlantillasCollection coleccion = new ErpEmpleadoPlantillasCollection();
                            coleccion.Query.Where(coleccion.Query.EmpPlantillaEmpFk == empleado.Id.GetValueOrDefault());
                            // Load returns false when no rows match, so Save runs only when there
                            // is something to delete.
                            if (coleccion.Query.Load() == true)
                            {
                                coleccion.MarkAllAsDeleted();
                                coleccion.Save();
                            }

                            ErpPlantillasMailEmpleadosCollection coleccion2 = new ErpPlantillasMailEmpleadosCollection();
                            coleccion2.Query.Where(coleccion2.Query.EmpFk == empleado.Id.GetValueOrDefault());
                            if (coleccion2.Query.Load() == true)
                            {
                                coleccion2.MarkAllAsDeleted();
                                coleccion2.Save();
                            }

                            // The entity belongs to erpObrMaestroEmpleadosCollection1, so the
                            // deletion is stored by saving that collection.
                            empleado.MarkAsDeleted();
                            erpObrMaestroEmpleadosCollection1.Save();
                            MessageBox.Show("Se ha eliminado el empleado correctamente");
                        }
                        else
                        {
                            if (MessageBox.Show("Si elimina al empleado, se cerrará la aplicación, puesto que este empleado fue quien ingreso al sistema. ¿ Realmente deseas eliminarlo ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (EmpleadosCN.eliminar_usuario(empleado.Codigo.GetValueOrDefault(), out mensaje) == false)
                                {
                                    MessageBox.Show("Imposible realizar la operación, el empleado tiene relaciones de usuario establecidas");
                                    return;
                                }

                                if (EmpleadosCN.elimina_dependiente(empleado.Codigo.GetValueOrDefault(), out mensaje) == false)
                                {
                                    MessageBox.Show("Imposible realizar la operación, el empleado tiene relaciones de dependiente establecidas");
                                    return;
                                }

                                ErpEmpleadoPlantillasCollection coleccion = new ErpEmpleadoPlantillasCollection();
                                coleccion.Query.Where(coleccion.Query.EmpPlantillaEmpFk == empleado.Id.GetValueOrDefault());
                                if (coleccion.Query.Load() == true)
                                {
                                    coleccion.MarkAllAsDeleted();
                                    coleccion.Save();
                                }

                                ErpPlantillasMailEmpleadosCollection coleccion2 = new ErpPlantillasMailEmpleadosCollection();
                                coleccion2.Query.Where(coleccion2.Query.EmpFk == empleado.Id.GetValueOrDefault());
                                if (coleccion2.Query.Load() == true)
                                {
                                    coleccion2.MarkAllAsDeleted();
                                    coleccion2.Save();
                                }

                                empleado.MarkAsDeleted();
                                erpObrMaestroEmpleadosCollection1.Save();
                                MessageBox.Show("Se ha eliminado el empleado correctamente, se procedera a cerrar la aplicación");

                                // Runs only after the employee's row has been saved as deleted,
                                // because the prompt warned that removing the logged-in employee
                                // closes the application.
                                Application.Exit();


                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al eliminar el empleado. Nota: " + ex.Message);
                    }

                }

               }
            else MessageBox.Show("Imposible realizar la operación");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Accepts an empty mask or a parseable date. For example, trimmed text of "/  /" is
        /// replaced with today's short date and validation passes, while text with an impossible
        /// day makes DateTime.Parse throw, so the field is reset to today and e.Cancel keeps the
        /// focus on it.
        /// </summary>
        private void editFAlta_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (editFAlta.Text.Trim() != "/  /")
                {
                    DateTime fecha;
                    // The parsed value is discarded. The call only serves to throw on text that is
                    // not a date.
                    fecha = DateTime.Parse(editFAlta.Text);
                }
                else editFAlta.Text = DateTime.Now.ToShortDateString();
                e.Cancel = false;
            }
            catch
            {
                editFAlta.Text = DateTime.Now.ToShortDateString();
                MessageBox.Show("Fecha de alta de empleado no Válida");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates the edit and copies checkbox, combo and lookup values onto the current
        /// employee, then saves. Each rejection returns before
        /// erpObrMaestroEmpleadosCollection1.Save, so nothing is stored, although links removed
        /// earlier by EmpleadosCN calls stay removed.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            Boolean bCerrarLuego = false;

            // Validate fires the controls' Validating handlers, such as editFAlta_Validating, and
            // returns false when one of them cancels.
            if (Validate() == false) return;

            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }

            // A blank account code is filled in from the employee code before the binding writes
            // it back.
            if (edtcontable.Text.Trim() == "") edtcontable.Text = DameContable(editcod.Text);
            // The code shown, set here or when the code was typed, reaches the row through its binding
            // (Mono's EndEdit does not pull the bound controls as .NET's does).
            edtcontable.DataBindings["EditValue"].WriteValue();

            // Commits the bound control values to the entity, so obtener_current returns an object
            // that already holds the typed code and name.
            bindingSource1.EndEdit();
            ErpObrMaestroEmpleados mEmp = obtener_current();

            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }

            ErpObrMaestroEmpleados nEmpleado = new ErpObrMaestroEmpleados();
            // A stored employee (Id set) is excluded from its own duplicate check. A new one is
            // compared against every row. editcod must hold integer text for int.Parse.
            if (mEmp.Id != null)
            {
                nEmpleado.Query.Where(nEmpleado.Query.Codigo == int.Parse(editcod.Text) & nEmpleado.Query.Id != mEmp.Id);
            }
            else
                nEmpleado.Query.Where(nEmpleado.Query.Codigo == int.Parse(editcod.Text));

            if (nEmpleado.Query.Load() == true)
            {
                MessageBox.Show("Error: El Código del empleado ya existe.");
                editcod.Focus();
                return;
            }

            bindingSource1.EndEdit();

            string mensaje = "";

            // Clearing the dependiente box is only accepted if EmpleadosCN can remove the
            // dependiente link. When it returns false, the handler stops before the flag or
            // anything else is saved.
            if (chkdependiente.Checked == false)
            {
                if (EmpleadosCN.elimina_dependiente(mEmp.Codigo.GetValueOrDefault(), out mensaje) == false)
                {
                    MessageBox.Show(
                        "Imposible realizar la operación, el empleado tiene relaciones de dependiente establecidas, no puedes desmarcar la casilla de dependiente");
                    return;
                }
                else mEmp.EmpEsDependiente = false;
            }
            else mEmp.EmpEsDependiente = true;

            if (chControlHorarioMovil.Checked==true)
            {
                mEmp.ControlHorarioMovil = true;
            }
            else
            {
                mEmp.ControlHorarioMovil = false;
            }

            // Three cases apply. If the box is unchecked and the employee is not the logged-in
            // one, the user link is removed directly. If it is checked, the flag is set. If it is
            // unchecked for the logged-in employee, the user must confirm, and the application is
            // closed after saving.
            if (checkBoxuser.Checked == false && EmpleadosCN.comprobar_usuario_aplicacion(mEmp.Codigo.GetValueOrDefault(), mainSGI.UsuarioActual) == false)
            {
                if (EmpleadosCN.eliminar_usuario(mEmp.Codigo.GetValueOrDefault(), out mensaje) == false)
                {
                    MessageBox.Show("Imposible realizar la operación, el empleado tiene relaciones de usuario establecidas, no puedes desmarcar la casilla de usuario");
                    return;
                }
                else mEmp.EmpEsUsuario = false;
            }
            else
            {
                if (checkBoxuser.Checked == true) mEmp.EmpEsUsuario = true;
                else
                {
                    if (MessageBox.Show("Si quita la propiedad de usuario a este empleado, se cerrará la aplicación, puesto que este empleado fue quien ingreso al sistema. ¿ Realmente deseas quitar la propiedad de usuario?", "", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        if (EmpleadosCN.eliminar_usuario(mEmp.Codigo.GetValueOrDefault(), out mensaje) == false)
                        {
                            MessageBox.Show("Imposible realizar la operación, el empleado tiene relaciones de usuario establecidas, no puedes desmarcar la casilla de usuario");
                            return;
                        }
                        else mEmp.EmpEsUsuario = false;

                        // Exit is deferred until after Save so that the removed user flag is
                        // stored first.
                        bCerrarLuego = true;
                    }
                    else mEmp.EmpEsUsuario = true;
                }
            }

            // The department is looked up by the code typed. An unknown or blank code leaves
            // DepartamentoFk null rather than keeping the old value.
            if (edtdepar.Text.Trim() != "")
            {
                // Comprobar que existe el depar
                ErpDepartamentos nDepart = new ErpDepartamentos();
                nDepart.Query.Where(nDepart.Query.Codigo == edtdepar.Text.Trim());

                if (nDepart.Query.Load() == true)
                {
                    mEmp.DepartamentoFk = nDepart.IdDepart;
                }
                else mEmp.DepartamentoFk = null;
            }
            else mEmp.DepartamentoFk = null;

            try
            {
                // Any failure of the payment-condition lookup, and any CondicionId of zero or
                // less, clears FormapagoFk instead of stopping the save.
                ErpVistaCondicionPlazo pago = CondPagoCN.Pago(editcodfpago.Text.Trim());

                if (pago.CondicionId > 0) mEmp.FormapagoFk = pago.CondicionId;
                else mEmp.FormapagoFk = null;
            }
            catch { mEmp.FormapagoFk = null; }

            // Añadir
            if (obra != -1)
            {
                mEmp.ObraFk = obra;
                mEmp.ApartadoFk = (int)cmbapartados.SelectedValue;

                ErpEmpleadosObras empleado_obra = new ErpEmpleadosObras();

                empleado_obra.Query.Where(empleado_obra.Query.ObraFk == obra & empleado_obra.Query.EmpFk == mEmp.Id.GetValueOrDefault());

                if (empleado_obra.Query.Load() == true)
                {
                    empleado_obra.MarkAsDeleted();
                    empleado_obra.Save();
                }
            }
            else { mEmp.ObraFk = null; mEmp.ApartadoFk = null; }

            mEmp.CodAlmacen = "";
            if (!(cmbalmacen.SelectedIndex == -1))
            {
                // cods_almacen is indexed in step with the combo items, so the selected position
                // picks the stored code. With no selection, the code stays an empty string.
                mEmp.CodAlmacen = cods_almacen[cmbalmacen.SelectedIndex];
            }

            mEmp.CodArea = 0;
            if (!(cmbarea.SelectedIndex == -1))
            {
                // The same parallel indexing is used for areas, and with no selection the area is
                // 0.
                mEmp.CodArea = cods_area[cmbarea.SelectedIndex];
            }
            if (rfirmadll.Checked == true)
            {
                // The rfirmadll option is stored as device 0, and any other choice is stored as 1.
                mEmp.DispositivoFirma = 0;
            }
            else
            {
                mEmp.DispositivoFirma = 1;
            }

            // The shift is stored as the combo position, which is -1 when nothing is selected.
            mEmp.Turno = comboBoxturno.SelectedIndex;

            // Saving the collection stores the edited or new employee along with the flags and
            // lookups set above.
            erpObrMaestroEmpleadosCollection1.Save();
            // Codigo.Value is read after the save and passed with the name to the agenda resource
            // check.
            comprueba_y_crea_en_tabla_recursos_agenda(mEmp.Codigo.Value, mEmp.Nombre);

            // Application.Exit returns to this method, so the lines that follow still run while
            // the application closes.
            if (bCerrarLuego == true)
                Application.Exit();

            bindingSource1.ResetBindings(false);
            // Puts the form back into browse mode: the detail controls are locked, the
            // accept/cancel buttons are disabled and the grid is enabled again.
            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
            recarga(false);

            // Runs after the reload, using the employee object saved above.
            crea_operador(mEmp);
        }

        /// <summary>
        /// Undoes the current edit. reinicia_datos_comunes must run before CancelEdit, because it
        /// compares the entity's original column values with the edited ones, and those edits are
        /// gone once the binding is cancelled.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            ErpObrMaestroEmpleados mEmp = obtener_current();

            reinicia_datos_comunes(mEmp);

            bindingSource1.CancelEdit();

            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga(false);
        }

        // Este metodo se encarga de poner datos a como estaban

        private void reinicia_datos_comunes(ErpObrMaestroEmpleados empleado)
        {
            // reestablecemos las propiedades del objeto

            try
            {
                if (devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.EmpEsDependiente)) !=
                    devuelve_valor(empleado.EmpEsDependiente) ||
                    devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.EmpEsUsuario)) !=
                    devuelve_valor(empleado.EmpEsUsuario))
                {
                    string mensaje = null, mensaje2 = null;

                    Boolean bcambioDependiente = false, bcambioUser = false;

                    if (devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.EmpEsDependiente)) !=
                        devuelve_valor(empleado.EmpEsDependiente))
                    {
                        // Only a flag that is now true triggers a removal. A flag switched from
                        // true to false leaves the links untouched.
                        if (empleado.EmpEsDependiente.GetValueOrDefault())
                        {
                            if (EmpleadosCN.elimina_dependiente(empleado.Codigo.GetValueOrDefault(), out mensaje))
                                bcambioDependiente = true;
                            else
                            {
                                MessageBox.Show("No se puede eliminar el dependiente, exinten relaciones con otros elementos del sistema: " + mensaje);
                            }
                        }
                    }

                    if (devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.EmpEsUsuario)) !=
                        devuelve_valor(empleado.EmpEsUsuario))
                    {
                        if (empleado.EmpEsUsuario.GetValueOrDefault())
                        {
                            if (EmpleadosCN.eliminar_usuario(empleado.Codigo.GetValueOrDefault(), out mensaje2))
                                bcambioUser = true;
                            else
                            {
                                MessageBox.Show("No se puede eliminar el usuario, exinten relaciones con otros elementos del sistema: " + mensaje2);
                            }
                        }
                    }

                    if (bcambioDependiente == false & bcambioUser == false)
                    {
                        // The arguments are the current code, the original code and the original
                        // name. The code is checked first, so a change to both code and name makes
                        // a single call.
                        if (devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Codigo)) !=
                            devuelve_valor(empleado.Codigo))
                        {
                            EmpleadosCN.cambia_codigo_empleado(
                                empleado.Codigo.GetValueOrDefault(),
                                (Int32)empleado.GetOriginalColumnValue(empleado.Query.Codigo)
                                , devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Nombre)));
                        }
                        else if (devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Nombre)) !=
                                devuelve_valor(empleado.Nombre))
                        {
                            EmpleadosCN.cambia_codigo_empleado(empleado.Codigo.GetValueOrDefault(),
                                (Int32)empleado.GetOriginalColumnValue(empleado.Query.Codigo),
                                devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Nombre)));
                        }
                    }
                }
                else
                {
                    if (devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Codigo)) !=
                        devuelve_valor(empleado.Codigo))
                    {

                        EmpleadosCN.cambia_codigo_empleado(
                            empleado.Codigo.GetValueOrDefault(),
                            (Int32)empleado.GetOriginalColumnValue(empleado.Query.Codigo)
                            , devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Nombre)));
                    }
                    else if (devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Nombre)) !=
                             devuelve_valor(empleado.Nombre))
                    {
                        EmpleadosCN.cambia_codigo_empleado(empleado.Codigo.GetValueOrDefault(),
                            (Int32)empleado.GetOriginalColumnValue(empleado.Query.Codigo),
                            devuelve_valor(empleado.GetOriginalColumnValue(empleado.Query.Nombre)));
                    }
                }
            }
            catch
            {
                // quitamos los datos que hubiese 
                string mensajef = "";
                // On any failure, both the dependiente and user links of the current code are
                // removed, and the results are ignored.
                EmpleadosCN.elimina_dependiente(empleado.Codigo.GetValueOrDefault(), out mensajef);
                EmpleadosCN.eliminar_usuario(empleado.Codigo.GetValueOrDefault(), out mensajef);

            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, so a null and an empty value compare
        /// as equal. For example, a bool? true becomes "True" and null becomes "".
        /// </summary>
        private string devuelve_valor(object valor)
        {
            try
            {
                return Convert.ToString(valor);
            }
            catch { return ""; }
        }

        /// <summary>
        /// Escape closes the form. Down and Return move forward and Up moves back through mcontrol.
        /// The KeyData.tguarda key without Ctrl opens the tariffs, and KeyData.tinserta opens the
        /// banks.
        /// </summary>
        private void FrmEmpleados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }

            // Unlike the other keys, this one does not set e.Handled.
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                btnTarifas_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tinserta)
            {
                e.Handled = true;
                bBancos_Click(sender, e);
            }
        }

        /// <summary>
        /// Tariffs can only be opened for an employee that has already been saved, because the
        /// dialog receives a one-element list holding its Id.
        /// </summary>
        private void btnTarifas_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados nEmp = obtener_current();

                if (nEmp.Id != null)
                {
                    galriVik.Empleados.FrmEmpleadoTarifas frm = new galriVik.Empleados.FrmEmpleadoTarifas(new System.Collections.Generic.List<int> { nEmp.Id.Value });
                    frm.ShowDialog();
                    frm.Dispose();

                    // QueryReset clears any earlier filter, so LoadAll reloads every employee and
                    // the grid reflects changes made in the tariff dialog.
                    erpObrMaestroEmpleadosCollection1.QueryReset();
                    erpObrMaestroEmpleadosCollection1.LoadAll();
                    bindingSource1.ResetBindings(false);

                }
                else
                {
                    MessageBox.Show("Imposible Realizar la operación. El empleado aun no ha sido creado");
                }

            }
            else MessageBox.Show("Imposible Realizar la operación.");

        }
    }
}
