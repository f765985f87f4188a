/*
 * Describes the vista_generapedidos view to the EntitySpaces framework. One shared metadata object
 * lists 24 columns with their position, CLR type, length or precision and nullability. A
 * per-provider map pairs each column with a SQL type and names the source, the destination and the
 * stored procedures. The static initializer of _esDefault runs RegisterDelegateesDefault before
 * the class's static fields are first used. It creates the shared instance, registers the
 * esDefault map builder and calls it once. Callers then reach the instance through Meta() and the
 * provider map through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{

	/// <summary>
	/// The constructor is protected, so the single instance is the one RegisterDelegateesDefault
	/// stores in the static meta field and Meta() hands out.
	/// </summary>
	[Serializable]
	public class VistaGenerapedidosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Builds the column list in order; the second argument of each esColumnMetadata is the
		/// column's ordinal, 0 through 23, matching the order of the Add calls.
		/// </summary>
		protected VistaGenerapedidosMetadata()
		{
			_columns = new esColumnMetadataCollection();

            esColumnMetadata c;

			// This is the only column not marked nullable, so IsNullable keeps whatever
			// esColumnMetadata starts with; string columns carry CharacterMaxLength and a
			// NumericPrecision of 0.
			c = new esColumnMetadata("acumulado_codAlmacen", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcumuladoCodAlmacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			c = new esColumnMetadata("producto_codigo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("producto_refproveedor", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoRefproveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("producto_descripcion", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Precision 38 with scale 6 allows up to 32 digits before the decimal point and 6
			// after it (38 - 6 = 32).
			c = new esColumnMetadata("evolucion_stock", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EvolucionStock";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("acumulado_stockReal", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoStockReal";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("acumulado_totalVentas", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoTotalVentas";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Unlike the neighbouring quantity columns, this one keeps only 2 decimal places.
			c = new esColumnMetadata("cantidad_pedida", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CantidadPedida";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("producto_PrecioCompra", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Pedido_interno", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoInterno";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Despite holding a purchase-date name, this column is a string of at most 8
			// characters, and the type map below also lists it as nvarchar, so code must not read
			// it as a DateTime.
			c = new esColumnMetadata("Fecha_compra", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "FechaCompra";
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("CantUltCompra", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "CantUltCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("dia_del_ano", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DiaDelAno";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// V90d and dias set a precision of 38 but no NumericScale, unlike the other decimal
			// columns here.
			c = new esColumnMetadata("V90d", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V90d";
			c.NumericPrecision = 38;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("dias", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dias";
			c.NumericPrecision = 38;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("AlbProveedor_CodProveedor", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorCodProveedor";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("AlbProveedor_provrazonSocial", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvrazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Boolean columns map to the SQL bit type in esDefault below.
			c = new esColumnMetadata("Nivel_1", 17, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Nivel1";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Nivel_2", 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Nivel2";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("producto_porcIvaCompra", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPorcIvaCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("familia_codigo", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "FamiliaCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Familia", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "Familia";
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("PdteRecibir", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PdteRecibir";
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("FechaPedido", 23, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaPedido";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		#endregion
		
		/// <summary>
		/// Returns the shared instance; reading the static field first runs the _esDefault
		/// initializer, so the instance built in RegisterDelegateesDefault is what comes back.
		/// </summary>
		static public VistaGenerapedidosMetadata Meta()
		{
			return meta;
		}

        /// <summary>
        /// Exposes the identifier held by the esMetadata base class; nothing in this class sets it.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Always false: only the single esDefault provider map is registered.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }

        /// <summary>
        /// Looks up the map builder by name and runs it. A name other than "esDefault" makes the
        /// Dictionary indexer throw KeyNotFoundException before the null check is reached.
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
		/// Database column names as constants, equal to the first argument of each esColumnMetadata
		/// in the constructor and to the keys used in AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
			public const string ProductoCodigo = "producto_codigo";
			public const string ProductoRefproveedor = "producto_refproveedor";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string EvolucionStock = "evolucion_stock";
			public const string AcumuladoStockReal = "acumulado_stockReal";
			public const string AcumuladoTotalVentas = "acumulado_totalVentas";
			public const string CantidadPedida = "cantidad_pedida";
			public const string ProductoPrecioCompra = "producto_PrecioCompra";
			public const string PedidoInterno = "Pedido_interno";
			public const string FechaCompra = "Fecha_compra";
			public const string CantUltCompra = "CantUltCompra";
			public const string DiaDelAno = "dia_del_ano";
			public const string V90d = "V90d";
			public const string Dias = "dias";
			public const string AlbProveedorCodProveedor = "AlbProveedor_CodProveedor";
			public const string AlbProveedorProvrazonSocial = "AlbProveedor_provrazonSocial";
			public const string Nivel1 = "Nivel_1";
			public const string Nivel2 = "Nivel_2";
			public const string ProductoPorcIvaCompra = "producto_porcIvaCompra";
			public const string FamiliaCodigo = "familia_codigo";
			public const string Familia = "Familia";
			public const string PdteRecibir = "PdteRecibir";
			public const string FechaPedido = "FechaPedido";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names as constants, equal to the PropertyName set on each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string ProductoRefproveedor = "ProductoRefproveedor";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string EvolucionStock = "EvolucionStock";
			public const string AcumuladoStockReal = "AcumuladoStockReal";
			public const string AcumuladoTotalVentas = "AcumuladoTotalVentas";
			public const string CantidadPedida = "CantidadPedida";
			public const string ProductoPrecioCompra = "ProductoPrecioCompra";
			public const string PedidoInterno = "PedidoInterno";
			public const string FechaCompra = "FechaCompra";
			public const string CantUltCompra = "CantUltCompra";
			public const string DiaDelAno = "DiaDelAno";
			public const string V90d = "V90d";
			public const string Dias = "Dias";
			public const string AlbProveedorCodProveedor = "AlbProveedorCodProveedor";
			public const string AlbProveedorProvrazonSocial = "AlbProveedorProvrazonSocial";
			public const string Nivel1 = "Nivel1";
			public const string Nivel2 = "Nivel2";
			public const string ProductoPorcIvaCompra = "ProductoPorcIvaCompra";
			public const string FamiliaCodigo = "FamiliaCodigo";
			public const string Familia = "Familia";
			public const string PdteRecibir = "PdteRecibir";
			public const string FechaPedido = "FechaPedido";
		}
		#endregion
		
		/// <summary>
		/// The single metadata instance, created once in RegisterDelegateesDefault.
		/// </summary>
		private static VistaGenerapedidosMetadata meta;
		/// <summary>
		/// Map builders keyed by provider map name; it holds only "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Exists only so its initializer calls RegisterDelegateesDefault; the stored value is
		/// always 0.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// The lock on the type object and the null checks keep two threads from creating a second
		/// dictionary or instance.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaGenerapedidosMetadata))
			{
                if (VistaGenerapedidosMetadata.mapDelegates == null)
                {
                    VistaGenerapedidosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (VistaGenerapedidosMetadata.meta == null)
                {
                    VistaGenerapedidosMetadata.meta = new VistaGenerapedidosMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present, so
                // this method depends on running only once.
                mapDelegates.Add("esDefault", mapMethod);
                // Builds the provider map now instead of waiting for the first GetProviderMetadata
                // call.
                mapMethod("esDefault");
			}
			
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider map on its first call and caches it in _providerMetadataMaps. It
		/// checks mapName but stores and returns under the fixed key "esDefault". The two agree
		/// because the delegate is registered and invoked only under that name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
                // This local named meta hides the static meta field for the rest of the block.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
									
				// Each entry pairs a column name with its SQL Server type and CLR type. These must
				// stay in line with the types given in the constructor, for example Nivel_1 as bit
				// and Boolean.
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("evolucion_stock", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_totalVentas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cantidad_pedida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_PrecioCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pedido_interno", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fecha_compra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CantUltCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("dia_del_ano", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("V90d", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("dias", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_CodProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provrazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nivel_1", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Nivel_2", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_porcIvaCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("familia_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PdteRecibir", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("FechaPedido", new esTypeMap("datetime", "System.DateTime"));
				


				// Reads and writes both target the same view name.
				meta.Source = "vista_generapedidos";
				meta.Destination = "vista_generapedidos";
				
				// Names of the stored procedures the framework calls for insert, update, delete,
				// loading everything and loading by primary key.
				meta.spInsert = "proc_vista_generapedidosInsert";				
				meta.spUpdate = "proc_vista_generapedidosUpdate";		
				meta.spDelete = "proc_vista_generapedidosDelete";
				meta.spLoadAll = "proc_vista_generapedidosLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_generapedidosLoadByPrimaryKey";
				
				// Caches the map so later calls skip the rebuild and return the same object.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

	}
}
