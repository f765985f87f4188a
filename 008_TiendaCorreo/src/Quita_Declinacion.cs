/*
 * Wraps ProductoCN.quita_declinacion_de_descripcion from TiendaNegocio as a DevExpress criteria
 * function named Devuelve_Descripcion_Sin_Declinacion. It passes the first operand to that method
 * as text.
 */
using DevExpress.Data.Filtering;

namespace TiendaCorreo
{
    public class Quita_Declinacion : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string descrip = operands[0].ToString();

            // An empty description skips the call and returns dev, which starts as "falta
            // parámetro". Otherwise dev is overwritten with the call's result and that result is
            // returned.
            if (descrip != "")
            {
                dev = TiendaNegocio.ProductoCN.quita_declinacion_de_descripcion(descrip);
            }
            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Descripcion_Sin_Declinacion"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "falta parámetro";
        public string Description
        {
            get { return ""; }
        }
    }
}
