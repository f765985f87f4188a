/*
 * Maps one row of ERP_PERMISOS_USUARIO, keyed by the pair permiso_id and usuario_id with a boolean
 * permitido flag, onto an EntitySpaces entity. esErpPermisosUsuario loads one record by both key
 * values, through the query a derived class returns from GetDynamicQuery or through the load
 * stored procedure. It accepts values by property name, as typed objects or as text through
 * esStrings. esErpPermisosUsuarioQuery exposes the three columns as query items, and
 * ErpPermisosUsuarioMetadata describes the columns, the table and the procedure names. The
 * metadata is one static instance, built with its "esDefault" map while the type initializes and
 * read by queries through Meta().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPermisosUsuario : esEntity
	{
		public esErpPermisosUsuario()
		{
		
		}

		public esErpPermisosUsuario(DataRow row)
			: base(row)
		{
		
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Both key values are required. With DynamicSQL on the connection they become query
		/// conditions; otherwise they become stored-procedure parameters. Returns whatever the
		/// chosen load reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 permisoId, System.Int32 usuarioId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(permisoId, usuarioId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(permisoId, usuarioId);
		}

		/// <summary>
		/// Lets the caller force dynamic SQL or the stored procedure, whatever the connection is
		/// set to.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 permisoId, System.Int32 usuarioId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(permisoId, usuarioId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(permisoId, usuarioId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 permisoId, System.Int32 usuarioId)
		{
			esErpPermisosUsuarioQuery query = this.GetDynamicQuery();
			// Both conditions go into one Where call, so the row must match the whole composite
			// key, e.g. permiso 3 together with usuario 12.
			query.Where(query.PermisoId == permisoId, query.UsuarioId == usuarioId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 permisoId, System.Int32 usuarioId)
		{
			esParameters parms = new esParameters();
			// Parameter names match the key column names.
			parms.Add("permiso_id",permisoId);
			parms.Add("usuario_id",usuarioId);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperties
		
		public override void SetProperties(IDictionary values)
		{
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
		}
		
		public override void SetProperty(string name, object value)
		{
			// A missing row is created first, so setting a property on a fresh entity starts a new
			// record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
                // Null and strings go through the esStrings converters. Other values are applied
                // only when their runtime type matches the column exactly.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
				
						case "PermisoId": this.str.PermisoId = (string)value; break;
						
						case "UsuarioId": this.str.UsuarioId = (string)value; break;
						
						// The text is parsed by Convert.ToBoolean, which accepts "True" or "false"
						// in any case but throws FormatException for "1" or "yes". "" clears the
						// flag to null.
						case "Permitido": this.str.Permitido = (string)value; break;
						
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						// An exact Int32 is required, so a boxed long or short for either key part
						// is ignored without error.
						case "PermisoId": if (value == null || value.GetType().ToString() == "System.Int32") this.PermisoId = (System.Int32?)value; break;
						case "UsuarioId": if (value == null || value.GetType().ToString() == "System.Int32") this.UsuarioId = (System.Int32?)value; break;
						// Only a boxed bool is taken. An int 1 is ignored, and Permitido keeps its
						// value.
						case "Permitido": if (value == null || value.GetType().ToString() == "System.Boolean") this.Permitido = (System.Boolean?)value; break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no property mapping that is still a row column is written as given,
				// with no type check.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpPermisosUsuarioQuery query)
		{
			// Sends the query's results into this entity and makes the query use the entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are populated before the count check, so two matching rows throw after they
			// have been loaded.
			bool val = this.PopulateEntity(table);

            if (this.RowCount > 1)
			{
                throw new Exception("esErpPermisosUsuario can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
		
		/// <summary>
		/// Returns null here. A derived class must override it for the dynamic-SQL load path to
		/// have a query.
		/// </summary>
		virtual protected esErpPermisosUsuarioQuery GetDynamicQuery()
		{
			return null;
		}

		#region Properties

		public virtual System.Int32? PermisoId
        {
            get
            {
                return base.GetSystemInt32("permiso_id");
            }

            set
            {
                base.SetSystemInt32("permiso_id", value);
            }
        }

		public virtual System.Int32? UsuarioId
        {
            get
            {
                return base.GetSystemInt32("usuario_id");
            }

            set
            {
                base.SetSystemInt32("usuario_id", value);
            }
        }

		/// <summary>
		/// Nullable boolean over "permitido"; null means the row holds no value.
		/// </summary>
		public virtual System.Boolean? Permitido
        {
            get
            {
                return base.GetSystemBoolean("permitido");
            }

            set
            {
                base.SetSystemBoolean("permitido", value);
            }
        }
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and cached. The field is not serialized, so the helper is
		/// rebuilt after deserialization.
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

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPermisosUsuario entity)
			{
				this.entity = entity;
			}		
			public System.String PermisoId
	        {
				get
				{
					System.Int32? data = entity.PermisoId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Null or "" clears the key part. Other text must parse as an Int32, so "12"
					// sets 12 and "x" throws FormatException.
					entity.PermisoId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String UsuarioId
	        {
				get
				{
					System.Int32? data = entity.UsuarioId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					entity.UsuarioId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String Permitido
	        {
				get
				{
					System.Boolean? data = entity.Permitido;
					// A null flag reads as ""; otherwise Convert.ToString gives "True" or "False".
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					entity.Permitido = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			

			private esErpPermisosUsuario entity;
		}
		#endregion
	
		[NonSerialized]
		private esStrings esstrings = null;
	}


	/// <summary>
	/// Query type for ERP_PERMISOS_USUARIO. Each property returns a new esQueryItem bound to this
	/// query, carrying the column's database name and type.
	/// </summary>
	[Serializable]
	abstract public class esErpPermisosUsuarioQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPermisosUsuarioMetadata.Meta();
			}
		}	
		
		public esQueryItem PermisoId
		{
			get
			{
				return new esQueryItem(this, "permiso_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem UsuarioId
		{
			get
			{
				return new esQueryItem(this, "usuario_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Permitido
		{
			get
			{
				return new esQueryItem(this, "permitido", esSystemType.Boolean);
			}
		} 
		
	}
	


	[Serializable]
	public class ErpPermisosUsuarioMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Column ordinals 0 to 2. Both ids form the primary key and neither is auto-increment, so
		/// callers supply both. permitido is not marked nullable.
		/// </summary>
		protected ErpPermisosUsuarioMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("permiso_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PermisoId";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("usuario_id", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "UsuarioId";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("permitido", 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Permitido";
			c.NumericPrecision = 0;
			_columns.Add(c);
				

		}
        #endregion

        #region Public Meta Properties

        static public ErpPermisosUsuarioMetadata Meta()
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
			get	{ return base._columns; 	}
		}
		#endregion
		
		#region esProviderSpecificMetadata

		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unregistered name, so the null
		/// branch handles only a null delegate stored under a known name.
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
		
		#region MAP esDefault

		/// <summary>
		/// Called once, by the _esDefault initializer. It creates the dictionary and the single
		/// metadata instance, then registers and runs esDefault so the map exists before first use.
		/// A second call would throw on the duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPermisosUsuarioMetadata))
			{
                if (ErpPermisosUsuarioMetadata.mapDelegates == null)
                {
					ErpPermisosUsuarioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPermisosUsuarioMetadata.meta == null)
				{
					ErpPermisosUsuarioMetadata.meta = new ErpPermisosUsuarioMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		

        /// <summary>
        /// Builds the map on the first call and caches it. The check uses mapName while storage
        /// uses "esDefault", the name registered here, so both refer to the same entry.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each column's database type, paired with the .NET type it reads as. permitido
                // maps bit to Boolean.
                meta.AddTypeMap("permiso_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("usuario_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("permitido", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "ERP_PERMISOS_USUARIO";
				meta.Destination = "ERP_PERMISOS_USUARIO";
				
				meta.spInsert = "proc_ERP_PERMISOS_USUARIOInsert";				
				meta.spUpdate = "proc_ERP_PERMISOS_USUARIOUpdate";		
				meta.spDelete = "proc_ERP_PERMISOS_USUARIODelete";
				meta.spLoadAll = "proc_ERP_PERMISOS_USUARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PERMISOS_USUARIOLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}
		#endregion

        #region Private Constructor

        static private ErpPermisosUsuarioMetadata meta;
        #endregion

        static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Exists so that type initialization runs RegisterDelegateesDefault. Static initializers
		/// run in textual order, so this stays below the meta and mapDelegates declarations.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

        #region ColumnNames
        /// <summary>
        /// Database column names, used by the getters, setters and query items. PropertyNames holds
        /// the names that SetProperty matches.
        /// </summary>
        public class ColumnNames
		{
			public const string PermisoId = "permiso_id";
			public const string UsuarioId = "usuario_id";
			public const string Permitido = "permitido";
		}
		#endregion

        #region PropertyNames
		public class PropertyNames
		{
			public const string PermisoId = "PermisoId";
			public const string UsuarioId = "UsuarioId";
			public const string Permitido = "Permitido";
		}
		#endregion
	}
}
