/*
 * Returns the RE percentage that applies to one VAT-rate slot of a customer order, as a DevExpress
 * criteria custom function. Evaluate loads the order lines, sums the rounded totals per VAT rate,
 * sorts the distinct rates into padded slots with reagruparIva, and checks whether the order's
 * customer has RE applied. The value returned is the percentage that TipoIvaCN gives for the
 * chosen rate, not an amount.
 */
using System;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;

namespace TiendaCorreo
{
    public class Devuelve_Rec_Pedido : ICustomFunctionOperatorFormattable
    {
        public string Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Sorting happens before padding so the -1 slots follow all real rates; fewer than six
        /// rates are padded up to six, so 10 and 21 become [10, 21, -1, -1, -1, -1].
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
            decimal importe;

            importe = 0;
            // Only two operands are handled, the order id and then the slot position, both parsed
            // from their text; otherwise 0 is returned.
            if (operands.Length == 2)
            {
                Dictionary<decimal, decimal> diccionarioBase;
                Dictionary<decimal, decimal> diccionariorerec;
                List<decimal> listaIva;
                int intPedId;
                ErpPedidoCliente pedidocli;
                ErpPedidoClienteLineasCollection erpPedidoLineaColeccion;
                int intPos;
                decimal porceRec, recargoI;

                ErpCliente cliOfertaeRegistro;

                diccionarioBase = new Dictionary<decimal, decimal>();
                diccionariorerec = new Dictionary<decimal, decimal>();
                listaIva = new List<decimal>();

                intPedId = int.Parse(operands[0].ToString());
                pedidocli = new ErpPedidoCliente();
                pedidocli.LoadByPrimaryKey(intPedId);


                erpPedidoLineaColeccion = new ErpPedidoClienteLineasCollection();
                // Only lines whose order foreign key equals the parsed id are loaded.
                erpPedidoLineaColeccion.Query.Where(erpPedidoLineaColeccion.Query.PedCliLineaPedidoFk == intPedId);
                erpPedidoLineaColeccion.Query.Load();

                foreach (ErpPedidoClienteLineas linea in erpPedidoLineaColeccion)
                {
                    // Lines whose article code equals EmpresaData.CODIGOCAPITULO add nothing to
                    // any base.
                    if (linea.PedCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        
                        if (!(diccionarioBase.ContainsKey((decimal)linea.PedCliLineaPorcIVA)))
                        {
                            // The first line with a given VAT rate adds that rate to listaIva, so
                            // the list holds each distinct rate once before it is sorted.
                            diccionarioBase.Add((decimal)linea.PedCliLineaPorcIVA, Math.Round((decimal)linea.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            diccionariorerec.Add((decimal)linea.PedCliLineaPorcIVA, (linea.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linea.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero)));
                            listaIva.Add((decimal)linea.PedCliLineaPorcIVA);
                        }
                        else
                        {
                            // Later lines with the same rate add their total, rounded to
                            // EmpresaData.DECIMALES away from zero, to that rate's base.
                            diccionarioBase[(decimal)linea.PedCliLineaPorcIVA] += Math.Round((decimal)linea.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            diccionariorerec[(decimal)linea.PedCliLineaPorcIVA] += (linea.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linea.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                }

                diccionariorerec.Clear();
                foreach (KeyValuePair<decimal, decimal> linea in diccionarioBase)
                {
                    diccionariorerec.Add(linea.Key, Math.Round(Math.Round(
                        linea.Value,
                        2,
                        MidpointRounding.AwayFromZero) * (linea.Key / 100), 2, MidpointRounding.AwayFromZero));
                }


                reagruparIva(ref listaIva);

                // The position is 1-based; a value under 1 or past the list length throws
                // ArgumentOutOfRangeException.
                intPos = int.Parse(operands[1].ToString());

                porceRec = 0;
                recargoI = 0;
                cliOfertaeRegistro = new ErpCliente();
                cliOfertaeRegistro.Query.Where(cliOfertaeRegistro.Query.ClienteCodigo == pedidocli.PedidoClienteCodCliente);
                // If no customer row exists for the order's customer code, the result stays 0.
                if (cliOfertaeRegistro.Query.Load())
                {
                    if (cliOfertaeRegistro.ClienteAplicaRe == true)
                    {
                        // A -1 slot holds no rate and returns 0.
                        if (listaIva[intPos - 1] != -1)
                        {
                            porceRec = TipoIvaCN.ObtenerPorcentajeRE((decimal)listaIva[intPos - 1]);
                            recargoI = Math.Round(diccionarioBase[listaIva[intPos - 1]] * (porceRec / 100), 2, MidpointRounding.AwayFromZero);
                            // The result is the percentage itself: for slot 2 of [10, 21, -1, …]
                            // and an RE percentage of 5.2 for rate 21, Evaluate returns 5.2
                            // whatever the base.
                            importe = porceRec;
                        }
                        else
                        {
                            importe = 0;
                        }
                    }
                    else 
                    {
                        if (listaIva[intPos - 1] == -1)
                        {
                            importe = 0;
                        }
                    }
                }
            }
            return importe;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            get { return "Devuelve_Rec_Pedido"; }
        }

        public Type ResultType(params Type[] operands)
        {
            // The type is declared as decimal to match the boxed decimal that Evaluate returns.
            return typeof(decimal);
        }

        #endregion


        string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
