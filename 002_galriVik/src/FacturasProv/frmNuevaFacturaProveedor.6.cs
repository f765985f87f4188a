/*
 * Runs the supplier-invoice form's close checks, contract balance checks, department tooltip, date
 * and tax-field recalculations, and the buttons that save the invoice and open related dialogs.
 * Every handler works on the invoice entity held in bindingSource1.Current. The closing handler
 * and comprueba_saldo_contrato compute the same contract balance: contract amount minus the summed
 * bases of all invoices on the contract, minus the base of its unbilled delivery notes. The three
 * dialog buttons run Validate and EndEdit, require a non-blank Concepto, and call guardar_todo2
 * before opening a dialog, because that dialog needs a saved IdFactura.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using Microsoft.Win32.SafeHandles;
using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;

namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : FormBase
    {
        private void frmNuevaFacturaProveedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The multi-department check runs only while cambios_guardados is false, that is,
            // while there are unsaved edits.
            if (!cambios_guardados)
            {
                ErpFacturasProveedor fac = (ErpFacturasProveedor) bindingSource1.Current;
                if (fac != null)
                {
                    // The non-short-circuit & evaluates both sides. MultiDepart != true also holds
                    // when MultiDepart is null, so a null or false flag with the multi option
                    // ticked cancels the close.
                    if (rbmulti.Checked & fac.MultiDepart != true) {
                        MessageBox.Show("Tiene seleccionado múltiples departamentos pero los cambios no están guardados, debe cambiar la selcción o guardar los cambios");
                        e.Cancel = true;
                    }
                }     
            }
            // The contract check applies only to an existing invoice. It reloads the invoice from
            // the database by primary key, so the contract link used is the saved one rather than
            // any unsaved edit in the binding.
            if (!modo_nuevo)
            {
                ErpFacturasProveedor fac1 = (ErpFacturasProveedor)bindingSource1.Current;
                ErpFacturasProveedor fac2 = new ErpFacturasProveedor();
                try
                {
                    if (fac2.LoadByPrimaryKey(fac1.IdFactura.GetValueOrDefault()))
                    {
                        if (fac2.ContratoFk.HasValue)
                        {
                            ErpContratoProveedor contra = new ErpContratoProveedor();
                            if (contra.LoadByPrimaryKey(fac2.ContratoFk.GetValueOrDefault()))
                            {
                                if (!contra.ContratoDesactivado.GetValueOrDefault())
                                {
                                    ErpAlbaranProveedor alb = new ErpAlbaranProveedor();
                                    // Top 1 with a Sum select returns one aggregated row. The
                                    // filter keeps only this contract's delivery notes whose
                                    // billed status is 0.
                                    alb.Query.es.Top = 1;
                                    alb.Query.Select(alb.Query.AlbProveedorBaseImp.Sum());
                                    alb.Query.Where(alb.Query.AlbproveedorContrato == contra.ContratoId.GetValueOrDefault() & alb.Query.AlbProveedorStatusFacturado == 0);
                                    decimal total_albaranes = 0;
                                    // Load returns false when no row comes back, and
                                    // total_albaranes then stays 0.
                                    if (alb.Query.Load())
                                    {
                                        total_albaranes = alb.AlbProveedorBaseImp.GetValueOrDefault();
                                    }
                                    ErpFacturasProveedor facturas = new ErpFacturasProveedor();
                                    facturas.Query.es.Top = 1;
                                    // Sums all six base columns (Base1–Base5 and Exenta) over
                                    // every invoice linked to the contract. The saved current
                                    // invoice is among them.
                                    facturas.Query.Select(facturas.Query.Base1.Sum(),facturas.Query.Base2.Sum(),facturas.Query.Base3.Sum(),facturas.Query.Exenta.Sum(),facturas.Query.Base4.Sum(),facturas.Query.Base5.Sum());
                                    facturas.Query.Where(facturas.Query.ContratoFk == contra.ContratoId.GetValueOrDefault());
                                    decimal total_facturas = 0;
                                    if (facturas.Query.Load())
                                    {
                                        total_facturas = facturas.Exenta.GetValueOrDefault()+facturas.Base1.GetValueOrDefault()+facturas.Base2.GetValueOrDefault()+facturas.Base3.GetValueOrDefault()+facturas.Base4.GetValueOrDefault()+facturas.Base5.GetValueOrDefault();
                                    }
                                    // Example: ContratoImporte 10000, invoices 7000, unbilled
                                    // delivery notes 3500 gives total = -500. The overrun message
                                    // then shows 500 in currency format with two decimals.
                                    decimal total=contra.ContratoImporte.GetValueOrDefault()-total_facturas-total_albaranes;
                                    if (total < 0)
                                    {
                                        // Yes marks the contract deactivated and saves it at once.
                                        // No sets e.Cancel, so the form stays open.
                                        if (MessageBox.Show("El Importe  Asignado al Contrato a sobrepasado en " + Math.Abs(total).ToString("c2") + ". Si Continua el Contrato se Desactivará. ¿Desea Continuar?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            contra.ContratoDesactivado = true;
                                            contra.Save();
                                        }
                                        else
                                            e.Cancel = true; 
                                    }
                                    else
                                    {
                                        // A balance of exactly zero means the contract amount is
                                        // fully used. It gets the same Yes-deactivates /
                                        // No-cancels choice.
                                        if (total== 0)
                                        {
                                            if (MessageBox.Show("El Importe  Asignado al Contrato se ha asignado completamente. Si Continua el Contrato se Desactivará. ¿Desea Continuar?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                contra.ContratoDesactivado = true;
                                                contra.Save();
                                            }
                                            else
                                                e.Cancel = true; 
                                        }
                                        else
                                        {   
                                            // A positive balance at or below the ContratoAviso
                                            // threshold only prompts. For example, aviso 1000 and
                                            // total 800 asks, while total 1200 asks nothing. Here
                                            // No leaves the contract active and lets the close go
                                            // ahead.
                                            if (total <= contra.ContratoAviso.GetValueOrDefault())
                                            {
                                                if (MessageBox.Show("Quedan Por Asignar  " + Math.Abs(total).ToString("c2") + " al Contrato. ¿Deseas Desactivar el Contrato ?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    contra.ContratoDesactivado = true;
                                                    contra.Save();
                                                }
                                                else
                                                    e.Cancel = false;  
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Repeats the closing handler's balance calculation but reports through its return value.
        /// It returns false only when the user refuses deactivation after an overrun or an exactly
        /// used-up contract. It returns true when the invoice or contract does not load, the
        /// invoice has no contract, the contract is already deactivated, the balance is above the
        /// warning threshold, or any prompt is answered Yes. Unlike the closing handler, exceptions
        /// from the loads are not caught here.
        /// </summary>
        private bool comprueba_saldo_contrato()
        {
            ErpFacturasProveedor fac1 = (ErpFacturasProveedor)bindingSource1.Current;
            ErpFacturasProveedor fac2 = new ErpFacturasProveedor();
            if (fac2.LoadByPrimaryKey(fac1.IdFactura.GetValueOrDefault()))
            {
                if (fac2.ContratoFk.HasValue)
                {
                    ErpContratoProveedor contra = new ErpContratoProveedor();
                    if (contra.LoadByPrimaryKey(fac2.ContratoFk.GetValueOrDefault()))
                    {
                        if (!contra.ContratoDesactivado.GetValueOrDefault())
                        {
                            ErpAlbaranProveedor alb = new ErpAlbaranProveedor();
                            alb.Query.es.Top = 1;
                            alb.Query.Select(alb.Query.AlbProveedorBaseImp.Sum());
                            alb.Query.Where(alb.Query.AlbproveedorContrato == contra.ContratoId.GetValueOrDefault() & alb.Query.AlbProveedorStatusFacturado == 0);
                            decimal total_albaranes = 0;
                            if (alb.Query.Load())
                            {
                                total_albaranes = alb.AlbProveedorBaseImp.GetValueOrDefault();
                            }
                            ErpFacturasProveedor facturas = new ErpFacturasProveedor();
                            facturas.Query.es.Top = 1;
                            facturas.Query.Select(facturas.Query.Base1.Sum(), facturas.Query.Base2.Sum(), facturas.Query.Base3.Sum(), facturas.Query.Exenta.Sum(), facturas.Query.Base4.Sum(), facturas.Query.Base5.Sum());
                            facturas.Query.Where(facturas.Query.ContratoFk == contra.ContratoId.GetValueOrDefault());
                            decimal total_facturas = 0;
                            if (facturas.Query.Load())
                            {
                                total_facturas = facturas.Exenta.GetValueOrDefault() + facturas.Base1.GetValueOrDefault() + facturas.Base2.GetValueOrDefault() + facturas.Base3.GetValueOrDefault() + facturas.Base4.GetValueOrDefault() + facturas.Base5.GetValueOrDefault();
                            }
                            // Same formula as in the closing handler. A negative value means the
                            // contract amount is exceeded by the invoices plus unbilled delivery
                            // notes.
                            decimal total = contra.ContratoImporte.GetValueOrDefault() - total_facturas - total_albaranes;
                            if (total < 0)
                            {
                                if (MessageBox.Show("El Importe  Asignado al Contrato a sobrepasado en " + Math.Abs(total).ToString("c2") + ". Si Continua el Contrato se Desactivará. ¿Desea Continuar?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    contra.ContratoDesactivado = true;
                                    contra.Save();
                                }
                                else
                                    return false;
                            }
                            else
                            {
                                if (total == 0)
                                {
                                    if (MessageBox.Show("El Importe  Asignado al Contrato se ha asignado completamente. Si Continua el Contrato se Desactivará. ¿Desea Continuar?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        contra.ContratoDesactivado = true;
                                        contra.Save();
                                    }
                                    else
                                        return false;
                                }
                                else
                                {
                                    // At the warning threshold both answers return true. Declining
                                    // deactivation does not block the caller.
                                    if (total <= contra.ContratoAviso.GetValueOrDefault())
                                    {
                                        if (MessageBox.Show("Quedan Por Asignar  " + Math.Abs(total).ToString("c2") + " al Contrato. ¿Deseas Desactivar el Contrato ?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            contra.ContratoDesactivado = true;
                                            contra.Save();
                                        }
                                        else
                                            return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a tooltip on lblmultidepar listing the departments linked to the saved invoice
        /// through its multi-department rows. It does nothing for an unsaved invoice whose id is 0.
        /// </summary>
        private void carga_departamentos_multiples()
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            if (fac.IdFactura.GetValueOrDefault() != 0)
            {
                // Clears the tooltip first, so a list from an earlier load does not remain when
                // nothing is found now.
                toolTip1.SetToolTip(this.lblmultidepar, "");
                ErpMultiDepartRecibidasCollection multicoll = new ErpMultiDepartRecibidasCollection();
                ErpDepartamentos depar = new ErpDepartamentos();
                multicoll.Query.Where(multicoll.Query.IdFacturaFk == fac.IdFactura.GetValueOrDefault());
                if (multicoll.Query.Load())
                {
                    string texto = "";
                    foreach (ErpMultiDepartRecibidas multi in multicoll)
                    {
                        // One ErpDepartamentos instance is reused for every row. QueryReset clears
                        // it before each primary-key load.
                        depar.QueryReset();
                        if (depar.LoadByPrimaryKey(multi.IdDepartamento.GetValueOrDefault()))
                        {
                            // Each department becomes one line in the form "( Codigo ) Nombre".
                            // Rows whose department fails to load are skipped.
                            texto += "( " + depar.Codigo + " ) " + depar.Nombre + "\n";
                        }

                    }
                    // The tooltip is set only when at least one department name was collected.
                    if (texto.Trim() != "")
                    {
                        toolTip1.SetToolTip(this.lblmultidepar, texto);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the edited text into Fecha. If the text does not convert to a date, the exception
        /// is swallowed and Fecha keeps its previous value. ResetBindings(false) refreshes bound
        /// values without treating the schema as changed.
        /// </summary>
        private void edtfecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var facturaspro = (ErpFacturasProveedor)bindingSource1.Current;
                facturaspro.Fecha = Convert.ToDateTime(edtfecha.Text);
                this.bindingSource1.ResetBindings(false);
            }
            catch { }
        }
        /// <summary>
        /// Same pattern as edtfecha_Validating, but for FechaRegistro. An unparsable text is
        /// ignored.
        /// </summary>
        private void dateEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var facturaspro = (ErpFacturasProveedor)bindingSource1.Current;
                facturaspro.FechaRegistro = Convert.ToDateTime(dateEdit1.Text);
                this.bindingSource1.ResetBindings(false);
            }
            catch { }
        }

        /// <summary>
        /// Marking the spin event handled stops the spin buttons or arrow keys from changing the
        /// total.
        /// </summary>
        private void edttotal_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// The resource-assignment dialog is keyed by IdFactura, so an invoice still at id 0 (not
        /// yet saved) is refused with a message.
        /// </summary>
        private void btnasignarexpe_Click(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            if (fac.IdFactura.GetValueOrDefault() != 0)
            {
                galriVik.Expedientes.frmpagarrecursos f = new Expedientes.frmpagarrecursos(fac.IdFactura.GetValueOrDefault());
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                MessageBox.Show("La factura todavía no está guardada, no se pueden asignar los recursos aún");
            }
        }
        private void botonera_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        /// <summary>
        /// Validate runs the form's validating handlers and EndEdit pushes pending control edits
        /// into the entity. Both happen before Concepto is read. Concepto is the field the "Rellene
        /// campo Factura" message refers to.
        /// </summary>
        private void BtnInmovilizados_Click(object sender, EventArgs e)
        {
            if (!Validate()) { return; };
            bindingSource1.EndEdit();
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            if (fac.Concepto != null && fac.Concepto.Trim() != "")
            {
                // The dialog opens only if guardar_todo2 reports success. The invoice therefore
                // has a database id to pass on.
                if (this.guardar_todo2())
                {
                    // Current is fetched again after the save, and its IdFactura is what the
                    // fixed-asset dialog receives.
                    fac = (ErpFacturasProveedor)bindingSource1.Current;
                    var f1 = new galriVik.Inmovilizado.frmmultiplesinmovilizados(fac.IdFactura.Value);
                    f1.Titulo = "Inmovilizados de la factura:" + fac.Concepto;
                    f1.ShowDialog();
                    f1.Dispose();
                }
            }
            else
                MessageBox.Show("Rellene campo Factura");
        }

        /// <summary>
        /// Index 1 of cmbTipoOperacion is the operation type the message calls intra-community.
        /// Checking the box under any other type shows the message and unchecks it again. That
        /// re-raises this event, but an unchecked box passes through without action.
        /// </summary>
        private void chkrepercutido1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ediControl = (CheckBox)sender;
            if (ediControl.Checked)
                if (cmbTipoOperacion.SelectedIndex != 1)
                {
                    MessageBox.Show("Para poder marcar que el IVA es también repercutido el tipo de operación debe ser Intracomunitaria");
                    ediControl.Checked = false;
                }
        }
        private void cmbTipoOperacion_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkrepercutido1_Validated(object sender, EventArgs e)
        {
            calcula_total_cobrar();
        }

        /// <summary>
        /// Recomputes the withholding base as Base1–Base5 plus Exenta, then applies PorcentRet.
        /// Example: bases totalling 1000.00 at 15 give ImportRet 150.00. AwayFromZero rounding
        /// turns 0.125 into 0.13.
        /// </summary>
        private void BI4_Validated(object sender, EventArgs e)
        {
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.BaseRetencion = fac.Base1.GetValueOrDefault() + fac.Base2.GetValueOrDefault() + fac.Base3.GetValueOrDefault() + fac.Base4.GetValueOrDefault() + fac.Base5.GetValueOrDefault() + fac.Exenta.GetValueOrDefault();
            fac.ImportRet = Math.Round(fac.BaseRetencion.GetValueOrDefault() * (fac.PorcentRet.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
            calcula_total_cobrar();
        }

        /// <summary>
        /// ImpIva4 is Base4 times Iva4 percent, rounded to cents. For example, 200.00 at 21 gives
        /// 42.00. ResetBindings(true) refreshes the bound controls so the new amount is shown.
        /// </summary>
        private void IVA4_Validated(object sender, EventArgs e)
        {
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImpIva4 = Math.Round(fac.Base4.GetValueOrDefault() * (fac.Iva4.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
            this.bindingSource1.ResetBindings(true);

        }

        /// <summary>
        /// Surcharge amount for the fourth base: Base4 times Rec4 percent, rounded to two decimals
        /// away from zero. For example, 200.00 at 5.2 gives 10.40.
        /// </summary>
        private void REC4_Validated(object sender, EventArgs e)
        {
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImpRec4 = Math.Round(fac.Base4.GetValueOrDefault() * (fac.Rec4.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
            this.bindingSource1.ResetBindings(true);
        }

        /// <summary>
        /// Same withholding recalculation as BI4_Validated. Editing either base changes
        /// BaseRetencion, so both handlers rebuild it from all six bases.
        /// </summary>
        private void BI5_Validated(object sender, EventArgs e)
        {
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.BaseRetencion = fac.Base1.GetValueOrDefault() + fac.Base2.GetValueOrDefault() + fac.Base3.GetValueOrDefault() + fac.Base4.GetValueOrDefault() + fac.Base5.GetValueOrDefault() + fac.Exenta.GetValueOrDefault();
            fac.ImportRet = Math.Round(fac.BaseRetencion.GetValueOrDefault() * (fac.PorcentRet.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
            calcula_total_cobrar();
        }

        /// <summary>
        /// VAT amount for the fifth base, computed like ImpIva4 but from Base5 and Iva5.
        /// </summary>
        private void IVA5_Validated(object sender, EventArgs e)
        {
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImpIva5 = Math.Round(fac.Base5.GetValueOrDefault() * (fac.Iva5.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
            this.bindingSource1.ResetBindings(true);
        }

        /// <summary>
        /// Surcharge amount for the fifth base, computed like ImpRec4 but from Base5 and Rec5.
        /// </summary>
        private void REC5_Validated(object sender, EventArgs e)
        {
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImpRec5 = Math.Round(fac.Base5.GetValueOrDefault() * (fac.Rec5.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
            this.bindingSource1.ResetBindings(true);
        }

        /// <summary>
        /// Same save-first sequence as BtnInmovilizados_Click. It then opens the document import
        /// dialog for this invoice under the "FACTUPROV" key with the third argument true.
        /// </summary>
        private void btnescaner_Click(object sender, EventArgs e)
        {
            if (!Validate()) { return; };
            bindingSource1.EndEdit();
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            if (fac.Concepto != null && fac.Concepto.Trim() != "")
            {
                if (this.guardar_todo2())
                {
                    var f2 = new galriVik.Administracion.frmImportarGestionDocumental(fac.IdFactura.GetValueOrDefault(), "FACTUPROV", true);
                    f2.ShowDialog();
                    f2.Dispose();
                }
            }
            else
                MessageBox.Show("Rellene campo Factura");
        }

        /// <summary>
        /// Same as btnescaner_Click except that the document import dialog gets false as its third
        /// argument.
        /// </summary>
        private void btncarpetapersonal_Click(object sender, EventArgs e)
        {
            if (!Validate()) { return; };
            bindingSource1.EndEdit();
            var fac = (ErpFacturasProveedor)bindingSource1.Current;
            if (fac.Concepto != null && fac.Concepto.Trim() != "")
            {
                if (this.guardar_todo2())
                {
                    var f2 = new galriVik.Administracion.frmImportarGestionDocumental(fac.IdFactura.GetValueOrDefault(), "FACTUPROV", false);
                    f2.ShowDialog();
                    f2.Dispose();
                }
            }
            else
                MessageBox.Show("Rellene campo Factura");
        }


    }
}
