/*
 * Saves one cash-box movement from this form: it checks the movement against the customer
 * document, the supplier invoice or the cash limits, writes the bound movement row, and then
 * updates the linked document and prints. Unless `tesoreria` is set, the handler runs a chain of
 * checks, and any of them can stop it by showing a message and returning. It then fills the
 * current ERP_MOVIMIENTO_CAJA row and saves `movCajaDS` through MovimientoCajaCN.ActualizarDatos.
 * It reloads the saved record as ErpMovimientoCaja to add codes and links, updates the linked
 * albarán, presupuesto, factura or supplier invoice, and finally asks for an output device. When
 * `tesoreria` is set, the work is handed to crea_movimientos_de_tesoreria and only the drawer and
 * printing steps run here. Every block reads the same row through
 * `eRP_MOVIMIENTO_CAJABindingSource.Current`, so that binding source must stay on one row for the
 * whole handler.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using galriVik.Informes2;
namespace galriVik.TPV {
    public partial class frmGenMovimiento : ControlFormulario.FormBase {
        /// <summary>
        /// Customer documents in tDoc and supplier invoices in tDocProv are written as
        /// "series\number\year" and split on the backslash. A number or year that is not numeric
        /// makes int.Parse throw FormatException, which the handler reports as a field error. The
        /// form closes only when the whole save succeeds; every early return leaves it open with
        /// the cursor set back to Arrow.
        /// </summary>
        private void bttGuardar_Click(object sender, System.EventArgs e) {
            try {

                // Form.Validate returns false when a control's validation fails, and the save
                // stops before anything is changed.
                if (!Validate()) return;
                
                this.Cursor = Cursors.WaitCursor;               
                
                // Pushes pending edits from the bound controls into the current row, so the checks
                // below see the values typed on screen.
                this.eRP_MOVIMIENTO_CAJABindingSource.EndEdit();
                int FormaPagoVale = TiendaNegocio.FormasPagoCN.FormaPagoVale();
                int FormaPagoActual = System.Convert.ToInt32(this.movCaja_fpago_fkComboBox.SelectedValue);
                bool pregunta_tarjeta = false;
                // The vale payment method needs a customer, a document and either albarán or
                // factura. When it is accepted, pregunta_tarjeta is set, and
                // seleccionaTarjetaRegalo runs later, just before the save.
                if(FormaPagoVale == FormaPagoActual)
                {
                    if (tDoc.Text != "" && tCodCliente.Text != "" && (this.rbAlb.Checked || this.rbfactura.Checked))
                    {
                        pregunta_tarjeta = true;
                    }
                    else
                    {
                        mbox.msgbox("Forma de Pago Incorrecta para el tipo de documento seleccionado", false);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }                
                // For an invoice collection, the invoice is first checked in the business layer
                // for receipts and due dates.
                if ((this.tDoc.Text != "" && this.tCodCliente.Text != "") && this.rbfactura.Checked)
                {
                    string[] t = tDoc.Text.Split(new char[] { '\\' });
                    // An invoice that has receipts created and still unpaid blocks the operation
                    // outright.
                    if (TiendaNegocio.FacturasCN.comprueba_recibos_impagados(t[0], int.Parse(t[1]), int.Parse(t[2])))
                    {
                        MessageBox.Show("Imposible realizar la operación, la factura tiene recibos creados e impagados");
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    // With unpaid due dates, the amount entered is compared to tPendiente, after
                    // the trailing euro sign is removed. Both sides are taken as absolute values,
                    // so the sign of a refund does not matter.
                    if (TiendaNegocio.FacturasCN.comprueba_vencimientos_impagados(t[0], int.Parse(t[1]), int.Parse(t[2])))
                    {
                        // Example with 100 pending: entering 100 or -100 marks all due dates as
                        // collected. Any other amount is refused, unless the configuration file
                        // ditas.cfg exists.
                        if (Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) == Math.Abs(decimal.Parse(this.tPendiente.Text.TrimEnd('€'))))
                        {
                            TiendaNegocio.FacturasCN.dar_por_cobrado_vencimientos(t[0], int.Parse(t[1]), int.Parse(t[2]));
                        }
                        else
                        {
                            // Without ditas.cfg, a partial amount cannot be spread over due dates,
                            // so the operation is refused.
                            if (!ControlFormulario.FormBase.Existe_cfg("ditas.cfg"))
                            {
                                MessageBox.Show("Imposible realizar la operación, la factura tiene vencimientos creados e impagados y la cantidad introducida no coincide con el total del cobro pendiente");
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                            else
                            {
                                // With ditas.cfg and 100 pending: 150 (or -150) marks all due
                                // dates collected, 40 is spread over them through the reparto
                                // call, and 0 or -40 is refused.
                                if (Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) > Math.Abs(decimal.Parse(this.tPendiente.Text.TrimEnd('€'))))
                                {
                                    TiendaNegocio.FacturasCN.dar_por_cobrado_vencimientos(t[0], int.Parse(t[1]), int.Parse(t[2]));
                                }
                                else
                                {
                                    if (decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) > 0)
                                        TiendaNegocio.FacturasCN.dar_por_cobrado_vencimientos_reparto(t[0], int.Parse(t[1]), int.Parse(t[2]), decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()));
                                    else
                                    {
                                        MessageBox.Show("Imposible realizar la operación, la factura tiene vencimientos creados e impagados y la cantidad introducida no coincide con el total del cobro pendiente");
                                        this.Cursor = Cursors.Arrow;
                                        return;
                                    }
                                }
                            }
                            
                        }
                        
                    }
                    
                }
                
                // The tesoreria flag picks the path. The customer and supplier paths below apply
                // only when it is false.
                if (!tesoreria)
                {
                    // pregunta_cambio is set only in the cash branch where the customer hands over
                    // more than is pending. It triggers the change screen further down.
                    bool pregunta_cambio = false;
                    string type;
                    // The labels carry surrounding spaces because they are put straight into the
                    // default observation text. Every comparison trims them first.
                    if (rbAlb.Checked) type = " Albarán ";
                    else
                    {
                        if (this.rbPres.Checked) type = " Presupuesto ";
                        else type = " Factura ";
                    }
                    // Customer collection or refund tied to a document. Delivered starts equal to
                    // amount and change at zero; the cash overpayment branch below may recalculate
                    // both.
                    if (!this.rbpago.Checked && this.tCodCliente.Text != "" && this.tDoc.Text != "")
                    {
                        TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila6 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                        fila6.movCaja_cantidadEntregada = fila6.movCaja_cantidad;
                        fila6.movCaja_cantidadCambio = 0;
                        this.eRP_MOVIMIENTO_CAJABindingSource.ResetBindings(false);
                        // The amount, taken as an absolute value, exceeds what is pending on the
                        // document. What is allowed then depends on whether anything is still
                        // pending and on the payment method.
                        if (Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) > Math.Abs(decimal.Parse(this.tPendiente.Text.TrimEnd('€'))))
                        {
                            // Nothing pending. Only a refund within the document total is
                            // accepted, checked against the stored albarán or factura.
                            if (decimal.Parse(this.tPendiente.Text.TrimEnd('€')) == 0)
                            {
                                if (type.Trim() == "Albarán")
                                {
                                    string[] t = tDoc.Text.Split(new char[] { '\\' });
                                    BusinessObjects.ErpAlbaranCliente alb = new BusinessObjects.ErpAlbaranCliente();
                                    alb.Query.Where(alb.Query.AlbaranClienteSerie == t[0] & alb.Query.AlbaranClienteNum == t[1] & alb.Query.AlbaranClienteEjercicio == t[2]);
                                    if (alb.Query.Load())
                                    {
                                        // For an albarán with a positive total, the amount must be
                                        // negative and at most the total in size. With a total of
                                        // 100, -30 passes, while 30 and -120 throw.
                                        if(alb.AlbaranClienteTotalCobrar.GetValueOrDefault() > 0)
                                        {
                                            if(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) > 0 || Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) > alb.AlbaranClienteTotalCobrar.GetValueOrDefault())
                                                throw new System.FormatException("La cantidad a devolver no puede ser superior al importe total del documento");                                            
                                        }
                                        else
                                        {
                                            // For an albarán whose total is zero or negative, the
                                            // sign rule flips: the amount must be non-negative and
                                            // no larger than the total's absolute value.
                                            if (decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) < 0 || Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) > Math.Abs(alb.AlbaranClienteTotalCobrar.GetValueOrDefault()))
                                                throw new System.FormatException("La cantidad a devolver no puede ser superior al importe total del documento");                                            
                                        }
                                    }
                                    else throw new System.FormatException("La cantidad a cobrar no puede ser superior al importe pendiente de cobro del documento");
                                }
                                else
                                {
                                    // Invoices get the same sign and size checks, but only when
                                    // `cobro` is set. Any other document type with nothing pending
                                    // is refused.
                                    if ((type.Trim() == "Factura") && this.cobro)
                                    {
                                        string[] t = tDoc.Text.Split(new char[] { '\\' });
                                        ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                                        fac.Query.Where(fac.Query.SerieFactura == t[0] & fac.Query.NumeroFactura == t[1] & fac.Query.EjercicioFactura == t[2]);
                                        if (fac.Query.Load())
                                        {
                                            if (fac.TotalCobrar.GetValueOrDefault() > 0)
                                            {
                                                if (decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) > 0 || Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) > fac.TotalCobrar.GetValueOrDefault())
                                                    throw new System.FormatException("La cantidad a devolver no puede ser superior al importe total del documento");
                                            }
                                            else
                                            {
                                                if (decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) < 0 || Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) > Math.Abs(fac.TotalCobrar.GetValueOrDefault()))
                                                    throw new System.FormatException("La cantidad a devolver no puede ser superior al importe total del documento");
                                            }
                                        }
                                        else throw new System.FormatException("La cantidad a cobrar no puede ser superior al importe pendiente de cobro del documento");
                                    }
                                    else throw new System.FormatException("La cantidad a cobrar no puede ser superior al importe pendiente de cobro del documento");

                                }

                            }
                            else
                            {
                                // Something is still pending and the customer pays in cash more
                                // than that. The movement is cut to the pending amount and the
                                // rest becomes change. Non-cash overpayments are refused.
                                if (fila6.movCaja_fpago_fk == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
                                {
                                    fila6 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                                    fila6.movCaja_cantidadEntregada = fila6.movCaja_cantidad;
                                    // Example: 50 entered with 30 pending leaves delivered 50,
                                    // amount 30 and change 20 in the row.
                                    fila6.movCaja_cantidad = decimal.Parse(this.tPendiente.Text.TrimEnd('€'));
                                    fila6.movCaja_cantidadCambio = fila6.movCaja_cantidadEntregada - fila6.movCaja_cantidad;
                                    this.eRP_MOVIMIENTO_CAJABindingSource.ResetBindings(false);
                                    // tPendiente is parsed with NumberStyles.Currency, so its
                                    // currency symbol is accepted. The result is formatted as
                                    // currency with the company's DECIMALES.
                                    tResto.Text = string.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", decimal.Parse(tPendiente.Text, System.Globalization.NumberStyles.Currency) - decimal.Parse(movCaja_cantidadTextBox.Text));
                                    pregunta_cambio = true;
                                }
                                else throw new System.FormatException("La cantidad a cobrar no puede ser superior al importe pendiente de cobro del documento");
                            }
                        }
                        // Only an empty observation is replaced, so text typed by the user is
                        // kept.
                        if (this.movCaja_observacionTextBox.Text == "")
                            this.movCaja_observacionTextBox.Text = "Cobro por caja, cliente " + tCodCliente.Text + " - " + tCliente.Text + "  " + type + tDoc.Text;
                        eRP_MOVIMIENTO_CAJABindingSource.EndEdit();
                    }
                    // Payments on account against a quote. The quote must be chosen, must not be
                    // turned into an albarán, and must respect the cash limit.
                    if (type.Trim() == "Presupuesto")
                    {
                        if (this.tDoc.Text != "")
                        {
                            string[] t = tDoc.Text.Split(new char[] { '\\' });
                            string serie_alb = null;
                            int num_alb = 0;
                            string ejercAlb = "";
                            // The ref arguments receive the linked albarán. Any num_alb other than
                            // -1 afterwards is treated as linked and blocks the payment.
                            TiendaNegocio.PresupuestoCN.es_presupuesto_albaraneado(t[0], int.Parse(t[1]), t[2], ref serie_alb, ref num_alb, ref ejercAlb);
                            if (num_alb != -1)
                            {
                                MessageBox.Show("El presupuesto está albaraneado y no se pueden hacer entregas a cuenta sobre el, haga el cobro sobre el albaran :" + serie_alb + "\\" + num_alb + "\\" + ejercAlb);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                            TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila2 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                            if (fila2.movCaja_fpago_fk == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
                            {
                                // The absolute value is taken of the sum, not of each term.
                                // Example with importe_efectivo 1000: 800 already collected in
                                // cash plus 300 entered gives 1100, so the save is refused with a
                                // difference of 100.00.
                                decimal total_cobrado_efectivo = Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) + TiendaNegocio.PresupuestoCN.Cobrado_Efectivo_Presupuesto(t[0], int.Parse(t[1]), t[2]));
                                if (total_cobrado_efectivo > Math.Abs(importe_efectivo))
                                {
                                    decimal dif_efectivo = Math.Abs(total_cobrado_efectivo) - Math.Abs(importe_efectivo);
                                    mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento Superará en: " + dif_efectivo.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                            }

                        }
                        else
                        {
                            MessageBox.Show("No se ha seleccionado ningún presupuesto");
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                    }
                    // Invoice collection with `cobro` set needs an invoice and is held to the same
                    // cash limit, using the cash already collected on that invoice.
                    if (type.Trim() == "Factura" && this.cobro)
                    {
                        if (this.tDoc.Text.Trim() == "")
                        {
                            MessageBox.Show("No se ha seleccionado Factura");
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        string[] t2 = tDoc.Text.Split(new char[] { '\\' });
                        TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila31 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                        if (fila31.movCaja_fpago_fk == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
                        {
                            decimal total_cobrado_efectivo = Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) + TiendaNegocio.FacturasCN.cobros_factura_efectivo(t2[0], int.Parse(t2[1]), t2[2]));
                            if (total_cobrado_efectivo > Math.Abs(importe_efectivo))
                            {
                                decimal dif_efectivo = Math.Abs(total_cobrado_efectivo) - Math.Abs(importe_efectivo);
                                mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento Superará en: " + dif_efectivo.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                    }
                    // Albarán payments. An albarán that is already invoiced must be collected on
                    // its invoice; otherwise the cash limit applies.
                    if (type.Trim() == "Albarán")
                    {
                        if (this.tDoc.Text != "")
                        {
                            string[] t = tDoc.Text.Split(new char[] { '\\' });
                            string serie_fac = "";
                            int num_fac = 0;
                            int ejer_fac = 0;
                            if (TiendaNegocio.AlbaranClienteCN.Es_Albaran_Facturado(t[0], int.Parse(t[1]), t[2], ref serie_fac, ref num_fac, ref ejer_fac))
                            {
                                MessageBox.Show("El albarán está facturado , haga el cobro sobre la factura :" + serie_fac + "\\" + num_fac + "\\" + ejer_fac);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                            TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila3 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                            if (fila3.movCaja_fpago_fk == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
                            {
                                decimal total_cobrado_efectivo = Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) + Convert.ToDecimal(TiendaNegocio.AlbaranClienteCN.cobros_albaran_efectivo(t[0], int.Parse(t[1]), t[2])));
                                if (total_cobrado_efectivo > Math.Abs(importe_efectivo))
                                {
                                    decimal dif_efectivo = Math.Abs(total_cobrado_efectivo) - Math.Abs(importe_efectivo);
                                    mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento Superará en: " + dif_efectivo.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // No document in tDoc, but the form was opened for a pedido. If id_doc
                            // is not -1, the cash limit is checked against the cash already
                            // collected on that order.
                            if(this.tipo==(int)TiposDocumentosVenta.Pedido)
                            {
                                if(!(id_doc == -1))
                                {
                                    TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila5 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                                    if (fila5.movCaja_fpago_fk == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
                                    {
                                        decimal total_cobrado_efectivo = Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) + TiendaNegocio.PedClienteCN.cobros_pedido_efectivo(id_doc));
                                        if (total_cobrado_efectivo > Math.Abs(importe_efectivo))
                                        {
                                            decimal dif_efectivo = Math.Abs(total_cobrado_efectivo) - Math.Abs(importe_efectivo);
                                            mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento Superará en: " + dif_efectivo.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                            this.Cursor = Cursors.Arrow;
                                            return;
                                        }
                                    }
                                }
                            }
                            
                        }


                    }
                    // Shows the change screen with the amount, delivered and change values written
                    // in the cash overpayment branch.
                    if (pregunta_cambio)
                    {
                        TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila44 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                        Pantalla_cambio(fila44.movCaja_cantidad, fila44.movCaja_cantidadEntregada, fila44.movCaja_cantidadCambio);
                    }
                    // Supplier payment against an invoice. The checks here mirror the customer
                    // ones but use tPendienteProv.
                    if (this.rbpago.Checked && this.tcodprov.Text.Trim() != "" && tDocProv.Text != "")
                    {
                        string[] t = tDocProv.Text.Split(new char[] { '\\' });
                        TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow fila4 = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                        if (fila4.movCaja_fpago_fk == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
                        {
                            decimal total_cobrado_efectivo = Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) + TiendaNegocio.FacturasProveedorCN.pagos_factura_efectivo(t[0], int.Parse(t[1]), t[2]));
                            if (total_cobrado_efectivo > Math.Abs(importe_efectivo))
                            {
                                decimal dif_efectivo = Math.Abs(total_cobrado_efectivo) - Math.Abs(importe_efectivo);
                                mbox.msgbox("El Importe Total Pagado en Efectivo del Documento Superará en: " + dif_efectivo.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                        // Paying more than the supplier invoice's pending amount is rejected.
                        // Absolute values are compared, so the sign entered does not matter.
                        if (Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) > Math.Abs(decimal.Parse(this.tPendienteProv.Text.TrimEnd('€'))))
                        {
                             throw new System.FormatException("La cantidad a pagar no puede ser superior al importe pendiente de pago del documento");
                        }
                        string[] vr;
                        vr = tDocProv.Text.Split(new char[] { '\\' });
                        // Due dates that are remesados and unpaid block the payment outright.
                        if (TiendaNegocio.FacturasProveedorCN.comprueba_vencimientos_remesados(vr[0], int.Parse(vr[1]), int.Parse(vr[2])))
                        {
                            MessageBox.Show("Imposible realizar la operación, la factura tiene vencimientos remesados e impagados");
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        // Unpaid due dates accept only the exact pending amount, which marks them
                        // all as paid. There is no split option here.
                        if (TiendaNegocio.FacturasProveedorCN.comprueba_vencimientos_impagados(vr[0], int.Parse(vr[1]), int.Parse(vr[2])))
                        {                            
                            if (Math.Abs(decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim())) == Math.Abs(decimal.Parse(this.tPendienteProv.Text.TrimEnd('€'))))
                            {
                                TiendaNegocio.FacturasProveedorCN.dar_por_cobrado_vencimientos(vr[0], int.Parse(vr[1]), int.Parse(vr[2]));
                            }
                            else
                            {
                                MessageBox.Show("Imposible realizar la operación, la factura tiene vencimientos creados e impagados y la cantidad introducida no coincide con el total del pago pendiente");
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }

                        if (this.movCaja_observacionTextBox.Text == "")
                            this.movCaja_observacionTextBox.Text = "Pago por caja, Proveedor " + this.tcodprov.Text + " - " + this.tproveedor.Text + "  Factura " + this.tDocProv.Text;
                        this.eRP_MOVIMIENTO_CAJABindingSource.EndEdit();
                    }
                    // Customer and supplier movements receive a default observation above. Only
                    // movements without a linked party can reach these checks with an empty text.
                    if (this.movCaja_observacionTextBox.Text == "")
                    {
                        throw new System.FormatException("Especifique el motivo de movimiento");
                    }
                    if (this.movCaja_cantidadTextBox.Text == "")
                    {
                        throw new System.FormatException("Especifique la cantidad");
                    }
                    TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow row = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                    // Payments are stored as negative amounts. Entering 25 writes -25 to the row
                    // and to the textbox, and the supplier invoice update below reads that textbox
                    // value.
                    if (rbpago.Checked)
                    {
                        decimal importe_pago = decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) * (-1);
                        row.movCaja_cantidad = importe_pago;
                        this.movCaja_cantidadTextBox.Text = importe_pago.ToString();
                        if (tcodprov.Text != "")
                        {
                            row.movCaja_Doc = this.tDocProv.Text;
                            row.movCaja_TipoDoc = (int)TiposDoc.Factura;
                        }
                    }
                    else
                    {
                        // Any movement that is not a payment needs a customer code.
                        if (this.tCodCliente.Text == "")
                        {
                            throw new System.FormatException("Especifique el código de cliente");
                        }
                        // Only a positive amount is written back here. A negative refund keeps the
                        // value already bound to the row.
                        if (decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim()) > 0)
                        {
                            decimal importe_cobro = decimal.Parse(this.movCaja_cantidadTextBox.Text.Trim());
                            row.movCaja_cantidad = importe_cobro;
                            this.movCaja_cantidadTextBox.Text = importe_cobro.ToString();
                        }
                        if (tCodCliente.Text != "")
                        {
                            // int.Parse of the customer code throws FormatException for
                            // non-numeric text, and that is reported as a field error.
                            row.movCaja_CodCliente = int.Parse(this.tCodCliente.Text);
                            row.movCaja_Doc = this.tDoc.Text;
                            if (this.rbAlb.Checked)
                            {
                                row.movCaja_TipoDoc = (int)TiposDoc.Albaran;
                            }
                            else if (this.rbPres.Checked)
                            {
                                row.movCaja_TipoDoc = (int)TiposDoc.Presupuesto;
                            }
                            else
                            {
                                row.movCaja_TipoDoc = (int)TiposDoc.Factura;
                            }
                        }
                    }
                    // Runs only for the vale payment method. Declining the card selection stops
                    // the handler before the movement is saved.
                    if (pregunta_tarjeta)
                    {
                        if (!seleccionaTarjetaRegalo())
                        {
                            this.Cursor = Cursors.Arrow;
                            return;
                        }

                    }
                    // Saves the whole movement dataset. row.movCaja_id is read after this call, so
                    // the record loaded next is found by the key the row holds after saving.
                    TiendaNegocio.MovimientoCajaCN.ActualizarDatos(this.movCajaDS);
                    BusinessObjects.ErpMovimientoCaja mov = new BusinessObjects.ErpMovimientoCaja();
                    if (mov.LoadByPrimaryKey(row.movCaja_id))
                    {
                        if (this.rbpago.Checked && tcodprov.Text != "")
                        {
                            mov.MovCajaCodProveedor = this.tcodprov.Text;
                        }
                        if (this.rbpago.Checked)
                        {
                            // Index 0 is skipped as well as -1, so the first entry of either combo
                            // never sets a code. Both combos index into the same lista_claves
                            // list.
                            if (this.cmbclavespagos.SelectedIndex != -1 && cmbclavespagos.SelectedIndex > 0)
                                mov.MovCajaClaveCobro = lista_claves[cmbclavespagos.SelectedIndex];
                        }
                        else
                        {
                            if (this.cmbclavesCobro.SelectedIndex != -1 && cmbclavesCobro.SelectedIndex > 0)
                                mov.MovCajaClaveCobro = lista_claves[cmbclavesCobro.SelectedIndex];
                        }
                        // The movement is tied to the order, rental quote or contract only when
                        // those fields hold an id. -1 marks them as unused.
                        if(this.tipo==(int)TiposDocumentosVenta.Pedido)
                        {
                            mov.MovCajaIdPed = id_doc;
                        }
                        if(registra_pre_alquiler!=-1)
                        {
                            mov.MovcajaIdPre = registra_pre_alquiler;
                        }
                        if (registra_alb_alquiler != -1)
                        {
                            mov.MovcajaIdContrato = registra_alb_alquiler;
                        }
                        mov.Save();
                    }
                   
                    // After the movement is saved, a linked albarán has its pending amount reduced
                    // and the collection recorded against the movement.
                    if ((tDoc.Text != "" && tCodCliente.Text != "") && rbAlb.Checked)
                    {
                        TiendaDatos.AlbaranClienteDS alb = new AlbaranClienteDS();
                        TiendaNegocio.AlbaranClienteCN.CargarAlbaran(alb, int.Parse( this.tIDDoc.Text));
                        if (alb.ERP_ALBARAN_CLIENTE.Count > 0)
                        {
                            decimal _iCobrarAlbaran = decimal.Parse(this.movCaja_cantidadTextBox.Text);

                            // Both values are rounded with Redondea and subtracted. The result is
                            // formatted with N and DECIMALES decimals and parsed back, so the
                            // stored pending amount has the company's number of decimals.
                            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = decimal.Parse(string.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente) - TiendaComun.Funciones.Redondea(_iCobrarAlbaran)));
                            //Registro cobro albaran caja
                            ErpAlbClienteMovCaja alb_caja = new ErpAlbClienteMovCaja();
                            alb_caja.AlbaranClienteFk = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                            alb_caja.AlbCliCajaCantidad = _iCobrarAlbaran;
                            alb_caja.AlbCliCajaFecha = System.DateTime.Now;
                            // Links the albarán collection record to the movement id saved above,
                            // along with the payment method of the movement.
                            alb_caja.AlbCliCajaMovimientoFk = row.movCaja_id;
                            alb_caja.FPagoFk = row.movCaja_fpago_fk;
                            alb_caja.Save();
                            // For an albarán on credit that is not yet invoiced, the amount is
                            // also subtracted from the customer's outstanding balance.
                            if (alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta == (int)TiposVentaAlbaran.Credito && alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado == 0)
                            {
                                //se descuenta lo cobrado de la deuda del cliente
                                TiendaNegocio.ClienteCN.ActualizarPendienteCliente(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente, System.Decimal.MinusOne * _iCobrarAlbaran);
                            }
                            // Saves the modified albarán dataset with its new pending amount.
                            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(alb, mainSGI.DependActual);
                            if (this.chkgeneralinea.Checked && this.rbAlb.Checked)
                            {
                                TiendaNegocio.AlbaranClienteCN.Add_linea_cobro_albarán(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, _iCobrarAlbaran, 0, "");
                            }
                        }
                    }
                    if ((tDoc.Text != "" && tCodCliente.Text != "") && this.rbPres.Checked)
                    {
                        // Uses the first row of the movement table rather than the binding
                        // source's current row.
                        TiendaNegocio.MovimientoCajaCN.Actualiza_Doc_presu(this.movCajaDS.ERP_MOVIMIENTO_CAJA[0].movCaja_id);
                    }
                    if ((tDoc.Text != "" && tCodCliente.Text != "") && rbfactura.Checked)
                    {
                        // The textbox now holds the amount as written to the row above, so the
                        // invoice is updated with the saved figure.
                        decimal _iCobrarFactura = decimal.Parse(this.movCaja_cantidadTextBox.Text);
                        string[] tDOcumento = tDoc.Text.Split(new char[] { '\\' });
                        TiendaNegocio.FacturasCN.Actualiza_Cobrado_Factura(tDOcumento[0], int.Parse(tDOcumento[1]), int.Parse(tDOcumento[2]), _iCobrarFactura);
                    }
                    // This block tests only tDocProv and tcodprov, not rbpago. TidDocProv must
                    // hold the numeric invoice id.
                    if (this.tDocProv.Text != "" && this.tcodprov.Text != "")
                    {
                        BusinessObjects.ErpFacturasProveedor factura = new BusinessObjects.ErpFacturasProveedor();
                        if (factura.LoadByPrimaryKey(int.Parse(this.TidDocProv.Text)))
                        {
                            decimal _PagarFactura = decimal.Parse(this.movCaja_cantidadTextBox.Text);
                            // The textbox holds the negative payment, so multiplying by -1 adds it
                            // back as positive. Paying 25 raises Pagado by 25.
                            factura.Pagado = factura.Pagado.Value + _PagarFactura * -1; 
                            factura.Save();
                        }
                    }
                    // The cursor is reset here because the dialogs below wait for the user.
                    this.Cursor = Cursors.Arrow;
                    if (chkcontab.Checked)
                    {
                        // se marca el documento como ya contabilizado
                       TiendaNegocio.MovimientoCajaCN.Marca_Contabilidado_Movimiento(this.movCajaDS.ERP_MOVIMIENTO_CAJA[0].movCaja_id);
                    }
                    TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow mrow = (TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)((DataRowView)this.eRP_MOVIMIENTO_CAJABindingSource.Current).Row;
                    // Payments pass 0 as the document type for the drawer check; customer
                    // movements pass the type written to the row.
                    if (this.rbpago.Checked)
                    {
                        TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(mrow.movCaja_Doc, 0);
                    }
                    else
                    {
                        TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(mrow.movCaja_Doc, mrow.movCaja_TipoDoc);
                    }
                    // The user picks an output for the movement ticket. The printer option loops
                    // fsal.copias times, and any other output except cancel opens the report
                    // viewer with the same number of copies.
                    FPregunta_dispositivo_salida fsal = new FPregunta_dispositivo_salida((int)FPregunta_dispositivo_salida.tipo_inf.movimiento_caja, mrow.movCaja_id, "", -1);
                    fsal.ShowDialog();
                    fsal.Dispose();
                    if (fsal.salida == (int)FPregunta_dispositivo_salida.salidas.impresora)
                    {
                        TiendaDatos.CajaDS tdaCaja = new TiendaDatos.CajaDS();
                        // The cash box is loaded by m_iCodCaja only to pass its caja_codigo to the
                        // ticket printer.
                        TiendaNegocio.CajaCN.CargarCaja(tdaCaja, m_iCodCaja);
                        for (int i = 0; i < fsal.copias; i++) TiendaNegocio.MovimientoCajaCN.ImprimirMovientoCaja(this.movCajaDS, tdaCaja.ERP_CAJA[0].caja_codigo);
                    }
                    else
                    {
                        if (fsal.salida != (int)FPregunta_dispositivo_salida.salidas.cancel)
                        {
                            // The report is bound to a collection loaded for this single movement
                            // id.
                            List<int> idmov = new List<int>();
                            idmov.Add(mrow.movCaja_id);
                            ErpMovimientoCajaCollection mov2 = new ErpMovimientoCajaCollection();
                            mov2.CustomCargarMovimientosCaja(idmov);
                            galriVik.Informes2.MovimientosCaja.MovimientosCaja informe = new galriVik.Informes2.MovimientosCaja.MovimientosCaja();
                            informe.DataSource = mov2;
                            ImprimirInforme frm = new ImprimirInforme(informe, "MovimientosCaja", fsal.copias);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }

                }
                else 
                {
                    int id_doc;
                    // crea_movimientos_de_tesoreria returns the new movement id, or -1. With -1
                    // the handler returns and the form stays open.
                    id_doc = crea_movimientos_de_tesoreria();
                    if (id_doc != -1)
                    {
                        TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(id_doc.ToString(), (int)TiposDoc.Tesoreria);
                        FPregunta_dispositivo_salida fsal = new FPregunta_dispositivo_salida((int)FPregunta_dispositivo_salida.tipo_inf.movimiento_caja, id_doc, "", -1);
                        fsal.ShowDialog();
                        fsal.Dispose();                        
                        if (fsal.salida == (int)FPregunta_dispositivo_salida.salidas.impresora)
                        {
                            ErpMovimientoCaja movimiento = new ErpMovimientoCaja();
                            // The movement is reloaded so that its cash-box key can be turned into
                            // the box code used by the ticket printer.
                            movimiento.LoadByPrimaryKey(id_doc);
                            for (int i = 0; i < fsal.copias; i++) TiendaNegocio.MovimientoCajaCN.ImprimirMovientoCajaTesoreria(movimiento, TiendaNegocio.CajaCN.CajaToCodigo(movimiento.MovCajaCajaFk.GetValueOrDefault().ToString()));
                        }
                        else
                        {
                            if(fsal.salida!=(int)FPregunta_dispositivo_salida.salidas.cancel)
                            {
                                List<int> idmov = new List<int>();
                                idmov.Add(id_doc);
                                ErpMovimientoCajaCollection mov = new ErpMovimientoCajaCollection();
                                mov.CustomCargarMovimientosCaja(idmov);
                                galriVik.Informes2.MovimientosCaja.MovimientosCaja informe = new galriVik.Informes2.MovimientosCaja.MovimientosCaja();
                                informe.DataSource = mov;
                                ImprimirInforme frm = new ImprimirInforme(informe, "MovimientosCaja",fsal.copias);
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                        }

                    }
                    else return;
                }
                // Reached only when every step above finished without an early return.
                this.Close();
            } catch (System.FormatException vFEx) {
                // Covers both the validation messages thrown above and parse failures of numbers
                // typed in the textboxes. Both are shown with the field-check title.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(vFEx.Message, "Revise los siguientes campos", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            } catch (System.Exception vEx) {
                // Any other exception is shown with its full text, and the form stays open.
                System.Windows.Forms.MessageBox.Show(vEx.ToString());
            }
        }
    }
}
