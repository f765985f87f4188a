/*
 * Describes one database table to the EntitySpaces framework. It holds per-column metadata (name,
 * ordinal, CLR and framework type, length, precision, scale, key, identity, default and
 * nullability flags), constant tables of column and property names, and a provider map with each
 * column's native SQL type, the table name and the stored procedure names. Type initialization
 * runs RegisterDelegateesDefault through the last static field, which creates the single shared
 * instance, registers its esDefault method under the name "esDefault" and calls it once so the
 * provider map is built and cached before use. Meta() hands out that shared instance, and
 * GetProviderMetadata finds a delegate by map name and calls it, so every instance reaches the map
 * cached in the shared one. Column names appear as literals in the constructor, in esDefault and
 * again in ColumnNames, so renaming or adding a column means changing all three places plus
 * PropertyNames.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The attribute marks instances for binary serialization; the static fields meta and
	/// mapDelegates belong to the type, not to any instance, so they are never part of what gets
	/// serialized.
	/// </summary>
	[Serializable]
	public class ErpProductoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance, assigned during type initialization by
		/// RegisterDelegateesDefault and returned by Meta(); the registered esDefault delegate is
		/// bound to it, so its _providerMetadataMaps holds the cached provider map for the whole
		/// application.
		/// </summary>
		private static ErpProductoMetadata meta;
		/// <summary>
		/// Map name to delegate table, shared by every instance and filled only by
		/// RegisterDelegateesDefault, which adds the single key "esDefault"; GetProviderMetadata
		/// reads it with the indexer, so a name missing from it throws rather than returning null.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		/// <summary>
		/// Protected, so outside code obtains metadata through Meta() instead of building its own
		/// copy; each construction rebuilds the full column list from scratch, which is why the
		/// registration creates the instance only when meta is still null.
		/// </summary>
		protected ErpProductoMetadata()
		{
			// _columns is the inherited collection that Columns returns; assigning a new
			// collection means each instance starts empty, and the order of the Add calls below
			// becomes the column order that the ordinals also describe.
			_columns = new esColumnMetadataCollection();
            // One variable is reused for every column: each block assigns a fresh
            // esColumnMetadata, sets its properties and adds it, so a property set in one block
            // never carries over into the next.
            esColumnMetadata c;

			// Ordinal 0 and the only column marked IsInPrimaryKey and IsAutoIncrement, so the
			// database rather than the caller supplies its value on insert, and the primary-key
			// load procedure named in esDefault identifies rows by it. NumericPrecision 10 is the
			// digit count of Int32's maximum, 2147483647. IsNullable is left unset here, as it is
			// for producto_codigo and producto_RowVersion.
			c = new esColumnMetadata("producto_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoId;
			c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			// Ordinal 1, nvarchar of up to 50 characters. HasDefault with the Default text ('')
			// records the database default expression, an empty string in the parenthesised form
			// SQL Server keeps for defaults. This block, unlike most, does not set IsNullable.
			c = new esColumnMetadata("producto_codigo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			_columns.Add(c);				
				
			// DateTime columns carry NumericPrecision 0 and no CharacterMaxLength; esDefault maps
			// this one to "datetime". Nullable with no default, so a row may simply have no value
			// here.
			c = new esColumnMetadata("producto_fCreacion", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoFCreacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Decimal columns mostly use precision 18 and scale 6: 18 significant digits with 6
			// after the point, leaving 12 before it. For example 21.000000 and 999999999999.999999
			// both fit, but 1000000000000 has 13 integer digits and does not.
			c = new esColumnMetadata("producto_porcIvaVenta", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPorcIvaVenta;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// First of six columns named precioVenta1 to precioVenta6, at ordinals 4, 30, 31, 53,
			// 54 and 55, all decimal(18,6) and nullable; the positions are not contiguous, so code
			// that walks them by ordinal must use these exact positions.
			c = new esColumnMetadata("producto_precioVenta1", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Stored as nvarchar(50) text, unlike the Int32 _fk columns at ordinals 47 to 49, 117,
			// 125 and 175; any value compared with or assigned to it must be a string.
			c = new esColumnMetadata("producto_marca_fk", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoMarcaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// CharacterMaxLength records the declared limit of 250 characters; the type map in
			// esDefault gives "nvarchar".
			c = new esColumnMetadata("producto_descripcion", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// CharacterMaxLength 1073741823 equals 2^30 − 1, the same limit given to the columns
			// that esDefault maps to "ntext"; this column, though, is mapped to "nvarchar" there.
			c = new esColumnMetadata("producto_desc_corta", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDescCorta;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Mapped to "ntext" in esDefault with the 1073741823 limit, as are producto_desc_web,
			// producto_resumen and producto_nota_interna further down.
			c = new esColumnMetadata("producto_desc_larga", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDescLarga;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			// Ordinal 9, mapped to "timestamp" in esDefault: an 8-byte value the database produces
			// itself and changes whenever the row is updated. IsComputed marks it as
			// database-produced and IsConcurrency marks it as the value compared to detect that a
			// row changed after it was read. It is the only column with either flag, and it leaves
			// IsNullable unset.
			c = new esColumnMetadata("producto_RowVersion", 9, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.ProductoRowVersion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);				
				
			// Boolean columns map to "bit" in esDefault and carry NumericPrecision 0. This one is
			// nullable with no default, so a row can hold true, false or null, and readers need a
			// case for null.
			c = new esColumnMetadata("producto_caduca", 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoCaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit, same shape as the column above.
			c = new esColumnMetadata("producto_lote", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoLote;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_tallaColor", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoTallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(50) text with no default; together with producto_userMod at ordinal 14,
			// nothing in this metadata fills these columns in, so any value comes from the caller.
			c = new esColumnMetadata("producto_userAlta", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_userMod", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Held as nvarchar(50) text, not DateTime as producto_fCreacion is; esDefault agrees
			// with "nvarchar", so any date formatting or parsing of this value happens outside
			// this metadata.
			c = new esColumnMetadata("producto_FechaMod", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoFechaMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Another string-typed _fk column, nvarchar(50), like producto_marca_fk at ordinal 5.
			c = new esColumnMetadata("producto_familia_fk", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoFamiliaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// The database name capitalises PrecioCompra where most columns continue in lower case
			// after the prefix; this literal, ColumnNames.ProductoPrecioCompra and the AddTypeMap
			// key in esDefault must stay spelled identically.
			c = new esColumnMetadata("producto_PrecioCompra", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioCompra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Binary column mapped to "image" in esDefault; CharacterMaxLength 2147483647 equals
			// int.MaxValue, 2^31 − 1, and counts bytes here since the CLR type is byte[].
			c = new esColumnMetadata("producto_imagen", 18, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.ProductoImagen;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			// nvarchar(500); producto_contenido_curso at ordinal 173 is the only other column with
			// this length.
			c = new esColumnMetadata("producto_garantia", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoGarantia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), the same shape as producto_porcIvaVenta at ordinal 3.
			c = new esColumnMetadata("producto_porcIvaCompra", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPorcIvaCompra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(50), nullable, no default.
			c = new esColumnMetadata("producto_codTipo", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodTipo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// The stock limits at ordinals 22 and 23 are decimal(18,6), so fractional quantities
			// such as 2.5 are representable; nothing here keeps stockMinimo at or below
			// stockMaximo.
			c = new esColumnMetadata("producto_stockMinimo", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoStockMinimo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_stockMaximo", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoStockMaximo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(50) text, nullable.
			c = new esColumnMetadata("producto_similar", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoSimilar;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32 with precision 10, mapped to "int"; unlike producto_id it is neither key nor
			// auto-increment and may be null.
			c = new esColumnMetadata("producto_valoracionStock", 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoValoracionStock;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable datetime with no default.
			c = new esColumnMetadata("producto_precioModifica", 26, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoPrecioModifica;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Two nullable bit columns at ordinals 27 and 28; no HasDefault is recorded for
			// either.
			c = new esColumnMetadata("producto_bloqueadoVenta", 27, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoBloqueadoVenta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_bloqueadoCompra", 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoBloqueadoCompra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Text of up to 50 characters; as a string it keeps leading zeros that an integer
			// column would drop.
			c = new esColumnMetadata("producto_codigoBarras", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodigoBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// precioVenta2 and precioVenta3 sit at ordinals 30 and 31, apart from precioVenta1 at
			// ordinal 4.
			c = new esColumnMetadata("producto_precioVenta2", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioVenta3", 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// First of four decimal columns at ordinals 32 to 35 with HasDefault and Default
			// ((0)), the database default expression for zero. They stay nullable: the default
			// applies only when an insert omits the column, and an explicit null is still
			// accepted.
			c = new esColumnMetadata("producto_precioVenta1SinIva", 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta1SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioVenta2SinIva", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta2SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioVenta3SinIva", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta3SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Same ((0)) default as the three SinIva sale columns before it, whereas the similarly
			// named precioVenta4SinIva to precioVenta6SinIva at ordinals 56 to 58 have no default
			// recorded.
			c = new esColumnMetadata("producto_PrecioCompraSinIva", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioCompraSinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Text codes of up to 50 characters at ordinals 36 and 37, separate from the decimal
			// columns at ordinals 3 and 20.
			c = new esColumnMetadata("producto_codIvaVenta", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodIvaVenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_codIvaCompra", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodIvaCompra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// A bit column with default ((0)), so an insert that omits it stores false; it is the
			// only Boolean column here with a recorded default.
			c = new esColumnMetadata("producto_controlaSerie", 38, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoControlaSerie;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// margenVenta1 to margenVenta3 at ordinals 39 to 41 default to ((0)), while
			// margenVenta4 to margenVenta6 at ordinals 59 to 61 have none, so the two groups
			// differ when an insert leaves them unset.
			c = new esColumnMetadata("producto_margenVenta1", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMargenVenta1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_margenVenta2", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMargenVenta2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_margenVenta3", 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMargenVenta3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit, no default.
			c = new esColumnMetadata("producto_identificaCliente", 42, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoIdentificaCliente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(100), as is producto_refproveedor at ordinal 62.
			c = new esColumnMetadata("producto_codproveedor", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodproveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable, no default.
			c = new esColumnMetadata("producto_lotepedido", 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoLotepedido;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, while producto_codseccion at ordinal 65 is a separate nvarchar(50) column
			// with default ('').
			c = new esColumnMetadata("producto_seccion", 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoSeccion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_zona", 46, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoZona;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Three Int32 columns at ordinals 47 to 49 with identical shape; integer-typed, unlike
			// the string _fk columns at ordinals 5 and 16.
			c = new esColumnMetadata("producto_agente1_fk", 47, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoAgente1Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_agente2_fk", 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoAgente2Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_agente3_fk", 49, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoAgente3Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// producto_coms1 to producto_coms3 at ordinals 50 to 52 are decimal(18,6), nullable,
			// with no default.
			c = new esColumnMetadata("producto_coms1", 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoComs1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_coms2", 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoComs2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_coms3", 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoComs3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// precioVenta4 to precioVenta6 continue the sale price series at ordinals 53 to 55
			// with the same decimal(18,6) shape.
			c = new esColumnMetadata("producto_precioVenta4", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioVenta5", 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioVenta6", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// precioVenta4SinIva to precioVenta6SinIva match the SinIva columns at ordinals 32 to
			// 34 in type but record no default, so on an insert that omits them they stay null
			// instead of becoming 0.
			c = new esColumnMetadata("producto_precioVenta4SinIva", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta4SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioVenta5SinIva", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta5SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioVenta6SinIva", 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioVenta6SinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// margenVenta4 to margenVenta6, decimal(18,6) with no default; compare ordinals 39 to
			// 41.
			c = new esColumnMetadata("producto_margenVenta4", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMargenVenta4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_margenVenta5", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMargenVenta5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_margenVenta6", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMargenVenta6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(100), nullable.
			c = new esColumnMetadata("producto_refproveedor", 62, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoRefproveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Two datetime columns at ordinals 63 and 64, both nullable with no default.
			c = new esColumnMetadata("producto_ultimacompra", 63, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoUltimacompra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_ultimaventa", 64, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoUltimaventa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable nvarchar(50) with default (''); producto_codigo has the same default but
			// leaves IsNullable unset.
			c = new esColumnMetadata("producto_codseccion", 65, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCodseccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// First of six decimal(18,6) columns at ordinals 66 to 71, each nullable with default
			// ((0)).
			c = new esColumnMetadata("producto_cuotaiva1", 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoCuotaiva1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_cuotaiva2", 67, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoCuotaiva2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_cuotaiva3", 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoCuotaiva3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_cuotaiva4", 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoCuotaiva4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_cuotaiva5", 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoCuotaiva5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_cuotaiva6", 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoCuotaiva6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(150), the only column with that length, nullable with default ('').
			c = new esColumnMetadata("producto_relacionpadre", 72, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoRelacionpadre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6) with default ((0)), as is producto_puntopedido at ordinal 74.
			c = new esColumnMetadata("producto_relacionunidad", 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoRelacionunidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_puntopedido", 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPuntopedido;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_color_codigo", 75, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoColorCodigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Three dimension columns at ordinals 76 to 78 and producto_peso at 79, all
			// decimal(18,6), nullable.
			c = new esColumnMetadata("producto_dimension_ancho", 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoDimensionAncho;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_dimension_largo", 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoDimensionLargo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_dimension_alto", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoDimensionAlto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_peso", 79, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPeso;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit, no default.
			c = new esColumnMetadata("producto_esFabricado", 80, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoEsFabricado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Length 1 and mapped to "nchar" in esDefault: a fixed-width single character, and the
			// only nchar column here.
			c = new esColumnMetadata("producto_formatoCompra", 81, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoFormatoCompra;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Scale 2 instead of 6: 18 digits with 2 after the point, so 16 before it; a value
			// such as 12.5 is held as 12.50.
			c = new esColumnMetadata("producto_formatoCompraEquivalenciaUnidades", 82, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoFormatoCompraEquivalenciaUnidades;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,2) as well.
			c = new esColumnMetadata("producto_orden", 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(4), nullable.
			c = new esColumnMetadata("producto_formato_presentacion", 84, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoFormatoPresentacion;
			c.CharacterMaxLength = 4;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable, no default.
			c = new esColumnMetadata("producto_fijar_precio_venta", 85, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoFijarPrecioVenta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,2), as is producto_pvpr next; ordinals 82, 83, 86, 87 and 95 are the
			// scale-2 columns.
			c = new esColumnMetadata("producto_stock_disponible_para_venta", 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoStockDisponibleParaVenta;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_pvpr", 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPvpr;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit columns at ordinals 88 and 90 around an Int32 at 89.
			c = new esColumnMetadata("producto_en_liquidacion", 88, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoEnLiquidacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_aprovisionamiento", 89, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoAprovisionamiento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_publicarEnWeb", 90, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoPublicarEnWeb;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Mapped to "varchar" in esDefault rather than "nvarchar", so the database column is
			// non-Unicode; producto_imagenes at ordinal 100 is the only other varchar column.
			c = new esColumnMetadata("producto_descripcionTicket", 91, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDescripcionTicket;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_visibleIndividualmente", 92, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoVisibleIndividualmente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(250), nullable.
			c = new esColumnMetadata("producto_productosAsociados", 93, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoProductosAsociados;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(50) text; producto_unidad_medida at ordinal 140 is a separate Int32 column.
			c = new esColumnMetadata("producto_unidadDeMedida", 94, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoUnidadDeMedida;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,2).
			c = new esColumnMetadata("producto_cantidadDeUnidadDeMedida", 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoCantidadDeUnidadDeMedida;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Two decimal(18,6) columns at ordinals 96 and 97, nullable, no default.
			c = new esColumnMetadata("producto_precioOfertaSinIva", 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioOfertaSinIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_precioOfertaConIva", 97, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioOfertaConIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable datetime pair at ordinals 98 and 99; nothing here requires ofertaDesde to
			// fall before ofertaHasta.
			c = new esColumnMetadata("producto_ofertaDesde", 98, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoOfertaDesde;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_ofertaHasta", 99, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoOfertaHasta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// varchar(50), non-Unicode like producto_descripcionTicket.
			c = new esColumnMetadata("producto_imagenes", 100, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoImagenes;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable; this metadata declares no relation between it and producto_id.
			c = new esColumnMetadata("producto_padreId", 101, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoPadreId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(250), nullable.
			c = new esColumnMetadata("producto_declinacion", 102, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDeclinacion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_ordenHijo", 103, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoOrdenHijo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Four nullable bit columns at ordinals 104 to 107 with no defaults.
			c = new esColumnMetadata("producto_desactivado", 104, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoDesactivado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_publicarEnWebSinStock", 105, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoPublicarEnWebSinStock;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_conDesglose", 106, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoConDesglose;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_mostraprecioenweb", 107, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoMostraprecioenweb;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_unidadesminimasweb", 108, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoUnidadesminimasweb;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(35), the only column with this length.
			c = new esColumnMetadata("producto_referenciaweb", 109, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoReferenciaweb;
			c.CharacterMaxLength = 35;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_marcaaguaoferta", 110, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoMarcaaguaoferta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(15), nullable.
			c = new esColumnMetadata("producto_CuentaContable", 111, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoCuentaContable;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_disponibleVentaWeb", 112, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoDisponibleVentaWeb;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable.
			c = new esColumnMetadata("producto_undsporcaja", 113, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoUndsporcaja;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(250), a separate column from producto_desc_corta at ordinal 7, which
			// carries the 1073741823 limit.
			c = new esColumnMetadata("producto_newdesccorta", 114, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoNewdesccorta;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(255), as is producto_metadesc next; these are the only two columns with
			// this length.
			c = new esColumnMetadata("producto_metatitulo", 115, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoMetatitulo;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_metadesc", 116, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoMetadesc;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// An Int32 _fk column, nullable.
			c = new esColumnMetadata("producto_retencion_fk", 117, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoRetencionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_regla_actprecio", 118, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoReglaActprecio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable, no default, unlike producto_PrecioCompraSinIva, which
			// defaults to ((0)).
			c = new esColumnMetadata("producto_PrecioCompraFijo", 119, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPrecioCompraFijo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Two Int32 columns at ordinals 120 and 121.
			c = new esColumnMetadata("producto_estado", 120, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoEstado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_visibilidad", 121, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoVisibilidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit columns at ordinals 122 and 123.
			c = new esColumnMetadata("producto_alquiler", 122, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoAlquiler;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_no_tocar_margen", 123, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoNoTocarMargen;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_idceges", 124, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoIdceges;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32 _fk column, nullable.
			c = new esColumnMetadata("producto_pacto_defecto_fk", 125, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoPactoDefectoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_clas_alm", 126, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoClasAlm;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_cantidad_entera", 127, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoCantidadEntera;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// The 1073741823 limit, with "ntext" in esDefault.
			c = new esColumnMetadata("producto_desc_web", 128, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDescWeb;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(250).
			c = new esColumnMetadata("producto_modelo", 129, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoModelo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Two Int32 columns at ordinals 130 and 131.
			c = new esColumnMetadata("producto_tipo", 130, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_operacion", 131, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoOperacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable.
			c = new esColumnMetadata("producto_pedir", 132, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoPedir;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_no_alerta", 133, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoNoAlerta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Another "ntext" column with the 1073741823 limit.
			c = new esColumnMetadata("producto_resumen", 134, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoResumen;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable.
			c = new esColumnMetadata("producto_gastos_envio", 135, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoGastosEnvio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_preferencia_disponibilidad", 136, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoPreferenciaDisponibilidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Two nvarchar(250) columns at ordinals 137 and 138.
			c = new esColumnMetadata("producto_etiqueta_stock", 137, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoEtiquetaStock;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_etiqueta_no_stock", 138, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoEtiquetaNoStock;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable datetime.
			c = new esColumnMetadata("producto_fecha_disponibilidad", 139, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoFechaDisponibilidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32 at ordinal 140; producto_unidadDeMedida at ordinal 94 is the text column of
			// similar name.
			c = new esColumnMetadata("producto_unidad_medida", 140, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoUnidadMedida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable.
			c = new esColumnMetadata("producto_dimension", 141, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoDimension;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_retal", 142, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoRetal;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_es_despiece", 143, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoEsDespiece;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Six decimal(18,6) columns at ordinals 144 to 149, in two groups of three, min and
			// mult, all nullable with no default.
			c = new esColumnMetadata("producto_min_1", 144, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMin1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_min_2", 145, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMin2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_min_3", 146, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMin3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_mult_1", 147, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMult1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_mult_2", 148, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMult2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_mult_3", 149, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoMult3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit columns at ordinals 150 and 151.
			c = new esColumnMetadata("producto_gestion_paquete", 150, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoGestionPaquete;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_mecanizado", 151, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoMecanizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable.
			c = new esColumnMetadata("producto_graduacion", 152, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoGraduacion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Three nullable bit columns at ordinals 153 to 155.
			c = new esColumnMetadata("producto_no_tpv", 153, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoNoTpv;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_imagen_tpv", 154, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoImagenTpv;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_favoritos_tpv", 155, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoFavoritosTpv;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Int32, nullable.
			c = new esColumnMetadata("producto_num_piezas", 156, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoNumPiezas;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_permite_orden", 157, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoPermiteOrden;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Two decimal(18,6) columns at ordinals 158 and 159.
			c = new esColumnMetadata("producto_equivalencia_m", 158, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoEquivalenciaM;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_equivalencia_p", 159, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoEquivalenciaP;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit columns at ordinals 160 and 161.
			c = new esColumnMetadata("producto_multixcaja", 160, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoMultixcaja;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_mostrar_nota_interna", 161, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoMostrarNotaInterna;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// "ntext" column with the 1073741823 limit.
			c = new esColumnMetadata("producto_nota_interna", 162, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoNotaInterna;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// decimal(18,6), nullable.
			c = new esColumnMetadata("producto_undsporenvase", 163, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoUndsporenvase;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_marcado_para_etiquetas", 164, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoMarcadoParaEtiquetas;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Scale 1, the only such column: 18 digits with one after the point, so 12.5 fits
			// exactly while 12.55 has more digits than the column keeps.
			c = new esColumnMetadata("producto_orden_etiqueta", 165, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ProductoOrdenEtiqueta;
			c.NumericPrecision = 18;
			c.NumericScale = 1;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Four Int32 columns at ordinals 166 to 169.
			c = new esColumnMetadata("producto_orden_favorito", 166, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoOrdenFavorito;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_orden_familia", 167, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoOrdenFamilia;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_tipo_energetico", 168, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoTipoEnergetico;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_horas_curso", 169, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoHorasCurso;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(250), nullable.
			c = new esColumnMetadata("producto_diploma", 170, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoDiploma;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable datetime pair at ordinals 171 and 172; no ordering between them is enforced
			// here.
			c = new esColumnMetadata("producto_inicio_curso", 171, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoInicioCurso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("producto_fin_curso", 172, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ProductoFinCurso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// nvarchar(500), sharing the length of producto_garantia.
			c = new esColumnMetadata("producto_contenido_curso", 173, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ProductoContenidoCurso;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Nullable bit.
			c = new esColumnMetadata("producto_curso_activo", 174, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ProductoCursoActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Last column, ordinal 175. Ordinals run from 0 without gaps, so the collection holds
			// 176 columns, matching the 176 AddTypeMap calls in esDefault and the 176 constants in
			// each name class.
			c = new esColumnMetadata("producto_plantilla_curso_fk", 175, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoPlantillaCursoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
			
		}
		#endregion
	
		/// <summary>
		/// Returns the shared instance. Reading the static field triggers type initialization
		/// first, so the registration has already assigned meta by the time this returns.
		/// </summary>
		static public ErpProductoMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the base class's _dataID unchanged to satisfy IMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false: only the single "esDefault" provider map is ever registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// The collection built in the constructor. The instance from Meta() is shared, so changing
		/// an entry in it changes what every caller of Meta() sees.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, identical to the first argument of each esColumnMetadata in the
		/// constructor and to the keys passed to AddTypeMap in esDefault; the constructor and
		/// esDefault use literals rather than these constants, so all three must be kept in step by
		/// hand.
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
			/// Names the timestamp column the constructor flags with IsComputed and IsConcurrency.
			/// </summary>
			public const string ProductoRowVersion = "producto_RowVersion";
			public const string ProductoCaduca = "producto_caduca";
			public const string ProductoLote = "producto_lote";
			public const string ProductoTallaColor = "producto_tallaColor";
			public const string ProductoUserAlta = "producto_userAlta";
			public const string ProductoUserMod = "producto_userMod";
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
			public const string ProductoPublicarEnWebSinStock = "producto_publicarEnWebSinStock";
			public const string ProductoConDesglose = "producto_conDesglose";
			public const string ProductoMostraprecioenweb = "producto_mostraprecioenweb";
			public const string ProductoUnidadesminimasweb = "producto_unidadesminimasweb";
			public const string ProductoReferenciaweb = "producto_referenciaweb";
			public const string ProductoMarcaaguaoferta = "producto_marcaaguaoferta";
			public const string ProductoCuentaContable = "producto_CuentaContable";
			public const string ProductoDisponibleVentaWeb = "producto_disponibleVentaWeb";
			public const string ProductoUndsporcaja = "producto_undsporcaja";
			public const string ProductoNewdesccorta = "producto_newdesccorta";
			public const string ProductoMetatitulo = "producto_metatitulo";
			public const string ProductoMetadesc = "producto_metadesc";
			public const string ProductoRetencionFk = "producto_retencion_fk";
			public const string ProductoReglaActprecio = "producto_regla_actprecio";
			public const string ProductoPrecioCompraFijo = "producto_PrecioCompraFijo";
			public const string ProductoEstado = "producto_estado";
			public const string ProductoVisibilidad = "producto_visibilidad";
			public const string ProductoAlquiler = "producto_alquiler";
			public const string ProductoNoTocarMargen = "producto_no_tocar_margen";
			public const string ProductoIdceges = "producto_idceges";
			public const string ProductoPactoDefectoFk = "producto_pacto_defecto_fk";
			public const string ProductoClasAlm = "producto_clas_alm";
			public const string ProductoCantidadEntera = "producto_cantidad_entera";
			public const string ProductoDescWeb = "producto_desc_web";
			public const string ProductoModelo = "producto_modelo";
			public const string ProductoTipo = "producto_tipo";
			public const string ProductoOperacion = "producto_operacion";
			public const string ProductoPedir = "producto_pedir";
			public const string ProductoNoAlerta = "producto_no_alerta";
			public const string ProductoResumen = "producto_resumen";
			public const string ProductoGastosEnvio = "producto_gastos_envio";
			public const string ProductoPreferenciaDisponibilidad = "producto_preferencia_disponibilidad";
			public const string ProductoEtiquetaStock = "producto_etiqueta_stock";
			public const string ProductoEtiquetaNoStock = "producto_etiqueta_no_stock";
			public const string ProductoFechaDisponibilidad = "producto_fecha_disponibilidad";
			public const string ProductoUnidadMedida = "producto_unidad_medida";
			public const string ProductoDimension = "producto_dimension";
			public const string ProductoRetal = "producto_retal";
			public const string ProductoEsDespiece = "producto_es_despiece";
			public const string ProductoMin1 = "producto_min_1";
			public const string ProductoMin2 = "producto_min_2";
			public const string ProductoMin3 = "producto_min_3";
			public const string ProductoMult1 = "producto_mult_1";
			public const string ProductoMult2 = "producto_mult_2";
			public const string ProductoMult3 = "producto_mult_3";
			public const string ProductoGestionPaquete = "producto_gestion_paquete";
			public const string ProductoMecanizado = "producto_mecanizado";
			public const string ProductoGraduacion = "producto_graduacion";
			public const string ProductoNoTpv = "producto_no_tpv";
			public const string ProductoImagenTpv = "producto_imagen_tpv";
			public const string ProductoFavoritosTpv = "producto_favoritos_tpv";
			public const string ProductoNumPiezas = "producto_num_piezas";
			public const string ProductoPermiteOrden = "producto_permite_orden";
			public const string ProductoEquivalenciaM = "producto_equivalencia_m";
			public const string ProductoEquivalenciaP = "producto_equivalencia_p";
			public const string ProductoMultixcaja = "producto_multixcaja";
			public const string ProductoMostrarNotaInterna = "producto_mostrar_nota_interna";
			public const string ProductoNotaInterna = "producto_nota_interna";
			public const string ProductoUndsporenvase = "producto_undsporenvase";
			public const string ProductoMarcadoParaEtiquetas = "producto_marcado_para_etiquetas";
			public const string ProductoOrdenEtiqueta = "producto_orden_etiqueta";
			public const string ProductoOrdenFavorito = "producto_orden_favorito";
			public const string ProductoOrdenFamilia = "producto_orden_familia";
			public const string ProductoTipoEnergetico = "producto_tipo_energetico";
			public const string ProductoHorasCurso = "producto_horas_curso";
			public const string ProductoDiploma = "producto_diploma";
			public const string ProductoInicioCurso = "producto_inicio_curso";
			public const string ProductoFinCurso = "producto_fin_curso";
			public const string ProductoContenidoCurso = "producto_contenido_curso";
			public const string ProductoCursoActivo = "producto_curso_activo";
			/// <summary>
			/// Pairs with ordinal 175, the last column built in the constructor.
			/// </summary>
			public const string ProductoPlantillaCursoFk = "producto_plantilla_curso_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, one per column; the constructor copies each into its column's
		/// PropertyName, pairing a database column with the property of the same name.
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
			public const string ProductoPublicarEnWebSinStock = "ProductoPublicarEnWebSinStock";
			public const string ProductoConDesglose = "ProductoConDesglose";
			public const string ProductoMostraprecioenweb = "ProductoMostraprecioenweb";
			public const string ProductoUnidadesminimasweb = "ProductoUnidadesminimasweb";
			public const string ProductoReferenciaweb = "ProductoReferenciaweb";
			public const string ProductoMarcaaguaoferta = "ProductoMarcaaguaoferta";
			public const string ProductoCuentaContable = "ProductoCuentaContable";
			public const string ProductoDisponibleVentaWeb = "ProductoDisponibleVentaWeb";
			public const string ProductoUndsporcaja = "ProductoUndsporcaja";
			public const string ProductoNewdesccorta = "ProductoNewdesccorta";
			public const string ProductoMetatitulo = "ProductoMetatitulo";
			public const string ProductoMetadesc = "ProductoMetadesc";
			public const string ProductoRetencionFk = "ProductoRetencionFk";
			public const string ProductoReglaActprecio = "ProductoReglaActprecio";
			public const string ProductoPrecioCompraFijo = "ProductoPrecioCompraFijo";
			public const string ProductoEstado = "ProductoEstado";
			public const string ProductoVisibilidad = "ProductoVisibilidad";
			public const string ProductoAlquiler = "ProductoAlquiler";
			public const string ProductoNoTocarMargen = "ProductoNoTocarMargen";
			public const string ProductoIdceges = "ProductoIdceges";
			public const string ProductoPactoDefectoFk = "ProductoPactoDefectoFk";
			public const string ProductoClasAlm = "ProductoClasAlm";
			public const string ProductoCantidadEntera = "ProductoCantidadEntera";
			public const string ProductoDescWeb = "ProductoDescWeb";
			public const string ProductoModelo = "ProductoModelo";
			public const string ProductoTipo = "ProductoTipo";
			public const string ProductoOperacion = "ProductoOperacion";
			public const string ProductoPedir = "ProductoPedir";
			public const string ProductoNoAlerta = "ProductoNoAlerta";
			public const string ProductoResumen = "ProductoResumen";
			public const string ProductoGastosEnvio = "ProductoGastosEnvio";
			public const string ProductoPreferenciaDisponibilidad = "ProductoPreferenciaDisponibilidad";
			public const string ProductoEtiquetaStock = "ProductoEtiquetaStock";
			public const string ProductoEtiquetaNoStock = "ProductoEtiquetaNoStock";
			public const string ProductoFechaDisponibilidad = "ProductoFechaDisponibilidad";
			public const string ProductoUnidadMedida = "ProductoUnidadMedida";
			public const string ProductoDimension = "ProductoDimension";
			public const string ProductoRetal = "ProductoRetal";
			public const string ProductoEsDespiece = "ProductoEsDespiece";
			public const string ProductoMin1 = "ProductoMin1";
			public const string ProductoMin2 = "ProductoMin2";
			public const string ProductoMin3 = "ProductoMin3";
			public const string ProductoMult1 = "ProductoMult1";
			public const string ProductoMult2 = "ProductoMult2";
			public const string ProductoMult3 = "ProductoMult3";
			public const string ProductoGestionPaquete = "ProductoGestionPaquete";
			public const string ProductoMecanizado = "ProductoMecanizado";
			public const string ProductoGraduacion = "ProductoGraduacion";
			public const string ProductoNoTpv = "ProductoNoTpv";
			public const string ProductoImagenTpv = "ProductoImagenTpv";
			public const string ProductoFavoritosTpv = "ProductoFavoritosTpv";
			public const string ProductoNumPiezas = "ProductoNumPiezas";
			public const string ProductoPermiteOrden = "ProductoPermiteOrden";
			public const string ProductoEquivalenciaM = "ProductoEquivalenciaM";
			public const string ProductoEquivalenciaP = "ProductoEquivalenciaP";
			public const string ProductoMultixcaja = "ProductoMultixcaja";
			public const string ProductoMostrarNotaInterna = "ProductoMostrarNotaInterna";
			public const string ProductoNotaInterna = "ProductoNotaInterna";
			public const string ProductoUndsporenvase = "ProductoUndsporenvase";
			public const string ProductoMarcadoParaEtiquetas = "ProductoMarcadoParaEtiquetas";
			public const string ProductoOrdenEtiqueta = "ProductoOrdenEtiqueta";
			public const string ProductoOrdenFavorito = "ProductoOrdenFavorito";
			public const string ProductoOrdenFamilia = "ProductoOrdenFamilia";
			public const string ProductoTipoEnergetico = "ProductoTipoEnergetico";
			public const string ProductoHorasCurso = "ProductoHorasCurso";
			public const string ProductoDiploma = "ProductoDiploma";
			public const string ProductoInicioCurso = "ProductoInicioCurso";
			public const string ProductoFinCurso = "ProductoFinCurso";
			public const string ProductoContenidoCurso = "ProductoContenidoCurso";
			public const string ProductoCursoActivo = "ProductoCursoActivo";
			/// <summary>
			/// Last property name, matching ColumnNames.ProductoPlantillaCursoFk.
			/// </summary>
			public const string ProductoPlantillaCursoFk = "ProductoPlantillaCursoFk";
		}
		#endregion	

		/// <summary>
		/// Finds the delegate registered for mapName in the shared dictionary and calls it with
		/// that name. The only delegate is bound to the shared instance, so the map returned comes
		/// from that instance's cache whichever instance this is called on. A name never registered
		/// makes the Dictionary indexer throw KeyNotFoundException before the null test, so the
		/// null branch is reached only for a stored null delegate.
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
		/// Runs from the static field initializer at the end of the class, during type
		/// initialization, before Meta() or mapDelegates can be read. It creates the dictionary and
		/// the shared instance if absent, registers that instance's esDefault under "esDefault",
		/// then calls it at once so the provider map is built and cached before the first query.
		/// The lock on the Type object serializes the body with any other code locking the same
		/// object.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoMetadata))
			{
                // On the first run from type initialization both fields are still null; the checks
                // only matter on a later run, which would keep the existing objects.
                if(ErpProductoMetadata.mapDelegates == null)
                {
					ErpProductoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                if (ErpProductoMetadata.meta == null)
                {
                    ErpProductoMetadata.meta = new ErpProductoMetadata();
                }
                
                // The delegate is bound to the shared instance held in meta, not to any other
                // instance, so all provider maps are cached in that one object.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException for a key already present, so a second
                // run of this method would fail here.
                mapDelegates.Add("esDefault", mapDelegate);
                // Called only for its side effect of building and caching the map; the returned
                // metadata is discarded.
                mapDelegate("esDefault");
			}
			// Returns a value only so the method can initialize the int static field at the end of
			// the class.
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider-specific map on the first call and returns the cached copy after
		/// that. The check uses mapName while the store and return use the fixed key "esDefault";
		/// these agree because "esDefault" is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name, so inside this block
				// meta means the new provider map, not the shared ErpProductoMetadata.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Each entry pairs a column name with its native SQL type and the CLR type name as
				// text; the CLR name must agree with the typeof given to the same column in the
				// constructor, as producto_id has typeof(System.Int32) there and "System.Int32"
				// here.
				meta.AddTypeMap("producto_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_fCreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_porcIvaVenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_marca_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				// nvarchar, although the constructor gives this column the same 1073741823 limit
				// as the ntext column on the next line.
				meta.AddTypeMap("producto_desc_corta", new esTypeMap("nvarchar", "System.String"));
				// ntext, matching the 1073741823 limit recorded in the constructor.
				meta.AddTypeMap("producto_desc_larga", new esTypeMap("ntext", "System.String"));
				// timestamp maps to byte[], matching the 8-byte length and the IsComputed and
				// IsConcurrency flags set in the constructor.
				meta.AddTypeMap("producto_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("producto_caduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_lote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_tallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_userMod", new esTypeMap("nvarchar", "System.String"));
				// nvarchar, consistent with the String type the constructor gives
				// producto_FechaMod.
				meta.AddTypeMap("producto_FechaMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_familia_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_PrecioCompra", new esTypeMap("decimal", "System.Decimal"));
				// image maps to byte[], matching the 2147483647 byte limit in the constructor.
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
				meta.AddTypeMap("producto_codIvaVenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_codIvaCompra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_controlaSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_margenVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_identificaCliente", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_codproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_lotepedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_seccion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_zona", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_agente1_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_agente2_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_agente3_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_coms1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_coms2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_coms3", new esTypeMap("decimal", "System.Decimal"));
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
				meta.AddTypeMap("producto_cuotaiva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_relacionpadre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_relacionunidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_puntopedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_color_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_dimension_ancho", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_dimension_largo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_dimension_alto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_peso", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_esFabricado", new esTypeMap("bit", "System.Boolean"));
				// The only nchar entry, for the length-1 column.
				meta.AddTypeMap("producto_formatoCompra", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("producto_formatoCompraEquivalenciaUnidades", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_formato_presentacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_fijar_precio_venta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_stock_disponible_para_venta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_pvpr", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_en_liquidacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_aprovisionamiento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_publicarEnWeb", new esTypeMap("bit", "System.Boolean"));
				// varchar instead of nvarchar; producto_imagenes is the only other varchar entry.
				meta.AddTypeMap("producto_descripcionTicket", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("producto_visibleIndividualmente", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_productosAsociados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_unidadDeMedida", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_cantidadDeUnidadDeMedida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaConIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_ofertaDesde", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ofertaHasta", new esTypeMap("datetime", "System.DateTime"));
				// varchar, the second of the two non-Unicode columns.
				meta.AddTypeMap("producto_imagenes", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("producto_padreId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_declinacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_ordenHijo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_desactivado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_publicarEnWebSinStock", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_conDesglose", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_mostraprecioenweb", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_unidadesminimasweb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_referenciaweb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_marcaaguaoferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_CuentaContable", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_disponibleVentaWeb", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_undsporcaja", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_newdesccorta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_metatitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_metadesc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_retencion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_regla_actprecio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_PrecioCompraFijo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_visibilidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_alquiler", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_no_tocar_margen", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_idceges", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_pacto_defecto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_clas_alm", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_cantidad_entera", new esTypeMap("bit", "System.Boolean"));
				// ntext, like producto_desc_larga, producto_resumen and producto_nota_interna.
				meta.AddTypeMap("producto_desc_web", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("producto_modelo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_operacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_pedir", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_no_alerta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_resumen", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("producto_gastos_envio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_preferencia_disponibilidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_etiqueta_stock", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_etiqueta_no_stock", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_fecha_disponibilidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_unidad_medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_dimension", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_retal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_es_despiece", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_min_1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_min_2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_min_3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_mult_1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_mult_2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_mult_3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_gestion_paquete", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_mecanizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_graduacion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_no_tpv", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_imagen_tpv", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_favoritos_tpv", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_num_piezas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_permite_orden", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_equivalencia_m", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_equivalencia_p", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_multixcaja", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_mostrar_nota_interna", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_nota_interna", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("producto_undsporenvase", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_marcado_para_etiquetas", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_orden_etiqueta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_orden_favorito", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_orden_familia", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_tipo_energetico", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_horas_curso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_diploma", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_inicio_curso", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_fin_curso", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_contenido_curso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_curso_activo", new esTypeMap("bit", "System.Boolean"));
				// Last of the 176 type map entries, for ordinal 175.
				meta.AddTypeMap("producto_plantilla_curso_fk", new esTypeMap("int", "System.Int32"));			
				// The same table name is used for Source and Destination, so reads and writes both
				// address ERP_PRODUCTO.
				meta.Source = "ERP_PRODUCTO";
				meta.Destination = "ERP_PRODUCTO";
				
				// Procedure names for insert, update, delete, load-all and load-by-primary-key;
				// renaming a procedure in the database means changing the matching string here.
				meta.spInsert = "proc_ERP_PRODUCTOInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTOUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTODelete";
				meta.spLoadAll = "proc_ERP_PRODUCTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTOLoadByPrimaryKey";
				
				// Cached under the fixed key, which the check above finds on every later call made
				// with "esDefault".
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// On the first call this is the map just built; on later calls it is the same cached
			// object.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Exists only for its side effect: evaluating the initializer runs
		/// RegisterDelegateesDefault once, when the type is initialized, and the stored 0 is never
		/// read in the class. Static initializers run in textual order; meta and mapDelegates are
		/// declared earlier with no initializers, so nothing resets them after registration,
		/// whereas an initializer on a static field declared below this one would run after it.
		/// </summary>
		static private int _esDefault = ErpProductoMetadata.RegisterDelegateesDefault();
	}

}
