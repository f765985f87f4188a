/*
 * Handles the edit form for a CRM appointment bound to ActividadActual: saving, cancelling,
 * finalizing, key navigation and code lookups. The accept handler checks the record, works out who
 * assigned it, parses the planned and actual date/time fields and links or unlinks an agenda
 * event. It then saves the collection, deletes any unlinked event, and closes when envia_correos
 * returns true. Finalizing sets finalizando and then runs the same accept path, which swaps in the
 * state flagged Final. The Validated handlers turn codes into names on screen. The area combo and
 * the checkboxes keep the assignee and flags consistent, and the flags iniciando, finalizando and
 * es_revision are shared across handlers.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using System.Data;
using galriVik.Clientes;
using galriVik.Presupuestos;
using ControlFormulario;
using KeyData = ControlFormulario.KeyData;
using System.Collections.Generic;

namespace galriVik.CRM
{
    public partial class FrmNuevaActividad : FormBase
    {
        /// <summary>
        /// Saves the appointment. Any failed check shows a message and returns before Save, so
        /// nothing is written until every check passes.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate runs pending Validated handlers, and EndEdit then pushes control values
            // into ActividadActual so the checks below see the edited data.
            if (!Validate()) return;
            bindingSource1.EndEdit();
            // -1 is the "no area" entry that valida puts in when the field is null; it is turned
            // back into null before saving.
            if ((int)comboBoxarea.SelectedValue == -1) ActividadActual.AreaTrabajoFk = null;
            // GetValueOrDefault makes a null code and a code of 0 fail the same way, for state,
            // type, location and client.
            if (ActividadActual.IdEstado.GetValueOrDefault() == 0)
            {
                mbox.msgbox("El estado seleccionado es incorrecto", false); return;
            }
            if (ActividadActual.IdTIpo.GetValueOrDefault() == 0)
            {
                mbox.msgbox("El Tipo seleccionado es incorrecto", false); return;
            }
            if (ActividadActual.IdUbicacion.GetValueOrDefault() == 0)
            {
                mbox.msgbox("La Ubicación seleccionada es incorrecta", false); return;
            }
            if (ActividadActual.CodCli.GetValueOrDefault() == 0)
            {
                mbox.msgbox("Código de Cliente no seleccionado", false); return;
            }

            // Only the finalize path asks for confirmation; a plain save goes straight on.
            if (finalizando)
            {
                if (MessageBox.Show("¿Desea continuar con la finalización de la cita?", "Finalizar Cita", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }
            
            var fecha_ini = "";
            string format = "dd/MM/yyyy HH:mm:ss";
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            bindingSource1.EndEdit();
            // UsuarioAsigna records who made the assignment, so it is cleared when there is no
            // assignee.
            if (ActividadActual.IdRealiza.GetValueOrDefault() == 0)
                ActividadActual.UsuarioAsigna = null;
            else
            {
                if (ActividadActual.IdRealiza > 0)
                {
                    // For a new record (Id not positive) or one with no assigner yet, the current
                    // user's employee id from DependActual becomes the assigner.
                    if (ActividadActual.UsuarioAsigna == null || ActividadActual.Id.GetValueOrDefault() <= 0)
                        ActividadActual.UsuarioAsigna = EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
                    else
                    {
                        // For an existing record the stored row is reloaded to compare assignees.
                        // The assigner only changes when IdRealiza differs from the saved value,
                        // and it is kept as is if the row cannot be loaded.
                        var cita_original = new CrmActividades();
                        if (cita_original.LoadByPrimaryKey(ActividadActual.Id.GetValueOrDefault()))
                        {
                            if (cita_original.IdRealiza.GetValueOrDefault() != ActividadActual.IdRealiza.GetValueOrDefault())
                            {
                                ActividadActual.UsuarioAsigna = EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
                            }
                        }
                    }
                }
            }

            DateTime hoy;
            try
            {
                // Date and time texts are joined and parsed with the current culture. A parse
                // failure clears the planned start instead of stopping the save.
                hoy = DateTime.Parse(edtfechaprevini.Text + " " + edthoraprevini.Text);
                ActividadActual.FPrevistaInicio = hoy;
            }
            catch
            {
                ActividadActual.FPrevistaInicio = null;
            }

            try
            {
                hoy = DateTime.Parse(edtfechaprevfin.Text + " " + edthoraprevfin.Text);
                ActividadActual.FPrevistaFin = hoy;
            }
            catch
            {
                ActividadActual.FPrevistaFin = null;
            }
            // The order check only runs when both planned values parsed; if either one is null,
            // the check is skipped.
            if (ActividadActual.FPrevistaFin != null && ActividadActual.FPrevistaInicio != null && ActividadActual.FPrevistaFin < ActividadActual.FPrevistaInicio)
            {
                MessageBox.Show("La fecha/hora prevista de fin no puede ser menor que la de inicio");
                return;
            }
            string nombre_empleado = "";                               
            int id_realiza = -1;

            // id_realiza stays -1 with no assignee and is later passed as text to the agenda
            // event.
            if (ActividadActual.IdRealiza > 0)
            {
                id_realiza = EmpleadosCN.Devuelve_datos_empleado(ActividadActual.IdRealiza.GetValueOrDefault(), out nombre_empleado);
            }

            if (edtdescripcion.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir un asunto para la Cita");
                return;
            }
            // Holds the state from before finalizing, so a failed date check can put it back.
            var id_est_anterior = -1;

            if (finalizando)
            {

                var estados = new CrmEstadosCollection();
                // The first state flagged Final becomes the new state. If none exists, the save
                // stops with the state unchanged.
                estados.Query.Where(estados.Query.Final == true);
                if (estados.Query.Load())
                {
                    id_est_anterior = ActividadActual.IdEstado.GetValueOrDefault();
                    ActividadActual.IdEstado = estados[0].Codigo;
                }
                else { MessageBox.Show("No hay estados definidos como estado final");return; }
            }
            var es_final = false;
            // es_final is worked out for the state about to be saved. This covers both the swapped
            // finalize state and a final state picked by hand.
            nombre_empleado = TiendaNegocio.CRM.Devuelve_Nombre_Estado(ActividadActual.IdEstado.GetValueOrDefault(), ref es_final);
            if (es_final)
            {
                DateTime fini;
                // A final appointment needs real start and end values. If either fails to parse,
                // the state goes back to id_est_anterior and nothing is saved.
                try { fecha_ini = edtfechaIni.Text + " " + HoraIni.Text; fini = DateTime.Parse(edtfechaIni.Text + " " + HoraIni.Text); }
                catch
                {
                    MessageBox.Show("La fecha/hora de inicio es incorrecta y al estar finalizando la cita debe de tener relleno estos campos");
                    ActividadActual.IdEstado = id_est_anterior;
                    return;
                }
                DateTime ffin;
                try
                {
                    ffin = DateTime.Parse(EdtFechaFin.Text + " " + Horafin.Text);
                }
                catch
                {
                    MessageBox.Show("La fecha/hora de fin es incorrecta y al estar finalizando la cita debe de tener relleno estos campos");
                    ActividadActual.IdEstado = id_est_anterior;
                    return;
                }
                // Unlike the parse failures above, this return leaves ActividadActual.IdEstado
                // holding the final state.
                if (ffin < fini)
                {
                    MessageBox.Show("La fecha/hora de fin no puede ser menor que la de inicio");
                    return;
                }
            }
            var EventId = 0;
            // With Agenda checked, Genera_Evento gets the current IdAgenda, the dates and a
            // priority mapped through indice_pri, and the id it returns is stored on the record.
            if (ActividadActual.Agenda.GetValueOrDefault())
            {
                var EventId2 = AgendaCN.Genera_Evento(ActividadActual.IdAgenda.GetValueOrDefault(), ActividadActual.FechaIni,
                ActividadActual.FechaFin, ActividadActual.Actividad, id_realiza.ToString(), ActividadActual.Descripcion, indice_pri[comboBoxEditprioridad.SelectedIndex]);
                ActividadActual.IdAgenda = EventId2;

            }
            else
            {
                // With Agenda unchecked, the old event id is kept in EventId and the link is
                // cleared. The event itself is deleted only after the appointment has saved.
                EventId = ActividadActual.IdAgenda.GetValueOrDefault();
                ActividadActual.IdAgenda = null;
            }
            // lblidnegocio holds the business Id filled in by edtnegocio_Validated. Empty or
            // non-numeric text saves 0, meaning no business.
            if (lblidnegocio.Text.Trim() != "")
            {
                try
                {
                    var prueba = int.Parse(lblidnegocio.Text.Trim());
                    ActividadActual.IdNegocio = int.Parse(lblidnegocio.Text.Trim());
                }
                catch
                {
                    ActividadActual.IdNegocio = 0;
                }
            }
            else
            {
                ActividadActual.IdNegocio = 0;
            }
            ActividadActual.PrioridadFk = indice_pri[comboBoxEditprioridad.SelectedIndex];

            ActividadActual.IdLlamada = id_llamada;
            // Saves the whole collection, with ActividadActual as its current item.
            crmActividadesCollection1.Save();

            if (es_revision)
            {

                // For a revision, the appointment id is read after Save and stored in id_revision.
                id_revision = ActividadActual.Id.GetValueOrDefault();
            }

            if (!ActividadActual.Agenda.GetValueOrDefault())
            {
                if (EventId != 0)
                {
                    // Removes the unlinked Appointments row, but only when it still exists.
                    var appointments = new Appointments();
                    if (appointments.LoadByPrimaryKey(EventId))
                    {
                        appointments.MarkAsDeleted();
                        appointments.Save();
                    }
                }
            }

            // The form stays open when envia_correos returns false, even though the save has
            // already been done.
            if (envia_correos())
                Close();
        }

        /// <summary>
        /// Fills the display fields from the codes in ActividadActual. It calls the Validated
        /// handlers directly so the name labels match the loaded record.
        /// </summary>
        private void valida()
        {
            bool es_final=false;
            edtanota.Text = TiendaNegocio.CRM.Devuelve_Nombre_Tipo(ActividadActual.IdTIpo.GetValueOrDefault(),ref es_final);
            string nombre_empleado = "";
            // Only the name passed out is used here; the return value is thrown away.
            TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(ActividadActual.IdCreador.GetValueOrDefault(), out nombre_empleado).ToString();
            EdtNombreCrea.Text = nombre_empleado;
            if (ActividadActual.IdRealiza.GetValueOrDefault() > 0)
            {
                // btnasigna shows the employee code returned by the lookup, and edtasigna shows
                // the name.
                btnasigna.Text = TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(ActividadActual.IdRealiza.GetValueOrDefault(), out nombre_empleado).ToString();
                edtasigna.Text = nombre_empleado;
            }
            else
            {
                btnasigna.Text = "";
                edtasigna.Text = "";
            }
            btnubica_Validated(btnubica, new EventArgs());
            edtcli_Validated(edtcli, new EventArgs());
            btnestado_Validated(btnestado, new EventArgs());
            if (!ActividadActual.AreaTrabajoFk.HasValue)
            {
                // Puts the "no area" entry (-1) in so the area combo can bind a null area;
                // btnacepta_Click turns it back into null.
                ActividadActual.AreaTrabajoFk = -1;
            }
        }


        /// <summary>
        /// Cierra la pestaña y cancela la operación que se esté realizando
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            // The question names a new appointment or a change, depending on modo_nuevo; the form
            // closes only on Yes.
            if (!Validate()) return;
            string mensaje = "la modificación de la cita?";
            if (modo_nuevo == true) mensaje = "la nueva cita?";
            if (MessageBox.Show("¿Está seguro de cancelar " + mensaje, "Adm. de Citas CRM", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
            {
                Close();
            }
        }


        /// <summary>
        /// Finalize button. Only the assigned employee (IdRealiza equal to id_empleado_entra) may
        /// finalize, and an appointment already in a final state is rejected. Finalizing then runs
        /// the normal accept path with finalizando set.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            if (ActividadActual.IdRealiza != id_empleado_entra)
            {
                mbox.msgbox("La cita esta asignada a un empledo distinto a usted, consulte a su responsable.", false);
                return;
            }
            var es_final = false;
            var nombre_empleado = TiendaNegocio.CRM.Devuelve_Nombre_Estado(ActividadActual.IdEstado.GetValueOrDefault(), ref es_final);
            if (es_final)
            {
                MessageBox.Show("La cita actual ya está finalizada");
                return;
            }
            finalizando = true;
            es_revision = false;
            btnacepta_Click(btnacepta, new EventArgs());
        }


        private void btneliminar_Click(object sender, EventArgs e)
        {
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
        }

        private void FrmNuevaActividad_KeyUp(object sender, KeyEventArgs e)
        {
                // Tecla makes the handler swallow one key-up, flush SendKeys and clear the flag.
                if (Tecla) { e.Handled = true; Tecla = false; SendKeys.Flush(); }
                else
                { 
                if (e.KeyCode == Keys.Return && !Funciones_Estandar.enter)
                {
                        // Enter moves focus forward unless Funciones_Estandar.enter is set or the
                        // rich text editor or a checkbox has focus.
                        if (!re_aviso.Focused && !checkBox1.Focused && !checkBox2.Focused && !checkBox3.Focused && !checkBox4.Focused)
                        {
                            mcontrol(1);
                            e.Handled = true;
                        }
                }
                // Up and Down move focus back and forward, except in the area combo, where the
                // arrows change its selection.
                if (e.KeyCode == Keys.Up && !comboBoxarea.Focused)
                { mcontrol(-1); e.Handled = true; }
                if (e.KeyCode == Keys.Down && !comboBoxarea.Focused)
                { mcontrol(1); e.Handled = true; }
                // The KeyData.tbusca key opens the same lookup as the toolbar search button.
                if (e.KeyCode == KeyData.tbusca) { e.Handled = true; toolStripButton1_Click(sender, new EventArgs()); }
            }
        }


        private void buttonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The business selector sets negocio, and -1 means nothing was picked. Only the code
            // text is set here; edtnegocio_Validated resolves the name and Id.
            frmseleccionanegocios Seleccionanegocio = new frmseleccionanegocios(0);
            Seleccionanegocio.ShowDialog();
            Seleccionanegocio.Dispose();
            if (Seleccionanegocio.negocio != -1)
                edtnegocio.Text = Seleccionanegocio.negocio + "";
        }

        /// <summary>
        /// Resolves a business code into a name and Id. Empty text or "0" means no business.
        /// Non-numeric or unknown codes reset all three fields to "Sin Negocio"/0 and warn the
        /// user.
        /// </summary>
        private void edtnegocio_Validated(object sender, EventArgs e)
        {
            if (edtnegocio.Text.Trim() != "" && edtnegocio.Text.Trim() != "0")
            {
                try
                {
                    var prueba = int.Parse(edtnegocio.Text);
                }
                catch
                {
                    edtnegocio.Text = "0";
                    edfnombrenegocio.Text = "Sin Negocio";
                    lblidnegocio.Text = "0";
                    mbox.msgbox("Código de negocio incorrecto", false);
                    return;
                }

                // An Id of null on the returned business means the code was not found. A found
                // business puts its Id (not its code) into lblidnegocio, and btnacepta_Click saves
                // that Id.
                var negocio = TiendaNegocio.CRM.devuelve_negocio_x_codigo(int.Parse(edtnegocio.Text.Trim()));
                if (negocio.Id != null)
                {
                    edfnombrenegocio.Text = negocio.Descripcion;
                    lblidnegocio.Text = negocio.Id.GetValueOrDefault().ToString();
                    edtnegocio.Text = edtnegocio.Text.Trim();
                }
                else
                {
                    edtnegocio.Text = "0";
                    edfnombrenegocio.Text = "Sin Negocio";
                    lblidnegocio.Text = "0";
                    mbox.msgbox("Código de negocio incorrecto", false);
                    edtnegocio.Focus();
                    return;
                }
            }
            else
            {
                edfnombrenegocio.Text = "Sin Negocio";
                edtnegocio.Text = "0";
                lblidnegocio.Text = "0";

            }
        }


        private void btnestado_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnasigna_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The link turns blue while it has focus and black when focus leaves.
        /// </summary>
        private void linkLabel1_Enter(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }

        private void linkLabel1_Leave(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Black;
        }

        /// <summary>
        /// Opens the current HTML note in a maximized rich editor and copies the edited content
        /// back. It then sets up the spell dictionary again and reattaches the spell checker to the
        /// editor.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!Validate()) return;
            Genericas.frmRichEditor avisoMail = new galriVik.Genericas.frmRichEditor(re_aviso.HtmlText, "");
            avisoMail.WindowState = FormWindowState.Maximized;
            avisoMail.ShowDialog(this);
            avisoMail.Dispose();
            re_aviso.HtmlText = avisoMail.contenido;
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            re_aviso.HtmlText = avisoMail.contenido;
            re_aviso.SpellChecker = null;
            re_aviso.SpellChecker = spellChecker1;
            re_aviso.Focus();
        }

        /// <summary>
        /// Picks the lookup by the name of the active control's parent, so focus must sit inside
        /// one of the listed editors; any other name does nothing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            switch (ActiveControl.Parent.Name)
            {
                case "edtcli":
                    // Client type "P" picks from potential clients; any other type picks from
                    // regular clients.
                    if (cmbtipo.Text == "P") edtcli.Text = Funciones_Estandar.Selecciona_cliente_poteciales();
                    else edtcli.Text = Funciones_Estandar.Selecciona_cliente();

                    break;
                case "btnasigna":
                    // The employee picker is filtered by the selected area.
                    btnasigna.Text = frmSelectorCodigos.SeleccionaCodigoEmpleadoConArea(VentanasSeleccion.Empleados, (int)comboBoxarea.SelectedValue);
                break;

                case "btnanota":
                    btnanota.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Crmtipos);
                    break;
                case "btnubica":
                    btnubica.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CrmUbicaciones);
                    break;
                case "btnestado":
                    btnestado.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CrmEstados);
                    break;

                case "edtnegocio":
                    frmseleccionanegocios Seleccionanegocio = new frmseleccionanegocios(0);
                    Seleccionanegocio.ShowDialog();
                    Seleccionanegocio.Dispose();
                    if (Seleccionanegocio.negocio != -1)
                        edtnegocio.Text = Seleccionanegocio.negocio + "";
                    break;
            }
        }

        /// <summary>
        /// Reassigns the appointment when the area changes, but not while iniciando is set. Nothing
        /// changes if the logged-in employee cannot be loaded.
        /// </summary>
        private void comboBoxarea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!iniciando)
            {
                bindingSource1.EndEdit();

                ErpObrMaestroEmpleados maestroEmpleados = new ErpObrMaestroEmpleados();
                if (maestroEmpleados.LoadByPrimaryKey(this.id_empleado_entra))
                {
                    var area_actual = (int)comboBoxarea.SelectedValue;
                    // With no area, the user assigns the appointment to themselves and checkBox2
                    // is cleared, since checkBox2_Click refuses it without an area.
                    if (area_actual == -1)
                    {
                        btnasigna.Text = maestroEmpleados.Codigo.ToString() ;
                        btnasigna_Validated(sender, new EventArgs());
                        checkBox2.Checked = false;
                    }
                    else
                    {
                        // A supervisor, or the responsible of the chosen area, keeps the
                        // appointment. Anyone else leaves it unassigned with checkBox2 checked.
                        if (maestroEmpleados.EsSupervisor.GetValueOrDefault())
                        {
                            btnasigna.Text = maestroEmpleados.Codigo.ToString();
                            btnasigna_Validated(sender, new EventArgs());
                        }
                        else
                        {
                            if (maestroEmpleados.CodArea == area_actual && maestroEmpleados.EsResponsableAreaTrabajo.GetValueOrDefault())
                            {
                                btnasigna.Text = maestroEmpleados.Codigo.ToString() ;
                                btnasigna_Validated(sender, new EventArgs());
                            }
                            else
                            {
                                btnasigna.Text = "";
                                btnasigna_Validated(sender, new EventArgs());
                                checkBox2.Checked = true;
                            }
                        }
                    }
                    
                    // calcula_rol runs after the assignee is set, so it sees the updated btnasigna
                    // value.
                    calcula_rol();
                }

            }
               
        }

        /// <summary>
        /// The agenda option needs an assignee. Without IdRealiza the box is unchecked again and
        /// Agenda is set to false on the record.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
                if (!ActividadActual.IdRealiza.HasValue)
                {
                    checkBox1.Checked = false;
                    ActividadActual.Agenda = false;
                }

        }

        /// <summary>
        /// Like checkBox1, this cannot stay checked without an assignee, but no record field is
        /// cleared.
        /// </summary>
        private void checkBox3_Click(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
                if (!ActividadActual.IdRealiza.HasValue)

                { checkBox3.Checked = false; }

        }

        /// <summary>
        /// Cannot be checked while the "no area" entry (-1) is selected.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                var id_area = (int)comboBoxarea.SelectedValue;
                if (id_area == -1)
                {
                    checkBox2.Checked = false;
                }
            }

        }

        /// <summary>
        /// Shows the state name, or "Sin Estado" if it is empty. A final state picked by hand is
        /// rejected so that finalizing only happens through btnmodifica_Click.
        /// </summary>
        private void btnestado_Validated_1(object sender, EventArgs e)
        {
            var es_final = false;
            edtestado.Text = TiendaNegocio.CRM.Devuelve_Nombre_Estado(ActividadActual.IdEstado.GetValueOrDefault(),ref es_final);
            if (edtestado.Text.Trim()=="") edtestado.Text = "Sin Estado";
            if (es_final)
            {
                var id_estado_final = new CrmActividades();
                // For a saved record whose stored state differs, the stored state is put back. If
                // they match, the appointment is already final and nothing is shown.
                if (id_estado_final.LoadByPrimaryKey(ActividadActual.Id.GetValueOrDefault()))
                {
                    if (id_estado_final.IdEstado != ActividadActual.IdEstado)
                    {
                        ActividadActual.IdEstado = id_estado_final.IdEstado;
                        edtestado.Text = TiendaNegocio.CRM.Devuelve_Nombre_Estado(ActividadActual.IdEstado.GetValueOrDefault(), ref es_final);
                    }
                    else 
                        return;
                }
                else
                {
                    // For a record that cannot be loaded, the state flagged Defecto is used, and
                    // the state handler runs again to refresh the display.
                    CrmEstadosCollection cc = new CrmEstadosCollection();
                    cc.Query.Where(cc.Query.Defecto == true);
                    if (cc.Query.Load())
                    {
                        ActividadActual.IdEstado = cc[0].Codigo;
                        btnestado_Validated(btnestado, new EventArgs());
                    }

                }
                mbox.msgbox("Imposible Cambiar Estado, Pulse el boton Finalizar....", false);
                
            }
        }

        /// <summary>
        /// Opens the client's own form. Type "R" looks up ErpCliente by code and opens the full
        /// client form; it stops quietly if no client is found.
        /// </summary>
        private void btnclientechange_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            bindingSource1.EndEdit();
                if (ActividadActual.TipoCli.ToUpper() == "R")
                {
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == ActividadActual.CodCli.ToString().Trim());
                    if (!cli.Query.Load()) return;
                    galriVik.Clientes.frmNuevoCliente2 Clientenuevo = new galriVik.Clientes.frmNuevoCliente2(cli.ClienteId.Value, true);
                    Clientenuevo.ShowDialog();
                    Clientenuevo.Dispose();                
                }
                else
                {
                    // Otherwise the potential-client form opens. Afterwards the stored appointment
                    // is reloaded, and if it now has type "R" its code and type are copied in and
                    // the bindings are refreshed.
                    frmCRMnuevocliente cliente = new frmCRMnuevocliente(ActividadActual.CodCli.GetValueOrDefault());
                    cliente.ShowDialog();
                    cliente.Dispose();
                    if (ActividadActual.Id.GetValueOrDefault() > 0)
                    {
                        CrmActividades cr = new CrmActividades();
                        if (cr.LoadByPrimaryKey(ActividadActual.Id.GetValueOrDefault()))
                        {
                            if (cr.TipoCli.Trim().ToUpper() == "R")
                            {
                                ActividadActual.CodCli = cr.CodCli;
                                ActividadActual.TipoCli = "R";
                                bindingSource1.ResetBindings(false);
                                edfnombrecli.Text = ClienteCN.ClienteToString(ActividadActual.CodCli.GetValueOrDefault().ToString());
                            }
                        }
                    }
                }
          
        }

        /// <summary>
        /// Changing the client type clears the client code and name, since a code is only looked up
        /// in the list for its type; this is skipped while iniciando is set.
        /// </summary>
        private void cmbtipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!iniciando)
            {
                ActividadActual.CodCli = 0;
                edtcli.Text = 0 + "";
                edfnombrecli.Text = "Cliente No Seleccionado";
            }
           
        }
    }
}
