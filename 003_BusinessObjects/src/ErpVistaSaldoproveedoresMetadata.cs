/*
 * Describes the six columns used by the entity, collection and query classes: their positions,
 * .NET types, lengths, precision and nullability, plus the SQL type map, the source and
 * destination object and the procedure names. The static initializer creates the single instance
 * through RegisterDelegateesDefault, which also registers the esDefault map delegate. Meta() hands
 * that instance out. GetProviderMetadata finds the delegate by map name, and esDefault builds the
 * provider-specific map on its first call and caches it in _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaSaldoproveedoresMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Positions 0 to 5 fix the column order. ProveedorCodigo is the only column whose
		/// IsNullable is not set to true.
		/// </summary>
		protected ErpVistaSaldoproveedoresMetadata()
		{
			_columns = new esColumnMetadataCollection();


			esColumnMetadata c;

			// The SQL name proveedor_codigo maps to the property ProveedorCodigo, so property
			// lookups must use PropertyNames and SQL must use ColumnNames.
			c = new esColumnMetadata(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorRazonSocial, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProveedorRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalCompras, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotalCompras;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpVistaSaldoproveedoresMetadata.ColumnNames.SaldoPendiente, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.SaldoPendiente;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalPagos, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotalPagos;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			

			// Unlike the other three decimal columns, the scale here is 6 instead of 2.
			c = new esColumnMetadata(ErpVistaSaldoproveedoresMetadata.ColumnNames.VencimientosPendientes, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.VencimientosPendientes;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			
		}
		
		#region Static Meta Properties
		
		static public ErpVistaSaldoproveedoresMetadata Meta()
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
		
		#region Implementation of IMetadata

		/// <summary>
		/// A name that was never registered throws KeyNotFoundException from the dictionary
		/// indexer. The only name added is "esDefault", in RegisterDelegateesDefault.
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

		#region MAP esDefault
		
		/// <summary>
		/// Builds the type map, the source and destination, and the procedure names on the first
		/// call, then stores them under "esDefault"; later calls return the cached object. The
		/// check uses mapName, so it matches the stored key only when mapName is "esDefault", the
		/// one name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
	
				
				meta.AddTypeMap(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorCodigo, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorRazonSocial, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalCompras, new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap(ErpVistaSaldoproveedoresMetadata.ColumnNames.SaldoPendiente, new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalPagos, new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap(ErpVistaSaldoproveedoresMetadata.ColumnNames.VencimientosPendientes, new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination name the same object, so reads and writes both target
				// ERP_VISTA_SALDOPROVEEDORES.
				meta.Source = "ERP_VISTA_SALDOPROVEEDORES";
				meta.Destination = "ERP_VISTA_SALDOPROVEEDORES";
				
				meta.spInsert = "proc_ERP_VISTA_SALDOPROVEEDORESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_SALDOPROVEEDORESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_SALDOPROVEEDORESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_SALDOPROVEEDORESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_SALDOPROVEEDORESLoadByPrimaryKey";
				

				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Creates the dictionary and the single metadata instance if they are still null. It then
		/// registers esDefault as a delegate bound to that instance and calls it once, so the
		/// provider map exists before first use. A second run would throw from Dictionary.Add on
		/// the duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaSaldoproveedoresMetadata))
			{
                if(ErpVistaSaldoproveedoresMetadata.mapDelegates == null)
                {
                    ErpVistaSaldoproveedoresMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaSaldoproveedoresMetadata.meta == null)
                {
                    ErpVistaSaldoproveedoresMetadata.meta = new ErpVistaSaldoproveedoresMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		
		
		#region Property Constants
		
		public class ColumnNames
		{ 
            public const string ProveedorCodigo = "proveedor_codigo";
            public const string ProveedorRazonSocial = "proveedor_razonSocial";
            public const string TotalCompras = "TotalCompras";
            public const string SaldoPendiente = "SaldoPendiente";
            public const string TotalPagos = "TotalPagos";
            public const string VencimientosPendientes = "VencimientosPendientes";
		}
		
		public class PropertyNames
		{ 
            public const string ProveedorCodigo = "ProveedorCodigo";
            public const string ProveedorRazonSocial = "ProveedorRazonSocial";
            public const string TotalCompras = "TotalCompras";
            public const string SaldoPendiente = "SaldoPendiente";
            public const string TotalPagos = "TotalPagos";
            public const string VencimientosPendientes = "VencimientosPendientes";
        }
		
		#endregion
		
		static private ErpVistaSaldoproveedoresMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static field initializers run in textual order, and meta and mapDelegates have none.
		/// This call therefore finds them null and sets them up when the type is first used; the
		/// stored 0 is not read by the shown code.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	}
}
