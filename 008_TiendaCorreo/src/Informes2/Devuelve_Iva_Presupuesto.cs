/*
 * Report expression function that, given a quote id and a 1-based position, returns the VAT
 * percentage that sits at that position among the quote's rates. Evaluate builds per-rate bases
 * and taxes from the non-chapter lines. When KeyData.Iva_Inc_Precios is set and the totals
 * disagree with the summed line TotalIva values, it redoes the split through Ordena_Arrays_Iva and
 * recalcula_bases_y_cuotas. The rebuilt rate list goes through reagruparIva, which sorts it
 * ascending and pads it to six with -1. The rate at the position comes back rounded to two
 * decimals, or 0 for a padded slot or a call without exactly two operands.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace TiendaCorreo
{
    public class Devuelve_Iva_Presupuesto : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

        private string dev = "Descripción de la funcionalidad";

        #region ICustomFunctionOperatorFormattable Members


        /// <summary>
        /// Keeps only the first operand, passed through string.Format with no arguments.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion

        /// <summary>
        /// Sorts ascending and appends -1 until at least six entries exist. Example: [21] becomes
        /// [21, -1, -1, -1, -1, -1], so positions 2 to 6 read as empty.
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {
            lista.Sort();
            while (lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            }
        }

        /// <summary>
        /// Sorts the four parallel lists into descending order of rate by exchanging the entries at
        /// i and j in every list at once, which keeps base, tax and total tied to their rate. The
        /// other lists need at least as many entries as bases. Example: rates [4, 10, 21] end as
        /// [21, 10, 4].
        /// </summary>
        public static void Ordena_Arrays_Iva(ref List<decimal> bases, ref List<decimal> ivas,
                                                ref List<decimal> importes_iva, ref List<decimal> imp_final)
        {
            decimal aux;
            aux = 0;

            // si el array de bases lo componen un iva, no lo ordenamos
            if (bases.Count == 1)
            {
                // no hacemos nada
            }
            else
            {

                // Pass i leaves the highest rate from position i onward at position i; with no
                // entries the loop does not run.
                for (int i = 0; i < bases.Count - 1; i++)
                {
                    for (int j = i + 1; j < bases.Count; j++)
                    {
                        if (ivas[j] > ivas[i])
                        {
                            aux = ivas[i];
                            ivas[i] = ivas[j];
                            ivas[j] = aux;
                            aux = bases[i];
                            bases[i] = bases[j];
                            bases[j] = aux;
                            aux = importes_iva[i];
                            importes_iva[i] = importes_iva[j];
                            importes_iva[j] = aux;
                            aux = imp_final[i];
                            imp_final[i] = imp_final[j];
                            imp_final[j] = aux;

                        }
                    }

                }
            }
        }

        /// <summary>
        /// Makes base plus tax match each rate's VAT-inclusive amount. At 0% the whole amount
        /// becomes the base and the tax is zeroed. For other rates that don't already match, the
        /// base is backed out as amount / (1 + rate/100) and the tax on it is rounded to two
        /// decimals. The base is then set to amount minus tax. Example: 242.00 at 21% gives 200.00,
        /// tax 42.00, base 200.00.
        /// </summary>
        public static void recalcula_bases_y_cuotas(ref List<decimal> bases, ref List<decimal> ivas,
                                            ref List<decimal> importes_iva, ref List<decimal> imp_final)
        {
            for (int i = 0; i <= (bases.Count - 1); i++)
            {
                if (ivas[i] == 0)
                {
                    bases[i] = imp_final[i];
                    importes_iva[i] = 0;
                }
                else
                {
                    // Rates whose base plus tax already equals the amount are left as they are.
                    if (imp_final[i] != (bases[i] + importes_iva[i]))
                    {
                        decimal base1 = imp_final[i] / (1 + (ivas[i] / 100));
                        decimal importe_iva1 = Math.Round(base1 * (ivas[i] / 100), 2, MidpointRounding.AwayFromZero);
                        base1 = imp_final[i] - importe_iva1;
                        bases[i] = base1;
                        importes_iva[i] = importe_iva1;

                    }
                }


            }
        }

        #region ICustomFunctionOperator Members

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {

            decimal iva = 0;
            // With any operand count other than two, nothing is loaded and 0 is returned.
            if (operands.Length == 2)
            {
                decimal base_RE;
                Dictionary<decimal, decimal> basesIVa_dictionary = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> cuotasIVA_dictionary = new Dictionary<decimal, decimal>();
                List<decimal> IVAs_lista = new List<decimal>();
                Dictionary<decimal, decimal> importesConIVA_dictionary = new Dictionary<decimal, decimal>();
                decimal imp_total_ivas;
                imp_total_ivas = 0;
                List<decimal> importesConIVA_lista = new List<decimal>();
                // obtenemos el IdPresPadre
                int IdPresParam = int.Parse(operands[0].ToString());

                BusinessObjects.ErpPresupuesto presupuesto_aux = new BusinessObjects.ErpPresupuesto();
                presupuesto_aux.LoadByPrimaryKey(IdPresParam);


                BusinessObjects.ErpPresupuestoLineasCollection presupuestoLineas_aux = new BusinessObjects.ErpPresupuestoLineasCollection();
                presupuestoLineas_aux.Query.Where(presupuestoLineas_aux.Query.PresLineaPresupuestoFk.Equal(IdPresParam));
                presupuestoLineas_aux.Query.Load();
                foreach (BusinessObjects.ErpPresupuestoLineas item in presupuestoLineas_aux)
                {

                    // Lines with the chapter article code are skipped entirely.
                    if (item.PresLineaCodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
                    {
                        // Sum of every counted line's TotalIva, rounded to two decimals per line,
                        // with missing values as 0; it is compared below with base plus computed
                        // tax.
                        imp_total_ivas +=
                                            Math.Round(item.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                        if (!basesIVa_dictionary.ContainsKey(item.PresLineaPorcIVA.Value))
                        {
                            // Reading .Value throws if a line has no rate or no total.
                            basesIVa_dictionary.Add(item.PresLineaPorcIVA.Value, Math.Round(item.PresLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            cuotasIVA_dictionary.Add(item.PresLineaPorcIVA.Value, item.PresLineaTotalIva.GetValueOrDefault() - Math.Round(item.PresLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            IVAs_lista.Add(item.PresLineaPorcIVA.Value);
                            importesConIVA_dictionary.Add(item.PresLineaPorcIVA.GetValueOrDefault(), Math.Round(item.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {

                            basesIVa_dictionary[item.PresLineaPorcIVA.Value] = basesIVa_dictionary[item.PresLineaPorcIVA.Value] + Math.Round(item.PresLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            cuotasIVA_dictionary[item.PresLineaPorcIVA.Value] = cuotasIVA_dictionary[item.PresLineaPorcIVA.Value] + (item.PresLineaTotalIva.GetValueOrDefault() - Math.Round(item.PresLineaTotal.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            importesConIVA_dictionary[item.PresLineaPorcIVA.Value] = importesConIVA_dictionary[item.PresLineaPorcIVA.Value] + Math.Round(item.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                }

                // Discards the amounts gathered in the loop; each tax is recomputed below from its
                // rounded base.
                cuotasIVA_dictionary.Clear();
                decimal imp_total_basesAll;
                imp_total_basesAll = 0;
                List<decimal> bases_lista;
                List<decimal> cuotas_iva_bases_lista;
                List<decimal> IVAs_lista_ord_x_bases;


                bases_lista = new List<decimal>();
                cuotas_iva_bases_lista = new List<decimal>();
                IVAs_lista_ord_x_bases = new List<decimal>();

                // Builds the parallel lists of rounded base, tax and rate in dictionary order, and
                // accumulates base plus tax over all rates for the check below.
                foreach (KeyValuePair<decimal, decimal> base_iva in basesIVa_dictionary)
                {
                    cuotasIVA_dictionary.Add(base_iva.Key, Math.Round(Math.Round(base_iva.Value, 2, MidpointRounding.AwayFromZero) * (base_iva.Key / 100), 2, MidpointRounding.AwayFromZero));
                    imp_total_basesAll += Math.Round(base_iva.Value, 2, MidpointRounding.AwayFromZero) + Math.Round(Math.Round(base_iva.Value, 2, MidpointRounding.AwayFromZero) * (base_iva.Key / 100), 2, MidpointRounding.AwayFromZero);
                    bases_lista.Add(Math.Round(base_iva.Value, 2, MidpointRounding.AwayFromZero));
                    cuotas_iva_bases_lista.Add(Math.Round(Math.Round(base_iva.Value, 2, MidpointRounding.AwayFromZero) * (base_iva.Key / 100), 2, MidpointRounding.AwayFromZero));
                    IVAs_lista_ord_x_bases.Add(base_iva.Key);

                }

                if (TiendaComun.KeyData.Iva_Inc_Precios == true)
                {
                    // Example: lines at 10% with Total 50.00 and TotalIva 55.01 give 50.00 + 5.00
                    // = 55.00, which differs from 55.01. The split is redone, giving base 50.01
                    // and tax 5.00.
                    if (imp_total_basesAll != imp_total_ivas)
                    {
                        // These amounts are matched to bases_lista by index. That holds because
                        // both dictionaries got the same keys in the same order and are expected
                        // to enumerate alike.
                        foreach (decimal importe in importesConIVA_dictionary.Values)
                        {
                            importesConIVA_lista.Add(importe);
                        }

                        Ordena_Arrays_Iva(ref bases_lista, ref IVAs_lista_ord_x_bases, ref cuotas_iva_bases_lista, ref importesConIVA_lista);
                        recalcula_bases_y_cuotas(ref bases_lista, ref IVAs_lista_ord_x_bases, ref cuotas_iva_bases_lista, ref importesConIVA_lista);

                        imp_total_basesAll = 0;

                        // Refills the dictionaries and the rate list from the recalculated lists;
                        // keys cannot repeat since they came from dictionary keys.
                        basesIVa_dictionary.Clear();
                        cuotasIVA_dictionary.Clear();
                        IVAs_lista.Clear();

                        for (int zz = 0; zz < bases_lista.Count; zz++)
                        {
                            basesIVa_dictionary.Add(IVAs_lista_ord_x_bases[zz], bases_lista[zz]);
                            cuotasIVA_dictionary.Add(IVAs_lista_ord_x_bases[zz], cuotas_iva_bases_lista[zz]);
                            IVAs_lista.Add(IVAs_lista_ord_x_bases[zz]);
                        }


                    }


                }

                // The ascending sort here, not the descending order set above, decides which rate
                // each position means.
                reagruparIva(ref IVAs_lista);
                // obtenemos param iva de keyview
                // en base a ese IVa extraemos su iva en el arry de IVAs para buscarlo en basesIVA_Dictionary
                int param_iva = int.Parse(operands[1].ToString());
                base_RE = 0;
                decimal cuota_RE = 0;



                // Driven by the quote's PresupuestoCliaplicaRE flag, this works out the RE
                // percentage and RE amount for the chosen rate.
                if (presupuesto_aux.PresupuestoCliaplicaRE.GetValueOrDefault())
                {
                    if (IVAs_lista[param_iva - 1] != -1)
                    {
                        base_RE = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeRE(IVAs_lista[param_iva - 1]);

                        cuota_RE = Math.Round(basesIVa_dictionary[IVAs_lista[param_iva - 1]] * (base_RE / 100), 2, MidpointRounding.AwayFromZero);
                    }
                }


                // A position below 1 or past the end of the list throws.
                if (IVAs_lista[param_iva - 1] != -1)
                {
                    // Returns the percentage itself, not its base, so a 0% rate and a padded slot
                    // both come back as 0.
                    iva = Math.Round(IVAs_lista[param_iva - 1], 2, MidpointRounding.AwayFromZero); ;

                }
            }
            return iva;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Iva_Presupuesto"; }
        }

        /// <summary>
        /// Declares decimal, the type of the value Evaluate boxes and returns.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }

        #endregion
        #region IDescription Members

        public string Description
        {
            get { return dev; }
        }

        #endregion
    }
}
