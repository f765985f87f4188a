/*
 * Describes the ERP_ASIGNACION_PERMISOS_OPERADOR table to the EntitySpaces runtime. It covers
 * three columns, a two-column primary key of codigo_operador and codigo_permiso, their SQL Server
 * type mappings, and the stored procedure names for insert, update, delete and the two loads. A
 * static field initializer creates the single shared instance, registers the esDefault mapping
 * delegate and builds its provider metadata once. Callers reach that instance through Meta() and
 * ask it for provider metadata by map name; that call looks up the delegate, which returns the
 * cached esProviderSpecificMetadata.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAsignacionPermisosOperadorMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared singleton that is set only inside RegisterDelegateesDefault and returned by
		/// Meta().
		/// </summary>
		private static ErpAsignacionPermisosOperadorMetadata meta;

		/// <summary>
		/// Maps a map name to the delegate that builds its metadata; after type initialization it
		/// holds the single esDefault entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

			protected ErpAsignacionPermisosOperadorMetadata()
		{
			// Column ordinals 0 to 2 follow the order of the Add calls below.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			c = new esColumnMetadata("codigo_operador", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodigoOperador";
			// Together with CodigoPermiso this forms the key, so there is one row per operator and
			// permission pair.
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo_permiso", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoPermiso";
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("permitido", 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Permitido";
			c.NumericPrecision = 0;
			_columns.Add(c);
	
		}

		public static ErpAsignacionPermisosOperadorMetadata Meta()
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
            public const string CodigoOperador = "codigo_operador";
            public const string CodigoPermiso = "codigo_permiso";
            public const string Permitido = "permitido";
		}		
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string CodigoOperador = "CodigoOperador";
            public const string CodigoPermiso = "CodigoPermiso";
            public const string Permitido = "Permitido";
		}		
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the null branch is taken only if a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAsignacionPermisosOperadorMetadata))
			{
                if (ErpAsignacionPermisosOperadorMetadata.mapDelegates == null)
				{
                    ErpAsignacionPermisosOperadorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAsignacionPermisosOperadorMetadata.meta == null)
				{
                    ErpAsignacionPermisosOperadorMetadata.meta = new ErpAsignacionPermisosOperadorMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this registration must happen a single time.
				mapDelegates.Add("esDefault", map);
				// Calling the delegate here builds and caches the provider metadata up front, so
				// later GetProviderMetadata calls only read the cache.
				map("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the metadata on the first call only; it is stored under esDefault and later
			// calls return the cached instance.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				
				meta.AddTypeMap("codigo_operador", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo_permiso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("permitido", new esTypeMap("bit", "System.Boolean"));
			
				meta.Source = "ERP_ASIGNACION_PERMISOS_OPERADOR";
				meta.Destination = "ERP_ASIGNACION_PERMISOS_OPERADOR";
				
				meta.spInsert = "proc_ERP_ASIGNACION_PERMISOS_OPERADORInsert";				
				meta.spUpdate = "proc_ERP_ASIGNACION_PERMISOS_OPERADORUpdate";		
				meta.spDelete = "proc_ERP_ASIGNACION_PERMISOS_OPERADORDelete";
				meta.spLoadAll = "proc_ERP_ASIGNACION_PERMISOS_OPERADORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ASIGNACION_PERMISOS_OPERADORLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs the registration during type initialization; the returned 0 is not used otherwise.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
