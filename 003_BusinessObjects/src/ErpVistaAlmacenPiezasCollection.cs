/*
 * Loads per-measure piece stock for one article and warehouse by running hand-built SQL through
 * the EntitySpaces collection base, and exposes the loaded rows as ErpVistaAlmacenPiezas entities.
 * Each CustomCargar method passes the two text keys through EscapeSql and splices them and the
 * numeric arguments into one nested query. It then hands that text to base.Load, which fills the
 * collection. The query unions stock movements into rows that each carry a pieces, reserved or
 * Pdis amount, sums them per article, warehouse and measure, and derives Disponible as pieces
 * minus reserved. The lazy query field, LoadAll and the entity factories serve the framework's own
 * dynamic loading instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{
	/// <summary>
	/// XmlType fixes the type name XmlSerializer uses for this collection.
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaAlmacenPiezasCollection")]
	public class ErpVistaAlmacenPiezasCollection : esErpVistaAlmacenPiezasCollection, IEnumerable<ErpVistaAlmacenPiezas>
	{
		public ErpVistaAlmacenPiezasCollection()
		{

		}

		/// <summary>
		/// Copies the entities into a new List by walking the collection through its typed
		/// enumerator, so the list holds the same entity references in enumeration order; a null
		/// collection makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpVistaAlmacenPiezas>(ErpVistaAlmacenPiezasCollection coll)
		{
			List<ErpVistaAlmacenPiezas> list = new List<ErpVistaAlmacenPiezas>();
			// The cast is needed to reach the explicit IEnumerable<ErpVistaAlmacenPiezas>
			// implementation below, which is only callable through an interface reference.
			foreach (ErpVistaAlmacenPiezas entity in (IEnumerable<ErpVistaAlmacenPiezas>)coll)
			{
				list.Add(entity);
			}
			return list;
		}

		/// <summary>
		/// Doubles every single quote so the value stays inside a quoted SQL literal, e.g. a'b
		/// becomes a''b; null comes back as null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Returns one row per measure at or above medida, with medida renamed Variable and
		/// Reservado renamed Reservadas. Every branch except purchases drops rows of sub-order
		/// suborden. Grouped rows survive only if Piezas, Reservado, Pdis or Disponible is nonzero
		/// and the measure is nonzero; e.g. medida 2 keeps measures 2 and 3.5 but not 1.5.
		/// </summary>
		public bool CustomCargarAlmacenTotal(string alm, string art, decimal medida, int suborden)
		{
			// Only the two text keys are escaped; medida and suborden go into the SQL unquoted
			// through ToString.
			alm = EscapeSql(alm);
			art = EscapeSql(art);
			// Inner UNION ALL branches: purchases add cantidad to Piezas; consumption by tipo 1
			// sub-orders subtracts it at medida_pieza; tipo 1 leftovers (tipo_sobrante 2,
			// sobrante_pieza not 0) add it back at the leftover measure; consumption by tipo 0
			// sub-orders goes to Reservado; the OT_ENTRADA, OT_RESERVADO and OT_SALIDA views add,
			// reserve and subtract; tipo 0 leftovers go to Pdis. Example: 10 bought at 2.5, 3
			// consumed by a tipo 1 sub-order and 2 by a tipo 0 one give Piezas 7, Reservado 2,
			// Disponible 5.
			string sql ="SELECT     codigo_art, codigo_alm, "
		+"medida as Variable, Piezas, Reservado as Reservadas, Pdis, Disponible "
		+"FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Pdis, Piezas - Reservado AS Disponible "
        +"                FROM          (SELECT     codigo_art, codigo_alm, medida, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado, SUM(Pdis) AS Pdis  "
        +"                                        FROM          (SELECT     codigo_art, codigo_alm, medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis  "
        +"                                                                FROM          dbo.ERP_PIEZAS_COMPRAS "
        +"                                                                where  codigo_art = '"+art+"' and  codigo_alm = '"+alm+"' "
        +"                                                                UNION ALL   "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, - (1 * c.cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> "+suborden.ToString()+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
        +"                                                                UNION ALL "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, c.cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_3 ON ERP_SUB_ORDEN_TRABAJO_3.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_3.tipo = 1) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and (c.sub_orden_fk <> "+suborden.ToString()+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
        +"                                                                UNION ALL  "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, 0 AS Piezas, c.cantidad AS Reservado, 0 AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0 and c.sub_orden_fk <> "+suborden.ToString()+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' UNION ALL "
        +" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
        +" FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> "+suborden.ToString()+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
        +" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, 0 AS Piezas, cantidad AS Reservado, 0 AS Pdis"
        +" FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> "+suborden.ToString()+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
        +" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, -(1 * cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis"
        +" FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> "+suborden.ToString()+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' "
        +"                                                                UNION ALL  "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, 0 AS Piezas, 0 AS Reservado, c.cantidad AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_1 ON ERP_SUB_ORDEN_TRABAJO_1.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_1.tipo = 0) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and  ( c.sub_orden_fk <> "+suborden.ToString()+" ) and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"'  ) AS vista "
        +"                                GROUP BY codigo_art, codigo_alm, medida) AS vista2) AS vista3 "
		+" WHERE    ( (Piezas <> 0) OR "
		+"                       (Reservado <> 0) OR "
		+"                       (Pdis <> 0) OR "
		+"                       (Disponible <> 0) )  and medida <> 0 and medida >= "+medida.ToString();
			// Runs the text as a plain query to fill this collection, returning base.Load's bool
			// result unchanged.
			return base.Load(esQueryType.Text, sql);
		}
		
		/// <summary>
		/// Same query, exclusions and column renames as CustomCargarAlmacenTotal, but the last test
		/// is medida = instead of &gt;=. Since every branch filters to one article and warehouse
		/// and grouping is per measure, at most one row comes back.
		/// </summary>
		public bool CustomCargarAlmacenIgual(string alm, string art, decimal medida, int suborden)
		{
			alm = EscapeSql(alm);
			art = EscapeSql(art);
			// Each consumption branch tests the joined sub-order's tipo in the WHERE, so a
			// consumption row with no matching sub-order gets NULL there and is dropped, just as
			// with an inner join.
			string sql ="SELECT     codigo_art, codigo_alm, "
		+"medida as Variable, Piezas, Reservado as Reservadas, Pdis, Disponible "
		+"FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Pdis, Piezas - Reservado AS Disponible "
        +"                FROM          (SELECT     codigo_art, codigo_alm, medida, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado, SUM(Pdis) AS Pdis "
        +"                                        FROM          (SELECT     codigo_art, codigo_alm, medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
        +"                                                                FROM          dbo.ERP_PIEZAS_COMPRAS "
        +"                                                                where  codigo_art = '"+art+"' and  codigo_alm = '"+alm+"' "
        +"                                                                UNION ALL  "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, - (1 * c.cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk <> "+suborden.ToString()+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
        +"                                                                UNION ALL "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, c.cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_3 ON ERP_SUB_ORDEN_TRABAJO_3.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_3.tipo = 1) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and (c.sub_orden_fk <> "+suborden.ToString()+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
        +"                                                                UNION ALL "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, 0 AS Piezas, c.cantidad AS Reservado, 0 AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0 and c.sub_orden_fk <> "+suborden.ToString()+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' UNION ALL "
        +" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
        +" FROM dbo.ERP_VISTA_OT_ENTRADA where suborden <> "+suborden.ToString()+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
        +" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, 0 AS Piezas, cantidad AS Reservado, 0 AS Pdis"
        +" FROM dbo.ERP_VISTA_OT_RESERVADO where suborden <> "+suborden.ToString()+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
        +" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, -(1 * cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis"
        +" FROM dbo.ERP_VISTA_OT_SALIDA where suborden <> "+suborden.ToString()+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' "
        +"                                                                UNION ALL "
        +"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, 0 AS Piezas, 0 AS Reservado, c.cantidad AS Pdis "
        +"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
        +"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_1 ON ERP_SUB_ORDEN_TRABAJO_1.id_suborden = c.sub_orden_fk "
        +"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_1.tipo = 0) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and  ( c.sub_orden_fk <> "+suborden.ToString()+" ) and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"'  ) AS vista "
        +"                                GROUP BY codigo_art, codigo_alm, medida) AS vista2) AS vista3 "
		+" WHERE    ( (Piezas <> 0) OR "
		+"                       (Reservado <> 0) OR "
		+"                       (Pdis <> 0) OR "
		+"                       (Disponible <> 0) )  and medida <> 0 and medida = "+medida.ToString();
			return base.Load(esQueryType.Text, sql);
		}
		/// <summary>
		/// Overload with no sub-order left out: every branch counts all sub-orders. The result
		/// keeps the column names medida and Reservado, unlike the two overloads above, so a caller
		/// reading by name must use those names here.
		/// </summary>
		public bool CustomCargarAlmacenIgual(string alm, string art, decimal medida)
		{
			alm = EscapeSql(alm);
			art = EscapeSql(art);
			// The branches come in a different order than in the overloads above; this does not
			// change the sums, since UNION ALL feeds a single GROUP BY.
			string sql = "SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Pdis, Disponible "
+"			FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Pdis, Piezas - Reservado AS Disponible "
+"                FROM          (SELECT     codigo_art, codigo_alm, medida, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado, SUM(Pdis) AS Pdis "
+"                                        FROM          (SELECT     codigo_art, codigo_alm, medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
+"                                                                FROM          dbo.ERP_PIEZAS_COMPRAS "
+"                                                                where  codigo_art = '"+art+"' and  codigo_alm = '"+alm+"' "
+"                                                                UNION ALL  "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, - (1 * c.cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 ) and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' UNION ALL "
+" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
+" FROM dbo.ERP_VISTA_OT_ENTRADA where cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
+" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, 0 AS Piezas, cantidad AS Reservado, 0 AS Pdis"
+" FROM dbo.ERP_VISTA_OT_RESERVADO where   cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
+" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, -(1 * cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis"
+" FROM dbo.ERP_VISTA_OT_SALIDA where  cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' "
+"                                                                UNION ALL "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, c.cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_3 ON ERP_SUB_ORDEN_TRABAJO_3.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_3.tipo = 1) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
+"                                                                UNION ALL "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, 0 AS Piezas, c.cantidad AS Reservado, 0 AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0  ) and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
+"                                                                UNION ALL "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, 0 AS Piezas, 0 AS Reservado, c.cantidad AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_1 ON ERP_SUB_ORDEN_TRABAJO_1.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_1.tipo = 0) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"'   ) AS vista "
+"                                GROUP BY codigo_art, codigo_alm, medida) AS vista2) AS vista3 "
+" WHERE    ( (Piezas <> 0) OR "
+"                       (Reservado <> 0) OR "
+"                       (Pdis <> 0) OR "
+"                       (Disponible <> 0) )  and medida <> 0 and medida = "+medida.ToString()+"";
				return base.Load(esQueryType.Text, sql);
		}
		/// <summary>
		/// Like the suborden overload, but leaves out every sub-order in subordenes through a NOT
		/// IN list, returns medida and Reservado under their own names, and repeats the article and
		/// warehouse test on the grouped rows.
		/// </summary>
		public bool CustomCargarAlmacenIgual(string alm, string art, decimal medida, List<int> subordenes)
		{	
			alm = EscapeSql(alm);
			art = EscapeSql(art);
			// Builds the NOT IN text: all ids but the last get a trailing comma, then the last
			// closes the list. [5, 8, 12] gives not in ( 5, 8, 12 ), and [7] skips the loop and
			// gives not in ( 7 ).
			string subordenesString = " not in ( ";
			// Count - 1 stops before the last id, which is appended after the loop without a
			// comma; a null list throws NullReferenceException at this Count read.
			for(int x = 0; x < subordenes.Count -1; x++)
			{
				subordenesString += subordenes[x] + ", ";
			}
			// An empty list makes this index -1, so List<int> throws ArgumentOutOfRangeException
			// before any SQL is built.
			subordenesString += subordenes[subordenes.Count-1] + " ) ";
			// The list text follows c.sub_orden_fk or suborden in every branch except purchases,
			// so the same exclusion covers consumption, leftovers and the three OT views.
			string sql = "SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Pdis, Disponible "
+"			FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas, Reservado, Pdis, Piezas - Reservado AS Disponible "
+"                FROM          (SELECT     codigo_art, codigo_alm, medida, SUM(Piezas) AS Piezas, SUM(Reservado) AS Reservado, SUM(Pdis) AS Pdis "
+"                                        FROM          (SELECT     codigo_art, codigo_alm, medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
+"                                                                FROM          dbo.ERP_PIEZAS_COMPRAS "
+"                                                                where  codigo_art = '"+art+"' and  codigo_alm = '"+alm+"' "
+"                                                                UNION ALL  "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, - (1 * c.cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1 and c.sub_orden_fk "+subordenesString+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' UNION ALL "
+" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
+" FROM dbo.ERP_VISTA_OT_ENTRADA where suborden "+subordenesString+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
+" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, 0 AS Piezas, cantidad AS Reservado, 0 AS Pdis"
+" FROM dbo.ERP_VISTA_OT_RESERVADO where suborden "+subordenesString+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' UNION ALL"
+" SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, -(1 * cantidad) AS Piezas, 0 AS Reservado, 0 AS Pdis"
+" FROM dbo.ERP_VISTA_OT_SALIDA where suborden "+subordenesString+" and cod_articulo = '"+art+"' and  cod_almacen = '"+alm+"' "
+"                                                                UNION ALL "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, c.cantidad AS Piezas, 0 AS Reservado, 0 AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_3 ON ERP_SUB_ORDEN_TRABAJO_3.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_3.tipo = 1) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and (c.sub_orden_fk "+subordenesString+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
+"                                                                UNION ALL "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, 0 AS Piezas, c.cantidad AS Reservado, 0 AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_2 ON ERP_SUB_ORDEN_TRABAJO_2.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_2.tipo = 0 and c.sub_orden_fk "+subordenesString+") and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"' "
+"                                                                UNION ALL "
+"                                                                SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, 0 AS Piezas, 0 AS Reservado, c.cantidad AS Pdis "
+"                                                                FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN "
+"                                                                                      dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_1 ON ERP_SUB_ORDEN_TRABAJO_1.id_suborden = c.sub_orden_fk "
+"                                                                WHERE     (ERP_SUB_ORDEN_TRABAJO_1.tipo = 0) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0) and  ( c.sub_orden_fk "+subordenesString+" ) and c.cod_articulo = '"+art+"' and  c.cod_almacen = '"+alm+"'  ) AS vista "
+"                                GROUP BY codigo_art, codigo_alm, medida) AS vista2) AS vista3 "
+" WHERE    ( (Piezas <> 0) OR "
+"                       (Reservado <> 0) OR "
+"                       (Pdis <> 0) OR "
+"                       (Disponible <> 0) ) and codigo_art = '" + art+ "' and  codigo_alm = '"+alm+"' and medida <> 0 and medida = "+medida.ToString()+"";
			return base.Load(esQueryType.Text, sql);
		}
	
		#region IEnumerable<ErpVistaAlmacenPiezas> Members

		/// <summary>
		/// Walks the inherited non-generic enumerator and casts each item with as, so an item of
		/// another type comes out as null instead of throwing; as an iterator, nothing runs until
		/// the first MoveNext.
		/// </summary>
		IEnumerator<ErpVistaAlmacenPiezas> IEnumerable<ErpVistaAlmacenPiezas>.GetEnumerator()
		{
			// Going through the non-generic interface reaches the GetEnumerator this class
			// inherits; calling it through IEnumerable<ErpVistaAlmacenPiezas> would re-enter this
			// same method.
			IEnumerable enumer = (IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaAlmacenPiezas;
			}
		}

		#endregion
	
		/// <summary>
		/// Returns the same metadata as the entity class, so entity and collection map the same
		/// columns.
		/// </summary>
		protected override IMetadata Meta
        {
        	get{return ErpVistaAlmacenPiezasMetadata.Meta();}
        }
		
		
		/// <summary>
		/// Creates and initialises the collection's query on first request. The Query property does
		/// the same on the same field, so whichever runs first creates it and both then return that
		/// instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaAlmacenPiezasQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
		
		/// <summary>
		/// Builds an entity from a DataRow through the entity's row constructor, for rows going
		/// into this collection.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
        {
        	return new ErpVistaAlmacenPiezas(row);
        }
        
        /// <summary>
        /// Returns a fresh entity with no DataRow behind it.
        /// </summary>
        protected override esEntity CreateEntity()
        {
        	return new ErpVistaAlmacenPiezas();
        }	

		
		/// <summary>
		/// Loads every row through the dynamic SQL path, not the text queries the CustomCargar
		/// methods send.
		/// </summary>
		override public bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }

        #region QueryLogic

        /// <summary>
        /// Browsable(false) hides this from designer property grids; reading it can create the
        /// query as a side effect.
        /// </summary>
        [Browsable(false)]
        public ErpVistaAlmacenPiezasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaAlmacenPiezasQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }

        /// <summary>
        /// Drops the current query so the next Query or GetDynamicQuery call builds and initialises
        /// a fresh one; entities already loaded stay in the collection.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Adopts the caller's query as this collection's query and ties it to the collection with
        /// InitQuery. It then loads through the Query getter, which now returns that same object.
        /// The query stays in place for later reads until QueryReset.
        /// </summary>
        public bool Load(ErpVistaAlmacenPiezasQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return Query.Load();
        }
        #endregion

        #region Custom Methods
        #endregion
		
        /// <summary>
        /// Adds an entity through the base and returns it typed; the as cast gives null instead of
        /// throwing if the added item is of another type.
        /// </summary>
        public ErpVistaAlmacenPiezas AddNew()
        {
            ErpVistaAlmacenPiezas entity = base.AddNewEntity() as ErpVistaAlmacenPiezas;

            return entity;
        }

		/// <summary>
		/// Lazy query shared by GetDynamicQuery, Query, QueryReset and Load; null means none has
		/// been created yet.
		/// </summary>
		private ErpVistaAlmacenPiezasQuery query;
	}
}
