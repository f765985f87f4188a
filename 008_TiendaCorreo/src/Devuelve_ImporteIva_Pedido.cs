/*
 * Provides a decimal criteria-language function, Devuelve_ImporteIva_Pedido, that returns the
 * amount for one rate group of an ErpPedidoCliente. Evaluate loads the order lines and groups them
 * by PedCliLineaPorcIVA, summing their rounded totals as bases. It then computes each group's
 * amount from its base and rate. reagruparIva sorts and pads the distinct rates, and the second
 * operand picks one of them by 1-based position.
 */
using BusinessObjects;
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using TiendaComun;
using TiendaNegocio;

namespace TiendaCorreo
{
    public class Devuelve_ImporteIva_Pedido : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Sorts the rates in ascending order and pads the list with -1 until it holds six entries,
        /// so positions 1 to 6 can always be indexed. A list that already has more than six rates
        /// is left as it is.
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {
            lista.Sort();
            while (lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            };
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            decimal ret = 0;
            if (operands.Length == 2)
            {
                Dictionary<decimal, decimal> bases = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> iva = new Dictionary<decimal, decimal>();
                List<decimal> listaiva = new List<decimal>();
                int codigo = int.Parse(operands[0].ToString());

                ErpPedidoCliente pre = new ErpPedidoCliente();
                pre.LoadByPrimaryKey(codigo);

                ErpPedidoClienteLineasCollection lineas = new ErpPedidoClienteLineasCollection();
                lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk == codigo);
                lineas.Query.Load();

                foreach (ErpPedidoClienteLineas x in lineas)
                {
                    // Lines whose article code equals EmpresaData.CODIGOCAPITULO are left out of
                    // every group.
                    if (x.PedCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO )
                    {
                        if (!bases.ContainsKey((decimal)x.PedCliLineaPorcIVA))
                        {
                            // The first line with a given rate opens its group. Each line total is
                            // rounded to EmpresaData.DECIMALES places, midpoints away from zero,
                            // before it is summed.
                            bases.Add((decimal)x.PedCliLineaPorcIVA, Math.Round((decimal)x.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            iva.Add((decimal)x.PedCliLineaPorcIVA, (x.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)x.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero)));
                            listaiva.Add((decimal)x.PedCliLineaPorcIVA);
                        }
                        else
                        {
                            bases[(decimal)x.PedCliLineaPorcIVA] += Math.Round((decimal)x.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            iva[(decimal)x.PedCliLineaPorcIVA] += (x.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)x.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                }
                // The per-line amounts gathered above are discarded, and each group's amount is
                // recomputed from its base. For example, a base of 100.005 at rate 21 rounds to
                // 100.01, times 0.21 gives 21.0021, which rounds to 21.00.
                iva.Clear();
                foreach (var elem in bases)
                {
                    iva.Add(elem.Key, Math.Round(Math.Round(elem.Value,2, MidpointRounding.AwayFromZero) * (elem.Key / 100), 2, MidpointRounding.AwayFromZero));
                }
                // Example: rates 21 and 10 become [10, 21, -1, -1, -1, -1], so position 2 selects
                // the 21 group. A position below 1 or beyond the list throws
                // ArgumentOutOfRangeException.
                reagruparIva(ref listaiva);
                int indice = int.Parse(operands[1].ToString());
                decimal porc_re = 0;
                decimal xiva;
                ErpCliente cli = new ErpCliente();
                // The customer is found by the order's PedidoClienteCodCliente. When it has
                // ClienteAplicaRe set and the chosen slot holds a rate, that rate's RE percentage
                // is applied to the group base into xiva.
                cli.Query.Where(cli.Query.ClienteCodigo==pre.PedidoClienteCodCliente);
                if (cli.Query.Load())
                {
                    if (cli.ClienteAplicaRe.GetValueOrDefault())
                    {
                        if (listaiva[indice - 1] != -1)
                        {
                            porc_re = TipoIvaCN.ObtenerPorcentajeRE(listaiva[indice - 1]);
                            xiva = Math.Round(bases[listaiva[indice - 1]] * (porc_re / 100), 2, MidpointRounding.AwayFromZero);
                        }

                    }

                }

                
                    // A -1 padding slot leaves the result at 0.
                    if (listaiva[indice - 1] != -1)
                        ret = iva[listaiva[indice-1]];
                                
            }
            return ret;
        }


        string ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_ImporteIva_Pedido";
            }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(System.Decimal);
        }

        string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get
            {
                return dev; ;
            }
        }
    }
}
