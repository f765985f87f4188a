/*
 * Returns, for a budget, the equivalence-surcharge (recargo de equivalencia) percentage of the IVA
 * rate at a requested position, for report expressions. Evaluate groups the budget's non-chapter
 * lines by IVA percentage in the same way as the IVA quota calculation, including the refit
 * through Ordena_Arrays_Iva and recalcula_bases_y_cuotas when KeyData.Iva_Inc_Precios is set and
 * the totals disagree. reagruparIva then lays the rates out ascending in six padded slots. Only
 * when the budget's PresupuestoCliaplicaRE flag is set and the chosen slot holds a real rate does
 * it return the percentage from TipoIvaCN.ObtenerPorcentajeRE; in every other case it returns 0.
 */
namespace TiendaCorreo {
	using System;
	using System.Collections.Generic;
	using DevExpress.Data.Filtering;
	using BusinessObjects;
	using TiendaComun;
	using TiendaNegocio;
    using System.Linq;

    public class Devuelve_Rec_Presupuesto : ICustomFunctionOperatorFormattable
    {


        /// <summary>
        /// Passes the first operand through string.Format with no arguments and returns it as the
        /// formatted text.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        #region Calculo Iva
        /// <summary>
        /// Sorts ascending and then pads with -1 up to six entries, so padding always follows the
        /// real rates. Example: {10, 21} becomes [10, 21, -1, -1, -1, -1].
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
        /// Exchange sort on the rate list, highest first. It swaps the same pair of positions in
        /// all four lists so every row stays aligned. Example: [10, 21, 4] becomes [21, 10, 4]
        /// after the first pass. The lists must be at least as long as bases. A single entry
        /// returns immediately.
        /// </summary>
        public static void Ordena_Arrays_Iva(ref List<decimal> bases, ref List<decimal> ivas, ref List<decimal> importes_iva, ref List<decimal> imp_final)
        {
            decimal tmp_var;
            tmp_var = 0;

            if (bases.Count == 1)
            {
                return;
            }


            for (int i = 0; i < bases.Count - 1; i++)
            {
                for (int j = i + 1; j < bases.Count; j++)
                {
                    //ordenar de mayor a menor
                    if (ivas[j] > ivas[i])
                    {
                        // definimos temporal que guarde los campos anteriores
                        tmp_var = ivas[i];

                        //intercambio las posiciones

                        ivas[i] = ivas[j];

                        ivas[j] = tmp_var;

                        //hacemos lo mismo con las bases

                        tmp_var = bases[i];

                        bases[i] = bases[j];

                        bases[j] = tmp_var;

                        //con los impuestos

                        tmp_var = importes_iva[i];

                        importes_iva[i] = importes_iva[j];

                        importes_iva[j] = tmp_var;

                        //y el total

                        tmp_var = imp_final[i];

                        imp_final[i] = imp_final[j];

                        imp_final[j] = tmp_var;
                    }
                }
            }
        }


        /// <summary>
        /// Refits each row so that base plus quota equals the target total in imp_final. A 0% rate
        /// puts the whole total in the base and sets the quota to 0. A row that already adds up is
        /// left unchanged.
        /// </summary>
        public static void recalcula_bases_y_cuotas(ref List<decimal> bases, ref List<decimal> ivas, ref List<decimal> importes_iva, ref List<decimal> imp_final)
        {
            for (int i = 0; i <= bases.Count - 1; i++)
            {
                //primero comprobamos que el iva es diferente de cero
                if (ivas[i] == 0)
                {
                    //comprobado que es cero: recalculamos: base=imp_final importe_iva = 0
                    bases[i] = imp_final[i];
                    importes_iva[i] = 0;
                    //pasamos a la siguiente iteración
                }
                else
                {
                    // comprobamos que el imp_final = base + importe

                    if (imp_final[i] != bases[i] + importes_iva[i])
                    {
                        // hay diferencias y recalculamos con imp_final
                        decimal base_tmp = imp_final[i] / (1 + (ivas[i] / 100));
                        // The quota comes from the backed-out base rounded to 2, and the base
                        // becomes total minus quota. Example: total 110.01 at 10%: 110.01 / 1.1 =
                        // 100.009…, the quota 10.0009… rounds to 10.00, and the base becomes
                        // 100.01.
                        decimal iva_tmp = Math.Round(base_tmp * (ivas[i] / 100), 2, MidpointRounding.AwayFromZero);
                        base_tmp = imp_final[i] - iva_tmp;
                        // recalculamos
                        bases[i] = base_tmp;
                        importes_iva[i] = iva_tmp;
                        //Ok pasamos al siguiente
                    }
                }
            }

        }
        #endregion


