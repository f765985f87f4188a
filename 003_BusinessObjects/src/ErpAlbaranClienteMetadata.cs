/*
 * Describes one SQL Server table to the EntitySpaces framework through a singleton whose column
 * collection holds 188 esColumnMetadata entries. Each entry pairs a database column name from
 * ColumnNames with an entity property name from PropertyNames, together with its CLR type,
 * precision, scale, length, nullability and database default. When the type is first used, the
 * static _esDefault initializer runs RegisterDelegateesDefault. That call creates the singleton,
 * registers its esDefault builder under the name "esDefault", and calls it once so the
 * provider-specific map is cached before any caller asks for it. The provider map gives each
 * column its SQL Server type and names the table and the insert, update, delete, load-all and
 * load-by-key procedures. Callers reach the metadata through Meta(), Columns and
 * GetProviderMetadata, and the last of these only looks up the registered builder and returns its
 * cached result.
 */
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets instances pass through .NET serialization, but only instance state such as
	/// _columns travels with them. The static meta singleton and the mapDelegates registry belong
	/// to the process that loaded the type, and each process rebuilds them through the static
	/// initializer. Implementing IMetadata is what lets framework code ask this object for Columns,
	/// DataID, MultiProviderMode and GetProviderMetadata. Nothing in the class queries the
	/// database. It only describes the table, so that framework code can build commands and map
	/// result columns onto entity properties.
	/// </summary>
	[Serializable]
	public class ErpAlbaranClienteMetadata : esMetadata, IMetadata
	{
		#region Class Methods
		/// <summary>
		/// Builds the column list for a new instance. The constructor is protected, and within this
		/// class its only caller is RegisterDelegateesDefault, which runs it once to create the
		/// shared singleton. Every block below follows one recipe. It creates an esColumnMetadata
		/// from the database column name, its ordinal, the CLR type and the esSystemType naming the
		/// same type, for example typeof(System.Decimal) with esSystemType.Decimal. It then sets
		/// the entity property name plus any size, nullability or default settings, and finally
		/// adds the entry to the collection.
		/// </summary>
		protected ErpAlbaranClienteMetadata()
		{
			// _columns is declared in the esMetadata base class. Assigning a fresh collection here
			// gives each constructed instance its own empty list before the 188 Add calls. The
			// Columns property later returns this same collection object, so every reader of the
			// singleton sees the same entries in the same order.
			_columns = new esColumnMetadataCollection();
			// One local variable serves all 188 blocks. Each block begins with a new
			// esColumnMetadata, so the property settings that follow apply to that column alone. A
			// new block that skipped that first assignment would be changing the entry that the
			// previous block had already added.
			esColumnMetadata c;

			// Ordinal 0 is the table's key. IsInPrimaryKey marks it as the column that identifies
			// a row, and IsAutoIncrement marks its value as generated by the database on insert,
			// so new entities do not supply it. NumericPrecision 10 matches Int32, whose largest
			// value, 2147483647, has ten digits. Unlike nearly every other column, this block does
			// not set IsNullable.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// From here on, nullable columns are flagged explicitly with IsNullable = true. The
			// blocks that leave the flag unset are the key, AlbaranClientePeriodo and
			// AlbaranClienteCancelado, and none of these marks its column nullable. Every Int32
			// column in the class carries NumericPrecision 10, as the key does.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNum, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// HasDefault together with Default records the database's own default expression for
			// the column, kept as the text SQL Server stores in its catalog, parentheses included.
			// (getdate()) evaluates to the server's current date and time. An insert that omits
			// this column therefore gets the moment of insertion, not null, even though the column
			// is nullable.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFecha;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"(getdate())";
			c.IsNullable = true;
			_columns.Add(c);

			// For string columns, CharacterMaxLength is the column's size in characters, here 50.
			// The metadata only records the limit: nothing in this class truncates or rejects a
			// 51-character value. NumericPrecision 0 is the setting used on every non-numeric
			// column in the class, whether string, DateTime, Boolean or byte array.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteSerie, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to the SQL Server bit type in esDefault. Because this one is
			// nullable and has no default, a stored row can hold true, false or no value at all.
			// Code reading it therefore has three cases to handle, not two.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteActivo, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal columns record precision and scale separately. With 18 and 2 there are up to
			// 16 digits before the point and 2 after, so 1234.567 is stored by SQL Server as
			// 1234.57. Scales of 2, 4 and 6 all occur in this table. A value copied from a scale-6
			// column into a scale-2 one loses digits: 0.123456 becomes 0.12.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBaseImp, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBaseImp;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteIVA and AlbaranClienteRE share the 18,2 shape of
			// AlbaranClienteBaseImp. They are stored as independent columns, and nothing in this
			// metadata derives one from the others or checks that they add up.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteIVA, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteRE, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteRE;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// StatusFacturado is an Int32, not a Boolean, so it can hold more than two states.
			// Which integers are meaningful is decided outside this metadata, which records only
			// the type and the precision.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteStatusFacturado, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteStatusFacturado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 9 to 13 form a Factura-named set: a string series, an Int32 number, a date,
			// a user string and a second date. None of them has a default. An insert that omits
			// them leaves them null, unlike AlbaranClienteFecha, which gets the server time.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteSerieFactura, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteSerieFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteNumeroFactura, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNumeroFactura;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteFechaFactura, 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFechaFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteUserFactura, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteUserFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteFechaUserFactura, 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFechaUserFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteImporte uses the same 18,2 shape as the amounts at ordinals 5 to 7.
			// Other totals use different scales: AlbaranClienteTotalCobrar keeps 4 decimals and
			// AlbaranclienteTotalLiquido keeps 2. Totals in this table are therefore not all
			// stored with the same number of decimals.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImporte, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Ejercicio and Periodo are strings of up to 50 characters, not numbers. Comparisons
			// and sorting on them follow string rules, so "10" sorts before "9" unless the stored
			// values are padded to a common width.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteEjercicio, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Like the key and AlbaranClienteCancelado, this block does not set IsNullable, which
			// makes it the one string column not marked nullable. It also has no default, so an
			// insert is expected to carry a value for it.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePeriodo, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClientePeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// The row-version column is typed byte[] and mapped to SQL Server timestamp in
			// esDefault. IsComputed marks its value as produced by the database. IsConcurrency
			// marks it as the column the framework compares to tell whether a row changed between
			// loading and saving. A SQL Server timestamp is 8 bytes, which is the figure
			// CharacterMaxLength records here even though the value is binary.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteRowVersion, 17, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.AlbaranClienteRowVersion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			// CodCliente is a 50-character string. Its values are stored on each row of this table
			// like any other column, and no relation to another table is declared anywhere in this
			// metadata.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCodCliente, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Every column from ordinal 19 through 44 has a name beginning with
			// albaranCliente_cli. They are ordinary columns of this table, so each row keeps its
			// own copy of these values, and editing one row leaves the others unchanged. The _fk
			// ending on some of the names is only part of the name: no foreign-key relation is
			// declared in this class.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCligrupoFk, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCligrupoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// String sizes differ from column to column, so a value that is valid for one column
			// can be too long for its neighbour. AlbaranClienteClinombre allows 250 characters,
			// while AlbaranClienteClirazonSocial at the next ordinal allows 500. Any length check
			// must use each column's own CharacterMaxLength.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClinombre, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClinombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClirazonSocial, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClirazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Not every Cli column is a string. This one, ClitipoCalleEnv, ClipaisEnvio,
			// ClitipoCalleFact and ClipaisFact are Int32, so they hold numbers whose meaning is
			// defined outside this class.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitipoIdentificacionFk, 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClitipoIdentificacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliidentificacionFiscal, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCliidentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitipoCalleEnv, 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClitipoCalleEnv;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// CharacterMaxLength 1073741823 equals 2^30 − 1, far above the 50 to 500 limits
			// elsewhere. The same figure appears on the string columns at ordinals 25 to 27 and 29
			// to 31, and on AlbaranClienteObservacion and AlbaranClienteNotaInterna. These columns
			// therefore accept text of practically any length, while still being mapped to
			// nvarchar like every other string.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicalleEnv, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicalleEnv;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClilocalidadEnv, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClilocalidadEnv;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliprovEnvio, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCliprovEnvio;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// ClipaisEnvio at ordinal 28 and ClipaisFact at 32 are Int32, while the address parts
			// around them are strings. The Env and Fact sets have the same shape but not identical
			// names (CliprovEnvio against CliprovinciaFact) or positions. Change both sets
			// together when changing the shape of either.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClipaisEnvio, 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClipaisEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicalleFact, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicalleFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClilocalidadFact, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClilocalidadFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliprovinciaFact, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCliprovinciaFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClipaisFact, 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClipaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Postal codes are stored as 50-character strings, so leading zeros are kept: 01001
			// stays 01001, whereas an Int32 column would hold 1001.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicodPostalEnvio, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicodPostalEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicodPostalFact, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitelefono, 35, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClitelefono;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitipoCalleFact, 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteClitipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// ClioLocalidadEnv and ClioLocalidadFact differ from ClilocalidadEnv and
			// ClilocalidadFact by one letter and also by size: 50 characters against 2^30 − 1.
			// Refer to them through the ColumnNames constants rather than by typing the names, so
			// the two pairs are not mixed up.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClioLocalidadEnv, 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClioLocalidadEnv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClioLocalidadFact, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClioLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteCligrupoIva and AlbaranClienteClicondicionPagoFk are 50-character
			// strings. The _fk in the second name does not make it an integer key, and no relation
			// is declared for it.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCligrupoIva, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCligrupoIva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClicondicionPagoFk, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClicondicionPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The four Clibanco columns, at ordinals 41 to 44, are separate 50-character strings.
			// The metadata neither joins them into one value nor checks their format, so any
			// validation of the parts belongs to the code that sets them.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoCodigo, 41, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoOficina, 42, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoOficina;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoDC, 43, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoDC;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClibancoCuenta, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClibancoCuenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Falta and Fmodifica both default to (getdate()), so an insert that omits both stamps
			// them with the same server time. A SQL Server default applies only on insert. Keeping
			// Fmodifica current on later updates therefore depends on whatever code writes the
			// row.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFalta, 45, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFalta;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"(getdate())";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteFmodifica, 46, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFmodifica;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"(getdate())";
			c.IsNullable = true;
			_columns.Add(c);

			// UserAlta and UserMod are free strings of up to 50 characters.
			// AlbaranclienteCodusuarioalta and AlbaranclienteCodusuariomod at ordinals 161 and 162
			// are Int32. Both kinds exist side by side, and this metadata does not tie one pair to
			// the other.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteUserAlta, 47, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteUserMod, 48, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Observacion and NotaInterna share the 2^30 − 1 character limit of the large address
			// columns. Reading many rows with these columns can move much more text than the
			// 50-character columns suggest.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteObservacion, 49, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteObservacion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteNotaInterna, 50, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteNotaInterna;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// FacturaEjercicio and FacturaPeriodo repeat the 50-character string shape of
			// Ejercicio and Periodo. Unlike AlbaranClientePeriodo, both are marked nullable.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaEjercicio, 51, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaPeriodo, 52, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaPeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteTipo is a plain Int32. The values it may hold are not listed anywhere
			// in this class.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTipo, 53, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// CajeroAlta is one more 50-character audit-style string, separate from UserAlta.
			// Nothing in the metadata requires the two to agree.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCajeroAlta, 54, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCajeroAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteClitelefonoFact, 55, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteClitelefonoFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 56 and 57 are two independent nullable flags. Nothing in this metadata
			// keeps AlbaranClienteFacturaPagada and AlbaranClienteAlbaranPagado consistent with
			// each other or with the amount in AlbaranClientePendiente.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaPagada, 56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaPagada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteAlbaranPagado, 57, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteAlbaranPagado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteFactCondPagoFk, 58, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteFactCondPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteFacturaFk is an Int32 that sits alongside the string series and Int32
			// number at ordinals 9 and 10. These are separate columns, and the metadata declares
			// no link between them.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFacturaFk, 59, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteFacturaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// ((0)) is SQL Server's stored form of the constant 0, and on a bit column it means
			// false. An insert that omits AlbaranClienteCliaplicaRE therefore stores false rather
			// than null, even though the column allows null.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCliaplicaRE, 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteCliaplicaRE;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteCaja, 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteCaja;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteTipoVenta, 62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteTipoVenta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClientePendiente uses the common 18,2 amount shape, so it holds at most
			// 9999999999999999.99. Any extra decimals are rounded by SQL Server on write.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePendiente, 63, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePendiente;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Listado, Enviado, Arqueado and Traspasado are nullable bit columns with no default.
			// An insert that omits them stores null, not false, which differs from
			// AlbaranClienteCliaplicaRE above.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteListado, 64, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteListado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteEnviado, 65, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteEnviado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The _Fk-suffixed Int32 columns here and further down hold plain integers. This
			// metadata declares no foreign keys, so any referential check happens in the database
			// or in other code.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteAgenteFk, 66, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteAgenteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteDetallecajaFk, 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteDetallecajaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteArqueado, 68, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteArqueado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteTraspasado, 69, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteTraspasado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// NumPresup, SeriePresup and EjercicioPresup hold a number, a series and a year-like
			// string as three columns. NumObra and EjercicioObra below follow the same idea with
			// two columns. None of them has a default.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteNumPresup, 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNumPresup;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteSeriePresup, 71, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteSeriePresup;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteEjercicioPresup, 72, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteEjercicioPresup;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteNumObra, 73, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteNumObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteEjercicioObra, 74, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteEjercicioObra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteCancelado is not marked nullable and defaults to ((0)), the bit value
			// false. An insert that leaves it out gets false, and the metadata does not allow a
			// null for it.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCancelado, 75, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranClienteCancelado;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);

			// Totmanoobra, Totmaterial and Totgastos use scale 6. With 18,6 there are 12 digits
			// before the point, so the largest storable value is 999999999999.999999, while 18,2
			// reaches 9999999999999999.99. Each of the three defaults to ((0)), so an omitted
			// value is stored as 0 rather than null.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotmanoobra, 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotmanoobra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotmaterial, 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotmaterial;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotgastos, 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotgastos;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteAlbProv is a 50-character string whose default is a string literal in
			// SQL Server's stored form. AlbaranclienteAlbProvFk at ordinal 160 is a separate Int32
			// column, and the two are not linked in this metadata.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteAlbProv, 79, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteAlbProv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// The three retention columns use three different scales: AlbaranClientePorcRetencion
			// 18,2, AlbaranClienteImporteRetencion 18,6 and AlbaranClienteBaseRetencion (ordinal
			// 108) 18,4. The first two default to 0. The base has no default, so an insert that
			// omits all three leaves the base null but the other two at 0.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRetencion, 80, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImporteRetencion, 81, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImporteRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// OConceptoDesc allows 150 characters and has a literal default. OConceptoImporte is
			// 18,6 with a 0 default, so an insert that omits both gets a non-null pair.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteOConceptoDesc, 82, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteOConceptoDesc;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteOConceptoImporte, 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteOConceptoImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteTotalCobrar keeps four decimals (18,4). SQL Server stores 10.12345 as
			// 10.1235, while the 18,2 totals would store it as 10.12.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTotalCobrar, 84, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteTotalCobrar;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// From here the column names mix the albaranCliente_ and albarancliente_ prefixes, and
			// the C# constants follow them (AlbaranClienteX against AlbaranclienteX). The
			// ColumnNames value is the text used for the database column. Its exact casing is what
			// appears in type-map keys, and it is what should be copied when writing raw SQL.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteCodzona, 85, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteCodzona;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// AlbCliLineaCapitulo does not carry the albaranCliente prefix, but it is still a
			// column of this table. It sits at ordinal 86, with a 250-character limit and a
			// literal default.
			c = new esColumnMetadata(ColumnNames.AlbCliLineaCapitulo, 86, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbCliLineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteNummovimiento, 87, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteNummovimiento;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);

			// CecontaContab is a nullable bit without a default and without the table prefix. Use
			// the name as it stands in ColumnNames and PropertyNames.
			c = new esColumnMetadata(ColumnNames.CecontaContab, 88, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CecontaContab;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteFormaPagoWeb, 89, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteFormaPagoWeb;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 90 to 94 form the first of five numbered groups: a base (18,4), a PorcIva
			// percentage (18,2), an ImpIva amount (18,4), a PorcRec percentage (18,2) and an
			// ImpRec amount (18,4). At scale 2 a percentage such as 21.00 is kept exactly, but
			// 10.125 is stored as 10.13, while the amounts keep four decimals, as in 123.4567. The
			// groups are not all laid out the same way; groups 3, 4 and 5 differ.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBase1, 90, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBase1;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva1, 91, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva1, 92, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva1;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec1, 93, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec1, 94, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec1;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Group 2, at ordinals 95 to 99, repeats group 1 exactly in order, types and scales.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBase2, 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBase2;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva2, 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva2, 97, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva2;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec2, 98, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec2, 99, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec2;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Group 3 is split by AlbaranClienteExenta at ordinal 103, which sits between
			// AlbaranClienteImpIva3 and AlbaranClientePorcRec3. Ordinals inside a group therefore
			// cannot be found as a fixed offset from the group's base column.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBase3, 100, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBase3;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva3, 101, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva3, 102, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva3;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteExenta, 103, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteExenta;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec3, 104, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec3, 105, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec3;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteImpAsig is an 18,4 amount. AlbaranClienteIdDelegacion that follows is
			// an Int32 with no default.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpAsig, 106, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpAsig;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteIdDelegacion, 107, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteIdDelegacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteBaseRetencion keeps four decimals and has no default, unlike the two
			// retention columns at ordinals 80 and 81, which default to 0.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBaseRetencion, 108, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBaseRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Fllegada and Fsalida are nullable dates with no default. Unlike Fecha, Falta and
			// Fmodifica, they are not stamped on insert.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFllegada, 109, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFllegada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteFsalida, 110, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranClienteFsalida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClientePuertoCod is an Int32 and AlbaranClientePuertoNombre a 150-character
			// string stored beside it. Nothing here keeps the two in step.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePuertoCod, 111, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClientePuertoCod;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePuertoNombre, 112, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClientePuertoNombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// PorcDto and CantDto keep six decimals, so a percentage such as 12.345678 is stored
			// whole here. The 18,2 PorcIva columns would store the same value as 12.35.
			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcDto, 113, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteCantDto, 114, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteCantDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// CodTarifa is a 50-character string, while AlbaranclienteModoTarifa right after it is
			// an Int32. Both are nullable and have no default.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteCodTarifa, 115, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranClienteCodTarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteModoTarifa, 116, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteModoTarifa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// ParteAvisoFk, PeriodoFacFk and PeriodoContrato are nullable Int32 columns. The
			// metadata declares no relation for any of them.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteParteAvisoFk, 117, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteParteAvisoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclientePeriodoFacFk, 118, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclientePeriodoFacFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclientePeriodoContrato, 119, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclientePeriodoContrato;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The firma column is a byte[] mapped to the SQL Server image type. CharacterMaxLength
			// 2147483647 is Int32.MaxValue, the largest length the field can record. Unlike the
			// row version, it carries neither IsComputed nor IsConcurrency.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFirma, 120, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.AlbaranclienteFirma;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Fentrega and Fdevolucion are nullable dates with no default, like the other dates
			// after ordinal 46.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFentrega, 121, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFentrega;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteFdevolucion, 122, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFdevolucion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// EstadoAlquilerFk, TerceroEntrega, TerceroDevolucion and IdDepartamento are nullable
			// Int32 columns with precision 10.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteEstadoAlquilerFk, 123, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteEstadoAlquilerFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteTerceroEntrega, 124, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTerceroEntrega;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteTerceroDevolucion, 125, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTerceroDevolucion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteIdDepartamento, 126, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteIdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// PorcGarantia is an 18,2 percentage, and Certificacion below it is a bit. Both
			// default to ((0)), so an omitted value becomes 0 or false respectively.
			c = new esColumnMetadata(ColumnNames.AlbaranclientePorcGarantia, 127, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclientePorcGarantia;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteCertificacion, 128, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranclienteCertificacion;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// TransportistaFk, CamionFk and ConductorFk are three independent nullable Int32
			// columns, and no relation is declared between them.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTransportistaFk, 129, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTransportistaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteCamionFk, 130, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteCamionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteConductorFk, 131, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteConductorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranclienteTotalLiquido uses scale 2, fewer decimals than the 18,4 TotalCobrar,
			// so values copied between them are rounded to two places.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTotalLiquido, 132, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteTotalLiquido;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Titulo, Referencia and Licitacion are 250-character nullable strings with no
			// default.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTitulo, 133, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteTitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteReferencia, 134, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteReferencia;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteLicitacion, 135, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclienteLicitacion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranclienteTeceroFk keeps its spelling in the constant, the column value and the
			// type-map key alike. The three strings must stay identical for the column to line up
			// with its type map.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTipoOpera, 136, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTipoOpera;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteTeceroFk, 137, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTeceroFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteComisionDep, 138, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteComisionDep;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteComisionTer, 139, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteComisionTer;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// PrefijoEnv and PrefijoFac are 250-character strings, longer than the 50-character
			// address codes they sit beside in the table's naming.
			c = new esColumnMetadata(ColumnNames.AlbaranclientePrefijoEnv, 140, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclientePrefijoEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclientePrefijoFac, 141, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.AlbaranclientePrefijoFac;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// FacturaAcuenta is a nullable bit without a default. FechaEnvio and FechaRecepcion
			// below are nullable dates.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteFacturaAcuenta, 142, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranclienteFacturaAcuenta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteFechaEnvio, 143, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFechaEnvio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteFechaRecepcion, 144, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFechaRecepcion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Idremolque and OriginalFk are nullable Int32 columns. The metadata says nothing
			// about which rows OriginalFk may refer to.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteIdremolque, 145, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteIdremolque;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteOriginalFk, 146, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteOriginalFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Silicie and FechaEnvSilicie carry no table prefix in either their column or their
			// property names. They are a nullable bit and a nullable date.
			c = new esColumnMetadata(ColumnNames.Silicie, 147, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Silicie;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaEnvSilicie, 148, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaEnvSilicie;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// RectificaFk, FechaCarga and RutaFk follow the usual nullable Int32 and DateTime
			// shapes, with no defaults.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteRectificaFk, 149, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteRectificaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteFechaCarga, 150, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFechaCarga;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteRutaFk, 151, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteRutaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Group 4 follows the group 1 layout except that AlbaranClientePorcRec4 uses scale 4
			// instead of 2. The value 5.2575 is kept exactly here, but would be stored as 5.26 in
			// AlbaranClientePorcRec1.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBase4, 152, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBase4;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva4, 153, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva4, 154, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva4;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec4, 155, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec4;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec4, 156, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec4;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Tipoalq, AlquilerFk, FechaAlquilerFac and AlbProvFk are nullable Int32 and DateTime
			// columns with no defaults.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTipoalq, 157, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTipoalq;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteAlquilerFk, 158, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteAlquilerFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteFechaAlquilerFac, 159, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclienteFechaAlquilerFac;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteAlbProvFk, 160, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteAlbProvFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Codusuarioalta and Codusuariomod are Int32, unlike the 50-character UserAlta and
			// UserMod strings at ordinals 47 and 48.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteCodusuarioalta, 161, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteCodusuarioalta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteCodusuariomod, 162, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteCodusuariomod;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Group 5 differs from the others in three ways. The base constant is spelled
			// AlbaranclienteBase5 with a lowercase c. Its order is base, PorcIva, PorcRec, ImpRec
			// and then ImpIva. Both percentages use scale 4, while AlbaranClienteImpIva5 uses
			// scale 2. Names or ordinals built from the pattern of groups 1 to 4 therefore do not
			// match group 5.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteBase5, 163, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteBase5;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcIva5, 164, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcIva5;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClientePorcRec5, 165, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClientePorcRec5;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpRec5, 166, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpRec5;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranClienteImpIva5, 167, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteImpIva5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteBrutoExento and AlbaranclienteBruto1 to Bruto5 all keep two decimals.
			// The Base columns of the numbered groups keep four, so copying a base into a bruto
			// column rounds it, for example 99.9950 to 100.00.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteBrutoExento, 168, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranClienteBrutoExento;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteBruto1, 169, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteBruto1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteBruto2, 170, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteBruto2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteBruto3, 171, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteBruto3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteBruto4, 172, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteBruto4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteBruto5, 173, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteBruto5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranclienteGaran0 to Garan5 are six 18,2 columns numbered from 0. The bruto
			// columns are BrutoExento plus five numbered from 1.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteGaran0, 174, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteGaran0;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteGaran1, 175, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteGaran1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteGaran2, 176, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteGaran2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteGaran3, 177, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteGaran3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteGaran4, 178, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteGaran4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteGaran5, 179, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.AlbaranclienteGaran5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// UltCert is a nullable bit. PeriodoIni and PeriodoFin that follow are two nullable
			// dates, and nothing here requires the first to come before the second.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteUltCert, 180, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranclienteUltCert;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclientePeriodoIni, 181, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclientePeriodoIni;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclientePeriodoFin, 182, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.AlbaranclientePeriodoFin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// TipoRectifica is an Int32 and TotalRectifica a bit. Both are nullable and have no
			// default.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteTipoRectifica, 183, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteTipoRectifica;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteTotalRectifica, 184, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranclienteTotalRectifica;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// EnBorrador is a nullable bit, and UsuarioBorrador right after it is an Int32. The
			// metadata does not link the two.
			c = new esColumnMetadata(ColumnNames.AlbaranclienteEnBorrador, 185, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AlbaranclienteEnBorrador;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.AlbaranclienteUsuarioBorrador, 186, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranclienteUsuarioBorrador;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbaranClienteTablaIvaFk is the last column, at ordinal 187, making 188 in all.
			// Adding a column takes a new block here with ordinal 188, constants in both
			// ColumnNames and PropertyNames, and an AddTypeMap entry in esDefault; without that
			// entry the provider map gives the column no SQL type.
			c = new esColumnMetadata(ColumnNames.AlbaranClienteTablaIvaFk, 187, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteTablaIvaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
#region MapDelegates
		/// <summary>
		/// Returns the shared instance in the static meta field without creating anything. This
		/// class has no static constructor, so C# runs its static field initializers before the
		/// first use of a static field. That includes _esDefault's call to
		/// RegisterDelegateesDefault, so meta is already set by the time this line reads it.
		/// </summary>
		public static ErpAlbaranClienteMetadata Meta()
		{
			return (meta);
		}
		/// <summary>
		/// Returns the inherited _dataID field, which this class never assigns.
		/// </summary>
		public Guid DataID
		{
			get { return _dataID; }
		}
		/// <summary>
		/// Fixed at false: this metadata serves one provider mapping, and "esDefault" is the only
		/// map this class registers.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		/// <summary>
		/// Returns the collection built in the constructor, with the same object on every call. Its
		/// order is the Add order, which matches ordinals 0 to 187.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return (this._columns); }
		}
#endregion
		/// <summary>
		/// Finds the builder registered under mapName and runs it. "esDefault" is the only name
		/// this class registers. GetProviderMetadata("esDefault") therefore calls the singleton's
		/// esDefault, which finds the map already cached during registration and returns it. For
		/// any other name, the Dictionary indexer throws KeyNotFoundException before the null check
		/// runs.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			// The delegate was created from meta.esDefault, so it always runs against the static
			// singleton, whatever instance this method is called on. The object returned is the
			// singleton's cached map, not anything in this instance's own _providerMetadataMaps.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		#region esProviderSpecificMetadata
		
		#region esDefault
		/// <summary>
		/// Its only caller in this class is the initializer of the static _esDefault field. It
		/// creates the registry and the singleton when they are absent, binds the singleton's
		/// esDefault to a MapToMeta delegate, and registers that delegate under "esDefault". It
		/// then calls the delegate so the provider map is built while the lock is held. The
		/// returned 0 exists only so that the call can serve as a field initializer.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAlbaranClienteMetadata))
			{		
				// The null checks keep any objects already in place, but they do not guard the Add
				// below. Dictionary.Add throws ArgumentException when "esDefault" is already a
				// key, so this method must not run twice against the same registry.
				if(ErpAlbaranClienteMetadata.mapDelegates == null)
				{
					ErpAlbaranClienteMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpAlbaranClienteMetadata.meta == null)
				{
					// The protected constructor runs here and builds all 188 column entries before
					// anything else can reach the singleton.
					ErpAlbaranClienteMetadata.meta = new ErpAlbaranClienteMetadata();
				}
				
				// The delegate captures the singleton held in meta. Every later call through
				// mapDelegates therefore works on that one object and its cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the esDefault provider map while the
				// lock is held. Later calls through GetProviderMetadata only reach the cached
				// branch of esDefault, which takes no lock of its own.
				mapMethod("esDefault");		
			}
			
			// The value 0 is stored in _esDefault and is not read anywhere in this class.
			return (0);
		}	
		
		/// <summary>
		/// On first call, builds the SQL side of the metadata. This covers the SQL Server type and
		/// CLR type of each column, the table that reads and writes go to, and the stored procedure
		/// names for five operations. The result is cached in the inherited _providerMetadataMaps
		/// under the key "esDefault", and every call, the first included, returns that cached
		/// object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The test uses mapName, while the store and the final read use the literal
			// "esDefault". Both callers in this class pass "esDefault": the registration call does
			// so directly, and GetProviderMetadata passes the key it found. The test and the store
			// therefore refer to the same entry.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local, also named meta, hides the static meta field for the rest of the
				// block. Every meta.AddTypeMap, meta.Source and meta.sp assignment below targets
				// the new esProviderSpecificMetadata, not the singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				
				
				// Each key is the exact ColumnNames value, written as a literal string. Each
				// esTypeMap pairs the SQL Server type name with the CLR type name used in the
				// constructor; albaranCliente_Id maps to int and System.Int32, matching ordinal 0.
				// The entries follow the column order, so a column added or renamed in the
				// constructor needs the matching change here.
				meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				// nvarchar is the SQL type of every string column in this map, including those
				// limited to 2^30 − 1 characters. Those large-text columns share the type name and
				// differ from the 50-character ones only in CharacterMaxLength.
				meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_RE", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_statusFacturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_serieFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_numeroFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_UserFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_FechaUserFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Periodo", new esTypeMap("nvarchar", "System.String"));
				// timestamp pairs with System.Byte[] for the concurrency column. The image entry
				// for albarancliente_firma is the only other byte-array mapping in this map.
				meta.AddTypeMap("albaranCliente_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clipaisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicalleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clipaisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitelefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_falta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_fmodifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_notaInterna", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaEjercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaPeriodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cajeroAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitelefonoFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaPagada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_albaranPagado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_factCondPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_factura_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_Caja", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_TipoVenta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Pendiente", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Listado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_Enviado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_Agente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_detallecaja_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_arqueado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_traspasado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_numPresup", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_seriePresup", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_ejercicioPresup", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_numObra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_ejercicioObra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cancelado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_totmanoobra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_totmaterial", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_totgastos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_albProv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_porcRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_importeRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_oConceptoDesc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_oConceptoImporte", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_totalCobrar", new esTypeMap("decimal", "System.Decimal"));
				// Keys switch to the lowercase albarancliente_ prefix exactly where the column
				// names do. A key typed with different casing is a different string from the
				// ColumnNames value, so copy the value from ColumnNames when adding entries.
				meta.AddTypeMap("albarancliente_codzona", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_nummovimiento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_FormaPagoWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Base1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Base2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Base3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Exenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Asig", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_IdDelegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_BaseRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Fllegada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Fsalida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_PuertoCod", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_PuertoNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_CantDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_codTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_modoTarifa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_parteAviso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_periodo_fac_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_periodoContrato", new esTypeMap("int", "System.Int32"));
				// image pairs with System.Byte[] for the firma column, matching the byte[] type
				// and the Int32.MaxValue length set in the constructor.
				meta.AddTypeMap("albarancliente_firma", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("albarancliente_fentrega", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_fdevolucion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_estado_alquiler_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_tercero_entrega", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_tercero_devolucion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_porc_garantia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_certificacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_transportista_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_camion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_conductor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_total_liquido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_referencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_licitacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_Tipo_Opera", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_tecero_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_comision_dep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_comision_ter", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_prefijo_env", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albarancliente_factura_acuenta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_fecha_envio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_fecha_recepcion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_idremolque", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_original_fk", new esTypeMap("int", "System.Int32"));
				// silicie and fecha_env_silicie carry no table prefix here, just as in
				// ColumnNames, and must stay written exactly that way.
				meta.AddTypeMap("silicie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_env_silicie", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_rectifica_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_fecha_carga", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_ruta_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Base4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_tipoalq", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_alquiler_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_fecha_alquiler_fac", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_alb_prov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_codusuarioalta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_codusuariomod", new esTypeMap("int", "System.Int32"));
				// albarancliente_Base5 uses a lowercase c to match
				// ColumnNames.AlbaranclienteBase5, while the other group 5 keys keep
				// albaranCliente_. These entries also follow the group 5 column order: base,
				// porc_iva5, porc_Rec5, Imp_Rec5 and Imp_Iva5.
				meta.AddTypeMap("albarancliente_Base5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porc_Rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Imp_Iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_bruto_exento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_bruto1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_bruto2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_bruto3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_bruto4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_bruto5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_garan0", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_garan1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_garan2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_garan3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_garan4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_garan5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albarancliente_ult_cert", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_periodo_ini", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_periodo_fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albarancliente_tipo_rectifica", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albarancliente_total_rectifica", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_en_borrador", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albarancliente_usuario_borrador", new esTypeMap("int", "System.Int32"));
				// Last type-map entry, for ordinal 187. The map and the column list end on the
				// same column, and both hold 188 entries.
				meta.AddTypeMap("albaranCliente_tabla_iva_fk", new esTypeMap("int", "System.Int32"));			
				
				
				// Source and Destination name the same table, so the framework reads rows from and
				// writes rows to ERP_ALBARAN_CLIENTE. Changing only one of them would send reads
				// and writes to different tables.
				meta.Source = "ERP_ALBARAN_CLIENTE";
				meta.Destination = "ERP_ALBARAN_CLIENTE";
				
				// The five procedure names share one pattern: proc_, then the table name, then the
				// operation. The load-by-primary-key procedure is the lookup by the single key
				// column, albaranCliente_Id.
				meta.spInsert = "proc_ERP_ALBARAN_CLIENTEInsert";				
				meta.spUpdate = "proc_ERP_ALBARAN_CLIENTEUpdate";		
				meta.spDelete = "proc_ERP_ALBARAN_CLIENTEDelete";
				meta.spLoadAll = "proc_ERP_ALBARAN_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALBARAN_CLIENTELoadByPrimaryKey";
				
				// The map is stored under the literal key "esDefault", so the cache holds one
				// provider map for this table.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reading the map back from the dictionary, rather than returning the local, means the
			// first call and every later call return the same object.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// This field exists only for its initializer. C# runs static field initializers in textual
		/// order, so this call runs before meta and mapDelegates below are reached. Those two
		/// fields have no initializers, which is what keeps the values this call assigns to them.
		/// Giving either one an initializer, even = null, would run after this line and erase what
		/// RegisterDelegateesDefault stored.
		/// </summary>
		static private int _esDefault = ErpAlbaranClienteMetadata.RegisterDelegateesDefault();
		#endregion

		/// <summary>
		/// The one shared instance, returned by Meta and targeted by the registered delegate.
		/// Within this class it is assigned only inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpAlbaranClienteMetadata meta;
		/// <summary>
		/// Registry from map name to builder delegate. It is protected, so derived classes can see
		/// it. After registration it holds the single entry "esDefault". The only write to it in
		/// this class happens inside the registration lock, and later access through
		/// GetProviderMetadata only reads.
		/// </summary>
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		#region ColumnNames
		/// <summary>
		/// Database column names as string constants, one per column. Each is the first argument of
		/// an esColumnMetadata and reappears literally as a type-map key. Because they are const,
		/// their values are copied at compile time into every assembly that uses them, so changing
		/// a value here also requires recompiling those callers.
		/// </summary>
		public class ColumnNames 
		{ 
			 /// <summary>
			 /// Each value keeps the database spelling exactly, including mixed casing and
			 /// underscores, while the constant names drop the underscores. The constant name
			 /// serves C# code, and the value is the text that reaches the database.
			 /// </summary>
			 public const string AlbaranClienteId = "albaranCliente_Id";
			 public const string AlbaranClienteNum = "albaranCliente_Num";
			 public const string AlbaranClienteFecha = "albaranCliente_Fecha";
			 public const string AlbaranClienteSerie = "albaranCliente_Serie";
			 public const string AlbaranClienteActivo = "albaranCliente_Activo";
			 public const string AlbaranClienteBaseImp = "albaranCliente_BaseImp";
			 public const string AlbaranClienteIVA = "albaranCliente_IVA";
			 public const string AlbaranClienteRE = "albaranCliente_RE";
			 public const string AlbaranClienteStatusFacturado = "albaranCliente_statusFacturado";
			 public const string AlbaranClienteSerieFactura = "albaranCliente_serieFactura";
			 public const string AlbaranClienteNumeroFactura = "albaranCliente_numeroFactura";
			 public const string AlbaranClienteFechaFactura = "albaranCliente_FechaFactura";
			 public const string AlbaranClienteUserFactura = "albaranCliente_UserFactura";
			 public const string AlbaranClienteFechaUserFactura = "albaranCliente_FechaUserFactura";
			 public const string AlbaranClienteImporte = "albaranCliente_Importe";
			 public const string AlbaranClienteEjercicio = "albaranCliente_Ejercicio";
			 public const string AlbaranClientePeriodo = "albaranCliente_Periodo";
			 public const string AlbaranClienteRowVersion = "albaranCliente_RowVersion";
			 public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
			 public const string AlbaranClienteCligrupoFk = "albaranCliente_cligrupo_fk";
			 public const string AlbaranClienteClinombre = "albaranCliente_clinombre";
			 public const string AlbaranClienteClirazonSocial = "albaranCliente_clirazonSocial";
			 public const string AlbaranClienteClitipoIdentificacionFk = "albaranCliente_clitipoIdentificacion_fk";
			 public const string AlbaranClienteCliidentificacionFiscal = "albaranCliente_cliidentificacionFiscal";
			 public const string AlbaranClienteClitipoCalleEnv = "albaranCliente_clitipoCalleEnv";
			 public const string AlbaranClienteClicalleEnv = "albaranCliente_clicalleEnv";
			 public const string AlbaranClienteClilocalidadEnv = "albaranCliente_clilocalidadEnv";
			 public const string AlbaranClienteCliprovEnvio = "albaranCliente_cliprovEnvio";
			 public const string AlbaranClienteClipaisEnvio = "albaranCliente_clipaisEnvio";
			 public const string AlbaranClienteClicalleFact = "albaranCliente_clicalleFact";
			 public const string AlbaranClienteClilocalidadFact = "albaranCliente_clilocalidadFact";
			 public const string AlbaranClienteCliprovinciaFact = "albaranCliente_cliprovinciaFact";
			 public const string AlbaranClienteClipaisFact = "albaranCliente_clipaisFact";
			 public const string AlbaranClienteClicodPostalEnvio = "albaranCliente_clicodPostalEnvio";
			 public const string AlbaranClienteClicodPostalFact = "albaranCliente_clicodPostalFact";
			 public const string AlbaranClienteClitelefono = "albaranCliente_clitelefono";
			 public const string AlbaranClienteClitipoCalleFact = "albaranCliente_clitipoCalleFact";
			 public const string AlbaranClienteClioLocalidadEnv = "albaranCliente_clioLocalidadEnv";
			 public const string AlbaranClienteClioLocalidadFact = "albaranCliente_clioLocalidadFact";
			 public const string AlbaranClienteCligrupoIva = "albaranCliente_cligrupoIva";
			 public const string AlbaranClienteClicondicionPagoFk = "albaranCliente_clicondicionPago_fk";
			 public const string AlbaranClienteClibancoCodigo = "albaranCliente_clibancoCodigo";
			 public const string AlbaranClienteClibancoOficina = "albaranCliente_clibancoOficina";
			 public const string AlbaranClienteClibancoDC = "albaranCliente_clibancoDC";
			 public const string AlbaranClienteClibancoCuenta = "albaranCliente_clibancoCuenta";
			 public const string AlbaranClienteFalta = "albaranCliente_falta";
			 public const string AlbaranClienteFmodifica = "albaranCliente_fmodifica";
			 public const string AlbaranClienteUserAlta = "albaranCliente_userAlta";
			 public const string AlbaranClienteUserMod = "albaranCliente_userMod";
			 public const string AlbaranClienteObservacion = "albaranCliente_observacion";
			 public const string AlbaranClienteNotaInterna = "albaranCliente_notaInterna";
			 public const string AlbaranClienteFacturaEjercicio = "albaranCliente_facturaEjercicio";
			 public const string AlbaranClienteFacturaPeriodo = "albaranCliente_facturaPeriodo";
			 public const string AlbaranClienteTipo = "albaranCliente_tipo";
			 public const string AlbaranClienteCajeroAlta = "albaranCliente_cajeroAlta";
			 public const string AlbaranClienteClitelefonoFact = "albaranCliente_clitelefonoFact";
			 public const string AlbaranClienteFacturaPagada = "albaranCliente_facturaPagada";
			 public const string AlbaranClienteAlbaranPagado = "albaranCliente_albaranPagado";
			 public const string AlbaranClienteFactCondPagoFk = "albaranCliente_factCondPago_fk";
			 public const string AlbaranClienteFacturaFk = "albaranCliente_factura_fk";
			 public const string AlbaranClienteCliaplicaRE = "albaranCliente_cliaplicaRE";
			 public const string AlbaranClienteCaja = "albaranCliente_Caja";
			 public const string AlbaranClienteTipoVenta = "albaranCliente_TipoVenta";
			 public const string AlbaranClientePendiente = "albaranCliente_Pendiente";
			 public const string AlbaranClienteListado = "albaranCliente_Listado";
			 public const string AlbaranClienteEnviado = "albaranCliente_Enviado";
			 public const string AlbaranClienteAgenteFk = "albaranCliente_Agente_fk";
			 public const string AlbaranClienteDetallecajaFk = "albaranCliente_detallecaja_fk";
			 public const string AlbaranClienteArqueado = "albaranCliente_arqueado";
			 public const string AlbaranClienteTraspasado = "albaranCliente_traspasado";
			 public const string AlbaranClienteNumPresup = "albaranCliente_numPresup";
			 public const string AlbaranClienteSeriePresup = "albaranCliente_seriePresup";
			 public const string AlbaranClienteEjercicioPresup = "albaranCliente_ejercicioPresup";
			 public const string AlbaranClienteNumObra = "albaranCliente_numObra";
			 public const string AlbaranClienteEjercicioObra = "albaranCliente_ejercicioObra";
			 public const string AlbaranClienteCancelado = "albaranCliente_cancelado";
			 public const string AlbaranClienteTotmanoobra = "albaranCliente_totmanoobra";
			 public const string AlbaranClienteTotmaterial = "albaranCliente_totmaterial";
			 public const string AlbaranClienteTotgastos = "albaranCliente_totgastos";
			 public const string AlbaranClienteAlbProv = "albaranCliente_albProv";
			 public const string AlbaranClientePorcRetencion = "albaranCliente_porcRetencion";
			 public const string AlbaranClienteImporteRetencion = "albaranCliente_importeRetencion";
			 public const string AlbaranClienteOConceptoDesc = "albaranCliente_oConceptoDesc";
			 public const string AlbaranClienteOConceptoImporte = "albaranCliente_oConceptoImporte";
			 public const string AlbaranClienteTotalCobrar = "albaranCliente_totalCobrar";
			 /// <summary>
			 /// From here some constant names begin with Albarancliente, following the lowercase c
			 /// in their values. Since identifiers differ by case, both AlbaranCliente and
			 /// Albarancliente prefixes occur, and the right one comes from the column's actual
			 /// name.
			 /// </summary>
			 public const string AlbaranclienteCodzona = "albarancliente_codzona";
			 public const string AlbCliLineaCapitulo = "AlbCliLinea_capitulo";
			 public const string AlbaranClienteNummovimiento = "albaranCliente_nummovimiento";
			 public const string CecontaContab = "Ceconta_Contab";
			 public const string AlbaranclienteFormaPagoWeb = "albarancliente_FormaPagoWeb";
			 public const string AlbaranClienteBase1 = "albaranCliente_Base1";
			 public const string AlbaranClientePorcIva1 = "albaranCliente_porc_iva1";
			 public const string AlbaranClienteImpIva1 = "albaranCliente_Imp_Iva1";
			 public const string AlbaranClientePorcRec1 = "albaranCliente_porc_Rec1";
			 public const string AlbaranClienteImpRec1 = "albaranCliente_Imp_Rec1";
			 public const string AlbaranClienteBase2 = "albaranCliente_Base2";
			 public const string AlbaranClientePorcIva2 = "albaranCliente_porc_iva2";
			 public const string AlbaranClienteImpIva2 = "albaranCliente_Imp_Iva2";
			 public const string AlbaranClientePorcRec2 = "albaranCliente_porc_Rec2";
			 public const string AlbaranClienteImpRec2 = "albaranCliente_Imp_Rec2";
			 public const string AlbaranClienteBase3 = "albaranCliente_Base3";
			 public const string AlbaranClientePorcIva3 = "albaranCliente_porc_iva3";
			 public const string AlbaranClienteImpIva3 = "albaranCliente_Imp_Iva3";
			 public const string AlbaranClienteExenta = "albaranCliente_Exenta";
			 public const string AlbaranClientePorcRec3 = "albaranCliente_porc_Rec3";
			 public const string AlbaranClienteImpRec3 = "albaranCliente_Imp_Rec3";
			 public const string AlbaranClienteImpAsig = "albaranCliente_Imp_Asig";
			 public const string AlbaranClienteIdDelegacion = "albaranCliente_IdDelegacion";
			 public const string AlbaranClienteBaseRetencion = "albaranCliente_BaseRetencion";
			 public const string AlbaranClienteFllegada = "albaranCliente_Fllegada";
			 public const string AlbaranClienteFsalida = "albaranCliente_Fsalida";
			 public const string AlbaranClientePuertoCod = "albaranCliente_PuertoCod";
			 public const string AlbaranClientePuertoNombre = "albaranCliente_PuertoNombre";
			 public const string AlbaranClientePorcDto = "albaranCliente_PorcDto";
			 public const string AlbaranClienteCantDto = "albaranCliente_CantDto";
			 public const string AlbaranClienteCodTarifa = "albaranCliente_codTarifa";
			 public const string AlbaranclienteModoTarifa = "albarancliente_modoTarifa";
			 public const string AlbaranclienteParteAvisoFk = "albarancliente_parteAviso_fk";
			 public const string AlbaranclientePeriodoFacFk = "albarancliente_periodo_fac_fk";
			 public const string AlbaranclientePeriodoContrato = "albarancliente_periodoContrato";
			 public const string AlbaranclienteFirma = "albarancliente_firma";
			 public const string AlbaranclienteFentrega = "albarancliente_fentrega";
			 public const string AlbaranclienteFdevolucion = "albarancliente_fdevolucion";
			 public const string AlbaranclienteEstadoAlquilerFk = "albarancliente_estado_alquiler_fk";
			 public const string AlbaranclienteTerceroEntrega = "albarancliente_tercero_entrega";
			 public const string AlbaranclienteTerceroDevolucion = "albarancliente_tercero_devolucion";
			 public const string AlbaranclienteIdDepartamento = "albarancliente_id_departamento";
			 public const string AlbaranclientePorcGarantia = "albarancliente_porc_garantia";
			 public const string AlbaranclienteCertificacion = "albarancliente_certificacion";
			 public const string AlbaranclienteTransportistaFk = "albarancliente_transportista_fk";
			 public const string AlbaranclienteCamionFk = "albarancliente_camion_fk";
			 public const string AlbaranclienteConductorFk = "albarancliente_conductor_fk";
			 public const string AlbaranclienteTotalLiquido = "albarancliente_total_liquido";
			 public const string AlbaranclienteTitulo = "albarancliente_titulo";
			 public const string AlbaranclienteReferencia = "albarancliente_referencia";
			 public const string AlbaranclienteLicitacion = "albarancliente_licitacion";
			 public const string AlbaranclienteTipoOpera = "albarancliente_Tipo_Opera";
			 public const string AlbaranclienteTeceroFk = "albarancliente_tecero_fk";
			 public const string AlbaranclienteComisionDep = "albarancliente_comision_dep";
			 public const string AlbaranclienteComisionTer = "albarancliente_comision_ter";
			 public const string AlbaranclientePrefijoEnv = "albarancliente_prefijo_env";
			 public const string AlbaranclientePrefijoFac = "albarancliente_prefijo_fac";
			 public const string AlbaranclienteFacturaAcuenta = "albarancliente_factura_acuenta";
			 public const string AlbaranclienteFechaEnvio = "albarancliente_fecha_envio";
			 public const string AlbaranclienteFechaRecepcion = "albarancliente_fecha_recepcion";
			 public const string AlbaranclienteIdremolque = "albarancliente_idremolque";
			 public const string AlbaranclienteOriginalFk = "albarancliente_original_fk";
			 /// <summary>
			 /// Silicie and FechaEnvSilicie map to column names without the table prefix, silicie
			 /// and fecha_env_silicie.
			 /// </summary>
			 public const string Silicie = "silicie";
			 public const string FechaEnvSilicie = "fecha_env_silicie";
			 public const string AlbaranclienteRectificaFk = "albarancliente_rectifica_fk";
			 public const string AlbaranclienteFechaCarga = "albarancliente_fecha_carga";
			 public const string AlbaranclienteRutaFk = "albarancliente_ruta_fk";
			 public const string AlbaranClienteBase4 = "albaranCliente_Base4";
			 public const string AlbaranClientePorcIva4 = "albaranCliente_porc_iva4";
			 public const string AlbaranClienteImpIva4 = "albaranCliente_Imp_Iva4";
			 public const string AlbaranClientePorcRec4 = "albaranCliente_porc_Rec4";
			 public const string AlbaranClienteImpRec4 = "albaranCliente_Imp_Rec4";
			 public const string AlbaranclienteTipoalq = "albarancliente_tipoalq";
			 public const string AlbaranclienteAlquilerFk = "albarancliente_alquiler_fk";
			 public const string AlbaranclienteFechaAlquilerFac = "albarancliente_fecha_alquiler_fac";
			 public const string AlbaranclienteAlbProvFk = "albarancliente_alb_prov_fk";
			 public const string AlbaranclienteCodusuarioalta = "albarancliente_codusuarioalta";
			 public const string AlbaranclienteCodusuariomod = "albarancliente_codusuariomod";
			 /// <summary>
			 /// AlbaranclienteBase5 is the one group 5 constant with a lowercase c. Its neighbours
			 /// AlbaranClientePorcIva5, PorcRec5, ImpRec5 and ImpIva5 keep the uppercase form.
			 /// </summary>
			 public const string AlbaranclienteBase5 = "albarancliente_Base5";
			 public const string AlbaranClientePorcIva5 = "albaranCliente_porc_iva5";
			 public const string AlbaranClientePorcRec5 = "albaranCliente_porc_Rec5";
			 public const string AlbaranClienteImpRec5 = "albaranCliente_Imp_Rec5";
			 public const string AlbaranClienteImpIva5 = "albaranCliente_Imp_Iva5";
			 public const string AlbaranClienteBrutoExento = "albaranCliente_bruto_exento";
			 public const string AlbaranclienteBruto1 = "albarancliente_bruto1";
			 public const string AlbaranclienteBruto2 = "albarancliente_bruto2";
			 public const string AlbaranclienteBruto3 = "albarancliente_bruto3";
			 public const string AlbaranclienteBruto4 = "albarancliente_bruto4";
			 public const string AlbaranclienteBruto5 = "albarancliente_bruto5";
			 public const string AlbaranclienteGaran0 = "albarancliente_garan0";
			 public const string AlbaranclienteGaran1 = "albarancliente_garan1";
			 public const string AlbaranclienteGaran2 = "albarancliente_garan2";
			 public const string AlbaranclienteGaran3 = "albarancliente_garan3";
			 public const string AlbaranclienteGaran4 = "albarancliente_garan4";
			 public const string AlbaranclienteGaran5 = "albarancliente_garan5";
			 public const string AlbaranclienteUltCert = "albarancliente_ult_cert";
			 public const string AlbaranclientePeriodoIni = "albarancliente_periodo_ini";
			 public const string AlbaranclientePeriodoFin = "albarancliente_periodo_fin";
			 public const string AlbaranclienteTipoRectifica = "albarancliente_tipo_rectifica";
			 public const string AlbaranclienteTotalRectifica = "albarancliente_total_rectifica";
			 public const string AlbaranclienteEnBorrador = "albarancliente_en_borrador";
			 public const string AlbaranclienteUsuarioBorrador = "albarancliente_usuario_borrador";
			 /// <summary>
			 /// Last column name; the list ends with the same column as the constructor and the
			 /// type map.
			 /// </summary>
			 public const string AlbaranClienteTablaIvaFk = "albaranCliente_tabla_iva_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, one per column, assigned to each esColumnMetadata through
		/// PropertyName, while ColumnNames holds the database side. Each value equals its own
		/// identifier, so PropertyNames.AlbaranClienteId is "AlbaranClienteId". Both classes define
		/// the same 188 identifiers, and every constructor block pairs ColumnNames.X with
		/// PropertyNames.X, so the same identifier names one column in both classes.
		/// </summary>
		public class PropertyNames
		{
			 public const string AlbaranClienteId = "AlbaranClienteId";
			 public const string AlbaranClienteNum = "AlbaranClienteNum";
			 public const string AlbaranClienteFecha = "AlbaranClienteFecha";
			 public const string AlbaranClienteSerie = "AlbaranClienteSerie";
			 public const string AlbaranClienteActivo = "AlbaranClienteActivo";
			 public const string AlbaranClienteBaseImp = "AlbaranClienteBaseImp";
			 public const string AlbaranClienteIVA = "AlbaranClienteIVA";
			 public const string AlbaranClienteRE = "AlbaranClienteRE";
			 public const string AlbaranClienteStatusFacturado = "AlbaranClienteStatusFacturado";
			 public const string AlbaranClienteSerieFactura = "AlbaranClienteSerieFactura";
			 public const string AlbaranClienteNumeroFactura = "AlbaranClienteNumeroFactura";
			 public const string AlbaranClienteFechaFactura = "AlbaranClienteFechaFactura";
			 public const string AlbaranClienteUserFactura = "AlbaranClienteUserFactura";
			 public const string AlbaranClienteFechaUserFactura = "AlbaranClienteFechaUserFactura";
			 public const string AlbaranClienteImporte = "AlbaranClienteImporte";
			 public const string AlbaranClienteEjercicio = "AlbaranClienteEjercicio";
			 public const string AlbaranClientePeriodo = "AlbaranClientePeriodo";
			 public const string AlbaranClienteRowVersion = "AlbaranClienteRowVersion";
			 public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
			 public const string AlbaranClienteCligrupoFk = "AlbaranClienteCligrupoFk";
			 public const string AlbaranClienteClinombre = "AlbaranClienteClinombre";
			 public const string AlbaranClienteClirazonSocial = "AlbaranClienteClirazonSocial";
			 public const string AlbaranClienteClitipoIdentificacionFk = "AlbaranClienteClitipoIdentificacionFk";
			 public const string AlbaranClienteCliidentificacionFiscal = "AlbaranClienteCliidentificacionFiscal";
			 public const string AlbaranClienteClitipoCalleEnv = "AlbaranClienteClitipoCalleEnv";
			 public const string AlbaranClienteClicalleEnv = "AlbaranClienteClicalleEnv";
			 public const string AlbaranClienteClilocalidadEnv = "AlbaranClienteClilocalidadEnv";
			 public const string AlbaranClienteCliprovEnvio = "AlbaranClienteCliprovEnvio";
			 public const string AlbaranClienteClipaisEnvio = "AlbaranClienteClipaisEnvio";
			 public const string AlbaranClienteClicalleFact = "AlbaranClienteClicalleFact";
			 public const string AlbaranClienteClilocalidadFact = "AlbaranClienteClilocalidadFact";
			 public const string AlbaranClienteCliprovinciaFact = "AlbaranClienteCliprovinciaFact";
			 public const string AlbaranClienteClipaisFact = "AlbaranClienteClipaisFact";
			 public const string AlbaranClienteClicodPostalEnvio = "AlbaranClienteClicodPostalEnvio";
			 public const string AlbaranClienteClicodPostalFact = "AlbaranClienteClicodPostalFact";
			 public const string AlbaranClienteClitelefono = "AlbaranClienteClitelefono";
			 public const string AlbaranClienteClitipoCalleFact = "AlbaranClienteClitipoCalleFact";
			 public const string AlbaranClienteClioLocalidadEnv = "AlbaranClienteClioLocalidadEnv";
			 public const string AlbaranClienteClioLocalidadFact = "AlbaranClienteClioLocalidadFact";
			 public const string AlbaranClienteCligrupoIva = "AlbaranClienteCligrupoIva";
			 public const string AlbaranClienteClicondicionPagoFk = "AlbaranClienteClicondicionPagoFk";
			 public const string AlbaranClienteClibancoCodigo = "AlbaranClienteClibancoCodigo";
			 public const string AlbaranClienteClibancoOficina = "AlbaranClienteClibancoOficina";
			 public const string AlbaranClienteClibancoDC = "AlbaranClienteClibancoDC";
			 public const string AlbaranClienteClibancoCuenta = "AlbaranClienteClibancoCuenta";
			 public const string AlbaranClienteFalta = "AlbaranClienteFalta";
			 public const string AlbaranClienteFmodifica = "AlbaranClienteFmodifica";
			 public const string AlbaranClienteUserAlta = "AlbaranClienteUserAlta";
			 public const string AlbaranClienteUserMod = "AlbaranClienteUserMod";
			 public const string AlbaranClienteObservacion = "AlbaranClienteObservacion";
			 public const string AlbaranClienteNotaInterna = "AlbaranClienteNotaInterna";
			 public const string AlbaranClienteFacturaEjercicio = "AlbaranClienteFacturaEjercicio";
			 public const string AlbaranClienteFacturaPeriodo = "AlbaranClienteFacturaPeriodo";
			 public const string AlbaranClienteTipo = "AlbaranClienteTipo";
			 public const string AlbaranClienteCajeroAlta = "AlbaranClienteCajeroAlta";
			 public const string AlbaranClienteClitelefonoFact = "AlbaranClienteClitelefonoFact";
			 public const string AlbaranClienteFacturaPagada = "AlbaranClienteFacturaPagada";
			 public const string AlbaranClienteAlbaranPagado = "AlbaranClienteAlbaranPagado";
			 public const string AlbaranClienteFactCondPagoFk = "AlbaranClienteFactCondPagoFk";
			 public const string AlbaranClienteFacturaFk = "AlbaranClienteFacturaFk";
			 public const string AlbaranClienteCliaplicaRE = "AlbaranClienteCliaplicaRE";
			 public const string AlbaranClienteCaja = "AlbaranClienteCaja";
			 public const string AlbaranClienteTipoVenta = "AlbaranClienteTipoVenta";
			 public const string AlbaranClientePendiente = "AlbaranClientePendiente";
			 public const string AlbaranClienteListado = "AlbaranClienteListado";
			 public const string AlbaranClienteEnviado = "AlbaranClienteEnviado";
			 public const string AlbaranClienteAgenteFk = "AlbaranClienteAgenteFk";
			 public const string AlbaranClienteDetallecajaFk = "AlbaranClienteDetallecajaFk";
			 public const string AlbaranClienteArqueado = "AlbaranClienteArqueado";
			 public const string AlbaranClienteTraspasado = "AlbaranClienteTraspasado";
			 public const string AlbaranClienteNumPresup = "AlbaranClienteNumPresup";
			 public const string AlbaranClienteSeriePresup = "AlbaranClienteSeriePresup";
			 public const string AlbaranClienteEjercicioPresup = "AlbaranClienteEjercicioPresup";
			 public const string AlbaranClienteNumObra = "AlbaranClienteNumObra";
			 public const string AlbaranClienteEjercicioObra = "AlbaranClienteEjercicioObra";
			 public const string AlbaranClienteCancelado = "AlbaranClienteCancelado";
			 public const string AlbaranClienteTotmanoobra = "AlbaranClienteTotmanoobra";
			 public const string AlbaranClienteTotmaterial = "AlbaranClienteTotmaterial";
			 public const string AlbaranClienteTotgastos = "AlbaranClienteTotgastos";
			 public const string AlbaranClienteAlbProv = "AlbaranClienteAlbProv";
			 public const string AlbaranClientePorcRetencion = "AlbaranClientePorcRetencion";
			 public const string AlbaranClienteImporteRetencion = "AlbaranClienteImporteRetencion";
			 public const string AlbaranClienteOConceptoDesc = "AlbaranClienteOConceptoDesc";
			 public const string AlbaranClienteOConceptoImporte = "AlbaranClienteOConceptoImporte";
			 public const string AlbaranClienteTotalCobrar = "AlbaranClienteTotalCobrar";
			 /// <summary>
			 /// AlbaranclienteCodzona and the other Albarancliente-prefixed property names keep the
			 /// lowercase c of their column names, so property names in this table come in both
			 /// casings.
			 /// </summary>
			 public const string AlbaranclienteCodzona = "AlbaranclienteCodzona";
			 public const string AlbCliLineaCapitulo = "AlbCliLineaCapitulo";
			 public const string AlbaranClienteNummovimiento = "AlbaranClienteNummovimiento";
			 public const string CecontaContab = "CecontaContab";
			 public const string AlbaranclienteFormaPagoWeb = "AlbaranclienteFormaPagoWeb";
			 public const string AlbaranClienteBase1 = "AlbaranClienteBase1";
			 public const string AlbaranClientePorcIva1 = "AlbaranClientePorcIva1";
			 public const string AlbaranClienteImpIva1 = "AlbaranClienteImpIva1";
			 public const string AlbaranClientePorcRec1 = "AlbaranClientePorcRec1";
			 public const string AlbaranClienteImpRec1 = "AlbaranClienteImpRec1";
			 public const string AlbaranClienteBase2 = "AlbaranClienteBase2";
			 public const string AlbaranClientePorcIva2 = "AlbaranClientePorcIva2";
			 public const string AlbaranClienteImpIva2 = "AlbaranClienteImpIva2";
			 public const string AlbaranClientePorcRec2 = "AlbaranClientePorcRec2";
			 public const string AlbaranClienteImpRec2 = "AlbaranClienteImpRec2";
			 public const string AlbaranClienteBase3 = "AlbaranClienteBase3";
			 public const string AlbaranClientePorcIva3 = "AlbaranClientePorcIva3";
			 public const string AlbaranClienteImpIva3 = "AlbaranClienteImpIva3";
			 public const string AlbaranClienteExenta = "AlbaranClienteExenta";
			 public const string AlbaranClientePorcRec3 = "AlbaranClientePorcRec3";
			 public const string AlbaranClienteImpRec3 = "AlbaranClienteImpRec3";
			 public const string AlbaranClienteImpAsig = "AlbaranClienteImpAsig";
			 public const string AlbaranClienteIdDelegacion = "AlbaranClienteIdDelegacion";
			 public const string AlbaranClienteBaseRetencion = "AlbaranClienteBaseRetencion";
			 public const string AlbaranClienteFllegada = "AlbaranClienteFllegada";
			 public const string AlbaranClienteFsalida = "AlbaranClienteFsalida";
			 public const string AlbaranClientePuertoCod = "AlbaranClientePuertoCod";
			 public const string AlbaranClientePuertoNombre = "AlbaranClientePuertoNombre";
			 public const string AlbaranClientePorcDto = "AlbaranClientePorcDto";
			 public const string AlbaranClienteCantDto = "AlbaranClienteCantDto";
			 public const string AlbaranClienteCodTarifa = "AlbaranClienteCodTarifa";
			 public const string AlbaranclienteModoTarifa = "AlbaranclienteModoTarifa";
			 public const string AlbaranclienteParteAvisoFk = "AlbaranclienteParteAvisoFk";
			 public const string AlbaranclientePeriodoFacFk = "AlbaranclientePeriodoFacFk";
			 public const string AlbaranclientePeriodoContrato = "AlbaranclientePeriodoContrato";
			 public const string AlbaranclienteFirma = "AlbaranclienteFirma";
			 public const string AlbaranclienteFentrega = "AlbaranclienteFentrega";
			 public const string AlbaranclienteFdevolucion = "AlbaranclienteFdevolucion";
			 public const string AlbaranclienteEstadoAlquilerFk = "AlbaranclienteEstadoAlquilerFk";
			 public const string AlbaranclienteTerceroEntrega = "AlbaranclienteTerceroEntrega";
			 public const string AlbaranclienteTerceroDevolucion = "AlbaranclienteTerceroDevolucion";
			 public const string AlbaranclienteIdDepartamento = "AlbaranclienteIdDepartamento";
			 public const string AlbaranclientePorcGarantia = "AlbaranclientePorcGarantia";
			 public const string AlbaranclienteCertificacion = "AlbaranclienteCertificacion";
			 public const string AlbaranclienteTransportistaFk = "AlbaranclienteTransportistaFk";
			 public const string AlbaranclienteCamionFk = "AlbaranclienteCamionFk";
			 public const string AlbaranclienteConductorFk = "AlbaranclienteConductorFk";
			 public const string AlbaranclienteTotalLiquido = "AlbaranclienteTotalLiquido";
			 public const string AlbaranclienteTitulo = "AlbaranclienteTitulo";
			 public const string AlbaranclienteReferencia = "AlbaranclienteReferencia";
			 public const string AlbaranclienteLicitacion = "AlbaranclienteLicitacion";
			 public const string AlbaranclienteTipoOpera = "AlbaranclienteTipoOpera";
			 public const string AlbaranclienteTeceroFk = "AlbaranclienteTeceroFk";
			 public const string AlbaranclienteComisionDep = "AlbaranclienteComisionDep";
			 public const string AlbaranclienteComisionTer = "AlbaranclienteComisionTer";
			 public const string AlbaranclientePrefijoEnv = "AlbaranclientePrefijoEnv";
			 public const string AlbaranclientePrefijoFac = "AlbaranclientePrefijoFac";
			 public const string AlbaranclienteFacturaAcuenta = "AlbaranclienteFacturaAcuenta";
			 public const string AlbaranclienteFechaEnvio = "AlbaranclienteFechaEnvio";
			 public const string AlbaranclienteFechaRecepcion = "AlbaranclienteFechaRecepcion";
			 public const string AlbaranclienteIdremolque = "AlbaranclienteIdremolque";
			 public const string AlbaranclienteOriginalFk = "AlbaranclienteOriginalFk";
			 /// <summary>
			 /// Silicie as a property differs from its column value, silicie, only in the case of
			 /// the first letter. Most other pairs also differ by underscores.
			 /// </summary>
			 public const string Silicie = "Silicie";
			 public const string FechaEnvSilicie = "FechaEnvSilicie";
			 public const string AlbaranclienteRectificaFk = "AlbaranclienteRectificaFk";
			 public const string AlbaranclienteFechaCarga = "AlbaranclienteFechaCarga";
			 public const string AlbaranclienteRutaFk = "AlbaranclienteRutaFk";
			 public const string AlbaranClienteBase4 = "AlbaranClienteBase4";
			 public const string AlbaranClientePorcIva4 = "AlbaranClientePorcIva4";
			 public const string AlbaranClienteImpIva4 = "AlbaranClienteImpIva4";
			 public const string AlbaranClientePorcRec4 = "AlbaranClientePorcRec4";
			 public const string AlbaranClienteImpRec4 = "AlbaranClienteImpRec4";
			 public const string AlbaranclienteTipoalq = "AlbaranclienteTipoalq";
			 public const string AlbaranclienteAlquilerFk = "AlbaranclienteAlquilerFk";
			 public const string AlbaranclienteFechaAlquilerFac = "AlbaranclienteFechaAlquilerFac";
			 public const string AlbaranclienteAlbProvFk = "AlbaranclienteAlbProvFk";
			 public const string AlbaranclienteCodusuarioalta = "AlbaranclienteCodusuarioalta";
			 public const string AlbaranclienteCodusuariomod = "AlbaranclienteCodusuariomod";
			 public const string AlbaranclienteBase5 = "AlbaranclienteBase5";
			 public const string AlbaranClientePorcIva5 = "AlbaranClientePorcIva5";
			 public const string AlbaranClientePorcRec5 = "AlbaranClientePorcRec5";
			 public const string AlbaranClienteImpRec5 = "AlbaranClienteImpRec5";
			 public const string AlbaranClienteImpIva5 = "AlbaranClienteImpIva5";
			 public const string AlbaranClienteBrutoExento = "AlbaranClienteBrutoExento";
			 public const string AlbaranclienteBruto1 = "AlbaranclienteBruto1";
			 public const string AlbaranclienteBruto2 = "AlbaranclienteBruto2";
			 public const string AlbaranclienteBruto3 = "AlbaranclienteBruto3";
			 public const string AlbaranclienteBruto4 = "AlbaranclienteBruto4";
			 public const string AlbaranclienteBruto5 = "AlbaranclienteBruto5";
			 public const string AlbaranclienteGaran0 = "AlbaranclienteGaran0";
			 public const string AlbaranclienteGaran1 = "AlbaranclienteGaran1";
			 public const string AlbaranclienteGaran2 = "AlbaranclienteGaran2";
			 public const string AlbaranclienteGaran3 = "AlbaranclienteGaran3";
			 public const string AlbaranclienteGaran4 = "AlbaranclienteGaran4";
			 public const string AlbaranclienteGaran5 = "AlbaranclienteGaran5";
			 public const string AlbaranclienteUltCert = "AlbaranclienteUltCert";
			 public const string AlbaranclientePeriodoIni = "AlbaranclientePeriodoIni";
			 public const string AlbaranclientePeriodoFin = "AlbaranclientePeriodoFin";
			 public const string AlbaranclienteTipoRectifica = "AlbaranclienteTipoRectifica";
			 public const string AlbaranclienteTotalRectifica = "AlbaranclienteTotalRectifica";
			 public const string AlbaranclienteEnBorrador = "AlbaranclienteEnBorrador";
			 public const string AlbaranclienteUsuarioBorrador = "AlbaranclienteUsuarioBorrador";
			 /// <summary>
			 /// Last property name. Each of the three lists (column blocks, type-map entries and
			 /// both constant classes) ends at the same column, so a new column is appended to all
			 /// of them at the end.
			 /// </summary>
			 public const string AlbaranClienteTablaIvaFk = "AlbaranClienteTablaIvaFk";
		}
		#endregion		
	}
}
