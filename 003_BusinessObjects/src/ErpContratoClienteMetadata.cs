/*
 * Describes one database table to EntitySpaces. A single shared instance holds the column list,
 * and a provider map named esDefault adds database type names, the table name and stored procedure
 * names for insert, update, delete, load-all and load-by-key. The static field _esDefault runs
 * RegisterDelegateesDefault during type initialization. That call creates the delegate dictionary,
 * constructs the instance, registers its esDefault method and calls it once so the provider map is
 * cached. Meta() then returns that instance, GetProviderMetadata finds a map by name through the
 * delegate dictionary, and the nested ColumnNames and PropertyNames classes repeat the
 * constructor's strings as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{		
	/// <summary>
	/// Marked serializable, but static fields such as meta and mapDelegates are never part of
	/// serialized state. A deserialized object therefore still depends on this type's own static
	/// initialization for the shared instance and the delegate dictionary.
	/// </summary>
	[Serializable]
	public class ErpContratoClienteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The instance Meta() returns. It stays null until RegisterDelegateesDefault runs during
		/// static initialization, and it is assigned only there, inside the lock, and only when
		/// still null.
		/// </summary>
		private static ErpContratoClienteMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds or returns that map. Being
		/// protected static, it is shared by every instance and visible to subclasses.
		/// RegisterDelegateesDefault adds its one entry, keyed "esDefault", bound to the esDefault
		/// method of the shared instance.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		
		/// <summary>
		/// Protected, so outside code gets the instance through Meta() instead of new. Each column
		/// gets its physical name, a zero-based ordinal matching its position in the collection,
		/// the CLR type and the EntitySpaces system type, then the property name and flags.
		/// </summary>
		protected ErpContratoClienteMetadata()
		{
			// _columns is the inherited field the Columns property returns. It is created fresh
			// here, so an instance holds exactly the 80 columns added below, ordinals 0 through
			// 79.
			_columns = new esColumnMetadataCollection();
			// One variable reused for every column. Each block first assigns a new
			// esColumnMetadata to c, so flags set on one column never carry over to the next. A
			// copied block that skipped the new would instead change the previous column and add
			// it twice.
			esColumnMetadata c;

			// The primary key: the only column marked IsInPrimaryKey, and flagged auto-increment,
			// so the database supplies its value. It is also one of only two columns not marked
			// IsNullable; the other is contratoCliente_condicionpago_fk.
			c = new esColumnMetadata("contratoCliente_Id", 0, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 fits Int32, whose largest value, 2147483647, has ten digits. Every
			// Int32 column below uses the same precision.
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_Num", 1, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteNum";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The first of three DateTime columns with a database default. The text "(getdate())"
			// is the SQL Server expression recorded next to HasDefault. It is kept only as a
			// string, and nothing in this class evaluates it. contratoCliente_falta and
			// contratoCliente_fmodifica carry the same default.
			c = new esColumnMetadata("contratoCliente_Fecha", 2, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClienteFecha";
			// DateTime, string, Boolean and byte array columns all get precision 0. Only the Int32
			// columns (10) and the Decimal columns (18) have a nonzero precision here.
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(getdate())";
			c.IsNullable = true;
			_columns.Add(c);

			// String columns carry CharacterMaxLength. Most are 50, contratoCliente_clinombre is
			// 250, contratoCliente_clirazonSocial is 500, and three columns use a far larger
			// limit. Every string column is mapped to nvarchar in esDefault.
			c = new esColumnMetadata("contratoCliente_Serie", 3, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteSerie";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The first Boolean column. Boolean columns map to bit in esDefault, and all except
			// contratoCliente_cliaplicaRE have no default. Being nullable, each accepts null as
			// well as true or false, so readers must handle three states.
			c = new esColumnMetadata("contratoCliente_Activo", 4, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteActivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The first of the five Decimal columns: BaseImp, IVA, RE, Importe and Pendiente. Each
			// uses precision 18 with scale 2, which leaves 16 digits before the point and 2 after.
			// The largest magnitude is therefore 9999999999999999.99, and a value such as 12.345
			// has one digit more than the scale allows.
			c = new esColumnMetadata("contratoCliente_BaseImp", 5, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "ContratoClienteBaseImp";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_IVA", 6, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "ContratoClienteIVA";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_RE", 7, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "ContratoClienteRE";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// A plain nullable Int32. This metadata sets no allowed range or list of values for
			// it, so any Int32 passes as far as this class is concerned.
			c = new esColumnMetadata("contratoCliente_statusFacturado", 8, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteStatusFacturado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// contratoCliente_serieFactura and contratoCliente_Serie are different columns whose
			// names differ in more than case. Pick the constant from ColumnNames instead of typing
			// either literal.
			c = new esColumnMetadata("contratoCliente_serieFactura", 9, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteSerieFactura";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_numeroFactura", 10, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteNumeroFactura";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Unlike contratoCliente_Fecha, this DateTime column has no default, so on insert it
			// stays null unless a value is supplied.
			c = new esColumnMetadata("contratoCliente_FechaFactura", 11, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClienteFechaFactura";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_UserFactura", 12, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteUserFactura";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_FechaUserFactura", 13, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClienteFechaUserFactura";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_Importe", 14, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "ContratoClienteImporte";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Ejercicio and Periodo are stored as strings of up to 50 characters, not as numbers
			// or dates. Comparisons on them are text comparisons.
			c = new esColumnMetadata("contratoCliente_Ejercicio", 15, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteEjercicio";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_Periodo", 16, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClientePeriodo";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The row-version column: a byte array of length 8, marked computed and marked as the
			// concurrency column. esDefault maps it to the SQL Server timestamp type. The server
			// sets that 8-byte value itself on every insert and update, so application code never
			// supplies it.
			c = new esColumnMetadata("contratoCliente_RowVersion", 17, typeof(Byte[]), esSystemType.ByteArray);
			c.PropertyName = "ContratoClienteRowVersion";
			c.CharacterMaxLength = 8;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_CodCliente", 18, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteCodCliente";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Names ending in _fk are declared here as ordinary nullable columns, some string and
			// some Int32. This metadata records no relation from them to any other table.
			c = new esColumnMetadata("contratoCliente_cligrupo_fk", 19, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteCligrupoFk";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// At 250 characters, this column is longer than the usual 50, and
			// contratoCliente_clirazonSocial further down is longer still at 500.
			c = new esColumnMetadata("contratoCliente_clinombre", 20, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClinombre";
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clirazonSocial", 21, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClirazonSocial";
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// An Int32 column, while the neighbouring contratoCliente_cligrupo_fk is a string.
			// Code reading these columns must use the type declared here for each one, not guess
			// from the _fk suffix.
			c = new esColumnMetadata("contratoCliente_clitipoIdentificacion_fk", 22, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteClitipoIdentificacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_cliidentificacionFiscal", 23, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteCliidentificacionFiscal";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clitipoCalleEnv", 24, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteClitipoCalleEnv";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clicalleEnv", 25, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClicalleEnv";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clilocalidadEnv", 26, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClilocalidadEnv";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_cliprovEnvio", 27, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteCliprovEnvio";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The clipais columns are Int32, while the matching street, locality and province
			// columns are strings. A value copied between them must be converted.
			c = new esColumnMetadata("contratoCliente_clipaisEnvio", 28, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteClipaisEnvio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clicalleFact", 29, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClicalleFact";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// One of three string columns, with contratoCliente_observacion and
			// contratoCliente_notaInterna, whose CharacterMaxLength is 1073741823. Code that
			// relies on the usual 50-character limit from this metadata does not hold for these
			// three.
			c = new esColumnMetadata("contratoCliente_clilocalidadFact", 30, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClilocalidadFact";
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_cliprovinciaFact", 31, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteCliprovinciaFact";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clipaisFact", 32, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteClipaisFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The two postal code columns are strings of up to 50 characters, so leading zeros are
			// kept as entered.
			c = new esColumnMetadata("contratoCliente_clicodPostalEnvio", 33, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClicodPostalEnvio";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clicodPostalFact", 34, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClicodPostalFact";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clitelefono", 35, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClitelefono";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clitipoCalleFact", 36, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteClitipoCalleFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// contratoCliente_clioLocalidadEnv and contratoCliente_clioLocalidadFact are separate
			// from contratoCliente_clilocalidadEnv and contratoCliente_clilocalidadFact, even
			// though the names differ by one letter. Choosing the wrong constant reads or writes a
			// different column.
			c = new esColumnMetadata("contratoCliente_clioLocalidadEnv", 37, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClioLocalidadEnv";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clioLocalidadFact", 38, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClioLocalidadFact";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_cligrupoIva", 39, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteCligrupoIva";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A string column, unlike contratoCliente_condicionpago_fk further down, which is
			// Int32. The two names differ in more than case and must not be swapped.
			c = new esColumnMetadata("contratoCliente_clicondicionPago_fk", 40, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClicondicionPagoFk";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The four clibanco columns are independent strings of up to 50 characters each. This
			// metadata does not combine or check them.
			c = new esColumnMetadata("contratoCliente_clibancoCodigo", 41, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClibancoCodigo";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clibancoOficina", 42, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClibancoOficina";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clibancoDC", 43, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClibancoDC";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clibancoCuenta", 44, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClibancoCuenta";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// falta and fmodifica both default to getdate() in the database. This class only
			// records that a default exists, and nothing here refreshes fmodifica when a row is
			// later changed.
			c = new esColumnMetadata("contratoCliente_falta", 45, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClienteFalta";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(getdate())";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_fmodifica", 46, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClienteFmodifica";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "(getdate())";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_userAlta", 47, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteUserAlta";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_userMod", 48, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteUserMod";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// contratoCliente_observacion and contratoCliente_notaInterna use the same very large
			// limit as contratoCliente_clilocalidadFact, and are still typed nvarchar in
			// esDefault.
			c = new esColumnMetadata("contratoCliente_observacion", 49, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteObservacion";
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_notaInterna", 50, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteNotaInterna";
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_facturaEjercicio", 51, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteFacturaEjercicio";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_facturaPeriodo", 52, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteFacturaPeriodo";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A plain nullable Int32. The meaning of its values is not set here, and no range is
			// enforced.
			c = new esColumnMetadata("contratoCliente_tipo", 53, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_cajeroAlta", 54, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteCajeroAlta";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_clitelefonoFact", 55, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteClitelefonoFact";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean with no default, so a row inserted without a value holds null
			// rather than false.
			c = new esColumnMetadata("contratoCliente_facturaPagada", 56, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteFacturaPagada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_albaranPagado", 57, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteAlbaranPagado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_factCondPago_fk", 58, typeof(string), esSystemType.String);
			c.PropertyName = "ContratoClienteFactCondPagoFk";
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_factura_fk", 59, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteFacturaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The only Boolean column with a database default, the text "((0))". For a bit column
			// that default means false, so a row inserted without this value reads false, not
			// null.
			c = new esColumnMetadata("contratoCliente_cliaplicaRE", 60, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteCliaplicaRE";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = "((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_Caja", 61, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteCaja";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_TipoVenta", 62, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteTipoVenta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The fifth and last Decimal column, with the same precision 18 and scale 2 as the
			// other four.
			c = new esColumnMetadata("contratoCliente_Pendiente", 63, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "ContratoClientePendiente";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_Listado", 64, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteListado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_Enviado", 65, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteEnviado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable Int32. Zero and null are distinct values here, and this metadata gives
			// neither one a special meaning.
			c = new esColumnMetadata("contratoCliente_Agente_fk", 66, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteAgenteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_detallecaja_fk", 67, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteDetallecajaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_arqueado", 68, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteArqueado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_traspasado", 69, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteTraspasado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Two DateTime columns without defaults. Nothing in this metadata requires
			// contratoCliente_ffin to come after contratoCliente_finicio.
			c = new esColumnMetadata("contratoCliente_finicio", 70, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClienteFinicio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_ffin", 71, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClienteFfin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_periodofact_fk", 72, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClientePeriodofactFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_renovarauto", 73, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteRenovarauto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_periodoserv_fk", 74, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClientePeriodoservFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with no range set here. Zero or negative values pass this metadata
			// unchanged.
			c = new esColumnMetadata("contratoCliente_diasaviso", 75, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteDiasaviso";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_avisar", 76, typeof(bool), esSystemType.Boolean);
			c.PropertyName = "ContratoClienteAvisar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contratoCliente_formapago_fk", 77, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteFormapagoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Has default "((0))" and, like the primary key alone, is not marked IsNullable. It is
			// Int32, unlike the string columns contratoCliente_clicondicionPago_fk and
			// contratoCliente_factCondPago_fk.
			c = new esColumnMetadata("contratoCliente_condicionpago_fk", 78, typeof(int), esSystemType.Int32);
			c.PropertyName = "ContratoClienteCondicionpagoFk";
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = "((0))";
			_columns.Add(c);

			// The last column, ordinal 79. A new column would take ordinal 80 and also need
			// matching entries in esDefault, ColumnNames and PropertyNames, because nothing links
			// those four places.
			c = new esColumnMetadata("contratoCliente_primerrecibo", 79, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ContratoClientePrimerrecibo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta forces this type's static
		/// initialization first, so RegisterDelegateesDefault has already assigned it and cached
		/// its esDefault map.
		/// </summary>
		public static ErpContratoClienteMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the inherited _dataID. This class never assigns it, so its value comes from the
		/// base class.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false. The only provider map registered for this type is esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection built in the constructor itself, not a copy. Adding to it or
		/// changing an entry alters the metadata for every holder of the shared instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Finds the delegate registered under mapName and calls it. Only "esDefault" is
		/// registered, and that name returns the cached map. Any other name makes the Dictionary
		/// indexer throw KeyNotFoundException before the null test is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			// The null test and its null result apply only when a null delegate was stored under
			// mapName. The shown registration never stores one.
			return (mapMethod != null) ? mapMethod(mapName) : null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CONTRATO_CLIENTE
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpContratoClienteMetadata))
			{
                // The dictionary and the instance are each created only when still null, so this
                // method does not replace state that already exists. The lock on the Type object
                // makes these checks and the Add below run one thread at a time.
                if(ErpContratoClienteMetadata.mapDelegates == null)
                {
                    ErpContratoClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
			
                if (ErpContratoClienteMetadata.meta == null)
                {
                    ErpContratoClienteMetadata.meta = new ErpContratoClienteMetadata();
                }
                
                // The delegate is bound to the shared instance meta. Every call through
                // mapDelegates therefore fills and reads that instance's _providerMetadataMaps and
                // no other.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException when "esDefault" is already present, so
                // this method must run only once. The static field initializer _esDefault is its
                // only caller.
                mapDelegates.Add("esDefault", mapMethod);
                // Called right away so the esDefault provider map is built during initialization.
                // The result is dropped because esDefault has already cached it in
                // _providerMetadataMaps.
                mapMethod("esDefault");
			}
			// The value has no meaning. An int is returned only so this method can initialize the
			// static field _esDefault.
			return 0;
		}	

		/// <summary>
		/// Builds the esDefault provider metadata once per instance and caches it in the inherited
		/// _providerMetadataMaps. The presence test uses mapName, while the store and the final
		/// lookup use the literal "esDefault". For the only registered name these are the same key,
		/// so the first call builds the map and later calls return it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name. Everything set below
				// goes onto the new provider metadata, not onto the shared
				// ErpContratoClienteMetadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// One type map per column, keyed by physical column name, pairing a database type
				// name with a .NET type name. The 80 entries follow the constructor's order and
				// names, so a column added or renamed there needs its entry changed here too.
				meta.AddTypeMap("contratoCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contratoCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_Activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("contratoCliente_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("contratoCliente_RE", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("contratoCliente_statusFacturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_serieFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_numeroFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contratoCliente_UserFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_FechaUserFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contratoCliente_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("contratoCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_Periodo", new esTypeMap("nvarchar", "System.String"));
				// timestamp paired with System.Byte[] matches the computed, concurrency, 8-byte
				// column declared in the constructor.
				meta.AddTypeMap("contratoCliente_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("contratoCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clipaisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_clicalleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clipaisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clitelefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clibancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_falta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contratoCliente_fmodifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contratoCliente_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_notaInterna", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_facturaEjercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_facturaPeriodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_cajeroAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_clitelefonoFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_facturaPagada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_albaranPagado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_factCondPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("contratoCliente_factura_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_Caja", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_TipoVenta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_Pendiente", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("contratoCliente_Listado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_Enviado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_Agente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_detallecaja_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_arqueado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_traspasado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_finicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contratoCliente_ffin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contratoCliente_periodofact_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_renovarauto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_periodoserv_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_diasaviso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_avisar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contratoCliente_formapago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_condicionpago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("contratoCliente_primerrecibo", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				// Reading and writing both use the same table name.
				meta.Source = "ERP_CONTRATO_CLIENTE";
				meta.Destination = "ERP_CONTRATO_CLIENTE";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key. They are held only as text, and this class does not check
				// that they exist.
				meta.spInsert = "proc_ERP_CONTRATO_CLIENTEInsert";				
				meta.spUpdate = "proc_ERP_CONTRATO_CLIENTEUpdate";		
				meta.spDelete = "proc_ERP_CONTRATO_CLIENTEDelete";
				meta.spLoadAll = "proc_ERP_CONTRATO_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONTRATO_CLIENTELoadByPrimaryKey";
				
	
				// Stored under the fixed key "esDefault", the same key the return statement reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// On the first call this returns the object just stored, and later calls skip the
			// branch and return that same object.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
	    /// <summary>
	    /// Static field initializer that runs RegisterDelegateesDefault during type initialization.
	    /// meta and mapDelegates have no initializers and are still null when it runs, which is why
	    /// that method creates both.
	    /// </summary>
	    static private int _esDefault = RegisterDelegateesDefault();

		#region MapToPropertyNames 
		/// <summary>
		/// Physical column names as constants. Each value must equal the first argument of the
		/// matching esColumnMetadata call and the matching key in esDefault. Nothing links these
		/// three places, so a rename must touch all of them.
		/// </summary>
		public class ColumnNames
		{
            /// <summary>
            /// Constant names follow the property name and values follow the column name. For
            /// example, ContratoClienteStatusFacturado holds contratoCliente_statusFacturado, where
            /// the letter after the underscore is lower case.
            /// </summary>
            public const string ContratoClienteId = "contratoCliente_Id";
            public const string ContratoClienteNum = "contratoCliente_Num";
            public const string ContratoClienteFecha = "contratoCliente_Fecha";
            public const string ContratoClienteSerie = "contratoCliente_Serie";
            public const string ContratoClienteActivo = "contratoCliente_Activo";
            public const string ContratoClienteBaseImp = "contratoCliente_BaseImp";
            public const string ContratoClienteIVA = "contratoCliente_IVA";
            public const string ContratoClienteRE = "contratoCliente_RE";
            public const string ContratoClienteStatusFacturado = "contratoCliente_statusFacturado";
            public const string ContratoClienteSerieFactura = "contratoCliente_serieFactura";
            public const string ContratoClienteNumeroFactura = "contratoCliente_numeroFactura";
            public const string ContratoClienteFechaFactura = "contratoCliente_FechaFactura";
            public const string ContratoClienteUserFactura = "contratoCliente_UserFactura";
            public const string ContratoClienteFechaUserFactura = "contratoCliente_FechaUserFactura";
            public const string ContratoClienteImporte = "contratoCliente_Importe";
            public const string ContratoClienteEjercicio = "contratoCliente_Ejercicio";
            public const string ContratoClientePeriodo = "contratoCliente_Periodo";
            public const string ContratoClienteRowVersion = "contratoCliente_RowVersion";
            public const string ContratoClienteCodCliente = "contratoCliente_CodCliente";
            public const string ContratoClienteCligrupoFk = "contratoCliente_cligrupo_fk";
            public const string ContratoClienteClinombre = "contratoCliente_clinombre";
            public const string ContratoClienteClirazonSocial = "contratoCliente_clirazonSocial";
            public const string ContratoClienteClitipoIdentificacionFk = "contratoCliente_clitipoIdentificacion_fk";
            public const string ContratoClienteCliidentificacionFiscal = "contratoCliente_cliidentificacionFiscal";
            public const string ContratoClienteClitipoCalleEnv = "contratoCliente_clitipoCalleEnv";
            public const string ContratoClienteClicalleEnv = "contratoCliente_clicalleEnv";
            public const string ContratoClienteClilocalidadEnv = "contratoCliente_clilocalidadEnv";
            public const string ContratoClienteCliprovEnvio = "contratoCliente_cliprovEnvio";
            public const string ContratoClienteClipaisEnvio = "contratoCliente_clipaisEnvio";
            public const string ContratoClienteClicalleFact = "contratoCliente_clicalleFact";
            public const string ContratoClienteClilocalidadFact = "contratoCliente_clilocalidadFact";
            public const string ContratoClienteCliprovinciaFact = "contratoCliente_cliprovinciaFact";
            public const string ContratoClienteClipaisFact = "contratoCliente_clipaisFact";
            public const string ContratoClienteClicodPostalEnvio = "contratoCliente_clicodPostalEnvio";
            public const string ContratoClienteClicodPostalFact = "contratoCliente_clicodPostalFact";
            public const string ContratoClienteClitelefono = "contratoCliente_clitelefono";
            public const string ContratoClienteClitipoCalleFact = "contratoCliente_clitipoCalleFact";
            public const string ContratoClienteClioLocalidadEnv = "contratoCliente_clioLocalidadEnv";
            public const string ContratoClienteClioLocalidadFact = "contratoCliente_clioLocalidadFact";
            public const string ContratoClienteCligrupoIva = "contratoCliente_cligrupoIva";
            public const string ContratoClienteClicondicionPagoFk = "contratoCliente_clicondicionPago_fk";
            public const string ContratoClienteClibancoCodigo = "contratoCliente_clibancoCodigo";
            public const string ContratoClienteClibancoOficina = "contratoCliente_clibancoOficina";
            public const string ContratoClienteClibancoDC = "contratoCliente_clibancoDC";
            public const string ContratoClienteClibancoCuenta = "contratoCliente_clibancoCuenta";
            public const string ContratoClienteFalta = "contratoCliente_falta";
            public const string ContratoClienteFmodifica = "contratoCliente_fmodifica";
            public const string ContratoClienteUserAlta = "contratoCliente_userAlta";
            public const string ContratoClienteUserMod = "contratoCliente_userMod";
            public const string ContratoClienteObservacion = "contratoCliente_observacion";
            public const string ContratoClienteNotaInterna = "contratoCliente_notaInterna";
            public const string ContratoClienteFacturaEjercicio = "contratoCliente_facturaEjercicio";
            public const string ContratoClienteFacturaPeriodo = "contratoCliente_facturaPeriodo";
            public const string ContratoClienteTipo = "contratoCliente_tipo";
            public const string ContratoClienteCajeroAlta = "contratoCliente_cajeroAlta";
            public const string ContratoClienteClitelefonoFact = "contratoCliente_clitelefonoFact";
            public const string ContratoClienteFacturaPagada = "contratoCliente_facturaPagada";
            public const string ContratoClienteAlbaranPagado = "contratoCliente_albaranPagado";
            public const string ContratoClienteFactCondPagoFk = "contratoCliente_factCondPago_fk";
            public const string ContratoClienteFacturaFk = "contratoCliente_factura_fk";
            public const string ContratoClienteCliaplicaRE = "contratoCliente_cliaplicaRE";
            public const string ContratoClienteCaja = "contratoCliente_Caja";
            public const string ContratoClienteTipoVenta = "contratoCliente_TipoVenta";
            public const string ContratoClientePendiente = "contratoCliente_Pendiente";
            public const string ContratoClienteListado = "contratoCliente_Listado";
            public const string ContratoClienteEnviado = "contratoCliente_Enviado";
            public const string ContratoClienteAgenteFk = "contratoCliente_Agente_fk";
            public const string ContratoClienteDetallecajaFk = "contratoCliente_detallecaja_fk";
            public const string ContratoClienteArqueado = "contratoCliente_arqueado";
            public const string ContratoClienteTraspasado = "contratoCliente_traspasado";
            public const string ContratoClienteFinicio = "contratoCliente_finicio";
            public const string ContratoClienteFfin = "contratoCliente_ffin";
            public const string ContratoClientePeriodofactFk = "contratoCliente_periodofact_fk";
            public const string ContratoClienteRenovarauto = "contratoCliente_renovarauto";
            public const string ContratoClientePeriodoservFk = "contratoCliente_periodoserv_fk";
            public const string ContratoClienteDiasaviso = "contratoCliente_diasaviso";
            public const string ContratoClienteAvisar = "contratoCliente_avisar";
            public const string ContratoClienteFormapagoFk = "contratoCliente_formapago_fk";
            public const string ContratoClienteCondicionpagoFk = "contratoCliente_condicionpago_fk";
            public const string ContratoClientePrimerrecibo = "contratoCliente_primerrecibo";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names as constants, each equal to the PropertyName set on the matching column
		/// in the constructor. Here the constant's name and its value are identical.
		/// </summary>
		public class PropertyNames
		{
            /// <summary>
            /// As in ColumnNames, the 80 constants appear in ordinal order, so entry n corresponds
            /// to the column with ordinal n.
            /// </summary>
            public const string ContratoClienteId = "ContratoClienteId";
            public const string ContratoClienteNum = "ContratoClienteNum";
            public const string ContratoClienteFecha = "ContratoClienteFecha";
            public const string ContratoClienteSerie = "ContratoClienteSerie";
            public const string ContratoClienteActivo = "ContratoClienteActivo";
            public const string ContratoClienteBaseImp = "ContratoClienteBaseImp";
            public const string ContratoClienteIVA = "ContratoClienteIVA";
            public const string ContratoClienteRE = "ContratoClienteRE";
            public const string ContratoClienteStatusFacturado = "ContratoClienteStatusFacturado";
            public const string ContratoClienteSerieFactura = "ContratoClienteSerieFactura";
            public const string ContratoClienteNumeroFactura = "ContratoClienteNumeroFactura";
            public const string ContratoClienteFechaFactura = "ContratoClienteFechaFactura";
            public const string ContratoClienteUserFactura = "ContratoClienteUserFactura";
            public const string ContratoClienteFechaUserFactura = "ContratoClienteFechaUserFactura";
            public const string ContratoClienteImporte = "ContratoClienteImporte";
            public const string ContratoClienteEjercicio = "ContratoClienteEjercicio";
            public const string ContratoClientePeriodo = "ContratoClientePeriodo";
            public const string ContratoClienteRowVersion = "ContratoClienteRowVersion";
            public const string ContratoClienteCodCliente = "ContratoClienteCodCliente";
            public const string ContratoClienteCligrupoFk = "ContratoClienteCligrupoFk";
            public const string ContratoClienteClinombre = "ContratoClienteClinombre";
            public const string ContratoClienteClirazonSocial = "ContratoClienteClirazonSocial";
            public const string ContratoClienteClitipoIdentificacionFk = "ContratoClienteClitipoIdentificacionFk";
            public const string ContratoClienteCliidentificacionFiscal = "ContratoClienteCliidentificacionFiscal";
            public const string ContratoClienteClitipoCalleEnv = "ContratoClienteClitipoCalleEnv";
            public const string ContratoClienteClicalleEnv = "ContratoClienteClicalleEnv";
            public const string ContratoClienteClilocalidadEnv = "ContratoClienteClilocalidadEnv";
            public const string ContratoClienteCliprovEnvio = "ContratoClienteCliprovEnvio";
            public const string ContratoClienteClipaisEnvio = "ContratoClienteClipaisEnvio";
            public const string ContratoClienteClicalleFact = "ContratoClienteClicalleFact";
            public const string ContratoClienteClilocalidadFact = "ContratoClienteClilocalidadFact";
            public const string ContratoClienteCliprovinciaFact = "ContratoClienteCliprovinciaFact";
            public const string ContratoClienteClipaisFact = "ContratoClienteClipaisFact";
            public const string ContratoClienteClicodPostalEnvio = "ContratoClienteClicodPostalEnvio";
            public const string ContratoClienteClicodPostalFact = "ContratoClienteClicodPostalFact";
            public const string ContratoClienteClitelefono = "ContratoClienteClitelefono";
            public const string ContratoClienteClitipoCalleFact = "ContratoClienteClitipoCalleFact";
            public const string ContratoClienteClioLocalidadEnv = "ContratoClienteClioLocalidadEnv";
            public const string ContratoClienteClioLocalidadFact = "ContratoClienteClioLocalidadFact";
            public const string ContratoClienteCligrupoIva = "ContratoClienteCligrupoIva";
            public const string ContratoClienteClicondicionPagoFk = "ContratoClienteClicondicionPagoFk";
            public const string ContratoClienteClibancoCodigo = "ContratoClienteClibancoCodigo";
            public const string ContratoClienteClibancoOficina = "ContratoClienteClibancoOficina";
            public const string ContratoClienteClibancoDC = "ContratoClienteClibancoDC";
            public const string ContratoClienteClibancoCuenta = "ContratoClienteClibancoCuenta";
            public const string ContratoClienteFalta = "ContratoClienteFalta";
            public const string ContratoClienteFmodifica = "ContratoClienteFmodifica";
            public const string ContratoClienteUserAlta = "ContratoClienteUserAlta";
            public const string ContratoClienteUserMod = "ContratoClienteUserMod";
            public const string ContratoClienteObservacion = "ContratoClienteObservacion";
            public const string ContratoClienteNotaInterna = "ContratoClienteNotaInterna";
            public const string ContratoClienteFacturaEjercicio = "ContratoClienteFacturaEjercicio";
            public const string ContratoClienteFacturaPeriodo = "ContratoClienteFacturaPeriodo";
            public const string ContratoClienteTipo = "ContratoClienteTipo";
            public const string ContratoClienteCajeroAlta = "ContratoClienteCajeroAlta";
            public const string ContratoClienteClitelefonoFact = "ContratoClienteClitelefonoFact";
            public const string ContratoClienteFacturaPagada = "ContratoClienteFacturaPagada";
            public const string ContratoClienteAlbaranPagado = "ContratoClienteAlbaranPagado";
            public const string ContratoClienteFactCondPagoFk = "ContratoClienteFactCondPagoFk";
            public const string ContratoClienteFacturaFk = "ContratoClienteFacturaFk";
            public const string ContratoClienteCliaplicaRE = "ContratoClienteCliaplicaRE";
            public const string ContratoClienteCaja = "ContratoClienteCaja";
            public const string ContratoClienteTipoVenta = "ContratoClienteTipoVenta";
            public const string ContratoClientePendiente = "ContratoClientePendiente";
            public const string ContratoClienteListado = "ContratoClienteListado";
            public const string ContratoClienteEnviado = "ContratoClienteEnviado";
            public const string ContratoClienteAgenteFk = "ContratoClienteAgenteFk";
            public const string ContratoClienteDetallecajaFk = "ContratoClienteDetallecajaFk";
            public const string ContratoClienteArqueado = "ContratoClienteArqueado";
            public const string ContratoClienteTraspasado = "ContratoClienteTraspasado";
            public const string ContratoClienteFinicio = "ContratoClienteFinicio";
            public const string ContratoClienteFfin = "ContratoClienteFfin";
            public const string ContratoClientePeriodofactFk = "ContratoClientePeriodofactFk";
            public const string ContratoClienteRenovarauto = "ContratoClienteRenovarauto";
            public const string ContratoClientePeriodoservFk = "ContratoClientePeriodoservFk";
            public const string ContratoClienteDiasaviso = "ContratoClienteDiasaviso";
            public const string ContratoClienteAvisar = "ContratoClienteAvisar";
            public const string ContratoClienteFormapagoFk = "ContratoClienteFormapagoFk";
            public const string ContratoClienteCondicionpagoFk = "ContratoClienteCondicionpagoFk";
            public const string ContratoClientePrimerrecibo = "ContratoClientePrimerrecibo";
		}
		#endregion	
	
	}
}
