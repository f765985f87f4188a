/*
 * Returns a customer's pending balance as text, as a DevExpress criteria custom function, loading
 * it through ErpVistaSaldoclientes with the customer code given as the only operand.
 */
using System;
using DevExpress.Data.Filtering;
using BusinessObjects;
using TiendaNegocio;

namespace TiendaCorreo
{
    public class Devuelve_Saldo_Cliente : ICustomFunctionOperatorFormattable
    {
        #region ICustomFunctionOperatorFormattable Members

        public string Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        #endregion


        #region ICustomFunctionOperator Members

        public object Evaluate(params object[] operands)
        {
            string cantEntregada = "0";
            // Any other operand count, or a customer that CustomCargarSaldoCliente does not load,
            // gives "0".
            if (operands.Length == 1)
            {
                ErpVistaSaldoclientes cliente;
                cliente = new ErpVistaSaldoclientes();
                // Convert.ToString turns any operand, a number included, into the code text passed
                // to the loader.
                if (cliente.CustomCargarSaldoCliente(Convert.ToString(operands[0])))
                {
                    // A null pending balance becomes 0; the decimal prints with the current
                    // culture and keeps its own scale, so 12.50 stays 12.50.
                    cantEntregada = (cliente.SaldoPendiente != null ? cliente.SaldoPendiente.Value : 0).ToString();
                }
            }

            return cantEntregada;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            get { return "Devuelve_Saldo_Cliente"; }
        }

        public Type ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion


        string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
