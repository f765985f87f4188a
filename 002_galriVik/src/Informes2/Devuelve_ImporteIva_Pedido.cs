/*
 * Returns, for a customer order, the IVA quota of one tax rate so report expressions can use it.
 * Evaluate loads the order's lines and skips chapter lines. It sums the rounded line totals for
 * each IVA percentage and recomputes each quota from that rounded base. It then returns the quota
 * of the rate at the requested position. reagruparIva orders the rates ascending and pads the list
 * to six slots with -1, so a report can ask for positions 1 to 6 whether or not a rate fills each
 * slot.
 */
namespace galriVik.Informes2 {
	using System;
	using System.Collections.Generic;
	using DevExpress.Data.Filtering;
	using BusinessObjects;
	using TiendaComun;
	using TiendaNegocio;
    using System.Linq;



    public class Devuelve_ImporteIva_Pedido : ICustomFunctionOperatorFormattable
    {


        /// <summary>
        /// Passes the first operand through string.Format with no arguments and returns the text as
        /// the function's formatted form.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        #region Calculo Iva
        /// <summary>
        /// Sorts the rates ascending, then appends -1 until there are six entries. The padding is
        /// added after the sort, so real rates take the first positions and empty slots come last.
        /// Example: {21, 4, 10} becomes [4, 10, 21, -1, -1, -1]. A list that already holds six or
        /// more rates is only sorted.
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {


            lista.Sort();

            while (lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            }
        }


        #endregion


        /// <summary>
        /// Expects exactly two operands: the order key and a 1-based rate position. Any other count
        /// returns 0 without loading anything. Both operands are read with int.Parse on their text,
        /// so a non-numeric value throws.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands) {
			decimal result = 0;

            //POR SI SOLO QUEREMOS PASAR EL ID DE LA FACTURA
            //HAY QUE TRABAJAR CON 2

            if (operands.Length == 2)
            {
                decimal importecuota;

                // Tiva maps each IVA percentage to the summed base of the order's lines at that
                // percentage. The keys are decimals, so 21 and 21.00 land in the same entry.
                Dictionary<decimal, decimal> Tiva = new Dictionary<decimal, decimal>();
                Dictionary<decimal, decimal> Cuota_Iva = new Dictionary<decimal, decimal>();

                List<decimal> listaIva = new List<decimal>();

                string idfactsel = operands[0].ToString();
                int cod_pedido = int.Parse(idfactsel);

                ErpPedidoCliente pPed = new ErpPedidoCliente();
                pPed.LoadByPrimaryKey(cod_pedido);
                ErpPedidoClienteLineasCollection pPedLinease = new ErpPedidoClienteLineasCollection();
                pPedLinease.Query.Where(pPedLinease.Query.PedCliLineaPedidoFk== cod_pedido);

                pPedLinease.Query.Load();


                foreach (ErpPedidoClienteLineas linFac in pPedLinease)
                {
                    //comprobamos que la linea no sea de CAPITULO
                    if (linFac.PedCliLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {

                        // The line's PorcIVA must have a value, because .Value throws on null. The
                        // first line seen for a rate creates its entries in Tiva, Cuota_Iva and
                        // listaIva, and later lines only add to them, so listaIva holds each rate
                        // once.
                        if (!Tiva.ContainsKey(linFac.PedCliLineaPorcIVA.Value))
                        {

                            Tiva.Add(linFac.PedCliLineaPorcIVA.Value, Math.Round((decimal)linFac.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            Cuota_Iva.Add(linFac.PedCliLineaPorcIVA.Value, linFac.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linFac.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));

                            listaIva.Add(linFac.PedCliLineaPorcIVA.Value);
                        }
                        else
                        {
                            Tiva[linFac.PedCliLineaPorcIVA.Value] += Math.Round((decimal)linFac.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            Cuota_Iva[linFac.PedCliLineaPorcIVA.Value] += linFac.PedCliLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linFac.PedCliLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        }
                    }
                }

                // The per-line quotas gathered above are dropped, and each quota is recomputed
                // from its base rounded to 2 places. Example: bases 50.00 and 30.50 at 21% sum to
                // 80.50, and 80.50 × 0.21 = 16.905 rounds away from zero to 16.91.
                Cuota_Iva.Clear();
                foreach (KeyValuePair<decimal, decimal> reg in Tiva)
                {
                    Cuota_Iva.Add(reg.Key, Math.Round(Math.Round(reg.Value, 2, MidpointRounding.AwayFromZero) * (reg.Key / 100), 2, MidpointRounding.AwayFromZero));
                }

                ////////////

                reagruparIva(ref listaIva);

                /////////
                int codigo_iva_pos = int.Parse(operands[1].ToString());

                //Recargo de equivalencia
                importecuota = 0;
                decimal importe_recargo_iva_re = 0;

                ErpCliente pCliente = new ErpCliente();
                pCliente.Query.Where(pCliente.Query.ClienteCodigo == pPed.PedidoClienteCodCliente);
                if (pCliente.Query.Load())
                    if (pCliente.ClienteAplicaRe.GetValueOrDefault())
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

                    // A padded slot (-1) leaves result at 0. Otherwise the position picks from the
                    // ascending list, so position 2 over [4, 10, 21, -1, -1, -1] returns the 10%
                    // quota. A position below 1 or beyond the list length throws.
                    result = Cuota_Iva[listaIva[codigo_iva_pos - 1]];
                }

            }


			return result;
		}
		/// <summary>
		/// Name under which report expressions call this function.
		/// </summary>
		string ICustomFunctionOperator.Name{
			get{ return "Devuelve_ImporteIva_Pedido";}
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
