/*
 * Describes the columns of the ERP_FACTURAPROV_RECIBO table and maps them to database types and
 * stored procedures. The entity and query classes use this description. The initializer of the
 * static field _esDefault runs RegisterDelegateesDefault once. That call creates the single
 * metadata instance, registers its esDefault method under the name "esDefault", and calls it at
 * once so the provider map exists before first use. Meta() returns that instance, and
 * GetProviderMetadata resolves a map name to the registered delegate, which returns the cached
 * map.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturaprovReciboMetadata : esMetadata, IMetadata
	{
		#region Protected Constructors
	
		protected ErpFacturaprovReciboMetadata()
		{

			
			#region Columns for Interfaces
			// Columns are added with ordinals 0 to 3, each pairing a database name from
			// ColumnNames with a property name from PropertyNames.
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			c = new esColumnMetadata(ColumnNames.ERPFacturaReciboProvFactura, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ERPFacturaReciboProvFactura;
			// 1073741823 is 2^30 − 1, matching the nvarchar type that esDefault maps for this
			// column.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			
			
			c = new esColumnMetadata(ColumnNames.ERPFacturaReciboProvRecibo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ERPFacturaReciboProvRecibo;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			
			
			c = new esColumnMetadata(ColumnNames.ERPFacturaReciboProvObservaciones, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ERPFacturaReciboProvObservaciones;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			// Observaciones is the only column marked nullable.
			c.IsNullable = true;
			_columns.Add(c);
			
			
			
			c = new esColumnMetadata(ColumnNames.ERPFacturaReciboProvId, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ERPFacturaReciboProvId;
			// The id is the only primary-key column and is flagged auto-increment.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			#endregion
			
		}
		#endregion
		
		static public ErpFacturaprovReciboMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		#region IMetadata Members

		public bool			MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is ever registered, so any other name makes the dictionary indexer
			// throw KeyNotFoundException before the null check is reached.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
		
		/// <summary>
		/// Called only from the initializer of _esDefault, and static initializers run in textual
		/// order, so meta and mapDelegates are still null here and get created inside the lock.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFacturaprovReciboMetadata))
			{
				if(ErpFacturaprovReciboMetadata.mapDelegates == null)
				{
					ErpFacturaprovReciboMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpFacturaprovReciboMetadata.meta == null)
				{
					ErpFacturaprovReciboMetadata.meta = new ErpFacturaprovReciboMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now fills _providerMetadataMaps, so later lookups only read
				// the cached entry.
				mapMethod("esDefault");
			}
			return 0;
		}			
				
		/// <summary>
		/// Builds the map on the first call and returns the cached one afterwards; it is called
		/// only with "esDefault", so the key it checks and the key it stores coincide.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Type-map keys are the database column names, the same strings as in ColumnNames.
				meta.AddTypeMap("ERP_facturaReciboProv_factura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ERP_facturaReciboProv_recibo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ERP_facturaReciboProv_observaciones", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ERP_facturaReciboProv_id", new esTypeMap("int", "System.Int32"));

				
				
				meta.Source = "ERP_FACTURAPROV_RECIBO";
				meta.Destination = "ERP_FACTURAPROV_RECIBO";
				
				meta.spInsert = "proc_ERP_FACTURAPROV_RECIBOInsert";				
				meta.spUpdate = "proc_ERP_FACTURAPROV_RECIBOUpdate";		
				meta.spDelete = "proc_ERP_FACTURAPROV_RECIBODelete";
				meta.spLoadAll = "proc_ERP_FACTURAPROV_RECIBOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FACTURAPROV_RECIBOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		private static ErpFacturaprovReciboMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates, so both are still null when
		/// RegisterDelegateesDefault runs during type initialisation.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	
		public class PropertyNames
		{
			public const string ERPFacturaReciboProvFactura = "ERPFacturaReciboProvFactura";
			public const string ERPFacturaReciboProvRecibo = "ERPFacturaReciboProvRecibo";
			public const string ERPFacturaReciboProvObservaciones = "ERPFacturaReciboProvObservaciones";
			public const string ERPFacturaReciboProvId = "ERPFacturaReciboProvId";
		}
		
		public class ColumnNames
		{
			public const string ERPFacturaReciboProvFactura = "ERP_facturaReciboProv_factura";
			public const string ERPFacturaReciboProvRecibo = "ERP_facturaReciboProv_recibo";
			public const string ERPFacturaReciboProvObservaciones = "ERP_facturaReciboProv_observaciones";
			public const string ERPFacturaReciboProvId = "ERP_facturaReciboProv_id";
		}
		
	}
}
