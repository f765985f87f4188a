/*
 * Provides a string criteria-language function named Devuelve_Numero_Lineas that counts the lines
 * attached to a document. The first operand is the header key and the second selects the line
 * table. "A" selects ErpAlbaranClienteLineasCollection filtered by AlbCliLineaAlbaranFk, and "F"
 * selects ErpFacturasEmitidasLineasCollection filtered by IdCabeceraFk.
 */
using System;
using DevExpress.Data.Filtering;

namespace TiendaCorreo {
    public class Numero_Lineas : ICustomFunctionOperatorFormattable {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands) {            
            // "0" is returned for a wrong operand count, an origin other than "A" or "F", or a
            // query that loads no rows.
            string ret = "0";
            if (operands.Length == 2) {                
                // int.Parse throws FormatException on a non-integer key, before the origin is
                // checked.
                int codigo = int.Parse(operands[0].ToString());
                string origen = operands[1].ToString();
                switch (origen) {
                    case "A":
                        BusinessObjects.ErpAlbaranClienteLineasCollection alb = new BusinessObjects.ErpAlbaranClienteLineasCollection();
                        alb.Query.Where(alb.Query.AlbCliLineaAlbaranFk == codigo);
                        // The count is returned as text to match ResultType, which reports String.
                        if (alb.Query.Load()) ret = alb.Count.ToString();
                        break;
                    case "F":
                        BusinessObjects.ErpFacturasEmitidasLineasCollection fac = new BusinessObjects.ErpFacturasEmitidasLineasCollection();
                        fac.Query.Where(fac.Query.IdCabeceraFk == codigo);
                        if (fac.Query.Load()) ret = fac.Count.ToString();
                        break;
                }

            }
            return ret;
        }

        string ICustomFunctionOperator.Name {
            get {
                return "Devuelve_Numero_Lineas";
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
