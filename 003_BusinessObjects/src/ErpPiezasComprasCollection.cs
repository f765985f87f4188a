/*
 * Reads piece measures and quantities into a collection of ErpPiezasCompras, mostly through raw
 * SQL passed to Load with esQueryType.ByDirect. Two methods derive stock per measure: they add
 * purchases, leftover pieces and work-order entries, and subtract sub-order consumption and
 * work-order exits. Other methods list free purchased measures or the measures on one order line.
 * The query field backs the EntitySpaces dynamic-query path and is shared by GetDynamicQuery,
 * Query and Load until QueryReset clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel; 
using System.Xml.Serialization; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPiezasComprasCollection")]
	public class ErpPiezasComprasCollection : esErpPiezasComprasCollection, IEnumerable<ErpPiezasCompras>
	{
 
        private ErpPiezasComprasQuery query;
		/// <summary>
		/// Returns each distinct medida of article cod among purchased pieces not yet tied to a
		/// request line or an inventory, paired with a constant Cantidad of 0. A null cod is
		/// searched as an empty string, and single quotes in it are doubled so the value stays
		/// inside the literal.
		/// </summary>
		public bool CustomCargarPiezas(string cod)
		{
			string sqlbuild = " select medida, 0 as Cantidad from (select distinct medida from erp_piezas_compras where codigo_art = '"+(cod ?? "").Replace("'", "''")+"' and linea_peticion_fk is null  and inventario_fk is null) as vista";
			return this.Load(esQueryType.ByDirect, sqlbuild);
		}
        /// <summary>
        /// Computes the net piece count per measure for one article in one warehouse. Purchases
        /// count positive, and consumption on sub-orders of tipo 1 counts negative at medida_pieza.
        /// Leftovers with tipo_sobrante 2 and a non-zero sobrante_pieza count positive at that
        /// leftover measure. ERP_VISTA_OT_ENTRADA adds and ERP_VISTA_OT_SALIDA subtracts. Buying 10
        /// pieces at 2.5 and consuming 3 at 2.5 with one leftover at 1.2 gives rows (2.5, 7) and
        /// (1.2, 1).
        /// </summary>
        public bool CustomCargarAlmacenTotalInventario(string alm, string art)
        {
            // Sums are grouped over every article, warehouse and measure first and only then
            // filtered by art and alm. With no HAVING, measures netting to zero or below still
            // come back. Because the WHERE tests a column of the left-joined sub-order table,
            // consumption rows with no matching sub-order are dropped. Null art or alm is matched
            // as an empty string, with quotes doubled.
            string sqlbuild = "SELECT      medida as Medida, Piezas as Cantidad FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas " +
                              "                       FROM          (SELECT     codigo_art, codigo_alm, medida, SUM(Piezas) AS Piezas " +
                              "                                               FROM          (SELECT     codigo_art, codigo_alm, medida, cantidad AS Piezas " +
                              "                                                                       FROM          dbo.ERP_PIEZAS_COMPRAS " +
                              "                                                                       UNION ALL " +
                              "                                                                       SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, - (1 * c.cantidad) AS Piezas " +
                              "                                                                       FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN " +
                              "                                                                                             dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk " +
                              "                                                                       WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1  ) " +
                              "                                                                       UNION ALL " +
                              "                                                                       SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, c.cantidad AS Piezas " +
                              "                                                                       FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN " +
                              "                                                                                             dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_3 ON ERP_SUB_ORDEN_TRABAJO_3.id_suborden = c.sub_orden_fk " +
                              "                                                                       WHERE     (ERP_SUB_ORDEN_TRABAJO_3.tipo = 1) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0)  UNION ALL " +
                              "                                         SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, cantidad AS Piezas " +
                              "                                         FROM dbo.ERP_VISTA_OT_ENTRADA   UNION ALL " +
                              "                                          SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, -(1 * cantidad) AS Piezas " +
                              "                                          FROM dbo.ERP_VISTA_OT_SALIDA " +
                              "                                                                        ) AS vista " +
                              "                                               GROUP BY codigo_art, codigo_alm, medida) AS vista2) AS vista3 " +
                              " WHERE     codigo_art = '"+(art ?? "").Replace("'", "''")+"' and  codigo_alm = '"+(alm ?? "").Replace("'", "''")+"'";
            return this.Load(esQueryType.ByDirect, sqlbuild);
        }
        /// <summary>
        /// Runs the same stock union as CustomCargarAlmacenTotalInventario, but across all
        /// warehouses, and returns only the distinct measures of article art with no quantity. A
        /// measure appears as soon as it has any movement, even when its net count is zero.
        /// </summary>
        public bool CustomCargarAlmacenTotalInventarioTodosAlmacenes( string art)
        {
            string sqlbuild = "SELECT      distinct medida as Medida FROM         (SELECT     codigo_art, codigo_alm, medida, Piezas " +
                              "                       FROM          (SELECT     codigo_art, codigo_alm, medida, SUM(Piezas) AS Piezas " +
                              "                                               FROM          (SELECT     codigo_art, codigo_alm, medida, cantidad AS Piezas " +
                              "                                                                       FROM          dbo.ERP_PIEZAS_COMPRAS " +
                              "                                                                       UNION ALL " +
                              "                                                                       SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.medida_pieza AS medida, - (1 * c.cantidad) AS Piezas " +
                              "                                                                       FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN " +
                              "                                                                                             dbo.ERP_SUB_ORDEN_TRABAJO ON dbo.ERP_SUB_ORDEN_TRABAJO.id_suborden = c.sub_orden_fk " +
                              "                                                                       WHERE     (dbo.ERP_SUB_ORDEN_TRABAJO.tipo = 1  )  " +
                              "                                                                       UNION ALL " +
                              "                                                                       SELECT     c.cod_articulo AS codigo_art, c.cod_almacen AS codigo_alm, c.sobrante_pieza AS medida, c.cantidad AS Piezas " +
                              "                                                                       FROM         dbo.ERP_CONSUMO_SUB_ORDEN AS c LEFT OUTER JOIN " +
                              "                                                                                             dbo.ERP_SUB_ORDEN_TRABAJO AS ERP_SUB_ORDEN_TRABAJO_3 ON ERP_SUB_ORDEN_TRABAJO_3.id_suborden = c.sub_orden_fk " +
                              "                                                                       WHERE     (ERP_SUB_ORDEN_TRABAJO_3.tipo = 1) AND (c.tipo_sobrante = 2) AND (c.sobrante_pieza <> 0)  UNION ALL " +
                              "                                         SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, cantidad AS Piezas " +
                              "                                         FROM dbo.ERP_VISTA_OT_ENTRADA   UNION ALL " +
                              "                                          SELECT     cod_articulo AS codigo_art, cod_almacen AS codigo_alm, medida_pieza AS medida, -(1 * cantidad) AS Piezas " +
                              "                                          FROM dbo.ERP_VISTA_OT_SALIDA " +
                              "                                                                        ) AS vista " +
                              "                                               GROUP BY codigo_art, codigo_alm, medida) AS vista2) AS vista3 " +
                              " WHERE     codigo_art = '" + (art ?? "").Replace("'", "''") + "'";
            return this.Load(esQueryType.ByDirect, sqlbuild);
        }
        /// <summary>
        /// Loads the measure and quantity of the pieces recorded for one order line, aliased as
        /// medida and cantidad; linea_ped is an int, so it goes into the text unquoted.
        /// </summary>
        public bool CustomCargarAlmacenPedidas( int linea_ped)
        {
            string sqlbuild = "select   ped_linea_prov_medida as medida, ped_linea_prov_cantidad as cantidad from ERP_PIEZAS_PEDIDO where ped_linea_prov_fk =  " + linea_ped.ToString();
            return this.Load(esQueryType.ByDirect, sqlbuild);
        }
 
 
		#region IEnumerable<ErpPiezasCompras> Members

		/// <summary>
		/// Each item is cast with as, so an item of another type is yielded as null.
		/// </summary>
		IEnumerator<ErpPiezasCompras> IEnumerable<ErpPiezasCompras>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;

			IEnumerator iter = enumer.GetEnumerator();

			while (iter.MoveNext())
			{
				yield return iter.Current as ErpPiezasCompras;
			}
		}

		#endregion

		/// <summary>
		///  Converts an ErpPiezasComprasCollection into a List of ErpPiezasCompras.
		/// </summary>
		/// <param name="coll">The ErpPiezasComprasCollection to convert.</param>
		/// <returns>A List of ErpPiezasCompras.</returns>
		public static implicit operator List<ErpPiezasCompras>(ErpPiezasComprasCollection coll)
		{
			// A null coll throws at the foreach; otherwise the list holds the same entities in
			// enumeration order.
			List<ErpPiezasCompras> list = new List<ErpPiezasCompras>();
			foreach (ErpPiezasCompras obj in coll)
			{
				list.Add(obj);
			}
			return list;
		}
 
		
		protected override IMetadata Meta
		{
			get { return ErpPiezasComprasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Lazily creates and binds the shared query that the Query getter also returns.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPiezasComprasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region CreateEntityForCollection/CreateEntity
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPiezasCompras(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPiezasCompras();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpPiezasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPiezasComprasQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The caller's query replaces the stored one before loading, so any earlier query settings
		/// are discarded.
		/// </summary>
		public bool Load(ErpPiezasComprasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		///  Adds a new <c>ErpPiezasCompras</c> to this collection.
		/// </summary>
		/// <returns>The new <c>ErpPiezasCompras</c> object.</returns>
		public ErpPiezasCompras AddNew()
		{
			// Null if the base's new entity is not an ErpPiezasCompras.
			ErpPiezasCompras entity = base.AddNewEntity() as ErpPiezasCompras;
			
			return entity;
		}

		public ErpPiezasCompras FindByPrimaryKey(int idEntrada)
		{
			return base.FindByPrimaryKey(idEntrada) as ErpPiezasCompras;
		}
	}
}
