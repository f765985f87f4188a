/*
 * Maps the ERP_DETALLE_REGLA_PARTE table for EntitySpaces. It defines a collection that loads rows
 * into ErpDetalleReglaParte entities, a query type, and a singleton metadata object that describes
 * five Int32 columns and the stored procedures used for each operation. The collection reaches the
 * metadata through ErpDetalleReglaParteMetadata.Meta(), which returns the instance built while the
 * class's static fields initialise. The collection keeps one query object, created lazily or
 * passed to Load, and every load goes through that shared field. Column and property names come
 * from the nested constant classes, so the metadata constructor and the type map use the same
 * spelling.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Core;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDetalleReglaParteCollection")]
	public class ErpDetalleReglaParteCollection : esErpDetalleReglaParteCollection, IEnumerable<ErpDetalleReglaParte>
	{
	#region ErpDetalleReglaParte Collection implicit cast to List<T>
		/// <summary>
		/// Copies each element into a new List. The list holds the same entity objects, but adding
		/// to or removing from the collection afterwards does not change it. The foreach casts
		/// every element to ErpDetalleReglaParte, and a null collection throws as soon as
		/// enumeration starts.
		/// </summary>
		public static implicit operator List<ErpDetalleReglaParte>(ErpDetalleReglaParteCollection coll)
		{
			List<ErpDetalleReglaParte> list = new List<ErpDetalleReglaParte>();
			
			foreach (ErpDetalleReglaParte emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
        
		/// <summary>
		/// GetDynamicQuery, Query and Load all share this field. When it is null, the next access
		/// builds and initialises a fresh query.
		/// </summary>
		private  ErpDetalleReglaParteQuery query = null;
					
		///<summary>
		/// Initializes a new instance of the ErpDetalleReglaParteCollection class.
		///</summary> 
		public ErpDetalleReglaParteCollection()
		{
		}
		
		#region IEnumerable<ErpDetalleReglaParte>
		/// <summary>
		/// Wraps the non-generic enumerator so the collection can serve as
		/// IEnumerable&lt;ErpDetalleReglaParte&gt;. Going through IEnumerable calls the base
		/// enumeration instead of recursing into this method. The as cast turns items of any other
		/// type into null.
		/// </summary>
		IEnumerator<ErpDetalleReglaParte> IEnumerable<ErpDetalleReglaParte>.GetEnumerator()
		{
			IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDetalleReglaParte;
			}
		}
		#endregion
		
		#region Protected Overrides
		
		protected override IMetadata Meta
		{
			get { return ErpDetalleReglaParteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Lazily builds the query the base class runs. Query uses the same field, so both return
		/// the same object until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpDetalleReglaParteQuery(); 
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Wraps a DataRow in a typed entity for the collection.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDetalleReglaParte(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDetalleReglaParte();
		}
		
		[BrowsableAttribute( false )]
		public ErpDetalleReglaParteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleReglaParteQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		
		/// <summary>
		/// Discards the query together with any Where clauses built on it, so the next Query or
		/// GetDynamicQuery call starts from a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Adopts a query the caller built, binds it to this collection through InitQuery, then
		/// loads through Query, which now returns that same object. The query stays in the field,
		/// so later Query calls keep its conditions until QueryReset.
		/// </summary>
		public bool Load(ErpDetalleReglaParteQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		
		
		#region IEnumerable< ErpDetalleReglaParte> Members

		#endregion
		
		#region Array Properties

		#endregion
		
		#region Public Methods
		
		//===================================================
		/// <summary>
		/// 'AddNew()' Adds a new ErpDetalleReglaParte object to the collection.
		/// </summary>
		//===================================================
		public ErpDetalleReglaParte AddNew()
		{
			// The as cast yields null if the base creates an entity of another type; CreateEntity
			// here makes an ErpDetalleReglaParte.
			ErpDetalleReglaParte entity = base.AddNewEntity() as ErpDetalleReglaParte;
			
			return entity;
		}
		
		//===================================================
		/// <summary>
		/// 'FindByPrimaryKey()' 
		/// </summary>
		//===================================================
		public ErpDetalleReglaParte FindByPrimaryKey(Int32 lineareglaParteId)
		{
			// Searches by the linearegla_parte_id key. The as cast gives null whenever the base
			// result is not an ErpDetalleReglaParte.
			return base.FindByPrimaryKey(lineareglaParteId) as ErpDetalleReglaParte;
		}
		
		
		#endregion
	}
	
	[Serializable]
	public class ErpDetalleReglaParteQuery : esErpDetalleReglaParteQuery
	{
		public ErpDetalleReglaParteQuery() : base()
		{
		}
		
		/// <summary>
		/// The alias names this query when it takes part in a join.
		/// </summary>
		public ErpDetalleReglaParteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
	[Serializable]
	public class ErpDetalleReglaParteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single instance returned by Meta(). Neither it nor mapDelegates has an initialiser,
		/// so both stay null until RegisterDelegateesDefault runs from the _esDefault initialiser.
		/// </summary>
		static private ErpDetalleReglaParteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#region Protected Constructor
		/// <summary>
		/// Builds the five column descriptions in table order, with ordinals 0 to 4. Only
		/// linearegla_parte_id is the primary key and auto-increment; the other four are nullable
		/// Int32 columns. NumericPrecision 10 matches the digit count of a SQL int.
		/// </summary>
		protected ErpDetalleReglaParteMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaParteMetadata.PropertyNames.LineareglaParteId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteLineaFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaParteMetadata.PropertyNames.LineareglaParteLineaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteReglaFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaParteMetadata.PropertyNames.LineareglaParteReglaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteParteFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaParteMetadata.PropertyNames.LineareglaParteParteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteResultado, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleReglaParteMetadata.PropertyNames.LineareglaParteResultado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the singleton built during static initialisation; the protected constructor
		/// keeps outside code from creating more instances.
		/// </summary>
		static public ErpDetalleReglaParteMetadata Meta()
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
		
#pragma warning disable 109
		/// <summary>
		/// Looks up the map builder by provider map name and runs it. Warning 109, about new hiding
		/// nothing, is switched off around this method. The dictionary indexer throws
		/// KeyNotFoundException for any name that was never registered, and only "esDefault" is
		/// registered here.
		/// </summary>
		new public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
#pragma warning restore 109
		
		#region MAP esDefault
		
		/// <summary>
		/// Creates the dictionary and the singleton if they are absent, registers esDefault, then
		/// calls it once so the provider map exists before any load. Adding the "esDefault" key a
		/// second time would throw ArgumentException. The return value of 0 serves only to give the
		/// static field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDetalleReglaParteMetadata))
			{
                if(ErpDetalleReglaParteMetadata.mapDelegates == null)
                {
                    ErpDetalleReglaParteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpDetalleReglaParteMetadata.meta == null)
				{
					ErpDetalleReglaParteMetadata.meta = new ErpDetalleReglaParteMetadata();
				}
				
                // The delegate is bound to the meta instance, so the map it builds is cached in
                // that singleton's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
            return 0;
		}			

		/// <summary>
		/// Builds the provider map on the first call and caches it under "esDefault"; later calls
		/// return the cached object. It pairs each column with SQL type int and CLR System.Int32
		/// and names the table as both read source and write destination. It also names the stored
		/// procedures for insert, update, delete, load-all and load by key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("linearegla_parte_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("linearegla_parte_linea_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("linearegla_parte_regla_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("linearegla_parte_parte_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("linearegla_parte_resultado", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_DETALLE_REGLA_PARTE";
				meta.Destination = "ERP_DETALLE_REGLA_PARTE";
				
				meta.spInsert = "proc_ERP_DETALLE_REGLA_PARTEInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_REGLA_PARTEUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_REGLA_PARTEDelete";
				meta.spLoadAll = "proc_ERP_DETALLE_REGLA_PARTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_REGLA_PARTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs RegisterDelegateesDefault during type initialisation, while meta and mapDelegates
		/// still hold their default null values; the stored number itself is unused.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#region ColumnNames
		/// <summary>
		/// Database column names, as used in the type map.
		/// </summary>
		public class ColumnNames
		{ 
            public const string LineareglaParteId = "linearegla_parte_id";
            public const string LineareglaParteLineaFk = "linearegla_parte_linea_fk";
            public const string LineareglaParteReglaFk = "linearegla_parte_regla_fk";
            public const string LineareglaParteParteFk = "linearegla_parte_parte_fk";
            public const string LineareglaParteResultado = "linearegla_parte_resultado";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, paired with the matching ColumnNames entries in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
            public const string LineareglaParteId = "LineareglaParteId";
            public const string LineareglaParteLineaFk = "LineareglaParteLineaFk";
            public const string LineareglaParteReglaFk = "LineareglaParteReglaFk";
            public const string LineareglaParteParteFk = "LineareglaParteParteFk";
            public const string LineareglaParteResultado = "LineareglaParteResultado";
		}
		#endregion
	}
}
