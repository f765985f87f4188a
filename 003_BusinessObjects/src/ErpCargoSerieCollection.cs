/*
 * Provides typed EntitySpaces classes for ERP_CARGO_SERIE rows: a single-record entity, a
 * collection, a dynamic query and the table's metadata. Entities and collections lazily create an
 * ErpCargoSerieQuery and wire its OnLoadDelegate and connection through InitQuery. They then
 * receive the loaded DataTable back in OnQueryLoaded. Primary-key loads go either through a query
 * filtered on IdLinea or through a stored procedure, chosen by SqlAccessType. Column names, types
 * and procedure names come from ErpCargoSerieMetadata, whose static initializer builds the shared
 * instance that Meta() returns.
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
	/// Abstract base for the collection; the concrete ErpCargoSerieCollection supplies the query,
	/// metadata and entity factories.
	/// </summary>
	[Serializable]
	abstract public class esErpCargoSerieCollection : esEntityCollection
	{
		public esErpCargoSerieCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpCargoSerieCollection";
		}

		/// <summary>
		/// Must run on every query the collection loads: it routes the query's result table into
		/// OnQueryLoaded and makes the query use the collection's connection.
		/// </summary>
		protected void InitQuery(esErpCargoSerieQuery query)
		{
		 	query.OnLoadDelegate = OnQueryLoaded;
		 	query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived, so an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Called by the base class for a query it hands over; the as cast expects an
		/// esErpCargoSerieQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpCargoSerieQuery);
		}

		#region Collection Related Methods

		/// <summary>
		/// Typed wrappers over the base methods; the as casts yield null if the base returns
		/// something other than an ErpCargoSerie.
		/// </summary>
		public virtual ErpCargoSerie DetachEntity(ErpCargoSerie entity)
		{
			return base.DetachEntity(entity) as ErpCargoSerie;
		}
		
		public virtual ErpCargoSerie AttachEntity(ErpCargoSerie entity)
		{
			return base.AttachEntity(entity) as ErpCargoSerie;
		}
		
		public virtual void Combine(ErpCargoSerieCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed, read-only one; index bounds are those of the base.
		/// </summary>
		new public ErpCargoSerie this[int index]
		{
			get
			{
				return base[index] as ErpCargoSerie;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpCargoSerie);
		}
		#endregion
	}
	
	/// <summary>
	/// Abstract single-record entity. GetDynamicQuery returns null here, so the dynamic load path
	/// needs a subclass such as ErpCargoSerie that overrides it.
	/// </summary>
	[Serializable]
	abstract public class esErpCargoSerie : esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization it is null and the str property rebuilds it on
		/// first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		virtual protected esErpCargoSerieQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpCargoSerie()
		{

		}
		
		public esErpCargoSerie(DataRow row)
			: base(row)
		{
		
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Any access type other than DynamicSQL falls through to the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idLinea)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLinea); 
			else		
				return LoadByPrimaryKeyStoredProcedure(idLinea);
		}
        
		/// <summary>
		/// Same choice as above, but the access type comes from the caller instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idLinea)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLinea); 
			else		
				return LoadByPrimaryKeyStoredProcedure(idLinea);
		}

		/// <summary>
		/// Adds an IdLinea equality filter to the entity's shared query and loads it. The rows then
		/// pass through OnQueryLoaded, which throws if more than one matches.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int idLinea)
		{
            esErpCargoSerieQuery query = this.GetDynamicQuery();
            query.Where(query.IdLinea == idLinea);
            return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter id_linea to the procedure named by es.spLoadByPrimaryKey;
		/// the metadata below registers proc_ERP_CARGO_SERIELoadByPrimaryKey for that slot.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int idLinea)
		{
            esParameters parms = new esParameters();
            parms.Add("id_linea", idLinea);
            return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region SetProperties, SetProperty
		
		/// <summary>
		/// Each key must be a metadata property name or a column of the current row, otherwise
		/// SetProperty throws and keys already applied stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use so the writes below have a row to land in.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			
			if (col != null)
			{
				// Null and string values go through the esStrings wrappers, which parse text: "42"
				// becomes 42, and null or "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdLinea":	this.str.IdLinea = (string)value; break;
						case "CargoFk":	this.str.CargoFk = (string)value; break;
						case "ProductoSerieFk":	this.str.ProductoSerieFk = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly
					// Int32; a long such as 5L or a boxed short matches no case and leaves the
					// property unchanged.
					switch (name)
					{
						case "IdLinea":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.IdLinea = (System.Nullable<System.Int32>)value; 
									break;
						case "CargoFk":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.CargoFk = (System.Nullable<System.Int32>)value; 
									break;
						case "ProductoSerieFk":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.ProductoSerieFk = (System.Nullable<System.Int32>)value; 
									break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names unknown to the metadata but present among the row's columns are written
				// straight into the DataRow.
				this.Row[name] = value;
			}
			else
			{
				// Reached for names found neither in the metadata nor among the row's columns.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// Maps to ERP_CARGO_SERIE.id_linea
		/// </summary>
		virtual public System.Nullable<System.Int32> IdLinea
		{
			// All three properties read and write through the base typed accessors keyed by the
			// ColumnNames constants of ErpCargoSerieMetadata.
			get
			{
				return base.GetSystemInt32(ErpCargoSerieMetadata.ColumnNames.IdLinea);
			}
			
			set
			{
				base.SetSystemInt32(ErpCargoSerieMetadata.ColumnNames.IdLinea, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CARGO_SERIE.cargo_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> CargoFk
		{
			get
			{
				return base.GetSystemInt32(ErpCargoSerieMetadata.ColumnNames.CargoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCargoSerieMetadata.ColumnNames.CargoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CARGO_SERIE.producto_serie_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ProductoSerieFk
		{
			get
			{
				return base.GetSystemInt32(ErpCargoSerieMetadata.ColumnNames.ProductoSerieFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCargoSerieMetadata.ColumnNames.ProductoSerieFk, value);
			}
		}

		/// <summary>
		/// Lazily created string view of this entity, hidden from designers; it reads and writes
		/// the same values as the typed properties.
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

		#region String Properties

		/// <summary>
		/// Each property renders null as an empty string and parses on set: "" or null clears the
		/// value, "7" stores 7, and non-numeric or out-of-range text throws from Convert.ToInt32.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpCargoSerie entity)
			{
				this.entity = entity;
			}
			public System.String IdLinea
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdLinea;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.IdLinea = (value == null || value.Length == 0) ? (int?)null : Convert.ToInt32(value);
				}
			}
			public System.String CargoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CargoFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.CargoFk = (value == null || value.Length == 0) ? (int?)null : Convert.ToInt32(value);
				}
			}
			public System.String ProductoSerieFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProductoSerieFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.ProductoSerieFk = (value == null || value.Length == 0) ? (int?)null : Convert.ToInt32(value);
				}
			}
			private esErpCargoSerie entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Entity counterpart of the collection's InitQuery, using the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpCargoSerieQuery query)
		{
		 	query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpCargoSerie can only hold one record of data");
			}

			return val;
		}

		#endregion
	}
	
	/// <summary>
	/// Concrete entity that supplies the metadata and the lazily created query the abstract base
	/// relies on.
	/// </summary>
	[Serializable]
	public class ErpCargoSerie : esErpCargoSerie 
	{
		/// <summary>
		/// Returns an empty list, so no hierarchical child properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// Left empty, so no keys are copied to or from other objects around saves.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpCargoSerie()
		{
		}

		public ErpCargoSerie(DataRow row)
			: base(row)
		{
		}

        #region Query Logic
        /// <summary>
        /// Returns the shared metadata instance built by ErpCargoSerieMetadata's static
        /// initializer.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ErpCargoSerieMetadata.Meta(); }
        }

        /// <summary>
        /// GetDynamicQuery and Query share the query field, so a query built by one is reused by
        /// the other, including any Where clauses already added to it.
        /// </summary>
        override protected esErpCargoSerieQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpCargoSerieQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        [BrowsableAttribute(false)]
        public ErpCargoSerieQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpCargoSerieQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Drops the cached query, so the next access builds and wires a new one.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Loads a ErpCargoSerie which matches the query.
        /// </summary>
        /// <param name="query">ErpCargoSerieQuery to fill the entity.</param>
        /// <returns>Returns true on success, false if no rows were loaded.</returns>
        public bool Load(ErpCargoSerieQuery query)
        {
            // The caller's query replaces the cached one and is rewired to this entity's loader
            // and connection before Load runs.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        #endregion
		
		#region Private Properties
		private ErpCargoSerieQuery query;
		#endregion		
	}
	
	
	
	/// <summary>
	/// Each column property returns a new esQueryItem bound to this query with the column's
	/// database name and type. Comparisons such as query.IdLinea == idLinea build the filter passed
	/// to Where.
	/// </summary>
	[Serializable]
	abstract public class esErpCargoSerieQuery : esDynamicQuery
	{
		protected esErpCargoSerieQuery()
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpCargoSerieMetadata.Meta();
			}
		}
		
		#region IdLinea
		
		public esQueryItem IdLinea
		{
			get
			{
				return new esQueryItem(this, ErpCargoSerieMetadata.ColumnNames.IdLinea, esSystemType.Int32);
			}
		}
		#endregion
		
		#region CargoFk
		
		public esQueryItem CargoFk
		{
			get
			{
				return new esQueryItem(this, ErpCargoSerieMetadata.ColumnNames.CargoFk, esSystemType.Int32);
			}
		}
		#endregion
		
		#region ProductoSerieFk
		
		public esQueryItem ProductoSerieFk
		{
			get
			{
				return new esQueryItem(this, ErpCargoSerieMetadata.ColumnNames.ProductoSerieFk, esSystemType.Int32);
			}
		}
		#endregion
		
	}
	
	/// <summary>
	/// Concrete collection, XML-serialized under the type name ErpCargoSerieCollection.
	/// </summary>
	[Serializable]
	[XmlType("ErpCargoSerieCollection")]
	public class ErpCargoSerieCollection : esErpCargoSerieCollection, IEnumerable<ErpCargoSerie>
	{
        #region Query Logic

        public ErpCargoSerieCollection()
        {
        }

        /// <summary>
        /// Copies the entity references into a new List, leaving the collection itself unchanged.
        /// </summary>
        public static implicit operator List<ErpCargoSerie>(ErpCargoSerieCollection coll)
        {
            List<ErpCargoSerie> list = new List<ErpCargoSerie>();
            foreach (ErpCargoSerie emp in coll)
            {
                list.Add(emp);
            }
            return list;
        }

        protected override IMetadata Meta
        {
            get { return ErpCargoSerieMetadata.Meta(); }
        }


        /// <summary>
        /// Same lazily built, shared query as the Query property below.
        /// </summary>
        override protected esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpCargoSerieQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Factories the base collection uses to wrap a loaded DataRow or to make a blank entity.
        /// </summary>
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpCargoSerie(row);
        }

        override protected esEntity CreateEntity()
        {
            return new ErpCargoSerie();
        }


        [BrowsableAttribute(false)]
        public ErpCargoSerieQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpCargoSerieQuery();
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
        /// Loads a collection of ErpCargoSerie which matches the query.
        /// </summary>
        /// <param name="query">ErpCargoSerieQuery to fill the collection.</param>
        /// <returns>Returns true on success, false if no rows were loaded.</returns>
        public bool Load(ErpCargoSerieQuery query)
        {
            // The given query becomes the cached one and is rewired, so its results fill this
            // collection.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
        #endregion

        #region AddNew

        public ErpCargoSerie AddNew()
        {
            // The as cast yields null if the base creates something other than an ErpCargoSerie.
            ErpCargoSerie entity = base.AddNewEntity() as ErpCargoSerie;
            return entity;
        }

        #endregion

        #region Find By Primary Key Method

        /// <summary>
        /// Finds a ErpCargoSerie by its primary key.
        /// </summary>
        /// <returns>Returns a ErpCargoSerie object, otherwise null if not found.</returns>
        public ErpCargoSerie FindByPrimaryKey(int idLinea)
        {
            // IdLinea is the only key column, so the single int is the whole key.
            return base.FindByPrimaryKey(idLinea) as ErpCargoSerie;
        }
        #endregion

        #region IEnumerable< ErpCargoSerie> Members

        /// <summary>
        /// Walks the non-generic enumerator lazily and casts each item with as, so an item of
        /// another type is yielded as null.
        /// </summary>
        IEnumerator<ErpCargoSerie> IEnumerable<ErpCargoSerie>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpCargoSerie;
            }
        }

        #endregion
        
        #region Private Properties
        private ErpCargoSerieQuery query;
        #endregion
	}
	
	[Serializable]
	public class ErpCargoSerieQuery : esErpCargoSerieQuery
	{
		public ErpCargoSerieQuery()
		{
		
		}
		
		/// <summary>
		/// Sets the alias this query is known by when it takes part in a join.
		/// </summary>
		public ErpCargoSerieQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
	
	/// <summary>
	/// Metadata for ERP_CARGO_SERIE, built on the same static registration pattern as
	/// ErpCaracteristicasValoresMetadata.
	/// </summary>
	[Serializable]
	public class ErpCargoSerieMetadata : esMetadata, IMetadata
	{
	
			private static ErpCargoSerieMetadata meta;
			protected static Dictionary<string, esMetadata.MapToMeta>	mapDelegates;

		protected ErpCargoSerieMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// id_linea is an auto-increment primary key, while cargo_fk and producto_serie_fk are
			// nullable ints.
			c = new esColumnMetadata("id_linea", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdLinea";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("cargo_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CargoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_serie_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoSerieFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		public static ErpCargoSerieMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false;	}
		}
 
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{			
			// The indexer throws KeyNotFoundException for names other than "esDefault".
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
	
		
		#region MAP esDefault

		/// <summary>
		/// Runs once from the _esDefault initializer; a second call would throw because "esDefault"
		/// is already in mapDelegates.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCargoSerieMetadata))
			{
				if(ErpCargoSerieMetadata.mapDelegates == null)
				{
					ErpCargoSerieMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpCargoSerieMetadata.meta == null)
				{
					ErpCargoSerieMetadata.meta = new ErpCargoSerieMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			
			
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the type map, table names and procedure names once and caches them under
			// "esDefault"; later calls return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				
				meta.AddTypeMap("id_linea", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cargo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_serie_fk", new esTypeMap("int", "System.Int32"));
				
				
				
				meta.Source = "ERP_CARGO_SERIE";
				meta.Destination = "ERP_CARGO_SERIE";
				
				meta.spInsert = "proc_ERP_CARGO_SERIEInsert";				
				meta.spUpdate = "proc_ERP_CARGO_SERIEUpdate";		
				meta.spDelete = "proc_ERP_CARGO_SERIEDelete";
				meta.spLoadAll = "proc_ERP_CARGO_SERIELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CARGO_SERIELoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Declared after meta and mapDelegates, so registration runs during type initialization,
		/// before Meta() can return the instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Database column names used by the entity properties and query items; PropertyNames holds
		/// the matching property names.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdLinea = "id_linea";
			 public const string CargoFk = "cargo_fk";
			 public const string ProductoSerieFk = "producto_serie_fk";
		}
		
		public class PropertyNames
		{ 
			 public const string IdLinea = "IdLinea";
			 public const string CargoFk = "CargoFk";
			 public const string ProductoSerieFk = "ProductoSerieFk";
		}
		
		
	}
}
