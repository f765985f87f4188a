/*
 * Maps one row of the ERP_PERMISO table, an auto-increment integer id and an optional text of up
 * to 250 characters, onto an EntitySpaces entity. esErpPermiso loads one record by key, either
 * through the query a derived class returns from GetDynamicQuery or through the load stored
 * procedure. It accepts values by property name, as typed objects or as text through its esStrings
 * helper. esErpPermisoQuery exposes the two columns as query items, and ErpPermisoMetadata
 * describes the columns, the table and the procedure names. That metadata is one static instance,
 * built together with its "esDefault" map while the type initializes, and queries read it through
 * Meta().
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
	/// <summary>
	/// Holds one record: OnQueryLoaded throws when a load yields more than one row. Being abstract,
	/// it is used through derived classes, which must override GetDynamicQuery for dynamic-SQL
	/// loads to have a query.
	/// </summary>
	[Serializable]
	abstract public class esErpPermiso : esEntity
	{
		public esErpPermiso()
		{
		
		}

		public esErpPermiso(DataRow row)
			: base(row)
		{
		
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's SqlAccessType picks the path: DynamicSQL filters on id, and any other
		/// value calls the stored procedure. Returns whatever the chosen load reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// GetDynamicQuery returns null in this class, so this path depends on a derived override
		/// supplying the query.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpPermisoQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperties
		
		/// <summary>
		/// Passes each key to SetProperty as a property name, so an unknown name throws after the
		/// earlier names have already been applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
		}
		
		public override void SetProperty(string name, object value)
		{
			// An entity with no row gets a new one first, so setting a property on a fresh entity
			// starts a new record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
                // Null and strings go through the esStrings converters, e.g. "42" for Id becomes
                // 42 and "" becomes null. Other values are applied only when their runtime type
                // matches the column exactly.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
				
						case "Id": this.str.Id = (string)value; break;
						
						case "Permiso": this.str.Permiso = (string)value; break;
						
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						// Only a boxed System.Int32 is accepted, so a long 42L is ignored without
						// error and Id keeps its value. Permiso has no case here, so a non-string
						// value for it is ignored too.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no property mapping that is still a column of the row's table is
				// written as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sends the query's load results into this entity and gives the query the entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpPermisoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied in before the count check, so a two-row result throws after the
			// entity already holds them.
			bool val = this.PopulateEntity(table);

            if (this.RowCount > 1)
			{
                throw new Exception("esErpPermiso can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
		
		virtual protected esErpPermisoQuery GetDynamicQuery()
		{
			return null;
		}

		#region Properties

		public virtual System.Int32? Id
        {
            get
            {
                return base.GetSystemInt32("id");
            }

            set
            {
                base.SetSystemInt32("id", value);
            }
        }

		public virtual System.String Permiso
        {
            get
            {
                return base.GetSystemString("permiso");
            }

            set
            {
                base.SetSystemString("permiso", value);
            }
        }
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and cached. The backing field is not serialized, so a new helper
		/// is built after deserialization.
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
			public esStrings(esErpPermiso entity)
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
					// Null or "" clears Id. Any other text must parse as an Int32, so "abc" throws
					// from Convert.ToInt32.
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String Permiso
	        {
				get
				{
					System.String data = entity.Permiso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// "" is stored as null, so reading it back through this helper gives "" while
					// Permiso itself is null.
					entity.Permiso = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			

			private esErpPermiso entity;
		}
		#endregion
	
		[NonSerialized]
		private esStrings esstrings = null;
	}


	[Serializable]
	abstract public class esErpPermisoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPermisoMetadata.Meta();
			}
		}	
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Permiso
		{
			get
			{
				return new esQueryItem(this, "permiso", esSystemType.String);
			}
		} 
		
	}
	


	[Serializable]
	public class ErpPermisoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Column ordinals 0 and 1: id is the auto-increment primary key, and permiso is nullable
		/// and capped at 250 characters.
		/// </summary>
		protected ErpPermisoMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;	
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("permiso", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Permiso";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
        #endregion

        #region Public Meta Properties

        static public ErpPermisoMetadata Meta()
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
		/// The dictionary indexer throws KeyNotFoundException for a name that was never registered,
		/// so the null branch covers only a null delegate stored under a known name.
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
		/// Called from the _esDefault initializer. It creates the dictionary and the single
		/// metadata instance, registers esDefault under "esDefault" and runs it once so the map
		/// exists before first use. A second call would throw from Dictionary.Add on the duplicate
		/// key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPermisoMetadata))
			{
                if (ErpPermisoMetadata.mapDelegates == null)
                {
					ErpPermisoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPermisoMetadata.meta == null)
				{
					ErpPermisoMetadata.meta = new ErpPermisoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		

        /// <summary>
        /// Builds the map on the first call and caches it in _providerMetadataMaps. The cache check
        /// uses mapName while storage uses "esDefault", the name registered here, so both point to
        /// the same entry.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("permiso", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_PERMISO";
				meta.Destination = "ERP_PERMISO";
				
				meta.spInsert = "proc_ERP_PERMISOInsert";				
				meta.spUpdate = "proc_ERP_PERMISOUpdate";		
				meta.spDelete = "proc_ERP_PERMISODelete";
				meta.spLoadAll = "proc_ERP_PERMISOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PERMISOLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}
		#endregion

        #region Private Constructor

        static private ErpPermisoMetadata meta;
        #endregion

        static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Exists so that type initialization runs RegisterDelegateesDefault. Static initializers
		/// run in textual order, so this line stays below the meta and mapDelegates declarations.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

        #region ColumnNames
        public class ColumnNames
		{
			public const string Id = "id";
			public const string Permiso = "permiso";
		}
		#endregion

        #region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Permiso = "Permiso";
		}
		#endregion
	}
}
