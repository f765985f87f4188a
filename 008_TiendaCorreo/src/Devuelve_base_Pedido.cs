/*
 * Custom criteria function that takes an order code and a 1-based position and returns the taxable
 * base accumulated for the VAT rate found at that position, with the rates sorted ascending.
 * Evaluate sums each line's rounded total under its rate, then calls reagruparIva to sort the
 * distinct rates and pad them with -1, so the position selects a rate and the rate selects its
 * base. When the order's customer applies RE, the RE percentage and amount of that rate are also
 * computed. A wrong operand count or an empty slot yields 0.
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
    public class Devuelve_Base_Pedido : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorBrowsable Members
        /// <summary>
        /// Sorts the rates ascending, then appends -1 until the list has six entries, so the
        /// fillers always trail the real rates. With six or more rates the list is left unchanged.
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


                // posicion is 1-based. A value of 0, or one past the padded list, throws
                // ArgumentOutOfRangeException.
                int posicion = int.Parse(operands[1].ToString());

                foreach (BO.ErpPedidoClienteLineas lin in lineas)
                {
                    // Lines carrying the CODIGOCAPITULO article code contribute neither a rate nor
                    // a base.
                    if (lin.PedCliLineaCodArticulo != TC.EmpresaData.CODIGOCAPITULO)
                    {
                        // Each line total is rounded to TC.EmpresaData.DECIMALES before it is
                        // added, so the base is a sum of rounded totals. Example: totals 10.004
                        // and 10.004 at 21, with 2 decimals, give 20.00, not 20.008 rounded. A
                        // null rate or total throws on .Value.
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
                    // Replaces the per-rate tax with the base rounded to two decimals times
                    // rate/100, rounded again. For example, a base of 200.00 at 10 gives 20.00.
                    dctIvaAcumulado.Add(item.Key, Math.Round((Math.Round(item.Value, 2, MidpointRounding.AwayFromZero) * (item.Key / 100)), 2, MidpointRounding.AwayFromZero));
                }

                //OrdenarIvas
                reagruparIva(ref lstIvaOrdenado);

                decimal _REes = 0;
                decimal _REimporte = 0;

                ErpCliente cli = new ErpCliente();
                // The RE flag lives on the customer, so the customer is found by the order's
                // customer code. If no customer loads, RE is not computed.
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

                // Returns the chosen rate's base rounded to two decimals. For example, bases {10:
                // 80.00, 21: 120.50} sort to rates [10, 21, -1, ...], so position 2 gives 120.50
                // and position 3 gives 0.
                if (lstIvaOrdenado[posicion - 1] != -1)
                    res = Math.Round(dctIvaBaseAcumulada[lstIvaOrdenado[posicion - 1]], 2, MidpointRounding.AwayFromZero);
            }


            return res;
        }
        string dev = "Descripción de la funcionalidad";


        public string Name { get { return "Devuelve_Base_Pedido"; } }


        public string Description { get { return dev; } }
        #endregion

        #region ICustomFunctionOperator2 Members

        /// <summary>
        /// The declared result type is object, while Evaluate returns a decimal.
        /// </summary>
        public Type ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        #endregion
    }
}
