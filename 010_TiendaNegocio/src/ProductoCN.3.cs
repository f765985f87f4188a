using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class ProductoCN
    {
        private static ErpProducto PorCodigo(string sCodProducto)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == (sCodProducto ?? "").Trim());
            return p.Query.Load() ? p : null;
        }

        public static bool ExisteCodigo(string sCodProducto)
        {
            return PorCodigo(sCodProducto) != null;
        }

        /// <summary>Description of the product with that code, or "" when there is none.</summary>
        public static string ProductoToString(string sCodProducto)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            return p == null ? "" : p.ProductoDescripcion;
        }

        /// <summary>A code is accepted when no other product uses it.</summary>
        public static bool CodigoCorrecto(int iProductoId, string sCodNuevo)
        {
            ErpProducto p = PorCodigo(sCodNuevo);
            return p == null || p.ProductoId.GetValueOrDefault() == iProductoId;
        }

        /// <summary>
        /// A variant's description is its parent's followed by its declension (producto_declinacion,
        /// e.g. size or colour); this gives the description without it.
        /// </summary>
        public static string quita_declinacion_de_descripcion(string sDescripcion)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_declinacion FROM ERP_PRODUCTO WHERE producto_descripcion = @p0 AND producto_declinacion IS NOT NULL AND producto_declinacion <> ''", sDescripcion);
            string declinacion = o == null ? "" : o.ToString().Trim();
            if (declinacion != "" && sDescripcion.TrimEnd().EndsWith(declinacion))
                return sDescripcion.TrimEnd().Substring(0, sDescripcion.TrimEnd().Length - declinacion.Length).TrimEnd();
            return sDescripcion;
        }

        /// <summary>
        /// The stock totals of the product in a warehouse ("-1" all warehouses) for the fiscal
        /// year and period ("99" the whole year), as in ERP_ACUMULADO.
        /// </summary>
        private static DataTable Acumulado(string sCodProducto, string sAlmacen, string sEjercicio, string sPeriodo, string sLote)
        {
            string sql = "SELECT * FROM ERP_ACUMULADO WHERE acumulado_CodProducto = @p0 AND acumulado_codAlmacen = @p1 AND acumulado_ejercicio = @p2 AND acumulado_periodo = @p3";
            if (!string.IsNullOrEmpty(sLote) && sLote.Trim() != "")
                return ConsultaCN.Tabla(ConfigSQL.Empresa, sql + " AND acumulado_lote = @p4", sCodProducto, sAlmacen, sEjercicio, sPeriodo, sLote);
            return ConsultaCN.Tabla(ConfigSQL.Empresa, sql, sCodProducto, sAlmacen, sEjercicio, sPeriodo);
        }

        private static decimal Columna(DataTable t, string columna)
        {
            decimal total = 0;
            foreach (DataRow r in t.Rows)
                if (t.Columns.Contains(columna) && r[columna] != DBNull.Value) total += Convert.ToDecimal(r[columna]);
            return total;
        }

        private static decimal Ultimo(DataTable t, string columna)
        {
            foreach (DataRow r in t.Rows)
                if (t.Columns.Contains(columna) && r[columna] != DBNull.Value && Convert.ToDecimal(r[columna]) != 0) return Convert.ToDecimal(r[columna]);
            return 0;
        }

        /// <summary>
        /// TiendaComun's price kinds carry several names on one value, so they are told apart by
        /// value: each gets the name the rules of Devuelve_Tipo_Precio read.
        /// </summary>
        private static string NombreTipo(TiendaComun.Enumerados.TiposPrecioMvto t)
        {
            switch ((int)t)
            {
                case 1: return "PRECIOULTCOMPRA";
                case 2: return "PRECIOCOMPRA";
                case 3: return "PRECIOMEDIOCOMPRA";
                case 4: return "PVP1";
                case 5: return "PVP2";
                case 6: return "PVP3";
                case 7: return "SINPRECIO";
                case 8: return "PVP4";
                case 9: return "PVP5";
                case 10: return "PVP6";
                case 11: return "TARIFACLIENTE";
                case 12: return "PRECIOFIJOCOMPRA";
                default: return t.ToString().ToUpperInvariant();
            }
        }

        /// <summary>
        /// The product's price of the kind asked for, in the warehouse given. The kind is read by
        /// its name, so both enumerations of price kinds (TiendaComun and BusinessObjects) work:
        /// average cost (medio, CMP, pmcp), last entry (última, PrecioUltCompra, PCO), first entry
        /// (primera, FCA), the lot's average cost (LOT), average sale price (PrecioVentaAlmacen),
        /// a sale price (PVP1…PVP6 or Precio1…6, PrecioVenta and other sale kinds, without VAT), the
        /// customer's price-list price (Tarifa, TarifaCliente: sLote then carries the customer code), the fixed purchase price, no price,
        /// and otherwise the product's purchase (cost) price. Totals come from the current fiscal
        /// year's period 99; an average or entry price still at zero falls back to the cost price.
        /// </summary>
        public static decimal Devuelve_Tipo_Precio(string sCodProducto, string sAlmacen, Enum tipoPrecio, string sLote = "")
        {
            ErpProducto p = PorCodigo(sCodProducto);
            if (p == null) return 0;
            string tipo = tipoPrecio is TiendaComun.Enumerados.TiposPrecioMvto ? NombreTipo((TiendaComun.Enumerados.TiposPrecioMvto)tipoPrecio) : tipoPrecio.ToString().ToUpperInvariant();
            decimal coste = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            if (coste == 0) coste = p.ProductoPrecioCompra.GetValueOrDefault();

            if (tipo == "SINPRECIO") return 0;
            System.Text.RegularExpressions.Match pvp = System.Text.RegularExpressions.Regex.Match(tipo, "^(PVP|PRECIO|TARIFA)([1-6])$");
            if (pvp.Success)
            {
                switch (pvp.Groups[2].Value[0])
                {
                    case '2': return p.ProductoPrecioVenta2SinIva.GetValueOrDefault();
                    case '3': return p.ProductoPrecioVenta3SinIva.GetValueOrDefault();
                    case '4': return p.ProductoPrecioVenta4SinIva.GetValueOrDefault();
                    case '5': return p.ProductoPrecioVenta5SinIva.GetValueOrDefault();
                    case '6': return p.ProductoPrecioVenta6SinIva.GetValueOrDefault();
                    default: return p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                }
            }
            if (tipo == "TARIFA" || tipo == "TARIFACLIENTE" || tipo == "PRECIOCLIENTE")
            {
                // The fourth argument names the customer whose price list applies.
                string tarifa = ""; decimal precio = 0, d1 = 0, d2 = 0, d3 = 0;
                TarifaPreciosCN.DamePrecio(sLote, sCodProducto, ref tarifa, ref precio, ref d1, ref d2, ref d3, string.IsNullOrEmpty(sAlmacen) ? "-1" : sAlmacen);
                return precio;
            }
            if ((tipo.Contains("VENTA") && !tipo.Contains("ALMACEN")) || tipo == "PVP" || tipo == "MARGENBRUTO") return p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
            if (tipo == "PRECIOFIJOCOMPRA") return p.ProductoPrecioCompraFijo.GetValueOrDefault();

            string almacen = string.IsNullOrEmpty(sAlmacen) ? "-1" : sAlmacen.Trim();
            string ejercicio = DateTime.Now.Year.ToString();
            decimal valor = 0;
            if (tipo == "LOT")
                valor = Ultimo(Acumulado(sCodProducto, almacen, ejercicio, TiendaComun.Funciones.PERIODO_99, sLote), "acumulado_pmcp");
            else if (tipo.Contains("MEDIO") || tipo.Contains("PROMEDIO") || tipo == "CMP" || tipo == "PMCP")
            {
                DataTable t = Acumulado(sCodProducto, almacen, ejercicio, TiendaComun.Funciones.PERIODO_99, "");
                valor = Ultimo(t, "acumulado_pmcp");
                if (valor == 0) valor = Ultimo(t, "acumulado_precioMedioEntrada");
            }
            else if (tipo.Contains("ULTIM") || tipo.Contains("ULTCOMPRA") || tipo == "PCO")
                valor = Ultimo(Acumulado(sCodProducto, almacen, ejercicio, TiendaComun.Funciones.PERIODO_99, ""), "acumulado_precioUltimaEntrada");
            else if (tipo.Contains("PRIMERA") || tipo == "FCA")
            {
                object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 movimiento_precioCosteEntrada FROM ERP_MOVIMIENTO WHERE movimiento_codigoProducto = @p0 AND (movimiento_codAlmacen = @p1 OR @p1 = '-1') AND movimiento_tipo = 1 ORDER BY movimiento_fechaEntrada, movimiento_id", sCodProducto, almacen);
                valor = o == null ? 0 : Convert.ToDecimal(o);
            }
            else if (tipo == "PRECIOVENTAALMACEN")
                valor = Ultimo(Acumulado(sCodProducto, almacen, ejercicio, TiendaComun.Funciones.PERIODO_99, ""), "acumulado_pmvp");
            else
                return coste;
            return valor != 0 ? valor : coste;
        }

        /// <summary>Real and virtual stock of the product (warehouse "-1": all of them).</summary>
        public static TiendaComun.Enumerados.StockRealVirtual ConsultarStockProductoDetalle(string sCodProducto, string sEjercicio, string sPeriodo, string sAlmacen)
        {
            DataTable t = Acumulado(sCodProducto, sAlmacen, sEjercicio, sPeriodo, "");
            TiendaComun.Enumerados.StockRealVirtual st = new TiendaComun.Enumerados.StockRealVirtual();
            st.dStockReal = Columna(t, "acumulado_stockReal");
            st.dStockVirtual = Columna(t, "acumulado_StockVirtual");
            return st;
        }

        /// <summary>
        /// How many units of a breakdown (kit) product its components' stock makes up: for each
        /// component, its real stock in all warehouses over the quantity it takes, the smallest
        /// of them (whole units, never below zero).
        /// </summary>
        public static decimal Devuelve_stock_desglose_sin_hijo(int iProductoId)
        {
            ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
            desglose.Query.Where(desglose.Query.ProductoId == iProductoId);
            if (!desglose.Query.Load()) return 0;
            decimal? unidades = null;
            string ejercicio = DateTime.Now.Year.ToString();
            foreach (ErpProductoDesglose d in desglose)
            {
                decimal cantidad = d.Cantidad.GetValueOrDefault();
                if (cantidad <= 0) continue;
                ErpProducto hijo = new ErpProducto();
                if (!hijo.LoadByPrimaryKey(d.DesgloseId.GetValueOrDefault())) continue;
                decimal stock = Columna(Acumulado(hijo.ProductoCodigo, "-1", ejercicio, TiendaComun.Funciones.PERIODO_99, ""), "acumulado_stockReal");
                decimal posibles = Math.Floor(stock / cantidad);
                unidades = unidades.HasValue ? Math.Min(unidades.Value, posibles) : posibles;
            }
            return Math.Max(0, unidades.GetValueOrDefault());
        }

        /// <summary>Sets the product's real stock to zero in every warehouse for the year.</summary>
        public static void reinicia_almacenes_cero(int iProductoId)
        {
            ErpProducto p = new ErpProducto();
            if (!p.LoadByPrimaryKey(iProductoId)) return;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ACUMULADO SET acumulado_stockReal = 0 WHERE acumulado_CodProducto = @p0 AND acumulado_ejercicio = @p1 AND acumulado_periodo = @p2",
                p.ProductoCodigo, DateTime.Now.Year.ToString(), TiendaComun.Funciones.PERIODO_99);
        }

        /// <summary>
        /// Writes the kit's stock in the warehouse and in the all-warehouse total ("-1"), adding
        /// the year's period-99 rows when they do not exist yet.
        /// </summary>
        public static void inserta_stock_desglose(int iProductoId, string sAlmacen, decimal dStock)
        {
            ErpProducto p = new ErpProducto();
            if (!p.LoadByPrimaryKey(iProductoId)) return;
            string ejercicio = DateTime.Now.Year.ToString();
            foreach (string almacen in new string[] { sAlmacen, "-1" })
            {
                int n = ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ACUMULADO SET acumulado_stockReal = @p0 WHERE acumulado_CodProducto = @p1 AND acumulado_codAlmacen = @p2 AND acumulado_ejercicio = @p3 AND acumulado_periodo = @p4",
                    dStock, p.ProductoCodigo, almacen, ejercicio, TiendaComun.Funciones.PERIODO_99);
                if (n == 0)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_ACUMULADO (acumulado_CodProducto, acumulado_codAlmacen, acumulado_ejercicio, acumulado_periodo, acumulado_stockReal, acumulado_StockVirtual, acumulado_lote) VALUES (@p0, @p1, @p2, @p3, @p4, 0, ' ')",
                        p.ProductoCodigo, almacen, ejercicio, TiendaComun.Funciones.PERIODO_99, dStock);
            }
        }

        /// <summary>
        /// Prices of a kit from its components times their quantities: purchase price with and
        /// without VAT, and the six sale prices without VAT (list positions 0 to 5).
        /// </summary>
        public static void Devuelve_precio_desglose(int iProductoId, ref decimal dPrecioIva, ref decimal dPrecioSinIva, ref List<decimal> precios)
        {
            dPrecioIva = 0; dPrecioSinIva = 0;
            decimal[] pv = new decimal[6];
            ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
            desglose.Query.Where(desglose.Query.ProductoId == iProductoId);
            if (desglose.Query.Load())
                foreach (ErpProductoDesglose d in desglose)
                {
                    ErpProducto h = new ErpProducto();
                    if (!h.LoadByPrimaryKey(d.DesgloseId.GetValueOrDefault())) continue;
                    decimal c = d.Cantidad.GetValueOrDefault();
                    dPrecioIva += h.ProductoPrecioCompra.GetValueOrDefault() * c;
                    dPrecioSinIva += h.ProductoPrecioCompraSinIva.GetValueOrDefault() * c;
                    pv[0] += h.ProductoPrecioVenta1SinIva.GetValueOrDefault() * c;
                    pv[1] += h.ProductoPrecioVenta2SinIva.GetValueOrDefault() * c;
                    pv[2] += h.ProductoPrecioVenta3SinIva.GetValueOrDefault() * c;
                    pv[3] += h.ProductoPrecioVenta4SinIva.GetValueOrDefault() * c;
                    pv[4] += h.ProductoPrecioVenta5SinIva.GetValueOrDefault() * c;
                    pv[5] += h.ProductoPrecioVenta6SinIva.GetValueOrDefault() * c;
                }
            if (precios == null) precios = new List<decimal>();
            precios.Clear();
            precios.AddRange(pv);
        }
            /// <summary>
        /// The state the product's real stock in the warehouse (and lot) for that year and period
        /// is left in after taking dCantidad: negative, empty, at or below its minimum, or right.
        /// </summary>
        public static TiendaComun.Enumerados.StockProducto ConsultarStockRealProducto(string sCodProducto, string sEjercicio, string sPeriodo, string sAlmacen, string sLote, DateTime dtCaducidad, decimal dCantidad)
        {
            decimal queda = Columna(Acumulado(sCodProducto, sAlmacen, sEjercicio, sPeriodo, sLote ?? ""), "acumulado_stockReal") - dCantidad;
            if (queda < 0) return TiendaComun.Enumerados.StockProducto.StockNegativo;
            if (queda == 0) return TiendaComun.Enumerados.StockProducto.stockVacio;
            ErpProducto p = PorCodigo(sCodProducto);
            if (p != null && queda <= p.ProductoStockMinimo.GetValueOrDefault()) return TiendaComun.Enumerados.StockProducto.stockenMinimos;
            return TiendaComun.Enumerados.StockProducto.stockCorrecto;
        }
    }
}
