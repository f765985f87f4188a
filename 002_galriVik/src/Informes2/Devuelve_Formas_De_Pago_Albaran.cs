/*
 * A DevExpress custom criteria function that lists the payment methods of a document identified by
 * serie, number and ejercicio, asking FormasPagoCN with document type 2. With four operands it
 * calls Buscar_Forma_Pago_Ticket, and with five it calls Buscar_Forma_Pago_Ticket_informe. Any
 * other operand count returns an empty string.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Informes2
{
    public class Devuelve_Formas_De_Pago_Albaran : ICustomFunctionOperatorFormattable
    {
        string dev = @"Descripción de la funcionalidad";

        /// <summary>
        /// Ignores providerType and every operand but the first, which passes through string.Format
        /// with no arguments.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #region ICustomFunctionOperator

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string fp = "";  // forma de pago
            //operands[0] será la serie, operands[1] será el número del albarán, operands[2] será el ejercicio del albarán
            if (operands.Length == 4)
            {
                // operands[1] must be a boxed int, while operands[2] is turned into text whatever
                // its type.
                List<string> fpagos = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 2);

                for (int i = 0; i < fpagos.Count; i++)
                {
                    // Each method is followed by the separator in operands[3] and a space, so
                    // ["Cash", "Card"] with "," yields "Cash, Card, " with the trailing pair
                    // included.
                    fp = fp + fpagos[i] + (string)operands[3] + " ";
                }
            }
            else
            {
                if (operands.Length == 5)
                {
                    // The fifth operand only selects this lookup; its value is not passed on.
                    List<string> fpagos = FormasPagoCN.Buscar_Forma_Pago_Ticket_informe((string)operands[0], (int)operands[1], operands[2].ToString(), 2);

                    for (int i = 0; i < fpagos.Count; i++)
                    {
                        fp = fp + fpagos[i] + (string)operands[3] + " ";
                    }
                }
            }

            return fp;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            // Expressions must use this exact spelling, whose lowercase "de" differs from the
            // class name.
            get { return "Devuelve_Formas_de_Pago_Albaran"; }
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
