/*
 * Describes the ERP_AGRUPA_COBROS_PAGOS table to EntitySpaces: three columns with their CLR types,
 * and a provider map with SQL types, the table name and stored procedure names. The static
 * _esDefault initializer runs RegisterDelegateesDefault during type initialization, which creates
 * the single instance that Meta() returns. It also registers esDefault and builds its map once.
 * GetProviderMetadata later fetches that cached map by name.
 */
using System;

using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgrupaCobrosPagosMetadata: esMetadata, IMetadata
	{
		private static ErpAgrupaCobrosPagosMetadata meta;
		
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Column indexes run 0 to 2 in the order of the Add calls. id is the primary key and
		/// auto-increment; the other two columns are nullable.
		/// </summary>
		protected ErpAgrupaCobrosPagosMetadata()
		{
		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			// The database column "id" maps to property "Id", and "tipo_agrupa" maps to
			// "TipoAgrupa"; SetProperty in the entity finds columns by these property names.
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("descripcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			// descripcion is limited to 500 characters.
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("tipo_agrupa", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoAgrupa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		public static ErpAgrupaCobrosPagosMetadata Meta()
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
			public const string Id = "id";
			public const string Descripcion = "descripcion";
			public const string TipoAgrupa = "tipo_agrupa";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Descripcion = "Descripcion";
			public const string TipoAgrupa = "TipoAgrupa";
		}
		#endregion
	
		/// <summary>
		/// Throws KeyNotFoundException for a name other than "esDefault", since that is the only
		/// key registered; the null branch applies only to a stored null delegate.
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
		/// Maps to ERP_AGRUPA_COBROS_PAGOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAgrupaCobrosPagosMetadata))
			{
                // Runs under a lock on the type. A repeated run would throw at Add because
                // "esDefault" would already be present.
                if (ErpAgrupaCobrosPagosMetadata.mapDelegates == null)
				{
					ErpAgrupaCobrosPagosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpAgrupaCobrosPagosMetadata.meta == null)
				{
					ErpAgrupaCobrosPagosMetadata.meta = new ErpAgrupaCobrosPagosMetadata();
				}
				
				// Bound to the shared instance and invoked once, so the provider map is cached on
				// that object before any query needs it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call and caches it under "esDefault"; the local
			// meta hides the static field of the same name.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_agrupa", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_AGRUPA_COBROS_PAGOS";
				meta.Destination = "ERP_AGRUPA_COBROS_PAGOS";
				
				meta.spInsert = "proc_ERP_AGRUPA_COBROS_PAGOSInsert";				
				meta.spUpdate = "proc_ERP_AGRUPA_COBROS_PAGOSUpdate";		
				meta.spDelete = "proc_ERP_AGRUPA_COBROS_PAGOSDelete";
				meta.spLoadAll = "proc_ERP_AGRUPA_COBROS_PAGOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AGRUPA_COBROS_PAGOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs the registration during type initialization; meta and mapDelegates have no
		/// initializers that could reset them afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
