/*
 * Handles deleting one customer invoice from the invoice list grid, but only after a chain of
 * guard checks: one row selected, user confirmation, not sent to Verifactu, no delivery date, not
 * booked in accounts, not in an invoice summary, and not an on-account invoice already tied to a
 * delivery note. If FacturasCN.Comprueba_Sin_Enlace returns true, a short path removes direct
 * payments and lot and advance-note links and deletes the invoice. Otherwise the accounting period
 * must be open and no receipt may be paid or remitted. Receipts and their invoice links are
 * removed, the invoice is logged, its counter restored and it is deleted. Then each delivery note
 * whose invoice key points to it is unwound and deleted: cash movements, job files, service due
 * dates, budget and lot links.
 */
using System;
using System.Collections.Generic;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using TiendaDatos;
using System.Data;

using TiendaNegocio;
using galriVik.Comunes;

using galriVik.Facturas;
using galriVik.Presupuestos;
using galriVik.Genericas;
using TiendaComun;
using Infragistics.Win.UltraWinEditors;
using EntitySpaces.Core;

namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : ControlFormulario.FormBase
    {
        /// <summary>
        /// Every refusal shows a message and returns; guards run in order and stop at the first one
        /// that fails. The long path has three stages: checks, invoice deletion, then cleanup of
        /// each delivery note that points at the invoice, whose early returns come after the
        /// invoice is already saved as deleted.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // No selection means nothing to do, so no message is shown.
            if (this.gridView1.SelectedRowsCount == 0) return;

            // selectFacturas is declared here and the method never reads it.
            List<string> selectFacturas = new List<string>();
            // Multi-selection is refused, so the rest of the method handles exactly one selected
            // row.
            if (this.gridView1.SelectedRowsCount > 1)
            {
                mbox.msgbox("Seleccione una única factura", false);
                return;
            }

            if (this.gridView1.SelectedRowsCount == 1)
            {
                // Only the Yes button goes on; No and Cancel both fall through to the bare return
                // in the else branch at the end.
                if (MessageBox.Show("¿Desea eliminar la factura seleccionada?. Si continua quedará un registro de la operación de borrado realizada.", "Eliminar Factura",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The invoice is read from the grid's focused row and cast to the business
                    // object. All the guard checks below read this instance.
                    BusinessObjects.ErpFacturasEmitidas fe = (BusinessObjects.ErpFacturasEmitidas)gridView1.GetFocusedRow();
                    // A non-blank Verifactu submission status blocks deletion. Null and
                    // whitespace-only values both count as not submitted, because the value is
                    // trimmed before being compared with the empty string.
                    if (fe.VerifactuEstadoPresenta != null && fe.VerifactuEstadoPresenta.Trim() != "")
                    {
                        mbox.msgbox("Factura Enviada a Verifactu. Proceda a Generar una Devolución desde la opción 'Devolver Factura'", false);
                        return;
                    }

                    // Any recorded customer delivery date, whatever its value, blocks deletion and
                    // points the user to the return option.
                    if (fe.FechaEnvioCliente != null)
                    {
                        mbox.msgbox("Imposible Eliminar una Factura con fecha de entrega registrada. Proceda a Generar una Devolución desde la opción 'Devolver Factura'", false);
                        return;
                    }

                    // CecontaContab is compared with true, so a null flag is treated as not booked
                    // and lets the invoice through.
                    if (fe.CecontaContab == true)
                    {
                        MessageBox.Show("Imposible eliminar una Factura contabilizada");
                        return;
                    }

                    // A null or zero IdResumenFac means the invoice is in no summary; any other
                    // value blocks deletion.
                    if (fe.IdResumenFac != null && fe.IdResumenFac != 0)
                    {
                        MessageBox.Show("La factura seleccionada está incluida en un resumen de facturas , no se puede eliminar");
                        return;
                    }

                    // A fresh copy of the invoice is loaded by primary key, rather than using the
                    // grid row. GetValueOrDefault turns a null id into 0. This copy supplies the
                    // FacturaAcuenta flag used here and in both link-removal calls below.
                    BusinessObjects.ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                    fact.LoadByPrimaryKey(fe.IdFactura.GetValueOrDefault());
                    // The extra check applies only to on-account invoices; a null FacturaAcuenta
                    // is treated as false.
                    if (fact.FacturaAcuenta == true)
                    {
                        BusinessObjects.ErpAcuentasPresupuestoCollection ap = new BusinessObjects.ErpAcuentasPresupuestoCollection();
                        // Looks for on-account budget rows that reference this invoice and already
                        // have a delivery-note line assigned. Any such row means the advance has
                        // been used on a note.
                        ap.Query.Where(ap.Query.AcuentaFacturaFk.Equal(fact.IdFactura.GetValueOrDefault()) & ap.Query.AcuentaLineaAlbAsig.IsNotNull());

                        // Load returns true when at least one row matched. Only the first match,
                        // ap[0], is used to build the message.
                        if (ap.Query.Load())
                        {
                            BusinessObjects.ErpAlbaranClienteLineas ac = new ErpAlbaranClienteLineas();
                            // Follows the assigned line to its delivery-note header, so the
                            // message can name the document as series-number/year.
                            ac.LoadByPrimaryKey(ap[0].AcuentaLineaAlbAsig.GetValueOrDefault());
                            BusinessObjects.ErpAlbaranCliente ecal = new ErpAlbaranCliente();
                            ecal.LoadByPrimaryKey(ac.AlbCliLineaAlbaranFk.GetValueOrDefault());
                            MessageBox.Show("Imposible eliminar una Factura A Cuenta ya enlazada con un Albarán. Doc: " + ecal.AlbaranClienteSerie + "-" + ecal.AlbaranClienteNum.GetValueOrDefault() + "/" + ecal.AlbaranClienteEjercicio);
                            return;
                        }
                    }

                    // When Comprueba_Sin_Enlace returns true for the invoice's number, series and
                    // year, the short path runs. It has no period, receipt or delivery-note
                    // handling.
                    if (TiendaNegocio.FacturasCN.Comprueba_Sin_Enlace(
                        fe.NumeroFactura.GetValueOrDefault(), fe.SerieFactura, fe.EjercicioFactura.ToString()) == true)
                    {
                        // Direct payments are removed first, then the lot and advance-note links,
                        // all before the invoice row itself is deleted.
                        TiendaNegocio.FacturasCN.EliminarCobroDirecto(
                            fe.NumeroFactura.GetValueOrDefault(),
                            fe.SerieFactura,
                            fe.EjercicioFactura.ToString());

                        // Elimino los enlaces con lotes
                        TiendaNegocio.FacturasCN.Elimina_Enlace_Lotes_Lineas_Factura(fe);

                        // Elimino los enlaces con albaranes de adelanto
                        TiendaNegocio.FacturasCN.Elimina_Enlace_Albaran_Lineas_Factura(fe, fact.FacturaAcuenta.GetValueOrDefault());

                        // The invoice is marked deleted only after the helper calls above have
                        // received fe. The collection save then writes the change, and Fuerza_Foco
                        // is called on the grid.
                        fe.MarkAsDeleted();
                        erpFacturasEmitidasCollection1.Save();
                        FuncionesComponentes.Fuerza_Foco(gridView1);
                    }
                    else
                    {                        
                        // Delivery notes whose invoice key equals this invoice are loaded once,
                        // newest id first. Both receipt branches check them, and the cleanup after
                        // the invoice is deleted walks them again.
                        BusinessObjects.ErpAlbaranClienteCollection aclcoll = new ErpAlbaranClienteCollection();
                        aclcoll.Query.Where(aclcoll.Query.AlbaranClienteFacturaFk.Equal(fe.IdFactura.GetValueOrDefault()));
                        aclcoll.Query.OrderBy(aclcoll.Query.AlbaranClienteId.Descending);
                        aclcoll.Query.Load();

                        // Comprobar que la contabilidad no esté cerrada
                        int codEmple = TiendaComun.EmpresaData.Empresa;
                        // FechaFactura must have a value, because .Value throws on a null
                        // nullable. Month and year are passed as strings with no zero padding.
                        string mes = fe.FechaFactura.Value.Month.ToString();
                        string año = fe.FechaFactura.Value.Year.ToString();
                        TiendaComun.Enumerados.EstadoPeriodo estadoperiodo;
                        estadoperiodo =
                            TiendaNegocio.EstadoPeriodoCN.ObtenerEstadoPeriodo(codEmple,
                                                                    mes,
                                                                    año);
                        // Only an open period continues. Any other state returned by
                        // ObtenerEstadoPeriodo leads to the closed-period message in the outer
                        // else.
                        if (estadoperiodo == TiendaComun.Enumerados.EstadoPeriodo.Abierto)
                        {
                            // dsr is filled twice: first with paid receipts only, and, if that
                            // leaves it empty, with all of the invoice's receipts.
                            TiendaDatos.ReciboDS dsr = new ReciboDS();

                            TiendaNegocio.ReciboCN.CargarRecibosFacturaPagados(dsr, fe.NumeroFactura.Value, fe.SerieFactura, fe.EjercicioFactura.Value.ToString());
                            // Any paid receipt blocks deletion with the message in the matching
                            // else. Zero paid receipts lets the rest of the deletion run.
                            if (dsr.ERP_RECIBO.Count == 0)
                            {
                                // The table is empty at this point, so after this call it holds
                                // every receipt of the invoice. The loops below iterate and delete
                                // exactly these rows.
                                TiendaNegocio.ReciboCN.CargarRecibosFactura(dsr, fe.NumeroFactura.Value, fe.SerieFactura, fe.EjercicioFactura.Value.ToString());

                                // fdsr is shared by every pass of the receipt loop below and
                                // collects the invoice-receipt link rows for each receipt.
                                FacturaReciboDS fdsr = new FacturaReciboDS();
                                // With receipts present, remittance and delivery-note checks run
                                // and the receipts are removed. With none, the else branch runs
                                // only the delivery-note checks.
                                if (dsr.ERP_RECIBO.Count > 0)
                                {
                                    // The flag is set when any receipt has a positive remittance
                                    // id. The loop does not break, so every receipt is loaded
                                    // before the decision.
                                    bool bloqueado = false;
                                    foreach (ReciboDS.ERP_RECIBORow rr in dsr.ERP_RECIBO)
                                    {
                                        BusinessObjects.ErpRecibo rec = new ErpRecibo();
                                        // Each receipt is looked up by its id as a business
                                        // object, because the remittance id is read from that
                                        // object and not from the dataset row.
                                        rec.Query.Where(rec.Query.ReciboId.Equal(rr.recibo_id));
                                        if (rec.Query.Load())
                                        {
                                            if (rec.ReciboIdRemesa != null && rec.ReciboIdRemesa > 0)
                                            {
                                                bloqueado = true;
                                            }
                                        }
                                    }
                                    // A single remitted receipt is enough to abort, before
                                    // anything has been deleted.
                                    if (bloqueado)
                                    {
                                        MessageBox.Show("Imposible eliminar una Factura con recibos remesados, borre la remesa o realiza una factura rectificativa");
                                        return;
                                    }

                                    // obtenemos los pedidos asociados ligados al albaran de anticipo en el caso de que haya
                                    // para liberarlos de la facturacion
                                    if (aclcoll.Count > 0)
                                    {
                                        // For each linked delivery note, these checks abort before
                                        // any deletion. The invoice-deletion step further down has
                                        // not run yet.
                                        foreach (BusinessObjects.ErpAlbaranCliente ecli in aclcoll)
                                        {
                                            BusinessObjects.ErpPedidoCliente pecli = new ErpPedidoCliente();
                                            // Only delivery notes that some customer order names
                                            // as its advance note are checked; other notes skip
                                            // all three conditions.
                                            pecli.Query.Where(pecli.Query.PedidoclienteAlbAnticipo.Equal(ecli.AlbaranClienteId.GetValueOrDefault()));
                                            if (pecli.Query.Load())
                                            {
                                                // A false result from
                                                // DependientesCN.Eliminar_comisiones aborts. The
                                                // same call is made again for the note in the
                                                // cleanup stage after the invoice is deleted.
                                                if (!DependientesCN.Eliminar_comisiones(ecli.AlbaranClienteId.GetValueOrDefault()))
                                                {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas - (Dependientes). Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }

                                                // Same rule through DistribuidoresCN: a false result
                                                // aborts and names the note in the message.
                                                if (!DistribuidoresCN.Eliminar_comisiones(ecli.AlbaranClienteId.GetValueOrDefault()))
                                                {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas- (Terceros). Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }

                                                // Here the condition is reversed: a true result from
                                                // AlbaranArqueadoElimina means reconciled cash
                                                // movements exist, and that aborts.
                                                if (TiendaNegocio.MovimientoCajaCN.AlbaranArqueadoElimina(ecli.AlbaranClienteId.GetValueOrDefault()))
                                                {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen movimientos de cobros ya arqueados. Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                    // For each receipt, its invoice-receipt link rows are loaded
                                    // into fdsr, marked deleted and written back. Then the receipt
                                    // row itself is marked deleted.
                                    foreach (ReciboDS.ERP_RECIBORow r in dsr.ERP_RECIBO)
                                    {
                                        FacturaReciboCN.cargarFacturasRecibo(fdsr, r.recibo_id);
                                        if (fdsr.ERP_FACTURA_RECIBO.Count > 0)
                                        {
                                            foreach (FacturaReciboDS.ERP_FACTURA_RECIBORow fr in fdsr.ERP_FACTURA_RECIBO)
                                            {
                                                fr.Delete();
                                            }
                                            // Link rows are written per receipt. The receipt rows
                                            // are only marked here and are written together once
                                            // the loop ends.
                                            FacturaReciboCN.ActualizarDatos(fdsr);
                                        }

                                        r.Delete();
                                    }
                                    // Writes all receipt deletions in one call. CodCliente must
                                    // have a value, because .Value throws on null.
                                    ReciboCN.ActualizarDatos(dsr, fe.CodCliente.Value.ToString());
                                }
                                else
                                {
                                    // With no receipts, the same three delivery-note checks still
                                    // run before the invoice is touched.
                                    if (aclcoll.Count > 0)
                                    {
                                        foreach (BusinessObjects.ErpAlbaranCliente ecli in aclcoll)
                                        {
                                            BusinessObjects.ErpPedidoCliente pecli = new ErpPedidoCliente();
                                            pecli.Query.Where(pecli.Query.PedidoclienteAlbAnticipo.Equal(ecli.AlbaranClienteId.GetValueOrDefault()));
                                            if (pecli.Query.Load())
                                            {
                                                if (!DependientesCN.Eliminar_comisiones(ecli.AlbaranClienteId.GetValueOrDefault()))
                                                {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas - (Dependientes). Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }

                                                if (!DistribuidoresCN.Eliminar_comisiones(ecli.AlbaranClienteId.GetValueOrDefault()))
                                                {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas- (Terceros). Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }

                                                if (TiendaNegocio.MovimientoCajaCN.AlbaranArqueadoElimina(ecli.AlbaranClienteId.GetValueOrDefault()))
                                                {
                                                    MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen movimientos de cobros ya arqueados. Pruebe a Realizar la Devolución de la Factura");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }

                                // The invoice deletion proper, keyed by number, series and year.
                                // It runs after every check has passed and after receipts are
                                // gone.
                                TiendaNegocio.FacturasCN.EliminarFacturaCliente(
                                    fe.NumeroFactura.Value,
                                    fe.SerieFactura,
                                    fe.EjercicioFactura.Value.ToString());

                                // Elimino los enlaces con lotes
                                TiendaNegocio.FacturasCN.Elimina_Enlace_Lotes_Lineas_Factura(fe);

                                // Elimino los enlaces con albaranes de adelanto
                                TiendaNegocio.FacturasCN.Elimina_Enlace_Albaran_Lineas_Factura(fe, fact.FacturaAcuenta.GetValueOrDefault());

                                // The header log entry uses -1 as parent. The id it returns is
                                // passed to every line entry so that the lines are grouped under
                                // this header.
                                int iLogCab = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabfacturascli", "Elimina", fe, -1);
                                // Every line reached through the invoice's line collection is
                                // logged before the invoice is marked deleted.
                                foreach (ErpFacturasEmitidasLineas flin in fe.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk)
                                {
                                    galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("linfacturascli", "", flin, iLogCab);
                                }

                                // The number counter is restored from fe before fe is marked
                                // deleted and saved.
                                TiendaNegocio.FacturasCN.RestableceContador(fe);
                                // From here on the invoice deletion is saved. Any return inside
                                // the loop below only stops the cleanup of the remaining delivery
                                // notes.
                                fe.MarkAsDeleted();
                                erpFacturasEmitidasCollection1.Save();
                                FuncionesComponentes.Fuerza_Foco(gridView1);
                                // Post-deletion cleanup runs once per linked delivery note, in the
                                // newest-first order of the earlier query.
                                if (aclcoll.Count > 0)
                                {
                                    foreach (BusinessObjects.ErpAlbaranCliente ecli in aclcoll)
                                    {
                                        // adsr2 starts empty and is used only as an argument to
                                        // ObtenerMovimientosAlbaran further down.
                                        TiendaDatos.AlbaranClienteDS adsr2 = new AlbaranClienteDS();

                                        BusinessObjects.ErpPedidoCliente pecli = new ErpPedidoCliente();
                                        pecli.Query.Where(pecli.Query.PedidoclienteAlbAnticipo.Equal(ecli.AlbaranClienteId.GetValueOrDefault()));
                                        // Only notes used as an order's advance note are unwound
                                        // and deleted. Other linked notes are left as they are.
                                        if (pecli.Query.Load())
                                        {
                                            // The three commission and reconciliation checks are
                                            // repeated here. A failure returns with the invoice
                                            // already deleted and this note and any later ones
                                            // untouched.
                                            if (!DependientesCN.Eliminar_comisiones(ecli.AlbaranClienteId.GetValueOrDefault()))
                                            {
                                                MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas - (Dependientes)");
                                                return;
                                            }

                                            if (!DistribuidoresCN.Eliminar_comisiones(ecli.AlbaranClienteId.GetValueOrDefault()))
                                            {
                                                MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen comisiones ya liquidadas- (Terceros)");
                                                return;
                                            }

                                            if (TiendaNegocio.MovimientoCajaCN.AlbaranArqueadoElimina(ecli.AlbaranClienteId.GetValueOrDefault()))
                                            {
                                                MessageBox.Show("Imposible eliminar el albarán: " + ecli.AlbaranClienteSerie + " - " + ecli.AlbaranClienteNum.GetValueOrDefault() + " / " + ecli.AlbaranClienteEjercicio + ", Existen movimientos de cobros ya arqueados");
                                                return;
                                            }

                                            // vec is created here and filled only when the service
                                            // due-date lookup runs further down.
                                            BusinessObjects.ErpVencimientosServicios vec = new ErpVencimientosServicios();
                                            TiendaDatos.AlbaranClienteDS adsr = new AlbaranClienteDS();
                                            // The note is loaded by id. If no row comes back, the
                                            // whole unwind for that note is skipped.
                                            TiendaNegocio.AlbaranClienteCN.CargarAlbaran(adsr, ecli.AlbaranClienteId.GetValueOrDefault());

                                            if (adsr.ERP_ALBARAN_CLIENTE.Count > 0)
                                            {
                                                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r = adsr.ERP_ALBARAN_CLIENTE[0];
                                                // The note's amount to collect is passed negated to
                                                // ActualizarPendienteCliente; a total of 150 is
                                                // passed as -150.
                                                TiendaNegocio.ClienteCN.ActualizarPendienteCliente(r.albaranCliente_CodCliente, -1 * r.albaranCliente_totalCobrar);

                                                BusinessObjects.ErpMovimientoCajaCollection mccoll = new ErpMovimientoCajaCollection();
                                                // First pass selects type-2 cash movements with a
                                                // customer and a budget reference whose document is
                                                // "series\number\year". For series A, number 15 and
                                                // year Y that is "A\15\Y".
                                                mccoll.Query.Where(mccoll.Query.MovCajaTipoDoc.Equal(2) &
                                            (mccoll.Query.MovCajaCodCliente.IsNotNull()) &
                                            (mccoll.Query.MovCajaDocPresu.IsNotNull()) &
                                            (mccoll.Query.MovCajaDoc.Equal(r.albaranCliente_Serie + @"\" + Convert.ToString(r.albaranCliente_Num) + @"\" + r.albaranCliente_Ejercicio)));

                                                if (mccoll.Query.Load())
                                                {
                                                    foreach (BusinessObjects.ErpMovimientoCaja em in mccoll)
                                                    {
                                                        // A movement with a non-blank budget reference gets
                                                        // type 1 and takes that reference as its document.
                                                        if (em.MovCajaDocPresu != null && em.MovCajaDocPresu.Trim() != "")
                                                        {
                                                            em.MovCajaTipoDoc = 1;
                                                            em.MovCajaDoc = em.MovCajaDocPresu;
                                                            // Its customer comes from the order when an order id
                                                            // is set. Otherwise it comes from the budget named
                                                            // in the reference.
                                                            if (em.MovCajaIdPed != null)
                                                            {
                                                                BusinessObjects.ErpPedidoCliente pce = new ErpPedidoCliente();
                                                                if (pce.LoadByPrimaryKey(em.MovCajaIdPed.GetValueOrDefault()))
                                                                {
                                                                    em.MovCajaCodCliente = pce.PedidoClienteCodCliente;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Splitting "P\7\Y" on the backslash gives series P,
                                                                // number 7 and year Y. References with fewer than
                                                                // three parts throw IndexOutOfRangeException.
                                                                string[] docs = em.MovCajaDocPresu.Split('\\');
                                                                BusinessObjects.ErpPresupuesto espinsert = new ErpPresupuesto();
                                                                espinsert.Query.Where(espinsert.Query.PresupuestoSerie.Equal(docs[0])
                                                                    & espinsert.Query.PresupuestoNum.Equal(docs[1])
                                                                    & espinsert.Query.PresupuestoEjercicio.Equal(docs[2]));
                                                                if (espinsert.Query.Load())
                                                                {
                                                                    em.MovCajaCodCliente = espinsert.PresupuestoCodCliente;
                                                                }
                                                            }
                                                            // Rows linking this movement to delivery notes are
                                                            // deleted, so the converted movement no longer
                                                            // points at the note.
                                                            BusinessObjects.ErpAlbClienteMovCajaCollection acmccoll = new ErpAlbClienteMovCajaCollection();
                                                            acmccoll.Query.Where(acmccoll.Query.AlbCliCajaMovimientoFk.Equal(em.MovCajaId.GetValueOrDefault()));
                                                            if (acmccoll.Query.Load())
                                                            {
                                                                acmccoll.MarkAllAsDeleted();
                                                                acmccoll.Save();
                                                            }
                                                        }
                                                    }
                                                    // Saving here matters for the next query: movements
                                                    // just changed to type 1 with a new document no
                                                    // longer match it.
                                                    mccoll.Save();
                                                }

                                                BusinessObjects.ErpMovimientoCajaCollection mccoll2 = new BusinessObjects.ErpMovimientoCajaCollection();
                                                // Second pass: type-2 movements with a customer that
                                                // still name the note, with no condition on the
                                                // budget reference.
                                                mccoll2.Query.Where(mccoll2.Query.MovCajaTipoDoc.Equal(2) &
                                            (mccoll2.Query.MovCajaCodCliente.IsNotNull()) &
                                            (mccoll2.Query.MovCajaDoc.Equal(r.albaranCliente_Serie + @"\" + Convert.ToString(r.albaranCliente_Num) + @"\" + r.albaranCliente_Ejercicio)));
                                                if (mccoll2.Query.Load())
                                                {
                                                    foreach (ErpMovimientoCaja em in mccoll2)
                                                    {
                                                        // Only movements with no budget reference and with
                                                        // an order id are changed: the document is blanked,
                                                        // the customer taken from the order, and the
                                                        // note-movement links deleted. Others are left for
                                                        // the third pass.
                                                        if (em.MovCajaDocPresu == null || em.MovCajaDocPresu.Trim() == "")
                                                        {
                                                            if (em.MovCajaIdPed != null)
                                                            {
                                                                em.MovCajaDoc = "";
                                                                BusinessObjects.ErpPedidoCliente pce = new ErpPedidoCliente();
                                                                if (pce.LoadByPrimaryKey(em.MovCajaIdPed.GetValueOrDefault()))
                                                                {
                                                                    em.MovCajaCodCliente = pce.PedidoClienteCodCliente;
                                                                }
                                                                BusinessObjects.ErpAlbClienteMovCajaCollection acmccoll = new ErpAlbClienteMovCajaCollection();
                                                                acmccoll.Query.Where(acmccoll.Query.AlbCliCajaMovimientoFk.Equal(em.MovCajaId.GetValueOrDefault()));
                                                                if (acmccoll.Query.Load())
                                                                {
                                                                    acmccoll.MarkAllAsDeleted();
                                                                    acmccoll.Save();
                                                                }
                                                            }
                                                        }
                                                    }
                                                    mccoll2.Save();
                                                }

                                                // The flag becomes true only when at least one
                                                // movement of a type other than 3 is deleted below.
                                                // It decides whether the note's deletion is logged.
                                                bool elimina_comision = false;

                                                // si tiene movimientos de caja los eliminamos
                                                if (TiendaNegocio.MovimientoCajaCN.AlbaranTieneMovimientos((int)r.albaranCliente_Id) == true)
                                                {
                                                    // The note's movements are fetched into dsmc, with
                                                    // adsr2 passed along. The rows are then filtered
                                                    // before ActualizarDatos writes them.
                                                    TiendaDatos.MovCajaDS dsmc = new TiendaDatos.MovCajaDS();
                                                    TiendaNegocio.MovimientoCajaCN.ObtenerMovimientosAlbaran(
                                                        adsr2,
                                                        dsmc,
                                                        (int)r.albaranCliente_Id);
                                                    foreach (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow row in dsmc.ERP_MOVIMIENTO_CAJA)
                                                    {
                                                        // Type 3 movements are kept; every other type is
                                                        // marked deleted and sets the logging flag.
                                                        if (row.movCaja_TipoDoc != 3)
                                                        {
                                                            row.Delete();
                                                            elimina_comision = true;
                                                        }
                                                    }
                                                    TiendaNegocio.MovimientoCajaCN.ActualizarDatos(dsmc);
                                                }

                                                // Job-file balances use a different key format,
                                                // "series-number/year", such as "A-15/Y", unlike the
                                                // backslash form used for cash movements.
                                                BusinessObjects.ErpExpedientesSaldosCollection edscoll = new ErpExpedientesSaldosCollection();
                                                edscoll.Query.Where(edscoll.Query.FacturaV.Equal(r.albaranCliente_Serie
                                                                                                + "-"
                                                                                                + r.albaranCliente_Num
                                                                                                + "/"
                                                                                                + r.albaranCliente_Ejercicio));

                                                if (edscoll.Query.Load())
                                                {
                                                    foreach (ErpExpedientesSaldos eds in edscoll)
                                                    {
                                                        // Each matching balance loses its sales invoice
                                                        // reference. Its parent job file is flagged as not
                                                        // invoiced and saved at once, while the balances are
                                                        // saved together after the loop.
                                                        eds.FacturaV = "";
                                                        BusinessObjects.ErpExpedientes eop = new ErpExpedientes();
                                                        if (eop.LoadByPrimaryKey(eds.IdExpFk.GetValueOrDefault()))
                                                        {
                                                            eop.FacturadoVentas = false;
                                                            eop.Save();
                                                        }
                                                    }
                                                    edscoll.Save();
                                                }

                                                // mccoll is reused after QueryReset. This third pass
                                                // blanks the document on any type-2 movement with a
                                                // customer that still names the note after the two
                                                // earlier passes.
                                                mccoll.QueryReset();
                                                mccoll.Query.Where(mccoll.Query.MovCajaTipoDoc.Equal(2) &
                                            (mccoll.Query.MovCajaCodCliente.IsNotNull()) &
                                            (mccoll.Query.MovCajaDoc.Equal(r.albaranCliente_Serie + @"\" + Convert.ToString(r.albaranCliente_Num) + @"\" + r.albaranCliente_Ejercicio)));
                                                if (mccoll.Query.Load())
                                                {
                                                    foreach (ErpMovimientoCaja em in mccoll)
                                                    {
                                                        em.MovCajaDoc = "";
                                                    }
                                                    mccoll.Save();
                                                }

                                                // The service due-date record tied to the note is
                                                // unlinked: note key and note line cleared, invoiced
                                                // flag set to false.
                                                vec.QueryReset();
                                                vec.Query.Where(vec.Query.AlbaranFk.Equal(r.albaranCliente_Id));

                                                if (vec.Query.Load())
                                                {
                                                    vec.AlbaranFk = null;
                                                    vec.Facturado = false;
                                                    vec.LineaAlb = null;
                                                    vec.Save();
                                                }

                                                // The note is loaded as a business object so that
                                                // the log entries and the counter restore below have
                                                // a full record to work from.
                                                BusinessObjects.ErpAlbaranCliente aclient = new ErpAlbaranCliente();
                                                aclient.LoadByPrimaryKey(r.albaranCliente_Id);

                                                // Cojo los valores para poder reconstituir los avances de cargos de obra:
                                                TiendaNegocio.CargoObraCN.Deshacer_Enlace_Albaran(r.albaranCliente_Id);
                                                // Certifications, on-account amounts and product
                                                // breakdowns are unwound by note id after the
                                                // job-charge link, before the lot links are removed.
                                                TiendaNegocio.PresupuestoCN.Deshacer_Certificaciones(r.albaranCliente_Id);
                                                TiendaNegocio.PresupuestoCN.Deshacer_Acuentas(r.albaranCliente_Id);
                                                TiendaNegocio.ProductoCN.Deshacer_desglose_albaran(r.albaranCliente_Id);

                                                // Eliminar de lotes los enlaces con el albarán
                                                TiendaNegocio.Lotes.Elimina_Lotes_albaran_cliente(r.albaranCliente_Id);
                                                TiendaNegocio.Lotes.Elimina_Lotes_albaran_cliente(r.albaranCliente_Id);

                                                // The deletion log for the note header and its lines
                                                // is written only when cash movements were deleted
                                                // above.
                                                if (elimina_comision == true)
                                                {
                                                    int ilog = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log(
                                                        "cabalbaranescli", "Elimina", aclient, -1);

                                                    foreach (ErpAlbaranClienteLineas sl in aclient.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                                                    {
                                                        galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log(
                                                            "linalbaranescli", "", sl, ilog);
                                                    }
                                                }

                                                // Función de restauración del contador cuando se borra un albarán por estar los movimientos en caja
                                                TiendaNegocio.AlbaranClienteCN.RestableceContador(aclient);
                                                // The counter is restored from aclient first. Then
                                                // the dataset row is marked deleted and written with
                                                // the current salesperson.
                                                r.Delete();
                                                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(adsr, mainSGI.DependActual);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached when any receipt of the invoice is already paid; nothing
                                // has been changed at this point.
                                MessageBox.Show("La factura no puede eliminarse ya que tiene recibos pagados", "Atención");
                            }
                        }
                        else
                        {
                            // Reached for any period state other than open; nothing has been
                            // changed.
                            mbox.msgbox("La factura no puede eliminarse ya que pertenece a un periodo cerrado", false);
                        }
                    }
                }
                else
                {
                    // No or Cancel in the confirmation dialog leaves everything unchanged.
                    return;
                }
            }
        }
    }
}
