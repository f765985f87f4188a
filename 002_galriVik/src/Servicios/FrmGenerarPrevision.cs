/*
 * Turns a date range typed by the user into a table of billing forecasts for service contracts.
 * Accepting the form first checks both dates, then copies the real due items in the range as
 * forecasts marked Real, and then walks every activated service, adding unreal forecasts from its
 * due date up to the end date. Generar_Vencimientos_Ficticios then deletes every forecast, real or
 * not, that falls due outside the range, so the copy must run before it. The resulting list opens
 * in a modal listing form, and the whole run happens on the UI thread, kept responsive by
 * Application.DoEvents.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;

namespace galriVik.Servicios
{
    public partial class FrmGenerarPrevision : ControlFormulario.FormBase
    {
        public FrmGenerarPrevision()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Puts the cursor in the start date when the form opens, since the end date comes next in
        /// tab order.
        /// </summary>
        private void FrmGenerarPrevision_Load(object sender, EventArgs e)
        {
            editfechaini.Focus();
        }

        /// <summary>
        /// DateTime.Parse reads the masked text with the current culture, so a blank mask or a date
        /// such as 31/02/2024 throws. Setting Cancel keeps focus in the field, and the text is
        /// cleared so the user retypes the whole date.
        /// </summary>
        private void editfechaini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime aux = DateTime.Parse(editfechaini.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha inicial incorrecta");
                e.Cancel = true;
                editfechaini.Text = "";
            }
        }

        /// <summary>
        /// Same check as the start date, applied to the end date field.
        /// </summary>
        private void editfechafin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime aux = DateTime.Parse(editfechafin.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha final incorrecta");
                e.Cancel = true;
                editfechafin.Text = "";
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter runs the same path as the Aceptar button and Escape closes the form, so the
        /// keyboard can finish the dialog without the toolbar.
        /// </summary>
        private void FrmGenerarPrevision_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
        /// <summary>
        /// Copies each real due item whose due date lies in the inclusive range [fechaini,
        /// fechafin] into a new forecast row marked Real. Both strings must parse as dates, which
        /// btnacepta_Click checks before calling.
        /// </summary>
        public void CopiarVencimientosReales(string fechaini , string fechafin)
        {
            ErpVencimientosServiciosCollection vsCollection = new ErpVencimientosServiciosCollection();
            
            // The call is passed the same date range plus the fixed values "0", "99999999" and an
            // empty string; the query below then narrows the collection to due dates in the range
            // before loading.
            vsCollection.CustomCargarVencimientos(fechaini , fechafin , "0" , "99999999" , "");
                vsCollection.Query.Where(
                                vsCollection.Query.FechaVencimiento.GreaterThanOrEqual(DateTime.Parse(fechaini)) 
                                & vsCollection.Query.FechaVencimiento.LessThanOrEqual(DateTime.Parse(fechafin))                                 
                                ); 
                vsCollection.Query.Load() ;

            ErpPrevisionServiciosCollection pvsCollection = new ErpPrevisionServiciosCollection();
            // Fields read with .Value must hold a value on every due item, or reading them throws;
            // the optional foreign keys and flags are copied only when present and otherwise keep
            // the new row's default.
            foreach (ErpVencimientosServicios vs in vsCollection)
            {
                ErpPrevisionServicios pvs = pvsCollection.AddNew();
                pvs.ServicioCltFk = vs.ServicioCltFk.Value;
                pvs.FechaLibramiento = vs.FechaLibramiento.Value;
                pvs.PeriodoInicial = vs.PeriodoInicial.Value;
                pvs.PeriodoFinal = vs.PeriodoFinal.Value;
                pvs.FechaVencimiento = vs.FechaVencimiento.Value;
                pvs.Precio = vs.Precio.Value;
                pvs.Cantidad = vs.Cantidad.Value;
                pvs.Descuento = vs.Descuento.Value;
                pvs.Facturado = vs.Facturado.Value;
                if (vs.AlbaranFk.HasValue)
                {
                    pvs.AlbaranFk = vs.AlbaranFk.Value;
                }
                pvs.Actual = vs.Actual.Value;
                pvs.TotalUnitario = vs.TotalUnitario.Value;
                pvs.Total = vs.Total;
                if (vs.Nuevo.HasValue)
                {
                    pvs.Nuevo = vs.Nuevo.Value;
                }
                if (vs.Retimbrado.HasValue)
                {
                    pvs.Retimbrado = vs.Retimbrado.Value;
                }
                if (vs.Recarga.HasValue)
                {
                    pvs.Recarga = vs.Recarga.Value; 
                }
                if (vs.Revision.HasValue)
                {
                    pvs.Revision = vs.Revision.Value;
                }
                if (vs.Bueno.HasValue)
                {
                    pvs.Bueno = vs.Bueno.Value;
                }
                if (vs.Bueno.HasValue)
                {
                    pvs.Bueno = vs.Bueno.Value;
                }
                if (vs.MarcaFacturable.HasValue)
                {
                    pvs.MarcaFacturable = vs.MarcaFacturable.Value;
                }
                pvs.Observaciones = vs.Observaciones;
                if (vs.AgenteFk.HasValue)
                {
                    pvs.AgenteFk = vs.AgenteFk.Value;
                }
                if (vs.DependienteFk.HasValue)
                {
                    pvs.DependienteFk = vs.DependienteFk.Value;
                }
                if (vs.EficaciaFk.HasValue)
                {
                    pvs.EficaciaFk = vs.EficaciaFk.Value;
                }
                if (vs.ReparacionFk.HasValue)
                {
                    pvs.ReparacionFk = vs.ReparacionFk.Value;
                }
                // Real marks the row as copied from an actual due item, unlike the rows
                // Generar_Vencimientos creates with Real = false.
                pvs.Real = true;
                // Save is called once per item, so rows are written as they are copied; if one
                // item fails part way, the rows saved before it stay in the table.
                pvsCollection.Save();
            }
            
        }

        /// <summary>
        /// Builds the forecast rows for one contract and one issue date, one row per payment
        /// instalment of its payment terms. Due dates start at issue date plus the first-instalment
        /// gap, then step by the gap between instalments, while each row's billing period splits
        /// the contract period evenly. Example: a 360-day period, 4 instalments, 30 days to the
        /// first and 90 between: due dates fall 1, 4, 7 and 10 months after issue, and the periods
        /// run 0–3, 3–6, 6–9 and 9–12 months.
        /// </summary>
        private void Generar_Vencimientos(int idcontrato , DateTime fecha_libramiento)
         {
             ErpServicios contrato = new ErpServicios();
             contrato.LoadByPrimaryKey(idcontrato);

             ErpPeriodo periodo_revis = new ErpPeriodo();
             periodo_revis.LoadByPrimaryKey(contrato.PeriodoFk.Value);
             // The period length in days becomes whole months and is truncated: 365 days gives 12
             // months, 90 gives 3.
             double meses_periodo = periodo_revis.Dias.Value/30;
             meses_periodo = Math.Truncate(meses_periodo);
             DateTime fecha_plazo1, fecha_plazo2, fecha_venci;
             int indice_plazo = 0;
             

            // The number of instalments and the two day gaps are read from the payment-terms row
            // whose id is the contract's payment form; each value is cast straight to int.
            object buffer = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO" ,"condicion_numeroplazos" , "condicion_id=" + Convert.ToString(contrato.FormaPagoFacFk.Value));
            int condicion_numeroplazos = (int)buffer;
            buffer = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(contrato.FormaPagoFacFk.Value));
            int condicion_DiasPrimerPlazo = (int)buffer;
            buffer = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasEntrePlazo", "condicion_id=" + Convert.ToString(contrato.FormaPagoFacFk.Value));
            int condicion_DiasEntrePlazos = (int)buffer;
            decimal condicion_DiasPrimerPlazo_Meses;
            // Integer division drops the remainder, so 45 days becomes 1 month; 365 is set to 12
            // directly.
            if (condicion_DiasPrimerPlazo == 365)
                condicion_DiasPrimerPlazo_Meses = 12;
            else
                condicion_DiasPrimerPlazo_Meses = condicion_DiasPrimerPlazo / 30;
            decimal condicion_DiasEntrePlazos_Meses;
            if (condicion_DiasEntrePlazos == 365)
                condicion_DiasEntrePlazos_Meses = 12;
            else
                condicion_DiasEntrePlazos_Meses = condicion_DiasEntrePlazos / 30;
            // A whole result (12 months / 4 instalments = 3) lets periods advance by calendar
            // months; a fraction (12 / 5 = 2.4) makes them advance by the day share instead.
            decimal meses_periodo_entre_plazos = (decimal)meses_periodo / condicion_numeroplazos;
            // Per-instalment period length in days, used when the month share is not whole; 365
            // days over 5 instalments gives 73.
            decimal dias_periodo_entre_plazos = (decimal)(periodo_revis.Dias.Value / condicion_numeroplazos);
            decimal Precio_Prevision = contrato.PrecioFac.Value;
            ErpMaestroServicios maestroservicios = new ErpMaestroServicios();
            maestroservicios.LoadByPrimaryKey(contrato.ServicioFk.Value);
            ErpTipoServicios tiposervicios = new ErpTipoServicios();
            tiposervicios.LoadByPrimaryKey(maestroservicios.TipoServicioFk.Value);
            // When the contract renews at the item price, and the shop either is not the
            // extinguisher type or the service type is not the default one, each instalment costs
            // the product's pre-VAT sale price divided by the instalment count, rounded to 6
            // decimals with halves away from zero: 100 over 3 gives 33.333333.
            if (contrato.PrecioArtRenova.Value && (!TiendaComun.KeyData.Soy_Extintor || tiposervicios.Tipo.Value != (int)TipoServicio.ServicioDefecto))
            {
                ErpProducto producservicio = new ErpProducto();
                producservicio.LoadByPrimaryKey(maestroservicios.ProductoFk.Value);
                Precio_Prevision = Math.Round(producservicio.ProductoPrecioVenta1SinIva.Value/condicion_numeroplazos , 6 , MidpointRounding.AwayFromZero);
            }
            // With zero instalments no rows are written for this contract.
            if (condicion_numeroplazos != 0 )
            {

                ErpPrevisionServiciosCollection pvsCollection = new ErpPrevisionServiciosCollection();
                ErpPrevisionServicios pvs = pvsCollection.AddNew();
                pvs.FechaLibramiento = fecha_libramiento;
                pvs.Actual = true;
                pvs.Real = false;
                // For the extinguisher type, the billable mark follows the contract state's
                // maintenance flag, and is false when that flag is empty.
                if (TiendaComun.KeyData.Soy_Extintor)
                {
                    ErpEstadoServicios estadoServicio = new ErpEstadoServicios();
                    estadoServicio.LoadByPrimaryKey(contrato.EstadoServiciosFk.Value);
                    if(estadoServicio.Mantenimiento.HasValue)
                        pvs.MarcaFacturable = estadoServicio.Mantenimiento.Value;
                    else
                        pvs.MarcaFacturable = false;
                }
                pvs.Bueno = true;
                // A whole month count moves the first due date by calendar months; otherwise by
                // the raw day count.
                if (condicion_DiasPrimerPlazo_Meses == Math.Truncate(condicion_DiasPrimerPlazo_Meses))
                {

                    fecha_venci = fecha_libramiento.AddMonths(Convert.ToInt32(condicion_DiasPrimerPlazo_Meses));
                    pvs.FechaVencimiento = fecha_venci;
                    pvs.Precio = Precio_Prevision;
                    pvs.Cantidad = contrato.Cantidad;
                    pvs.Descuento = contrato.Descuento;
                    // Discount is a percentage: price 50 with discount 10 gives 50 − 5 = 45 per
                    // unit, and Total is that times the quantity.
                    pvs.TotalUnitario = pvs.Precio.Value - (pvs.Precio.Value * (pvs.Descuento.Value / 100));
                    pvs.Total = pvs.TotalUnitario.Value * pvs.Cantidad.Value;
                    pvs.Facturado = false;
                    pvs.ServicioCltFk = contrato.Id;
                // The first period always starts on the issue date; its end is one month share or
                // one day share later.
                if (Math.Truncate(meses_periodo_entre_plazos) == meses_periodo_entre_plazos)
                {
            
                    fecha_plazo2 = fecha_libramiento;
                    fecha_plazo1 = fecha_plazo2.AddMonths(Convert.ToInt32(meses_periodo_entre_plazos));
                    pvs.PeriodoInicial = fecha_plazo2;
                    pvs.PeriodoFinal = fecha_plazo1;
                    pvsCollection.Save();
                    
                }
                else
                {
                   fecha_plazo2 = fecha_libramiento;
                   
                    fecha_plazo1 = fecha_plazo2.AddDays(Convert.ToDouble(dias_periodo_entre_plazos));
                    pvs.PeriodoInicial = fecha_plazo2;
                    pvs.PeriodoFinal = fecha_plazo1;
                    pvsCollection.Save();
                    
                }
            }
            else
            {
           
                fecha_venci = fecha_libramiento.AddDays(condicion_DiasPrimerPlazo);
                pvs.FechaVencimiento = fecha_venci;
                pvs.Precio = Precio_Prevision;
                pvs.Cantidad = contrato.Cantidad;
                pvs.Descuento = contrato.Descuento;
                pvs.TotalUnitario = pvs.Precio.Value - (pvs.Precio.Value * (pvs.Descuento.Value / 100));
                pvs.Total = pvs.TotalUnitario.Value * pvs.Cantidad.Value;
                pvs.Facturado = false;
                pvs.ServicioCltFk = contrato.Id.Value;
            
                if (Math.Truncate(meses_periodo_entre_plazos) == meses_periodo_entre_plazos)
                {
            
                    fecha_plazo2 = fecha_libramiento;
                    fecha_plazo1 = fecha_plazo2.AddMonths(Convert.ToInt32(meses_periodo_entre_plazos));
                    pvs.PeriodoInicial = fecha_plazo2;
                    pvs.PeriodoFinal = fecha_plazo1;
                    pvsCollection.Save();
                    
                }
                else
                {
                    fecha_plazo2 = fecha_libramiento;
                    fecha_plazo1 = fecha_plazo2.AddDays(Convert.ToDouble(dias_periodo_entre_plazos));
                    pvs.PeriodoInicial = fecha_plazo2;
                    pvs.PeriodoFinal = fecha_plazo1;
                    pvsCollection.Save();
                }
                }
            
            // Adds the remaining instalments, condicion_numeroplazos − 1 of them, so a
            // single-instalment term writes only the row above. fecha_venci and fecha_plazo2 carry
            // over from the previous row, so each due date and period follows on from the last.
            while (indice_plazo != condicion_numeroplazos -1){
            
                pvs = pvsCollection.AddNew();
            
                pvs.FechaLibramiento = fecha_libramiento;
                pvs.Actual = true;
                pvs.Real = false;
                if (TiendaComun.KeyData.Soy_Extintor)
                {
                    ErpEstadoServicios estadoServicio = new ErpEstadoServicios();
                    estadoServicio.LoadByPrimaryKey(contrato.EstadoServiciosFk.Value);
                    if(estadoServicio.Mantenimiento.HasValue)
                        pvs.MarcaFacturable = estadoServicio.Mantenimiento.Value;
                    else
                        pvs.MarcaFacturable = false;

                }
                pvs.Bueno = true;
                // Later due dates step by the gap between instalments, in months when that gap is
                // a whole month count, else in days.
                if (condicion_DiasEntrePlazos_Meses == Math.Truncate(condicion_DiasEntrePlazos_Meses))
                {
                    fecha_venci = fecha_venci.AddMonths(Convert.ToInt32(condicion_DiasEntrePlazos_Meses));
                    pvs.FechaVencimiento = fecha_venci;
                    pvs.Precio = Precio_Prevision;
                    pvs.Cantidad = contrato.Cantidad;
                    pvs.Descuento = contrato.Descuento;
                    pvs.TotalUnitario = pvs.Precio.Value - (pvs.Precio.Value * (pvs.Descuento.Value / 100));
                    pvs.Total = pvs.TotalUnitario.Value * pvs.Cantidad.Value;
                    pvs.Facturado = false;
                    pvs.ServicioCltFk = contrato.Id.Value;

                if (Math.Truncate(meses_periodo_entre_plazos) == meses_periodo_entre_plazos)
                {
                    // The new period starts where the previous one ended, then its end is moved
                    // one more share ahead, keeping the periods back to back.
                    fecha_plazo2 = fecha_plazo2.AddMonths(Convert.ToInt32(meses_periodo_entre_plazos));
                    fecha_plazo1 = fecha_plazo2.AddMonths(Convert.ToInt32(meses_periodo_entre_plazos));
                    pvs.PeriodoInicial = fecha_plazo2;
                    pvs.PeriodoFinal = fecha_plazo1;
                    pvsCollection.Save();
                    
                }
                else
                {
                    fecha_plazo2 = fecha_plazo2.AddDays(Convert.ToDouble(dias_periodo_entre_plazos));
                
                    fecha_plazo1 = fecha_plazo2.AddDays(Convert.ToDouble(dias_periodo_entre_plazos));
                    pvs.PeriodoInicial = fecha_plazo2;
                    pvs.PeriodoFinal = fecha_plazo1;
                    pvsCollection.Save();
                     
                }
                    

                }
                else
                {

                    fecha_venci = fecha_venci.AddDays(condicion_DiasEntrePlazos);
                    pvs.FechaVencimiento = fecha_venci;
                    pvs.Precio = Precio_Prevision;
                    pvs.Cantidad = contrato.Cantidad;
                    pvs.Descuento = contrato.Descuento;
                    pvs.TotalUnitario = pvs.Precio.Value - (pvs.Precio.Value * (pvs.Descuento.Value / 100));
                    pvs.Total = pvs.TotalUnitario.Value * pvs.Cantidad.Value;
                    pvs.Facturado = false;
                    pvs.ServicioCltFk = contrato.Id.Value;

                    if (Math.Truncate(meses_periodo_entre_plazos) == meses_periodo_entre_plazos)
                    {
                        fecha_plazo2 = fecha_plazo2.AddMonths(Convert.ToInt32(meses_periodo_entre_plazos));
                        fecha_plazo1 = fecha_plazo2.AddMonths(Convert.ToInt32(meses_periodo_entre_plazos));
                        pvs.PeriodoInicial = fecha_plazo2;
                        pvs.PeriodoFinal = fecha_plazo1;
                        pvsCollection.Save();

                    }
                    else
                    {
                        fecha_plazo2 = fecha_plazo2.AddDays(Convert.ToDouble(dias_periodo_entre_plazos));

                        fecha_plazo1 = fecha_plazo2.AddDays(Convert.ToDouble(dias_periodo_entre_plazos));
                        pvs.PeriodoInicial = fecha_plazo2;
                        pvs.PeriodoFinal = fecha_plazo1;
                        pvsCollection.Save();

                    }
                }
                indice_plazo++;
            }
        }
          }
        
        /// <summary>
        /// For every activated service due by fechafin, calls Generar_Vencimientos once per billing
        /// cycle, starting at the service's due date and continuing while the date is not after
        /// fechafin. Then it prunes the forecast table to the range.
        /// </summary>
        private void Generar_Vencimientos_Ficticios(string fechaini , string fechafin)
        {
            // vencimiento de los libramientos por vencimiento de los servicios activados
            ErpServiciosCollection serviciosCollection = new ErpServiciosCollection();
            // Only the upper bound filters here; services due before fechaini are still walked
            // from their own due date, and their early rows are removed by the pruning below.
            serviciosCollection.Query.Where(serviciosCollection.Query.FechaVencimiento.LessThanOrEqual(DateTime.Parse(fechafin)));
            
            serviciosCollection.Query.Load();
            DateTime fecha_vencimiento;
            foreach (ErpServicios servicio in serviciosCollection)
            {
                ErpEstadoServicios estadoServicio = new ErpEstadoServicios();
                estadoServicio.LoadByPrimaryKey(servicio.EstadoServiciosFk.Value);
                // Services whose state is not activated get no forecasts.
                if(estadoServicio.Activado.Value)
                {
                    fecha_vencimiento = servicio.FechaVencimiento.Value;
                    ErpPeriodo periodo = new ErpPeriodo();
                    periodo.LoadByPrimaryKey(servicio.PeriodoFk.Value);
                    
                    while (fecha_vencimiento <= DateTime.Parse(fechafin))
                    {
                        // Lets the form repaint and the loader image animate during long runs,
                        // since all work is on the UI thread.
                        Application.DoEvents();
                        Generar_Vencimientos(servicio.Id.Value,fecha_vencimiento);
                            // Periods of 30 days or more advance in whole truncated months (90
                            // days → 3 months, 45 → 1); shorter ones advance by their exact day
                            // count (15 days → 15).
                            if (periodo.Dias.Value    >= 30)
                            {
                                
                                double aux = periodo.Dias.Value/30;
                                
                                aux = Math.Truncate(aux);
                                fecha_vencimiento = fecha_vencimiento.AddMonths(Convert.ToInt32(aux));
                            }
                            else
                            {
                                fecha_vencimiento = fecha_vencimiento.AddDays(Convert.ToDouble(periodo.Dias.Value));
                                
                            }                            
                    }
                }
            }
            // Deletes every forecast due before fechaini, including real rows copied earlier, with
            // no filter on service or on Real.
            ErpPrevisionServiciosCollection pvCollection = new ErpPrevisionServiciosCollection();

            pvCollection.Query.Where(pvCollection.Query.FechaVencimiento.LessThan(DateTime.Parse(fechaini) ));

            // Load reports whether any rows matched; only then are they marked deleted and saved.
            if (pvCollection.Query.Load())
            {
                pvCollection.MarkAllAsDeleted();
                pvCollection.Save();
            }

            // Likewise deletes every forecast due after fechafin, such as later instalments whose
            // due date overshoots the range.
            ErpPrevisionServiciosCollection pvCollection2 = new ErpPrevisionServiciosCollection();
            pvCollection2.Query.Where(pvCollection2.Query.FechaVencimiento.GreaterThan(DateTime.Parse(fechafin)));
            if (pvCollection2.Query.Load())
            {
                pvCollection2.MarkAllAsDeleted();
                pvCollection2.Save();
            }



        }
        
        /// <summary>
        /// Runs the whole generation. Validate fires the Validating handlers of the focused
        /// control; both dates are parsed again here because the Enter key path can reach this
        /// method without leaving either field.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
                try
                {
                    DateTime aux = DateTime.Parse(editfechafin.Text);

                }
                catch
                {
                    MessageBox.Show("Fecha final incorrecta");
                    editfechafin.Text = "";
                    return;
                }
                try
                {
                    DateTime aux = DateTime.Parse(editfechaini.Text);

                }
                catch
                {
                    MessageBox.Show("Fecha inicial incorrecta");
                    editfechaini.Text = "";
                    return;
                }
            // The toolbar and both date fields are disabled and the loader image is shown, so no
            // second run or date change can start while DoEvents keeps processing input.
            eRP_VISTA_PRODUCTOBindingNavigator.Enabled = false;
            editfechafin.Enabled = false;
            editfechaini.Enabled = false;
            pictureBox1.Visible = true;
            Application.DoEvents();

            // Real items are copied first, so the pruning inside Generar_Vencimientos_Ficticios
            // covers them as well as the generated rows.
            CopiarVencimientosReales(editfechaini.Text,editfechafin.Text);
            Application.DoEvents();
            Generar_Vencimientos_Ficticios(editfechaini.Text,editfechafin.Text);
            pictureBox1.Visible = false;
            // The listing receives the same date strings and is shown modally; the dialog result
            // then reports success to whoever opened this form.
            FrmListadoPrevision f = new FrmListadoPrevision(editfechaini.Text,editfechafin.Text);
            f.ShowDialog();
            f.Dispose();
            this.DialogResult = DialogResult.OK;

           
        }
        
    }
}
