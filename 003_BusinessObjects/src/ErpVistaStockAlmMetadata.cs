/*
 * Describes the row shape of the ERP_VISTA_STOCK_ALM source for EntitySpaces: nine columns with
 * their types, sizes and nullability, plus a provider map that holds the database type names and
 * stored procedure names. The initializer of _esDefault builds the single instance, registers the
 * esDefault map delegate under that name and runs it once, so the map is cached during type
 * initialization. Meta() hands out that instance, Columns serves the column list and
 * GetProviderMetadata reaches a map by name through the registered delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaStockAlmMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance. It has no initializer of its own, so a later field
		/// initializer cannot reset the value that RegisterDelegateesDefault sets.
		/// </summary>
		static private ErpVistaStockAlmMetadata meta;
		/// <summary>
		/// Maps a map name to the method that builds that provider map; this class registers only
		/// "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		protected ErpVistaStockAlmMetadata()
		{
			
			// _columns is inherited from esMetadata. Ordinals run 0 to 8 in the order the columns
			// are added below.
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.AlmacenNombre, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlmacenNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The code, exercise and period string columns leave IsNullable at the
			// esColumnMetadata default instead of setting it to true.
			c = new esColumnMetadata(ColumnNames.AcumuladoCodAlmacen, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			// Precision 38 with scale 6 leaves 32 digits before the decimal point and 6 after it.
			c = new esColumnMetadata(ColumnNames.AcumuladoStockReal, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoStockReal;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoStockVirtual, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoStockVirtual;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 here, unlike the 38 of the stock columns, leaves 12 integer digits, so
			// 999999999999.999999 is the widest value.
			c = new esColumnMetadata(ColumnNames.AcumuladoPrecioMedioEntrada, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoPrecioMedioEntrada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoCodProducto, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoCodProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoEjercicio, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoPeriodo, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoPeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoStockDisponible, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoStockDisponible;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		/// <summary>
		/// The call reads a static field, so the static initializers have already created the
		/// instance before it is returned.
		/// </summary>
		static public ErpVistaStockAlmMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return _dataID; }
		}
		
		/// <summary>
		/// Always false here; esDefault is the only map registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string AlmacenNombre = "almacen_nombre";
			 public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
			 public const string AcumuladoStockReal = "acumulado_stockReal";
			 public const string AcumuladoStockVirtual = "acumulado_StockVirtual";
			 public const string AcumuladoPrecioMedioEntrada = "acumulado_precioMedioEntrada";
			 public const string AcumuladoCodProducto = "acumulado_CodProducto";
			 public const string AcumuladoEjercicio = "acumulado_ejercicio";
			 public const string AcumuladoPeriodo = "acumulado_periodo";
			 public const string AcumuladoStockDisponible = "acumulado_StockDisponible";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string AlmacenNombre = "AlmacenNombre";
			 public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
			 public const string AcumuladoStockReal = "AcumuladoStockReal";
			 public const string AcumuladoStockVirtual = "AcumuladoStockVirtual";
			 public const string AcumuladoPrecioMedioEntrada = "AcumuladoPrecioMedioEntrada";
			 public const string AcumuladoCodProducto = "AcumuladoCodProducto";
			 public const string AcumuladoEjercicio = "AcumuladoEjercicio";
			 public const string AcumuladoPeriodo = "AcumuladoPeriodo";
			 public const string AcumuladoStockDisponible = "AcumuladoStockDisponible";
		}
		#endregion
		
		/// <summary>
		/// Looks the delegate up by name and runs it, and the delegate returns the cached map. A
		/// name that was never registered makes the dictionary indexer throw KeyNotFoundException,
		/// so the null branch is reached only for a stored null delegate.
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
		/// Called from the _esDefault field initializer. It creates the dictionary and the instance
		/// if they are missing, registers esDefault, and calls it at once so the map is built
		/// during type initialization. A second call would make Add throw ArgumentException for the
		/// duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaStockAlmMetadata))
			{
                if(ErpVistaStockAlmMetadata.mapDelegates == null)
                {
					ErpVistaStockAlmMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                if (ErpVistaStockAlmMetadata.meta == null)
                {
                    ErpVistaStockAlmMetadata.meta = new ErpVistaStockAlmMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and stores it in the inherited
		/// _providerMetadataMaps; later calls return the stored map. The check uses mapName, but
		/// the store and the return use the literal "esDefault"; both callers here pass
		/// "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta shadows the static singleton field; inside this block it is the
				// new provider map.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
	
				// The keys repeat the ColumnNames values as literals, so renaming a column means
				// changing both places. Each entry pairs the database type with the .NET type.
				meta.AddTypeMap("almacen_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_StockVirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_precioMedioEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_CodProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_StockDisponible", new esTypeMap("decimal", "System.Decimal"));		
				
				
				
				// Reads and writes target the same object name.
				meta.Source = "ERP_VISTA_STOCK_ALM";
				meta.Destination = "ERP_VISTA_STOCK_ALM";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key.
				meta.spInsert = "proc_ERP_VISTA_STOCK_ALMInsert";				
				meta.spUpdate = "proc_ERP_VISTA_STOCK_ALMUpdate";		
				meta.spDelete = "proc_ERP_VISTA_STOCK_ALMDelete";
				meta.spLoadAll = "proc_ERP_VISTA_STOCK_ALMLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_STOCK_ALMLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault when the type is initialized,
		/// before Meta() or GetProviderMetadata can return anything.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
