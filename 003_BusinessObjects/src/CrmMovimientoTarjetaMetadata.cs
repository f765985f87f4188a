/*
 * Describes the CRM_MOVIMIENTO_TARJETA table to EntitySpaces for esCrmMovimientoTarjeta and its
 * query. Column definitions come from the constructor, while provider types, table and stored
 * procedure names come from esDefault. A static field initializer builds the single instance, then
 * registers and runs esDefault under a lock. After that, Meta() and
 * GetProviderMetadata("esDefault") return ready data.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmMovimientoTarjetaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta() and by the query's Meta property, created during type
		/// initialization.
		/// </summary>
		private static CrmMovimientoTarjetaMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// First use of the class runs the registration through this initializer; the 0 only gives
		/// the call a field to initialize.
		/// </summary>
		static int _esDefault = CrmMovimientoTarjetaMetadata.RegisterDelegateesDefault();
		
		protected CrmMovimientoTarjetaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// The key is composite: ClienteCRM_id and albaranCliente_fk are both primary key
			// columns and neither is auto-increment, so callers supply both values.
			c = new esColumnMetadata("ClienteCRM_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteCRMId";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("albaranCliente_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteFk";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Precision 18 with scale 2 keeps two decimal places, e.g. 250.75 for a purchase
			// amount or a point total.
			c = new esColumnMetadata("importeCompra", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImporteCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("puntos", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Puntos";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tarjetaNum", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "TarjetaNum";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		static public CrmMovimientoTarjetaMetadata Meta()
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
			/// <summary>
			/// Column names keep their lower-case spelling (ClienteCRM_id, albaranCliente_fk,
			/// importeCompra), and the entity's getters, setters and query items use these exact
			/// strings.
			/// </summary>
			public const string ClienteCRMId = "ClienteCRM_id";
			public const string AlbaranClienteFk = "albaranCliente_fk";
			public const string ImporteCompra = "importeCompra";
			public const string Puntos = "puntos";
			public const string TarjetaNum = "tarjetaNum";
		}
	#endregion
		
	#region PropertyNames
		public class PropertyNames
		{ 
			public const string ClienteCRMId = "ClienteCRMId";
			public const string AlbaranClienteFk = "AlbaranClienteFk";
			public const string ImporteCompra = "ImporteCompra";
			public const string Puntos = "Puntos";
			public const string TarjetaNum = "TarjetaNum";
		}
	#endregion
		
		/// <summary>
		/// An unregistered mapName makes the Dictionary indexer throw KeyNotFoundException; only
		/// "esDefault" is registered.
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
		/// Under a lock on the type object, creates the dictionary and instance if absent,
		/// registers esDefault and calls it once so the provider map exists before first use.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		    // This is only executed once per the life of the application

            lock (typeof(CrmMovimientoTarjetaMetadata))
            {
                if (CrmMovimientoTarjetaMetadata.mapDelegates == null)
                {
                    CrmMovimientoTarjetaMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                
                if (CrmMovimientoTarjetaMetadata.meta == null)
                {
                    CrmMovimientoTarjetaMetadata.meta = new CrmMovimientoTarjetaMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
	        
	        return 0;
		}
		
		/// <summary>
		/// Builds the map on the first call and caches it under "esDefault"; later calls return the
		/// cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
		    {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
                meta.AddTypeMap("ClienteCRM_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("albaranCliente_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("importeCompra", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("puntos", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("tarjetaNum", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Both reads and writes target the same table.
				meta.Source = "CRM_MOVIMIENTO_TARJETA";
				meta.Destination = "CRM_MOVIMIENTO_TARJETA";
				
				meta.spInsert = "proc_CRM_MOVIMIENTO_TARJETAInsert";				
				meta.spUpdate = "proc_CRM_MOVIMIENTO_TARJETAUpdate";		
				meta.spDelete = "proc_CRM_MOVIMIENTO_TARJETADelete";
				meta.spLoadAll = "proc_CRM_MOVIMIENTO_TARJETALoadAll";
				// Stored procedure read by the entity's LoadByPrimaryKeyStoredProcedure, called
				// with the two key columns as parameters.
				meta.spLoadByPrimaryKey = "proc_CRM_MOVIMIENTO_TARJETALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
	}
}
