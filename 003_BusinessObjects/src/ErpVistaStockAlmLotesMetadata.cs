/*
 * Describes one table to EntitySpaces: its ten columns with their .NET types, sizes and
 * nullability, and the provider map that names the database table and stored procedures. A static
 * field initializer builds the single instance when the type is first initialized. It also
 * registers the 'esDefault' map builder in a shared dictionary and runs it once, so the provider
 * map is cached before first use. Meta() returns that instance, and GetProviderMetadata looks a
 * map name up in the dictionary and calls the builder it finds.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_STOCK_ALM_LOTES' table
	/// </summary>

	[Serializable]
	public class ErpVistaStockAlmLotesMetadata : esMetadata, IMetadata
	{
		static private ErpVistaStockAlmLotesMetadata meta;
		/// <summary>
		/// Map-name to builder-delegate table shared by every user of the type;
		/// RegisterDelegateesDefault fills it under the type lock.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		/// <summary>
		/// Instances come from the static registration path; the constructor fills the column
		/// collection, and esDefault adds the provider maps later.
		/// </summary>
		protected ErpVistaStockAlmLotesMetadata()
		{	
			_columns = new esColumnMetadataCollection();			
			esColumnMetadata c;
			
			// Each column gets its ordinal position, 0 to 9 in ColumnNames order, and none is
			// flagged as a primary key, so the table declares no key column.
			c = new esColumnMetadata(ColumnNames.AlmacenNombre, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlmacenNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			// Of the string columns, acumulado_codAlmacen, acumulado_CodProducto,
			// acumulado_ejercicio and acumulado_periodo are non-nullable and the rest nullable;
			// every string column is capped at 50 characters.
			c = new esColumnMetadata(ColumnNames.AcumuladoCodAlmacen, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			c.IsNullable = false;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			// Decimal columns carry precision and scale instead of a length: precision 38 with
			// scale 6 allows up to 32 digits before the decimal point and 6 after it.
			c = new esColumnMetadata(ColumnNames.AcumuladoStockReal, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoStockReal;
			c.NumericPrecision = 38;
			c.NumericScale = 6;			
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoStockVirtual, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoStockVirtual;
			c.NumericPrecision = 38;
			c.NumericScale = 6;			
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			// The average entry price uses precision 18 with scale 6, so at most 12 integer
			// digits, narrower than the stock amounts at 38.
			c = new esColumnMetadata(ColumnNames.AcumuladoPrecioMedioEntrada, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoPrecioMedioEntrada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;			
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoCodProducto, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoCodProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			c.IsNullable = false;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoEjercicio, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			c.IsNullable = false;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoPeriodo, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoPeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			c.IsNullable = false;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoLote, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AcumuladoLote;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;			
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.AcumuladoStockDisponible, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AcumuladoStockDisponible;
			c.NumericPrecision = 38;
			c.NumericScale = 6;			
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the instance built during static initialization; because the call reads a static
		/// field, the type initializer has already run by the time it returns.
		/// </summary>
		static public ErpVistaStockAlmLotesMetadata Meta()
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
			get { return base._columns; }
		}

		/// <summary>
		/// Looks up the builder registered for mapName and invokes it; the 'esDefault' builder
		/// returns the cached provider map. A name with no entry makes the Dictionary indexer throw
		/// KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region ColumnNames
		/// <summary>
		/// Database column names with the table's mixed casing; esDefault repeats these literals in
		/// its type maps, so both places must change together.
		/// </summary>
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
			 public const string AcumuladoLote = "acumulado_lote";
			 public const string AcumuladoStockDisponible = "acumulado_StockDisponible";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Entity property names; SetProperty finds columns by these and switches on the same
		/// literals.
		/// </summary>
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
			 public const string AcumuladoLote = "AcumuladoLote";
			 public const string AcumuladoStockDisponible = "AcumuladoStockDisponible";
		}
		#endregion	
		
		/// <summary>
		/// Called from the _esDefault field initializer: it creates the dictionary and instance if
		/// absent, registers esDefault under 'esDefault' and calls it once so the provider map
		/// exists before the first query. The returned 0 only gives the field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaStockAlmLotesMetadata))
			{
                if (ErpVistaStockAlmLotesMetadata.mapDelegates == null)
                {
					ErpVistaStockAlmLotesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (meta == null)
				{
					meta = new ErpVistaStockAlmLotesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if 'esDefault' is already present, so
				// this path can run only once per type.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");				
			}
			return 0;
		}	

		/// <summary>
		/// On the first call it builds the provider map: the SQL type of each column, the source
		/// and destination table, and the stored procedure names for insert, update, delete,
		/// load-all and load-by-key. Later calls return the stored map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each type map pairs a database type with a .NET type, nvarchar to String and
				// decimal to Decimal, matching the column metadata above.
				meta.AddTypeMap("almacen_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_StockVirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_precioMedioEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_CodProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_StockDisponible", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				meta.Source = "ERP_VISTA_STOCK_ALM_LOTES";
				meta.Destination = "ERP_VISTA_STOCK_ALM_LOTES";
				
				meta.spInsert = "proc_ERP_VISTA_STOCK_ALM_LOTESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_STOCK_ALM_LOTESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_STOCK_ALM_LOTESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_STOCK_ALM_LOTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_STOCK_ALM_LOTESLoadByPrimaryKey";
				
				// Stored under the fixed key 'esDefault', the same key read back below.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static initializers run in textual order and this one comes last; meta and mapDelegates
		/// have no initializers, so they start null and are filled here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
