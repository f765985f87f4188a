/*
 * Returns a product's description in a given language for a DevExpress criteria function named
 * Producto_Descripcion_Idioma. Evaluate loads the ErpProducto by code. It then loads the
 * ErpProductoIdiomas row for that product code and language id and returns its Descripcion.
 */
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Producto_Descripcion_Idioma : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string descripcion = "";
            ErpProducto ErpProducto = new ErpProducto();
            // Exactly two operands are needed: a product code string and a boxed int language id.
            // Any other count returns an empty string without querying.
            if (operands.Length == 2)
            {
                ErpProducto.Query.Where(ErpProducto.Query.ProductoCodigo.Equal((string)operands[0]));
                if (ErpProducto.Query.Load())
                {
                    ErpProductoIdiomas ErpProductoIdiomas = new ErpProductoIdiomas();
                    // & joins both conditions into one filter, so only a row that matches both
                    // product and language is read.
                    ErpProductoIdiomas.Query.Where(ErpProductoIdiomas.Query.CodProducto.Equal(ErpProducto.ProductoCodigo) & ErpProductoIdiomas.Query.CodIdioma.Equal((int)operands[1]));
                    if (ErpProductoIdiomas.Query.Load())
                    {
                        descripcion = ErpProductoIdiomas.Descripcion;
                    }
                    else descripcion = "";
                }
            }
            return descripcion;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Producto_Descripcion_Idioma"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
