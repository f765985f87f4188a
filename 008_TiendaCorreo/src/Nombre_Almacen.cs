/*
 * Returns a warehouse's name, found by warehouse code, for a DevExpress criteria function named
 * Devuelve_Nombre_Almacen. Evaluate loads the ErpAlmacen whose AlmacenCodigo matches and returns
 * AlmacenNombre through the dev field.
 */
using DevExpress.Data.Filtering;
using BusinessObjects;
namespace TiendaCorreo
{
    public class Nombre_Almacen : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // ToString is called on the operand directly, so a null operand throws.
            string codigo = operands[0].ToString();

            // dev is cleared only for a non-empty code, so a code with no match returns an empty
            // string.
            if (codigo != "")
            {
                dev = "";
                ErpAlmacen ErpAlmacen = new ErpAlmacen();
                ErpAlmacen.Query.Where(ErpAlmacen.Query.AlmacenCodigo.Equal(codigo));
                if (ErpAlmacen.Query.Load()) {
                    dev = ErpAlmacen.AlmacenNombre;
                }
                ErpAlmacen = null;
            }
            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Nombre_Almacen"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";

        public string Description
        {
            get { return "Esta es la descr4ipciojn la funcion de nombre almacen \n \n y estra es otra linea" ; }
        }
    }
}
