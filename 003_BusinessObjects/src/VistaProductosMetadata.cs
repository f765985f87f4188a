/*
 * Describes, for the EntitySpaces framework, the 112 columns of a product record read from
 * "vista_productos". For each column it records the database name, the ordinal, the CLR type, the
 * size and the nullability. It also holds the provider mapping from each column to a SQL type,
 * together with the stored procedure names. A static field initializer runs once at type
 * initialization: it creates the delegate dictionary, builds the single instance through the
 * protected constructor, registers that instance's esDefault method under the key "esDefault", and
 * calls it once so the provider metadata is cached before anyone asks for it. Callers reach the
 * instance through Meta(), read Columns, and obtain the cached provider metadata through
 * GetProviderMetadata("esDefault"). The nested ColumnNames and PropertyNames classes repeat the
 * constructor's names as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked [Serializable] so the runtime's serializers can copy instances. The static fields
	/// meta, mapDelegates and _esDefault belong to the type rather than to an instance, so they are
	/// never part of what gets serialized.
	/// </summary>
	[Serializable]
	public class VistaProductosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one instance handed out by Meta(). Only RegisterDelegateesDefault assigns it, and it
		/// stays null until that method has run as the initializer of _esDefault.
		/// </summary>
		private static VistaProductosMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its esProviderSpecificMetadata. Only
		/// the key "esDefault" is ever added here, bound to the esDefault method of the meta
		/// instance. Because the field is static, one dictionary serves the whole type; it is
		/// protected, so derived classes can reach it.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#region Protected Constructor
		
		/// <summary>
		/// Builds the column list in a fixed order. Each esColumnMetadata gets the database column
		/// name, a zero-based ordinal, the CLR type and the matching esSystemType, then its size,
		/// precision and nullability before it is added. Ordinals run from 0 to 111 in the order of
		/// the Add calls. Inserting a column in the middle therefore means renumbering every later
		/// ordinal and keeping ColumnNames, PropertyNames and the AddTypeMap calls in esDefault in
		/// the same order. The constructor is protected, so outside derived types the only instance
		/// is the one RegisterDelegateesDefault creates.
		/// </summary>
		protected VistaProductosMetadata()
		{
			// _columns is a base-class field, and the Columns property returns this same
			// collection. It must be assigned before the first Add below, or every Add would run
			// against a null reference.
			_columns = new esColumnMetadataCollection();
			
			// One variable is reused for every column. Each new esColumnMetadata replaces the
			// previous reference only after that one has been added, so all property settings for
			// a column must come between its constructor call and its Add.
			esColumnMetadata c;
			
			// Ordinal 0 is the integer identifier. NumericPrecision 10 is the number of decimal
			// digits an Int32 needs, since its largest value, 2147483647, has ten digits. Unlike
			// most later columns, this one leaves IsNullable unset, as do producto_codigo,
			// producto_RowVersion, pacto and producto_precio_medio.
			c = new esColumnMetadata("producto_id", 0, typeof(System.Int32), esSystemType.Int32);
			// PropertyName is the name entities and PropertyNames use, while the first constructor
			// argument is the database column name kept in ColumnNames. For example, "producto_id"
			// maps to "ProductoId".
			c.PropertyName = "ProductoId";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// String columns carry their size limit in CharacterMaxLength and set NumericPrecision
			// to 0 because precision does not apply. Here the limit is 50 characters, and
			// esDefault maps the column to nvarchar.
			c = new esColumnMetadata("producto_codigo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
            
			_columns.Add(c);
				
			// DateTime columns use precision 0 and are nullable, so an entity may hold no value
			// for them; the type map in esDefault pairs each of them with SQL datetime. The same
			// pattern repeats for producto_precioModifica, producto_ultimacompra,
			// producto_ultimaventa, producto_ofertaDesde and producto_ofertaHasta.
			c = new esColumnMetadata("producto_fCreacion", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoFCreacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Most decimal columns use precision 18 and scale 6: 18 digits in total, 6 of them
			// after the decimal point, which leaves 12 before it. The largest value that fits is
			// 999999999999.999999, and a value of 21 is held as 21.000000. The exceptions are the
			// scale 2 columns and the precision 6 columns further down.
			c = new esColumnMetadata("producto_porcIvaVenta", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPorcIvaVenta";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// First of six numbered precioVenta columns (1 to 6), each with precision 18 and scale
			// 6. The SinIva, margenVenta and cuotaiva columns follow the same numbering, although
			// they are spread across several ordinal ranges rather than kept together.
			c = new esColumnMetadata("producto_precioVenta1", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// A String foreign-key column of 50 characters. It is kept as text here, not as an
			// integer, so lookups must compare strings, while producto_agente1_fk to
			// producto_agente3_fk are Int32.
			c = new esColumnMetadata("producto_marca_fk", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoMarcaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			// producto_descripcion allows 250 characters, more than most 50-character string
			// columns. producto_productosAsociados and producto_declinacion use the same 250
			// limit, as does marca_nombre.
			c = new esColumnMetadata("producto_descripcion", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_desc_corta", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescCorta";
			// CharacterMaxLength 1073741823 is shared with producto_desc_larga. The type map,
			// however, lists this column as nvarchar and that one as ntext.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_desc_larga", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescLarga";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			// The row-version column is a byte array of length 8, mapped in esDefault to SQL
			// timestamp. The two flags mark it as computed by the database and as the concurrency
			// column. It is the only column here that sets either flag.
			c = new esColumnMetadata("producto_RowVersion", 9, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "ProductoRowVersion";
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);
				
			// Boolean columns set NumericPrecision 0 and are nullable, so each can hold true,
			// false or no value. esDefault maps every one of them to SQL bit.
			c = new esColumnMetadata("producto_caduca", 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoCaduca";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_lote", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoLote";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_tallaColor", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoTallaColor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_userAlta", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoUserAlta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_userMod", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoUserMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			// Unlike producto_fCreacion and the other DateTime columns, this one is declared as a
			// String of up to 50 characters (nvarchar in the type map). Its values are read and
			// written as text, not DateTime, and any conversion is left to the code that uses
			// them.
			c = new esColumnMetadata("producto_FechaMod", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoFechaMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
            
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_familia_fk", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoFamiliaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_PrecioCompra", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// A nullable binary column whose CharacterMaxLength, 2147483647, equals int.MaxValue.
			// esDefault gives it the SQL type image, and its CLR type is System.Byte[], like the
			// row-version column.
			c = new esColumnMetadata("producto_imagen", 18, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "ProductoImagen";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_garantia", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoGarantia";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_porcIvaCompra", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPorcIvaCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_codTipo", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodTipo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			// producto_stockMinimo and producto_stockMaximo are independent decimal(18,6) columns.
			// Nothing in this metadata relates one to the other.
			c = new esColumnMetadata("producto_stockMinimo", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoStockMinimo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_stockMaximo", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoStockMaximo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_similar", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoSimilar";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			// Int32 columns take precision 10 and no scale, matching the int SQL type they receive
			// in esDefault.
			c = new esColumnMetadata("producto_valoracionStock", 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoValoracionStock";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioModifica", 26, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoPrecioModifica";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_bloqueadoVenta", 27, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoBloqueadoVenta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_bloqueadoCompra", 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoBloqueadoCompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_codigoBarras", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigoBarras";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta2", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta3", 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta1SinIva", 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta2SinIva", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta3SinIva", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_PrecioCompraSinIva", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraSinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_codIvaVenta", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodIvaVenta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_codIvaCompra", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodIvaCompra";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			// Another nullable Boolean. Because it allows no value, a reader cannot treat a
			// missing value as false unless it chooses to.
			c = new esColumnMetadata("producto_controlaSerie", 38, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoControlaSerie";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_margenVenta1", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_margenVenta2", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_margenVenta3", 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_identificaCliente", 42, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoIdentificaCliente";
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_codproveedor", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodproveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			// The blank line before NumericScale does not affect anything; this column is
			// decimal(18,6) like most others.
			c = new esColumnMetadata("producto_lotepedido", 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoLotepedido";
			c.NumericPrecision = 18;
            
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_seccion", 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoSeccion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_zona", 46, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoZona";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_agente1_fk", 47, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAgente1Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_agente2_fk", 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAgente2Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_agente3_fk", 49, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAgente3Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_coms1", 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoComs1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_coms2", 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoComs2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_coms3", 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoComs3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta4", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta5", 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta6", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta4SinIva", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta5SinIva", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioVenta6SinIva", 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6SinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_margenVenta4", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_margenVenta5", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_margenVenta6", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_refproveedor", 62, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoRefproveedor";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_ultimacompra", 63, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimacompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_ultimaventa", 64, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimaventa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_codseccion", 65, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodseccion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_cuotaiva1", 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_cuotaiva2", 67, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_cuotaiva3", 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_cuotaiva4", 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_cuotaiva5", 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_cuotaiva6", 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva6";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_relacionpadre", 72, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoRelacionpadre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_relacionunidad", 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoRelacionunidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_puntopedido", 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPuntopedido";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_color_codigo", 75, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoColorCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_dimension_ancho", 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoDimensionAncho";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_dimension_largo", 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoDimensionLargo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_dimension_alto", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoDimensionAlto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_peso", 79, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPeso";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_esFabricado", 80, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoEsFabricado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_formatoCompra", 81, typeof(System.String), esSystemType.String);
			// Holds at most one character, and the type map gives it nchar rather than nvarchar.
			// It is the only column with CharacterMaxLength 1.
			c.PropertyName = "ProductoFormatoCompra";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Scale 2 instead of 6: 18 digits with 2 after the point, so up to 16 before it. A
			// value with three decimals, such as 12.345, does not fit the declared scale. The same
			// precision 18, scale 2 applies to producto_orden,
			// producto_stock_disponible_para_venta, producto_pvpr and
			// producto_cantidadDeUnidadDeMedida.
			c = new esColumnMetadata("producto_formatoCompraEquivalenciaUnidades", 82, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoFormatoCompraEquivalenciaUnidades";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_orden", 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoOrden";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// A string of at most 4 characters, the second-smallest string limit after the
			// one-character producto_formatoCompra.
			c = new esColumnMetadata("producto_formato_presentacion", 84, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoFormatoPresentacion";
			c.CharacterMaxLength = 4;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			// Declared as Int32, not Boolean, so it can hold more than two values.
			c = new esColumnMetadata("producto_fijar_precio_venta", 85, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoFijarPrecioVenta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_stock_disponible_para_venta", 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoStockDisponibleParaVenta";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_pvpr", 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPvpr";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_en_liquidacion", 88, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoEnLiquidacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_aprovisionamiento", 89, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAprovisionamiento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_publicarEnWeb", 90, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoPublicarEnWeb";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// One of two string columns mapped to varchar rather than nvarchar in esDefault;
			// producto_imagenes is the other.
			c = new esColumnMetadata("producto_descripcionTicket", 91, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcionTicket";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_visibleIndividualmente", 92, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoVisibleIndividualmente";
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_productosAsociados", 93, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoProductosAsociados";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_unidadDeMedida", 94, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoUnidadDeMedida";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_cantidadDeUnidadDeMedida", 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCantidadDeUnidadDeMedida";
			c.NumericPrecision = 18;
            
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioOfertaSinIva", 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaSinIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_precioOfertaConIva", 97, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaConIva";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_ofertaDesde", 98, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaDesde";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_ofertaHasta", 99, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaHasta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// A 50-character string. esDefault maps it to varchar, so it is the second non-Unicode
			// string column next to producto_descripcionTicket.
			c = new esColumnMetadata("producto_imagenes", 100, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoImagenes";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			// An Int32 column that is not marked as a key or given any constraint here; only its
			// type, precision and nullability are recorded.
			c = new esColumnMetadata("producto_padreId", 101, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoPadreId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_declinacion", 102, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDeclinacion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
            _columns.Add(c);
				
			c = new esColumnMetadata("producto_ordenHijo", 103, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoOrdenHijo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_desactivado", 104, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoDesactivado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// One of two columns without the "producto_" prefix, the other being marca_nombre. Its
			// database name and property name are both "Familia", and its string limit of 1756 is
			// unlike any other length here.
			c = new esColumnMetadata("Familia", 105, typeof(System.String), esSystemType.String);
			c.PropertyName = "Familia";
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
            
			c.IsNullable = true;
			_columns.Add(c);
				
			// marca_nombre maps to the property MarcaNombre. It is the second column here whose
			// name does not start with "producto_".
			c = new esColumnMetadata("marca_nombre", 106, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_tipo", 107, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_operacion", 108, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoOperacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("producto_pedir", 109, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPedir";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 6 with scale 6 puts all six digits after the decimal point, so values stay
			// below 1 in magnitude: 0.125 fits as 0.125000, while 1.5 does not fit. IsNullable is
			// left unset here, and esDefault maps the column to numeric instead of decimal.
			c = new esColumnMetadata("pacto", 110, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pacto";
			c.NumericPrecision = 6;
			c.NumericScale = 6;
			_columns.Add(c);
				
			// Same precision 6, scale 6 as pacto, so only values below 1 in magnitude fit, for
			// example 0.999999 at most. IsNullable is also unset, and the type map uses numeric.
			c = new esColumnMetadata("producto_precio_medio", 111, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioMedio";
			c.NumericPrecision = 6;
			c.NumericScale = 6;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta forces the type's static
		/// field initializers to run before first use, so _esDefault's initializer has already
		/// filled it. Every call returns the same object.
		/// </summary>
		static public VistaProductosMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Passes through the base class's _dataID unchanged; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false: the metadata serves a single provider map, the one registered as
		/// "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection built in the constructor, ordered by ordinal from 0 to 111. It is
		/// the object itself, so anything changed through it is seen by every user of Meta().
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks up the builder delegate for mapName and runs it. The only key registered is
		/// "esDefault". Any other name makes the Dictionary indexer throw KeyNotFoundException
		/// before the null check, so the else branch applies only if a null delegate had been
		/// stored under that name. For "esDefault", the call returns the provider metadata cached
		/// in _providerMetadataMaps.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			// The delegate receives the same name it was looked up by; for "esDefault" that name
			// also passes the ContainsKey check inside esDefault.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// Constants for the database column names, one for each column added in the constructor
		/// and in the same order. Each must stay identical to the first argument of its
		/// esColumnMetadata and to the matching AddTypeMap key in esDefault, since a string that
		/// differs names a column that does not exist in the metadata.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ProductoId = "producto_id";
			public const string ProductoCodigo = "producto_codigo";
			public const string ProductoFCreacion = "producto_fCreacion";
			public const string ProductoPorcIvaVenta = "producto_porcIvaVenta";
			public const string ProductoPrecioVenta1 = "producto_precioVenta1";
			public const string ProductoMarcaFk = "producto_marca_fk";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string ProductoDescCorta = "producto_desc_corta";
			public const string ProductoDescLarga = "producto_desc_larga";
			/// <summary>
			/// Name of the computed concurrency column, typed as timestamp in the provider map.
			/// </summary>
			public const string ProductoRowVersion = "producto_RowVersion";
			public const string ProductoCaduca = "producto_caduca";
			public const string ProductoLote = "producto_lote";
			public const string ProductoTallaColor = "producto_tallaColor";
			public const string ProductoUserAlta = "producto_userAlta";
			public const string ProductoUserMod = "producto_userMod";
			/// <summary>
			/// A column whose values are strings despite sitting among the date columns; see its
			/// esColumnMetadata in the constructor.
			/// </summary>
			public const string ProductoFechaMod = "producto_FechaMod";
			public const string ProductoFamiliaFk = "producto_familia_fk";
			public const string ProductoPrecioCompra = "producto_PrecioCompra";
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
			public const string ProductoPrecioCompraSinIva = "producto_PrecioCompraSinIva";
			public const string ProductoCodIvaVenta = "producto_codIvaVenta";
			public const string ProductoCodIvaCompra = "producto_codIvaCompra";
			public const string ProductoControlaSerie = "producto_controlaSerie";
			public const string ProductoMargenVenta1 = "producto_margenVenta1";
			public const string ProductoMargenVenta2 = "producto_margenVenta2";
			public const string ProductoMargenVenta3 = "producto_margenVenta3";
			public const string ProductoIdentificaCliente = "producto_identificaCliente";
			public const string ProductoCodproveedor = "producto_codproveedor";
			public const string ProductoLotepedido = "producto_lotepedido";
			public const string ProductoSeccion = "producto_seccion";
			public const string ProductoZona = "producto_zona";
			public const string ProductoAgente1Fk = "producto_agente1_fk";
			public const string ProductoAgente2Fk = "producto_agente2_fk";
			public const string ProductoAgente3Fk = "producto_agente3_fk";
			public const string ProductoComs1 = "producto_coms1";
			public const string ProductoComs2 = "producto_coms2";
			public const string ProductoComs3 = "producto_coms3";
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
			public const string ProductoCuotaiva1 = "producto_cuotaiva1";
			public const string ProductoCuotaiva2 = "producto_cuotaiva2";
			public const string ProductoCuotaiva3 = "producto_cuotaiva3";
			public const string ProductoCuotaiva4 = "producto_cuotaiva4";
			public const string ProductoCuotaiva5 = "producto_cuotaiva5";
			public const string ProductoCuotaiva6 = "producto_cuotaiva6";
			public const string ProductoRelacionpadre = "producto_relacionpadre";
			public const string ProductoRelacionunidad = "producto_relacionunidad";
			public const string ProductoPuntopedido = "producto_puntopedido";
			public const string ProductoColorCodigo = "producto_color_codigo";
			public const string ProductoDimensionAncho = "producto_dimension_ancho";
			public const string ProductoDimensionLargo = "producto_dimension_largo";
			public const string ProductoDimensionAlto = "producto_dimension_alto";
			public const string ProductoPeso = "producto_peso";
			public const string ProductoEsFabricado = "producto_esFabricado";
			public const string ProductoFormatoCompra = "producto_formatoCompra";
			public const string ProductoFormatoCompraEquivalenciaUnidades = "producto_formatoCompraEquivalenciaUnidades";
			public const string ProductoOrden = "producto_orden";
			public const string ProductoFormatoPresentacion = "producto_formato_presentacion";
			public const string ProductoFijarPrecioVenta = "producto_fijar_precio_venta";
			public const string ProductoStockDisponibleParaVenta = "producto_stock_disponible_para_venta";
			public const string ProductoPvpr = "producto_pvpr";
			public const string ProductoEnLiquidacion = "producto_en_liquidacion";
			public const string ProductoAprovisionamiento = "producto_aprovisionamiento";
			public const string ProductoPublicarEnWeb = "producto_publicarEnWeb";
			public const string ProductoDescripcionTicket = "producto_descripcionTicket";
			public const string ProductoVisibleIndividualmente = "producto_visibleIndividualmente";
			public const string ProductoProductosAsociados = "producto_productosAsociados";
			public const string ProductoUnidadDeMedida = "producto_unidadDeMedida";
			public const string ProductoCantidadDeUnidadDeMedida = "producto_cantidadDeUnidadDeMedida";
			public const string ProductoPrecioOfertaSinIva = "producto_precioOfertaSinIva";
			public const string ProductoPrecioOfertaConIva = "producto_precioOfertaConIva";
			public const string ProductoOfertaDesde = "producto_ofertaDesde";
			public const string ProductoOfertaHasta = "producto_ofertaHasta";
			public const string ProductoImagenes = "producto_imagenes";
			public const string ProductoPadreId = "producto_padreId";
			public const string ProductoDeclinacion = "producto_declinacion";
			public const string ProductoOrdenHijo = "producto_ordenHijo";
			public const string ProductoDesactivado = "producto_desactivado";
			/// <summary>
			/// Identical to its property name. Most other columns differ between the two classes
			/// only by the "producto_" prefix and casing.
			/// </summary>
			public const string Familia = "Familia";
			public const string MarcaNombre = "marca_nombre";
			public const string ProductoTipo = "producto_tipo";
			public const string ProductoOperacion = "producto_operacion";
			public const string ProductoPedir = "producto_pedir";
			/// <summary>
			/// Lowercase here, while PropertyNames spells it "Pacto". The two classes are looked up
			/// separately, so neither form can stand in for the other.
			/// </summary>
			public const string Pacto = "pacto";
			public const string ProductoPrecioMedio = "producto_precio_medio";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Constants for the .NET property names, each equal to the PropertyName set on the
		/// matching column in the constructor. They differ from ColumnNames where the database name
		/// carries underscores or the "producto_" prefix; for example, "producto_marca_fk" becomes
		/// "ProductoMarcaFk". Renaming a property means changing the constructor and this constant
		/// together.
		/// </summary>
		public class PropertyNames
		{
			public const string ProductoId = "ProductoId";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string ProductoFCreacion = "ProductoFCreacion";
			public const string ProductoPorcIvaVenta = "ProductoPorcIvaVenta";
			public const string ProductoPrecioVenta1 = "ProductoPrecioVenta1";
			public const string ProductoMarcaFk = "ProductoMarcaFk";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string ProductoDescCorta = "ProductoDescCorta";
			public const string ProductoDescLarga = "ProductoDescLarga";
			public const string ProductoRowVersion = "ProductoRowVersion";
			public const string ProductoCaduca = "ProductoCaduca";
			public const string ProductoLote = "ProductoLote";
			public const string ProductoTallaColor = "ProductoTallaColor";
			public const string ProductoUserAlta = "ProductoUserAlta";
			public const string ProductoUserMod = "ProductoUserMod";
			public const string ProductoFechaMod = "ProductoFechaMod";
			public const string ProductoFamiliaFk = "ProductoFamiliaFk";
			public const string ProductoPrecioCompra = "ProductoPrecioCompra";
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
			public const string ProductoPrecioCompraSinIva = "ProductoPrecioCompraSinIva";
			public const string ProductoCodIvaVenta = "ProductoCodIvaVenta";
			public const string ProductoCodIvaCompra = "ProductoCodIvaCompra";
			public const string ProductoControlaSerie = "ProductoControlaSerie";
			public const string ProductoMargenVenta1 = "ProductoMargenVenta1";
			public const string ProductoMargenVenta2 = "ProductoMargenVenta2";
			public const string ProductoMargenVenta3 = "ProductoMargenVenta3";
			public const string ProductoIdentificaCliente = "ProductoIdentificaCliente";
			public const string ProductoCodproveedor = "ProductoCodproveedor";
			public const string ProductoLotepedido = "ProductoLotepedido";
			public const string ProductoSeccion = "ProductoSeccion";
			public const string ProductoZona = "ProductoZona";
			public const string ProductoAgente1Fk = "ProductoAgente1Fk";
			public const string ProductoAgente2Fk = "ProductoAgente2Fk";
			public const string ProductoAgente3Fk = "ProductoAgente3Fk";
			public const string ProductoComs1 = "ProductoComs1";
			public const string ProductoComs2 = "ProductoComs2";
			public const string ProductoComs3 = "ProductoComs3";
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
			public const string ProductoCuotaiva1 = "ProductoCuotaiva1";
			public const string ProductoCuotaiva2 = "ProductoCuotaiva2";
			public const string ProductoCuotaiva3 = "ProductoCuotaiva3";
			public const string ProductoCuotaiva4 = "ProductoCuotaiva4";
			public const string ProductoCuotaiva5 = "ProductoCuotaiva5";
			public const string ProductoCuotaiva6 = "ProductoCuotaiva6";
			public const string ProductoRelacionpadre = "ProductoRelacionpadre";
			public const string ProductoRelacionunidad = "ProductoRelacionunidad";
			public const string ProductoPuntopedido = "ProductoPuntopedido";
			public const string ProductoColorCodigo = "ProductoColorCodigo";
			public const string ProductoDimensionAncho = "ProductoDimensionAncho";
			public const string ProductoDimensionLargo = "ProductoDimensionLargo";
			public const string ProductoDimensionAlto = "ProductoDimensionAlto";
			public const string ProductoPeso = "ProductoPeso";
			public const string ProductoEsFabricado = "ProductoEsFabricado";
			public const string ProductoFormatoCompra = "ProductoFormatoCompra";
			public const string ProductoFormatoCompraEquivalenciaUnidades = "ProductoFormatoCompraEquivalenciaUnidades";
			public const string ProductoOrden = "ProductoOrden";
			public const string ProductoFormatoPresentacion = "ProductoFormatoPresentacion";
			public const string ProductoFijarPrecioVenta = "ProductoFijarPrecioVenta";
			public const string ProductoStockDisponibleParaVenta = "ProductoStockDisponibleParaVenta";
			public const string ProductoPvpr = "ProductoPvpr";
			public const string ProductoEnLiquidacion = "ProductoEnLiquidacion";
			public const string ProductoAprovisionamiento = "ProductoAprovisionamiento";
			public const string ProductoPublicarEnWeb = "ProductoPublicarEnWeb";
			public const string ProductoDescripcionTicket = "ProductoDescripcionTicket";
			public const string ProductoVisibleIndividualmente = "ProductoVisibleIndividualmente";
			public const string ProductoProductosAsociados = "ProductoProductosAsociados";
			public const string ProductoUnidadDeMedida = "ProductoUnidadDeMedida";
			public const string ProductoCantidadDeUnidadDeMedida = "ProductoCantidadDeUnidadDeMedida";
			public const string ProductoPrecioOfertaSinIva = "ProductoPrecioOfertaSinIva";
			public const string ProductoPrecioOfertaConIva = "ProductoPrecioOfertaConIva";
			public const string ProductoOfertaDesde = "ProductoOfertaDesde";
			public const string ProductoOfertaHasta = "ProductoOfertaHasta";
			public const string ProductoImagenes = "ProductoImagenes";
			public const string ProductoPadreId = "ProductoPadreId";
			public const string ProductoDeclinacion = "ProductoDeclinacion";
			public const string ProductoOrdenHijo = "ProductoOrdenHijo";
			public const string ProductoDesactivado = "ProductoDesactivado";
			/// <summary>
			/// The same text as ColumnNames.Familia, so either constant yields "Familia".
			/// </summary>
			public const string Familia = "Familia";
			public const string MarcaNombre = "MarcaNombre";
			public const string ProductoTipo = "ProductoTipo";
			public const string ProductoOperacion = "ProductoOperacion";
			public const string ProductoPedir = "ProductoPedir";
			/// <summary>
			/// The capitalised form of the database name "pacto", matching the PropertyName set in
			/// the constructor.
			/// </summary>
			public const string Pacto = "Pacto";
			public const string ProductoPrecioMedio = "ProductoPrecioMedio";
		}
		#endregion		
		
		#region Protected Static
				
		#region esDefault
		
		/// <summary>
		/// Builds the provider-specific metadata and caches it in the base dictionary
		/// _providerMetadataMaps. The result holds a type map from each column name to its SQL type
		/// and CLR type name, the name of the object read and written, and the stored procedure
		/// names. The existence check uses mapName, while storing and returning use the fixed key
		/// "esDefault"; the only registered delegate is called with "esDefault", so both refer to
		/// the same entry. Later calls skip the build and return the cached object.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the metadata only on the first call; after that the entry exists and the
			// method goes straight to the return.
			if (!base._providerMetadataMaps.ContainsKey(mapName))
			{
				// A new, empty provider metadata object. It is not visible to anyone until it is
				// stored in _providerMetadataMaps below.
				EntitySpaces.Interfaces.esProviderSpecificMetadata d = new EntitySpaces.Interfaces.esProviderSpecificMetadata();
				
				// Each AddTypeMap pairs a column name with an esTypeMap holding the SQL type and
				// the CLR type name. Here int pairs with System.Int32, the same type the
				// constructor gives producto_id through typeof(System.Int32).
				d.AddTypeMap("producto_id", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_codigo", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_fCreacion", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				d.AddTypeMap("producto_porcIvaVenta", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta1", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_marca_fk", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_descripcion", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_desc_corta", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				// ntext for producto_desc_larga, while producto_desc_corta just above is nvarchar.
				// Both carry the same CharacterMaxLength in the constructor.
				d.AddTypeMap("producto_desc_larga", new EntitySpaces.Interfaces.esTypeMap("ntext", "System.String"));
				// timestamp pairs with System.Byte[] and with the 8-byte length, computed flag and
				// concurrency flag set on this column in the constructor.
				d.AddTypeMap("producto_RowVersion", new EntitySpaces.Interfaces.esTypeMap("timestamp", "System.Byte[]"));
				d.AddTypeMap("producto_caduca", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_lote", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_tallaColor", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_userAlta", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_userMod", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				// nvarchar with System.String, which matches the String declaration of
				// producto_FechaMod in the constructor rather than the DateTime used by the other
				// date columns.
				d.AddTypeMap("producto_FechaMod", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_familia_fk", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_PrecioCompra", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				// image for the byte-array column whose CharacterMaxLength is int.MaxValue.
				d.AddTypeMap("producto_imagen", new EntitySpaces.Interfaces.esTypeMap("image", "System.Byte[]"));
				d.AddTypeMap("producto_garantia", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_porcIvaCompra", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_codTipo", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_stockMinimo", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_stockMaximo", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_similar", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_valoracionStock", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_precioModifica", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				d.AddTypeMap("producto_bloqueadoVenta", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_bloqueadoCompra", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_codigoBarras", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_precioVenta2", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta3", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta1SinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta2SinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta3SinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_PrecioCompraSinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_codIvaVenta", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_codIvaCompra", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_controlaSerie", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_margenVenta1", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_margenVenta2", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_margenVenta3", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_identificaCliente", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_codproveedor", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_lotepedido", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_seccion", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_zona", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_agente1_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_agente2_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_agente3_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_coms1", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_coms2", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_coms3", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta4", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta5", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta6", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta4SinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta5SinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioVenta6SinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_margenVenta4", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_margenVenta5", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_margenVenta6", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_refproveedor", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_ultimacompra", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				d.AddTypeMap("producto_ultimaventa", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				d.AddTypeMap("producto_codseccion", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_cuotaiva1", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_cuotaiva2", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_cuotaiva3", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_cuotaiva4", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_cuotaiva5", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_cuotaiva6", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_relacionpadre", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_relacionunidad", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_puntopedido", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_color_codigo", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_dimension_ancho", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_dimension_largo", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_dimension_alto", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_peso", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_esFabricado", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				// nchar for the one-character producto_formatoCompra, the only nchar in this map.
				d.AddTypeMap("producto_formatoCompra", new EntitySpaces.Interfaces.esTypeMap("nchar", "System.String"));
				d.AddTypeMap("producto_formatoCompraEquivalenciaUnidades", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_orden", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_formato_presentacion", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_fijar_precio_venta", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_stock_disponible_para_venta", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_pvpr", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_en_liquidacion", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_aprovisionamiento", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_publicarEnWeb", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				// varchar, a non-Unicode type, unlike the nvarchar used by most string columns;
				// producto_imagenes below also uses varchar.
				d.AddTypeMap("producto_descripcionTicket", new EntitySpaces.Interfaces.esTypeMap("varchar", "System.String"));
				d.AddTypeMap("producto_visibleIndividualmente", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				d.AddTypeMap("producto_productosAsociados", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_unidadDeMedida", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_cantidadDeUnidadDeMedida", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioOfertaSinIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_precioOfertaConIva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				d.AddTypeMap("producto_ofertaDesde", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				d.AddTypeMap("producto_ofertaHasta", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				d.AddTypeMap("producto_imagenes", new EntitySpaces.Interfaces.esTypeMap("varchar", "System.String"));
				d.AddTypeMap("producto_padreId", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_declinacion", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_ordenHijo", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_desactivado", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				// Familia and marca_nombre, the two columns without the "producto_" prefix, are
				// both nvarchar.
				d.AddTypeMap("Familia", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("marca_nombre", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				d.AddTypeMap("producto_tipo", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_operacion", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				d.AddTypeMap("producto_pedir", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				// numeric instead of decimal. pacto and producto_precio_medio below are the only
				// two, and they are also the two precision 6, scale 6 columns in the constructor.
				d.AddTypeMap("pacto", new EntitySpaces.Interfaces.esTypeMap("numeric", "System.Decimal"));
				d.AddTypeMap("producto_precio_medio", new EntitySpaces.Interfaces.esTypeMap("numeric", "System.Decimal"));	
				
				
				
				
				// Source names the database object data is read from and Destination the one it is
				// written to; here both are "vista_productos".
				d.Source = "vista_productos";
				d.Destination = "vista_productos";
				
				// Procedure names for insert, update, delete, load-all and load-by-primary-key,
				// each formed from "proc_", the object name and the operation. Only the names are
				// recorded here.
				d.spInsert = "proc_vista_productosInsert";
				d.spUpdate = "proc_vista_productosUpdate";
				d.spDelete = "proc_vista_productosDelete";
				d.spLoadAll = "proc_vista_productosLoadAll";
				d.spLoadByPrimaryKey = "proc_vista_productosLoadByPrimaryKey";
				
				// Stores the result under the fixed key, where the return below and the
				// ContainsKey check on later calls look for it.
				this._providerMetadataMaps["esDefault"] = d;
			}
			
			// Returns the cached entry on every call, whether it was just built or already
			// present.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Runs as the initializer of _esDefault, so the CLR executes it during type
		/// initialization. The order of steps matters: the dictionary and the instance must exist
		/// before the delegate is created from meta.esDefault, because a delegate cannot be bound
		/// to a null instance. It returns an int only so it can serve as a field initializer; the
		/// value 0 is not read anywhere in this class.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaProductosMetadata))
			{
                // The null checks reuse an existing dictionary or instance rather than replacing
                // it. Under the lock, a second caller would find both already set.
                if(VistaProductosMetadata.mapDelegates == null)
                {
                    VistaProductosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (VistaProductosMetadata.meta == null)
                {
                    // The protected constructor runs here, building all 112 column entries before
                    // any delegate refers to this instance.
                    VistaProductosMetadata.meta = new VistaProductosMetadata();
                }

				// Binds the delegate to the meta instance, so every later call through
				// mapDelegates runs esDefault on that single object and uses its
				// _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				
				
				// Dictionary.Add throws ArgumentException if "esDefault" is already present. This
				// method therefore relies on running only once, which its use as a static field
				// initializer provides.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate at once builds and caches the esDefault provider metadata,
				// so the first GetProviderMetadata call only reads the cache. The returned object
				// is discarded here.
				mapDelegate("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// A static field initializer whose only job is to trigger the registration. meta and
		/// mapDelegates are declared without initializers, so their null defaults are already in
		/// place when it runs, and nothing resets the values it stores afterward.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		#endregion
	}
}
