/*
 * Maps one row of the ERP_ESTADO_RECIBO table (an integer key, a name of up to 50 characters and
 * three bit flags) onto an EntitySpaces entity, a query class and a metadata class. Loading by key
 * runs either as a dynamic query, whose rows come back through OnQueryLoaded, or as the stored
 * procedure named in the metadata map; the connection's SqlAccessType picks the path unless the
 * caller passes one. Values live in the entity's DataRow: typed properties read and write it by
 * column name, and the nested esStrings wrapper converts them to and from text.
 * ErpEstadoReciboMetadata builds its shared instance and "esDefault" provider map once, during
 * static initialization, and column names, database types and procedure names all come from that
 * object.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoRecibo : esEntity
	{

		/// <summary>
		/// Returns null at this level, and LoadByPrimaryKeyDynamic calls Where on the result
		/// directly, so dynamic-SQL loading depends on a subclass override that returns a query
		/// wired up through InitQuery.
		/// </summary>
		protected virtual esErpEstadoReciboQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEstadoRecibo()
		{

		}

		/// <summary>
		/// Builds the entity over an existing DataRow; SetProperty only adds a new row when Row is
		/// still null.
		/// </summary>
		public esErpEstadoRecibo(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Any access type other than DynamicSQL, including future enum values, falls through to
		/// the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 estadoId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadoId);
			else
				return LoadByPrimaryKeyStoredProcedure(estadoId);
		}
		
        /// <summary>
        /// Same choice as the overload above, but the caller's access type takes precedence over
        /// the connection's setting.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 estadoId)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(estadoId);
            else
                return LoadByPrimaryKeyStoredProcedure(estadoId);
        }
        
        
		/// <summary>
		/// Loads an entity by primary key
		/// using Dynamic SQL.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 estadoId)
		{
			esErpEstadoReciboQuery query = this.GetDynamicQuery();

			// Filters on equality with the primary key, so at most one row should come back;
			// OnQueryLoaded throws if more than one does.
			query.Where(query.EstadoId == estadoId);
			                             
            // The query hands its result table back through the OnLoadDelegate that InitQuery
            // assigns, which is how the rows reach this entity.
            return query.Load();			
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// using the Stored Procedure 'proc_ERP_ESTADO_RECIBOLoadByPrimaryKey'.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 estadoId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the column name, estado_id; the procedure itself is read from
			// the metadata's spLoadByPrimaryKey.
			parms.Add("estado_id", estadoId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		

        /// <summary>
        /// Applies each key in the dictionary's enumeration order; a non-string key throws
        /// InvalidCastException from the foreach cast, and an unknown name makes SetProperty throw,
        /// leaving earlier keys already assigned.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Assigns a value to the specified property name
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The new value</param>
		public override void SetProperty(string name, object value)
		{
            // Creates a row first so that assigning to a fresh entity has a DataRow to write into.
            if(this.Row == null) this.AddNew();

			// The lookup is by property name such as "EstadoId", not by column name such as
			// "estado_id"; column names are only caught by the Row.Table fallback below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Text and null go through the esStrings parsers, so for example "12" for EstadoId
				// becomes 12 via Convert.ToInt32, while null or "" clears the value to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstadoId": this.str.EstadoId = (string)value; break;
						case "EstadoNombre": this.str.EstadoNombre = (string)value; break;
						case "EstadoPuedePagar": this.str.EstadoPuedePagar = (string)value; break;
						case "EstadoDefectoRecibo": this.str.EstadoDefectoRecibo = (string)value; break;
						case "EstadoDevolucion": this.str.EstadoDevolucion = (string)value; break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type matches exactly: an
					// Int64 5 for EstadoId or an Int32 1 for EstadoPuedePagar is skipped without
					// error, and EstadoNombre has no case here, so a non-string value for it is
					// skipped too.
					switch (name)
					{
						case "EstadoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoId = (System.Nullable<System.Int32>)value;
							break;
						case "EstadoPuedePagar":
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EstadoPuedePagar = (System.Nullable<System.Boolean>)value;
							break;
						case "EstadoDefectoRecibo":
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EstadoDefectoRecibo = (System.Nullable<System.Boolean>)value;
							break;
						case "EstadoDevolucion":
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EstadoDevolucion = (System.Nullable<System.Boolean>)value;
							break;
						default:
							break;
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
		/// Maps to ERP_ESTADO_RECIBO.estado_id
		/// </summary> 
		public virtual System.Nullable<System.Int32> EstadoId
		{
			get
			{
				return base.GetSystemInt32(ErpEstadoReciboMetadata.ColumnNames.EstadoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpEstadoReciboMetadata.ColumnNames.EstadoId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_RECIBO.estado_nombre
		/// </summary> 
		public virtual System.String EstadoNombre
		{
			get
			{
				return base.GetSystemString(ErpEstadoReciboMetadata.ColumnNames.EstadoNombre);
			}
			
			set
			{
				base.SetSystemString(ErpEstadoReciboMetadata.ColumnNames.EstadoNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_RECIBO.estado_puede_pagar
		/// </summary> 
		public virtual System.Nullable<System.Boolean> EstadoPuedePagar
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoReciboMetadata.ColumnNames.EstadoPuedePagar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoReciboMetadata.ColumnNames.EstadoPuedePagar, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_RECIBO.estado_defecto_recibo
		/// </summary> 
		public virtual System.Nullable<System.Boolean> EstadoDefectoRecibo
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoReciboMetadata.ColumnNames.EstadoDefectoRecibo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoReciboMetadata.ColumnNames.EstadoDefectoRecibo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_RECIBO.estado_devolucion
		/// </summary> 
		public virtual System.Nullable<System.Boolean> EstadoDevolucion
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoReciboMetadata.ColumnNames.EstadoDevolucion);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoReciboMetadata.ColumnNames.EstadoDevolucion, value);
			}
		}

        /// <summary>
        /// Created on first access and then reused; Browsable(false) keeps it out of designer
        /// property grids.
        /// </summary>
        [System.ComponentModel.Browsable(false)]    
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
		/// Marked NonSerialized, so after deserialization the field is null and the str getter
		/// creates a fresh wrapper.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Text view of the entity: each getter turns null into String.Empty, and each setter turns
		/// null or "" into null and otherwise parses, so a value such as "abc" for an integer or
		/// boolean property throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEstadoRecibo entity)
			{
				this.entity = entity;
			}
			
			public System.String EstadoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoId;
					// For example, 7 reads back as "7" and a null key as "".
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Only null and the zero-length string clear the key; " " is not empty and
					// makes Convert.ToInt32 throw FormatException.
					if(value == null || value.Length == 0) 
						this.entity.EstadoId = null;
					else
						this.entity.EstadoId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EstadoNombre
			{
				get
				{
					System.String data = entity.EstadoNombre;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EstadoNombre = null;
					else
						this.entity.EstadoNombre = System.Convert.ToString(value);
				}
			}
				
			public System.String EstadoPuedePagar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoPuedePagar;
					// Convert.ToString on a Boolean gives "True" or "False".
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, but "1" or
					// "yes" throws FormatException.
					if(value == null || value.Length == 0) 
						this.entity.EstadoPuedePagar = null;
					else
						this.entity.EstadoPuedePagar = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstadoDefectoRecibo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoDefectoRecibo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EstadoDefectoRecibo = null;
					else
						this.entity.EstadoDefectoRecibo = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String EstadoDevolucion
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoDevolucion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EstadoDevolucion = null;
					else
						this.entity.EstadoDevolucion = System.Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once by the constructor; every getter and setter reads and writes
			/// through it.
			/// </summary>
			private esErpEstadoRecibo entity;
		}
		
        /// <summary>
        /// Must run on a query before it loads: it routes the query's results to OnQueryLoaded and
        /// gives the query this entity's connection.
        /// </summary>
        protected void InitQuery(esErpEstadoReciboQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
        
		/// <returns>true if success false if failed</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates the entity from the table first, so with two or more rows the data is
			// already loaded when the exception below is thrown.
			bool retVal = base.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpEstadoRecibo can only hold one record of data");
			}

			return retVal;
		}
	}
	

	
	/// <summary>
	/// Each column property returns a new esQueryItem bound to this query, its column name and its
	/// type, used in filters such as query.EstadoId == estadoId.
	/// </summary>
	[Serializable]
	abstract public class esErpEstadoReciboQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the one shared metadata instance, so every query of this type reads the same
		/// column definitions.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpEstadoReciboMetadata.Meta();
			}
		}
		
		public esQueryItem EstadoId
		{
			get
			{
				return new esQueryItem(this, ErpEstadoReciboMetadata.ColumnNames.EstadoId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EstadoNombre
		{
			get
			{
				return new esQueryItem(this, ErpEstadoReciboMetadata.ColumnNames.EstadoNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem EstadoPuedePagar
		{
			get
			{
				return new esQueryItem(this, ErpEstadoReciboMetadata.ColumnNames.EstadoPuedePagar, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem EstadoDefectoRecibo
		{
			get
			{
				return new esQueryItem(this, ErpEstadoReciboMetadata.ColumnNames.EstadoDefectoRecibo, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem EstadoDevolucion
		{
			get
			{
				return new esQueryItem(this, ErpEstadoReciboMetadata.ColumnNames.EstadoDevolucion, esSystemType.Boolean);
			}
		} 
		
	}



	/// <summary>
	/// Its constructor is protected; RegisterDelegateesDefault creates the single instance that
	/// Meta() returns.
	/// </summary>
	[Serializable]
	public class ErpEstadoReciboMetadata : esMetadata, IMetadata
	{
        
		#region Protected Constructor
        
		protected ErpEstadoReciboMetadata()
		{
			
			// Ordinals 0 to 4 give the column order; estado_id is flagged as both the primary key
			// and auto-increment.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;


            c = new esColumnMetadata(ErpEstadoReciboMetadata.ColumnNames.EstadoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpEstadoReciboMetadata.PropertyNames.EstadoId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
            c = new esColumnMetadata(ErpEstadoReciboMetadata.ColumnNames.EstadoNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpEstadoReciboMetadata.PropertyNames.EstadoNombre;
			// The 50-character limit matches the nvarchar type map registered in esDefault.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
            c = new esColumnMetadata(ErpEstadoReciboMetadata.ColumnNames.EstadoPuedePagar, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEstadoReciboMetadata.PropertyNames.EstadoPuedePagar;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
            c = new esColumnMetadata(ErpEstadoReciboMetadata.ColumnNames.EstadoDefectoRecibo, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEstadoReciboMetadata.PropertyNames.EstadoDefectoRecibo;
			c.NumericPrecision = 0;
			// In this constructor IsNullable is set true only for estado_defecto_recibo and
			// estado_devolucion.
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata(ErpEstadoReciboMetadata.ColumnNames.EstadoDevolucion, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpEstadoReciboMetadata.PropertyNames.EstadoDevolucion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion		
	
		/// <summary>
		/// Returns the instance created during static initialization, so it is set before any
		/// caller can reach this method.
		/// </summary>
		static public ErpEstadoReciboMetadata Meta()
		{
			return meta;
		}	
	
        
		#region IMetadata Members

		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; only the "esDefault" map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		#endregion
		
	 	
		#region ColumnNames
		/// <summary>
		/// Database column names; the entity's typed properties and query items all read their
		/// columns from these constants.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string EstadoId = "estado_id";
			 public const string EstadoNombre = "estado_nombre";
			 public const string EstadoPuedePagar = "estado_puede_pagar";
			 public const string EstadoDefectoRecibo = "estado_defecto_recibo";
			 public const string EstadoDevolucion = "estado_devolucion";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// .NET property names; the literals in SetProperty's switch statements must stay in step
		/// with these.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string EstadoId = "EstadoId";
			 public const string EstadoNombre = "EstadoNombre";
			 public const string EstadoPuedePagar = "EstadoPuedePagar";
			 public const string EstadoDefectoRecibo = "EstadoDefectoRecibo";
			 public const string EstadoDevolucion = "EstadoDevolucion";
		}
		#endregion

        #region MetadataKey
        /// <summary>
        /// The Dictionary indexer throws KeyNotFoundException for any name never registered, so
        /// only "esDefault" reaches the delegate.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
			MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs once, from the initializer of _esDefault: under a lock on the type it creates the
        /// delegate dictionary and the singleton, registers esDefault, and calls it once to build
        /// the map early. Its int return exists only to feed that field initializer, and a second
        /// call would throw from Dictionary.Add on the duplicate key.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpEstadoReciboMetadata))
            {
				if(ErpEstadoReciboMetadata.mapDelegates == null)
				{
					ErpEstadoReciboMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEstadoReciboMetadata.meta == null)
				{
					ErpEstadoReciboMetadata.meta = new ErpEstadoReciboMetadata();
				}

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }

		private esProviderSpecificMetadata esDefault(string mapName)
        {
            // Builds the map only on the first call for "esDefault"; later calls return the cached
            // instance.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata mapDefault = new esProviderSpecificMetadata();
                
				// Each entry pairs a column with its database type name and .NET type.
				mapDefault.AddTypeMap("estado_id", new esTypeMap("int", "System.Int32"));
				mapDefault.AddTypeMap("estado_nombre", new esTypeMap("nvarchar", "System.String"));
				mapDefault.AddTypeMap("estado_puede_pagar", new esTypeMap("bit", "System.Boolean"));
				mapDefault.AddTypeMap("estado_defecto_recibo", new esTypeMap("bit", "System.Boolean"));
				mapDefault.AddTypeMap("estado_devolucion", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source and Destination name the same table.
				mapDefault.Source = "ERP_ESTADO_RECIBO";											
				mapDefault.Destination = "ERP_ESTADO_RECIBO";
				
				
				// Procedure names used on the stored-procedure path;
				// LoadByPrimaryKeyStoredProcedure reads spLoadByPrimaryKey through es.
				mapDefault.spInsert = "proc_ERP_ESTADO_RECIBOInsert";				
				mapDefault.spUpdate = "proc_ERP_ESTADO_RECIBOUpdate";		
				mapDefault.spDelete = "proc_ERP_ESTADO_RECIBODelete";
				mapDefault.spLoadAll = "proc_ERP_ESTADO_RECIBOLoadAll";
				mapDefault.spLoadByPrimaryKey = "proc_ERP_ESTADO_RECIBOLoadByPrimaryKey";
				
				
				_providerMetadataMaps["esDefault"] = mapDefault;								
            }
            
            return base._providerMetadataMaps["esDefault"];
        }
        #endregion		
				
		/// <summary>
		/// meta and mapDelegates have no initializers, so nothing resets them after
		/// RegisterDelegateesDefault has assigned them.
		/// </summary>
		private static ErpEstadoReciboMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
