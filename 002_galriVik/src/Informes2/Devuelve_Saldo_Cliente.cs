using DevExpress.Data.Filtering;
using System;
using System.Windows.Forms;
using TiendaDatos;
using BusinessObjects;

namespace galriVik.Informes2
{
    /// <summary>
    /// Report function that returns a customer's outstanding balance as text.
    /// </summary>
    public class Devuelve_Saldo_Cliente : ICustomFunctionOperatorFormattable
    {
        string dev = @"Descripción de la funcionalidad";

        #region ICustomFunctionOperatorFormattable Members

        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion

        #region Miembros de ICustomFunctionOperator

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string resultado = "0";

            //operands[0] será el código de cliente
            if (operands.Length == 1)
            {
                ErpVistaSaldoclientes saldo = new ErpVistaSaldoclientes();
                // The customer code is passed through Convert.ToString, so a numeric code works
                // too.
                if (saldo.CustomCargarSaldoCliente(Convert.ToString(operands[0])))
                {
                    // Formatted with the default decimal ToString, without the fixed two decimals
                    // used for the amount paid.
                    resultado = saldo.SaldoPendiente.GetValueOrDefault().ToString();
                }
            }
            // "0" is returned when the operand count is wrong or no balance row is found.
            return resultado;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Saldo_Cliente"; }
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
