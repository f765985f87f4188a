/*
 * Describes the LOG_ERP_FACTURAS_EMITIDAS_LINEAS table for EntitySpaces. It holds a column list
 * with ordinals, CLR types, precision and nullability, plus an "esDefault" provider map with
 * database type names, the source and destination table and stored procedure names. When the type
 * is initialized, the _esDefault field initializer calls RegisterDelegateesDefault. That call
 * builds the singleton meta, registers its esDefault method as the delegate for "esDefault" and
 * invokes it once, so the provider map exists before any lookup. Meta() returns that singleton and
 * GetProviderMetadata finds delegates by map name. ColumnNames holds database column names and
 * PropertyNames the matching property names, which the constructor pairs up.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class LogErpFacturasEmitidasLineasMetadata : esMetadata, IMetadata
	{
		#region MapToMeta
		
		/// <summary>
		/// Singleton returned by Meta(); it is created during static initialization, so it is
		/// already set when Meta() is first read.
		/// </summary>
		private static LogErpFacturasEmitidasLineasMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field is what runs RegisterDelegateesDefault when the type is first
		/// initialized; the stored 0 is not read in this class.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
		
		#endregion

		/// <summary>
		/// Adds 29 columns with ordinals 0 to 28, in the same order as the type map in esDefault.
		/// Each ColumnNames database name is paired with its PropertyNames counterpart, e.g. column
		/// Precio_Costo becomes property PrecioCosto.
		/// </summary>
		protected LogErpFacturasEmitidasLineasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is the only column marked as primary key and is auto-increment, so its value
			// comes from the database on insert.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Nullable integer, unlike IdLinea and IdCabeceraFk below, which leave IsNullable
			// unset.
			c = new esColumnMetadata(ColumnNames.IdLogfk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdLogfk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdLinea, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdLinea;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdCabeceraFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCabeceraFk;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// String lengths are in characters: CodArticulo, LoteProducto, NumSeria and CodBarras
			// take up to 50, Descripcion up to 500.
			c = new esColumnMetadata(ColumnNames.CodArticulo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Descripcion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.LoteProducto, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.LoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.NumSeria, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NumSeria;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Every decimal column uses precision 18 and scale 6, which leaves 12 digits before
			// the point: 123456789012.123456 fits, while 1234567890123 does not.
			c = new esColumnMetadata(ColumnNames.Precio, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Precio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PrecioCosto, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PrecioCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Cantidad, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PorcDto, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PorcIva, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PorcIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DtoCantidad, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.DtoCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Mapped to nchar in esDefault, a fixed-length type, so SQL Server pads values shorter
			// than 20 characters with spaces.
			c = new esColumnMetadata(ColumnNames.CodFamilia, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodFamilia;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DescFamilia, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DescFamilia;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Almacen allows only 5 characters, while AlmacenNombre allows 150.
			c = new esColumnMetadata(ColumnNames.Almacen, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Almacen;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlmacenNombre, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlmacenNombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name is lower-case orden while the property is Orden; the pairing comes
			// from ColumnNames and PropertyNames, not from matching case.
			c = new esColumnMetadata(ColumnNames.Orden, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Orden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CodBarras, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PrecioIva, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CuotaIva, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CuotaIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CuotaIvaTotal, 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Total, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Total;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotalLinea, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotalLinea;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// 1073741823 is 2^30 − 1 characters, the ntext limit; esDefault maps this column to
			// ntext.
			c = new esColumnMetadata(ColumnNames.DescripcionLarga, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DescripcionLarga;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PorcentRet, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PorcentRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImporteRet, 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImporteRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// This is the last column, at ordinal 28. Like every other column, it also has entries
			// in ColumnNames, PropertyNames, the esDefault type map and the query class, so a new
			// column would take ordinal 29 and the same set of entries.
			c = new esColumnMetadata(ColumnNames.CantAlquiler, 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CantAlquiler;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Looks the map name up in mapDelegates and calls the stored delegate. Only "esDefault" is
		/// registered, and for an unknown name the Dictionary indexer throws KeyNotFoundException
		/// before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Called from the _esDefault initializer. Under a lock on the type, it creates the
		/// delegate dictionary and the singleton when they are absent. It then registers the
		/// singleton's esDefault method under "esDefault" and calls it once, so the provider map is
		/// built up front rather than on first lookup. A second call would throw from
		/// Dictionary.Add because the key already exists.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LogErpFacturasEmitidasLineasMetadata))
			{
				if(LogErpFacturasEmitidasLineasMetadata.mapDelegates == null)
				{
					LogErpFacturasEmitidasLineasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (LogErpFacturasEmitidasLineasMetadata.meta == null)
				{
					LogErpFacturasEmitidasLineasMetadata.meta = new LogErpFacturasEmitidasLineasMetadata();
				}
				
				// The delegate is bound to the meta instance, so every call through mapDelegates
				// fills that singleton's _providerMetadataMaps.
				esMetadata.MapToMeta mapMethod = new esMetadata.MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}
	
		/// <summary>
		/// Builds the provider map only on the first call; later calls return the cached entry. The
		/// ContainsKey test uses mapName, but the map is stored and returned under "esDefault".
		/// These agree because "esDefault" is the only name this delegate is registered for.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Type map keys are database column names, identical in spelling and case to
				// ColumnNames, each paired with the SQL Server type and the CLR type; e.g.
				// Cod_Familia is nchar and Descripcion_Larga is ntext.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_logfk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Linea", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Cabecera_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("NumSeria", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Precio_Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Porc_Dto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Porc_Iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dto_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cod_Familia", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("Desc_Familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Almacen_Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Barras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Precio_Iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cuota_Iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cuota_Iva_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total_Linea", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Descripcion_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PorcentRet", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ImporteRet", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cant_alquiler", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "LOG_ERP_FACTURAS_EMITIDAS_LINEAS";
				meta.Destination = "LOG_ERP_FACTURAS_EMITIDAS_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// each built from the table name with a proc_ prefix and an operation suffix.
				meta.spInsert = "proc_LOG_ERP_FACTURAS_EMITIDAS_LINEASInsert";
				meta.spUpdate = "proc_LOG_ERP_FACTURAS_EMITIDAS_LINEASUpdate";
				meta.spDelete = "proc_LOG_ERP_FACTURAS_EMITIDAS_LINEASDelete";
				meta.spLoadAll = "proc_LOG_ERP_FACTURAS_EMITIDAS_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_LOG_ERP_FACTURAS_EMITIDAS_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Returns the singleton built during static initialization; the collection and query
		/// classes both read it through this method, so they share one object.
		/// </summary>
		static public LogErpFacturasEmitidasLineasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false for this type.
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
		/// Database column names as spelled in the table; the constructor uses them for the column
		/// metadata, and the query items repeat the same strings.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "Id";
			 public const string IdLogfk = "id_logfk";
			 public const string IdLinea = "Id_Linea";
			 public const string IdCabeceraFk = "Id_Cabecera_fk";
			 public const string CodArticulo = "Cod_Articulo";
			 public const string Descripcion = "Descripcion";
			 public const string LoteProducto = "LoteProducto";
			 public const string NumSeria = "NumSeria";
			 public const string Precio = "Precio";
			 public const string PrecioCosto = "Precio_Costo";
			 public const string Cantidad = "Cantidad";
			 public const string PorcDto = "Porc_Dto";
			 public const string PorcIva = "Porc_Iva";
			 public const string DtoCantidad = "Dto_Cantidad";
			 public const string CodFamilia = "Cod_Familia";
			 public const string DescFamilia = "Desc_Familia";
			 public const string Almacen = "Almacen";
			 public const string AlmacenNombre = "Almacen_Nombre";
			 public const string Orden = "orden";
			 public const string CodBarras = "Cod_Barras";
			 public const string PrecioIva = "Precio_Iva";
			 public const string CuotaIva = "Cuota_Iva";
			 public const string CuotaIvaTotal = "Cuota_Iva_Total";
			 public const string Total = "Total";
			 public const string TotalLinea = "Total_Linea";
			 public const string DescripcionLarga = "Descripcion_Larga";
			 public const string PorcentRet = "PorcentRet";
			 public const string ImporteRet = "ImporteRet";
			 public const string CantAlquiler = "cant_alquiler";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property names paired with the column names in the constructor; they differ only by
		/// dropped underscores and capitalization, e.g. id_logfk and IdLogfk, or cant_alquiler and
		/// CantAlquiler.
		/// </summary>
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string IdLogfk = "IdLogfk";
			 public const string IdLinea = "IdLinea";
			 public const string IdCabeceraFk = "IdCabeceraFk";
			 public const string CodArticulo = "CodArticulo";
			 public const string Descripcion = "Descripcion";
			 public const string LoteProducto = "LoteProducto";
			 public const string NumSeria = "NumSeria";
			 public const string Precio = "Precio";
			 public const string PrecioCosto = "PrecioCosto";
			 public const string Cantidad = "Cantidad";
			 public const string PorcDto = "PorcDto";
			 public const string PorcIva = "PorcIva";
			 public const string DtoCantidad = "DtoCantidad";
			 public const string CodFamilia = "CodFamilia";
			 public const string DescFamilia = "DescFamilia";
			 public const string Almacen = "Almacen";
			 public const string AlmacenNombre = "AlmacenNombre";
			 public const string Orden = "Orden";
			 public const string CodBarras = "CodBarras";
			 public const string PrecioIva = "PrecioIva";
			 public const string CuotaIva = "CuotaIva";
			 public const string CuotaIvaTotal = "CuotaIvaTotal";
			 public const string Total = "Total";
			 public const string TotalLinea = "TotalLinea";
			 public const string DescripcionLarga = "DescripcionLarga";
			 public const string PorcentRet = "PorcentRet";
			 public const string ImporteRet = "ImporteRet";
			 public const string CantAlquiler = "CantAlquiler";
		}
		#endregion
	}
}
