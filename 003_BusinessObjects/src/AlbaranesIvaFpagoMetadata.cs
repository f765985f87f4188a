/*
 * Describes, for the EntitySpaces framework, the 95 columns of the albaranes_iva_fpago source. For
 * each column it records the database name, ordinal, CLR and framework types, size facets,
 * nullability and property name, plus the database type names and the stored-procedure names used
 * to load and save rows. One instance is built during type initialization: the static initializer
 * of _esDefault calls RegisterDelegateesDefault, which creates the delegate dictionary and the
 * singleton, registers esDefault and runs it once so the provider map is cached. Callers then read
 * everything through Meta(), Columns and GetProviderMetadata, and the ColumnNames and
 * PropertyNames constants repeat the strings used here.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Only instance state belongs to a serialized object; the static singleton and delegate
	/// dictionary are never part of it. Because the constructor is protected, outside code cannot
	/// create further instances and is expected to use Meta().
	/// </summary>
	[Serializable]
	public class AlbaranesIvaFpagoMetadata : esMetadata, IMetadata
	{

#region AlbaranesIvaFpagoMetadata Singleton

		/// <summary>
		/// Holds the singleton. It is null until RegisterDelegateesDefault runs during type
		/// initialization. After that it is not replaced, because that method assigns it only when
		/// it is still null.
		/// </summary>
		private static AlbaranesIvaFpagoMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. It is static, so all
		/// instances share it, and the shown code adds only the key "esDefault". It stays null
		/// until RegisterDelegateesDefault creates it.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Reading the static field makes sure the type's static field initializers have run first.
		/// Callers therefore get the populated singleton rather than null, unless that initializer
		/// threw, in which case the type cannot be used at all.
		/// </summary>
		public static AlbaranesIvaFpagoMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Builds the column collection in ordinal order, from 0 to 94. RegisterDelegateesDefault
		/// is the only shown caller. Every block follows the same steps: create a column, set its
		/// property name and size facets, then add it. The ordinal passed in matches the column's
		/// position in _columns, so a new column must take the next ordinal and be added in
		/// sequence. Its name must also appear in ColumnNames, PropertyNames and the esDefault type
		/// map.
		/// </summary>
		protected AlbaranesIvaFpagoMetadata()
		{
			// _columns is inherited from esMetadata and is the object the Columns property
			// returns. Assigning a new collection here means each construction starts empty and
			// never sees entries from another instance.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for all 95 columns, and each new esColumnMetadata replaces
			// the previous one. A block must therefore call _columns.Add before the next
			// assignment, or that column is silently lost.
			esColumnMetadata c;


				// Column 0 makes no IsNullable assignment, so it keeps esColumnMetadata's default.
				// Only two other columns do the same: 16 (Periodo) and 75 (cancelado). Every other
				// column sets IsNullable to true.
				c = new esColumnMetadata("albaranCliente_Id", 0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteId";
				// Ten digits is the full width of Int32, whose largest value 2,147,483,647 has ten
				// digits. For that reason every Int32 column in this constructor uses precision
				// 10.
				c.NumericPrecision = 10;
				_columns.Add(c);
				
				// Column 1 starts the run of columns that explicitly allow null. When a database
				// value is missing, the matching property has to accept null rather than a default
				// number.
				c = new esColumnMetadata("albaranCliente_Num", 1, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteNum";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				// DateTime columns carry precision 0 and no length. The type map in esDefault
				// pairs them with the database type datetime, and it holds no finer facets.
				c = new esColumnMetadata("albaranCliente_Fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = "AlbaranClienteFecha";
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// String columns set CharacterMaxLength to the width in characters. esDefault maps
				// these columns to nvarchar, so a length of 50 means 50 Unicode characters. A
				// longer value does not fit the database column.
				c = new esColumnMetadata("albaranCliente_Serie", 3, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteSerie";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// Boolean columns map to bit in esDefault and keep precision 0. This column is
				// nullable, so it can hold true, false or null.
				c = new esColumnMetadata("albaranCliente_Activo", 4, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteActivo";
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// Money columns use precision 18 and scale 2, which leaves up to 16 digits before
				// the point and 2 after. For example, 1234.56 fits exactly, while 1234.567 has one
				// more fractional digit than the column keeps.
				c = new esColumnMetadata("albaranCliente_BaseImp", 5, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteBaseImp";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// This column has the same precision 18 and scale 2 as BaseImp, RE and Importe.
				// The metadata holds no formula linking these columns; it only describes their
				// storage.
				c = new esColumnMetadata("albaranCliente_IVA", 6, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteIVA";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_RE", 7, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteRE";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;

				_columns.Add(c);
				
				// This is a plain nullable Int32. Nothing in this file gives its values a meaning
				// or restricts their range beyond the limits of Int32.
				c = new esColumnMetadata("albaranCliente_statusFacturado", 8, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteStatusFacturado";
				c.NumericPrecision = 10;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_serieFactura", 9, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteSerieFactura";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_numeroFactura", 10, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteNumeroFactura";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_FechaFactura", 11, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = "AlbaranClienteFechaFactura";
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_UserFactura", 12, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteUserFactura";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_FechaUserFactura", 13, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = "AlbaranClienteFechaUserFactura";
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// Importe shares the scale-2 money shape with BaseImp, IVA and RE. No check here
				// ties Importe to the other three, so any relation between them is not enforced by
				// this metadata.
				c = new esColumnMetadata("albaranCliente_Importe", 14, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteImporte";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// The period values are stored as strings of up to 50 characters, not as numbers.
				// Comparisons on them are therefore textual, so "10" sorts before "9".
				c = new esColumnMetadata("albaranCliente_Ejercicio", 15, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteEjercicio";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// Column 16 is one of the three columns that do not set IsNullable, unlike the
				// columns around it. Its nullability is whatever esColumnMetadata uses by default.
				c = new esColumnMetadata("albaranCliente_Periodo", 16, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClientePeriodo";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;


				_columns.Add(c);
				
				// This is the row-version column. esDefault maps it to timestamp, whose values are
				// eight bytes, which is why a byte[] column carries CharacterMaxLength 8.
				c = new esColumnMetadata("albaranCliente_RowVersion", 17, typeof(System.Byte[]), esSystemType.Binary);
				c.PropertyName = "AlbaranClienteRowVersion";
				c.CharacterMaxLength = 8;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				


				// Together, IsComputed and IsConcurrency mark this column as the only one here
				// whose value comes from the database and serves to detect concurrent changes. No
				// other column sets either flag.
				c.IsComputed = true;

				c.IsConcurrency = true;

				_columns.Add(c);
				
				// Columns 18 to 44 carry the cli prefix after albaranCliente_. Their names must
				// match the database spelling character for character, because ColumnNames and
				// AddTypeMap repeat each string exactly.
				c = new esColumnMetadata("albaranCliente_CodCliente", 18, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteCodCliente";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_cligrupo_fk", 19, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteCligrupoFk";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// Lengths differ by column: 250 here and at column 86, 500 at column 21, 150 at
				// column 82 and 60 at column 94. A change to one of them has to follow the width
				// of the database column.
				c = new esColumnMetadata("albaranCliente_clinombre", 20, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClinombre";
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clirazonSocial", 21, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClirazonSocial";
				c.CharacterMaxLength = 500;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// The _fk and tipo columns in this range are Int32 rather than strings, and
				// esDefault maps them to int. Columns 19, 40 and 58 also end in _fk but are
				// strings.
				c = new esColumnMetadata("albaranCliente_clitipoIdentificacion_fk", 22, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteClitipoIdentificacionFk";
				c.NumericPrecision = 10;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_cliidentificacionFiscal", 23, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteCliidentificacionFiscal";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clitipoCalleEnv", 24, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteClitipoCalleEnv";
				c.NumericPrecision = 10;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clicalleEnv", 25, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClicalleEnv";
				// 1073741823 equals 2^30 − 1 and is the largest length in this table. It is set on
				// eight columns: 25 to 27, 29 to 31, 49 and 50. All of them map to nvarchar in
				// esDefault.
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clilocalidadEnv", 26, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClilocalidadEnv";
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_cliprovEnvio", 27, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteCliprovEnvio";
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// Both pais columns, 28 and 32, are Int32. They can hold only whole numbers, while
				// the neighbouring address parts are strings.
				c = new esColumnMetadata("albaranCliente_clipaisEnvio", 28, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteClipaisEnvio";
				c.NumericPrecision = 10;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clicalleFact", 29, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClicalleFact";
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clilocalidadFact", 30, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClilocalidadFact";
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_cliprovinciaFact", 31, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteCliprovinciaFact";
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clipaisFact", 32, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteClipaisFact";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				// Postal codes are stored as strings, so leading zeros, as in 01001, are kept. An
				// Int32 column would drop them.
				c = new esColumnMetadata("albaranCliente_clicodPostalEnvio", 33, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClicodPostalEnvio";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clicodPostalFact", 34, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClicodPostalFact";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clitelefono", 35, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClitelefono";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clitipoCalleFact", 36, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteClitipoCalleFact";
				c.NumericPrecision = 10;
				c.IsNullable = true;


				_columns.Add(c);
				
				// Column 37 (clioLocalidadEnv, 50 characters) is separate from column 26
				// (clilocalidadEnv, length 2^30 − 1). The two names differ by one letter, so check
				// the spelling before editing either one.
				c = new esColumnMetadata("albaranCliente_clioLocalidadEnv", 37, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClioLocalidadEnv";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				// Column 38 likewise differs by one letter from column 30, and the two columns
				// have different lengths.
				c = new esColumnMetadata("albaranCliente_clioLocalidadFact", 38, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClioLocalidadFact";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_cligrupoIva", 39, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteCligrupoIva";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clicondicionPago_fk", 40, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClicondicionPagoFk";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				// The four clibanco columns are separate strings of up to 50 characters each.
				// Stored as text, they keep leading zeros that a numeric type would drop.
				c = new esColumnMetadata("albaranCliente_clibancoCodigo", 41, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClibancoCodigo";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clibancoOficina", 42, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClibancoOficina";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clibancoDC", 43, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClibancoDC";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clibancoCuenta", 44, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClibancoCuenta";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// The falta and fmodifica DateTime columns pair with the userAlta and userMod
				// strings that follow. All four are nullable, so a row may carry none of them.
				c = new esColumnMetadata("albaranCliente_falta", 45, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = "AlbaranClienteFalta";
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_fmodifica", 46, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = "AlbaranClienteFmodifica";
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_userAlta", 47, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteUserAlta";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_userMod", 48, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteUserMod";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				// This and column 50 take the 2^30 − 1 length, unlike the 50-character strings
				// around them.
				c = new esColumnMetadata("albaranCliente_observacion", 49, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteObservacion";
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_notaInterna", 50, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteNotaInterna";
				c.CharacterMaxLength = 1073741823;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_facturaEjercicio", 51, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteFacturaEjercicio";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_facturaPeriodo", 52, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteFacturaPeriodo";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// This is a nullable Int32. As with column 62, its allowed values are not
				// constrained here.
				c = new esColumnMetadata("albaranCliente_tipo", 53, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteTipo";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_cajeroAlta", 54, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteCajeroAlta";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_clitelefonoFact", 55, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteClitelefonoFact";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// Columns 56 and 57 are separate nullable flags. Each can be true, false or null
				// independently of the other.
				c = new esColumnMetadata("albaranCliente_facturaPagada", 56, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteFacturaPagada";
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_albaranPagado", 57, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteAlbaranPagado";
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_factCondPago_fk", 58, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteFactCondPagoFk";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				// The factura_fk column is an Int32, while the invoice series and number are in
				// columns 9 and 10. This metadata defines no link among them.
				c = new esColumnMetadata("albaranCliente_factura_fk", 59, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteFacturaFk";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_cliaplicaRE", 60, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteCliaplicaRE";
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_Caja", 61, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteCaja";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_TipoVenta", 62, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteTipoVenta";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				// The pending amount uses the same precision 18 and scale 2 as the other money
				// columns, so 99.995 cannot be stored without losing its last digit.
				c = new esColumnMetadata("albaranCliente_Pendiente", 63, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClientePendiente";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_Listado", 64, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteListado";
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_Enviado", 65, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteEnviado";
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_Agente_fk", 66, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteAgenteFk";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_detallecaja_fk", 67, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteDetallecajaFk";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_arqueado", 68, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteArqueado";
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_traspasado", 69, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteTraspasado";
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				// The numPresup (Int32), seriePresup and ejercicioPresup (strings) columns are
				// stored side by side. Their types differ, so each one is read through its own CLR
				// type.
				c = new esColumnMetadata("albaranCliente_numPresup", 70, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteNumPresup";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_seriePresup", 71, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteSeriePresup";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_ejercicioPresup", 72, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteEjercicioPresup";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_numObra", 73, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClienteNumObra";
				c.NumericPrecision = 10;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_ejercicioObra", 74, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteEjercicioObra";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				// Column 75 is the third column without an IsNullable assignment. It is also the
				// only Boolean column left out of the explicit nullable setting.
				c = new esColumnMetadata("albaranCliente_cancelado", 75, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = "AlbaranClienteCancelado";
				c.NumericPrecision = 0;

				_columns.Add(c);
				
				// Columns 76 to 78, 81 and 83 use scale 6 instead of 2. A value like 10.123456
				// fits here exactly but has four more fractional digits than the scale-2 column 84
				// keeps.
				c = new esColumnMetadata("albaranCliente_totmanoobra", 76, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteTotmanoobra";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_totmaterial", 77, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteTotmaterial";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_totgastos", 78, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteTotgastos";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				
				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_albProv", 79, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteAlbProv";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// This column is an Int32, so it holds only whole numbers: 15 fits, but 15.5
				// cannot be represented. Column 81 beside it keeps six decimals.
				c = new esColumnMetadata("albaranCliente_porcRetencion", 80, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = "AlbaranClientePorcRetencion";
				c.NumericPrecision = 10;
				c.IsNullable = true;


				_columns.Add(c);
				
				// This is a scale-6 decimal. Precision 18 leaves 12 digits before the point.
				c = new esColumnMetadata("albaranCliente_importeRetencion", 81, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteImporteRetencion";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_oConceptoDesc", 82, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteOConceptoDesc";
				c.CharacterMaxLength = 150;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_oConceptoImporte", 83, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteOConceptoImporte";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_totalCobrar", 84, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AlbaranClienteTotalCobrar";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;


				_columns.Add(c);
				
				// The name starts with lowercase albarancliente, unlike every other
				// albaranCliente_ column. ColumnNames, PropertyNames (AlbaranclienteCodzona) and
				// AddTypeMap all repeat that exact spelling.
				c = new esColumnMetadata("albarancliente_codzona", 85, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranclienteCodzona";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				// Column 86 uses the prefix AlbCliLinea_ instead of albaranCliente_. esDefault
				// still lists it under the single source albaranes_iva_fpago.
				c = new esColumnMetadata("AlbCliLinea_capitulo", 86, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbCliLineaCapitulo";
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("albaranCliente_nummovimiento", 87, typeof(System.String), esSystemType.String);
				c.PropertyName = "AlbaranClienteNummovimiento";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;


				_columns.Add(c);
				
				// Columns 88 to 93 have no prefix, and their property names equal their column
				// names. Precision 38 is the largest that SQL Server decimal allows. With scale 2,
				// the base columns leave 36 digits before the point.
				c = new esColumnMetadata("BaseIva1", 88, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "BaseIva1";
				c.NumericPrecision = 38;
				c.NumericScale = 2;
				c.IsNullable = true;

				_columns.Add(c);
				
				// The cuota columns use scale 5, leaving 33 digits before the point. For example,
				// 12.34567 fits exactly, while the paired base column keeps only two decimals.
				c = new esColumnMetadata("CuotaIva1", 89, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "CuotaIva1";
				c.NumericPrecision = 38;
				c.NumericScale = 5;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("BaseIva2", 90, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "BaseIva2";
				c.NumericPrecision = 38;
				c.NumericScale = 2;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("CuotaIva2", 91, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "CuotaIva2";
				c.NumericPrecision = 38;
				c.NumericScale = 5;
				c.IsNullable = true;


				_columns.Add(c);
				
				c = new esColumnMetadata("BaseIva3", 92, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "BaseIva3";
				c.NumericPrecision = 38;
				c.NumericScale = 2;
				c.IsNullable = true;

				_columns.Add(c);
				
				c = new esColumnMetadata("CuotaIva3", 93, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "CuotaIva3";
				c.NumericPrecision = 38;
				c.NumericScale = 5;
				c.IsNullable = true;


				_columns.Add(c);
				
				// FormaPago is the only column that esDefault maps to varchar rather than
				// nvarchar. Its 60-character limit is the only length of 60 in this table.
				c = new esColumnMetadata("FormaPago", 94, typeof(System.String), esSystemType.String);
				c.PropertyName = "FormaPago";
				c.CharacterMaxLength = 60;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				
				_columns.Add(c);
		}
#endregion
		/// <summary>
		/// _dataID is inherited from esMetadata. This property only exposes it and neither creates
		/// nor changes it.
		/// </summary>
		public Guid DataID
		{
			get { return _dataID; }
		}
		
		/// <summary>
		/// Always false. This metadata registers a single provider map, under "esDefault", and
		/// GetProviderMetadata looks maps up by name.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the same collection the constructor filled, not a copy. Changes made through it
		/// affect every user of the singleton.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}
		
	#region ColumnNames
		/// <summary>
		/// Holds the database column names as constants, one for each of the 95 columns built in
		/// the constructor, in the same order. Each value must equal the string passed to
		/// esColumnMetadata and to AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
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
			/// <summary>
			/// This is the row-version column that carries the computed and concurrency flags.
			/// </summary>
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
			/// <summary>
			/// This is the name of column 75, one of the three columns without an explicit nullable
			/// setting.
			/// </summary>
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
			/// The lowercase c in the value matches the constructor and the type map. The constant
			/// name keeps the same odd casing.
			/// </summary>
			public const string AlbaranclienteCodzona = "albarancliente_codzona";
			/// <summary>
			/// This is the only constant whose value starts with AlbCliLinea_.
			/// </summary>
			public const string AlbCliLineaCapitulo = "AlbCliLinea_capitulo";
			public const string AlbaranClienteNummovimiento = "albaranCliente_nummovimiento";
			/// <summary>
			/// From here to FormaPago, the constant names equal their values, because these columns
			/// have no prefix.
			/// </summary>
			public const string BaseIva1 = "BaseIva1";
			public const string CuotaIva1 = "CuotaIva1";
			public const string BaseIva2 = "BaseIva2";
			public const string CuotaIva2 = "CuotaIva2";
			public const string BaseIva3 = "BaseIva3";
			public const string CuotaIva3 = "CuotaIva3";
			public const string FormaPago = "FormaPago";
		}
		#endregion
	
	#region PropertyNames
		/// <summary>
		/// Holds the property names, matching the PropertyName set on each column. For columns 0 to
		/// 87 the underscores are dropped and the next letter capitalized, so
		/// albaranCliente_statusFacturado becomes AlbaranClienteStatusFacturado. For columns 88 to
		/// 94 the property name equals the column name.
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
			/// This keeps the lowercase c after Albaran, matching the column's spelling.
			/// </summary>
			public const string AlbaranclienteCodzona = "AlbaranclienteCodzona";
			public const string AlbCliLineaCapitulo = "AlbCliLineaCapitulo";
			public const string AlbaranClienteNummovimiento = "AlbaranClienteNummovimiento";
			public const string BaseIva1 = "BaseIva1";
			public const string CuotaIva1 = "CuotaIva1";
			public const string BaseIva2 = "BaseIva2";
			public const string CuotaIva2 = "CuotaIva2";
			public const string BaseIva3 = "BaseIva3";
			public const string CuotaIva3 = "CuotaIva3";
			public const string FormaPago = "FormaPago";
		}
		#endregion

		/// <summary>
		/// Finds the builder registered for mapName and runs it. For "esDefault" it returns the map
		/// cached during type initialization, and every caller receives the same object.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. The null branch below is reached only when a key was registered with a
			// null delegate, and the shown registration never does that.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Called from the static initializer of _esDefault. It creates the dictionary and the
		/// singleton if they are missing, registers the singleton's esDefault, and calls it so the
		/// provider map exists before any lookup. Dictionary.Add throws ArgumentException if
		/// "esDefault" is already present, so this method relies on running only once. It returns 0
		/// only so it can initialize an int field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(AlbaranesIvaFpagoMetadata))
			{
				// The lock is taken on the type object, so any other code locking the same object
				// waits. Both null checks keep an existing value. During type initialization both
				// fields are still null, because no earlier initializer assigns them.
				if(AlbaranesIvaFpagoMetadata.mapDelegates == null)
				{
					AlbaranesIvaFpagoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (AlbaranesIvaFpagoMetadata.meta == null)
				{
					// Calling the protected constructor here builds all 95 columns before the
					// delegate is bound.
					AlbaranesIvaFpagoMetadata.meta = new AlbaranesIvaFpagoMetadata();
				}
				
				// The delegate is bound to the singleton, so esDefault later reads and writes that
				// instance's _providerMetadataMaps and not another instance's.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked once now so the provider map is built and cached during initialization.
				// The return value is discarded because esDefault already stores the map.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and returns the cached map on later calls. The
		/// check uses mapName, but storing and reading use the literal "esDefault"; the only
		/// registration passes "esDefault", so both refer to the same entry. _providerMetadataMaps
		/// is inherited from esMetadata.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static singleton field of the same name inside
				// this block. Everything assigned to meta here goes to the provider map, not to
				// the singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each entry pairs a column name with its database type name and CLR type name.
				// There are 95 entries, one per column, and each CLR name agrees with the typeof
				// used for that column in the constructor.
				meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				// The type map carries no length. The nvarchar width comes only from
				// CharacterMaxLength on the column, so a width change is made in the constructor.
				meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Activo", new esTypeMap("bit", "System.Boolean"));
				// Decimal entries hold no precision or scale either. Those values come from the
				// constructor's NumericPrecision and NumericScale, for example 18 and 2 here.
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
				// The timestamp type pairs with the eight-byte byte[] column that carries the
				// computed and concurrency flags.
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
				meta.AddTypeMap("albaranCliente_porcRetencion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_importeRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_oConceptoDesc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_oConceptoImporte", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_totalCobrar", new esTypeMap("decimal", "System.Decimal"));
				// The lowercase albarancliente spelling is repeated here, because the key must
				// equal the column name.
				meta.AddTypeMap("albarancliente_codzona", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_nummovimiento", new esTypeMap("nvarchar", "System.String"));
				// The six prefix-free BaseIva and CuotaIva columns all map to decimal. Their
				// differing scales, 2 and 5, come from the constructor.
				meta.AddTypeMap("BaseIva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("CuotaIva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("BaseIva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("CuotaIva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("BaseIva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("CuotaIva3", new esTypeMap("decimal", "System.Decimal"));
				// This is the only varchar mapping; every other string column maps to nvarchar.
				meta.AddTypeMap("FormaPago", new esTypeMap("varchar", "System.String"));


				// Source and Destination name the same object, so reads and writes go to
				// albaranes_iva_fpago.
				meta.Source = "albaranes_iva_fpago";
				meta.Destination = "albaranes_iva_fpago";
				
				// The five procedure names are written out as separate strings built from the
				// source name and the operation. They are not derived from Source, so renaming one
				// leaves the others unchanged.
				meta.spInsert = "proc_albaranes_iva_fpagoInsert";				
				meta.spUpdate = "proc_albaranes_iva_fpagoUpdate";		
				meta.spDelete = "proc_albaranes_iva_fpagoDelete";
				meta.spLoadAll = "proc_albaranes_iva_fpagoLoadAll";
				meta.spLoadByPrimaryKey = "proc_albaranes_iva_fpagoLoadByPrimaryKey";
				
				// Storing the map under "esDefault" lets the next call find it and skip the
				// rebuild, so later calls return this same object.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Returns the cached reference. All callers share one esProviderSpecificMetadata, so a
			// change made through it is seen everywhere.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static field initializers run in textual order during type initialization. meta and
		/// mapDelegates have no initializers of their own, so both are still null when this one
		/// calls RegisterDelegateesDefault. A static field with an initializer declared below this
		/// line would run after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
