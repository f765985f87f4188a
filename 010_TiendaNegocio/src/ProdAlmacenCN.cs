/*
 * Loads product and stock rows into caller-supplied typed DataSets by creating a new generated
 * table adapter on each call and filling one table. Every method passes the ejer and per arguments
 * through unchanged. The two text-search methods wrap the filter in percent signs before filling;
 * the other methods pass their codes as given.
 */
using System;
using TiendaDatos;
using System.Data.SqlClient;
using ProdAlmacenDSTableAdapters = TiendaDatos.ProdAlmacenDSTableAdapters;
using StockAlmacenDSTableAdapters = TiendaDatos.StockAlmacenDSTableAdapters;

namespace TiendaNegocio
{
    public class ProdAlmacenCN
    {
        public static void ObtenerTodoslosProductos(ProdAlmacenDS productos, String ejer, String per,String sFiltro )
        {
            ProdAlmacenDSTableAdapters.ProdAlmacenDA ProdAlmacenAdapter = new ProdAlmacenDSTableAdapters.ProdAlmacenDA();

            // Puts percent signs around the filter, so "caja" becomes "%caja%", and a null filter
            // becomes "%%" because string concatenation treats null as empty.
            sFiltro = "%" + sFiltro+ "%";

            ProdAlmacenAdapter.FillTodosStock(productos.ERP_VISTA_PRODC_ALMACEN, ejer, per, sFiltro);
        }

        public static void ObtenerTodoslosProductosAlmacen(ProdAlmacenDS productos, String ejer, String per, String sFiltro,String sCodAlmacen)
        {
            ProdAlmacenDSTableAdapters.ProdAlmacenDA ProdAlmacenAdapter = new ProdAlmacenDSTableAdapters.ProdAlmacenDA();

            // Same wrapping as the all-products search; the warehouse code is passed without
            // changes.
            sFiltro = "%" + sFiltro + "%";

            ProdAlmacenAdapter.FillTodosStockAlmacen(productos.ERP_VISTA_PRODC_ALMACEN, ejer, per, sFiltro, sCodAlmacen);
        }

        /// <summary>
        /// Uses the StockAlmacenDS adapter and table instead of ProdAlmacenDS, filtering by a
        /// single product id.
        /// </summary>
        public static void ObtenerStockAlmacen(StockAlmacenDS productos, String ejer, String per, String idProducto)
        {
            StockAlmacenDSTableAdapters.ProdStockDA ProdStockAdapter = new StockAlmacenDSTableAdapters.ProdStockDA();

            ProdStockAdapter.FillStockAlmacen(productos.ERP_VISTA_STOCK_ALM, ejer, per, idProducto);
        }

        public static void ObtenerStockAlmacenProv(ProdAlmacenDS productos, String ejer, String per, String sCodProv)
        {
            ProdAlmacenDSTableAdapters.ProdAlmacenDA ProdAlmacenAdapter = new ProdAlmacenDSTableAdapters.ProdAlmacenDA();

            ProdAlmacenAdapter.FillByCodProveedor(productos.ERP_VISTA_PRODC_ALMACEN, ejer, per, sCodProv);
        }

        public static void ObtenerStockAlmacenYProv(ProdAlmacenDS productos, String ejer, String per, String sCodProv,String sCodAlmacen)
        {
            ProdAlmacenDSTableAdapters.ProdAlmacenDA ProdAlmacenAdapter = new ProdAlmacenDSTableAdapters.ProdAlmacenDA();

            // The supplier code goes before the warehouse code, the reverse of this method's own
            // parameter order.
            ProdAlmacenAdapter.FillByAlmacenYProveedor(productos.ERP_VISTA_PRODC_ALMACEN, ejer, per, sCodProv, sCodAlmacen);
        }

        /// <summary>
        /// Calls the same FillByAlmacenYProveedor fill as ObtenerStockAlmacenYProv, with the same
        /// arguments.
        /// </summary>
        public static void ObtenerStockAlmacenYProvHistorialPedidos(ProdAlmacenDS productos, String ejer, String per, String sCodProv, String sCodAlmacen)
        {
            ProdAlmacenDSTableAdapters.ProdAlmacenDA ProdAlmacenAdapter = new ProdAlmacenDSTableAdapters.ProdAlmacenDA();

            ProdAlmacenAdapter.FillByAlmacenYProveedor(productos.ERP_VISTA_PRODC_ALMACEN, ejer, per, sCodProv, sCodAlmacen);
        }

    }
}
