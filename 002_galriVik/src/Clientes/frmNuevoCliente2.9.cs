/*
 * Renews the service contracts selected in gridView1 after the user confirms, and rejects the
 * whole batch if any selected contract fails a check. Every selected row is validated before any
 * is renewed: no pending vencimientos, not in the baja state, no work order holding an open
 * vencimiento, and, for extintor installations, not past the element's service life. Each contract
 * then has its dates moved forward one period, its prices recalculated from products and payment
 * terms, and is saved before agenda reminders and vencimientos are generated. The per-user
 * temporary reminder table is cleared at the start and read at the end to create agenda events,
 * after which the vencimientos and cuotas dialogs may open and the grid is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using TiendaComun;
using TiendaNegocio;
using TiendaDatos;

using TiendaNegocioAlmacen;

using BusinessObjects;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Infragistics.Win;
using System.Security.AccessControl;
using System.Security.Policy;
using galriVik.Servicios;

namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// Click handler that runs the whole renewal: a validation pass over all selected rows that
        /// stops at the first failure, a renewal pass that saves each contract, and a closing phase
        /// of dialogs. A validation failure returns before any row is renewed, but the lifespan
        /// checks may already have saved the failing element as baja.
        /// </summary>
        private void btnrenovar_Click(object sender, EventArgs e)
        {
            // All three conditions are required: the bound service collection, the grid and the
            // selection must each be non-empty; otherwise only the generic message at the end is
            // shown.
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Deseas Renovar los contratos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // primero borramos los datos de la tabla temporal
                    ErpTmpRecordatoriosCollection coll = new ErpTmpRecordatoriosCollection();
                    // Only the current user's temporary reminder rows are removed, so that the
                    // reminders read back at the end of the process come from this run and not
                    // from an earlier one.
                    coll.Query.Where(coll.Query.IdUsuario == UsuarioData.Id_Usuario);
                    if (coll.Query.Load())
                    {
                        coll.MarkAllAsDeleted();
                        coll.Save();
                    }

                    // -1 stays the value when no estado has Baja set; the comparison below uses
                    // GetValueOrDefault, so a service with no estado (0) is not treated as baja in
                    // that case.
                    int EstadoServicioBaja = -1;
                    ErpEstadoServicios estadoserv1 = new ErpEstadoServicios();
                    // Top = 1 takes a single row, so if several estados are flagged Baja, only the
                    // first one returned is used as the baja state here and when expired elements
                    // are marked below.
                    estadoserv1.Query.es.Top = 1;
                    estadoserv1.Query.Where(estadoserv1.Query.Baja == true);
                    if (estadoserv1.Query.Load())
                    {
                        EstadoServicioBaja = estadoserv1.Id.Value;
                    }
                    // Row handles of the current selection; the contract id of each row is read
                    // back from the displayed text of the "Id" column and parsed with int.Parse,
                    // which throws if that text is not a plain integer.
                    int[] rows = gridView1.GetSelectedRows();
                    // comprobamos que no existen vencimientos generado para alguno de los contratos seleccionados
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // A false result from comprobar_genera_vencimientos rejects the contract
                        // and ends the handler, so no selected contract is renewed.
                        if (!comprobar_genera_vencimientos(int.Parse(gridView1.GetRowCellDisplayText(rows[i], "Id"))))
                        {
                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                            MessageBox.Show("Error en la renovación, el contrato: " + id + " ,no se puede renovar porque tiene vencimientos pendientes que aun no han entrado en el proceso de facturación.");
                            return;
                        }

                        // comprobamos que los contratos no están en estado de baja
                        ErpServicios serv1 = new ErpServicios();
                        // The service is loaded fresh from the database for each row, so the
                        // checks below use stored values rather than what the grid shows.
                        serv1.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(rows[i], "Id")));
                        if (serv1.EstadoServiciosFk.GetValueOrDefault() == EstadoServicioBaja)
                        {
                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                            MessageBox.Show("Error en la renovación, el contrato: " + id + " ,no se puede renovar un servicio en estado de baja. Cambie el estado si es necesario");
                            serv1 = null;
                            return;
                        }

                        // Only for extintor installations: a vencimiento that is current (Actual)
                        // and not yet resolved must not appear in any pickup or delivery
                        // work-order detail.
                        if (KeyData.Soy_Extintor) // comprobamos si hay vencimientos en contrato y avisamos que hay parte de trabajo asignados
                        {
                            ErpVencimientosServiciosCollection coll1 = new ErpVencimientosServiciosCollection();
                            // The & operators build a single SQL condition of the query layer
                            // combining the three filters; they are not evaluated in C#.
                            coll1.Query.Where(coll1.Query.Actual == true & coll1.Query.ServicioCltFk == serv1.Id & coll1.Query.Resuelto == false);
                            if (coll1.Query.Load())
                            {
                                foreach (ErpVencimientosServicios venc1 in coll1)
                                {
                                    // comprobamos que el vencimiento no esté en parte de trabajo pendiente de ejecutar.
                                    ErpParteDetalleRecogidaCollection coll2 = new ErpParteDetalleRecogidaCollection();
                                    coll2.Query.Where(coll2.Query.VencimientoFk == venc1.Id.GetValueOrDefault());
                                    if (coll2.Query.Load())
                                    {
                                        // The first matching detail row supplies the parte number
                                        // shown; one match is enough to stop the renewal.
                                        mbox.msgbox("No se Puede Renovar el elemento: " + serv1.Id.GetValueOrDefault() + ". Existen parte de trabajo asignado, Parte: " + coll2[0].ParteFk.GetValueOrDefault(), false);
                                        return;
                                    }
                                    // Same check against delivery details, which link the
                                    // vencimiento through IdVencimiento instead of VencimientoFk.
                                    ErpParteDetalleEntregaCollection coll3 = new ErpParteDetalleEntregaCollection();
                                    coll3.Query.Where(coll3.Query.IdVencimiento == venc1.Id.GetValueOrDefault());
                                    if (coll3.Query.Load())
                                    {
                                        mbox.msgbox("No se Puede Renovar el elemento: " + serv1.Id.GetValueOrDefault() + ". Existen parte de trabajo asignado, Parte: " + coll3[0].ParteFk.GetValueOrDefault(), false);
                                        return;
                                    }
                                }
                            }
                        }


                        // comprobamos que el elemento no está en servicio de baja
                        if (KeyData.Soy_Extintor)
                        {
                            // The tipo of the master service decides which lifespan rules apply:
                            // Tipo 1 also rejects services flagged Baja and requires a fabrication
                            // date, Tipo 2 requires a fabrication date, and any other tipo is
                            // checked only when both a date and a Caducidad exist.
                            ErpMaestroServicios mserv1 = new ErpMaestroServicios();
                            mserv1.LoadByPrimaryKey(serv1.ServicioFk.Value);

                            ErpTipoServicios tipoextintor = new ErpTipoServicios();
                            tipoextintor.LoadByPrimaryKey(mserv1.TipoServicioFk.Value);
                            // Tipo 1 path: reject if already flagged Baja, reject if there is no
                            // fabrication date, then apply the lifespan test when a Caducidad (in
                            // years) is set.
                            if (tipoextintor.Tipo == 1)
                            {
                                if (serv1.Baja == true)
                                {
                                    string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                    MessageBox.Show("Error en la renovación, el contrato: " + id + " ,no se puede renovar porque dispone de un extintor de baja.");
                                    serv1 = null;
                                    return;
                                }

                                // comprobamos que tenemos fecha de fabricación
                                if (serv1.FechaFabricacion == null)
                                {
                                    string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                    MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Rellene la fecha de fabricación del extintor");
                                    return;
                                }

                                // A Caducidad of 0 or null means the element has no lifespan
                                // limit, and the date test is skipped.
                                if (tipoextintor.Caducidad.GetValueOrDefault() != 0)
                                {
                                    // The end of life is fabrication date plus Caducidad years,
                                    // compared by calendar year. Example: made in March of year N
                                    // with Caducidad 20 gives March of N+20; nothing below runs
                                    // while the current year is before N+20.
                                    if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Year <= DateTime.Now.Year)
                                    {
                                        // comprobamos que el elemento no ha alcanzado su vida util en el cado de extintores.                                
                                        ErpPeriodo periodo = new ErpPeriodo();
                                        periodo.LoadByPrimaryKey(serv1.PeriodoFk.GetValueOrDefault());
                                        // When the element's period is not monthly (ServicioMes
                                        // false), reaching the end-of-life year is enough: the
                                        // service is saved as baja with the baja estado and the
                                        // handler returns, without looking at the month.
                                        if (periodo.ServicioMes.GetValueOrDefault() == false)
                                        {
                                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                            serv1.Baja = true;
                                            serv1.EstadoServiciosFk = EstadoServicioBaja;
                                            serv1.Save();
                                            MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del extintor (20 años), El servicio se ha puesto en estado de baja");
                                            return;
                                        }

                                        // For monthly periods the month also counts. In the
                                        // end-of-life year, the service is retired only once the
                                        // current month has reached the end-of-life month; in a
                                        // later year it is always retired.
                                        if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Year == DateTime.Now.Year)
                                        {
                                            // Example: end of life in March of year Y. In February
                                            // of Y, 3 > 2, so the contract passes and renewal
                                            // continues. In March or later it is retired.
                                            if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Month <= DateTime.Now.Month)
                                            {
                                                string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                                serv1.Baja = true;
                                                serv1.EstadoServiciosFk = EstadoServicioBaja;
                                                serv1.Save();
                                                MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del extintor (20 años), El servicio se ha puesto en estado de baja");
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // The end-of-life year is already past, so the element
                                            // is retired whatever the month.
                                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                            serv1.Baja = true;
                                            serv1.EstadoServiciosFk = EstadoServicioBaja;
                                            serv1.Save();
                                            MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del extintor (20 años), El servicio se ha puesto en estado de baja");
                                            return;
                                        }
                                    }
                                }
                            }
                            else if (tipoextintor.Tipo == 2)
                            {

                                // comprobamos que tenemos fecha de fabricación
                                if (serv1.FechaFabricacion == null)
                                {
                                    string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                    MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Rellene la fecha de fabricación (Bie)");
                                    return;
                                }

                                // Same lifespan rules as Tipo 1, but Tipo 2 does not check the
                                // Baja flag first.
                                if (tipoextintor.Caducidad.GetValueOrDefault() != 0)
                                {
                                    if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Year <= DateTime.Now.Year)
                                    {
                                        // comprobamos que el elemento no ha alcanzado su vida util en el cado de extintores.                                
                                        ErpPeriodo periodo = new ErpPeriodo();
                                        periodo.LoadByPrimaryKey(serv1.PeriodoFk.GetValueOrDefault());
                                        if (periodo.ServicioMes.GetValueOrDefault() == false)
                                        {
                                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                            serv1.Baja = true;
                                            serv1.EstadoServiciosFk = EstadoServicioBaja;
                                            serv1.Save();
                                            MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                            return;
                                        }

                                        if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Year == DateTime.Now.Year)
                                        {
                                            if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Month <= DateTime.Now.Month)
                                            {
                                                string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                                serv1.Baja = true;
                                                serv1.EstadoServiciosFk = EstadoServicioBaja;
                                                serv1.Save();
                                                MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                            serv1.Baja = true;
                                            serv1.EstadoServiciosFk = EstadoServicioBaja;
                                            serv1.Save();
                                            MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For other tipos a missing fabrication date is not an error; the
                                // lifespan test simply does not apply.
                                if (serv1.FechaFabricacion != null && tipoextintor.Caducidad.GetValueOrDefault() != 0)
                                {
                                    // Same year/month test as above; it only differs in when it
                                    // runs.
                                    if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Year <= DateTime.Now.Year)
                                    {
                                        // comprobamos que el elemento no ha alcanzado su vida util en el cado de extintores.                                
                                        ErpPeriodo periodo = new ErpPeriodo();
                                        periodo.LoadByPrimaryKey(serv1.PeriodoFk.GetValueOrDefault());
                                        if (periodo.ServicioMes.GetValueOrDefault() == false)
                                        {
                                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                            serv1.Baja = true;
                                            serv1.EstadoServiciosFk = EstadoServicioBaja;
                                            serv1.Save();
                                            MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                            return;
                                        }

                                        if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Year == DateTime.Now.Year)
                                        {
                                            if (serv1.FechaFabricacion.Value.AddYears(tipoextintor.Caducidad.GetValueOrDefault()).Month <= DateTime.Now.Month)
                                            {
                                                string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                                serv1.Baja = true;
                                                serv1.EstadoServiciosFk = EstadoServicioBaja;
                                                serv1.Save();
                                                MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            string id = gridView1.GetRowCellDisplayText(rows[i], "Id");
                                            serv1.Baja = true;
                                            serv1.EstadoServiciosFk = EstadoServicioBaja;
                                            serv1.Save();
                                            MessageBox.Show("Imposible realizar la operación, contrato: " + id + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // End of the checks for this row; the loop goes on to validate the next
                        // selected contract.
                        serv1 = null;
                    }

                    // renovamos los contratos seleccionados
                    ErpServicios serv_1 = new ErpServicios();
                    bool hay_renovados = false;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // recorremos las filas
                        serv_1.QueryReset();
                        // One entity object is reused for every row; the QueryReset just above
                        // clears the previous row's query state before the next contract is
                        // loaded.
                        serv_1.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(rows[i], "Id")));
                        // The new contract period starts where the old one ended, so the old
                        // FechaVencimiento becomes the contract date before the new expiry is
                        // calculated from it.
                        serv_1.FechaContrato = serv_1.FechaVencimiento.Value;

                        ErpPeriodo per_renovacion = new ErpPeriodo();
                        DateTime fechavencimiento = serv_1.FechaVencimiento.Value;
                        per_renovacion.LoadByPrimaryKey(serv_1.PeriodoFk.Value);
                        // Periods of 30 days or more are turned into whole months when they divide
                        // exactly by 30. Example: 90 days → 3.0 → AddMonths(3); 45 days → 1.5 →
                        // AddDays(45); 365 is forced to 12 months.
                        if (per_renovacion.Dias >= 30)
                        {
                            double total = (double)(per_renovacion.Dias.Value / 30d);
                            if (per_renovacion.Dias.Value == 365)
                            {
                                total = 12;
                            }
                            double truncated = Math.Truncate(total);
                            DateTime fecha_calculada;
                            // A whole number of months uses AddMonths, which keeps the day of the
                            // month (clamped to the month's length). Any other value falls back to
                            // adding the raw day count.
                            if (truncated == total)
                                fecha_calculada = fechavencimiento.AddMonths(Convert.ToInt32(truncated));
                            else
                                fecha_calculada = fechavencimiento.AddDays(Convert.ToDouble(per_renovacion.Dias.Value));
                            serv_1.FechaVencimiento = fecha_calculada;
                        }
                        else
                            serv_1.FechaVencimiento = fechavencimiento.AddDays(Convert.ToDouble(per_renovacion.Dias.Value));

                        // comprobamos si hay que guardar los datos calculados
                        ErpMaestroServicios mserv = new ErpMaestroServicios();
                        // The master service and its tipo are read again here because the pricing
                        // rules below depend on the tipo.
                        mserv.LoadByPrimaryKey(serv_1.ServicioFk.Value);
                        ErpTipoServicios tipoextintor_ = new ErpTipoServicios();
                        tipoextintor_.LoadByPrimaryKey(mserv.TipoServicioFk.Value);

                        // comprobamos si el precio de actualiza con los precios del artículo seleccionado
                        if (!KeyData.Soy_Extintor && serv_1.PrecioArtRenova.GetValueOrDefault() || KeyData.Soy_Extintor && tipoextintor_.Tipo != 1 && tipoextintor_.Tipo != 2 && serv_1.PrecioArtRenova.GetValueOrDefault())
                        {
                            // precios contrato (mantenimiento)
                            ErpProducto prod = new ErpProducto();
                            // Tipo 0 is priced from the main product of the master service; every
                            // other tipo that gets here is priced from its revision product.
                            if (tipoextintor_.Tipo == 0)
                                prod.LoadByPrimaryKey(mserv.ProductoFk.Value);
                            else
                                prod.LoadByPrimaryKey(mserv.ProductoRevisionFk.Value);

                            // calculamos las cuotas
                            int fracciones = (int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(serv_1.FormaPagoFacFk.Value));
                            // The per-installment price is the net sale price divided by the
                            // installments and rounded to 6 decimals, with halves away from zero.
                            // Example: 100 over 3 installments → 33.333333.
                            serv_1.PrecioFac = Math.Round(prod.ProductoPrecioVenta1SinIva.Value /  fracciones, 6, MidpointRounding.AwayFromZero);
                        }

                        // guardamos los datos calculados
                        serv_1.Save();
                        // The renewed dates are saved before the extintor pricing, whose helpers
                        // receive only the service id; Tipo 1 then gets its prices set and saves a
                        // second time.
                        if (KeyData.Soy_Extintor && tipoextintor_.Tipo == 1)
                        {
                            // Priority is toca_nuevo, then toca_retimbrado, then revision. A new
                            // element is billed at 0 for both Precio and PrecioFac.
                            if (ServiciosCN.toca_nuevo(serv_1.Id.Value))
                            {
                                // el servicio es de contrado de extintor y se debe facturar un extintor nuevo del tipo indicado en el contrato que le corresponde
                                serv_1.Precio = 0;
                                serv_1.PrecioFac = 0;
                            }
                            else if (ServiciosCN.toca_retimbrado(serv_1.Id.Value))
                            {
                                // el servicio es de contrado de extintor y se debe facturar un retimbrado que le corresponde
                                ErpProducto prod = new ErpProducto();
                                // Retimbrado is billed at the retimbrado product's net price, and
                                // PrecioFac is that price divided by the payment installments, as
                                // above.
                                prod.LoadByPrimaryKey(mserv.ProductoRetimbradoFk.Value);
                                serv_1.Precio = prod.ProductoPrecioVenta1SinIva.Value;
                                int fracciones = (int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(serv_1.FormaPagoFacFk.Value));
                                serv_1.PrecioFac = Math.Round(serv_1.Precio.Value / fracciones, 6, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // el servicio es de contrado de extintor y se debe facturar un revisión que le corresponde
                                ErpProducto prod = new ErpProducto();
                                // Default case for the year: the revision product's net price,
                                // spread over the payment installments.
                                prod.LoadByPrimaryKey(mserv.ProductoRevisionFk.Value);
                                serv_1.Precio = prod.ProductoPrecioVenta1SinIva.Value;
                                int fracciones = (int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(serv_1.FormaPagoFacFk.Value));
                                serv_1.PrecioFac = Math.Round(serv_1.Precio.Value / fracciones, 6, MidpointRounding.AwayFromZero);
                            }
                            // guardamos los datos calculados
                            serv_1.Save();
                        }
                        else if (KeyData.Soy_Extintor && (tipoextintor_.Tipo == 2 || tipoextintor_.Tipo == 4))
                        {
                            if (ServiciosCN.toca_nuevo(serv_1.Id.Value))
                            {
                                // el servicio es de contrado de extintor y se debe facturar un extintor nuevo del tipo indicado en el contrato que le corresponde
                                serv_1.Precio = 0;
                                serv_1.PrecioFac = 0;
                            }
                            else if (ServiciosCN.toca_retimbrado(serv_1.Id.Value))
                            {
                                // el servicio es de contrado de extintor y se debe facturar un retimbrado que le corresponde
                                ErpProducto prod = new ErpProducto();
                                prod.LoadByPrimaryKey(mserv.ProductoRetimbradoFk.Value);
                                serv_1.Precio = prod.ProductoPrecioVenta1SinIva.Value;
                                int fracciones = (int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(serv_1.FormaPagoFacFk.Value));
                                serv_1.PrecioFac = Math.Round(serv_1.Precio.Value / fracciones, 6, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // el servicio es de contrado de extintor y se debe facturar un revisión que le corresponde
                                ErpProducto prod = new ErpProducto();
                                prod.LoadByPrimaryKey(mserv.ProductoRevisionFk.Value);
                                serv_1.Precio = prod.ProductoPrecioVenta1SinIva.Value;
                                int fracciones = (int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(serv_1.FormaPagoFacFk.Value));
                                serv_1.PrecioFac = Math.Round(serv_1.Precio.Value / fracciones, 6, MidpointRounding.AwayFromZero);
                            }
                            // guardamos los datos calculados
                            serv_1.Save();
                        }
                        else if (KeyData.Soy_Extintor)
                        {
                            // tipos de servicios que se renuevan y son del estandar contractual.
                            if (serv_1.FechaFabricacion != null)
                            {
                                // For the other extintor tipos only the "new element" case changes
                                // prices, and only when a fabrication date exists; otherwise the
                                // prices set earlier stay.
                                if (ServiciosCN.toca_nuevo(serv_1.Id.Value))
                                {
                                    // el servicio es de contrado de extintor y se debe facturar un extintor nuevo del tipo indicado en el contrato que le corresponde
                                    serv_1.Precio = 0;
                                    serv_1.PrecioFac = 0;
                                    // guardamos los datos calculados
                                    serv_1.Save();
                                }
                            }
                        }

                        // comprobamos si el estado del contrato es activo para generar los vencimientos. Si no es activo los vencimentos se generan cuando el contrato se active
                        ErpEstadoServicios estserv = new ErpEstadoServicios();
                        // The estado is read after the save; its Activado flag decides below
                        // whether vencimientos are generated now.
                        estserv.LoadByPrimaryKey(serv_1.EstadoServiciosFk.Value);

                        // generamos los recordatorios de la renovación
                        galriVik.Genericas.Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(serv_1.Id.Value, true);


                        // Only contracts in an activated estado get vencimientos and set
                        // hay_renovados. Reminders have already been generated above for every
                        // renewed contract, whatever its estado.
                        if (estserv.Activado.Value)
                        {
                            // generamos los elementos
                            ServiciosCN.generar_vencimientos_aux(serv_1.Id.Value, "");
                            // This flag alone decides whether the auxiliary vencimientos form
                            // opens after the loop.
                            hay_renovados = true;
                        }
                    }

                    // recorremos los recordatorios generados para generar eventos.
                    ErpTmpRecordatoriosCollection coll_ = new ErpTmpRecordatoriosCollection();
                    // Reads whatever temporary reminders the renewal loop left for this user; when
                    // there are none, the reminder dialog is not shown at all.
                    coll_.Query.Where(coll_.Query.IdUsuario == UsuarioData.Id_Usuario);
                    if (coll_.Query.Load())
                    {
                        //generamos los eventos necesarios.
                        List<ItemsChecked> items = new List<ItemsChecked>();
                        // The dialog is built for the current user and returns the chosen options
                        // in seleccionados; events are created only if it is closed with OK.
                        galriVik.Agenda.frmTmpRecordatorios frm = new galriVik.Agenda.frmTmpRecordatorios(UsuarioData.Id_Usuario);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            items = frm.seleccionados;
                            ErpTmpRecordatoriosCollection coll1 = new ErpTmpRecordatoriosCollection();
                            coll1.Query.Where(coll1.Query.IdUsuario == TiendaComun.UsuarioData.Id_Usuario);
                            if (coll1.Query.Load())
                            {
                                foreach (ErpTmpRecordatorios trm in coll1)
                                {
                                    // Genera_Evento returns -1 when no event is created. Only a
                                    // real id is stored on the temporary row, and all rows are
                                    // saved together afterwards.
                                    int id_recordatorio = AgendaCN.Genera_Evento(trm, trm.Idcontrato.GetValueOrDefault(), items);
                                    if (id_recordatorio != -1)
                                        trm.IDEvento = id_recordatorio;
                                }
                                coll1.Save();
                            }
                        }
                        // The dialog is disposed whether or not it was confirmed.
                        frm.Dispose();
                    }

                    if (hay_renovados)
                    {
                        // Opened modally and disposed right after, only when at least one contract
                        // in an activated estado generated vencimientos.
                        FrmVencimientosAuxRenova frmVenAr = new FrmVencimientosAuxRenova();
                        frmVenAr.ShowDialog();
                        frmVenAr.Dispose();
                    }

                    // Shown once the renewal is done, before the optional look at the cuotas.
                    mbox.msgbox("Proceso Finalizado", false);

                    // consultar las cuotas de los servicios renovados
                    if (MessageBox.Show("¿Deseas consultar las cuotas de los servicios renovados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Ids are collected again from the same selected rows; any row whose "Id"
                        // text cannot be parsed is skipped silently instead of stopping the
                        // process.
                        List<int> items = new List<int>();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            try
                            {
                                items.Add(int.Parse(gridView1.GetRowCellDisplayText(rows[i], "Id")));
                            }
                            catch
                            { }
                        }
                        // recarga los servicios sin borrar los seleccionados.
                        this.recarga_servicios_con_filtro();

                        // The cuotas filter form is opened only when at least one id was
                        // collected. Its FrmVen result form is shown only after the filter is
                        // confirmed with OK.
                        if (items.Count > 0)
                        {
                            galriVik.Servicios.FrmFiltroCuotas frm = new galriVik.Servicios.FrmFiltroCuotas(null, items, "", "", -1);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                frm.FrmVen.ShowDialog();
                                frm.FrmVen.Dispose();
                            }

                            frm.Dispose();
                        }
                    }
                    else
                    {
                        // recarga los servicios sin borrar los seleccionados.
                        this.recarga_servicios_con_filtro();
                    }
                }
            }
            else
            {
                // Shown when there are no services, no grid rows or no selected rows; nothing is
                // changed.
                MessageBox.Show("Imposible realizar la operación");
            }
        }
    }
}
