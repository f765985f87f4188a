/*
 * Code-behind for the new-activity form that validates the assigned employee and sends the
 * notification emails. The assignee handler resolves the typed employee code, checks that the
 * employee belongs to the activity's work area, and writes the result into ActividadActual. It
 * also ticks checkBox3, the flag that asks for a notification to the assignee. envia_correos
 * collects client email data through a dialog, runs monta_correos, and reads back the shared
 * error_correo field to decide success. Mail bodies go through Sustituye_Valores_Plantilla, which
 * fills client placeholders and then HTML blocks.
 */
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TiendaCorreo;
using TiendaNegocio;
using galriVik.Comunes;
using galriVik.Genericas;

namespace galriVik.CRM
{
    public partial class FrmNuevaActividad : FormBase 
    {
        //--------------------------------------------------------------------------------------------------

        private void btnasigna_Validated(object sender, EventArgs e)
        {
            // Any exception in the block, including int.Parse on non-numeric or out-of-range text,
            // ends here with a generic message and leaves the activity and controls as they were.
            try
            {
                // Blank text means the assignee is being cleared, handled by the final else
                // branch.
                if (btnasigna.Text.Trim()!="")
                {
                    int al_codigo = int.Parse(btnasigna.Text);

                    // Devuelve_Id_Empleado maps the typed code to an internal id and returns -1
                    // when no employee matches.
                    int id_empleado = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(al_codigo);

                    if (id_empleado != -1)
                    {
                        // Re-entering the current assignee returns early, so nothing is reset and
                        // calcula_rol is not called again.
                        if (id_empleado != ActividadActual.IdRealiza.GetValueOrDefault())
                        {

                            // Pending edits in the bound controls are committed before
                            // ActividadActual is changed directly, so they do not overwrite the
                            // new values later.
                            bindingSource1.EndEdit();

                            ErpObrMaestroEmpleados em = new ErpObrMaestroEmpleados();

                            if (em.LoadByPrimaryKey(id_empleado))
                            {
                                // A null or -1 area means no work area is set, so any existing
                                // employee may be assigned.
                                if (ActividadActual.AreaTrabajoFk != null && ActividadActual.AreaTrabajoFk != -1)
                                {
                                    // The employee's area must equal the activity's area; a null
                                    // CodArea becomes 0 and never matches a positive area.
                                    if (ActividadActual.AreaTrabajoFk == em.CodArea.GetValueOrDefault())
                                    {
                                        //Como el area de trabajo existe me encargo de q se cumpla la misma para el nuevo empleado
                                        string nombre_empleado = "";

                                        TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(id_empleado, out nombre_empleado);

                                        ActividadActual.IdRealiza = id_empleado;
                                        edtasigna.Text = nombre_empleado;

                                        // checkBox3 is only ticked when the assignee differs from
                                        // id_empleado_entra. It is never unticked here, so a box
                                        // ticked earlier stays on even if the author later assigns
                                        // themselves.
                                        if (id_empleado != id_empleado_entra)
                                        {
                                            checkBox3.Checked = true;
                                        }

                                        //En estado despues se calcularas en funcion de los datos insertados
                                        checkBox1.Checked = true;

                                        // Assigning someone turns on the agenda flag and clears
                                        // the actual dates. The planned dates FPrevistaInicio and
                                        // FPrevistaFin are kept, while every rejection path clears
                                        // them.
                                        ActividadActual.Agenda = true;

                                        ActividadActual.FechaIni = null;
                                        ActividadActual.FechaFin = null;
                                    }
                                    else
                                    {
                                        // Rejection returns before calcula_rol, after resetting
                                        // the text boxes, both checkboxes and all assignee and
                                        // date fields.
                                        mbox.msgbox("Empleado no pertenece al área de trabajo seleccionada", false);
                                        edtasigna.Text = "";
                                        btnasigna.Text = "";
                                        ActividadActual.Agenda = false;
                                        checkBox1.Checked = false;
                                        checkBox3.Checked = false;
                                        ActividadActual.IdRealiza = null;
                                        ActividadActual.FPrevistaInicio = null;
                                        ActividadActual.FPrevistaFin = null;
                                        ActividadActual.FechaIni = null;
                                        ActividadActual.FechaFin = null;

                                        return;
                                    }
                                }
                                else
                                {
                                    // Same success steps as the area-checked branch, used when the
                                    // activity has no work area.
                                    string nombre_empleado = "";

                                    TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(id_empleado, out nombre_empleado);

                                    ActividadActual.IdRealiza = id_empleado;
                                    edtasigna.Text = nombre_empleado;

                                    if (id_empleado != id_empleado_entra)
                                    {
                                        checkBox3.Checked = true;
                                    }

                                    checkBox1.Checked = true;

                                    ActividadActual.Agenda = true;

                                    ActividadActual.FechaIni = null;
                                    ActividadActual.FechaFin = null;
                                }
                            }
                            else
                            {
                                // The id was found, but the employee row did not load.
                                mbox.msgbox("Empleado no existe", false);
                                edtasigna.Text = "";
                                btnasigna.Text = "";
                                checkBox1.Checked = false;
                                ActividadActual.Agenda = false;
                                checkBox3.Checked = false;
                                ActividadActual.IdRealiza = null;
                                ActividadActual.FPrevistaInicio = null;
                                ActividadActual.FPrevistaFin = null;
                                ActividadActual.FechaIni = null;
                                ActividadActual.FechaFin = null;

                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        mbox.msgbox("Empleado no existe", false);
                        edtasigna.Text = "";
                        btnasigna.Text = "";
                        checkBox1.Checked = false;
                        ActividadActual.Agenda = false;
                        checkBox3.Checked = false;
                        ActividadActual.IdRealiza = null;
                        ActividadActual.FPrevistaInicio = null;
                        ActividadActual.FPrevistaFin = null;
                        ActividadActual.FechaIni = null;
                        ActividadActual.FechaFin = null;

                        return;
                    }
                }
                else
                {
                    // Clearing the field resets the same state as a rejection, but shows no
                    // message and still runs calcula_rol.
                    edtasigna.Text = "";
                    btnasigna.Text = "";
                    checkBox1.Checked = false;
                    ActividadActual.Agenda = false;
                    checkBox3.Checked = false;
                    ActividadActual.IdRealiza = null;
                    ActividadActual.FPrevistaInicio = null;
                    ActividadActual.FPrevistaFin = null;
                    ActividadActual.FechaIni = null;
                    ActividadActual.FechaFin = null;
                }
                // Reached only on success or on clearing; every rejection path returns before
                // this.
                calcula_rol();
            }
            catch  {

                MessageBox.Show("El empleado seleccionado para realizar la activida es incorrecto");
            }
        }
        //--------------------------------------------------------------------------------------------------
        private void btnanota_Validated(object sender, EventArgs e)
        {
            bool fin=false;
            // The type name is looked up from IdTIpo; the fin flag passed by reference is ignored.
            edtanota.Text = TiendaNegocio.CRM.Devuelve_Nombre_Tipo((int)ActividadActual.IdTIpo,ref fin);
            if (edtanota.Text.Trim() == "") edtanota.Text = "Sin Tipo";
        }
        //--------------------------------------------------------------------------------------------------
        private void btnubica_Validated(object sender, EventArgs e)
        {
            // A null IdUbicacion is looked up as 0, and a blank result shows "Sin Ubicación".
            edtubica.Text = TiendaNegocio.CRM.Devuelve_Nombre_Ubicacion(ActividadActual.IdUbicacion.GetValueOrDefault());
            if (edtubica.Text.Trim()=="") edtubica.Text = "Sin Ubicación";
        }
        //--------------------------------------------------------------------------------------------------
        private void btnestado_Validated(object sender, EventArgs e)
        {
            bool fin = false;
            edtestado.Text = TiendaNegocio.CRM.Devuelve_Nombre_Estado((int)ActividadActual.IdEstado,ref fin);
        }
        //--------------------------------------------------------------------------------------------------
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            // Edit mode shows accept and cancel; browse mode shows new and modify instead.
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }
        //---------------------------------------------------------------------------------------
        bool envia_correos()
        {
            // Returns true when no mail is requested or all sends succeed. It returns false when
            // the client dialog is cancelled, the CRM client is missing, or monta_correos reports
            // an error.
            error_correo = "";
            if (checkBox2.Checked == true || checkBox3.Checked == true || checkBox4.Checked == true)
            {

                // frmcorreocargado is read by monta_correos whenever checkBox4 is ticked, so it is
                // reset here and only filled by a confirmed dialog.
                frmcorreocargado = null;

                if (checkBox4.Checked == true)
                {

                    // Type "R" clients get a dialog built from their client code. Any other type
                    // is looked up as a CRM prospect, whose email pre-fills the dialog.
                    if (ActividadActual.TipoCli.ToString().ToUpper() == "R")
                    {
                        frmCorreo frmco = new frmCorreo(ActividadActual.CodCli.ToString(), false, "");
                        frmco.parte_id = -1;
                        frmco.cita_id = ActividadActual.Id.GetValueOrDefault();
                        frmco.correo = "";
                        frmco.asunto = ActividadActual.Actividad;
                        string registrollamada = "Registro de LLamada";
                        frmco.mensaje = registrollamada;

                        List<string> adjuntos = new List<string>();

                        // The dialog's recipient, subject, message, cc, bcc and sender are read
                        // later from frmcorreocargado by monta_correos.
                        frmco.ShowDialog();
                        frmco.Dispose();

                        if (frmco.DialogResult == DialogResult.OK)
                        {
                            frmcorreocargado = frmco;
                        }
                        else
                        {
                            mbox.msgbox("Proceso Incompleto, No se Confirmaron los Datos del Cliente", false);
                            return false;
                        }
                    }
                    else
                    {
                        CrmCliente cli = new CrmCliente();
                        if (!cli.LoadByPrimaryKey(ActividadActual.CodCli.GetValueOrDefault()))
                        {
                            mbox.msgbox("No Localizado Cliente Pontencial", false);
                            return false;
                        }

                        string correo = "";
                        // A null Email leaves the address empty instead of failing on Trim.
                        if (cli.Email != null)
                        {
                            correo = cli.Email.Trim();
                        }

                        frmCorreo frmco = new frmCorreo("", false, "");
                        frmco.parte_id = -1;
                        frmco.cita_id = ActividadActual.Id.GetValueOrDefault();
                        frmco.correo = correo;
                        frmco.asunto = ActividadActual.Actividad;
                        string registrollamada = "Registro de LLamada";
                        frmco.mensaje = registrollamada;

                        List<string> adjuntos = new List<string>();

                        frmco.ShowDialog();
                        frmco.Dispose();

                        if (frmco.DialogResult == DialogResult.OK)
                        {
                            frmcorreocargado = frmco;
                        }
                        else
                        {
                            mbox.msgbox("Proceso Incompleto, No se Confirmaron los Datos del Cliente", false);
                            return false;
                        }
                    }
                }

                // monta_correos runs through the loading helper and reports failure only by
                // setting error_correo, which is checked right after.
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Enviando Correo", monta_correos, "", false);

                // Earlier sends are not undone; for example, a failed client send still leaves the
                // assignee and area emails already sent.
                if (error_correo != "")
                {
                    mbox.msgbox(error_correo, false);
                    return false;
                }
                else
                {
                    mbox.msgbox("Correo Enviado Correctamente", false);
                    return true;
                }
            }
            return true;
        }
        //----------------------------------------------------------------
        private static string sustituye_bloques_html(string contenido)
        {
            // Each block's marker is wrapped as "@_" + BloqueNMarca + "_@". For example, a block
            // marked X replaces every "@_X_@" with its BloqueHtml.
            string formato = contenido;

            ErpProductoBloquehtmlCollection col = new ErpProductoBloquehtmlCollection();
            col.Query.Where(col.Query.BloqueIdPlantilla != -1);
            // When no blocks load, the content is returned unchanged.
            if (col.Query.Load())
            {
                foreach (ErpProductoBloquehtml bl in col)
                {
                    // Replacements run in collection order. A block whose HTML contains another
                    // marker is only expanded if that marker's block comes later.
                    formato = formato.Replace("@_" + bl.BloqueNMarca + "_@", bl.BloqueHtml);
                }
            }
            return formato;
        }
        //----------------------------------------------------
        private void monta_correos()
        {
            // Both values stay empty if the author, id_empleado_entra, does not load. They are
            // then passed empty to every internal send.
            string correo_empresa = "";
            string correo_copia = "";
            // The activity description and title are the body and subject of both internal
            // notifications.
            string cuerpo = ActividadActual.Descripcion;
            string asunto = ActividadActual.Actividad;
            List<string> adjuntos = new List<string>();

            //Envio de correro al autor de la acción
            ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
            if (emp.LoadByPrimaryKey((int)id_empleado_entra))
            {
                correo_empresa = emp.EmailEmpresa;
                correo_copia = emp.EmailCopia;
            }

            // Three independent stages run in order: assignee, area managers, client. The first
            // error sets error_correo and returns, skipping the later stages.
            if (checkBox3.Checked == true) 
            {
                try
                {
                    // A null or non-positive IdRealiza is an error here, since the assignee
                    // checkbox implies someone was assigned.
                    if (ActividadActual.IdRealiza != null && (int)ActividadActual.IdRealiza > 0)
                    {
                        ErpObrMaestroEmpleados em = new ErpObrMaestroEmpleados();

                        if (em.LoadByPrimaryKey((int)ActividadActual.IdRealiza))
                        {
                            if (em.EmailEmpresa!=null && em.EmailEmpresa.Trim()!="")
                            {
                                // The author's EmailCopia goes in the position where the client
                                // send passes the dialog's bcc. The author's EmailEmpresa goes
                                // where the client send passes the dialog's sender address.
                                CorreoCN.EnviarCorreo(em.EmailEmpresa.Trim(), adjuntos, cuerpo, asunto, "", "",correo_copia, -1, -1, correo_empresa, -1);
                            }
                            else
                            {
                                error_correo = "No Configurado Email del Empleado Destinatario";
                                return;
                            }
                        }
                    }
                    else
                    {
                        error_correo =  "No Existe Empleado Asignado Para Realizar Envío";
                        return;
                    }
                }
                catch (Exception ex)
                {
                    error_correo = "Error al Realizar el Envio al Empleado Destinatario: " + ex.Message;
                    return;
                }
            }

            if (checkBox2.Checked==true)
            {
                // A null area compares false, so the area stage sends nothing when no area is set.
                if (ActividadActual.AreaTrabajoFk > 0)
                {
                    ErpObrMaestroEmpleadosCollection colem = new ErpObrMaestroEmpleadosCollection();

                    // Selects every employee of the activity's area who is flagged as responsible
                    // for the work area.
                    colem.Query.Where(colem.Query.EsResponsableAreaTrabajo == true & colem.Query.CodArea == ActividadActual.AreaTrabajoFk);
                    if (colem.Query.Load())
                    {                        
                        foreach (ErpObrMaestroEmpleados em in colem)
                        {
                            try
                            {
                                // Managers without a company email are skipped silently, unlike
                                // the assignee stage, which reports this.
                                if (em.EmailEmpresa!=null && em.EmailEmpresa.Trim()!="")
                                {
                                    CorreoCN.EnviarCorreo(em.EmailEmpresa.Trim(), adjuntos, cuerpo, asunto, "", "",correo_copia, -1, -1, correo_empresa, -1);
                                }
                            }
                            catch (Exception ex)
                            {
                                // The first failing manager stops the loop; managers earlier in
                                // the collection have already been sent the mail.
                                error_correo = "Error al Realizar el Envio al Empleado: " + em.Codigo.ToString() + "," + em.Nombre + ". " + ex.Message;
                                return;
                            }
                        }
                    }
                }
            }

            if (checkBox4.Checked == true)
            {
                try
                {
                    // frmcorreocargado must have been set by envia_correos; the dialog's message
                    // is filled with client values and HTML blocks before sending.
                    frmcorreocargado.mensaje = Sustituye_Valores_Plantilla(frmcorreocargado.mensaje, ActividadActual.CodCli.GetValueOrDefault(), ActividadActual.TipoCli);
                    int cli_id = -1;
                    int ent_id = -1;
                    // Only type "R" clients get a client id attached to the send; other types pass
                    // -1, and ent_id is always -1.
                    if (ActividadActual.TipoCli.Trim().ToUpper() == "R")
                    {
                        int cod_cli = ActividadActual.CodCli.GetValueOrDefault();
                        cli_id = ClienteCN.devuelve_id_cliente(cod_cli.ToString());
                    }

                    CorreoCN.EnviarCorreo(frmcorreocargado.correo, adjuntos, frmcorreocargado.mensaje, frmcorreocargado.asunto, "", frmcorreocargado.cc, frmcorreocargado.bcc, cli_id, -1, frmcorreocargado.email_envio, ent_id);

                }
                catch (Exception ex)
                {

                    error_correo = "Error al Realizar el Envio al Cliente: " + ex.Message;
                    return;
                }
            }
        }
        //----------------
        public static string Sustituye_Valores_Plantilla(string cuerpo, int cod_cli, string tipo)
        {
            bool fin = false;

            ErpCliente cli = null;
            CrmCliente cliCrm = null;


            // The three lists are parallel and index-aligned, with seven entries each. Entry i
            // gives the placeholder title and the column to read for ERP or CRM clients.
            string campos = "Codigo;Nombre;Razon_Social;Identificacion_Fiscal;Direccion;Poblacion;Provincia";
            string campos_clierre = "cliente_codigo;cliente_nombre;cliente_razonSocial;cliente_identificacionFiscal;cliente_calleFact;cliente_localidadFact;cliente_provinciaFact";
            // In the CRM list, Nombre and Razon_Social both map to the nombre column, so both
            // placeholders get the same text.
            string campos_crm = "id;nombre;nombre;dni;domicilio;poblacion;provincia";

            // For example, index 1 turns "@_Nombre_@" into the cliente_nombre column for type "R"
            // or the nombre column otherwise.
            string[] titulos = campos.Split(';');

            string[] instanciascampos = null;




            // Type "R" reads ErpCliente by its client code, while any other type reads CrmCliente
            // by primary key. Exactly one of cli and cliCrm is set.
            if (tipo.ToUpper() == "R")
            {
                instanciascampos = campos_clierre.Split(';');

                cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == cod_cli);
                fin = cli.Query.Load();
            }
            else
            {
                instanciascampos = campos_crm.Split(';');
                cliCrm = new CrmCliente();
                fin = cliCrm.LoadByPrimaryKey(cod_cli);
            }

            // If the client does not load, client placeholders stay unreplaced, but HTML blocks
            // are still substituted below.
            if (fin == true)
            {

                for (int ind = 0; ind < titulos.Length; ind++)
                {
                    // String.Replace is case-sensitive, so only markers written exactly as the
                    // titles are filled.
                    if (cli != null) cuerpo = cuerpo.Replace("@_" + titulos[ind] + "_@", cli.GetColumn(instanciascampos[ind]).ToString());
                    if (cliCrm != null) cuerpo = cuerpo.Replace("@_" + titulos[ind] + "_@", cliCrm.GetColumn(instanciascampos[ind]).ToString());
                }
            }

            // Blocks are expanded after client fields, so client placeholders inside block HTML
            // are not filled.
            cuerpo = sustituye_bloques_html(cuerpo);


            return cuerpo;
        }
    }
}
