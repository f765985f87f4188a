/*
 * Maps the ERP_TIPOS_NAVES table with the EntitySpaces library: an int key, an int code and a text
 * description. The collection builds its query object lazily and reuses it until QueryReset or
 * Load replaces it, and it turns loaded DataRows into ErpTiposNaves entities. The query class only
 * adds a join alias. The metadata class lists the columns and holds one static instance, which a
 * static field initializer builds. That initializer also registers the "esDefault" provider map,
 * so Meta() returns a complete object as soon as the type is first used.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[System.Serializable]
	[System.Xml.Serialization.XmlType("ErpTiposNavesCollection")]
	public partial class ErpTiposNavesCollection : esErpTiposNavesCollection, IEnumerable<ErpTiposNaves>
	{
		/// <summary>
		/// Holds the collection's query between calls, so conditions added through Query stay in
		/// place until QueryReset or Load.
		/// </summary>
		private ErpTiposNavesQuery query;

		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpTiposNavesCollection"/> class.
		/// </summary>
		public ErpTiposNavesCollection()
		{
		
		}


		
		/// <summary>
		/// Cast a <see cref="ErpTiposNavesCollection"/> to a <see cref="List<ErpTiposNaves>"/>
		/// </summary>
		public static implicit operator List<ErpTiposNaves>(ErpTiposNavesCollection coll)
		{
			// Builds a new list that holds the same entity references, casting each element to
			// ErpTiposNaves, so changes to the list's membership do not affect the collection.
			List<ErpTiposNaves> list = new List<ErpTiposNaves>();
			
			foreach (ErpTiposNaves emp in coll)
			{
				list.Add(emp);
			}	
				
			return list;
		}
		

		#region Protected Overrides IMetaData 

		protected override IMetadata Meta
		{
			get
			{
				return ErpTiposNavesMetadata.Meta();
			}
		}

		#endregion

		protected override esDynamicQuery GetDynamicQuery()
		{
			// Creates the query only on first use, and InitQuery runs just once for it; later
			// calls return the same object.
			if (this.query == null)
			{
				this.query = new ErpTiposNavesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			// The library calls this for each loaded row, wrapping that DataRow in a typed entity.
			return (esEntity)new ErpTiposNaves(row); 
		}

		protected override esEntity CreateEntity()
		{ 
			return (esEntity)new ErpTiposNaves(); 
		}


		#region Query Logic

		[BrowsableAttribute(false)]
		public ErpTiposNavesQuery Query
		{
			get
			{
				// Same lazy creation as GetDynamicQuery, so both return the one shared query
				// object.
				if (this.query == null)
				{
					this.query = new ErpTiposNavesQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Resets the query of the entity collection.
		/// </summary>
		public void QueryReset()
		{
			// The next access to Query builds a fresh, unfiltered query and drops every condition
			// added before.
			this.query = null;
		}
		

		/// <summary>
		/// Load the collection by the <see cref="ErpTiposNavesQuery"/> object.
		/// </summary>
		public bool Load(ErpTiposNavesQuery query)
		{
			// Replaces the stored query with the caller's object and initializes it, so the Query
			// getter then returns that same object, and its Load fills this collection.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Adds a new entity to the collection and returns
		/// an instance of the entity that was just added.
		/// </summary>
		public ErpTiposNaves AddNew()
		{
			return base.AddNewEntity() as ErpTiposNaves;
		}

		/// <summary>
		/// Finds an entity in the collection by the primary key.
		/// </summary>
		public ErpTiposNaves FindByPrimaryKey(int id)
		{
			// The "as" cast returns null when the base lookup yields nothing that is an
			// ErpTiposNaves.
			return base.FindByPrimaryKey(id) as ErpTiposNaves;
		}
		#endregion
		#region IEnumerable<ErpTiposNaves> Members

		IEnumerator<ErpTiposNaves> IEnumerable<ErpTiposNaves>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				// Uses "as" instead of a direct cast, so an element of another type comes out as
				// null rather than throwing.
				yield return iterator.Current as ErpTiposNaves;
			}
		}

		#endregion
	}




	[System.Serializable]
	public partial class ErpTiposNavesQuery : esErpTiposNavesQuery
	{
		public ErpTiposNavesQuery()
		{

		}		
		
		public ErpTiposNavesQuery(string joinAlias)
		{
			// Sets the alias used to name this table when the query is joined with others.
			this.es.JoinAlias = joinAlias;
		}		
	}



	[System.Serializable]
	public partial class ErpTiposNavesMetadata : esMetadata, IMetadata
	{
		protected ErpTiposNavesMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Each column gets its ordinal (0, 1, 2) in the order it is added; id is the
			// auto-increment primary key, and the other two columns accept null.
			c = new esColumnMetadata(ErpTiposNavesMetadata.ColumnNames.Id, 0, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpTiposNavesMetadata.PropertyNames.Id;	
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpTiposNavesMetadata.ColumnNames.Codigo, 1, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpTiposNavesMetadata.PropertyNames.Codigo;	
			c.NumericPrecision = 10;	
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata(ErpTiposNavesMetadata.ColumnNames.Descripcion, 2, typeof(string), esSystemType.String);
			c.PropertyName = ErpTiposNavesMetadata.PropertyNames.Descripcion;	
			// Descripcion is limited to 150 characters.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;	
			c.IsNullable = true;
			_columns.Add(c);				
		}
		
		
		
		public static ErpTiposNavesMetadata Meta()
		{
			// Already set by RegisterDelegateesDefault during static initialization, before any
			// caller can reach this method.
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
			public const string Codigo = "codigo";
			public const string Descripcion = "descripcion";
		};
		#endregion		

		#region Prop
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
		}	
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name other than
			// "esDefault", the only key registered; the null check only covers a null delegate
			// that was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Runs once, from the static initializer of _esDefault. The lock and the null checks guard
		/// creation of the shared dictionary and instance. Dictionary.Add throws if "esDefault" is
		/// already present, so a second call would fail. Calling the delegate right away builds and
		/// caches the provider map before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTiposNavesMetadata))
			{
				
				if(ErpTiposNavesMetadata.mapDelegates == null)
				{
					ErpTiposNavesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpTiposNavesMetadata.meta == null)
				{
					ErpTiposNavesMetadata.meta = new ErpTiposNavesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}				
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
        	// Builds the provider map once and caches it in _providerMetadataMaps; later calls
        	// return the cached map.
        	if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry ties a column name to its database type and .NET type, for example
				// descripcion to nvarchar and System.String.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
			
				
				
				meta.Source = "ERP_TIPOS_NAVES";
				meta.Destination = "ERP_TIPOS_NAVES";
				
				// These stored procedure names are used when the connection accesses data through
				// stored procedures rather than dynamic SQL.
				meta.spInsert = "proc_ERP_TIPOS_NAVESInsert";				
				meta.spUpdate = "proc_ERP_TIPOS_NAVESUpdate";		
				meta.spDelete = "proc_ERP_TIPOS_NAVESDelete";
				meta.spLoadAll = "proc_ERP_TIPOS_NAVESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPOS_NAVESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		static private ErpTiposNavesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The return value is only a vehicle for running registration during static
		/// initialization. It must stay the last static initializer so that meta and mapDelegates
		/// are not overwritten after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
