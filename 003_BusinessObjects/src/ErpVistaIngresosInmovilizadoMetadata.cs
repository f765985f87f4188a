/*
 * Describes the view's five columns to EntitySpaces: names, ordinals, CLR and database types,
 * precision and nullability, plus the source name and stored procedure names. The static
 * initializer of _esDefault calls RegisterDelegateesDefault. That method creates the single
 * instance under a lock, registers its esDefault builder under the key "esDefault", and invokes it
 * once so the provider map is cached. Meta() then hands out that shared instance, which the entity
 * and query classes read through their Meta properties.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaIngresosInmovilizadoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(); it is created only inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaIngresosInmovilizadoMetadata meta;
		/// <summary>
		/// Map name to builder delegate; registration adds only the "esDefault" entry.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Protected so instances are created only by RegisterDelegateesDefault; ordinals 0 to 4
		/// follow the order of the Add calls.
		/// </summary>
		protected ErpVistaIngresosInmovilizadoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// Inmovilizado and Idalb leave IsNullable unset, while Importe, Fecha and Documento
			// set it to true.
			c = new esColumnMetadata(ColumnNames.Inmovilizado, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Inmovilizado;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Importe, 1, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Importe;
			c.NumericPrecision = 18;
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after,
			// e.g. 123456789012.123456.
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Documento, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Documento;
			// Documento holds at most 156 characters.
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Idalb, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Idalb;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Reading the static field triggers the class's static initialization, which runs
		/// RegisterDelegateesDefault, so the instance exists when this returns.
		/// </summary>
		static public ErpVistaIngresosInmovilizadoMetadata Meta()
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
		
#pragma warning disable 1591

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for any name but "esDefault", so
			// the null test only matters if a null delegate were stored.
			MapToMeta mapDelegate = mapDelegates[mapName];
		
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
#pragma warning restore 1591

		/// <summary>
		/// Runs from the _esDefault field initializer; the lock and null checks ensure mapDelegates
		/// and meta are each created only once.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaIngresosInmovilizadoMetadata))
			{
                if (ErpVistaIngresosInmovilizadoMetadata.mapDelegates == null)
                {
                    ErpVistaIngresosInmovilizadoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                    
                if (ErpVistaIngresosInmovilizadoMetadata.meta == null)
                {
                    ErpVistaIngresosInmovilizadoMetadata.meta = new ErpVistaIngresosInmovilizadoMetadata();
                }
				
				// The delegate is bound to the instance just created, and calling it immediately
				// builds and caches that instance's provider map.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
            }
			// The return value exists only so this method can initialize the static field
			// _esDefault.
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault"; later calls
		/// go straight to the lookup. The check uses mapName while storage uses the fixed key;
		/// these coincide because "esDefault" is the only registered name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Pairs each property with its database type and CLR type.
				meta.AddTypeMap("Inmovilizado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Idalb", new esTypeMap("int", "System.Int32"));			
				
				
				// Reads and writes both target the same named source.
				meta.Source = "ERP_VISTA_INGRESOS_INMOVILIZADO";
				meta.Destination = "ERP_VISTA_INGRESOS_INMOVILIZADO";
				
				// Stored procedures the framework can call for saving and for loading all rows or
				// one row by key.
				meta.spInsert = "proc_ERP_VISTA_INGRESOS_INMOVILIZADOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_INGRESOS_INMOVILIZADOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_INGRESOS_INMOVILIZADODelete";
				meta.spLoadAll = "proc_ERP_VISTA_INGRESOS_INMOVILIZADOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_INGRESOS_INMOVILIZADOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}	
			
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Declared after meta and mapDelegates, so its initializer runs when the class is first
		/// used and performs the registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Database column names; PropertyNames holds identical strings, so lookups by column or by
		/// property resolve the same.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Inmovilizado = "Inmovilizado";
            public const string Importe = "Importe";
            public const string Fecha = "Fecha";
            public const string Documento = "Documento";
            public const string Idalb = "Idalb";
		}
		
		public class PropertyNames
		{
			public const string Inmovilizado = "Inmovilizado";
			public const string Importe = "Importe";
			public const string Fecha = "Fecha";
			public const string Documento = "Documento";
			public const string Idalb = "Idalb";
		}
	}
}
