/*
 * Lists the payment methods of a document whose kind is chosen by a letter, as text for a
 * DevExpress criteria custom function. Evaluate maps the fifth operand to a numeric kind, asks
 * FormasPagoCN for the entries of the document given by the first three operands, and joins them
 * with the fourth operand as a suffix.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;


namespace TiendaCorreo
{
    public class Devuelve_Formas_De_Pago_Documento : ICustomFunctionOperatorFormattable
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
            string formasPagoConImporte = "";
            // Only exactly five operands are handled; any other count returns an empty string.
            if (operands.Length == 5)
            {
                List<string> formasPago = new List<string>();
                // The match is case-sensitive: P, A and F select kinds 1, 2 and 3, while any other
                // letter or a null leaves the list empty, so the result is empty.
                switch ((string)operands[4])
                { 
                    case "P":
                        formasPago = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 1);
                        break;
                    case "A":
                        formasPago = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 2);
                        break;
                    case "F":
                        formasPago = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 3);
                        break;
                }
                for (int i = 0; i < formasPago.Count; i++)
                {
                    // Each entry is followed by operands[3] and a space, so a single entry Tarjeta
                    // with suffix € yields "Tarjeta€ ".
                    formasPagoConImporte = formasPagoConImporte + formasPago[i] + (string)operands[3] + " ";
                }   
            }
            return formasPagoConImporte;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            get { return "Devuelve_Formas_De_Pago_Documento"; }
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
