/*
 * Handlers and helpers for the warning-report (parte de aviso) form. They keep the employee
 * checklist, agenda link, contract, delegation, department, classification, quality-rule lines and
 * budget in step with the bound `parte` record. Most validating handlers call
 * `ERP_PARTESAVISO_BS.EndEdit()` before reading `parte`, so what the user typed is in the entity
 * first. The employee list is rebuilt by `rellena_empleados` whenever the dates or the department
 * filter `filtro` change. `Actualiza_Agenda` later reads the checked items back out of that list
 * by parsing their text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using System.Data;
using TiendaNegocio;
using galriVik.Genericas;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;



namespace galriVik.PartesAviso
{
    public partial class frmFichaParteAviso : FormBase
    {
        /// <summary>
        /// Rebuilds `chkempleados` from all employees ordered by name, keeping only those whose
        /// contract dates fit the report's dates and, when `filtro` has entries, whose department
        /// is in it. An item is pre-checked if its code already appears in the linked appointment's
        /// ResourceIDs, or if it was checked before the rebuild. Item text is "Nombre - (Codigo)",
        /// and `Actualiza_Agenda` depends on that exact format to recover the code.
        /// </summary>
        private void rellena_empleados(ErpPartesAviso actual)
        {
            ErpObrMaestroEmpleadosCollection empleados = new ErpObrMaestroEmpleadosCollection();
            String cadena_actual = "";
            Appointments ap = new Appointments();
            // The appointment is looked up through the field `parte`, not through the `actual`
            // parameter. If no appointment is found, `cadena_actual` stays empty, so no item is
            // checked from it.
            ap.Query.Where(ap.Query.IdParteAviso == parte.ParteId.GetValueOrDefault());
            if(ap.Query.Load())
                cadena_actual = ap.ResourceIDs;


            empleados.Query.OrderBy(empleados.Query.Nombre.Ascending);
            empleados.Query.Load();
            // Captures the labels of checked items before `Items.Clear()`, so a selection made by
            // the user survives a refill caused by a date or filter change.
            List<String> muestra = new List<string>();
            //almacenamos los que estaban seleccionados
            for (int i = 0; i < chkempleados.Items.Count; i++)
            {
                if (chkempleados.GetItemCheckState(i) == CheckState.Checked)
                {                               
                    muestra.Add(chkempleados.Items[i].ToString());
                }
            }
            chkempleados.Items.Clear();
            
            bool comprueba = false;
            bool mostrar;
            // `mostrar` is set to true here and never changed, so every employee goes through the
            // date test below.
            mostrar = true;

            foreach (ErpObrMaestroEmpleados emp in empleados)
            {

                //no mostramos los empleados que se den de baja antes de empezar la obra
                if (mostrar)
                {
                    comprueba = false;
                    // An employee with no contract end date is kept if they have no start date, or
                    // if the report has no planned end, or if they start on or before the planned
                    // end's date.
                    if (!emp.FechaBajaContrato.HasValue)
                    {
                        if (!emp.Fecha.HasValue)
                        {
                            comprueba = true;
                        }
                        else
                        {

                            if (actual.ParteFechaPrevistaFin.HasValue)
                            {
                                comprueba = emp.Fecha.GetValueOrDefault() <= actual.ParteFechaPrevistaFin.GetValueOrDefault().Date;
                            }
                            else
                            {
                                comprueba = true;
                            }
                        }
                    }
                    else
                    {
                        // An employee with an end date is checked only when both the report's alta
                        // date and planned end are set. If the end date is on or before the
                        // planned end, it must also fall after the ParteFechaprevista date.
                        // Otherwise the start must be on or before the planned end. If either
                        // report date is missing, the employee is kept.
                        if (actual.ParteFechaalta.HasValue && actual.ParteFechaPrevistaFin.HasValue)
                        {
                            if (emp.FechaBajaContrato.GetValueOrDefault() <= actual.ParteFechaPrevistaFin.GetValueOrDefault().Date)
                            {
                                if (emp.FechaBajaContrato.GetValueOrDefault() > actual.ParteFechaprevista.GetValueOrDefault().Date)
                                    comprueba = true;
                            }
                            else
                            {
                                if (emp.Fecha.GetValueOrDefault() <= actual.ParteFechaPrevistaFin.GetValueOrDefault().Date)
                                    comprueba = true;
                            }


                        }
                        else
                            comprueba = true;
                    }
                }
                else
                {
                    comprueba = true;
                }

                if (comprueba)
                {
                    // With a department filter, employees whose DepartamentoFk is null or 0 are
                    // left out, even though they passed the date test.
                    if (filtro.Count > 0)
                    {
                        if (emp.DepartamentoFk.GetValueOrDefault() != 0)
                        {
                            if (filtro.Contains(emp.DepartamentoFk.GetValueOrDefault()))
                            {
                                // Builds the marker matched against ResourceIDs. For code 17 it
                                // searches for Value="17", a plain substring test on that stored
                                // text.
                                String buscar = "Value=\"@busca@\"";
                                buscar = buscar.Replace("@busca@", emp.Codigo.Value.ToString());
                                bool value = (cadena_actual.IndexOf(buscar) == -1) ? false : true;
                                //si estaba asignado lo activamos
                                if (muestra.Contains(emp.Nombre + " - (" + emp.Codigo + ")"))
                                    value = true;
                                chkempleados.Items.Add(emp.Nombre + " - (" + emp.Codigo + ")", value);
                            }
                        }
                    }
                    else
                    {
                        String buscar = "Value=\"@busca@\"";
                        buscar = buscar.Replace("@busca@", emp.Codigo.Value.ToString());
                        bool value = (cadena_actual.IndexOf(buscar) == -1) ? false : true;
                        //si estaba asignado
                        if (muestra.Contains(emp.Nombre + " - (" + emp.Codigo + ")"))
                            value = true;
                        chkempleados.Items.Add(emp.Nombre + " - (" + emp.Codigo + ")", value);
                    }

                }

            }

        }


        /// <summary>
        /// Joins the codes of the checked employees with "|" and passes them to the agenda update
        /// for this report. It then links the appointment `id_agenda`, if set, back to the report.
        /// The second step runs whether or not any employee was checked.
        /// </summary>
        private void Actualiza_Agenda()
        {
            int buscar;
            String cadena = "";
            for (int i = 0; i < chkempleados.Items.Count; i++)
            {
                if (chkempleados.GetItemCheckState(i) == CheckState.Checked)
                {
                    // Example: for item "Ana - (17)", IndexOf("- (") gives 4. The substring from 7
                    // is "17)", and dropping the last character leaves "17". The first "- (" in
                    // the text is the one used.
                    buscar = chkempleados.Items[i].ToString().IndexOf("- (");
                    String num_em = chkempleados.Items[i].ToString().Substring(buscar + 3, chkempleados.Items[i].ToString().Length - (buscar + 3));
                    num_em = num_em.Substring(0, num_em.Length - 1);
                    cadena = cadena + num_em + "|";
                }
            }
            if (cadena.Length > 0)
            {
                // Strips the trailing "|", so "17|23|" becomes "17|23". With nothing checked, no
                // agenda update is attempted.
                cadena = cadena.Substring(0, cadena.Length - 1);
                if (!Genericas.Funciones_Estandar.Actualiza_Evento_Agenda_Parte_Aviso(parte.ParteId.Value, cadena))
                    MessageBox.Show("Error de fecha de previsto, No se creó el recordatorio en la agenda");
            }




            // -1 means there is no appointment to link. When `LoadByPrimaryKey` finds the row, its
            // IdParteAviso is set to the current report id and saved.
            if (id_agenda != -1)
            {
                Appointments ap = new Appointments();
                if (ap.LoadByPrimaryKey(id_agenda))
                {
                    ap.IdParteAviso = parte.ParteId.GetValueOrDefault();                
                    ap.Save();
                }
            }
        }


        private void frmFichaParteAviso_Shown(object sender, EventArgs e)
        {
            // Maximizing is skipped when `guardaynuevo` is set. Focus always goes to the client
            // code box.
            if(!guardaynuevo) 
                Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
            tCodCliente.Focus();
        }


        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            // `int.Parse` needs `tNumParte` to hold a number. The dialog is scoped to the "PARTE"
            // type and this report number.
            frmGestionDocumental gd = new frmGestionDocumental("Documentos del Parte Aviso. : " + tNumParte.Text, "PARTE", int.Parse(tNumParte.Text));
            gd.ShowDialog();
            gd.Dispose();

        }

        private void dateEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Pushes the edited date into `parte` and refreshes the bound controls before the
            // employee list is rebuilt. The date filter in `rellena_empleados` reads the dates
            // from `parte`.
            ERP_PARTESAVISO_BS.EndEdit();
            ERP_PARTESAVISO_BS.ResetBindings(false);
            rellena_empleados(parte);
        }

        private void dateEdit2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same as the other date handler: commit the date, then rebuild the employee list with
            // the new range.
            ERP_PARTESAVISO_BS.EndEdit();
            ERP_PARTESAVISO_BS.ResetBindings(false);
            rellena_empleados(parte);
        }
        
            
        /// <summary>
        /// A contract code is accepted only if it exists as a service (ErpServicios.Id) for the
        /// client whose code is in `tCodCliente`. The description comes from the master service,
        /// and the reference comes from the client service. Empty or "0" clears the contract
        /// without blocking focus. An unknown client also clears it without blocking focus. A
        /// contract not belonging to the client shows a message and cancels the focus change.
        /// </summary>
        private void EditContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.EditContrato.Text.Trim() != "" && this.EditContrato.Text.Trim() != "0")
            {
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == this.tCodCliente.Text.Trim());
                if (cli.Query.Load())
                {

                    ErpServicios serv = new ErpServicios();
                    // `int.Parse` runs on the trimmed text, so the code must be numeric at this
                    // point.
                    serv.Query.Where(serv.Query.Id == int.Parse(this.EditContrato.Text.Trim()) & serv.Query.ClienteFk == cli.ClienteId.GetValueOrDefault());
                    if (serv.Query.Load())
                    {
                        ErpMaestroServicios ser = new ErpMaestroServicios();
                        ser.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());
                        this.edtdescontrato.Text = ser.Descripcion;                        
                        this.editreferenciacontrato.Text = serv.Descripcion;

                    }
                    else
                    {
                        this.EditContrato.Text = "0";
                        this.edtdescontrato.Text = "Sin Contrato";
                        this.editreferenciacontrato.Text = "";
                        MessageBox.Show("Contrato Erroneo");
                        e.Cancel = true;
                    }
                }
                else
                {
                    this.EditContrato.Text = "0";
                    this.edtdescontrato.Text = "Sin Contrato";
                    this.editreferenciacontrato.Text = "";
                    e.Cancel = false;
                }
            }
            else
            {
                this.EditContrato.Text = "0";
                this.edtdescontrato.Text = "Sin Contrato";
                this.editreferenciacontrato.Text = "";
                e.Cancel = false;
            }
            // Runs on every path, so the reset "0" or the accepted code reaches the bound record.
            ERP_PARTESAVISO_BS.EndEdit();
        }

        /// <summary>
        /// Applies a newly chosen report type. The priority combo takes the type's default
        /// priority. If quality rule lines already exist for this report, the user must confirm
        /// before they are replaced. `iniciando` suppresses this handler both during form load and
        /// while the selection is being reverted.
        /// </summary>
        private void comboBoxTipoParte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando && this.comboBoxTipoParte.Enabled)
            {
                // The original type and priority are read before `EndEdit` copies the new combo
                // selection into `parte`. This is what allows the "No" branch to put them back.
                int tipo_parte_orignal = parte.ParteTipoFk.GetValueOrDefault() ;
                int tipo_prior_orignal = parte.PartePrioridadFk.GetValueOrDefault() ;

                ERP_PARTESAVISO_BS.EndEdit();
                ErpTipoParte clpartetipo = new ErpTipoParte();
                clpartetipo.LoadByPrimaryKey((int)this.comboBoxTipoParte.SelectedValue);                
                this.comboBoxPrioridad.SelectedValue = clpartetipo.TipoPartePrioridadFk.GetValueOrDefault();


                ErpDetalleReglaParteCollection lineasregla = new ErpDetalleReglaParteCollection();
                lineasregla.Query.Where(lineasregla.Query.LineareglaParteParteFk == parte.ParteId.GetValueOrDefault());
                // When the report has no existing rule lines, nothing more happens: the type and
                // priority change stand, and no new lines are generated here.
                if (lineasregla.Query.Load())
                {
                    if ( mbox.msgbox("Existen Reglas de Calidad Anteriormente Creada, Si continua Se reiniciarán ¿ Deseas Continuar ?", "Parte de Aviso", MessageBoxButtons.YesNo,MessageBoxIcon .Question , true) == DialogResult.Yes)
                    {
                        // All existing lines are deleted and saved before new ones are built. If
                        // the new type has no quality control, the report ends with no rule lines.
                        lineasregla.MarkAllAsDeleted();
                        lineasregla.Save();
                        if (clpartetipo.ParteControlCalidad.GetValueOrDefault())
                        {
                            ErpDetalleReglaParteCollection lineatabla = new ErpDetalleReglaParteCollection();
                            ErpTipoparteReglasCollection tablalineas = new ErpTipoparteReglasCollection();
                            tablalineas.Query.Where(tablalineas.Query.TiporeglaTipoFk == clpartetipo.TipoParteId.GetValueOrDefault());
                            if (tablalineas.Query.Load())
                            {
                                foreach (ErpTipoparteReglas regla in tablalineas)
                                {
                                    ErpDetalleReglaCalidadCollection regletablacalidad = new ErpDetalleReglaCalidadCollection();
                                    regletablacalidad.Query.Where(regletablacalidad.Query.DetallereglaReglaFk == regla.TiporeglaReglaFk);
                                    // Within each rule, lines are created in DetallereglaOrden
                                    // order. Every new line starts with result 3. Lines from every
                                    // rule of the type go into one collection, saved once at the
                                    // end.
                                    regletablacalidad.Query.OrderBy(regletablacalidad.Query.DetallereglaOrden.Ascending);
                                    if (regletablacalidad.Query.Load())
                                    {
                                        foreach (ErpDetalleReglaCalidad linea in regletablacalidad)
                                        {
                                            ErpDetalleReglaParte detalleregla = lineatabla.AddNew();
                                            detalleregla.LineareglaParteResultado = 3;
                                            detalleregla.LineareglaParteLineaFk = linea.DetallereglaId.GetValueOrDefault();
                                            detalleregla.LineareglaParteParteFk = parte.ParteId.GetValueOrDefault();
                                            detalleregla.LineareglaParteReglaFk = regla.TiporeglaReglaFk.GetValueOrDefault();
                                        }
                                    }
                                }
                                lineatabla.Save();
                            }
                        }
                        // Reloads the rule dictionary after the lines change. It is reached only
                        // when the user confirms.
                        recarga_diccionario();
                    }
                    else
                    {
                        try
                        {
                            // Setting `iniciando` first stops the SelectedValue assignments from
                            // re-entering this handler. The catch clears the flag, so later type
                            // changes are not blocked by an exception.
                            iniciando = true;
                            this.comboBoxTipoParte.SelectedValue = tipo_parte_orignal;
                            this.comboBoxPrioridad.SelectedValue = tipo_prior_orignal;
                            ERP_PARTESAVISO_BS.EndEdit();
                            iniciando = false;
                        }
                        catch { iniciando = false; }
                    }

                }

            }

        }

        /// <summary>
        /// Acts only when the ISO tab (ultraTabPageControl4) is selected. It shows the "not
        /// applicable" panel when the report's type has no quality control. It shows the same
        /// panel, asking the user to save first, while the record is new. Otherwise the ISO panel
        /// is brought in front. The local `parte` taken from the binding source hides the form
        /// field of the same name. Any exception is swallowed, leaving the panels as they were.
        /// </summary>
        private void comprueba_norma()
        {
            
            try
            {
                if (ultraTabControl1.SelectedTab == ultraTabPageControl4.Tab)
                {
                    ERP_PARTESAVISO_BS.EndEdit();
                    ErpPartesAviso parte = (ErpPartesAviso)ERP_PARTESAVISO_BS.Current;
                    ErpTipoParte tipoparte = new ErpTipoParte();
                    tipoparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());
                    if (!tipoparte.ParteControlCalidad.GetValueOrDefault())
                    {
                        labelMSN.Text = "No Aplicable Norma ISO";
                        panelNoISO.Visible = true;
                        panelNoISO.BringToFront();
                        paneliso.Visible = false;
                        return;
                    }
                    if (bNuevo)
                    {
                        labelMSN.Text = "Guarde el Parte para aplicar Normas ISO";
                        panelNoISO.Visible = true;
                        panelNoISO.BringToFront();
                        paneliso.Visible = false;
                        return;
                    }

                    panelNoISO.Visible = true;
                    paneliso.Visible = true;
                    paneliso.BringToFront();



                }

            }
            catch {
            }
        }

        private void rellena_normas()
        { 
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            comprueba_norma();
        }

        private void paneltarea_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each quality cell's Tag holds "row-column-state". A click advances the state 0→1→2→3→0,
        /// sets the image index to the new state, rewrites the Tag and stores the state in
        /// `normas[row][column]`. Example: Tag "2-5-3" becomes state 0, image 0, Tag "2-5-0", and
        /// normas[2][5] = 0.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {          
            CheckBox valor = (CheckBox)sender;
            String[] st = valor.Tag.ToString().Split('-');

            int fila = int.Parse(st[0]);
            int columna = int.Parse(st[1]);

            int estado_actual = int.Parse(st[2]);
            

            if (estado_actual == 3)
                estado_actual = 0;
            else
                estado_actual++;

            switch (estado_actual)
            {
                case 0:
                    valor.ImageIndex = 0;
                    valor.Tag = fila.ToString() + "-" + columna.ToString() + "-" + estado_actual.ToString();
                    normas[fila][columna] = estado_actual;
                    break;
                case 1:
                    valor.ImageIndex = 1;
                    valor.Tag = fila.ToString() + "-" + columna.ToString() + "-" + estado_actual.ToString();
                    normas[fila][columna] = estado_actual;
                    break;
                case 2:
                    valor.ImageIndex = 2;
                    valor.Tag = fila.ToString() + "-" + columna.ToString() + "-" + estado_actual.ToString();
                    normas[fila][columna] = estado_actual;
                    break;
                case 3:
                    valor.ImageIndex = 3;
                    valor.Tag = fila.ToString() + "-" + columna.ToString() + "-" + estado_actual.ToString();
                    normas[fila][columna] = estado_actual;
                    break;
                    }

                 }

        /// <summary>
        /// Enables `bBuscar` while the control raising this event has focus. `enable_Leave`
        /// disables it again.
        /// </summary>
        private void enable_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Enabled = true;
        }

        private void enable_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Enabled = false;
        }

        /// <summary>
        /// Creates a budget for this report, only if none is linked yet and a client code is
        /// entered. An existing report must first pass the location-change and ISO-state checks.
        /// The report is saved before the budget dialog opens, so the dialog gets a stored report
        /// id. The form reloads afterwards to pick up the link.
        /// </summary>
        private void btnpresupuesto_Click(object sender, EventArgs e)
        {
             // Runs the pending Validating handlers (contract, delegation, department) first. If
             // any of them cancels, nothing is done.
             if (!this.Validate()) return; 
             if (!parte.PartePresupFk.HasValue)
             {

                 if (tCodCliente.Text.Trim() == "")
                 {
                     MessageBox.Show("El cliente no puede estar vacío");
                     tCodCliente.Focus();
                 }
                 else
                 {
                     if (!bNuevo)
                     {

                         if (!comprobar_cambio_ubicacion())
                         {
                             MessageBox.Show("Imposible Cambiar los Cargos del Parte a la nueva ubicación, existen cargos con documentos asociados");
                             return;
                         }

                         if (!comprueba_no_iso(parte.ParteEstadoId.GetValueOrDefault()))
                         {
                             MessageBox.Show("El Parte cumple las Normas Iso, debe seleccionar otro estado");
                             return;
                         }
                     }

                     guardar();
                     
                     TiendaDatos.PresupuestoDS ds = new TiendaDatos.PresupuestoDS();
                     TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow newFacturaVenta = ds.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
                     newFacturaVenta.presupuesto_Ejercicio = Funciones.WorkYear;

                     // `WorkYear` is a year string. When it is not the current year, the budget
                     // date is set to the last day of that working year.
                     if (Funciones.WorkYear != DateTime.Now.Year.ToString())
                         newFacturaVenta.presupuesto_Fecha = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);

                     ds.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(newFacturaVenta);

                    Presupuestos.frmDatosPresup presu = new Presupuestos.frmDatosPresup(newFacturaVenta);
                    presu.id_parte  = parte.ParteId.GetValueOrDefault();
                    presu.ShowDialog();
                    presu.Dispose();
                    recarga();

                 }
             }
             else
                 MessageBox.Show("Imposible Generar Operación, ya hay asignado un presupuesto");
        }

        private void btnpresupuesto_Click_1(object sender, EventArgs e)
        {

           
        }
         

        /// <summary>
        /// Fills the classification code and description for the given id. Both boxes are cleared
        /// when the row cannot be loaded, which covers the -1 returned for an unknown code.
        /// </summary>
        private void rellena_datos__clasifica(int idclasif)
        {
            ErpClasificacionCargos clasifi = new ErpClasificacionCargos();
            if (clasifi.LoadByPrimaryKey(idclasif))
            {
                this.edtclasi.Text = clasifi.Codigo;
                this.nomclasi.Text = clasifi.Descripcion;
            }
            else
            { 
                this.edtclasi.Text = "";
                this.nomclasi.Text = "";
            
            }
           
        }

        /// <summary>
        /// Same pattern for department code and name. A failed load, including the -1 lookup
        /// result, clears both boxes.
        /// </summary>
        private void rellena_datos_departamento(int iddepart)
        {
            ErpDepartamentos depart = new ErpDepartamentos();
            if (depart.LoadByPrimaryKey(iddepart))
            {
                this.edtdepar.Text = depart.Codigo;
                this.edtnombredep.Text = depart.Nombre;
            }
            else
            {
                this.edtdepar.Text = "";
                this.edtnombredep.Text = "";
            }
        }

        /// <summary>
        /// Copies the department and classification codes typed on the form into `parte` as foreign
        /// keys. An empty code, or a lookup result of -1 (not found), stores null.
        /// </summary>
        private void guarda_datos_departamento_y_clasifica()
        {
            if ( this.edtdepar.Text.Trim() != "")
            {
                int ret = TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim());
                if (ret != -1)
                    parte.ParteDepartamentofk = ret;
                else
                    parte.ParteDepartamentofk = null;
            }
            else
                parte.ParteDepartamentofk = null;

            if (this.edtclasi.Text.Trim() != "")
            {
                int ret = TiendaNegocio.Departamentos.devuelve_id_por_codigo_clasificacion(this.edtclasi.Text.Trim());
                if (ret != -1)
                    parte.ParteClasificacionfk = ret;
                else
                    parte.ParteClasificacionfk = null;
            }
            else
                parte.ParteClasificacionfk = null;
      
        }
         
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {         
                busca_departamento(); 
        }

         

        /// <summary>
        /// Opens the single-selection department picker. Its first argument is false here, while
        /// the filter button passes true. The first selected id is shown; with no selection the
        /// boxes are left unchanged.
        /// </summary>
        private void busca_departamento()
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento frm = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            frm.ShowDialog();
            frm.Dispose();

            if (frm.seleccionado.Count > 0)
            {
                rellena_datos_departamento(frm.seleccionado[0]);
            }
        }

        /// <summary>
        /// For a saved report, a department change is refused when the report already has charges.
        /// The message is shown and the stored department is shown again; a stored null is passed
        /// as -1. New reports, and reports without charges, take the typed code directly. Focus is
        /// never cancelled.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!bNuevo)
            {
                ErpPartesAviso origen = new ErpPartesAviso();
                origen.LoadByPrimaryKey(parte.ParteId.GetValueOrDefault());

                int sel = -1;
                if(origen.ParteDepartamentofk.HasValue )
                    sel = origen.ParteDepartamentofk.GetValueOrDefault();

                if (sel != TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim()))
                {
                    if (CargoObraCN.ExisteCargosParte(parte.ParteId.GetValueOrDefault()))
                    {
                        MessageBox.Show("Imposible Cambiar de Departamento el Parte, Tiene Cargos asociados, elimine los cargos y vuelvalo a intentar");
                        rellena_datos_departamento(sel);
                    }
                    else
                        rellena_datos_departamento(TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim()));
                }
                else
                    rellena_datos_departamento(TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim()));

            }
            else
                rellena_datos_departamento(TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim()));
            
        }



        private void edtclasi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            busca_clasificacion();
        
        }

        /// <summary>
        /// Opens the classification picker and fills the fields only when it returns OK, using its
        /// `devuelve` id.
        /// </summary>
        private void busca_clasificacion()
        {

            galriVik.Obras.FrmClasificaCargos frm = new galriVik.Obras.FrmClasificaCargos(true);
            frm.ShowDialog();
            frm.Dispose();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                rellena_datos__clasifica(frm.devuelve);

            }
        }

        /// <summary>
        /// Shows the classification for the typed code. An unknown code gives -1 and clears both
        /// boxes.
        /// </summary>
        private void edtclasi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            rellena_datos__clasifica(TiendaNegocio.Departamentos.devuelve_id_por_codigo_clasificacion(this.edtclasi.Text.Trim()));
        }

        /// <summary>
        /// Opens the department picker in the mode where its first argument is true and stores its
        /// selection as `filtro`. An empty selection resets `filtro` to an empty list, which turns
        /// the department filter off. The employee list is then rebuilt.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento frm = new galriVik.Departamentos.FrmSeleccionaDepartamento(true, false);
            frm.ShowDialog();
            frm.Dispose();

            if (frm.seleccionado.Count > 0)
            {
                filtro = frm.seleccionado;

            }
            else
                filtro = new List<int>();   
            rellena_empleados(parte);
        }

        private void label38_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resolves the delegation number against the client whose code is in `tCodCliente`. A
        /// match sets ParteDelegaFk, the name and the normalized number. A non-numeric code, or a
        /// delegation of another client, shows a message, clears the fields and cancels the focus
        /// change. An empty code, "0" or no client clears the fields without cancelling.
        /// </summary>
        private void coddelega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.coddelega.Text.Trim() != "" && this.coddelega.Text.Trim() != "0" && this.tCodCliente.Text.Trim() != "")
            {
                ErpDelegaciones ent = new ErpDelegaciones();
                ErpCliente ec = new ErpCliente();
                ec.Query.Where(ec.Query.ClienteCodigo == this.tCodCliente.Text.Trim());
                ec.Query.Load();
                int actual;
                try
                {
                    actual = int.Parse(this.coddelega.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Imposible realizar la operación, El código delegación no puede contener caracteres");
                    e.Cancel = true;
                    parte.ParteDelegaFk = null;
                    this.coddelega.Text = "0";
                    this.nomdelega.Text = "Sin Delegación";
                    this.coddelega.Focus();
                    return;
                }
                // Filters on both the client id and the delegation number, since the number alone
                // is checked only within one client.
                ent.Query.Where(ent.Query.ClienteFk == ec.ClienteId.Value  & ent.Query.Delegacion == actual);
                if (ent.Query.Load())
                {
                    this.nomdelega.Text = ent.Nombre;
                    // Rewrites the box with the stored number, so input such as "007" is shown as
                    // "7".
                    this.coddelega.Text = ent.Delegacion.ToString();
                    parte.ParteDelegaFk = ent.Id.Value;
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, La delegación no corresponde al cliente seleccionado");
                    parte.ParteDelegaFk = null;
                    this.coddelega.Text = "0";
                    this.nomdelega.Text = "Sin Delegación";
                    e.Cancel = true;
                }
            }
            else
            {
                parte.ParteDelegaFk = null;
                this.coddelega.Text = "0";
                this.nomdelega.Text = "Sin Delegación";
                e.Cancel = false;
            }


        }
    }
}
