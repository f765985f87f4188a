/*
 * Describes the columns of the ERP_VISTA_SALDOCLIENTES source for the entity and query classes.
 * The constructor builds one esColumnMetadata per column. A static initializer creates a single
 * shared instance and registers the "esDefault" provider map. Callers reach that instance through
 * Meta() and ask GetProviderMetadata for type maps, source names and stored procedure names, which
 * esDefault builds on first request and caches. ColumnNames holds database column names and
 * PropertyNames holds entity property names, and the constructor pairs them column by column.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaSaldoclientesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates. Ordinals
		/// run from 0 to 7 in the same order the columns are added to the collection.
		/// </summary>
		protected ErpVistaSaldoclientesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;


			// Pairs the database name "cliente_codigo" with property ClienteCodigo. Text is capped
			// at 50 characters, and NumericPrecision is 0 because the column is not numeric.
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.ClienteCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.ClienteCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.ClienteRazonSocial, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.ClienteRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			// Decimal columns use precision 38 and scale 2, so a value such as 1234.5 is held as
			// 1234.50. Every column in this view is nullable.
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.TotalVentas, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.TotalVentas;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.SaldoPendiente, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.SaldoPendiente;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.TotalCobros, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.TotalCobros;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPagados, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.RecibosPagados;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPendientesdePago, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.RecibosPendientesdePago;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);
				
			// The only column with scale 6 instead of 2, so it keeps up to six decimal places, for
			// example 0.125000.
			c = new esColumnMetadata(ErpVistaSaldoclientesMetadata.ColumnNames.VencimientosPendientes, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaSaldoclientesMetadata.PropertyNames.VencimientosPendientes;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by the _esDefault static initializer, which runs when the
		/// type is first used, so it is already set by the time any caller gets here.
		/// </summary>
		static public ErpVistaSaldoclientesMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}	
		
		/// <summary>
		/// Always reports single-provider mode; "esDefault" is the only map registered in this
		/// class.
		/// </summary>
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
		/// Database column names, used as keys in the type maps and in query items;
		/// "cliente_codigo" and "cliente_razonSocial" differ from their property names.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ClienteCodigo = "cliente_codigo";
			 public const string ClienteRazonSocial = "cliente_razonSocial";
			 public const string TotalVentas = "TotalVentas";
			 public const string SaldoPendiente = "SaldoPendiente";
			 public const string TotalCobros = "TotalCobros";
			 public const string RecibosPagados = "RecibosPagados";
			 public const string RecibosPendientesdePago = "RecibosPendientesdePago";
			 public const string VencimientosPendientes = "VencimientosPendientes";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names that SetProperty looks up with FindByPropertyName; apart from the two
		/// cliente columns they equal the database names.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ClienteCodigo = "ClienteCodigo";
			 public const string ClienteRazonSocial = "ClienteRazonSocial";
			 public const string TotalVentas = "TotalVentas";
			 public const string SaldoPendiente = "SaldoPendiente";
			 public const string TotalCobros = "TotalCobros";
			 public const string RecibosPagados = "RecibosPagados";
			 public const string RecibosPendientesdePago = "RecibosPendientesdePago";
			 public const string VencimientosPendientes = "VencimientosPendientes";
		}
		#endregion	
		
		/// <summary>
		/// Looks up the registered delegate and runs it. "esDefault" is the only name registered
		/// here, and the Dictionary indexer throws KeyNotFoundException for any other name before
		/// the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MapDelegates

		/// <summary>
		/// Runs from the _esDefault field initializer. It creates the dictionary and the shared
		/// instance if they are absent, registers esDefault under "esDefault", and calls it once so
		/// the provider map is built eagerly. The int return value exists only to feed that
		/// initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaSaldoclientesMetadata))
			{
                if (ErpVistaSaldoclientesMetadata.mapDelegates == null)
				{
                    ErpVistaSaldoclientesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
                if (meta == null)
				{
					meta = new ErpVistaSaldoclientesMetadata();
				}

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;		
		}
		#endregion

		#region esDefault
		
		/// <summary>
		/// Builds the provider metadata on the first call and returns the cached object afterwards.
		/// The check uses mapName, but the store and the return use the fixed key "esDefault";
		/// these agree because that is the only name the method is registered under.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
	        if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Type maps are keyed by database column name and pair the SQL type with the .NET
                // type declared in the constructor.
                meta.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("TotalVentas", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("SaldoPendiente", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("TotalCobros", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("RecibosPagados", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("RecibosPendientesdePago", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("VencimientosPendientes", new esTypeMap("decimal", "System.Decimal"));

				meta.Source = "ERP_VISTA_SALDOCLIENTES";
				meta.Destination = "ERP_VISTA_SALDOCLIENTES";
				
				meta.spInsert = "proc_ERP_VISTA_SALDOCLIENTESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_SALDOCLIENTESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_SALDOCLIENTESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_SALDOCLIENTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_SALDOCLIENTESLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpVistaSaldoclientesMetadata meta;
		/// <summary>
		/// Maps a name to its delegate; filled by RegisterDelegateesDefault and read by
		/// GetProviderMetadata.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Holds no useful value: its initializer exists so that RegisterDelegateesDefault runs
		/// once during type initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
