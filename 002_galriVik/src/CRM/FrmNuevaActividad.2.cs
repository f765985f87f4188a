/*
 * Prepares the CRM activity form on load and handles the client check and the code pickers that
 * follow. Loading takes one of three paths: a blank activity with a default type, location, state
 * and client; a follow-up copy of an existing activity, linked to it as parent; or an existing
 * activity opened for editing, where its finished state or the current employee's role decides
 * whether modo_finalizado locks the form. ActividadActual sits in crmActividadesCollection1 and
 * reaches the controls through bindingSource1, so code that changes the entity calls
 * ResetBindings, and the client check reads the bound entity. The iniciando flag stays true while
 * loading runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
using Infragistics.Win.Misc;
using galriVik.Genericas;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinGrid;
using TiendaNegocio;
using Infragistics.Win;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.UI;


namespace galriVik.CRM
{
    public partial class FrmNuevaActividad : FormBase
    {
        /// <summary>
        /// Order matters here: priorities are loaded and the current employee is resolved first,
        /// and the form closes before building any activity if either is missing.
        /// </summary>
        private void FrmNuevaActividad_Load(object sender, EventArgs e)
        {
            iniciando = true;

            // carga_prioridad returns the combo index to preselect for a new activity, or -1 when
            // no priorities are defined, which stops the load at the check below.
            int xi = carga_prioridad();
            // The employee id is resolved from mainSGI.DependActual; -1 means no employee matches,
            // and the form closes without a message.
            id_empleado_entra=TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
            if (id_empleado_entra == -1)
            {
                Close();
                return;
            }

            if (xi == -1)
            {
                mbox.msgbox("Defina Prioridades en CRM / Tablas Auxiliares / Prioridades", false);
                Close();
                return;
            }
            // An idAct of -1 means a brand-new activity; any other value names an existing
            // activity, which is either copied as a follow-up (modo_nuevo) or opened for editing.
            if (idAct == -1)
            {
                
                // A new activity starts as a potential-client ("P") type, created by the current
                // employee at the current time and kept off the agenda; a budget, business or
                // client passed in may replace the client below.
                ActividadActual = crmActividadesCollection1.AddNew();
                ActividadActual.TipoCli = "P";
                ActividadActual.IdCreador = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
                ActividadActual.UsuarioCrea = ActividadActual.IdCreador.GetValueOrDefault();
                ActividadActual.FechaCrea = DateTime.Now;
                ActividadActual.Agenda = false;
                comboBoxEditprioridad.SelectedIndex = xi;

                string xdet = "";

                int idc = ActividadActual.IdCreador.GetValueOrDefault();

                // Only the name written to xdet is used here; the return value is not kept.
                int resu = TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(idc, out xdet);
                resu.ToString();
                EdtNombreCrea.Text = xdet;
                // The default type is the one with the lowest Codigo (Top 1, ascending); if no
                // type exists the activity gets none. btnanota_Validated is then called to refresh
                // what the form shows for that type.
                CrmTipos extipos = new CrmTipos();
                extipos.Query.es.Top = 1;
                extipos.Query.OrderBy(extipos.Query.Codigo.Ascending);
                if (extipos.Query.Load())
                {
                    
                    ActividadActual.IdTIpo = extipos.Codigo.GetValueOrDefault();
                    btnanota_Validated(sender, new EventArgs());
                }

                // The default location is chosen the same way, lowest Codigo first, and
                // btnubica_Validated refreshes its display.
                CrmUbicaciones uxeue = new CrmUbicaciones();
                uxeue.Query.es.Top = 1;
                uxeue.Query.OrderBy(uxeue.Query.Codigo.Ascending);
                if (uxeue.Query.Load())
                {
                    
                    ActividadActual.IdUbicacion = uxeue.Codigo.GetValueOrDefault();
                    btnubica_Validated(sender, new EventArgs());
                }
                edtdescripcion.Text = "Nuevo Registro";
                ActividadActual.Actividad = "Nuevo Registro";

                // The initial state is the first row flagged Defecto. If several rows have the
                // flag, the first one returned is used; if none has it, the state stays unset.
                CrmEstadosCollection xuxc = new CrmEstadosCollection();
                xuxc.Query.Where(xuxc.Query.Defecto == true);
                if (xuxc.Query.Load())
                {
                    ActividadActual.IdEstado = xuxc[0].Codigo;
                    btnestado_Validated(btnestado, new EventArgs());
                }

                // The business fields start as "0" and "Sin Negocio" and change only when
                // id_negocio loads a business.
                lblidnegocio.Text = "0";
                edtnegocio.Text = "0";
                edfnombrenegocio.Text = "Sin Negocio";

                // The client comes from the first source that is set, checked in this order: a
                // budget (id_presupuesto), then a business (id_negocio), then a client code passed
                // as text. A budget always makes the client a real ("R") client, with the code
                // parsed from the budget's client code text.
                if (id_presupuesto != -1)
                {
                    ErpPresupuesto peup = new ErpPresupuesto();
                    peup.LoadByPrimaryKey(id_presupuesto);
                    ActividadActual.TipoCli = "R";
                    ActividadActual.CodCli = int.Parse(peup.PresupuestoCodCliente);
                    ActividadActual.IdPresupuesto = id_presupuesto;
                }
                else
                {
                    if (id_negocio != -1)
                    {
                        CrmNegocios xneg = new CrmNegocios();

                        // If the business id does not load, the client and business fields keep
                        // their defaults.
                        if (xneg.LoadByPrimaryKey(id_negocio))
                        {
                            ActividadActual.TipoCli = xneg.TipoCliente;
                            ActividadActual.CodCli = xneg.CodCliente;
                            lblidnegocio.Text = xneg.Id.GetValueOrDefault().ToString();
                            edtnegocio.Text = xneg.Codigo.ToString();
                            edfnombrenegocio.Text = xneg.Descripcion;
                        }
                    }
                    else
                    {
                        // For a plain client, tipo gives the client type and cliente is parsed as
                        // an integer code, so "125" becomes 125.
                        if (cliente != "")
                        {
                            ActividadActual.TipoCli = tipo;
                            ActividadActual.CodCli = int.Parse(cliente);
                            
                        }
                    }

                }


                // Pushes the values just set on the entity into the bound controls, which
                // edtcli_Validated then relies on.
                bindingSource1.ResetBindings(false);


               
                
                // Resolves and shows the client name only when CodCli is not null.
                if (ActividadActual.CodCli != null) edtcli_Validated(sender, new EventArgs());

              

                // The area combo is preset from the current employee's record: a positive CodArea
                // selects that area, and anything else selects -1. The change handler is called
                // directly so its effects run even when the value did not change.
                ErpObrMaestroEmpleados exee = new ErpObrMaestroEmpleados();

                if (exee.LoadByPrimaryKey(id_empleado_entra))
                {
                    if (exee.CodArea.GetValueOrDefault() > 0)
                    {
                        comboBoxarea.SelectedValue = exee.CodArea.GetValueOrDefault();
                    }
                    else
                        comboBoxarea.SelectedValue = -1;

                    comboBoxarea_SelectedIndexChanged(sender, new EventArgs());

                }


                
            }
            else
            {
                // Follow-up mode adds a new activity whose parent (IdPadre) is the existing idAct.
                // It copies that activity's priority, client, agenda flag, assignee, type,
                // location, budget, title and description. Creator, creation date and planned
                // start are set to the current employee and the current time.
                if (modo_nuevo)
                {
                    CrmActividades excrma = new CrmActividades();
                    excrma.LoadByPrimaryKey(idAct);

                    ActividadActual = crmActividadesCollection1.AddNew();
                    ActividadActual.PrioridadFk = excrma.PrioridadFk.GetValueOrDefault();
                    ActividadActual.TipoCli = excrma.TipoCli;
                    ActividadActual.CodCli = excrma.CodCli;
                    ActividadActual.IdCreador = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
                    ActividadActual.UsuarioCrea = ActividadActual.IdCreador.GetValueOrDefault();
                    ActividadActual.FechaCrea = DateTime.Now;
                    ActividadActual.Agenda = excrma.Agenda;

                    string xdee = "";
                    int idc = ActividadActual.IdCreador.GetValueOrDefault();
                    int resu = TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(idc, out xdee);
                    resu.ToString();
                    EdtNombreCrea.Text = xdee;

                    ActividadActual.IdRealiza = excrma.IdRealiza;

                    // When an assignee is set, the lookup's return value goes into btnasigna and
                    // the name it writes to xdee goes into edtasigna.
                    if (ActividadActual.IdRealiza > 0 && ActividadActual.IdRealiza != null)
                        btnasigna.Text = TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(ActividadActual.IdRealiza.GetValueOrDefault(), out xdee).ToString();

                    edtasigna.Text = xdee;
                    
                    ActividadActual.IdTIpo = excrma.IdTIpo;
                    ActividadActual.IdUbicacion = excrma.IdUbicacion;
                    ActividadActual.FPrevistaInicio = DateTime.Now;
                    ActividadActual.IdPadre = excrma.Id;
                    ActividadActual.IdPresupuesto = excrma.IdPresupuesto.GetValueOrDefault();
                    // The state is not copied from the source activity: the follow-up starts in
                    // the default state, as a new activity does.
                    CrmEstadosCollection xuxc = new CrmEstadosCollection();
                    xuxc.Query.Where(xuxc.Query.Defecto == true);
                    if (xuxc.Query.Load())
                    {
                        ActividadActual.IdEstado = xuxc[0].Codigo;
                        btnestado_Validated(btnestado, new EventArgs());
                    }

                    ActividadActual.Actividad = excrma.Actividad;
                    ActividadActual.Descripcion = excrma.Descripcion;

                    // The source's business is only displayed here. A business whose Id comes back
                    // null is shown as "0" and "Sin Negocio".
                    CrmNegocios negocizoteofe = TiendaNegocio.CRM.devuelve_negocio(excrma.IdNegocio.GetValueOrDefault());

                    if (negocizoteofe.Id != null)
                    {
                        lblidnegocio.Text = negocizoteofe.Id.GetValueOrDefault().ToString();
                        edtnegocio.Text = negocizoteofe.Codigo.ToString();
                        edfnombrenegocio.Text = negocizoteofe.Descripcion;
                    }
                    else
                    {
                        lblidnegocio.Text = "0";
                        edtnegocio.Text = "0";
                        edfnombrenegocio.Text = "Sin Negocio";
                    }

                    bindingSource1.ResetBindings(false);
                    valida();
                }
                else
                {
                    // Edit mode loads the single activity with this Id. If none is found, the
                    // business display, the state check and the role logic below are skipped.
                    iniciando = true;
                    crmActividadesCollection1.Query.Where(crmActividadesCollection1.Query.Id == idAct);
                    if (crmActividadesCollection1.Query.Load())
                    {
                        ActividadActual = crmActividadesCollection1[0];
                       

                       
                        CrmNegocios negocizoteofe = TiendaNegocio.CRM.devuelve_negocio(crmActividadesCollection1[0].IdNegocio.GetValueOrDefault());

                        if (negocizoteofe.Id != null)
                        {
                            lblidnegocio.Text = negocizoteofe.Id.GetValueOrDefault().ToString();
                            edtnegocio.Text = negocizoteofe.Codigo.ToString();
                            edfnombrenegocio.Text = negocizoteofe.Descripcion;
                        }
                        else
                        {
                            lblidnegocio.Text = "0";
                            edtnegocio.Text = "0";
                            edfnombrenegocio.Text = "Sin Negocio";
                        }




                        // Bindings are reset both before and after Validate so that values changed
                        // by validation handlers show in the controls.
                        bindingSource1.ResetBindings(false);
                        valida();

                        Validate();

                        bindingSource1.ResetBindings(false);


                        // Devuelve_Nombre_Estado sets finaliz when the activity's state is a
                        // finished one, and a finished activity is always opened read-only.
                        bool finaliz = false;
                        TiendaNegocio.CRM.Devuelve_Nombre_Estado(ActividadActual.IdEstado.GetValueOrDefault(), ref finaliz);
                        if (finaliz)
                        {
                            modo_finalizado();
                        }
                        else
                        {
                            // For an unfinished activity, editing rights depend on the current
                            // employee. The person responsible for the activity's own area, any
                            // supervisor, and the assigned performer all get calcula_rol, while
                            // anyone else gets read-only mode. If the employee record does not
                            // load, neither is applied.
                            ErpObrMaestroEmpleados eeec = new ErpObrMaestroEmpleados();

                            if (eeec.LoadByPrimaryKey(id_empleado_entra))
                            {
                                if (eeec.EsResponsableAreaTrabajo == true && eeec.CodArea.GetValueOrDefault() > 0 && eeec.CodArea == ActividadActual.AreaTrabajoFk)
                                {
                                    calcula_rol();

                                }
                                else
                                {
                                    if (eeec.EsSupervisor == true)
                                    {
                                        calcula_rol();

                                    }
                                    else
                                    {
                                        if (ActividadActual.IdRealiza == eeec.Id.GetValueOrDefault())
                                        {
                                            calcula_rol();



                                            // An assignee who is not also the one recorded in
                                            // UsuarioAsigna cannot change the area.
                                            if (ActividadActual.IdRealiza != ActividadActual.UsuarioAsigna)
                                            {
                                                comboBoxarea.Enabled = false;
                                            }

                                        }

                                        else
                                            modo_finalizado();


                                    }
                                }

                            }

                        }
                    }
                   

                    iniciando = false;
                }


                // pri_indice maps a priority key to its combo position. When the lookup fails, for
                // example because the priority is missing, the first entry is selected instead.
                // This runs in both follow-up and edit modes.
                try
                {
                    comboBoxEditprioridad.SelectedIndex = pri_indice[ActividadActual.PrioridadFk.GetValueOrDefault()];
                }
                catch
                {
                    comboBoxEditprioridad.SelectedIndex = 0;
                }

            }

            // A linked budget (non-zero IdPresupuesto) is described in the follow-up label.
            if (ActividadActual.IdPresupuesto.GetValueOrDefault() != 0)
                lblseg.Text = "Seguimiento Presup : " + TiendaNegocio.PresupuestoCN.DEvuelve_datos_presup(ActividadActual.IdPresupuesto.GetValueOrDefault());




            // The kit digital button shows only when the kitdigital.cfg configuration exists.
            btnkitdigital.Visible = Funciones_Estandar.existe_cfg("kitdigital.cfg");

            iniciando = false;



        }
        /// <summary>
        /// Locks the form for viewing by disabling the client, type, area, assignee, date and time,
        /// description, notice, priority, location, state, business and checkbox controls. It
        /// changes only Enabled flags and leaves the activity data untouched.
        /// </summary>
        void modo_finalizado()
        {

            cmbtipo.Enabled = false;
            edtcli.Enabled=false;
            comboBoxarea.Enabled = false;
            btnasigna.Enabled = false;
            edtfechaprevini.Enabled = false;
            edthoraprevini.Enabled = false;
            edtfechaprevfin.Enabled = false;
            edthoraprevfin.Enabled = false;
            edtfechaIni.Enabled = false;
            Horafin.Enabled = false;
            EdtFechaFin.Enabled = false;
            HoraIni.Enabled = false;
            edtdescripcion.Enabled = false;
            linkLabel1.Enabled = false;
            re_aviso.Enabled = false;
            comboBoxEditprioridad.Enabled = false;
            btnanota.Enabled = false;
            btnubica.Enabled = false;

            btnestado.Enabled = false;

            edtnegocio.Enabled = false;

            checkBox1.Enabled = false;
            toolStripButton2.Enabled = false;
   
           
        }
        private void Edtcreada_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the employee selector limited to the area chosen in comboBoxarea and puts the
        /// chosen code into the assignee editor. The area combo must hold an int value for the cast
        /// to work.
        /// </summary>
        private void btnasigna_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            btnasigna.Text = frmSelectorCodigos.SeleccionaCodigoEmpleadoConArea(galriVik.Genericas.VentanasSeleccion.Empleados, (int)comboBoxarea.SelectedValue);
        }

        /// <summary>
        /// This handler and the next two open the same code selector for types, locations and
        /// states, and each writes the chosen code into its editor's text.
        /// </summary>
        private void btnanota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnanota.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Crmtipos);
        }

        private void btnubica_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnubica.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CrmUbicaciones);
        }

        private void btnestado_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnestado.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CrmEstados);
        }

        /// <summary>
        /// Finishing an activity that is already in a finished state only shows a message.
        /// Otherwise finalizando and es_revision are set before calling btnacepta_Click, so both
        /// are in place while the accept logic runs.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {

            bool xuuq=false;
            string xte = TiendaNegocio.CRM.Devuelve_Nombre_Estado(ActividadActual.IdEstado.GetValueOrDefault(), ref xuuq);
            if (xuuq)
            {
                MessageBox.Show("La cita actual ya está finalizada");

            }
            else
            {

                finalizando = true;
                es_revision = true;
                btnacepta_Click(btnacepta, new EventArgs());
            }
        }

        /// <summary>
        /// Resolves the client name from the bound entity's CodCli rather than from the editor
        /// text, so the binding must already have copied the typed code into ActividadActual. Empty
        /// or "0" text clears the client without a message, while an unknown code clears it the
        /// same way and shows a warning.
        /// </summary>
        private void edtcli_Validated(object sender, EventArgs e)
        {

            if (edtcli.Text.Trim() != "" && edtcli.Text.Trim() != "0")
            {
                // Type "P" is a CRM potential client; any other type is looked up as a real client
                // in ErpCliente.
                if (cmbtipo.Text == "P")
                {
                    
                 
                    edfnombrecli.Text = TiendaNegocio.CRM.Devuelve_Nombre_Cliente_Crm(ActividadActual.CodCli.GetValueOrDefault());

                 
                    CrmCliente eex = new CrmCliente();
                    if (eex.LoadByPrimaryKey(ActividadActual.CodCli.GetValueOrDefault()))
                    {
                        // A potential client may carry a real client's code in
                        // ClienteGestionCodigo. If the user accepts, the activity switches to that
                        // real client ("R") and the name is taken from ErpCliente.
                        if (eex.ClienteGestionCodigo != null && eex.ClienteGestionCodigo.Trim() != "")
                        {

                         

                            if (mbox.msgbox("Existe un Cliente real Asociado al Potencial- ¿ Desea Aplicarlo ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == System.Windows.Forms.DialogResult.Yes)
                            {
                              

                                ActividadActual.TipoCli = "R";
                               
                                ActividadActual.CodCli = int.Parse(eex.ClienteGestionCodigo);
                                bindingSource1.ResetBindings(false);
                                ErpCliente clixee = new ErpCliente();
                                // ErpCliente codes are text, so the integer code is compared in
                                // its string form, for example 125 as "125".
                                clixee.Query.Where(clixee.Query.ClienteCodigo == ActividadActual.CodCli.GetValueOrDefault().ToString());
                                if (clixee.Query.Load())
                                {
                                    edfnombrecli.Text = clixee.ClienteRazonSocial;
                                    

                                }

                                else
                                {

                                    ActividadActual.CodCli = 0;
                                    edtcli.Text = "0";
                                    edfnombrecli.Text = "Cliente No Seleccionado";
                                    mbox.msgbox("No se encuentra el cliente seleccionado", false);
                                    edtcli.Focus();


                                }

                            }


                        }


                    }

                   
                        else
                    {


                        // Reached when the potential client code does not exist in CrmCliente: the
                        // client is cleared to 0, a warning is shown, and focus returns to the
                        // client editor.
                        ActividadActual.CodCli = 0;
                        edtcli.Text = "0";
                        edfnombrecli.Text = "Cliente No Seleccionado";
                        mbox.msgbox("No se encuentra el cliente seleccionado", false);
                        edtcli.Focus();



                    }
                    }
                else
                {

                    ErpCliente clixee = new ErpCliente();
                    clixee.Query.Where(clixee.Query.ClienteCodigo == ActividadActual.CodCli.GetValueOrDefault().ToString());
                    if (clixee.Query.Load())
                    {
                        edfnombrecli.Text = clixee.ClienteRazonSocial;


                    }

                    else
                    {

                        // A code not found among real clients is cleared the same way, with a
                        // warning and focus back on the client editor.
                        ActividadActual.CodCli = 0;
                        edtcli.Text = "0";
                        edfnombrecli.Text = "Cliente No Seleccionado";
                        mbox.msgbox("No se encuentra el cliente seleccionado", false);
                        edtcli.Focus();


                    } 




                }


            }
            else
            {


                // Empty or "0" input is cleared to code 0 without a message.
                ActividadActual.CodCli = 0;
                edtcli.Text = "0";
                edfnombrecli.Text = "Cliente No Seleccionado";

            }




        }

        private void Edtcreada_Validated(object sender, EventArgs e)
        {
            try
            {
                


            }
            catch
            {
                MessageBox.Show("El empleado seleccionado que crea la actividad es incorrecto");


            }
        }

        
        
        
        }
    }
