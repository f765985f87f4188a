/*
 * Describes, for the EntitySpaces framework, the shape of the ERP_VISTA_PRODUCTO data source: 71
 * columns with their .NET types, sizes and nullability, the matching database type names, and the
 * stored procedure names for that source. One shared instance is built during type initialization.
 * The static _esDefault initializer calls RegisterDelegateesDefault, which creates the instance
 * (running the constructor that fills the column list), registers its esDefault method under the
 * key "esDefault", and calls it at once so the provider map is filled eagerly. Callers then reach
 * the instance through Meta() and get provider details through GetProviderMetadata("esDefault").
 * The nested ColumnNames and PropertyNames classes repeat each column's database name and property
 * name as constants, so other code can use them instead of string literals.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata on top of esMetadata. The column list lives in the inherited _columns
	/// field and the per-provider details live in the inherited _providerMetadataMaps dictionary;
	/// this class fills both.
	/// </summary>
	[Serializable]
	public class ErpVistaProductoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance returned by Meta(). RegisterDelegateesDefault sets it from the
		/// _esDefault field initializer, which runs before any static field of this class is read.
		/// </summary>
		private static ErpVistaProductoMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds that map's metadata. The only entry
		/// this class adds is "esDefault". The field is static, so every instance shares it.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so code outside the class hierarchy cannot create instances;
		/// RegisterDelegateesDefault makes the one served by Meta(). Ordinals run from 0 to 70 with
		/// no gaps, in the order the columns are added. A new column should take ordinal 71 and
		/// also needs a type map in esDefault plus constants in ColumnNames and PropertyNames.
		/// </summary>
		protected ErpVistaProductoMetadata()
		{

			// Replaces the inherited column collection with a new one, so Columns returns exactly
			// the entries added below.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block assigns a new esColumnMetadata,
			// sets its properties and adds it before the next block reassigns the variable.
			esColumnMetadata c;    		

			// The arguments are the database column name, the ordinal, the .NET type and the
			// framework type code. In every block, PropertyName is the column name in Pascal case
			// with the underscores dropped, for example acumulado_stockReal becomes
			// AcumuladoStockReal.
			c = new esColumnMetadata("acumulado_stockReal", 0, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "AcumuladoStockReal";
			// Precision 38 with scale 6 leaves 32 digits before the decimal point. The 18,6 used
			// by most other decimal columns leaves only 12, so 123456789012.123456 fits 18,6 but
			// one more integer digit would not. Precision 38 is used only for this column.
			c.NumericPrecision = 38;
			c.NumericScale = 6;	
			// Every column except producto_id and producto_codigo sets IsNullable to true.
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("acumulado_ejercicio", 1, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "AcumuladoEjercicio";
			// Precision 10 on the Int32 columns matches the ten digits of Int32.MaxValue,
			// 2147483647.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("acumulado_periodo", 2, typeof(System.String),esSystemType.String);
			c.PropertyName = "AcumuladoPeriodo";
			// String columns set CharacterMaxLength and a NumericPrecision of 0. Their lengths
			// range from 1 (producto_formatoCompra) up to 1073741823 (producto_desc_corta and
			// producto_desc_larga).
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal columns from here on use 18,6, except the four scale-2 columns starting at
			// ordinal 60.
			c = new esColumnMetadata("producto_porcIvaVenta", 3, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPorcIvaVenta";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta1", 4, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_marca_fk", 5, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoMarcaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_descripcion", 6, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_desc_corta shares the 1073741823 length of producto_desc_larga, yet
			// esDefault maps it to nvarchar while producto_desc_larga maps to ntext.
			c = new esColumnMetadata("producto_desc_corta", 7, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoDescCorta";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_desc_larga", 8, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoDescLarga";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to bit in esDefault. Like the DateTime columns, they set
			// NumericPrecision to 0 and no length or scale.
			c = new esColumnMetadata("producto_caduca", 9, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoCaduca";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_lote", 10, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoLote";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_tallaColor", 11, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoTallaColor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_userAlta", 12, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoUserAlta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_userMod", 13, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoUserMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Declared as a string of up to 50 characters rather than a DateTime, so
			// ProductoFechaMod yields text that code must parse itself. The DateTime columns are
			// producto_precioModifica, producto_ultimacompra and producto_ultimaventa.
			c = new esColumnMetadata("producto_FechaMod", 14, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoFechaMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_familia_fk", 15, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoFamiliaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The only Byte[] column. Its size is given through CharacterMaxLength as 2147483647,
			// which equals Int32.MaxValue, and esDefault maps it to image.
			c = new esColumnMetadata("producto_imagen", 16, typeof(System.Byte[]),esSystemType.ByteArray);
			c.PropertyName = "ProductoImagen";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_garantia", 17, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoGarantia";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_porcIvaCompra", 18, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPorcIvaCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codTipo", 19, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoCodTipo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_stockMinimo", 20, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoStockMinimo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_stockMaximo", 21, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoStockMaximo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_similar", 22, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoSimilar";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_valoracionStock", 23, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "ProductoValoracionStock";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set no length or scale and map to datetime in esDefault.
			c = new esColumnMetadata("producto_precioModifica", 24, typeof(System.DateTime),esSystemType.DateTime);
			c.PropertyName = "ProductoPrecioModifica";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_bloqueadoVenta", 25, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoBloqueadoVenta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_bloqueadoCompra", 26, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoBloqueadoCompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codigoBarras", 27, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoCodigoBarras";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta2", 28, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta3", 29, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta1SinIva", 30, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta2SinIva", 31, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta3SinIva", 32, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_PrecioCompraSinIva", 33, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraSinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_controlaSerie", 34, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoControlaSerie";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_margenVenta1", 35, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_margenVenta2", 36, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_margenVenta3", 37, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_identificaCliente", 38, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoIdentificaCliente";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codproveedor", 39, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoCodproveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_lotepedido", 40, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoLotepedido";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_seccion", 41, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "ProductoSeccion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta4", 42, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta5", 43, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta6", 44, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta4SinIva", 45, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta5SinIva", 46, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_precioVenta6SinIva", 47, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_margenVenta4", 48, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_margenVenta5", 49, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_margenVenta6", 50, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_refproveedor", 51, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoRefproveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ultimacompra", 52, typeof(System.DateTime),esSystemType.DateTime);
			c.PropertyName = "ProductoUltimacompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_ultimaventa", 53, typeof(System.DateTime),esSystemType.DateTime);
			c.PropertyName = "ProductoUltimaventa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codseccion", 54, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoCodseccion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_relacionpadre", 55, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoRelacionpadre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_relacionunidad", 56, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoRelacionunidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_puntopedido", 57, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPuntopedido";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_esFabricado", 58, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoEsFabricado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A one-character string, the only column mapped to nchar in esDefault.
			c = new esColumnMetadata("producto_formatoCompra", 59, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoFormatoCompra";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This column and the next three decimal ones (producto_orden,
			// producto_stock_disponible_para_venta, producto_pvpr) use scale 2 instead of 6. That
			// allows 16 digits before the point and two after, so a value such as 1.005 carries
			// more places than the column declares.
			c = new esColumnMetadata("producto_formatoCompraEquivalenciaUnidades", 60, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoFormatoCompraEquivalenciaUnidades";
			c.NumericPrecision = 18;
			c.NumericScale = 2;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_orden", 61, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoOrden";
			c.NumericPrecision = 18;
			c.NumericScale = 2;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_fijar_precio_venta", 62, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "ProductoFijarPrecioVenta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_stock_disponible_para_venta", 63, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoStockDisponibleParaVenta";
			c.NumericPrecision = 18;
			c.NumericScale = 2;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_pvpr", 64, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPvpr";
			c.NumericPrecision = 18;
			c.NumericScale = 2;	
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_en_liquidacion", 65, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "ProductoEnLiquidacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The only column whose name starts with neither acumulado_ nor producto_.
			c = new esColumnMetadata("proveedor_nombre", 66, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProveedorNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// producto_id and producto_codigo are the only two blocks that never set IsNullable.
			c = new esColumnMetadata("producto_id", 67, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "ProductoId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codigo", 68, typeof(System.String),esSystemType.String);
			c.PropertyName = "ProductoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// The two columns after producto_codigo set IsNullable to true again, like every
			// column before it.
			c = new esColumnMetadata("producto_operacion", 69, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "ProductoOperacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_pedir", 70, typeof(System.Decimal),esSystemType.Decimal);
			c.PropertyName = "ProductoPedir";
			c.NumericPrecision = 18;
			c.NumericScale = 6;	
			c.IsNullable = true;
			_columns.Add(c);		
				
		}
		
		/// <summary>
		/// Returns the shared instance without creating one. Reading the static field forces type
		/// initialization first, so the result is the instance built by RegisterDelegateesDefault.
		/// If that initialization threw, the runtime raises TypeInitializationException here
		/// instead.
		/// </summary>
		public static ErpVistaProductoMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Exposes the inherited _dataID value; this class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// A constant false. It matches the single "esDefault" provider map registered by this
		/// class.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection built in the constructor: 71 entries in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		
	
		/// <summary>
		/// Looks up the delegate for mapName and runs it. The Dictionary indexer throws
		/// KeyNotFoundException for a name that was never added, so any name other than "esDefault"
		/// throws before the null check. The null branch is reached only if a null delegate had
		/// been stored under that name.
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
		/// Runs once, as the initializer of _esDefault. It creates mapDelegates and the shared
		/// instance if they are still null, registers the instance's esDefault method, and calls it
		/// once so the "esDefault" provider metadata exists before anyone asks for it. The return
		/// value 0 exists only so the method can initialize a field.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaProductoMetadata))
			{	
				// The null checks and the creations run inside the lock, so only one thread at a
				// time can perform them.
				if(ErpVistaProductoMetadata.mapDelegates == null)
				{
					ErpVistaProductoMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				// Must come before the delegate is created, because the next step binds to
				// meta.esDefault and would throw NullReferenceException on a null instance.
				if (ErpVistaProductoMetadata.meta == null)
				{
					ErpVistaProductoMetadata.meta = new ErpVistaProductoMetadata();
				}
				
				// The delegate is bound to the shared instance, so calls through mapDelegates run
				// esDefault on that object and fill its _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this step depends on the method running only once per type initialization.
				ErpVistaProductoMetadata.mapDelegates.Add("esDefault", mapMethod);
				// The returned object is discarded. The call matters because esDefault caches its
				// result in _providerMetadataMaps.
				mapMethod("esDefault");		
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in the inherited
		/// _providerMetadataMaps. The cache check uses mapName, but the store and the return use
		/// the literal key "esDefault", so the two agree when mapName is "esDefault", the only name
		/// this class registers. Inside the block, the local meta hides the static field of the
		/// same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// On later calls the entry already exists, so the whole build below is skipped and the
			// cached object is returned.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// Created only when no entry exists for mapName, so repeated calls share one
				// cached object.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// One type map per constructor column, in the same order, pairing the database
				// column name with a database type name and a .NET type name. These strings must
				// match the constructor and ColumnNames character for character, capitals
				// included, as in producto_PrecioCompraSinIva and producto_FechaMod.
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acumulado_periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_porcIvaVenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_marca_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_desc_corta", new esTypeMap("nvarchar", "System.String"));
				// ntext here, against nvarchar for producto_desc_corta, although both columns
				// share one length in the constructor.
				meta.AddTypeMap("producto_desc_larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("producto_caduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_lote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_tallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_FechaMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_familia_fk", new esTypeMap("nvarchar", "System.String"));
				// image is paired with the Byte[] column declared at ordinal 16.
				meta.AddTypeMap("producto_imagen", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("producto_garantia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_porcIvaCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_codTipo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_stockMinimo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_stockMaximo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_similar", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_valoracionStock", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_precioModifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_bloqueadoVenta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_bloqueadoCompra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_codigoBarras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_precioVenta2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta1SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta2SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_PrecioCompraSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_controlaSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_margenVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_identificaCliente", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_codproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_lotepedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_seccion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_precioVenta4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta4SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_ultimacompra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ultimaventa", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_relacionpadre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_relacionunidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_puntopedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_esFabricado", new esTypeMap("bit", "System.Boolean"));
				// nchar for the one-character column. Every other string column uses nvarchar,
				// except producto_desc_larga.
				meta.AddTypeMap("producto_formatoCompra", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("producto_formatoCompraEquivalenciaUnidades", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_fijar_precio_venta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_stock_disponible_para_venta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_pvpr", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_en_liquidacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_operacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_pedir", new esTypeMap("decimal", "System.Decimal"));			


				// Source and Destination carry the same name, so reads and writes both target
				// ERP_VISTA_PRODUCTO.
				meta.Source = "ERP_VISTA_PRODUCTO";
				meta.Destination = "ERP_VISTA_PRODUCTO";
				
				// Stored procedure names for insert, update, delete, loading all rows and loading
				// by primary key. They are plain strings, so renaming a procedure means changing
				// its name here as well.
				meta.spInsert = "proc_ERP_VISTA_PRODUCTOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PRODUCTOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PRODUCTODelete";
				meta.spLoadAll = "proc_ERP_VISTA_PRODUCTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PRODUCTOLoadByPrimaryKey";
				
				// Stored under "esDefault" whatever mapName was, which is the key the return below
				// reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached entry. KeyNotFoundException would occur only if "esDefault" had
			// never been stored.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// A static field initializer whose only job is to run RegisterDelegateesDefault during
		/// type initialization; nothing in this class reads its value of 0. meta and mapDelegates
		/// have no initializers, so they are still null when this runs, and that is what
		/// RegisterDelegateesDefault checks for.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Constants holding the database column names, one per constructor column. Each value must
		/// equal the first argument of the matching esColumnMetadata and the key used in esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			public const string AcumuladoStockReal = "acumulado_stockReal";
			public const string AcumuladoEjercicio = "acumulado_ejercicio";
			public const string AcumuladoPeriodo = "acumulado_periodo";
			public const string ProductoPorcIvaVenta = "producto_porcIvaVenta";
			public const string ProductoPrecioVenta1 = "producto_precioVenta1";
			public const string ProductoMarcaFk = "producto_marca_fk";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string ProductoDescCorta = "producto_desc_corta";
			public const string ProductoDescLarga = "producto_desc_larga";
			public const string ProductoCaduca = "producto_caduca";
			public const string ProductoLote = "producto_lote";
			public const string ProductoTallaColor = "producto_tallaColor";
			public const string ProductoUserAlta = "producto_userAlta";
			public const string ProductoUserMod = "producto_userMod";
			/// <summary>
			/// Keeps the capital F of the column name as it stands.
			/// </summary>
			public const string ProductoFechaMod = "producto_FechaMod";
			public const string ProductoFamiliaFk = "producto_familia_fk";
			public const string ProductoImagen = "producto_imagen";
			public const string ProductoGarantia = "producto_garantia";
			public const string ProductoPorcIvaCompra = "producto_porcIvaCompra";
			public const string ProductoCodTipo = "producto_codTipo";
			public const string ProductoStockMinimo = "producto_stockMinimo";
			public const string ProductoStockMaximo = "producto_stockMaximo";
			public const string ProductoSimilar = "producto_similar";
			public const string ProductoValoracionStock = "producto_valoracionStock";
			public const string ProductoPrecioModifica = "producto_precioModifica";
			public const string ProductoBloqueadoVenta = "producto_bloqueadoVenta";
			public const string ProductoBloqueadoCompra = "producto_bloqueadoCompra";
			public const string ProductoCodigoBarras = "producto_codigoBarras";
			public const string ProductoPrecioVenta2 = "producto_precioVenta2";
			public const string ProductoPrecioVenta3 = "producto_precioVenta3";
			public const string ProductoPrecioVenta1SinIva = "producto_precioVenta1SinIva";
			public const string ProductoPrecioVenta2SinIva = "producto_precioVenta2SinIva";
			public const string ProductoPrecioVenta3SinIva = "producto_precioVenta3SinIva";
			/// <summary>
			/// The column name has a capital P after the prefix, unlike the other producto_precio
			/// columns, while the property name is ProductoPrecioCompraSinIva. Copy the string
			/// exactly.
			/// </summary>
			public const string ProductoPrecioCompraSinIva = "producto_PrecioCompraSinIva";
			public const string ProductoControlaSerie = "producto_controlaSerie";
			public const string ProductoMargenVenta1 = "producto_margenVenta1";
			public const string ProductoMargenVenta2 = "producto_margenVenta2";
			public const string ProductoMargenVenta3 = "producto_margenVenta3";
			public const string ProductoIdentificaCliente = "producto_identificaCliente";
			public const string ProductoCodproveedor = "producto_codproveedor";
			public const string ProductoLotepedido = "producto_lotepedido";
			public const string ProductoSeccion = "producto_seccion";
			public const string ProductoPrecioVenta4 = "producto_precioVenta4";
			public const string ProductoPrecioVenta5 = "producto_precioVenta5";
			public const string ProductoPrecioVenta6 = "producto_precioVenta6";
			public const string ProductoPrecioVenta4SinIva = "producto_precioVenta4SinIva";
			public const string ProductoPrecioVenta5SinIva = "producto_precioVenta5SinIva";
			public const string ProductoPrecioVenta6SinIva = "producto_precioVenta6SinIva";
			public const string ProductoMargenVenta4 = "producto_margenVenta4";
			public const string ProductoMargenVenta5 = "producto_margenVenta5";
			public const string ProductoMargenVenta6 = "producto_margenVenta6";
			public const string ProductoRefproveedor = "producto_refproveedor";
			public const string ProductoUltimacompra = "producto_ultimacompra";
			public const string ProductoUltimaventa = "producto_ultimaventa";
			public const string ProductoCodseccion = "producto_codseccion";
			public const string ProductoRelacionpadre = "producto_relacionpadre";
			public const string ProductoRelacionunidad = "producto_relacionunidad";
			public const string ProductoPuntopedido = "producto_puntopedido";
			public const string ProductoEsFabricado = "producto_esFabricado";
			public const string ProductoFormatoCompra = "producto_formatoCompra";
			public const string ProductoFormatoCompraEquivalenciaUnidades = "producto_formatoCompraEquivalenciaUnidades";
			public const string ProductoOrden = "producto_orden";
			public const string ProductoFijarPrecioVenta = "producto_fijar_precio_venta";
			public const string ProductoStockDisponibleParaVenta = "producto_stock_disponible_para_venta";
			public const string ProductoPvpr = "producto_pvpr";
			public const string ProductoEnLiquidacion = "producto_en_liquidacion";
			public const string ProveedorNombre = "proveedor_nombre";
			public const string ProductoId = "producto_id";
			public const string ProductoCodigo = "producto_codigo";
			public const string ProductoOperacion = "producto_operacion";
			public const string ProductoPedir = "producto_pedir";
		}
		
		/// <summary>
		/// Constants holding the entity property names. Each equals the PropertyName assigned in
		/// the constructor block whose ColumnNames constant has the same identifier.
		/// </summary>
		public class PropertyNames
		{
			public const string AcumuladoStockReal = "AcumuladoStockReal";
			public const string AcumuladoEjercicio = "AcumuladoEjercicio";
			public const string AcumuladoPeriodo = "AcumuladoPeriodo";
			public const string ProductoPorcIvaVenta = "ProductoPorcIvaVenta";
			public const string ProductoPrecioVenta1 = "ProductoPrecioVenta1";
			public const string ProductoMarcaFk = "ProductoMarcaFk";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string ProductoDescCorta = "ProductoDescCorta";
			public const string ProductoDescLarga = "ProductoDescLarga";
			public const string ProductoCaduca = "ProductoCaduca";
			public const string ProductoLote = "ProductoLote";
			public const string ProductoTallaColor = "ProductoTallaColor";
			public const string ProductoUserAlta = "ProductoUserAlta";
			public const string ProductoUserMod = "ProductoUserMod";
			public const string ProductoFechaMod = "ProductoFechaMod";
			public const string ProductoFamiliaFk = "ProductoFamiliaFk";
			public const string ProductoImagen = "ProductoImagen";
			public const string ProductoGarantia = "ProductoGarantia";
			public const string ProductoPorcIvaCompra = "ProductoPorcIvaCompra";
			public const string ProductoCodTipo = "ProductoCodTipo";
			public const string ProductoStockMinimo = "ProductoStockMinimo";
			public const string ProductoStockMaximo = "ProductoStockMaximo";
			public const string ProductoSimilar = "ProductoSimilar";
			public const string ProductoValoracionStock = "ProductoValoracionStock";
			public const string ProductoPrecioModifica = "ProductoPrecioModifica";
			public const string ProductoBloqueadoVenta = "ProductoBloqueadoVenta";
			public const string ProductoBloqueadoCompra = "ProductoBloqueadoCompra";
			public const string ProductoCodigoBarras = "ProductoCodigoBarras";
			public const string ProductoPrecioVenta2 = "ProductoPrecioVenta2";
			public const string ProductoPrecioVenta3 = "ProductoPrecioVenta3";
			public const string ProductoPrecioVenta1SinIva = "ProductoPrecioVenta1SinIva";
			public const string ProductoPrecioVenta2SinIva = "ProductoPrecioVenta2SinIva";
			public const string ProductoPrecioVenta3SinIva = "ProductoPrecioVenta3SinIva";
			/// <summary>
			/// Unlike its column name, this property name uses the same Precio casing as the other
			/// price properties.
			/// </summary>
			public const string ProductoPrecioCompraSinIva = "ProductoPrecioCompraSinIva";
			public const string ProductoControlaSerie = "ProductoControlaSerie";
			public const string ProductoMargenVenta1 = "ProductoMargenVenta1";
			public const string ProductoMargenVenta2 = "ProductoMargenVenta2";
			public const string ProductoMargenVenta3 = "ProductoMargenVenta3";
			public const string ProductoIdentificaCliente = "ProductoIdentificaCliente";
			public const string ProductoCodproveedor = "ProductoCodproveedor";
			public const string ProductoLotepedido = "ProductoLotepedido";
			public const string ProductoSeccion = "ProductoSeccion";
			public const string ProductoPrecioVenta4 = "ProductoPrecioVenta4";
			public const string ProductoPrecioVenta5 = "ProductoPrecioVenta5";
			public const string ProductoPrecioVenta6 = "ProductoPrecioVenta6";
			public const string ProductoPrecioVenta4SinIva = "ProductoPrecioVenta4SinIva";
			public const string ProductoPrecioVenta5SinIva = "ProductoPrecioVenta5SinIva";
			public const string ProductoPrecioVenta6SinIva = "ProductoPrecioVenta6SinIva";
			public const string ProductoMargenVenta4 = "ProductoMargenVenta4";
			public const string ProductoMargenVenta5 = "ProductoMargenVenta5";
			public const string ProductoMargenVenta6 = "ProductoMargenVenta6";
			public const string ProductoRefproveedor = "ProductoRefproveedor";
			public const string ProductoUltimacompra = "ProductoUltimacompra";
			public const string ProductoUltimaventa = "ProductoUltimaventa";
			public const string ProductoCodseccion = "ProductoCodseccion";
			public const string ProductoRelacionpadre = "ProductoRelacionpadre";
			public const string ProductoRelacionunidad = "ProductoRelacionunidad";
			public const string ProductoPuntopedido = "ProductoPuntopedido";
			public const string ProductoEsFabricado = "ProductoEsFabricado";
			public const string ProductoFormatoCompra = "ProductoFormatoCompra";
			public const string ProductoFormatoCompraEquivalenciaUnidades = "ProductoFormatoCompraEquivalenciaUnidades";
			public const string ProductoOrden = "ProductoOrden";
			public const string ProductoFijarPrecioVenta = "ProductoFijarPrecioVenta";
			public const string ProductoStockDisponibleParaVenta = "ProductoStockDisponibleParaVenta";
			public const string ProductoPvpr = "ProductoPvpr";
			public const string ProductoEnLiquidacion = "ProductoEnLiquidacion";
			public const string ProveedorNombre = "ProveedorNombre";
			public const string ProductoId = "ProductoId";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string ProductoOperacion = "ProductoOperacion";
			/// <summary>
			/// The last of the 71 property names. A new column needs a constant here and one in
			/// ColumnNames, under the same identifier.
			/// </summary>
			public const string ProductoPedir = "ProductoPedir";
		}		

	}
}
