/*
 * Adds the quantities and values typed into the form onto running totals kept on master records:
 * an employee record for a labour charge and a distributor record for a third-party charge. Each
 * update loads the master row by its code through a Query, picks a numbered TotU/TotV pair by a
 * unit index, adds the quantity to TotU and the rounded quantity times price to TotV, then saves.
 * For third parties, modoOperacion decides the flow: 0 only adds, 1 calls reinicia_maestro_tercero
 * for the current bound charge and then adds, and any other value only makes that call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ControlFormulario;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using System.Media;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Drawing.Printing;
using DevExpress.XtraReports.UserDesigner;
using Infragistics.Win.UltraWinGrid;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        #region Funciones precios ...
        /// <summary>
        /// Finds the employee by cargo.CodEmp, with null read as 0, and uses cargo.Unidad, also
        /// null as 0, to choose one of twelve bucket pairs, 0 to 11. Only the code and unit come
        /// from cargo; quantity and price are read from edtmanoobraCant and edtmanoobraprecio. The
        /// form's text must be numeric, since Convert.ToDecimal throws on other text.
        /// </summary>
        private void refrescar_precio_mano_obra_hijo(ErpObrCargosManoObra cargo)
        {
            BusinessObjects.ErpObrMaestroEmpleados oEmpleadoMaestro = new BusinessObjects.ErpObrMaestroEmpleados();
            // The filter has to be set on the Query before Load runs, or the load is not narrowed
            // to this employee.
            oEmpleadoMaestro.Query.Where(oEmpleadoMaestro.Query.Codigo == cargo.CodEmp.GetValueOrDefault());
            oEmpleadoMaestro.Query.Load();
            // A unit outside 0 to 11 matches no case, so nothing is added, yet Save below still
            // runs on the loaded row.
            switch (cargo.Unidad.GetValueOrDefault())
            {
                case 0:
                    oEmpleadoMaestro.TotU0 = oEmpleadoMaestro.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                    // Only the value is rounded, to TiendaComun.EmpresaData.DECIMALES places; the
                    // unit total takes the raw quantity. Example with 2 decimals: quantity 2 times
                    // price 1.0125 gives 2.025, which AwayFromZero rounds to 2.03, where banker's
                    // rounding would give 2.02.
                    oEmpleadoMaestro.TotV0 = oEmpleadoMaestro.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 1:
                    oEmpleadoMaestro.TotU1 = oEmpleadoMaestro.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV1 = oEmpleadoMaestro.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 2:
                    oEmpleadoMaestro.TotU2 = oEmpleadoMaestro.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV2 = oEmpleadoMaestro.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 3:
                    oEmpleadoMaestro.TotU3 = oEmpleadoMaestro.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV3 = oEmpleadoMaestro.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 4:
                    oEmpleadoMaestro.TotU4 = oEmpleadoMaestro.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV4 = oEmpleadoMaestro.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 5:
                    oEmpleadoMaestro.TotU5 = oEmpleadoMaestro.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV5 = oEmpleadoMaestro.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 6:
                    oEmpleadoMaestro.TotU6 = oEmpleadoMaestro.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV6 = oEmpleadoMaestro.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 7:
                    oEmpleadoMaestro.TotU7 = oEmpleadoMaestro.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV7 = oEmpleadoMaestro.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 8:
                    oEmpleadoMaestro.TotU8 = oEmpleadoMaestro.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV8 = oEmpleadoMaestro.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 9:
                    oEmpleadoMaestro.TotU9 = oEmpleadoMaestro.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV9 = oEmpleadoMaestro.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 10:
                    oEmpleadoMaestro.TotU10 = oEmpleadoMaestro.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV10 = oEmpleadoMaestro.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 11:
                    oEmpleadoMaestro.TotU11 = oEmpleadoMaestro.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                    oEmpleadoMaestro.TotV11 = oEmpleadoMaestro.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
            }
            // The totals are running sums, so calling this twice for the same entry adds it twice.
            oEmpleadoMaestro.Save();
        }
        /// <summary>
        /// Updates a distributor's totals from edttercerocod, edtterceroCant, edtterceroprecio and
        /// comboBoxTerceroUnidades, with modoOperacion choosing whether to add, reset first, or
        /// only reset.
        /// </summary>
        private void refrescar_precio_tercero()
        {
            // Mode 0 adds the entered amounts without any reset call.
            if (modoOperacion == 0)
            {
                BusinessObjects.ErpDistribuidores oDistribuidor = new BusinessObjects.ErpDistribuidores();
                // int.Parse on the trimmed code throws FormatException for non-numeric text,
                // before any total is touched or saved.
                oDistribuidor.Query.Where(oDistribuidor.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));
                oDistribuidor.Query.Load();

                // The selected index picks one of three bucket pairs; no selection (-1) or any
                // index above 2 matches no case, so only Save runs.
                switch (comboBoxTerceroUnidades.SelectedIndex)
                {
                    case 0:
                        oDistribuidor.TotU0 = oDistribuidor.TotU0 + Convert.ToDecimal(edtterceroCant.Text);
                        // Same rounding as the labour case: with 2 decimals, quantity 4 times
                        // price 0.3125 gives 1.25 exactly and is added as is, while 3 times 0.335
                        // gives 1.005, added as 1.01.
                        oDistribuidor.TotV0 = oDistribuidor.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 1:
                        oDistribuidor.TotU1 = oDistribuidor.TotU1 + Convert.ToDecimal(edtterceroCant.Text);
                        oDistribuidor.TotV1 = oDistribuidor.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        oDistribuidor.TotU2 = oDistribuidor.TotU2 + Convert.ToDecimal(edtterceroCant.Text);
                        oDistribuidor.TotV2 = oDistribuidor.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                }
                // Persists the changed totals on the distributor row loaded above.
                oDistribuidor.Save();
            }
            else if (modoOperacion == 1)
            {
                // Mode 1 starts from the charge currently selected in bs_Terceros. If Current is
                // null, reading tercero.Id throws; if Id has no value, .Value throws
                // InvalidOperationException.
                ErpObrCargosTercero tercero = (ErpObrCargosTercero)bs_Terceros.Current;
                // This call comes before the distributor row is loaded, so the Load below reads
                // the row only after the call has finished.
                TiendaNegocio.CargoObraCN.reinicia_maestro_tercero(tercero.Id.Value);
                BusinessObjects.ErpDistribuidores oDistribuidor = new BusinessObjects.ErpDistribuidores();
                // The distributor is still located by the code typed in edttercerocod, not by any
                // field of the selected charge.
                oDistribuidor.Query.Where(oDistribuidor.Query.DistribuidorCodigo == int.Parse(edttercerocod.Text.Trim()));
                oDistribuidor.Query.Load();

                // From here on the steps match mode 0: the chosen bucket gets the entered quantity
                // and the rounded quantity times price.
                switch (comboBoxTerceroUnidades.SelectedIndex)
                {
                    case 0:
                        oDistribuidor.TotU0 = oDistribuidor.TotU0 + Convert.ToDecimal(edtterceroCant.Text);
                        oDistribuidor.TotV0 = oDistribuidor.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 1:
                        oDistribuidor.TotU1 = oDistribuidor.TotU1 + Convert.ToDecimal(edtterceroCant.Text);
                        oDistribuidor.TotV1 = oDistribuidor.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        oDistribuidor.TotU2 = oDistribuidor.TotU2 + Convert.ToDecimal(edtterceroCant.Text);
                        oDistribuidor.TotV2 = oDistribuidor.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtterceroCant.Text) * Convert.ToDecimal(edtterceroprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                }
                // Saves the totals added after the reset call.
                oDistribuidor.Save();
            }
            else
            {
                // Any mode other than 0 or 1 makes only the reset call for the selected charge; no
                // distributor is loaded, added to or saved here.
                ErpObrCargosTercero tercero = (ErpObrCargosTercero)bs_Terceros.Current;
                TiendaNegocio.CargoObraCN.reinicia_maestro_tercero(tercero.Id.Value);
            }
        }
        #endregion //Funciones precios ...
    }
}
