/*
 * Loads rows of Vista_generaPedidosV2 with an extra computed Suma column, or loads them through
 * the usual lazily built query. CustomCargaVistaPedidos builds raw SQL text from its three
 * arguments, passing each one through EscapeSql, and hands the text to the base Load as a plain
 * SQL query. The other members follow the same pattern as the other view collections: Query and
 * GetDynamicQuery share one query field, Load(query) replaces it and QueryReset clears it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Collection of pedidos view rows that adds a supplier- and date-filtered load to the standard
	/// members.
	/// </summary>
	[Serializable]
	[XmlType("VistaGeneraPedidosV2Collection")]	
	public class VistaGeneraPedidosV2Collection : esVistaGeneraPedidosV2Collection, IEnumerable<VistaGeneraPedidosV2>
	{
		/// <summary>
		/// Lazily created query shared by Query, GetDynamicQuery and Load; the custom SQL load does
		/// not use it.
		/// </summary>
		private VistaGeneraPedidosV2Query query;
	
		// CUSTOM CARGAR PEDIDOS VISTA

		public bool CustomCargaVistaPedidos( string codigo, string fecha_ini, string fecha_fin)
		 {
		   
            string consulta = "";

            // A codigo of "-1" drops the supplier filter and returns every row of the view. Any
            // other value keeps rows whose proveedor_codigo matches, or whose proveedor_codigo is
            // null and whose proveedor_codigo_ficha matches. In both branches Suma is the total
            // AlbCliLinea_Cantidad of customer delivery note lines with the row's Codigo and
            // Almacen whose note date lies between fecha_ini and fecha_fin inclusive, and the CASE
            // turns a null sum into 0.
            if (codigo != "-1")
                consulta = "select *,(select  case when sum( AlbCliLinea_Cantidad ) is null then 0 else sum( AlbCliLinea_Cantidad) end as suma from erp_albaran_cliente_lineas inner join erp_albaran_cliente on albaranCliente_Id=AlbCliLinea_albaran_fk where AlbCliLinea_CodArticulo = Codigo and AlbCliLinea_CodAlmacen = Almacen and   CONVERT(DateTIme, CONVERT(varchar, albarancliente_fecha, 103)) >= CONVERT(DateTIme, CONVERT(varchar,'" + EscapeSql(fecha_ini) + "'  , 103)) and CONVERT(DateTIme, CONVERT(varchar, albarancliente_fecha, 103)) <= CONVERT(DateTIme, CONVERT(varchar,'" + EscapeSql(fecha_fin) + "'  , 103))) as Suma from Vista_generaPedidosV2 where (proveedor_codigo = '" + EscapeSql(codigo) + " ' or (  proveedor_codigo is null and proveedor_codigo_ficha ='" + EscapeSql(codigo) + "'))";
            else
                consulta = "select *,(select  case when sum( AlbCliLinea_Cantidad ) is null then 0 else sum( AlbCliLinea_Cantidad) end as suma from erp_albaran_cliente_lineas inner join erp_albaran_cliente on albaranCliente_Id=AlbCliLinea_albaran_fk where AlbCliLinea_CodArticulo = Codigo and AlbCliLinea_CodAlmacen = Almacen and  CONVERT(DateTIme, CONVERT(varchar, albarancliente_fecha, 103)) >= CONVERT(DateTIme, CONVERT(varchar,'" + EscapeSql(fecha_ini) + "'  , 103)) and CONVERT(DateTIme, CONVERT(varchar, albarancliente_fecha, 103)) <= CONVERT(DateTIme, CONVERT(varchar,'" + EscapeSql(fecha_fin) + "'  , 103))) as Suma from Vista_generaPedidosV2 ";

            // The text runs as raw SQL without parameters, so the quote doubling in EscapeSql is
            // the only change made to the values.
            return base.Load(esQueryType.SQL, consulta);
		}
		
		/// <summary>
		/// Doubles each single quote, so a'b becomes a''b inside the quoted SQL literal; null stays
		/// null, and concatenating null adds nothing to the string.
		/// </summary>
		private static string EscapeSql(string valor)
		{
			return valor == null ? null : valor.Replace("'", "''");
		}
	
			
		#region Convert
        /// <summary>
        /// Copies the entity references into a new list in enumeration order; an empty collection
        /// gives an empty list.
        /// </summary>
        public static implicit operator List<VistaGeneraPedidosV2>(VistaGeneraPedidosV2Collection coll)
		{
			List<VistaGeneraPedidosV2> list = new List<VistaGeneraPedidosV2>();
			foreach (VistaGeneraPedidosV2 emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
	
		
		override protected IMetadata Meta
		{
			get
			{
				return VistaGeneraPedidosV2Metadata.Meta();				
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaGeneraPedidosV2Query();
				this.InitQuery(query);
			}
			return query;	
		}
		
		/// <summary>
		/// Called by the base class for each row loaded, including rows from the custom SQL load.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaGeneraPedidosV2(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new VistaGeneraPedidosV2();
		}
		
		/// <summary>
		/// Passes DynamicSQL as the access type to the base LoadAll overload.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public VistaGeneraPedidosV2Query Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaGeneraPedidosV2Query();
					base.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Storing the query before InitQuery makes the Query getter return it, so the caller's
		/// filters are the ones that run.
		/// </summary>
		public bool Load(VistaGeneraPedidosV2Query query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		///  Creates a new Entity instance, adds it to the VistaGeneraPedidosV2Collection collection,
		///	 and returns the new object.
		/// </summary>
		public VistaGeneraPedidosV2 AddNew()
		{
			// The as cast yields null rather than throwing if the base returns some other entity
			// type.
			VistaGeneraPedidosV2 entity = base.AddNewEntity() as VistaGeneraPedidosV2;
			
			return entity;
		}
		
		// This will not compile unless you add 
	    // using System.Collections.Generic;
        IEnumerator<VistaGeneraPedidosV2> IEnumerable<VistaGeneraPedidosV2>.GetEnumerator() 
		{			 
			 // Items are cast with as, so an item of another type is yielded as null.
			 IEnumerable enumer = (IEnumerable)this;
			 IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			   yield return iterator.Current as VistaGeneraPedidosV2;
		}
	}
}
