/*
 * Custom criteria function that totals the weight of a customer delivery note. For each of the
 * note's lines it looks up the product by article code and adds the product's weight times the
 * line's quantity.
 */
using System;
using System.Data;
using BO = BusinessObjects;
using TC = TiendaComun;
using TN = TiendaNegocio;
using TD = TiendaDatos;
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Devuelve_Peso_Albaran : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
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
            decimal res = 0;
            
            // The function accepts only one operand, the delivery note key. Any other count
            // returns 0.
            if (operands.Length == 1)
            {
                int lineaDocumento = int.Parse(operands[0].ToString());

                BO.ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
                lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk.Equal(lineaDocumento) );

                if (lineas.Query.Load())
                {
                    foreach (BO.ErpAlbaranClienteLineas item in lineas)
                    {
                        // A separate product query runs for every line of the note.
                        ErpProducto producto = new ErpProducto();
                        producto.Query.Where(producto.Query.ProductoCodigo.Equal(item.AlbCliLineaCodArticulo));
                        // A line whose product is not found adds nothing, and a null weight or
                        // quantity counts as 0. Example: 3 units at 0.5 plus 2 units at 1.2 give
                        // 1.5 + 2.4 = 3.9.
                        if (producto.Query.Load())
                        {
                            res += (producto.ProductoPeso ?? 0) * (item.AlbCliLineaCantidad ?? 0);
                        }

                    }
                }

            }


            return res;
        }
        string dev = "Descripción de la funcionalidad";


        public string Name { get { return "Devuelve_Peso_Albaran"; } }


        public string Description { get { return dev; } }
        #endregion

        #region ICustomFunctionOperator2 Members

        public Type ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }

        #endregion
    }
}
