/*
 * Provides a decimal criteria-language function, Devuelve_ImporteIva_Presupuesto, that returns the
 * amount for one rate group of an ErpPresupuesto. Lines are grouped by PresLineaPorcIVA, with
 * their rounded totals summed as bases. Each group's amount is recomputed from its base and rate.
 * The second operand chooses a group by its 1-based position in the sorted, padded rate list.
 */
using BusinessObjects;
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using TiendaComun;
using TiendaNegocio;

namespace TiendaCorreo
{
    public class Devuelve_ImporteIva_Presupuesto : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Sorts the rates in ascending order and appends -1 until at least six entries exist, so
        /// slots 1 to 6 can be asked for without going past the end.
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
                    // Lines that carry EmpresaData.CODIGOCAPITULO as their article code are not
                    // added to any group.
                    if (x.PresLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        if (!bases.ContainsKey((decimal)x.PresLineaPorcIVA))
                        {
                            // Each line total is rounded to EmpresaData.DECIMALES places,
                            // midpoints away from zero, before it enters its rate's base.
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
                // The per-line amounts are dropped and rebuilt as round(round(base, 2) times
                // rate/100, 2). For example, a base of 50.00 at rate 10 gives 5.00.
                iva.Clear();
                foreach (var elem in bases)
                {
                    iva.Add(elem.Key, Math.Round(Math.Round(elem.Value, 2, MidpointRounding.AwayFromZero) * (elem.Key / 100), 2, MidpointRounding.AwayFromZero));
                }
                reagruparIva(ref listaiva);
                // The position is 1-based, and values outside the list raise
                // ArgumentOutOfRangeException at the first lookup.
                int indice = int.Parse(operands[1].ToString());
                decimal porc_re = 0;
                decimal xiva;
                // The RE flag comes from the budget header itself, not from a customer record.
                // When it is set and the slot holds a real rate, that rate's RE percentage is
                // applied to the group base into xiva.
                if (pre.PresupuestoCliaplicaRE.GetValueOrDefault())
                {
                    if (listaiva[indice - 1] != -1)
                    {
                        porc_re = TipoIvaCN.ObtenerPorcentajeRE(listaiva[indice - 1]);
                        xiva = Math.Round(bases[listaiva[indice - 1]] * (porc_re / 100), 2, MidpointRounding.AwayFromZero);
                    }
                }


                // A padding slot returns 0; otherwise the recomputed group amount is returned.
                if (listaiva[indice - 1] != -1)
                    ret = iva[listaiva[indice - 1]];

            }
            return ret;
        }


        string ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_ImporteIva_Presupuesto";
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
