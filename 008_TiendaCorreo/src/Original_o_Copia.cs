/*
 * Backs a DevExpress criteria function named Devuelve_Original_o_Copia. Its Evaluate reads two int
 * operands, numCopias and totalCopias, and returns the dev field, which Description also exposes.
 */
using DevExpress.Data.Filtering;


namespace TiendaCorreo
{
    public class Original_o_Copia : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            try
            {
                // Both operands must be boxed ints. A wrong type, or fewer than two operands,
                // makes the cast throw and replaces dev with the error text.
                int numCopias = (int)operands[0];
                int totalCopias = (int)operands[1];

            }
            catch
            {
                dev = "Parametros erróneos";
            }
            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Original_o_Copia"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
