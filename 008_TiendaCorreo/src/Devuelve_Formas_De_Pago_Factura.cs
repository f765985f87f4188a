/*
 * Lists the payment methods of an invoice as one string, as a DevExpress criteria custom function,
 * querying FormasPagoCN with the Facturas document kind and the first three operands.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;


namespace TiendaCorreo
{
    public class Devuelve_Formas_De_Pago_Factura : ICustomFunctionOperatorFormattable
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
            // Any other operand count returns an empty string.
            if (operands.Length == 4)
            {
                // Here operands[2] is cast to int before it becomes text, so it must be a boxed
                // int or the cast throws.
                List<string> formasPago = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], Convert.ToString((int)operands[2]), (int)Doc_Pagos.Facturas);
                for (int i = 0; i < formasPago.Count; i++)
                {
                    // Entries are joined with the operands[3] suffix and a space each, which
                    // leaves a trailing space whenever any entry exists.
                    formasPagoConImporte = formasPagoConImporte + formasPago[i] + (string)operands[3] + " ";
                }   
            }
            return formasPagoConImporte;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            // Expressions must use this spelling, with lowercase de.
            get { return "Devuelve_Formas_de_Pago_Factura"; }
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
