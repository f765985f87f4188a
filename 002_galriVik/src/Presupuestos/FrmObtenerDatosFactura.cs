/*
 * Collects the data needed to invoice a budget certification and hands it back to the caller
 * through the DatosFactura dictionary. Load pre-fills the date, serie, payment condition,
 * salesperson and budget state from the stored budget and its client. It then asks PresupuestoCN
 * for the certification amount and shows it together with any guarantee retention. The per-unit
 * checkbox, the a cuenta checkbox and the state's Validated handler all recompute that same amount
 * display, relying on suma and ultima_certificacion, which are set once in Load. Each code field
 * is checked against the database in its Validating handler; btnacepta_Click writes the
 * dictionary, and cancelling empties it when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using EntitySpaces.Interfaces;
using ControlFormulario;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Presupuestos
{
    public partial class FrmObtenerDatosFactura : FormBase
    {
       
        public string fecha;
        public string coddep;
        /// <summary>
        /// Keys are seeded in the constructor so btnacepta_Click can assign them by index. Flags
        /// are stored as "0" or "1", and Fpago holds the payment condition id rather than its code.
        /// </summary>
        public Dictionary<string, string> DatosFactura = new Dictionary<string, string>();

        /// <summary>
        /// Set only by the Cancelar button, which makes FormClosing clear DatosFactura. Closing
        /// with Escape or the window box leaves it false.
        /// </summary>
        bool cancelado = false;
        int id_pre = -1;

        /// <summary>
        /// Sum of this budget's a cuenta amounts that are not yet assigned to an albaran line. It
        /// is filled once in Load and subtracted from the certification amount whenever
        /// checkBoxacuenta is ticked.
        /// </summary>
        private decimal suma = 0;
        /// <summary>
        /// Computed in Load from Lineas before any amount is requested. The click handlers pass it
        /// back into Importe_Certificacion and use it to decide whether the liquid amount is shown.
        /// </summary>
        bool ultima_certificacion = false;
        /// <summary>
        /// Budget lines supplied by the caller; they are passed to PresupuestoCN both for the
        /// last-certification test and for every amount recalculation.
        /// </summary>
        ErpPresupuestoLineasCollection Lineas;

        /// <summary>
        /// Only stores the budget id and lines and seeds the dictionary; every database lookup
        /// waits for the Load handler.
        /// </summary>
        public FrmObtenerDatosFactura(int _id_pre, ErpPresupuestoLineasCollection lineas)
        {
            InitializeComponent();
            id_pre = _id_pre;
            Lineas = lineas;
            DatosFactura.Add("Serie",  "");
            DatosFactura.Add("Fpago", "");
            DatosFactura.Add("Dependiente", "");
            DatosFactura.Add("Fecha", "");
            DatosFactura.Add("Estado", "");
            DatosFactura.Add("Comentario", "");
            DatosFactura.Add("Agrupado", "");
            DatosFactura.Add("PorUnidades", "");
            // Acuenta is the only key seeded with "0" rather than an empty string.
            DatosFactura.Add("Acuenta", "0");


        }

        /// <summary>
        /// Parses the masked text with the current culture. An unparsable date shows a message,
        /// blanks the field and cancels, which keeps focus in the date box until a valid date is
        /// typed.
        /// </summary>
        private void editfecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime dt = DateTime.Parse(editfecha.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editfecha.Text = "";
            }
        }

        /// <summary>
        /// Marks the dialog as cancelled before Close, so FormClosing clears DatosFactura.
        /// </summary>
        private void btncancela_Click(object sender, System.EventArgs e)
        {
            this.cancelado = true;
            Close();
        }


        

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate raises the Validating handlers for the control being left; if that handler
            // cancels, nothing is written.
            if (!this.Validate())
                return;
  
               // Fecha, Serie and Fpago are written before the later checks run, so they stay in
               // the dictionary even when an empty salesperson or state stops the accept.
               DatosFactura["Fecha"] = editfecha.Text;
              if (editserie.Text.Trim() != "") DatosFactura["Serie"] = editserie.Text;
              else 
              {
                  MessageBox.Show("La serie no puede estar vacía");
                  return;
              }
         
               if (editcodfpago.Text.Trim() != "") 
               {
                   // The stored value is the condition id returned by CondPagoCN.Devuelve_Id, not
                   // the code typed in the field.
                   DatosFactura["Fpago"] = Convert.ToString(CondPagoCN.Devuelve_Id(editcodfpago.Text));
               }
               else
               {
                  
                  MessageBox.Show("La forma de pago, no puede estar vacía");
                  return;
               }
               // These two checks show a message without returning. Because DialogResult is set
               // only in the innermost branch, the dialog simply stays open.
               if (editcoddep.Text.Trim() == "") 
               {
                   MessageBox.Show("El dependiente, no puede estar vacía");
               }
               else
               {
                   if (tCodEstadoPresup.Text.Trim() == "")
                   {
                       MessageBox.Show("El Estado del Presupuesto, no puede estar vacío");
                   }
                   else
                   {
                       DatosFactura["Dependiente"] = editcoddep.Text;
                       DatosFactura["Comentario"] = edtcomentario.Text;
                       DatosFactura["Estado"] = tCodEstadoPresup.Text.Trim();
                       // PorUnidades follows the unit checkbox. Agrupado is "0" for "Sin
                       // Agrupación" and "1" for "Agrupado Por Capítulo", and Acuenta follows the
                       // a cuenta checkbox.
                       if (checkBoxcetificar_unidades.Checked)
                           DatosFactura["PorUnidades"] = "1";
                       else
                           DatosFactura["PorUnidades"] = "0";
                       if (radioButtonCargo.Checked)
                           DatosFactura["Agrupado"] = "0";
                       else
                           DatosFactura["Agrupado"] = "1";

                       if (checkBoxacuenta.Checked)
                           DatosFactura["Acuenta"] = ("1");
                       else
                           DatosFactura["Acuenta"] = ("0");

                      



                       // On a form shown with ShowDialog, setting DialogResult closes it and
                       // returns OK. cancelado stays false, so FormClosing keeps the dictionary.
                       this.DialogResult = DialogResult.OK;
                   }
               }



        }

        private void editfecha_Enter(object sender, System.EventArgs e)
        {

        }

        private void FrmObtenerFechaVen_Load(object sender, EventArgs e)
        {
            editfecha.Text = DateTime.Now.ToShortDateString();
            editfecha.Focus();
        }

        /// <summary>
        /// Return runs the accept logic, and the search key opens the lookup only while bBuscar is
        /// visible. Escape closes the form without setting cancelado.
        /// </summary>
        private void FrmObtenerFechaVen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnacepta_Click(sender, e);
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tbusca && this.bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }


            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// The RegEx mask allows only digits and MaxLength caps the code at 8 of them, so int.Parse
        /// stays within int range. On a match the code is rewritten from the loaded row, so "007"
        /// becomes "7"; an unknown code clears both fields and cancels. An empty code passes and
        /// only clears the name, leaving btnacepta_Click to reject it.
        /// </summary>
        private void editcoddep_Validating(object sender, CancelEventArgs e)
        {
            if (editcoddep.Text.Trim() != "")
            {
                ErpDependientes dph = new ErpDependientes();

                dph.Query.Where(dph.Query.Codigo == int.Parse(editcoddep.Text));
                if (dph.Query.Load())
                {
                    editcoddep.Text = Convert.ToString(dph.Codigo.Value);
                    editnomdep.Text = dph.Nombre;
                    e.Cancel = false;
                }
                else
                {
                    editcoddep.Text = "";
                    editnomdep.Text = "";
                    MessageBox.Show("Error, dependiente no válido");
                    editcoddep.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                editnomdep.Text = "";
                e.Cancel = false;
            }

        }

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// The Enter and Leave pairs on the four lookup fields keep bBuscar visible only while one
        /// of those fields has focus.
        /// </summary>
        private void editcoddep_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        /// <summary>
        /// The first switch matches the parent of the active control, which is how the DevExpress
        /// edits are recognised here. The second matches the active control itself, for the plain
        /// TextBox tCodEstadoPresup. After a choice, focus moves to the read-only description box,
        /// which lets the field's Validating handler run and fill the description.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (ActiveControl.Parent.Name)
            {
                case "editcoddep":
                    String lcod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                    if (lcod != "")
                    {
                        editcoddep.Text = lcod;
                        editnomdep.Focus();
                    }
                    break;
                case "editserie":
                    // Unlike the other cases, the selected serie is written even when it is empty;
                    // focus moves only when the result is non-empty.
                    editserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    if (editserie.Text != "")
                    {
                        edtseriedes.Focus();
                    }
                    break;
                case "editcodfpago":
                    String fpago = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPago);
                    if (fpago != "")
                    {
                        editcodfpago.Text = fpago;
                        editdesfpago.Focus();
                    }
                    break;

            }
            switch (this.ActiveControl.Name)
            {
                case "tCodEstadoPresup":

                    // The selected state is written and focus moved without testing for an empty
                    // result. tCodEstadoPresup_Validating then falls back to the budget's current
                    // state when needed.
                    tCodEstadoPresup.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.EstadoPresupuesto);
                  
                    desestado.Focus();
                    break;
            }
        }

        /// <summary>
        /// Does nothing while the field is disabled. Otherwise an empty serie, or one not found in
        /// ErpSeries, cancels, and a found serie fills edtseriedes with its description. Load also
        /// calls this handler directly, and there the Cancel result is discarded.
        /// </summary>
        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie  no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    ErpSeries s = new ErpSeries();
                    s.Query.Where(s.Query.SerieCodigo == editserie.Text.Trim());
                    if (s.Query.Load())
                    {
                        edtseriedes.Text = s.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Serie no encontrada");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// CondPagoCN.Pago resolves the trimmed code, and a CondicionId above zero is accepted with
        /// its description shown. Any other id, or an exception while reading the result (such as a
        /// null return), shows the same error and cancels. An empty code is not cancelled and only
        /// shows "Seleccionar"; btnacepta_Click rejects it later.
        /// </summary>
        private void editcodfpago_Validating(object sender, CancelEventArgs e)
        {
            if (editcodfpago.Text != "")
            {
       
               
               
                    int id;
                    string descrip = "";

                    ErpVistaCondicionPlazo condicionPlazo = CondPagoCN.Pago(editcodfpago.Text.Trim());
                    try
                    {
                        if (condicionPlazo.CondicionId.GetValueOrDefault() > 0)
                        {
                            
                            id = condicionPlazo.CondicionId.GetValueOrDefault();
                            descrip = CondPagoCN.CondicionPagoToString(id);
                            editdesfpago.Text = descrip;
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
        /// Runs the prefill in a fixed order: pending a cuenta total, budget, today's date and
        /// client payment condition. Then come serie, salesperson and state, then the certification
        /// comment and amount, the guarantee display and finally the cost-history mode.
        /// </summary>
        private void FrmObtenerDatosFactura_Load(object sender, EventArgs e)
        {

            labelgarantiabase.Visible = false;
                ErpAcuentasPresupuestoCollection acupre = new ErpAcuentasPresupuestoCollection();
               // Only a cuenta rows of this budget with no assigned albaran line are counted. Any
               // such row enables the checkbox and adds its amount to suma, with a missing amount
               // counted as 0.
               acupre.Query.Where(acupre.Query.AcuentaPresupuestoFk == id_pre & acupre.Query.AcuentaLineaAlbAsig.IsNull());
               if (acupre.Query.Load())
               {
                   checkBoxacuenta.Enabled = true;
                   foreach (ErpAcuentasPresupuesto acu in acupre)
                   {
                       suma = suma + acu.AcuentaImporte.GetValueOrDefault();
                   }
               }

              
            ErpPresupuesto e1 = new ErpPresupuesto();
            e1.LoadByPrimaryKey(id_pre);
            
            editfecha.Text = DateTime.Now.ToShortDateString();
           
            //Obtenemos el cliente
            ErpCliente cl = new ErpCliente();
            // The client is found by converting the budget's client code into an id with
            // ClienteCN.devuelve_id_cliente.
            cl.LoadByPrimaryKey(ClienteCN.devuelve_id_cliente(e1.PresupuestoCodCliente));

            //obtenemos su cond.pago y la fpago
            if (cl.ClienteCondicionPagoFk.HasValue)
            {
                // The description is built from the condition id, while the code shown in
                // editcodfpago is read from ERP_CONDICION_PLAZO by that same id.
                editdesfpago.Text = TiendaNegocio.CondPagoCN.CondicionPagoToString(cl.ClienteCondicionPagoFk.Value);
                object tmparBm = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(cl.ClienteCondicionPagoFk.Value));
                editcodfpago.Text = (string)tmparBm;
            }
            else
            {
                editcodfpago.Text = "";
            }

            //obtenemos series
            bool existecfg = Existe_cfg("NoArrastreSerieDocumentos.cfg");
            // When the NoArrastreSerieDocumentos.cfg file exists, the serie comes from
            // SeriesData.SERIEALBCLI instead of the budget's own serie.
            if (existecfg)
            {
                editserie.Text = SeriesData.SERIEALBCLI;
            }
            else
            {
                editserie.Text = e1.PresupuestoSerie;
            }

            // Called directly to fill the serie description. Its Cancel result is ignored, so an
            // unknown serie here only shows a message.
            editserie_Validating(this, new System.ComponentModel.CancelEventArgs());
            // The current user's salesperson code is filled in only if it exists in
            // ErpDependientes.
            if (comprueba_usuario_es_dependiente(mainSGI.DependActual))
            {
                editcoddep.Text = mainSGI.DependActual.ToString();
                editcoddep_Validating(this, new System.ComponentModel.CancelEventArgs());
            }
            radioButtonCargo.Checked = true;
            radioButtonProd.Checked = false;
            tCodEstadoPresup.Text = e1.PresupuestoEstado.ToString();
            string descrip = "";
            // The boolean result of ExisteCodigo is ignored; only its description output is used.
            EstadoPresupuestoCN.ExisteCodigo(tCodEstadoPresup.Text, out descrip);
            desestado.Text = descrip;
            // Called so the a cuenta checkbox reflects the loaded state. For a state that
            // DameFinalizado does not report as -1, it may tick and lock the box and recompute the
            // amount through checkBoxacuenta_Click.
            tCodEstadoPresup_Validated(sender, new EventArgs());
            ErpAlbaranClienteCollection carte = new ErpAlbaranClienteCollection();
            // Counts earlier albaranes for the same budget serie, number and ejercicio that are
            // not a cuenta invoices. With two such rows, the comment starts with "3ª Certificación
            // Presupuesto".
            carte.Query.Where(carte.Query.AlbaranClienteNumPresup == e1.PresupuestoNum & carte.Query.AlbaranClienteSeriePresup == e1.PresupuestoSerie & carte.Query.AlbaranClienteEjercicioPresup == e1.PresupuestoEjercicio & carte.Query.AlbaranclienteFacturaAcuenta.IsNull());
            carte.Query.Load();
            edtcomentario.Text =(  carte.Count + 1).ToString()+ "ª Certificación Presupuesto " +e1.PresupuestoSerie  +" - "  + e1.PresupuestoNum.ToString () +" / " +e1.PresupuestoEjercicio;
            ErpAlbaranCliente detalleAlb;

                    // ultima_certificacion must be set before Importe_Certificacion, which
                    // receives it, and before the click handlers that reuse it.
                    ultima_certificacion = TiendaNegocio.PresupuestoCN.es_ultima_certificacion(Lineas);
                    detalleAlb = TiendaNegocio.PresupuestoCN.Importe_Certificacion(id_pre, Lineas, checkBoxcetificar_unidades.Checked, ultima_certificacion);

                // The total to collect, with a null treated as 0.
                decimal importe_cert = detalleAlb.AlbaranClienteTotalCobrar.GetValueOrDefault();

                // A zero amount requests Close, but the rest of this method still runs after the
                // call.
                if (importe_cert == 0)
                    Close();


            // Formatted as currency with two decimals in the current culture.
            labelimporte.Text = importe_cert.ToString("C2");


            // The liquid labels appear only on the last certification or when the client does not
            // apply the guarantee to the base. With ClienteAplicaGarantiaTotal the retention is
            // taken on the total, otherwise on the taxable base. Example with total 1210, base
            // 1000 and 5%: on the total 1210 − 60.50 = 1149.50; on the base 1210 − 50 = 1160.
            if (e1.PresupuestoPorcGarantia.GetValueOrDefault() != 0)
            {
                edtdesgta.Visible = false;
                edtliquido.Visible = false;
                ErpCliente clgta = new ErpCliente();
                clgta.Query.Where(clgta.Query.ClienteCodigo == e1.PresupuestoCodCliente);
                if (clgta.Query.Load())
                {
                    if (ultima_certificacion || !clgta.ClienteGarantiaBase.GetValueOrDefault())
                    {
                        if (clgta.ClienteGarantiaBase.GetValueOrDefault())
                        {
                                           labelgarantiabase.Text = "**** Última Certificación Se Añaden las Retenciones Por Garantía Anteriores *****";
                                           labelgarantiabase.Visible = true;
                                       
                        }
                            edtdesgta.Visible = true;
                            edtliquido.Visible = true;
                            // PresupuestoPorcGarantia / 100 is a decimal division, so 5 gives
                            // 0.05. Rounding to two places away from zero turns 1210.10 × 0.05 =
                            // 60.505 into 60.51.
                            if (clgta.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                                edtliquido.Text = (importe_cert - Math.Round(importe_cert * (e1.PresupuestoPorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero)).ToString("C2");
                            else
                                edtliquido.Text = (importe_cert - Math.Round(detalleAlb.AlbaranClienteBaseImp.GetValueOrDefault() * (e1.PresupuestoPorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero)).ToString("C2");  

                    }
                    else
                    {
                        // When the guarantee applies to the base and this is not the last
                        // certification, no liquid amount is shown, only the red notice.
                        if (clgta.ClienteGarantiaBase.GetValueOrDefault())
                        {
                            labelgarantiabase.Text = "**** Retención Por Garantía Aplicada a la Base Impobible *****";
                            labelgarantiabase.Visible = true;
                        }

                    }
                      

                    
                }
                else { }
            }
            else
            {
                edtdesgta.Visible = false;
                edtliquido.Visible = false;
            }

            editserie.Focus();

            bool modocoste = false;

            // empresa_modo_historial is read for the current company; any non-bool value, such as
            // a database null, counts as false.
            object val = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_modo_historial", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (val is bool) modocoste = (bool)val;
            else modocoste = false;

            if (modocoste)
            {

                // Setting Checked in code does not raise Click, so the handler is called
                // explicitly to lock grouping to chapters and recompute the amount.
                checkBoxcetificar_unidades.Checked =true;
                checkBoxcetificar_unidades_Click(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Returns true only when a salesperson row with this code loads.
        /// </summary>
        bool comprueba_usuario_es_dependiente(int codigo)
        {
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == codigo);
            if (dep.Query.Load())
            {
                return true;
                
            }
            else
                return false;
        }

        /// <summary>
        /// This is the handler the designer wires to the form's KeyDown. Enter and Down pass 1 to
        /// mcontrol, and Up passes -1. The search key calls bBuscar_Click even while the button is
        /// hidden, and Escape closes without setting cancelado.
        /// </summary>
        private void FrmObtenerDatosFactura_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                mcontrol(1);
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

            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }


            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

        }

        /// <summary>
        /// Only an explicit Cancelar empties the dictionary; any other close keeps whatever it
        /// holds.
        /// </summary>
        private void FrmObtenerDatosFactura_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelado)
                        DatosFactura.Clear();
        }

     
        private void editcodfpago_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcodfpago_Enter(object sender, EventArgs e)
        {
             bBuscar.Visible = true;
        }

        private void editserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;    
        }

        private void editserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;    
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void editserie_EditValueChanged(object sender, EventArgs e)
        {

        }

     

     
                   

        private void checkBox1_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxAgrupaArt_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxAgrupNoMat_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxTipoMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxAgrupaArt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupNoMat_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupaApartado_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxPresupuesto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxParte_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxSepararCargos_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxSepararCargos_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The field may keep only the budget's current state or a state marked as finalizado. Any
        /// other known code shows a message and is reverted. An unknown or empty code is also reset
        /// to the budget's current state, so this handler never cancels.
        /// </summary>
        private void tCodEstadoPresup_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            string descrip = "";

            if (tCodEstadoPresup.Text.Trim() != "")
            {
                if (EstadoPresupuestoCN.ExisteCodigo(tCodEstadoPresup.Text, out descrip))
                {
                    ErpEstadoPresupuesto ep = new ErpEstadoPresupuesto();
                    ep.LoadByPrimaryKey(int.Parse(tCodEstadoPresup.Text));

                    ErpPresupuesto p = new ErpPresupuesto();
                    p.LoadByPrimaryKey(id_pre);

                    // Accepted when the chosen state is finalizado or equals the state already
                    // stored on the budget.
                    if (ep.EstadoPresFinalizado.GetValueOrDefault()  ||  p.PresupuestoEstado == ep.EstadoPresId.GetValueOrDefault())
                    {
                        desestado.Text = descrip;
                    }
                    else //no se puede cambiar el estado del pto
                    {
                        // After the notice, both the code and its description are reloaded from
                        // the state stored on the budget.
                        mbox.msgbox("No se puede poner otro estado que no sea finalizado",false );
                        tCodEstadoPresup.Text = p.PresupuestoEstado.ToString();
                        ErpEstadoPresupuesto o = new ErpEstadoPresupuesto(); ;
                        o.LoadByPrimaryKey(p.PresupuestoEstado.GetValueOrDefault() );
                        desestado.Text = o.EstadoPresDescripcion ;

                    }
                }
                else
                {
                    ErpPresupuesto p = new ErpPresupuesto();
                    p.LoadByPrimaryKey(id_pre);
                    tCodEstadoPresup.Text = p.PresupuestoEstado.ToString();
                    ErpEstadoPresupuesto o = new ErpEstadoPresupuesto(); ;
                    o.LoadByPrimaryKey (p.PresupuestoEstado.GetValueOrDefault() );
                    desestado.Text = o.EstadoPresDescripcion;

                   
                }


            }
            else
            {
                ErpPresupuesto p = new ErpPresupuesto();
                p.LoadByPrimaryKey(id_pre);

                tCodEstadoPresup.Text = p.PresupuestoEstado.ToString();

                ErpEstadoPresupuesto o = new ErpEstadoPresupuesto(); ;
                o.LoadByPrimaryKey(p.PresupuestoEstado.GetValueOrDefault());
                desestado.Text = o.EstadoPresDescripcion;

            }
        }

        private void radioButtonCargo_Click(object sender, EventArgs e)
        {
        }

        private void radioButtonProd_Click(object sender, EventArgs e)
        {
        }

        private void tCodEstadoPresup_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void tCodEstadoPresup_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// In cost-history mode, ticking per-unit certification forces "Agrupado Por Capítulo" and
        /// disables both radio buttons. Unticking re-enables them without changing the selection.
        /// </summary>
        private void checkBoxcetificar_unidades_Click(object sender, EventArgs e)
        {
           


            // Hidden first, so the notice shows again only if the guarantee branch below sets it.
            labelgarantiabase.Visible = false;
                    bool modocoste = false;

                    object val = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_modo_historial", "empresa_id=" + EmpresaData.Empresa.ToString());
                    if (val is bool) modocoste = (bool)val;
                    else modocoste = false;

                    if (modocoste)
                    {
                        
                            if (checkBoxcetificar_unidades.Checked)
                            {
                                radioButtonProd.Checked =true ;
                                radioButtonCargo.Checked = false;
                                radioButtonProd.Enabled = false;
                                radioButtonCargo.Enabled = false;

                                
                            }
                            else
                            {
                                    radioButtonProd.Enabled = true;
                                    radioButtonCargo.Enabled = true;
                                    }
                    }


            // The budget is reloaded on every click to read its guarantee percentage and client
            // code.
            ErpPresupuesto e1 = new ErpPresupuesto();
            e1.LoadByPrimaryKey(id_pre);

            ErpAlbaranCliente detalleAlb;

            // The amount is recomputed for the current per-unit choice. With checkBoxacuenta
            // ticked, suma is subtracted, so a total of 1210 with suma 300 shows 910.
            detalleAlb = TiendaNegocio.PresupuestoCN.Importe_Certificacion(id_pre, Lineas, checkBoxcetificar_unidades.Checked, ultima_certificacion);
            decimal sumacuenta;
            sumacuenta = 0;
            if (checkBoxacuenta.Checked)
            {
                sumacuenta = suma;
            }

            decimal importe_cert = detalleAlb.AlbaranClienteTotalCobrar.GetValueOrDefault() - sumacuenta;

            labelimporte.Text = importe_cert.ToString("C2");



            // Same guarantee decision as in Load. The retention on the total uses the amount after
            // the a cuenta deduction, while the base branch uses the base from detalleAlb.
            if (e1.PresupuestoPorcGarantia.GetValueOrDefault() != 0)
            {
                edtdesgta.Visible = false;
                edtliquido.Visible = false;
               
                // The client is looked up here by its code, not through the id conversion used in
                // Load.
                ErpCliente clgta = new ErpCliente();
                clgta.Query.Where(clgta.Query.ClienteCodigo == e1.PresupuestoCodCliente);
                if (clgta.Query.Load())
                {
                    if (ultima_certificacion || !clgta.ClienteGarantiaBase.GetValueOrDefault())
                    {
                        if (clgta.ClienteGarantiaBase.GetValueOrDefault())
                        {
                            labelgarantiabase.Text = "**** Última Certificación Se Añaden las Retenciones Por Garantía Anteriores *****";
                            labelgarantiabase.Visible = true;
                        }

                            edtdesgta.Visible = true;
                            edtliquido.Visible = true;
                            if (clgta.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                                edtliquido.Text = (importe_cert - Math.Round(importe_cert * (e1.PresupuestoPorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero)).ToString("C2");
                            else
                                edtliquido.Text = (importe_cert - Math.Round(detalleAlb.AlbaranClienteBaseImp.GetValueOrDefault() * (e1.PresupuestoPorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero)).ToString("C2");

                    }
                    else
                    {
                        if (clgta.ClienteGarantiaBase.GetValueOrDefault())
                        {
                            labelgarantiabase.Text = "**** Retención Por Garantía Aplicada a la Base Impobible *****";
                            labelgarantiabase.Visible = true;
                        }

                    }
                     
                        


                }
                else { }
            }
            else
            {
                edtdesgta.Visible = false;
                edtliquido.Visible = false;
            }



        }

        /// <summary>
        /// When DameFinalizado returns anything other than -1 and pending a cuenta rows exist, the
        /// box is ticked, locked and the amount recomputed. Otherwise the box is enabled exactly
        /// when pending rows exist, and its current tick is left as it is.
        /// </summary>
        private void tCodEstadoPresup_Validated(object sender, EventArgs e)
        {

            if (tCodEstadoPresup.Text.Trim() != "")
            {
                if (!(TiendaNegocio.EstadoPresupuestoCN.DameFinalizado(int.Parse(tCodEstadoPresup.Text.Trim())) == -1))
                {
                    ErpAcuentasPresupuestoCollection acupre = new ErpAcuentasPresupuestoCollection();
                    acupre.Query.Where(acupre.Query.AcuentaPresupuestoFk == id_pre & acupre.Query.AcuentaLineaAlbAsig.IsNull());
                    if (acupre.Query.Load())
                    {
                        checkBoxacuenta.Checked = true;
                        checkBoxacuenta.Enabled = false;
                        // Ticking in code does not raise Click, hence the direct call to refresh
                        // the amount with suma deducted.
                        checkBoxacuenta_Click(sender, new EventArgs());


                    }
                }
                else
                {
                    ErpAcuentasPresupuestoCollection acupre = new ErpAcuentasPresupuestoCollection();
                    acupre.Query.Where(acupre.Query.AcuentaPresupuestoFk == id_pre & acupre.Query.AcuentaLineaAlbAsig.IsNull());
                    if (acupre.Query.Load())
                    {
                        checkBoxacuenta.Enabled = true;
                    }
                    else
                    {
                        checkBoxacuenta.Enabled = false;
                    }
                   

                }
            }
            else
            {
                ErpAcuentasPresupuestoCollection acupre = new ErpAcuentasPresupuestoCollection();
                acupre.Query.Where(acupre.Query.AcuentaPresupuestoFk == id_pre & acupre.Query.AcuentaLineaAlbAsig.IsNull());
                if (acupre.Query.Load())
                {
                    checkBoxacuenta.Enabled = true;
                }
                else
                {
                    checkBoxacuenta.Enabled = false;
                }

            }

        }

        private void checkBoxacuenta_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes everything from PresupuestoCN instead of adjusting the shown label, so
        /// repeated clicks never subtract suma twice.
        /// </summary>
        private void checkBoxacuenta_Click(object sender, EventArgs e)
        {
           

            labelgarantiabase.Visible = false;

            ErpPresupuesto e1 = new ErpPresupuesto();
            e1.LoadByPrimaryKey(id_pre);

            ErpAlbaranCliente detalleAlb = TiendaNegocio.PresupuestoCN.Importe_Certificacion(id_pre, Lineas, checkBoxcetificar_unidades.Checked, ultima_certificacion);
            decimal sumacuenta;
            sumacuenta = 0;
            if (checkBoxacuenta.Checked)
            {
                sumacuenta = suma;
            }

            // Example: a total of 1210 with suma 300 gives 910 when ticked and 1210 when unticked.
            decimal importe_cert = detalleAlb.AlbaranClienteTotalCobrar.GetValueOrDefault() - sumacuenta;

            labelimporte.Text = importe_cert.ToString("C2");



            if (e1.PresupuestoPorcGarantia.GetValueOrDefault() != 0)
            {
                edtdesgta.Visible = false;
                edtliquido.Visible = false;

                ErpCliente clgta = new ErpCliente();
                clgta.Query.Where(clgta.Query.ClienteCodigo == e1.PresupuestoCodCliente);
                if (clgta.Query.Load())
                {
                    // Same decision and rounding as in Load and checkBoxcetificar_unidades_Click,
                    // applied to the amount after any a cuenta deduction.
                    if (ultima_certificacion || !clgta.ClienteGarantiaBase.GetValueOrDefault())
                    {
               
                        if (clgta.ClienteGarantiaBase.GetValueOrDefault())
                        {
                            labelgarantiabase.Text = "**** Última Certificación Se Añaden las Retenciones Por Garantía Anteriores *****";
                            labelgarantiabase.Visible = true;
                        }

                            edtdesgta.Visible = true;
                            edtliquido.Visible = true;
                            if (clgta.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                                edtliquido.Text = (importe_cert - Math.Round(importe_cert * (e1.PresupuestoPorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero)).ToString("C2");
                            else
                                edtliquido.Text = (importe_cert - Math.Round(detalleAlb.AlbaranClienteBaseImp.GetValueOrDefault() * (e1.PresupuestoPorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero)).ToString("C2");

                    }
                    else
                    {
                        if (clgta.ClienteGarantiaBase.GetValueOrDefault())
                        {
                            labelgarantiabase.Text = "**** Retención Por Garantía Aplicada a la Base Imponible *****";
                            labelgarantiabase.Visible = true;
                        }

                    }
                    

                }
                else { }
            }
            else
            {
                edtdesgta.Visible = false;
                edtliquido.Visible = false;
            }



        }

  
    }
}
