using System;
using System.Data;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class ProductoCN
    {
        /// <summary>The product with that code, or null.</summary>
        public static ErpProducto Devuelve_Articulo_por_Codigo(string sCodProducto)
        {
            return PorCodigo(sCodProducto);
        }

        /// <summary>Id of the product with that code, or -1.</summary>
        public static int Devuelve_CodigoId(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p == null ? -1 : p.ProductoId.GetValueOrDefault();
        }

        /// <summary>True when the product is managed by lots.</summary>
        public static bool Producto_con_lotes(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p != null && p.ProductoLote.GetValueOrDefault();
        }

        /// <summary>True when the product keeps track of serial numbers.</summary>
        public static bool producto_con_numero_de_serie(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p != null && p.ProductoControlaSerie.GetValueOrDefault();
        }

        /// <summary>True when the product is sold by a measure (a unit of measure with its quantity).</summary>
        public static bool Tiene_Unidad_Medida(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p != null && p.ProductoUnidadMedida.GetValueOrDefault() > 0;
        }

        /// <summary>Real stock of the product this year: in the warehouse given, or in all of them.</summary>
        public static decimal devuelve_stock_real_articulo(string sCodProducto, string sAlmacen = "-1")
        {
            string almacen = string.IsNullOrEmpty(sAlmacen) || sAlmacen.Trim() == "" ? "-1" : sAlmacen.Trim();
            return Columna(Acumulado(sCodProducto, almacen, DateTime.Now.Year.ToString(), TiendaComun.Funciones.PERIODO_99, ""), "acumulado_stockReal");
        }
    }
}
