/*
 * A DevExpress custom criteria function that returns the payment methods of a presupuesto, albarán
 * or factura as one separated string. Evaluate turns the document letter in the fifth operand into
 * the numeric type that FormasPagoCN.Buscar_Forma_Pago_Ticket expects. It then joins the returned
 * list, and any operand count other than five gives an empty string.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Informes2
{
    public class Devuelve_Formas_De_Pago_Documento : ICustomFunctionOperatorFormattable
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
            //operands[0] será la serie, operands[1] será el número del documento, operands[2] será el ejercicio del documento,
            //operands[3] será el separador de las formas de pago y operands[4] el tipo de documento P -> presupuesto, A -> albarán, F -> factura
            if (operands.Length == 5)
            {
                // Starts empty, so a letter that matches no case yields an empty result instead of
                // leaving the list unassigned.
                List<string> fpagos = new List<string>();
                // The match is case-sensitive, so "a" falls through to the empty list, and the
                // cast throws if the operand is not a string.
                switch ((string)operands[4])
                {
                    case "P":
                        {
                            // P maps to type 1, A to 2 and F to 3; operands[1] must be a boxed
                            // int, while operands[2] is converted from any type.
                            fpagos = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 1);
                            break;
                        }
                    case "A":
                        {
                            fpagos = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 2);
                            break;
                        }
                    case "F":
                        {
                            fpagos = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 3);
                            break;
                        }
                }

                for (int i = 0; i < fpagos.Count; i++)
                {
                    // Each entry is followed by the separator and a space, which leaves a trailing
                    // separator after the last one.
                    fp = fp + fpagos[i] + (string)operands[3] + " ";
                }
            }
            return fp;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Formas_De_Pago_Documento"; }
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
