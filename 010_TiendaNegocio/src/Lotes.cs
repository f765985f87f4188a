using System;
using System.Collections.Generic;
using System.Data;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// A lot (batch) of a product taken by a document line: its number, the quantity taken from
    /// it, its expiry date, location, boxes and the entry it came from. While a sale is open the
    /// chosen lots are kept in memory under a temporary id (id_temporal, the line's lot field);
    /// once the delivery note is saved they are written to ERP_ALB_CLI_LINEA_LOTES. The stock of
    /// each lot is the year's ERP_ACUMULADO row (period "99") of the product, warehouse and lot.
    /// </summary>
    public class Lotes
    {
        public string N_Lote = "";
        public decimal Cantidad;
        public DateTime F_Caducidad = DateTime.MinValue;
        public string id_temporal = "";
        public string ubica = "";
        public int cajas;
        public int id_entrada;
        public int id_propio;

        /// <summary>The lots kept in memory under that temporary id.</summary>
        public static List<Lotes> Rellena_Datos_Temporales(string id_temporal, List<Lotes> todos)
        {
            return todos.FindAll(l => l.id_temporal == id_temporal);
        }

        /// <summary>The quantity the lots add up to.</summary>
        public static decimal Cantidad_Lotes(List<Lotes> lotes)
        {
            decimal total = 0;
            foreach (Lotes l in lotes)
                total += l.Cantidad;
            return total;
        }

        /// <summary>The lots of the product in the warehouse that have stock this year, soonest expiry first.</summary>
        private static List<Lotes> Lotes_Con_Stock(string codArticulo, string codAlmacen)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT acumulado_lote, acumulado_stockReal, acumulado_fechaCaducidad FROM ERP_ACUMULADO WHERE acumulado_CodProducto = @p0 AND acumulado_codAlmacen = @p1 AND acumulado_ejercicio = @p2 AND acumulado_periodo = N'99' AND acumulado_stockReal > 0 ORDER BY acumulado_fechaCaducidad, acumulado_fechaUltEntrada",
                codArticulo, codAlmacen, DateTime.Now.Year.ToString());
            List<Lotes> res = new List<Lotes>();
            foreach (DataRow r in t.Rows)
            {
                string lote = r[0] == DBNull.Value ? "" : r[0].ToString();
                if (lote.Trim() == "") continue;
                Lotes l = new Lotes();
                l.N_Lote = lote;
                l.Cantidad = Convert.ToDecimal(r[1]);
                if (r[2] != DBNull.Value) l.F_Caducidad = Convert.ToDateTime(r[2]);
                res.Add(l);
            }
            res.Sort((a, b) => (a.F_Caducidad == DateTime.MinValue ? DateTime.MaxValue : a.F_Caducidad).CompareTo(b.F_Caducidad == DateTime.MinValue ? DateTime.MaxValue : b.F_Caducidad));
            return res;
        }

        /// <summary>
        /// Takes the quantity from the product's lots in the warehouse, the soonest to expire
        /// first; the list holds what each lot gives (less than the quantity when the stock of
        /// the lots does not reach it).
        /// </summary>
        public static List<Lotes> Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(string codArticulo, string codAlmacen, decimal cantidad)
        {
            List<Lotes> res = new List<Lotes>();
            decimal falta = cantidad;
            foreach (Lotes l in Lotes_Con_Stock(codArticulo, codAlmacen))
            {
                if (falta <= 0) break;
                l.Cantidad = Math.Min(l.Cantidad, falta);
                falta -= l.Cantidad;
                res.Add(l);
            }
            return res;
        }

        /// <summary>Whether the product's lots in the warehouse hold stock enough for the quantity.</summary>
        public static bool Comprueba_Lotes_Automaticamente_Por_Fecha_Caducidad(string codArticulo, string codAlmacen, decimal cantidad)
        {
            return Cantidad_Lotes(Lotes_Con_Stock(codArticulo, codAlmacen)) >= cantidad;
        }

        /// <summary>Writes the lots of a delivery note line, replacing those it had.</summary>
        public static void Actualiza_Lotes_Asignados_Alb_Cli(int idLinea, List<Lotes> lotes, DateTime fecha)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_ALB_CLI_LINEA_LOTES WHERE LineaLote_IdLinea = @p0", idLinea);
            foreach (Lotes l in lotes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_ALB_CLI_LINEA_LOTES (LineaLote_IdLinea, LineaLote_NumLote, LineaLote_Cantidad, LineaLote_FechaCaducidad, LineaLote_Ubicacion, LineaLote_Cajas, LineaLote_FSalida, LineaLote_IdEntrada) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    idLinea, l.N_Lote, l.Cantidad, l.F_Caducidad == DateTime.MinValue ? (object)null : l.F_Caducidad, l.ubica, l.cajas, fecha, l.id_entrada);
        }
        /// <summary>Writes the lots a supplier note line brings in, replacing those it had.</summary>
        public static void Actualiza_Lotes_Asignados_Alb_Prov(int idLinea, List<Lotes> lotes, DateTime fecha)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_ALB_PROV_LINEA_LOTES WHERE LineaLote_IdLinea = @p0", idLinea);
            foreach (Lotes l in lotes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_ALB_PROV_LINEA_LOTES (LineaLote_IdLinea, LineaLote_NumLote, LineaLote_Cantidad, LineaLote_FechaCaducidad, LineaLote_Ubicacion, LineaLote_Cajas, LineaLote_FEntrada) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    idLinea, l.N_Lote, l.Cantidad, l.F_Caducidad == DateTime.MinValue ? (object)null : l.F_Caducidad, l.ubica, l.cajas, fecha);
        }

        /// <summary>The lots a supplier note line brought in.</summary>
        /// <summary>The lots a customer note line takes out (ERP_ALB_CLI_LINEA_LOTES).</summary>
        public static List<Lotes> Devuelve_Lotes_Linea_Alb_Cli(int idLinea)
        {
            List<Lotes> lotes = new List<Lotes>();
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT * FROM ERP_ALB_CLI_LINEA_LOTES WHERE LineaLote_IdLinea = @p0 ORDER BY LineaLoteId", idLinea).Rows)
                lotes.Add(new Lotes
                {
                    N_Lote = Convert.ToString(r["LineaLote_NumLote"]),
                    Cantidad = r["LineaLote_Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(r["LineaLote_Cantidad"]),
                    F_Caducidad = r["LineaLote_FechaCaducidad"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["LineaLote_FechaCaducidad"]),
                    ubica = Convert.ToString(r["LineaLote_Ubicacion"]),
                    cajas = r["LineaLote_Cajas"] == DBNull.Value ? 0 : Convert.ToInt32(r["LineaLote_Cajas"]),
                    id_entrada = r["LineaLote_IdEntrada"] == DBNull.Value ? 0 : Convert.ToInt32(r["LineaLote_IdEntrada"]),
                    id_propio = Convert.ToInt32(r["LineaLoteId"])
                });
            return lotes;
        }
        public static List<Lotes> Devuelve_Lotes_Linea_Alb_Prov(int idLinea)
        {
            List<Lotes> lotes = new List<Lotes>();
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT * FROM ERP_ALB_PROV_LINEA_LOTES WHERE LineaLote_IdLinea = @p0 ORDER BY LineaLoteId", idLinea).Rows)
                lotes.Add(new Lotes
                {
                    N_Lote = Convert.ToString(r["LineaLote_NumLote"]),
                    Cantidad = r["LineaLote_Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(r["LineaLote_Cantidad"]),
                    F_Caducidad = r["LineaLote_FechaCaducidad"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["LineaLote_FechaCaducidad"]),
                    ubica = Convert.ToString(r["LineaLote_Ubicacion"]),
                    cajas = r["LineaLote_Cajas"] == DBNull.Value ? 0 : Convert.ToInt32(r["LineaLote_Cajas"]),
                    id_propio = Convert.ToInt32(r["LineaLoteId"])
                });
            return lotes;
        }

        /// <summary>
        /// True when a lot that the supplier note line brought in (only lot sLote when it is not
        /// empty) has already gone out in a customer note or an exit.
        /// </summary>
        public static bool Existen_ventas_de_lote_entrada(int idLinea, string sLote)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_ALB_CLI_LINEA_LOTES WHERE LineaLote_IdEntrada IN (SELECT LineaLoteId FROM ERP_ALB_PROV_LINEA_LOTES WHERE LineaLote_IdLinea = @p0 AND (@p1 = '' OR LineaLote_NumLote = @p1))",
                idLinea, sLote ?? "")) > 0;
        }

        /// <summary>Removes the lots assigned to the lines of a delivery note (when the note is deleted or unbilled).</summary>
        public static void Elimina_Lotes_albaran_cliente(int idAlbaran)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM ERP_ALB_CLI_LINEA_LOTES WHERE LineaLote_IdLinea IN (SELECT AlbCliLinea_Id FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0)", idAlbaran);
        }

            /// <summary>The lots a warehouse entry movement brings in (as the lots of an entry, tied to the movement).</summary>
        public static void Inserta_Lotes_Entrada_Almacen(int idMovimiento, List<Lotes> lotes, DateTime fecha)
        {
            foreach (Lotes l in lotes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_ALB_PROV_LINEA_LOTES (LineaLote_IdLinea, LineaLote_NumLote, LineaLote_Cantidad, LineaLote_FechaCaducidad, LineaLote_IdMovimiento, LineaLote_Ubicacion, LineaLote_Cajas, LineaLote_FEntrada) VALUES (0, @p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    l.N_Lote, l.Cantidad, l.F_Caducidad == DateTime.MinValue ? (object)null : l.F_Caducidad, idMovimiento, l.ubica, l.cajas, fecha);
        }

        /// <summary>The lots a warehouse exit movement takes out, each from the entry it came from.</summary>
        public static void Inserta_Lotes_Salida_Almacen(int idMovimiento, List<Lotes> lotes, DateTime fecha)
        {
            foreach (Lotes l in lotes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_ALB_CLI_LINEA_LOTES (LineaLote_IdLinea, LineaLote_NumLote, LineaLote_Cantidad, LineaLote_FechaCaducidad, LineaLote_Ubicacion, LineaLote_Cajas, LineaLote_IdMovimiento, LineaLote_FSalida, LineaLote_IdEntrada) VALUES (0, @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    l.N_Lote, l.Cantidad, l.F_Caducidad == DateTime.MinValue ? (object)null : l.F_Caducidad, l.ubica, l.cajas, idMovimiento, fecha, l.id_entrada);
        }

        /// <summary>
        /// The lots a manufacturing entry brings in with its stock movement: each lot with its own
        /// quantity, or the quantity given when it is not 0; the expiry date given for all of them,
        /// the location and boxes given, or each lot's own when they are empty.
        /// </summary>
        public static void Inserta_Lote_desde_fabricacion(int idMovimiento, List<Lotes> lotes, decimal cantidad, DateTime fecha, DateTime fechaCaducidad, string ubica, int cajas)
        {
            foreach (Lotes l in lotes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_ALB_PROV_LINEA_LOTES (LineaLote_IdLinea, LineaLote_NumLote, LineaLote_Cantidad, LineaLote_FechaCaducidad, LineaLote_IdMovimiento, LineaLote_Ubicacion, LineaLote_Cajas, LineaLote_FEntrada) VALUES (0, @p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    l.N_Lote, cantidad != 0 ? cantidad : l.Cantidad, fechaCaducidad == DateTime.MinValue ? (object)null : fechaCaducidad, idMovimiento,
                    ubica != "" ? ubica : l.ubica, cajas != 0 ? cajas : l.cajas, fecha);
        }

        /// <summary>The lot a manufacturing order makes (its number and quantity) comes in with the order's stock movement.</summary>
        public static void Inserta_Lote_desde_fabricacion(int idMovimiento, string lote, decimal cantidad, DateTime fecha, DateTime fechaCaducidad, string ubica, int cajas)
        {
            Lotes l = new Lotes();
            l.N_Lote = lote ?? "";
            l.Cantidad = cantidad;
            Inserta_Lote_desde_fabricacion(idMovimiento, new List<Lotes> { l }, 0, fecha, fechaCaducidad, ubica, cajas);
        }

        /// <summary>
        /// The lots chosen for a material that manufacturing consumes go out with its stock
        /// movement, up to the quantity consumed.
        /// </summary>
        public static void Salida_Lotes_desde_fabricacion(int idMovimiento, string codArticulo, decimal cantidad, DateTime fecha, List<Lotes> lotes)
        {
            decimal falta = cantidad;
            List<Lotes> salen = new List<Lotes>();
            foreach (Lotes l in lotes)
            {
                if (falta <= 0) break;
                Lotes s = new Lotes();
                s.N_Lote = l.N_Lote; s.F_Caducidad = l.F_Caducidad; s.ubica = l.ubica; s.cajas = l.cajas; s.id_entrada = l.id_entrada;
                s.Cantidad = Math.Min(l.Cantidad, falta);
                falta -= s.Cantidad;
                salen.Add(s);
            }
            Inserta_Lotes_Salida_Almacen(idMovimiento, salen, fecha);
        }

        /// <summary>
        /// A material that manufacturing consumes without lots chosen goes out of the lots of its
        /// movement's warehouse that have stock, the one that came in first first.
        /// </summary>
        public static void Salida_Lotes_desde_fabricacion_por_antiguedad(int idMovimiento, string codArticulo, decimal cantidad, DateTime fecha)
        {
            object almacen = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT movimiento_codAlmacen FROM ERP_MOVIMIENTO WHERE movimiento_id = @p0", idMovimiento);
            if (almacen == null || almacen == DBNull.Value) return;
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT acumulado_lote, acumulado_stockReal, acumulado_fechaCaducidad FROM ERP_ACUMULADO WHERE acumulado_CodProducto = @p0 AND acumulado_codAlmacen = @p1 AND acumulado_ejercicio = @p2 AND acumulado_periodo = N'99' AND acumulado_stockReal > 0 ORDER BY acumulado_fechaUltEntrada",
                codArticulo, almacen.ToString(), DateTime.Now.Year.ToString());
            List<Lotes> lotes = new List<Lotes>();
            foreach (DataRow r in t.Rows)
            {
                if (r[0] == DBNull.Value || r[0].ToString().Trim() == "") continue;
                Lotes l = new Lotes();
                l.N_Lote = r[0].ToString();
                l.Cantidad = Convert.ToDecimal(r[1]);
                if (r[2] != DBNull.Value) l.F_Caducidad = Convert.ToDateTime(r[2]);
                lotes.Add(l);
            }
            Salida_Lotes_desde_fabricacion(idMovimiento, codArticulo, cantidad, fecha, lotes);
        }

        /// <summary>
        /// The lot of the product that came into the warehouse last, for the quantity given (an
        /// empty entry, without IDEntrada, when the product has no lot there).
        /// </summary>
        public static BusinessObjects.ErpVistaStockLotes Lotes_Obtener_Ultima_entrada_Almacen(string codArticulo, string codAlmacen, decimal cantidad)
        {
            BusinessObjects.ErpVistaStockLotesCollection col = new BusinessObjects.ErpVistaStockLotesCollection();
            BusinessObjects.ErpVistaStockLotes ultima = null;
            if (col.CustomStockLotesVistaCaducidad(codArticulo, codAlmacen, "", ""))
                foreach (BusinessObjects.ErpVistaStockLotes l in col)
                    if (l.IDEntrada != null && (ultima == null || l.FEntrada.GetValueOrDefault() > ultima.FEntrada.GetValueOrDefault()
                        || (l.FEntrada == ultima.FEntrada && l.IDEntrada > ultima.IDEntrada)))
                        ultima = l;
            if (ultima == null) return new BusinessObjects.ErpVistaStockLotes();
            ultima.Cantidad = cantidad;
            return ultima;
        }

        /// <summary>The lots counted in an inventory come into the warehouse with the movement that regularises it.</summary>
        public static void inserta_inventario_articulo(string codAlmacen, string codArticulo, int idMovimiento, BusinessObjects.ErpLoteInventarioCollection lotes)
        {
            foreach (BusinessObjects.ErpLoteInventario l in lotes)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_ALB_PROV_LINEA_LOTES (LineaLote_IdLinea, LineaLote_NumLote, LineaLote_Cantidad, LineaLote_FechaCaducidad, LineaLote_IdMovimiento, LineaLote_Ubicacion, LineaLote_Cajas, LineaLote_FEntrada) VALUES (0, @p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    l.Lote ?? "", l.Cantidad.GetValueOrDefault(), l.FechaCaducidad, idMovimiento, l.Ubicacion, l.Cajas, l.FechaEntrada ?? DateTime.Now);
        }
    }
}
