/*
 * Custom criteria function that takes an order code and a 1-based position, groups the order's
 * lines by VAT percentage and returns the percentage found at that position once the rates are
 * sorted ascending. Evaluate loads the order and its lines and sums each rate's rounded line
 * totals. It then calls reagruparIva, which sorts the distinct rates and pads them with -1 so that
 * positions up to six can be read. For a customer flagged for RE, the RE percentage and amount of
 * the chosen rate are also worked out. A wrong operand count or an empty position gives 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BO = BusinessObjects;
using TC = TiendaComun;
using TN = TiendaNegocio;
using TD = TiendaDatos;
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Devuelve_Iva_Pedido : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorBrowsable Members
        /// <summary>
        /// Sorting happens before padding, so the -1 fillers always come after the real rates. A
        /// list that already holds six or more rates is left as it is.
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {
            lista.Sort();
            while (lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            }
        }

        public string Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }
        #endregion

        #region ICustomFunctionOperator Members
        public object Evaluate(params object[] operands)
        {
            decimal res = 0;
            
            if (operands.Length == 2)
            {
                Dictionary<decimal, decimal> dctIvaBaseAcumulada = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> dctIvaAcumulado = new Dictionary<decimal, decimal>();
                List<decimal> lstIvaOrdenado = new List<decimal>();


                int codigoPed = int.Parse(operands[0].ToString());

                BO.ErpPedidoCliente orden = new ErpPedidoCliente();
                orden.LoadByPrimaryKey(codigoPed);
                BO.ErpPedidoClienteLineasCollection lineas = new ErpPedidoClienteLineasCollection();
                lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk.Equal(codigoPed));
                lineas.Query.Load();


                // posicion counts from 1. Index posicion - 1 must fall inside the padded list, so
                // 0, or a value past the list's length, throws ArgumentOutOfRangeException.
                int posicion = int.Parse(operands[1].ToString());

                foreach (BO.ErpPedidoClienteLineas lin in lineas)
                {
                    // Lines whose article code equals CODIGOCAPITULO are skipped and add no rate.
                    if (lin.PedCliLineaCodArticulo != TC.EmpresaData.CODIGOCAPITULO)
                    {
                        // The first line at a new rate creates its entries and records the rate in
                        // lstIvaOrdenado exactly once. A null PorcIVA or Total makes .Value throw.
                        // Example: lines at 21, 10 and 21 give bases {21: t1 + t3, 10: t2} and the
                        // list [21, 10].
                        if (!dctIvaBaseAcumulada.ContainsKey(lin.PedCliLineaPorcIVA.Value))
                        {
                            dctIvaBaseAcumulada.Add(lin.PedCliLineaPorcIVA.Value, Math.Round(lin.PedCliLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            dctIvaAcumulado.Add(lin.PedCliLineaPorcIVA.Value, (lin.PedCliLineaTotalIva ?? 0) - Math.Round(lin.PedCliLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            lstIvaOrdenado.Add(lin.PedCliLineaPorcIVA.Value);
                        }
                        else
                        {
                            dctIvaBaseAcumulada[lin.PedCliLineaPorcIVA.Value] += Math.Round(lin.PedCliLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            dctIvaAcumulado[lin.PedCliLineaPorcIVA.Value] += ((lin.PedCliLineaTotalIva ?? 0) - Math.Round(lin.PedCliLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                }


                dctIvaAcumulado.Clear();
                foreach (KeyValuePair<decimal, decimal> item in dctIvaBaseAcumulada)
                {
                    // Rebuilds the tax for each rate as the base rounded to two decimals, times
                    // rate/100, rounded again. For example, a base of 100.005 at 21 becomes 100.01
                    // * 0.21 = 21.0021, which is stored as 21.00.
                    dctIvaAcumulado.Add(item.Key, Math.Round((Math.Round(item.Value, 2, MidpointRounding.AwayFromZero) * (item.Key / 100)), 2, MidpointRounding.AwayFromZero));
                }

                //OrdenarIvas
                reagruparIva(ref lstIvaOrdenado);

                decimal _REes = 0;
                decimal _REimporte = 0;

                ErpCliente cli = new ErpCliente();
                // Whether RE applies is taken from the customer's ClienteAplicaRe flag, so the
                // customer is looked up by the order's customer code.
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(orden.PedidoClienteCodCliente));
                if (cli.Query.Load())
                {
                    if (cli.ClienteAplicaRe ?? false)
                    {
                        if (lstIvaOrdenado[posicion - 1] != -1)
                        {
                            _REes = TN.TipoIvaCN.ObtenerPorcentajeRE(lstIvaOrdenado[posicion - 1]);
                            _REimporte = Math.Round(dctIvaBaseAcumulada[lstIvaOrdenado[posicion - 1]] * (_REes / 100), 2, MidpointRounding.AwayFromZero);

                        }
                    }
                }


                // The result is the rate itself, not a tax amount. With the sorted list [10, 21,
                // -1, ...], position 2 gives 21, and position 3 hits a -1 filler and leaves 0.
                if(lstIvaOrdenado[posicion-1]!=-1)
                      res =  Math.Round(lstIvaOrdenado[posicion - 1], 2, MidpointRounding.AwayFromZero);
            }


            return res;
        }
        string dev = "Descripción de la funcionalidad";


        public string Name { get { return "Devuelve_Iva_Pedido"; } }


        public string Description { get { return dev; } }
        #endregion

        #region ICustomFunctionOperator2 Members

        public Type ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }

        #endregion
    }
}
