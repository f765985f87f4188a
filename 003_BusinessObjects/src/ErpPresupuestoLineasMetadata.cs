/*
 * Describes the ERP_PRESUPUESTO_LINEAS table to EntitySpaces through one shared instance that
 * holds 73 column entries (ordinals 0 through 72) and a provider map named esDefault. Loading the
 * class runs the static _esDefault initializer, which creates the delegate dictionary, builds the
 * singleton through the protected constructor and invokes the esDefault delegate at once, so the
 * map is cached before any caller needs it. Callers reach the instance through Meta() and fetch
 * the map through GetProviderMetadata, where "esDefault" is the only registered key. Column names
 * appear twice, in ColumnNames and as literals in esDefault, so both must change together.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// The Serializable attribute lets the runtime serializer process instances. Code outside the
	/// class gets the one instance held in the static meta field and reads it through the IMetadata
	/// members DataID, MultiProviderMode, Columns and GetProviderMetadata.
	/// </summary>
	[Serializable]
	public class ErpPresupuestoLineasMetadata : esMetadata, IMetadata
	{
		#region Variables
		/// <summary>
		/// Shared singleton. It is null until RegisterDelegateesDefault runs during type
		/// initialization and is assigned only there, inside the lock. Meta() returns whatever this
		/// field holds.
		/// </summary>
		private	static ErpPresupuestoLineasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that map. Only "esDefault" is ever
		/// added, so GetProviderMetadata with any other name throws KeyNotFoundException from the
		/// dictionary indexer instead of returning null.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		#endregion

		#region Singleton Constructor
		/// <summary>
		/// Fills the column list of the singleton. Each block pairs a ColumnNames constant with its
		/// PropertyNames constant and an ordinal, which rises by one per block from 0 to 72. It
		/// also sets the CLR type, the esSystemType and the size, precision, scale, default and
		/// nullability flags. The constructor is protected, and in this class it is called only
		/// from RegisterDelegateesDefault, which guards it with a null check.
		/// </summary>
		protected ErpPresupuestoLineasMetadata()
		{
			// _columns is the inherited field that the Columns property returns. It must exist
			// before the first Add below.
			_columns = new esColumnMetadataCollection();
			// One reused variable. Each block assigns a new esColumnMetadata to c before setting
			// flags, so a flag set in one block never carries into the next.
			esColumnMetadata c;

			// Primary key and auto-increment, so the database supplies the value on insert. It is
			// one of only three columns left non-nullable; the other two are PresLinea_Modulo and
			// preslinea_capitulo. Precision 10 matches a 32-bit int, whose largest value,
			// 2,147,483,647, has ten digits.
			c = new esColumnMetadata(ColumnNames.PresLineaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Nullable int that esDefault maps to SQL int. No relation or foreign-key flag is set
			// on it in this metadata.
			c = new esColumnMetadata(ColumnNames.PresLineaPresupuestoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaPresupuestoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns set CharacterMaxLength, the nvarchar length in characters (50 here),
			// and set NumericPrecision to 0 because precision has no meaning for text.
			c = new esColumnMetadata(ColumnNames.PresLineaCodArticulo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 3 through 6 are four nullable int columns with the same shape: Int32,
			// precision 10, no length and no default.
			c = new esColumnMetadata(ColumnNames.PresLineaAtributo1, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaAtributo1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaAtributo2, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaAtributo2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaCaracteristica1, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaCaracteristica1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaCaracteristica2, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaCaracteristica2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Same shape as PresLinea_CodArticulo: nullable nvarchar limited to 50 characters.
			c = new esColumnMetadata(ColumnNames.PresLineaLoteProducto, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaLoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Most decimal columns use precision 18 and scale 6. That allows 12 digits before the
			// point and 6 after, so the largest value is 999,999,999,999.999999.
			c = new esColumnMetadata(ColumnNames.PresLineaPrecio, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaCantidad, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// PorcDto, PorcIVA and Total below repeat the decimal(18,6) shape, so all the amount
			// and percentage fields of a line share one scale.
			c = new esColumnMetadata(ColumnNames.PresLineaPorcDto, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaPorcIVA, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaTotal, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns have no length and precision 0, and esDefault maps them to SQL
			// datetime. This one is nullable, so a line may have no date.
			c = new esColumnMetadata(ColumnNames.PresLineaFechaCaducidad, 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PresLineaFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// HasDefault together with Default records the SQL default expression "((0))", so the
			// database supplies 0 when an insert leaves the column out. The column still accepts
			// null when null is written explicitly.
			c = new esColumnMetadata(ColumnNames.PresLineaDctoLineal, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 15 through 23 are nullable strings of up to 500 characters each, except
			// that ordinal 23 starts the Boolean group.
			c = new esColumnMetadata(ColumnNames.PresLineaProdatributo1Nombre, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdatributo1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaProdatributo2Nombre, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdatributo2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The characteristic name columns keep the 500-character limit of the attribute name
			// columns above.
			c = new esColumnMetadata(ColumnNames.PresLineaProdCaracteristica1Nombre, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdCaracteristica1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaProdCaracteristica2Nombre, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdCaracteristica2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Family code and family description both allow 500 characters, as do the warehouse
			// code and name that follow.
			c = new esColumnMetadata(ColumnNames.PresLineaProdcodFamilia, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdcodFamilia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaProdFamiliaDescripcion, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaCodAlmacen, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodAlmacen;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaAlmacenNombre, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to SQL bit and, like the date columns, set precision 0. Ordinals
			// 23 to 25 are the three nullable flags.
			c = new esColumnMetadata(ColumnNames.PresLineaProdcaduca, 23, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdcaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaProdlote, 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdlote;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaProdtallaColor, 25, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaProdtallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Scale 2 instead of 6. decimal(18,2) leaves 16 integer digits, so an order value of
			// 12.5 is held as 12.50.
			c = new esColumnMetadata(ColumnNames.PresLineaOrden, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// The lower-case "preslinea_" prefix in the column name is kept exactly, because
			// esDefault repeats it as a type-map key.
			c = new esColumnMetadata(ColumnNames.PreslineaProdDescripcion, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaProdDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Not nullable, unlike most columns, but it has the default ((0)). Code that writes
			// this column should give it a value or leave it to the default rather than write
			// null.
			c = new esColumnMetadata(ColumnNames.PresLineaModulo, 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaModulo;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);

			// The third non-nullable column. It has a 250-character limit and a declared default
			// expression.
			c = new esColumnMetadata(ColumnNames.PreslineaCapitulo, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			_columns.Add(c);

			// Decimal with default ((0)) that still accepts null, the same pattern as
			// PresLinea_DctoLineal.
			c = new esColumnMetadata(ColumnNames.PreslineaCosto, 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaTipoProducto, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaTipoProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable bit whose default ((0)) gives false when an insert omits it.
			c = new esColumnMetadata(ColumnNames.PreslineaOferta, 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaOferta;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// The default is ((-1)) rather than 0, so rows inserted without this value hold -1.
			c = new esColumnMetadata(ColumnNames.PresLineaIdLineaOferta, 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresLineaIdLineaOferta;
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((-1))";
			c.IsNullable = true;
			_columns.Add(c);

			// A 50-character nullable string with a declared default, like presLinea_TipoProducto
			// above.
			c = new esColumnMetadata(ColumnNames.PresLineaCodTarifa, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaCodTarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// Margin uses decimal(18,2) with default ((0)): 16 integer digits and two decimals, so
			// 15.456 cannot be held exactly at this scale.
			c = new esColumnMetadata(ColumnNames.PresLineaMargen, 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaMargen;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 36 through 39 use scale 5. decimal(18,5) holds 13 integer digits and five
			// decimals, one decimal fewer than PresLinea_Precio and PresLinea_Total. All four
			// default to ((0)).
			c = new esColumnMetadata(ColumnNames.PresLineaCuotaIva, 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCuotaIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaCuotaIvaTotal, 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaPrecioIva, 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaTotalIva, 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// ntext column. CharacterMaxLength 1073741823 is 2^30 − 1, the character capacity of
			// ntext, so this text has no practical length limit.
			c = new esColumnMetadata(ColumnNames.PresLineaDescLarga, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaDescLarga;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaRefProveedor, 41, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaRefProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A 100-character limit, between the 50 of the code columns and the 250 of the
			// capitulo and nested-description columns.
			c = new esColumnMetadata(ColumnNames.PresLineaReferenciaWeb, 42, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaReferenciaWeb;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaAccesorio, 43, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PresLineaAccesorio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Average cost goes back to decimal(18,6) and has no default, unlike preslinea_costo,
			// which defaults to 0.
			c = new esColumnMetadata(ColumnNames.PresLineaCostoMedio, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaCostoMedio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaDescAnidados, 45, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PresLineaDescAnidados;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PresLineaUndesAlquiler, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaUndesAlquiler;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Shares decimal(18,2) with PresLinea_orden, so both order values carry two decimals.
			c = new esColumnMetadata(ColumnNames.PresLineaOrdenCapitulo, 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PresLineaOrdenCapitulo;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable int. No key or relation flag is set on it in this metadata, so nothing here
			// enforces a link.
			c = new esColumnMetadata(ColumnNames.PreslineaIdPadre, 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaIdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaEsCapitulo, 49, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaEsCapitulo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The only column name without a table prefix. The database name is "seleccionado" and
			// the property name is Seleccionado.
			c = new esColumnMetadata(ColumnNames.Seleccionado, 50, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Seleccionado;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 51 through 53 hold execution values. Ordinals 51 and 52 default to 0, and
			// ordinal 53 has no default.
			c = new esColumnMetadata(ColumnNames.PreslineaEjecutado, 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaEjecutado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// A percentage held as decimal(18,2), so 33.333 is kept to two decimals at most.
			c = new esColumnMetadata(ColumnNames.PreslineaPorcSeleccion, 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaPorcSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaEjecutadoSeleccion, 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaEjecutadoSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable int columns at ordinals 54 and 55, with no defaults.
			c = new esColumnMetadata(ColumnNames.PreslineaTasa, 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaIdPadreTasa, 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaIdPadreTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Row-version column: a byte array of length 8 that esDefault maps to SQL timestamp.
			// IsComputed marks the value as produced by the database, and IsConcurrency marks it
			// as the concurrency column. Its values therefore come from the database and are not
			// set by code.
			c = new esColumnMetadata(ColumnNames.PreslineaRowversion, 56, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.PreslineaRowversion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			// The two executed-quantity columns use decimal(18,6) without defaults, unlike the
			// defaulted Preslinea_ejecutado.
			c = new esColumnMetadata(ColumnNames.PreslineaCantidadEjecutada, 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCantidadEjecutada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaCantidadEjecutadaSeleccion, 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaCantidadEjecutadaSeleccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A virtual-product code of up to 50 characters, paired with the Boolean column at
			// ordinal 60.
			c = new esColumnMetadata(ColumnNames.PreslineaVirtualCodProd, 59, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaVirtualCodProd;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaVirtualCrear, 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.PreslineaVirtualCrear;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 61, 62 and 64 are nullable ints with no defaults. Ordinal 63 between them
			// is a 50-character string.
			c = new esColumnMetadata(ColumnNames.PreslineaProdSerie, 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaProdSerie;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaCargo, 62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaCargo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaReferenciaPresto, 63, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PreslineaReferenciaPresto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaRetal, 64, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaRetal;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// A task-hours decimal at scale 6, so 1.5 hours is held as 1.500000.
			c = new esColumnMetadata(ColumnNames.PreslineaHorasTarea, 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaHorasTarea;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Second nullable datetime column, with the same shape as PresLinea_FechaCaducidad.
			c = new esColumnMetadata(ColumnNames.PreslineaFechaInicio, 66, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.PreslineaFechaInicio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaParteId, 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PreslineaParteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 68 through 72 are nullable decimal(18,6) columns with no defaults.
			c = new esColumnMetadata(ColumnNames.PreslineaUnidadesPiezas, 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaUnidadesPiezas;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaMedida1, 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaMedida1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaMedida2, 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaMedida2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.PreslineaMedida3, 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaMedida3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Last column, at ordinal 72, which makes 73 entries. A new column would take ordinal
			// 73 and needs matching entries in ColumnNames, PropertyNames and the esDefault type
			// maps.
			c = new esColumnMetadata(ColumnNames.PreslineaLibre, 72, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PreslineaLibre;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the singleton. Reading the static field causes type initialization first, and
		/// the _esDefault initializer fills meta at that point, so callers get the fully built
		/// instance.
		/// </summary>
		static public ErpPresupuestoLineasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Identity value required by IMetadata, read from the base field _dataID. This class never
		/// assigns it.
		/// </summary>
		public Guid DataID
		{
			get
			{
				return base._dataID;
			}
		}

		/// <summary>
		/// Always false. The class registers a single provider map, esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get
			{
				return false;
			}
		}

        /// <summary>
        /// Returns the collection filled by the constructor. Every caller gets the same list from
        /// the singleton, so a change to its entries affects all users of this metadata.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	
			{ 
				return base._columns;
			}
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, spelled with their mixed prefixes PresLinea_, preslinea_,
		/// Preslinea_ and presLinea_. The constructor passes these strings to esColumnMetadata, and
		/// esDefault repeats them as literal type-map keys, so spelling and casing must match in
		/// both places.
		/// </summary>
		public class ColumnNames
		{
			 public const string PresLineaId = "PresLinea_Id";
			 public const string PresLineaPresupuestoFk = "PresLinea_presupuesto_fk";
			 public const string PresLineaCodArticulo = "PresLinea_CodArticulo";
			 public const string PresLineaAtributo1 = "PresLinea_Atributo1";
			 public const string PresLineaAtributo2 = "PresLinea_Atributo2";
			 public const string PresLineaCaracteristica1 = "PresLinea_Caracteristica1";
			 public const string PresLineaCaracteristica2 = "PresLinea_Caracteristica2";
			 public const string PresLineaLoteProducto = "PresLinea_LoteProducto";
			 public const string PresLineaPrecio = "PresLinea_Precio";
			 public const string PresLineaCantidad = "PresLinea_Cantidad";
			 public const string PresLineaPorcDto = "PresLinea_PorcDto";
			 public const string PresLineaPorcIVA = "PresLinea_PorcIVA";
			 public const string PresLineaTotal = "PresLinea_Total";
			 public const string PresLineaFechaCaducidad = "PresLinea_FechaCaducidad";
			 public const string PresLineaDctoLineal = "PresLinea_DctoLineal";
			 public const string PresLineaProdatributo1Nombre = "PresLinea_Prodatributo1Nombre";
			 public const string PresLineaProdatributo2Nombre = "PresLinea_Prodatributo2Nombre";
			 public const string PresLineaProdCaracteristica1Nombre = "PresLinea_ProdCaracteristica1Nombre";
			 public const string PresLineaProdCaracteristica2Nombre = "PresLinea_ProdCaracteristica2Nombre";
			 public const string PresLineaProdcodFamilia = "PresLinea_ProdcodFamilia";
			 public const string PresLineaProdFamiliaDescripcion = "PresLinea_ProdFamiliaDescripcion";
			 public const string PresLineaCodAlmacen = "PresLinea_CodAlmacen";
			 public const string PresLineaAlmacenNombre = "PresLinea_AlmacenNombre";
			 public const string PresLineaProdcaduca = "PresLinea_Prodcaduca";
			 public const string PresLineaProdlote = "PresLinea_Prodlote";
			 public const string PresLineaProdtallaColor = "PresLinea_ProdtallaColor";
			 public const string PresLineaOrden = "PresLinea_orden";
			 public const string PreslineaProdDescripcion = "preslinea_prodDescripcion";
			 public const string PresLineaModulo = "PresLinea_Modulo";
			 public const string PreslineaCapitulo = "preslinea_capitulo";
			 public const string PreslineaCosto = "preslinea_costo";
			 /// <summary>
			 /// Starts with a lower-case p and a capital L, unlike the constants around it.
			 /// esDefault repeats the same spelling.
			 /// </summary>
			 public const string PresLineaTipoProducto = "presLinea_TipoProducto";
			 public const string PreslineaOferta = "preslinea_oferta";
			 public const string PresLineaIdLineaOferta = "PresLinea_idLineaOferta";
			 public const string PresLineaCodTarifa = "PresLinea_CodTarifa";
			 public const string PresLineaMargen = "PresLinea_margen";
			 public const string PresLineaCuotaIva = "PresLinea_CuotaIva";
			 public const string PresLineaCuotaIvaTotal = "PresLinea_CuotaIvaTotal";
			 public const string PresLineaPrecioIva = "PresLinea_PrecioIva";
			 public const string PresLineaTotalIva = "PresLinea_TotalIva";
			 public const string PresLineaDescLarga = "PresLinea_Desc_Larga";
			 public const string PresLineaRefProveedor = "PresLinea_RefProveedor";
			 public const string PresLineaReferenciaWeb = "PresLinea_ReferenciaWeb";
			 public const string PresLineaAccesorio = "PresLinea_accesorio";
			 public const string PresLineaCostoMedio = "PresLinea_CostoMedio";
			 public const string PresLineaDescAnidados = "PresLinea_DescAnidados";
			 public const string PresLineaUndesAlquiler = "PresLinea_Undes_Alquiler";
			 public const string PresLineaOrdenCapitulo = "PresLinea_Orden_Capitulo";
			 public const string PreslineaIdPadre = "Preslinea_id_padre";
			 public const string PreslineaEsCapitulo = "Preslinea_es_capitulo";
			 public const string Seleccionado = "seleccionado";
			 public const string PreslineaEjecutado = "Preslinea_ejecutado";
			 public const string PreslineaPorcSeleccion = "Preslinea_porc_seleccion";
			 public const string PreslineaEjecutadoSeleccion = "Preslinea_ejecutado_seleccion";
			 public const string PreslineaTasa = "Preslinea_tasa";
			 public const string PreslineaIdPadreTasa = "Preslinea_id_padre_tasa";
			 public const string PreslineaRowversion = "Preslinea_Rowversion";
			 public const string PreslineaCantidadEjecutada = "Preslinea_cantidad_ejecutada";
			 public const string PreslineaCantidadEjecutadaSeleccion = "Preslinea_cantidad_ejecutada_seleccion";
			 public const string PreslineaVirtualCodProd = "Preslinea_virtual_codProd";
			 public const string PreslineaVirtualCrear = "Preslinea_virtual_Crear";
			 public const string PreslineaProdSerie = "Preslinea_ProdSerie";
			 public const string PreslineaCargo = "Preslinea_Cargo";
			 public const string PreslineaReferenciaPresto = "Preslinea_referencia_presto";
			 public const string PreslineaRetal = "Preslinea_retal";
			 public const string PreslineaHorasTarea = "Preslinea_horas_tarea";
			 public const string PreslineaFechaInicio = "Preslinea_fecha_inicio";
			 public const string PreslineaParteId = "Preslinea_parte_id";
			 public const string PreslineaUnidadesPiezas = "Preslinea_unidades_piezas";
			 public const string PreslineaMedida1 = "Preslinea_medida1";
			 public const string PreslineaMedida2 = "Preslinea_medida2";
			 public const string PreslineaMedida3 = "Preslinea_medida3";
			 public const string PreslineaLibre = "Preslinea_libre";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names, one per column, with the underscores removed, so Preslinea_id_padre
		/// becomes PreslineaIdPadre and seleccionado becomes Seleccionado. The constructor assigns
		/// each one to PropertyName to tie the column to its property.
		/// </summary>
		public class PropertyNames
		{
			 public const string PresLineaId = "PresLineaId";
			 public const string PresLineaPresupuestoFk = "PresLineaPresupuestoFk";
			 public const string PresLineaCodArticulo = "PresLineaCodArticulo";
			 public const string PresLineaAtributo1 = "PresLineaAtributo1";
			 public const string PresLineaAtributo2 = "PresLineaAtributo2";
			 public const string PresLineaCaracteristica1 = "PresLineaCaracteristica1";
			 public const string PresLineaCaracteristica2 = "PresLineaCaracteristica2";
			 public const string PresLineaLoteProducto = "PresLineaLoteProducto";
			 public const string PresLineaPrecio = "PresLineaPrecio";
			 public const string PresLineaCantidad = "PresLineaCantidad";
			 public const string PresLineaPorcDto = "PresLineaPorcDto";
			 public const string PresLineaPorcIVA = "PresLineaPorcIVA";
			 public const string PresLineaTotal = "PresLineaTotal";
			 public const string PresLineaFechaCaducidad = "PresLineaFechaCaducidad";
			 public const string PresLineaDctoLineal = "PresLineaDctoLineal";
			 public const string PresLineaProdatributo1Nombre = "PresLineaProdatributo1Nombre";
			 public const string PresLineaProdatributo2Nombre = "PresLineaProdatributo2Nombre";
			 public const string PresLineaProdCaracteristica1Nombre = "PresLineaProdCaracteristica1Nombre";
			 public const string PresLineaProdCaracteristica2Nombre = "PresLineaProdCaracteristica2Nombre";
			 public const string PresLineaProdcodFamilia = "PresLineaProdcodFamilia";
			 public const string PresLineaProdFamiliaDescripcion = "PresLineaProdFamiliaDescripcion";
			 public const string PresLineaCodAlmacen = "PresLineaCodAlmacen";
			 public const string PresLineaAlmacenNombre = "PresLineaAlmacenNombre";
			 public const string PresLineaProdcaduca = "PresLineaProdcaduca";
			 public const string PresLineaProdlote = "PresLineaProdlote";
			 public const string PresLineaProdtallaColor = "PresLineaProdtallaColor";
			 public const string PresLineaOrden = "PresLineaOrden";
			 public const string PreslineaProdDescripcion = "PreslineaProdDescripcion";
			 public const string PresLineaModulo = "PresLineaModulo";
			 public const string PreslineaCapitulo = "PreslineaCapitulo";
			 public const string PreslineaCosto = "PreslineaCosto";
			 public const string PresLineaTipoProducto = "PresLineaTipoProducto";
			 public const string PreslineaOferta = "PreslineaOferta";
			 public const string PresLineaIdLineaOferta = "PresLineaIdLineaOferta";
			 public const string PresLineaCodTarifa = "PresLineaCodTarifa";
			 public const string PresLineaMargen = "PresLineaMargen";
			 public const string PresLineaCuotaIva = "PresLineaCuotaIva";
			 public const string PresLineaCuotaIvaTotal = "PresLineaCuotaIvaTotal";
			 public const string PresLineaPrecioIva = "PresLineaPrecioIva";
			 public const string PresLineaTotalIva = "PresLineaTotalIva";
			 public const string PresLineaDescLarga = "PresLineaDescLarga";
			 public const string PresLineaRefProveedor = "PresLineaRefProveedor";
			 public const string PresLineaReferenciaWeb = "PresLineaReferenciaWeb";
			 public const string PresLineaAccesorio = "PresLineaAccesorio";
			 public const string PresLineaCostoMedio = "PresLineaCostoMedio";
			 public const string PresLineaDescAnidados = "PresLineaDescAnidados";
			 public const string PresLineaUndesAlquiler = "PresLineaUndesAlquiler";
			 public const string PresLineaOrdenCapitulo = "PresLineaOrdenCapitulo";
			 public const string PreslineaIdPadre = "PreslineaIdPadre";
			 public const string PreslineaEsCapitulo = "PreslineaEsCapitulo";
			 public const string Seleccionado = "Seleccionado";
			 public const string PreslineaEjecutado = "PreslineaEjecutado";
			 public const string PreslineaPorcSeleccion = "PreslineaPorcSeleccion";
			 public const string PreslineaEjecutadoSeleccion = "PreslineaEjecutadoSeleccion";
			 public const string PreslineaTasa = "PreslineaTasa";
			 public const string PreslineaIdPadreTasa = "PreslineaIdPadreTasa";
			 public const string PreslineaRowversion = "PreslineaRowversion";
			 public const string PreslineaCantidadEjecutada = "PreslineaCantidadEjecutada";
			 public const string PreslineaCantidadEjecutadaSeleccion = "PreslineaCantidadEjecutadaSeleccion";
			 public const string PreslineaVirtualCodProd = "PreslineaVirtualCodProd";
			 public const string PreslineaVirtualCrear = "PreslineaVirtualCrear";
			 public const string PreslineaProdSerie = "PreslineaProdSerie";
			 public const string PreslineaCargo = "PreslineaCargo";
			 public const string PreslineaReferenciaPresto = "PreslineaReferenciaPresto";
			 public const string PreslineaRetal = "PreslineaRetal";
			 public const string PreslineaHorasTarea = "PreslineaHorasTarea";
			 public const string PreslineaFechaInicio = "PreslineaFechaInicio";
			 public const string PreslineaParteId = "PreslineaParteId";
			 public const string PreslineaUnidadesPiezas = "PreslineaUnidadesPiezas";
			 public const string PreslineaMedida1 = "PreslineaMedida1";
			 public const string PreslineaMedida2 = "PreslineaMedida2";
			 public const string PreslineaMedida3 = "PreslineaMedida3";
			 public const string PreslineaLibre = "PreslineaLibre";
		}
		#endregion
		
		#region Delegate Methods
		
		/// <summary>
		/// Looks up the builder delegate for mapName and returns the map it produces. For
		/// "esDefault" the delegate finds the entry cached during type initialization and returns
		/// it. Any unregistered name makes the indexer throw before the null check runs, so the
		/// null branch is reached only if a null delegate was stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				 return mapMethod(mapName);
			else
				 return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Serves as the initializer of the static _esDefault field and returns 0 only to give that
		/// field a value. Inside the lock it creates the dictionary and the singleton if they are
		/// missing, registers the esDefault builder and calls it at once, so the map exists before
		/// other code reads it.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPresupuestoLineasMetadata))
			{
				// The null checks keep an existing dictionary or singleton from being replaced.
				if (ErpPresupuestoLineasMetadata.mapDelegates == null)
				{
					ErpPresupuestoLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPresupuestoLineasMetadata.meta == null)
				{
					// Runs the protected constructor, which adds all 73 column entries.
					ErpPresupuestoLineasMetadata.meta = new ErpPresupuestoLineasMetadata();
				}

				// Binds the delegate to the singleton, so the map it builds is stored in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so a
				// second run of this method would fail here.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the map ahead of time. The returned
				// value is discarded because later calls read the cached entry.
				mapMethod("esDefault");
			}
			// The return value is used only as the value of _esDefault.
			return 0;
		}
	
		/// <summary>
		/// Builds the database-facing map on the first call and caches it under "esDefault". The
		/// ContainsKey test uses the mapName passed in, while the store and the final lookup use
		/// the literal key. The only shown caller passes "esDefault", so the two agree, and later
		/// calls go straight to the return.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta is a new provider map. Inside this block it hides the static
				// singleton field of the same name.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each AddTypeMap pairs a column name with its database type name and CLR type
				// name. The keys are literal copies of the ColumnNames strings, so a renamed
				// column must change here too.
				meta.AddTypeMap("PresLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_presupuesto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Atributo1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Atributo2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Caracteristica1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_Caracteristica2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PresLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("preslinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Modulo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("preslinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("preslinea_costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presLinea_TipoProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("preslinea_oferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_idLineaOferta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PresLinea_CodTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_margen", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				// Mapped to ntext, which matches the 1073741823-character limit set in the
				// constructor.
				meta.AddTypeMap("PresLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("PresLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_accesorio", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PresLinea_CostoMedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PresLinea_Undes_Alquiler", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PresLinea_Orden_Capitulo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_id_padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_es_capitulo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Preslinea_ejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_porc_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_ejecutado_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_tasa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_id_padre_tasa", new esTypeMap("int", "System.Int32"));
				// timestamp paired with System.Byte[] matches the 8-byte row-version entry that
				// the constructor flags as computed and concurrency.
				meta.AddTypeMap("Preslinea_Rowversion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("Preslinea_cantidad_ejecutada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_cantidad_ejecutada_seleccion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_virtual_codProd", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Preslinea_virtual_Crear", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Preslinea_ProdSerie", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_Cargo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_referencia_presto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Preslinea_retal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_horas_tarea", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_fecha_inicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Preslinea_parte_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Preslinea_unidades_piezas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_medida1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_medida2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_medida3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Preslinea_libre", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination name the same table, so reading and writing both use
				// ERP_PRESUPUESTO_LINEAS.
				meta.Source = "ERP_PRESUPUESTO_LINEAS";
				meta.Destination = "ERP_PRESUPUESTO_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each is formed as proc_ plus the table name plus the
				// operation.
				meta.spInsert = "proc_ERP_PRESUPUESTO_LINEASInsert";				
				meta.spUpdate = "proc_ERP_PRESUPUESTO_LINEASUpdate";		
				meta.spDelete = "proc_ERP_PRESUPUESTO_LINEASDelete";
				meta.spLoadAll = "proc_ERP_PRESUPUESTO_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRESUPUESTO_LINEASLoadByPrimaryKey";
				
				// Caches the map under the literal key "esDefault", so the next call reuses this
				// same object.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Returns the cached map, whether it was built in this call or earlier.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This initializer exists only to run RegisterDelegateesDefault during type
		/// initialization. It is the only static field with an initializer, so it completes before
		/// meta or mapDelegates is first read, and Meta() and GetProviderMetadata see both fields
		/// set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
