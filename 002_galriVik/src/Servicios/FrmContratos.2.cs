/*
 * Drives part of a contract form for client services. It reloads the grid of contracted services
 * for a client, and switches the button bar and editing fields between browse and edit states. It
 * builds the due records (vencimientos) of a service from its billing period and payment
 * condition, and keeps the contract date, due date and billing price fields consistent with each
 * other. generar_vencimientos first uses comprobar_libramiento to stop on a repeated issue date,
 * then vencer_anteriores to retire older records before it saves new ones. The date recalculations
 * read and write the editFCon and editFVen text boxes, so each one depends on what the other last
 * wrote.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

using ControlFormulario;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using C1.Win.C1FlexGrid;
using BusinessObjects;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using galriVik.Genericas;
using TiendaComun;
using TiendaNegocio;

using DataTable = System.Data.DataTable;
using Control = System.Windows.Forms.Control;
using DataColumn = System.Data.DataColumn;
using PrintPreviewDialog = System.Windows.Forms.PrintPreviewDialog;
#endregion

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        #region "Metodos Nuevos"
        /********************************************************
         * Comentarios: Función que ejecuta el select correspondiente a los servicios 
         * contratados y lo carga en el griview dependiendo del cliente y la obra o delegación
        /********************************************************/
        private void recarga()
        {
            // Flag held true while the collection and grid are rebuilt, and cleared again as the
            // last step of the reload.
            recargando=true;
            // Clears any previous query conditions on the collection so the custom load below
            // starts from a fresh query.
            erpServiciosCollection1.QueryReset();
            // tipo_obra selects the filter: by work site (obra) and apartado from their combos, or
            // by delegation. In both cases the client code comes from the editcodclt text, and
            // Convert.ToInt32 of a null SelectedValue gives 0.
            if(tipo_obra)
                erpServiciosCollection1.CustomCargarServiciosContratadosClientes( ((System.Windows.Forms.Control)this.editcodclt).Text,Convert.ToInt32(this.comboBoxObra.SelectedValue), Convert.ToInt32(this.comboBoxApartado.SelectedValue));

            else 
                erpServiciosCollection1.CustomCargarServiciosContratadosClientes( ((System.Windows.Forms.Control)this.editcodclt).Text,Convert.ToInt32(this.comboBoxDelega.SelectedValue));
            // Sorting and column filters are cleared so the grid shows the new rows in their
            // loaded order and none stay hidden by a filter from the previous load.
            this.gridView1.ClearSorting();
            this.gridView1.ClearColumnsFilter();
            // The data source is assigned only when rows came back; with an empty result the grid
            // keeps whatever source it had and is just refreshed.
            if (erpServiciosCollection1.Count!=0)
            {

                this.gridControl1.DataSource=this.erpServiciosCollection1;
            }
            this.gridControl1.RefreshDataSource();
            // Focus goes to the first row once the data has been refreshed.
            this.gridView1.MoveFirst();
            // All controls inside groupBox2 are disabled after a reload, leaving the detail fields
            // read-only.
            Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox2.Controls, false, "255");
            recargando=false;
        }
        /********************************************************
         * Comentarios: Función que habilita o desabilita los botones 
         * de aceptar y cancelar y deshabilita o habilita todos los demás botones
         * de la botonera
         * Entradas: -Parámetro booleano hab:
        /********************************************************/
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {

            // hab true means edit mode: every browsing action below is hidden and only accept and
            // cancel are shown; hab false reverses it.
            this.btnentrada.Visible=!hab;
            this.btnmodifica.Visible=!hab;
            this.btneliminar.Visible=!hab;
            this.btnaddobra.Visible = !hab;
            this.btnadddelega.Visible = !hab;
            this.bOpcVistas.Visible = !hab;
            this.btnasignarbanco.Visible = !hab;
            //visibles silo soy extintor
            if (TiendaComun.KeyData.Soy_Extintor)
            {
                // These three buttons are touched only when Soy_Extintor is set; otherwise this
                // method leaves their visibility as it was.
                this.btnCambiarCliente.Visible = !hab;
                this.btnGenerarCertificados.Visible = !hab;
                this.btnimprimirContrato.Visible = !hab;
            }
            //Si soy la hoja

            if (TiendaComun.KeyData.Soy_Hoja)
            {
                // Same rule for the sheet button, which is controlled by Soy_Hoja.
                this.btnhoja.Visible = !hab;
            }

            this.btncuota.Visible = !hab;
            this.bRefrescar.Visible=!hab;
            
            this.bSalir.Visible=!hab;

            // Botones de Aceptar y cancelar
            this.btnacepta.Visible=hab;
            this.btncancela.Visible=hab;
        }

              
        /// <summary>
        /// Enables or disables as a group the fields that define the contracted service: service
        /// code, period, billing period, price, quantity, discount, series and the three dates.
        /// </summary>
        private void Habilita_renova(bool hab)
        {
            //Carga De Datos
            ((System.Windows.Forms.Control)this.EditcodSer).Enabled=hab;
            this.comboBoxPeriodo.Enabled=hab;
            ((System.Windows.Forms.Control)this.editPeriodoFac).Enabled=hab;
            ((System.Windows.Forms.Control)this.Editprecio).Enabled=hab;
            ((System.Windows.Forms.Control)this.editcantidad).Enabled=hab;
            ((System.Windows.Forms.Control)this.editdesc).Enabled=hab;
            ((System.Windows.Forms.Control)this.editserie).Enabled=hab;
            this.editFCon.Enabled=hab;
            this.editFAlta.Enabled=hab;
            this.editFVen.Enabled=hab;

        }
        /**************************************************************************
                            Funciones para obtener las contratacciones

        **************************************************************************/
        //Función que se encarga de comprobar si la fecha de libramiento inicial es valida o ya existe en los vencimientos


        private bool comprobar_libramiento(int idcontrato)
        {
            // Returns true when the service already has a due record whose issue date
            // (FechaLibramiento) equals the service's contract date, whether or not that record is
            // current. The contract date is what generar_vencimientos uses as the issue date of
            // every record it creates.
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpVencimientosServiciosCollection lcoll = new ErpVencimientosServiciosCollection();
            lcoll.Query.Where(lcoll.Query.FechaLibramiento.Equal(servicio.FechaContrato) & lcoll.Query.ServicioCltFk.Equal(servicio.Id));
            // Load reports whether any row matched, and that becomes the result directly.
            if (lcoll.Query.Load()) return true;
            else return false;
        }

        //Prueba si existen vencimientos del servicio para evitar que se generen continuamente vencimientos agregados, solo se aceptan si el vencimiento esta facturado
        //Devuelve true si ya existen todos los periodos generados para cuando pasan a no actual o falso si no para volver a generarlos
        private bool comprobar_genera_vencimientos(int idcontrato)
        {
            // The result is true when the service has no current records, when all current ones
            // are invoiced, or when none of them are; it is false only for a mix. Example: 4
            // current records of which 2 are invoiced compares 2 with 4 twice, so false.
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpVencimientosServiciosCollection eColl = new ErpVencimientosServiciosCollection();
            eColl.Query.Where(eColl.Query.Actual.Equal(true) & eColl.Query.ServicioCltFk.Equal(servicio.Id));
            if (eColl.Query.Load())
            {
                ErpVencimientosServiciosCollection feColl = new ErpVencimientosServiciosCollection();
                feColl.Query.Where(feColl.Query.Actual.Equal(true) & feColl.Query.ServicioCltFk.Equal(servicio.Id) & feColl.Query.Facturado.Equal(true));
                feColl.Query.Load();

                if (feColl.Count == eColl.Count) return true;
                else
                {
                    ErpVencimientosServiciosCollection pfeColl = new ErpVencimientosServiciosCollection();
                    pfeColl.Query.Where(pfeColl.Query.Actual.Equal(true) & pfeColl.Query.ServicioCltFk.Equal(servicio.Id) & pfeColl.Query.Facturado.Equal(false));
                    pfeColl.Query.Load();
                    if (pfeColl.Count == eColl.Count) return true;
                    else return false;
                }
            }
            else return true;
        }

        private void vencer_anteriores(int idcontrato)
        {
            // Marks every due record of the service as no longer current, including ones already
            // retired, and saves them in one batch; nothing is saved when the service has none.
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpVencimientosServiciosCollection eColl = new ErpVencimientosServiciosCollection();
            eColl.Query.Where(eColl.Query.ServicioCltFk.Equal(servicio.Id));

            if (eColl.Query.Load())
            {
                foreach (ErpVencimientosServicios venc in eColl)
                {
                    venc.Actual = false;

                }
                eColl.Save();
            }

        }
        private void generar_vencimientos(int idcontrato)
        {


            //!!!!!!!!!!!!!Comprobamos que la fecha de libramiento que no exista asi no mas que hay!!!!!!!!!!!!!!!!!!!!!
            //EXISTE LA FECHA????
            if (comprobar_libramiento(idcontrato) == true)
            {
                // A match from comprobar_libramiento stops the whole generation, so existing
                // records are neither retired nor joined by new ones.
                MessageBox.Show("Fecha de libramiento no valida, existe un periodo anterior facturado con la misma fecha de libramiento. No se han podido crear los vencimientos, pruebe de nuevo.");

            }
            else// No existe la fecha, seguimos con la creacion!!!!!!
            {
                // The service and its period are read again from the database, so the saved
                // contract values are used rather than what the form currently shows.
                ErpServicios servicio = new ErpServicios();
                servicio.LoadByPrimaryKey(idcontrato);
                ErpPeriodo periodo = new ErpPeriodo();
                periodo.LoadByPrimaryKey((int)servicio.PeriodoFk);

                DateTime fcon = (DateTime)servicio.FechaContrato;

                // Gives the whole months in the billing period, with the fraction truncated: 90
                // days gives 3, 365 days gives 12.17 and then 12, and 45 days gives 1.
                double periodofac = (double)periodo.Dias / 30;//Se obtienen los meses que dura el periodo de facturacion
                periodofac = Math.Truncate(periodofac); //Dejamos solo los meses sin los dias del periodo de facturacion

                DateTime fven, s_fveninicial, s_fvenfinal;
                int i = 0;

                /***********Obtenemos los datos de la condicion Plazo**************/

                Object t = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString((int)servicio.FormaPagoFacFk));
                Int32 plazos = (Int32)t;

                Object t1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString((int)servicio.FormaPagoFacFk));
                Int32 primerplazo = (Int32)t1;


                Object t2 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasEntrePlazo", "condicion_id=" + Convert.ToString((int)servicio.FormaPagoFacFk));
                Int32 despuesplazo = (Int32)t2;


                // Both divisions are between integers and happen before the conversion to decimal,
                // so 45 days gives 1 and 60 days gives 2.
                decimal primerperiodo = primerplazo / 30;
                decimal plazoperiodo = despuesplazo / 30;

                // These are the months and days per installment, and both stay 0 when the
                // condition has no installments. Example: a 360-day period with 4 installments
                // gives 3 months and 90 days. A 365-day period with 5 gives 12/5 = 2.4 months,
                // which is not whole, and 365/5 = 73 days.
                decimal primerperiodocomprobacion = plazos != 0 ? (decimal)periodofac / plazos : 0;
                decimal despuesperiodocomprobacion = plazos != 0 ? (decimal)(periodo.Dias.Value / plazos) : 0;


                // Older records are retired before new ones are built, so afterwards only the set
                // created here is current. With zero installments this still runs and leaves the
                // service with no current record.
                vencer_anteriores(idcontrato);

                if (plazos != 0)
                {

                    ErpVencimientosServiciosCollection vcoll = new ErpVencimientosServiciosCollection();


                    // This is the first installment. Its issue date is the contract date, like
                    // every record built here, and it starts not invoiced with the service's
                    // billing price.
                    ErpVencimientosServicios vservicio = vcoll.AddNew();
                    vservicio.FechaLibramiento = (DateTime)servicio.FechaContrato;
                    vservicio.Actual = true;
                    // If the days to the first installment make whole months, its due date is that
                    // many months after the contract date; otherwise it is primerplazo days after.
                    if (primerperiodo == Math.Truncate(primerperiodo))
                    {
                        fven = fcon.AddMonths(Convert.ToInt32(primerperiodo));
                        vservicio.FechaVencimiento = fven;
                        vservicio.Precio = servicio.PrecioFac;
                        vservicio.Facturado = false;
                        vservicio.ServicioCltFk = idcontrato;


                        // With whole months per installment, the covered period runs from the
                        // contract date to the day before the same date that many months later.
                        // For example, 1 Jan plus 3 months minus a day gives 31 Mar.
                        if (Math.Truncate(primerperiodocomprobacion) == primerperiodocomprobacion)
                        {
                            s_fveninicial = fcon;
                            s_fvenfinal = s_fveninicial.AddMonths(Convert.ToInt32(primerperiodocomprobacion)).AddDays(-1);
                            vservicio.PeriodoInicial = s_fveninicial;
                            vservicio.PeriodoFinal = s_fvenfinal;

                            // Each record is saved as soon as it is filled, and the collection is
                            // saved again after every later addition.
                            vcoll.Save();
                        }
                        else
                        {
                            s_fveninicial = fcon;
                            // With a fractional month count, the period end is the start plus the
                            // days per installment; this branch does not subtract a day.
                            s_fvenfinal = s_fveninicial.AddDays(Convert.ToDouble(despuesperiodocomprobacion));

                            vservicio.PeriodoInicial = s_fveninicial;
                            vservicio.PeriodoFinal = s_fvenfinal;
                            vcoll.Save();

                        }
                    }
                    else
                    {
                        fven = fcon.AddDays(Convert.ToDouble(primerplazo));
                        vservicio.FechaVencimiento = fven;
                        vservicio.Precio = servicio.PrecioFac;
                        vservicio.Facturado = false;
                        vservicio.ServicioCltFk = idcontrato;


                        if (Math.Truncate(primerperiodocomprobacion) == primerperiodocomprobacion)
                        {
                            s_fveninicial = fcon;
                            s_fvenfinal = s_fveninicial.AddMonths(Convert.ToInt32(primerperiodocomprobacion)).AddDays(-1);
                            vservicio.PeriodoInicial = s_fveninicial;
                            vservicio.PeriodoFinal = s_fvenfinal;
                            vcoll.Save();
                        }
                        else
                        {
                            s_fveninicial = fcon;
                            // Here the end is the start plus the days per installment minus one,
                            // so 73 days from 1 Jan ends on 14 Mar.
                            s_fvenfinal = s_fveninicial.AddDays(Convert.ToDouble(despuesperiodocomprobacion) - 1);

                            vservicio.PeriodoInicial = s_fveninicial;
                            vservicio.PeriodoFinal = s_fvenfinal;
                            vcoll.Save();
                        }



                    }

                    // Builds the remaining plazos - 1 installments, each moving on from the
                    // previous due date and period start. With 4 installments the loop runs for i
                    // = 0, 1 and 2.
                    while (i != plazos - 1)
                    {
                        vservicio = vcoll.AddNew();
                        vservicio.FechaLibramiento = (DateTime)servicio.FechaContrato;
                        vservicio.Actual = true;
                        //Comprobamos que el periodo entre plazos es de meses completos o no

                        if (plazoperiodo == Math.Truncate(plazoperiodo))
                        {
                            fven = fven.AddMonths(Convert.ToInt32(plazoperiodo));
                            vservicio.FechaVencimiento = fven;
                            vservicio.Precio = servicio.PrecioFac;
                            vservicio.Facturado = false;
                            vservicio.ServicioCltFk = idcontrato;


                            if (Math.Truncate(primerperiodocomprobacion) == primerperiodocomprobacion)
                            {
                                // The next period starts one installment length after the previous
                                // start and ends a day before the following step. With 3 months
                                // the periods run 1 Jan–31 Mar, then 1 Apr–30 Jun, and so on.
                                s_fveninicial = s_fveninicial.AddMonths(Convert.ToInt32(primerperiodocomprobacion));
                                s_fvenfinal = s_fveninicial.AddMonths(Convert.ToInt32(primerperiodocomprobacion)).AddDays(-1);
                                vservicio.PeriodoInicial = s_fveninicial;
                                vservicio.PeriodoFinal = s_fvenfinal;
                                vcoll.Save();
                            }
                            else
                            {
                                // Day-based periods advance by the days per installment and end
                                // one day before the next start. With 73 days from 1 Jan, the
                                // second period runs from 15 Mar to 26 May.
                                s_fveninicial = s_fveninicial.AddDays(Convert.ToDouble(despuesperiodocomprobacion));
                                s_fvenfinal = s_fveninicial.AddDays(Convert.ToDouble(despuesperiodocomprobacion) - 1);

                                vservicio.PeriodoInicial = s_fveninicial;
                                vservicio.PeriodoFinal = s_fvenfinal;
                                vcoll.Save();
                            }

                        }
                        else
                        {
                            // The period logic matches the whole-month branch above; only the due
                            // date steps by days here.
                            fven = fven.AddDays(Convert.ToDouble(despuesplazo));
                            vservicio.FechaVencimiento = fven;
                            vservicio.Precio = servicio.PrecioFac;
                            vservicio.Facturado = false;
                            vservicio.ServicioCltFk = idcontrato;

                            if (Math.Truncate(primerperiodocomprobacion) == primerperiodocomprobacion)
                            {
                                s_fveninicial = s_fveninicial.AddMonths(Convert.ToInt32(primerperiodocomprobacion));
                                s_fvenfinal = s_fveninicial.AddMonths(Convert.ToInt32(primerperiodocomprobacion)).AddDays(-1);
                                vservicio.PeriodoInicial = s_fveninicial;
                                vservicio.PeriodoFinal = s_fvenfinal;
                                vcoll.Save();

                            }
                            else
                            {
                                s_fveninicial = s_fveninicial.AddDays(Convert.ToDouble(despuesperiodocomprobacion));
                                s_fvenfinal = s_fveninicial.AddDays(Convert.ToDouble(despuesperiodocomprobacion) - 1);

                                vservicio.PeriodoInicial = s_fveninicial;
                                vservicio.PeriodoFinal = s_fvenfinal;
                                vcoll.Save();
                            }
                        }


                        i++;
                    }
                }
            }
        }


        /// <summary>
        /// Derives the due date in editFVen from the contract date and the selected period. A
        /// period of 30 days or more that divides into whole months adds months, so 90 days from 15
        /// Jan gives 15 Apr, and 365 days counts as 12 months. Other periods, such as 45 days or
        /// anything under 30, add plain days.
        /// </summary>
        private void Recalcular_Fecha_Vencimiento()
        {
            try
            {
                DateTime fven;
                DateTime fcon = DateTime.Parse(this.editFCon.Text);
                ErpPeriodo peri = new ErpPeriodo();
                int cod_periodo = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
                peri.LoadByPrimaryKey(cod_periodo);

                if (peri.Dias.Value >= 30)
                {
                    double p;

                    double per = (double)peri.Dias / 30;
                    if (peri.Dias.Value == 365)
                        per = (double)12;
                    p = (double)Math.Truncate(per);

                    if (p == per) //si tiene meses sin dias
                        fven = fcon.AddMonths(Convert.ToInt32(p));
                    else //si tiene meses con dias
                        fven = fcon.AddDays(Convert.ToDouble(peri.Dias.Value));
                    this.editFVen.Text = fven.ToShortDateString();
                }
                else
                {//si tenemos periodo de pago por días 
                    this.editFVen.Text = fcon.AddDays(Convert.ToDouble(peri.Dias.Value)).ToShortDateString();
                }
            }
            catch
            {
                // Any failure lands here, such as an unparsable contract date or a period without
                // days. Normally the contract date is reset to today; with Soy_Extintor the due
                // date is set to today instead and the contract date is worked back from it.
                if (!TiendaComun.KeyData.Soy_Extintor)
                    this.editFCon.Text = DateTime.Now.ToShortDateString();
                else
                {
                    this.editFVen.Text = DateTime.Now.ToShortDateString();
                    Recalcular_Fecha_Libramiento_extintor();
                }
            }
        }

        /// <summary>
        /// Works in the opposite direction to Recalcular_Fecha_Vencimiento. It reads the due date
        /// and writes into editFCon that date minus the same period, so 90 days before 15 Apr gives
        /// 15 Jan.
        /// </summary>
        private void Recalcular_Fecha_Libramiento_extintor()
        {
            try
            {
                DateTime fven;
                DateTime fcon = DateTime.Parse(this.editFVen.Text);
                ErpPeriodo peri = new ErpPeriodo();
                int cod_periodo = Convert.ToInt32(this.comboBoxPeriodo.SelectedValue);
                peri.LoadByPrimaryKey(cod_periodo);

                if (peri.Dias.Value >= 30)
                {
                    double p;

                    double per = (double)peri.Dias / 30;
                    if (peri.Dias.Value == 365)
                        per = (double)12;
                    p = (double)Math.Truncate(per);

                    if (p == per) //si tiene meses sin dias
                        fven = fcon.AddMonths(-1 * Convert.ToInt32(p));
                    else //si tiene meses con dias
                        fven = fcon.AddDays(-1 * Convert.ToDouble(peri.Dias.Value));

                    this.editFCon.Text = fven.ToShortDateString();
                }
                else
                {//si tenemos periodo de pago por días 
                    this.editFCon.Text = fcon.AddDays(-1 * Convert.ToDouble(peri.Dias.Value)).ToShortDateString();
                }
            }
            catch
            {
                // On failure only the due date is reset to today; this path does not call back
                // into the forward calculation.
                this.editFVen.Text = DateTime.Now.ToShortDateString();
            }
        }


        /// <summary>
        /// Recomputes the price per installment and the billed amount from the price, quantity and
        /// discount fields. It returns true only when something failed, and false in every other
        /// case, including an empty billing period.
        /// </summary>
        private bool Recalcular_Precio_Fac()
        {
            try
            {

                if (((System.Windows.Forms.Control)this.editPeriodoFac).Text != "")
                {
                    /***********Obtenemos los datos de la condicion de pago**************/

                    ErpVistaCondicionPlazo codpago = CondPagoCN.PagoServicio(((System.Windows.Forms.Control)this.editPeriodoFac).Text.Trim());//Obtenemos la condición de pago
                    // A payment condition without a number of installments yields 0 here.
                    int numero_plazos = codpago.CondicionNumeroplazos.GetValueOrDefault();
                    ((System.Windows.Forms.Control)this.editPeriodoDesFac).Text = codpago.CondicionNombre;

                    // The checkbox chooses the source price: checked uses Editprecio, unchecked
                    // uses editprecioart, and the rest of the calculation is the same.
                    if (checkBoxprecio_art.Checked)
                    {

                        if (((System.Windows.Forms.Control)this.Editprecio).Text.Trim() != "")//Si hay valor en el precio actualizar el precio de facturacion del servicio
                        {
                            // Shows the price per installment with six decimals. Example: a price
                            // of 120 with 4 installments gives 30.000000; a quantity of 2 and a 10
                            // percent discount then give (30 - 3) × 2 = 54.00 in editImpFac.
                            double precionofra = Convert.ToDouble(((System.Windows.Forms.Control)this.Editprecio).Text) / numero_plazos;
                            ((System.Windows.Forms.Control)this.editpreciofac).Text = string.Format("{0:N6}", Math.Round(precionofra, 6, MidpointRounding.AwayFromZero));

                            // Empty quantity or discount fields count as 0, so an empty quantity
                            // makes the billed amount 0.
                            double cant = 0;
                            double porc_desc = 0;

                            if (((System.Windows.Forms.Control)this.editcantidad).Text.Trim() != "")
                                cant = Convert.ToDouble(((System.Windows.Forms.Control)this.editcantidad).Text.Trim());
                            if (((System.Windows.Forms.Control)this.editdesc).Text.Trim() != "")
                                porc_desc = Convert.ToDouble(((System.Windows.Forms.Control)this.editdesc).Text.Trim());

                            ((System.Windows.Forms.Control)this.editImpFac).Text = string.Format("{0:N2}", Math.Round((precionofra - (precionofra * (porc_desc / 100))) * cant, 2, MidpointRounding.AwayFromZero));

                        }

                        return false;

                    }
                    else
                    {
                        if (((System.Windows.Forms.Control)this.editprecioart).Text.Trim() != "")
                        {
                            double precionofra = Convert.ToDouble(((System.Windows.Forms.Control)this.editprecioart).Text) / numero_plazos;
                            ((System.Windows.Forms.Control)this.editpreciofac).Text = string.Format("{0:N6}", Math.Round(precionofra, 6, MidpointRounding.AwayFromZero));

                            double cant = 0;
                            double porc_desc = 0;

                            if (((System.Windows.Forms.Control)this.editcantidad).Text.Trim() != "")
                                cant = Convert.ToDouble(((System.Windows.Forms.Control)this.editcantidad).Text.Trim());
                            if (((System.Windows.Forms.Control)this.editdesc).Text.Trim() != "")
                                porc_desc = Convert.ToDouble(((System.Windows.Forms.Control)this.editdesc).Text.Trim());

                            ((System.Windows.Forms.Control)this.editImpFac).Text = string.Format("{0:N2}", Math.Round((precionofra - (precionofra * (porc_desc / 100))) * cant, 2, MidpointRounding.AwayFromZero));

                        }

                        return false;
                    }

                }
                else
                {
                    ((System.Windows.Forms.Control)this.editpreciofac).Text = "";
                    ((System.Windows.Forms.Control)this.editPeriodoDesFac).Text = "";
                    // An empty billing period clears the price per installment and the condition
                    // name, and is not treated as an error.
                    return false;
                }

            }
            catch
            {
                // Any exception, including an unknown billing period or non-numeric text, shows
                // this message, returns focus to the billing period field and makes the result
                // true.
                MessageBox.Show("Periodo de facturación, no valido");
                ((System.Windows.Forms.Control)this.editPeriodoFac).Focus();
                return true;
            }
        }

        private void editcod_Validated(object sender, System.EventArgs e)
        {

        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // While posicionando is set the row change is ignored; otherwise posicionamiento_grid
            // runs with the same sender and an empty EventArgs.
            if (posicionando)
                return;
            this.posicionamiento_grid(sender, new EventArgs());

        }

        private void label13_Click(object sender, System.EventArgs e)
        {

        }


        #endregion
    }

}
