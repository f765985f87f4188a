/*
 * Defines the EntitySpaces base classes for a two-column string record read from
 * ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETA: a typed collection, a single entity, a dynamic query and
 * the column metadata. A collection or entity wires a query to itself through InitQuery, which
 * hands over its connection and sets OnQueryLoaded as the load callback, so loaded rows fill that
 * owner from the returned DataTable. Typed properties read and write row columns by the database
 * names in ColumnNames, while SetProperty and the str wrapper work by property names and store
 * empty strings as null. Every instance shares one metadata object, built during static
 * initialization of the metadata class together with its default provider map.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region esErpVistaFamiliaDescripcioncompletaCollection

	/// <summary>
	/// Abstract typed collection base; its members narrow the untyped esEntityCollection API to
	/// ErpVistaFamiliaDescripcioncompleta.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFamiliaDescripcioncompletaCollection : esEntityCollection
	{
		public esErpVistaFamiliaDescripcioncompletaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			// Constant name handed to the base collection; it does not change per instance or with
			// the loaded data.
			return "ErpVistaFamiliaDescripcioncompletaCollection";
		}

        #region Query Logic
        /// <summary>
        /// Binds a query to this collection: its load callback becomes OnQueryLoaded and it uses
        /// the collection's own connection, so rows it loads end up in this collection.
        /// </summary>
        protected void InitQuery(esErpVistaFamiliaDescripcioncompletaQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        /// <summary>
        /// Fills the collection from the loaded table and reports whether anything came back: a
        /// table of 3 rows gives true, an empty table gives false.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);

            return (this.RowCount > 0) ? true : false;
        }
        #endregion

        /// <summary>
        /// The 'as' cast lets only esErpVistaFamiliaDescripcioncompletaQuery instances through; a
        /// query of any other type reaches InitQuery as null.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery(query as esErpVistaFamiliaDescripcioncompletaQuery);
        }

		#region IEnumerable<ErpVistaFamiliaDescripcioncompleta> Members

		/// <summary>
		/// Typed wrapper; because of the 'as' cast, a base result of another type comes back as
		/// null rather than throwing.
		/// </summary>
		public virtual ErpVistaFamiliaDescripcioncompleta DetachEntity(ErpVistaFamiliaDescripcioncompleta entity)
		{
			return base.DetachEntity(entity) as ErpVistaFamiliaDescripcioncompleta;
		}
		
		public virtual ErpVistaFamiliaDescripcioncompleta AttachEntity(ErpVistaFamiliaDescripcioncompleta entity)
		{
			return base.AttachEntity(entity) as ErpVistaFamiliaDescripcioncompleta;
		}
		
		public virtual void Combine(ErpVistaFamiliaDescripcioncompletaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed read-only one; an element that is not an
		/// ErpVistaFamiliaDescripcioncompleta is returned as null.
		/// </summary>
		new public ErpVistaFamiliaDescripcioncompleta this[int index]
		{
			get
			{
				return base[index] as ErpVistaFamiliaDescripcioncompleta;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaFamiliaDescripcioncompleta);
		}
		#endregion
	}
	#endregion

	#region esErpVistaFamiliaDescripcioncompleta

	/// <summary>
	/// Abstract single-record entity; besides the typed properties it owns the lazily built str
	/// wrapper and rejects query results with more than one row.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaFamiliaDescripcioncompleta : esEntity
	{
		/// <summary>
		/// Supplies no query at this level; being virtual, a derived class can return one.
		/// </summary>
		virtual protected esErpVistaFamiliaDescripcioncompletaQuery GetDynamicQuery()
		{
			return null;
		}	

		#region Constructors
		public esErpVistaFamiliaDescripcioncompleta()
		{
		}

		public esErpVistaFamiliaDescripcioncompleta(DataRow row) : base(row)
		{
		}
		#endregion
#region SetProperties
		/// <summary>
		/// Applies each key/value pair through SetProperty in the dictionary's enumeration order;
		/// the first unknown key throws and leaves the keys already applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Resolution order: a mapped property name takes the typed path, any other name that is a
		/// column of the current row's table is written raw, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A row is created first so that the writes below, and the Row.Table lookup, have a
			// row to work on.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or string values go through the str wrapper, which stores an empty string
				// as null; for example SetProperty("Familia", "") leaves the column null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "FamiliaCodigo": this.str.FamiliaCodigo = (string)value; break;							
						case "Familia": this.str.Familia = (string)value; break;							
					}
				}
				else
				{
					// Both mapped properties are strings, so this switch has no cases and a
					// non-string value for FamiliaCodigo or Familia is not stored.
					switch (name)
					{
				    }
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw write for a column present in the row's table but without a mapped property;
				// no type conversion is applied.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");				
			}
		}
		#endregion
		
		#region esDefault

        /// <summary>
        /// Maps to ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETA.familia_codigo
        /// </summary>
        virtual public System.String FamiliaCodigo
        {
            // Goes through the base string accessor with the database column name familia_codigo
            // from ColumnNames, not the property name.
            get
            {
                return base.GetSystemString(ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.FamiliaCodigo);
            }
            
            set
            {
                base.SetSystemString(ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.FamiliaCodigo, value);
            }
        }
      
        /// <summary>
        /// Maps to ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETA.Familia
        /// </summary>
        virtual public System.String Familia
        {
            get
            {
                return base.GetSystemString(ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.Familia);
            }
            
            set
            {
                base.SetSystemString(ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.Familia, value);
            }
        }
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first access and then cached; the backing field is not serialized, so a
		/// deserialized entity builds a fresh wrapper the next time str is read.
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
		#endregion
		
		[NonSerialized]
		private esErpVistaFamiliaDescripcioncompleta.esStrings esstrings;
	
		#region esStrings
		
		/// <summary>
		/// String view of the entity: getters turn null into String.Empty and setters turn null or
		/// empty into null, so through this wrapper an empty string and a null column look the
		/// same.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaFamiliaDescripcioncompleta entity)
			{
				this.entity = entity;
			}
			
			public System.String FamiliaCodigo
			{
				get
				{
					System.String data = entity.FamiliaCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FamiliaCodigo = null;
					else
						entity.FamiliaCodigo = Convert.ToString(value);
				}
			}
			
			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Familia = null;
					else
						entity.Familia = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Entity whose properties every getter and setter of this wrapper reads and writes.
			/// </summary>
			private esErpVistaFamiliaDescripcioncompleta entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpVistaFamiliaDescripcioncompletaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Loads the table into this entity and throws once the result holds more than one row, so
		/// a query for a single entity must match at most one row; with zero or one row it returns
		/// what PopulateEntity reported.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaFamiliaDescripcioncompleta can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
		#region Public Method Wrappers

		#endregion	
	}
	#endregion
	
	#region esErpVistaFamiliaDescripcioncompletaQuery
	
	[Serializable]
	abstract public class esErpVistaFamiliaDescripcioncompletaQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query resolves its columns against the one shared metadata instance.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaFamiliaDescripcioncompletaMetadata.Meta();
			}
		}	
		
		#region FamiliaCodigo
		
		public esQueryItem FamiliaCodigo
		{
			get
			{
				// A new query item is built on each access, bound to this query, the database
				// column name and the string type.
				return new esQueryItem(this, ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.FamiliaCodigo, esSystemType.String);
			}			
		}
		#endregion
		
		#region Familia
		
		public esQueryItem Familia
		{
			get
			{
				return new esQueryItem(this, ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.Familia, esSystemType.String);
			}			
		}
		#endregion
		
	}
	

	#endregion
	
	#region ErpVistaFamiliaDescripcioncompletaMetadata
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETA' table
	/// </summary>

	[Serializable]
	public partial class ErpVistaFamiliaDescripcioncompletaMetadata : esMetadata, IMetadata
	{
	
		#region Protected Constructor
		/// <summary>
		/// Builds the column list in ordinal order, familia_codigo at 0 and Familia at 1; both are
		/// nullable strings, limited to 50 and 1756 characters.
		/// </summary>
		protected ErpVistaFamiliaDescripcioncompletaMetadata()
		{
			_columns = new esColumnMetadataCollection();					
			esColumnMetadata c;


			c = new esColumnMetadata(ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.FamiliaCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFamiliaDescripcioncompletaMetadata.PropertyNames.FamiliaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaFamiliaDescripcioncompletaMetadata.ColumnNames.Familia, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFamiliaDescripcioncompletaMetadata.PropertyNames.Familia;
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance that RegisterDelegateesDefault stores during static
		/// initialization.
		/// </summary>
		static public ErpVistaFamiliaDescripcioncompletaMetadata Meta()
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
			 public const string FamiliaCodigo = "familia_codigo";
			 public const string Familia = "Familia";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string FamiliaCodigo = "FamiliaCodigo";
			 public const string Familia = "Familia";
		}
		#endregion		
		
			
		/// <summary>
		/// An unknown mapName throws from the dictionary indexer before the null check; null is
		/// returned only when a null delegate was registered under that name.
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
		/// Called from the _esDefault field initializer: creates the delegate table and the shared
		/// metadata, registers esDefault and invokes it at once so the default provider map is
		/// built before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaFamiliaDescripcioncompletaMetadata))
			{
                if (ErpVistaFamiliaDescripcioncompletaMetadata.mapDelegates == null)
                {
                    ErpVistaFamiliaDescripcioncompletaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpVistaFamiliaDescripcioncompletaMetadata.meta == null)
                {
                    ErpVistaFamiliaDescripcioncompletaMetadata.meta = new ErpVistaFamiliaDescripcioncompletaMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so a second registration of esDefault
				// would fail.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			
		
		/// <summary>
		/// Builds the default provider map on first request and caches it; the check uses mapName
		/// while storage and lookup use the fixed key esDefault, the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					
				meta.AddTypeMap("familia_codigo", new esTypeMap("nvarchar", "System.String"));					
					
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));					
				
				
				
				// Reads and writes both use the same object name; the sp entries name the stored
				// procedures assigned to insert, update, delete and the two loads.
				meta.Source = "ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETA";
				meta.Destination = "ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETA";
				
				meta.spInsert = "proc_ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETADelete";
				meta.spLoadAll = "proc_ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_FAMILIA_DESCRIPCIONCOMPLETALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// These static fields have no initializers, so the values stored by
		/// RegisterDelegateesDefault while _esDefault is initialized are not reset afterwards.
		/// </summary>
		static private ErpVistaFamiliaDescripcioncompletaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer triggers the registration when the type is initialized; the stored 0 is
		/// just the method's return value.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
	#endregion
}
