/*
 * Describes the erp_control_acceso_dispositivos table for EntitySpaces: an auto-increment Int32
 * key plus nullable IP text, port number and name columns. Type initialization runs
 * RegisterDelegateesDefault, which builds the single instance that Meta() returns. It also builds
 * the 'esDefault' provider map with SQL types, the table name and stored-procedure names. The
 * entity, collection and query classes read this instance through Meta(), and ColumnNames supplies
 * the column strings their getters, setters and query items use.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpControlAccesoDispositivosMetadata : esMetadata, IMetadata
	{	
		/// <summary>
		/// Shared instance; it stays null until RegisterDelegateesDefault runs during type
		/// initialization.
		/// </summary>
		private static ErpControlAccesoDispositivosMetadata meta;
		/// <summary>
		/// Registered provider-map delegates, keyed by map name.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Ordinals 0 to 3 follow the order in which columns are added, which also matches the
		/// order in ColumnNames.
		/// </summary>
		protected ErpControlAccesoDispositivosMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

				c = new esColumnMetadata("ip_dispositivo", 1, typeof(System.String), esSystemType.String);
				c.PropertyName = "IpDispositivo";
				c.CharacterMaxLength = 100;
				c.NumericScale = 0;
				c.IsNullable = true;
				c.NumericPrecision = 0;
				_columns.Add(c);
				
				// Int32 with precision 10, the digit count of 2147483647; a port such as 8080 is
				// stored as a plain number.
				c = new esColumnMetadata("puerto_dispositivo", 2, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "PuertoDispositivo";
				c.NumericPrecision = 10;
				c.NumericScale = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata("nombre_dispositivo", 3, typeof(System.String), esSystemType.String);
				c.PropertyName = "NombreDispositivo";
				c.CharacterMaxLength = 150;
				c.NumericScale = 0;
				c.IsNullable = true;
				c.NumericPrecision = 0;
				_columns.Add(c);
					
		}
		
		/// <summary>
		/// Reading the static field guarantees that type initialization has run, so the instance
		/// exists by the time it is returned.
		/// </summary>
		public static ErpControlAccesoDispositivosMetadata Meta()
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
		
		/// <summary>
		/// Unknown names make the dictionary indexer throw KeyNotFoundException; 'esDefault' runs
		/// the bound esDefault method and returns its cached map.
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
		/// Runs from the _esDefault initializer while holding a lock on the type. Registering
		/// 'esDefault' a second time would make Dictionary.Add throw ArgumentException. The
		/// immediate call builds and caches the provider map up front.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpControlAccesoDispositivosMetadata))
			{
                if(ErpControlAccesoDispositivosMetadata.mapDelegates == null)
				{
					ErpControlAccesoDispositivosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpControlAccesoDispositivosMetadata.meta == null)
				{
					ErpControlAccesoDispositivosMetadata.meta = new ErpControlAccesoDispositivosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}				

		/// <summary>
		/// Caches the map in _providerMetadataMaps under 'esDefault' on the first call. The
		/// ContainsKey check on mapName matches because 'esDefault' is the registered name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local name hides the static meta field within the block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));									
				meta.AddTypeMap("ip_dispositivo", new esTypeMap("nvarchar", "System.String"));									
				meta.AddTypeMap("puerto_dispositivo", new esTypeMap("int", "System.Int32"));									
				meta.AddTypeMap("nombre_dispositivo", new esTypeMap("nvarchar", "System.String"));						
				
				
				
				meta.Source = "erp_control_acceso_dispositivos";
				meta.Destination = "erp_control_acceso_dispositivos";
				
				meta.spInsert = "proc_erp_control_acceso_dispositivosInsert";				
				meta.spUpdate = "proc_erp_control_acceso_dispositivosUpdate";		
				meta.spDelete = "proc_erp_control_acceso_dispositivosDelete";
				meta.spLoadAll = "proc_erp_control_acceso_dispositivosLoadAll";
				meta.spLoadByPrimaryKey = "proc_erp_control_acceso_dispositivosLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The initializer exists to trigger registration during type initialization; its value of
		/// 0 carries no meaning.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Column-name constants used by the entity's typed properties and by the query items.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IpDispositivo = "ip_dispositivo";
			public const string PuertoDispositivo = "puerto_dispositivo";
			public const string NombreDispositivo = "nombre_dispositivo";
		}
		
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IpDispositivo = "IpDispositivo";
			public const string PuertoDispositivo = "PuertoDispositivo";
			public const string NombreDispositivo = "NombreDispositivo";
		}
	}
}
