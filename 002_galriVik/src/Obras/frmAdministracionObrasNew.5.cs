/*
 * Adds the quantity and the rounded amount (quantity times price) typed on the labor charge form
 * to one of twelve quantity/amount pairs on an employee master record. The record is looked up by
 * the code in edtmanoobraemp and saved back. modoOperacion selects the path: 0 only adds, 1 first
 * calls CargoObraCN.reinicia_maestro_mano_obra for the charge current in bs_ManoObra and then
 * adds, and any other value only makes that call. The pair is chosen by the selected index of
 * comboBoxManoObraUnidades, and the amounts are rounded to EmpresaData.DECIMALES.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EntitySpaces.Interfaces;

using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using ControlFormulario;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;


using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;



using BusinessObjects;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {

        /// <summary>
        /// Reads edtmanoobraemp, edtmanoobraCant, edtmanoobraprecio, comboBoxManoObraUnidades,
        /// modoOperacion and bs_ManoObra.Current, and returns nothing. Its whole effect is the
        /// saved master record and whatever the CargoObraCN call persists. Parse failures are not
        /// caught here, so a FormatException from int.Parse or Convert.ToDecimal reaches the caller
        /// before Save runs.
        /// </summary>
        private void refrescar_precio_mano_obra()
        {
            // Mode 0 adds the form's values to the stored totals without calling CargoObraCN
            // first.
            if (modoOperacion == 0)
            {
                // The query filters on Codigo equal to the parsed employee text. Trim allows
                // surrounding spaces, but text that is empty or not an integer makes int.Parse
                // throw.
                ErpObrMaestroEmpleados maestro = new ErpObrMaestroEmpleados();
                maestro.Query.Where(maestro.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
                maestro.Query.Load();
                // Each index from 0 to 11 maps to the pair with the same number, for example index
                // 3 to TotU3/TotV3. For an index of -1 (nothing selected) or above 11, no case
                // matches and Save still runs with no totals changed.
                switch (comboBoxManoObraUnidades.SelectedIndex)
                {
                    case 0:
                        // The unit total grows by the raw quantity, which is not rounded. Only the
                        // money total below is rounded.
                        maestro.TotU0 = maestro.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                        // The amount is quantity times price, rounded to EmpresaData.DECIMALES
                        // places with halves going away from zero. With DECIMALES 2, a quantity of
                        // 2.5 and a price of 3.333 give 8.3325, which becomes 8.33. A product of
                        // 1.005 becomes 1.01, where the default banker's rounding would give 1.00.
                        // Both strings are converted with the current culture, so the decimal
                        // separator must match it.
                        maestro.TotV0 = maestro.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 1:
                        maestro.TotU1 = maestro.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV1 = maestro.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        maestro.TotU2 = maestro.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV2 = maestro.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 3:
                        maestro.TotU3 = maestro.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV3 = maestro.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 4:
                        maestro.TotU4 = maestro.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV4 = maestro.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 5:
                        maestro.TotU5 = maestro.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV5 = maestro.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 6:
                        maestro.TotU6 = maestro.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV6 = maestro.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 7:
                        maestro.TotU7 = maestro.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV7 = maestro.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 8:
                        maestro.TotU8 = maestro.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV8 = maestro.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 9:
                        maestro.TotU9 = maestro.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV9 = maestro.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 10:
                        maestro.TotU10 = maestro.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV10 = maestro.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 11:
                        maestro.TotU11 = maestro.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                        maestro.TotV11 = maestro.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;

                }
                // Save is reached on every mode-0 path, including when no case matched.
                maestro.Save();
            }
            else
            {
                // Mode 1 works from the charge that is current in the bs_ManoObra binding source.
                // The CargoObraCN call is made before the employee's totals are read.
                if (modoOperacion == 1)
                {
                    // The cast throws if Current holds another type. If Current is null, the cast
                    // yields null and the access to carga.Id throws.
                    ErpObrCargosManoObra carga = (ErpObrCargosManoObra)bs_ManoObra.Current;
                    // Id.Value throws InvalidOperationException when the charge has no Id. This
                    // means the call is only reached for a charge whose Id is set.
                    CargoObraCN.reinicia_maestro_mano_obra(carga.Id.Value);
                    // The master record is loaded only after the CargoObraCN call. As a result,
                    // the totals read here include any change that call saved, and the form's
                    // values are added on top of them.
                    ErpObrMaestroEmpleados maestro = new ErpObrMaestroEmpleados();
                    maestro.Query.Where(maestro.Query.Codigo == int.Parse(edtmanoobraemp.Text.Trim()));
                    maestro.Query.Load();
                    // Same index-to-pair mapping and same rounding as in mode 0. An index outside
                    // 0 to 11 leaves the totals as loaded, and they are saved unchanged.
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            maestro.TotU0 = maestro.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV0 = maestro.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 1:
                            maestro.TotU1 = maestro.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV1 = maestro.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 2:
                            maestro.TotU2 = maestro.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV2 = maestro.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 3:
                            maestro.TotU3 = maestro.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV3 = maestro.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 4:
                            maestro.TotU4 = maestro.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV4 = maestro.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 5:
                            maestro.TotU5 = maestro.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV5 = maestro.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 6:
                            maestro.TotU6 = maestro.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV6 = maestro.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 7:
                            maestro.TotU7 = maestro.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV7 = maestro.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 8:
                            maestro.TotU8 = maestro.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV8 = maestro.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 9:
                            maestro.TotU9 = maestro.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV9 = maestro.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 10:
                            maestro.TotU10 = maestro.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV10 = maestro.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 11:
                            maestro.TotU11 = maestro.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                            maestro.TotV11 = maestro.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;

                    }
                    // Saves the record loaded after the CargoObraCN call, with the form's quantity
                    // and amount added.
                    maestro.Save();
                }
                else
                {
                    // For any modoOperacion other than 0 or 1, only the CargoObraCN call on the
                    // current charge is made. No master record is loaded or saved here, so the
                    // form's quantity and price are not read.
                    ErpObrCargosManoObra carga = (ErpObrCargosManoObra)bs_ManoObra.Current;
                    // The same cast and Id.Value rules as in mode 1 apply, so a missing current
                    // charge or Id throws here too.
                    CargoObraCN.reinicia_maestro_mano_obra(carga.Id.Value);
                }
            }

        }        
 

    }
}
