/*
 * Custom criteria function that builds a text describing the measurements of a document line. It
 * loads the ErpLineadocMedida rows for a given line and measurement type in id order, and joins up
 * to three quantities with a delimiter supplied by the caller. The text is prefixed by the first
 * row's multiple when that multiple exceeds 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BO = BusinessObjects;
using TC = TiendaComun;
using TN = TiendaNegocio;
using TD = TiendaDatos;
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Devuelve_Medidas : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorBrowsable Members
        public string Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }
        #endregion

        #region ICustomFunctionOperator Members
        public object Evaluate(params object[] operands)
        {
            string res = "";
            
            // The operands are the line id, the measurement type and the delimiter. Any other
            // count returns "".
            if (operands.Length == 3)
            {
                int lineaDocumento = int.Parse(operands[0].ToString());
                int lineaTipo = int.Parse(operands[1].ToString());
                string delimitador = operands[2].ToString();

                BO.ErpLineadocMedidaCollection medidas = new ErpLineadocMedidaCollection();
                medidas.Query.Where(medidas.Query.LineamedidaLineadoc.Equal(lineaDocumento) & medidas.Query.LineamedidaTipo.Equal(lineaTipo));
                // Ordering by id fixes which quantity appears first in the joined text.
                medidas.Query.OrderBy(medidas.Query.LineamedidaId.Ascending);

                if (medidas.Query.Load())
                {
                    // The prefix comes only from the first row's multiple, and it is dropped
                    // unless that multiple is greater than 1. A null multiple or a multiple of 1
                    // adds nothing.
                    string cadenaSalida = ((ErpLineadocMedida)medidas[0]).LineamedidaMultiplo.GetValueOrDefault() + " * ";
                    if (!(((ErpLineadocMedida)medidas[0]).LineamedidaMultiplo.GetValueOrDefault() > 1))
                        cadenaSalida = "";

                    switch (medidas.Count)
                    {
                        case 1:
                            // "n4" gives four decimals with the current culture's separators.
                            // Example: a multiple of 2 and quantities 1.5 and 3 with delimiter "x"
                            // give "2 * 1.5000 x 3.0000" under an English culture.
                            cadenaSalida+= ((ErpLineadocMedida)medidas[0]).LineamedidaCantidad.GetValueOrDefault().ToString("n4");

                            break;
                        case 2:

                            cadenaSalida += ((ErpLineadocMedida)medidas[0]).LineamedidaCantidad.GetValueOrDefault().ToString("n4") + " " + delimitador + " " + ((ErpLineadocMedida)medidas[1]).LineamedidaCantidad.GetValueOrDefault().ToString("n4");

                            break;
                        case 3:
                            cadenaSalida += ((ErpLineadocMedida)medidas[0]).LineamedidaCantidad.GetValueOrDefault().ToString("n4") + " " + delimitador + " " + ((ErpLineadocMedida)medidas[1]).LineamedidaCantidad.GetValueOrDefault().ToString("n4") +
                                " " + delimitador + " " + ((ErpLineadocMedida)medidas[2]).LineamedidaCantidad.GetValueOrDefault().ToString("n4");
                            break;
                        // Four or more rows add no quantities, so the result is only the prefix,
                        // or "" when the multiple is not above 1.
                        default:

                            break;
                    }
                    res = cadenaSalida;
                }

            }


            return res;
        }
        string dev = "Descripción de la funcionalidad";


        /// <summary>
        /// Criteria expressions call this function as Devuelve_Datos_Medida, which is not the class
        /// name.
        /// </summary>
        public string Name { get { return "Devuelve_Datos_Medida"; } }


        public string Description { get { return dev; } }
        #endregion

        #region ICustomFunctionOperator2 Members

        public Type ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion
    }
}
