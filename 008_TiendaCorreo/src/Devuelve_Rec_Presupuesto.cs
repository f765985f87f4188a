/*
 * Provides a decimal criteria-language function, Devuelve_Rec_Presupuesto, that returns the RE
 * percentage for one rate group of an ErpPresupuesto. It builds the same grouped bases, recomputed
 * amounts and sorted, padded rate list as the amount functions. It then uses the budget's
 * PresupuestoCliaplicaRE flag and the 1-based position in the second operand to decide whether to
 * ask TipoIvaCN for a percentage.
 */
using BusinessObjects;
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using TiendaComun;
using TiendaNegocio;

namespace TiendaCorreo
{
    public class Devuelve_Rec_Presupuesto : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Sorts the rates in ascending order and pads the list with -1 up to at least six entries,
        /// where -1 marks an empty slot.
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

                ErpPresupuesto pre = new ErpPresupuesto();
                pre.LoadByPrimaryKey(codigo);

                ErpPresupuestoLineasCollection lineas = new ErpPresupuestoLineasCollection();
                lineas.Query.Where(lineas.Query.PresLineaPresupuestoFk == codigo);
                lineas.Query.Load();

                foreach (ErpPresupuestoLineas x in lineas)
                {
                    // Lines with article code EmpresaData.CODIGOCAPITULO are ignored when
                    // grouping.
                    if (x.PresLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        if (!bases.ContainsKey((decimal)x.PresLineaPorcIVA))
                        {
                            // The first line with a given rate starts its base, and later lines
                            // add to it. Each line total is rounded to EmpresaData.DECIMALES
                            // places with midpoints away from zero.
                            bases.Add((decimal)x.PresLineaPorcIVA, Math.Round((decimal)x.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            iva.Add((decimal)x.PresLineaPorcIVA, (x.PresLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)x.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero)));
                            listaiva.Add((decimal)x.PresLineaPorcIVA);
                        }
                        else
                        {
                            bases[(decimal)x.PresLineaPorcIVA] += Math.Round((decimal)x.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            iva[(decimal)x.PresLineaPorcIVA] += (x.PresLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)x.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                }
                // Group amounts are rebuilt from the bases as round(round(base, 2) times rate/100,
                // 2).
                iva.Clear();
                foreach (var elem in bases)
                {
                    iva.Add(elem.Key, Math.Round(Math.Round(elem.Value, 2, MidpointRounding.AwayFromZero) * (elem.Key / 100), 2, MidpointRounding.AwayFromZero));
                }
                reagruparIva(ref listaiva);
                // A position below 1 or beyond the list throws ArgumentOutOfRangeException at the
                // first lookup.
                int indice = int.Parse(operands[1].ToString());
                decimal porc_re = 0;
                decimal xiva;
                // With the flag set, a real rate yields its RE percentage. For example, position 1
                // of [10, 21, -1, ...] asks for rate 10, while a padding slot yields 0. Without
                // the flag the result stays 0 whatever the slot holds.
                if (pre.PresupuestoCliaplicaRE.GetValueOrDefault())
                {
                    if (listaiva[indice - 1] != -1)
                    {
                        porc_re = TipoIvaCN.ObtenerPorcentajeRE(listaiva[indice - 1]);
                        xiva = Math.Round(bases[listaiva[indice - 1]] * (porc_re / 100), 2, MidpointRounding.AwayFromZero);
                        ret = porc_re;
                    }
                    else ret = 0;
                }else if (listaiva[indice - 1] == -1)
                    ret = 0;    


            }
            return ret;
        }


        string ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Rec_Presupuesto";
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
