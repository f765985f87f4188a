/*
 * Describes the columns of the database view "vista_pedidoProveedorStockVentas" to EntitySpaces:
 * supplier-order header fields, order-line fields, and accumulated sales and stock figures. Type
 * initialization drives it: the static field _esDefault runs RegisterDelegateesDefault. That
 * method builds the single metadata instance, registers its esDefault method under the map name
 * "esDefault", and calls it once so the provider type map is built and cached. Afterwards Meta()
 * hands out that instance, Columns exposes the column list built by the constructor, and
 * GetProviderMetadata resolves a map name to the cached provider metadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The constructor is protected, so in this file the only instance is the one
	/// RegisterDelegateesDefault stores in meta.
	/// </summary>
	[Serializable]
	public class VistaPedidoProveedorStockVentasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Adds the 23 view columns with ordinals 0 to 22, in the order they are added. A new
		/// column needs the next ordinal plus matching entries in ColumnNames, PropertyNames and
		/// the esDefault type map.
		/// </summary>
		protected VistaPedidoProveedorStockVentasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			
			// Each column is linked to its view column name and its property name through the
			// constant classes below, so the two names stay in step.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorNum, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);	
			
			// String columns record a maximum character length and a numeric precision of 0;
			// lengths here are 50, 250 or 500.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorSerie, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorCodProveedor, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorCodProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEjercicio, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorProvnombre, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorProvnombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEstadoDesc, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorEstadoDesc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			// The DateTime column sets no CharacterMaxLength or NumericScale.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorFecha, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodArticulo, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			// Line quantity and price are decimals with precision 18 and scale 6, so values keep
			// six decimal places.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCantidad, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPrecio, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);	
			
			// The two accumulated columns use precision 38, wider than the line decimals, with the
			// same scale of 6.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoTotalVentas, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.AcumuladoTotalVentas;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoStockReal, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.AcumuladoStockReal;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodAlmacen, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			// StockMinimo, StockMaximo, PuntoPedido and PedirMultiplosDe set precision 18 but no
			// NumericScale, so their scale is whatever esColumnMetadata starts with.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMinimo, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.StockMinimo;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMaximo, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.StockMaximo;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PuntoPedido, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PuntoPedido;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedirMultiplosDe, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedirMultiplosDe;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaArticuloDescripcion, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaArticuloDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			// PedProveedorId is the only column here that does not set IsNullable to true.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorId, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PedProveedorId;
			c.NumericPrecision = 10;
			_columns.Add(c);				
					
			// The discount percentage uses the same 18,6 decimal shape as quantity and price.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPorcDto, 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);	
			
			// PPLinea_Total is the only column with scale 2; the line decimals above it use scale
			// 6.
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaTotal, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaRefProveedor, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaRefProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			
			c = new esColumnMetadata(VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaAlmacenNombre, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaPedidoProveedorStockVentasMetadata.PropertyNames.PPLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
		}

		#endregion		
	
		/// <summary>
		/// Returns the shared instance. The static initializer of _esDefault runs before any static
		/// member is used, so meta has already been assigned here unless that initialization threw.
		/// </summary>
		static public VistaPedidoProveedorStockVentasMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Returns false; only the "esDefault" map is registered in this class.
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
	    /// The view's column names as the database exposes them. esDefault repeats the same strings
	    /// literally as type-map keys, so a rename has to be made in both places.
	    /// </summary>
	    public class ColumnNames
	    { 
			 public const string PedProveedorNum = "PedProveedor_Num";
			 public const string PedProveedorSerie = "PedProveedor_Serie";
			 public const string PedProveedorCodProveedor = "PedProveedor_CodProveedor";
			 public const string PedProveedorEjercicio = "PedProveedor_Ejercicio";
			 public const string PedProveedorProvnombre = "PedProveedor_provnombre";
			 public const string PedProveedorEstadoDesc = "PedProveedor_estado_desc";
			 public const string PedProveedorFecha = "PedProveedor_Fecha";
			 public const string PPLineaCodArticulo = "PPLinea_CodArticulo";
			 public const string PPLineaCantidad = "PPLinea_Cantidad";
			 public const string PPLineaPrecio = "PPLinea_Precio";
			 public const string AcumuladoTotalVentas = "acumulado_totalVentas";
			 public const string AcumuladoStockReal = "acumulado_stockReal";
			 public const string PPLineaCodAlmacen = "PPLinea_CodAlmacen";
			 public const string StockMinimo = "StockMinimo";
			 public const string StockMaximo = "StockMaximo";
			 public const string PuntoPedido = "PuntoPedido";
			 public const string PedirMultiplosDe = "PedirMultiplosDe";
			 public const string PPLineaArticuloDescripcion = "PPLinea_ArticuloDescripcion";
			 public const string PedProveedorId = "PedProveedor_Id";
			 public const string PPLineaPorcDto = "PPLinea_PorcDto";
			 public const string PPLineaTotal = "PPLinea_Total";
			 public const string PPLineaRefProveedor = "PPLinea_RefProveedor";
			 public const string PPLineaAlmacenNombre = "PPLinea_AlmacenNombre";
		}
		#endregion
		
		#region PropertyNames
		
	    /// <summary>
	    /// Property-facing names, the column names without underscores, assigned to each column's
	    /// PropertyName in the constructor.
	    /// </summary>
	    public class PropertyNames
	    {
			 public const string PedProveedorNum = "PedProveedorNum";
			 public const string PedProveedorSerie = "PedProveedorSerie";
			 public const string PedProveedorCodProveedor = "PedProveedorCodProveedor";
			 public const string PedProveedorEjercicio = "PedProveedorEjercicio";
			 public const string PedProveedorProvnombre = "PedProveedorProvnombre";
			 public const string PedProveedorEstadoDesc = "PedProveedorEstadoDesc";
			 public const string PedProveedorFecha = "PedProveedorFecha";
			 public const string PPLineaCodArticulo = "PPLineaCodArticulo";
			 public const string PPLineaCantidad = "PPLineaCantidad";
			 public const string PPLineaPrecio = "PPLineaPrecio";
			 public const string AcumuladoTotalVentas = "AcumuladoTotalVentas";
			 public const string AcumuladoStockReal = "AcumuladoStockReal";
			 public const string PPLineaCodAlmacen = "PPLineaCodAlmacen";
			 public const string StockMinimo = "StockMinimo";
			 public const string StockMaximo = "StockMaximo";
			 public const string PuntoPedido = "PuntoPedido";
			 public const string PedirMultiplosDe = "PedirMultiplosDe";
			 public const string PPLineaArticuloDescripcion = "PPLineaArticuloDescripcion";
			 public const string PedProveedorId = "PedProveedorId";
			 public const string PPLineaPorcDto = "PPLineaPorcDto";
			 public const string PPLineaTotal = "PPLineaTotal";
			 public const string PPLineaRefProveedor = "PPLineaRefProveedor";
			 public const string PPLineaAlmacenNombre = "PPLineaAlmacenNombre";
		}
		#endregion	
		
		/// <summary>
		/// Looks the delegate up with the Dictionary indexer, which throws KeyNotFoundException for
		/// a name that was never registered. For "esDefault" it calls the instance's esDefault and
		/// returns its cached metadata.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region Reserved
		/// <summary>
		/// Runs exactly once, from the static initializer of _esDefault. It locks on the Type
		/// object while it creates the shared dictionary and instance.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		
			#region MetaData
						
			System.Type ty = typeof(VistaPedidoProveedorStockVentasMetadata);

            System.Threading.Monitor.Enter(ty);
			
			try
			{
				// Both fields start out null when this runs. The checks keep an existing
				// dictionary or instance from being replaced.
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (meta == null)
				{
					meta = new VistaPedidoProveedorStockVentasMetadata();
				}

				// Binds the delegate to the singleton's esDefault. Dictionary.Add throws
				// ArgumentException if "esDefault" is already present.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds and caches the provider metadata immediately rather than on the first
				// GetProviderMetadata call.
				mapDelegate("esDefault");
			}
			finally
			{
				// Releasing the lock in finally frees it even if the constructor, Add or esDefault
				// throws.
				System.Threading.Monitor.Exit(ty);
			}
			
			#endregion
			
			// The value is only stored in _esDefault; its purpose is to make the registration run
			// during type initialization.
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider metadata on the first call and stores it in _providerMetadataMaps.
		/// Later calls skip the build and return the stored object. The presence check uses
		/// mapName, but the map is stored and read under "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata md = new esProviderSpecificMetadata();
					
				// Each entry pairs a view column with its SQL Server type name and its .NET type.
				// The entries follow the same order as the constructor's columns.
				md.AddTypeMap("PedProveedor_Num", new esTypeMap("int", "System.Int32"));
				md.AddTypeMap("PedProveedor_Serie", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PedProveedor_CodProveedor", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PedProveedor_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PedProveedor_provnombre", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PedProveedor_estado_desc", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PedProveedor_Fecha", new esTypeMap("datetime", "System.DateTime"));
				md.AddTypeMap("PPLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PPLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("PPLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("acumulado_totalVentas", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("PPLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("StockMinimo", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("StockMaximo", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("PuntoPedido", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("PedirMultiplosDe", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("PPLinea_ArticuloDescripcion", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PedProveedor_Id", new esTypeMap("int", "System.Int32"));
				md.AddTypeMap("PPLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("PPLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				md.AddTypeMap("PPLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				md.AddTypeMap("PPLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));			
				
				// Source and Destination both name the view, so reads and writes target the same
				// object.
				md.Source = "vista_pedidoProveedorStockVentas";
				md.Destination = "vista_pedidoProveedorStockVentas";
				
				// Names of the stored procedures that EntitySpaces calls for insert, update,
				// delete, load-all and load-by-primary-key.
				md.spInsert = "proc_vista_pedidoProveedorStockVentasInsert";				
				md.spUpdate = "proc_vista_pedidoProveedorStockVentasUpdate";		
				md.spDelete = "proc_vista_pedidoProveedorStockVentasDelete";
				md.spLoadAll = "proc_vista_pedidoProveedorStockVentasLoadAll";
				md.spLoadByPrimaryKey = "proc_vista_pedidoProveedorStockVentasLoadByPrimaryKey";
				    			
				this._providerMetadataMaps["esDefault"] = md;
			}
			
			// Returns the entry stored under "esDefault", whether it was built just now or
			// earlier.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion	
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so what RegisterDelegateesDefault assigns
		/// through _esDefault's initializer stays in place.
		/// </summary>
		static private VistaPedidoProveedorStockVentasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order. Giving meta or mapDelegates an initializer
		/// placed after this line would overwrite what the registration stored.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
