/*
 * Returns a product's sales presentation format, found by product code, for a DevExpress criteria
 * function named Devuelve_Formato_Venta. Evaluate loads the ErpProducto. It then loads the
 * ErpFormatoProducto whose code equals the product's ProductoFormatoPresentacion and returns
 * either its translation or its description.
 */
using DevExpress.Data.Filtering;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using EntitySpaces.Interfaces;

namespace TiendaCorreo
{
    public class Formato_Venta : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // The result stays empty when the product, its format code or the format row is
            // missing.
            string formato = "";
          
            ErpProducto Producto = new ErpProducto();
            Producto.Query.Where(Producto.Query.ProductoCodigo.Equal((string)operands[0]));
            
            if (Producto.Query.Load())
            {
                ErpFormatoProducto objfor = new ErpFormatoProducto();
                // A product with no format code skips the second lookup.
                if (Producto.ProductoFormatoPresentacion != null)
                {
                    objfor.Query.Where(objfor.Query.FormatoCodigo.Equal(Producto.ProductoFormatoPresentacion));
                    if (objfor.Query.Load())
                    {
                        // A second operand equal to 1 selects FormatoTraduccion. With one operand
                        // or any other value, FormatoDescripcion is used. The second operand must
                        // be a boxed int, or the cast throws.
                        if ( operands.Length == 2 && (int)operands[1] == 1) formato = objfor.FormatoTraduccion;
                        else formato = objfor.FormatoDescripcion;
                    }
                    objfor = null;
                }
            }
            
            return formato;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Formato_Venta"; }
        }


        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
