/*
 * Recalculates a customer delivery note's amounts from its lines and writes them back onto the
 * passed ErpAlbaranCliente; nothing is saved here. It takes the base, VAT and RE totals from a
 * breakdown call, subtracts line withholding to get the amount to collect, and may deduct a
 * guarantee percentage after loading the customer by code.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Informes;

namespace galriVik.Clientes
{
	public partial class frmListadoFacturas : FormBase
	{
        private void EstablecePreciosDevolucion(ErpAlbaranCliente albaran, bool tpv)
        {
            // A null albaran leaves everything untouched.
            if (albaran != null)
            {
                decimal d_Importe_Base;
                decimal d_Importe_Iva;
                decimal d_Importe_Re;
                d_Importe_Base = 0;
                d_Importe_Iva = 0;
                d_Importe_Re = 0;

                // Only the three out totals are used afterwards. A null CliaplicaRE counts as
                // false, and the last argument passes the negation of tpv.
                DataSet dtsDesglose = TiendaNegocio.AlbaranClienteCN.ObtenerDesgloseIva(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk, albaran.AlbaranClienteCliaplicaRE ?? false, out d_Importe_Base, out d_Importe_Iva, out d_Importe_Re, !tpv);

                albaran.AlbaranClienteBaseImp = d_Importe_Base;
                albaran.AlbaranClienteIVA = d_Importe_Iva;
                albaran.AlbaranClienteRE = d_Importe_Re;
                // For example, base 100, VAT 21 and RE 5.2 give an importe of 126.20.
                albaran.AlbaranClienteImporte = Math.Round(d_Importe_Base + d_Importe_Iva + d_Importe_Re, 2);
                // Retention and other-concept fields are reset before the withholding is
                // recomputed from the lines.
                albaran.AlbaranClientePorcRetencion = 0;
                albaran.AlbaranClienteOConceptoDesc = "";
                albaran.AlbaranClienteOConceptoImporte = 0;
                albaran.AlbaranClienteImporteRetencion = 0;
                albaran.AlbaranClienteTotalCobrar = albaran.AlbaranClienteImporte;
                decimal dImpoorteRetencion = 0;
                dImpoorteRetencion = TiendaNegocio.AlbaranClienteCN.Devuelve_Importe_Retencion(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk);
                // A null total counts as 0, so with a withholding of 15 the total to collect
                // becomes 126.20 - 15 = 111.20.
                albaran.AlbaranClienteTotalCobrar = Math.Round((albaran.AlbaranClienteTotalCobrar ?? 0) - dImpoorteRetencion, 2, MidpointRounding.AwayFromZero);
                albaran.AlbaranClienteImporteRetencion = dImpoorteRetencion;
                albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteTotalCobrar;
                // The net liquid amount equals the total to collect unless a nonzero guarantee
                // percentage exists and the customer record loads.
                if (albaran.AlbaranclientePorcGarantia.GetValueOrDefault() != 0)
                {
                    ErpCliente oCliente = new ErpCliente();
                    oCliente.Query.Where(oCliente.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                    if (oCliente.Query.Load() == true)
                    {
                        // For a 5% guarantee, this deducts 5.56 from 111.20 to give 105.64.
                        // Without the total-guarantee flag, the deduction is 5.00, taken on a base
                        // of 100.
                        if (oCliente.ClienteAplicaGarantiaTotal == true)
                            albaran.AlbaranclienteTotalLiquido = (albaran.AlbaranClienteTotalCobrar ?? 0) - Math.Round((albaran.AlbaranClienteTotalCobrar ?? 0) * ((albaran.AlbaranclientePorcGarantia ?? 0) / 100), 2, MidpointRounding.AwayFromZero);
                        else
                            albaran.AlbaranclienteTotalLiquido = (albaran.AlbaranClienteTotalCobrar ?? 0) - Math.Round((albaran.AlbaranClienteBaseImp ?? 0) * ((albaran.AlbaranclientePorcGarantia ?? 0) / 100), 2, MidpointRounding.AwayFromZero);
                    }
                }

                // These are set last and overwrite the zero retention percentage assigned earlier.
                albaran.AlbaranClienteBaseRetencion = Math.Round(TiendaNegocio.AlbaranClienteCN.Devuelve_Base_ret_Albaran(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk), 2, MidpointRounding.AwayFromZero);
                albaran.AlbaranClientePorcRetencion = TiendaNegocio.AlbaranClienteCN.Devuelve_porcent_ret_Albaran(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk);
            }
        }
    }
}
