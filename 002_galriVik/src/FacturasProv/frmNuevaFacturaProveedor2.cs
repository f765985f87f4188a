/*
 * Supports the new-supplier-invoice form. It derives the invoice's tax breakdown, withholding,
 * amount to collect and pending balance from the current record of bindingSource1, and it lets
 * users pick search codes by keyboard shortcut. It also checks the invoice header, applies the
 * form's selections to it and saves it. calculo_automatico only rebuilds the tax lines while the
 * invoice has no IdFactura, so the figures of a stored invoice are kept. The document manager
 * opens only after guardar_todo2 has succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows;


namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Splits the entered total into one VAT line and fills the withholding only when the
        /// supplier code in edtprov loads and the invoice is still unsaved (IdFactura null or 0).
        /// For any invoice, it then recalculates TotalCobrar and the pending amount shown in
        /// edtpdte.
        /// </summary>
        private void calculo_automatico() {
            BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)this.bindingSource1.Current;
            decimal total, pdtepago;
            total = 0;
            pdtepago = 0;
            // A null Total or Pagado makes .Value throw, so each read is wrapped and falls back to
            // 0.
            try {
                total = factura.Total.Value;
            } catch { }
            try {
                pdtepago = factura.Pagado.Value;
            } catch { };

            BusinessObjects.ErpProveedor proveedor = new BusinessObjects.ErpProveedor();
            proveedor.Query.Where(proveedor.Query.ProveedorCodigo == this.edtprov.Text);

            if (proveedor.Query.Load() && factura.IdFactura.GetValueOrDefault() == 0) {
                decimal porcent_iva;
                decimal porcent_recargo;
                decimal base_imponible;
                decimal total_copia;

                porcent_iva = 0;
                porcent_recargo = 0;

                // VAT and equivalence surcharge stay at 0 when the supplier has no VAT type or
                // when the invoice's Centro is a series that EsSerieOculta reports as hidden. In
                // that case the whole taxable amount becomes the base.
                if (proveedor.ProveedorTipoIva.HasValue && !TiendaNegocio.SeriesCN.EsSerieOculta(factura.Centro)) {
                    porcent_iva = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeIva(proveedor.ProveedorTipoIva.Value.ToString());

                    if (proveedor.ProveedorRecargoEquival.GetValueOrDefault()) {
                        porcent_recargo = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeRE(porcent_iva);
                    }
                }

                // The exempt amount is removed before the tax is taken out of the gross. For
                // example, a total of 121 with 0 exempt at 21% VAT gives 121 / 1.21 = 100.00 as
                // the base.
                base_imponible = total - factura.Exenta.GetValueOrDefault();
                total_copia = base_imponible;
                base_imponible = Math.Round((base_imponible / (1 + (porcent_iva + porcent_recargo) / 100)), 2, MidpointRounding.AwayFromZero);

                factura.Iva1 = porcent_iva;
                factura.Rec1 = porcent_recargo;
                factura.ImpIva1 = Math.Round((base_imponible * (porcent_iva / 100)), 2, MidpointRounding.AwayFromZero);
                factura.ImpRec1 = Math.Round((base_imponible * (porcent_recargo / 100)), 2, MidpointRounding.AwayFromZero);

                // Rounding the base and the tax separately can lose a cent. For example, 100 at
                // 21% gives a base of 82.64 and VAT of 17.35, which sum to 99.99. The base is then
                // set to 100 - 17.35 = 82.65, so base plus taxes always equals the taxable gross.
                if ((base_imponible + factura.ImpIva1.GetValueOrDefault() + factura.ImpRec1.GetValueOrDefault()) != total_copia) {
                    base_imponible = total_copia - factura.ImpIva1.GetValueOrDefault() - factura.ImpRec1.GetValueOrDefault();
                }

                // Only slot 1 is used. Slots 2 to 5 are zeroed so that leftover values cannot add
                // to the totals.
                factura.Base1 = base_imponible;
                factura.Base2 = 0;
                factura.Base3 = 0;
                factura.Base4 = 0;
                factura.Base5 = 0;
                factura.ImpRec2 = 0;
                factura.ImpRec3 = 0;
                factura.ImpRec4 = 0;
                factura.ImpRec5 = 0;
                factura.ImpIva2 = 0;
                factura.ImpIva3 = 0;
                factura.ImpIva4 = 0;
                factura.ImpIva5 = 0;
                factura.Iva2 = 0;
                factura.Iva3 = 0;
                factura.Iva4 = 0;
                factura.Iva5 = 0;
                factura.Rec2 = 0;
                factura.Rec3 = 0;
                factura.Rec4 = 0;
                factura.Rec5 = 0;
                // The withholding base is the final adjusted base. For example, 100.00 at
                // PorcentRet 15 gives ImportRet 15.00.
                factura.BaseRetencion = base_imponible;
                factura.ImportRet = Math.Round((base_imponible * (factura.PorcentRet.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            }

            decimal cobrar = 0;

            // VAT amounts flagged as Repercutido are deducted from the amount to collect. This
            // method checks slots 1 to 3 only.
            if (factura.Iva1Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva1.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva1.GetValueOrDefault();
                }
            }
            if (factura.Iva2Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva2.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva2.GetValueOrDefault();
                }
            }
            if (factura.Iva3Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva3.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva3.GetValueOrDefault();
                }
            }

            // For example, Total 121, ImportRet 15 and a flagged ImpIva1 of 21 give TotalCobrar
            // 85. With 50 already paid, edtpdte shows 35.
            factura.TotalCobrar = factura.Total.GetValueOrDefault() - factura.ImportRet.GetValueOrDefault() - cobrar;
            this.edtpdte.Text = (factura.TotalCobrar.GetValueOrDefault() - pdtepago).ToString();
            this.bindingSource1.ResetBindings(false);

            factura = null;
        }

        /// <summary>
        /// Recomputes TotalCobrar and the pending text without touching the tax lines. Unlike
        /// calculo_automatico, it deducts flagged VAT from all five slots.
        /// </summary>
        private void calcula_total_cobrar() {
            BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)this.bindingSource1.Current;
            decimal cobrar = 0;

            if (factura.Iva1Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva1.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva1.GetValueOrDefault();
                }
            }
            if (factura.Iva2Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva2.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva2.GetValueOrDefault();
                }
            }
            if (factura.Iva3Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva3.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva3.GetValueOrDefault();
                }
            }
            if (factura.Iva4Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva4.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva4.GetValueOrDefault();
                }
            }
            if (factura.Iva5Repercutido.GetValueOrDefault()) {
                if (factura.ImpIva5.GetValueOrDefault() != 0) {
                    cobrar = cobrar + factura.ImpIva5.GetValueOrDefault();
                }
            }

            factura.TotalCobrar = factura.Total.GetValueOrDefault() - factura.ImportRet.GetValueOrDefault() - cobrar;
            // TotalCobrar is nullable, so when it is null the subtraction yields null and the
            // pending text ends up empty.
            this.edtpdte.Text = (factura.TotalCobrar - factura.Pagado.GetValueOrDefault()).ToString();
            this.bindingSource1.ResetBindings(false);
        }

        private void edtfpago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Opens the payment-conditions selector and writes the chosen code into editcodfpago.
            this.editcodfpago.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CondicionesPago, false, false);
        }

        /// <summary>
        /// Shows the description of the payment condition. If the typed code is not a valid Int16,
        /// it falls back to FPago of the first invoice in the collection. If that also fails, the
        /// description is looked up with -1.
        /// </summary>
        private void edtfpago_Validated(object sender, EventArgs e) {
            int pag = -1;
            try {
                pag = Convert.ToInt16(this.editcodfpago.Text);
            } catch {
                try {
                    pag = ((BusinessObjects.ErpFacturasProveedor)this.erpFacturasProveedorCollection1[0]).FPago.Value;
                } catch { }
            }
            this.editdesfpago.Text = TiendaNegocio.CondPagoCN.CondicionPagoToString(pag);
        }

        private void frmNuevaFacturaProveedor_KeyUp(object sender, KeyEventArgs e) {

        }

        private void edtserie_KeyUp(object sender, KeyEventArgs e) {
            // The search key opens the same selector as the editor button and marks the key as
            // handled. The three handlers below follow the same pattern.
            if (e.KeyCode == TiendaComun.KeyData.tbusca) {
                edtserie_ButtonClick(this.edtserie, null);
                e.Handled = true;
            }

        }

        private void edtregistro_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == TiendaComun.KeyData.tbusca) {
                edtregistro_ButtonClick(this.edtregistro, null);
                e.Handled = true;
            }

        }

        private void edtprov_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == TiendaComun.KeyData.tbusca) {
                edtprov_ButtonClick(this.edtprov, null);
                e.Handled = true;
            }
        }

        private void edtfpago_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == TiendaComun.KeyData.tbusca) {
                edtfpago_ButtonClick(this.editcodfpago, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes the VAT amount of a line from its own base after its rate is edited. For
        /// example, a base of 82.65 at 21% gives 17.3565, which rounds away from zero to 17.36.
        /// </summary>
        private void IVA1_Validated(object sender, EventArgs e) {
            BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)this.bindingSource1.Current;
            factura.ImpIva1 = Math.Round((factura.Base1.GetValueOrDefault() * (factura.Iva1.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            this.bindingSource1.ResetBindings(true);
        }

        private void IVA2_Validated(object sender, EventArgs e) {
            BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)this.bindingSource1.Current;
            factura.ImpIva2 = Math.Round((factura.Base2.GetValueOrDefault() * (factura.Iva2.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            this.bindingSource1.ResetBindings(true);
        }

        private void IVA3_Validated(object sender, EventArgs e) {
            BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)this.bindingSource1.Current;
            factura.ImpIva3 = Math.Round((factura.Base3.GetValueOrDefault() * (factura.Iva3.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            this.bindingSource1.ResetBindings(true);
        }

        /// <summary>
        /// Saves the invoice only in new mode. Otherwise it returns true without doing anything.
        /// Any failed check returns false before Save, and the form stays in new mode.
        /// </summary>
        private bool guardar_todo2() {
            bool devuelve = true;
            if (this.modo_nuevo) {
                if (!this.Validate())
                    return false;
                BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)this.bindingSource1.Current;
                // EndEdit commits pending control edits to the record, so the checks below see the
                // typed values.
                this.bindingSource1.EndEdit();
                if (this.modo_nuevo) {
                    BusinessObjects.ErpFacturasProveedor facttemp;

                    facttemp = new BusinessObjects.ErpFacturasProveedor();
                    // An invoice with the same Concepto, Proveedor and Ejercicio counts as already
                    // registered, and this blocks the save.
                    facttemp.Query.Where(facttemp.Query.Concepto == factura.Concepto & facttemp.Query.Proveedor == factura.Proveedor & facttemp.Query.Ejercicio == factura.Ejercicio);

                    if (facttemp.Query.Load()) {
                        mbox.msgbox("Imposible Generar la Factura. El número de Factura ya fue registrado", false);
                        return false;
                    }
                    facttemp = new BusinessObjects.ErpFacturasProveedor();
                    // A clash on Registro within the same Centro and Ejercicio does not block the
                    // save. The next free number for that centre and year replaces the typed one.
                    facttemp.Query.Where(facttemp.Query.Registro == factura.Registro & facttemp.Query.Centro == factura.Centro & facttemp.Query.Ejercicio == factura.Ejercicio);

                    if (facttemp.Query.Load()) {
                        factura.Registro = TiendaNegocio.FacturasProveedorCN.devuelve_siguiente_en_centro(factura.Centro, factura.Ejercicio.GetValueOrDefault());
                    }
                }
                if (TiendaNegocio.ProveedorCN.ProveedorToString(factura.Proveedor) == "Sin Proveedor") {
                    MessageBox.Show("El proveedor seleccionado no existe");
                    return false;
                }
                if (!compruebaCoherencia())
                    return false;
                obtener_datos_proveedor(factura.Proveedor);
                try {
                    // A payment condition with an id above 0 is stored. An unknown code, or any
                    // exception during the lookup, leaves FPago null.
                    BusinessObjects.ErpVistaCondicionPlazo con = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());
                    if (con.CondicionId > 0) {
                        factura.FPago = con.CondicionId.GetValueOrDefault();
                    } else {
                        factura.FPago = null;
                    }
                } catch {
                    factura.FPago = null;
                }
                // Empty bank fields store null. Any other text is parsed as the bank's numeric
                // key.
                if (this.edtbancoemp.Text.Trim() != "")
                    factura.BancoEmpresaFk = int.Parse(this.edtbancoemp.Text);
                else
                    factura.BancoEmpresaFk = null;
                if (this.edtbancoProv.Text.Trim() != "")
                    factura.BancoProveedorFk = int.Parse(this.edtbancoProv.Text);
                else
                    factura.BancoProveedorFk = null;
                // Department values of -1 and 0 leave IdDepartamento as it is.
                if (this.id_departamento != -1 && this.id_departamento != 0)
                    factura.IdDepartamento = this.id_departamento;
                factura.TipoCreaVencimiento = this.comboBoxTipo.SelectedIndex;
                if (factura.IdObra.HasValue) {
                    // The section (apartado) applies only to invoices linked to a work (IdObra).
                    // Otherwise it is cleared.
                    factura.ApartadoFk = (int)this.cmbapartados.SelectedValue;
                } else {
                    factura.ApartadoFk = null;
                }
                factura.TipoOpera = cmbTipoOperacion.SelectedIndex;
                factura.TIpoFac = cmbtipofac.SelectedIndex;
                factura.MultiDepart = this.rbmulti.Checked;
                int codcontrato;
                codcontrato = (int)(this.comboBoxContrato.SelectedValue);
                // The contract combo uses -1 for "no contract", and that value is stored as null.
                if (codcontrato == -1) {
                    factura.ContratoFk = null;
                } else
                    factura.ContratoFk = codcontrato;

                // This runs after the department assignment above, so a multi-department invoice
                // always ends with IdDepartamento null.
                if (this.rbmulti.Checked) {
                    factura.IdDepartamento = null;
                }

                this.erpFacturasProveedorCollection1.Save();
                // After the save, the form leaves new mode, locks the header and the supplier, and
                // enables the invoice panel. A second call therefore skips saving.
                this.modo_nuevo = false;
                this.panelcabeceraenabled(false);
                this.panelfactura.Enabled = true;
                this.edtprov.Enabled = false;
            }
            return devuelve;
        }

        /// <summary>
        /// Requires a non-blank Concepto. The invoice is saved through guardar_todo2 first, and the
        /// document manager opens with the key "FACTUPROV" and IdFactura only if that save
        /// succeeds.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e) {
            if (!this.Validate())
                return;
            this.bindingSource1.EndEdit();
            BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)this.bindingSource1.Current;
            if (factura.Concepto != null && factura.Concepto.Trim() != "") {
                if (this.guardar_todo2()) {
                    // The title has the form "Centro-Registro/Ejercicio - Concepto".
                    galriVik.Genericas.frmGestionDocumental fg = new galriVik.Genericas.frmGestionDocumental("Documentos de Factura :" + factura.Centro + "-" + factura.Registro.ToString() + "/" + factura.Ejercicio.ToString() + " - " + factura.Concepto, "FACTUPROV", factura.IdFactura.Value);
                    fg.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    fg.Dispose();
                }
            } else
                MessageBox.Show("Rellene campo Factura");
        }
    }
}
