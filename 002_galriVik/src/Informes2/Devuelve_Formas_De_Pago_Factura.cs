/*
 * A DevExpress custom criteria function that returns the payment methods of an invoice, identified
 * by serie, number and ejercicio, as one string, asking FormasPagoCN with document type 3. Any
 * operand count other than four returns an empty string.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Informes2
{
    public class Devuelve_Formas_De_Pago_Factura : ICustomFunctionOperatorFormattable
    {
        string dev = @"Descripción de la funcionalidad";

        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #region ICustomFunctionOperator

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fp = "";  // forma de pago
            //operands[0] será la serie, operands[1] será el número de factura, operands[2] será el ejercicio de la factura
            if (operands.Length == 4)
            {
                // Both operands[1] and operands[2] must be boxed ints; the ejercicio is converted
                // to its decimal text before the lookup.
                List<string> fpagos = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], System.Convert.ToString( (int)operands[2]), 3);

                for (int i = 0; i < fpagos.Count; i++)
                {
                    // The separator in operands[3] and a space follow every entry, including the
                    // last.
                    fp = fp + fpagos[i] + (string)operands[3] + " ";
                }
            }
            return fp;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            // Expressions must call it with this spelling, with lowercase "de".
            get { return "Devuelve_Formas_de_Pago_Factura"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion

        #region ICustomFunctionOperatorFormattable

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
