/*
 * Closes a service revision list and renews the chosen services. Guarda_revision_valida works
 * through the bound collection of service due dates in two passes. The first pass settles each
 * row's EstadoRevision and its Resuelto and Actual flags, then saves the collection; the second
 * pass updates the linked ErpServicios rows. renovacion reloads each given due date and its
 * service, moves the service's dates forward by its period, recomputes prices, and can open a
 * follow-up dialog. generar_albaran and generar_albaran_integral pass their arguments to
 * AlbaranClienteCN and return its result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using galriVik.Contabilidad;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using System.Collections.Generic;
using galriVik.Genericas;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using System.Linq;
using ControlFormulario;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Servicios
{
    public partial class FrmListadoRevisiones : FormBase
    {

        /// <summary>
        /// Returns false when the user refuses to go on with pending rows or when any exception is
        /// caught, and true otherwise. Nothing is saved until every row has passed the switch.
        /// </summary>
        bool Guarda_revision_valida()
        {
            try
            {

                // ya_escondido keeps a Yes answer, so the pending-rows question is asked at most
                // once per call; f counts rows so the grid can be moved back to the row that
                // caused a No.
                Boolean ya_escondido = false;
                int f = 0;
                foreach (ErpVencimientosServicios elem1 in erpVencimientosServiciosCollection1)
                {

                    // A row with none of the eight action flags set is marked pending (1); EndEdit
                    // and ResetBindings push that value to the bound grid.
                    if ((!elem1.Nuevo.GetValueOrDefault()) && (!elem1.Retimbrado.GetValueOrDefault()) && (!elem1.Recarga.GetValueOrDefault()) && (!elem1.Revision.GetValueOrDefault()) && (!elem1.Caducado.GetValueOrDefault()) && (!elem1.Defectuoso.GetValueOrDefault()) && (!elem1.Descartado.GetValueOrDefault()) && (!elem1.DescartadoTotal.GetValueOrDefault()))
                    {
                        elem1.EstadoRevision = 1;
                        bindingSource1.EndEdit();
                        bindingSource1.ResetBindings(false);
                    }

                    // procesar_accion runs on every row before the switch reads EstadoRevision.
                    procesar_accion(elem1);

                    switch (elem1.EstadoRevision)
                    {
                        // For a pending row that is not Nuevo, RejectChanges throws away its edits
                        // and EstadoRevision is then set back to 1. A pending Nuevo row is kept,
                        // marked unresolved and current.
                        case 1:

                            if (ya_escondido) // SE HA CONFIRMADO PASAR EL RESTO DE PENDIENTES
                            {
                                if (!elem1.Nuevo.GetValueOrDefault()) {
                                    elem1.RejectChanges();
                                    elem1.EstadoRevision = 1;
                                }
                                else
                                {
                                    elem1.Resuelto = false;
                                    elem1.Actual = true;
                                }
                            }
                            else
                            {
                                if (MessageBox.Show("¿Existen Revisiones Pendientes, Deseas Continuar?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    ya_escondido = true;
                                    if (!elem1.Nuevo.GetValueOrDefault())
                                    {
                                        elem1.RejectChanges();
                                        elem1.EstadoRevision = 1;
                                    }
                                    else
                                    {
                                        elem1.Resuelto = false;
                                        elem1.Actual = true;
                                    }
                                }
                                else
                                {
                                    // On No, the grid is put on the pending row, serie is cleared
                                    // and focused, and the method returns before Save. Rollbacks
                                    // already made on earlier rows stay in memory.
                                    bindingSource1.Position = f;
                                    serie.Text = "";
                                    serie.Focus();
                                    return false;
                                }


                            }

                            break;
                        // State 2 marks the row resolved and current, state 3 marks it neither,
                        // and any other value leaves both flags as they were.
                        case 2:

                            elem1.Resuelto = true;
                            elem1.Actual = true;

                            break;
                        case 3:

                            elem1.Resuelto = false;
                            elem1.Actual = false;

                            break;

                        default:
                            break;
                    }

                    f++;

                }

                erpVencimientosServiciosCollection1.Save();


                // baja and inactivo hold the Id of the first ErpEstadoServicios row flagged Baja
                // or Inactivo. They stay -1 when no such row loads, and then the service's state
                // key is left unchanged.
                int baja = -1;

                ErpEstadoServicios baja_col = new ErpEstadoServicios();
                baja_col.Query.es.Top = 1;
                baja_col.Query.Where(baja_col.Query.Baja == true);
                if (baja_col.Query.Load())
                {
                    baja = baja_col.Id.Value;

                }


                int inactivo = -1;
                ErpEstadoServicios inactivo_col = new ErpEstadoServicios();
                inactivo_col.Query.es.Top = 1;
                inactivo_col.Query.Where(inactivo_col.Query.Inactivo == true);
                if (inactivo_col.Query.Load())
                {
                    inactivo = inactivo_col.Id.Value;

                }

                List<int> elementos_delete = new List<int>();
                // pasar revisados a bueno o no( de baja) según la respuesta 
                foreach (ErpVencimientosServicios elem2 in erpVencimientosServiciosCollection1)
                {
                    // Only rows that are no longer pending reach this point; each one loads the
                    // ErpServicios row named by its ServicioCltFk.
                    if (elem2.EstadoRevision.GetValueOrDefault() != 1)
                    {
                        ErpServicios servicios_fila = new ErpServicios();
                        servicios_fila.LoadByPrimaryKey(elem2.ServicioCltFk.Value);

                        // A row that is not Bueno sets Baja on the service, gives it the baja
                        // state when one was found, and queues its Id for
                        // Eliminar_vencimientos_nulos. A Bueno row with DescartadoTotal gets the
                        // inactivo state instead.
                        if (!elem2.Bueno.GetValueOrDefault())
                        {
                            if (baja != -1)
                            {
                                servicios_fila.EstadoServiciosFk = baja;
                            }
                            elementos_delete.Add(servicios_fila.Id.Value);
                            servicios_fila.Baja = true;
                        }
                        else
                        {
                            if (elem2.DescartadoTotal.GetValueOrDefault())
                            {
                                if (inactivo != -1)
                                {
                                    servicios_fila.EstadoServiciosFk = inactivo;
                                }
                            }
                        }

                        // Rows in state 3 leave the service dates alone. For other rows
                        // FechaUltimaRevision becomes PeriodoFinal, and FechaUltimoRetimbrado does
                        // too when Retimbrado is true. A null PeriodoFinal gives DateTime.MinValue
                        // through GetValueOrDefault.
                        if (elem2.EstadoRevision.GetValueOrDefault() != 3)
                        {
                            
                            if (elem2.Retimbrado == true)
                            {
                                servicios_fila.FechaUltimoRetimbrado = elem2.PeriodoFinal.GetValueOrDefault();
                                servicios_fila.FechaUltimaRevision = elem2.PeriodoFinal.GetValueOrDefault();
                            }
                            else
                                servicios_fila.FechaUltimaRevision = elem2.PeriodoFinal.GetValueOrDefault();

                        }
                                               

                        servicios_fila.Save();
                        // elementos_delete builds up across rows, so after each service save
                        // Eliminar_vencimientos_nulos runs for every Id queued so far, including
                        // Ids from earlier rows.
                        if (elementos_delete.Count > 0)
                        {
                            for (int i = 0; i < elementos_delete.Count; i++)
                            {
                                ServiciosCN.Eliminar_vencimientos_nulos(elementos_delete[i]);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown and false is returned; anything already saved by
                // then stays saved.
                MessageBox.Show("Error inexperado" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For each due-date Id, the service's FechaContrato becomes the due date's PeriodoFinal,
        /// and FechaVencimiento moves on by the service's period. A progress bar runs through
        /// HiloNuevoCN and is closed on both the normal and the error path. mismo_mes is only
        /// passed to the dialog as automatica.
        /// </summary>
        private void renovacion(List<int> elementos_renovables, bool mismo_mes)
        {
            ErpServicios servicios = new ErpServicios();
            ErpVencimientosServicios vencimientos = new ErpVencimientosServicios();
            bool mostrar_nuevo_delete = false;

            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Renovaciones."));

            try
            {
                for (int i = 0; i < elementos_renovables.Count; i++)
                {

                    // The same two entity objects are reused on every pass; QueryReset clears the
                    // previous query before each LoadByPrimaryKey.
                    vencimientos.QueryReset();
                    servicios.QueryReset();

                    vencimientos.LoadByPrimaryKey(elementos_renovables[i]);
                    servicios.LoadByPrimaryKey(vencimientos.ServicioCltFk.Value);

                    servicios.FechaContrato = vencimientos.PeriodoFinal.Value;

                    DateTime fecha_final = vencimientos.PeriodoFinal.Value;

                    ErpPeriodo periodo = new ErpPeriodo();
                    periodo.LoadByPrimaryKey(servicios.PeriodoFk.Value);
                    DateTime fecha_final_nueva;

                    // A period of 30 days or more that is a whole number of 30-day months moves by
                    // calendar months: 90 days gives 3.0, so AddMonths(3). 45 days gives 1.5, so
                    // AddDays(45). 365 days is forced to 12 so it becomes AddMonths(12) rather
                    // than 12.17 months. Periods under 30 days always use AddDays.
                    if (periodo.Dias.Value >= 30)
                    {

                        double meses_cal = (periodo.Dias.Value / 30d);



                        if (periodo.Dias.Value == 365) { meses_cal = 12; }

                        double truncNum = Math.Truncate(meses_cal);


                        if (truncNum == meses_cal) fecha_final_nueva = fecha_final.AddMonths(Convert.ToInt32(truncNum));
                        else fecha_final_nueva = fecha_final.AddDays(Convert.ToDouble(periodo.Dias.Value));

                        servicios.FechaVencimiento = fecha_final_nueva;
                    }
                    else
                    {
                        servicios.FechaVencimiento = fecha_final.AddDays(Convert.ToDouble(periodo.Dias.Value));
                    }
                    ErpMaestroServicios maestros = new ErpMaestroServicios();
                    maestros.LoadByPrimaryKey(servicios.ServicioFk.Value);

                    ErpTipoServicios tipos = new ErpTipoServicios();
                    tipos.LoadByPrimaryKey(maestros.TipoServicioFk.Value);

                    // The article price is used when PrecioArtRenova is set and either
                    // Soy_Extintor is off or the service type is not 1. PrecioFac is the article
                    // price without VAT divided by condicion_numeroplazos from ERP_CONDICION_PLAZO
                    // for the payment condition, rounded to 6 decimals away from zero; for example
                    // 120 over 4 instalments gives 30.
                    if ((!KeyData.Soy_Extintor && servicios.PrecioArtRenova.Value) || ((KeyData.Soy_Extintor ) && (tipos.Tipo.Value != 1) && (servicios.PrecioArtRenova.Value)))
                    {
                        ErpProducto producto = new ErpProducto();
                        producto.LoadByPrimaryKey(maestros.ProductoFk.Value);


                        object n_plazos = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicios.FormaPagoFacFk.Value));

                        int num_plazos = (int)n_plazos;

                        servicios.PrecioFac = Math.Round(producto.ProductoPrecioVenta1SinIva.Value / num_plazos, 6, MidpointRounding.AwayFromZero);

                    }


                    // The service is saved here, before the Soy_Extintor branch calls toca_nuevo
                    // and toca_retimbrado with its Id and saves it again.
                    servicios.Save();

                    // este comprobar anula el precio que viene de artículo y lo pasa al precio "normalizado" que queremos
                    if (KeyData.Soy_Extintor)
                    {
                        // For type 1 under Soy_Extintor, Precio and PrecioFac are set to 0 when
                        // toca_nuevo is true. Otherwise Precio takes the retimbrado product's
                        // price when toca_retimbrado is true, or else the revision product's
                        // price, and PrecioFac splits Precio by the same number of instalments.
                        if (tipos.Tipo.Value == 1)
                        {
                            if (ServiciosCN.toca_nuevo(servicios.Id.Value))
                            {

                                servicios.Precio = 0;
                                servicios.PrecioFac = 0;
                               

                            }
                            else
                            {
                                if (ServiciosCN.toca_retimbrado(servicios.Id.Value))
                                {

                                    ErpProducto producto = new ErpProducto();
                                    producto.LoadByPrimaryKey(maestros.ProductoRetimbradoFk.Value);
                                    servicios.Precio = producto.ProductoPrecioVenta1SinIva.Value;


                                    object n_plazos = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicios.FormaPagoFacFk.Value));

                                    int num_plazos = (int)n_plazos;

                                    servicios.PrecioFac = Math.Round(servicios.Precio.Value / num_plazos, 6, MidpointRounding.AwayFromZero);

                                }
                                else
                                {
                                    ErpProducto producto = new ErpProducto();
                                    producto.LoadByPrimaryKey(maestros.ProductoRevisionFk.Value);
                                    servicios.Precio = producto.ProductoPrecioVenta1SinIva.Value;


                                    object n_plazos = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicios.FormaPagoFacFk.Value));

                                    int num_plazos = (int)n_plazos;

                                    servicios.PrecioFac = Math.Round(servicios.Precio.Value / num_plazos, 6, MidpointRounding.AwayFromZero);

                                }
                            }

                            servicios.Save();
                        }
                    }


                    // The state is read from the saved service; agenda reminders are created for
                    // every service, but auxiliary due dates are created only when that state is
                    // Activado.
                    ErpEstadoServicios estado_servicio = new ErpEstadoServicios();
                    estado_servicio.LoadByPrimaryKey(servicios.EstadoServiciosFk.Value);


                    Genericas.Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(servicios.Id.Value, false);

                    if (estado_servicio.Activado.Value)
                    {
                        ServiciosCN.generar_vencimientos_aux(servicios.Id.Value, "");
                        // One activated service is enough to open FrmVencimientosAuxRenova after
                        // the loop.
                        mostrar_nuevo_delete = true;
                    }

                }



                hilo.FinalizarHilo(5000);

            }
            catch (Exception e)
            {
                // The progress bar is closed before the error message is shown.
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + e.Message);
            }


            // The dialog also opens when the loop stopped on an exception, as long as some service
            // had already been activated before it.
            if (mostrar_nuevo_delete)
            {
                FrmVencimientosAuxRenova vencimientos2 = new FrmVencimientosAuxRenova();
                vencimientos2.automatica = mismo_mes;
                vencimientos2.ShowDialog();

                vencimientos2.Dispose();
            }



        }



        /// <summary>
        /// Passes -1 and "0" as the last two arguments to GenerarAlbaranServicios and returns its
        /// result unchanged.
        /// </summary>
        int generar_albaran(List<int> elementos_Facturables, string fecha, string dep)
        {


            int anyo_actual = -1;
            anyo_actual = AlbaranClienteCN.GenerarAlbaranServicios(elementos_Facturables, fecha, dep,-1,"0");


            return anyo_actual;
        }


        /// <summary>
        /// Like generar_albaran, but it calls GenerarAlbaranServiciosIntegral and passes
        /// mainSGI.DependActual as the last argument.
        /// </summary>
        int generar_albaran_integral(List<int> elementos_Facturables, string fecha, string dep)
        {


            int anyo_actual = -1;
            anyo_actual = AlbaranClienteCN.GenerarAlbaranServiciosIntegral(elementos_Facturables, fecha, dep,mainSGI.DependActual);


            return anyo_actual;
        }



    }
}
