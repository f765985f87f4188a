/*
 * Adds the labour cost of a charge to the work's running "realised labour" total and, when a phase
 * applies, to that phase's total, then saves both and saves the form's bound record. Each method
 * reloads the current work row by its key and picks a unit rate by the work's price mode. It
 * multiplies the rate by the quantity, rounds to EmpresaData.DECIMALES places, and adds the result
 * only when the work's accumulation mode and the charge's billable state agree. The first method
 * reads rate and quantity from the form's labour editors and branches on modoOperacion; the second
 * takes them from a charge object passed in. Both end by saving the phase if one is loaded, saving
 * the work, ending the binding edit and calling Guarda_Obra.
 */
namespace galriVik.Obras {
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraEditors;
    using EntitySpaces.Core;
    using System;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaNegocio;

    public partial class frmAdministracionObrasNew : FormBase {

        #region Metodos Funciones - Facturar
        /// <summary>
        /// facturable tells whether the charge being entered is billable, and it only matters for
        /// works whose accumulation mode is F or N. Rate and quantity come from the labour editors
        /// as text. If Convert.ToDecimal cannot parse that text under the current culture, it
        /// throws a FormatException before anything is saved.
        /// </summary>
        private void refrescar_realizado_mano_obra(bool facturable = false) {
            ErpObras obra = (ErpObras)BsObras.Current;
            ErpObras obra_t = new ErpObras();
            // The method works on a fresh copy loaded by key rather than on the bound object, so
            // the amount is added to the stored total. A null ObraId loads key 0.
            obra_t.LoadByPrimaryKey(obra.ObraId.GetValueOrDefault());
            ErpObrasFase fase_m = new ErpObrasFase();
            // flag records whether a phase is loaded and must be updated and saved along with the
            // work.
            bool flag = false;
            // Mode 0 adds the editors' amount to the current totals. Mode 1 first calls
            // reinicia_previsto_mano_obra and takes the phase from the selected labour row. Any
            // other mode only calls reinicia_previsto_mano_obra.
            if (this.modoOperacion == 0) {
                // -1 in the phase combo means no phase. The cast needs SelectedValue to be a boxed
                // int, so a null selection throws here. In this mode flag is set from the
                // selection alone, before the load is tried.
                if (((int)this.comboBoxApartados.SelectedValue) != -1) {
                    flag = true;
                    fase_m.LoadByPrimaryKey((int)this.comboBoxApartados.SelectedValue);
                }
                decimal num;
                // Price mode P uses the price typed on the form. Any other value asks CargoObraCN
                // for the cost for the employee code and the selected unit index.
                if (obra_t.ObraTipoAcumularPrecio == "P") {
                    num = Convert.ToDecimal(this.edtmanoobraprecio.Text);
                } else {
                    num = CargoObraCN.ObtenerCostoManoObra(this.edtmanoobraemp.Text.Trim(), this.comboBoxManoObraUnidades.SelectedIndex);
                }
                // Accumulation mode T adds every charge, F adds only billable ones and N adds only
                // non-billable ones. Any other mode, or a mismatch such as F with facturable
                // false, leaves both totals unchanged, but they are still saved below.
                if (obra_t.ObraTipoAcumularCargo == "T") {
                    if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                        // The amount is rate times quantity, rounded half away from zero. With
                        // DECIMALES = 2, a rate of 10.125 and a quantity of 1 give 10.13, where
                        // banker's rounding would give 10.12. A null total counts as zero.
                        obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    } else {
                        obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                    // The phase total gets the same rounded amount as the work total, so the two
                    // stay in step.
                    if (flag) {
                        if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                            fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        } else {
                            fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                } else {
                    // The non-short-circuit & evaluates both operands, but with two bools the
                    // result is the same as with &&.
                    if ((obra_t.ObraTipoAcumularCargo == "F") & facturable) {
                        if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                            obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        } else {
                            obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                        if (flag) {
                            if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                                fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            } else {
                                fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            }
                        }
                    } else if (((obra_t.ObraTipoAcumularCargo == "N") && !facturable)) {
                        if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                            obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        } else {
                            obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                        if (flag) {
                            if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                                fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            } else {
                                fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            }
                        }
                    }
                }
            } else {
                if (this.modoOperacion == 1) {
                    // Mode 1 needs a current row in bs_ManoObra. That row's Fase chooses the phase
                    // instead of the combo.
                    ErpObrCargosManoObra listCargomanoobra = (ErpObrCargosManoObra)this.bs_ManoObra.Current;
                    // reinicia_previsto_mano_obra gets the freshly loaded work before any amount
                    // is added. Whatever it changes on obra_t is saved together with the new
                    // amount.
                    this.reinicia_previsto_mano_obra(obra_t);
                    // QueryReset clears the phase entity's query state before the key lookup.
                    fase_m.QueryReset();
                    // Here flag follows the result of the lookup, not a selection. A null Fase
                    // looks up key 0, and the phase is only touched when a row with that key
                    // exists.
                    if (fase_m.LoadByPrimaryKey(listCargomanoobra.Fase.GetValueOrDefault())) {
                        flag = true;
                    }
                    decimal num2;
                    if (obra_t.ObraTipoAcumularPrecio == "P") {
                        num2 = Convert.ToDecimal(this.edtmanoobraprecio.Text);
                    } else {
                        num2 = CargoObraCN.ObtenerCostoManoObra(this.edtmanoobraemp.Text.Trim(), this.comboBoxManoObraUnidades.SelectedIndex);
                    }
                    // This is the same three-way accumulation as mode 0, with num2 as the rate and
                    // the editors' quantity.
                    if (obra_t.ObraTipoAcumularCargo == "T") {
                        if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                            obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        } else {
                            obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                        if (flag) {
                            if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                                fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            } else {
                                fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            }
                        }
                    } else {
                        if ((obra_t.ObraTipoAcumularCargo == "F") & facturable) {
                            if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                                obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            } else {
                                obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            }
                            if (flag) {
                                if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                                    fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                } else {
                                    fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                }
                            }
                        } else if (((obra_t.ObraTipoAcumularCargo == "N") && !facturable)) {
                            if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                                obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            } else {
                                obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            }
                            if (flag) {
                                if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                                    fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                } else {
                                    fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num2 * Convert.ToDecimal(this.edtmanoobraCant.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                }
                            }
                        }
                    }
                } else {
                    // Any other mode only runs reinicia_previsto_mano_obra. No amount is added,
                    // but the work is still saved and rebound.
                    this.reinicia_previsto_mano_obra(obra_t);
                }
            }
            // The phase is saved before the work, and both saves run even when no amount was
            // added.
            if (flag) {
                fase_m.Save();
            }
            obra_t.Save();
            // EndEdit commits pending edits on the bound work before Guarda_Obra runs.
            // ResetBindings(false) then refreshes the controls bound to BsObras without signalling
            // a metadata change.
            this.BsObras.EndEdit();
            this.Guarda_Obra();
            this.BsObras.ResetBindings(false);
        }

        /// <summary>
        /// Does the same accumulation as the first method's mode 0, but rate, quantity and billable
        /// state come from the given charge. A null Precio, Costo, Cantidad or Facturar counts as
        /// zero or false. The phase still comes from the combo, not from the charge, and the
        /// BsObras bindings are not reset at the end.
        /// </summary>
        private void refrescar_realizado_mano_obra_hijo(ErpObrCargosManoObra cargo) {
            ErpObras obra = (ErpObras)this.BsObras.Current;
            ErpObras obra_t = new ErpObras();
            obra_t.LoadByPrimaryKey(obra.ObraId.GetValueOrDefault());
            ErpObrasFase fase_m = new ErpObrasFase();
            bool flag = false;
            // Phase selection and flag work as in the first method's mode 0: -1 means no phase,
            // and flag is set before the load is tried.
            if (((int)this.comboBoxApartados.SelectedValue) != -1) {
                flag = true;
                fase_m.LoadByPrimaryKey((int)this.comboBoxApartados.SelectedValue);
            }
            decimal num;
            // Mode P takes the charge's price and any other mode takes its cost. For example,
            // Costo 8 and Cantidad 2.5 add 20.00 with DECIMALES = 2.
            if (obra_t.ObraTipoAcumularPrecio == "P") {
                num = cargo.Precio.GetValueOrDefault();
            } else {
                num = cargo.Costo.GetValueOrDefault();
            }
            if (obra_t.ObraTipoAcumularCargo == "T") {
                if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                    obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                } else {
                    obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                }
                if (flag) {
                    if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                        fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    } else {
                        fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
            } else {
                // A charge with a null Facturar counts as not billable, so it is added under mode
                // N and skipped under mode F.
                if ((obra_t.ObraTipoAcumularCargo == "F") && cargo.Facturar.GetValueOrDefault()) {
                    if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                        obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    } else {
                        obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                    if (flag) {
                        if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                            fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        } else {
                            fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                } else if (((obra_t.ObraTipoAcumularCargo == "N") && !cargo.Facturar.GetValueOrDefault())) {
                    if (obra_t.ObraTotalManoObraRealizado.HasValue) {
                        obra_t.ObraTotalManoObraRealizado = new decimal?(obra_t.ObraTotalManoObraRealizado.Value + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    } else {
                        obra_t.ObraTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                    if (flag) {
                        if (fase_m.ObraFaseTotalManoObraRealizado.HasValue) {
                            fase_m.ObraFaseTotalManoObraRealizado = new decimal?(fase_m.ObraFaseTotalManoObraRealizado.Value + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        } else {
                            fase_m.ObraFaseTotalManoObraRealizado = new decimal?(decimal.Zero + decimal.Round((decimal)(num * cargo.Cantidad.GetValueOrDefault()), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                }
            }
            // The save order matches the first method: phase, then work, then the binding commit
            // and Guarda_Obra.
            if (flag) {
                fase_m.Save();
            }
            obra_t.Save();
            this.BsObras.EndEdit();
            this.Guarda_Obra();
        }
        #endregion
    }
}
