/*
 * Maps rows of the ERP_HOJA_CARGA_LINEA table (four Int32 columns, with Id as the auto-increment
 * key) to entity objects for the EntitySpaces runtime. Abstract bases hold the shared collection
 * and entity logic, and the concrete ErpHojaCargaLineaCollection and ErpHojaCargaLinea each lazily
 * create an ErpHojaCargaLineaQuery. InitQuery wires that query's load callback and connection back
 * to its owner. When a query loads, the callback fills the collection with every row, or fills the
 * entity and rejects more than one row. ErpHojaCargaLineaMetadata supplies columns and the
 * provider map through one shared instance, registered once during static initialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;


namespace BusinessObjects
{
	/// <summary>
	/// Type-specific layer over esEntityCollection: it casts base results to ErpHojaCargaLinea and
	/// connects queries to this collection.
	/// </summary>
	[Serializable]
	abstract public class esErpHojaCargaLineaCollection : esEntityCollection
	{
		public esErpHojaCargaLineaCollection() {}

		protected override string GetCollectionName()
		{
			return "ErpHojaCargaLineaCollection";
		}

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the loaded DataTable to OnQueryLoaded and gives
		/// the query this collection's connection.
		/// </summary>
		protected void InitQuery(esErpHojaCargaLineaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from every row of the table; returns true only when at least one
		/// row arrived, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Called by the base with a general query, which is cast to this table's query type before
		/// wiring.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpHojaCargaLineaQuery);
		}
		#endregion
		
		#region Casting Methods
		
		/// <summary>
		/// 	Detaches the <see cref="ErpHojaCargaLinea"/> object from its parent collection.
		/// </summary>
		/// <returns>ErpHojaCargaLinea</returns>
		public virtual ErpHojaCargaLinea DetachEntity(ErpHojaCargaLinea entity)
		{
			return base.DetachEntity(entity) as ErpHojaCargaLinea;
		}
		
		/// <summary>
		/// 	Attaches an <see cref="ErpHojaCargaLinea"/> object to the current collection.
		/// </summary>
		/// <returns>ErpHojaCargaLinea</returns>
		public virtual ErpHojaCargaLinea AttachEntity(ErpHojaCargaLinea entity)
		{
			return base.AttachEntity(entity) as ErpHojaCargaLinea;
		}

		public virtual void Combine(ErpHojaCargaLineaCollection collection)
		{
			base.Combine(collection);
		}
				
		/// <summary>
		/// Hides the base indexer with a typed one; an item of another type comes back as null
		/// because of the as cast.
		/// </summary>
		new public ErpHojaCargaLinea this[int index]
		{
			get { return base[index] as ErpHojaCargaLinea; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpHojaCargaLinea);
		}
		
		#endregion
	}

	/// <summary>
	/// Holds the four column properties over the entity's current row, the string view in str, and
	/// primary-key loading.
	/// </summary>
	[Serializable]
	abstract public class esErpHojaCargaLinea : esEntity
	{
		/// <summary>
		/// Returns null here; ErpHojaCargaLinea overrides it to supply a lazily created query,
		/// which LoadByPrimaryKeyDynamic depends on.
		/// </summary>
		virtual protected esErpHojaCargaLineaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpHojaCargaLinea() {}
		public esErpHojaCargaLinea(DataRow row) : base(row) {}

		/// <summary>
		/// Chooses the loading path from the connection's SqlAccessType: DynamicSQL builds a query
		/// with a condition on Id, and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{

			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Makes the same choice, but from the given access type instead of the connection's.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads through the entity's query with Id == id; the load ends in OnQueryLoaded, so more
		/// than one matching row throws.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpHojaCargaLineaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as the parameter "Id" to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Sends each dictionary key through SetProperty as a property name; an unknown name throws
		/// and stops the loop, leaving the earlier ones already set.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values) 
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// With no row yet, AddNew creates one first. Metadata columns are matched by property name
		/// (AlbFk, not Alb_fk). Null and string values go through str, which parses text. Other
		/// values are assigned only when they are Int32, so a long such as 5L changes nothing. A
		/// name outside the metadata still works if the row's table has that column; otherwise an
		/// exception is thrown.
		/// </summary>
		override public void SetProperty(string name, object value)
		{		
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Example: "42" for Orden reaches str.Orden, which sets Orden to 42; null or ""
				// sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 							
						case "AlbFk": this.str.AlbFk = (string)value; break; 							
						case "Orden": this.str.Orden = (string)value; break; 							
						case "HojaFk": this.str.HojaFk = (string)value; break; 							
					}
				}
				else
				{
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break; 							
						case "AlbFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbFk = (System.Int32?)value; break; 							
						case "Orden": if (value == null || value.GetType().ToString() == "System.Int32") this.Orden = (System.Int32?)value; break; 							
						case "HojaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.HojaFk = (System.Int32?)value; break; 							
						default: break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Each property reads and writes the row by its ColumnNames entry; null stands for a
		/// database null.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? AlbFk
		{
			get
			{
				return base.GetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.AlbFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.AlbFk, value);
			}
		}
		
		virtual public System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.Orden, value);
			}
		}
		
		virtual public System.Int32? HojaFk
		{
			get
			{
				return base.GetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.HojaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpHojaCargaLineaMetadata.ColumnNames.HojaFk, value);
			}
		}		

		/// <summary>
		/// Created on first use and kept; the backing field is NonSerialized, so after
		/// deserialization it is rebuilt on the next access.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// String view over the entity. Each getter gives "" for null and the decimal text
		/// otherwise. Each setter maps null or "" to null and otherwise parses with
		/// Convert.ToInt32, which throws FormatException for non-numeric text and OverflowException
		/// outside the Int32 range.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpHojaCargaLinea entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else			
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbFk
			{
				get
				{
					System.Int32? data = entity.AlbFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbFk = null;
					else			
						entity.AlbFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Orden = null;
					else			
						entity.Orden = Convert.ToInt32(value);
				}
			}
				
			public System.String HojaFk
			{
				get
				{
					System.Int32? data = entity.HojaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.HojaFk = null;
					else			
						entity.HojaFk = Convert.ToInt32(value);
				}
			}

			private esErpHojaCargaLinea entity;
		}
		/// <summary>
		/// Same wiring as the collection's InitQuery, but using this entity's connection and load
		/// callback.
		/// </summary>
		protected void InitQuery(esErpHojaCargaLineaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpHojaCargaLinea can only hold one record of data");
			}

			return val;
		}

		[NonSerialized]
		private esErpHojaCargaLinea.esStrings esstrings;
	}


	/// <summary>
	/// Concrete collection, also enumerable as typed entities and XML-serialized under the name
	/// ErpHojaCargaLineaCollection.
	/// </summary>
	[Serializable]
	[XmlType("ErpHojaCargaLineaCollection")]
	public class ErpHojaCargaLineaCollection : esErpHojaCargaLineaCollection, IEnumerable< ErpHojaCargaLinea >
	{
		public ErpHojaCargaLineaCollection()
		{

		}
		
		/// <summary>
		/// Copies the references into a new list: adding or removing items in one later does not
		/// change the other, but the entity objects are shared.
		/// </summary>
		public static implicit operator List<ErpHojaCargaLinea>(ErpHojaCargaLineaCollection coll)
		{
			List<ErpHojaCargaLinea> list = new List<ErpHojaCargaLinea>();
			
			foreach (ErpHojaCargaLinea emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	
		/// <summary>
		/// Returns an empty list, and the three key hooks below are empty, so this type adds no
		/// related-object properties and no key copying around saves.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region IEnumerable< ErpHojaCargaLinea> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of another type
		/// appears as null.
		/// </summary>
		IEnumerator< ErpHojaCargaLinea> IEnumerable< ErpHojaCargaLinea>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpHojaCargaLinea;
		}

		#endregion
		
		#region Dynamic Query Hooks

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpHojaCargaLineaMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares _query with the Query property, so the base class and callers work on the same
		/// query object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(_query == null)
			{
				_query = new ErpHojaCargaLineaQuery();
				this.InitQuery(_query);
			}
			return _query;
		}

		#endregion

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpHojaCargaLinea(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpHojaCargaLinea();
		}
		
		#region Query Logic
		private ErpHojaCargaLineaQuery _query;

		/// <summary>
		/// Created and wired on first access; QueryReset drops it so that the next access builds a
		/// fresh query.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpHojaCargaLineaQuery Query
		{
			get
			{
				if(_query == null)
				{
					_query = new ErpHojaCargaLineaQuery();
					InitQuery(_query);
				}
				return _query;
			}
		}

		public void QueryReset()
		{
			_query = null;
		}		

		/// <summary>
		/// Replaces the held query with the caller's, wires it to this collection, then loads it;
		/// Query returns that same object because _query is now set.
		/// </summary>
		public bool Load(ErpHojaCargaLineaQuery query)
		{
			_query = query;
			this.InitQuery(_query);
			return this.Query.Load();
		}
		#endregion
		
		#region Find/FindAll Methods
		
		/// <summary>
		/// Adds a new entity through the base and returns it typed.
		/// </summary>
		public ErpHojaCargaLinea AddNew()
		{
			ErpHojaCargaLinea entity = base.AddNewEntity() as ErpHojaCargaLinea;
			
			return entity;
		}

		/// <summary>
		/// Looks the entity up by Id through the base and casts the result.
		/// </summary>
		public ErpHojaCargaLinea FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpHojaCargaLinea;
		}
		#endregion
	}


	/// <summary>
	/// Concrete entity that adds the lazily created query the base's dynamic loading needs.
	/// </summary>
	[Serializable]
	public class ErpHojaCargaLinea : esErpHojaCargaLinea
	{
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpHojaCargaLinea() {}

		public ErpHojaCargaLinea(DataRow row) : base(row) {}

		#region Query Logic
		/// <summary>
		/// Overrides the base's null return, creating and wiring the query once and reusing it for
		/// later loads.
		/// </summary>
		protected override esErpHojaCargaLineaQuery GetDynamicQuery()
		{
			if(_query == null)
			{
				_query = new ErpHojaCargaLineaQuery();
				this.InitQuery(_query);
			}
			return _query;
		}
		#endregion
				
		#region IEntity Overrides members	

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpHojaCargaLineaMetadata.Meta();
			}
		}

		#endregion

		#region Query Logic
		private ErpHojaCargaLineaQuery _query;

		[BrowsableAttribute(false)]
		public ErpHojaCargaLineaQuery Query
		{
			get
			{
				if(_query == null)
				{
					_query = new ErpHojaCargaLineaQuery();
					this.InitQuery(_query);
				}

				return _query;
			}
		}

		public void QueryReset()
		{
			_query = null;
		}		

		/// <summary>
		/// The given query replaces the held one and its load fills this entity, throwing if it
		/// yields more than one row.
		/// </summary>
		public bool Load(ErpHojaCargaLineaQuery query)
		{
			_query = query;
			this.InitQuery(_query);
			return this.Query.Load();
		}		
		#endregion	
	}
	



	/// <summary>
	/// Each property returns a new esQueryItem that names a column with its Int32 type, used to
	/// build conditions such as query.Id == id.
	/// </summary>
	[Serializable]
	abstract public class esErpHojaCargaLineaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpHojaCargaLineaMetadata.Meta();
			}
		}

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpHojaCargaLineaMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem AlbFk
		{
			get
			{
				return new esQueryItem(this, ErpHojaCargaLineaMetadata.ColumnNames.AlbFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, ErpHojaCargaLineaMetadata.ColumnNames.Orden, esSystemType.Int32);
			}
		}
		
		public esQueryItem HojaFk
		{
			get
			{
				return new esQueryItem(this, ErpHojaCargaLineaMetadata.ColumnNames.HojaFk, esSystemType.Int32);
			}
		}
		
	}



	[Serializable]
	public class ErpHojaCargaLineaQuery : esErpHojaCargaLineaQuery
	{
		public ErpHojaCargaLineaQuery() {}

		/// <summary>
		/// Sets the alias this query goes by when it is joined with others.
		/// </summary>
		public ErpHojaCargaLineaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

	/// <summary>
	/// One shared instance from Meta(), created and registered during static initialization,
	/// describes the four columns and the provider map.
	/// </summary>
	[Serializable]
	public class ErpHojaCargaLineaMetadata : esMetadata, IMetadata
	{
		protected ErpHojaCargaLineaMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			
			// Ordinals 0 to 3 follow the column order; Id alone is the key and auto-increment, and
			// the other three are nullable.
			c = new esColumnMetadata(ErpHojaCargaLineaMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojaCargaLineaMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpHojaCargaLineaMetadata.ColumnNames.AlbFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojaCargaLineaMetadata.PropertyNames.AlbFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpHojaCargaLineaMetadata.ColumnNames.Orden, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojaCargaLineaMetadata.PropertyNames.Orden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpHojaCargaLineaMetadata.ColumnNames.HojaFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojaCargaLineaMetadata.PropertyNames.HojaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		static public ErpHojaCargaLineaMetadata Meta()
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
			 public const string Id = "Id";
			 public const string AlbFk = "Alb_fk";
			 public const string Orden = "Orden";
			 public const string HojaFk = "Hoja_fk";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string AlbFk = "AlbFk";
			 public const string Orden = "Orden";
			 public const string HojaFk = "HojaFk";
		}
		#endregion
		
		/// <summary>
		/// An unregistered name throws KeyNotFoundException from the dictionary indexer.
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
		/// Runs under a lock through the static initializer of _esDefault; a second call would
		/// throw on the duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpHojaCargaLineaMetadata))
			{
                if(ErpHojaCargaLineaMetadata.mapDelegates == null)
                {
					ErpHojaCargaLineaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpHojaCargaLineaMetadata.meta == null)
                {
                    ErpHojaCargaLineaMetadata.meta = new ErpHojaCargaLineaMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the map now, so it exists before the first request.
				mapMethod("esDefault");
			}
			return 0;
		}	

		/// <summary>
		/// On the first call, builds type maps for each column, sets the table as source and
		/// destination, and names the five stored procedures for insert, update, delete, load-all
		/// and load-by-key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Alb_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Hoja_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_HOJA_CARGA_LINEA";
				meta.Destination = "ERP_HOJA_CARGA_LINEA";
				
				meta.spInsert = "proc_ERP_HOJA_CARGA_LINEAInsert";				
				meta.spUpdate = "proc_ERP_HOJA_CARGA_LINEAUpdate";		
				meta.spDelete = "proc_ERP_HOJA_CARGA_LINEADelete";
				meta.spLoadAll = "proc_ERP_HOJA_CARGA_LINEALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_HOJA_CARGA_LINEALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		static private ErpHojaCargaLineaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initialized after meta and mapDelegates in text order; this initialization is what runs
		/// registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();	
	}
}
