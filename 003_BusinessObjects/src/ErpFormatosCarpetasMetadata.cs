/*
 * Describes a three-column folder table (Id, NombreCarpeta, Id_Padre) and its provider-specific
 * mapping for EntitySpaces. The static field initializer `_esDefault` runs
 * `RegisterDelegateesDefault` when the type initializes. That method creates the singleton `meta`
 * and the delegate dictionary, registers `esDefault` under the key "esDefault", and invokes it
 * once, so the type maps, table names and stored procedure names exist before any caller asks.
 * `Meta()` hands out the singleton, and `GetProviderMetadata` reaches the cached map through the
 * registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatosCarpetasMetadata : esMetadata, IMetadata
	{
		#region ErpFormatosCarpetasMetadata Constructor

		/// <summary>
		/// The single shared instance. It is assigned only inside `RegisterDelegateesDefault`, so
		/// `Meta()` returns it only after type initialization has run that method.
		/// </summary>
		private static ErpFormatosCarpetasMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region ErpFormatosCarpetasMetadata()
		/// <summary>
		/// Protected so that instances come only from the static registration path. Ordinals 0, 1
		/// and 2 follow the order in which the columns are added.
		/// </summary>
		protected ErpFormatosCarpetasMetadata()
		{

			_columns			= new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);


			c = new esColumnMetadata("NombreCarpeta", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreCarpeta";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			// The database column is "Id_Padre" but the entity property is "IdPadre".
			// `ColumnNames` and `PropertyNames` below record the same split.
			c = new esColumnMetadata("Id_Padre", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdPadre";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
		
		static public ErpFormatosCarpetasMetadata Meta()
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

		#endregion		
		
		#region Properties
			
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws `KeyNotFoundException` for a name that was never
			// registered. The null check below only covers a registered key whose stored delegate
			// is null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#endregion

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_FORMATOS_CARPETAS.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFormatosCarpetasMetadata))
			{
                if(ErpFormatosCarpetasMetadata.mapDelegates == null)
                {
					ErpFormatosCarpetasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                
                if (ErpFormatosCarpetasMetadata.meta == null)
                {
                    ErpFormatosCarpetasMetadata.meta = new ErpFormatosCarpetasMetadata();
                }
                
				// The delegate is bound to the singleton, so calling it fills the singleton's
				// `_providerMetadataMaps`.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);				
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoked once here so the "esDefault" map is built during type initialization
				// rather than on the first lookup.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // Built only on the first call. Later calls skip this block and return the map stored
            // under "esDefault".
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
            				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("NombreCarpeta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Id_Padre", new esTypeMap("int", "System.Int32"));			
					
				
							
				meta.Source = "ERP_FORMATOS_CARPETAS";
				meta.Destination = "ERP_FORMATOS_CARPETAS";
				
				meta.spInsert = "proc_ERP_FORMATOS_CARPETASInsert";				
				meta.spUpdate = "proc_ERP_FORMATOS_CARPETASUpdate";		
				meta.spDelete = "proc_ERP_FORMATOS_CARPETASDelete";
				meta.spLoadAll = "proc_ERP_FORMATOS_CARPETASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FORMATOS_CARPETASLoadByPrimaryKey";
				
						
                
                _providerMetadataMaps["esDefault"] = meta;
            }
            
            return _providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// This initializer is what triggers the registration. It follows `meta` and `mapDelegates`
		/// in declaration order, and both of those start as null.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion

		
		
		/// <summary>
		/// Database column names, for building queries or reading raw rows.
		/// </summary>
		public class ColumnNames
		{ 					
			public const string Id = "Id";
			public const string NombreCarpeta = "NombreCarpeta";
			public const string IdPadre = "Id_Padre";
		}

		/// <summary>
		/// Entity property names. They differ from the column names only for IdPadre.
		/// </summary>
		public class PropertyNames
		{ 					
			public const string Id = "Id";
			public const string NombreCarpeta = "NombreCarpeta";
			public const string IdPadre = "IdPadre";
		}
	}
}
