/*
 * Provides the collection, query and metadata types for the ERP_MATERIAL_EPI_FECHA table. A
 * collection hands each query to InitQuery, so the rows a query loads come back through
 * OnQueryLoaded into PopulateCollection. ErpMaterialEpiFechaQuery exposes the four columns as
 * query items for building filters. ErpMaterialEpiFechaMetadata describes those columns, with id
 * as the auto-increment primary key. Through a static initializer it also registers the
 * "esDefault" map, which names the table and its stored procedures, once per type initialization.
 * Every type here reads its metadata from the single static instance returned by Meta().
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_material_epi_fecha' table
	/// </summary>

	[Serializable]
	public abstract class esErpMaterialEpiFechaCollection : esEntityCollection
	{
		public esErpMaterialEpiFechaCollection()
		{
		}
	
		protected override string GetCollectionName()
		{
			return "ErpMaterialEpiFechaCollection";
		}

		#region Dynamic Query Methods

		protected void InitQuery(esErpMaterialEpiFechaQuery query)
		{
			// The load delegate sends the returned table back to this collection, and the copied
			// connection makes the query run against the collection's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when at least one row was loaded; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Attaches a query that reaches this collection through the base class in the same way
			// the Query property does.
			this.InitQuery(query as esErpMaterialEpiFechaQuery);
		}
		#endregion
			
		
		public virtual ErpMaterialEpiFecha DetachEntity(ErpMaterialEpiFecha entity)
		{
			return base.DetachEntity(entity) as ErpMaterialEpiFecha;
		}
		
		public virtual ErpMaterialEpiFecha AttachEntity(ErpMaterialEpiFecha entity)
		{
			return base.AttachEntity(entity) as ErpMaterialEpiFecha;
		}
		
		public virtual void Combine(ErpMaterialEpiFechaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMaterialEpiFecha this[int index]
		{
			get
			{
				// The as cast yields null rather than throwing when the stored item is not an
				// ErpMaterialEpiFecha.
				return base[index] as ErpMaterialEpiFecha;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMaterialEpiFecha);
		}
	}
	



	[Serializable]
	[XmlType("ErpMaterialEpiFechaCollection")]
	public class ErpMaterialEpiFechaCollection : esErpMaterialEpiFechaCollection, IEnumerable<ErpMaterialEpiFecha>
	{
		public ErpMaterialEpiFechaCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list, so adding to or removing from the list
		/// leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpMaterialEpiFecha>(ErpMaterialEpiFechaCollection coll)
		{
			List<ErpMaterialEpiFecha> list = new List<ErpMaterialEpiFecha>();
			
			foreach (ErpMaterialEpiFecha emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpMaterialEpiFechaMetadata.Meta();
			}
		}


		
		#region Dynamic Query Methods

		/// <summary>
		/// Shares the private query field with Query, so both return the same lazily created
		/// instance until QueryReset clears it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMaterialEpiFechaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		
		/// <summary>
		/// Wraps each loaded DataRow in an entity; CreateEntity below makes a blank entity for new
		/// rows instead.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMaterialEpiFecha(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpMaterialEpiFecha();
		}
		
			
		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpMaterialEpiFechaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaterialEpiFechaQuery();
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
		/// Adopts the caller's query and hooks it to this collection before loading; the result is
		/// true only if rows came back.
		/// </summary>
		public bool Load(ErpMaterialEpiFechaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		

		public ErpMaterialEpiFecha AddNew()
		{
			ErpMaterialEpiFecha entity = base.AddNewEntity() as ErpMaterialEpiFecha;
			
			return entity;
		}

		/// <summary>
		/// The as cast turns any result that is not an ErpMaterialEpiFecha, including null, into
		/// null.
		/// </summary>
		public ErpMaterialEpiFecha FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpMaterialEpiFecha;
		}

		#region IEnumerable< ErpMaterialEpiFecha > Members

		/// <summary>
		/// Walks the non-generic enumerator lazily through yield and casts each item with as, so an
		/// item of another type comes out as null.
		/// </summary>
		IEnumerator<ErpMaterialEpiFecha> IEnumerable<ErpMaterialEpiFecha>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpMaterialEpiFecha ;
			}
	    }		
		#endregion
		
		private ErpMaterialEpiFechaQuery query;
	}
	

	[Serializable]
	public class ErpMaterialEpiFechaQuery : esErpMaterialEpiFechaQuery
	{
		public ErpMaterialEpiFechaQuery()
		{

		}		
		
		/// <summary>
		/// Stores the alias on the query so that, when it is joined with other queries, its columns
		/// can be told apart.
		/// </summary>
		public ErpMaterialEpiFechaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
	[Serializable]
	public abstract class esErpMaterialEpiFechaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpMaterialEpiFechaMetadata.Meta();
			}
		}
			
		/// <summary>
		/// Each read creates a fresh esQueryItem bound to this query, with the column name and
		/// type; it is used in expressions such as query.Id == 5.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiFechaMetadata.ColumnNames.Id, esSystemType.Int32);
			}    
		} 
		
		public esQueryItem Decripcion
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiFechaMetadata.ColumnNames.Decripcion, esSystemType.String);
			}    
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiFechaMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}    
		} 
		
		public esQueryItem IdEmpleado
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiFechaMetadata.ColumnNames.IdEmpleado, esSystemType.Int32);
			}    
		} 
		
	}
	


	[Serializable]
	public class ErpMaterialEpiFechaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Columns are added in ordinal order 0 to 3. Id is the auto-increment primary key,
		/// decripcion allows up to 250 characters, and every column except id is nullable.
		/// </summary>
		protected ErpMaterialEpiFechaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata  c;
			
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Decripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Decripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdEmpleado, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdEmpleado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the single instance created in RegisterDelegateesDefault; the instance
		/// constructor is protected.
		/// </summary>
		static public ErpMaterialEpiFechaMetadata Meta()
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
			public const string Decripcion = "decripcion";
			public const string Fecha = "fecha";
			public const string IdEmpleado = "id_empleado";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Decripcion = "Decripcion";
			public const string Fecha = "Fecha";
			public const string IdEmpleado = "IdEmpleado";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered name, and
			// only "esDefault" is registered here, so the null branch covers only a key mapped to
			// a null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// The static field initializer runs the registration once when the type is initialized;
		/// the stored 0 has no other use.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMaterialEpiFechaMetadata))
			{
				// Both statics are created here on first registration, under the lock, before any
				// use.
				if(ErpMaterialEpiFechaMetadata.mapDelegates == null)
				{
					ErpMaterialEpiFechaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpMaterialEpiFechaMetadata.meta == null)
				{
					ErpMaterialEpiFechaMetadata.meta = new ErpMaterialEpiFechaMetadata();
				}

				// The delegate is bound to the static instance and called once at once, so the
				// esDefault map is built and cached before anyone asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if the key already exists, so this registration relies on
				// running only once.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call and stored under "esDefault" whatever
			// mapName is passed; later calls return the cached map.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
					// Each column is paired with its database type name and its CLR type.
					meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("decripcion", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
					meta.AddTypeMap("id_empleado", new esTypeMap("int", "System.Int32"));					
				
					// Source and Destination name the same table, so reads and writes go to it.
					meta.Source = "ERP_MATERIAL_EPI_FECHA";
					meta.Destination = "ERP_MATERIAL_EPI_FECHA";
					
					// Stored procedure names for insert, update, delete, load-all and load-by-key.
					meta.spInsert = "proc_ERP_MATERIAL_EPI_FECHAInsert";				
					meta.spUpdate = "proc_ERP_MATERIAL_EPI_FECHAUpdate";		
					meta.spDelete = "proc_ERP_MATERIAL_EPI_FECHADelete";
					meta.spLoadAll = "proc_ERP_MATERIAL_EPI_FECHALoadAll";
					meta.spLoadByPrimaryKey = "proc_ERP_MATERIAL_EPI_FECHALoadByPrimaryKey";
										
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// meta is the shared singleton, and mapDelegates maps a map name to the method that builds
		/// that map.
		/// </summary>
		static private ErpMaterialEpiFechaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
	}
}
