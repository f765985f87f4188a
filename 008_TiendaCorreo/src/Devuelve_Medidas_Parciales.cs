/*
 * Provides a string criteria-language function registered as Devuelve_Datos_Medida_Parciales, a
 * name that differs from the class name. Evaluate takes a line id, a measure type, a field
 * selector and a decimals value. It loads the matching ErpLineadocMedida rows in ascending
 * LineamedidaId order. It then formats either the first row's multiple or the quantity of the
 * first, second or third row.
 */
using System;
using DevExpress.Data.Filtering;

namespace TiendaCorreo {
    public class Devuelve_Medidas_Parciales : ICustomFunctionOperatorFormattable {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands) {            
            string ret = "";
            // Any operand count other than four, or a query that loads nothing, returns an empty
            // string.
            if (operands.Length == 4) {                
                int codigo = int.Parse(operands[0].ToString());
                int tipo = int.Parse(operands[1].ToString());
                int campo = int.Parse(operands[2].ToString());
                // negrita is appended to "n" to build the numeric format, so "2" yields "n2",
                // which shows 1234.5 as 1,234.50 under an English culture.
                string negrita = operands[3].ToString();
                BusinessObjects.ErpLineadocMedidaCollection lin = new BusinessObjects.ErpLineadocMedidaCollection();
                lin.Query.Where(lin.Query.LineamedidaLineadoc == codigo & lin.Query.LineamedidaTipo==tipo);
                lin.Query.OrderBy(lin.Query.LineamedidaId.Ascending);
                if (lin.Query.Load())
                {
                    string retornar = "";
                    // Selectors 2 and 3 need two or three loaded rows. A missing row or a bad
                    // format throws inside the try and leaves the value empty, and so does a
                    // selector outside 0 to 3.
                    try
                    {
                        switch(campo)
                        {
                            case 0:
                                retornar = lin[0].LineamedidaMultiplo.GetValueOrDefault().ToString();
                                // Multiples of 1 or less are shown as blank.
                                if (lin[0].LineamedidaMultiplo.GetValueOrDefault() <= 1)
                                    retornar = "";
                                break;
                            case 1:
                                retornar = lin[0].LineamedidaCantidad.GetValueOrDefault().ToString("n"+ negrita);
                                break;
                            case 2:
                                retornar = lin[1].LineamedidaCantidad.GetValueOrDefault().ToString("n" + negrita);
                                break;
                            case 3:
                                retornar = lin[2].LineamedidaCantidad.GetValueOrDefault().ToString("n" + negrita); 
                                break;
                        }
                    }
                    catch { }
                    
                    
                    ret = retornar;
                }
            }
            return ret;
        }

        string ICustomFunctionOperator.Name {
            get {
                return "Devuelve_Datos_Medida_Parciales";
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
