/*
 * Report expression function that, given a quote id and a 1-based position, returns the taxable
 * base for one VAT rate of that quote. Evaluate sums each non-chapter line's rounded Total per VAT
 * percentage, computes each rate's tax from its base rounded to two decimals, and also adds up the
 * lines' rounded TotalIva values. When KeyData.Iva_Inc_Precios is set and base plus tax over all
 * rates differs from that sum, the per-rate lists are reordered by Ordena_Arrays_Iva and split
 * again by recalcula_bases_y_cuotas. The dictionaries are then rebuilt from those lists.
 * reagruparIva sorts the rates ascending and pads them to six, and the position picks the rate
 * whose base is returned, rounded to two decimals.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace TiendaCorreo
{
    public class Devuelve_Base_Presupuesto : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

        private string dev = "Descripción de la funcionalidad";

        #region ICustomFunctionOperatorFormattable Members


        /// <summary>
        /// Keeps only the first operand, passed through string.Format with no arguments; any
        /// further operands are ignored.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion
        /// <summary>
        /// Sorts ascending and pads with -1 to at least six entries, so a 1-based position from 1
        /// to 6 is always a valid index. Example: [21, 4, 10] becomes [4, 10, 21, -1, -1, -1].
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
        /// Exchange sort into descending order of rate. Every swap moves the entries at i and j in
        /// all four lists together, so each index keeps describing one rate. The other lists must
        /// be at least as long as bases. Example: rates [10, 21, 4] become [21, 10, 4] after
        /// swapping positions 0 and 1, with bases, tax amounts and totals following.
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

                // After pass i, position i holds the highest rate among positions i onward; an
                // empty list skips the loop entirely.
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
        /// For each rate, makes base plus tax equal the VAT-inclusive amount in imp_final. A 0%
        /// rate takes the whole amount as its base and no tax. Otherwise, if the figures differ,
        /// the base is backed out as amount / (1 + rate/100) and the tax on it is rounded to two
        /// decimals. The base is then reset to amount minus that tax, so the two add up exactly.
        /// Example: 121.01 at 21% gives 100.0082..., tax 21.00, base 100.01.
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
                    // Entries whose base plus tax already equals the amount are left unchanged.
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

            decimal base_iva_prod_desc_presu = 0;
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

                    // Lines carrying the chapter article code are left out of every total.
                    if (item.PresLineaCodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
                    {
                        // Running sum of each line's TotalIva rounded to two decimals, with a
                        // missing value counting as 0; it is checked later against base plus
                        // computed tax.
                        imp_total_ivas +=
                                            Math.Round(item.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                        if (!basesIVa_dictionary.ContainsKey(item.PresLineaPorcIVA.Value))
                        {
                            // Reading .Value on a line with no rate or no total throws.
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

                // Drops the amounts gathered in the loop; each rate's tax is recomputed below from
                // its rounded base.
                cuotasIVA_dictionary.Clear();
                decimal imp_total_basesAll;
                imp_total_basesAll = 0;
                List<decimal> bases_lista;
                List<decimal> cuotas_iva_bases_lista;
                List<decimal> IVAs_lista_ord_x_bases;


                bases_lista = new List<decimal>();
                cuotas_iva_bases_lista = new List<decimal>();
                IVAs_lista_ord_x_bases = new List<decimal>();

                // Fills three parallel lists in dictionary order, one entry per rate (base rounded
                // to two decimals, its tax, the rate), and adds up base plus tax over all rates.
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
                    // Example: a single 21% line with Total 100.00 and TotalIva 121.01 gives
                    // 100.00 + 21.00 = 121.00, which differs from 121.01. The split is therefore
                    // redone and the base becomes 100.01.
                    if (imp_total_basesAll != imp_total_ivas)
                    {
                        // These values are matched to bases_lista by index. Both dictionaries
                        // received the same keys in the same order, and the pairing depends on
                        // them enumerating alike.
                        foreach (decimal importe in importesConIVA_dictionary.Values)
                        {
                            importesConIVA_lista.Add(importe);
                        }

                        Ordena_Arrays_Iva(ref bases_lista, ref IVAs_lista_ord_x_bases, ref cuotas_iva_bases_lista, ref importesConIVA_lista);
                        recalcula_bases_y_cuotas(ref bases_lista, ref IVAs_lista_ord_x_bases, ref cuotas_iva_bases_lista, ref importesConIVA_lista);

                        imp_total_basesAll = 0;

                        // Rebuilds the dictionaries and rate list from the recalculated lists; the
                        // keys are distinct because they came from dictionary keys.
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

                // Sorts ascending again, so the descending order left by Ordena_Arrays_Iva does
                // not decide which position maps to which rate.
                reagruparIva(ref IVAs_lista);
                // obtenemos param iva de keyview
                // en base a ese IVa extraemos su iva en el arry de IVAs para buscarlo en basesIVA_Dictionary
                int param_iva = int.Parse(operands[1].ToString());
                base_RE = 0;
                decimal cuota_RE = 0;



                // The RE step follows the quote's own PresupuestoCliaplicaRE flag. It computes the
                // RE percentage for the chosen rate and the RE amount on its base.
                if (presupuesto_aux.PresupuestoCliaplicaRE.GetValueOrDefault())
                {
                    if (IVAs_lista[param_iva - 1] != -1)
                    {
                        base_RE = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeRE(IVAs_lista[param_iva - 1]);

                        cuota_RE = Math.Round(basesIVa_dictionary[IVAs_lista[param_iva - 1]] * (base_RE / 100), 2, MidpointRounding.AwayFromZero);
                    }
                }


                // A padded -1 slot returns 0; a position below 1 or past the end of the list
                // throws.
                if (IVAs_lista[param_iva - 1] != -1)
                {
                    base_iva_prod_desc_presu = Math.Round(basesIVa_dictionary[IVAs_lista[param_iva - 1]], 2, MidpointRounding.AwayFromZero);

                }
            }
            return base_iva_prod_desc_presu;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Base_Presupuesto"; }
        }

        /// <summary>
        /// Declares object, while Evaluate hands back a boxed decimal.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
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
