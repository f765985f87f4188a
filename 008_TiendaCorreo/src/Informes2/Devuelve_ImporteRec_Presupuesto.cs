/*
 * A DevExpress custom criteria function that returns the recargo de equivalencia amount for one
 * VAT-rate slot of a presupuesto. Evaluate groups the lines by VAT rate into bases and
 * VAT-inclusive totals. When KeyData.Iva_Inc_Precios is set and the rounded base-plus-cuota total
 * disagrees with the summed line totals, Ordena_Arrays_Iva and recalcula_bases_y_cuotas rebuild
 * each base from its VAT-inclusive total. reagruparIva then lays the rates into six slots, and the
 * RE flag on the presupuesto decides whether the slot's base is multiplied by the RE percentage.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using BusinessObjects;
using TiendaNegocio;

namespace TiendaCorreo
{
    public class Devuelve_ImporteRec_Presupuesto : ICustomFunctionOperatorFormattable
    {
        string dev = @"Descripción de la funcionalidad";

        #region ICustomFunctionOperatorFormattable Members

        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion

        /// <summary>
        /// Sorts ascending and pads with -1 to six entries, which also undoes the descending order
        /// that Ordena_Arrays_Iva leaves in listaIvas.
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {
            lista.Sort();
            while (lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            }
        }

        //Si mueve iva inclido recalcula la base y la cuota como tocan y si no mueve iva inc recalcula solo la cuota, no hay que recalcular la base
        //Ordenar las listas por IVAs y todas las listas van unidas por indice, asi pues no podemos ordenar independientemente las listas.
        public static void Ordena_Arrays_Iva(ref List<decimal> bases, ref List<decimal> ivas, ref List<decimal> importes_iva, ref List<decimal> imp_final)
        {
            decimal temporal = 0;
            // A single entry needs no ordering, and an empty list skips the loops below too.
            if (bases.Count == 1)
            {
            }
            else
            {
                // A swap-based sort into descending VAT order. It moves bases, importes_iva and
                // imp_final together with ivas, so index i keeps describing one rate. Example:
                // ivas [10, 21, 4] becomes [21, 10, 4] when the first pass swaps 10 and 21.
                for (int i = 0; i < (bases.Count - 1); i++)
                {
                    for (int j = (i + 1); j < bases.Count; j++)
                    {
                        if (ivas[j] > ivas[i])
                        {
                            temporal = ivas[i];
                            ivas[i] = ivas[j];
                            ivas[j] = temporal;
                            temporal = bases[i];
                            bases[i] = bases[j];
                            bases[j] = temporal;
                            temporal = importes_iva[i];
                            importes_iva[i] = importes_iva[j];
                            importes_iva[j] = temporal;
                            temporal = imp_final[i];
                            imp_final[i] = imp_final[j];
                            imp_final[j] = temporal;
                        }
                    }
                }
            }
        }

        //funcion que nos recalcula la cuota y la base para que cuadre con el total de las lineas
        public static void recalcula_bases_y_cuotas(ref List<decimal> bases, ref List<decimal> ivas, ref List<decimal> importes_iva, ref List<decimal> imp_final)
        {
            for (int j = 0; j <= bases.Count - 1; j++)
            {
                // At a zero rate the whole VAT-inclusive total becomes the base with no cuota; at
                // other rates, entries whose base plus cuota already equals the total are left
                // alone.
                if (ivas[j] == 0) 
                {
                    bases[j] = imp_final[j];
                    importes_iva[j] = 0;
                }
                else
                {
                    if (imp_final[j] != (bases[j] + importes_iva[j]))
                    {
                        // The base is backed out of the VAT-inclusive total, and the cuota is
                        // rounded from it. The base is then reset to the total minus the cuota, so
                        // the two always add up. Example: 12.11 at 21% gives 10.0083, a cuota of
                        // 2.10 and a base of 10.01.
                        decimal base_temp = imp_final[j] / (1 + (ivas[j] / 100));
                        decimal iva_temp = Math.Round((base_temp * (ivas[j] / 100)), 2, MidpointRounding.AwayFromZero);
                        base_temp = imp_final[j] - iva_temp;
                        bases[j] = base_temp;
                        importes_iva[j] = iva_temp;
                    }
                }
            }
        }

        #region Miembros de ICustomFunctionOperator

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            decimal resultado = 0;
            //operands[0] será el presupuesto
            //operands[1] será el numerador donde hacer el sumatorio
            if (operands.Length == 2)
            {
                Dictionary<decimal, decimal> basesAcumuladas = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> cuotasAcumuladas = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> importesAcumuladosIva = new Dictionary<decimal, decimal>();//un importe de iva por IVA no podemos tener 2 lineas con el mismo IVA
                List<decimal> listaIvas = new List<decimal>();

                decimal importe_movcaja_iva = Decimal.Zero;

                // Parsed from the operand's text; used as the presupuesto key and as the line
                // foreign key.
                int idLineaPresupuesto = int.Parse(operands[0].ToString());

                ErpPresupuesto cab_presupuesto = new ErpPresupuesto();
                cab_presupuesto.LoadByPrimaryKey(idLineaPresupuesto);

                ErpPresupuestoLineasCollection coll_pres_lineas = new ErpPresupuestoLineasCollection();
                coll_pres_lineas.Query.Where(coll_pres_lineas.Query.PresLineaPresupuestoFk == idLineaPresupuesto);
                coll_pres_lineas.Query.Load();

                foreach (ErpPresupuestoLineas linea_presupuesto in coll_pres_lineas)
                {
                    // Lines with the article code EmpresaData.CODIGOCAPITULO stay out of every
                    // total, including the comparison total.
                    if (linea_presupuesto.PresLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        // Each line's VAT-inclusive total is rounded to two decimals and summed
                        // across all rates, for comparison with the total rebuilt from rounded
                        // per-rate bases.
                        importe_movcaja_iva = importe_movcaja_iva + Math.Round(linea_presupuesto.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);

                        if (!basesAcumuladas.ContainsKey(linea_presupuesto.PresLineaPorcIVA.Value))
                        {
                            basesAcumuladas.Add(linea_presupuesto.PresLineaPorcIVA.Value, Math.Round(linea_presupuesto.PresLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            cuotasAcumuladas.Add(linea_presupuesto.PresLineaPorcIVA.Value, linea_presupuesto.PresLineaTotalIva.GetValueOrDefault() - Math.Round(linea_presupuesto.PresLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            listaIvas.Add(linea_presupuesto.PresLineaPorcIVA.Value);
                            // Filled with the same keys in the same order as basesAcumuladas,
                            // which the later copy into lImportes_Iva_Tot relies on to line up
                            // with lBases.
                            importesAcumuladosIva.Add((linea_presupuesto.PresLineaPorcIVA.GetValueOrDefault()), Math.Round(linea_presupuesto.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            basesAcumuladas[linea_presupuesto.PresLineaPorcIVA.Value] += Math.Round(linea_presupuesto.PresLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            cuotasAcumuladas[linea_presupuesto.PresLineaPorcIVA.Value] += linea_presupuesto.PresLineaTotalIva.GetValueOrDefault() - Math.Round(linea_presupuesto.PresLineaTotal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            importesAcumuladosIva[linea_presupuesto.PresLineaPorcIVA.Value] += Math.Round(linea_presupuesto.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }

                cuotasAcumuladas.Clear();
                decimal importe_iva_total;
                importe_iva_total = 0;
                List<decimal> lBases, lCuotas, lIVAs, lImportes_Iva_Tot;
                lBases = new List<decimal>();
                lCuotas = new List<decimal>();
                lIVAs = new List<decimal>();
                lImportes_Iva_Tot = new List<decimal>();
                foreach (KeyValuePair<decimal, decimal> valor in basesAcumuladas)
                {
                    cuotasAcumuladas.Add(valor.Key, Math.Round(Math.Round(valor.Value, 2, MidpointRounding.AwayFromZero) * (valor.Key / 100), 2, MidpointRounding.AwayFromZero));
                    // Adds base plus cuota for each rate from rounded values: 100.00 at 21% and
                    // 50.00 at 10% give 121.00 + 55.00 = 176.00.
                    importe_iva_total += Math.Round(valor.Value, 2, MidpointRounding.AwayFromZero) + Math.Round(Math.Round(valor.Value, 2, MidpointRounding.AwayFromZero) * (valor.Key / 100), 2, MidpointRounding.AwayFromZero);

                    lBases.Add(Math.Round(valor.Value, 2, MidpointRounding.AwayFromZero));
                    lCuotas.Add(Math.Round(Math.Round(valor.Value, 2, MidpointRounding.AwayFromZero) * (valor.Key / 100), 2, MidpointRounding.AwayFromZero));
                    lIVAs.Add(valor.Key);
                }

                // The lists are rebuilt only when prices include VAT and the two totals differ;
                // otherwise basesAcumuladas keeps its line-summed values.
                if (KeyData.Iva_Inc_Precios)
                    if (importe_iva_total != importe_movcaja_iva)
                    {
                        // Enumerated in the same order basesAcumuladas was filled, so each
                        // VAT-inclusive total pairs with the base and rate at the same index.
                        foreach (decimal imp in importesAcumuladosIva.Values)
                        {
                            lImportes_Iva_Tot.Add(imp);
                        }
                        // Arguments go in as bases, rates, cuotas and VAT-inclusive totals, so the
                        // helpers' importes_iva is lCuotas and imp_final is lImportes_Iva_Tot.
                        Ordena_Arrays_Iva(ref lBases, ref lIVAs, ref lCuotas, ref lImportes_Iva_Tot);
                        recalcula_bases_y_cuotas(ref lBases, ref lIVAs, ref lCuotas, ref lImportes_Iva_Tot);

                        importe_iva_total = 0;
                        basesAcumuladas.Clear();
                        cuotasAcumuladas.Clear();
                        listaIvas.Clear();

                        // Refilling from the sorted lists leaves listaIvas in descending order
                        // until reagruparIva sorts it again.
                        for(int a = 0; a < lBases.Count; a++)
                        {
                            basesAcumuladas.Add(lIVAs[a], lBases[a]);
                            cuotasAcumuladas.Add(lIVAs[a], lCuotas[a]);
                            listaIvas.Add(lIVAs[a]);
                        }
                    }

                reagruparIva(ref listaIvas);
                // The slot counts from 1; a value outside 1 to the list's length throws
                // ArgumentOutOfRangeException.
                int numerador = int.Parse(operands[1].ToString());

                decimal porcRE;
                porcRE = 0;
                decimal impRE;
                impRE = 0;

                // The RE flag is read from the presupuesto header, not from a client record, and a
                // null flag counts as false.
                if (cab_presupuesto.PresupuestoCliaplicaRE.GetValueOrDefault())
                {
                    //hay que forzar que salga el prorrateo
                    if (listaIvas[numerador - 1] != -1)
                    {
                        porcRE = TipoIvaCN.ObtenerPorcentajeRE(listaIvas[numerador - 1]);
                        // The slot's rate base times the RE percentage, rounded to two decimals: a
                        // base of 300.00 with a percentage of 1.4 gives 4.20.
                        impRE = Math.Round(basesAcumuladas[listaIvas[numerador - 1]] * (porcRE / 100), 2, MidpointRounding.AwayFromZero);

                        resultado = impRE;
                    }
                    else
                        resultado = 0;
                }
                //no es recargo de equivalencia
                else
                {
                    // Without RE the result stays 0 for every slot.
                    if (listaIvas[numerador - 1] == -1)
                    {
                        resultado = 0;
                    }
                }
            }
            return resultado;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_ImporteRec_Presupuesto"; }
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
