/*
 * A DevExpress custom criteria function that takes an invoice id, sums the delivered amounts of
 * the cash movements recorded against that invoice, and returns the sum as text. Evaluate loads
 * the invoice and rebuilds the document key that the cash movements are stored under. It then
 * queries the matching movements and totals them. Name is the identifier that expressions use to
 * call it.
 */
using DevExpress.Data.Filtering;
using System;
using System.Windows.Forms;
using TiendaDatos;
using BusinessObjects;

namespace galriVik.Informes2
{
    public class Devuelve_Entregado_Factura : ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Returned unchanged by Description.
        /// </summary>
        string dev = @"Descripción de la funcionalidad";

        #region ICustomFunctionOperatorFormattable Members

        /// <summary>
        /// Ignores providerType and every operand but the first, which goes through string.Format
        /// with no arguments.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion

        #region Miembros de ICustomFunctionOperator

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // Returned as is when the operand count is not one or no movement loads, so those
            // cases give "0" rather than a two-decimal figure.
            string resultado = "0";

            //operands[0] será el código de la factura
            if (operands.Length == 1)
            {
                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                // The cast needs the operand to arrive as a boxed int; any other numeric type
                // throws InvalidCastException.
                factura.LoadByPrimaryKey((int)operands[0]);

                ErpMovimientoCajaCollection mc_coll = new ErpMovimientoCajaCollection();

                // Serie, number and ejercicio are joined with backslashes, so serie A, number 15,
                // ejercicio E becomes A\15\E, and this must equal MovCajaDoc exactly.
                string doc = factura.SerieFactura + @"\" + factura.NumeroFactura.ToString() + @"\" + factura.EjercicioFactura.ToString();

                // Only movements that have a client code and have MovCajaTipoDoc 3 count toward
                // the sum.
                mc_coll.Query.Where(mc_coll.Query.MovCajaDoc == doc & mc_coll.Query.MovCajaCodCliente.IsNotNull() & mc_coll.Query.MovCajaTipoDoc == 3);

                decimal pendiente;
                pendiente = 0;
                if (mc_coll.Query.Load())
                {
                    pendiente = 0;
                    foreach (ErpMovimientoCaja mc in mc_coll)
                    {
                        // A null delivered amount adds zero instead of failing.
                        pendiente = pendiente + mc.MovCajaCantidadEntregada.GetValueOrDefault();
                    }
                    // N2 follows the current culture, so 1234.5 shows as 1,234.50 under an English
                    // culture.
                    resultado = pendiente.ToString("N2");
                }
            }
            return resultado;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Entregado_Factura"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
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
