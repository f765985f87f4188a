/*
 * Adds a labour line's quantity and rounded cost into the per-unit running totals of an employee's
 * master record. The employee code, quantity, price and unit come from the form's labour editors.
 * The mode in modoOperacion picks one of three paths: add only; reset through
 * CargoObraCN.reinicia_maestro_mano_obra and then add; or reset only. Each of the first two paths
 * loads the employee by code, changes the TotU/TotV pair for the chosen unit and saves the record.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Drawing.Design;
using System.Resources;

using DevExpress.XtraBars;
using ControlFormulario;
using DevExpress.XtraEditors;
using C1.Win.C1FlexGrid;
using BusinessObjects;
using EntitySpaces;
using EntitySpaces.Interfaces;
using TiendaNegocioAlmacen;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : FormBase
    {
        /// <summary>
        /// Reads edtmanoobraemp, edtmanoobraCant, edtmanoobraprecio, comboBoxManoObraUnidades and,
        /// outside mode 0, bs_ManoObra.Current, so those must hold the line being handled before
        /// the call. Nothing is returned; the only effect is on the stored records.
        /// </summary>
        private void refrescar_precio_mano_obra()
        {

            // Mode 0 adds to the totals already stored without any reset first, so running it
            // twice for the same line adds the amount twice.
            if (modoOperacion == 0)
            {
                ErpObrMaestroEmpleados recurso = new ErpObrMaestroEmpleados();
                // int.Parse throws FormatException if the trimmed employee code is empty or not a
                // whole number, and that happens before any total is changed.
                recurso.Query.Where(recurso.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
                // Loads the employee row whose Codigo matches, and its TotU/TotV fields are then
                // updated in memory until Save.
                recurso.Query.Load();
                // The selected unit index picks one of twelve TotU/TotV pairs, numbered 0 to 11.
                // For any other index, including -1 when nothing is selected, no case matches, no
                // total changes, and Save still runs.
                switch (comboBoxManoObraUnidades.SelectedIndex)
                {
                    case 0:
                        // TotU holds the sum of quantities for this unit. Convert.ToDecimal reads
                        // the text with the current culture, so the decimal separator must match
                        // it, and an empty box throws FormatException.
                        recurso.TotU0 = recurso.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                        // TotV holds the sum of line amounts, and each amount is rounded on its
                        // own before it is added. For example, quantity 0.5 times price 2.25 gives
                        // 1.125; with two decimals and AwayFromZero this becomes 1.13, where
                        // banker's rounding would give 1.12.
                        recurso.TotV0 = recurso.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 1:
                        recurso.TotU1 = recurso.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV1 = recurso.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        recurso.TotU2 = recurso.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV2 = recurso.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 3:
                        recurso.TotU3 = recurso.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV3 = recurso.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 4:
                        recurso.TotU4 = recurso.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV4 = recurso.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 5:
                        recurso.TotU5 = recurso.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV5 = recurso.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 6:
                        recurso.TotU6 = recurso.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV6 = recurso.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 7:
                        recurso.TotU7 = recurso.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV7 = recurso.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 8:
                        recurso.TotU8 = recurso.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV8 = recurso.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 9:
                        recurso.TotU9 = recurso.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV9 = recurso.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 10:
                        recurso.TotU10 = recurso.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV10 = recurso.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 11:
                        recurso.TotU11 = recurso.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                        recurso.TotV11 = recurso.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                }
                // Writes the changed totals back; up to this point only the loaded entity has
                // changed.
                recurso.Save();
            }
            else
            {
                // Mode 1 rebuilds the totals from zero: the reset comes first, and the same add as
                // in mode 0 follows.
                if (modoOperacion == 1)
                {
                    //GRABA DESDE CERO, PRIMERO REINICIA MTT DE MANO DE OBRA pq sino no es correcto
                    ErpObrCargosManoObra eomo = (ErpObrCargosManoObra)bs_ManoObra.Current;
                    // The row that the binding source is on gives the Id passed to the reset. A
                    // null Current makes the cast give null, so reading Id throws; a null Id makes
                    // .Value throw InvalidOperationException.
                    CargoObraCN.reinicia_maestro_mano_obra(eomo.Id.Value);
                    // The employee is loaded only after the reset call has returned, so this
                    // entity is read after whatever that call changed.
                    ErpObrMaestroEmpleados recurso = new ErpObrMaestroEmpleados();
                    recurso.Query.Where(recurso.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
                    recurso.Query.Load();
                    // This is the same twelve-way unit selection and arithmetic as the mode 0
                    // switch, so a change to the rounding or to the unit list has to be made in
                    // both.
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            recurso.TotU0 = recurso.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV0 = recurso.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 1:
                            recurso.TotU1 = recurso.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV1 = recurso.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 2:
                            recurso.TotU2 = recurso.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV2 = recurso.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 3:
                            recurso.TotU3 = recurso.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV3 = recurso.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 4:
                            recurso.TotU4 = recurso.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV4 = recurso.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 5:
                            recurso.TotU5 = recurso.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV5 = recurso.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 6:
                            recurso.TotU6 = recurso.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV6 = recurso.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 7:
                            recurso.TotU7 = recurso.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV7 = recurso.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 8:
                            recurso.TotU8 = recurso.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV8 = recurso.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 9:
                            recurso.TotU9 = recurso.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV9 = recurso.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 10:
                            recurso.TotU10 = recurso.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV10 = recurso.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 11:
                            recurso.TotU11 = recurso.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                            recurso.TotV11 = recurso.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                    }
                    // Saves the totals that were added after the reset. An exception in parsing
                    // between the reset and this line leaves the reset in place with nothing
                    // added.
                    recurso.Save();
                }
                else
                {
                    // Any modoOperacion other than 0 or 1 comes here and reads the current labour
                    // row in the same way as mode 1.
                    ErpObrCargosManoObra eomo = (ErpObrCargosManoObra)bs_ManoObra.Current;
                    // Only the reset is done here: no employee is loaded and nothing from the
                    // quantity or price editors is read or added.
                    CargoObraCN.reinicia_maestro_mano_obra(eomo.Id.Value);
                }
            }

        }

    }
}
