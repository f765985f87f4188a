/*
 * Describes the ERP_TARIFAS_ZONAS table to EntitySpaces as four columns: an auto-increment integer
 * key and three nullable strings of up to 50 characters. Registration follows the same static
 * pattern as the hours metadata. The _esDefault initializer runs RegisterDelegateesDefault, which
 * creates the singleton returned by Meta(). It then registers esDefault and calls it, so the
 * provider map with SQL types, table name and stored procedure names is cached before
 * GetProviderMetadata is used.
 */
#region Using directives

using System;
using System.Data.Common;

using System.Collections.Generic;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using esSqlAccessType = EntitySpaces.Interfaces.esSqlAccessType;
using esQueryType = EntitySpaces.Interfaces.esQueryType;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasZonasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton handed out by Meta() and by esErpTarifasZonasQuery.Meta; null until static
		/// initialization has run RegisterDelegateesDefault.
		/// </summary>
		private static ErpTarifasZonasMetadata meta;
		
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		protected ErpTarifasZonasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			// The primary key and the only column not flagged nullable; LoadByPrimaryKey in
			// esErpTarifasZonas filters on it.
			c = new esColumnMetadata("tarifa_zona_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TarifaZonaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("tarifa_zona_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "TarifaZonaNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Kept as a nullable string of up to 50 characters, not as an integer.
			c = new esColumnMetadata("tarifa_zona_tarifa_fk", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "TarifaZonaTarifaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tarifa_zona_codigo", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "TarifaZonaCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}

		public static ErpTarifasZonasMetadata Meta()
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
		
			public const string TarifaZonaId = "tarifa_zona_id";
			public const string TarifaZonaNombre = "tarifa_zona_nombre";
			public const string TarifaZonaTarifaFk = "tarifa_zona_tarifa_fk";
			public const string TarifaZonaCodigo = "tarifa_zona_codigo";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string TarifaZonaId = "TarifaZonaId";
			public const string TarifaZonaNombre = "TarifaZonaNombre";
			public const string TarifaZonaTarifaFk = "TarifaZonaTarifaFk";
			public const string TarifaZonaCodigo = "TarifaZonaCodigo";
		}
		#endregion
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Any name other than "esDefault" makes the dictionary indexer throw
			// KeyNotFoundException before the null check is reached.
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once from the _esDefault initializer under a lock on the type; a second Add of
		/// "esDefault" would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTarifasZonasMetadata))
			{
                if (ErpTarifasZonasMetadata.mapDelegates == null)
                {
                    ErpTarifasZonasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpTarifasZonasMetadata.meta == null)
                {
                    ErpTarifasZonasMetadata.meta = new ErpTarifasZonasMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Builds and caches the provider map immediately.
                mapMethod("esDefault");
			}
			return 0;
		}		
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The local meta below shadows the static singleton field; the map is cached under the
			// fixed key "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					

				meta.AddTypeMap("tarifa_zona_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tarifa_zona_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tarifa_zona_tarifa_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tarifa_zona_codigo", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_TARIFAS_ZONAS";
				meta.Destination = "ERP_TARIFAS_ZONAS";
				
				// Stored procedure names used when the connection is not in dynamic SQL mode.
				meta.spInsert = "proc_ERP_TARIFAS_ZONASInsert";				
				meta.spUpdate = "proc_ERP_TARIFAS_ZONASUpdate";		
				meta.spDelete = "proc_ERP_TARIFAS_ZONASDelete";
				meta.spLoadAll = "proc_ERP_TARIFAS_ZONASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TARIFAS_ZONASLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion	
		
		/// <summary>
		/// Declared after the fields it sets, and those fields lack initializers, so the results of
		/// registration are not overwritten.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
