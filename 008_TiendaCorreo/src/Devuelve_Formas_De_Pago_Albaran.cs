/*
 * Builds one text listing the payment methods of a delivery note, as a DevExpress criteria custom
 * function. Evaluate passes the first three operands and the Albaranes document kind to
 * FormasPagoCN, uses the report variant of the search when five operands are given, and appends
 * the fourth operand to each returned entry.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;


namespace TiendaCorreo
{
    public class Devuelve_Formas_De_Pago_Albaran : ICustomFunctionOperatorFormattable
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
            // With four operands, Buscar_Forma_Pago_Ticket is used; operands[0] must be a string
            // and operands[1] a boxed int, while operands[2] can be any object because only its
            // ToString is passed.
            if (operands.Length == 4)
            {
                List<string> formasPago = FormasPagoCN.Buscar_Forma_Pago_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), (int)Doc_Pagos.Albaranes);
                for (int i = 0; i < formasPago.Count; i++)
                {
                    // Each entry gets operands[3] and a space, so entries Efectivo and Tarjeta
                    // with suffix € give "Efectivo€ Tarjeta€ ", trailing space included.
                    formasPagoConImporte = formasPagoConImporte + formasPago[i] + (string)operands[3] + " ";
                }   
            }
            else 
            { 
                // Five operands switch to Buscar_Forma_Pago_Ticket_informe with the same
                // arguments; any other count returns an empty string.
                if(operands.Length == 5)
                {
                    List<string> formasPago = FormasPagoCN.Buscar_Forma_Pago_Ticket_informe((string)operands[0], (int)operands[1], operands[2].ToString(), (int)Doc_Pagos.Albaranes);
                    for (int i = 0; i < formasPago.Count; i++)
                    {
                        formasPagoConImporte = formasPagoConImporte + formasPago[i] + (string)operands[3] + " ";
                    }   
                }
            }
            return formasPagoConImporte;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            // Expressions call the function by this string, whose lowercase de differs from the
            // class name.
            get { return "Devuelve_Formas_de_Pago_Albaran"; }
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
