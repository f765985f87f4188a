/*
 * Loads recent sales and purchase history for an article or module into the tables of a
 * VistaUltimasDS through view adapters. It also reads the discount of a recent purchase through a
 * query collection. The fill methods leave ordering and row limits to the adapters' queries, while
 * Obtenerdescuentoultimacompra sets its own limit and order.
 */
using TiendaDatos;
using TiendaDatos.VistaUltimasDSTableAdapters;
using BusinessObjects;

namespace TiendaNegocio
{
    public class VistaUltimasCN
    {
        public static void ObtenerUltimasVentasProducto(VistaUltimasDS ultimasDS, string idArticulo, string codCliente)
        {
            VistaUltimasVentasDA adaptador = new VistaUltimasVentasDA();
            adaptador.FillByArticulo(ultimasDS.ERP_VISTA_ULTIMAS_VENTAS, idArticulo,codCliente);
        }

        public static void ObtenerUltimasComprasProducto(VistaUltimasDS ultimasDS, string idArticulo)
        {
            VistaUltimasComprasDA adaptador = new VistaUltimasComprasDA();
            adaptador.FillByArticulo(ultimasDS.ERP_VISTA_ULTIMAS_COMPRAS, idArticulo);
        }

        public static void ObtenerUltimasVentaModulo(VistaUltimasDS ultimasDS, string idModulo)
        {
            VistaUltimasVentasModuloDA adaptador = new VistaUltimasVentasModuloDA();
            adaptador.FillByModulo(ultimasDS.ERP_VISTA_VENTASMODULO, idModulo);
        }

        /// <summary>
        /// This overload fills the same module table but also filters by customer.
        /// </summary>
        public static void ObtenerUltimasVentaModulo(VistaUltimasDS ultimasDS, string idModulo,string idCliente)
        {
            VistaUltimasVentasModuloDA adaptador = new VistaUltimasVentasModuloDA();
            adaptador.FillByCliente(ultimasDS.ERP_VISTA_VENTASMODULO, idModulo,idCliente);
        }
        /// <summary>
        /// Obtiene el descuento de una de las últimas compras del artículo, ordenadas por fecha descendente
        /// </summary>
        /// <param name="cod_articulo"></param>
        /// <param name="registro"></param>
        /// <returns></returns>
        public static decimal Obtenerdescuentoultimacompra(string cod_articulo, int registro)
        {
            decimal descuento;
            descuento = 0;
            ErpVistaUltimasComprasCollection ultimasCompras = new ErpVistaUltimasComprasCollection();
            // At most 10 purchases of the article are loaded, newest supplier delivery-note date
            // first. So registro is a zero-based position in that list: 0 is the latest purchase
            // and 2 the third latest.
            ultimasCompras.Query.es.Top = 10;
            ultimasCompras.Query.Where(ultimasCompras.Query.APLineaCodArticulo.Equal(cod_articulo));
            ultimasCompras.Query.OrderBy(ultimasCompras.Query.AlbProveedorFecha.Descending);
            // When the query loads nothing, the discount stays 0.
            if (ultimasCompras.Query.Load())
            {

                // Reads the percentage discount of the chosen line from its nullable field.
                descuento = ((ErpVistaUltimasCompras)ultimasCompras[registro]).APLineaPorcDto.Value;
            }
            return descuento;
        }
    }
}
