/*
 * Applies or issues discount vouchers when a till movement is charged, as part of the partial
 * frmGenMovimiento form. The one method first finds the delivery-note id for the document typed in
 * tDoc. It then takes one of two paths depending on the sign of the amount in
 * movCaja_cantidadTextBox. For a zero or positive amount, it consumes an existing voucher, records
 * the movement and saves. For a negative amount, it opens the touch form to create a new voucher
 * for the refunded value.
 */
#region references

using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using Infragistics.Win.UltraWinGrid;
using galriVik.Configuracion;
#endregion

namespace galriVik.TPV
{
    public partial class frmGenMovimiento : FormBase
    {

        /// <summary>
        /// Returns true when the voucher step finished. Returns false after any error message, an
        /// empty code or a cancelled dialog, so the caller can stop the movement.
        /// </summary>
        bool seleccionaTarjetaRegalo()
        {
            string riobamba = "";
            bool returnVale = true;

            decimal cantidadPagoefectiveDev = 0;
            // decimal.Parse throws if the box is empty or not numeric. A negative value means
            // money is owed back to the customer.
            decimal antesDevolver = decimal.Parse(movCaja_cantidadTextBox.Text.Trim());
            string valor = "";
            int idalbaran = 0;
            // tDoc is read as serie\number\year. rbfactura picks the invoice fields; otherwise the
            // delivery-note fields are used. idalbaran stays 0 when no row matches.
            if (rbfactura.Checked)
            {
                string[] splitFac = tDoc.Text.Split(new char[] { '\\' });
                ErpAlbaranCliente ericAlb = new ErpAlbaranCliente();
                ericAlb.Query.es.Top = 1;
                // int.Parse on the second and third parts throws if the text has fewer than three
                // backslash-separated parts or they are not integers.
                ericAlb.Query.Where(ericAlb.Query.AlbaranClienteSerieFactura.Equal(splitFac[0]) & ericAlb.Query.AlbaranClienteNumeroFactura.Equal(int.Parse(splitFac[1])) & ericAlb.Query.AlbaranClienteFacturaEjercicio.Equal(int.Parse(splitFac[2])));
                if (ericAlb.Query.Load())
                {
                    idalbaran = (ericAlb.AlbaranClienteId == null ? default(int) : ericAlb.AlbaranClienteId.Value);
                }

            }
            else
            {
                string[] splitFac = tDoc.Text.Split(new char[] { '\\' });
                ErpAlbaranCliente ericAlb = new ErpAlbaranCliente();

                ericAlb.Query.es.Top = 1;
                ericAlb.Query.Where(ericAlb.Query.AlbaranClienteSerie.Equal(splitFac[0]) & ericAlb.Query.AlbaranClienteNum.Equal(int.Parse(splitFac[1])) & ericAlb.Query.AlbaranClienteEjercicio.Equal(int.Parse(splitFac[2])));
                if (ericAlb.Query.Load())
                {
                    idalbaran = (ericAlb.AlbaranClienteId == null ? default(int) : ericAlb.AlbaranClienteId.Value);
                }
            }
            // Zero or positive amounts redeem an existing voucher. Negative amounts go to the
            // branch that offers a new one.
            if (antesDevolver >= 0)
            {
                FrmInputTactil fit = new FrmInputTactil("Vale de descuento", "Introduce el código del vale de descuento", valor);
                fit.ShowDialog();
                fit.Dispose();
                riobamba = fit.valor;
                if (riobamba != "")
                {
                    valor = "";
                    CrmValesDescuentoCollection codi = new CrmValesDescuentoCollection();
                    // Only a voucher with this code that is active and whose Desde–Hasta range
                    // contains the current time is loaded. Later steps use just the first match,
                    // codi[0].
                    codi.Query.Where(codi.Query.CodigoVale.Equal(riobamba), codi.Query.Desde.LessThanOrEqual(DateTime.Now), codi.Query.Hasta.GreaterThanOrEqual(DateTime.Now), codi.Query.Activo.Equal(1));
                    if (codi.Query.Load())
                    {
                        bool actualizaValor = false;
                        cantidadPagoefectiveDev = antesDevolver;
                        // Example: with an amount of 30 and a voucher of 50, the value becomes 20
                        // and the voucher is reprinted. With an amount of 50 and a voucher of 50,
                        // the value becomes 0 and the voucher is deactivated without printing.
                        // With an amount of 60, the message below is shown.
                        if (cantidadPagoefectiveDev <= codi[0].Valor.GetValueOrDefault())
                        {

                            if (cantidadPagoefectiveDev == codi[0].Valor.GetValueOrDefault())
                            {

                                codi[0].Valor = new Decimal(0);
                                codi[0].Activo = false;
                                actualizaValor = false;
                            }
                            else
                            {

                                codi[0].Valor = codi[0].Valor - cantidadPagoefectiveDev;
                                actualizaValor = true;
                            }
                            // The remaining use count drops by one in both cases. The movement row
                            // links the voucher to the delivery note with the amount charged, and
                            // it is saved before the voucher changes.
                            codi[0].CantidadVales = codi[0].CantidadVales - 1;
                            CrmValesMovimientos tu = new CrmValesMovimientos();
                            tu.IdAlbaran = idalbaran;
                            tu.IdVale = codi[0].IdVale;
                            tu.CantidadCobrada = cantidadPagoefectiveDev;
                            tu.Save();
                            codi.Save();
                            // Printing happens only when a partial redemption leaves a balance, so
                            // the customer gets a ticket with the new value.
                            if (actualizaValor)//actualizamos llamamos a imprimir el vale montado en tienda
                            {
                                TicketCN.imprime_vale(codi[0].IdVale.GetValueOrDefault());
                            }
                        }
                        else { mbox.msgbox("La cantidad del vale a aplicar  no satisface la cantidad introducida. Importe Vale: " + codi[0].Valor.ToString() + ". Introduzca la cantidad a cobrar del importe del vale y seleccione el vale de descuento de nuevo"); return false; }
                        codi[0].CrmValeFamiliasCollectionByIdVale.Filter = "";
                    }
                    else { mbox.msgbox("Código no válido"); return false; }



                }
                else { mbox.msgbox("Código no válido"); return false; }


            }
            else
            {
                // A negative amount can only continue if the user agrees to issue a voucher.
                // Answering No returns false.
                DialogResult ericres = mbox.msgbox("El importe a cobrar es negativo, ¿Desea generar un VALE DESCUENTO?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ericres == DialogResult.Yes)
                {
                    frmNuevoValeDescuentoTactil fnv = new frmNuevoValeDescuentoTactil(true);
                    fnv.vale.IdTipoDeDescuento = 2;
                    // The sign is flipped, so an amount of -15 creates a voucher worth 15. It is
                    // single-use, has no minimum purchase and cannot be combined.
                    fnv.vale.Valor = -1 * antesDevolver;
                    fnv.vale.ConceptoVale = "DEVOLUCIÓN EN VALE DESCUENTO";
                    fnv.vale.CompraMinima = 0;
                    fnv.vale.CantidadVales = 1;
                    fnv.vale.CantidadPorUsuario = 1;
                    ErpCliente tesCli = new ErpCliente();
                    tesCli.Query.Where(tesCli.Query.ClienteCodigo.Equal(tCodCliente.Text));
                    if (tesCli.Query.Load())
                    {
                        // The customer is linked only when tCodCliente matches a client code;
                        // otherwise IdCrmCliente keeps the form's default.
                        fnv.vale.IdCrmCliente = tesCli.ClienteId.GetValueOrDefault();
                    }
                    fnv.vale.Activo = true;
                    fnv.vale.Acumulable = false;
                    fnv.vale.CodigoVale = CrmValesDescuentoCollection.generaNuevoValeDescuento(10);
                    fnv.cajero = mainSGI.DependActual.ToString();
                    fnv.ShowDialog();
                    fnv.Dispose();
                    // Closing the voucher form with anything other than OK returns false.
                    if (fnv.DialogResult != DialogResult.OK)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }


            // returnVale is never changed, so every path that reaches here returns true.
            return returnVale;
        }
    }
}
