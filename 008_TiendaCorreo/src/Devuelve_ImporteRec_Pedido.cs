/*
 * Returns the RE surcharge amount for one VAT-rate slot of a customer order, as a DevExpress
 * criteria custom function. Evaluate loads the order and its lines, sums the rounded line totals
 * per VAT rate, and sorts the distinct rates into a padded slot list. When the order's customer is
 * found with RE applied, it multiplies the chosen slot's base by the percentage that TipoIvaCN
 * gives for that rate. reagruparIva builds the slot list and must run before any slot is read.
 */
using System;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;

namespace TiendaCorreo
{
    public class Devuelve_ImporteRec_Pedido : ICustomFunctionOperatorFormattable
    {
        public string Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Sorting comes before padding so the -1 markers stay after every real rate; after the
        /// call the list holds at least six entries, so rates 21 and 10 become [10, 21, -1, -1, -1,
        /// -1].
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
            // A call without exactly two operands returns 0; both operands are parsed from their
            // ToString text, so numbers and numeric strings both work.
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
                erpPedidoLineaColeccion.Query.Where(erpPedidoLineaColeccion.Query.PedCliLineaPedidoFk.Equal(intPedId));
                erpPedidoLineaColeccion.Query.Load();

                foreach (ErpPedidoClienteLineas linea in erpPedidoLineaColeccion)
                {
                    // Lines with the EmpresaData.CODIGOCAPITULO article code add nothing to any
                    // base.
                    if (linea.PedCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        // Each line total is rounded to EmpresaData.DECIMALES, away from zero,
                        // before it is added to the base of its VAT rate; the first line with a
                        // rate also records that rate once in listaIva.
                        if (!(diccionarioBase.ContainsKey((decimal)linea.PedCliLineaPorcIVA)))
                        {
                            diccionarioBase.Add((decimal)linea.PedCliLineaPorcIVA, Math.Round((decimal)linea.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            diccionariorerec.Add((decimal)linea.PedCliLineaPorcIVA, linea.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linea.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            listaIva.Add((decimal)linea.PedCliLineaPorcIVA);
                        }
                        else
                        {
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

                // intPos is a 1-based slot in the sorted list; a value below 1 or past the list
                // length throws ArgumentOutOfRangeException.
                intPos = int.Parse(operands[1].ToString());

                porceRec = 0;
                recargoI = 0;
                cliOfertaeRegistro = new ErpCliente();
                cliOfertaeRegistro.Query.Where(cliOfertaeRegistro.Query.ClienteCodigo.Equal(pedidocli.PedidoClienteCodCliente));
                // The customer is looked up by the order's customer code; if no row loads, the
                // result stays 0.
                if (cliOfertaeRegistro.Query.Load())
                {
                    if (cliOfertaeRegistro.ClienteAplicaRe == true)
                    {
                        // A -1 slot holds no rate and yields 0.
                        if (listaIva[intPos - 1] != -1)
                        {
                            porceRec = TipoIvaCN.ObtenerPorcentajeRE(listaIva[intPos - 1]);
                            // Example: with bases of 100 at 21 and 50 at 10, slot 2 picks 21; if
                            // the RE percentage for 21 is 5.2, the result is 100 × 0.052 = 5.20,
                            // rounded to two decimals away from zero.
                            recargoI = Math.Round(diccionarioBase[listaIva[intPos - 1]] * (porceRec / 100), 2, MidpointRounding.AwayFromZero);
                            importe = recargoI;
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
            get { return "Devuelve_ImporteRec_Pedido"; }
        }

        public Type ResultType(params Type[] operands)
        {
            // Evaluate returns a boxed decimal, which matches this declared type.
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
