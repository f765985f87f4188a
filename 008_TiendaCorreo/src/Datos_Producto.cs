/*
 * Provides a criteria-language function named Devuelve_Datos_Producto that finds an ErpProducto
 * row by its ProductoCodigo and returns one column, chosen by name, as text. Evaluate expects
 * exactly two operands, the code and then the column name. Any other count, or a code that loads
 * nothing, gives an empty string.
 */
using System;
using DevExpress.Data.Filtering;

namespace TiendaCorreo {
    public class Datos_Producto : ICustomFunctionOperatorFormattable {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands) {            
            string ret = "";
            if (operands.Length == 2) {                
                string codigo = operands[0].ToString();
                string campo = operands[1].ToString();
                BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
                art.Query.Where(art.Query.ProductoCodigo == codigo);
                // The column is read only when Load returns true, and a null column value comes
                // back as an empty string.
                if (art.Query.Load()) ret = Convert.ToString(art.GetColumn(campo));
            }
            return ret;
        }

        string ICustomFunctionOperator.Name {
            get {
                return "Devuelve_Datos_Producto";
            }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands) {
            return typeof(System.String);
        }

        string dev = "Descripción de la funcionalidad";
        public string Description {
            get {
                return dev; ;
            }
        }
    }
}
