/*
 * Describes the ERP_GENERA_PEDIDOS table to the EntitySpaces runtime. It defines one
 * esColumnMetadata per column, giving its position, CLR type, size and nullability. A provider map
 * pairs each column with its database type name and names the table and the stored procedures for
 * insert, update, delete, load-all and load-by-key. A single shared instance is built during
 * static initialization: the _esDefault field initializer calls RegisterDelegateesDefault, which
 * creates the instance, registers its esDefault builder and calls it once so the map is cached
 * before GetProviderMetadata is used. The nested PropertyNames and ColumnNames classes repeat the
 * same 39 names, so a column change touches the constructor, esDefault and both name classes.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The base esMetadata supplies the _dataID, _columns and _providerMetadataMaps fields that
	/// this class reads and fills.
	/// </summary>
	[Serializable]
	public class ErpGeneraPedidosMetadata : esMetadata, IMetadata
	{
		#region * Singleton Instance Implementation
		/// <summary>
		/// The one shared instance; it stays null until RegisterDelegateesDefault creates it during
		/// static initialization, and that method only assigns it while it is still null.
		/// </summary>
		private static ErpGeneraPedidosMetadata meta;

		/// <summary>
		/// Returns the shared instance without creating it; reading meta forces the type's static
		/// initialization first, and by then the _esDefault initializer has built the instance and
		/// cached its default provider map.
		/// </summary>
		public static ErpGeneraPedidosMetadata Meta()
		{
			return meta;
		}
		#endregion

		/// <summary>
		/// Identifier held by the base class; this class only exposes it and never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reports false; the class registers just one provider map, under the key esDefault.
		/// </summary>
		public Boolean MultiProviderMode
		{
			get { return false; }
		}

		#region * Column Delegates
		#endregion

		/// <summary>
		/// The collection the constructor fills, with ordinals 0 through 38; it hands back the base
		/// field itself, so changes through it are seen by every user of the shared instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region IMetadata
		/// <summary>
		/// Map name to builder delegate; created under the lock in RegisterDelegateesDefault and
		/// given a single entry, esDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so outside code cannot create more instances and reaches the shared one
		/// through Meta(). Each column gets its database name, a zero-based ordinal that runs 0 to
		/// 38 without gaps in the order added, a CLR type and an esSystemType; strings add
		/// CharacterMaxLength, decimals add precision and scale.
		/// </summary>
		protected ErpGeneraPedidosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			// Reused for each column, but every block creates a fresh object before adding it, so
			// earlier entries are not changed.
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			// The only key column, marked auto-increment, so its value comes from the database on
			// insert rather than from the entity.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("codigo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";
			// Only 10 characters long, and esDefault maps it to nchar, a fixed-length type that
			// pads shorter values with trailing spaces.
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("stock_minimo", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockMinimo";
			// Most decimal columns use precision 18 and scale 6: at most 12 digits before the
			// point and 6 after, so 123456789012.123456 fits while a 13-digit whole part does not.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("stock_maximo", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockMaximo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("v15", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V15";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("v30", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("v60", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("v180", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("vfiltro", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Vfiltro";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("familia", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Familia";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("almacen", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("referencia_proveedor", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "ReferenciaProveedor";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("stock_r", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockR";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("stock_v", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockV";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedir", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pedir";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("unidades_caja", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "UnidadesCaja";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("precio_pacto", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioPacto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("precio_UC", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioUC";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("proveedor_codigo", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("razon_social", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "RazonSocial";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("no_duplicar", 21, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "NoDuplicar";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("seccion", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "Seccion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("observaciones", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observaciones";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Column names keep their exact case; Existemasbarato, Web and precio_UC break the
			// lower-case pattern, and esDefault and ColumnNames repeat the same spellings.
			c = new esColumnMetadata("Existemasbarato", 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Existemasbarato";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Web", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "Web";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("dto_global", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DtoGlobal";
			c.NumericPrecision = 18;
			// The discount columns use scale 2 instead of 6, giving 16 digits before the point and
			// 2 after, so a value such as 12.345 keeps only two decimals once stored.
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("dto_1", 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dto1";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("dto_2", 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dto2";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("dto_3", 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dto3";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("dto_total", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DtoTotal";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns set NumericPrecision to 0 and map to bit in esDefault.
			c = new esColumnMetadata("generada", 31, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Generada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("procesando", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Procesando";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("clasifica_cod", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClasificaCod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("clasifica_nombre", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClasificaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("id_cesta", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "IdCesta";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("v365", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V365";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("sobrestock", 37, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Sobrestock";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Last column, ordinal 38; a new column would continue at 39 and need matching entries
			// in esDefault, PropertyNames and ColumnNames.
			c = new esColumnMetadata("fecha", 38, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Looks up the builder for mapName and runs it. An unregistered name makes the Dictionary
		/// indexer throw KeyNotFoundException before the null check is reached; null is returned
		/// only when a null delegate is stored under that name. For esDefault it returns the map
		/// cached during static initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Called from the _esDefault field initializer. It creates the dictionary and the instance
		/// only if they are still null, binds the instance's esDefault method to a delegate,
		/// registers it, and calls it at once so the provider map exists before first use. The 0 it
		/// returns is only stored in _esDefault.
		/// </summary>
		static int RegisterDelegateesDefault()
		{
			Type t = typeof(ErpGeneraPedidosMetadata);

			// Locks on this class's Type object so creating the instance and registering its
			// delegate happen as one step.
			lock (t)
			{
				if (ErpGeneraPedidosMetadata.mapDelegates == null)
				{
					ErpGeneraPedidosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpGeneraPedidosMetadata.meta == null)
				{
					ErpGeneraPedidosMetadata.meta = new ErpGeneraPedidosMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(ErpGeneraPedidosMetadata.meta.esDefault);
				// Dictionary.Add throws ArgumentException if esDefault is already present, so this
				// registration relies on the method running once.
				mapDelegates.Add("esDefault", mapMethod);
				// The result is discarded; the call is made for its effect of building and caching
				// the map in _providerMetadataMaps.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on first use and caches it in the base _providerMetadataMaps.
		/// The check uses mapName while storing and returning use the fixed key esDefault; the
		/// registered caller passes esDefault, so a second call finds the cached object and returns
		/// it unchanged.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Each entry pairs a column name with its SQL Server type name and CLR type, using
				// the same spellings given to esColumnMetadata in the constructor.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("stock_minimo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("stock_maximo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v60", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v180", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("vfiltro", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("referencia_proveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("stock_r", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("stock_v", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedir", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("unidades_caja", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio_pacto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("precio_UC", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("proveedor_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("razon_social", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("no_duplicar", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("seccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("observaciones", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Existemasbarato", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Web", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("dto_global", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("dto_1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("dto_2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("dto_3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("dto_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("generada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("procesando", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("clasifica_cod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("clasifica_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_cesta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("v365", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("sobrestock", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));			
				


				// Source is the table read from and Destination the table written to; both name
				// ERP_GENERA_PEDIDOS.
				meta.Source = "ERP_GENERA_PEDIDOS";
				meta.Destination = "ERP_GENERA_PEDIDOS";
				
				// Names of the stored procedures set for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_GENERA_PEDIDOSInsert";				
				meta.spUpdate = "proc_ERP_GENERA_PEDIDOSUpdate";		
				meta.spDelete = "proc_ERP_GENERA_PEDIDOSDelete";
				meta.spLoadAll = "proc_ERP_GENERA_PEDIDOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_GENERA_PEDIDOSLoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}
			// Returns the cached entry, whether it was built just now or on an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static field initializer that runs RegisterDelegateesDefault during type initialization;
		/// meta and mapDelegates have no initializers and are still null at that point, so the
		/// method's null checks create both.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();

		#region Properties

		/// <summary>
		/// Property names exactly as assigned to PropertyName in the constructor, for code that
		/// refers to columns by property instead of by database name.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string StockMinimo = "StockMinimo";
			public const string StockMaximo = "StockMaximo";
			public const string V15 = "V15";
			public const string V30 = "V30";
			public const string V60 = "V60";
			public const string V180 = "V180";
			public const string Vfiltro = "Vfiltro";
			public const string Familia = "Familia";
			public const string Almacen = "Almacen";
			public const string ReferenciaProveedor = "ReferenciaProveedor";
			public const string StockR = "StockR";
			public const string StockV = "StockV";
			public const string Pedir = "Pedir";
			public const string UnidadesCaja = "UnidadesCaja";
			public const string PrecioPacto = "PrecioPacto";
			public const string PrecioUC = "PrecioUC";
			public const string ProveedorCodigo = "ProveedorCodigo";
			public const string RazonSocial = "RazonSocial";
			public const string NoDuplicar = "NoDuplicar";
			public const string Seccion = "Seccion";
			public const string Observaciones = "Observaciones";
			public const string Existemasbarato = "Existemasbarato";
			public const string Web = "Web";
			public const string DtoGlobal = "DtoGlobal";
			public const string Dto1 = "Dto1";
			public const string Dto2 = "Dto2";
			public const string Dto3 = "Dto3";
			public const string DtoTotal = "DtoTotal";
			public const string Generada = "Generada";
			public const string Procesando = "Procesando";
			public const string ClasificaCod = "ClasificaCod";
			public const string ClasificaNombre = "ClasificaNombre";
			public const string IdCesta = "IdCesta";
			public const string V365 = "V365";
			public const string Sobrestock = "Sobrestock";
			public const string Fecha = "Fecha";
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names exactly as passed to esColumnMetadata and to the type map in
		/// esDefault.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string StockMinimo = "stock_minimo";
			public const string StockMaximo = "stock_maximo";
			public const string V15 = "v15";
			public const string V30 = "v30";
			public const string V60 = "v60";
			public const string V180 = "v180";
			public const string Vfiltro = "vfiltro";
			public const string Familia = "familia";
			public const string Almacen = "almacen";
			public const string ReferenciaProveedor = "referencia_proveedor";
			public const string StockR = "stock_r";
			public const string StockV = "stock_v";
			public const string Pedir = "pedir";
			public const string UnidadesCaja = "unidades_caja";
			public const string PrecioPacto = "precio_pacto";
			public const string PrecioUC = "precio_UC";
			public const string ProveedorCodigo = "proveedor_codigo";
			public const string RazonSocial = "razon_social";
			public const string NoDuplicar = "no_duplicar";
			public const string Seccion = "seccion";
			public const string Observaciones = "observaciones";
			public const string Existemasbarato = "Existemasbarato";
			public const string Web = "Web";
			public const string DtoGlobal = "dto_global";
			public const string Dto1 = "dto_1";
			public const string Dto2 = "dto_2";
			public const string Dto3 = "dto_3";
			public const string DtoTotal = "dto_total";
			public const string Generada = "generada";
			public const string Procesando = "procesando";
			public const string ClasificaCod = "clasifica_cod";
			public const string ClasificaNombre = "clasifica_nombre";
			public const string IdCesta = "id_cesta";
			public const string V365 = "v365";
			public const string Sobrestock = "sobrestock";
			public const string Fecha = "fecha";
		}
		#endregion		
	}
}