        /// <summary>
        /// Takes the budget key and a 1-based rate position. Any other operand count returns 0
        /// without loading the budget. Non-numeric operand text makes int.Parse throw.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            decimal result = 0;

            //POR SI SOLO QUEREMOS PASAR EL ID DE LA FACTURA
            //HAY QUE TRABAJAR CON 2

            if (operands.Length == 2)
            {
                decimal importecuota;

                // Tiva collects the per-rate bases and Tiva_Cuota the per-rate sums of line
                // TotalIva rounded to 2. Both are filled by the same Add calls, so their keys
                // arrive in the same order.
                Dictionary<decimal, decimal> Tiva = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> Tiva_Cuota = new Dictionary<decimal, decimal>();

                List<decimal> listaIva = new List<decimal>();

                //Importe del IVA antiguo
                Dictionary<decimal, decimal> Cuota_Iva = new Dictionary<decimal, decimal>();
                // aux_importe_iva is the sum of every non-chapter line's TotalIva rounded to 2. It
                // is compared later with the recomputed base-plus-quota total.
                decimal aux_importe_iva = 0;
                List<decimal> lst_importes_iva = new List<decimal>();
                //FIN//

                string idfactsel = operands[0].ToString();
                int cod_presupuesto = int.Parse(idfactsel);

                ErpPresupuesto pPre = new ErpPresupuesto();
                pPre.LoadByPrimaryKey(cod_presupuesto);
                ErpPresupuestoLineasCollection pPreLinease = new ErpPresupuestoLineasCollection();
                pPreLinease.Query.Where(pPreLinease.Query.PresLineaPresupuestoFk == cod_presupuesto);

                pPreLinease.Query.Load();


                foreach (ErpPresupuestoLineas linFac in pPreLinease)
                {//comprobamos que la linea no sea de CAPITULO
                    if (linFac.PresLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        aux_importe_iva += Math.Round(linFac.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);

                        if (!Tiva.ContainsKey(linFac.PresLineaPorcIVA.Value))
                        {
                            Tiva.Add(linFac.PresLineaPorcIVA.Value, Math.Round((decimal)linFac.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            // The first-pass quota is TotalIva minus the base, which treats
                            // TotalIva as the tax-inclusive line total. The line's PorcIVA must be
                            // non-null, because .Value throws otherwise.
                            Cuota_Iva.Add(linFac.PresLineaPorcIVA.Value, linFac.PresLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linFac.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            listaIva.Add(linFac.PresLineaPorcIVA.Value);
                            Tiva_Cuota.Add(linFac.PresLineaPorcIVA.GetValueOrDefault(), Math.Round(linFac.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            Tiva[linFac.PresLineaPorcIVA.Value] += Math.Round((decimal)linFac.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            Cuota_Iva[linFac.PresLineaPorcIVA.Value] += linFac.PresLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linFac.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            Tiva_Cuota[(decimal)linFac.PresLineaPorcIVA.Value] += Math.Round(linFac.PresLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);

                        }
                    }
                }

                // The per-line quotas are discarded here. The loop below recomputes each quota
                // from the base rounded to 2 and adds base plus quota into
                // importe_Total_bases_iva.
                Cuota_Iva.Clear();

                //IMPORTANTE: Aquí recalculamos para corregir redondeos y descuadres//
                decimal importe_Total_bases_iva = 0;
                List<decimal> lista_bases_impuestos = new List<decimal>();
                List<decimal> lista_importes_iva = new List<decimal>();
                List<decimal> lista_cod_iva = new List<decimal>();
                // Copies rate, rounded base and recomputed quota into three lists in Tiva's
                // enumeration order. These lists are the input to the refit.
                foreach (KeyValuePair<decimal, decimal> reg in Tiva)
                {
                    Cuota_Iva.Add(reg.Key, Math.Round(Math.Round(reg.Value, 2, MidpointRounding.AwayFromZero) * (reg.Key / 100), 2, MidpointRounding.AwayFromZero));
                    importe_Total_bases_iva += Math.Round(reg.Value, 2, MidpointRounding.AwayFromZero) + Math.Round(Math.Round(reg.Value, 2, MidpointRounding.AwayFromZero) * (reg.Key / 100), 2, MidpointRounding.AwayFromZero);

                    lista_bases_impuestos.Add(Math.Round(reg.Value, 2, MidpointRounding.AwayFromZero));
                    lista_importes_iva.Add(Math.Round(Math.Round(reg.Value, 2, MidpointRounding.AwayFromZero) * (reg.Key / 100), 2, MidpointRounding.AwayFromZero));
                    lista_cod_iva.Add(reg.Key);
                }



                //TIPOS DE IVA INCLUIDOS EN PRECIOS
                //comprobamos si el iva incluido es true o no y si es True y los importes de los y el total
                //son distintos entonces pasamos por la función reverse engineering
                if (KeyData.Iva_Inc_Precios && importe_Total_bases_iva != aux_importe_iva)
                {

                    // The targets are read in Tiva_Cuota's enumeration order. The code relies on
                    // this matching Tiva's order, so that each index pairs a rate with its own
                    // TotalIva sum.
                    foreach (decimal val in Tiva_Cuota.Values)
                    {
                        lst_importes_iva.Add(val);
                    }

                    Ordena_Arrays_Iva(ref lista_bases_impuestos, ref lista_cod_iva, ref lista_importes_iva, ref lst_importes_iva);
                    recalcula_bases_y_cuotas(ref lista_bases_impuestos, ref lista_cod_iva, ref lista_importes_iva, ref lst_importes_iva);

                    importe_Total_bases_iva = 0;
                    // The rebuilt dictionaries and rate list hold the same set of rates as before,
                    // so the refit does not change which rate lands in each position.
                    Tiva.Clear();
                    Cuota_Iva.Clear();
                    listaIva.Clear();

                    for (int i = 0; i < lista_bases_impuestos.Count; i++)
                    {
                        Tiva.Add(lista_cod_iva[i], lista_bases_impuestos[i]);
                        Cuota_Iva.Add(lista_cod_iva[i], lista_importes_iva[i]);
                        listaIva.Add(lista_cod_iva[i]);
                    }
                }

                //////////
                reagruparIva(ref listaIva);

                /////////
                int codigo_iva_pos = int.Parse(operands[1].ToString());

                //Recargo de equivalencia
                importecuota = 0;
                decimal importe_recargo_iva_re = 0;
                // Comprobar RE
                if (pPre.PresupuestoCliaplicaRE.GetValueOrDefault())
                {
                    if (listaIva[codigo_iva_pos - 1] != -1)
                    {
                        // The surcharge percentage is looked up only when the budget's RE flag is
                        // set and the chosen slot is not padding. A position below 1 or beyond the
                        // list length throws before this point.
                        importecuota = TipoIvaCN.ObtenerPorcentajeRE(listaIva[codigo_iva_pos - 1]);

                        importe_recargo_iva_re = Math.Round(Tiva[listaIva[codigo_iva_pos - 1]] * (importecuota / 100), 2, MidpointRounding.AwayFromZero);
                        // The returned value is the surcharge percentage of the slot's IVA rate.
                        // When the RE flag is off, or the slot holds -1, result stays 0.
                        result = importecuota;
                    }
                    else
                        result = 0;
                }
                else
                    if (listaIva[codigo_iva_pos - 1] == -1)
                    result = 0;


            }


            return result;
        }
        /// <summary>
        /// Name under which report expressions call this function.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Rec_Presupuesto"; }
        }


        public string Description { get { return dev; } }
        private string dev = "Descripción de la funcionalidad";

        /// <summary>
        /// Always reports decimal, whatever operand types are passed.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(System.Decimal);
        }

    }



}
