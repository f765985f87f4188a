/*
 * Returns the amount paid on a document as text, as a DevExpress criteria custom function.
 * Evaluate reads the document kind from a letter in the fifth operand, passes it with the first
 * three operands to FormasPagoCN.Devuelve_Pagado_Ticket, and returns that call's string unchanged.
 */
using System;

using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;


namespace TiendaCorreo
{
    public class Devuelve_Total_Pagado_Documento_Movimientos : ICustomFunctionOperatorFormattable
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
            string totalPagado = "";
            // Exactly five operands are required; any other count returns an empty string.
            if (operands.Length == 5)
            {
               // P, A and F map to kinds 1, 2 and 3 and are compared case-sensitively; any other
               // letter or a null skips the call, so the result stays empty.
               switch ((string)operands[4])
                {
                    case "P":
                        // operands[0] must be a string and operands[1] a boxed int or the casts
                        // throw; operands[2] is passed as its ToString text.
                        totalPagado = FormasPagoCN.Devuelve_Pagado_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 1);  
                        break;
                    case "A":
                        totalPagado = FormasPagoCN.Devuelve_Pagado_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 2);  
                        break;
                    case "F":
                        totalPagado = FormasPagoCN.Devuelve_Pagado_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 3); 
                        break;
                }    
            }
            return totalPagado;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            get { return "Devuelve_Total_Pagado_Documento_Movimientos"; }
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
