/*
 * Handles the events of an employee maintenance form whose grid and fields are bound through
 * bindingSource1 to erpObrMaestroEmpleadosCollection1, with obtener_current supplying the employee
 * being edited. Department validation looks up the typed code, can adopt that department's obra
 * and apartado when the employee has none, and clears the department amounts when the department
 * is missing, unknown or changed. On each current-item change the form recomputes the twelve unit
 * and twelve value totals and repaints obra, apartado, almacen, area, turno and signing device
 * from the record, relying on cods_almacen and cods_area having been filled in step with their
 * combos by obtener_localidades and obtener_areas. Most toolbar buttons act only when the grid has
 * rows and the current employee has an Id, and some reload the whole collection after their dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using ControlFormulario;
using TiendaDatos;
using BusinessObjects;
using TiendaNegocioAlmacen;
using galriVik.Administracion;
using galriVik.Genericas;

namespace galriVik.Obras
{
    public partial class FrmEmpleados : FormBase
    {
        /// <summary>
        /// Runs after the department box has validated and never cancels; it only keeps the current
        /// employee in step. BrutoDpto, IndenDpto and SsDpto are set to null in three cases: the
        /// code is empty, the code matches no department, or the matched department differs from
        /// the employee's current one.
        /// </summary>
        private void edtdepar_Validated(object sender,EventArgs e)
        {      
            ErpObrMaestroEmpleados emp = obtener_current();

            if (edtdepar.Text.Trim() != "")
            {
                ErpDepartamentos d = new ErpDepartamentos();
                // The query uses the text exactly as typed; only the emptiness check above trims
                // it.
                d.Query.Where(d.Query.Codigo.Equal(edtdepar.Text));
                // Load returns true when a department matched; otherwise the else branch clears
                // the amounts.
                if (d.Query.Load())
                {
                    // obra is the form-level field that CurrentItemChanged sets to -1 when the
                    // employee has no ObraFk, so only an employee without an obra takes the
                    // department's obra here.
                    if (obra == -1)  
                        if ( d.ObraFk.HasValue )
                        {
                            // This changes the form field obra and the displayed obra, not
                            // emp.ObraFk.
                            obra = d.ObraFk.GetValueOrDefault();

                            ErpObras o = new ErpObras();
                            o.LoadByPrimaryKey(obra);

                            // Display text is client code, number and exercise, e.g. client "C1",
                            // number 5, exercise 7 gives "C1 / 5 - 7".
                            editobra.Text = o.ObraCodCliente + " / " + o.ObraNumero + " - " + o.ObraEjercicio;
                            tObra.Text = o.ObraNombre;

                            // The apartado combo is reloaded before ApartadoFk is selected, so the
                            // selection is made against the current list.
                            Carga_Combo_Apartados();

                            if (d.ApartadoFk.HasValue)
                                cmbapartados.SelectedValue=d.ApartadoFk.GetValueOrDefault();
                        }

                    // Both sides treat null as 0, so a department with id 0 and an employee with
                    // no department count as the same and nothing is cleared.
                    if ( d.IdDepart.GetValueOrDefault() != emp.DepartamentoFk.GetValueOrDefault() )
                    {
                        emp.BrutoDpto=null;
                        emp.IndenDpto=null;
                        emp.SsDpto=null;

                        List<int> hijos;
                        // devuelve_hijos returns the child department ids; the breakdown dialog
                        // opens only when the department has at least one child.
                        hijos = TiendaNegocio.Departamentos.devuelve_hijos(d.IdDepart.GetValueOrDefault());
                        if (hijos.Count > 0)
                        {
                            // DepartamentoFk is assigned only in this branch, before the dialog
                            // receives emp; for a childless department this handler does not
                            // assign it.
                            emp.DepartamentoFk = d.IdDepart.GetValueOrDefault();
                            galriVik.Departamentos.FrmAsignaDepartamentos f = new galriVik.Departamentos.FrmAsignaDepartamentos(emp);
                            f.ShowDialog();
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is disposed explicitly here.
                            f.Dispose();
                        }
                    }
                }
                else
                {
                    // The typed code matched no department.
                    emp.BrutoDpto = null;
                    emp.IndenDpto = null;
                    emp.SsDpto = null;
                }
            }
            else
            {
                // The department box is empty.
                emp.BrutoDpto = null;
                emp.IndenDpto = null;
                emp.SsDpto = null;
            }
        }

        /// <summary>
        /// Normalises the DNI before it leaves the box by removing spaces, hyphens, slashes,
        /// backslashes and line feeds, e.g. "12 345-678/A" becomes "12345678A".
        /// </summary>
        private void editdni_Validating(object sender,CancelEventArgs e)
        {
            //vemos que no quedan guiones
            editdni.Text = editdni.Text.Replace(" ", "").Replace("-", "").Replace("/", "").Replace(@"\", "").Replace("\n", ""); ;
            // EndEdit pushes the cleaned text into the bound employee at once, not when the row
            // changes.
            bindingSource1.EndEdit(); 
        }


        /// <summary>
        /// Repaints every unbound control from the current employee. If any step in the try throws,
        /// the catch repeats the refresh when emp is not null, but leaves out the two totals and
        /// the signing-device radio buttons.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            ErpObrMaestroEmpleados emp = obtener_current();
            try
            {
                // The format string is built from EmpresaData.DECIMALES, e.g. 2 gives "{0:n2}", so
                // the sum of TotU0 to TotU11, with null read as 0, shows with group separators and
                // two decimals in the current culture.
                editTotalUds.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}",((emp.TotU0.GetValueOrDefault()) + (emp.TotU1.GetValueOrDefault()) + (emp.TotU2.GetValueOrDefault()) + (emp.TotU3.GetValueOrDefault()) + (emp.TotU4.GetValueOrDefault()) + (emp.TotU5.GetValueOrDefault()) + (emp.TotU6.GetValueOrDefault()) + (emp.TotU7.GetValueOrDefault()) + (emp.TotU8.GetValueOrDefault()) + (emp.TotU9.GetValueOrDefault()) + (emp.TotU10.GetValueOrDefault()) + (emp.TotU11.GetValueOrDefault())));
                // Same sum over TotV0 to TotV11, formatted as currency with DECIMALES places, e.g.
                // "{0:C2}".
                editTotalImp.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",((emp.TotV0.GetValueOrDefault()) + (emp.TotV1.GetValueOrDefault()) + (emp.TotV2.GetValueOrDefault()) + (emp.TotV3.GetValueOrDefault()) + (emp.TotV4.GetValueOrDefault()) + (emp.TotV5.GetValueOrDefault()) + (emp.TotV6.GetValueOrDefault()) + (emp.TotV7.GetValueOrDefault()) + (emp.TotV8.GetValueOrDefault()) + (emp.TotV9.GetValueOrDefault()) + (emp.TotV10.GetValueOrDefault()) + (emp.TotV11.GetValueOrDefault())));

                rellena_datos_departamento(emp.DepartamentoFk.GetValueOrDefault());

                rellena_datos_forma_pago(emp.FormapagoFk.GetValueOrDefault());

                rellena_localidad(emp.CodLocalidad);

                // -1 marks "no obra"; edtdepar_Validated checks for it before taking a
                // department's obra.
                if (emp.ObraFk.HasValue)
                    obra = emp.ObraFk.GetValueOrDefault();
                else
                    obra = -1;

                if (obra != -1)
                {
                    ErpObras o1 = new ErpObras();
                    o1.LoadByPrimaryKey(obra);
                    editobra.Text = o1.ObraCodCliente + " / " + o1.ObraNumero + " - " + o1.ObraEjercicio;
                    tObra.Text = o1.ObraNombre;
                }
                else
                {
                    editobra.Text = "";
                    tObra.Text = "";
                }

                // The combo is reloaded before ApartadoFk is selected, so a value missing from the
                // new list is not selected.
                Carga_Combo_Apartados();
                

                if (emp.ApartadoFk.HasValue)
                {
                    cmbapartados.SelectedValue=emp.ApartadoFk.GetValueOrDefault();            
                }

                if (emp.CodAlmacen != null)
                {
                    // cods_almacen holds the warehouse codes at the same indexes as the names in
                    // cmbalmacen; IndexOf gives -1 for an unlisted code, which clears the
                    // selection.
                    cmbalmacen.SelectedIndex = cods_almacen.IndexOf(emp.CodAlmacen);
                }else{
                    cmbalmacen.SelectedIndex=-1;
                }

                // A null CodArea and 0 both mean no area.
                if (emp.CodArea.GetValueOrDefault() != 0)
                {
                    cmbarea.SelectedIndex = cods_area.IndexOf(emp.CodArea.GetValueOrDefault());
                }else{
                    cmbarea.SelectedIndex = -1;
                }

                // Turno is used directly as the combo index; null gives index 0, the first item.
                comboBoxturno.SelectedIndex = emp.Turno.GetValueOrDefault();

                // DispositivoFirma 0 or null selects rfirmadll; any other value selects rfirmapda.
                if (emp.DispositivoFirma.GetValueOrDefault()==0)
                {
                    rfirmadll.Checked = true;
                }
                else
                {
                    rfirmapda.Checked = true;
                }

                // A null DesactivaApp leaves the box unchecked.
                checkBoxdesactivanotifica.Checked = emp.DesactivaApp.GetValueOrDefault();
            }
            catch
            {
                // The retry runs only when there is a current employee.
                if(emp!=null )
                {
                    rellena_datos_departamento(emp.DepartamentoFk.GetValueOrDefault());

                   rellena_datos_forma_pago(emp.FormapagoFk.GetValueOrDefault());

                   rellena_localidad(emp.CodLocalidad);

                    if (emp.ObraFk.HasValue)
                        obra = emp.ObraFk.GetValueOrDefault();
                    else
                        obra = -1;

                    if (obra != -1)
                    {
                        ErpObras o1 = new ErpObras();
                        o1.LoadByPrimaryKey(obra);
                        editobra.Text = o1.ObraCodCliente + " / " + o1.ObraNumero + " - " + o1.ObraEjercicio;
                        tObra.Text = o1.ObraNombre;
                    }
                    else
                    {
                        editobra.Text = "";
                        tObra.Text = "";
                    }

                    Carga_Combo_Apartados();

                    if (emp.ApartadoFk.HasValue)
                    {
                        cmbapartados.SelectedValue=emp.ApartadoFk.GetValueOrDefault();            
                    }

                    if (emp.CodAlmacen != null)
                    {
                        cmbalmacen.SelectedIndex = cods_almacen.IndexOf(emp.CodAlmacen);
                    }else{
                        cmbalmacen.SelectedIndex=-1;
                    }

                    if (emp.CodArea.GetValueOrDefault() != 0)
                    {
                        cmbarea.SelectedIndex = cods_area.IndexOf(emp.CodArea.GetValueOrDefault());
                    }
                    else
                    {
                        cmbarea.SelectedIndex = -1;
                    }

                    comboBoxturno.SelectedIndex = emp.Turno.GetValueOrDefault();

                    checkBoxdesactivanotifica.Checked = emp.DesactivaApp.GetValueOrDefault();

                }
            
            }
        }

        private void gridView1_ColumnFilterChanged(object sender, System.EventArgs e)
        {
            bindingSource1.Position = -1;        	
        }

        /// <summary>
        /// Opens the employee's notices; afterwards the collection is re-queried with QueryReset
        /// and LoadAll and the bindings reset, so the grid shows what the dialog saved.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, System.EventArgs e)
        {

            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados c = obtener_current();
                // An employee without an Id has not been saved yet, so the dialog has no key to
                // open with.
                if (c.Id.HasValue)
                {
                    galriVik.Empleados.FrmAvisosEmpleados f = new galriVik.Empleados.FrmAvisosEmpleados(c.Id.Value);
                    f.ShowDialog();
                    f.Dispose();
                    erpObrMaestroEmpleadosCollection1.QueryReset();
                    erpObrMaestroEmpleadosCollection1.LoadAll();
                    // ResetBindings(false) tells bound controls that values changed and the schema
                    // did not.
                    bindingSource1.ResetBindings(false);
                }
                else
                {
                    MessageBox.Show("Imposible Realizar la operación. El empleado aun no ha sido creado");
                }
            }
            else MessageBox.Show("Imposible Realizar la operación.");
        	
        }


        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the department breakdown on demand, using the same lookup as edtdepar_Validated
        /// but without clearing the amounts. An unknown code ends silently; a department without
        /// children gives a message.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            ErpObrMaestroEmpleados emp = obtener_current();
            

            if (edtdepar.Text.Trim() != "")
            {
                ErpDepartamentos d = new ErpDepartamentos();
                d.Query.Where(d.Query.Codigo.Equal(edtdepar.Text));
                if (d.Query.Load())
                {
                    List<int> hijos;
                    hijos = TiendaNegocio.Departamentos.devuelve_hijos(d.IdDepart.GetValueOrDefault());
                    if (hijos.Count > 0)
                    {
                        // The department is assigned whether or not it differs from the employee's
                        // current one.
                        emp.DepartamentoFk = d.IdDepart.GetValueOrDefault();

                        galriVik.Departamentos.FrmAsignaDepartamentos f = new galriVik.Departamentos.FrmAsignaDepartamentos(emp);
                        f.ShowDialog();
                        f.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("El departamento seleccionado, no admite desglose");
                    }
                }
                  
            }
            else MessageBox.Show("Departamento no seleccionado");

        }

        /// <summary>
        /// Creates or updates an ErpOperador keyed by the employee's Codigo, with null read as 0.
        /// An existing operator gets only its name updated and keeps its active flag; a new one is
        /// created active.
        /// </summary>
        private void crea_operador(ErpObrMaestroEmpleados emp) 
        {
            ErpOperadorCollection c = new ErpOperadorCollection();
            ErpOperador d = new ErpOperador();

            if (d.LoadByPrimaryKey(emp.Codigo.GetValueOrDefault()))
            {
                d.OperadorNombre = emp.Nombre;
                d.Save();
            }
            else
            {
                // The collection starts empty, so c.Save writes just this new row.
                ErpOperador n1 = c.AddNew();

                n1.OperadorCodigo = emp.Codigo;
                n1.OperadorNombre = emp.Nombre;
                n1.OperadorActivo = true;

                c.Save();            
            }
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados emp = obtener_current();
                if (emp.Id.HasValue)
                {
                    // The title joins code and name, e.g. code 15 gives "Documentos de
                    // Empleado:15, " followed by the name; "EMPLEADO" and the Id pick out the
                    // documents.
                    frmGestionDocumental f = new frmGestionDocumental("Documentos de Empleado:" + emp.Codigo.ToString() + ", " + emp.Nombre, "EMPLEADO", emp.Id.Value);
                    f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    MessageBox.Show("Imposible Realizar la operación. El empleado aun no ha sido creado");
                }
            }
            else MessageBox.Show("Imposible Realizar la operación.");
        }

        /// <summary>
        /// Fills cmbalmacen with the names of warehouses whose code is not "-1" and whose locality
        /// is neither null nor blank. The matching codes go into cods_almacen at the same indexes,
        /// which CurrentItemChanged uses to select by code.
        /// </summary>
        private void obtener_localidades()
        {
            ErpAlmacenCollection listado = new ErpAlmacenCollection();
            listado.LoadAll();

            cods_almacen.Clear();

            foreach (ErpAlmacen p in listado)
            {
                if (p.AlmacenCodigo.Trim() != "-1")
                {
                    if (p.AlmacenLocalidad != null)
                    {
                        if (p.AlmacenLocalidad.Trim() != "")
                        {
                            cods_almacen.Add(p.AlmacenCodigo);
                            cmbalmacen.Items.Add(p.AlmacenNombre);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds every work area's name to cmbarea and its Id to cods_area at the same index; a null
        /// Id is stored as 0, which CurrentItemChanged treats as no area.
        /// </summary>
        private void obtener_areas()
        {
            ErpAreaTrabajoCollection listado = new ErpAreaTrabajoCollection();
            listado.LoadAll();

            cods_area.Clear();
            cmbapartados.Items.Clear();

            foreach (ErpAreaTrabajo p in listado)
            {
                cods_area.Add(p.Id.GetValueOrDefault());
                cmbarea.Items.Add(p.NombreArea);
            }
        }

        private void btnmaterial_Click(object sender, EventArgs e)
        {
            // This button has no row or Id check; an employee without an Id passes 0.
            galriVik.RRHH.FrmMaterialEmpleado f = new galriVik.RRHH.FrmMaterialEmpleado(obtener_current().Id.GetValueOrDefault());
            f.ShowDialog();
            f.Dispose();
        }

        private void btnobrasemp_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados c = obtener_current();
                if (c.Id.HasValue)
                {
                    // Same flow as the notices button: after the dialog the collection is reloaded
                    // and the bindings reset.
                    galriVik.Empleados.FrmObrasEmpleado f = new galriVik.Empleados.FrmObrasEmpleado(c.Id.Value);
                    f.ShowDialog();
                    f.Dispose();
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

        private void btnplatillamail_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados emp = obtener_current();
                if (emp.Id.HasValue)
                {
                    // Opens the mail templates for the saved employee; the collection is not
                    // reloaded afterwards.
                    FrmPlantillasMail f = new FrmPlantillasMail(emp.Id.Value);
                    f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    MessageBox.Show("Imposible Realizar la operación. El empleado aun no ha sido creado");
                }
            }
            else MessageBox.Show("Imposible Realizar la operación.");
        }

        private void btnCambiaPinMovil_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados emp = obtener_current();
                if (emp.Id.HasValue)
                {
                    // A mobile PIN is only allowed once both the mobile login and the password are
                    // non-blank.
                    if (string.IsNullOrWhiteSpace(emp.LoginAgenda) || string.IsNullOrWhiteSpace(emp.PassAgenda))
                    {
                        mbox.msgbox("Configurele un usuario y una contraseña de móvil a este empleado antes de configurarle un pin", false);
                    }
                    else
                    {
                        frmCambiarPinMovil f = new frmCambiarPinMovil(emp);
                        f.ShowDialog();
                        // The new PIN is taken only on OK, and it is read from the dialog before
                        // it is disposed.
                        if (f.DialogResult == DialogResult.OK)
                        {
                            emp.PinMovil = f.pinNuevo;
                            // Save is called on the whole bound collection, not only on this
                            // employee.
                            erpObrMaestroEmpleadosCollection1.Save();
                            mbox.msgbox("Pin Móvil actualizado correctamente", false);
                        }
                        f.Dispose();
                    }
                }
                else
                {
                    mbox.msgbox("Imposible Realizar la operación. El empleado aun no ha sido creado", false);
                }
            }
            else
            {
                mbox.msgbox("Imposible Realizar la operación.", false);
            }
        }

        private void btnQuitarTarjetaNFC_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados emp = obtener_current();
                if (emp.Id.HasValue)
                {
                    // A null UidTarjetaNfc means no card is linked, so there is nothing to remove.
                    if (emp.UidTarjetaNfc != null)
                    {
                        if (mbox.msgbox("¿Está seguro que desea eliminar la tarjeta NFC asociada a este empleado?", "Eliminar Tarjeta NFC", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            // The card is removed only after the user answers Yes; the whole
                            // collection is then saved.
                            emp.UidTarjetaNfc = null;
                            erpObrMaestroEmpleadosCollection1.Save();
                            mbox.msgbox("Tarjeta NFC eliminada correctamente", false);
                        }
                    }
                    else
                    {
                        mbox.msgbox("El empleado no tiene ninguna tarjeta NFC asociada", false);
                    }
                }
                else
                {
                    mbox.msgbox("Imposible Realizar la operación. El empleado aun no ha sido creado", false);
                }
            }
            else
            {
                mbox.msgbox("Imposible Realizar la operación.", false);
            }
        }

        private void tCodLocEnv_KeyUp(object sender, KeyEventArgs e)
        {
            // F5 opens the locality code picker, and the code it returns replaces the box text.
            if (e.KeyCode == Keys.F5)
            {
                tCodLocEnv.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad, 0);
            }
        }

        /// <summary>
        /// An empty box is allowed and resets the description to "Seleccionar". Otherwise the
        /// trimmed code is looked up; when no description comes back, validation is cancelled and
        /// focus stays in the box, so an unknown code cannot be left in place.
        /// </summary>
        private void tCodLocEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodLocEnv.Text.Trim() != "")
            {
                tCodLocEnv.Text = tCodLocEnv.Text.Trim();
                string descripcionLocalidad = "";
                // Only the description returned through out is used; an empty description counts
                // as not found.
                LocalidadCN.ExisteCodigo(tCodLocEnv.Text, out descripcionLocalidad);
                if (descripcionLocalidad != "")
                {
                    tDescLocEnv.Text = descripcionLocalidad;
                }
                else
                {
                    e.Cancel = true;
                    tCodLocEnv.Focus();
                }
            }
            else
            {
                tCodLocEnv.Text = "";
                tDescLocEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true, that is from Dispose() and
        /// not from a finalizer, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
