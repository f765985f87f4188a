/*
 * Provides a criteria-language function named Devuelve_Datos_Trasportista that goes from an
 * ErpAlbaranCliente key to its linked ErpTransportistas row and returns one named column as text.
 * Both records are loaded by primary key, the second through AlbaranclienteTransportistaFk. The
 * result is an empty string unless there are exactly two operands and the second load succeeds.
 */
using System;
using DevExpress.Data.Filtering;

namespace TiendaCorreo {
    public class Datos_Trasportista : ICustomFunctionOperatorFormattable {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands) {            
            string ret = "";
            if (operands.Length == 2) {                
                // int.Parse throws FormatException when the first operand is not an integer, and
                // nothing here catches it.
                int codigo = int.Parse(operands[0].ToString());
                BusinessObjects.ErpAlbaranCliente alb = new BusinessObjects.ErpAlbaranCliente();
                alb.LoadByPrimaryKey(codigo);
                string campo = operands[1].ToString();
                BusinessObjects.ErpTransportistas tras = new BusinessObjects.ErpTransportistas();
                // A null foreign key becomes 0 through GetValueOrDefault. The column is read only
                // if that key loads a row.
                if (tras.LoadByPrimaryKey(alb.AlbaranclienteTransportistaFk.GetValueOrDefault())) {
                    ret = Convert.ToString(tras.GetColumn(campo));                    
                }
            }
            return ret;
        }

        string ICustomFunctionOperator.Name {
            get {
                return "Devuelve_Datos_Trasportista";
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
