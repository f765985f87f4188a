/*
 * Custom criteria function that takes a quote code and a 1-based position and returns the base
 * accumulated for the VAT rate in that position among the quote's distinct rates, sorted
 * ascending. Evaluate groups the quote lines' rounded totals by rate, and reagruparIva sorts those
 * rates and pads them with -1 fillers. The position then picks a rate, and the rate picks its
 * base. When the quote carries the RE flag, the RE figures of that rate are also worked out. If
 * the operand count is not two, or the slot is empty, the result is 0.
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
    public class Devuelve_Base_Presupuesto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorBrowsable Members
        /// <summary>
        /// After sorting, the list is topped up with -1 to six entries, so every slot from 1 to 6
        /// can be indexed. A list with more rates than that keeps its length.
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


                int codigoPre = int.Parse(operands[0].ToString());

                BO.ErpPresupuesto orden = new ErpPresupuesto();
                orden.LoadByPrimaryKey(codigoPre);
                BO.ErpPresupuestoLineasCollection lineas = new ErpPresupuestoLineasCollection();
                lineas.Query.Where(lineas.Query.PresLineaPresupuestoFk.Equal(codigoPre));
                lineas.Query.Load();


                // The position counts from 1. Out-of-range values throw when the list is indexed.
                int posicion = int.Parse(operands[1].ToString());

                foreach (BO.ErpPresupuestoLineas lin in lineas)
                {
                    // Lines whose article code is CODIGOCAPITULO are left out of every sum.
                    if (lin.PresLineaCodArticulo != TC.EmpresaData.CODIGOCAPITULO)
                    {
                        // A rate seen for the first time opens its sums and is listed once. Repeat
                        // rates only add to the sums. A null rate or total throws on .Value.
                        if (!dctIvaBaseAcumulada.ContainsKey(lin.PresLineaPorcIVA.Value))
                        {
                            dctIvaBaseAcumulada.Add(lin.PresLineaPorcIVA.Value, Math.Round(lin.PresLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            dctIvaAcumulado.Add(lin.PresLineaPorcIVA.Value, (lin.PresLineaTotalIva ?? 0) - Math.Round(lin.PresLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            lstIvaOrdenado.Add(lin.PresLineaPorcIVA.Value);
                        }
                        else
                        {
                            dctIvaBaseAcumulada[lin.PresLineaPorcIVA.Value] += Math.Round(lin.PresLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            dctIvaAcumulado[lin.PresLineaPorcIVA.Value] += ((lin.PresLineaTotalIva ?? 0) - Math.Round(lin.PresLineaTotal.Value, TC.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                }


                dctIvaAcumulado.Clear();
                foreach (KeyValuePair<decimal, decimal> item in dctIvaBaseAcumulada)
                {
                    // Each rate's tax is recomputed from the two-decimal base. Example: a base of
                    // 33.335 at 21 becomes 33.34 * 0.21 = 7.0014, stored as 7.00.
                    dctIvaAcumulado.Add(item.Key, Math.Round((Math.Round(item.Value, 2, MidpointRounding.AwayFromZero) * (item.Key / 100)), 2, MidpointRounding.AwayFromZero));
                }

                //OrdenarIvas
                reagruparIva(ref lstIvaOrdenado);

                decimal _REes = 0;
                decimal _REimporte = 0;

                // The quote's own PresupuestoCliaplicaRE decides RE, and a null value counts as
                // false.
                if (orden.PresupuestoCliaplicaRE ?? false)
                {
                    if (lstIvaOrdenado[posicion - 1] != -1)
                    {
                        _REes = TN.TipoIvaCN.ObtenerPorcentajeRE(lstIvaOrdenado[posicion - 1]);
                        _REimporte = Math.Round(dctIvaBaseAcumulada[lstIvaOrdenado[posicion - 1]] * (_REes / 100), 2, MidpointRounding.AwayFromZero);

                    }
                }

                // The base of the selected rate is rounded to two decimals. For example, with
                // rates [4, 21, -1, ...] and a base of 75.25 at 4, position 1 returns 75.25.
                if (lstIvaOrdenado[posicion - 1] != -1)
                    res = Math.Round(dctIvaBaseAcumulada[lstIvaOrdenado[posicion - 1]], 2, MidpointRounding.AwayFromZero);
            }


            return res;
        }
        string dev = "Descripción de la funcionalidad";


        public string Name { get { return "Devuelve_Base_Presupuesto"; } }


        public string Description { get { return dev; } }
        #endregion

        #region ICustomFunctionOperator2 Members

        public Type ResultType(params Type[] operands)
        {
            // Reports object as the result type, although the value built in Evaluate is a
            // decimal.
            return typeof(object);
        }

        #endregion
    }
}
