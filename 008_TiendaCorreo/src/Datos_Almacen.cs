/*
 * Provides a criteria-language function named Devuelve_Datos_Almacen that looks up one ErpAlmacen
 * row by its AlmacenCodigo and returns a requested column as text. Evaluate takes the code and a
 * column name. It yields an empty string when the operand count is not two or nothing loads.
 */
using System;
using DevExpress.Data.Filtering;

namespace TiendaCorreo {
    public class Datos_Almacen : ICustomFunctionOperatorFormattable {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands) {            
            string ret = "";
            if (operands.Length == 2) {                
                string codigo = operands[0].ToString();
                string campo = operands[1].ToString();
                BusinessObjects.ErpAlmacen art = new BusinessObjects.ErpAlmacen();
                art.Query.Where(art.Query.AlmacenCodigo == codigo);
                // GetColumn is read only when Load returns true, and Convert.ToString turns a null
                // column value into an empty string.
                if (art.Query.Load()) ret = Convert.ToString(art.GetColumn(campo));
            }
            return ret;
        }

        string ICustomFunctionOperator.Name {
            get {
                return "Devuelve_Datos_Almacen";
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
