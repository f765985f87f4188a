/*
 * Describes, for the EntitySpaces framework, the 26 columns of PRA_generaPedidos: each column's
 * ordinal, CLR type, length, precision, scale, nullability and property name, plus the database
 * type names, table name and stored procedure names. One shared instance is made during type
 * initialization, when the _esDefault field initializer calls RegisterDelegateesDefault. That
 * method creates the instance, registers its esDefault method under the map name "esDefault" and
 * calls it once, so the provider metadata is built and cached at once. Meta() hands out that
 * instance, and GetProviderMetadata finds the delegate by map name and returns the cached
 * metadata. ColumnNames and PropertyNames hold the paired name constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class PRAGeneraPedidosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Fills _columns in ordinal order, 0 through 25; the second argument of each
		/// esColumnMetadata is that position, so a column inserted in the middle shifts the
		/// ordinals of those after it. Each column's PropertyName comes from PropertyNames, which
		/// links the database name to the entity property name. acumulado_codAlmacen, Pedir and
		/// OBSERVACIONES are the only columns whose IsNullable is not set here.
		/// </summary>
		protected PRAGeneraPedidosMetadata()
		{

		    _columns = new esColumnMetadataCollection();
            // One variable is reused: each block assigns a new esColumnMetadata to c before
            // setting its fields and adding it, so no setting carries over from the previous
            // column.
            esColumnMetadata c;
						
			c = new esColumnMetadata("acumulado_codAlmacen", 0, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.AcumuladoCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_codigo", 1, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.ProductoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_descripcion", 2, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.ProductoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 38 with scale 6 leaves 32 digits before the decimal point and 6 after, so
			// a value such as 123.456789 fits exactly.
			c = new esColumnMetadata("acumulado_stockReal", 3, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.AcumuladoStockReal;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_refproveedor", 4, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.ProductoRefproveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("proveedor_razonSocial", 5, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.ProveedorRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("marca_nombre", 6, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.MarcaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 integer digits, so 999999999999.999999 is the
			// largest value this metadata describes.
			c = new esColumnMetadata("producto_PrecioCompra", 7, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.ProductoPrecioCompra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Familia", 8, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.Familia;
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// StockMinimo, PuntoPedido, StockMaximo and PedirMultiplosDe set precision 18 but no
			// NumericScale, unlike the other decimal columns.
			c = new esColumnMetadata("StockMinimo", 9, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.StockMinimo;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("PuntoPedido", 10, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PuntoPedido;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("StockMaximo", 11, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.StockMaximo;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("PedirMultiplosDe", 12, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedirMultiplosDe;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean columns here are paired with the bit database type in esDefault.
			c = new esColumnMetadata("PedidoDirectoEnTienda", 13, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = PropertyNames.PedidoDirectoEnTienda;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("PdteRecibir", 14, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PdteRecibir;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("FechaPedido", 15, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.FechaPedido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Scale 2 here, not 6: with precision 38 that leaves 36 integer digits and two
			// decimals, e.g. 1234.56.
			c = new esColumnMetadata("PI", 16, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.Pi;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("FechaPI", 17, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.FechaPI;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 10 is the digit count of Int32.MaxValue, 2147483647.
			c = new esColumnMetadata("Pedir", 18, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.Pedir;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_aprovisionamiento", 19, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.ProductoAprovisionamiento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_bloqueadoVenta", 20, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = PropertyNames.ProductoBloqueadoVenta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_bloqueadoCompra", 21, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = PropertyNames.ProductoBloqueadoCompra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// OBSERVACIONES records CharacterMaxLength 1 and, in esDefault, the varchar type
			// rather than the nvarchar used by the other string columns.
			c = new esColumnMetadata("OBSERVACIONES", 22, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.Observaciones;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("UltimaCompra", 23, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.UltimaCompra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("UltimaVenta", 24, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.UltimaVenta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("VL30", 25, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.Vl30;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
	 	#region Static Meta Properties
		/// <summary>
		/// Returns the shared instance created by RegisterDelegateesDefault; since that runs from a
		/// static field initializer, the field is already set by the time this method can run.
		/// </summary>
		public static PRAGeneraPedidosMetadata Meta()
		{
			return meta;
		}

		static private PRAGeneraPedidosMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds provider-specific metadata; shared by all instances
		/// and filled under the lock in RegisterDelegateesDefault.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#endregion
		
		#region MetadataProvider Pattern
        
		/// <summary>
		/// Returns _dataID, which this class inherits from esMetadata rather than declares.
		/// </summary>
		public Guid DataID
		{
			get { return _dataID; }
		}
		
		/// <summary>
		/// Always false; only the single "esDefault" map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}

        /// <summary>
        /// Looks up the delegate registered for mapName and calls it, which returns the cached
        /// metadata of the shared instance. An unregistered mapName makes the Dictionary indexer
        /// throw KeyNotFoundException before the null check is reached; the else branch applies
        /// only to a key stored with a null delegate.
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
        /// Called only from the _esDefault static initializer. The null checks keep an existing
        /// dictionary and instance, but Dictionary.Add would throw ArgumentException if "esDefault"
        /// were registered a second time. Invoking mapMethod at the end builds the esDefault
        /// metadata immediately, so later lookups only read the cache.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(PRAGeneraPedidosMetadata))
            {
                if (PRAGeneraPedidosMetadata.mapDelegates == null)
                {
                    PRAGeneraPedidosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (PRAGeneraPedidosMetadata.meta == null)
                {
                    PRAGeneraPedidosMetadata.meta = new PRAGeneraPedidosMetadata();
                }
                
                // The delegate is bound to the shared meta instance, so every call through
                // mapDelegates fills and reads meta's _providerMetadataMaps, whichever instance
                // calls GetProviderMetadata.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }

		/// <summary>
		/// Builds the provider metadata on its first call and stores it in _providerMetadataMaps
		/// under "esDefault"; later calls skip the block and return the stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Keys are the same column names used in the constructor, spelled and cased
				// identically, e.g. "PI" and "OBSERVACIONES"; each esTypeMap pairs a database type
				// name with a CLR type name.
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("marca_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_PrecioCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("StockMinimo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PuntoPedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("StockMaximo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedirMultiplosDe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedidoDirectoEnTienda", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PdteRecibir", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("FechaPedido", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PI", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("FechaPI", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Pedir", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_aprovisionamiento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_bloqueadoVenta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_bloqueadoCompra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("OBSERVACIONES", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("UltimaCompra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("UltimaVenta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("VL30", new esTypeMap("decimal", "System.Decimal"));
					
				
				// Source and Destination both name PRA_generaPedidos.
				meta.Source = "PRA_generaPedidos";
				meta.Destination = "PRA_generaPedidos";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_PRA_generaPedidosInsert";				
				meta.spUpdate = "proc_PRA_generaPedidosUpdate";		
				meta.spDelete = "proc_PRA_generaPedidosDelete";
				meta.spLoadAll = "proc_PRA_generaPedidosLoadAll";
				meta.spLoadByPrimaryKey = "proc_PRA_generaPedidosLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
      
		/// <summary>
		/// The value, always 0, is never read here; initializing this field is what runs
		/// RegisterDelegateesDefault when the type initializes. It is declared after meta and
		/// mapDelegates, which have no initializers, so no later initializer resets what
		/// registration assigns to them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		
		/// <summary>
		/// Database column names, in the same order as the ordinals in the constructor; they differ
		/// in form from PropertyNames, e.g. "acumulado_codAlmacen" against "AcumuladoCodAlmacen"
		/// and "PI" against "Pi".
		/// </summary>
		public class ColumnNames
		{
            public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
            public const string ProductoCodigo = "producto_codigo";
            public const string ProductoDescripcion = "producto_descripcion";
            public const string AcumuladoStockReal = "acumulado_stockReal";
            public const string ProductoRefproveedor = "producto_refproveedor";
            public const string ProveedorRazonSocial = "proveedor_razonSocial";
            public const string MarcaNombre = "marca_nombre";
            public const string ProductoPrecioCompra = "producto_PrecioCompra";
            public const string Familia = "Familia";
            public const string StockMinimo = "StockMinimo";
            public const string PuntoPedido = "PuntoPedido";
            public const string StockMaximo = "StockMaximo";
            public const string PedirMultiplosDe = "PedirMultiplosDe";
            public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
            public const string PdteRecibir = "PdteRecibir";
            public const string FechaPedido = "FechaPedido";
            public const string Pi = "PI";
            public const string FechaPI = "FechaPI";
            public const string Pedir = "Pedir";
            public const string ProductoAprovisionamiento = "producto_aprovisionamiento";
            public const string ProductoBloqueadoVenta = "producto_bloqueadoVenta";
            public const string ProductoBloqueadoCompra = "producto_bloqueadoCompra";
            public const string Observaciones = "OBSERVACIONES";
            public const string UltimaCompra = "UltimaCompra";
            public const string UltimaVenta = "UltimaVenta";
            public const string Vl30 = "VL30";
		}
		
		/// <summary>
		/// Values assigned to each column's PropertyName in the constructor; changing one here
		/// changes the PropertyName recorded for that column.
		/// </summary>
		public class PropertyNames
		{
            public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
            public const string ProductoCodigo = "ProductoCodigo";
            public const string ProductoDescripcion = "ProductoDescripcion";
            public const string AcumuladoStockReal = "AcumuladoStockReal";
            public const string ProductoRefproveedor = "ProductoRefproveedor";
            public const string ProveedorRazonSocial = "ProveedorRazonSocial";
            public const string MarcaNombre = "MarcaNombre";
            public const string ProductoPrecioCompra = "ProductoPrecioCompra";
            public const string Familia = "Familia";
            public const string StockMinimo = "StockMinimo";
            public const string PuntoPedido = "PuntoPedido";
            public const string StockMaximo = "StockMaximo";
            public const string PedirMultiplosDe = "PedirMultiplosDe";
            public const string PedidoDirectoEnTienda = "PedidoDirectoEnTienda";
            public const string PdteRecibir = "PdteRecibir";
            public const string FechaPedido = "FechaPedido";
            public const string Pi = "Pi";
            public const string FechaPI = "FechaPI";
            public const string Pedir = "Pedir";
            public const string ProductoAprovisionamiento = "ProductoAprovisionamiento";
            public const string ProductoBloqueadoVenta = "ProductoBloqueadoVenta";
            public const string ProductoBloqueadoCompra = "ProductoBloqueadoCompra";
            public const string Observaciones = "Observaciones";
            public const string UltimaCompra = "UltimaCompra";
            public const string UltimaVenta = "UltimaVenta";
            public const string Vl30 = "Vl30";
		}
		#endregion
	}
}
