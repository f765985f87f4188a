/*
 * Describes one database table to the EntitySpaces framework: four columns with their types,
 * nullability and key, plus a per-provider map giving the table name, SQL types and stored
 * procedure names. The static initializer of _esDefault creates the singleton and registers the
 * "esDefault" delegate under a lock, then calls it once so the provider map is built and cached up
 * front. GetProviderMetadata later finds that delegate by name and returns the cached map.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturaReciboMetadata : esMetadata, IMetadata
	{
		#region Singleton
		/// <summary>
		/// Assigned only inside RegisterDelegateesDefault, so the first call to Meta() runs the
		/// type's static initialization and gets the instance built there.
		/// </summary>
		private static ErpFacturaReciboMetadata meta;
		public static ErpFacturaReciboMetadata Meta()
		{
			return meta;
		}
		#endregion
		
		#region Properties
		public Guid DataID { get { return base._dataID; } }		
		/// <summary>
		/// Fixed at false, so only the single "esDefault" provider map is ever registered.
		/// </summary>
		public bool MultiProviderMode { get { return false; } }		
		
		public esColumnMetadataCollection Columns { get { return base._columns; } }		
		#endregion
		
		/// <summary>
		/// Protected, so RegisterDelegateesDefault is the only code here that creates an instance;
		/// the second constructor argument is the column's ordinal, 0 to 3 in the order added.
		/// </summary>
		protected ErpFacturaReciboMetadata()
		{			
			// Add Columns
			base._columns = new esColumnMetadataCollection();

			esColumnMetadata cphr;
			
			cphr = new esColumnMetadata("ERP_facturaRecibo_factura", 0, typeof(System.String), esSystemType.String);
			cphr.PropertyName = "ERPFacturaReciboFactura";
			cphr.CharacterMaxLength  = 1073741823;
			cphr.NumericPrecision  = 0;
		
			base._columns.Add(cphr);

			cphr = new esColumnMetadata("ERP_facturaRecibo_recibo", 1, typeof(System.Int32), esSystemType.Int32);
			cphr.PropertyName = "ERPFacturaReciboRecibo";
			cphr.NumericPrecision  = 10;
		
			base._columns.Add(cphr);

			cphr = new esColumnMetadata("ERP_facturaRecibo_observaciones", 2, typeof(System.String), esSystemType.String);
			cphr.PropertyName = "ERPFacturaReciboObservaciones";
			cphr.CharacterMaxLength  = 1073741823;
			cphr.NumericPrecision  = 0;
			// Only the observations column accepts null; the other three are required.
			cphr.IsNullable = true;
		
			base._columns.Add(cphr);

			cphr = new esColumnMetadata("ERP_facturaRecibo_id", 3, typeof(System.Int32), esSystemType.Int32);
			cphr.PropertyName = "ERPFacturaReciboId";
			// The id is the only key column and is auto-incremented, so the database supplies its
			// value on insert.
			cphr.IsInPrimaryKey = true;
			cphr.IsAutoIncrement = true;
			cphr.NumericPrecision  = 10;
		
			base._columns.Add(cphr);
		
		}
		
		#region ColumnNames
		/// <summary>
		/// These database names must stay identical to the strings used in the constructor and in
		/// esDefault.
		/// </summary>
		public class ColumnNames
		{		
			public const string ERPFacturaReciboFactura = "ERP_facturaRecibo_factura";
			
			public const string ERPFacturaReciboRecibo = "ERP_facturaRecibo_recibo";
			
			public const string ERPFacturaReciboObservaciones = "ERP_facturaRecibo_observaciones";
			
			public const string ERPFacturaReciboId = "ERP_facturaRecibo_id";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{	
			public const string ERPFacturaReciboFactura = "ERPFacturaReciboFactura";
			
			public const string ERPFacturaReciboRecibo = "ERPFacturaReciboRecibo";
			
			public const string ERPFacturaReciboObservaciones = "ERPFacturaReciboObservaciones";
			
			public const string ERPFacturaReciboId = "ERPFacturaReciboId";
		}
		#endregion
		
		#region Protected Properties
		
		/// <summary>
		/// Keyed by provider map name; GetProviderMetadata resolves names through this dictionary.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Kept only so its initializer runs RegisterDelegateesDefault during type initialization;
		/// the stored value is always 0.
		/// </summary>
		static private int _esDefault = ErpFacturaReciboMetadata.RegisterDelegateesDefault();
		#endregion
		
		
		#region Static Methods
		private static int RegisterDelegateesDefault()
		{
			// Don't allow multi-entrant on this
			System.Type t = typeof(ErpFacturaReciboMetadata);
				
			lock (t)
			{
				if (ErpFacturaReciboMetadata.mapDelegates == null)
				{
					ErpFacturaReciboMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpFacturaReciboMetadata.meta == null)
				{
					ErpFacturaReciboMetadata.meta = new ErpFacturaReciboMetadata();
				}
				
				esMetadata.MapToMeta mapMethod = new esMetadata.MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this relies on running once per
				// type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate right away builds and caches the provider map before any
				// lookup.
				mapMethod("esDefault");
			}
			
			return 0;
		}
		#endregion
	
		#region esDefault
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The first call builds the map and later calls reuse the stored instance.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("ERP_facturaRecibo_factura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ERP_facturaRecibo_recibo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ERP_facturaRecibo_observaciones", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ERP_facturaRecibo_id", new esTypeMap("int", "System.Int32"));			
				meta.Source = "ERP_FACTURA_RECIBO";
				meta.Destination = "ERP_FACTURA_RECIBO";
				
				meta.spInsert = "proc_ERP_FACTURA_RECIBOInsert";				
				meta.spUpdate = "proc_ERP_FACTURA_RECIBOUpdate";		
				meta.spDelete = "proc_ERP_FACTURA_RECIBODelete";
				meta.spLoadAll = "proc_ERP_FACTURA_RECIBOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FACTURA_RECIBOLoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// An unregistered name makes the dictionary indexer throw KeyNotFoundException, so null
		/// comes back only when a null delegate is stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	}
}
