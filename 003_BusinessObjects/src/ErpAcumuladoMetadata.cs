/*
 * Describes the ERP_ACUMULADO table to EntitySpaces: its columns, keys, database types, table name
 * and stored procedures. When the type is initialized, the static field _esDefault calls
 * RegisterDelegateesDefault. That method creates the single ErpAcumuladoMetadata instance, whose
 * constructor builds the 32 column descriptors, and registers its esDefault method under the map
 * name "esDefault". GetProviderMetadata finds that delegate by map name. esDefault builds the
 * provider-specific metadata (type maps, source and destination table, procedure names) on first
 * use and caches it in _providerMetadataMaps, so later calls return the same object.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Callers do not construct this class, because the constructor is protected; they get the
	/// single instance through Meta(), which is created during static initialization.
	/// </summary>
	[Serializable]
	public class ErpAcumuladoMetadata : esMetadata, IMetadata
	{
		#region MetadataFieldNames	
	
			/// <summary>
			/// Holds the database column names, which are the same strings passed to
			/// esColumnMetadata in the constructor and to AddTypeMap in esDefault. Those places
			/// repeat the literals instead of using these constants, so renaming a column means
			/// changing all three places to the same text.
			/// </summary>
			public class ColumnNames
			{
				public const string AcumuladoId = "acumulado_id";
				/// <summary>
				/// The mixed casing here ("CodProducto", and elsewhere "CodProveedor",
				/// "RowVersion", "StockVirtual") differs from the other lowercase-after-prefix
				/// names and must be kept exactly the same in the constructor and type-map
				/// literals.
				/// </summary>
				public const string AcumuladoCodProducto = "acumulado_CodProducto";
				public const string AcumuladoEjercicio = "acumulado_ejercicio";
				public const string AcumuladoPeriodo = "acumulado_periodo";
				public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
				public const string AcumuladoAtributo1 = "acumulado_atributo1";
				public const string AcumuladoAtributo2 = "acumulado_atributo2";
				public const string AcumuladoCaracteristica1 = "acumulado_caracteristica1";
				public const string AcumuladoCaracteristica2 = "acumulado_caracteristica2";
				public const string AcumuladoLote = "acumulado_lote";
				public const string AcumuladoTotalEntrada = "acumulado_totalEntrada";
				public const string AcumuladoImporteEntrada = "acumulado_importeEntrada";
				public const string AcumuladoTotalSalida = "acumulado_totalSalida";
				public const string AcumuladoImporteSalida = "acumulado_importeSalida";
				public const string AcumuladoFechaUltEntrada = "acumulado_fechaUltEntrada";
				public const string AcumuladoFechaUltSalida = "acumulado_fechaUltSalida";
				public const string AcumuladoPrecioMedioEntrada = "acumulado_precioMedioEntrada";
				public const string AcumuladoPrecioUltimaEntrada = "acumulado_precioUltimaEntrada";
				public const string AcumuladoPrecioUltimaSalida = "acumulado_precioUltimaSalida";
				public const string AcumuladoFechaCaducidad = "acumulado_fechaCaducidad";
				public const string AcumuladoStatusRecalculo = "acumulado_statusRecalculo";
				public const string AcumuladoStockReal = "acumulado_stockReal";
				public const string AcumuladoCodProveedor = "acumulado_CodProveedor";
				public const string AcumuladoRowVersion = "acumulado_RowVersion";
				public const string AcumuladoStockVirtual = "acumulado_StockVirtual";
				public const string AcumuladoTotalCompras = "acumulado_totalCompras";
				public const string AcumuladoImporteCompras = "acumulado_importeCompras";
				public const string AcumuladoPmcp = "acumulado_pmcp";
				public const string AcumuladoTotalVentas = "acumulado_totalVentas";
				public const string AcumuladoImporteVentas = "acumulado_importeVentas";
				public const string AcumuladoPmvp = "acumulado_pmvp";
				public const string AcumuladoPmcstkdisp = "acumulado_pmcstkdisp";
			}
		#endregion	
	
		#region Properties	
	
			/// <summary>
			/// Entity property names, assigned to each column's PropertyName in the constructor,
			/// which links every database column to its property on the entity.
			/// </summary>
			public class PropertyNames
			{
				public const string AcumuladoId = "AcumuladoId";
				public const string AcumuladoCodProducto = "AcumuladoCodProducto";
				public const string AcumuladoEjercicio = "AcumuladoEjercicio";
				public const string AcumuladoPeriodo = "AcumuladoPeriodo";
				public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
				public const string AcumuladoAtributo1 = "AcumuladoAtributo1";
				public const string AcumuladoAtributo2 = "AcumuladoAtributo2";
				public const string AcumuladoCaracteristica1 = "AcumuladoCaracteristica1";
				public const string AcumuladoCaracteristica2 = "AcumuladoCaracteristica2";
				public const string AcumuladoLote = "AcumuladoLote";
				public const string AcumuladoTotalEntrada = "AcumuladoTotalEntrada";
				public const string AcumuladoImporteEntrada = "AcumuladoImporteEntrada";
				public const string AcumuladoTotalSalida = "AcumuladoTotalSalida";
				public const string AcumuladoImporteSalida = "AcumuladoImporteSalida";
				public const string AcumuladoFechaUltEntrada = "AcumuladoFechaUltEntrada";
				public const string AcumuladoFechaUltSalida = "AcumuladoFechaUltSalida";
				public const string AcumuladoPrecioMedioEntrada = "AcumuladoPrecioMedioEntrada";
				public const string AcumuladoPrecioUltimaEntrada = "AcumuladoPrecioUltimaEntrada";
				public const string AcumuladoPrecioUltimaSalida = "AcumuladoPrecioUltimaSalida";
				public const string AcumuladoFechaCaducidad = "AcumuladoFechaCaducidad";
				public const string AcumuladoStatusRecalculo = "AcumuladoStatusRecalculo";
				public const string AcumuladoStockReal = "AcumuladoStockReal";
				public const string AcumuladoCodProveedor = "AcumuladoCodProveedor";
				public const string AcumuladoRowVersion = "AcumuladoRowVersion";
				public const string AcumuladoStockVirtual = "AcumuladoStockVirtual";
				public const string AcumuladoTotalCompras = "AcumuladoTotalCompras";
				public const string AcumuladoImporteCompras = "AcumuladoImporteCompras";
				public const string AcumuladoPmcp = "AcumuladoPmcp";
				public const string AcumuladoTotalVentas = "AcumuladoTotalVentas";
				public const string AcumuladoImporteVentas = "AcumuladoImporteVentas";
				public const string AcumuladoPmvp = "AcumuladoPmvp";
				public const string AcumuladoPmcstkdisp = "AcumuladoPmcstkdisp";
			}
		#endregion	
	
		/// <summary>
		/// Exposes the base class's _dataID through IMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
	
		/// <summary>
		/// Returns false for every instance.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
	
		/// <summary>
		/// Returns the collection filled by the constructor, in ordinal order 0 to 31.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
	
		#region Constructor
	
		/// <summary>
		/// Protected constructor
		/// </summary>
		protected ErpAcumuladoMetadata()
		{
			
				// Columns are added with ordinals 0 to 31 in table order. The primary key is
				// composite, made of acumulado_id, CodProducto, ejercicio, periodo and codAlmacen
				// (ordinals 0 to 4). Every column from ordinal 5 on is outside the key, and all of
				// them except RowVersion are marked nullable.
				_columns = new esColumnMetadataCollection();
				esColumnMetadata c;	
				
				// The identity column is both part of the key and auto-incremented, so new rows
				// get their id from the database. NumericPrecision 10 is the digit count of a
				// 32-bit int.
				c = new esColumnMetadata("acumulado_id", 0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.AcumuladoId;
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;
				_columns.Add(c);		
				// String key columns hold at most 50 characters. NumericPrecision is 0 for every
				// non-numeric column.
				c = new esColumnMetadata("acumulado_CodProducto", 1, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoCodProducto;
				c.IsInPrimaryKey = true;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_ejercicio", 2, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoEjercicio;
				c.IsInPrimaryKey = true;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_periodo", 3, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoPeriodo;
				c.IsInPrimaryKey = true;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_codAlmacen", 4, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoCodAlmacen;
				c.IsInPrimaryKey = true;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);		
				// First non-key column; from here on the string columns are nullable but keep the
				// 50-character limit.
				c = new esColumnMetadata("acumulado_atributo1", 5, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoAtributo1;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_atributo2", 6, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoAtributo2;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_caracteristica1", 7, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoCaracteristica1;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_caracteristica2", 8, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoCaracteristica2;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_lote", 9, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoLote;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				// Every decimal column uses precision 18 and scale 6, which leaves 12 digits
				// before the point, so the largest value is 999999999999.999999.
				c = new esColumnMetadata("acumulado_totalEntrada", 10, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoTotalEntrada;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_importeEntrada", 11, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoImporteEntrada;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_totalSalida", 12, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoTotalSalida;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_importeSalida", 13, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoImporteSalida;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				// Date columns carry no precision or length and are nullable; esDefault maps them
				// to the SQL datetime type.
				c = new esColumnMetadata("acumulado_fechaUltEntrada", 14, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = PropertyNames.AcumuladoFechaUltEntrada;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_fechaUltSalida", 15, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = PropertyNames.AcumuladoFechaUltSalida;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_precioMedioEntrada", 16, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoPrecioMedioEntrada;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_precioUltimaEntrada", 17, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoPrecioUltimaEntrada;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_precioUltimaSalida", 18, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoPrecioUltimaSalida;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_fechaCaducidad", 19, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = PropertyNames.AcumuladoFechaCaducidad;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				// The only boolean column; esDefault maps it to bit. It is nullable, so it can
				// hold true, false or null.
				c = new esColumnMetadata("acumulado_statusRecalculo", 20, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = PropertyNames.AcumuladoStatusRecalculo;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_stockReal", 21, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoStockReal;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_CodProveedor", 22, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.AcumuladoCodProveedor;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);		
				// Row version column: 8 bytes, computed by the database (esDefault maps it to
				// timestamp) and flagged for concurrency, so its value is used to detect
				// concurrent changes on update. It is the only column after the key that is not
				// marked nullable.
				c = new esColumnMetadata("acumulado_RowVersion", 23, typeof(System.Byte[]), esSystemType.ByteArray);
				c.PropertyName = PropertyNames.AcumuladoRowVersion;
				c.CharacterMaxLength = 8;
				c.NumericPrecision = 0;
				c.IsComputed = true;
				c.IsConcurrency = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_StockVirtual", 24, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoStockVirtual;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_totalCompras", 25, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoTotalCompras;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_importeCompras", 26, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoImporteCompras;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_pmcp", 27, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoPmcp;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_totalVentas", 28, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoTotalVentas;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_importeVentas", 29, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoImporteVentas;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_pmvp", 30, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoPmvp;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
				c = new esColumnMetadata("acumulado_pmcstkdisp", 31, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.AcumuladoPmcstkdisp;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);		
			
		}
		#endregion
	
		/// <summary>
		/// Returns the static singleton assigned during type initialization, so it is already set
		/// when any static member of the class is first used.
		/// </summary>
		static public ErpAcumuladoMetadata Meta()
		{
			return meta;
		}	
	
		
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_ACUMULADO
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, and only "esDefault" is registered, so any other map name fails here
			// before the null check.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP Delegate Methods
	
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps
		/// under "esDefault", so later calls return that same object. RegisterDelegateesDefault
		/// invokes it once, so the cache is already filled before any caller asks.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
	
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Pairs each column with its native SQL Server type and CLR type. The strings are
				// nvarchar, amounts are decimal, dates are datetime, the flag is bit and the row
				// version is timestamp.
				meta.AddTypeMap("acumulado_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acumulado_CodProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_atributo1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_atributo2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_caracteristica1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_caracteristica2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_totalEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_importeEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_totalSalida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_importeSalida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_fechaUltEntrada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("acumulado_fechaUltSalida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("acumulado_precioMedioEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_precioUltimaEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_precioUltimaSalida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_fechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("acumulado_statusRecalculo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_CodProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("acumulado_StockVirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_totalCompras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_importeCompras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmcp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_totalVentas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_importeVentas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmvp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmcstkdisp", new esTypeMap("decimal", "System.Decimal"));			
				


				// Reads come from and writes go to the same table.
				meta.Source = "ERP_ACUMULADO";
				meta.Destination = "ERP_ACUMULADO";
				
				// Names of the stored procedures used for insert, update, delete, load all and
				// load by primary key.
				meta.spInsert = "proc_ERP_ACUMULADOInsert";				
				meta.spUpdate = "proc_ERP_ACUMULADOUpdate";		
				meta.spDelete = "proc_ERP_ACUMULADODelete";
				meta.spLoadAll = "proc_ERP_ACUMULADOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ACUMULADOLoadByPrimaryKey";
				
	
				_providerMetadataMaps["esDefault"] = meta;
			}
	
			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Called only from the static initializer of _esDefault. Under a lock on the type, it
		/// creates the dictionary and the singleton if they are missing, and it must create the
		/// singleton first because the delegate is bound to meta. Calling it a second time would
		/// make Dictionary.Add throw ArgumentException for the duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAcumuladoMetadata))
			{
				if(ErpAcumuladoMetadata.mapDelegates == null)
				{
					ErpAcumuladoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAcumuladoMetadata.meta == null)
				{
					ErpAcumuladoMetadata.meta = new ErpAcumuladoMetadata();
				}
				
				// meta is the static singleton, so the delegate always runs esDefault on that one
				// instance.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate right away builds and caches the provider metadata when
				// the type is initialized, rather than on first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}			
	
		#endregion
		
		/// <summary>
		/// Single instance returned by Meta() and targeted by every registered delegate.
		/// </summary>
		static private ErpAcumuladoMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; "esDefault" is the only
		/// entry added here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// The value 0 is never read. The initializer exists so that registration runs during
		/// static initialization, after meta and mapDelegates, which have no initializers and start
		/// as null.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

	}
}
