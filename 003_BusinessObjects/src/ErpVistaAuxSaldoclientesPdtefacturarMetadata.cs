/*
 * Describes a two-column view, a nullable decimal amount and a nullable customer code of up to 50
 * characters, together with the table name and stored procedures its provider uses. When the type
 * is first used, the static `_esDefault` initializer calls `RegisterDelegateesDefault`. That call
 * creates the single shared instance, registers the `esDefault` builder under that name and runs
 * it once so the provider map already exists. `Meta()` hands out the shared instance, and
 * `GetProviderMetadata` sends each map-name lookup through the registered delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAuxSaldoclientesPdtefacturarMetadata : EntitySpaces.Core.esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance created under the lock in `RegisterDelegateesDefault`; `Meta()` returns
		/// it.
		/// </summary>
		private static ErpVistaAuxSaldoclientesPdtefacturarMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region ErpVistaAuxSaldoclientesPdtefacturarMetadata Meta() 
		public static ErpVistaAuxSaldoclientesPdtefacturarMetadata Meta() 
		{
			return meta;
		} 
		#endregion
		
		/// <summary>
		/// Protected, so instances come only from the static registration; columns are added in
		/// ordinal order 0 then 1.
		/// </summary>
		protected ErpVistaAuxSaldoclientesPdtefacturarMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			c = new esColumnMetadata("Importe", 0, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Importe";
			// Precision 38 with scale 4 allows 34 integer digits and 4 fractional ones, e.g.
			// 1234.5678.
			c.NumericPrecision = 38;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_CodCliente", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCodCliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
		}
		
		#region IMetadata Members
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// False, so only the single `esDefault` map is registered.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		/// <summary>
		/// A name never registered throws `KeyNotFoundException` from the dictionary indexer before
		/// the null check runs.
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
		
		/// <summary>
		/// Builds the provider map on the first call and stores it under `esDefault`; later calls
		/// return the stored map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("Importe", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));			
				meta.Source = "ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURAR";
				meta.Destination = "ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURAR";
				
				meta.spInsert = "proc_ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURARInsert";				
				meta.spUpdate = "proc_ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURARUpdate";		
				meta.spDelete = "proc_ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURARDelete";
				meta.spLoadAll = "proc_ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURARLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURARLoadByPrimaryKey";
			
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#region RegisterDelegateesDefault
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaAuxSaldoclientesPdtefacturarMetadata))
			{
				if(ErpVistaAuxSaldoclientesPdtefacturarMetadata.mapDelegates == null)
				{
					ErpVistaAuxSaldoclientesPdtefacturarMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaAuxSaldoclientesPdtefacturarMetadata.meta == null)
				{
					ErpVistaAuxSaldoclientesPdtefacturarMetadata.meta = new ErpVistaAuxSaldoclientesPdtefacturarMetadata();
				}

				// Binds to the shared instance, so the map is cached on that object.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked right away so the provider map is built during type initialization
				// rather than on first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}		
		#endregion
		
		/// <summary>
		/// Static initializer whose only job is to trigger registration once per application
		/// domain.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	

		/// <summary>
		/// Maps to ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURAR.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Importe = "Importe";
			 public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_AUX_SALDOCLIENTES_PDTEFACTURAR.
		/// </summary>
		public class PropertyNames
		{
			public const string Importe = "Importe";
			public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
		}		
	}
}
