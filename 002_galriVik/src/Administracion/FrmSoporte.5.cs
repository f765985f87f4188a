/*
 * Event handlers for a form that edits a single partes-aviso record held in `parte` and bound
 * through ERP_PARTESAVISO_BS. The search button and search key send control to a per-field
 * selector chosen by the focused control's name. Saving marks the record finished, copies control
 * values into it, and hands it to a selection dialog; only on OK does it write the checked
 * employees to the agenda. The employee checklist is rebuilt from the employee table, filtered by
 * the departments in `filtro` and pre-checked from the linked appointment's resources. `id_pre`
 * carries the chosen budget between the search, the Backspace key and save, with -1 meaning none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using BusinessObjects;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using System.Drawing.Printing;


namespace galriVik.Administracion
{
    public partial class FrmSoporte : ControlFormulario.FormBase
    {
        /// <summary>
        /// Runs only when the record has a nonzero delegation key and that delegation loads. It
        /// then overwrites the record's address, country, province, postal code and locality with
        /// the delegation's values and refreshes the controls. Finally it calls the country,
        /// province and locality validators in that order, each with a new CancelEventArgs whose
        /// Cancel result is ignored.
        /// </summary>
        private void coddelega_Validated(object sender, EventArgs e)
        {
            if (parte.ParteDelegaFk.GetValueOrDefault() != 0)
            {

                // Commits any pending control edits into `parte` before its address fields are
                // overwritten.
                this.ERP_PARTESAVISO_BS.EndEdit();
                ErpDelegaciones del = new ErpDelegaciones();
                if (del.LoadByPrimaryKey(parte.ParteDelegaFk.GetValueOrDefault()))
                {
                    parte.ParteDireccion = del.Direccion;
                    parte.PartePais = del.Pais;
                    parte.ParteCodlocalidad = del.CodLocalidad;
                    parte.ParteCodprov = del.CodProvincia;
                    parte.ParteCodpostal = del.CodigoPostal;
                    parte.ParteOtralocalidad = del.OtraLocalidad;
                    // ResetBindings(false) re-reads values only, not the schema, so the controls
                    // show the copied codes before the validators run.
                    this.ERP_PARTESAVISO_BS.ResetBindings(false);
                    tCodPaisEnv_Validating(sender, new CancelEventArgs());
                    tCodProvEnv_Validating(sender, new CancelEventArgs());
                    tCodLocEnv_Validating(sender, new CancelEventArgs());
                }
            }
        }
   
    
        /// <summary>
        /// Picks a selector by the name of the focused control, so pressing search with focus on
        /// another field does nothing in the first switch. A second switch then checks the focused
        /// control's container name, for the contract editor. In most cases an empty string from a
        /// selector means nothing was chosen and the field is left as it was.
        /// </summary>
        private void  bBuscar_Click(object sender, EventArgs e)
        {
            String cod = "";
             int id;
             galriVik.Presupuestos.FrmSeleccionaPresupuesto presup;
            int num;
            string des, presu;
            String dir;
            switch (this.ActiveControl.Name)
            {
       
                
                // Skipped when the client box is read-only, and a selected code is written only if
                // it exists.
                case "tCodCliente":
                    if (!tCodCliente.ReadOnly)
                    {
                        cod = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();  
                        if (cod != "")
                        {
                            if (TiendaNegocio.ClienteCN.ExisteCodigo(cod))
                            {
                                tCodCliente.Text = cod;
                                tCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(cod);
                            }
                        }
                    }

                    break;

         
                    

                // The selected state is parsed as an integer and compared with the finished state.
                // The finished state is refused here, so a record can only reach it through save,
                // which sets it directly.
                case "tCodEstado":
                    cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.EstadoPartes, false, false);
                    if (cod != "")
                    {
                        des = "";
                        if (TiendaNegocio.EstadoPartesAvisoCN.ExisteCodigo(cod, out des))
                        {
                            if (int.Parse(cod) != TiendaNegocio.EstadoPartesAvisoCN.EstadoFinalizado())
                            {
                                tEstado.Text = des;
                                tCodEstado.Text = cod;
                            }
                            else
                                MessageBox.Show("No se Puede seleccionar un estado finalizado, Finalize el Parte con el botón Finalizar Parte"); 
                        }
                    }
                    break;

                // The work selector is scoped to the current client code. devuelve_datos_obra
                // returns the description and number that end up as the displayed text and code.
                case "tCodObra":
                    if (tCodObra.Enabled)
                    {
                       cod = TiendaNegocio.ObrasCN.Seleccionar_Obra(tCodCliente.Text);
                       if (cod != "")
                       {
                           tObra.Text = TiendaNegocio.ObrasCN.Obra_to_String(int.Parse(cod));
                           TiendaNegocio.ObrasCN.devuelve_datos_obra(cod, out des, out num);
                           tObra.Text = des;
                           tCodObra.Text = num.ToString();
                       }
                    }
                    break;

                // The budget dialog's `seleccionado` becomes `id_pre`, and -1 leaves the field
                // untouched. A found budget is shown as Serie\Num\Ejercicio joined with
                // backslashes, and its link is enabled.
                case "tDoc":
                    presup = new galriVik.Presupuestos.FrmSeleccionaPresupuesto(tCodCliente.Text);
                    presup.ShowDialog();
                    presup.Dispose();
                    this.id_pre = presup.seleccionado;
                    if (this.id_pre!=-1)
                    {
                    ErpPresupuesto presupuesto= new ErpPresupuesto();
                    presupuesto.LoadByPrimaryKey(id_pre);
                    tDoc.Text = presupuesto.PresupuestoSerie + "\\" + presupuesto.PresupuestoNum.ToString() + "\\" + presupuesto.PresupuestoEjercicio.ToString();
                    linkLabelpresup.Enabled = true;
                
                    }


                    break;
                


              
                // The selector's result is written directly, so cancelling can blank the country
                // code.
                case "tCodPaisEnv":
                    tCodPaisEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Pais);
                    break;

                // The province list is scoped to the country code, which int.Parse requires to be
                // numeric. An empty country box therefore throws here; the same holds for locality
                // below with the province code.
                case "tCodProvEnv":
                    tCodProvEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, int.Parse(tCodPaisEnv.Text));
                    break;

                case "tCodLocEnv":
                    tCodLocEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(tCodProvEnv.Text));
                    break;
                // The client code is first turned into a client id, and -1 stops the lookup. The
                // chosen delegation's code is then resolved, and coddelega shows the `dir` value
                // returned, not the code.
                case "coddelega":

                    id = TiendaNegocio.ClienteCN.devuelve_id_cliente(tCodCliente.Text);
                    if (id != -1)
                    {
                        cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Delegaciones, id.ToString(), false, false,false);
                        if (cod != "")
                        {
                            dir = ""; presu = "";
                            TiendaNegocio.Delegaciones.Devuelve_info_delegacion(int.Parse(cod), ref dir, ref presu);
                            coddelega.Text = dir;
                        }
                    }
                    break;

              }
            // This matches when the focused control's container is named EditContrato, so it runs
            // in addition to the first switch.
            string v = this.ActiveControl.Parent.Name;
            switch (v)
            {

                case "EditContrato":
                    // The series dialog opens only if the trimmed client code loads a client. A
                    // returned number of -1 leaves the contract text unchanged.
                    ErpCliente clibs = new ErpCliente();
                    clibs.Query.Where(clibs.Query.ClienteCodigo == tCodCliente.Text.Trim());
                    if (clibs.Query.Load())
                    {
                        galriVik.Servicios.FrmSeriesServicios serie = new galriVik.Servicios.FrmSeriesServicios(1, clibs.ClienteId.GetValueOrDefault(), false);
                        serie.ShowDialog();
                        serie.Dispose();
                        if (serie.num_serie_sel != -1)
                            this.EditContrato.Text = serie.num_serie_sel.ToString();


                    }


                    break;

            }
        } 






        /// <summary>
        /// Each key test runs independently, so every matching branch fires. The save key is
        /// ignored with Ctrl held, and search only works while bBuscar is enabled. Return calls
        /// mcontrol(1) except inside the two rich editors, where it is left to the editor.
        /// Backspace in tDoc unlinks the budget by resetting `id_pre` to -1, which save turns into
        /// a null budget key.
        /// </summary>
        private void FrmSoporte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, e);
            }
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;

                this.toolStripButton2_Click(sender,e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled == true)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return && !re_aviso.Focused && !re_solucion.Focused )
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Back && tDoc.Focused)
            {
                id_pre = -1;
                tDoc.Text = "";
                linkLabelpresup.Enabled = false;
            }
            

        }

 

        /// <summary>
        /// Saving always closes the record as finished. Order matters: the binding source is
        /// committed first so checks see current values, and the duration is recalculated only when
        /// ParteTiempo is zero. The dialog step comes last, and a cancel there returns without
        /// closing or clearing the form.
        /// </summary>
        private void  bGuardar_Click(object sender, EventArgs e)
        {
                if (this.Validate() == false) return;
                this.ERP_PARTESAVISO_BS.EndEdit();

                if (tCodCliente.Text.Trim() == "")
                {
                    MessageBox.Show("El cliente no puede estar vacío");
                    tCodCliente.Focus();
                    return;
                }

                // A record without a positive id is new, and only new records are flagged as
                // support here.
                if (!(parte.ParteId > 0))
                {
                    parte.ParteEsSoporte = true;
                }

                // The end dates, finished state and attended flag are set unconditionally,
                // whatever was entered before.
                parte.ParteFechaPrevistaFin = DateTime.Now;
                parte.ParteFechaFin = DateTime.Now;
                parte.ParteEstadoId = TiendaNegocio.EstadoPartesAvisoCN.EstadoFinalizado();
                parte.ParteAtendido = true;
                // The parsed value is discarded; the parse only proves the start date and time
                // combine into a valid DateTime before continuing.
                try
                {
                    DateTime hora_ini = DateTime.Parse(this.dateEditFechaIni.Text + " " + this.timeEditHoraIni.Text);
                }
                catch
                {
                    MessageBox.Show("Imposible Realizar la operación, la fecha de inicio de la realización del parte, no es correcta");
                    return;
                }
                this.ERP_PARTESAVISO_BS.ResetBindings(false);
                // A zero stored time triggers recalcula, which derives the hours from the four
                // date and time controls.
                if (parte.ParteTiempo.GetValueOrDefault() == 0)
                {
                    recalcula();
                    this.ERP_PARTESAVISO_BS.EndEdit();
                }
                // The planned dates are made equal to the actual visit and end dates.
                parte.ParteFechaprevista = parte.ParteFechavisita;
                parte.ParteFechaPrevistaFin = parte.ParteFechaFin;


                // The work id is looked up from the work number plus the client code, both parsed
                // as integers. An empty or "0" work code clears the link instead.
                if (tCodObra.Text.Trim() != "0" && tCodObra.Text.Trim() != "")
                    parte.ParteObraId =TiendaNegocio.ObrasCN.devuelve_id_obra(int.Parse (tCodObra.Text),int.Parse(tCodCliente.Text));
                else
                    parte.ParteObraId = null;
                    
                // Convert.ToInt32 turns a null SelectedValue into 0. An explicit -1 or an empty
                // combo stores a null section.
                if (Convert.ToInt32(this.cmbapartados.SelectedValue) != -1 && this.cmbapartados.Items.Count > 0)
                    parte.ParteApartado = Convert.ToInt32(this.cmbapartados.SelectedValue);
                else 
                    parte.ParteApartado = null;

  
                // The performing employee is always the current user, but the creator is set only
                // once, when still empty.
                parte.ParteUsuarioRealizaId = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado (mainSGI.DependActual);
                if (!parte.ParteUsuarioCreaId.HasValue)
                    parte.ParteUsuarioCreaId = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado (mainSGI.DependActual);

                // `id_pre` is the source of truth for the budget link at save time, so a budget
                // cleared with Backspace is removed here.
                if (id_pre == -1)
                    parte.PartePresupFk = null;
                else
                    parte.PartePresupFk = id_pre;
                // Only an empty or "0" contract text clears the contract key; any other value
                // keeps whatever the binding wrote.
                if (this.EditContrato.Text.Trim() == "" || this.EditContrato.Text.Trim() == "0")
                    parte.ContratoFk = null;

                
                // The dialog gets the collection and the record with `parte_final` set. Its OK
                // result is the only path that updates the agenda and goes on to close or reset
                // the form.
                galriVik.Servicios.FrmSeleccionaSoporte frms = new galriVik.Servicios.FrmSeleccionaSoporte(erpPartesAvisoCollection1, parte);
                frms.parte_final = true;
                if (frms.ShowDialog() == DialogResult.OK)
                    Actualiza_Agenda();
                else
                {
                    // On cancel, an empty classification is set to -1 before returning, so the
                    // record keeps that value in memory.
                    if (!parte.ParteClasificacionfk.HasValue)
                        parte.ParteClasificacionfk = -1;
                    return;
                }

                frms.Dispose();

                // A modal form closes. Otherwise the form is reset with nuevo() but keeps the
                // client code, selected for quick replacement.
                if (modo_modal)
                {
                    Close();
                }
                else
                {
                    string codcli = tCodCliente.Text.Trim();
                    nuevo();
                    tCodCliente.Text = codcli;
                    tCodCliente.SelectAll();
                }
        }

        /// <summary>
        /// Collects the codes of the checked employees from item texts of the form "Name - (Code)".
        /// For example, "Ana Ruiz - (12)" has "- (" at index 9, so Substring(12, 3) gives "12)" and
        /// trimming the last character gives "12". The codes are joined with "|" (e.g. "12|7") and
        /// sent with the record id; nothing is sent when none are checked. ParteId.Value requires
        /// the record to already have an id.
        /// </summary>
        private void Actualiza_Agenda()
        {
            int i;
            string tag = "";
            for (int k = 0; k < chkempleados.Items.Count; k++)
            {
                if (chkempleados.GetItemCheckState(k) == CheckState.Checked)
                {
                    i = chkempleados.Items[k].ToString().IndexOf("- (");
                    String resul = chkempleados.Items[k].ToString().Substring(i + 3, chkempleados.Items[k].ToString().Length - (i + 3));
                    resul = resul.Substring(0, resul.Length - 1);
                    tag = tag + resul + "|";
                }
            }
            if (tag.Length > 0)
            {
                tag = tag.Substring(0, tag.Length - 1);
                if (!galriVik.Genericas.Funciones_Estandar.Actualiza_Evento_Agenda_Parte_Aviso (parte.ParteId.Value, tag))
                    MessageBox.Show("Error de fecha de previsto, No se creó el recordatorio en la agenda");
            }
        }

        /// <summary>
        /// Rebuilds the employee checklist in name order. Employees with a contract end date are
        /// skipped. While `filtro` has entries, only employees whose nonzero department is in it
        /// are listed; an empty filter lists all active employees. An employee starts checked when
        /// the appointment linked to this record names their code in its resource string.
        /// </summary>
        private void rellena_empleados(ErpPartesAviso actual)
        {
            ErpObrMaestroEmpleadosCollection emple = new ErpObrMaestroEmpleadosCollection();
            string resources = "";
            Appointments cita = new Appointments();
            cita.Query.Where(cita.Query.IdParteAviso == parte.ParteId.GetValueOrDefault());            
            
            // With no appointment for this record id, `resources` stays empty and no employee is
            // pre-checked.
            if (cita.Query.Load())
                resources = cita.ResourceIDs;
            
            emple.Query.OrderBy(emple.Query.Nombre.Ascending);
            emple.Query.Load();
            chkempleados.Items.Clear();
            bool pintar= true;
            bool pintar_baja = false;
            pintar_baja = true;



            foreach (ErpObrMaestroEmpleados tips in emple)
            {
                if (tips.FechaBajaContrato.HasValue)
                {
                    string nombre = tips.Nombre;
                    pintar = false;
            }
                else
                    pintar = true;

                if (pintar)
            {
                    if (filtro.Count > 0)
            {
                        if (tips.DepartamentoFk.GetValueOrDefault() != 0)
                {
                            if (filtro.Contains(tips.DepartamentoFk.GetValueOrDefault()))
                    {

                                // The search text is Value="code" including both quotes. Code 12
                                // therefore matches Value="12" but not Value="123".
                                string busca = "Value=\"@busca@\"";
                                bool sel = false;
                                busca = busca.Replace("@busca@", tips.Codigo.Value.ToString());

                                sel = !(resources.IndexOf(busca) == -1);

                                // The "Name - (Code)" text here is the exact format
                                // Actualiza_Agenda parses back into a code.
                                chkempleados.Items.Add(tips.Nombre + " - (" + tips.Codigo.ToString() + ")", sel);
                    }
                }
            }
            else
            {
                        string busca = "Value=\"@busca@\"";
                        bool sel = false;
                        busca = busca.Replace("@busca@", tips.Codigo.Value.ToString());

                        sel = !(resources.IndexOf(busca) == -1);

                        chkempleados.Items.Add(tips.Nombre + " - (" + tips.Codigo.ToString() + ")", sel);
            }
        }
              
        }

        }

        /// <summary>
        /// Opens the notice HTML in a maximized rich editor after form validation passes, then
        /// writes the edited content back. The dictionary is reinitialised, and spellChecker1 is
        /// detached and reattached on both editors before focus returns to the notice editor.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Validate() == false) return;
            galriVik.Genericas.frmRichEditor edit = new galriVik.Genericas.frmRichEditor(re_aviso.HtmlText,"");
            edit.WindowState = FormWindowState.Maximized;
            edit.ShowDialog(this);
            edit.Dispose();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            re_aviso.HtmlText = edit.contenido;
            re_aviso.SpellChecker = null;
            re_aviso.SpellChecker = spellChecker1;

            re_solucion.SpellChecker = null;
            re_solucion.SpellChecker = spellChecker1;

            re_aviso.Focus();
        }

        /// <summary>
        /// Sets tDuracion to the hours between start and end, e.g. 08:00 to 10:30 gives 2.5,
        /// formatted "n2". A span of 24 hours or more, or any parse failure, gives "0,00". The
        /// binding source is then committed and refreshed, so bGuardar sees the result on the
        /// record.
        /// </summary>
        private void recalcula()
        {
            try
            {
                DateTime hora_ini = DateTime.Parse(this.dateEditFechaIni.Text + " " + this.timeEditHoraIni.Text);
                DateTime hora_fin = DateTime.Parse(this.dateEditFechaFin.Text + " " + this.timeEditHoraFin.Text);
                double dur = (hora_fin - hora_ini).TotalHours;
                if (dur < 24)
                    this.tDuracion.Text = dur.ToString("n2");
                else
                    this.tDuracion.Text = "0,00";
                    
            }
            catch
            {
                this.tDuracion.Text = "0,00";
            }
            this.ERP_PARTESAVISO_BS.EndEdit();
            this.ERP_PARTESAVISO_BS.ResetBindings(false);
        }

       

        private void dateEdit4_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void timeEditHoraIni_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void timeEditHoraFin_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void dateEditFechaFin_Validating(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Same flow as the notice link, but for the solution editor. The spell checker is still
        /// reattached to both editors after the dictionary reload.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Validate() == false) return;
            galriVik.Genericas.frmRichEditor edit = new galriVik.Genericas.frmRichEditor(re_solucion.HtmlText,"");
            edit.WindowState = FormWindowState.Maximized;
            edit.ShowDialog(this);
            edit.Dispose();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            re_solucion.HtmlText = edit.contenido;
            re_solucion.SpellChecker = null;
            re_solucion.SpellChecker = spellChecker1;
            re_aviso.SpellChecker = null;
            re_aviso.SpellChecker = spellChecker1;
            re_solucion.Focus();
        }



        

        
        /// <summary>
        /// Replaces `filtro` with the departments chosen in the dialog; none chosen gives an empty
        /// list, which turns filtering off. The checklist is then rebuilt, so checks come again
        /// from the stored appointment rather than from earlier clicks.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento  fsd = new galriVik.Departamentos.FrmSeleccionaDepartamento(true,false);
            fsd.ShowDialog();
            fsd.Dispose();
            if (fsd.seleccionado.Count > 0)
            {
                this.filtro = fsd.seleccionado;            
            }
            else
                this.filtro = new List<int>();
            rellena_empleados(parte);
        }

        /// <summary>
        /// Opens the client edit dialog for the client whose code matches the trimmed text. Nothing
        /// happens if no client matches.
        /// </summary>
        private void btnclientechange_Click(object sender, EventArgs e)
        {
            ErpCliente clientes = new ErpCliente();
            clientes.Query.Where(clientes.Query.ClienteCodigo == tCodCliente.Text.Trim());
            if (clientes.Query.Load())
            {
                int id = clientes.ClienteId.Value;
                galriVik.Clientes.frmNuevoCliente2 from = new galriVik.Clientes.frmNuevoCliente2(clientes.ClienteId.Value, true);
                from.ShowDialog();
                from.Dispose();
            }
        }

        /// <summary>
        /// Creates a budget only when the record has none and a client is entered. The new row
        /// takes the work year as its year, and if the current year differs its date is set to 31
        /// December of the work year. A returned id other than -1 links the budget, shows it in
        /// tDoc and syncs `id_pre`. A work is taken from the budget only when the record has none,
        /// which also clears the section and revalidates the work code.
        /// </summary>
        private void btnpresupuesto_Click(object sender, EventArgs e)
        {

            if (this.Validate() == false) return;
            if ( ! parte.PartePresupFk.HasValue )
            {
                if (tCodCliente.Text.Trim() == "")
                {
                    MessageBox.Show("El cliente no puede estar vacío");
                    tCodCliente.Focus();
                }
                else
                {
                    TiendaDatos.PresupuestoDS dsp = new TiendaDatos.PresupuestoDS();
                    TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow row = dsp.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
                    row.presupuesto_Ejercicio = TiendaComun.Funciones.WorkYear;
                    if (DateTime.Now.Year.ToString() != TiendaComun.Funciones.WorkYear)
                        row.presupuesto_Fecha = new DateTime(int.Parse(TiendaComun.Funciones.WorkYear), 12, 31);
                    dsp.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(row);
                    galriVik.Presupuestos.frmDatosPresup frm = new galriVik.Presupuestos.frmDatosPresup(row);
                    frm.id_parte = parte.ParteId.GetValueOrDefault();
                    frm.parte_codcliente = parte.ParteClienteCodigo.GetValueOrDefault();
                    frm.ShowDialog();
                    frm.Dispose();

                    if (frm.id_presupuesto_parte != -1)
                    {
                        parte.PartePresupFk = frm.id_presupuesto_parte;
                        this.id_pre =parte.PartePresupFk.GetValueOrDefault();

                        ErpPresupuesto presupuesto =new ErpPresupuesto();
                        presupuesto.LoadByPrimaryKey(frm.id_presupuesto_parte);
                        tDoc.Text = presupuesto.PresupuestoSerie + "\\" +presupuesto.PresupuestoNum.ToString() + "\\" +presupuesto.PresupuestoEjercicio.ToString();
                        linkLabelpresup.Enabled = true;

                        parte.PartePresupFk = frm.id_presupuesto_parte;

                        //La obra se asigna sólo si la tiene el presupuesto:
                        if (parte.ParteObraId.GetValueOrDefault() == 0)
                        {
                            ErpObras obra = new ErpObras();
                            obra.Query.Where(obra.Query.ObraCodigo == presupuesto.PresupuestoNumobra.GetValueOrDefault());
                            if (obra.Query.Load())
                            {
                                parte.ParteObraId = obra.ObraId.GetValueOrDefault();

                                //Ahora si los apartados hay que borrarlos en caso de que se haya seleccionado obra
                                parte.ParteApartado = null;

                                tCodObra.Text = obra.ObraNumero.GetValueOrDefault().ToString();

                                tCodObra_Validating(sender, new CancelEventArgs());
                            }
                        }
                        this.ERP_PARTESAVISO_BS.ResetBindings(false);
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible Generar Operación, ya hay asignado un presupuesto");
            }
            
        }

        /// <summary>
        /// Opens the contract list for the client matching the trimmed code, if one loads.
        /// </summary>
        private void btncontrato_Click(object sender, EventArgs e)
        {
            ErpCliente clientes = new ErpCliente();
            clientes.Query.Where(clientes.Query.ClienteCodigo == tCodCliente.Text.Trim());
            if (clientes.Query.Load())
            {
                int id = clientes.ClienteId.Value;
                galriVik.Servicios.FrmContratos frm = new galriVik.Servicios.FrmContratos(-1, clientes.ClienteId.GetValueOrDefault(), false, 0);
                frm.lista_cliente = true;
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Opens the installation-sheet listing as a dialog, independent of the current record.
        /// </summary>
        private void btnhoja_Click(object sender, EventArgs e)
        {
            galriVik.Servicios.FrmListadoHojaInstalacion frm = new galriVik.Servicios.FrmListadoHojaInstalacion(true);
            frm.ShowDialog();
            frm.Dispose();
        }

        

        private void tCodCliente_Enter(object sender, EventArgs e)
        {
        }

        
        private void re_aviso_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void re_solucion_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
