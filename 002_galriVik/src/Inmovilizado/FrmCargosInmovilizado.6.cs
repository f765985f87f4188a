/*
 * Adds a labour charge's quantity and its rounded amount to an employee's per-unit running totals,
 * depending on the form's operation mode. The employee code, quantity, price and unit all come
 * from the form's controls. The employee record is loaded by code, one of twelve TotU/TotV slot
 * pairs is changed, and the record is saved. In mode 1 the current labour row bound to bs_ManoObra
 * is first passed by Id to TiendaNegocio.CargoObraCN.reinicia_maestro_mano_obra_inmo before the
 * same accumulation. In any mode other than 0 and 1, only that call is made.
 */
using System;

namespace galriVik.Inmovilizado
{
    public partial class FrmCargosInmovilizado : ControlFormulario.FormBase
    {
        /// <summary>
        /// Takes no arguments and reads modoOperacion and the edt/combo controls directly, so those
        /// controls must hold parsable values before it is called. It returns nothing; its effect
        /// is what the Save calls and the CargoObraCN call persist.
        /// </summary>
        private void refrescar_precio_mano_obra()
        {
            // Mode 0 skips the CargoObraCN call and adds the charge straight onto the totals as
            // they are currently stored.
            if (modoOperacion == 0)
            {
                BusinessObjects.ErpObrMaestroEmpleados empmae = new BusinessObjects.ErpObrMaestroEmpleados();
                // Trim removes surrounding whitespace first. Int32.Parse then throws
                // FormatException on an empty or non-numeric employee code, and OverflowException
                // on a value beyond the int range.
                empmae.Query.Where(empmae.Query.Codigo == Int32.Parse(edtmanoobraemp.Text.Trim()));
                empmae.Query.Load();
                // SelectedIndex picks which of the twelve slot pairs changes: TotU{n} gets the raw
                // quantity and TotV{n} gets the rounded value. An index outside 0..11, such as -1
                // when nothing is selected, matches no case, so no total changes but the Save
                // below still runs.
                switch (comboBoxManoObraUnidades.SelectedIndex)
                {
                    case 0:
                        empmae.TotU0 = empmae.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                        // The value is quantity times price, rounded to
                        // TiendaComun.EmpresaData.DECIMALES places with halves going away from
                        // zero. With 2 decimals, 1.5 × 0.01 = 0.015 becomes 0.02, and 2.5 × 3.333
                        // = 8.3325 becomes 8.33. Convert.ToDecimal parses with the current
                        // culture, so the typed decimal separator must match it; non-numeric text
                        // throws FormatException.
                        empmae.TotV0 = empmae.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 1:
                        empmae.TotU1 = empmae.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV1 = empmae.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        empmae.TotU2 = empmae.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV2 = empmae.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 3:
                        empmae.TotU3 = empmae.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV3 = empmae.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 4:
                        empmae.TotU4 = empmae.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV4 = empmae.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 5:
                        empmae.TotU5 = empmae.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV5 = empmae.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 6:
                        empmae.TotU6 = empmae.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV6 = empmae.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 7:
                        empmae.TotU7 = empmae.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV7 = empmae.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 8:
                        empmae.TotU8 = empmae.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV8 = empmae.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 9:
                        empmae.TotU9 = empmae.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV9 = empmae.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 10:
                        empmae.TotU10 = empmae.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV10 = empmae.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 11:
                        empmae.TotU11 = empmae.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                        empmae.TotV11 = empmae.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                }
                // Persists the changed slot pair; it runs whether or not a case matched.
                empmae.Save();
            }
            else
            {
                // Mode 1 first calls the CargoObraCN method and then repeats the mode 0
                // accumulation. Any other mode falls to the else below, which only makes that
                // call.
                if (modoOperacion == 1)
                {
                    // The explicit cast leaves mano null if bs_ManoObra has no current item, and
                    // reading mano.Id then throws NullReferenceException. Id.Value throws
                    // InvalidOperationException when Id holds no value.
                    BusinessObjects.ErpInmoCargosManoObra mano = (BusinessObjects.ErpInmoCargosManoObra)bs_ManoObra.Current;
                    // This call runs before the employee record is loaded below, so the totals
                    // read there reflect whatever this call has already persisted.
                    TiendaNegocio.CargoObraCN.reinicia_maestro_mano_obra_inmo(mano.Id.Value);
                    BusinessObjects.ErpObrMaestroEmpleados empmae = new BusinessObjects.ErpObrMaestroEmpleados();
                    empmae.Query.Where(empmae.Query.Codigo == Int32.Parse(edtmanoobraemp.Text.Trim()));
                    // The employee is looked up by the same trimmed code as in mode 0, with the
                    // same parse exceptions for bad input.
                    empmae.Query.Load();
                    // This is the same twelve-way accumulation as in mode 0, driven by the same
                    // controls. Any change to how slots are chosen or amounts rounded has to be
                    // made in both switches, or the two modes will store different totals for the
                    // same input.
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            empmae.TotU0 = empmae.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                            // Each case here uses the same formula and rounding as the mode 0
                            // branch. For example, quantity 4 at price 2.125 with 2 decimals adds
                            // 4 to TotU{n} and 8.50 to TotV{n}.
                            empmae.TotV0 = empmae.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 1:
                            empmae.TotU1 = empmae.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV1 = empmae.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 2:
                            empmae.TotU2 = empmae.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV2 = empmae.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 3:
                            empmae.TotU3 = empmae.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV3 = empmae.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 4:
                            empmae.TotU4 = empmae.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV4 = empmae.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 5:
                            empmae.TotU5 = empmae.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV5 = empmae.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 6:
                            empmae.TotU6 = empmae.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV6 = empmae.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 7:
                            empmae.TotU7 = empmae.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV7 = empmae.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 8:
                            empmae.TotU8 = empmae.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV8 = empmae.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 9:
                            empmae.TotU9 = empmae.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV9 = empmae.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 10:
                            empmae.TotU10 = empmae.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV10 = empmae.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 11:
                            empmae.TotU11 = empmae.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                            empmae.TotV11 = empmae.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                    }
                    // Saving after the load means the stored totals end up as what the CargoObraCN
                    // call left, plus this charge.
                    empmae.Save();
                }
                else
                {
                    // The same rules for the cast and for Id.Value apply as in mode 1.
                    BusinessObjects.ErpInmoCargosManoObra mano = (BusinessObjects.ErpInmoCargosManoObra)bs_ManoObra.Current;
                    // This branch adds no totals: the employee record is neither loaded nor saved,
                    // and nothing from the quantity, price or unit controls is read.
                    TiendaNegocio.CargoObraCN.reinicia_maestro_mano_obra_inmo(mano.Id.Value);
                }
            }
        }
    }
}
