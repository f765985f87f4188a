/*
 * Provides the typed collection, query and metadata for load-detail lines. The collection lazily
 * builds one cached query, binds it to itself through InitQuery, and turns loaded DataRows into
 * entities. The metadata class lists each column and, through a static initializer, registers an
 * "esDefault" provider map. That map names the database table and the stored procedures used for
 * insert, update, delete and loads. Meta() hands out the shared metadata instance to both the
 * collection and its queries.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of ErpPropuestaCargaDetalleCarga objects.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPropuestaCargaDetalleCargaCollection")]
	public class ErpPropuestaCargaDetalleCargaCollection : esErpPropuestaCargaDetalleCargaCollection, IEnumerable<ErpPropuestaCargaDetalleCarga>
	{	
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load. QueryReset clears it.
		/// </summary>
		private ErpPropuestaCargaDetalleCargaQuery query;
		
		public ErpPropuestaCargaDetalleCargaCollection()
		{

		}
		
		/// <summary>
		/// Converts the object to an List of ErpPropuestaCargaDetalleCarga objects.
		/// </summary>
		public static implicit operator List<ErpPropuestaCargaDetalleCarga>(ErpPropuestaCargaDetalleCargaCollection coll)
		{
			// Builds a new list that holds the same entity objects as the collection. Changes made
			// to an entity are visible through both.
			var list = new List<ErpPropuestaCargaDetalleCarga>();
			
			foreach (ErpPropuestaCargaDetalleCarga emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Housekeeping methods
		
		/// <summary>
		/// Every collection returns the same static metadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPropuestaCargaDetalleCargaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Creates the query on first use and calls InitQuery exactly once per instance, so later
		/// calls return the same query with its conditions kept.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPropuestaCargaDetalleCargaQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Used while a load fills the collection, wrapping each DataRow in an entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPropuestaCargaDetalleCarga(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpPropuestaCargaDetalleCarga();
		}
		
		#endregion
		
		/// <summary>
		/// Shares the lazy creation and cached field with GetDynamicQuery, so both hand back the
		/// same query object.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpPropuestaCargaDetalleCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPropuestaCargaDetalleCargaQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query. The next access builds a fresh one without the earlier Where
		/// clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any cached query with the caller's and initializes it before loading, so the
		/// results populate this collection. The Query getter then returns that same instance
		/// because the field is no longer null.
		/// </summary>
		public bool Load(ErpPropuestaCargaDetalleCargaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The as cast yields null instead of throwing if the base creates a different entity type.
		/// </summary>
		public ErpPropuestaCargaDetalleCarga AddNew()
		{
			ErpPropuestaCargaDetalleCarga entity = base.AddNewEntity() as ErpPropuestaCargaDetalleCarga;
			
			return entity;
		}
		
		/// <summary>
		/// Searches the entities already in the collection by id; the as cast yields null when
		/// nothing matches.
		/// </summary>
		public ErpPropuestaCargaDetalleCarga FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpPropuestaCargaDetalleCarga;
		}
		
		#region IEnumerable<ErpPropuestaCargaDetalleCarga> Members
		
		/// <summary>
		/// Wraps the non-generic enumerator. Any item that is not this entity type comes back as
		/// null rather than throwing.
		/// </summary>
		IEnumerator<ErpPropuestaCargaDetalleCarga> IEnumerable<ErpPropuestaCargaDetalleCarga>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPropuestaCargaDetalleCarga;
			}
		}
		
		#endregion
	}



	[Serializable]
	public class ErpPropuestaCargaDetalleCargaQuery : esErpPropuestaCargaDetalleCargaQuery
	{
		public ErpPropuestaCargaDetalleCargaQuery()
		{

		}		

		/// <summary>
		/// The alias names this query's table when it takes part in a join.
		/// </summary>
		public ErpPropuestaCargaDetalleCargaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
	/// <summary>
	/// Column and provider metadata for the load-detail table.
	/// </summary>
	[Serializable]
	public class ErpPropuestaCargaDetalleCargaMetadata : esMetadata, IMetadata
	{
		#region ErpPropuestaCargaDetalleCargaMetadata Methods

		// ========================================================= //
		static ErpPropuestaCargaDetalleCargaMetadata meta;
		/// <summary>
		/// Created and filled inside RegisterDelegateesDefault, under a lock on the type.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		// ========================================================= //

		protected ErpPropuestaCargaDetalleCargaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);



			c = new esColumnMetadata("id_propuesta_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdPropuestaFk";
			c.NumericPrecision = 10;
			_columns.Add(c);



			c = new esColumnMetadata("cod_articulo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);



			// Precision 18 and scale 6 allow up to 12 integer digits and 6 decimal digits, for
			// example 123456789012.123456.
			c = new esColumnMetadata("cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("desc_arti", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescArti";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("envases", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Envases";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("cajas", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cajas";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);



			c = new esColumnMetadata("id_det_propuesta", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDetPropuesta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		static public ErpPropuestaCargaDetalleCargaMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
    	#region ColumnNames
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string IdPropuestaFk = "id_propuesta_fk";
			 public const string CodArticulo = "cod_articulo";
			 public const string Cantidad = "cantidad";
			 public const string DescArti = "desc_arti";
			 public const string Envases = "envases";
			 public const string Cajas = "cajas";
			 public const string IdDetPropuesta = "id_det_propuesta";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdPropuestaFk = "IdPropuestaFk";
			public const string CodArticulo = "CodArticulo";
			public const string Cantidad = "Cantidad";
			public const string DescArti = "DescArti";
			public const string Envases = "Envases";
			public const string Cajas = "Cajas";
			public const string IdDetPropuesta = "IdDetPropuesta";
		}
		#endregion
		
		/// <summary>
		/// Uses the dictionary indexer, so a map name that was never registered throws
		/// KeyNotFoundException. Null is returned only for a key registered with a null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PROPUESTA_CARGA_DETALLE_CARGA.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPropuestaCargaDetalleCargaMetadata))
			{
				// Creates the shared dictionary and singleton on first registration, so Meta() and
				// GetProviderMetadata have something to return.
				if (ErpPropuestaCargaDetalleCargaMetadata.mapDelegates == null)
				{
					ErpPropuestaCargaDetalleCargaMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpPropuestaCargaDetalleCargaMetadata.meta == null)
				{
					ErpPropuestaCargaDetalleCargaMetadata.meta = new ErpPropuestaCargaDetalleCargaMetadata();
				}
				
				// Binds the delegate to the singleton instance. Dictionary.Add throws if
				// "esDefault" is already present, so this runs once. Invoking it right away builds
				// and caches the map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	

		/// <summary>
		/// Builds the map on the first call and caches it in _providerMetadataMaps, so later calls
		/// return the cached object. Each type map pairs a column with its SQL type and its CLR
		/// type.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_propuesta_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("desc_arti", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("envases", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cajas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("id_det_propuesta", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source is the table read from and Destination the table written to. The sp names
				// are used when the connection works through stored procedures.
				meta.Source = "ERP_PROPUESTA_CARGA_DETALLE_CARGA";
				meta.Destination = "ERP_PROPUESTA_CARGA_DETALLE_CARGA";
				
				meta.spInsert = "proc_ERP_PROPUESTA_CARGA_DETALLE_CARGAInsert";				
				meta.spUpdate = "proc_ERP_PROPUESTA_CARGA_DETALLE_CARGAUpdate";		
				meta.spDelete = "proc_ERP_PROPUESTA_CARGA_DETALLE_CARGADelete";
				meta.spLoadAll = "proc_ERP_PROPUESTA_CARGA_DETALLE_CARGALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROPUESTA_CARGA_DETALLE_CARGALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The static field initializer runs before the meta field is first read, so Meta() sees a
		/// registered instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
