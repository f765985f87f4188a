/*
 * Describes the ERP_PRESUPUESTO table to EntitySpaces. The constructor fills a column collection
 * with 89 entries, ordinals 0 to 88, and each entry gives the column name, CLR type, property
 * name, size, nullability, defaults and key or concurrency flags. One shared instance is created
 * by the static initializer of _esDefault. That initializer runs RegisterDelegateesDefault under a
 * lock, which builds the instance, registers the esDefault delegate and calls it once.
 * GetProviderMetadata later finds that delegate by map name and returns the cached SQL Server type
 * map, table names and stored procedure names. ColumnNames and PropertyNames repeat the column and
 * property names as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so instances can be serialized. The singleton and the delegate
	/// dictionary are static, so they belong to the class and are not part of an instance's
	/// serialized state.
	/// </summary>
	[Serializable]
	public class ErpPresupuestoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance. It stays null until RegisterDelegateesDefault creates it
		/// during static initialization. Meta returns it, and the esDefault delegate is bound to
		/// it.
		/// </summary>
		private static ErpPresupuestoMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that produces that map's provider metadata. Only
		/// "esDefault" is added, and only once. A second Add with the same key would throw
		/// ArgumentException, so registration must not run twice.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so outside code cannot create more instances; RegisterDelegateesDefault is
		/// the only shown caller. Each column below is built and appended in ordinal order, so the
		/// collection's contents follow the ordinals passed to esColumnMetadata.
		/// </summary>
		protected ErpPresupuestoMetadata()
		{
			// Each instance gets its own collection in the base class field, and the Columns
			// property exposes it.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block creates a new esColumnMetadata,
			// sets its flags and adds it, so a flag set on one column never carries over to the
			// next.
			esColumnMetadata m;

			// Ordinal 0 is the primary key. It is marked auto-increment, so the database supplies
			// its value on insert. Precision 10 matches the ten digits of Int32.MaxValue
			// (2147483647). Unlike most columns here, it is not marked nullable.
			m = new esColumnMetadata("presupuesto_Id", 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoId";
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
			_columns.Add(m);

			// Int32 columns throughout this constructor carry precision 10 and no
			// CharacterMaxLength. This one is nullable and has no default, so it stays null unless
			// a value is set.
			m = new esColumnMetadata("presupuesto_Num", 1, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoNum";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			// HasDefault with the text "(getdate())" records a SQL Server default expression
			// verbatim, parentheses included. The column stays nullable, and a database default
			// applies only when an insert supplies no value for the column.
			m = new esColumnMetadata("presupuesto_Fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFecha";
			m.NumericPrecision = 0;
			m.HasDefault = true;
			m.Default = "(getdate())";
			m.IsNullable = true;
			_columns.Add(m);

			// For strings, CharacterMaxLength holds the character limit, here 50. NumericPrecision
			// is set to 0 because precision does not apply to text.
			m = new esColumnMetadata("presupuesto_Serie", 3, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoSerie";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// This is the only Int16 column. Precision 5 covers the five digits of 32767, and the
			// esDefault map lists it as smallint.
			m = new esColumnMetadata("presupuesto_Activo", 4, typeof(System.Int16), esSystemType.Int16);
			m.PropertyName = "PresupuestoActivo";
			m.NumericPrecision = 5;
			m.IsNullable = true;
			_columns.Add(m);

			// Precision 18 with scale 2 allows 16 digits before the point and 2 after, up to
			// 9999999999999999.99. IVA, Importe, porc_garantia and total_liquido use the same
			// shape.
			m = new esColumnMetadata("presupuesto_BaseImp", 5, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoBaseImp";
			m.NumericPrecision = 18;
			m.NumericScale = 2;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_IVA", 6, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoIVA";
			m.NumericPrecision = 18;
			m.NumericScale = 2;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_Importe", 7, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoImporte";
			m.NumericPrecision = 18;
			m.NumericScale = 2;
			m.IsNullable = true;
			_columns.Add(m);

			// Ejercicio and Periodo are held as strings of up to 50 characters, not as numbers or
			// dates, so any comparison or ordering on them is textual.
			m = new esColumnMetadata("presupuesto_Ejercicio", 8, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoEjercicio";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_Periodo", 9, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoPeriodo";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// This is the row version column. IsComputed means the database produces its value,
			// and IsConcurrency flags it for concurrency checking. Its length of 8 is in bytes,
			// matching the timestamp type in the esDefault map.
			m = new esColumnMetadata("presupuesto_RowVersion", 10, typeof(System.Byte[]), esSystemType.ByteArray);
			m.PropertyName = "PresupuestoRowVersion";
			m.CharacterMaxLength = 8;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			m.IsComputed = true;
			m.IsConcurrency = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_CodCliente", 11, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoCodCliente";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// Ordinals 12 to 36 all use the presupuesto_cli prefix. Each of them is nullable and
			// typed as either String or Int32.
			m = new esColumnMetadata("presupuesto_clinombre", 12, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClinombre";
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clirazonSocial", 13, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClirazonSocial";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// Names ending in _fk are plain nullable Int32 or String columns here. This metadata
			// declares no relationship for them.
			m = new esColumnMetadata("presupuesto_clitipoIdentificacion_fk", 14, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoClitipoIdentificacionFk";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_cliidentificacionFiscal", 15, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoCliidentificacionFiscal";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clitipoCalleEnv", 16, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoClitipoCalleEnv";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clicalleEnv", 17, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClicalleEnv";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clilocalidadEnv", 18, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClilocalidadEnv";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// CharacterMaxLength 1073741823 is also recorded for clilocalidadFact,
			// cliprovinciaFact, observacion and notaInterna. Of these, only observacion and
			// notaInterna are mapped to ntext; the esDefault map lists the rest as nvarchar.
			m = new esColumnMetadata("presupuesto_cliprovEnvio", 19, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoCliprovEnvio";
			m.CharacterMaxLength = 1073741823;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clipaisEnvio", 20, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoClipaisEnvio";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clicalleFact", 21, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClicalleFact";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clilocalidadFact", 22, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClilocalidadFact";
			m.CharacterMaxLength = 1073741823;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_cliprovinciaFact", 23, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoCliprovinciaFact";
			m.CharacterMaxLength = 1073741823;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clipaisFact", 24, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoClipaisFact";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clicodPostalEnvio", 25, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClicodPostalEnvio";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clicodPostalFact", 26, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClicodPostalFact";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clitelefono", 27, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClitelefono";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clitipoCalleFact", 28, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoClitipoCalleFact";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clioLocalidadEnv", 29, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClioLocalidadEnv";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clioLocalidadFact", 30, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClioLocalidadFact";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_cligrupoIva", 31, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoCligrupoIva";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clicondicionPago_fk", 32, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClicondicionPagoFk";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// The four banco columns are strings of up to 50 characters each, so any leading zeros
			// in their values are kept as written.
			m = new esColumnMetadata("presupuesto_clibancoCodigo", 33, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClibancoCodigo";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clibancoOficina", 34, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClibancoOficina";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clibancoDC", 35, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClibancoDC";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_clibancoCuenta", 36, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoClibancoCuenta";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// presupuesto_falta and presupuesto_fmodifica carry the same getdate default as
			// presupuesto_Fecha, which only takes effect when an insert omits the value.
			m = new esColumnMetadata("presupuesto_falta", 37, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFalta";
			m.NumericPrecision = 0;
			m.HasDefault = true;
			m.Default = "(getdate())";
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fmodifica", 38, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFmodifica";
			m.NumericPrecision = 0;
			m.HasDefault = true;
			m.Default = "(getdate())";
			m.IsNullable = true;
			_columns.Add(m);

			// userAlta and userMod are free strings of up to 50 characters; nothing in this
			// metadata links them to another table.
			m = new esColumnMetadata("presupuesto_userAlta", 39, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoUserAlta";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_userMod", 40, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoUserMod";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// Uses the same long length as the other large text columns and is mapped to ntext in
			// esDefault.
			m = new esColumnMetadata("presupuesto_observacion", 41, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoObservacion";
			m.CharacterMaxLength = 1073741823;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_notaInterna", 42, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoNotaInterna";
			m.CharacterMaxLength = 1073741823;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_cligrupo_fk", 43, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoCligrupoFk";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// A Boolean column whose default text "((0))" means false when the database fills it
			// in. It is still nullable, so readers must handle null as well as true and false.
			m = new esColumnMetadata("presupuesto_cliaplicaRE", 44, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = "PresupuestoCliaplicaRE";
			m.NumericPrecision = 0;
			m.HasDefault = true;
			m.Default = "((0))";
			m.IsNullable = true;
			_columns.Add(m);

			// estado, and subestado at ordinal 79, are plain nullable Int32 values. This metadata
			// declares no allowed range for them.
			m = new esColumnMetadata("presupuesto_estado", 45, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoEstado";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			// Unlike presupuesto_cliaplicaRE and presupuesto_certificacion, this Boolean is not
			// marked nullable. It and the primary key are the only two columns without IsNullable
			// set.
			m = new esColumnMetadata("presupuesto_obra", 46, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = "PresupuestoObra";
			m.NumericPrecision = 0;
			m.HasDefault = true;
			m.Default = "((0))";
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_numobra", 47, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoNumobra";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_ejercicioobra", 48, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoEjercicioobra";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// An Int32 with a ((0)) default. Zero is stored when an insert omits the value, but
			// the column stays nullable.
			m = new esColumnMetadata("presupuesto_plazoentrega", 49, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoPlazoentrega";
			m.NumericPrecision = 10;
			m.HasDefault = true;
			m.Default = "((0))";
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_CodDep", 50, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoCodDep";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_NombreDep", 51, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoNombreDep";
			m.CharacterMaxLength = 150;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_IdDelegacion", 52, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoIdDelegacion";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_codpuerto", 53, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoCodpuerto";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_codTarifa", 54, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoCodTarifa";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_modoTarifa", 55, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoModoTarifa";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			// Scale 6 with precision 18 leaves 12 integer digits, up to 999999999999.999999.
			// total_ejecutado and incremento_horas use the same shape.
			m = new esColumnMetadata("presupuesto_desGlobal", 56, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoDesGlobal";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);

			// DateTime columns without HasDefault, such as this one, get no value from the
			// database and stay null unless set.
			m = new esColumnMetadata("presupuesto_fprev_recogida", 57, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFprevRecogida";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fprev_entrega", 58, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFprevEntrega";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_id_departamento", 59, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoIdDepartamento";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_certificacion", 60, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = "PresupuestoCertificacion";
			m.NumericPrecision = 0;
			m.HasDefault = true;
			m.Default = "((0))";
			m.IsNullable = true;
			_columns.Add(m);

			// This column has both a ((0)) default and scale 6. The porc_garantia and
			// total_liquido columns next to it use scale 2.
			m = new esColumnMetadata("presupuesto_total_ejecutado", 61, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoTotalEjecutado";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.HasDefault = true;
			m.Default = "((0))";
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_porc_garantia", 62, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoPorcGarantia";
			m.NumericPrecision = 18;
			m.NumericScale = 2;
			m.HasDefault = true;
			m.Default = "((0))";
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_total_liquido", 63, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoTotalLiquido";
			m.NumericPrecision = 18;
			m.NumericScale = 2;
			m.IsNullable = true;
			_columns.Add(m);

			// titulo, referencia and licitacion share a 250 character limit, longer than the 50
			// used by most short strings here.
			m = new esColumnMetadata("presupuesto_titulo", 64, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoTitulo";
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_referencia", 65, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoReferencia";
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_licitacion", 66, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoLicitacion";
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fechavalidez", 67, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFechavalidez";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fechaaceptacion", 68, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFechaaceptacion";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fechafinalizacion", 69, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFechafinalizacion";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// The agente_ columns (acepta, cancela, finaliza, revisa, rechaza, envia) are nullable
			// strings of up to 50 characters each.
			m = new esColumnMetadata("presupuesto_agente_acepta", 70, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoAgenteAcepta";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_agente_cancela", 71, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoAgenteCancela";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_agente_finaliza", 72, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoAgenteFinaliza";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fecha_cancela", 73, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFechaCancela";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_prefijo_env", 74, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoPrefijoEnv";
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_prefijo_fac", 75, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoPrefijoFac";
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fecharevisa", 76, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFecharevisa";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_agente_revisa", 77, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoAgenteRevisa";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_incremento_horas", 78, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "PresupuestoIncrementoHoras";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_subestado", 79, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoSubestado";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			// finicio, ffin and finicioreal are nullable DateTime values with no default, so each
			// stays null until assigned.
			m = new esColumnMetadata("presupuesto_finicio", 80, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFinicio";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_ffin", 81, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFfin";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_agente_rechaza", 82, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoAgenteRechaza";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fecharechaza", 83, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFecharechaza";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_agente_envia", 84, typeof(System.String), esSystemType.String);
			m.PropertyName = "PresupuestoAgenteEnvia";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_fechaenvia", 85, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFechaenvia";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("presupuesto_finicioreal", 86, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "PresupuestoFinicioreal";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// Another _fk Int32 that is nullable and has no relationship declared in this
			// metadata.
			m = new esColumnMetadata("presupuesto_id_negocio_fk", 87, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PresupuestoIdNegocioFk";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			// The last column, ordinal 88. It is a byte array whose length 2147483647 equals
			// Int32.MaxValue, and esDefault maps it to image. A new column would continue at
			// ordinal 89 here. It would also need a constant in both name classes and a type map
			// entry in esDefault.
			m = new esColumnMetadata("presupuesto_firma", 88, typeof(System.Byte[]), esSystemType.ByteArray);
			m.PropertyName = "PresupuestoFirma";
			m.CharacterMaxLength = 2147483647;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

		}

		/// <summary>
		/// Returns the shared instance. Reading a static field makes the runtime run the class's
		/// static field initializers first, including _esDefault. The result is therefore the
		/// instance built during registration.
		/// </summary>
		static public ErpPresupuestoMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Exposes the identifier held in the base class. This class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, because only the esDefault provider map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection filled by the constructor, with entries in ordinal order from 0
		/// to 88.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names as constants, listed in constructor order. Each value must equal
		/// the first argument of the matching esColumnMetadata and the key used for it in
		/// esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Casing varies between columns, as in presupuesto_Id and presupuesto_clinombre, so
			/// each constant copies the name exactly as the constructor has it.
			/// </summary>
			public const string PresupuestoId = "presupuesto_Id";
			public const string PresupuestoNum = "presupuesto_Num";
			public const string PresupuestoFecha = "presupuesto_Fecha";
			public const string PresupuestoSerie = "presupuesto_Serie";
			public const string PresupuestoActivo = "presupuesto_Activo";
			public const string PresupuestoBaseImp = "presupuesto_BaseImp";
			public const string PresupuestoIVA = "presupuesto_IVA";
			public const string PresupuestoImporte = "presupuesto_Importe";
			public const string PresupuestoEjercicio = "presupuesto_Ejercicio";
			public const string PresupuestoPeriodo = "presupuesto_Periodo";
			/// <summary>
			/// Names the concurrency column. Code that builds updates by hand should not write to
			/// it, since the metadata marks it as computed.
			/// </summary>
			public const string PresupuestoRowVersion = "presupuesto_RowVersion";
			public const string PresupuestoCodCliente = "presupuesto_CodCliente";
			public const string PresupuestoClinombre = "presupuesto_clinombre";
			public const string PresupuestoClirazonSocial = "presupuesto_clirazonSocial";
			public const string PresupuestoClitipoIdentificacionFk = "presupuesto_clitipoIdentificacion_fk";
			public const string PresupuestoCliidentificacionFiscal = "presupuesto_cliidentificacionFiscal";
			public const string PresupuestoClitipoCalleEnv = "presupuesto_clitipoCalleEnv";
			public const string PresupuestoClicalleEnv = "presupuesto_clicalleEnv";
			public const string PresupuestoClilocalidadEnv = "presupuesto_clilocalidadEnv";
			public const string PresupuestoCliprovEnvio = "presupuesto_cliprovEnvio";
			public const string PresupuestoClipaisEnvio = "presupuesto_clipaisEnvio";
			public const string PresupuestoClicalleFact = "presupuesto_clicalleFact";
			public const string PresupuestoClilocalidadFact = "presupuesto_clilocalidadFact";
			public const string PresupuestoCliprovinciaFact = "presupuesto_cliprovinciaFact";
			public const string PresupuestoClipaisFact = "presupuesto_clipaisFact";
			public const string PresupuestoClicodPostalEnvio = "presupuesto_clicodPostalEnvio";
			public const string PresupuestoClicodPostalFact = "presupuesto_clicodPostalFact";
			public const string PresupuestoClitelefono = "presupuesto_clitelefono";
			public const string PresupuestoClitipoCalleFact = "presupuesto_clitipoCalleFact";
			public const string PresupuestoClioLocalidadEnv = "presupuesto_clioLocalidadEnv";
			public const string PresupuestoClioLocalidadFact = "presupuesto_clioLocalidadFact";
			public const string PresupuestoCligrupoIva = "presupuesto_cligrupoIva";
			public const string PresupuestoClicondicionPagoFk = "presupuesto_clicondicionPago_fk";
			public const string PresupuestoClibancoCodigo = "presupuesto_clibancoCodigo";
			public const string PresupuestoClibancoOficina = "presupuesto_clibancoOficina";
			public const string PresupuestoClibancoDC = "presupuesto_clibancoDC";
			public const string PresupuestoClibancoCuenta = "presupuesto_clibancoCuenta";
			public const string PresupuestoFalta = "presupuesto_falta";
			public const string PresupuestoFmodifica = "presupuesto_fmodifica";
			public const string PresupuestoUserAlta = "presupuesto_userAlta";
			public const string PresupuestoUserMod = "presupuesto_userMod";
			public const string PresupuestoObservacion = "presupuesto_observacion";
			public const string PresupuestoNotaInterna = "presupuesto_notaInterna";
			public const string PresupuestoCligrupoFk = "presupuesto_cligrupo_fk";
			public const string PresupuestoCliaplicaRE = "presupuesto_cliaplicaRE";
			public const string PresupuestoEstado = "presupuesto_estado";
			public const string PresupuestoObra = "presupuesto_obra";
			public const string PresupuestoNumobra = "presupuesto_numobra";
			public const string PresupuestoEjercicioobra = "presupuesto_ejercicioobra";
			public const string PresupuestoPlazoentrega = "presupuesto_plazoentrega";
			public const string PresupuestoCodDep = "presupuesto_CodDep";
			public const string PresupuestoNombreDep = "presupuesto_NombreDep";
			public const string PresupuestoIdDelegacion = "presupuesto_IdDelegacion";
			public const string PresupuestoCodpuerto = "presupuesto_codpuerto";
			public const string PresupuestoCodTarifa = "presupuesto_codTarifa";
			public const string PresupuestoModoTarifa = "presupuesto_modoTarifa";
			public const string PresupuestoDesGlobal = "presupuesto_desGlobal";
			public const string PresupuestoFprevRecogida = "presupuesto_fprev_recogida";
			public const string PresupuestoFprevEntrega = "presupuesto_fprev_entrega";
			public const string PresupuestoIdDepartamento = "presupuesto_id_departamento";
			public const string PresupuestoCertificacion = "presupuesto_certificacion";
			public const string PresupuestoTotalEjecutado = "presupuesto_total_ejecutado";
			public const string PresupuestoPorcGarantia = "presupuesto_porc_garantia";
			public const string PresupuestoTotalLiquido = "presupuesto_total_liquido";
			public const string PresupuestoTitulo = "presupuesto_titulo";
			public const string PresupuestoReferencia = "presupuesto_referencia";
			public const string PresupuestoLicitacion = "presupuesto_licitacion";
			public const string PresupuestoFechavalidez = "presupuesto_fechavalidez";
			public const string PresupuestoFechaaceptacion = "presupuesto_fechaaceptacion";
			public const string PresupuestoFechafinalizacion = "presupuesto_fechafinalizacion";
			public const string PresupuestoAgenteAcepta = "presupuesto_agente_acepta";
			public const string PresupuestoAgenteCancela = "presupuesto_agente_cancela";
			public const string PresupuestoAgenteFinaliza = "presupuesto_agente_finaliza";
			public const string PresupuestoFechaCancela = "presupuesto_fecha_cancela";
			public const string PresupuestoPrefijoEnv = "presupuesto_prefijo_env";
			public const string PresupuestoPrefijoFac = "presupuesto_prefijo_fac";
			public const string PresupuestoFecharevisa = "presupuesto_fecharevisa";
			public const string PresupuestoAgenteRevisa = "presupuesto_agente_revisa";
			public const string PresupuestoIncrementoHoras = "presupuesto_incremento_horas";
			public const string PresupuestoSubestado = "presupuesto_subestado";
			public const string PresupuestoFinicio = "presupuesto_finicio";
			public const string PresupuestoFfin = "presupuesto_ffin";
			public const string PresupuestoAgenteRechaza = "presupuesto_agente_rechaza";
			public const string PresupuestoFecharechaza = "presupuesto_fecharechaza";
			public const string PresupuestoAgenteEnvia = "presupuesto_agente_envia";
			public const string PresupuestoFechaenvia = "presupuesto_fechaenvia";
			public const string PresupuestoFinicioreal = "presupuesto_finicioreal";
			public const string PresupuestoIdNegocioFk = "presupuesto_id_negocio_fk";
			/// <summary>
			/// The last constant matches ordinal 88. The list has to grow in step with the
			/// constructor.
			/// </summary>
			public const string PresupuestoFirma = "presupuesto_firma";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names as constants. Each equals the PropertyName assigned to the same column in
		/// the constructor, so renaming one side needs the other changed too.
		/// </summary>
		public class PropertyNames
		{ 
			public const string PresupuestoId = "PresupuestoId";
			public const string PresupuestoNum = "PresupuestoNum";
			public const string PresupuestoFecha = "PresupuestoFecha";
			public const string PresupuestoSerie = "PresupuestoSerie";
			public const string PresupuestoActivo = "PresupuestoActivo";
			public const string PresupuestoBaseImp = "PresupuestoBaseImp";
			public const string PresupuestoIVA = "PresupuestoIVA";
			public const string PresupuestoImporte = "PresupuestoImporte";
			public const string PresupuestoEjercicio = "PresupuestoEjercicio";
			public const string PresupuestoPeriodo = "PresupuestoPeriodo";
			public const string PresupuestoRowVersion = "PresupuestoRowVersion";
			public const string PresupuestoCodCliente = "PresupuestoCodCliente";
			public const string PresupuestoClinombre = "PresupuestoClinombre";
			public const string PresupuestoClirazonSocial = "PresupuestoClirazonSocial";
			public const string PresupuestoClitipoIdentificacionFk = "PresupuestoClitipoIdentificacionFk";
			public const string PresupuestoCliidentificacionFiscal = "PresupuestoCliidentificacionFiscal";
			public const string PresupuestoClitipoCalleEnv = "PresupuestoClitipoCalleEnv";
			public const string PresupuestoClicalleEnv = "PresupuestoClicalleEnv";
			public const string PresupuestoClilocalidadEnv = "PresupuestoClilocalidadEnv";
			public const string PresupuestoCliprovEnvio = "PresupuestoCliprovEnvio";
			public const string PresupuestoClipaisEnvio = "PresupuestoClipaisEnvio";
			public const string PresupuestoClicalleFact = "PresupuestoClicalleFact";
			public const string PresupuestoClilocalidadFact = "PresupuestoClilocalidadFact";
			public const string PresupuestoCliprovinciaFact = "PresupuestoCliprovinciaFact";
			public const string PresupuestoClipaisFact = "PresupuestoClipaisFact";
			public const string PresupuestoClicodPostalEnvio = "PresupuestoClicodPostalEnvio";
			public const string PresupuestoClicodPostalFact = "PresupuestoClicodPostalFact";
			public const string PresupuestoClitelefono = "PresupuestoClitelefono";
			public const string PresupuestoClitipoCalleFact = "PresupuestoClitipoCalleFact";
			public const string PresupuestoClioLocalidadEnv = "PresupuestoClioLocalidadEnv";
			public const string PresupuestoClioLocalidadFact = "PresupuestoClioLocalidadFact";
			public const string PresupuestoCligrupoIva = "PresupuestoCligrupoIva";
			public const string PresupuestoClicondicionPagoFk = "PresupuestoClicondicionPagoFk";
			public const string PresupuestoClibancoCodigo = "PresupuestoClibancoCodigo";
			public const string PresupuestoClibancoOficina = "PresupuestoClibancoOficina";
			public const string PresupuestoClibancoDC = "PresupuestoClibancoDC";
			public const string PresupuestoClibancoCuenta = "PresupuestoClibancoCuenta";
			public const string PresupuestoFalta = "PresupuestoFalta";
			public const string PresupuestoFmodifica = "PresupuestoFmodifica";
			public const string PresupuestoUserAlta = "PresupuestoUserAlta";
			public const string PresupuestoUserMod = "PresupuestoUserMod";
			public const string PresupuestoObservacion = "PresupuestoObservacion";
			public const string PresupuestoNotaInterna = "PresupuestoNotaInterna";
			public const string PresupuestoCligrupoFk = "PresupuestoCligrupoFk";
			public const string PresupuestoCliaplicaRE = "PresupuestoCliaplicaRE";
			public const string PresupuestoEstado = "PresupuestoEstado";
			public const string PresupuestoObra = "PresupuestoObra";
			public const string PresupuestoNumobra = "PresupuestoNumobra";
			public const string PresupuestoEjercicioobra = "PresupuestoEjercicioobra";
			public const string PresupuestoPlazoentrega = "PresupuestoPlazoentrega";
			public const string PresupuestoCodDep = "PresupuestoCodDep";
			public const string PresupuestoNombreDep = "PresupuestoNombreDep";
			public const string PresupuestoIdDelegacion = "PresupuestoIdDelegacion";
			public const string PresupuestoCodpuerto = "PresupuestoCodpuerto";
			public const string PresupuestoCodTarifa = "PresupuestoCodTarifa";
			public const string PresupuestoModoTarifa = "PresupuestoModoTarifa";
			public const string PresupuestoDesGlobal = "PresupuestoDesGlobal";
			public const string PresupuestoFprevRecogida = "PresupuestoFprevRecogida";
			public const string PresupuestoFprevEntrega = "PresupuestoFprevEntrega";
			public const string PresupuestoIdDepartamento = "PresupuestoIdDepartamento";
			public const string PresupuestoCertificacion = "PresupuestoCertificacion";
			public const string PresupuestoTotalEjecutado = "PresupuestoTotalEjecutado";
			public const string PresupuestoPorcGarantia = "PresupuestoPorcGarantia";
			public const string PresupuestoTotalLiquido = "PresupuestoTotalLiquido";
			public const string PresupuestoTitulo = "PresupuestoTitulo";
			public const string PresupuestoReferencia = "PresupuestoReferencia";
			public const string PresupuestoLicitacion = "PresupuestoLicitacion";
			public const string PresupuestoFechavalidez = "PresupuestoFechavalidez";
			public const string PresupuestoFechaaceptacion = "PresupuestoFechaaceptacion";
			public const string PresupuestoFechafinalizacion = "PresupuestoFechafinalizacion";
			public const string PresupuestoAgenteAcepta = "PresupuestoAgenteAcepta";
			public const string PresupuestoAgenteCancela = "PresupuestoAgenteCancela";
			public const string PresupuestoAgenteFinaliza = "PresupuestoAgenteFinaliza";
			public const string PresupuestoFechaCancela = "PresupuestoFechaCancela";
			public const string PresupuestoPrefijoEnv = "PresupuestoPrefijoEnv";
			public const string PresupuestoPrefijoFac = "PresupuestoPrefijoFac";
			public const string PresupuestoFecharevisa = "PresupuestoFecharevisa";
			public const string PresupuestoAgenteRevisa = "PresupuestoAgenteRevisa";
			public const string PresupuestoIncrementoHoras = "PresupuestoIncrementoHoras";
			public const string PresupuestoSubestado = "PresupuestoSubestado";
			public const string PresupuestoFinicio = "PresupuestoFinicio";
			public const string PresupuestoFfin = "PresupuestoFfin";
			public const string PresupuestoAgenteRechaza = "PresupuestoAgenteRechaza";
			public const string PresupuestoFecharechaza = "PresupuestoFecharechaza";
			public const string PresupuestoAgenteEnvia = "PresupuestoAgenteEnvia";
			public const string PresupuestoFechaenvia = "PresupuestoFechaenvia";
			public const string PresupuestoFinicioreal = "PresupuestoFinicioreal";
			public const string PresupuestoIdNegocioFk = "PresupuestoIdNegocioFk";
			/// <summary>
			/// Pairs with ColumnNames.PresupuestoFirma. Both classes list the same columns in the
			/// same order.
			/// </summary>
			public const string PresupuestoFirma = "PresupuestoFirma";
		}
		#endregion

		/// <summary>
		/// Looks up the delegate for mapName and invokes it. The Dictionary indexer throws
		/// KeyNotFoundException for a name that was never registered and ArgumentNullException for
		/// null. With the shown registration, only "esDefault" returns metadata.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			// This branch is reached only if a null delegate was stored under the name, because a
			// missing name has already thrown on the lookup.
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault static initializer. It creates the dictionary and the shared
		/// instance if they are still null and registers the instance's esDefault method. It then
		/// calls that method at once, so the provider map is built while the lock is held.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPresupuestoMetadata))
			{
				// On the first run both fields are null, so both are created here.
				if(ErpPresupuestoMetadata.mapDelegates == null)
				{
					ErpPresupuestoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPresupuestoMetadata.meta == null)
				{
					ErpPresupuestoMetadata.meta = new ErpPresupuestoMetadata();
				}
				
				// The delegate is bound to the static instance, not to a new object. The provider
				// map it fills therefore lives in that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Add throws ArgumentException if the key already exists, so a second run of this
				// method would fail here even after the null checks passed.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoked now so the first GetProviderMetadata call finds the map already built.
				// The metadata it returns here is discarded.
				mapDelegate("esDefault");
			}

			// The return value only lets this call serve as a field initializer; 0 carries no
			// meaning.
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in the base class's
		/// _providerMetadataMaps. The cache check uses mapName, but the entry is stored and read
		/// under the fixed key "esDefault". The two agree because the delegate is only registered
		/// and called with "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta shadows the static field of the same name. Within this block,
				// meta is the provider metadata being built, not the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a column with its SQL Server type name and its CLR type name.
				// The keys must match the column names passed to esColumnMetadata in the
				// constructor.
				meta.AddTypeMap("presupuesto_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_Activo", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("presupuesto_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_Periodo", new esTypeMap("nvarchar", "System.String"));
				// timestamp is the database-generated row version type, matching the computed,
				// concurrency-flagged byte array in the constructor.
				meta.AddTypeMap("presupuesto_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("presupuesto_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clipaisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clicalleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clipaisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitelefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_falta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fmodifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_userMod", new esTypeMap("nvarchar", "System.String"));
				// observacion and notaInterna are the only two columns mapped to ntext.
				meta.AddTypeMap("presupuesto_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("presupuesto_notaInterna", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("presupuesto_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				// bit maps to System.Boolean; presupuesto_obra and presupuesto_certificacion use
				// the same pair.
				meta.AddTypeMap("presupuesto_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("presupuesto_estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_obra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("presupuesto_numobra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_ejercicioobra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_plazoentrega", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_CodDep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_NombreDep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_IdDelegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_codpuerto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_codTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_modoTarifa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_desGlobal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_fprev_recogida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fprev_entrega", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_certificacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("presupuesto_total_ejecutado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_porc_garantia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_total_liquido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_referencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_licitacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fechavalidez", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fechaaceptacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_fechafinalizacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_agente_acepta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_agente_cancela", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_agente_finaliza", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fecha_cancela", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_prefijo_env", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fecharevisa", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_agente_revisa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_incremento_horas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("presupuesto_subestado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("presupuesto_finicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_ffin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_agente_rechaza", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fecharechaza", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_agente_envia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("presupuesto_fechaenvia", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_finicioreal", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("presupuesto_id_negocio_fk", new esTypeMap("int", "System.Int32"));
				// image is the only byte array type here besides timestamp, and it is used only
				// for presupuesto_firma.
				meta.AddTypeMap("presupuesto_firma", new esTypeMap("image", "System.Byte[]"));			


				// Source and Destination name the same table, so loading and saving both use
				// ERP_PRESUPUESTO.
				meta.Source = "ERP_PRESUPUESTO";
				meta.Destination = "ERP_PRESUPUESTO";
				
				// The five stored procedure names all follow one pattern: proc_, the table name,
				// then the operation. A renamed table would need all five changed.
				meta.spInsert = "proc_ERP_PRESUPUESTOInsert";				
				meta.spUpdate = "proc_ERP_PRESUPUESTOUpdate";		
				meta.spDelete = "proc_ERP_PRESUPUESTODelete";
				meta.spLoadAll = "proc_ERP_PRESUPUESTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRESUPUESTOLoadByPrimaryKey";
				
				// Stored under the fixed key whatever mapName was. Later calls skip the build
				// because the ContainsKey check then finds the entry.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached entry on every call, whether it was just built or built earlier.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static field initializers run in textual order. meta and mapDelegates are declared
		/// earlier and have no initializers of their own, so the values set during this call remain
		/// in place.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
