/*
 * Describes one database table of 81 columns (ordinals 0 to 80) to the EntitySpaces framework. For
 * each column it records the ordinal, CLR type, key and identity flags, nullability, precision,
 * length and default. The `_esDefault` static field initializer at the bottom calls
 * `RegisterDelegateesDefault`. That method creates the single shared instance, whose constructor
 * fills the column list, then registers the `esDefault` mapping delegate and calls it at once, so
 * the provider map is cached before any lookup. `Meta()` returns that instance, and
 * `GetProviderMetadata` finds a delegate by map name and returns the table name, stored-procedure
 * names and SQL type maps built by `esDefault`. The constructor, `ColumnNames`, `PropertyNames`
 * and the type maps in `esDefault` describe the same columns and must stay aligned.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marks the type as serializable by .NET formatters. The `_columns`, `_dataID` and
	/// `_providerMetadataMaps` fields used below come from the `esMetadata` base class and are not
	/// declared here.
	/// </summary>
	[Serializable]
	public class ErpBorradorRecibidasVerifactuMetadata : esMetadata, IMetadata 
	{
		/// <summary>
		/// The shared instance handed out by `Meta()`. It has no initializer, so it stays null
		/// until `RegisterDelegateesDefault` creates it during static initialization.
		/// </summary>
		private static ErpBorradorRecibidasVerifactuMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its provider-specific metadata. It
		/// is static, so every instance shares it, and after registration it holds exactly one key,
		/// `esDefault`.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so outside code gets the metadata through `Meta()` rather than building its
		/// own copy. The constructor adds columns in ordinal order with no gaps from 0 to 80; the
		/// ordinal given to each `esColumnMetadata` matches the order of the `Add` calls.
		/// </summary>
		protected ErpBorradorRecibidasVerifactuMetadata()
		{
			// Gives the base class a fresh collection. Every column below is added to it, and the
			// `Columns` property exposes it.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block assigns a new `esColumnMetadata`
			// before setting flags, so a flag set on one column never carries over to the next.
			esColumnMetadata c;

			// First half of the composite primary key. Unlike `IdFactura`, it has no
			// `IsAutoIncrement` flag, and unlike every later column it has no `IsNullable` flag.
			// `NumericPrecision` 10 is the digit count of the largest `Int32`, 2147483647.
			c = new esColumnMetadata(ColumnNames.Idusuario, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Idusuario;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Second key column and the only one flagged `IsAutoIncrement`, so its value is marked
			// as generated by the database identity. Together with `Idusuario` it forms the row's
			// key.
			c = new esColumnMetadata(ColumnNames.IdFactura, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdFactura;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// From here to the last column, every column sets `IsNullable`, so only the two key
			// columns are declared non-nullable.
			c = new esColumnMetadata(ColumnNames.Registro, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Registro;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime, string and boolean columns all carry `NumericPrecision` 0. Only the
			// `Int32` columns (10) and `Decimal` columns (18, scale 6) use a non-zero precision.
			c = new esColumnMetadata(ColumnNames.Fecha, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Ejercicio, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// `CharacterMaxLength` bounds the text length. This table uses only the limits 20, 50,
			// 100, 250 and 500.
			c = new esColumnMetadata(ColumnNames.Proveedor, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Proveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Concepto, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Concepto;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Amounts use precision 18 and scale 6: eighteen digits in total, six of them after
			// the decimal point, so the largest value is 999999999999.999999. `HasDefault`
			// together with `Default` `((0))` records the database default expression for the
			// column, here zero.
			c = new esColumnMetadata(ColumnNames.Base1, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Base1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// The tax columns repeat as numbered groups 1 to 5 (`Base`, `Iva`, `Rec`, `ImpIva`,
			// `ImpRec`) at ordinals 7–11, 18–22, 23–27, 67–71 and 73–77. In group 1 `Rec` precedes
			// `ImpIva`, while in groups 2 to 5 `ImpIva` comes first, so ordinals cannot be
			// computed from a fixed group pattern.
			c = new esColumnMetadata(ColumnNames.Iva1, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Iva1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Rec1, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Rec1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpIva1, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpIva1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpRec1, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpRec1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// `Pagado` and `Total` carry the same zero default as the group 1 to 3 amounts.
			// `Exenta`, `BaseRetencion`, `TotalCobrar` and the group 4 and 5 columns are also
			// decimal(18,6) but declare no default.
			c = new esColumnMetadata(ColumnNames.Pagado, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pagado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Total, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Total;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// The longest text column, at 500 characters.
			c = new esColumnMetadata(ColumnNames.Nombre, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns are mapped to the SQL `bit` type in `esDefault`. Because each is
			// nullable, a row can hold true, false or null.
			c = new esColumnMetadata(ColumnNames.CecontaContab, 15, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CecontaContab;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Same decimal(18,6) layout as its neighbours, but without `HasDefault`.
			c = new esColumnMetadata(ColumnNames.Exenta, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Exenta;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The database spells this column `CIF`, while the property is `Cif`. `ColumnNames`
			// and `PropertyNames` keep the two spellings apart, and at 20 characters it is the
			// shortest text column.
			c = new esColumnMetadata(ColumnNames.Cif, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cif;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Base2, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Base2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva2, 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Iva2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpIva2, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpIva2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Rec2, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Rec2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpRec2, 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpRec2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Base3, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Base3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva3, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Iva3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpIva3, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpIva3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Rec3, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Rec3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpRec3, 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpRec3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable `Int32` with precision 10 and no default. Most integer columns below follow
			// this same shape; only `TipoOpera` and `TIpoFac` add a default.
			c = new esColumnMetadata(ColumnNames.NumRegFra, 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.NumRegFra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Conforme, 29, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Conforme;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Comentario, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Comentario;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// `Centro` and `TipoFra` are both 50-character nullable text with no default.
			c = new esColumnMetadata(ColumnNames.Centro, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Centro;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TipoFra, 32, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TipoFra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FPago, 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FPago;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// `PorcentRet` and `ImportRet` both default to zero. Nothing in this metadata computes
			// one from the other, so any relationship between them is kept elsewhere.
			c = new esColumnMetadata(ColumnNames.PorcentRet, 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.PorcentRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImportRet, 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImportRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ConcFra, 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ConcFra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The four `_prov` columns alternate a 50-character code column and a 250-character
			// name column, in the order code, name, code, name.
			c = new esColumnMetadata(ColumnNames.CodPoblacionProv, 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodPoblacionProv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.NomPoblacionProv, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NomPoblacionProv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.CodProvinciaProv, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CodProvinciaProv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.NomProvinciaProv, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NomProvinciaProv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Columns ending in `Fk` (`banco_empresa_fk`, `banco_proveedor_fk`, `apartado_fk`,
			// `contrato_fk`) are declared only as nullable `Int32`. No relationship or constraint
			// is described here.
			c = new esColumnMetadata(ColumnNames.BancoEmpresaFk, 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.BancoEmpresaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.BancoProveedorFk, 42, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.BancoProveedorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FinEnlace, 43, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.FinEnlace;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// `EnviadoSii` and `FechaEnvioSii`, like `EnviadoCeGes` and `FechaEnvioCeGes` at
			// ordinals 54 and 55, pair a nullable flag with a nullable date. Nothing in this class
			// ties the two together, so either can be set without the other.
			c = new esColumnMetadata(ColumnNames.EnviadoSii, 44, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EnviadoSii;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaEnvioSii, 45, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaEnvioSii;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdDepartamento, 46, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// `BaseRetencion` and `TotalCobrar` are decimal(18,6) with no declared default, unlike
			// `PorcentRet` and `ImportRet` above.
			c = new esColumnMetadata(ColumnNames.BaseRetencion, 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.BaseRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TotalCobrar, 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotalCobrar;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaRegistro, 49, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaRegistro;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdObra, 50, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdDependiente, 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdDependiente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// A plain nullable `Int32`. No range or set of allowed values is declared, so the
			// metadata accepts any `Int32`.
			c = new esColumnMetadata(ColumnNames.TipoCreaVencimiento, 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoCreaVencimiento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdCeges, 53, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCeges;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EnviadoCeGes, 54, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EnviadoCeGes;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.FechaEnvioCeGes, 55, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaEnvioCeGes;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.InputarGastoObra, 56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.InputarGastoObra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable DateTime with no `HasDefault`, so the metadata does not ask the database to
			// supply its value.
			c = new esColumnMetadata(ColumnNames.FechaSistema, 57, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaSistema;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ApartadoFk, 58, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ApartadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TipoOpera, 59, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoOpera;
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TIpoFac, 60, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TIpoFac;
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.IdLiquidacion, 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdLiquidacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.MultiDepart, 62, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.MultiDepart;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ContratoFk, 63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ContratoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Each tax group has its own `Repercutido` flag. Those for groups 1 to 3 sit together
			// at ordinals 64 to 66, while those for groups 4 and 5 follow their own groups at 72
			// and 78.
			c = new esColumnMetadata(ColumnNames.Iva1Repercutido, 64, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Iva1Repercutido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva2Repercutido, 65, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Iva2Repercutido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva3Repercutido, 66, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Iva3Repercutido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Groups 4 (ordinals 67 to 72) and 5 (73 to 78) set no `HasDefault` on any column,
			// unlike groups 1 to 3.
			c = new esColumnMetadata(ColumnNames.Base4, 67, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Base4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva4, 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Iva4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpIva4, 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpIva4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Rec4, 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Rec4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpRec4, 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpRec4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva4Repercutido, 72, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Iva4Repercutido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Base5, 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Base5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva5, 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Iva5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpIva5, 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpIva5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Rec5, 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Rec5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.ImpRec5, 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ImpRec5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Iva5Repercutido, 78, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Iva5Repercutido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable `bit`, so true, false and null are all possible.
			c = new esColumnMetadata(ColumnNames.Duplicada, 79, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Duplicada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Last column, ordinal 80. Its type-map entry is also the last in `esDefault`. A new
			// column would take ordinal 81 and needs a matching entry in the constructor,
			// `ColumnNames`, `PropertyNames` and `esDefault`.
			c = new esColumnMetadata(ColumnNames.Huella, 80, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Huella;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the shared instance. Reading the static field `meta` forces the class's static
		/// field initializers to run first, including `_esDefault`, so `meta` has already been
		/// created by `RegisterDelegateesDefault` when it is returned.
		/// </summary>
		public static ErpBorradorRecibidasVerifactuMetadata Meta() 
		{ 
			return meta; 
		} 

		/// <summary>
		/// Exposes the identifier held in the base class's `_dataID`; this class never assigns it.
		/// </summary>
		public Guid DataID { get { return base._dataID; } } 
		/// <summary>
		/// Always false, matching the single `esDefault` map registered below.
		/// </summary>
		public bool MultiProviderMode { get { return false; } } 
		/// <summary>
		/// Returns the collection built by the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns { get { return base._columns; } } 

		#region ColumnNames

		/// <summary>
		/// Physical database column names. They are used by the constructor and match the keys of
		/// the type maps in `esDefault`. They differ from the property names in case and
		/// underscores, for example `Imp_Iva1` versus `ImpIva1`.
		/// </summary>
		public class ColumnNames
		{ 
			 /// <summary>
			 /// Lower case in the database, unlike the property name `Idusuario`. `esDefault` uses
			 /// the same lower-case key.
			 /// </summary>
			 public const string Idusuario = "idusuario";
			 public const string IdFactura = "IdFactura";
			 public const string Registro = "Registro";
			 public const string Fecha = "Fecha";
			 public const string Ejercicio = "Ejercicio";
			 public const string Proveedor = "Proveedor";
			 public const string Concepto = "Concepto";
			 public const string Base1 = "Base1";
			 public const string Iva1 = "Iva1";
			 public const string Rec1 = "Rec1";
			 public const string ImpIva1 = "Imp_Iva1";
			 public const string ImpRec1 = "Imp_Rec1";
			 public const string Pagado = "Pagado";
			 public const string Total = "Total";
			 public const string Nombre = "Nombre";
			 public const string CecontaContab = "Ceconta_Contab";
			 public const string Exenta = "Exenta";
			 public const string Cif = "CIF";
			 public const string Base2 = "Base2";
			 public const string Iva2 = "Iva2";
			 public const string ImpIva2 = "Imp_Iva2";
			 public const string Rec2 = "Rec2";
			 public const string ImpRec2 = "Imp_Rec2";
			 public const string Base3 = "Base3";
			 public const string Iva3 = "Iva3";
			 public const string ImpIva3 = "Imp_Iva3";
			 public const string Rec3 = "Rec3";
			 public const string ImpRec3 = "Imp_Rec3";
			 public const string NumRegFra = "NumRegFra";
			 public const string Conforme = "Conforme";
			 public const string Comentario = "Comentario";
			 public const string Centro = "Centro";
			 public const string TipoFra = "TipoFra";
			 public const string FPago = "FPago";
			 public const string PorcentRet = "Porcent_Ret";
			 public const string ImportRet = "Import_Ret";
			 public const string ConcFra = "ConcFra";
			 public const string CodPoblacionProv = "Cod_Poblacion_prov";
			 public const string NomPoblacionProv = "Nom_Poblacion_prov";
			 public const string CodProvinciaProv = "Cod_Provincia_prov";
			 public const string NomProvinciaProv = "Nom_Provincia_prov";
			 public const string BancoEmpresaFk = "banco_empresa_fk";
			 public const string BancoProveedorFk = "banco_proveedor_fk";
			 public const string FinEnlace = "fin_enlace";
			 public const string EnviadoSii = "Enviado_Sii";
			 public const string FechaEnvioSii = "Fecha_Envio_Sii";
			 public const string IdDepartamento = "id_departamento";
			 public const string BaseRetencion = "base_retencion";
			 public const string TotalCobrar = "total_cobrar";
			 public const string FechaRegistro = "fecha_registro";
			 public const string IdObra = "id_obra";
			 public const string IdDependiente = "id_dependiente";
			 public const string TipoCreaVencimiento = "tipo_crea_vencimiento";
			 public const string IdCeges = "id_ceges";
			 public const string EnviadoCeGes = "Enviado_CeGes";
			 public const string FechaEnvioCeGes = "Fecha_Envio_CeGes";
			 public const string InputarGastoObra = "inputar_gasto_obra";
			 public const string FechaSistema = "fecha_sistema";
			 public const string ApartadoFk = "apartado_fk";
			 public const string TipoOpera = "Tipo_Opera";
			 public const string TIpoFac = "TIpo_Fac";
			 public const string IdLiquidacion = "Id_Liquidacion";
			 public const string MultiDepart = "Multi_Depart";
			 public const string ContratoFk = "contrato_fk";
			 public const string Iva1Repercutido = "iva1_repercutido";
			 public const string Iva2Repercutido = "iva2_repercutido";
			 public const string Iva3Repercutido = "iva3_repercutido";
			 public const string Base4 = "Base4";
			 public const string Iva4 = "Iva4";
			 public const string ImpIva4 = "Imp_Iva4";
			 public const string Rec4 = "Rec4";
			 public const string ImpRec4 = "Imp_Rec4";
			 public const string Iva4Repercutido = "iva4_repercutido";
			 public const string Base5 = "Base5";
			 public const string Iva5 = "Iva5";
			 public const string ImpIva5 = "Imp_Iva5";
			 public const string Rec5 = "Rec5";
			 public const string ImpRec5 = "Imp_Rec5";
			 public const string Iva5Repercutido = "iva5_repercutido";
			 public const string Duplicada = "duplicada";
			 public const string Huella = "Huella";
		}
		#endregion
	
		#region PropertyNames
	
		/// <summary>
		/// Property names matching each `ColumnNames` constant of the same identifier, with
		/// underscores removed and in Pascal case (for example `banco_empresa_fk` becomes
		/// `BancoEmpresaFk`). The constructor pairs each column name with its property name.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Idusuario = "Idusuario";
			 public const string IdFactura = "IdFactura";
			 public const string Registro = "Registro";
			 public const string Fecha = "Fecha";
			 public const string Ejercicio = "Ejercicio";
			 public const string Proveedor = "Proveedor";
			 public const string Concepto = "Concepto";
			 public const string Base1 = "Base1";
			 public const string Iva1 = "Iva1";
			 public const string Rec1 = "Rec1";
			 public const string ImpIva1 = "ImpIva1";
			 public const string ImpRec1 = "ImpRec1";
			 public const string Pagado = "Pagado";
			 public const string Total = "Total";
			 public const string Nombre = "Nombre";
			 public const string CecontaContab = "CecontaContab";
			 public const string Exenta = "Exenta";
			 public const string Cif = "Cif";
			 public const string Base2 = "Base2";
			 public const string Iva2 = "Iva2";
			 public const string ImpIva2 = "ImpIva2";
			 public const string Rec2 = "Rec2";
			 public const string ImpRec2 = "ImpRec2";
			 public const string Base3 = "Base3";
			 public const string Iva3 = "Iva3";
			 public const string ImpIva3 = "ImpIva3";
			 public const string Rec3 = "Rec3";
			 public const string ImpRec3 = "ImpRec3";
			 public const string NumRegFra = "NumRegFra";
			 public const string Conforme = "Conforme";
			 public const string Comentario = "Comentario";
			 public const string Centro = "Centro";
			 public const string TipoFra = "TipoFra";
			 public const string FPago = "FPago";
			 public const string PorcentRet = "PorcentRet";
			 public const string ImportRet = "ImportRet";
			 public const string ConcFra = "ConcFra";
			 public const string CodPoblacionProv = "CodPoblacionProv";
			 public const string NomPoblacionProv = "NomPoblacionProv";
			 public const string CodProvinciaProv = "CodProvinciaProv";
			 public const string NomProvinciaProv = "NomProvinciaProv";
			 public const string BancoEmpresaFk = "BancoEmpresaFk";
			 public const string BancoProveedorFk = "BancoProveedorFk";
			 public const string FinEnlace = "FinEnlace";
			 public const string EnviadoSii = "EnviadoSii";
			 public const string FechaEnvioSii = "FechaEnvioSii";
			 public const string IdDepartamento = "IdDepartamento";
			 public const string BaseRetencion = "BaseRetencion";
			 public const string TotalCobrar = "TotalCobrar";
			 public const string FechaRegistro = "FechaRegistro";
			 public const string IdObra = "IdObra";
			 public const string IdDependiente = "IdDependiente";
			 public const string TipoCreaVencimiento = "TipoCreaVencimiento";
			 public const string IdCeges = "IdCeges";
			 public const string EnviadoCeGes = "EnviadoCeGes";
			 public const string FechaEnvioCeGes = "FechaEnvioCeGes";
			 public const string InputarGastoObra = "InputarGastoObra";
			 public const string FechaSistema = "FechaSistema";
			 public const string ApartadoFk = "ApartadoFk";
			 public const string TipoOpera = "TipoOpera";
			 public const string TIpoFac = "TIpoFac";
			 public const string IdLiquidacion = "IdLiquidacion";
			 public const string MultiDepart = "MultiDepart";
			 public const string ContratoFk = "ContratoFk";
			 public const string Iva1Repercutido = "Iva1Repercutido";
			 public const string Iva2Repercutido = "Iva2Repercutido";
			 public const string Iva3Repercutido = "Iva3Repercutido";
			 public const string Base4 = "Base4";
			 public const string Iva4 = "Iva4";
			 public const string ImpIva4 = "ImpIva4";
			 public const string Rec4 = "Rec4";
			 public const string ImpRec4 = "ImpRec4";
			 public const string Iva4Repercutido = "Iva4Repercutido";
			 public const string Base5 = "Base5";
			 public const string Iva5 = "Iva5";
			 public const string ImpIva5 = "ImpIva5";
			 public const string Rec5 = "Rec5";
			 public const string ImpRec5 = "ImpRec5";
			 public const string Iva5Repercutido = "Iva5Repercutido";
			 public const string Duplicada = "Duplicada";
			 public const string Huella = "Huella";
		}
		#endregion
		
		/// <summary>
		/// Finds the delegate registered under `mapName` and calls it to get the provider-specific
		/// metadata. Since registration adds only `esDefault`, that is the only name that yields a
		/// result.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The `Dictionary` indexer throws `KeyNotFoundException` for a name that was never
			// registered. The null test below is therefore reached only for a key whose stored
			// delegate is null.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Called from the `_esDefault` field initializer and returns 0 only so it can initialize
		/// that int field. Inside a lock on the type object, it creates the delegate dictionary and
		/// the singleton if they are missing. It then registers `esDefault` bound to the singleton
		/// and calls it straight away, so the provider metadata is cached before the first
		/// `GetProviderMetadata` call.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpBorradorRecibidasVerifactuMetadata))
			{            
                // The null checks keep an existing dictionary or instance rather than replacing
                // it.
                if (ErpBorradorRecibidasVerifactuMetadata.mapDelegates == null)
                {
                    ErpBorradorRecibidasVerifactuMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpBorradorRecibidasVerifactuMetadata.meta == null)
                {
                    // The protected constructor runs here and fills `_columns` before any delegate
                    // is bound to the instance.
                    ErpBorradorRecibidasVerifactuMetadata.meta = new ErpBorradorRecibidasVerifactuMetadata();
                }

				// The delegate is bound to the singleton, so every lookup through `mapDelegates`
				// reads and fills the singleton's `_providerMetadataMaps`, whatever instance
				// `GetProviderMetadata` was called on.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// `Dictionary.Add` throws `ArgumentException` if `esDefault` is already a key, so
				// a second run against the same dictionary would fail at this point.
				mapDelegates.Add("esDefault", mapDelegate);
				// Called only for its side effect, which stores the built metadata in the
				// singleton's map; the returned object is discarded.
				mapDelegate("esDefault");
			}
			// Nothing in this class reads the value; it only gives the static int field an
			// initializer.
			return 0;		
		}

        /// <summary>
        /// On the first call it builds the provider-specific metadata and stores it in the
        /// inherited `_providerMetadataMaps`; later calls skip the block and return the stored
        /// object. The test uses `mapName`, while storing and returning use the literal
        /// `esDefault`. The two agree because `esDefault` is the only name registered.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local `meta` hides the static field of the same name inside the block. The
                // assignments below change only the new provider object, never the singleton.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each entry maps a database column name (the `ColumnNames` strings) to its SQL
				// type and CLR type: int to `System.Int32`, nvarchar to `System.String`, decimal
				// to `System.Decimal`, bit to `System.Boolean` and datetime to `System.DateTime`.
				// There are 81 entries, one per column, in ordinal order.
				meta.AddTypeMap("idusuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IdFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Registro", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				// Text columns are typed `nvarchar`, matching the `System.String` columns in the
				// constructor.
				meta.AddTypeMap("Proveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Concepto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Base1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pagado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				// Keys use the database spelling with underscores, not the property name, so
				// `Ceconta_Contab` rather than `CecontaContab`.
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Exenta", new esTypeMap("decimal", "System.Decimal"));
				// Upper case, matching the database column rather than the property `Cif`.
				meta.AddTypeMap("CIF", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Base2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("NumRegFra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Conforme", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Centro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TipoFra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FPago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Porcent_Ret", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Import_Ret", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ConcFra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Poblacion_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nom_Poblacion_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cod_Provincia_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nom_Provincia_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("banco_empresa_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("banco_proveedor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fin_enlace", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Enviado_Sii", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Fecha_Envio_Sii", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("base_retencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("total_cobrar", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha_registro", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_dependiente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_crea_vencimiento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_ceges", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Enviado_CeGes", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Fecha_Envio_CeGes", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("inputar_gasto_obra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_sistema", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("apartado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo_Opera", new esTypeMap("int", "System.Int32"));
				// Keeps the `TIpo_Fac` spelling so the key matches the column name used by the
				// constructor.
				meta.AddTypeMap("TIpo_Fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Liquidacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Multi_Depart", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contrato_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("iva1_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("iva2_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("iva3_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Base4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva4_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Base5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva5_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("duplicada", new esTypeMap("bit", "System.Boolean"));
				// Last entry, matching ordinal 80 in the constructor.
				meta.AddTypeMap("Huella", new esTypeMap("nvarchar", "System.String"));			
				
				
				// `Source` names the table rows are read from and `Destination` the table written
				// to; here both are the same table.
				meta.Source = "ERP_BORRADOR_RECIBIDAS_VERIFACTU";
				meta.Destination = "ERP_BORRADOR_RECIBIDAS_VERIFACTU";
				
				// The insert, update, delete, load-all and load-by-key operations are given these
				// stored procedure names. Each name is the table name followed by the operation.
				meta.spInsert = "proc_ERP_BORRADOR_RECIBIDAS_VERIFACTUInsert";				
				meta.spUpdate = "proc_ERP_BORRADOR_RECIBIDAS_VERIFACTUUpdate";		
				meta.spDelete = "proc_ERP_BORRADOR_RECIBIDAS_VERIFACTUDelete";
				meta.spLoadAll = "proc_ERP_BORRADOR_RECIBIDAS_VERIFACTULoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_BORRADOR_RECIBIDAS_VERIFACTULoadByPrimaryKey";
				
				// Stores the object under the fixed key `esDefault`, so later calls skip the build
				// and return this same object.
				this._providerMetadataMaps["esDefault"] = meta;
            }

            // Returns the stored object whether it was built in this call or an earlier one.
            return this._providerMetadataMaps["esDefault"];
        }

        /// <summary>
        /// This initializer starts registration. Static field initializers run in textual order
        /// before the first use of a static field, so `meta` and `mapDelegates`, declared earlier
        /// without initializers, are still null when `RegisterDelegateesDefault` runs and are
        /// created there.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
		#endregion	
				
	}
}
