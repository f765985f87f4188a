/*
 * Describes the ERP_PRIORIDAD_PARTE table for EntitySpaces: its five columns, their database and
 * .NET types, and the stored procedure names. A single shared instance is created by
 * RegisterDelegateesDefault, which runs from the static initializer of _esDefault when the class
 * is first used. That call also registers the esDefault map delegate and builds that map at once.
 * Meta() hands out the shared instance, and GetProviderMetadata returns the cached provider map
 * for a name.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrioridadParteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Columns are added in ordinal order 0 to 4; PrioridadId alone is in the primary key and
		/// auto-incremented, and the other four are marked nullable.
		/// </summary>
		protected ErpPrioridadParteMetadata()
		{
			// Setup the Column Collection
			_columns = new esColumnMetadataCollection();					
			esColumnMetadata c;
				

			// Column: PrioridadId
			c = new esColumnMetadata(ColumnNames.PrioridadId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PrioridadId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Column: PrioridadCodigo
			c = new esColumnMetadata(ColumnNames.PrioridadCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PrioridadCodigo;
			// Limits this string column to 50 characters; PrioridadNombre below allows 250.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column: PrioridadNombre
			c = new esColumnMetadata(ColumnNames.PrioridadNombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PrioridadNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column: PrioridadColor
			c = new esColumnMetadata(ColumnNames.PrioridadColor, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PrioridadColor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column: PrioridadValor
			c = new esColumnMetadata(ColumnNames.PrioridadValor, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PrioridadValor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created during static initialization by _esDefault's initializer.
		/// </summary>
		static public ErpPrioridadParteMetadata Meta()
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
        /// <summary>
        /// Database column names, used as keys for row access, query items and type maps.
        /// </summary>
        public class ColumnNames
        {
            public const string PrioridadId = "prioridad_id";
            public const string PrioridadCodigo = "prioridad_codigo";
            public const string PrioridadNombre = "prioridad_nombre";
            public const string PrioridadColor = "prioridad_color";
            public const string PrioridadValor = "prioridad_valor";
        }
        #endregion	
	
        #region PropertyNames
        /// <summary>
        /// Entity property names, matched by FindByPropertyName when SetProperty looks up a column.
        /// </summary>
        public class PropertyNames
        {
            public const string PrioridadId = "PrioridadId";
            public const string PrioridadCodigo = "PrioridadCodigo";
            public const string PrioridadNombre = "PrioridadNombre";
            public const string PrioridadColor = "PrioridadColor";
            public const string PrioridadValor = "PrioridadValor";
        }
        #endregion	
        
        /// <summary>
        /// Looks up the delegate registered under mapName and calls it to get the provider-specific
        /// metadata.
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
		/// Holds a lock on the type while it creates the delegate dictionary and the shared
		/// instance if they are missing. It then registers esDefault and calls it once so its map
		/// is built. It returns 0 only so it can initialize a static field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPrioridadParteMetadata))
			{
				if(ErpPrioridadParteMetadata.mapDelegates == null)
				{
					ErpPrioridadParteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpPrioridadParteMetadata.meta == null)
				{
					ErpPrioridadParteMetadata.meta = new ErpPrioridadParteMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
	
		/// <summary>
		/// Builds the map on its first call and caches it in _providerMetadataMaps; later calls
		/// return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Each entry maps a column name to its database type and its .NET type.
				meta.AddTypeMap("prioridad_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prioridad_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("prioridad_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("prioridad_color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prioridad_valor", new esTypeMap("int", "System.Int32"));			
				
				
				
				// The table both read from and written to.
				meta.Source = "ERP_PRIORIDAD_PARTE";
				meta.Destination = "ERP_PRIORIDAD_PARTE";
				
				// Stored procedure names for insert, update, delete and loading, used when the
				// connection works through stored procedures.
				meta.spInsert = "proc_ERP_PRIORIDAD_PARTEInsert";				
				meta.spUpdate = "proc_ERP_PRIORIDAD_PARTEUpdate";		
				meta.spDelete = "proc_ERP_PRIORIDAD_PARTEDelete";
				meta.spLoadAll = "proc_ERP_PRIORIDAD_PARTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRIORIDAD_PARTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpPrioridadParteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates; its initializer calls RegisterDelegateesDefault,
		/// so the shared metadata exists as soon as the class is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
