/*
 * Describes the ERP_DETALLE_CAJA_DEP table for EntitySpaces: eight columns with ordinal, CLR type,
 * precision and nullability, plus provider type maps, the table name and stored procedure names. A
 * single shared instance is built during static initialization. The _esDefault field initializer
 * calls RegisterDelegateesDefault, which creates the singleton and the map-name dictionary,
 * registers the esDefault builder and runs it once so its map is cached. Meta() hands out that
 * singleton, and GetProviderMetadata looks up a map builder by name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	public class ErpDetalleCajaDepMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals 0 to 7 follow the order of the Add calls. Only id_detalle_dep is marked as
		/// primary key, and it is the one column not flagged nullable. The decimal columns use
		/// precision 18 and scale 6, which allows up to 12 digits before the point and 6 after.
		/// </summary>
		protected ErpDetalleCajaDepMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleDep, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.IdDetalleDep;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.CodDep, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.CodDep;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.IdDetalleFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaSimpli, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.ImporteFacturaSimpli;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaOrdinaria, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.ImporteFacturaOrdinaria;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.ImporteAlbaranes, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.ImporteAlbaranes;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.NumVenta, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.NumVenta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleCajaDepMetadata.ColumnNames.NumDevolucion, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleCajaDepMetadata.PropertyNames.NumDevolucion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion	
		
		/// <summary>
		/// Returns the singleton that RegisterDelegateesDefault stores. Reading the static field
		/// here makes the static initializers, including _esDefault, run first.
		/// </summary>
		static public ErpDetalleCajaDepMetadata Meta()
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
		/// <summary>
		/// Database column names. The constructor pairs each one with the entry of the same name in
		/// PropertyNames, and esDefault keys its type maps by the same strings, written there as
		/// literals.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdDetalleDep = "id_detalle_dep";
			 public const string CodDep = "cod_dep";
			 public const string IdDetalleFk = "id_detalle_fk";
			 public const string ImporteFacturaSimpli = "importe_factura_simpli";
			 public const string ImporteFacturaOrdinaria = "importe_factura_ordinaria";
			 public const string ImporteAlbaranes = "importe_albaranes";
			 public const string NumVenta = "num_venta";
			 public const string NumDevolucion = "num_devolucion";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdDetalleDep = "IdDetalleDep";
			 public const string CodDep = "CodDep";
			 public const string IdDetalleFk = "IdDetalleFk";
			 public const string ImporteFacturaSimpli = "ImporteFacturaSimpli";
			 public const string ImporteFacturaOrdinaria = "ImporteFacturaOrdinaria";
			 public const string ImporteAlbaranes = "ImporteAlbaranes";
			 public const string NumVenta = "NumVenta";
			 public const string NumDevolucion = "NumDevolucion";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. The null branch is therefore reached only if a null delegate was stored.
			// With the registration shown here, the only key is esDefault.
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
			lock (typeof(ErpDetalleCajaDepMetadata))
			{
                // Dictionary.Add below requires that esDefault is not already a key, so this
                // registration can run only once per dictionary.
                if (ErpDetalleCajaDepMetadata.mapDelegates == null)
                {
                    ErpDetalleCajaDepMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpDetalleCajaDepMetadata.meta == null)
				{
					ErpDetalleCajaDepMetadata.meta = new ErpDetalleCajaDepMetadata();
				}
				
				// The delegate is bound to the singleton, so every lookup builds into and reads
				// from that one instance's _providerMetadataMaps. Invoking it here fills the cache
				// at startup.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call only; later calls return the cached entry stored
			// under esDefault.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
				
				// Keys are the column names from ColumnNames; each one pairs the SQL type name
				// with the CLR type name.
				meta.AddTypeMap("id_detalle_dep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_dep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_detalle_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("importe_factura_simpli", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("importe_factura_ordinaria", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("importe_albaranes", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("num_venta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("num_devolucion", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and destination name the same table, so reads and writes both target it.
				meta.Source = "ERP_DETALLE_CAJA_DEP";
				meta.Destination = "ERP_DETALLE_CAJA_DEP";
				
				// Names of the stored procedures used for inserts, updates, deletes and loads when
				// access goes through stored procedures rather than dynamic SQL.
				meta.spInsert = "proc_ERP_DETALLE_CAJA_DEPInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_CAJA_DEPUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_CAJA_DEPDelete";
				meta.spLoadAll = "proc_ERP_DETALLE_CAJA_DEPLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_CAJA_DEPLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpDetalleCajaDepMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The int result isn't read in this class. The initializer makes registration happen
		/// during static initialization, before meta or mapDelegates is first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
