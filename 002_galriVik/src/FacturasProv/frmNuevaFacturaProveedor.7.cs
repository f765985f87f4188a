/*
 * Links the supplier invoice being edited to an earlier invoice of opposite sign from the same
 * supplier, undoes that link, and opens the linked invoice. Linking saves the record without due
 * dates and checks it. It then deletes the record's due dates, lets the user pick the target
 * invoice, checks sign and pending amount, stores the link and calls
 * ReciboCN.Saldar_Rectificativa. After that it rebuilds the target's unpaid due dates. Undoing
 * clears the link, then returns each cash movement tagged with this record to the invoice named in
 * its document text and deletes the movement. When it does not stop early, each action ends by
 * reloading the record through recarga_factura.
 */
#region

using System;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;
using ControlFormulario;
using System.Collections.Generic;
using galriVik;
using galriVik.FacturasProv.Vencimientos;

#endregion

namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : FormBase
    {
        // Rectificación de Factura
        private void btnrectifica_Click(object sender, EventArgs e)
        {
            // Validate runs control validation, and the handler stops if any bound control rejects
            // its value.
            if (!this.Validate()) return;

            // EndEdit pushes pending control edits into the current entity, so the checks below
            // read what the user typed.
            bindingSource1.EndEdit();
            if (mbox.msgbox("¿ Deseas Rectificar una Factura Anterior ? ", "Atención", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question, false) == DialogResult.No)
            {
                return;
            }

            // The current bound record is the one that will offset the invoice chosen later.
            ErpFacturasProveedor abono = (ErpFacturasProveedor)bindingSource1.Current;

            // A blank or null Concepto skips everything and ends at the "Rellene campo Factura"
            // message.
            if ((abono.Concepto != null) && (abono.Concepto.Trim() != ""))
            {
                // The save happens before the link and payment checks, so the user's edits stay
                // stored even when a later check rejects the operation.
                if (guardar_todo_SIN_VENCIMIENTOS())
                {
                    // GetValueOrDefault turns null into 0, so a null link and a link of 0 both
                    // count as not linked.
                    if (abono.FacturaRectificaA.GetValueOrDefault() != 0)
                    {
                        mbox.msgbox("La Factura ya tiene una rectificación anterior", false);
                        return;
                    }

                    //  Verifico que no tiene Amortizaciones
                    if (abono.Pagado.GetValueOrDefault() != 0)
                    {
                        mbox.msgbox("La Factura Tiene Apuntes de Pago Anteriores, Imposible Realizar la Operación", false);
                        return;
                    }


                    //  ANTES DE CONTINUAR. Elimino cualquier vencimiento asociado
                    // Elimino vencimientos
                    VencimientoRecibidasCollection VENCIMIENTOS = new VencimientoRecibidasCollection();
                    // Due dates are matched on register number, series (Centro) and fiscal year as
                    // text. Registro.Value needs Registro to be set, or it throws.
                    VENCIMIENTOS.Query.Where(VENCIMIENTOS.Query.FacturaRegistro == abono.Registro.Value & VENCIMIENTOS.Query.FacturaSerie == abono.Centro & VENCIMIENTOS.Query.FacturaEjercicio == abono.Ejercicio.ToString());
                    // Load returns false when no rows match, and then nothing is deleted or saved.
                    if (VENCIMIENTOS.Query.Load())
                    {
                        // Every due date of this record is deleted, paid or not. For the target
                        // invoice further down, only unpaid ones are removed.
                        VENCIMIENTOS.MarkAllAsDeleted();
                        VENCIMIENTOS.Save();
                    }


                    //  Selecciono la factura a rectificar
                    FrmSeleccionaFacturaProv oFactura;
                    // The supplier code is stored as text and parsed as an integer for the picker.
                    // A non-numeric value makes int.Parse throw.
                    if (abono.Proveedor != null)
                        oFactura = new FrmSeleccionaFacturaProv(int.Parse(abono.Proveedor.Trim()));
                    else
                    {
                        mbox.msgbox("Proveedor Invalido", false);
                        return;
                    }


                    //  Descarto la propia factura
                    oFactura.descarte = abono.IdFactura.GetValueOrDefault();

                    // The dialog is modal. Its seleccionado field is still read after Dispose,
                    // since it is a plain field on the form object.
                    oFactura.ShowDialog();
                    oFactura.Dispose();

                    // A value of -1 means nothing was picked. Then the code goes straight to
                    // recarga_factura, which still runs here. The sign and amount rejections below
                    // return before reaching it.
                    if (oFactura.seleccionado != -1)
                    {
                        ErpFacturasProveedor factura = new ErpFacturasProveedor();
                        // If no invoice has the selected key, nothing is linked and only the
                        // reload happens.
                        if (factura.LoadByPrimaryKey(oFactura.seleccionado))
                        {
                            //  Verifico que las facturas sean de signo contrario
                            if ((factura.TotalCobrar.GetValueOrDefault() >= 0 && abono.TotalCobrar.GetValueOrDefault() >= 0) || (factura.TotalCobrar.GetValueOrDefault() <= 0 && abono.TotalCobrar.GetValueOrDefault() <= 0))
                            {
                                // The check rejects when both totals are ≥0 or both are ≤0, so a
                                // zero total on either side always ends here. For example, 100
                                // against -40 passes, but 100 against 0 does not.
                                mbox.msgbox("Las Facturas Coinciden en Signo, Imposible Aplicar la Rectificación Automática", false);
                                return;
                            }

                            // Pending is total minus paid, and its absolute value lets magnitudes
                            // be compared whatever the sign. For example, a total of -500 with
                            // -200 paid gives -300, so pending is 300. A record totalling 350 is
                            // then rejected, and one totalling 250 is accepted.
                            decimal RawOriginalPendiente = factura.TotalCobrar.GetValueOrDefault() - factura.Pagado.GetValueOrDefault();
                            decimal OriginalPendiente = Math.Abs(RawOriginalPendiente);

                            //  Verificar que no supere al Pendiente
                            if (Math.Abs(abono.TotalCobrar.GetValueOrDefault()) > OriginalPendiente)
                            {
                                mbox.msgbox("El Importe de la Rectificativa Supera al Pendiente de Pago de la Factura Seleccionada para su Rectificación", false);
                                return;
                            }

                            // Todo Correcto
                            abono.FacturaRectificaA = oFactura.seleccionado;
                            // Saving the collection that holds the bound record stores the link
                            // before Saldar_Rectificativa runs. That call receives only the
                            // record's id.
                            erpFacturasProveedorCollection1.Save();

                            //  REALIZO LA APLICACIÓN DE PAGOS ASOCIADOS AL ABONO
                            ReciboCN.Saldar_Rectificativa(abono.IdFactura.GetValueOrDefault());

                            /////////////////////
                            //  Si la factura Original no tenia vencimientos debo añadir los suyos
                            /////////////////////
                            if (factura.FacturaRectificaA == null)
                            {
                                //  Si debe de tener vencimientos
                                if (AlbaranClienteCN.Debe_Generar_Vencimientos(factura.FPago.ToString(), "-1"))
                                {
                                    //Elimino vencimientos
                                    VencimientoRecibidasCollection vecCancel = new VencimientoRecibidasCollection();
                                    // This part runs only when the chosen invoice has no link of
                                    // its own and Debe_Generar_Vencimientos accepts its FPago with
                                    // "-1". Its existing due dates are matched by register, series
                                    // and year.
                                    vecCancel.Query.Where(
                                        vecCancel.Query.FacturaRegistro == factura.Registro.Value &
                                        vecCancel.Query.FacturaSerie == factura.Centro &
                                        vecCancel.Query.FacturaEjercicio == factura.Ejercicio.ToString());
                                    if (vecCancel.Query.Load())
                                    {
                                        foreach (VencimientoRecibidas ven in vecCancel)
                                        {
                                            // Only unpaid due dates are removed, and a null
                                            // Cobrado counts as unpaid. Paid ones are kept.
                                            if (!ven.Cobrado.GetValueOrDefault())
                                                ven.MarkAsDeleted();
                                        }
                                        vecCancel.Save();
                                    }

                                    // Pending is read from the factura entity loaded before the
                                    // link was saved.
                                    decimal Pendiente = factura.TotalCobrar.GetValueOrDefault() - factura.Pagado.GetValueOrDefault();

                                    // With zero pending, no due-date editor opens.
                                    if (Pendiente != 0)
                                    {

                                        // Both branches open the same editor with the same
                                        // arguments. They differ only in the sign rule: pending
                                        // and total must share a sign. For example, a total of 100
                                        // with 30 paid gives 70 and opens the editor. A total of
                                        // 100 with 120 paid gives -20 and opens nothing.
                                        if (Pendiente > 0 && factura.TotalCobrar.GetValueOrDefault() > 0)
                                        {
                                            //  El Importe es positivo
                                            frmVencimientosRecibidas VENCIMIENTOS_VENTA = new frmVencimientosRecibidas(factura.Registro.Value, factura.Centro, factura.Ejercicio.ToString(),false);
                                            // The editor is modal, so the reload below waits until
                                            // it closes.
                                            VENCIMIENTOS_VENTA.ShowDialog();
                                            VENCIMIENTOS_VENTA.Dispose();

                                        }
                                        else if (Pendiente < 0 && factura.TotalCobrar.GetValueOrDefault() < 0)
                                        {
                                            //  El Importe es detraído
                                            frmVencimientosRecibidas VENCIMIENTOS_COMPRA = new frmVencimientosRecibidas(factura.Registro.Value, factura.Centro, factura.Ejercicio.ToString(), false);
                                            VENCIMIENTOS_COMPRA.ShowDialog();
                                            VENCIMIENTOS_COMPRA.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                    }


                    //  Recargo la Factura
                    recarga_factura(abono.IdFactura.GetValueOrDefault());
                }
            }
            else
                MessageBox.Show("Rellene campo Factura");

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Undoes a link made by btnrectifica_Click by restoring the cash movements tagged with
        /// this record's id.
        /// </summary>
        private void btnquitarectifica_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            bindingSource1.EndEdit();
            ErpFacturasProveedor abono = (ErpFacturasProveedor)bindingSource1.Current;

            // Only a record with a link can be undone. Otherwise the handler shows the "No Existe
            // Asignación" message.
            if (abono.FacturaRectificaA != null)
            {
                if (mbox.msgbox("¿ Deseas Cancelar la Rectificación ?. Si continua se restableceran los movimientos de pago generados por la rectificación ", "Atención", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question, true) == DialogResult.No)
                {
                    return;
                }

                if ((abono.Concepto != null) && (abono.Concepto.Trim() != ""))
                {
                    // The record is saved first, then its link is cleared and saved again.
                    if (guardar_todo_SIN_VENCIMIENTOS())
                    {
                        //  Guardo los cambios
                        abono.FacturaRectificaA = null;
                        // The link is stored as cleared before any movement is restored. If
                        // restoring fails partway, the record is already unlinked.
                        erpFacturasProveedorCollection1.Save();


                        //  PROCESO DE RECOVERY DE MOVIMIENTOS DE PAGO
                        ErpMovimientoCajaCollection movimientos = new ErpMovimientoCajaCollection();
                        // Movements are found by MovcajaRectificaProv equal to this record's id.
                        // If none load, only the reload runs.
                        movimientos.Query.Where(movimientos.Query.MovcajaRectificaProv == abono.IdFactura.GetValueOrDefault());
                        if (movimientos.Query.Load())
                        {
                            foreach (ErpMovimientoCaja eliminar in movimientos)
                            {

                                // MovCajaDoc is split on backslashes into series, register and
                                // year, in that order. Fewer than three parts, or a non-numeric
                                // register, makes the lookup below throw.
                                string[] doc = eliminar.MovCajaDoc.Split(new char[] { '\\' });

                                ErpFacturasProveedor original = new ErpFacturasProveedor();
                                // Top 1 keeps only the first invoice matching series, register and
                                // year.
                                original.Query.es.Top = 1;
                                original.Query.Where(original.Query.Centro == doc[0] & original.Query.Registro == int.Parse(doc[1]) & original.Query.Ejercicio == doc[2]);
                                if (original.Query.Load())
                                {
                                    // The movement's amount is added to Pagado, for example 60
                                    // plus 40 gives 100. Under lifted nullable addition, a null
                                    // Pagado stays null.
                                    original.Pagado = original.Pagado + eliminar.MovCajaCantidad.GetValueOrDefault();
                                    original.Save();

                                    //  Si el pago es diferente de la propia rectificación
                                    if (abono.IdFactura != original.IdFactura.GetValueOrDefault() && original.FacturaRectificaA == null && AlbaranClienteCN.Debe_Generar_Vencimientos(original.FPago.ToString(), "-1"))
                                    {

                                        //  Elimino los vencimientos Actuales
                                        //Elimino vencimientos
                                        VencimientoRecibidasCollection vecCancel = new VencimientoRecibidasCollection();
                                        // Due dates are rebuilt only for an invoice other than
                                        // this record that has no link of its own and whose
                                        // payment method needs due dates. Paid due dates are kept.
                                        vecCancel.Query.Where(
                                            vecCancel.Query.FacturaRegistro == original.Registro.Value & vecCancel.Query.FacturaSerie == original.Centro & vecCancel.Query.FacturaEjercicio == original.Ejercicio.ToString());
                                        if (vecCancel.Query.Load())
                                        {
                                            foreach (VencimientoRecibidas ven in vecCancel)
                                            {
                                                if (!ven.Cobrado.GetValueOrDefault())
                                                    ven.MarkAsDeleted();
                                            }
                                            vecCancel.Save();
                                        }


                                        // Pending uses Pagado after the movement's amount has been
                                        // added. The editor opens only when pending and total
                                        // share a nonzero sign, as in the linking flow.
                                        decimal Pendiente = original.TotalCobrar.GetValueOrDefault() - original.Pagado.GetValueOrDefault();
                                        if (Pendiente != 0)
                                        {

                                            if (Pendiente > 0 && original.TotalCobrar.GetValueOrDefault() > 0)
                                            {
                                                //  El Importe es positivo
                                                frmVencimientosRecibidas VENCIMIENTOS_VENTA = new frmVencimientosRecibidas(original.Registro.Value, original.Centro, original.Ejercicio.ToString(), false);
                                                VENCIMIENTOS_VENTA.ShowDialog();
                                                VENCIMIENTOS_VENTA.Dispose();

                                            }
                                            else if (Pendiente < 0 && original.TotalCobrar.GetValueOrDefault() < 0)
                                            {

                                                //  El Importe es detraído
                                                frmVencimientosRecibidas VENCIMIENTOS_COMPRA = new frmVencimientosRecibidas(original.Registro.Value, original.Centro, original.Ejercicio.ToString(), false);
                                                VENCIMIENTOS_COMPRA.ShowDialog();
                                                VENCIMIENTOS_COMPRA.Dispose();

                                            }

                                        }

                                    }
                                }

                                //  Elimino el Movimiento
                                eliminar.MarkAsDeleted();

                            }

                            // Each movement is marked deleted even when its invoice was not found.
                            // All deletions are saved together after the loop.
                            movimientos.Save();

                        }
                        //  FIN PROCESO DE RECOVERY


                        //  Recargo la Factura
                        recarga_factura(abono.IdFactura.GetValueOrDefault());
                    }
                }
            }
            else
                mbox.msgbox("No Existe Asignación. Observe si esta factura se trata de una rectificativa, Consulte a su administrador si es necesario.", false);

        }

        private void linkLabelrectifica_LinkClicked(object sender,
                                                    LinkLabelLinkClickedEventArgs e)
        {
            // This handler has no EndEdit, so it reads FacturaRectificaA as currently bound.
            if (!this.Validate()) return;

            ErpFacturasProveedor abono = (ErpFacturasProveedor)bindingSource1.Current;
            if (abono.FacturaRectificaA != null)
            {
                ErpFacturasProveedor abonar = new ErpFacturasProveedor();
                // The linked invoice is loaded by key and shown modally in a new instance of this
                // same form, built from its series, register and year. Ejercicio.Value needs a
                // year to be set.
                if (abonar.LoadByPrimaryKey(abono.FacturaRectificaA.GetValueOrDefault()))
                {
                    frmNuevaFacturaProveedor frm = new frmNuevaFacturaProveedor(abonar.Centro, abonar.Registro.Value, abonar.Ejercicio.Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        private void edtcomentario_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
