/*
 * Computes net stock balances grouped by NumLote, expiry date (FechaCad), warehouse (Almacen),
 * location (Ubicacion) and entry row (ID_Entrada), and loads them as ErpVistaStockLotes entities
 * into this EntitySpaces collection. Each Custom* method builds one SQL text that stacks five
 * movement sources with UNION ALL, gives each row a sign, sums the signed quantities in an outer
 * GROUP BY, and then filters and sorts the result. The methods differ only in their WHERE
 * conditions, the final filter and the sort column. The text and its arguments go to the base Load
 * with esQueryType.Text. The other members connect the collection to EntitySpaces through
 * metadata, entity factories and one lazily created ErpVistaStockLotesQuery, which is held in a
 * single field shared by Query, GetDynamicQuery, Load(query) and QueryReset.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpVistaStockLotes rows. It is filled either by the hand-written SQL
	/// methods below or by the EntitySpaces query path (Query, Load(query), LoadAll). The
	/// Serializable and XmlType attributes allow the collection to be serialized. The explicit
	/// IEnumerable&lt;ErpVistaStockLotes&gt; implementation lets foreach and LINQ see typed items
	/// instead of object.
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaStockLotesCollection")]
	public class ErpVistaStockLotesCollection : esErpVistaStockLotesCollection, IEnumerable<ErpVistaStockLotes>
	{
        /// <summary>
        /// The one query object used by both GetDynamicQuery and the Query property. It stays null
        /// until one of them creates it or Load(query) assigns it. QueryReset sets it back to null,
        /// so the next access builds a new query, and conditions added to the old one do not carry
        /// over.
        /// </summary>
        ErpVistaStockLotesQuery query;

        /// <summary>
        /// Loads the stock of one article in one warehouse and counts only movements whose expiry
        /// date is today or later. With mayor_cero true it returns every balance group whose net
        /// quantity is positive, earliest expiry first. With mayor_cero false it returns at most
        /// one row, the first in expiry order, and applies no quantity test, so that row can hold a
        /// zero or negative balance. A null articulo or almace is sent to the database as an empty
        /// string instead of null.
        /// </summary>
        public bool CustomStockLotes(string articulo, string almace, bool mayor_cero)
        {
            DateTime fecha_menor;
            // DateTime.Now.Date keeps the day and sets the time to midnight, and it reads the
            // clock of the machine running this code, not the database server's. Example: a lot
            // whose FechaCaducidad is day D at 00:00 passes the >= test at any hour of day D and
            // fails from day D+1 on. The value is inserted into the SQL text as ToShortDateString
            // output inside quotes, so it follows the current culture's short-date pattern.
            fecha_menor = DateTime.Now.Date;

             // Exactly one of the two branches below assigns the full statement, and it then goes
             // unchanged to Load. The cutoff date is already concatenated into it, so only the
             // placeholders {0} and {1} remain for Load to fill.
             string sql;
             
             
             // Both branches use the same five-part union with the same article, warehouse and
             // expiry conditions; mayor_cero changes only the outer SELECT. When true, groups with
             // a net CANTIDAD above zero are kept, so used-up groups (net 0) and groups with more
             // exits than entries (net below 0) are dropped. When false, the test is left out and
             // TOP 1 limits the result to a single row.
             if (mayor_cero)
             {

            // The derived table Cons stacks five SELECTs with UNION ALL. Rows from
            // ERP_ALB_PROV_LINEA_LOTES, reached through either ERP_ALB_PROV_LINEAS or
            // ERP_MOVIMIENTO, carry a positive Cantidad equal to Entrada. Rows from
            // ERP_ALB_CLI_LINEA_LOTES (through ERP_ALBARAN_CLIENTE_LINEAS or ERP_MOVIMIENTO) and
            // from ERP_DESGLOSE_LOTES are multiplied by -1 and also reported as a positive Salida.
            // The expiry cutoff sits inside every branch, before netting. Exits net only against
            // entries with the same FechaCad, so an entry and its exits pass or fail the cutoff
            // together. CANTIDAD > 0 is tested outside VISTA because the net value exists only
            // after the SUM.
            sql = "SELECT * FROM (" +
                         "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
		                 "                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} and dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen = {1} " +
                         " and " +
                                      " LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+

                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} and dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen = {1} " +
                         " and " +
                                      " LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+

                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} and dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen = {1} " +
                         " and " +
                                      " desglose_lote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+

                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} and dbo.ERP_MOVIMIENTO.movimiento_codAlmacen = {1} " +
                         "  and " +
                                      "LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+

                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} and ERP_MOVIMIENTO_1.movimiento_codAlmacen = {1} " +
                         "   and " +
                                      "LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+

                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA WHERE CANTIDAD > 0 ORDER BY FechaCad ASC ";
             }
             else
             {
                 
                  // The same statement as the mayor_cero branch, but with SELECT TOP 1 and without
                  // the CANTIDAD > 0 test. The first row by FechaCad can therefore be a group
                  // whose net quantity is zero or negative, so callers cannot treat the row as
                  // available stock. If several groups share the earliest FechaCad, ORDER BY does
                  // not determine which of them TOP 1 returns. If no movement matches the article,
                  // warehouse and expiry conditions, the result is empty.
                  sql = "SELECT TOP 1 * FROM (" +
                         "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
		                 "                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} and dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen = {1} " +
                         " and " +
                                      " LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+
		                 
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} and dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen = {1} " +
                         " and " +
                                      " LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+
						 
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} and dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen = {1} " +
                         " and " +
                                      " desglose_lote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+
						 
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} and dbo.ERP_MOVIMIENTO.movimiento_codAlmacen = {1} " +
                         "   and " +
                                      "LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+
		                 
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} and ERP_MOVIMIENTO_1.movimiento_codAlmacen = {1} " +
                         "    and " +
                                      "LineaLote_FechaCaducidad >= '"+fecha_menor.ToShortDateString()+"'"+
						 
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA  ORDER BY FechaCad ASC ";

             }

            


            // Passes the text to EntitySpaces as a raw SQL query. The trailing arguments match the
            // placeholders by position: articulo is {0} and almace is {1}. The ?? operators
            // replace a null argument with an empty string before it reaches Load. The bool
            // returned by the base Load goes straight back to the caller, with no further checks
            // here.
            return this.Load(esQueryType.Text, sql, articulo ?? "", almace ?? "");


        }

        /// <summary>
        /// Loads the balance groups of one article for listing, oldest FEntrada first, with no
        /// expiry cutoff. A cantidad of "F" hides groups whose net quantity is exactly zero;
        /// negative balances stay visible. A non-blank filtro keeps only groups whose NumLote
        /// contains it. A blank almace lists every warehouse, each in its own rows. Neither almace
        /// nor filtro may be null, because both are trimmed before any check and Trim on null
        /// throws NullReferenceException.
        /// </summary>
        public bool CustomStockLotesVista(string articulo , string almace, string cantidad, string filtro)
        {
            string sql;
            // The WHERE clause appended after the closing ") AS VISTA", so it acts on the netted
            // groups, not on single movements. It keeps this empty initial value, which adds no
            // filter, when cantidad is not "F" and filtro is blank.
            string posfiltro = "";

            // Exact, case-sensitive string comparison. Only the one-character text "F" turns on
            // the zero-balance filter; "f", "False", an empty string or null all go to the else
            // branch.
            if (cantidad == "F")
            {
                // A filtro made only of spaces counts as blank here, but Load receives the
                // untrimmed value as {2}. A value such as " A1" with a leading space therefore
                // searches NumLote for text that includes that space.
                if (filtro.Trim() != "")
                {

                    // The LIKE pattern is built inside SQL by putting '%' on both sides of {2}, so
                    // the test is a substring match on NumLote. Example: filtro "12" keeps lots
                    // "L120" and "012" but not "L1-2". The characters % and _ inside filtro keep
                    // their LIKE wildcard meaning.
                    posfiltro = " WHERE (CANTIDAD <> 0 ) and  ( NumLote LIKE '%' + {2} + '%' ) ";

                }
                else
                {
                    // Zero-balance test alone, used when filtro is blank. It is CANTIDAD <> 0 and
                    // not > 0, so a group with net -5 (exits larger than the recorded entries) is
                    // still listed.
                    posfiltro = " WHERE (CANTIDAD <> 0 ) ";

                }
            }
            else
            {
                // Without the "F" flag every group is returned, zero balances included; the only
                // possible condition is the NumLote substring filter.
                if (filtro.Trim() != "")
                {

                    // Substring filter alone. When filtro is blank, posfiltro stays empty and the
                    // outer query has no WHERE at all.
                    posfiltro = " WHERE  ( NumLote LIKE '%' + {2} + '%' ) ";

                }

            }

            // A warehouse code that is blank after trimming selects the second statement, which
            // has no Almacen condition. The untrimmed almace still goes to Load as {1}, but that
            // statement never uses {1}, so its value has no effect there.
            if (almace.Trim() != "")
            {

               
                    // All five branches are limited to article {0} and warehouse {1}. Netting
                    // depends on ID_Entrada: entry rows report their own LineaLoteId, while exit
                    // rows report LineaLote_IdEntrada or desglose_lote_id_entrada, so each exit
                    // joins the group of the entry it points to. Example: entry 7 with quantity
                    // 100 and two exits of 30 and 20 pointing to entry 7, all with the same
                    // NumLote, FechaCad, Almacen and Ubicacion, give Cantidad 50, Entrada 100,
                    // Salida 50. An exit that differs from its entry in any of these keys forms
                    // its own row with a negative Cantidad.
                    sql = "SELECT * FROM (" +
                         "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
		                 "                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} and dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen = {1} " +
		                 
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} and dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen = {1} " +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} and dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen = {1} " + 
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} and dbo.ERP_MOVIMIENTO.movimiento_codAlmacen = {1} " +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} and ERP_MOVIMIENTO_1.movimiento_codAlmacen = {1} " +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA " + posfiltro + " ORDER BY FEntrada ASC ";
           
             
            }else{

                
                    // The same union with no warehouse condition; only {0} limits the rows.
                    // Almacen is still part of the outer GROUP BY, so balances are not merged
                    // across warehouses. Example: an entry of 40 in warehouse A and an entry of 60
                    // in warehouse B return two rows, not one row of 100. posfiltro and the
                    // FEntrada sort are appended exactly as in the warehouse-filtered statement.
                    sql = "SELECT * FROM (" +
                         "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
                         "	                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} " +
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} " +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} " +
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} " +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} " +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA " + posfiltro + " ORDER BY FEntrada ASC ";
             }
            // almace needs no ?? here, because a null value would already have thrown at the Trim
            // call above. filtro is passed as {2} even when posfiltro contains no {2}, and almace
            // is passed as {1} even when the chosen text has no {1}. In those cases the argument
            // is simply unused.
            return this.Load(esQueryType.Text, sql, articulo ?? "", almace, filtro);


        }

        /// <summary>
        /// Loads the balance groups of one lot, identified by article, warehouse, NumLote and
        /// expiry date, and optionally by location, newest FEntrada first. Every branch of the
        /// union tests each argument by equality, with no trimming or pattern matching. No quantity
        /// or expiry-cutoff filter is applied, so zero and negative balances are returned too.
        /// Fecha is a string compared with a date column, so the database has to convert it, and
        /// its text must be in a form the server accepts.
        /// </summary>
        public bool CustomStockLotesPorNumero(string articulo , string almace, string numero, string Fecha, string ubicacion)
        {

            string sql;

            // Any non-null ubicacion, including an empty one, selects the statement with the extra
            // location test {4}. That test compares the raw LineaLote_Ubicacion or
            // desglose_lote_ubicacion column, before the CASE turns blank locations into NULL. So
            // ubicacion "" finds movements stored with an empty location but not those stored as
            // NULL, because = never matches NULL.
            if (ubicacion != null)
            {
                // Every branch adds NumLote = {2}, FechaCaducidad = {3} and location = {4} to its
                // article and warehouse conditions, so the union holds only movements of that lot
                // at that one location. Several rows can still come back, because movements that
                // point to different entries have different ID_Entrada values and fall into
                // separate outer groups. ORDER BY FEntrada desc puts the group with the latest
                // MIN(FEntrada) first.
                sql = "SELECT * FROM (" +
                     "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
		                 "                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} and dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen = {1} and dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote = {2} and dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad = {3} and dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion = {4}" +
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} and dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen = {1} " + 
                         " and dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote = {2} and dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad = {3} and dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion = {4}" +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} and dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen = {1} and dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote = {2} and dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad = {3} and dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion = {4}" +
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} and dbo.ERP_MOVIMIENTO.movimiento_codAlmacen = {1} " + 
                         " and ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote = {2} and ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad = {3} and ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion = {4}" +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} and ERP_MOVIMIENTO_1.movimiento_codAlmacen = {1} " +
                         " and ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote = {2} and ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad = {3} and ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion = {4}" +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA  ORDER BY FEntrada desc ";
            }
            else
            {
                // The statement used when ubicacion is null. It has the same {2} and {3} lot
                // conditions and no location condition, so the lot's movements at every location
                // come back, one group per Ubicacion. FEntrada is the MIN over each group, and
                // exit branches contribute GETDATE(). A group made only of exits therefore shows
                // the current server time, and ORDER BY FEntrada desc puts it ahead of groups
                // whose entry dates are in the past.
                sql = "SELECT * FROM (" +
                 "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
                     "	                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} and dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen = {1} and dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote = {2} and dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad = {3}" +
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} and dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen = {1} " +
                         " and dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote = {2} and dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad = {3}" +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} and dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen = {1} and dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote = {2} and dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad = {3}" +
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} and dbo.ERP_MOVIMIENTO.movimiento_codAlmacen = {1} " +
                         " and ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote = {2} and ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad = {3}" +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} and ERP_MOVIMIENTO_1.movimiento_codAlmacen = {1} " +
                         " and ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote = {2} and ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad = {3}" +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA  ORDER BY FEntrada desc ";
            }
           

            // All five arguments are passed even when the chosen text has no {4}; a null ubicacion
            // is then sent as an empty string and not used. Every null argument is replaced with
            // an empty string before binding, so none of the equality tests receives a null value.
            return this.Load(esQueryType.Text, sql, articulo ?? "", almace ?? "", numero ?? "", Fecha ?? "", ubicacion ?? "");


        }

        /// <summary>
        /// Takes the same parameters, filters and non-null requirements on almace and filtro as
        /// CustomStockLotesVista. Only the final sort differs: ORDER BY FechaCad ASC lists the
        /// group that expires first at the top. No expiry cutoff is applied, so groups that have
        /// already expired are still returned, ahead of all the others.
        /// </summary>
        public bool CustomStockLotesVistaCaducidad(string articulo, string almace, string cantidad, string filtro)
        {
             string sql;
            // Built by the same rules as in CustomStockLotesVista. Each of the three methods that
            // take cantidad and filtro has its own copy of this logic and of the SQL, so a change
            // made in one copy does not affect the other two.
            string posfiltro = "";

            // Ordinal test against "F": only that exact text turns on the CANTIDAD <> 0 condition.
            if (cantidad == "F")
            {
                // Blank check on the trimmed filtro. A null filtro throws NullReferenceException
                // here, before any SQL is built.
                if (filtro.Trim() != "")
                {

                    // Both conditions are joined with AND: the group must have a non-zero balance
                    // and its NumLote must contain filtro. Example: a group with net -2 and
                    // NumLote "AB12" passes with filtro "B1"; the same NumLote with net 0 does
                    // not.
                    posfiltro = " WHERE (CANTIDAD <> 0 ) and  ( NumLote LIKE '%' + {2} + '%' ) ";

                }
                else
                {
                    // Zero-balance filter alone, used when filtro is blank.
                    posfiltro = " WHERE (CANTIDAD <> 0 ) ";

                }
            }
            else
            {
                // Without "F", zero-balance groups are kept, and the NumLote condition is the only
                // one that can be added.
                if (filtro.Trim() != "")
                {

                    // Substring match on NumLote with no quantity condition.
                    posfiltro = " WHERE  ( NumLote LIKE '%' + {2} + '%' ) ";

                }

            }

            // An almace that is blank after trimming selects the statement without warehouse
            // conditions; a null almace throws NullReferenceException at this point.
            if (almace.Trim() != "")
            {

                // In each branch, the Ubicacion CASE returns NULL when the stored location is NULL
                // or an empty string, and returns the stored value otherwise, so both blank forms
                // look the same after the union. SQL GROUP BY puts all NULLs in one group, so an
                // exit stored with '' nets against an entry stored with NULL when ID_Entrada and
                // the other keys match. The CASE can use the raw column outside an aggregate only
                // because that column is in the branch's own GROUP BY.
                sql = "SELECT * FROM (" +
                     "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
                         "	                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} and dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen = {1} " +
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} and dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen = {1} " +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} and dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen = {1} " +
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} and dbo.ERP_MOVIMIENTO.movimiento_codAlmacen = {1} " +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} and ERP_MOVIMIENTO_1.movimiento_codAlmacen = {1} " +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA " + posfiltro + " ORDER BY FechaCad ASC ";


            }
            else
            {


                // All-warehouse form of the expiry-ordered listing. UNION ALL pairs columns by
                // position, not by their AS names. A column added to or moved in one branch must
                // therefore be added or moved at the same position in all five branches, or values
                // end up under the wrong name or the union fails. In SQL Server a NULL FechaCad
                // sorts before every date under ASC.
                sql = "SELECT * FROM (" +
                     "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
                         "	                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} " +
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} " +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} " +
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} " +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} " +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA " + posfiltro + " ORDER BY FechaCad ASC ";

            }
            // Same argument list as CustomStockLotesVista: {0} is the article, {1} the warehouse
            // and {2} filtro. Any placeholder that the chosen text lacks is still passed and
            // ignored.
            return this.Load(esQueryType.Text, sql, articulo ?? "", almace, filtro);


        }

        /// <summary>
        /// The third listing variant, with the same parameters and filtering as
        /// CustomStockLotesVista and CustomStockLotesVistaCaducidad, sorted by NumLote ascending so
        /// that groups of one lot number sit together. The same non-null requirement on almace and
        /// filtro applies, and no expiry cutoff is used.
        /// </summary>
        public bool CustomStockLotesVistaNumLote(string articulo , string almace, string cantidad, string filtro)
        {
            string sql;
            // The final WHERE for the outer query, chosen from cantidad and filtro. If it stays
            // empty, every netted group is returned.
            string posfiltro = "";

            // Only the exact text "F" turns on the CANTIDAD <> 0 condition.
            if (cantidad == "F")
            {
                // filtro must not be null; its trimmed form alone decides whether the NumLote
                // condition is added.
                if (filtro.Trim() != "")
                {

                    // Requires both a non-zero balance and a NumLote that contains filtro.
                    posfiltro = " WHERE (CANTIDAD <> 0 ) and  ( NumLote LIKE '%' + {2} + '%' ) ";

                }
                else
                {
                    // Non-zero balance only.
                    posfiltro = " WHERE (CANTIDAD <> 0 ) ";

                }
            }
            else
            {
                // Zero balances are kept; only the optional NumLote substring filter can apply.
                if (filtro.Trim() != "")
                {

                    // NumLote substring filter alone.
                    posfiltro = " WHERE  ( NumLote LIKE '%' + {2} + '%' ) ";

                }

            }

            // A blank almace selects the statement without warehouse conditions; a non-blank one
            // limits every branch to {1}.
            if (almace.Trim() != "")
            {

                // Warehouse-filtered form sorted by NumLote. The sort uses the column's own type;
                // if NumLote is text, strings compare character by character, so "L10" sorts
                // before "L9". Groups with the same NumLote but different expiry dates, locations
                // or entries stay separate rows next to each other, and ORDER BY does not
                // determine their order among themselves.
                sql = "SELECT * FROM (" +
                     "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
                         "	                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} and dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen={1} " +
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} and dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen={1} " +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} and dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen={1} " +
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} and dbo.ERP_MOVIMIENTO.movimiento_codAlmacen={1} " +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} and ERP_MOVIMIENTO_1.movimiento_codAlmacen = {1} " +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA " + posfiltro + " ORDER BY NumLote ASC ";
                 

            }
            else
            {


                // All-warehouse form sorted by NumLote. The outer SELECT renames ID_Entrada to
                // IDEntrada, so result rows have IDEntrada while the inner column and the GROUP BY
                // keep ID_Entrada. Cajas is MIN over the netted rows, not a SUM, so box counts are
                // not added across entries and exits. Example: an entry with 10 and an exit with 3
                // give Cajas 3. For every group, Cantidad equals Entrada minus Salida, because
                // each branch puts its quantity in exactly one of Entrada or Salida.
                sql = "SELECT * FROM (" +
                     "  SELECT     MIN(Articulo) AS Articulo, SUM(Cantidad) AS Cantidad, NumLote, FechaCad, Almacen, Ubicacion, MIN(Cajas) AS Cajas, MIN(ID_Entrada) AS IDEntrada, SUM(Entrada) AS Entrada, SUM(Salida) " +
                         "                      AS Salida, MIN(FEntrada) AS FEntrada" +
                         "  FROM         (SELECT     MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_ALB_PROV_LINEAS INNER JOIN" +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES ON dbo.ERP_ALB_PROV_LINEAS.APLinea_Id = dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_IdLinea " +
                         "	                       WHERE dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo = {0} " +
                         "                        GROUP BY dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLoteId, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodArticulo, dbo.ERP_ALB_PROV_LINEAS.APLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_FechaCaducidad, " +
                         "                                              dbo.ERP_ALB_PROV_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo) AS Articulo, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Cajas) AS Cajas, MIN(dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada " +
                         "                          FROM         dbo.ERP_ALBARAN_CLIENTE_LINEAS INNER JOIN " +
                         "                                                dbo.ERP_ALB_CLI_LINEA_LOTES ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdLinea   " +
                         "	                       WHERE dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo = {0} " +
                         "	                       	                       GROUP BY dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_IdEntrada, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodArticulo, dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_CodAlmacen, " +
                         "                                              dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_NumLote, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_FechaCaducidad, dbo.ERP_ALB_CLI_LINEA_LOTES.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_PRODUCTO.producto_codigo) AS Articulo, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote) AS NumLote, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad) AS FechaCad, SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cantidad) AS Salida, GETDATE() AS FEntrada, MIN(dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen) " +
                         "                                              AS Almacen, CASE WHEN (NOT desglose_lote_ubicacion IS NULL) AND (desglose_lote_ubicacion <> '') THEN MIN(desglose_lote_ubicacion) WHEN (desglose_lote_ubicacion IS NULL) OR " +
                         "                                              (desglose_lote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_cajas) AS Cajas, " +
                         "                                              MIN(dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada) AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTOS_COMPONENTES INNER JOIN" +
                         "                                               dbo.ERP_DESGLOSE_LOTES ON dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_idLinea = dbo.ERP_DESGLOSE_LOTES.desglose_lote_padre INNER JOIN " +
                         "                                              dbo.ERP_PRODUCTO ON dbo.ERP_PRODUCTO.producto_id = dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_id_hijo" +
                         "                         WHERE dbo.ERP_PRODUCTO.producto_codigo = {0} " +
                         "	                       GROUP BY dbo.ERP_DESGLOSE_LOTES.desglose_lote_id_entrada, dbo.ERP_PRODUCTO.producto_codigo, dbo.ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_almacen, " +
                         "                                              dbo.ERP_DESGLOSE_LOTES.desglose_loteNumlote, dbo.ERP_DESGLOSE_LOTES.desglose_lote_FechaCaducidad, dbo.ERP_DESGLOSE_LOTES.desglose_lote_ubicacion" +
                         "                        UNION ALL" +
                         "                         SELECT     MIN(dbo.ERP_MOVIMIENTO.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Cantidad, " +
                         "                                              SUM(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cantidad) AS Entrada, 0 AS Salida, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FEntrada) AS FEntrada, " +
                         "                                              MIN(dbo.ERP_MOVIMIENTO.movimiento_codAlmacen) AS Almacen, CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) " +
                         "                                              WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                              (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId) " +
                         "                                              AS ID_Entrada" +
                         "                        FROM         dbo.ERP_MOVIMIENTO INNER JOIN" +
                         "                                               dbo.ERP_ALB_PROV_LINEA_LOTES AS ERP_ALB_PROV_LINEA_LOTES_1 ON dbo.ERP_MOVIMIENTO.movimiento_id = ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_IdMovimiento" +
                         "                         WHERE dbo.ERP_MOVIMIENTO.movimiento_codigoProducto = {0} " +
                         "                        GROUP BY ERP_ALB_PROV_LINEA_LOTES_1.LineaLoteId, dbo.ERP_MOVIMIENTO.movimiento_codigoProducto, dbo.ERP_MOVIMIENTO.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_PROV_LINEA_LOTES_1.LineaLote_Ubicacion" +
                         "                         UNION ALL" +
                         "                         SELECT     MIN(ERP_MOVIMIENTO_1.movimiento_codigoProducto) AS Articulo, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote) AS NumLote, " +
                         "                                              MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad) AS FechaCad, SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) * - 1 AS Cantidad, 0 AS Entrada, " +
                         "                                              SUM(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cantidad) AS Salida, GETDATE() AS FEntrada, MIN(ERP_MOVIMIENTO_1.movimiento_codAlmacen) AS Almacen, " +
                         "                                              CASE WHEN (NOT LineaLote_Ubicacion IS NULL) AND (linealote_ubicacion <> '') THEN MIN(LineaLote_Ubicacion) WHEN (LineaLote_Ubicacion IS NULL) OR " +
                         "                                               (linealote_ubicacion = '') THEN NULL END AS Ubicacion, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Cajas) AS Cajas, MIN(ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada) " +
                         "                                              AS ID_Entrada" +
                         "                         FROM         dbo.ERP_MOVIMIENTO AS ERP_MOVIMIENTO_1 INNER JOIN" +
                         "                                               dbo.ERP_ALB_CLI_LINEA_LOTES AS ERP_ALB_CLI_LINEA_LOTES_1 ON ERP_MOVIMIENTO_1.movimiento_id = ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdMovimiento " +
                         "	                      WHERE ERP_MOVIMIENTO_1.movimiento_codigoProducto = {0} " +
                         "	                       GROUP BY ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_IdEntrada, ERP_MOVIMIENTO_1.movimiento_codigoProducto, ERP_MOVIMIENTO_1.movimiento_codAlmacen, " +
                         "                                              ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_NumLote, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_FechaCaducidad, ERP_ALB_CLI_LINEA_LOTES_1.LineaLote_Ubicacion) AS Cons" +
                         "  GROUP BY NumLote, Articulo, Almacen, ID_Entrada, FechaCad, Ubicacion" +
                         "  ) AS VISTA " + posfiltro + " ORDER BY NumLote ASC ";

            }
            // Passes articulo (null becomes an empty string), almace and filtro by position, as
            // {0}, {1} and {2}.
            return this.Load(esQueryType.Text, sql, articulo ?? "", almace, filtro);


        }


        #region

        /// <summary>
        /// Parameterless constructor, which the XmlSerializer needs for a class marked with
        /// XmlType.
        /// </summary>
        public ErpVistaStockLotesCollection() { }

        /// <summary>
        /// Implicit conversion that lets a collection be assigned wherever a
        /// List&lt;ErpVistaStockLotes&gt; is expected. The list is a new object, so adding or
        /// removing items in it does not change the collection. It holds the same entity objects,
        /// however, so changes to an item are visible through both. A null collection throws
        /// NullReferenceException in the foreach.
        /// </summary>
        public static implicit operator List<ErpVistaStockLotes>(ErpVistaStockLotesCollection coll)
		{
			// A collection with no items converts to an empty list, never to null.
			List<ErpVistaStockLotes> list = new List<ErpVistaStockLotes>();
			
			foreach (ErpVistaStockLotes emp in coll)
			{
				// Items are added in the order the collection enumerates them.
				list.Add(emp);
			}
			
			return list;
		}
		
		/// <summary>
		/// Provides the column metadata that EntitySpaces uses for this collection, taken from
		/// ErpVistaStockLotesMetadata.Meta().
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpVistaStockLotesMetadata.Meta(); }
		}

        /// <summary>
        /// Override through which the base class gets the query. It shares the lazy creation used
        /// by the Query property, so both return the same object until QueryReset or Load(query)
        /// replaces it.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaStockLotesQuery();
                // The field is assigned in only three places (this branch, the Query getter and
                // Load(query)), and each calls InitQuery right after, so every query held in the
                // field has been through InitQuery.
                this.InitQuery(query);

            }
            return this.query;

        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            // Wraps a DataRow from a load in an ErpVistaStockLotes entity; the base class uses it
            // when it turns loaded rows into items of the collection.
            return new ErpVistaStockLotes(row);
        }

        protected override esEntity CreateEntity()
        {
            // Factory for a blank ErpVistaStockLotes with no DataRow behind it, for use by the
            // base class.
            return new ErpVistaStockLotes();
        }
		
		public override bool LoadAll()
		{
			// Loads all rows through EntitySpaces, with esSqlAccessType.DynamicSQL passed
			// explicitly as the access type.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		

		#endregion
		
        /// <summary>
        /// Hidden from designer property grids by Browsable(false). Creates and initializes the
        /// shared query on first access, and later accesses return the same object. Conditions
        /// added through it therefore build up on that one query until QueryReset drops it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
		public ErpVistaStockLotesQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpVistaStockLotesQuery();
                    this.InitQuery(query);
                }
                
                return this.query;
			}
		}
		
		public void QueryReset()
		{
            // Drops the cached query so that the next Query or GetDynamicQuery call builds a new
            // one. Rows already loaded into the collection are not changed.
            this.query = null;
		}
		
        /// <summary>
        /// Replaces the cached query with the caller's query, initializes it, and then loads
        /// through the Query property. Because the field is no longer null, Query returns that same
        /// object. The parameter has the same name as the field, so this.query is needed to refer
        /// to the field.
        /// </summary>
        public bool Load(ErpVistaStockLotesQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaStockLotes AddNew()
        {
            // Adds a new blank entity through the base class and returns it typed. The as cast
            // gives null instead of throwing if the base returns an entity of another type.
            ErpVistaStockLotes entity = base.AddNewEntity() as ErpVistaStockLotes;
            
            return entity;
        }

        #region IEnumerable<ErpVistaStockLotes> Members

        /// <summary>
        /// Typed enumeration required by IEnumerable&lt;ErpVistaStockLotes&gt;. It walks the
        /// collection's non-generic enumerator, so the order is the same, and converts each item
        /// with as: an item that is not an ErpVistaStockLotes is returned as null instead of
        /// throwing. As an iterator it runs lazily, so the inner enumerator is created only on the
        /// first MoveNext of the returned enumerator.
        /// </summary>
        IEnumerator<ErpVistaStockLotes> IEnumerable<ErpVistaStockLotes>.GetEnumerator()
        {
            // The cast to the non-generic IEnumerable selects the inherited GetEnumerator, which
            // this class does not declare itself, so this method does not call itself.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            // Each MoveNext on the returned enumerator advances this inner enumerator by exactly
            // one item and returns it, converted with as.
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext()) yield return iterator.Current as ErpVistaStockLotes;
        }

        #endregion
    }
}
