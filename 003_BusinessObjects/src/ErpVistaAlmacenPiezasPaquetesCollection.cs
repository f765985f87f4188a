/*
 * Loads stock figures into this EntitySpaces collection, broken down by article, warehouse, piece
 * length (medida) and package, by running hand-written SQL through Load with esQueryType.Text.
 * Each custom loader unions purchases, work-order entries, reservations and exits, and sub-order
 * consumption into signed movement rows. It sums them per article, warehouse, medida and package,
 * derives Disponible as Piezas minus Reservado, and joins package data for lot, dates and estado.
 * The loaders differ in which article, warehouse, medida, package and excluded sub-orders they
 * filter on. The remaining members wire the collection to its metadata, to a lazily built query
 * object held in one shared field, and to typed enumeration.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Collection of ErpVistaAlmacenPiezasPaquetes entities, serialisable and mapped to an XML type
	/// of the same name. Every Custom loader builds one SQL text, passes the article, warehouse or
	/// code filters as esParameters, and writes the numeric inputs (medida, suborden, paquete)
	/// straight into the text.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaAlmacenPiezasPaquetesCollection")]
	public class ErpVistaAlmacenPiezasPaquetesCollection : esErpVistaAlmacenPiezasPaquetesCollection, IEnumerable<ErpVistaAlmacenPiezasPaquetes>
	{
		/// <summary>
		/// CustomCargarAlmacen: carga la consulta de almacen de la vista ErpVistaAlmacenPiezasPaquetes
		/// </summary>
		public bool CustomCargarAlmacen(string alm, string art, int medida, int suborden) {

			// The innermost union turns each source into signed rows. Purchases
			// (ERP_PIEZAS_COMPRAS) and ERP_VISTA_OT_ENTRADA add Piezas, while tipo = 1 sub-order
			// consumption and ERP_VISTA_OT_SALIDA subtract them. tipo_sobrante = 2 leftovers add
			// pieces at their sobrante_pieza length with no package, and ERP_VISTA_OT_RESERVADO
			// plus tipo = 0 consumption add Reservado. Rows are summed per article, warehouse,
			// medida and package, and Disponible = Piezas - Reservado. Example: buy 10 pieces of
			// 3000 in package 5, consume 4, reserve 2 gives Piezas 6, Reservado 2, Disponible 4.
			// Every branch skips the given suborden, so its own movements are left out of the
			// totals.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' ELSE lote_paquete END AS Lote, CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado, p.fecha_paquete, p.descripcion_paquete, p.fecha_apertura  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado                                                                                                FROM          dbo.ERP_PIEZAS_COMPRAS  where  codigo_art = @art and  codigo_alm = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> "+ suborden.ToString()+ " ) and c.cod_articulo = @art and  c.cod_almacen = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,  (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> "+ suborden.ToString()+ " and tipo_sobrante = 2 ) and c.cod_articulo = @art and  c.cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> "+ suborden.ToString()+ " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> "+ suborden.ToString()+ " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> "+ suborden.ToString()+ " and cod_articulo = @art and  cod_almacen = @alm                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  and c.sub_orden_fk <> "+ suborden.ToString()+ " and c.cod_articulo = @art and  c.cod_almacen = @alm )) AS vista "+ @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN  (SELECT id_paquete, fecha_paquete, descripcion_paquete, lote_paquete, ISNULL  ((SELECT     CASE WHEN SUM(med) = 0 THEN 2 ELSE dbo.ERP_PAQUETE.estado END AS estado     FROM(SELECT     paquete_fk, cantidad * medida AS med                            FROM          dbo.ERP_PIEZAS_COMPRAS AS c                            WHERE(paquete_fk = dbo.ERP_PAQUETE.id_paquete)                            UNION ALL                            SELECT     pq.paquete_fk, -(1 * pq.medida_pieza * pq.cantidad) AS med                            FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS pq INNER JOIN                                                  dbo.ERP_SUB_ORDEN_TRABAJO AS o ON pq.sub_orden_fk = o.id_suborden                            WHERE(o.tipo = 1 and pq.sub_orden_fk <> "+ suborden.ToString()+ @") AND(pq.paquete_fk = dbo.ERP_PAQUETE.id_paquete)) AS vista_p     GROUP BY paquete_fk), estado) AS estado, fecha_apertura   FROM dbo.ERP_PAQUETE)  AS p ON vista4.paquete = p.id_paquete  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and isnull(estado,1) <> 2  and medida <> 0 and medida = "+medida.ToString();

			// The package join above recomputes estado as purchased length (cantidad * medida)
			// minus tipo = 1 consumed length, again ignoring the given suborden. A net of 0 gives
			// estado 2; otherwise the stored ERP_PAQUETE.estado is used, and ISNULL also keeps the
			// stored value when the package has no movements. Example: 10 × 3000 bought and 10 ×
			// 3000 consumed sums to 0, so estado is 2 and isnull(estado,1) <> 2 drops the row.
			// Rows with no package have a null estado, treated as 1, and stay.
			esParameters parms = new esParameters();
			// Article and warehouse codes go in as parameters; a null argument becomes an empty
			// string, so it matches only rows whose code is empty.
			parms.Add("art", art ?? "");
			parms.Add("alm", alm ?? "");
			// Outer filter: at least one of Piezas, Reservado and Disponible must be non-zero,
			// estado must not be 2, and medida must be non-zero and equal to the argument, so
			// medida 0 returns no rows. Pieces without a package come back with Idpaquete -1, Lote
			// 'Retales' and Estado 1. The boolean from Load is returned unchanged.
			return this.Load(esQueryType.Text, sql, parms);
		}
		/// <summary>
		/// CustomCargarAlmacenTactil: carga el almacen de piezas
		/// </summary>
		public bool CustomCargarAlmacenTactil(string alm, string art, int medida, int suborden, string condicion) {

			// The SQL is the same as in CustomCargarAlmacen, including the exclusion of the given
			// suborden and the recomputed estado; the extra package filter is appended after the
			// text is built.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' ELSE lote_paquete END AS Lote, CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado, p.fecha_paquete, p.descripcion_paquete, p.fecha_apertura  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado                                                                                                FROM          dbo.ERP_PIEZAS_COMPRAS  where  codigo_art = @art and  codigo_alm = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> " + suborden.ToString() + " ) and c.cod_articulo = @art and  c.cod_almacen = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,  (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> " + suborden.ToString() + " and tipo_sobrante = 2 ) and c.cod_articulo = @art and  c.cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> " + suborden.ToString() + " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> " + suborden.ToString() + " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> " + suborden.ToString() + " and cod_articulo = @art and  cod_almacen = @alm                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  and c.sub_orden_fk <> " + suborden.ToString() + " and c.cod_articulo = @art and  c.cod_almacen = @alm )) AS vista " + @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN  (SELECT id_paquete, fecha_paquete, descripcion_paquete, lote_paquete, ISNULL  ((SELECT     CASE WHEN SUM(med) = 0 THEN 2 ELSE dbo.ERP_PAQUETE.estado END AS estado     FROM(SELECT     paquete_fk, cantidad * medida AS med                            FROM          dbo.ERP_PIEZAS_COMPRAS AS c                            WHERE(paquete_fk = dbo.ERP_PAQUETE.id_paquete)                            UNION ALL                            SELECT     pq.paquete_fk, -(1 * pq.medida_pieza * pq.cantidad) AS med                            FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS pq INNER JOIN                                                  dbo.ERP_SUB_ORDEN_TRABAJO AS o ON pq.sub_orden_fk = o.id_suborden                            WHERE(o.tipo = 1 and pq.sub_orden_fk <> " + suborden.ToString() + @") AND(pq.paquete_fk = dbo.ERP_PAQUETE.id_paquete)) AS vista_p     GROUP BY paquete_fk), estado) AS estado, fecha_apertura   FROM dbo.ERP_PAQUETE)  AS p ON vista4.paquete = p.id_paquete  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and isnull(estado,1) <> 2  and medida <> 0 and medida = " + medida.ToString();

			// Parameters are built before the condicion test so that the optional third parameter
			// can be added to the same esParameters.
			esParameters parms = new esParameters();
			parms.Add("art", art ?? "");
			parms.Add("alm", alm ?? "");

			// An empty condicion leaves the query as it is. Any other value adds the filter, and
			// that includes null, because null is not equal to "". With null, the parameter is
			// then sent as an empty string.
			if (condicion != "") {
				// Appended after the trailing medida test, so it extends the outer WHERE with AND.
				// The row's joined package must have that id or that lot code. Pieces without a
				// package have no joined p row, so their p columns are null and they never match
				// this filter.
				sql+=" and (  p.id_paquete =  @condicion or p.lote_paquete = @condicion ) ";
				// One parameter serves both comparisons, against p.id_paquete and against
				// p.lote_paquete.
				parms.Add("condicion", condicion ?? "");
			}

			// The returned value comes straight from Load and covers the query with or without the
			// package filter.
			return this.Load(esQueryType.Text, sql, parms);

		}
		/// <summary>
		/// CustomCargarAlmacenImportaPaquetes: consulta del almacen de piezas
		/// </summary>
		public bool CustomCargarAlmacenImportaPaquetes(string art, int medida) {
			// colmedida is the only optional filter here, and it is appended as the very last text
			// of the query.
			string colmedida = "";
			// medida 0 means any length, so no test is added. Another value such as 2500 appends "
			// and medida = 2500".
			if(medida!=0) colmedida=" and medida = " + medida.ToString();


			// This query has no warehouse filter, no sub-order exclusion and no leftover branch.
			// The movements of every article are summed before the outer codigo_art test, and
			// package data comes from ERP_VISTA_PAQUETES. Rows are kept only when Piezas is
			// non-zero, Reservado is null or 0, and the package estado is exactly 0. Rows without
			// a package find no ERP_VISTA_PAQUETES match, so their estado is null and they drop
			// out.
			string sql = @"SELECT     vista4.codigo_art, vista4.codigo_alm , vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' ELSE lote_paquete END AS Lote, CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado, p.fecha_paquete, p.descripcion_paquete, p.fecha_apertura  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado                                                                                                FROM          dbo.ERP_PIEZAS_COMPRAS                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 " + " ) UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA " + @"                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  " + " )) AS vista " + @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN                       dbo.ERP_VISTA_PAQUETES AS p ON vista4.paquete = p.id_paquete  WHERE     (vista4.Piezas <> 0) and (vista4.Reservado is null or vista4.Reservado = 0) and estado = 0 and codigo_art = @art" + colmedida;

			// Only @art is a parameter; the medida test was already written into the text through
			// colmedida.
			esParameters parms = new esParameters();
			parms.Add("art", art ?? "");
			// Load receives the text together with the single article parameter.
			return this.Load(esQueryType.Text, sql, parms);
		}
		/// <summary>
		/// CustomCargarAlmacenSinRetal: carga la consulta de almacen de la vista ErpVistaAlmacenPiezasPaquetes
		/// </summary>
		public bool CustomCargarAlmacenSinRetal(string alm, string art, int medida, int suborden) {

			// Movement union and estado recomputation match CustomCargarAlmacen, but the outer
			// filter keeps only rows that have a package (vista4.paquete is not null) with a
			// computed estado of exactly 1. Leftovers and packages in any other state are left
			// out. Rows come back by fecha_apertura ascending, oldest opening first, and SQL
			// Server sorts null dates before all others in ascending order.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' ELSE lote_paquete END AS Lote, CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado, p.fecha_paquete, p.descripcion_paquete, p.fecha_apertura  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado                                                                                       FROM          dbo.ERP_PIEZAS_COMPRAS  where  codigo_art = @art and  codigo_alm = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> " + suborden.ToString() + " ) and c.cod_articulo = @art and  c.cod_almacen = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,  (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> " + suborden.ToString() + " and tipo_sobrante = 2 ) and c.cod_articulo = @art and  c.cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> " + suborden.ToString() + " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> " + suborden.ToString() + " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> " + suborden.ToString() + " and cod_articulo = @art and  cod_almacen = @alm                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  and c.sub_orden_fk <> " + suborden.ToString() + " and c.cod_articulo = @art and  c.cod_almacen = @alm )) AS vista " + @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN  (SELECT id_paquete, fecha_paquete, descripcion_paquete, lote_paquete, ISNULL  ((SELECT     CASE WHEN SUM(med) = 0 THEN 2 ELSE dbo.ERP_PAQUETE.estado END AS estado     FROM(SELECT     paquete_fk, cantidad * medida AS med                            FROM          dbo.ERP_PIEZAS_COMPRAS AS c                            WHERE(paquete_fk = dbo.ERP_PAQUETE.id_paquete)                            UNION ALL                            SELECT     pq.paquete_fk, -(1 * pq.medida_pieza * pq.cantidad) AS med                            FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS pq INNER JOIN                                                  dbo.ERP_SUB_ORDEN_TRABAJO AS o ON pq.sub_orden_fk = o.id_suborden                            WHERE(o.tipo = 1 and pq.sub_orden_fk <> " + suborden.ToString() + @") AND(pq.paquete_fk = dbo.ERP_PAQUETE.id_paquete)) AS vista_p     GROUP BY paquete_fk), estado) AS estado, fecha_apertura   FROM dbo.ERP_PAQUETE)  AS p ON vista4.paquete = p.id_paquete  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and vista4.paquete is not null and   estado = 1  and medida <> 0 and medida = " + medida.ToString()+ " order by fecha_apertura asc ";

			// Same inputs as CustomCargarAlmacen: article and warehouse are parameters, with null
			// becoming an empty string, while medida and suborden are already part of the text.
			esParameters parms = new esParameters();
			parms.Add("art", art ?? "");
			parms.Add("alm", alm ?? "");
			// The order by clause is the last text of the query, so nothing is appended after it.
			return this.Load(esQueryType.Text, sql, parms);

		}
		/// <summary>
		/// Shows what one package holds across every article and warehouse. There is no article or
		/// warehouse filter and no leftover branch, and the movements of the given suborden are
		/// left out as in the other loaders.
		/// </summary>
		public bool CustomCargarAlmacenPiezasPaquete(int paquete, int suborden) {
			// Columns differ from the stock loaders: there is no Idpaquete, Lote or Estado.
			// Desalmcen is built as '(' + almacen_codigo + ') ' + almacen_nombre, so code A1 named
			// Central gives '(A1) Central', and Descripcion comes from erp_producto. Both joins
			// are LEFT joins, so a missing product or warehouse gives null values instead of
			// dropping the row. The final test keeps only the requested package and does not check
			// estado.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, '('+almacen_codigo+') '+almacen_nombre as Desalmcen, producto_descripcion as Descripcion "
			+"  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete "
			+"                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete "
			+"                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado "
			+"                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado "
			+"                                                                                                FROM          dbo.ERP_PIEZAS_COMPRAS "
			+"                                                                                                UNION ALL "
			+"                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas, "
			+"                                                                                                                      0 AS Reservado "
			+"                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
			+"                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
			+"                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> " + suborden.ToString() + " ) UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> " + suborden.ToString() + " UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> " + suborden.ToString() + "  UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> " + suborden.ToString() + @"                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  and c.sub_orden_fk <> " + suborden.ToString() + ")) AS vista "
			+ @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN  (SELECT id_paquete, fecha_paquete, descripcion_paquete, lote_paquete, ISNULL  ((SELECT     CASE WHEN SUM(med) = 0 THEN 2 ELSE dbo.ERP_PAQUETE.estado END AS estado     FROM(SELECT     paquete_fk, cantidad * medida AS med                            FROM          dbo.ERP_PIEZAS_COMPRAS AS c                            WHERE(paquete_fk = dbo.ERP_PAQUETE.id_paquete)                            UNION ALL                            SELECT     pq.paquete_fk, -(1 * pq.medida_pieza * pq.cantidad) AS med                            FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS pq INNER JOIN                                                  dbo.ERP_SUB_ORDEN_TRABAJO AS o ON pq.sub_orden_fk = o.id_suborden                            WHERE(o.tipo = 1 and pq.sub_orden_fk <> " + suborden.ToString() + @") AND(pq.paquete_fk = dbo.ERP_PAQUETE.id_paquete)) AS vista_p     GROUP BY paquete_fk), estado) AS estado, fecha_apertura   FROM dbo.ERP_PAQUETE)  AS p ON vista4.paquete = p.id_paquete left join erp_producto on producto_codigo = vista4.codigo_art left join erp_almacen on almacen_codigo =  vista4.codigo_alm  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and paquete = " + paquete.ToString();
			
			
			// Both inputs are integers written into the text, so the Load overload without
			// esParameters is enough.
			return this.Load(esQueryType.Text, sql);
		}
		
		public bool CustomCargarAlmacenPiezasPaqueteAlmacen(int paquete, int suborden, string alm) {
			// codigo_alm = @alm sits in the outer WHERE, after grouping. The inner union still
			// reads and groups the movements of every warehouse, and the rows of other warehouses
			// are discarded only at the end.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, '('+almacen_codigo+') '+almacen_nombre as Desalmcen, producto_descripcion as Descripcion "
			+"  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete "
			+"                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete "
			+"                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado "
			+"                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado "
			+"                                                                                                FROM          dbo.ERP_PIEZAS_COMPRAS "
			+"                                                                                                UNION ALL "
			+"                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas, "
			+"                                                                                                                      0 AS Reservado "
			+"                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
			+"                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
			+"                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> " + suborden.ToString() + " ) UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> " + suborden.ToString() + " UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> " + suborden.ToString() + "  UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> " + suborden.ToString() + @"                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  and c.sub_orden_fk <> " + suborden.ToString() + "))" + @" AS vista "
			+ @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN  (SELECT id_paquete, fecha_paquete, descripcion_paquete, lote_paquete, ISNULL  ((SELECT     CASE WHEN SUM(med) = 0 THEN 2 ELSE dbo.ERP_PAQUETE.estado END AS estado     FROM(SELECT     paquete_fk, cantidad * medida AS med                            FROM          dbo.ERP_PIEZAS_COMPRAS AS c                            WHERE(paquete_fk = dbo.ERP_PAQUETE.id_paquete)                            UNION ALL                            SELECT     pq.paquete_fk, -(1 * pq.medida_pieza * pq.cantidad) AS med                            FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS pq INNER JOIN                                                  dbo.ERP_SUB_ORDEN_TRABAJO AS o ON pq.sub_orden_fk = o.id_suborden                            WHERE(o.tipo = 1 and pq.sub_orden_fk <> " + suborden.ToString() + @") AND(pq.paquete_fk = dbo.ERP_PAQUETE.id_paquete)) AS vista_p     GROUP BY paquete_fk), estado) AS estado, fecha_apertura   FROM dbo.ERP_PAQUETE)  AS p ON vista4.paquete = p.id_paquete left join erp_producto on producto_codigo = vista4.codigo_art left join erp_almacen on almacen_codigo =  vista4.codigo_alm  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and codigo_alm =@alm  and  paquete = " + paquete.ToString();
			
			
			// alm is the only parameter; null becomes an empty string, which matches only an empty
			// warehouse code.
			esParameters parms = new esParameters();
			parms.Add("alm", alm ?? "");
			// The paquete and suborden values are already in the text, so only the warehouse goes
			// through esParameters.
			return this.Load(esQueryType.Text, sql, parms);
		}


		/// <summary>
		/// CustomCargarAlmacenPiezasPaquete: carga la consulta de almacen de piezas y paquetes de un articulo
		/// </summary>
		public bool CustomCargarAlmacenPiezasPaquete(string codart) {
			// Covers every warehouse for one article and does not exclude any sub-order. Lote is
			// 'Retales' when there is no package. It is the package id as text when lote_paquete
			// is null or empty, and otherwise the id and the lot joined by ' - ', so package 17
			// with lot L3 gives '17 - L3'. Dates come back as Fpaquete and Fapertura. Estado comes
			// from ERP_VISTA_PAQUETES, not from the recomputed subquery, and it is not filtered,
			// so packages in any state appear.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, '('+almacen_codigo+') '+almacen_nombre as Desalmcen, producto_descripcion as Descripcion," + 
				@"ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' when lote_paquete is null or lote_paquete = '' then cast(vista4.paquete as nvarchar(50)) else cast(vista4.paquete as nvarchar(50))+' - '+lote_paquete END AS Lote,"+
			   @"fecha_paquete as Fpaquete,fecha_apertura as Fapertura,CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete   
					FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete 
							FROM  (SELECT   codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado 
									FROM  (SELECT codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado 
											FROM dbo.ERP_PIEZAS_COMPRAS
											UNION ALL   
											SELECT  c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,  0 AS Reservado   
												FROM dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk  
												WHERE  (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1  )  
											UNION ALL     
											SELECT   c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,(1 * c.cantidad) AS Piezas,  0 AS Reservado               
												FROM  dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN  dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
				+@" WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1  and tipo_sobrante = 2 ) UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA  UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO   UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA "+
				   @"                                                                                                 UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  )) AS vista "
				   +@"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN                       dbo.ERP_VISTA_PAQUETES AS p ON vista4.paquete = p.id_paquete left join erp_producto on producto_codigo = vista4.codigo_art left join erp_almacen on almacen_codigo =  vista4.codigo_alm  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and vista4.codigo_art = @codart";


			// @codart is tested only in the outer WHERE, so the movements of all articles are
			// grouped before the other articles are dropped.
			esParameters parms = new esParameters();
			parms.Add("codart", codart ?? "");
			// A null codart is sent as an empty string, which matches only rows with an empty
			// article code.
			return this.Load(esQueryType.Text, sql, parms);
		}


		/// <summary>
		/// CustomCargarAlmacenPiezasPaquete: carga la consulta de almacen de piezas y paquetes de un articulo en un almacen
		/// </summary>
		public bool CustomCargarAlmacenPiezasPaquete(string codart, string alm) {
			// Same columns and Lote formatting as the single-article overload, but @codart and
			// @alm are applied inside each union branch. Only that article's movements in that
			// warehouse are read and grouped. The outer WHERE then only removes rows where Piezas,
			// Reservado and Disponible are all zero.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado, vista4.Disponible, '('+almacen_codigo+') '+almacen_nombre as Desalmcen, producto_descripcion as Descripcion," +
				@"ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' when lote_paquete is null or lote_paquete = '' then cast(vista4.paquete as nvarchar(50)) else cast(vista4.paquete as nvarchar(50))+' - '+lote_paquete END AS Lote," +
			   @"fecha_paquete as Fpaquete,fecha_apertura as Fapertura,CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete   
					FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete 
							FROM  (SELECT   codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado 
									FROM  (SELECT codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado 
											 FROM dbo.ERP_PIEZAS_COMPRAS  where  codigo_art = @codart and  codigo_alm = @alm
											UNION ALL   
											SELECT  c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,  0 AS Reservado   
												FROM dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk  
												WHERE  (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1  ) and c.cod_articulo = @codart and  c.cod_almacen = @alm
											UNION ALL     
											SELECT   c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,(1 * c.cantidad) AS Piezas,  0 AS Reservado               
												FROM  dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN  dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
				+@" WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and tipo_sobrante = 2 ) and c.cod_articulo = @codart and  c.cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where  cod_articulo = @codart and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where cod_articulo = @codart and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where  cod_articulo = @codart and  cod_almacen = @alm  "+
				   @"                                                                                                 UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0   and c.cod_articulo = @codart and  c.cod_almacen = @alm )) AS vista "
				   +@"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN                       dbo.ERP_VISTA_PAQUETES AS p ON vista4.paquete = p.id_paquete left join erp_producto on producto_codigo = vista4.codigo_art left join erp_almacen on almacen_codigo =  vista4.codigo_alm  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) ";


			// Both codes are parameters, and a null value is sent as an empty string.
			esParameters parms = new esParameters();
			parms.Add("codart", codart ?? "");
			parms.Add("alm", alm ?? "");
			// No estado or medida filter applies, so every non-zero package and leftover row of
			// the article in that warehouse is returned.
			return this.Load(esQueryType.Text, sql, parms);
		}

		/// <summary>
		/// CustomCargarAlmacenPaquete: carga gráfica del paquete
		/// </summary>
		public bool CustomCargarAlmacenPaquete(string alm, string art, int medida, int suborden, int paquete) {
			// dispo and colpaquete are pieces of SQL text inserted into the SELECT list and the
			// outer WHERE; they switch the query between one package and the leftovers.
			string dispo = "vista4.Disponible";
			// By default the query tests equality against the requested package id and reports the
			// derived Piezas - Reservado availability.
			string colpaquete = "=" + paquete.ToString();
			// paquete -1 is the value the query itself reports as Idpaquete for pieces without a
			// package, so it selects leftovers. The package test becomes 'is null', and Disponible
			// is reported as plain Piezas, ignoring any Reservado. Any other value, such as 42,
			// yields 'vista4.paquete =42' with the usual Piezas - Reservado.
			if (paquete == -1) { colpaquete = " is null "; dispo = "vista4.Piezas as Disponible"; }

			// Same movement union and estado recomputation as CustomCargarAlmacen, with the
			// package condition placed before the estado and medida tests. The outer WHERE still
			// refers to vista4.Disponible, which is the column derived in the subquery, whatever
			// dispo puts in the SELECT list.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado,"+dispo+", ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' ELSE lote_paquete END AS Lote, CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado, p.fecha_paquete, p.descripcion_paquete, p.fecha_apertura  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado                                                                                               FROM          dbo.ERP_PIEZAS_COMPRAS  where  codigo_art = @art and  codigo_alm = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> "+ suborden.ToString()+ " ) and c.cod_articulo = @art and  c.cod_almacen = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,  (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> "+ suborden.ToString()+ " and tipo_sobrante = 2 ) and c.cod_articulo = @art and  c.cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> "+ suborden.ToString()+ " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> "+ suborden.ToString()+ " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> "+ suborden.ToString()+ " and cod_articulo = @art and  cod_almacen = @alm                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  and c.sub_orden_fk <> "+ suborden.ToString()+ " and c.cod_articulo = @art and  c.cod_almacen = @alm )) AS vista " + @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN  (SELECT id_paquete, fecha_paquete, descripcion_paquete, lote_paquete, ISNULL  ((SELECT     CASE WHEN SUM(med) = 0 THEN 2 ELSE dbo.ERP_PAQUETE.estado END AS estado     FROM(SELECT     paquete_fk, cantidad * medida AS med                            FROM          dbo.ERP_PIEZAS_COMPRAS AS c                            WHERE(paquete_fk = dbo.ERP_PAQUETE.id_paquete)                            UNION ALL                            SELECT     pq.paquete_fk, -(1 * pq.medida_pieza * pq.cantidad) AS med                            FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS pq INNER JOIN                                                  dbo.ERP_SUB_ORDEN_TRABAJO AS o ON pq.sub_orden_fk = o.id_suborden                            WHERE(o.tipo = 1 and pq.sub_orden_fk <> "+ suborden.ToString()+ @") AND(pq.paquete_fk = dbo.ERP_PAQUETE.id_paquete)) AS vista_p     GROUP BY paquete_fk), estado) AS estado, fecha_apertura   FROM dbo.ERP_PAQUETE)  AS p ON vista4.paquete = p.id_paquete  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and vista4.paquete " + colpaquete + " and isnull(estado,1) <> 2  and medida <> 0 and medida = " + medida.ToString();

			// Article and warehouse are parameters; medida, suborden and the package condition are
			// already in the text.
			esParameters parms = new esParameters();
			parms.Add("art", art ?? "");
			parms.Add("alm", alm ?? "");
			// Returns the boolean from Load for the single package or leftover selection.
			return this.Load(esQueryType.Text, sql, parms);

		}
		

		/// <summary>
		/// Variant of CustomCargarAlmacenPaquete that leaves out the movements of several
		/// sub-orders instead of one. subordenes must hold at least one id, because its last
		/// element is read outside the loop. An empty list fails with ArgumentOutOfRangeException,
		/// and a null list fails at Count, before any query is built.
		/// </summary>
		public bool CustomCargarAlmacenPaqueteExcep(string alm, string art, int medida, List<int> subordenes, int paquete) {
			// colsuborden is the fragment placed after every sub-order column that the
			// single-suborden loaders compare with '<>'.
			string colsuborden = " not in ( ";
			// Each element except the last is followed by a comma. [3, 7, 9] gives ' not in ( 3,
			// 7, 9 ) ', while [5] skips the loop and gives ' not in ( 5 ) '.
			for (int i = 0; i < subordenes.Count-1; i++) {
				colsuborden += subordenes[i].ToString() + ", ";
			}
			// Appending the last id together with the closing bracket keeps the fragment free of a
			// trailing comma.
			colsuborden += subordenes[subordenes.Count - 1].ToString() + " ) ";

			// dispo and colpaquete default to a single package: the derived Disponible column and
			// an equality test.
			string dispo = "vista4.Disponible";
			string colpaquete = "=" + paquete.ToString();
			// Same -1 convention as CustomCargarAlmacenPaquete: it selects leftovers, with
			// Disponible taken as Piezas.
			if (paquete == -1) { colpaquete = " is null "; dispo = "vista4.Piezas as Disponible"; }

			// colsuborden replaces each '<> suborden' test, including the one in the package
			// estado subquery. The estado of a package is therefore recomputed without the
			// consumption of any listed sub-order, and the remaining filters match
			// CustomCargarAlmacenPaquete.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado," + dispo + ", ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' ELSE lote_paquete END AS Lote, CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado, p.fecha_paquete, p.descripcion_paquete, p.fecha_apertura  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado                                                                                               FROM          dbo.ERP_PIEZAS_COMPRAS  where  codigo_art = @art and  codigo_alm = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk " + colsuborden + " ) and c.cod_articulo = @art and  c.cod_almacen = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,  (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk " + colsuborden + " and tipo_sobrante = 2 ) and c.cod_articulo = @art and  c.cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where suborden " + colsuborden + " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where suborden " + colsuborden + " and cod_articulo = @art and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where suborden " + colsuborden + " and cod_articulo = @art and  cod_almacen = @alm                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  and c.sub_orden_fk " + colsuborden + " and c.cod_articulo = @art and  c.cod_almacen = @alm )) AS vista " + @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN  (SELECT id_paquete, fecha_paquete, descripcion_paquete, lote_paquete, ISNULL  ((SELECT     CASE WHEN SUM(med) = 0 THEN 2 ELSE dbo.ERP_PAQUETE.estado END AS estado     FROM(SELECT     paquete_fk, cantidad * medida AS med                            FROM          dbo.ERP_PIEZAS_COMPRAS AS c                            WHERE(paquete_fk = dbo.ERP_PAQUETE.id_paquete)                            UNION ALL                            SELECT     pq.paquete_fk, -(1 * pq.medida_pieza * pq.cantidad) AS med                            FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS pq INNER JOIN                                                  dbo.ERP_SUB_ORDEN_TRABAJO AS o ON pq.sub_orden_fk = o.id_suborden                            WHERE(o.tipo = 1 and pq.sub_orden_fk " + colsuborden + @") AND(pq.paquete_fk = dbo.ERP_PAQUETE.id_paquete)) AS vista_p     GROUP BY paquete_fk), estado) AS estado, fecha_apertura   FROM dbo.ERP_PAQUETE)  AS p ON vista4.paquete = p.id_paquete  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and vista4.paquete " + colpaquete + " and isnull(estado,1) <> 2  and medida <> 0 and medida = " + medida.ToString();

			// Only article and warehouse go through esParameters; the id list was already turned
			// into text.
			esParameters parms = new esParameters();
			parms.Add("art", art ?? "");
			parms.Add("alm", alm ?? "");
			// Returns the boolean from Load for the query built with the list exclusion.
			return this.Load(esQueryType.Text, sql, parms);

		}

		/// <summary>
		/// Single-package lookup by article, warehouse and medida that excludes no sub-order at
		/// all. paquete -1 again selects leftovers and reports Piezas as Disponible.
		/// </summary>
		public bool CustomCargarAlmacenPaqueteSinExcep(string alm, string codart, int medida, int paquete) {
			string dispo = "vista4.Disponible";
			string colpaquete = "=" + paquete.ToString();
			// Same switch as in CustomCargarAlmacenPaquete: -1 turns the package test into 'is
			// null' and reports Piezas as Disponible.
			if (paquete == -1) { colpaquete = " is null "; dispo = "vista4.Piezas as Disponible"; }

			// Unlike CustomCargarAlmacenPaquete, estado comes from ERP_VISTA_PAQUETES rather than
			// the recomputed subquery. isnull(estado,1) <> 2 and the medida tests then apply as
			// before, so medida 0 returns nothing. The article parameter is named @codart here,
			// and the esParameters entry below uses the same name.
			string sql = "SELECT     vista4.codigo_art, vista4.codigo_alm, vista4.medida, vista4.Piezas, vista4.Reservado," + dispo + ", ISNULL(vista4.paquete, - 1) AS Idpaquete, CASE WHEN paquete IS NULL                       THEN 'Retales' ELSE lote_paquete END AS Lote, CASE WHEN paquete IS NULL THEN 1 ELSE estado END AS Estado, p.fecha_paquete, p.descripcion_paquete, p.fecha_apertura  FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Disponible, paquete                        FROM          (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Piezas - Reservado AS Disponible, paquete                                                FROM          (SELECT     codigo_art, codigo_alm, medida, paquete, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado                                                                        FROM          (SELECT     codigo_art, codigo_alm, medida, paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado                                                                                                 FROM          dbo.ERP_PIEZAS_COMPRAS  where  codigo_art = @codart and  codigo_alm = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, - (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1  ) and c.cod_articulo = @codart and  c.cod_almacen = @alm                                                                                                UNION ALL                                                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, null AS paquete,  (1 * c.cantidad) AS Piezas,                                                                                                                      0 AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk                                                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and tipo_sobrante = 2 ) and c.cod_articulo = @codart and  c.cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, cantidad AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_ENTRADA where  cod_articulo = @codart and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, 0 AS Piezas, cantidad AS Reservado FROM dbo.ERP_VISTA_OT_RESERVADO where cod_articulo = @codart and  cod_almacen = @alm UNION ALL SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida,paquete_fk AS paquete, -(1 * cantidad) AS Piezas, 0 AS Reservado FROM dbo.ERP_VISTA_OT_SALIDA where  cod_articulo = @codart and  cod_almacen = @alm                                                                                                UNION ALL                                                                                                 SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, c.paquete_fk AS paquete, 0 AS Piezas,                                                                                                                      c.cantidad AS Reservado                                                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN                                                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk                                                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0   and c.cod_articulo = @codart and  c.cod_almacen = @alm )) AS vista " + @"                                                                        GROUP BY codigo_art, codigo_alm, medida, paquete) AS vista2) AS vista3) AS vista4 LEFT OUTER JOIN                       dbo.ERP_VISTA_PAQUETES AS p ON vista4.paquete = p.id_paquete  WHERE     ((vista4.Piezas <> 0) OR                       (vista4.Reservado <> 0) OR                       (vista4.Disponible <> 0)) and vista4.paquete " + colpaquete + " and isnull(estado,1) <> 2  and medida <> 0 and medida = " + medida.ToString();

			// The parameter names must match @codart and @alm in the text; null values are sent as
			// empty strings.
			esParameters parms = new esParameters();
			parms.Add("codart", codart ?? "");
			parms.Add("alm", alm ?? "");
			// Returns the boolean from Load for the query without sub-order exclusion.
			return this.Load(esQueryType.Text, sql, parms);

		}


		#region IEnumerable<ErpVistaAlmacenPiezasPaquetes> Members
		/// <summary>
		/// Converts the collection to a List of Items
		/// </summary>
		/// <returns>List of ErpVistaAlmacenPiezasPaquetes</returns>
		public static implicit operator List<ErpVistaAlmacenPiezasPaquetes>(ErpVistaAlmacenPiezasPaquetesCollection coll)
		{
			// Builds a new list by enumerating the collection. The list holds the same entity
			// objects, so editing an item through the list changes it in the collection. Adding or
			// removing list items leaves the collection unchanged.
			List<ErpVistaAlmacenPiezasPaquetes> list = new List<ErpVistaAlmacenPiezasPaquetes>();
			
			// foreach casts each enumerated item to ErpVistaAlmacenPiezasPaquetes; an empty
			// collection yields an empty list.
			foreach (ErpVistaAlmacenPiezasPaquetes emp in coll)
			{
				list.Add(emp);
			}
			
			// The list is returned in the collection's enumeration order.
			return list;
		}
		#endregion

		#region Housekeeping methods
		/// <summary>
		/// The EntitySpaces base reads column and type mapping for this collection from
		/// ErpVistaAlmacenPiezasPaquetesMetadata.
		/// </summary>
		override protected IMetadata Meta
        {
            get { return ErpVistaAlmacenPiezasPaquetesMetadata.Meta(); }
        }

		/// <summary>
		/// Returns the query stored in the query field and creates it on first use. The Query
		/// property does the same, so both hand out one shared object until QueryReset clears it.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Lazy creation: the first caller builds the query and InitQuery ties it to this
			// collection, and later calls reuse it.
			if (this.query == null)
			{
				this.query = new ErpVistaAlmacenPiezasPaquetesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		/// <summary>
		/// Wraps one DataRow of the loaded table in an entity of this collection's type.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaAlmacenPiezasPaquetes(row);
		}

		/// <summary>
		/// Creates an entity that is not bound to an existing row.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpVistaAlmacenPiezasPaquetes();
		}
		#endregion

		/// <summary>
		/// Loads every row, passing esSqlAccessType.DynamicSQL to the base overload.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#region Query Logic
		/// <summary>
		/// Browsable(false) hides the property from design-time property grids. The getter shares
		/// its lazy creation with GetDynamicQuery, so both work on the same query field.
		/// </summary>
		[Browsable(false)]	
		public ErpVistaAlmacenPiezasPaquetesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaAlmacenPiezasPaquetesQuery();
					this.InitQuery(query);
				}
		
				return this.query;
			}
		}

		/// <summary>
		/// Drops the stored query, so the next access to Query or GetDynamicQuery builds and
		/// initialises a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Takes over a query built by the caller. The query replaces the stored one, is
		/// initialised for this collection, and is then run through the Query property.
		/// </summary>
		public bool Load(ErpVistaAlmacenPiezasPaquetesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			// Because the field was assigned first, this.Query returns the caller's query instead
			// of building a new one.
			return this.Query.Load();
		}
		#endregion

		/// <summary>
		/// Adds a new entity to the collection and returns it typed.
		/// </summary>
		public ErpVistaAlmacenPiezasPaquetes AddNew()
		{
			// The 'as' cast returns null rather than throwing if AddNewEntity yields an object of
			// another type.
			ErpVistaAlmacenPiezasPaquetes entity = base.AddNewEntity() as ErpVistaAlmacenPiezasPaquetes;
			return entity;
		}

		#region IEnumerable<ErpVistaAlmacenPiezasPaquetes> Members

		/// <summary>
		/// Typed enumeration is a thin wrapper over the collection's non-generic enumerator.
		/// </summary>
		IEnumerator<ErpVistaAlmacenPiezasPaquetes> IEnumerable<ErpVistaAlmacenPiezasPaquetes>.GetEnumerator()
		{
			// The cast to non-generic IEnumerable selects the base enumerator. Going through the
			// generic interface here would call this same method again.
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext()) {
				// 'as' yields null for an item of another type, so a consumer gets null instead of
				// an InvalidCastException.
				yield return iterator.Current as ErpVistaAlmacenPiezasPaquetes;
			}
		}

	#endregion
		
		/// <summary>
		/// A single query object is shared by GetDynamicQuery, Query, QueryReset and Load(query);
		/// null means none has been built yet.
		/// </summary>
		private ErpVistaAlmacenPiezasPaquetesQuery query;
	}
}
