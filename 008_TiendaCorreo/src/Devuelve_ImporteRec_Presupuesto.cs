/*
 * Returns the RE surcharge amount for one VAT-rate slot of a budget, as a DevExpress criteria
 * custom function. Evaluate loads the budget and its lines, sums the rounded line totals per VAT
 * rate, sorts the distinct rates into a padded slot list with reagruparIva, and multiplies the
 * chosen slot's base by the percentage that TipoIvaCN gives for its rate. Whether RE applies is
 * read from the budget record itself, not from a customer lookup.
 */
using System;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;


namespace TiendaCorreo
{
    public class Devuelve_ImporteRec_Presupuesto : ICustomFunctionOperatorFormattable
    {
        public string Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Sorting first keeps the -1 padding after the real rates; the list ends with at least six
        /// entries, so rates 4 and 21 become [4, 21, -1, -1, -1, -1].
        /// </summary>
        public static void reagruparIva(ref List<decimal> lista)
        {
            lista.Sort();
            while (lista.Count < 6)
            {
                lista.Add(Convert.ToDecimal(-1));
            }
        }

        #region ICustomFunctionOperator Members

        public object Evaluate(params object[] operands)
        {
            decimal importe;

            importe = 0;
            // Any count other than two operands returns 0; each operand is parsed with int.Parse
            // from its text.
            if (operands.Length == 2)
            {
                Dictionary<decimal, decimal> diccionarioBase;
                Dictionary<decimal, decimal> diccionariorerec;
                List<decimal> listaIva;
                int intPedId;
                ErpPresupuesto pedidocli;
                ErpPresupuestoLineasCollection erpPedidoLineaColeccion;
                int intPos;
                decimal porceRec, recargoI;

                diccionarioBase = new Dictionary<decimal, decimal>();
                diccionariorerec = new Dictionary<decimal, decimal>();
                listaIva = new List<decimal>();

                intPedId = int.Parse(operands[0].ToString());
                pedidocli = new ErpPresupuesto();
                pedidocli.LoadByPrimaryKey(intPedId);


                erpPedidoLineaColeccion = new ErpPresupuestoLineasCollection();
                erpPedidoLineaColeccion.Query.Where(erpPedidoLineaColeccion.Query.PresLineaPresupuestoFk.Equal(intPedId));
                erpPedidoLineaColeccion.Query.Load();

                foreach (ErpPresupuestoLineas linea in erpPedidoLineaColeccion)
                {
                    // Lines with the EmpresaData.CODIGOCAPITULO article code are left out of every
                    // base.
                    if (linea.PresLineaCodArticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        if (!(diccionarioBase.ContainsKey((decimal)linea.PresLineaPorcIVA)))
                        {
                            // Line totals are rounded to EmpresaData.DECIMALES, away from zero,
                            // one by one before summing, so a base can differ from rounding the
                            // plain sum once.
                            diccionarioBase.Add((decimal)linea.PresLineaPorcIVA, Math.Round((decimal)linea.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                            diccionariorerec.Add((decimal)linea.PresLineaPorcIVA, (linea.PresLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linea.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero)));
                            listaIva.Add((decimal)linea.PresLineaPorcIVA);
                        }
                        else
                        {
                            diccionarioBase[(decimal)linea.PresLineaPorcIVA] += Math.Round((decimal)linea.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            diccionariorerec[(decimal)linea.PresLineaPorcIVA] += (linea.PresLineaTotalIva.GetValueOrDefault() - Math.Round((decimal)linea.PresLineaTotal, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                }

                diccionariorerec.Clear();
                foreach (KeyValuePair<decimal, decimal> linea in diccionarioBase)
                {
                    diccionariorerec.Add(linea.Key, Math.Round(Math.Round(
                        linea.Value,
                        2,
                        MidpointRounding.AwayFromZero) * (linea.Key / 100), 2, MidpointRounding.AwayFromZero));
                }


                reagruparIva(ref listaIva);

                // Slots are 1-based; a position outside 1 to the list length throws.
                intPos = int.Parse(operands[1].ToString());

                porceRec = 0;
                recargoI = 0;
                // The flag comes from the loaded budget, and any value other than true gives 0.
                if (pedidocli.PresupuestoCliaplicaRE == true)
                {
                    // A -1 slot holds no rate and gives 0.
                    if (listaIva[intPos - 1] != -1)
                    {
                        porceRec = TipoIvaCN.ObtenerPorcentajeRE(listaIva[intPos - 1]);
                        // Example: a base of 200 at rate 10 with an RE percentage of 1.4 gives 200
                        // × 0.014 = 2.80, rounded to two decimals away from zero.
                        recargoI = Math.Round(diccionarioBase[listaIva[intPos - 1]] * (porceRec / 100), 2, MidpointRounding.AwayFromZero);
                        importe = recargoI;
                    }
                    else
                    {
                        importe = 0;
                    }
                }
                else
                {
                    if (listaIva[intPos - 1] == -1)
                    {
                        importe = 0;
                    }
                }
            }
            return importe;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            get { return "Devuelve_ImporteRec_Presupuesto"; }
        }

        public Type ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }

        #endregion


        string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
