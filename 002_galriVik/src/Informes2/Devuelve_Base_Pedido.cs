/*
 * Report expression function that, given an order id and a 1-based position, returns the taxable
 * base for one VAT rate of that order. Evaluate loads the order's lines, skips chapter-code lines,
 * and sums each line's rounded Total per distinct VAT percentage. reagruparIva then sorts the
 * distinct rates ascending and pads the list with -1 to six slots, so the position operand picks
 * the n-th lowest rate. The base for that rate comes back rounded to two decimals; a padded slot
 * or a call without exactly two operands gives 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace galriVik.Informes2
{
    public class Devuelve_Base_Pedido : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

        private string dev = "Descripción de la funcionalidad";

        #region ICustomFunctionOperatorFormattable Members


        /// <summary>
        /// Passes the first operand through string.Format with no arguments, so only that operand's
        /// text is kept and the rest are dropped.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion
        /// <summary>
        /// Sorts ascending, then appends -1 until the list holds at least six entries; a list
        /// already holding six or more is only sorted. Example: [21, 10] becomes [10, 21, -1, -1,
        /// -1, -1].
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

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {

            decimal base_iva_prod_desc_presu = 0;
            // With any operand count other than two, nothing is loaded and 0 is returned.
            if (operands.Length == 2)
            {
                decimal base_RE;
                Dictionary<decimal, decimal> basesIVa_dictionary = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> cuotasIVA_dictionary = new Dictionary<decimal, decimal>();
                List<decimal> IVAs_lista = new List<decimal>();

                // obtenemos el IdPedido
                int IdPedidoParam = int.Parse(operands[0].ToString());

                BusinessObjects.ErpPedidoCliente pedido_aux = new BusinessObjects.ErpPedidoCliente();
                pedido_aux.LoadByPrimaryKey(IdPedidoParam);


                BusinessObjects.ErpPedidoClienteLineasCollection pedidoLineas_aux = new BusinessObjects.ErpPedidoClienteLineasCollection();
                pedidoLineas_aux.Query.Where(pedidoLineas_aux.Query.PedCliLineaPedidoFk.Equal(IdPedidoParam));
                pedidoLineas_aux.Query.Load();
                foreach (BusinessObjects.ErpPedidoClienteLineas item in pedidoLineas_aux)
                {
                    // Lines whose article code equals the chapter code add nothing to any base.
                    if (item.PedCliLineaCodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
                    {
                        // Reading .Value on a line with no rate or no total throws; a missing
                        // TotalIva counts as 0.
                        if (!basesIVa_dictionary.ContainsKey(item.PedCliLineaPorcIVA.Value))
                        {
                            basesIVa_dictionary.Add(item.PedCliLineaPorcIVA.Value, Math.Round(item.PedCliLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            cuotasIVA_dictionary.Add(item.PedCliLineaPorcIVA.Value, item.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round(item.PedCliLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            IVAs_lista.Add(item.PedCliLineaPorcIVA.Value);
                        }
                        else
                        {

                            basesIVa_dictionary[item.PedCliLineaPorcIVA.Value] = basesIVa_dictionary[item.PedCliLineaPorcIVA.Value] + Math.Round(item.PedCliLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            cuotasIVA_dictionary[item.PedCliLineaPorcIVA.Value] = cuotasIVA_dictionary[item.PedCliLineaPorcIVA.Value] + (item.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round(item.PedCliLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));

                        }

                    }
                }

                // Drops the amounts gathered in the loop and recomputes each rate's tax from its
                // base rounded to two decimals.
                cuotasIVA_dictionary.Clear();

                foreach (KeyValuePair<decimal, decimal> base_iva in basesIVa_dictionary)
                {
                    cuotasIVA_dictionary.Add(base_iva.Key, Math.Round(Math.Round(base_iva.Value, 2, MidpointRounding.AwayFromZero) * (base_iva.Key / 100), 2, MidpointRounding.AwayFromZero));
                }

                // After this call, position n maps to the n-th lowest rate or to -1; a position
                // below 1 or past the end of the list throws.
                reagruparIva(ref IVAs_lista);
                // obtenemos param iva de keyview
                // en base a ese IVa extraemos su iva en el arry de IVAs para buscarlo en basesIVA_Dictionary
                int param_iva = int.Parse(operands[1].ToString());
                base_RE = 0;
                decimal cuota_RE = 0;

                // Finds the order's customer by code; if found and flagged for RE, works out the
                // RE percentage for the chosen rate and the RE amount on its base.
                BusinessObjects.ErpCliente cliente_aux = new ErpCliente();
                cliente_aux.Query.Where(cliente_aux.Query.ClienteCodigo.Equal(pedido_aux.PedidoClienteCodCliente));
                if (cliente_aux.Query.Load())
                {
                    if (cliente_aux.ClienteAplicaRe.GetValueOrDefault())
                    {
                        if (IVAs_lista[param_iva - 1] != -1)
                        {
                            base_RE = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeRE(IVAs_lista[param_iva - 1]);

                            cuota_RE = Math.Round(basesIVa_dictionary[IVAs_lista[param_iva - 1]] * (base_RE / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }


                // Example: bases {21: 150.00} give [21, -1, -1, -1, -1, -1]; position 1 returns
                // 150.00, and position 2 lands on -1 and returns 0.
                if (IVAs_lista[param_iva - 1] != -1)
                {
                    base_iva_prod_desc_presu = Math.Round(basesIVa_dictionary[IVAs_lista[param_iva - 1]], 2, MidpointRounding.AwayFromZero);

                }
            }
            return base_iva_prod_desc_presu;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Base_Pedido"; }
        }

        /// <summary>
        /// Declares object, while Evaluate hands back a boxed decimal.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
        #region IDescription Members

        public string Description
        {
            get { return dev; }
        }

        #endregion
    }
}
