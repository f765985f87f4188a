/*
 * Returns, for a budget, the IVA quota of the tax rate at a requested position so report
 * expressions can use it. Evaluate groups the budget's non-chapter lines by IVA percentage. For
 * each rate it keeps the rounded base sum and the rounded sum of the lines' TotalIva, and
 * recomputes the quota from the rounded base. If KeyData.Iva_Inc_Precios is set and the recomputed
 * base-plus-quota total differs from the summed TotalIva, the rates are copied into four parallel
 * lists. Ordena_Arrays_Iva orders those lists, and recalcula_bases_y_cuotas refits each rate so
 * its base plus quota equals its TotalIva sum. reagruparIva then fixes the ascending six-slot
 * layout that the position is read from.
 */
namespace TiendaCorreo {
	using System;
	using System.Collections.Generic;
	using DevExpress.Data.Filtering;
	using BusinessObjects;
	using TiendaComun;
	using TiendaNegocio;
    using System.Linq;



    public class Devuelve_ImporteIva_Presupuesto : ICustomFunctionOperatorFormattable
    {


        /// <summary>
        /// Passes the first operand through string.Format with no arguments and returns the result
        /// as the formatted text.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        #region Calculo Iva
        /// <summary>
        /// Sorts the rates ascending, then pads with -1 to six entries. The padding is added after
        /// the sort, so empty slots always follow the real rates. A list with six or more rates is
        /// only sorted.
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
        /// Orders the four parallel lists by rate, highest first, using an exchange sort. Each swap
        /// moves the same two positions in every list, so index i keeps describing a single rate.
        /// All four lists must hold at least bases.Count items. Example: rates [4, 21, 10] become
        /// [21, 4, 10] during i = 0, then [21, 10, 4] during i = 1. A single entry returns at once,
        /// and an empty list skips both loops.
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
        /// For each index, makes base plus quota equal the target total in imp_final. A 0% rate
        /// takes the whole total as its base with a 0 quota. For any other rate, when the sum
        /// differs from the total, the base is backed out of the total and the quota is rounded to
        /// 2 places from it. The base then becomes total minus that quota, so any rounding cent
        /// ends up in the base.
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
                        // Example: total 121.01 at 21% with base 100.00 and quota 21.00. 121.01 /
                        // 1.21 = 100.00826…, its quota 21.0017… rounds to 21.00, and the base
                        // becomes 121.01 − 21.00 = 100.01.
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
        /// Takes the budget key and a 1-based rate position, both parsed with int.Parse on their
        /// text. Any operand count other than two returns 0 without reading the database.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands) {
			decimal result = 0;

            //POR SI SOLO QUEREMOS PASAR EL ID DE LA FACTURA
            //HAY QUE TRABAJAR CON 2

            if (operands.Length == 2)
            {
                decimal importecuota;

                // Tiva holds the per-rate base sums. Tiva_Cuota holds the per-rate sums of line
                // TotalIva rounded to 2, which become the target totals if a refit is needed.
                Dictionary<decimal, decimal> Tiva = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> Tiva_Cuota = new Dictionary<decimal, decimal>();

                List<decimal> listaIva = new List<decimal>();

                //Importe del IVA antiguo
                Dictionary<decimal, decimal> Cuota_Iva = new Dictionary<decimal, decimal>();
                // aux_importe_iva sums the TotalIva of every non-chapter line, each rounded to 2.
                // It is later compared with the recomputed base-plus-quota total to decide whether
                // to refit.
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
                            // The first-pass quota is TotalIva minus the base, so TotalIva is
                            // treated as the line total including tax. These per-line quotas are
                            // cleared after the loop.
                            Cuota_Iva.Add(linFac.PresLineaPorcIVA.Value, linFac.PresLineaTotalIva.GetValueOrDefault() -  Math.Round((decimal)linFac.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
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

                //IMPORTANTE: Aquí recalculamos para corregir redondeos y descuadres//
                Cuota_Iva.Clear();
                // Each rate's quota is recomputed from its base rounded to 2, and
                // importe_Total_bases_iva adds base plus that quota for every rate. For example,
                // base 80.50 at 21% adds 80.50 + 16.91 = 97.41. The three lists copy rate, base
                // and quota in Tiva's enumeration order.
                decimal importe_Total_bases_iva = 0;
                List<decimal> lista_bases_impuestos = new List<decimal>();
                List<decimal> lista_importes_iva = new List<decimal>();
                List<decimal> lista_cod_iva = new List<decimal>();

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
                    // The target totals are read in Tiva_Cuota's enumeration order, while the
                    // lists above follow Tiva's. Both dictionaries received their keys through the
                    // same Add calls, and the code relies on that to line up index i across all
                    // four lists.
                    foreach (decimal val in Tiva_Cuota.Values)
                    {
                        lst_importes_iva.Add(val);
                    }

                    // Ordering moves whole rows across the four lists. The refit then works index
                    // by index, so each row's base, quota and target must stay together.
                    Ordena_Arrays_Iva(ref lista_bases_impuestos, ref lista_cod_iva, ref lista_importes_iva, ref lst_importes_iva);
                    recalcula_bases_y_cuotas(ref lista_bases_impuestos, ref lista_cod_iva, ref lista_importes_iva, ref lst_importes_iva);

                    importe_Total_bases_iva = 0;
                    // Tiva, Cuota_Iva and listaIva are rebuilt from the refitted lists, so the
                    // later lookups and the returned quota use the adjusted bases and quotas.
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

                // This ascending sort replaces the descending order left by Ordena_Arrays_Iva, so
                // positions always count from the lowest rate.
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
                        importecuota = TipoIvaCN.ObtenerPorcentajeRE(listaIva[codigo_iva_pos - 1]);

                        importe_recargo_iva_re = Math.Round(Tiva[listaIva[codigo_iva_pos - 1]] * (importecuota / 100), 2, MidpointRounding.AwayFromZero);
 
                    }
                }

                //Código para sacar el tipo de IVA que corresponde:
                if (listaIva[codigo_iva_pos - 1] != -1)
                {
                    // A padded slot (-1) leaves result at 0. Otherwise result is the quota of the
                    // rate in that slot. A position below 1 or beyond the list length throws.
                    result = Cuota_Iva[listaIva[codigo_iva_pos - 1]];
                }

            }


			return result;
		}
		/// <summary>
		/// Name under which report expressions call this function.
		/// </summary>
		string ICustomFunctionOperator.Name{
			get{ return "Devuelve_ImporteIva_Presupuesto";}
		}


		public string Description { get { return dev; } }
		private string dev = "Descripción de la funcionalidad";

		/// <summary>
		/// Always reports decimal, whatever operand types are passed.
		/// </summary>
		Type ICustomFunctionOperator.ResultType(params Type[] operands) {
			return typeof(System.Decimal);
		}
	}
}
