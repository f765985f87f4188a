/*
 * Builds the collection instalments (VencimientoEmitidas rows) for one of three sources: an issued
 * invoice, a proforma budget, or the guarantee part of an invoice linked to a works record. A
 * small helper also totals the retention base of delivery-note lines. Each of the three builders
 * loads its source document, works out the amount still pending and loads the payment condition by
 * its key. It then splits that amount into the condition's instalments with due dates, saves them,
 * and moves the dates to the customer's fixed pay day when one is set. When the condition needs a
 * bank, it finally emits a receipt for each unemitted instalment. Budget instalments carry the
 * budget id in PresupFk, and the invoice overload reads that link through its pre parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;

using BusinessObjects;
using System.Net.Mail;
using System.Transactions;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        /// <summary>
        /// Sums AlbCliLineaTotal over the lines whose AlbCliLineaPorcentRet is non-zero, counting
        /// null percentages and totals as zero. An empty collection, or one with no retention
        /// lines, yields 0. Example: a line of 100 at 15% and a line of 50 at 0% give 100.
        /// </summary>
        public static decimal Devuelve_Base_ret_Albaran(ErpAlbaranClienteLineasCollection lineas)
        {
            decimal dvalor = 0;
            foreach (var item in lineas)
            {
                if (item.AlbCliLineaPorcentRet.GetValueOrDefault() != 0)
                    dvalor += item.AlbCliLineaTotal.GetValueOrDefault();
            }
            return dvalor;
        }
        /// <summary>
        /// Creates the instalments for the invoice identified by serie, number and ejercicio;
        /// ejercicioFactura must parse as an integer for the query. When pre is not -1, uncollected
        /// instalments already created for that budget are deducted from the pending amount first.
        /// Receipts are emitted with the given bank selection.
        /// </summary>
        public static void VencimientosEmitidas(int nFactura, string serieFactura, string ejercicioFactura, BancoCN.SeleccionBanco banco = BancoCN.SeleccionBanco.defecto,int pre=-1)
        {

            VencimientoEmitidasCollection mycol = new VencimientoEmitidasCollection();
            ErpFacturasEmitidas mifactura = new ErpFacturasEmitidas();
            mifactura.Query.Where(mifactura.Query.SerieFactura.Equal(serieFactura) & mifactura.Query.NumeroFactura.Equal(nFactura) & mifactura.Query.EjercicioFactura.Equal(int.Parse(ejercicioFactura)));
            decimal total = 0, pendiente = 0;
            string sCliente = "", sRazonSocial = "";
            int formapago = 0;
            DateTime dFecha = DateTime.Now;
            if (mifactura.Query.Load())
            {
                // Total is read unconditionally and must have a value. TotalCobrar replaces it
                // only when it holds a non-zero value.
                total = mifactura.Total.Value;
                if (mifactura.TotalCobrar.HasValue)
                {
                    if (mifactura.TotalCobrar.Value != 0)
                        total = mifactura.TotalCobrar.Value;
                }
                // The pending amount is the amount to collect minus Cobrado, for example 121 - 0 =
                // 121.
                pendiente = total - mifactura.Cobrado.Value;
                decimal ivan = 0;
                // This is the gap between TotalCobrar and TotalLiquido, with missing values
                // counted as zero.
                ivan = mifactura.TotalCobrar.GetValueOrDefault() - mifactura.TotalLiquido.GetValueOrDefault();
                if (ivan != 0)
                {
                    // When the gap equals the whole pending amount, nothing is scheduled and the
                    // method returns before any row is created or saved.
                    if (ivan == pendiente)
                    {
                        return;
                    }
                    // Only a gap smaller in magnitude than the pending amount is taken off.
                    // Pending 121 with a gap of 21 leaves 100 to schedule; a gap of 150 would
                    // leave the 121 untouched.
                    if (Math.Abs(ivan) < Math.Abs(pendiente))
                    {
                        pendiente = pendiente - ivan;
                    }
                }
                

                if (pre != -1)
                {
                    decimal dVencPendientes = 0;
                    VencimientoEmitidasCollection vencColpre = new VencimientoEmitidasCollection();
                    // A CommandTimeout of 0 lets this query run without a time limit.
                    vencColpre.Query.es.Connection.CommandTimeout = 0;
                    // The budget overload below writes these rows, with PresupFk set to the budget
                    // id. Only the ones not yet collected are subtracted.
                    vencColpre.Query.Where(vencColpre.Query.PresupFk.Equal(pre) & vencColpre.Query.Cobrado.Equal(false));
                    if (vencColpre.Query.Load())
                    {
                        foreach (var i in vencColpre)
                        {
                            dVencPendientes += i.Importe.GetValueOrDefault();
                        }
                    }
                    pendiente -= dVencPendientes;
                }
                // Returns without creating rows when nothing remains. This also covers the case
                // where a budget's open instalments already cover the invoice.
                if (pendiente == 0)
                {
                    return;
                }
                sCliente = mifactura.CodCliente.ToString();
                sRazonSocial = mifactura.CliRazonSocial;
                // FormaPagoFk must hold integer text, since int.Parse throws otherwise. The parsed
                // value is the key used to load the payment condition below.
                formapago = int.Parse(mifactura.FormaPagoFk);
                dFecha = mifactura.FechaFactura.Value;
                ErpAlbaranClienteCollection alcolWeb = new ErpAlbaranClienteCollection();
                    alcolWeb.Query.Where(alcolWeb.Query.AlbaranClienteNumeroFactura.Equal(nFactura)
                        && alcolWeb.Query.AlbaranClienteSerieFactura.Equal(serieFactura)
                         && alcolWeb.Query.AlbaranClienteFacturaEjercicio.Equal(ejercicioFactura));
                if (alcolWeb.Query.Load())
                {
                    foreach (var i in alcolWeb)
                    {
                        if (i.AlbaranclienteFormaPagoWeb != null)
                        {
                            if (i.AlbaranclienteFormaPagoWeb.Trim() !="")
                            {
                                string Web = i.AlbaranclienteFormaPagoWeb;
                                break;
                            }
                        }
                    }

                }
                alcolWeb = null;

            }
            else
            {
                MessageBox.Show("No se ha encontrado la factura, operación cancelada");
            }
            bool bRecibos = false;
            CondPagoDS dsCondiciones = new CondPagoDS();
            // Only the first ERP_CONDICION_PLAZO row is used. It supplies the number of
            // instalments, the days to the first one, the days between them, the condition name
            // and whether a bank is needed.
            CondPagoCN.CargarCondicionPago(dsCondiciones, formapago);
            // Rounds the pending amount to cents, divides it by the instalment count, and rounds
            // the quotient to a whole unit, away from zero on a midpoint. Example: 100.50 over 3
            // gives 33.5, which becomes 34.
            decimal cantidad_plazo = Math.Round(Math.Round(pendiente, 2, MidpointRounding.AwayFromZero) / dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos, MidpointRounding.AwayFromZero);
            // The first row is added before the loop and each later row at the end of an iteration
            // except the last. This leaves exactly condicion_numeroplazos rows, with no empty
            // trailing row.
            VencimientoEmitidas o = mycol.AddNew();
            decimal dSum = 0;
            string sFormaPago = dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_nombre;
            for (int i = 1; i <= dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos; i++)
            {
                // dSum includes the current instalment, so on the last iteration it equals the
                // count times cantidad_plazo.
                dSum += cantidad_plazo;
                o.Cliente = sCliente;
                o.Cobrado = false;
                o.Contabilizado = false;
                o.Efecto = "";
                o.Emitido = false;
                o.FacturaEjercicio = ejercicioFactura;
                o.FacturaNum = nFactura;
                o.FacturaSerie = serieFactura;
                o.FechaLibramiento = dFecha;
                o.FormaPago = formapago;
                o.FormaPagoDesc = sFormaPago;
                if (i == dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                {
                    // The last instalment absorbs the rounding difference so the rows add up to
                    // the pending amount. For 100.50 over 3, the first two are 34 and the last is
                    // 34 + (100.50 - 102) = 32.50.
                    o.Importe = cantidad_plazo + (Math.Round(pendiente, 2) - dSum);
                }
                else
                {
                    o.Importe = cantidad_plazo;
                }
                o.RazonSocial = sRazonSocial;
                
                // The receipt label is the instalment number over the count, each padded to two
                // digits, for example 02/03.
                o.Recibo = i.ToString().PadLeft(2, '0') + "/" + dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos.ToString().PadLeft(2, '0');
                // The due date is the issue date plus the days to the first instalment plus the
                // days between instalments times (i - 1). With 30 and 30, the dates fall 30, 60
                // and 90 days after issue.
                o.Fecha = o.FechaLibramiento.Value.AddDays(dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasPrimerPlazo + dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo * (i - 1));
                // The flag depends only on the condition, so it is set on every iteration or on
                // none.
                if (dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_necesitabanco)
                {
                    bRecibos = true;
                }
                if (i < dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                {
                    o = mycol.AddNew();
                }

            }
            // The rows are saved before the pay-day adjustment and receipt emission, and both of
            // those steps work from the saved rows and their NumVto.
            mycol.Save();
            ErpCliente micli = new ErpCliente();
            micli.Query.Where(micli.Query.ClienteCodigo.Equal(sCliente));
            micli.Query.Load();
            // A customer pay day from 1 to 31 has Restablecer_Fecha_Dia_Fijo move the due dates,
            // passing the days between instalments. A pay day of 0 or null keeps the computed
            // dates.
            if (micli.ClienteDiapago.GetValueOrDefault() > 0 && micli.ClienteDiapago.GetValueOrDefault() <= 31)
            {
                VencimientosCN.Restablecer_Fecha_Dia_Fijo(mycol, micli.ClienteDiapago.GetValueOrDefault(), dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo);
            }
            if (bRecibos)
            {
                foreach (var i in mycol)
                {
                    if (i.Emitido == false)
                    {
                        // A result of -1 means no receipt was produced, and the row then stays
                        // marked as not emitted.
                        int res = ReciboCN.Emite_Recibo_desde_Vencimiento(i.NumVto.Value, banco);
                        if (res != -1)
                        {
                            i.Emitido = true;
                            i.NumRecibo = res;
                        }
                    }
                }
                // This second save stores the Emitido and NumRecibo values set in the loop.
                mycol.Save();
            }
        }
        /// <summary>
        /// Creates instalments for the budget loaded by primary key pre. The pending amount is the
        /// budget amount minus the cash movements recorded against the budget reference. The rows
        /// carry no invoice number, an empty serie and ejercicio, the budget id in PresupFk and the
        /// reference in Observaciones.
        /// </summary>
        public static void VencimientosEmitidas( int pre, BancoCN.SeleccionBanco banco = BancoCN.SeleccionBanco.defecto)
        {

            VencimientoEmitidasCollection mycol = new VencimientoEmitidasCollection();
            ErpPresupuesto mifactura = new ErpPresupuesto();
            decimal total = 0, pendiente = 0;
            string sCliente = "", sRazonSocial = "";
            int formapago = 0;
            DateTime dFecha = DateTime.Now;
            string proforma = "";
            if (mifactura.LoadByPrimaryKey(pre))
            {
                //cálculo importe cobrado por live
                decimal dLiveimportecobrado = 0;
                ErpMovimientoCajaCollection caja = new ErpMovimientoCajaCollection();
                // The reference joins the trimmed serie, number and ejercicio with backslashes. It
                // must match MovCajaDocPresu exactly for cash movements to count.
                proforma = mifactura.PresupuestoSerie.Trim() + "\\" + mifactura.PresupuestoNum.ToString().Trim() + "\\" + mifactura.PresupuestoEjercicio.Trim();
                caja.Query.Where(caja.Query.MovCajaDocPresu.Equal(proforma));
                if (caja.Query.Load())
                {
                    foreach (ErpMovimientoCaja mov in caja)
                    {
                        // Each matched movement's MovCajaCantidad must have a value; the amounts
                        // are summed as the amount already collected.
                        dLiveimportecobrado += mov.MovCajaCantidad.Value;
                    }
                }
                total = mifactura.PresupuestoImporte.Value;
                if (mifactura.PresupuestoImporte.HasValue)
                {
                    if (mifactura.PresupuestoImporte.Value != 0)
                        total = mifactura.PresupuestoImporte.Value;
                }
                // Example: a budget of 500 with 200 taken in cash leaves 300 pending.
                pendiente = total - dLiveimportecobrado;
                decimal ivan = 0;
                // The gap between PresupuestoImporte and PresupuestoTotalLiquido follows the same
                // return and subtraction rules as in the invoice overload.
                ivan = mifactura.PresupuestoImporte.GetValueOrDefault() - mifactura.PresupuestoTotalLiquido.GetValueOrDefault();
                if (ivan != 0)
                {
                    if (ivan == pendiente)
                    {
                        return;
                    }
                    if (Math.Abs(ivan) < Math.Abs(pendiente))
                    {
                        pendiente = pendiente - ivan;
                    }
                }

                sCliente = mifactura.PresupuestoCodCliente.ToString();
                sRazonSocial = mifactura.PresupuestoClirazonSocial;
                formapago = int.Parse(mifactura.PresupuestoClicondicionPagoFk);
                dFecha = mifactura.PresupuestoFecha.Value;


            }
            else
            {
                MessageBox.Show("No se ha encontrado la factura, operación cancelada");
            }
            bool bRecibos = false;
            CondPagoDS dsCondiciones = new CondPagoDS();
            CondPagoCN.CargarCondicionPago(dsCondiciones, formapago);
            // Returns without creating rows when the condition has zero instalments, before the
            // division by that count.
            if (dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos == 0)
                return;
            decimal cantidad_plazo = Math.Round(Math.Round(pendiente, 2, MidpointRounding.AwayFromZero) / dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos, MidpointRounding.AwayFromZero);
            VencimientoEmitidas o = mycol.AddNew();
            decimal dSum = 0;
            string sFormaPago = dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_nombre;
            for (int i = 1; i <= dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos; i++)
            {
                dSum += cantidad_plazo;
                o.Cliente = sCliente;
                o.Cobrado = false;
                o.Contabilizado = false;
                o.Efecto = "";
                o.Emitido = false;
                o.FacturaEjercicio = "";
                o.FacturaNum = 0;
                o.FacturaSerie = "";
                o.FechaLibramiento = dFecha;
                o.FormaPago = formapago;
                o.FormaPagoDesc = sFormaPago;
                o.Observaciones = "Proforma: " + proforma;
                // The invoice overload filters on this link through its pre parameter and deducts
                // these rows while they are uncollected.
                o.PresupFk = mifactura.PresupuestoId;
                if (i == dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                {
                    o.Importe = cantidad_plazo + (Math.Round(pendiente, 2) - dSum);
                }
                else
                {
                    o.Importe = cantidad_plazo;
                }
                o.RazonSocial = sRazonSocial;

                o.Recibo = i.ToString().PadLeft(2, '0') + "/" + dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos.ToString().PadLeft(2, '0');
                o.Fecha = o.FechaLibramiento.Value.AddDays(dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasPrimerPlazo + dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo * (i - 1));
                if (dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_necesitabanco)
                {
                    bRecibos = true;
                }
                if (i < dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                {
                    o = mycol.AddNew();
                }

            }
            mycol.Save();
            ErpCliente micli = new ErpCliente();
            micli.Query.Where(micli.Query.ClienteCodigo.Equal(sCliente));
            micli.Query.Load();
            if (micli.ClienteDiapago.GetValueOrDefault() > 0 && micli.ClienteDiapago.GetValueOrDefault() <= 31)
            {
                VencimientosCN.Restablecer_Fecha_Dia_Fijo(mycol, micli.ClienteDiapago.GetValueOrDefault(),dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo);
            }
            if (bRecibos)
            {
                foreach (var i in mycol)
                {
                    if (i.Emitido == false)
                    {
                        // This variant emits the receipt for an instalment that has no invoice
                        // attached.
                        int res = ReciboCN.Emite_Recibo_desde_Vencimiento_SinDoc(i.NumVto.Value, banco);
                        if (res != -1)
                        {
                            i.Emitido = true;
                            i.NumRecibo = res;
                        }
                    }
                }
                mycol.Save();
            }
        }
        /// <summary>
        /// Builds instalments for the guarantee part of an invoice, taking the payment condition
        /// from the works record's ObraFormaPagoGarantia and starting the dates at fecha. Returns
        /// the invoice's IdFactura when the schedule is built. Returns -1 when the invoice is not
        /// found, nothing is pending, or the gap between TotalCobrar and TotalLiquido is zero.
        /// </summary>
        public static int VencimientosGarantia(int nFactura, string serieFactura, string ejercicioFactura, int obra,DateTime fecha)
        {
            int IdFactura = -1;
            VencimientoEmitidasCollection mycol = new VencimientoEmitidasCollection();
            ErpFacturasEmitidas mifactura = new ErpFacturasEmitidas();
            mifactura.Query.Where(mifactura.Query.SerieFactura.Equal(serieFactura) && mifactura.Query.NumeroFactura.Equal(nFactura) && mifactura.Query.EjercicioFactura.Equal(int.Parse(ejercicioFactura)));
            decimal total = 0, pendiente = 0;
            string sCliente = "", sRazonSocial = "";
            int formapago = 0;
            DateTime dFecha = DateTime.Now;
            if (mifactura.Query.Load())
            {
                total = mifactura.Total.Value;
                if (mifactura.TotalCobrar.HasValue)
                {
                    if (mifactura.TotalCobrar.Value != 0 )
                        total = mifactura.TotalCobrar.Value;
                }
                // This first difference only decides whether to continue; it is replaced just
                // below.
                pendiente = total - mifactura.Cobrado.Value;
                if (pendiente != 0)
                {
                    // The pending amount is taken from
                    // VencimientosCN.importe_vencimiento_pendiente for this invoice's id.
                    pendiente = VencimientosCN.importe_vencimiento_pendiente(mifactura.IdFactura.GetValueOrDefault());
                    decimal ivan = 0;
                    ivan = mifactura.TotalCobrar.GetValueOrDefault() - mifactura.TotalLiquido.GetValueOrDefault();
                    // With no gap, nothing is created and IdFactura stays -1.
                    if (ivan != 0)
                    {
                        IdFactura = mifactura.IdFactura.GetValueOrDefault();
                        // A gap no larger in magnitude than the pending amount becomes the amount
                        // to schedule. Pending 1000 with a gap of 50 schedules 50; if the gap
                        // exceeded the pending amount, the whole pending amount would be
                        // scheduled.
                        if (Math.Abs(ivan) <= Math.Abs(pendiente))
                        {
                            pendiente = ivan;
                        }
                        sCliente = mifactura.CodCliente.ToString();
                        sRazonSocial = mifactura.CliRazonSocial;
                        ErpObras o = new ErpObras();
                        o.LoadByPrimaryKey(obra);
                        // A null guarantee payment form is treated as key 0.
                        formapago = o.ObraFormaPagoGarantia.GetValueOrDefault();
                        dFecha = fecha;
                        ErpAlbaranClienteCollection alcolWeb = new ErpAlbaranClienteCollection();
                        alcolWeb.Query.Where(alcolWeb.Query.AlbaranClienteNumeroFactura.Equal(nFactura)
                            && alcolWeb.Query.AlbaranClienteSerieFactura.Equal(serieFactura)
                             && alcolWeb.Query.AlbaranClienteFacturaEjercicio.Equal(ejercicioFactura));
                        if (alcolWeb.Query.Load())
                        {
                            foreach (var i in alcolWeb)
                            {
                                if (i.AlbaranclienteFormaPagoWeb != null)
                                {
                                    if (i.AlbaranclienteFormaPagoWeb.Trim() != "")
                                    {
                                        string Web = i.AlbaranclienteFormaPagoWeb;
                                        break;
                                    }
                                }
                            }

                        }
                        alcolWeb = null;

                        bool bRecibos = false;
                        CondPagoDS dsCondiciones = new CondPagoDS();
                        CondPagoCN.CargarCondicionPago(dsCondiciones, formapago);
                        // This uses the same whole-unit split as the other overloads, with the
                        // last instalment absorbing the rounding difference.
                        decimal cantidad_plazo = Math.Round(Math.Round(pendiente, 2, MidpointRounding.AwayFromZero) / dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos, MidpointRounding.AwayFromZero);
                        VencimientoEmitidas v = mycol.AddNew();
                        decimal dSum = 0;
                        string sFormaPago = dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_nombre;
                        for (int i = 1; i <= dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos; i++)
                        {
                            dSum += cantidad_plazo;
                            v.Cliente = sCliente;
                            v.Cobrado = false;
                            v.Contabilizado = false;
                            v.Efecto = "";
                            v.Emitido = false;
                            v.FacturaEjercicio = ejercicioFactura;
                            v.FacturaNum = nFactura;
                            v.FacturaSerie = serieFactura;
                            v.FechaLibramiento = dFecha;
                            v.FormaPago = formapago;
                            v.FormaPagoDesc = sFormaPago;
                            if (i == dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                            {
                                v.Importe = cantidad_plazo + (Math.Round(pendiente, 2) - dSum);
                            }
                            else
                            {
                                v.Importe = cantidad_plazo;
                            }
                            v.RazonSocial = sRazonSocial;

                            v.Recibo = i.ToString().PadLeft(2, '0') + "/" + dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos.ToString().PadLeft(2, '0');
                            v.Fecha = v.FechaLibramiento.Value.AddDays(dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasPrimerPlazo + dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo * (i - 1));
                            if (dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_necesitabanco)
                            {
                                bRecibos = true;
                            }
                            if (i < dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
                            {
                                v = mycol.AddNew();
                            }

                        }
                        mycol.Save();

                        ErpCliente micli = new ErpCliente();
                        micli.Query.Where(micli.Query.ClienteCodigo.Equal(sCliente));
                        micli.Query.Load();
                        if (micli.ClienteDiapago.GetValueOrDefault() > 0 && micli.ClienteDiapago.GetValueOrDefault() <= 31)
                        {
                            VencimientosCN.Restablecer_Fecha_Dia_Fijo(mycol, micli.ClienteDiapago.GetValueOrDefault(), dsCondiciones.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo);
                        }
                        if (bRecibos)
                        {
                            foreach (var i in mycol)
                            {
                                if (i.Emitido == false)
                                {
                                    // Receipts here are emitted with the works id rather than a
                                    // bank selection.
                                    int res = ReciboCN.Emite_Recibo_desde_Vencimiento(i.NumVto.Value, obra);
                                    if (res != -1)
                                    {
                                        i.Emitido = true;
                                        i.NumRecibo = res;
                                    }
                                }
                            }
                            mycol.Save();
                        } 
                    }
                }
            }
            // Returns the invoice id only when the gap was non-zero; every other path returns -1.
            return IdFactura;
            
            

        }
    }
}
