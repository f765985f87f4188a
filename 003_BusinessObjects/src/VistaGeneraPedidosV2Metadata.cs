/*
 * Describes the 33 columns of the source named "Vista_generaPedidosV2" to EntitySpaces, giving
 * each column's ordinal, .NET type, length or precision and nullability, and adds an "esDefault"
 * provider map with SQL type names, source and destination names and stored procedure names. All
 * setup happens during type initialization: the static field _esDefault runs
 * RegisterDelegateesDefault, which creates the single metadata instance, registers its esDefault
 * method under "esDefault" and calls it at once so the provider map is built and cached. Meta()
 * hands out that instance, and GetProviderMetadata reaches the cached map through the registered
 * delegate. ColumnNames and PropertyNames give string constants for the storage names and the
 * property names, which differ in case for several columns.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Holds column and provider metadata for one source, shared through a single static instance.
	/// </summary>
	[Serializable]
	public class VistaGeneraPedidosV2Metadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Builds the column list in ordinal order, 0 to 32, so each column's position in _columns
		/// equals the ordinal passed to its esColumnMetadata. In the shown code it is called only
		/// by RegisterDelegateesDefault.
		/// </summary>
		protected VistaGeneraPedidosV2Metadata()
		{
			// Base field that the Columns property returns. It is filled only here.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column; each block assigns a new esColumnMetadata
			// before setting its fields and adding it.
			esColumnMetadata c;

			// Codigo
			c = new esColumnMetadata("Codigo", 0, typeof(System.String), esSystemType.String);
			// PropertyName is the key that FindByPropertyName matches. Here it equals the column
			// name, but for columns such as "v15" or "producto_descripcion" it is the capitalized
			// form.
			c.PropertyName = "Codigo";
			// String columns get a CharacterMaxLength; numeric columns get NumericPrecision
			// instead.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Almacen
			c = new esColumnMetadata("Almacen", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Almacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// StockMinimo
			c = new esColumnMetadata("StockMinimo", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockMinimo";
			// Precision 18 with no NumericScale set, unlike PrecioUC and PrecioPacto, which set
			// scale 6.
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// StockMaximo
			c = new esColumnMetadata("StockMaximo", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockMaximo";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// PuntoPedido
			c = new esColumnMetadata("PuntoPedido", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PuntoPedido";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// PedidoDirectoEnTienda
			c = new esColumnMetadata("PedidoDirectoEnTienda", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PedidoDirectoEnTienda";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// FechaInicio
			c = new esColumnMetadata("FechaInicio", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaInicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// FechaFin
			c = new esColumnMetadata("FechaFin", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Activa
			c = new esColumnMetadata("Activa", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Activa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// FechaModificacion
			c = new esColumnMetadata("FechaModificacion", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaModificacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// ModificadoPor
			c = new esColumnMetadata("ModificadoPor", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "ModificadoPor";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// v15
			c = new esColumnMetadata("v15", 11, typeof(System.Decimal), esSystemType.Decimal);
			// Column "v15" is reached through property "V15": ColumnNames.V15 holds "v15" and
			// PropertyNames.V15 holds "V15".
			c.PropertyName = "V15";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// v30
			c = new esColumnMetadata("v30", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// v60
			c = new esColumnMetadata("v60", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// v180
			c = new esColumnMetadata("v180", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// Compras
			c = new esColumnMetadata("Compras", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Compras";
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);

			// PrecioUC
			c = new esColumnMetadata("PrecioUC", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioUC";
			c.NumericPrecision = 18;
			// Decimal with 18 digits in total, 6 of them after the point, so up to 12 digits
			// before it.
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// PrecioPacto
			c = new esColumnMetadata("PrecioPacto", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioPacto";
			// Precision 38 with scale 6 leaves up to 32 digits before the decimal point; StockR
			// and StockV use the same pair.
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// referenciaProveedor
			c = new esColumnMetadata("referenciaProveedor", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "ReferenciaProveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// unidadesCaja
			c = new esColumnMetadata("unidadesCaja", 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "UnidadesCaja";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Familia
			c = new esColumnMetadata("Familia", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "Familia";
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// StockR
			c = new esColumnMetadata("StockR", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockR";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// StockV
			c = new esColumnMetadata("StockV", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "StockV";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Pedir
			c = new esColumnMetadata("Pedir", 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Pedir";
			// Pedir sets no IsNullable, so it keeps esColumnMetadata's default, while the columns
			// before it set true.
			c.NumericPrecision = 10;
			_columns.Add(c);

			// producto_descripcion
			c = new esColumnMetadata("producto_descripcion", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Observaciones
			c = new esColumnMetadata("Observaciones", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observaciones";
			// Observaciones also leaves IsNullable unset, and its provider type map below says
			// "varchar" where the other string columns say "nvarchar".
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// proveedor_razonSocial
			c = new esColumnMetadata("proveedor_razonSocial", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// proveedor_codigo
			c = new esColumnMetadata("proveedor_codigo", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// proveedor_codigo_ficha
			c = new esColumnMetadata("proveedor_codigo_ficha", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodigoFicha";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// proveedor_razonSocialFicha
			c = new esColumnMetadata("proveedor_razonSocialFicha", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorRazonSocialFicha";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_padreId
			c = new esColumnMetadata("producto_padreId", 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoPadreId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_bloqueadoCompra
			c = new esColumnMetadata("producto_bloqueadoCompra", 31, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoBloqueadoCompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// almacen_pra
			c = new esColumnMetadata("almacen_pra", 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlmacenPra";
			c.NumericPrecision = 10;
			// almacen_pra, the last ordinal (32), also leaves IsNullable at its default.
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault created. That method runs from the
		/// static initializer of _esDefault, so the instance exists before any caller reaches this
		/// method.
		/// </summary>
		static public VistaGeneraPedidosV2Metadata Meta()
		{
			return meta;
		}	
			
		/// <summary>
		/// Identifier kept by the esMetadata base class.
		/// </summary>
		public Guid DataID { get { return base._dataID; } }
		/// <summary>
		/// False: only the "esDefault" map is registered.
		/// </summary>
		public bool MultiProviderMode { get { return false; } }

		/// <summary>
		/// The collection that the constructor built, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns 
		{
			get { return base._columns; }
		}
		
		#region ColumnNames
		
		/// <summary>
		/// Storage-side names, keeping their own case and underscores (for example
		/// "producto_descripcion"). Entity classes use such constants as keys when reading and
		/// writing row values.
		/// </summary>
		public class ColumnNames
		{
			public const string Codigo = "Codigo";
			public const string Almacen = "Almacen";
			public const string StockMinimo = "StockMinimo";
			public const string StockMaximo = "StockMaximo";
			public const string PuntoPedido = "PuntoPedido";
			public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
			public const string FechaInicio = "FechaInicio";
			public const string FechaFin = "FechaFin";
			public const string Activa = "Activa";
			public const string FechaModificacion = "FechaModificacion";
			public const string ModificadoPor = "ModificadoPor";
			public const string V15 = "v15";
			public const string V30 = "v30";
			public const string V60 = "v60";
			public const string V180 = "v180";
			public const string Compras = "Compras";
			public const string PrecioUC = "PrecioUC";
			public const string PrecioPacto = "PrecioPacto";
			public const string ReferenciaProveedor = "referenciaProveedor";
			public const string UnidadesCaja = "unidadesCaja";
			public const string Familia = "Familia";
			public const string StockR = "StockR";
			public const string StockV = "StockV";
			public const string Pedir = "Pedir";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string Observaciones = "Observaciones";
			public const string ProveedorRazonSocial = "proveedor_razonSocial";
			public const string ProveedorCodigo = "proveedor_codigo";
			public const string ProveedorCodigoFicha = "proveedor_codigo_ficha";
			public const string ProveedorRazonSocialFicha = "proveedor_razonSocialFicha";
			public const string ProductoPadreId = "producto_padreId";
			public const string ProductoBloqueadoCompra = "producto_bloqueadoCompra";
			public const string AlmacenPra = "almacen_pra";
		}
		#endregion	
	
		#region PropertyNames
		
		/// <summary>
		/// Property-side names. Each matches the PropertyName that the constructor set for the
		/// column of the same constant name.
		/// </summary>
		public class PropertyNames
		{
			public const string Codigo = "Codigo";
			public const string Almacen = "Almacen";
			public const string StockMinimo = "StockMinimo";
			public const string StockMaximo = "StockMaximo";
			public const string PuntoPedido = "PuntoPedido";
			public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
			public const string FechaInicio = "FechaInicio";
			public const string FechaFin = "FechaFin";
			public const string Activa = "Activa";
			public const string FechaModificacion = "FechaModificacion";
			public const string ModificadoPor = "ModificadoPor";
			public const string V15 = "V15";
			public const string V30 = "V30";
			public const string V60 = "V60";
			public const string V180 = "V180";
			public const string Compras = "Compras";
			public const string PrecioUC = "PrecioUC";
			public const string PrecioPacto = "PrecioPacto";
			public const string ReferenciaProveedor = "ReferenciaProveedor";
			public const string UnidadesCaja = "UnidadesCaja";
			public const string Familia = "Familia";
			public const string StockR = "StockR";
			public const string StockV = "StockV";
			public const string Pedir = "Pedir";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string Observaciones = "Observaciones";
			public const string ProveedorRazonSocial = "ProveedorRazonSocial";
			public const string ProveedorCodigo = "ProveedorCodigo";
			public const string ProveedorCodigoFicha = "ProveedorCodigoFicha";
			public const string ProveedorRazonSocialFicha = "ProveedorRazonSocialFicha";
			public const string ProductoPadreId = "ProductoPadreId";
			public const string ProductoBloqueadoCompra = "ProductoBloqueadoCompra";
			public const string AlmacenPra = "AlmacenPra";			
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate for the map name and runs it. Only "esDefault" is ever added, and
		/// the Dictionary indexer throws KeyNotFoundException for any other key before the null
		/// check runs.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to Vista_generaPedidosV2
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaGeneraPedidosV2Metadata))
			{
				// Both statics are created inside the lock so the dictionary and the singleton
				// exist before the delegate is registered.
				if (VistaGeneraPedidosV2Metadata.mapDelegates == null)
				{
					// Created lazily here because the static field has no initializer.
					VistaGeneraPedidosV2Metadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (VistaGeneraPedidosV2Metadata.meta == null)
				{
					// The protected constructor runs here, so the column list is built once for
					// the process.
					VistaGeneraPedidosV2Metadata.meta = new VistaGeneraPedidosV2Metadata();
				}
				
				// The delegate is bound to the singleton meta, not to a caller's instance, so
				// every lookup fills and reads that one object's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present. This
				// method runs once, from the static field initializer.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate now builds and caches the provider map at type
				// initialization instead of on first lookup.
				mapDelegate("esDefault");
			}
			
			// The value is only used to initialize _esDefault, which makes this method run.
			return 0;
		}	

		/// <summary>
		/// Builds the provider metadata on the first call and returns the cached copy afterwards.
		/// It checks mapName but always stores and reads under "esDefault"; the shown callers pass
		/// only "esDefault", so the two keys match.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a storage column name with its SQL type name and .NET type
				// name. The keys are column names ("v15"), not property names ("V15").
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("StockMinimo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("StockMaximo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PuntoPedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedidoDirectoEnTienda", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("FechaInicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("FechaFin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Activa", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("FechaModificacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModificadoPor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("v15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v60", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v180", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Compras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PrecioUC", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PrecioPacto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("referenciaProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("unidadesCaja", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("StockR", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("StockV", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pedir", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				// The only "varchar" entry; every other string column maps to "nvarchar".
				meta.AddTypeMap("Observaciones", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("proveedor_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_codigo_ficha", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_razonSocialFicha", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_padreId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_bloqueadoCompra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("almacen_pra", new esTypeMap("int", "System.Int32"));			

				
				// Reads and writes both target the same named object.
				meta.Source = "Vista_generaPedidosV2";
				meta.Destination = "Vista_generaPedidosV2";
				
				// Stored procedure names for the provider to use when access runs through stored
				// procedures rather than dynamic SQL.
				meta.spInsert = "proc_Vista_generaPedidosV2Insert";				
				meta.spUpdate = "proc_Vista_generaPedidosV2Update";		
				meta.spDelete = "proc_Vista_generaPedidosV2Delete";
				meta.spLoadAll = "proc_Vista_generaPedidosV2LoadAll";
				meta.spLoadByPrimaryKey = "proc_Vista_generaPedidosV2LoadByPrimaryKey";
				

				// Cached under the fixed key that the return statement reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map, including on calls after the first.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Single shared instance. It is null until RegisterDelegateesDefault creates it.
		/// </summary>
		static private VistaGeneraPedidosV2Metadata meta;
		/// <summary>
		/// Map name to delegate. It holds only "esDefault" once type initialization finishes.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This initializer exists so that RegisterDelegateesDefault runs during type
		/// initialization. The int it stores is not read anywhere in the shown code.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
