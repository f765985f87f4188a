/*
 * Custom criteria function that takes a quote code and a 1-based position and returns the VAT
 * percentage at that position among the quote's distinct line rates, sorted ascending. Evaluate
 * loads the quote lines, accumulates each rate's rounded base, then sorts the rates and pads them
 * with -1 through reagruparIva, so that positions up to six are always readable. When the quote
 * itself is flagged for RE, the RE percentage and amount are also computed for the chosen rate. If
 * the operand count is not two, or the position is empty, the result is 0.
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
    public class Devuelve_Iva_Presupuesto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorBrowsable Members
        /// <summary>
        /// Because the list is sorted first and padded after, the real rates fill the lowest
        /// positions and the -1 entries mark empty slots. A list with six or more rates gets no
        /// padding.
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


                // The position is 1-based. A value of 0, or one beyond the padded list, throws
                // when indexed below.
                int posicion = int.Parse(operands[1].ToString());

                foreach (BO.ErpPresupuestoLineas lin in lineas)
                {
                    if (lin.PresLineaCodArticulo != TC.EmpresaData.CODIGOCAPITULO)
                    {
                        // Each distinct rate is added to lstIvaOrdenado only once, on its first
                        // line. Later lines at the same rate only increase its sums. A line with a
                        // null rate or total throws on .Value.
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
                    // For each rate, the tax is the base rounded to two decimals multiplied by
                    // rate/100, then rounded to two decimals. For example, a base of 50.00 at 10
                    // gives 5.00.
                    dctIvaAcumulado.Add(item.Key, Math.Round((Math.Round(item.Value, 2, MidpointRounding.AwayFromZero) * (item.Key / 100)), 2, MidpointRounding.AwayFromZero));
                }

                //OrdenarIvas
                reagruparIva(ref lstIvaOrdenado);

                decimal _REes = 0;
                decimal _REimporte = 0;

                // The RE flag is read from the quote record itself, not from a customer lookup,
                // and a null flag counts as false.
                if (orden.PresupuestoCliaplicaRE ?? false)
                {
                    if (lstIvaOrdenado[posicion - 1] != -1)
                    {
                        _REes = TN.TipoIvaCN.ObtenerPorcentajeRE(lstIvaOrdenado[posicion - 1]);
                        _REimporte = Math.Round(dctIvaBaseAcumulada[lstIvaOrdenado[posicion - 1]] * (_REes / 100), 2, MidpointRounding.AwayFromZero);

                    }
                }

                // Returns the rate, rounded to two decimals, for the given slot. For example,
                // rates 4 and 21 sort to [4, 21, -1, -1, -1, -1], so position 1 gives 4 and
                // position 5 gives 0.
                if(lstIvaOrdenado[posicion-1]!=-1)
                      res =  Math.Round(lstIvaOrdenado[posicion - 1], 2, MidpointRounding.AwayFromZero);
            }


            return res;
        }
        string dev = "Descripción de la funcionalidad";


        public string Name { get { return "Devuelve_Iva_Presupuesto"; } }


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
