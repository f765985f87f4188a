/*
 * Defines the ErpAutorizacion entity, its collection, its query columns and the metadata that maps
 * them onto the four-column ERP_AUTORIZACION table. The metadata class creates one static instance
 * during type initialization and registers an esDefault provider map. That map supplies the SQL
 * types, the source and destination table and the stored procedure names for insert, update,
 * delete and loads. Entity, collection and query all reach this metadata through Meta(), while the
 * entity and the collection cache their query objects lazily. The key is an auto-increment int id,
 * and the other three columns are nullable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpAutorizacion : esErpAutorizacion
	{
		private ErpAutorizacionQuery query;
		
		/// <summary>
		/// Contains some information related to child entities that should be persisted along with this entity.
		/// Are persisted IN THIS ORDER after the save of the current object
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// An empty list means no child collections are saved with this entity.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Called in the base class before the execution of base.Save()
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Called in the base class after the execution of base.Save()
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Called in the base class after the execution of base.Save()
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}		
		
		#region Housekeeping methods
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpAutorizacion"/> class.
		/// </summary>
		public ErpAutorizacion()
		{
		}
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="ErpAutorizacion"/> class.
		/// </summary>
		public ErpAutorizacion(DataRow row) : base(row)
		{
		}
		
		#endregion
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpAutorizacionMetadata.Meta();
			}
		}
		
		protected override esErpAutorizacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAutorizacionQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
	
	
		[BrowsableAttribute(false)]
		public ErpAutorizacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAutorizacionQuery();
					this.InitQuery(this.query);
				}	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
	
		
		/// <summary>
		/// The caller's query replaces the cached one, is bound with InitQuery, and then runs
		/// through the Query property, which now returns it.
		/// </summary>
		public bool Load(ErpAutorizacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
				
	}
	
	[Serializable]
	abstract public partial class esErpAutorizacionQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpAutorizacionMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each read builds a new esQueryItem bound to this query, carrying the column name and
		/// type used when the item appears in a condition such as a Where.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpAutorizacionMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpAutorizacionMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem IdUsuario
		{
			get
			{
				return new esQueryItem(this, ErpAutorizacionMetadata.ColumnNames.IdUsuario, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoAutorizacion
		{
			get
			{
				// Typed as String; the column metadata limits it to 250 characters.
				return new esQueryItem(this, ErpAutorizacionMetadata.ColumnNames.TipoAutorizacion, esSystemType.String);
			}
		} 
	
	}

	[Serializable]
	[XmlType("ErpAutorizacionCollection")]
	public partial class ErpAutorizacionCollection : esErpAutorizacionCollection, IEnumerable<ErpAutorizacion>
	{
		public ErpAutorizacionCollection()
		{

		}
		/// <summary>
		/// Copies each entity reference into a new list; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpAutorizacion>(ErpAutorizacionCollection coll)
		{
			List<ErpAutorizacion> list = new List<ErpAutorizacion>();
			
			foreach (ErpAutorizacion emp in coll)
			{
				list.Add(emp);
			}
			
		    return list;
		}
		
		#region Housekeeping methods		

	    protected override IMetadata Meta
		{
		    get {return ErpAutorizacionMetadata.Meta();}
		}
		
	    protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAutorizacionQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		private ErpAutorizacionQuery query;
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAutorizacion(row);
		}
		protected override esEntity CreateEntity()
		{
			return new ErpAutorizacion();
		}
		#endregion
		

		[BrowsableAttribute(false)]
		public ErpAutorizacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAutorizacionQuery();
					this.InitQuery(this.query);
				}	
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpAutorizacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpAutorizacion AddNew()
		{
			ErpAutorizacion entity = base.AddNewEntity() as ErpAutorizacion;
			
			return entity;
		}		

		/// <summary>
		/// Casts the base lookup result with as, giving null when it is not an ErpAutorizacion.
		/// </summary>
		public ErpAutorizacion FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpAutorizacion;
		}

		#region IEnumerable<ErpAutorizacion> Members

		IEnumerator<ErpAutorizacion> IEnumerable<ErpAutorizacion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as ErpAutorizacion;
		}

		#endregion
	}


	[Serializable]
	public partial class ErpAutorizacionQuery : esErpAutorizacionQuery
	{
		public ErpAutorizacionQuery()
		{

		}		
		
		public ErpAutorizacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	

	}
	

	[Serializable]
	public partial class ErpAutorizacionMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Builds the column list in ordinal order 0 to 3. Column names come from ColumnNames and
		/// property names from PropertyNames, so both nested classes must stay in step with this
		/// list.
		/// </summary>
		protected ErpAutorizacionMetadata()
		{	
		
			// Init our Database metadata
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
		
			// Setup some meta-data that is not DataSource specific		
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			// id is the only primary key column and is auto-increment, so its value is produced by
			// the database on insert.
			c.IsInPrimaryKey = true;

			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Fecha, 1, typeof(System.DateTime), esSystemType.DateTime);
		
		
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdUsuario, 2, typeof(System.Int32), esSystemType.Int32);
		
		
			c.PropertyName = PropertyNames.IdUsuario;
			c.NumericPrecision = 10;
			
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.TipoAutorizacion, 3, typeof(System.String), esSystemType.String);
		
		
			c.PropertyName = PropertyNames.TipoAutorizacion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			
			c.IsNullable = true;
			
			_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault during static initialization.
		/// </summary>
		static public ErpAutorizacionMetadata Meta()
		{
			return meta;
		}	
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false; only the esDefault map is registered.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Fecha = "fecha";
			public const string IdUsuario = "id_usuario";
			public const string TipoAutorizacion = "tipo_autorizacion";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Fecha = "Fecha";
			public const string IdUsuario = "IdUsuario";
			public const string TipoAutorizacion = "TipoAutorizacion";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only esDefault is registered, so any other name makes the dictionary indexer throw
			// KeyNotFoundException before the null check is reached.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MetadataProviderFactory Linkage
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			#region esDefault
			// Builds the map on the first call and caches it. The check uses mapName, but the map
			// is stored and returned under esDefault, the only name ever passed here.
			if (!base._providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each entry maps a column name to its SQL type and its .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_autorizacion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_AUTORIZACION";
				meta.Destination = "ERP_AUTORIZACION";
				
				// Procedure names the base classes use for insert, update, delete, load-all and
				// primary-key load.
				meta.spInsert = "proc_ERP_AUTORIZACIONInsert";				
				meta.spUpdate = "proc_ERP_AUTORIZACIONUpdate";		
				meta.spDelete = "proc_ERP_AUTORIZACIONDelete";
				meta.spLoadAll = "proc_ERP_AUTORIZACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AUTORIZACIONLoadByPrimaryKey";
					
				
				base._providerMetadataMaps["esDefault"] = meta;
			}
			
			return base._providerMetadataMaps["esDefault"];
			#endregion
		}
		
		/// <summary>
		/// Runs once, from the _esDefault initializer, when the type is first used. It creates the
		/// delegate dictionary and the singleton, registers esDefault, and calls that delegate once
		/// so the map exists before any lookup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This type may be generated more than once, make sure we don't step on ourselves
			System.Type t = typeof(ErpAutorizacionMetadata);
			
			// Locking on the Type object serializes this registration with any other code that
			// locks the same type.
			lock (t)
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (meta == null)
				{
					meta = new ErpAutorizacionMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}
		
		
		
		#endregion
	
		static private ErpAutorizacionMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers, so the values set
		/// inside RegisterDelegateesDefault are not overwritten by a later field initializer.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
