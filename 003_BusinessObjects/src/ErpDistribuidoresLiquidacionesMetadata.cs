/*
 * Describes ERP_DISTRIBUIDORES_LIQUIDACIONES for the EntitySpaces runtime: four columns with
 * ordinals, CLR types, key, nullability and precision, plus the table and stored-procedure names
 * of the esDefault map. The static field _esDefault triggers RegisterDelegateesDefault. That
 * method creates the singleton and the delegate dictionary, registers esDefault and runs it once,
 * so the provider map is cached early. Meta() hands the singleton to the entity, collection and
 * query classes, and GetProviderMetadata resolves a map by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresLiquidacionesMetadata : esMetadata, IMetadata
	{
		private static ErpDistribuidoresLiquidacionesMetadata meta;
		/// <summary>
		/// Shared map-name to delegate table, filled by RegisterDelegateesDefault.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		protected ErpDistribuidoresLiquidacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();

				esColumnMetadata c;

				// id is ordinal 0, the single primary-key column, and auto-increment; the other
				// three columns are nullable.
				c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "Id";
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;
				_columns.Add(c);

				c = new esColumnMetadata("id_distribuidor", 1, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "IdDistribuidor";
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);

				// NumericPrecision 0 is set for the date column, which carries no numeric
				// precision.
				c = new esColumnMetadata("fecha_liq", 2, typeof(System.DateTime), esSystemType.DateTime );
				c.PropertyName = "FechaLiq";
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);

				// Precision 18 and scale 2 hold amounts with two decimals, e.g. 9876.50.
				c = new esColumnMetadata("importe", 3, typeof(System.Decimal), esSystemType.Decimal );
				c.PropertyName = "Importe";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Accessing meta forces the static initializers to run, so the instance exists when this
		/// returns.
		/// </summary>
		static public ErpDistribuidoresLiquidacionesMetadata Meta()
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
			 public const string IdDistribuidor = "id_distribuidor";
			 public const string FechaLiq = "fecha_liq";
			 public const string Importe = "importe";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string IdDistribuidor = "IdDistribuidor";
			 public const string FechaLiq = "FechaLiq";
			 public const string Importe = "Importe";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// A name that is not registered makes the indexer throw KeyNotFoundException before
			// the null check is reached.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Called by RegisterDelegateesDefault when this class is used for the first time.
		/// </summary>
		/// <param name="mapName">The name of the Map (i.e. esDefault)</param>
		/// <returns>Provider specific meta for ERP_DISTRIBUIDORES_LIQUIDACIONES</returns>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The provider metadata is built on the first call and cached in _providerMetadataMaps
			// under esDefault; later calls reuse it.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("id_distribuidor", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("fecha_liq", new esTypeMap("datetime", "System.DateTime"));
			meta.AddTypeMap("importe", new esTypeMap("decimal", "System.Decimal"));			
			// Source and Destination name the table for reads and writes. The sp fields name the
			// stored procedures used for insert, update, delete, load-all and load-by-key.
			meta.Source = "ERP_DISTRIBUIDORES_LIQUIDACIONES";
			meta.Destination = "ERP_DISTRIBUIDORES_LIQUIDACIONES";
			
			meta.spInsert = "proc_ERP_DISTRIBUIDORES_LIQUIDACIONESInsert";				
			meta.spUpdate = "proc_ERP_DISTRIBUIDORES_LIQUIDACIONESUpdate";		
			meta.spDelete = "proc_ERP_DISTRIBUIDORES_LIQUIDACIONESDelete";
			meta.spLoadAll = "proc_ERP_DISTRIBUIDORES_LIQUIDACIONESLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_DISTRIBUIDORES_LIQUIDACIONESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Executed once during static initialization under a lock on the type. It creates the
		/// dictionary and singleton if missing, adds the esDefault delegate, and calls it to cache
		/// the map. Running it again would fail, because Dictionary.Add throws on the existing key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDistribuidoresLiquidacionesMetadata))
			{
                if(ErpDistribuidoresLiquidacionesMetadata.mapDelegates == null)
                {
                    ErpDistribuidoresLiquidacionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpDistribuidoresLiquidacionesMetadata.meta == null)
                {
                    ErpDistribuidoresLiquidacionesMetadata.meta = new ErpDistribuidoresLiquidacionesMetadata();
				}
								
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The assignment exists to run registration as part of static initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
