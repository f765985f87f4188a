/*
 * Describes the three columns of the ERP_VISTA_CNAE source for the EntitySpaces runtime and names
 * its insert, update, delete and load procedures. One shared instance is built during type
 * initialization. The _esDefault field initializer calls RegisterDelegateesDefault, which creates
 * the instance, stores a delegate to esDefault under the key "esDefault" and invokes it once, so
 * the provider map is already cached. Meta() hands out that instance, and GetProviderMetadata
 * reaches the cached map through the delegate dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCnaeMetadata : esMetadata, IMetadata
	{
		#region CnaeCodigo

		public class ColumnNames
		{
            public const string CnaeCodigo = "cnae_codigo";
            public const string CnaeDescripcion = "cnae_descripcion";
            public const string CnaeId = "cnae_id";
		}

		public class PropertyNames
		{
            public const string CnaeCodigo = "CnaeCodigo";
            public const string CnaeDescripcion = "CnaeDescripcion";
            public const string CnaeId = "CnaeId";
		}
		#endregion
	
		/// <summary>
		/// Ordinals 0, 1 and 2 give each column's position and follow the order of the Add calls.
		/// CnaeCodigo holds at most 4 characters and CnaeDescripcion at most 500, and both are
		/// marked nullable. CnaeId is an Int32 with precision 10 and gets no IsNullable assignment
		/// here.
		/// </summary>
		protected ErpVistaCnaeMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpVistaCnaeMetadata.ColumnNames.CnaeCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCnaeMetadata.PropertyNames.CnaeCodigo;
			c.CharacterMaxLength = 4;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCnaeMetadata.ColumnNames.CnaeDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaCnaeMetadata.PropertyNames.CnaeDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaCnaeMetadata.ColumnNames.CnaeId, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaCnaeMetadata.PropertyNames.CnaeId;
			c.NumericPrecision = 10;
			_columns.Add(c);
		}
	
		#region StaticMethods
		
		/// <summary>
		/// Returns the instance built by RegisterDelegateesDefault. That runs from a static field
		/// initializer, so the value is set by the time meta is read.
		/// </summary>
		public static ErpVistaCnaeMetadata Meta()
		{
			return meta;
		}
		#endregion
		static private ErpVistaCnaeMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		
		#region esMetadata Properties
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
		#endregion		
		
		/// <summary>
		/// Dictionary's indexer throws KeyNotFoundException for a name that was never registered,
		/// so the null branch is reached only for a stored null delegate. "esDefault" is the only
		/// name added here.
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
		/// The lock on the type object serializes registration. A second call would make
		/// Dictionary.Add throw ArgumentException, because "esDefault" is already present.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCnaeMetadata))
			{
                if(ErpVistaCnaeMetadata.mapDelegates == null)
                {
                    ErpVistaCnaeMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpVistaCnaeMetadata.meta == null)
				{
					ErpVistaCnaeMetadata.meta = new ErpVistaCnaeMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and reuses it afterwards. The presence check
		/// uses mapName, but the map is stored and read under "esDefault", so the cache matches
		/// exactly when mapName is "esDefault", the one key registered above.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata Ordinal = new esProviderSpecificMetadata();
				
				
				Ordinal.AddTypeMap("cnae_codigo", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("cnae_descripcion", new esTypeMap("nvarchar", "System.String"));
				Ordinal.AddTypeMap("cnae_id", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination name the same object, and each sp field names the stored
				// procedure for its operation.
				Ordinal.Source = "ERP_VISTA_CNAE";
                Ordinal.Destination = "ERP_VISTA_CNAE";
				Ordinal.spInsert = "proc_ERP_VISTA_CNAEInsert";
				Ordinal.spUpdate = "proc_ERP_VISTA_CNAEUpdate";		
				Ordinal.spDelete = "proc_ERP_VISTA_CNAEDelete";
				Ordinal.spLoadAll = "proc_ERP_VISTA_CNAELoadAll";
				Ordinal.spLoadByPrimaryKey = "proc_ERP_VISTA_CNAELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = Ordinal;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
        
		#endregion

        /// <summary>
        /// Exists only to run the registration during type initialization; the stored value is
        /// always 0.
        /// </summary>
        static private int _esDefault = ErpVistaCnaeMetadata.RegisterDelegateesDefault();
}
}
