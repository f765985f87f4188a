/*
 * A DevExpress custom criteria function that returns the recargo de equivalencia percentage, not
 * the amount, for one VAT-rate slot of a customer order. It groups the order lines by VAT
 * percentage into bases and sorts the distinct rates into six slots padded with -1. It then checks
 * whether the order's client applies RE. Only when it does, and the requested slot holds a real
 * rate, is the result the RE percentage TipoIvaCN gives for that rate; every other case gives 0.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.Informes2
{
    public class Devuelve_Rec_Pedido : ICustomFunctionOperatorFormattable
    {
        string dev = @"Descripción de la funcionalidad";

        #region ICustomFunctionOperatorFormattable Members

        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion

        /// <summary>
        /// Sorts ascending in place and pads with -1 to six entries, so rates 21 and 4 become [4,
        /// 21, -1, -1, -1, -1] and slot 3 onward means no rate.
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {
            lista.Sort();
            while(lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            }
        }

        #region Miembros de ICustomFunctionOperator

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            decimal resultado = 0;
            //operands[0] será el pedido
            //operands[1] será el numerador donde hacer el sumatorio
            if (operands.Length == 2)
            {
                Dictionary<decimal, decimal> basesAcumuladas = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> cuotasAcumuladas = new Dictionary<decimal, decimal>();
                List<decimal> listaIvas = new List<decimal>();

                // Parsed from the operand's text and used both as the order key and as the line
                // foreign key.
                int idLineaPedido = int.Parse(operands[0].ToString());
                ErpPedidoCliente Pedido = new ErpPedidoCliente();
                Pedido.LoadByPrimaryKey(idLineaPedido);
                ErpPedidoClienteLineasCollection pLineas = new ErpPedidoClienteLineasCollection();
                pLineas.Query.Where(pLineas.Query.PedCliLineaPedidoFk == idLineaPedido);
                pLineas.Query.Load();

                foreach (ErpPedidoClienteLineas lineaPedido in pLineas)
                {
                    // Lines carrying the article code EmpresaData.CODIGOCAPITULO are skipped.
                    if (lineaPedido.PedCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        // Each counted line needs non-null PorcIVA and Total, since both are read
                        // with .Value.
                        if (!basesAcumuladas.ContainsKey(lineaPedido.PedCliLineaPorcIVA.Value))
                        {
                            basesAcumuladas.Add(lineaPedido.PedCliLineaPorcIVA.Value, Math.Round(lineaPedido.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            cuotasAcumuladas.Add(lineaPedido.PedCliLineaPorcIVA.Value, lineaPedido.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round(lineaPedido.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            listaIvas.Add(lineaPedido.PedCliLineaPorcIVA.Value);
                        }
                        else
                        {
                            // Line totals are rounded to EmpresaData.DECIMALES one by one before
                            // joining the rate's base.
                            basesAcumuladas[lineaPedido.PedCliLineaPorcIVA.Value] += Math.Round(lineaPedido.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            cuotasAcumuladas[lineaPedido.PedCliLineaPorcIVA.Value] += lineaPedido.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round(lineaPedido.PedCliLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                    }
                }

                cuotasAcumuladas.Clear();
                foreach (KeyValuePair<decimal, decimal> valor in basesAcumuladas)
                {
                    // The cuota is derived from the base rounded to two decimals: 50.00 at 10%
                    // gives 5.00.
                    cuotasAcumuladas.Add(valor.Key, Math.Round(Math.Round(valor.Value, 2, MidpointRounding.AwayFromZero) * (valor.Key / 100), 2, MidpointRounding.AwayFromZero));
                }

                reagruparIva(ref listaIvas);
                // The slot is 1-based; a value outside 1 to the list's length throws
                // ArgumentOutOfRangeException.
                int numerador = int.Parse(operands[1].ToString());

                decimal porcRE;
                porcRE = 0;
                decimal impRE;
                impRE = 0;

                //cargo el cliente del pedido para comprobar si tiene RE
                ErpCliente CabCliente = new ErpCliente();
                // The client is found by its code; if none loads, the result stays 0.
                CabCliente.Query.Where(CabCliente.Query.ClienteCodigo.Equal(Pedido.PedidoClienteCodCliente));
                if (CabCliente.Query.Load())
                {
                    if (CabCliente.ClienteAplicaRe.GetValueOrDefault())
                    {
                        //hay que forzar que salga el prorrateo
                        if (listaIvas[numerador - 1] != -1)
                        {
                            porcRE = TipoIvaCN.ObtenerPorcentajeRE(listaIvas[numerador - 1]);
                            impRE = Math.Round(basesAcumuladas[listaIvas[numerador - 1]] * (porcRE / 100), 2, MidpointRounding.AwayFromZero);

                            // The percentage itself is returned, for example 5.2, rather than a
                            // money amount.
                            resultado = porcRE;
                        }
                        else
                            resultado = 0;
                    }
                    //no es recargo de equivalencia
                    else
                    {
                        // A client without RE gets 0 for every slot.
                        if (listaIvas[numerador - 1] == -1)
                        {
                            resultado = 0;
                        }
                    }
                }
            }
            return resultado;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Rec_Pedido"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(System.Decimal);
        }

        #endregion

        #region ICustomFunctionOperatorFormattable Members


        public string Description
        {
            get
            {
                return dev;
            }
        }

        #endregion
    }
}
