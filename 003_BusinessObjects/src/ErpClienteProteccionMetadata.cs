/*
 * Describes the ERP_CLIENTE_PROTECCION table to EntitySpaces. It lists 117 columns with their CLR
 * types, lengths, precisions and nullability, and builds a provider map that ties each database
 * column name to a native SQL type and names the source, destination and five stored procedures.
 * One instance is built during type initialization: the static field initializer calls
 * RegisterDelegateesDefault, which creates the instance through the protected constructor (filling
 * the column collection), then registers and immediately runs the esDefault delegate, which builds
 * and caches the provider map. Meta() hands out that instance, and GetProviderMetadata resolves a
 * map name through the shared delegate dictionary. Nested ColumnNames and PropertyNames constants
 * pair database names with entity property names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{    
	/// <summary>
	/// Metadata holder for one table, implementing IMetadata on top of esMetadata. The static
	/// fields meta and mapDelegates belong to the type, not to any instance, so .NET serialization
	/// of an instance does not carry them; they are rebuilt by the type initializer in whatever
	/// process loads the class. Instance state is limited to what the base class holds (the column
	/// collection, the data id and the provider map cache) plus what this constructor and esDefault
	/// put there.
	/// </summary>
	[Serializable]
	public class ErpClienteProteccionMetadata : esMetadata, IMetadata
	{
	
		#region ErpClienteProteccionMetadata Singleton
		
		/// <summary>
		/// The single shared instance. It is assigned only inside RegisterDelegateesDefault, which
		/// runs from the static initializer of _esDefault, so by the time Meta() reads this field
		/// the type initializer has already filled it.
		/// </summary>
		private static ErpClienteProteccionMetadata meta;
		/// <summary>
		/// Map name to delegate that produces provider-specific metadata. Only the key "esDefault"
		/// is ever added, by RegisterDelegateesDefault, and the delegate stored under it is bound
		/// to the singleton instance rather than to whichever instance later calls
		/// GetProviderMetadata.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Returns the shared instance. Reading the static field forces the type initializer to run
		/// first, so the caller receives an object whose column collection and "esDefault" provider
		/// map are already built.
		/// </summary>
		public static ErpClienteProteccionMetadata Meta()
		{
			return meta;
		}
		
		#endregion

		#region Protected Constructor

		/// <summary>
		/// Protected, so instances come only from this class or a subclass; here the single call is
		/// in RegisterDelegateesDefault. It fills the inherited _columns collection with one
		/// esColumnMetadata per table column, in ordinal order, pairing each ColumnNames constant
		/// with the matching PropertyNames constant.
		/// </summary>
		protected ErpClienteProteccionMetadata()
		{
			// A fresh collection is assigned before any Add, so the Columns property later returns
			// exactly the 117 entries added below and nothing carried over from the base class.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column; each block overwrites it with a new
			// esColumnMetadata before setting its properties and adding it, so no settings leak
			// from one column to the next.
			esColumnMetadata c;

			// Ordinal 0. The ordinal passed as the second argument equals the column's zero-based
			// position in _columns, and the sequence runs from 0 to 116 without gaps.
			// NumericPrecision 10 on Int32 columns is the digit count of int.MaxValue,
			// 2,147,483,647. This is the only block that does not set IsNullable, so its
			// nullability is whatever esColumnMetadata starts with.
			c = new esColumnMetadata(ColumnNames.ClienteId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// String columns follow one pattern: a CharacterMaxLength, NumericPrecision set to 0
			// and IsNullable true. A 50-character limit means a 51-character code exceeds the
			// declared length. Inserting a new column between existing ones means renumbering
			// every later ordinal to keep positions and ordinals in step.
			c = new esColumnMetadata(ColumnNames.ClienteCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Paired with ClienteFechaAlta at ordinal 3 as a user/date couple; the same shape
			// repeats for the Mod columns at ordinals 4 and 5.
			c = new esColumnMetadata(ColumnNames.ClienteUserAlta, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set no CharacterMaxLength, only precision 0 and nullable, and their
			// type map entry in esDefault is "datetime". Because IsNullable is true, an entity may
			// hold no date at all instead of a default DateTime.
			c = new esColumnMetadata(ColumnNames.ClienteFechaAlta, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ClienteFechaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Same shape as ClienteUserAlta: a nullable string of up to 50 characters, followed by
			// its DateTime partner at the next ordinal.
			c = new esColumnMetadata(ColumnNames.ClienteUserMod, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Mirrors ClienteFechaAlta: nullable DateTime, mapped to "datetime" in esDefault.
			c = new esColumnMetadata(ColumnNames.ClienteFechaMod, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ClienteFechaMod;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Held as a String of up to 50 characters and mapped to "nvarchar", unlike the Int32
			// columns ending in Fk such as ClienteTipoIdentificacionFk. Code comparing it must use
			// string equality, not numeric comparison.
			c = new esColumnMetadata(ColumnNames.ClienteGrupoFk, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteGrupoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Allows up to 250 characters, five times the common 50-character limit used by most
			// string columns in this table.
			c = new esColumnMetadata(ColumnNames.ClienteNombre, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// One of two bounded string columns with a 500-character limit; the other is
			// ClientePersoContacto at ordinal 43.
			c = new esColumnMetadata(ColumnNames.ClienteRazonSocial, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with precision 10. Unlike ClienteId, IsNullable is set explicitly, so
			// the entity can carry no value here.
			c = new esColumnMetadata(ColumnNames.ClienteTipoIdentificacionFk, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteTipoIdentificacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Held as text, so identifiers with letters or leading zeros keep their exact form;
			// the limit is 50 characters.
			c = new esColumnMetadata(ColumnNames.ClienteIdentificacionFiscal, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteIdentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// First of the shipping address group (ordinals 11 to 15): a numeric type, then
			// street, locality and province as strings, then country as an Int32.
			c = new esColumnMetadata(ColumnNames.ClienteTipoCalleEnv, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteTipoCalleEnv;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Street text for the Env group, up to 250 characters, the same limit as
			// ClienteCalleFact at ordinal 16.
			c = new esColumnMetadata(ColumnNames.ClienteCalleEnv, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCalleEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Locality for the Env group, limited to 50 characters like its Fact counterpart at
			// ordinal 17.
			c = new esColumnMetadata(ColumnNames.ClienteLocalidadEnv, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteLocalidadEnv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Declares a CharacterMaxLength of 1,073,741,823 (2^30 − 1), while its type map entry
			// in esDefault is "nvarchar" and the billing counterpart ClienteProvinciaFact at
			// ordinal 18 is limited to 50.
			c = new esColumnMetadata(ColumnNames.ClienteProvEnvio, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteProvEnvio;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The country in this group is an Int32, not text, so it holds a numeric value while
			// the province beside it is a string.
			c = new esColumnMetadata(ColumnNames.ClientePaisEnvio, 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClientePaisEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Start of the billing group at ordinals 16 to 19. Its street-type column,
			// ClienteTipoCalleFact, sits apart at ordinal 31, so ordinal order does not keep the
			// group together.
			c = new esColumnMetadata(ColumnNames.ClienteCalleFact, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCalleFact;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Billing locality, 50 characters, matching ClienteLocalidadEnv.
			c = new esColumnMetadata(ColumnNames.ClienteLocalidadFact, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Billing province, bounded at 50 characters, unlike the shipping province column.
			c = new esColumnMetadata(ColumnNames.ClienteProvinciaFact, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteProvinciaFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Billing country as a nullable Int32, like ClientePaisEnvio.
			c = new esColumnMetadata(ColumnNames.ClientePaisFact, 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClientePaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Postal codes are strings of up to 50 characters, so a value such as "01001" keeps
			// its leading zero, which an Int32 column would drop and store as 1001.
			c = new esColumnMetadata(ColumnNames.ClienteCodPostalEnvio, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCodPostalEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Billing postal code, same settings as the shipping one at ordinal 20.
			c = new esColumnMetadata(ColumnNames.ClienteCodPostalFact, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 22 to 25 are four 50-character strings with identical settings; they differ
			// only in name and position.
			c = new esColumnMetadata(ColumnNames.ClienteEmpresa, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteEmpresa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteDepartamento, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteDepartamento;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteCargo, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCargo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The doubled word in the property and column names stands as written; code must use
			// the constant, not a shortened spelling.
			c = new esColumnMetadata(ColumnNames.ClienteClienteSitioWeb, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteClienteSitioWeb;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Allows 250 characters, more than the 50 allowed for the phone and fax columns that
			// follow.
			c = new esColumnMetadata(ColumnNames.ClienteEmail, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteEmail;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Phone-style columns (ordinals 27 to 30) are strings of up to 50 characters, so
			// symbols such as a leading plus sign or spaces are kept as entered.
			c = new esColumnMetadata(ColumnNames.ClienteTelefono1, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteTelefono1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteTelefono2, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteTelefono2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteFax, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteFax;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteMovil, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteMovil;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Street type for the billing address, placed at ordinal 31 after the contact columns
			// instead of next to the other billing columns at 16 to 19.
			c = new esColumnMetadata(ColumnNames.ClienteTipoCalleFact, 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteTipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 32 and 33 form an Env/Fact pair of 50-character strings, distinct from
			// ClienteLocalidadEnv and ClienteLocalidadFact.
			c = new esColumnMetadata(ColumnNames.ClienteOLocalidadEnv, 32, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteOLocalidadEnv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteOLocalidadFact, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteOLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A string of up to 50 characters, mapped to "nvarchar"; it is not a numeric column
			// despite sitting among fiscal fields.
			c = new esColumnMetadata(ColumnNames.ClienteGrupoIva, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteGrupoIva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32, one of the integer columns whose name ends in Fk.
			c = new esColumnMetadata(ColumnNames.ClienteCondicionPagoFk, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteCondicionPagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns set precision 0 and nullable, and map to "bit" in esDefault. Being
			// nullable, each can be true, false or unset, so reading one into a plain bool needs
			// an explicit choice for the unset case.
			c = new esColumnMetadata(ColumnNames.ClienteBloqueoAlbaran, 36, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteBloqueoAlbaran;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Same settings as ClienteBloqueoAlbaran: nullable Boolean mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteBloqueoPedido, 37, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteBloqueoPedido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Text of up to 50 characters, so any code held here is kept exactly as entered,
			// including leading zeros.
			c = new esColumnMetadata(ColumnNames.ClienteCodigoContable, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCodigoContable;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The length 1,073,741,823 (2^30 − 1) goes with the "ntext" type this column has in
			// the esDefault type map.
			c = new esColumnMetadata(ColumnNames.ClienteObservacion, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteObservacion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with ten-digit precision; the metadata sets no narrower range than
			// Int32 itself.
			c = new esColumnMetadata(ColumnNames.ClienteDiapago, 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteDiapago;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteAplicaRe, 41, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteAplicaRe;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal with precision 18 and scale 6 leaves 12 digits before the point and 6 after,
			// so the largest value is 999,999,999,999.999999; a value of 1,000,000,000,000 needs
			// 13 integer digits and does not fit. The same (18, 6) settings recur for
			// ClienteSaldo, the three Coms columns, ClienteDescuento and ClienteGastoFinanciero.
			c = new esColumnMetadata(ColumnNames.ClienteCredito, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteCredito;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Bounded at 500 characters and distinct from ClientePersonacontacto at ordinal 63,
			// which allows 250; the two names differ only in spelling.
			c = new esColumnMetadata(ColumnNames.ClientePersoContacto, 43, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClientePersoContacto;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Text of up to 50 characters, held separately from the three Int32 agent columns at
			// ordinals 50 to 52.
			c = new esColumnMetadata(ColumnNames.ClienteCodAgente, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteCodAgente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean mapped to "bit"; an unset value is neither true nor false at this
			// level.
			c = new esColumnMetadata(ColumnNames.ClienteActivo, 45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal (18, 6), like ClienteCredito: up to 12 integer digits and 6 fractional
			// digits.
			c = new esColumnMetadata(ColumnNames.ClienteSaldo, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteSaldo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Column name "cliente_Tarifa_fk" carries a capital T; the ColumnNames constant and
			// the type map key use that exact spelling, and both must change together if it is
			// renamed.
			c = new esColumnMetadata(ColumnNames.ClienteTarifaFk, 47, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteTarifaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// String of up to 50 characters, like ClienteTarifaFk; its column name also has an
			// upper-case segment.
			c = new esColumnMetadata(ColumnNames.ClienteGrupoTarifaFk, 48, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteGrupoTarifaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Unlike the two preceding Fk columns, this one is a nullable Int32.
			c = new esColumnMetadata(ColumnNames.ClienteZonaFk, 49, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteZonaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 50 to 52 are three nullable Int32 columns numbered 1 to 3, and ordinals 53
			// to 55 are three decimals carrying the same numbers.
			c = new esColumnMetadata(ColumnNames.ClienteAgente1Fk, 50, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteAgente1Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteAgente2Fk, 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteAgente2Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteAgente3Fk, 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteAgente3Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal (18, 6), shared by ClienteComs1 to ClienteComs3.
			c = new esColumnMetadata(ColumnNames.ClienteComs1, 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteComs1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteComs2, 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteComs2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteComs3, 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteComs3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteEsempresa, 56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteEsempresa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Held as a 50-character String and mapped to "nvarchar", not as a DateTime; any date
			// parsing or formatting happens outside this metadata.
			c = new esColumnMetadata(ColumnNames.ClienteFechafactura, 57, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteFechafactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with precision 10.
			c = new esColumnMetadata(ColumnNames.ClienteDiasaviso, 58, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteDiasaviso;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 59 and 60 are nullable Booleans mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteAlbaranSinValorar, 59, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteAlbaranSinValorar;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteEnvioPorAgencia, 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteEnvioPorAgencia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable DateTime paired with ClienteSaldoinicial at the next ordinal.
			c = new esColumnMetadata(ColumnNames.ClienteSaldoinicialfecha, 61, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ClienteSaldoinicialfecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Scale 2 instead of the 6 used by the other decimal columns: precision 18 leaves 16
			// integer digits and 2 fractional digits, so 1234.5 is held as 1234.50.
			c = new esColumnMetadata(ColumnNames.ClienteSaldoinicial, 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteSaldoinicial;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Allows 250 characters; a separate column from ClientePersoContacto at ordinal 43.
			c = new esColumnMetadata(ColumnNames.ClientePersonacontacto, 63, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClientePersonacontacto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteSeriepordefecto, 64, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteSeriepordefecto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// A nullable string limited to 50 characters.
			c = new esColumnMetadata(ColumnNames.ClientePassword, 65, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClientePassword;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 66 to 74 are three groups with the same shape: a 20-character string, a
			// DateTime and a 50-character string. Their column names have no "cliente_" prefix and
			// use capitalized words joined by underscores, such as "Permiso_Arma_Larga".
			c = new esColumnMetadata(ColumnNames.PermisoArmaLarga, 66, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PermisoArmaLarga;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime member of the first group, mapped to "datetime".
			c = new esColumnMetadata(ColumnNames.FechaArmaLarga, 67, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaArmaLarga;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.LocalidadArmaLarga, 68, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.LocalidadArmaLarga;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Second group of the triple pattern; the same 20/DateTime/50 settings as the first.
			c = new esColumnMetadata(ColumnNames.PermisoArmaRayada, 69, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PermisoArmaRayada;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaArmaRayada, 70, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaArmaRayada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.LocalidadArmaRayada, 71, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.LocalidadArmaRayada;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Third and last group of the triple pattern, ending at ordinal 74.
			c = new esColumnMetadata(ColumnNames.PermisoArmaOtra, 72, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.PermisoArmaOtra;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaArmaOtra, 73, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaArmaOtra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.LocalidadArmaOtra, 74, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.LocalidadArmaOtra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name "Cliente_Sin_Iva" starts with a capital C, unlike the "cliente_"
			// columns around it; the constant carries that spelling into queries and the type map.
			c = new esColumnMetadata(ColumnNames.ClienteSinIva, 75, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteSinIva;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean; its column name keeps the camel-case segment "SujetoRetencion".
			c = new esColumnMetadata(ColumnNames.ClienteSujetoRetencion, 76, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteSujetoRetencion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteYoMismo, 77, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteYoMismo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 78 to 81 are four nullable Int32 columns with the same settings.
			c = new esColumnMetadata(ColumnNames.ClienteAlmacenEntrada, 78, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteAlmacenEntrada;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteAlmacenSalida, 79, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteAlmacenSalida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteAlmacenClientes, 80, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteAlmacenClientes;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteAlmacenDesposito, 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteAlmacenDesposito;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// CharacterMaxLength 2,147,483,647 is int.MaxValue, matching the "text" type this
			// column has in esDefault; the other unbounded strings use 2^30 − 1 instead.
			c = new esColumnMetadata(ColumnNames.ClienteRespresentante, 82, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteRespresentante;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32; the spelling "Indentificacion" in this name differs from
			// ClienteTipoIdentificacionFk at ordinal 9 and must be used exactly as written.
			c = new esColumnMetadata(ColumnNames.ClienteTipoIndentificacionRepresentante, 83, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteTipoIndentificacionRepresentante;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String of up to 50 characters, the same limit as ClienteIdentificacionFiscal at
			// ordinal 10.
			c = new esColumnMetadata(ColumnNames.ClienteIdentificacionFiscalRepresentante, 84, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteIdentificacionFiscalRepresentante;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The shortest limit in the table: at most 2 characters, so a three-character value
			// like "ABC" exceeds the declared length.
			c = new esColumnMetadata(ColumnNames.ClienteTipoComision, 85, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteTipoComision;
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with precision 10.
			c = new esColumnMetadata(ColumnNames.ClienteDistribuidor, 86, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteDistribuidor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal (18, 6), like the commission and credit columns.
			c = new esColumnMetadata(ColumnNames.ClienteDescuento, 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteDescuento;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteAviso, 88, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteAviso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 89 to 92 are nullable Int32 columns, three of them ending in Fk and one,
			// ClientePeriodoFac, without that suffix.
			c = new esColumnMetadata(ColumnNames.ClienteCodigoCnaeFk, 89, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteCodigoCnaeFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClientePeriodoFk, 90, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClientePeriodoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClientePeriodoFac, 91, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClientePeriodoFac;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteEstadoFk, 92, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteEstadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteAdjuntarZip, 93, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteAdjuntarZip;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with precision 10.
			c = new esColumnMetadata(ColumnNames.ClienteIdceges, 94, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteIdceges;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 95 to 97 are three consecutive nullable Booleans mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteAplicaGarantiaTotal, 95, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteAplicaGarantiaTotal;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClientePermisoProteccionDatos, 96, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClientePermisoProteccionDatos;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteAutorizacionSepa, 97, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteAutorizacionSepa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Column name "cliente_Tipo_Opera" mixes letter case; the constant holds it exactly as
			// the type map key does.
			c = new esColumnMetadata(ColumnNames.ClienteTipoOpera, 98, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteTipoOpera;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with precision 10.
			c = new esColumnMetadata(ColumnNames.ClienteTipoEnvio, 99, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ClienteTipoEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean; the column name ends in upper-case "B2B", and the property name
			// keeps that as "WebB2B".
			c = new esColumnMetadata(ColumnNames.ClienteWebB2B, 100, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteWebB2B;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable string limited to 50 characters.
			c = new esColumnMetadata(ColumnNames.ClientePassB2B, 101, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClientePassB2B;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 102 and 103 are an Env/Fac pair of strings with the 250-character limit.
			c = new esColumnMetadata(ColumnNames.ClientePrefijoEnv, 102, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClientePrefijoEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClientePrefijoFac, 103, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClientePrefijoFac;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 104 and 105 are nullable Booleans mapped to "bit".
			c = new esColumnMetadata(ColumnNames.ClienteAutorizado, 104, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteAutorizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClienteSinDetalle, 105, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteSinDetalle;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 106 and 107 are nullable strings limited to 50 characters.
			c = new esColumnMetadata(ColumnNames.ClienteUserApp, 106, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClienteUserApp;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ClientePwdApp, 107, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ClientePwdApp;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal (18, 6): up to 12 integer digits and 6 fractional digits.
			c = new esColumnMetadata(ColumnNames.ClienteGastoFinanciero, 108, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ClienteGastoFinanciero;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Last of the "cliente_" columns; the remaining ordinals use the
			// "firma_cliente_pendiente_" prefix.
			c = new esColumnMetadata(ColumnNames.ClienteGarantiaBase, 109, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ClienteGarantiaBase;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 110 to 116 carry the "firma_cliente_pendiente_" prefix, with their own id
			// column separate from ClienteId. Every one of them is nullable, so a row may have all
			// seven unset.
			c = new esColumnMetadata(ColumnNames.FirmaClientePendienteId, 110, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FirmaClientePendienteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 ending in Fk, with precision 10.
			c = new esColumnMetadata(ColumnNames.FirmaClientePendienteEmpleadoFk, 111, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FirmaClientePendienteEmpleadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Int32 with precision 10.
			c = new esColumnMetadata(ColumnNames.FirmaClientePendienteClienteFk, 112, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FirmaClientePendienteClienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable DateTime mapped to "datetime".
			c = new esColumnMetadata(ColumnNames.FirmaClientePendienteFecha, 113, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FirmaClientePendienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Length 1,073,741,823 (2^30 − 1), while the esDefault type map lists this column as
			// "nvarchar".
			c = new esColumnMetadata(ColumnNames.FirmaClientePendienteTexto, 114, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.FirmaClientePendienteTexto;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable Boolean mapped to "bit".
			c = new esColumnMetadata(ColumnNames.FirmaClientePendienteProcesado, 115, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.FirmaClientePendienteProcesado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The only binary column: CLR type Byte[] with esSystemType.ByteArray, mapped to
			// "image" in esDefault. Its CharacterMaxLength is int.MaxValue, and as ordinal 116 it
			// closes the list at 117 columns.
			c = new esColumnMetadata(ColumnNames.FirmaClientePendienteFirma, 116, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.FirmaClientePendienteFirma;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		#endregion
		
		#region Meta Data Properties
		
		/// <summary>
		/// Passes through the base-class _dataID; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false. The only provider map this class registers is "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		#region Columns Property
		/// <summary>
		/// Returns the inherited field itself, the collection the constructor filled, so every
		/// caller sees the same shared instance.
		/// </summary>
		public  esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		#endregion
		
		#endregion		

		/// <summary>
		/// Looks up the delegate registered for mapName and runs it. For "esDefault" that is the
		/// singleton's esDefault method, which returns the cached provider map after the first
		/// build.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so a name such as "esOther" fails here rather than reaching the null
			// branch below.
			MapToMeta mapMethod = mapDelegates[mapName];

			// Null is returned only if a null delegate had been stored under the name; the
			// registration below stores a non-null delegate.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region esProviderSpecificMetadata Methods

		#region RegisterDelegateesDefault
		#pragma warning disable 162
		/// <summary>
		/// Builds the shared state once. It creates the delegate dictionary and the singleton if
		/// they are missing, registers the esDefault delegate and calls it once so the provider map
		/// is cached before any lookup. It is called only from the initializer of _esDefault.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Register delegate for each Provider supported
			lock (typeof(ErpClienteProteccionMetadata)) 
			{	// Lock these static collections
				// Guarded creation keeps an existing dictionary instead of replacing it; the lock
				// on the type object serializes this with anything else locking on the same type.
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				// Same guard for the singleton, so Meta() always returns this one object once the
				// type is initialized.
				if (meta == null)
				{
					meta = new ErpClienteProteccionMetadata();
				}

				// The delegate is bound to the singleton's esDefault, so a call through
				// GetProviderMetadata on any instance reads and fills the singleton's provider map
				// cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so a
				// second call of this method would fail at this point.
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the map builder once and discards the result; the effect is that
				// _providerMetadataMaps["esDefault"] is filled before any caller asks for it.
				mapMethod("esDefault");
			}
			// The value 0 exists only so this method can initialize the static int _esDefault.
			return 0;
		}		
		#pragma warning restore 162
		#endregion
		
		///<summary>
		/// Maps to ERP_CLIENTE_PROTECCION.
		///</summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{	
			// The cache check uses mapName but the store and the return below use the literal
			// "esDefault"; the two agree because "esDefault" is the only name registered. With
			// another name, this block would rebuild the map on every call.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static singleton field of the same name inside
				// this block; every meta reference up to the store refers to the new provider
				// metadata.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Each entry keys a database column name, spelled exactly as its ColumnNames
				// constant, to an esTypeMap of native SQL type and CLR type name. The CLR type
				// here matches the one given to esColumnMetadata in the constructor, for example
				// "int" with System.Int32 for ordinal 0.
				meta.AddTypeMap("cliente_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_fechaAlta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("cliente_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_fechaMod", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("cliente_grupo_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_tipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_tipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_calleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_localidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_provEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_paisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_calleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_localidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_provinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_paisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_codPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_codPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_empresa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_departamento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_cargo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_clienteSitioWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_telefono1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_telefono2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_fax", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_movil", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_tipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_oLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_oLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_grupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_condicionPago_fk", new esTypeMap("int", "System.Int32"));
				// Every Boolean column is mapped to "bit" with System.Boolean.
				meta.AddTypeMap("cliente_bloqueoAlbaran", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_bloqueoPedido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_codigoContable", new esTypeMap("nvarchar", "System.String"));
				// "ntext" goes with the 2^30 − 1 length set on this column in the constructor.
				meta.AddTypeMap("cliente_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("cliente_diapago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_aplicaRe", new esTypeMap("bit", "System.Boolean"));
				// The type map records only "decimal"; precision 18 and scale 6 come from the
				// column metadata in the constructor.
				meta.AddTypeMap("cliente_credito", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_persoContacto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_codAgente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_saldo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_Tarifa_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_GrupoTarifa_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_Zona_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_agente1_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_agente2_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_agente3_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_coms1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_coms2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_coms3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_esempresa", new esTypeMap("bit", "System.Boolean"));
				// Mapped as "nvarchar" to System.String, in line with the String type given to
				// this column in the constructor.
				meta.AddTypeMap("cliente_fechafactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_diasaviso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_albaranSinValorar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_envioPorAgencia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_saldoinicialfecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("cliente_saldoinicial", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_personacontacto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_seriepordefecto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_password", new esTypeMap("nvarchar", "System.String"));
				// The three groups of capitalized, underscore-joined column names start here; the
				// keys must match the ColumnNames literals character for character.
				meta.AddTypeMap("Permiso_Arma_Larga", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Arma_Larga", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Localidad_Arma_Larga", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Permiso_Arma_Rayada", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Arma_Rayada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Localidad_Arma_Rayada", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Permiso_Arma_Otra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Arma_Otra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Localidad_Arma_Otra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cliente_Sin_Iva", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_SujetoRetencion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_yo_mismo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_almacen_entrada", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_almacen_salida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_almacen_clientes", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_almacen_desposito", new esTypeMap("int", "System.Int32"));
				// "text" goes with the int.MaxValue length set on this column in the constructor.
				meta.AddTypeMap("cliente_respresentante", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("cliente_tipoIndentificacion_Representante", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_identificacion_fiscal_Representante", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_tipo_comision", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_distribuidor", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_descuento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_aviso", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_codigo_cnae_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_periodo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_periodo_fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_estado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_adjuntar_zip", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_idceges", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_aplica_garantia_total", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_permiso_proteccion_datos", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_autorizacion_sepa", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_Tipo_Opera", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_tipo_envio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_web_B2B", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_pass_B2B", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_prefijo_env", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_autorizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_sin_detalle", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_user_app", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_pwd_app", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_gasto_financiero", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_garantia_base", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("firma_cliente_pendiente_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("firma_cliente_pendiente_empleado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("firma_cliente_pendiente_cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("firma_cliente_pendiente_fecha", new esTypeMap("datetime", "System.DateTime"));
				// Listed as "nvarchar" while the constructor gives this column a length of 2^30 −
				// 1.
				meta.AddTypeMap("firma_cliente_pendiente_texto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("firma_cliente_pendiente_procesado", new esTypeMap("bit", "System.Boolean"));
				// The binary column: "image" on the database side, System.Byte[] on the CLR side.
				meta.AddTypeMap("firma_cliente_pendiente_firma", new esTypeMap("image", "System.Byte[]"));			
				// Source and Destination name the same object, so reads and writes go through one
				// table name.
				meta.Source = "ERP_CLIENTE_PROTECCION";
				meta.Destination = "ERP_CLIENTE_PROTECCION";
				
				// Each stored procedure name is "proc_" plus the table name plus an operation
				// suffix: Insert, Update, Delete, LoadAll and LoadByPrimaryKey.
				meta.spInsert = "proc_ERP_CLIENTE_PROTECCIONInsert";				
				meta.spUpdate = "proc_ERP_CLIENTE_PROTECCIONUpdate";		
				meta.spDelete = "proc_ERP_CLIENTE_PROTECCIONDelete";				
				meta.spLoadAll = "proc_ERP_CLIENTE_PROTECCIONLoadAll";				
				meta.spLoadByPrimaryKey = "proc_ERP_CLIENTE_PROTECCIONLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", whatever mapName was passed in.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// On every call after the first, this lookup is the only work done; the map is not
			// rebuilt.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// This initializer is what triggers all static setup: it runs during type initialization,
		/// before any static field is first read, so Meta() and GetProviderMetadata find the
		/// singleton and its delegate already in place. The stored value itself is not read
		/// anywhere here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		
		#region Properties
	
		/// <summary>
		/// Database column names as string constants. They are the first argument to
		/// esColumnMetadata in the constructor and the keys of the type map in esDefault, so a
		/// rename must change the constant and the literal type map key together, keeping the exact
		/// letter case.
		/// </summary>
		public class ColumnNames
		{ 
			
			/// <summary>
			/// Column at ordinal 0, the one block in the constructor that leaves nullability unset.
			/// </summary>
			public const string ClienteId = "cliente_id";
			public const string ClienteCodigo = "cliente_codigo";
			public const string ClienteUserAlta = "cliente_userAlta";
			public const string ClienteFechaAlta = "cliente_fechaAlta";
			public const string ClienteUserMod = "cliente_userMod";
			public const string ClienteFechaMod = "cliente_fechaMod";
			public const string ClienteGrupoFk = "cliente_grupo_fk";
			public const string ClienteNombre = "cliente_nombre";
			public const string ClienteRazonSocial = "cliente_razonSocial";
			public const string ClienteTipoIdentificacionFk = "cliente_tipoIdentificacion_fk";
			public const string ClienteIdentificacionFiscal = "cliente_identificacionFiscal";
			public const string ClienteTipoCalleEnv = "cliente_tipoCalleEnv";
			public const string ClienteCalleEnv = "cliente_calleEnv";
			public const string ClienteLocalidadEnv = "cliente_localidadEnv";
			public const string ClienteProvEnvio = "cliente_provEnvio";
			public const string ClientePaisEnvio = "cliente_paisEnvio";
			public const string ClienteCalleFact = "cliente_calleFact";
			public const string ClienteLocalidadFact = "cliente_localidadFact";
			public const string ClienteProvinciaFact = "cliente_provinciaFact";
			public const string ClientePaisFact = "cliente_paisFact";
			public const string ClienteCodPostalEnvio = "cliente_codPostalEnvio";
			public const string ClienteCodPostalFact = "cliente_codPostalFact";
			public const string ClienteEmpresa = "cliente_empresa";
			public const string ClienteDepartamento = "cliente_departamento";
			public const string ClienteCargo = "cliente_cargo";
			public const string ClienteClienteSitioWeb = "cliente_clienteSitioWeb";
			public const string ClienteEmail = "cliente_email";
			public const string ClienteTelefono1 = "cliente_telefono1";
			public const string ClienteTelefono2 = "cliente_telefono2";
			public const string ClienteFax = "cliente_fax";
			public const string ClienteMovil = "cliente_movil";
			public const string ClienteTipoCalleFact = "cliente_tipoCalleFact";
			public const string ClienteOLocalidadEnv = "cliente_oLocalidadEnv";
			public const string ClienteOLocalidadFact = "cliente_oLocalidadFact";
			public const string ClienteGrupoIva = "cliente_grupoIva";
			public const string ClienteCondicionPagoFk = "cliente_condicionPago_fk";
			public const string ClienteBloqueoAlbaran = "cliente_bloqueoAlbaran";
			public const string ClienteBloqueoPedido = "cliente_bloqueoPedido";
			public const string ClienteCodigoContable = "cliente_codigoContable";
			public const string ClienteObservacion = "cliente_observacion";
			public const string ClienteDiapago = "cliente_diapago";
			public const string ClienteAplicaRe = "cliente_aplicaRe";
			public const string ClienteCredito = "cliente_credito";
			public const string ClientePersoContacto = "cliente_persoContacto";
			public const string ClienteCodAgente = "cliente_codAgente";
			public const string ClienteActivo = "cliente_activo";
			public const string ClienteSaldo = "cliente_saldo";
			/// <summary>
			/// Upper-case segments in names such as "cliente_Tarifa_fk" and "cliente_Zona_fk" are
			/// part of the value and must be kept as written.
			/// </summary>
			public const string ClienteTarifaFk = "cliente_Tarifa_fk";
			public const string ClienteGrupoTarifaFk = "cliente_GrupoTarifa_fk";
			public const string ClienteZonaFk = "cliente_Zona_fk";
			public const string ClienteAgente1Fk = "cliente_agente1_fk";
			public const string ClienteAgente2Fk = "cliente_agente2_fk";
			public const string ClienteAgente3Fk = "cliente_agente3_fk";
			public const string ClienteComs1 = "cliente_coms1";
			public const string ClienteComs2 = "cliente_coms2";
			public const string ClienteComs3 = "cliente_coms3";
			public const string ClienteEsempresa = "cliente_esempresa";
			public const string ClienteFechafactura = "cliente_fechafactura";
			public const string ClienteDiasaviso = "cliente_diasaviso";
			public const string ClienteAlbaranSinValorar = "cliente_albaranSinValorar";
			public const string ClienteEnvioPorAgencia = "cliente_envioPorAgencia";
			public const string ClienteSaldoinicialfecha = "cliente_saldoinicialfecha";
			public const string ClienteSaldoinicial = "cliente_saldoinicial";
			public const string ClientePersonacontacto = "cliente_personacontacto";
			public const string ClienteSeriepordefecto = "cliente_seriepordefecto";
			public const string ClientePassword = "cliente_password";
			/// <summary>
			/// Names from here to "Localidad_Arma_Otra" have no "cliente_" prefix.
			/// </summary>
			public const string PermisoArmaLarga = "Permiso_Arma_Larga";
			public const string FechaArmaLarga = "Fecha_Arma_Larga";
			public const string LocalidadArmaLarga = "Localidad_Arma_Larga";
			public const string PermisoArmaRayada = "Permiso_Arma_Rayada";
			public const string FechaArmaRayada = "Fecha_Arma_Rayada";
			public const string LocalidadArmaRayada = "Localidad_Arma_Rayada";
			public const string PermisoArmaOtra = "Permiso_Arma_Otra";
			public const string FechaArmaOtra = "Fecha_Arma_Otra";
			public const string LocalidadArmaOtra = "Localidad_Arma_Otra";
			/// <summary>
			/// Starts with a capital C, unlike the other "cliente_" names.
			/// </summary>
			public const string ClienteSinIva = "Cliente_Sin_Iva";
			public const string ClienteSujetoRetencion = "cliente_SujetoRetencion";
			public const string ClienteYoMismo = "cliente_yo_mismo";
			public const string ClienteAlmacenEntrada = "cliente_almacen_entrada";
			public const string ClienteAlmacenSalida = "cliente_almacen_salida";
			public const string ClienteAlmacenClientes = "cliente_almacen_clientes";
			public const string ClienteAlmacenDesposito = "cliente_almacen_desposito";
			public const string ClienteRespresentante = "cliente_respresentante";
			public const string ClienteTipoIndentificacionRepresentante = "cliente_tipoIndentificacion_Representante";
			public const string ClienteIdentificacionFiscalRepresentante = "cliente_identificacion_fiscal_Representante";
			public const string ClienteTipoComision = "cliente_tipo_comision";
			public const string ClienteDistribuidor = "cliente_distribuidor";
			public const string ClienteDescuento = "cliente_descuento";
			public const string ClienteAviso = "cliente_aviso";
			public const string ClienteCodigoCnaeFk = "cliente_codigo_cnae_fk";
			public const string ClientePeriodoFk = "cliente_periodo_fk";
			public const string ClientePeriodoFac = "cliente_periodo_fac";
			public const string ClienteEstadoFk = "cliente_estado_fk";
			public const string ClienteAdjuntarZip = "cliente_adjuntar_zip";
			public const string ClienteIdceges = "cliente_idceges";
			public const string ClienteAplicaGarantiaTotal = "cliente_aplica_garantia_total";
			public const string ClientePermisoProteccionDatos = "cliente_permiso_proteccion_datos";
			public const string ClienteAutorizacionSepa = "cliente_autorizacion_sepa";
			public const string ClienteTipoOpera = "cliente_Tipo_Opera";
			public const string ClienteTipoEnvio = "cliente_tipo_envio";
			public const string ClienteWebB2B = "cliente_web_B2B";
			public const string ClientePassB2B = "cliente_pass_B2B";
			public const string ClientePrefijoEnv = "cliente_prefijo_env";
			public const string ClientePrefijoFac = "cliente_prefijo_fac";
			public const string ClienteAutorizado = "cliente_autorizado";
			public const string ClienteSinDetalle = "cliente_sin_detalle";
			public const string ClienteUserApp = "cliente_user_app";
			public const string ClientePwdApp = "cliente_pwd_app";
			public const string ClienteGastoFinanciero = "cliente_gasto_financiero";
			public const string ClienteGarantiaBase = "cliente_garantia_base";
			/// <summary>
			/// The last seven names share the "firma_cliente_pendiente_" prefix, covering ordinals
			/// 110 to 116.
			/// </summary>
			public const string FirmaClientePendienteId = "firma_cliente_pendiente_id";
			public const string FirmaClientePendienteEmpleadoFk = "firma_cliente_pendiente_empleado_fk";
			public const string FirmaClientePendienteClienteFk = "firma_cliente_pendiente_cliente_fk";
			public const string FirmaClientePendienteFecha = "firma_cliente_pendiente_fecha";
			public const string FirmaClientePendienteTexto = "firma_cliente_pendiente_texto";
			public const string FirmaClientePendienteProcesado = "firma_cliente_pendiente_procesado";
			public const string FirmaClientePendienteFirma = "firma_cliente_pendiente_firma";
		}
		
		/// <summary>
		/// Entity property names paired with ColumnNames by the constructor through
		/// esColumnMetadata.PropertyName. They follow the column names with underscores removed and
		/// each segment capitalized, for example "cliente_tipoIdentificacion_fk" becomes
		/// "ClienteTipoIdentificacionFk" and "Permiso_Arma_Larga" becomes "PermisoArmaLarga".
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Paired with "cliente_id", the ordinal 0 column.
			/// </summary>
			public const string ClienteId = "ClienteId";
			public const string ClienteCodigo = "ClienteCodigo";
			public const string ClienteUserAlta = "ClienteUserAlta";
			public const string ClienteFechaAlta = "ClienteFechaAlta";
			public const string ClienteUserMod = "ClienteUserMod";
			public const string ClienteFechaMod = "ClienteFechaMod";
			public const string ClienteGrupoFk = "ClienteGrupoFk";
			public const string ClienteNombre = "ClienteNombre";
			public const string ClienteRazonSocial = "ClienteRazonSocial";
			public const string ClienteTipoIdentificacionFk = "ClienteTipoIdentificacionFk";
			public const string ClienteIdentificacionFiscal = "ClienteIdentificacionFiscal";
			public const string ClienteTipoCalleEnv = "ClienteTipoCalleEnv";
			public const string ClienteCalleEnv = "ClienteCalleEnv";
			public const string ClienteLocalidadEnv = "ClienteLocalidadEnv";
			public const string ClienteProvEnvio = "ClienteProvEnvio";
			public const string ClientePaisEnvio = "ClientePaisEnvio";
			public const string ClienteCalleFact = "ClienteCalleFact";
			public const string ClienteLocalidadFact = "ClienteLocalidadFact";
			public const string ClienteProvinciaFact = "ClienteProvinciaFact";
			public const string ClientePaisFact = "ClientePaisFact";
			public const string ClienteCodPostalEnvio = "ClienteCodPostalEnvio";
			public const string ClienteCodPostalFact = "ClienteCodPostalFact";
			public const string ClienteEmpresa = "ClienteEmpresa";
			public const string ClienteDepartamento = "ClienteDepartamento";
			public const string ClienteCargo = "ClienteCargo";
			public const string ClienteClienteSitioWeb = "ClienteClienteSitioWeb";
			public const string ClienteEmail = "ClienteEmail";
			public const string ClienteTelefono1 = "ClienteTelefono1";
			public const string ClienteTelefono2 = "ClienteTelefono2";
			public const string ClienteFax = "ClienteFax";
			public const string ClienteMovil = "ClienteMovil";
			public const string ClienteTipoCalleFact = "ClienteTipoCalleFact";
			public const string ClienteOLocalidadEnv = "ClienteOLocalidadEnv";
			public const string ClienteOLocalidadFact = "ClienteOLocalidadFact";
			public const string ClienteGrupoIva = "ClienteGrupoIva";
			public const string ClienteCondicionPagoFk = "ClienteCondicionPagoFk";
			public const string ClienteBloqueoAlbaran = "ClienteBloqueoAlbaran";
			public const string ClienteBloqueoPedido = "ClienteBloqueoPedido";
			public const string ClienteCodigoContable = "ClienteCodigoContable";
			public const string ClienteObservacion = "ClienteObservacion";
			public const string ClienteDiapago = "ClienteDiapago";
			public const string ClienteAplicaRe = "ClienteAplicaRe";
			public const string ClienteCredito = "ClienteCredito";
			public const string ClientePersoContacto = "ClientePersoContacto";
			public const string ClienteCodAgente = "ClienteCodAgente";
			public const string ClienteActivo = "ClienteActivo";
			public const string ClienteSaldo = "ClienteSaldo";
			public const string ClienteTarifaFk = "ClienteTarifaFk";
			public const string ClienteGrupoTarifaFk = "ClienteGrupoTarifaFk";
			public const string ClienteZonaFk = "ClienteZonaFk";
			public const string ClienteAgente1Fk = "ClienteAgente1Fk";
			public const string ClienteAgente2Fk = "ClienteAgente2Fk";
			public const string ClienteAgente3Fk = "ClienteAgente3Fk";
			public const string ClienteComs1 = "ClienteComs1";
			public const string ClienteComs2 = "ClienteComs2";
			public const string ClienteComs3 = "ClienteComs3";
			public const string ClienteEsempresa = "ClienteEsempresa";
			public const string ClienteFechafactura = "ClienteFechafactura";
			public const string ClienteDiasaviso = "ClienteDiasaviso";
			public const string ClienteAlbaranSinValorar = "ClienteAlbaranSinValorar";
			public const string ClienteEnvioPorAgencia = "ClienteEnvioPorAgencia";
			public const string ClienteSaldoinicialfecha = "ClienteSaldoinicialfecha";
			public const string ClienteSaldoinicial = "ClienteSaldoinicial";
			public const string ClientePersonacontacto = "ClientePersonacontacto";
			public const string ClienteSeriepordefecto = "ClienteSeriepordefecto";
			public const string ClientePassword = "ClientePassword";
			/// <summary>
			/// Column "Permiso_Arma_Larga" already has its words capitalized, so removing the
			/// underscores is the only change.
			/// </summary>
			public const string PermisoArmaLarga = "PermisoArmaLarga";
			public const string FechaArmaLarga = "FechaArmaLarga";
			public const string LocalidadArmaLarga = "LocalidadArmaLarga";
			public const string PermisoArmaRayada = "PermisoArmaRayada";
			public const string FechaArmaRayada = "FechaArmaRayada";
			public const string LocalidadArmaRayada = "LocalidadArmaRayada";
			public const string PermisoArmaOtra = "PermisoArmaOtra";
			public const string FechaArmaOtra = "FechaArmaOtra";
			public const string LocalidadArmaOtra = "LocalidadArmaOtra";
			/// <summary>
			/// Derived from "Cliente_Sin_Iva"; the capital C in the column name makes no difference
			/// here because every property name starts upper-case.
			/// </summary>
			public const string ClienteSinIva = "ClienteSinIva";
			public const string ClienteSujetoRetencion = "ClienteSujetoRetencion";
			public const string ClienteYoMismo = "ClienteYoMismo";
			public const string ClienteAlmacenEntrada = "ClienteAlmacenEntrada";
			public const string ClienteAlmacenSalida = "ClienteAlmacenSalida";
			public const string ClienteAlmacenClientes = "ClienteAlmacenClientes";
			public const string ClienteAlmacenDesposito = "ClienteAlmacenDesposito";
			public const string ClienteRespresentante = "ClienteRespresentante";
			public const string ClienteTipoIndentificacionRepresentante = "ClienteTipoIndentificacionRepresentante";
			public const string ClienteIdentificacionFiscalRepresentante = "ClienteIdentificacionFiscalRepresentante";
			public const string ClienteTipoComision = "ClienteTipoComision";
			public const string ClienteDistribuidor = "ClienteDistribuidor";
			public const string ClienteDescuento = "ClienteDescuento";
			public const string ClienteAviso = "ClienteAviso";
			public const string ClienteCodigoCnaeFk = "ClienteCodigoCnaeFk";
			public const string ClientePeriodoFk = "ClientePeriodoFk";
			public const string ClientePeriodoFac = "ClientePeriodoFac";
			public const string ClienteEstadoFk = "ClienteEstadoFk";
			public const string ClienteAdjuntarZip = "ClienteAdjuntarZip";
			public const string ClienteIdceges = "ClienteIdceges";
			public const string ClienteAplicaGarantiaTotal = "ClienteAplicaGarantiaTotal";
			public const string ClientePermisoProteccionDatos = "ClientePermisoProteccionDatos";
			public const string ClienteAutorizacionSepa = "ClienteAutorizacionSepa";
			/// <summary>
			/// From "cliente_Tipo_Opera"; the upper-case segment in the column name gives the same
			/// result as a lower-case one would.
			/// </summary>
			public const string ClienteTipoOpera = "ClienteTipoOpera";
			public const string ClienteTipoEnvio = "ClienteTipoEnvio";
			public const string ClienteWebB2B = "ClienteWebB2B";
			public const string ClientePassB2B = "ClientePassB2B";
			public const string ClientePrefijoEnv = "ClientePrefijoEnv";
			public const string ClientePrefijoFac = "ClientePrefijoFac";
			public const string ClienteAutorizado = "ClienteAutorizado";
			public const string ClienteSinDetalle = "ClienteSinDetalle";
			public const string ClienteUserApp = "ClienteUserApp";
			public const string ClientePwdApp = "ClientePwdApp";
			public const string ClienteGastoFinanciero = "ClienteGastoFinanciero";
			public const string ClienteGarantiaBase = "ClienteGarantiaBase";
			/// <summary>
			/// The last seven property names keep the "FirmaClientePendiente" prefix from their
			/// column names and end with FirmaClientePendienteFirma, the Byte[] column at ordinal
			/// 116.
			/// </summary>
			public const string FirmaClientePendienteId = "FirmaClientePendienteId";
			public const string FirmaClientePendienteEmpleadoFk = "FirmaClientePendienteEmpleadoFk";
			public const string FirmaClientePendienteClienteFk = "FirmaClientePendienteClienteFk";
			public const string FirmaClientePendienteFecha = "FirmaClientePendienteFecha";
			public const string FirmaClientePendienteTexto = "FirmaClientePendienteTexto";
			public const string FirmaClientePendienteProcesado = "FirmaClientePendienteProcesado";
			public const string FirmaClientePendienteFirma = "FirmaClientePendienteFirma";
		}
		#endregion
	}
}
