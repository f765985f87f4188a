/*
 * Describes the ERP_ALBARAN_CLIENTE_LINEAS table to EntitySpaces. One shared metadata instance
 * lists the table's 80 columns, with each column's type, key, nullability, size and default
 * settings. A provider map gives each column's database type, the source and destination table,
 * and the stored procedures for insert, update, delete, load-all and load-by-key. Static
 * initialization does all the wiring: the _esDefault field initializer creates the shared
 * instance, whose constructor fills the column list, then registers the esDefault map builder and
 * runs it at once so its result is cached. Callers reach the instance through Meta() and the
 * cached map through GetProviderMetadata("esDefault").
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable at the instance level. The singleton, the delegate table and _esDefault
	/// are static fields, so they are not part of any instance's serialized state.
	/// </summary>
	[Serializable]
	public class ErpAlbaranClienteLineasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance, created once in RegisterDelegateesDefault. Meta() returns it, and
		/// the esDefault delegate is bound to it, so every caller sees one column collection and
		/// one provider map cache.
		/// </summary>
		static private ErpAlbaranClienteLineasMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate; the code here adds only the "esDefault" key.
		/// Dictionary.Add throws on a duplicate key, so registration must happen once, which
		/// running it from a static field initializer ensures.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the class builds its own instance during static initialization. Each
		/// column gets its database name, a zero-based ordinal and its CLR and esSystemType, then
		/// its property name and size or precision settings. Ordinals run from 0 to 79 in the order
		/// the columns are added. A new column therefore goes at the end with the next ordinal, and
		/// it needs matching ColumnNames and PropertyNames constants and a type map entry in
		/// esDefault.
		/// </summary>
		protected ErpAlbaranClienteLineasMetadata()
		{
			// _columns belongs to the base class, and the Columns property exposes this same
			// collection, so what is added here is the whole column list this metadata offers.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column; each block assigns a new esColumnMetadata
			// to it before setting it up and adding it.
			esColumnMetadata c;

			// The row identity, and the only column that is in the primary key or auto-increment,
			// so its value comes from the database on insert. Precision 10 is the digit count of
			// Int32.MaxValue, 2147483647.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			// Columns are added in ordinal order, so the ordinal passed to each esColumnMetadata
			// equals that column's position in _columns.
			_columns.Add(c);

			// Unlike the key, this column and every later one set IsNullable, so null is a legal
			// stored value for all of them.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaAlbaranFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaAlbaranFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns carry CharacterMaxLength, 50 characters here, and esDefault maps the
			// same name to nvarchar. NumericPrecision is set to 0 for non-numeric columns.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaCodArticulo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 3 and 4 are plain nullable Int32 columns with precision 10 and no default,
			// the same shape as ordinal 1.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaAtributo1, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaAtributo1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaAtributo2, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaAtributo2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Another nullable Int32 with no default; ordinals 5 to 7 share this shape.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaMovimientoFk, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaMovimientoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaCaracteristica1, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaCaracteristica1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaCaracteristica2, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaCaracteristica2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// A second 50-character nullable string with no default, mapped to nvarchar in
			// esDefault.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaLoteProducto, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaLoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal columns here mostly use precision 18 and scale 6: at most 18 digits, 6 of
			// them after the point. The largest value is therefore 999999999999.999999, with 12
			// integer digits.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaPrecio, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbCliLineaCantidad, like the AlbCliLineaPorcDto, AlbCliLineaPorcIVA and
			// AlbCliLineaTotal columns after it, has the same nullable 18,6 decimal shape with no
			// default.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaCantidad, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaPorcDto, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaPorcIVA, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaTotal, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The only DateTime column. It has precision 0 and no length, and esDefault maps it to
			// datetime.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaFechaCaducidad, 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbCliLineaFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The first column with a default: HasDefault is set, and Default holds the database
			// default expression as the text "((0))". The constructor only stores this text;
			// nothing here parses it or applies it to a value.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaDctoLineal, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 16 to 21 are nullable strings of up to 500 characters, ten times the 50
			// used for code-like columns such as ordinal 2.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdatributo1Nombre, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdatributo1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdatributo2Nombre, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdatributo2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdCaracteristica1Nombre, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdCaracteristica1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdCaracteristica2Nombre, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdCaracteristica2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdcodFamilia, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdcodFamilia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdFamiliaDescripcion, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A 50-character string, unlike the 500-character one that follows at ordinal 23.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaCodAlmacen, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaAlmacenNombre, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to bit in esDefault. Like other non-numeric columns, they get
			// precision 0 and no length; ordinals 24 to 26 share this shape.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdcaduca, 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbCliLineaProdcaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdlote, 25, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbCliLineaProdlote;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdtallaColor, 26, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbCliLineaProdtallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal with scale 2 instead of 6: 18 digits with 2 after the point, so up to 16
			// integer digits, for example 1234567890123456.78. Ordinals 39, 57 and 64 use the same
			// 18,2 shape.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaOrden, 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdDescripcion, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Back to the 50-character limit, between the two 500-character strings at ordinals 28
			// and 21.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdCodBarras, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaProdCodBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable 18,6 decimal with no default, like AlbCliLineaPrecio at ordinal 9.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaPrecioIva, 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A Boolean with a default. Default is always a string in this constructor, so even
			// Boolean and Int32 columns hold their default as expression text such as "((0))", not
			// as a CLR value.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaProdNumSerie, 31, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbCliLineaProdNumSerie;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// A decimal with both the 18,6 shape and a "((0))" default, like ordinal 15.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaPrecioCosto, 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaPrecioCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// String columns with a default use the expression text "('')". Ordinals 33, 36, 37
			// and 38 share it.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaTipoProducto, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaTipoProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// A Boolean with the "((0))" default, the same setup as ordinal 31.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaOferta, 34, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbCliLineaOferta;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// An Int32 whose default expression is "((-1))" instead of zero, the only negative
			// default in this list.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaIdLineaOferta, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaIdLineaOferta;
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((-1))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaCodseccion, 36, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaCodseccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaCodTarifa, 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaCodTarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// Allows 250 characters, between the 50 and 500 used elsewhere; ordinal 55 shares this
			// length.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaCapitulo, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// The second 18,2 decimal, and the only one with a default.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaMargen, 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaMargen;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 40 to 42 use scale 5 instead of 6. With 18 digits and 5 after the point, 13
			// integer digits remain, for example 1234567890123.12345. All three carry the "((0))"
			// default.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaCuotaIva, 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaCuotaIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaCuotaIvaTotal, 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaTotalIva, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable Int32 with no default; the plain shape returns here and holds for most
			// Int32 columns up to the end.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaPedidoLineaId, 43, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaPedidoLineaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The long-text column. CharacterMaxLength is 1073741823, which is 2^30 − 1, and
			// esDefault maps this column to ntext rather than nvarchar.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaDescLarga, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaDescLarga;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaRefProveedor, 45, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaRefProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The identifier and the database name both start with "ALb", with a capital L. The
			// property name, the column name and the esDefault key must all keep that spelling to
			// stay in step.
			c = new esColumnMetadata(ColumnNames.ALbCliLineaReferenciaWeb, 46, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ALbCliLineaReferenciaWeb;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 47 to 49 are 18,6 decimals with no default.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaPorcentRet, 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaPorcentRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaImpRetencion, 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaImpRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaCostoMedio, 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaCostoMedio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable Int32 with no default, followed by a Boolean, an Int32 and two 18,6
			// decimals at ordinals 51 to 54.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaLineafacFk, 50, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaLineafacFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaDesglosePadre, 51, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbCliLineaDesglosePadre;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaDesgloseIdPadre, 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbCliLineaDesgloseIdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaDesglosePrecio, 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaDesglosePrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbCliLineaDesglosePrecioIVA, 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbCliLineaDesglosePrecioIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A 250-character string, the same limit as ordinal 38 but with no default.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaDescAnidados, 55, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaDescAnidados;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// From ordinal 56, the names switch to the prefix "AlbcliLinea" with a lower-case c.
			// The ColumnNames strings and the esDefault keys repeat that spelling exactly.
			c = new esColumnMetadata(ColumnNames.AlbcliLineaUndesAlquiler, 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbcliLineaUndesAlquiler;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbcliLineaOrdenCapitulo, 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbcliLineaOrdenCapitulo;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 58, 61, 62 and 65 are nullable Int32 columns with precision 10 and no
			// default.
			c = new esColumnMetadata(ColumnNames.AlbcliLineaIdPadre, 58, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbcliLineaIdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbcliLineaEsCapitulo, 59, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbcliLineaEsCapitulo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The only column name without a table prefix. The database name is lower-case
			// "seleccionado", while the property name is "Seleccionado". It defaults to "((0))".
			c = new esColumnMetadata(ColumnNames.Seleccionado, 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Seleccionado;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbcliLineaTasa, 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbcliLineaTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbcliLineaIdPadreTasa, 62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbcliLineaIdPadreTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The concurrency column: a Byte[] of length 8, which esDefault maps to timestamp. It
			// is the only column with IsComputed and IsConcurrency set, which marks it as produced
			// by the database and as the concurrency value for the row.
			c = new esColumnMetadata(ColumnNames.AlbcliLineaRowversion, 63, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.AlbcliLineaRowversion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			// The last 18,2 decimal in the list.
			c = new esColumnMetadata(ColumnNames.AlbcliLineaOrdenCapPre, 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbcliLineaOrdenCapPre;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbcliLineaParteId, 65, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbcliLineaParteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 66 to 79 use the prefix "Albclilinea" with a lower-case l. Ordinal 72's
			// database name, "albclilinea_bulto", also starts in lower case.
			c = new esColumnMetadata(ColumnNames.AlbclilineaAcuentaId, 66, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaAcuentaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaMovRetal, 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaMovRetal;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaDepartamentoFk, 68, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaDepartamentoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaDepartamentoGastoFk, 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaDepartamentoGastoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaNumPercha, 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaNumPercha;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaAnticipoPed, 71, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaAnticipoPed;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaBulto, 72, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaBulto;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaPadreManuFk, 73, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaPadreManuFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 74 to 78 are 18,6 decimals with no default.
			c = new esColumnMetadata(ColumnNames.AlbclilineaUnidadesPiezas, 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbclilineaUnidadesPiezas;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaMedida1, 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbclilineaMedida1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaMedida2, 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbclilineaMedida2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaMedida3, 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbclilineaMedida3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbclilineaLibre, 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbclilineaLibre;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The last column, at ordinal 79, so the collection holds 80 entries, one for each
			// type map added in esDefault.
			c = new esColumnMetadata(ColumnNames.AlbclilineaAlqlineaFk, 79, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbclilineaAlqlineaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}

		#region MapDelegates
	
		/// <summary>
		/// A static field whose initializer exists only to run RegisterDelegateesDefault during
		/// type initialization; its value is always 0. meta and mapDelegates have no initializers,
		/// so they are still null when it runs, and the null checks below depend on that. Any read
		/// of a static field, as in Meta() or GetProviderMetadata, happens only after this
		/// initializer has run.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		/// <summary>
		/// Creates the delegate table and the shared instance, registers esDefault under the name
		/// "esDefault", and calls it right away so the provider map is built and cached before any
		/// caller asks for it. The lock on the Type object serializes this with any other code that
		/// locks the same object. The return value only gives the field initializer something to
		/// store.
		/// </summary>
		static int RegisterDelegateesDefault()
		{
			#pragma warning disable 162
			#pragma warning disable 219
			// This is only executed once per the life of the application
			lock(typeof(ErpAlbaranClienteLineasMetadata))
			{	
				// Each null check keeps an object that already exists. On the normal path both
				// fields are null here, so both get created.
				if(ErpAlbaranClienteLineasMetadata.mapDelegates == null)
				{	
					ErpAlbaranClienteLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpAlbaranClienteLineasMetadata.meta == null)
				{
					// Creating the instance runs the constructor, so the column collection is
					// complete before the delegate is bound.
					ErpAlbaranClienteLineasMetadata.meta = new ErpAlbaranClienteLineasMetadata();
				}
				
				// Binds the private instance method to the shared instance, so every call through
				// the delegate reads and fills that instance's map cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add rather than the indexer: a second run would throw ArgumentException for the
				// duplicate key instead of replacing the delegate.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked at once with its own name so the esDefault map is in the cache by the
				// end of type initialization. An exception here comes out as a
				// TypeInitializationException on first use of the type.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider-specific description on the first call and returns the cached one
		/// after that. It checks the cache under mapName, but it stores and returns the entry under
		/// the fixed key "esDefault". The only registration passes "esDefault", so both keys agree.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			// When the entry already exists, the whole build is skipped and the cached object is
			// returned.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name for the rest of the
				// block. It is the provider object being built, not the shared class instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
			// Each entry pairs a database column name with its SQL type name and CLR type name;
			// for example, "AlbCliLinea_Id" maps to int and System.Int32. The keys are literal
			// copies of the ColumnNames values, so renaming a column means changing both places.
			meta.AddTypeMap("AlbCliLinea_Id", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_albaran_fk", new esTypeMap("int", "System.Int32"));				
			// nvarchar entries match the string columns given a CharacterMaxLength in the
			// constructor.
			meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_Atributo1", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_Atributo2", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_movimiento_fk", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_Caracteristica1", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_Caracteristica2", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_Precio", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));				
			// datetime for the only DateTime column, ordinal 14.
			meta.AddTypeMap("AlbCliLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));				
			meta.AddTypeMap("AlbCliLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));				
			// bit for Boolean columns; each Boolean in the constructor has an entry of this kind.
			meta.AddTypeMap("AlbCliLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));				
			meta.AddTypeMap("AlbCliLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));				
			meta.AddTypeMap("AlbCliLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));				
			meta.AddTypeMap("AlbCliLinea_orden", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_prodCodBarras", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));				
			meta.AddTypeMap("AlbCliLinea_precioCosto", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_tipoProducto", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_oferta", new esTypeMap("bit", "System.Boolean"));				
			meta.AddTypeMap("AlbCliLinea_idLineaOferta", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_codseccion", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_CodTarifa", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_capitulo", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_margen", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_PedidoLinea_Id", new esTypeMap("int", "System.Int32"));				
			// The only ntext entry, matching the column whose length in the constructor is 2^30 −
			// 1.
			meta.AddTypeMap("AlbCliLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));				
			// The key keeps the capital-L "ALb" spelling of its ColumnNames value.
			meta.AddTypeMap("ALbCliLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbCliLinea_PorcentRet", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_ImpRetencion", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_CostoMedio", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_lineafac_fk", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_Desglose_Padre", new esTypeMap("bit", "System.Boolean"));				
			meta.AddTypeMap("AlbCliLinea_Desglose_Id_Padre", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbCliLinea_Desglose_Precio", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_Desglose_PrecioIVA", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbCliLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));				
			meta.AddTypeMap("AlbcliLinea_Undes_Alquiler", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbcliLinea_Orden_Capitulo", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbcliLinea_id_padre", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbcliLinea_es_capitulo", new esTypeMap("bit", "System.Boolean"));				
			// An unprefixed, lower-case key, matching the value of ColumnNames.Seleccionado.
			meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));				
			meta.AddTypeMap("AlbcliLinea_tasa", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("AlbcliLinea_id_padre_tasa", new esTypeMap("int", "System.Int32"));				
			// timestamp maps to System.Byte[], matching the computed concurrency column at ordinal
			// 63.
			meta.AddTypeMap("AlbcliLinea_Rowversion", new esTypeMap("timestamp", "System.Byte[]"));				
			meta.AddTypeMap("AlbcliLinea_orden_cap_pre", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("AlbcliLinea_parte_id", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_acuenta_id", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_mov_retal", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_departamento_fk", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_departamento_gasto_fk", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_num_percha", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_anticipo_ped", new esTypeMap("int", "System.Int32"));				
			// Starts with a lower-case letter, exactly as the value of
			// ColumnNames.AlbclilineaBulto does.
			meta.AddTypeMap("albclilinea_bulto", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_padre_manu_fk", new esTypeMap("int", "System.Int32"));				
			meta.AddTypeMap("Albclilinea_unidades_piezas", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("Albclilinea_medida1", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("Albclilinea_medida2", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("Albclilinea_medida3", new esTypeMap("decimal", "System.Decimal"));				
			meta.AddTypeMap("Albclilinea_libre", new esTypeMap("decimal", "System.Decimal"));				
			// The 80th and last type map, the same count as the columns added in the constructor.
			meta.AddTypeMap("Albclilinea_alqlinea_fk", new esTypeMap("int", "System.Int32"));
				// Source and Destination name the same table, ERP_ALBARAN_CLIENTE_LINEAS.
				meta.Source = "ERP_ALBARAN_CLIENTE_LINEAS";
				meta.Destination = "ERP_ALBARAN_CLIENTE_LINEAS";
				
				// Each stored procedure name is "proc_" plus the table name plus the operation
				// name, so a change to the table name means changing all five strings.
				meta.spInsert = "proc_ERP_ALBARAN_CLIENTE_LINEASInsert";				
				meta.spUpdate = "proc_ERP_ALBARAN_CLIENTE_LINEASUpdate";		
				meta.spDelete = "proc_ERP_ALBARAN_CLIENTE_LINEASDelete";
				meta.spLoadAll = "proc_ERP_ALBARAN_CLIENTE_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALBARAN_CLIENTE_LINEASLoadByPrimaryKey";
				
				// Cached under the fixed key, so later calls skip the build.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Even on the first call, the result is read back through the cache key, so callers
			// always get the object stored in the cache.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Returns the shared instance. Reading the static field forces the static initializers to
		/// have run, so the instance built in RegisterDelegateesDefault already exists when this
		/// returns.
		/// </summary>
		static public ErpAlbaranClienteLineasMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Passes through the base class's _dataID; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; this metadata registers a single provider map, "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection filled in the constructor. Every user of Meta() shares this one object,
		/// so anything done to it through this property is seen by all of them.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names as constants. Each identifier equals the matching PropertyNames
		/// identifier, while the string is the database spelling with underscores and mixed case.
		/// For example, AlbCliLineaAlbaranFk is "AlbCliLinea_albaran_fk" here and
		/// "AlbCliLineaAlbaranFk" in PropertyNames.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string AlbCliLineaId = "AlbCliLinea_Id";
			 public const string AlbCliLineaAlbaranFk = "AlbCliLinea_albaran_fk";
			 public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			 public const string AlbCliLineaAtributo1 = "AlbCliLinea_Atributo1";
			 public const string AlbCliLineaAtributo2 = "AlbCliLinea_Atributo2";
			 public const string AlbCliLineaMovimientoFk = "AlbCliLinea_movimiento_fk";
			 public const string AlbCliLineaCaracteristica1 = "AlbCliLinea_Caracteristica1";
			 public const string AlbCliLineaCaracteristica2 = "AlbCliLinea_Caracteristica2";
			 public const string AlbCliLineaLoteProducto = "AlbCliLinea_LoteProducto";
			 public const string AlbCliLineaPrecio = "AlbCliLinea_Precio";
			 public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			 public const string AlbCliLineaPorcDto = "AlbCliLinea_PorcDto";
			 public const string AlbCliLineaPorcIVA = "AlbCliLinea_PorcIVA";
			 public const string AlbCliLineaTotal = "AlbCliLinea_Total";
			 public const string AlbCliLineaFechaCaducidad = "AlbCliLinea_FechaCaducidad";
			 public const string AlbCliLineaDctoLineal = "AlbCliLinea_DctoLineal";
			 public const string AlbCliLineaProdatributo1Nombre = "AlbCliLinea_Prodatributo1Nombre";
			 public const string AlbCliLineaProdatributo2Nombre = "AlbCliLinea_Prodatributo2Nombre";
			 public const string AlbCliLineaProdCaracteristica1Nombre = "AlbCliLinea_ProdCaracteristica1Nombre";
			 public const string AlbCliLineaProdCaracteristica2Nombre = "AlbCliLinea_ProdCaracteristica2Nombre";
			 public const string AlbCliLineaProdcodFamilia = "AlbCliLinea_ProdcodFamilia";
			 public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLinea_ProdFamiliaDescripcion";
			 public const string AlbCliLineaCodAlmacen = "AlbCliLinea_CodAlmacen";
			 public const string AlbCliLineaAlmacenNombre = "AlbCliLinea_AlmacenNombre";
			 public const string AlbCliLineaProdcaduca = "AlbCliLinea_Prodcaduca";
			 public const string AlbCliLineaProdlote = "AlbCliLinea_Prodlote";
			 public const string AlbCliLineaProdtallaColor = "AlbCliLinea_ProdtallaColor";
			 public const string AlbCliLineaOrden = "AlbCliLinea_orden";
			 public const string AlbCliLineaProdDescripcion = "AlbCliLinea_prodDescripcion";
			 public const string AlbCliLineaProdCodBarras = "AlbCliLinea_prodCodBarras";
			 public const string AlbCliLineaPrecioIva = "AlbCliLinea_PrecioIva";
			 public const string AlbCliLineaProdNumSerie = "AlbCliLinea_prodNumSerie";
			 public const string AlbCliLineaPrecioCosto = "AlbCliLinea_precioCosto";
			 public const string AlbCliLineaTipoProducto = "AlbCliLinea_tipoProducto";
			 public const string AlbCliLineaOferta = "AlbCliLinea_oferta";
			 public const string AlbCliLineaIdLineaOferta = "AlbCliLinea_idLineaOferta";
			 public const string AlbCliLineaCodseccion = "AlbCliLinea_codseccion";
			 public const string AlbCliLineaCodTarifa = "AlbCliLinea_CodTarifa";
			 public const string AlbCliLineaCapitulo = "AlbCliLinea_capitulo";
			 public const string AlbCliLineaMargen = "AlbCliLinea_margen";
			 public const string AlbCliLineaCuotaIva = "AlbCliLinea_CuotaIva";
			 public const string AlbCliLineaCuotaIvaTotal = "AlbCliLinea_CuotaIvaTotal";
			 public const string AlbCliLineaTotalIva = "AlbCliLinea_TotalIva";
			 public const string AlbCliLineaPedidoLineaId = "AlbCliLinea_PedidoLinea_Id";
			 public const string AlbCliLineaDescLarga = "AlbCliLinea_Desc_Larga";
			 public const string AlbCliLineaRefProveedor = "AlbCliLinea_RefProveedor";
			 /// <summary>
			 /// The capital L in "ALb" appears in both the identifier and the value.
			 /// </summary>
			 public const string ALbCliLineaReferenciaWeb = "ALbCliLinea_ReferenciaWeb";
			 public const string AlbCliLineaPorcentRet = "AlbCliLinea_PorcentRet";
			 public const string AlbCliLineaImpRetencion = "AlbCliLinea_ImpRetencion";
			 public const string AlbCliLineaCostoMedio = "AlbCliLinea_CostoMedio";
			 public const string AlbCliLineaLineafacFk = "AlbCliLinea_lineafac_fk";
			 public const string AlbCliLineaDesglosePadre = "AlbCliLinea_Desglose_Padre";
			 public const string AlbCliLineaDesgloseIdPadre = "AlbCliLinea_Desglose_Id_Padre";
			 public const string AlbCliLineaDesglosePrecio = "AlbCliLinea_Desglose_Precio";
			 public const string AlbCliLineaDesglosePrecioIVA = "AlbCliLinea_Desglose_PrecioIVA";
			 public const string AlbCliLineaDescAnidados = "AlbCliLinea_DescAnidados";
			 public const string AlbcliLineaUndesAlquiler = "AlbcliLinea_Undes_Alquiler";
			 public const string AlbcliLineaOrdenCapitulo = "AlbcliLinea_Orden_Capitulo";
			 public const string AlbcliLineaIdPadre = "AlbcliLinea_id_padre";
			 public const string AlbcliLineaEsCapitulo = "AlbcliLinea_es_capitulo";
			 /// <summary>
			 /// No prefix and a lower-case value, unlike the PropertyNames entry "Seleccionado".
			 /// </summary>
			 public const string Seleccionado = "seleccionado";
			 public const string AlbcliLineaTasa = "AlbcliLinea_tasa";
			 public const string AlbcliLineaIdPadreTasa = "AlbcliLinea_id_padre_tasa";
			 public const string AlbcliLineaRowversion = "AlbcliLinea_Rowversion";
			 public const string AlbcliLineaOrdenCapPre = "AlbcliLinea_orden_cap_pre";
			 public const string AlbcliLineaParteId = "AlbcliLinea_parte_id";
			 public const string AlbclilineaAcuentaId = "Albclilinea_acuenta_id";
			 public const string AlbclilineaMovRetal = "Albclilinea_mov_retal";
			 public const string AlbclilineaDepartamentoFk = "Albclilinea_departamento_fk";
			 public const string AlbclilineaDepartamentoGastoFk = "Albclilinea_departamento_gasto_fk";
			 public const string AlbclilineaNumPercha = "Albclilinea_num_percha";
			 public const string AlbclilineaAnticipoPed = "Albclilinea_anticipo_ped";
			 /// <summary>
			 /// The value starts with a lower-case letter, unlike its identifier.
			 /// </summary>
			 public const string AlbclilineaBulto = "albclilinea_bulto";
			 public const string AlbclilineaPadreManuFk = "Albclilinea_padre_manu_fk";
			 public const string AlbclilineaUnidadesPiezas = "Albclilinea_unidades_piezas";
			 public const string AlbclilineaMedida1 = "Albclilinea_medida1";
			 public const string AlbclilineaMedida2 = "Albclilinea_medida2";
			 public const string AlbclilineaMedida3 = "Albclilinea_medida3";
			 public const string AlbclilineaLibre = "Albclilinea_libre";
			 public const string AlbclilineaAlqlineaFk = "Albclilinea_alqlinea_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names. Each value equals its own identifier. The constructor takes each
		/// column's PropertyName from here, while the name passed to esColumnMetadata comes from
		/// ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string AlbCliLineaId = "AlbCliLineaId";
			 public const string AlbCliLineaAlbaranFk = "AlbCliLineaAlbaranFk";
			 public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			 public const string AlbCliLineaAtributo1 = "AlbCliLineaAtributo1";
			 public const string AlbCliLineaAtributo2 = "AlbCliLineaAtributo2";
			 public const string AlbCliLineaMovimientoFk = "AlbCliLineaMovimientoFk";
			 public const string AlbCliLineaCaracteristica1 = "AlbCliLineaCaracteristica1";
			 public const string AlbCliLineaCaracteristica2 = "AlbCliLineaCaracteristica2";
			 public const string AlbCliLineaLoteProducto = "AlbCliLineaLoteProducto";
			 public const string AlbCliLineaPrecio = "AlbCliLineaPrecio";
			 public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			 public const string AlbCliLineaPorcDto = "AlbCliLineaPorcDto";
			 public const string AlbCliLineaPorcIVA = "AlbCliLineaPorcIVA";
			 public const string AlbCliLineaTotal = "AlbCliLineaTotal";
			 public const string AlbCliLineaFechaCaducidad = "AlbCliLineaFechaCaducidad";
			 public const string AlbCliLineaDctoLineal = "AlbCliLineaDctoLineal";
			 public const string AlbCliLineaProdatributo1Nombre = "AlbCliLineaProdatributo1Nombre";
			 public const string AlbCliLineaProdatributo2Nombre = "AlbCliLineaProdatributo2Nombre";
			 public const string AlbCliLineaProdCaracteristica1Nombre = "AlbCliLineaProdCaracteristica1Nombre";
			 public const string AlbCliLineaProdCaracteristica2Nombre = "AlbCliLineaProdCaracteristica2Nombre";
			 public const string AlbCliLineaProdcodFamilia = "AlbCliLineaProdcodFamilia";
			 public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLineaProdFamiliaDescripcion";
			 public const string AlbCliLineaCodAlmacen = "AlbCliLineaCodAlmacen";
			 public const string AlbCliLineaAlmacenNombre = "AlbCliLineaAlmacenNombre";
			 public const string AlbCliLineaProdcaduca = "AlbCliLineaProdcaduca";
			 public const string AlbCliLineaProdlote = "AlbCliLineaProdlote";
			 public const string AlbCliLineaProdtallaColor = "AlbCliLineaProdtallaColor";
			 public const string AlbCliLineaOrden = "AlbCliLineaOrden";
			 public const string AlbCliLineaProdDescripcion = "AlbCliLineaProdDescripcion";
			 public const string AlbCliLineaProdCodBarras = "AlbCliLineaProdCodBarras";
			 public const string AlbCliLineaPrecioIva = "AlbCliLineaPrecioIva";
			 public const string AlbCliLineaProdNumSerie = "AlbCliLineaProdNumSerie";
			 public const string AlbCliLineaPrecioCosto = "AlbCliLineaPrecioCosto";
			 public const string AlbCliLineaTipoProducto = "AlbCliLineaTipoProducto";
			 public const string AlbCliLineaOferta = "AlbCliLineaOferta";
			 public const string AlbCliLineaIdLineaOferta = "AlbCliLineaIdLineaOferta";
			 public const string AlbCliLineaCodseccion = "AlbCliLineaCodseccion";
			 public const string AlbCliLineaCodTarifa = "AlbCliLineaCodTarifa";
			 public const string AlbCliLineaCapitulo = "AlbCliLineaCapitulo";
			 public const string AlbCliLineaMargen = "AlbCliLineaMargen";
			 public const string AlbCliLineaCuotaIva = "AlbCliLineaCuotaIva";
			 public const string AlbCliLineaCuotaIvaTotal = "AlbCliLineaCuotaIvaTotal";
			 public const string AlbCliLineaTotalIva = "AlbCliLineaTotalIva";
			 public const string AlbCliLineaPedidoLineaId = "AlbCliLineaPedidoLineaId";
			 public const string AlbCliLineaDescLarga = "AlbCliLineaDescLarga";
			 public const string AlbCliLineaRefProveedor = "AlbCliLineaRefProveedor";
			 public const string ALbCliLineaReferenciaWeb = "ALbCliLineaReferenciaWeb";
			 public const string AlbCliLineaPorcentRet = "AlbCliLineaPorcentRet";
			 public const string AlbCliLineaImpRetencion = "AlbCliLineaImpRetencion";
			 public const string AlbCliLineaCostoMedio = "AlbCliLineaCostoMedio";
			 public const string AlbCliLineaLineafacFk = "AlbCliLineaLineafacFk";
			 public const string AlbCliLineaDesglosePadre = "AlbCliLineaDesglosePadre";
			 public const string AlbCliLineaDesgloseIdPadre = "AlbCliLineaDesgloseIdPadre";
			 public const string AlbCliLineaDesglosePrecio = "AlbCliLineaDesglosePrecio";
			 public const string AlbCliLineaDesglosePrecioIVA = "AlbCliLineaDesglosePrecioIVA";
			 public const string AlbCliLineaDescAnidados = "AlbCliLineaDescAnidados";
			 public const string AlbcliLineaUndesAlquiler = "AlbcliLineaUndesAlquiler";
			 public const string AlbcliLineaOrdenCapitulo = "AlbcliLineaOrdenCapitulo";
			 public const string AlbcliLineaIdPadre = "AlbcliLineaIdPadre";
			 public const string AlbcliLineaEsCapitulo = "AlbcliLineaEsCapitulo";
			 /// <summary>
			 /// Capitalized here, although the database name in ColumnNames is lower case.
			 /// </summary>
			 public const string Seleccionado = "Seleccionado";
			 public const string AlbcliLineaTasa = "AlbcliLineaTasa";
			 public const string AlbcliLineaIdPadreTasa = "AlbcliLineaIdPadreTasa";
			 public const string AlbcliLineaRowversion = "AlbcliLineaRowversion";
			 public const string AlbcliLineaOrdenCapPre = "AlbcliLineaOrdenCapPre";
			 public const string AlbcliLineaParteId = "AlbcliLineaParteId";
			 public const string AlbclilineaAcuentaId = "AlbclilineaAcuentaId";
			 public const string AlbclilineaMovRetal = "AlbclilineaMovRetal";
			 public const string AlbclilineaDepartamentoFk = "AlbclilineaDepartamentoFk";
			 public const string AlbclilineaDepartamentoGastoFk = "AlbclilineaDepartamentoGastoFk";
			 public const string AlbclilineaNumPercha = "AlbclilineaNumPercha";
			 public const string AlbclilineaAnticipoPed = "AlbclilineaAnticipoPed";
			 public const string AlbclilineaBulto = "AlbclilineaBulto";
			 public const string AlbclilineaPadreManuFk = "AlbclilineaPadreManuFk";
			 public const string AlbclilineaUnidadesPiezas = "AlbclilineaUnidadesPiezas";
			 public const string AlbclilineaMedida1 = "AlbclilineaMedida1";
			 public const string AlbclilineaMedida2 = "AlbclilineaMedida2";
			 public const string AlbclilineaMedida3 = "AlbclilineaMedida3";
			 public const string AlbclilineaLibre = "AlbclilineaLibre";
			 public const string AlbclilineaAlqlineaFk = "AlbclilineaAlqlineaFk";
		}
		#endregion		
		
		/// <summary>
		/// Looks up the builder registered for mapName and runs it. With the registration shown,
		/// "esDefault" returns the map cached by esDefault. For a name that is not a key, the
		/// Dictionary indexer throws KeyNotFoundException before the null check runs.
		/// </summary>
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
	}
}
