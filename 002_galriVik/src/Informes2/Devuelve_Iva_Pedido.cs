/*
 * Implements a report-expression function that takes a customer order id and a position from 1
 * upward. It returns the VAT rate at that position among the order's distinct rates, sorted
 * ascending. Evaluate groups line totals into taxable bases per rate, recomputes each base's VAT
 * amount, and pads the sorted rates with -1 through reagruparIva. For customers with equivalence
 * surcharge, it also works out the surcharge for the chosen rate. The chosen rate, rounded to two
 * decimals, is the decimal result, and a padding slot gives 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaNegocio;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using DevExpress;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BusinessObjects;
using DevExpress.XtraEditors;

namespace galriVik.Informes2
{
    public class Devuelve_Iva_Pedido : ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorFormattable Members

        public string Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion
        /// <summary>
        /// Sorts the rates ascending and then appends -1 until there are six entries, so positions
        /// 1 to 6 can be indexed even for an order with fewer rates. Because padding comes after
        /// sorting, the -1 entries always sit at the end. Example: [21, 10] becomes [10, 21, -1,
        /// -1, -1, -1].
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {
            lista.Sort();
            while (lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            }

        }

        #region ICustomFunctionOperator Members

        public object Evaluate(params object[] operands)
        {
            decimal resu = 0;
            if (operands.Length == 2)
            {
                Dictionary<decimal, decimal> bases_imp = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> cuotas_iva = new Dictionary<decimal, decimal>();
                List<decimal> ivas = new List<decimal>();
                int idped = int.Parse(operands[0].ToString());
                ErpPedidoCliente lineas_fac = new ErpPedidoCliente();
                lineas_fac.LoadByPrimaryKey(idped);

                ErpPedidoClienteLineasCollection prod_facturados = new ErpPedidoClienteLineasCollection();
                prod_facturados.Query.Where(prod_facturados.Query.PedCliLineaPedidoFk == idped);
                prod_facturados.Query.Load();
                foreach (ErpPedidoClienteLineas ped in prod_facturados)
                {
                    // Lines whose article code equals EmpresaData.CODIGOCAPITULO are left out of
                    // every base.
                    if (ped.PedCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        if (!bases_imp.ContainsKey(ped.PedCliLineaPorcIVA.Value))//si no existe lo guardamos
                        {

                            // The first line with a given rate opens its base with the line total
                            // rounded to EmpresaData.DECIMALES places, halves away from zero. That
                            // rate is also recorded once in ivas, so ivas holds no duplicates.
                            bases_imp.Add(ped.PedCliLineaPorcIVA.Value, Math.Round(ped.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            cuotas_iva.Add(ped.PedCliLineaPorcIVA.Value, ped.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round(ped.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            ivas.Add(ped.PedCliLineaPorcIVA.Value);

                        }
                        else//si existe le sumamos
                        {

                            bases_imp[ped.PedCliLineaPorcIVA.Value] += Math.Round(ped.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            cuotas_iva[ped.PedCliLineaPorcIVA.Value] += ped.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round(ped.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // Cleared because the per-line amounts are replaced by amounts computed from each
                // accumulated base. Adding the same keys again without clearing would throw.
                cuotas_iva.Clear();
                // calcular ivas

                foreach (var item in bases_imp)
                {
                    // Example: a base of 100.555 at rate 21 rounds to 100.56, times 0.21 gives
                    // 21.1176, and is stored as 21.12.
                    cuotas_iva.Add(item.Key, Math.Round(Math.Round(item.Value, 2, MidpointRounding.AwayFromZero) * (item.Key / 100), 2, MidpointRounding.AwayFromZero));
                }

                //fin calcular iva
                //añadir recargo equivalencia

                reagruparIva(ref ivas);

                int tipoiva = int.Parse(operands[1].ToString());
                decimal porcentajeRe = 0;
                decimal re = 0;
                ErpCliente datosClientes = new ErpCliente();

                datosClientes.Query.Where(datosClientes.Query.ClienteCodigo == lineas_fac.PedidoClienteCodCliente);
                if (datosClientes.Query.Load())
                {
                    if (datosClientes.ClienteAplicaRe.GetValueOrDefault())
                    {

                        // A -1 entry means there is no rate at that position, so no surcharge is
                        // computed. tipoiva must lie between 1 and the list length, or the indexer
                        // throws.
                        if (ivas[tipoiva - 1] != -1)
                        {
                            porcentajeRe = TipoIvaCN.ObtenerPorcentajeRE(ivas[tipoiva - 1]);
                            // Example: a base of 200 with a surcharge percentage of 5.2 gives
                            // 10.40.
                            re = Math.Round(bases_imp[ivas[tipoiva - 1]] * (porcentajeRe / 100), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                }

                //fin añadir recargo equivalencia
                if (ivas[tipoiva - 1] != -1)
                {
                    resu = Math.Round(ivas[tipoiva - 1], 2, MidpointRounding.AwayFromZero);
                }


            }
            return resu;
        }



        public string Name
        {
            get { return "Devuelve_Iva_Pedido"; }
        }


        public Type ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }

        #endregion
        public string Description
        {

            get { return dev; }

        }
        string dev = "Descripción de la funcionalidad";
    }
}
