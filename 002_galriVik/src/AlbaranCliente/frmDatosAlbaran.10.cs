/*
 * Collects payment on an invoice generated from a delivery note, and maps the delivery-note form's
 * keyboard shortcuts to its actions. cobra_factura reloads the invoice by key after each modal
 * step that can change what has been paid. The payment can go through an on-account assignment
 * dialog or through a till movement that needs a valid TPV configuration and a cashier with a
 * password. When a re-read shows the invoice settled, it offers to finalize the linked
 * ErpPresupuesto records that are still open. It shares the Tecla flag with frmDatosAlbaran_KeyUp,
 * which uses it to swallow one key release.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using TiendaComun;
using galriVik.Genericas;
using galriVik.TPV;
using Ionic.Zip;
using KeyData = TiendaComun.KeyData;


namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {
        /// <summary>
        /// Takes the ErpFacturasEmitidas primary key and returns without prompting when the invoice
        /// is already settled or when FacturasCN reports unpaid receipts or maturities for its
        /// serie, number and ejercicio. Settled means the absolute value of Cobrado equals the
        /// absolute value of TotalCobrar. For example, Cobrado -50 and TotalCobrar 50 count as
        /// settled, while Cobrado 20 and TotalCobrar 100 go on to the payment prompt. Each payment
        /// route ends by re-reading the invoice, because the dialogs it opens write the payment
        /// themselves.
        /// </summary>
        private void cobra_factura(int id)
        {
            ErpFacturasEmitidas ff = new ErpFacturasEmitidas();
            ff.LoadByPrimaryKey(id);
            // Null amounts and keys are read as 0 through GetValueOrDefault. An invoice with both
            // amounts null therefore counts as settled and skips every prompt.
            if (Math.Abs(ff.Cobrado.GetValueOrDefault()) != Math.Abs(ff.TotalCobrar.GetValueOrDefault()) && !TiendaNegocio.FacturasCN.comprueba_recibos_impagados(ff.SerieFactura, ff.NumeroFactura.GetValueOrDefault(), ff.EjercicioFactura.GetValueOrDefault()) && !TiendaNegocio.FacturasCN.comprueba_vencimientos_impagados(ff.SerieFactura, ff.NumeroFactura.GetValueOrDefault(), ff.EjercicioFactura.GetValueOrDefault()))
            {
                if (mbox.msgbox("¿ Desea realizar el cobro de la Factura Generada ?", "Cobro Factura", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    ErpMovimientoCajaCollection mc = new ErpMovimientoCajaCollection();

                    if (ff.TotalCobrar.GetValueOrDefault() > 0)
                    {
                        // The customer code is passed as a string. A true result means the
                        // customer has on-account collections that could be applied to this
                        // invoice.
                        bool hayAcuentaDisponible = mc.CustomObtenerCobrosACuenta(ff.CodCliente.GetValueOrDefault().ToString());

                        if (hayAcuentaDisponible)
                        {
                            // The assignment dialog writes to the database itself. The invoice is
                            // reloaded into ff1 afterwards so that the settled check sees what the
                            // dialog saved, not the stale ff.
                            Facturas.FrmAsignacionAcuentaFactura frmAsigACuenta = new Facturas.FrmAsignacionAcuentaFactura(ff.IdFactura.GetValueOrDefault());
                            frmAsigACuenta.ShowDialog();
                            frmAsigACuenta.Dispose();

                            ErpFacturasEmitidas ff1 = new ErpFacturasEmitidas();
                            ff1.LoadByPrimaryKey(ff.IdFactura.GetValueOrDefault());

                            // Still not settled: answering No stops here, and answering Yes falls
                            // through to the till movement path below with ff unchanged.
                            if (Math.Abs(ff1.Cobrado.GetValueOrDefault()) != Math.Abs(ff1.TotalCobrar.GetValueOrDefault()))
                            {
                                if (mbox.msgbox("El Documento no está saldado. ¿Desea realizar el cobro?", "Cobro Factura", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                mc = new ErpMovimientoCajaCollection();

                                if (mc.CustomObtenerCobrosACuenta(ff.CodCliente.GetValueOrDefault().ToString()))
                                {
                                    if (mbox.msgbox("El Documento  está saldado. Pero Existen Acuentas Asignados al Cliente. ¿Deseas revisarlos?", "Cobro Factura", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                                    {
                                        Facturas.FrmDevoluciónAcuentas frmdevACuenta = new Facturas.FrmDevoluciónAcuentas(ff.IdFactura.GetValueOrDefault());
                                        frmdevACuenta.ShowDialog();
                                        frmdevACuenta.Dispose();

                                        // Reloaded because the return dialog may have changed
                                        // Cobrado. Finalization is only offered while Cobrado
                                        // still matches TotalCobrar.
                                        ff = new ErpFacturasEmitidas();
                                        ff.LoadByPrimaryKey(id);
                                        if (Math.Abs(ff.Cobrado.GetValueOrDefault()) == Math.Abs(ff.TotalCobrar.GetValueOrDefault()))
                                        {
                                            // Miramos si la factura pertenece a algún presupuesto
                                            List<int> lista = new List<int>();
                                            // Finds every delivery note billed on this invoice.
                                            // Only notes that carry a nonzero presupuesto number
                                            // can lead to a presupuesto.
                                            ErpAlbaranClienteCollection aacliCol = new ErpAlbaranClienteCollection();
                                            aacliCol.Query.Where(aacliCol.Query.AlbaranClienteFacturaFk == id);
                                            if (aacliCol.Query.Load())
                                            {
                                                foreach (ErpAlbaranCliente aacli in aacliCol)
                                                {
                                                    if (aacli.AlbaranClienteNumPresup.HasValue && aacli.AlbaranClienteNumPresup.GetValueOrDefault() != 0)
                                                    {
                                                        ErpPresupuesto oPrespuesto = new ErpPresupuesto();
                                                        // The serie, ejercicio and number from the delivery
                                                        // note are combined into one query. A presupuesto
                                                        // that already has a finalization date is ignored.
                                                        oPrespuesto.Query.Where(oPrespuesto.Query.PresupuestoSerie == aacli.AlbaranClienteSeriePresup & oPrespuesto.Query.PresupuestoEjercicio == aacli.AlbaranClienteEjercicioPresup & oPrespuesto.Query.PresupuestoNum == aacli.AlbaranClienteNumPresup);
                                                        if (oPrespuesto.Query.Load())
                                                        {
                                                            if (!oPrespuesto.PresupuestoFechafinalizacion.HasValue)
                                                            {
                                                                // Contains keeps the id list free of duplicates. For
                                                                // example, three delivery notes where two point to
                                                                // presupuesto 12 and one to presupuesto 15, which is
                                                                // already finalized, give a list of just [12].
                                                                if (!lista.Contains(oPrespuesto.PresupuestoId.GetValueOrDefault())) lista.Add(oPrespuesto.PresupuestoId.GetValueOrDefault());
                                                            }
                                                        }
                                                    }
                                                }
                                                string mensaje = "";
                                                if (lista.Count > 0)
                                                {
                                                    // The question uses the singular when exactly one
                                                    // presupuesto is open and the plural for two or
                                                    // more. An empty list asks nothing.
                                                    if (lista.Count == 1) mensaje = "¿Deseas Finalizar el Presupuesto  Asociado a la Factura ?"; else mensaje = "¿Deseas Finalizar los Presupuestos  Asociados a la Factura ?";
                                                    if (mbox.msgbox(mensaje, "Presupuesto Finalizado", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                                                    {
                                                        ErpEstadoPresupuesto oEstadoPresupuesto = new ErpEstadoPresupuesto();
                                                        // Takes a single state flagged EstadoPresFinalizado.
                                                        // If no such state exists, Load fails and no
                                                        // presupuesto is changed, even after the user
                                                        // answered Yes.
                                                        oEstadoPresupuesto.Query.es.Top = 1;
                                                        oEstadoPresupuesto.Query.Where(oEstadoPresupuesto.Query.EstadoPresFinalizado == true);
                                                        if (oEstadoPresupuesto.Query.Load())
                                                        {
                                                            foreach (int i in lista)
                                                            {
                                                                ErpPresupuesto oPresupuesto1 = new ErpPresupuesto();
                                                                // Each presupuesto is loaded again by id, and its
                                                                // finalization date is checked a second time, so one
                                                                // finalized since the list was built is not
                                                                // overwritten.
                                                                if (oPresupuesto1.LoadByPrimaryKey(i))
                                                                {
                                                                    if (!oPresupuesto1.PresupuestoFechafinalizacion.HasValue)
                                                                    {
                                                                        // Sets the finalized state, the invoice's date as
                                                                        // the finalization date, and the current dependiente
                                                                        // as the finishing agent. Each presupuesto is saved
                                                                        // on its own, so a failure partway leaves the
                                                                        // earlier ones saved.
                                                                        oPresupuesto1.PresupuestoEstado = oEstadoPresupuesto.EstadoPresId.GetValueOrDefault();
                                                                        oPresupuesto1.PresupuestoFechafinalizacion = ff.FechaFactura;
                                                                        oPresupuesto1.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                                                        oPresupuesto1.Save();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        return;
                                    }
                                    // Reached when the user declined to review the on-account
                                    // amounts. The invoice is re-read and the same presupuesto
                                    // finalization as above is offered.
                                    ff = new ErpFacturasEmitidas();
                                    ff.LoadByPrimaryKey(id);
                                    if (Math.Abs(ff.Cobrado.GetValueOrDefault()) == Math.Abs(ff.TotalCobrar.GetValueOrDefault()))
                                    {
                                        // Miramos si la factura pertenece a algún presupuesto
                                        List<int> lista = new List<int>();
                                        ErpAlbaranClienteCollection aacliCol = new ErpAlbaranClienteCollection();
                                        aacliCol.Query.Where(aacliCol.Query.AlbaranClienteFacturaFk == id);
                                        if (aacliCol.Query.Load())
                                        {
                                            foreach (ErpAlbaranCliente aacli in aacliCol)
                                            {
                                                if (aacli.AlbaranClienteNumPresup.HasValue && aacli.AlbaranClienteNumPresup.GetValueOrDefault() != 0)
                                                {
                                                    ErpPresupuesto oPrespuesto = new ErpPresupuesto();
                                                    oPrespuesto.Query.Where(oPrespuesto.Query.PresupuestoSerie == aacli.AlbaranClienteSeriePresup & oPrespuesto.Query.PresupuestoEjercicio == aacli.AlbaranClienteEjercicioPresup & oPrespuesto.Query.PresupuestoNum == aacli.AlbaranClienteNumPresup);
                                                    if (oPrespuesto.Query.Load())
                                                    {
                                                        if (!oPrespuesto.PresupuestoFechafinalizacion.HasValue)
                                                        {
                                                            if (!lista.Contains(oPrespuesto.PresupuestoId.GetValueOrDefault())) lista.Add(oPrespuesto.PresupuestoId.GetValueOrDefault());
                                                        }
                                                    }
                                                }
                                            }
                                            string mensaje = "";
                                            if (lista.Count > 0)
                                            {
                                                if (lista.Count == 1) mensaje = "¿Deseas Finalizar el Presupuesto  Asociado a la Factura ?"; else mensaje = "¿Deseas Finalizar los Presupuestos  Asociados a la Factura ?";
                                                if (mbox.msgbox(mensaje, "Presupuesto Finalizado", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                                                {
                                                    ErpEstadoPresupuesto oEstadoPresupuesto = new ErpEstadoPresupuesto();
                                                    oEstadoPresupuesto.Query.es.Top = 1;
                                                    oEstadoPresupuesto.Query.Where(oEstadoPresupuesto.Query.EstadoPresFinalizado == true);
                                                    if (oEstadoPresupuesto.Query.Load())
                                                    {
                                                        foreach (int i in lista)
                                                        {
                                                            ErpPresupuesto oPresupuesto1 = new ErpPresupuesto();
                                                            if (oPresupuesto1.LoadByPrimaryKey(i))
                                                            {
                                                                if (!oPresupuesto1.PresupuestoFechafinalizacion.HasValue)
                                                                {
                                                                    oPresupuesto1.PresupuestoEstado = oEstadoPresupuesto.EstadoPresId.GetValueOrDefault();
                                                                    oPresupuesto1.PresupuestoFechafinalizacion = ff.FechaFactura;
                                                                    oPresupuesto1.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                                                    oPresupuesto1.Save();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    return;
                                }
                                return;
                            }
                        }
                    }



                    bool configuracionOK = configuracionValida();
                    bool Cancelar = false;
                    while (!configuracionOK)
                    {
                        if (System.Windows.Forms.MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            // The user data form is modal, so the configuration is checked again
                            // only after the user closes it.
                            Administracion.frmDatosUsuario frm = new Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                            frm.ShowDialog();
                            frm.Dispose();

                            configuracionOK = configuracionValida();
                            Cancelar = false;
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            configuracionOK = true;
                            Cancelar = true;
                            this.Cursor = Cursors.Arrow;
                        }
                    }

                    if (configuracionOK && !Cancelar)
                    {
                        // DEPENDIENTE SI ES CAJERO //
                        string Cajero = "";
                        ErpDependientes de = new ErpDependientes();
                        de.Query.Where(de.Query.Codigo == mainSGI.DependActual);
                        // A dependiente flagged EsCajero pays as themselves. A failed password
                        // check ends the method with nothing recorded.
                        if (de.Query.Load() && de.EsCajero.GetValueOrDefault())
                        {
                            Cajero = mainSGI.DependActual.ToString();
                            if (!Comprueba_Pass(Cajero))
                            {
                                return;
                            }
                        }/// SELECIONA CAJERO //
                        else
                        {
                            // Other dependientes must pick a cashier. A failed password on this
                            // first pick clears Cajero, which forces the loop below.
                            Cajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, Cajero, true, false, true);
                            if (!Comprueba_Pass(Cajero))
                            {
                                Cajero = "";
                            }
                            while (Cajero == "")
                            {
                                // Set before the modal warning so that frmDatosAlbaran_KeyUp
                                // swallows the next key release instead of running a shortcut with
                                // it.
                                Tecla = true;
                                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                Cajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                                // Inside the loop a failed password ends the method instead of
                                // asking again. The loop only repeats while the selector keeps
                                // returning an empty code.
                                if (!Comprueba_Pass(Cajero))
                                {
                                    return;
                                }
                            }
                        }

                        // The till number is taken from the user's configuration that the loop
                        // above checked.
                        int Caja = Convert.ToInt32(UsuarioData.Caja);

                        // The movement text joins serie, number and ejercicio with backslashes.
                        // For example, serie A, number 15 and ejercicio 5 give "Cobro Factura
                        // A\15\5". IdFactura.Value throws if the invoice id is null.
                        frmGenMovimiento frmMov = new frmGenMovimiento(Cajero, Caja, true, "Cobro Factura " + ff.SerieFactura + "\\" + ff.NumeroFactura.ToString() + "\\" + ff.EjercicioFactura.ToString(), ff.IdFactura.Value);
                        frmMov.ShowDialog();
                        frmMov.Dispose();


                        // Reloaded because the movement form records the payment. Cancelling it or
                        // paying only part leaves Cobrado short, and then finalization is not
                        // offered.
                        ff = new ErpFacturasEmitidas();
                        ff.LoadByPrimaryKey(id);
                        if (Math.Abs(ff.Cobrado.GetValueOrDefault()) == Math.Abs(ff.TotalCobrar.GetValueOrDefault()))
                        {
                            // Miramos si la factura pertenece a algún presupuesto
                            List<int> lista = new List<int>();
                            ErpAlbaranClienteCollection aacliCol = new ErpAlbaranClienteCollection();
                            aacliCol.Query.Where(aacliCol.Query.AlbaranClienteFacturaFk == id);
                            if (aacliCol.Query.Load())
                            {
                                foreach (ErpAlbaranCliente aacli in aacliCol)
                                {
                                    if (aacli.AlbaranClienteNumPresup.HasValue && aacli.AlbaranClienteNumPresup.GetValueOrDefault() != 0)
                                    {
                                        ErpPresupuesto oPrespuesto = new ErpPresupuesto();
                                        oPrespuesto.Query.Where(oPrespuesto.Query.PresupuestoSerie == aacli.AlbaranClienteSeriePresup & oPrespuesto.Query.PresupuestoEjercicio == aacli.AlbaranClienteEjercicioPresup & oPrespuesto.Query.PresupuestoNum == aacli.AlbaranClienteNumPresup);
                                        if (oPrespuesto.Query.Load())
                                        {
                                            if (!oPrespuesto.PresupuestoFechafinalizacion.HasValue)
                                            {
                                                if (!lista.Contains(oPrespuesto.PresupuestoId.GetValueOrDefault())) lista.Add(oPrespuesto.PresupuestoId.GetValueOrDefault());
                                            }
                                        }
                                    }
                                }
                                string mensaje = "";
                                if (lista.Count > 0)
                                {
                                    if (lista.Count == 1) mensaje = "¿Deseas Finalizar el Presupuesto  Asociado a la Factura ?"; else mensaje = "¿Deseas Finalizar los Presupuestos  Asociados a la Factura ?";
                                    if (mbox.msgbox(mensaje, "Presupuesto Finalizado", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                                    {
                                        ErpEstadoPresupuesto oEstadoPresupuesto = new ErpEstadoPresupuesto();
                                        oEstadoPresupuesto.Query.es.Top = 1;
                                        oEstadoPresupuesto.Query.Where(oEstadoPresupuesto.Query.EstadoPresFinalizado == true);
                                        if (oEstadoPresupuesto.Query.Load())
                                        {
                                            foreach (int i in lista)
                                            {
                                                ErpPresupuesto oPresupuesto1 = new ErpPresupuesto();
                                                if (oPresupuesto1.LoadByPrimaryKey(i))
                                                {
                                                    if (!oPresupuesto1.PresupuestoFechafinalizacion.HasValue)
                                                    {
                                                        oPresupuesto1.PresupuestoEstado = oEstadoPresupuesto.EstadoPresId.GetValueOrDefault();
                                                        oPresupuesto1.PresupuestoFechafinalizacion = ff.FechaFactura;
                                                        oPresupuesto1.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                                        oPresupuesto1.Save();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toolbar handler that prints with the same Imprime argument as the refresh shortcut in
        /// frmDatosAlbaran_KeyUp.
        /// </summary>
        private void tsBttImprimeFactura_Click(object sender, EventArgs e)
        {
            Imprime(1);
        }

        /// <summary>
        /// Keyboard dispatcher for the form. The Tecla flag that cobra_factura sets and the static
        /// Funciones_Estandar.enter flag are each reset after swallowing one key release. Apart
        /// from the final else chain, the checks are separate ifs, so every branch that matches a
        /// key runs.
        /// </summary>
        private void frmDatosAlbaran_KeyUp(object sender, KeyEventArgs e)
        {
            if (Tecla)
            {
                Tecla = false;
                // Flushes pending SendKeys input, together with resetting the flag, so the key
                // that dismissed the cashier warning triggers no shortcut.
                SendKeys.Flush();
            }
            else if (e.KeyCode == Keys.Return && galriVik.Genericas.Funciones_Estandar.enter)
            {
                // A Return already handled elsewhere, as shown by the static flag, is consumed
                // once here and does not move focus.
                galriVik.Genericas.Funciones_Estandar.enter = false;
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Closing the form does not stop the shortcut checks below, which are still
                    // evaluated for the Escape key.
                    Close();
                    e.Handled = true;
                }

                if (e.KeyCode == KeyData.tguarda && bGuardar.Enabled && !e.Control) { e.Handled = true; albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(bGuardar, new EventArgs()); }
                // Ctrl+T toggles tariff editing. The first header row of albaranClienteDS must
                // exist, or indexing it throws. A delivery note marked AlbaranclienteCertificacion
                // always has its tariff locked.
                if (e.Control && e.KeyCode == Keys.T && !soloLectura)
                {
                    ErpAlbaranCliente aac = new ErpAlbaranCliente();
                    if (aac.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                    {
                        if (aac.AlbaranclienteCertificacion.GetValueOrDefault())
                        {
                            tCodTarifa.Enabled = false;
                            comboBoxTarifa.Enabled = false;
                        }
                        else
                        {
                            tCodTarifa.Enabled = !tCodTarifa.Enabled;
                            comboBoxTarifa.Enabled = !comboBoxTarifa.Enabled;
                            if (tCodTarifa.Enabled) tCodTarifa.Focus();
                        }
                    }
                    else
                    {
                        // When the delivery note is not found in the database, the tariff controls
                        // toggle without the certification check.
                        tCodTarifa.Enabled = !tCodTarifa.Enabled;
                        comboBoxTarifa.Enabled = !comboBoxTarifa.Enabled;
                        if (tCodTarifa.Enabled) tCodTarifa.Focus();
                    }
                    e.Handled = true;
                }
                // Ctrl+D toggles the edtdesc field with the same rule as Ctrl+T. A certification
                // delivery note keeps it read-only, and otherwise the field is focused and its
                // text selected when unlocked.
                if (e.Control && e.KeyCode == Keys.D && !soloLectura)
                {
                    ErpAlbaranCliente aac = new ErpAlbaranCliente();
                    if (aac.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                    {
                        if (aac.AlbaranclienteCertificacion.GetValueOrDefault())
                        {
                            edtdesc.Properties.ReadOnly = true;
                        }
                        else
                        {
                            edtdesc.Properties.ReadOnly = !edtdesc.Properties.ReadOnly;
                            if (!edtdesc.Properties.ReadOnly) { edtdesc.Focus(); edtdesc.SelectAll(); }
                        }
                    }
                    else
                    {
                        edtdesc.Properties.ReadOnly = !edtdesc.Properties.ReadOnly;
                        if (!edtdesc.Properties.ReadOnly) { edtdesc.Focus(); edtdesc.SelectAll(); }
                    }
                    e.Handled = true;

                }
                if (e.Control && e.KeyCode == Keys.R && !soloLectura)
                {
                    // Ctrl+R toggles editgarantia without any certification check. Unlocking it
                    // focuses the field and selects its text.
                    editgarantia.Properties.ReadOnly = !editgarantia.Properties.ReadOnly;
                    if (!editgarantia.Properties.ReadOnly) { editgarantia.Focus(); editgarantia.SelectAll(); }
                    e.Handled = true;
                }
                // Ctrl+S inserts on an existing delivery note and jumps to the serie box on a new
                // one. bNuevo makes the two branches exclusive.
                if (e.Control && e.KeyCode == Keys.S && !bNuevo && !soloLectura) { ctrlIInsertarToolStripMenuItem_Click(sender, new EventArgs()); e.Handled = true; }
                if (e.Control && e.KeyCode == Keys.S && bNuevo) { albaranCliente_SerieTextBox.Focus(); e.Handled = true; }
                if (e.Control && e.KeyCode == Keys.F && bNuevo) { albaranCliente_FechaDateTimePicker.Focus(); e.Handled = true; }
                if (e.Control && e.KeyCode == Keys.I && !soloLectura) { ctrlSSiguienteToolStripMenuItem_Click(sender, new EventArgs()); e.Handled = true; }

                // Each KeyData shortcut is gated on its toolbar button being enabled, and some
                // also on it being visible, so a key can't run an action the toolbar currently
                // blocks.
                if (e.KeyCode == KeyData.tnuevo && bNuevoDetalle.Enabled) { e.Handled = true; bindingNavigatorAddNewItem_Click(sender, new EventArgs()); }
                if (e.KeyCode == KeyData.telimina && bEliminarDetalle.Enabled) { e.Handled = true; bindingNavigatorDeleteItem_Click(sender, new EventArgs()); }
                if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled) { e.Handled = true; bBuscar_Click(sender, e); }
                // Return and Down move focus forward, and Up moves it back, through mcontrol. The
                // note and observation boxes and treeList1 are left out so those keys keep their
                // normal use there. ActiveControl must not be null.
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) && ActiveControl.Name != "albaranCliente_notaInternaTextBox" && ActiveControl.Name != "albaranCliente_observacionTextBox" && ActiveControl.Name != "textNotaInterna" && ActiveControl.Name != "treeList1") { e.Handled = true; mcontrol(1); }
                if (e.KeyCode == Keys.Up && ActiveControl.Name != "albaranCliente_notaInternaTextBox" && ActiveControl.Name != "albaranCliente_observacionTextBox" && ActiveControl.Name != "textNotaInterna" && ActiveControl.Name != "treeList1") { e.Handled = true; mcontrol(-1); }
                if (e.KeyCode == KeyData.tedita && bHuecos.Visible) { e.Handled = true; bHuecos_Click(sender, e); }

                // The export key calls Imprime(0) and the refresh key calls Imprime(1). Both
                // require the print button to be enabled.
                if (e.KeyCode == KeyData.texporta && bImprimir.Enabled) { Imprime(0); e.Handled = true; }
                if (e.KeyCode == KeyData.trefrescar && bImprimir.Enabled) { Imprime(1); e.Handled = true; }
                if (e.KeyCode == KeyData.timprime && bFacturar.Enabled && bFacturar.Visible) { tsBttFacturar_Click(sender, new EventArgs()); e.Handled = true; }
                if (e.KeyCode == KeyData.ttarifa && bModificarDetalle.Enabled) { tsModLinea_Click(sender, new EventArgs()); e.Handled = true; }
                if (e.KeyCode == KeyData.timporta && bImprimirFactura.Enabled && bImprimirFactura.Visible) { tsBttImprimeFactura_Click(sender, e); e.Handled = true; }

                // Control together with the insert key opens the info view. Control with the save
                // key re-enables albaranCliente_CodClienteTextBox. Only keys matching neither fall
                // through to the remaining shortcuts.
                if (e.KeyCode == KeyData.tinserta && e.Control) { e.Handled = true; bInfo_Click(sender, e); }
                else if (e.KeyCode == KeyData.tguarda && e.Control) { e.Handled = true; albaranCliente_CodClienteTextBox.Enabled = true; }
                else
                {
                    if (e.Control && e.KeyCode == Keys.M)
                    {
                        // Ctrl+M prints the ticket but leaves e.Handled unset.
                        this.btnimprimirticket_Click(sender, new EventArgs());
                    }
                    if (e.Modifiers == Keys.Alt && e.KeyCode == KeyData.tinserta)
                    {
                        // Adding VAT is only offered while saving is enabled, because the handler
                        // ends by saving.
                        if (bGuardar.Enabled)
                        {
                            if (mbox.msgbox("¿Desea añadir el IVA a las lineas de albarán?", "SGI", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                // The order here is add VAT, group lines (skipped when Soy_Syvavo
                                // is set), recalculate chapters, recalculate totals, then save.
                                // Saving earlier would store totals without the VAT.
                                AlbaranClienteCN.anadeIVAalbaran(albaranClienteDS, mainSGI.DependActual);
                                if (!TiendaComun.KeyData.Soy_Syvavo) this.Agrupalineas();
                                RecalculaCapitulos(-1, false);
                                btnrecalcular_Click(null, null);
                                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                            }
                        }
                    }

                    if (e.KeyCode == Keys.F1)
                    {
                        e.Handled = true;
                        btnescaner_Click(sender, new EventArgs());
                    }
                    if (e.KeyCode == Keys.F2)
                    {
                        e.Handled = true;
                        btncarpetapersonal_Click(sender, new EventArgs());
                    }
                }

            }
        }
    }
}
