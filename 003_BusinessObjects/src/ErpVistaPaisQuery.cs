/*
 * Defines the query, collection, entity and metadata classes for the ERP_VISTA_PAIS source, which
 * has an integer pais_id column and an optional nvarchar pais_nombre column. ErpVistaPaisMetadata
 * describes the columns once and keeps a static singleton, built during type initialization
 * together with an "esDefault" provider map that names the source and its stored procedures. The
 * query class turns column names into esQueryItem objects. The collection and the entity each
 * create one ErpVistaPaisQuery on demand and wire it to themselves through InitQuery, so loaded
 * rows flow back into the object that owns the query.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	
	
	/// <summary>
	/// Each column getter builds a new esQueryItem bound to this query instance, so any condition
	/// or selection made with it attaches to this query.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPaisQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaPaisMetadata.Meta();
			}
		}


		public esQueryItem PaisId
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaisMetadata.ColumnNames.PaisId, esSystemType.Int32);
			}
		}

		public esQueryItem PaisNombre
		{
			get
			{
				return new esQueryItem(this, ErpVistaPaisMetadata.ColumnNames.PaisNombre, esSystemType.String);
			}
		}

	}
	
}

namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
						
	/// <summary>
	/// GetDynamicQuery, Query and Load all use the same private query field, so they act on one
	/// query until QueryReset clears it or Load replaces it.
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaPaisCollection")]
	public class ErpVistaPaisCollection : esErpVistaPaisCollection, IEnumerable<ErpVistaPais>
	{
		private ErpVistaPaisQuery query;
		public ErpVistaPaisCollection() : base() {}

		/// <summary>
		/// Copies through the typed enumerator, which casts with 'as', so an item of another type
		/// would appear as null in the list; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaPais>(ErpVistaPaisCollection coll)
		{
			List<ErpVistaPais> list = new List<ErpVistaPais>();
			
			foreach (ErpVistaPais emp in (IEnumerable<ErpVistaPais>)coll)
			{
				list.Add(emp);
			}

			return list;
		}
	
		override protected IMetadata Meta 
		{ 
			get { return ErpVistaPaisMetadata.Meta(); } 
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
					this.query = new ErpVistaPaisQuery();					
					this.InitQuery(this.query);
			}
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPais(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaPais();
		}			
			
		public override bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}
		
		
		[BrowsableAttribute( false )]
		public ErpVistaPaisQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaPaisQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		/// <summary>
		/// Clears the cached query, so the next Query or GetDynamicQuery access builds and wires a
		/// new one; conditions built on the old query are dropped.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as the cached one and wires it to this collection before
		/// loading, so the Query getter returns that same instance and results land here.
		/// </summary>
		public bool Load(ErpVistaPaisQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaPais AddNew()
		{
			ErpVistaPais entity = base.AddNewEntity() as ErpVistaPais;
			
			return entity;
		}
		

		#region IEnumerable<ErpVistaPais> Members

		IEnumerator<ErpVistaPais> IEnumerable<ErpVistaPais>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;

			foreach (object emp in enumer)
				yield return emp as ErpVistaPais;
		}

		#endregion
	}
}

namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Collections.Generic;
					
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
						
	[Serializable]
	public class ErpVistaPais : esErpVistaPais
	{
		private ErpVistaPaisQuery query;
	
		override protected IMetadata Meta 
		{ 
			get { return ErpVistaPaisMetadata.Meta(); } 
		}

		override protected esErpVistaPaisQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
					this.query = new ErpVistaPaisQuery();					
					this.InitQuery(this.query);
			}
			return this.query;
		}
		
		public ErpVistaPais() : base() {}	
		public ErpVistaPais(DataRow row) : base(row) {}
		
		[BrowsableAttribute( false )]
		public ErpVistaPaisQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaPaisQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		public bool Load(ErpVistaPaisQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}

namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	
	
	[Serializable]
	public class ErpVistaPaisQuery : esErpVistaPaisQuery
	{
		public ErpVistaPaisQuery() : base() {}
		public ErpVistaPaisQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}	
}


namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	
	/// <summary>
	/// Only RegisterDelegateesDefault calls the protected constructor, so Meta() returns the one
	/// instance created at type initialization.
	/// </summary>
	[Serializable]
	public class ErpVistaPaisMetadata : esMetadata, IMetadata
	{		
		protected ErpVistaPaisMetadata()
		{		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// Ordinal 0 with precision 10, the digit count of an Int32; unlike pais_nombre, this
			// column is not flagged nullable.
			col = new esColumnMetadata("pais_id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "PaisId";
			col.NumericPrecision = 10;
			_columns.Add(col);

			col = new esColumnMetadata("pais_nombre", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "PaisNombre";
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);

		}

		public static ErpVistaPaisMetadata Meta()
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
			 public const string PaisId = "pais_id";
			 public const string PaisNombre = "pais_nombre";
		 }
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string PaisId = "PaisId";
			 public const string PaisNombre = "PaisNombre";
		}
		#endregion
		
		/// <summary>
		/// Finds the delegate registered under mapName and runs it; "esDefault" is the only name
		/// registered here.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault static initializer. It creates the delegate table and the
		/// singleton, registers esDefault, and calls it at once, so the provider map exists before
		/// first use.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaPaisMetadata))
			{
                if(ErpVistaPaisMetadata.mapDelegates == null)
                {
					ErpVistaPaisMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpVistaPaisMetadata.meta == null)
                {
                    ErpVistaPaisMetadata.meta = new ErpVistaPaisMetadata();
                }
                
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration must stay on the
				// single static-initializer path.
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
	
		/// <summary>
		/// Builds the provider map with SQL type mappings, source and destination names, and stored
		/// procedure names, and stores it under "esDefault". Since "esDefault" is the only name
		/// passed in, later calls return the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
				meta.AddTypeMap("pais_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pais_nombre", new esTypeMap("nvarchar", "System.String"));			
								
				meta.Source = "ERP_VISTA_PAIS";
				meta.Destination = "ERP_VISTA_PAIS";
				
				meta.spInsert = "proc_ERP_VISTA_PAISInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PAISUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PAISDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PAISLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PAISLoadByPrimaryKey";
				
								
									
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}		
	#endregion		
	
		/// <summary>
		/// Static initializers run in textual order, so this one runs first. meta and mapDelegates
		/// have no initializers and keep what it assigns; giving them initializers would overwrite
		/// the registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpVistaPaisMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

	}
}
