/*
 * Finds the destination text stored on the supplier order line behind a stock movement, for a
 * DevExpress criteria function named Devuelve_Destino_Articulo. Evaluate goes from the movement id
 * to the supplier delivery-note line that references it. From there it goes to that line's order
 * line and returns its PPLineaDestinoArt. Any step that finds nothing falls through to an empty
 * string, held in the dev field that Description also returns.
 */
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Destino_Articulo : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // dev is reset first so that every not-found path returns an empty string.
            dev = "";
            int linea = 0;
            try
            {
                // The movement id must be a boxed int, or the error text is returned.
                linea = (int)operands[0];
            }
            catch
            {
                dev = "Parámetro de linea incorrecto";
                return dev;
            }


            ErpMovimiento objMovimiento = new ErpMovimiento();
            // The movement must exist by primary key before its delivery-note line is searched.
            if (objMovimiento.LoadByPrimaryKey(linea))
            {
                ErpAlbProvLineas ErpAlbProvLineas = new ErpAlbProvLineas();

                // The delivery-note line is matched by its movement foreign key, not by its own
                // id.
                ErpAlbProvLineas.Query.Where(ErpAlbProvLineas.Query.APLineaMovimientoFk.Equal(linea));
                if (ErpAlbProvLineas.Query.Load())
                {
                    // si esta en un albaran de proveedor buscamos la linea de pedido
                    ErpPedProvLineas ErpPedProvLineas = new ErpPedProvLineas();
                    // A delivery-note line without an order line id ends here with an empty
                    // result.
                    if (ErpAlbProvLineas.APLineaPedidoLineaId != null)
                    {
                        if (ErpPedProvLineas.LoadByPrimaryKey(ErpAlbProvLineas.APLineaPedidoLineaId.Value))
                        {
                            // When the order line is found, its destination is returned at once.
                            dev = ErpPedProvLineas.PPLineaDestinoArt;
                            ErpPedProvLineas = null;
                            ErpAlbProvLineas = null;
                            objMovimiento = null;
                            return dev;
                        }
                    }
                    ErpPedProvLineas = null;

                }

                ErpAlbProvLineas = null;

            }
            objMovimiento = null;

            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Destino_Articulo"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
