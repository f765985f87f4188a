/*
 * Turns an average cost lookup into text for a DevExpress criteria function named
 * Devuelve_Costo_medio. Evaluate creates an AlmacenClass and returns its
 * GetPrecioMedioEntradaGenerico result formatted as currency.
 */
using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaNegocioAlmacen;


namespace TiendaCorreo
{
    public class Costo_Medio : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            AlmacenClass objClase = new AlmacenClass();
            // The first operand is cast to string as the product code. The year comes from
            // Funciones.WorkYear and the period is fixed at Funciones.PERIODO_99. "C2" renders the
            // amount with the current culture's currency symbol and two decimals.
            return objClase.GetPrecioMedioEntradaGenerico(Funciones.WorkYear, Funciones.PERIODO_99, (string)operands[0],"").ToString("C2");
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Costo_medio"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
