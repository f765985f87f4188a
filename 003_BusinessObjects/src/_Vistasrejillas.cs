/*
 * Provides the EntitySpaces base types for rows of the vistasrejillas table: a typed collection, a
 * single-record entity, a dynamic query and the column metadata they share. Entities and
 * collections register their own OnQueryLoaded as the query's load callback, so running a query
 * fills the object that created it, and the entity rejects results with more than one row.
 * LoadByPrimaryKey chooses dynamic SQL or the stored procedure named in the metadata from the
 * connection's access type. Values are read and written through base row accessors keyed by
 * VistasrejillasMetadata column names, and esStrings exposes the same fields as text, turning
 * empty text into null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistasrejillasCollection : esEntityCollection
	{
		public esVistasrejillasCollection()
		{

		}

		/// <summary>
		/// The fixed name the framework uses for this collection type.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "VistasrejillasCollection";
		}

		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this collection and shares the collection's
		/// connection, so loading the query fills this collection over the same connection.
		/// </summary>
		protected void InitQuery(esVistasrejillasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Every returned row becomes an entity in the collection. The result is true only when at
		/// least one row arrived, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast yields null for any query that is not an esVistasrejillasQuery, and
			// InitQuery then throws a NullReferenceException when it sets the callback.
			this.InitQuery(query as esVistasrejillasQuery);
		}
		#endregion
		
		#region Static Quick Access Methods

		#endregion
		
		#region Casting functions

		/// <summary>
		/// Casts the base result with as, so anything that is not a Vistasrejillas comes back as
		/// null instead of throwing.
		/// </summary>
		public virtual Vistasrejillas DetachEntity(Vistasrejillas entity)
		{
			return base.DetachEntity(entity) as Vistasrejillas;
		}
		
		public virtual Vistasrejillas AttachEntity(Vistasrejillas entity)
		{
			return base.AttachEntity(entity) as Vistasrejillas;
		}
		
		public virtual void Combine(VistasrejillasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an element of another type gives
		/// null.
		/// </summary>
		new public Vistasrejillas this[int index]
		{
			get { return base[index] as Vistasrejillas; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(Vistasrejillas);
		}
		#endregion
	}

	[Serializable]
	abstract public class esVistasrejillas : esEntity
	{
		#region Virtual Functions

		/// <summary>
		/// Returns null in this class; LoadByPrimaryKeyDynamic dereferences the result, so the
		/// dynamic load path works only where a subclass returns a real query.
		/// </summary>
		virtual protected esVistasrejillasQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		#region Deep Loading
		#endregion
		
		#region .st
		/// <summary>
		/// Not serialized, so after deserialization the field is null and the str getter builds a
		/// new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		[Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created lazily on first access and reused afterwards; each wrapper reads and
				// writes through this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		#endregion	
		#region Constructor

		public esVistasrejillas()
		{
		}

		public esVistasrejillas(DataRow row) : base(row)
		{
		}

		#endregion

		#region LoadByPrimaryKey

		/// <summary>
		/// Chooses the load path from the access type of the entity's current connection:
		/// DynamicSQL builds a query, and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int vistarejillaId)
		{
			if(base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(vistarejillaId);
			else
				return LoadByPrimaryKeyStoredProcedure(vistarejillaId);
		}
		#endregion

        /// <summary>
        /// Same choice as the overload above, but driven by the caller's access type instead of the
        /// connection's.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int vistarejillaId)
        {
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(vistarejillaId);
			else
				return LoadByPrimaryKeyStoredProcedure(vistarejillaId);
        }
	
		#region LoadByPrimaryKeyDynamic

		private bool LoadByPrimaryKeyDynamic(int vistarejillaId)
		{
			// Filters on vistarejilla_id; Load goes through the query's load callback, and for the
			// entity that callback throws if more than one row comes back.
			esVistasrejillasQuery query = GetDynamicQuery();
			query.Where(query.VistarejillaId == vistarejillaId);
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(int vistarejillaId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the database column name, and the procedure name comes
			// from spLoadByPrimaryKey in the metadata map, which is
			// proc_vistasrejillasLoadByPrimaryKey.
			parms.Add("vistarejilla_id", vistarejillaId);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}

		#endregion		

		#region Properties
	
		public override void SetProperties(IDictionary values)
		{
			// Sets each entry in the dictionary's key order; an unknown key throws partway
			// through, so the entries set before it stay applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that both the typed setters and the raw column write below
			// have a row to work on.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text for
				// the integer columns. For example SetProperty("VistarejillaOrden", "12") stores
				// 12, an empty string stores null, and "abc" makes Convert.ToInt32 throw a
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
					
						case "VistarejillaId": this.str.VistarejillaId = (string)value; break;		
												
						case "VistarejillaOrden": this.str.VistarejillaOrden = (string)value; break;		
												
						case "VistarejillaRejilla": this.str.VistarejillaRejilla = (string)value; break;		
												
						case "VistarejillaUsuario": this.str.VistarejillaUsuario = (string)value; break;		
												
						case "VistarejillaDescripcion": this.str.VistarejillaDescripcion = (string)value; break;		
												
						case "VistarejillaXml": this.str.VistarejillaXml = (string)value; break;		
										}
				}
				else
				{			
					// Values that are neither null nor strings are accepted only for the two
					// integer properties, and only when their runtime type is exactly
					// System.Int32. A long such as 5L, or a non-string value for a string
					// property, matches no case and is ignored.
					switch (name)
					{
					
						case "VistarejillaId": if (value == null || value.GetType().ToString() == "System.Int32") 
						this.VistarejillaId = (System.Nullable<System.Int32>)value;
					break;		
							
						case "VistarejillaOrden": if (value == null || value.GetType().ToString() == "System.Int32") 
						this.VistarejillaOrden = (System.Nullable<System.Int32>)value;
					break;		
										}		
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name absent from the metadata but present in the row's table is written as a
				// raw column value with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name matches neither a metadata property name nor a column of
				// the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Reads and writes the primary key column through the base row accessors; null stands for
		/// a database null.
		/// </summary>
		public virtual System.Nullable<System.Int32> VistarejillaId
		{
			get
			{
				return base.GetSystemInt32(VistasrejillasMetadata.ColumnNames.VistarejillaId);
			}
			
			set
			{
				base.SetSystemInt32(VistasrejillasMetadata.ColumnNames.VistarejillaId, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> VistarejillaOrden
		{
			get
			{
				return base.GetSystemInt32(VistasrejillasMetadata.ColumnNames.VistarejillaOrden);
			}
			
			set
			{
				base.SetSystemInt32(VistasrejillasMetadata.ColumnNames.VistarejillaOrden, value);
			}
		}
		
		public virtual System.String VistarejillaRejilla
		{
			get
			{
				return base.GetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaRejilla);
			}
			
			set
			{
				base.SetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaRejilla, value);
			}
		}
		
		public virtual System.String VistarejillaUsuario
		{
			get
			{
				return base.GetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaUsuario);
			}
			
			set
			{
				base.SetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaUsuario, value);
			}
		}
		
		public virtual System.String VistarejillaDescripcion
		{
			get
			{
				return base.GetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaDescripcion);
			}
			
			set
			{
				base.SetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaDescripcion, value);
			}
		}
		
		/// <summary>
		/// Holds the xml column as text; per the metadata it is the only column here not marked
		/// nullable.
		/// </summary>
		public virtual System.String VistarejillaXml
		{
			get
			{
				return base.GetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaXml);
			}
			
			set
			{
				base.SetSystemString(VistasrejillasMetadata.ColumnNames.VistarejillaXml, value);
			}
		}
		
		#endregion

		#region String Properties
		
		#region esStrings
	
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The wrapper keeps this entity and never copies its values, so every read sees the
			/// entity's current data.
			/// </summary>
			public esStrings(esVistasrejillas entity)
			{
				this.entity = entity;
			}
			
			public System.String VistarejillaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.VistarejillaId;
					// Null reads back as an empty string, so text callers never see null;
					// otherwise the number is formatted with Convert.ToString.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Any other text must parse as an Int32,
					// or Convert.ToInt32 throws FormatException, or OverflowException when the
					// value is out of range.
					if (value == null || value.Length == 0) 
						entity.VistarejillaId = null;
					else 
						entity.VistarejillaId = Convert.ToInt32(value);
				}
			}
				
			public System.String VistarejillaOrden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.VistarejillaOrden;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.VistarejillaOrden = null;
					else 
						entity.VistarejillaOrden = Convert.ToInt32(value);
				}
			}
				
			public System.String VistarejillaRejilla
			{
				get
				{
					System.String data = entity.VistarejillaRejilla;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so reading it back through this wrapper gives
					// an empty string while the entity property gives null.
					if (value == null || value.Length == 0) 
						entity.VistarejillaRejilla = null;
					else 
						entity.VistarejillaRejilla = Convert.ToString(value);
				}
			}
				
			public System.String VistarejillaUsuario
			{
				get
				{
					System.String data = entity.VistarejillaUsuario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.VistarejillaUsuario = null;
					else 
						entity.VistarejillaUsuario = Convert.ToString(value);
				}
			}
				
			public System.String VistarejillaDescripcion
			{
				get
				{
					System.String data = entity.VistarejillaDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.VistarejillaDescripcion = null;
					else 
						entity.VistarejillaDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String VistarejillaXml
			{
				get
				{
					System.String data = entity.VistarejillaXml;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.VistarejillaXml = null;
					else 
						entity.VistarejillaXml = Convert.ToString(value);
				}
			}
			

			private esVistasrejillas entity;
		}
		#endregion
		
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Like the collection version, but uses the entity's own connection and callback.
		/// </summary>
		protected void InitQuery(esVistasrejillasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity loads the table's data into this entity before the row count is
			// checked, so a result with too many rows has already been loaded when the exception
			// is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			// An entity holds at most one record; a query returning two or more rows ends in an
			// exception instead of a silent partial load.
			if (this.RowCount > 1)
			{
				throw new Exception("esVistasrejillas can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
	}

	[Serializable]
	abstract public class esVistasrejillasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			// Column lookups for this query come from the shared VistasrejillasMetadata instance.
			get { return VistasrejillasMetadata.Meta(); }
		}
		
		public esQueryItem VistarejillaId
		{
			// Each access creates a new query item bound to this query, which Where clauses
			// combine; for example query.VistarejillaId == 5 filters on vistarejilla_id.
			get { return new esQueryItem(this, VistasrejillasMetadata.ColumnNames.VistarejillaId, esSystemType.Int32); }
		} 
		
		public esQueryItem VistarejillaOrden
		{
			get { return new esQueryItem(this, VistasrejillasMetadata.ColumnNames.VistarejillaOrden, esSystemType.Int32); }
		} 
		
		public esQueryItem VistarejillaRejilla
		{
			get { return new esQueryItem(this, VistasrejillasMetadata.ColumnNames.VistarejillaRejilla, esSystemType.String); }
		} 
		
		public esQueryItem VistarejillaUsuario
		{
			get { return new esQueryItem(this, VistasrejillasMetadata.ColumnNames.VistarejillaUsuario, esSystemType.String); }
		} 
		
		public esQueryItem VistarejillaDescripcion
		{
			get { return new esQueryItem(this, VistasrejillasMetadata.ColumnNames.VistarejillaDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem VistarejillaXml
		{
			get { return new esQueryItem(this, VistasrejillasMetadata.ColumnNames.VistarejillaXml, esSystemType.String); }
		} 
		
	}
	

	[Serializable]
	public class VistasrejillasMetadata : esMetadata, IMetadata
	{
		#region Class Constructor
		
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates. Ordinals
		/// run 0 to 5 in the order the columns are added.
		/// </summary>
		protected VistasrejillasMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			c = new esColumnMetadata("vistarejilla_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VistasrejillasMetadata.PropertyNames.VistarejillaId;
			// The only column flagged as primary key and auto-increment, and it is not nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("vistarejilla_orden", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VistasrejillasMetadata.PropertyNames.VistarejillaOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("vistarejilla_rejilla", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = VistasrejillasMetadata.PropertyNames.VistarejillaRejilla;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("vistarejilla_usuario", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = VistasrejillasMetadata.PropertyNames.VistarejillaUsuario;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("vistarejilla_descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = VistasrejillasMetadata.PropertyNames.VistarejillaDescripcion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("vistarejilla_xml", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = VistasrejillasMetadata.PropertyNames.VistarejillaXml;
			// The largest length of these columns. Like vistarejilla_id, this column is not marked
			// nullable, and the esDefault type map gives it the xml database type.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
		}
		
		#endregion
		
		static public VistasrejillasMetadata Meta()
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
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name makes the Dictionary indexer throw KeyNotFoundException
			// before the null check runs.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string VistarejillaId = "vistarejilla_id";
			public const string VistarejillaOrden = "vistarejilla_orden";
			public const string VistarejillaRejilla = "vistarejilla_rejilla";
			public const string VistarejillaUsuario = "vistarejilla_usuario";
			public const string VistarejillaDescripcion = "vistarejilla_descripcion";
			public const string VistarejillaXml = "vistarejilla_xml";
		}
		
		#endregion
	
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string VistarejillaId = "VistarejillaId";
			public const string VistarejillaOrden = "VistarejillaOrden";
			public const string VistarejillaRejilla = "VistarejillaRejilla";
			public const string VistarejillaUsuario = "VistarejillaUsuario";
			public const string VistarejillaDescripcion = "VistarejillaDescripcion";
			public const string VistarejillaXml = "VistarejillaXml";
		}
		
		#endregion
		
		#region MAP esDefault

        private static VistasrejillasMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Runs during static initialization after meta and mapDelegates exist with null defaults,
		/// and fills both of them.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		
		/// <summary>
		/// Maps to vistasrejillas
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistasrejillasMetadata))
			{
				if(VistasrejillasMetadata.mapDelegates == null)
				{
					VistasrejillasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(VistasrejillasMetadata.meta == null)
				{
					VistasrejillasMetadata.meta = new VistasrejillasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Running the delegate once builds and caches the provider map; calling this
				// method again would throw on the duplicate "esDefault" key.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the type map, source and destination table, and stored procedure names on the
		/// first call, then returns the cached entry under "esDefault" on every call.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata map = new esProviderSpecificMetadata();
				map.AddTypeMap("vistarejilla_id", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("vistarejilla_orden", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("vistarejilla_rejilla", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("vistarejilla_usuario", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("vistarejilla_descripcion", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("vistarejilla_xml", new esTypeMap("xml", "System.String"));				
				map.Source = "vistasrejillas";
				map.Destination = "vistasrejillas";			
				// The map is cached before the procedure names are assigned; because the cache
				// holds this same object, the assignments still reach it.
				_providerMetadataMaps["esDefault"] = map;				
				map.spInsert = "proc_vistasrejillasInsert";				
				map.spUpdate = "proc_vistasrejillasUpdate";		
				map.spDelete = "proc_vistasrejillasDelete";
				map.spLoadAll = "proc_vistasrejillasLoadAll";
				map.spLoadByPrimaryKey = "proc_vistasrejillasLoadByPrimaryKey";
				
				
			}

			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion
	
	}
}
