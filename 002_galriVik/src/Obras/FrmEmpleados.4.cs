/*
 * Event handlers for an employee maintenance form. They take the employee record the grid is
 * positioned on, check its code, and link it to a dependiente, an application user, an agenda
 * resource and an agenda login through business-layer calls and lookups in the common database.
 * Most actions first run bindingSource1.EndEdit and Validate and only then read the record
 * returned by obtener_current, so the record holds what is typed on screen. The code field keeps
 * its previous text in cod_ant: Enter stores it, Validated compares it to detect a rename, and
 * Leave clears it. Lookup buttons open a modal selector and dispose it, then read the chosen value
 * back and run the matching validation, so the code and description fields stay in step. The
 * agenda handlers post to a web service whose address comes from the company row and set a status
 * label from the text reply.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using galriVik.Departamentos;
using galriVik.FacturasProv;
using galriVik.Genericas;
using galriVik.Administracion;

namespace galriVik.Obras

{
    public partial class FrmEmpleados :FormBase
    {
        
        /// <summary>
        /// Assigns a dependiente to the current employee. It needs at least one grid row and a
        /// saved employee (non-null Id) and asks for confirmation first. An empty string from the
        /// code selector ends the action without changes.
        /// </summary>
        private void btnAsignaDependiente_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados pvent = obtener_current();
                if (pvent.Id != null)
                {
                    if (MessageBox.Show("¿Deseas asignar un dependiente al empleado?", "Asignar Dependiente", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string dependiente = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                        if (dependiente != "")
                        {

                            ErpObrMaestroEmpleados pvent_dep = new ErpObrMaestroEmpleados();
                            // Looks for another employee already linked to the same dependiente.
                            // The dependiente id is resolved from the chosen code, so the
                            // selector's code must parse as an int.
                            pvent_dep.Query.Where((pvent_dep.Query.Id != pvent.Id) & (pvent_dep.Query.DependienteFk == DependientesCN.devuelve_id(int.Parse(dependiente))));
                            if (pvent_dep.Query.Load())
                            {
                                // A dependiente stays linked to one employee only. Accepting
                                // clears the other employee's link and saves it at once. Declining
                                // aborts the whole assignment, including the link below.
                                if (MessageBox.Show("El Dependiente ya está asignado al empleado : " + pvent_dep.Nombre + " ¿Deseas asignar el dependiente al empleado Seleccionado?", "Asignar Dependiente", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    pvent_dep.DependienteFk = null;
                                    pvent_dep.Save();
                                }
                                else
                                    return;

                            }
                            else
                            {

                                // Runs only when no other employee holds the dependiente. The
                                // employee also takes the dependiente code as its own code, unless
                                // another employee already uses that number. For example, choosing
                                // "12" while a different employee has code 12 leaves the current
                                // code as it is.
                                ErpObrMaestroEmpleados pvenf_cod = new ErpObrMaestroEmpleados();
                                pvenf_cod.Query.Where((pvenf_cod.Query.Codigo == Int32.Parse(dependiente)) & (pvenf_cod.Query.Id != pvent.Id));
                                if (!pvenf_cod.Query.Load())
                                {
                                    pvent.Codigo = Int32.Parse(dependiente);
                                }

                            }


                            // Sets the link, saves the whole bound collection, then reloads the
                            // grid with the active filter so the row shows the change.
                            pvent.DependienteFk = DependientesCN.devuelve_id(int.Parse(dependiente)); ;
                            erpObrMaestroEmpleadosCollection1.Save();
                            recargaConFiltro();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Imposible Realizar la operación. El empleado aun no ha sido creado");
                }
            }
            else
                MessageBox.Show("Imposible Realizar la operación.");
        }

        /// <summary>
        /// Removes the dependiente link from the current employee and saves the collection. Unlike
        /// the assign action, it does not check for a saved Id and does not ask for confirmation.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
               
                ErpObrMaestroEmpleados pvent = obtener_current();

                pvent.DependienteFk = null;
                erpObrMaestroEmpleadosCollection1.Save();
                recargaConFiltro();
            }
            else
                MessageBox.Show("Imposible Realizar la operación.");
        }

        /// <summary>
        /// Opens the linked dependiente's data form modally. Nothing happens when the employee has
        /// no link.
        /// </summary>
        private void linkLabelDep_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ErpObrMaestroEmpleados pvent = obtener_current();
            if (pvent.DependienteFk != null)
            {
               Dependientes.frmDatosDependiente frm = new Dependientes.frmDatosDependiente(pvent.DependienteFk.Value);
               frm.ShowDialog();
               frm.Dispose();
            }

        }

        /// <summary>
        /// Opens the dependiente whose code equals the employee code, and creates one through
        /// EmpleadosCN.crea_dependiente when none exists. The match is by code, not by
        /// DependienteFk, and a null employee code is looked up as 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Commits pending edits before validating, so the record read next carries the code
            // typed on screen.
            bindingSource1.EndEdit();
            if (!Validate())
                return;
            ErpObrMaestroEmpleados pvent = obtener_current();

            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == pvent.Codigo.GetValueOrDefault());
            if (dep.Query.Load())
            {
                Dependientes.frmDatosDependiente frm = new Dependientes.frmDatosDependiente(dep.IdDependiente.Value);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                Dependientes.frmDatosDependiente frm = new Dependientes.frmDatosDependiente(EmpleadosCN.crea_dependiente(pvent));
                frm.ShowDialog();
                frm.Dispose();
            }

        }

        /// <summary>
        /// Works like the dependiente button, but for application users. The ERP_USUARIO row is
        /// matched by a cashier code equal to the employee code, within the current company. An int
        /// result is an existing user id. Any other result means no user exists, and one is created
        /// from the employee.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            if (!Validate())
                return;
            ErpObrMaestroEmpleados pvent = obtener_current();
            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + pvent.Codigo.GetValueOrDefault().ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());

            if (o is int)
            {
                frmDatosUsuario frm = new frmDatosUsuario((int)o);
                frm.ShowDialog();
                frm.Dispose();
            }

            else
            {
               frmDatosUsuario frm = new frmDatosUsuario(EmpleadosCN.crea_usuario(pvent));
                frm.ShowDialog();
                frm.Dispose();
            }

        }

        /// <summary>
        /// Rejects an empty code and a code used by another employee. For an unsaved employee (null
        /// Id) every record is checked; for a saved one its own row is excluded. A disabled field
        /// always passes.
        /// </summary>
        private void editcod_Validating(object sender, CancelEventArgs e)
        {
            if (!editcod.Enabled)
            {
                e.Cancel = false;
                return;
            }

            if (editcod.Text != "")
            {
                ErpObrMaestroEmpleados pvent2 = new ErpObrMaestroEmpleados();
                ErpObrMaestroEmpleados pvent3 = obtener_current();

                if (pvent3.Id != null)
                    pvent2.Query.Where(pvent2.Query.Codigo == Int32.Parse(editcod.Text) & pvent2.Query.Id != pvent3.Id);
                else
                    pvent2.Query.Where(pvent2.Query.Codigo == Int32.Parse(editcod.Text));


                if (pvent2.Query.Load())
                {
                    MessageBox.Show("Error: El Código del empleado ya existe.");
                    editcod.Focus();
                    e.Cancel = true;
                }
                else
                {
                    // A saved employee is also rejected when a user exists in the company whose
                    // cashier code equals the record's Codigo value.
                    if (pvent3.Id != null)
                    {
                        object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + pvent3.Codigo.GetValueOrDefault().ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());

                        if (o is int)
                        {
                            MessageBox.Show("Error: El Código del empleado ya existe.");
                            editcod.Focus();
                            e.Cancel = true;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Error: El Código del empleado no puede estar vacio.");
                editcod.Focus();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// After the code passes validation, it is committed. For a saved row (the Id cell is not
        /// blank), a new code that differs from a non-empty cod_ant is passed on as a rename, with
        /// the old and the new code.
        /// </summary>
        private void editcod_Validated(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            ErpObrMaestroEmpleados pvent = obtener_current();
            if ((gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != "") && (cod_ant != pvent.Codigo.ToString()) && (cod_ant != ""))
            {
                EmpleadosCN.cambia_codigo_empleado(Int32.Parse(cod_ant), pvent.Codigo.GetValueOrDefault(), pvent.Nombre);

            }
            // The accounting account is always recomputed from the code text, even when the code
            // is unchanged.
            edtcontable.Text = DameContable(editcod.Text);
            // A second EndEdit pushes the recomputed account value into the record.
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// Remembers the code as it was on entry, so Validated can tell whether it changed.
        /// </summary>
        private void editcod_Enter(object sender, EventArgs e)
        {
            cod_ant = editcod.Text;
        }

        /// <summary>
        /// Passes the employee's current code as both the old and the new code, so the call carries
        /// an unchanged code together with the edited name.
        /// </summary>
        private void editnombre_Validated(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            ErpObrMaestroEmpleados pvent = obtener_current();

            EmpleadosCN.cambia_codigo_empleado(pvent.Codigo.GetValueOrDefault(), pvent.Codigo.GetValueOrDefault(), pvent.Nombre);

            
        }

        private void chkdependiente_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxuser_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Commits and validates pending edits but ignores the result, so the form still closes.
        /// The current employee is then handed to reinicia_datos_comunes when there is one.
        /// </summary>
        private void FrmEmpleados_FormClosing(object sender, FormClosingEventArgs e)
        {
            bindingSource1.EndEdit();
            Validate();
            ErpObrMaestroEmpleados pvent = obtener_current();
            if (pvent != null) reinicia_datos_comunes(pvent);
        }

        private void bindingSource1_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
           
        }

        /// <summary>
        /// Checking the box makes sure a dependiente with the employee's code exists: a missing one
        /// is created and opened. The commissions button is then enabled. Unchecking only disables
        /// that button; an existing dependiente is left in place.
        /// </summary>
        private void chkdependiente_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            if (!Validate())
                return;
            ErpObrMaestroEmpleados pvent = obtener_current();
            ErpDependientes dep = new ErpDependientes();
            if (chkdependiente.Checked)
            {

                dep.Query.Where(dep.Query.Codigo == pvent.Codigo.GetValueOrDefault());
                if (!dep.Query.Load())
                {
                    Dependientes.frmDatosDependiente frm = new Dependientes.frmDatosDependiente(EmpleadosCN.crea_dependiente(pvent));
                    frm.ShowDialog();
                    frm.Dispose();
                }
                btncomisiones.Enabled = true;
            }
            else
                btncomisiones.Enabled = false;
        }

        /// <summary>
        /// Checking the box creates a user when none matches the cashier code and enables the
        /// configuration button. Unchecking only disables that button.
        /// </summary>
        private void checkBoxuser_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            if (!Validate())
                return;
            ErpObrMaestroEmpleados pvent = obtener_current();
            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + pvent.Codigo.GetValueOrDefault().ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());
            int empleado = pvent.Id.GetValueOrDefault();
            if (checkBoxuser.Checked)
            {
                if (!(o is int))
                {
                   
                    frmDatosUsuario frm = new frmDatosUsuario(EmpleadosCN.crea_usuario(pvent));
                    frm.ShowDialog();
                    frm.Dispose();
                }
                btnConfig.Enabled = true;
            }
            else
                btnConfig.Enabled = false;
        }

        /// <summary>
        /// Inserts or updates the agenda resource keyed by the employee code. An existing row gets
        /// the new name; otherwise a row is inserted. Any exception is swallowed, so the caller
        /// always carries on.
        /// </summary>
        void comprueba_y_crea_en_tabla_recursos_agenda(int cod_emp, string Nombre)
        {
            try
            {
            Resources rec = new Resources();
            rec.Query.Where(rec.Query.ResourceID == cod_emp);
            if (rec.Query.Load())
            {
                rec.ResourceName = Nombre;
                rec.Save();
            }
            else
            {
                rec = new Resources();
                rec.ResourceID = cod_emp;
                rec.ResourceName = Nombre;
                rec.Save();

            }
            }
            catch
            {
                
            }

        }
        /// <summary>
        /// Asks the agenda web service whether a login is set up for the current company. The
        /// server address and the web service ip come from the company row in ERP_EMPRESAS, and a
        /// non-string value counts as empty.
        /// </summary>
        void comprueba_usuario_en_agenda(string login, string pass)
        {

            string mensaje ="";
            object o;
            string server_agenda = "";
            string ip = "";

            
            o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_server_agenda", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            if (o is string)
                server_agenda = (string)o;

            o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ip_webservice", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            if (o is string)
                ip = (string)o;



            string l = server_agenda.Trim();
            // With no agenda server configured, no request is sent and the status label is left as
            // it is.
            if (l == "")
                return;

            if (l.Substring(0, 4) != "http")
            {
                l = "http://" + l;
            }

            Dictionary<string, string> parametros = new Dictionary<string, string>();
            parametros.Add("cod_empresa", TiendaComun.EmpresaData.Empresa.ToString());
            parametros.Add("ip", ip.Trim());
            parametros.Add("login", login.Trim());
            // Posts the company code, the trimmed web service ip and the trimmed login to the
            // check endpoint.
            string result = galriVik.Genericas.Funciones_Estandar.Post(l, @"/configuracion/comprobar-usuario", parametros);

            // The reply sets the label and the create button. "no" enables user creation, "si"
            // marks the user as configured, and "error" reports an access failure with creation
            // disabled. Any other reply changes nothing.
            switch (result)
            {
                case "no":
                    lblestado.Text = "Usuario No Conf.";
                    lblestado.ForeColor = mainSGI.Color_Rojo;
                    btncreausuario.Enabled = true;
                    return;
                case "si":
                    lblestado.Text = "Usuario Conf.";
                    lblestado.ForeColor = Color.Green;
                    btncreausuario.Enabled = false;
                    return;
                case "error":
                    lblestado.Text = "ERROR acceso Agenda";
                    lblestado.ForeColor = mainSGI.Color_Rojo;
                    btncreausuario.Enabled = false;
                    return;
            }



        }

        /// <summary>
        /// Creates the agenda user from the employee's LoginAgenda and PassAgenda. An "ok" reply
        /// re-runs the check to refresh the label and the button, and "error" shows a message.
        /// Other replies are ignored.
        /// </summary>
        private void btncreausuario_Click(object sender, EventArgs e)
        {
            string mensaje = "";
            object o;
            string server_agenda = "";
            string ip = "";
            ErpObrMaestroEmpleados pvent = obtener_current();

            o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_server_agenda", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            if (o is string)
                server_agenda = (string)o;

            o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ip_webservice", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            if (o is string)
                ip = (string)o;



            string l = server_agenda.Trim();

            // Uses the same prefix rule as the check, so both requests go to the same base
            // address.
            if (l.Substring(0, 4) != "http")
            {
                l = "http://" + l;
            }

            Dictionary<string, string> parametros = new Dictionary<string, string>();
            parametros.Add("cod_empresa", TiendaComun.EmpresaData.Empresa.ToString());
            parametros.Add("ip", ip.Trim());
            parametros.Add("login", pvent.LoginAgenda.Trim());
            parametros.Add("password", pvent.PassAgenda.Trim());
            string result = galriVik.Genericas.Funciones_Estandar.Post(l, @"/configuracion/crear-usuario", parametros);

             switch (result)
                    {
                        case "ok":
                            comprueba_usuario_en_agenda(pvent.LoginAgenda.Trim(), pvent.PassAgenda.Trim());
                            return;
                        
                        case "error":
                            MessageBox.Show("Error creando el usuario en la agenda");
                            return;
                       

                    }


        }

        /// <summary>
        /// Clears the remembered code. Validated skips the rename whenever cod_ant is empty.
        /// </summary>
        private void editcod_Leave(object sender, EventArgs e)
        {
            cod_ant = "";
        }



        /// <summary>
        /// Opens the bank accounts form for a saved employee, passing 1 and the employee Id. It
        /// needs a grid row and a non-null Id.
        /// </summary>
        private void bBancos_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                ErpObrMaestroEmpleados pvent = obtener_current();
                if (pvent.Id != null)
                {
                    Bancos.FrmBancos frm = new Bancos.FrmBancos(1, pvent.Id.GetValueOrDefault());
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    MessageBox.Show("Imposible Realizar la operación. El empleado aun no ha sido creado");
                }
            }
            else
                MessageBox.Show("Imposible Realizar la operación.");
        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void editcat_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the leave date. The masked text "/  /" means a blank date: it clears
        /// FechaBajaContrato on the record and refreshes the bindings so the control shows empty.
        /// Any other text must parse as a date.
        /// </summary>
        private void edtfbaja_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (edtfbaja.Text.Trim() != "/  /")
                {
                    // The date is parsed only to test its format; the value itself reaches the
                    // record through the binding.
                    DateTime d1 = DateTime.Parse(edtfbaja.Text);
                }
                else
                {
                    ErpObrMaestroEmpleados pvent = obtener_current();
                    pvent.FechaBajaContrato = null;
                    edtfbaja.Text = "";
                    bindingSource1.ResetBindings(false);
                }
                e.Cancel = false;
            }
            catch
            {
                // On a parse failure the text is reset to today's date and validation is
                // cancelled, so focus stays on the field.
                edtfbaja.Text = DateTime.Now.ToShortDateString();
                MessageBox.Show("Fecha de baja de empleado no Válida");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the department from the picker. Only the first selected id is used, and the
        /// Validated handler runs afterwards just as if the user had typed the code.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento frm = new FrmSeleccionaDepartamento( false, false);
            frm.ShowDialog();    
            frm.Dispose();
            
            if (frm.seleccionado.Count > 0)
            {
                rellena_datos_departamento(frm.seleccionado[0]);
                edtdepar_Validated(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Fills the code and name from the department returned by devuelve_Nodo. A null result
        /// clears both fields.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos departamento = FrmAdmDepartamentos.devuelve_Nodo(iddep);

            if (departamento != null)
            {
                edtdepar.Text = departamento.Codigo;
                edtnombredep.Text = departamento.Nombre;
            }
            else
            {
                edtdepar.Text = "";
                edtnombredep.Text = "";
            }


        }


        /// <summary>
        /// Writes a non-empty code from the payment condition selector and then runs its validation
        /// with a new CancelEventArgs. The Cancel result is not checked here.
        /// </summary>
        private void editcodfpago_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPago);

            if (codigo != "")
            {
                editcodfpago.Text = codigo;
                editcodfpago_Validating(editcodfpago, new CancelEventArgs ());
            }
        }

        /// <summary>
        /// Resolves the typed code through CondPagoCN.Pago. A positive CondicionId shows its
        /// description. A zero or missing id, or any exception, shows the prompt text, cancels and
        /// refocuses the field. An empty field shows "Seleccionar" and is not cancelled.
        /// </summary>
        private void editcodfpago_Validating(object sender, CancelEventArgs e)
        {

            if (editcodfpago.Text != "")
            {

                int i;
                string j = "";
                ErpVistaCondicionPlazo pag = CondPagoCN.Pago(editcodfpago.Text.Trim());
                try
                {
                    if (pag.CondicionId.GetValueOrDefault() > 0)
                    {
                        i = pag.CondicionId.GetValueOrDefault();

                        j = CondPagoCN.CondicionPagoToString(i);
                        editdesfpago.Text = j;

                    }
                    else
                    {
                        editdesfpago.Text = "Seleccione una forma de pago";
                        MessageBox.Show("Error forma pago incorrecta");
                        e.Cancel = true;
                        editcodfpago.Focus();
                    }
                }
                catch
                {
                    editdesfpago.Text = "Seleccione una forma de pago";
                    MessageBox.Show("Error forma pago incorrecta");
                    e.Cancel = true;
                    editcodfpago.Focus();
                }
            }
            else
            {
                editdesfpago.Text = "Seleccionar";
            }

        }

        /// <summary>
        /// When posicionado is not -1, moves the binding to the row whose Id equals it.
        /// CurrentChanged is then raised by hand, so the detail controls load even when the
        /// position did not change.
        /// </summary>
        private void FrmEmpleados_Shown(object sender, EventArgs e)
        {
            if (posicionado != -1)
            {
                int reg = bindingSource1.Find("Id", posicionado);
                bindingSource1.Position = reg;
            }
            bindingSource1_CurrentChanged(sender, new EventArgs());
            
            
        }


        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            //abre la modificacion del empleado si esta activo el botón 
            if(btnmodifica.Visible && btnmodifica.Enabled)
            {
                btnmodifica_Click(sender, new EventArgs());
            }
           
        }

        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks a work. A selection loads the work by its key, stores the id in the obra field,
        /// and shows the client code, number and year along with the name. Cancelling resets obra
        /// to -1 and clears both texts. The phase combo is reloaded in both cases.
        /// </summary>
        private void editobra_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmSeleccionaObra frm = new frmSeleccionaObra(-1, "-1");
            frm.ShowDialog();
            frm.Dispose();
            if (frm.seleccionado != -1)
            {
                int obraid = frm.seleccionado;
                ErpObras Obra = new ErpObras();
                Obra.LoadByPrimaryKey(obraid);
                obra = obraid;

                editobra.Text = Obra.ObraCodCliente + " / " + Obra.ObraNumero.ToString() + " - " + Obra.ObraEjercicio;
                tObra.Text = Obra.ObraNombre;
                Carga_Combo_Apartados();
              
            
            }
            else
            {
                obra = -1;

                editobra.Text = "";
                tObra.Text = "";
                
                Carga_Combo_Apartados();

            }
            
        }

        /// <summary>
        /// Loads the phases of the work in the obra field. The query runs even when obra is -1.
        /// </summary>
        void Carga_Combo_Apartados()
        {

            ErpObrasFaseCollection fas = new ErpObrasFaseCollection();
            fas.Query.Where(fas.Query.ObraFaseObraFk == obra);
            fas.Query.Load();
            if (obra != -1)
            {
                //aqui meto el registro para todos los apartados
                ErpObrasFase fase = fas.AddNew();
                fase.ObraFaseId = -1;
                fase.ObraFaseDescripcion = "Todos";


                cmbapartados.DataSource = fas;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";

                cmbapartados.SelectedValue = -1;
            }
            else
            {
                // With no work selected, the combo is unbound and emptied.
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }


        }

        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            //comprueba que el departamento exista
            if (edtdepar.Text.Trim() != "")
            {
                // Loads the department by its exact code. When found, the code and name are
                // refilled from its id. An unknown code clears both fields, refocuses and cancels
                // validation. A blank code simply clears the name.
                ErpDepartamentos dep = new ErpDepartamentos();
                dep.Query.Where(dep.Query.Codigo == edtdepar.Text);
                if (dep.Query.Load())
                {
                    rellena_datos_departamento(dep.IdDepart.GetValueOrDefault());
                }
                else
                {
                    e.Cancel = true;
                    edtdepar.Text = "";
                    edtnombredep.Text = "";
                    edtdepar.Focus();
                    MessageBox.Show("Código de departamento incorrecto");
                
                }
                
            
            }
            else
            {
                edtdepar.Text = "";
                edtnombredep.Text = "";
            
            }
        }
    }
}
