using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Holds no row data of its own; one shared instance carries the column list and the provider
	/// map for ERP_VISTA_DEPENDIENTES_COMISIONES. [Serializable] marks the type as eligible for
	/// runtime serialization, and IMetadata is the contract through which Columns, DataID,
	/// MultiProviderMode and GetProviderMetadata are read.
	/// </summary>
	[Serializable]
	public class ErpVistaDependientesComisionesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Builds the column list in ordinal order. Within this class the only call to this
		/// protected constructor is in RegisterDelegateesDefault. Each block creates an
		/// esColumnMetadata from the database column name, its ordinal, the CLR type and the
		/// matching esSystemType, then sets the property name and the size limits before adding it.
		/// Ordinals run from 0 to 243 without gaps, and each block is added right after it is
		/// built, so a column's position in _columns equals the ordinal passed in.
		/// </summary>
		protected ErpVistaDependientesComisionesMetadata()
		{

			// _columns is the base-class field that the Columns property returns, so it has to be
			// assigned here before any column is added; assigning it again later would drop every
			// column registered below.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each assignment of c starts a new
			// esColumnMetadata, and only the Add call at the end of a block keeps the previous
			// one, so a block that lost its Add would drop that column without any error.
			esColumnMetadata c;

			// Ordinal 0. idLiq and idDep are the only two columns that never set IsNullable; every
			// later column sets it to true, so whatever esColumnMetadata assumes by default holds
			// for just these two. The name idLiq matches ColumnNames.IdLiq and the type map key
			// idLiq exactly, including case.
			c = new esColumnMetadata("idLiq", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdLiq";
			// Ten digits is the width of the largest Int32, 2,147,483,647, which is why every
			// Int32 column in this list carries NumericPrecision 10.
			c.NumericPrecision = 10;
			// Adding in the same order as the ordinals keeps collection position and ordinal
			// aligned: idLiq lands at index 0, idDep at index 1, and so on down to index 243.
			_columns.Add(c);

			// Ordinal 1, the second and last column without an IsNullable assignment; its type map
			// entry pairs it with SQL int and System.Int32.
			c = new esColumnMetadata("idDep", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDep";
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Ordinal 2 is the first column marked nullable, and every column after it is too, so
			// code reading IdAlbaran or any later property has to allow for a missing value.
			c = new esColumnMetadata("idAlbaran", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdAlbaran";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Num_Albaran is a string column, separate from the Int32 albaranCliente_Num at
			// ordinal 16; removing the underscore gives the property name NumAlbaran, which is
			// also the text of PropertyNames.NumAlbaran.
			c = new esColumnMetadata("Num_Albaran", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumAlbaran";
			// A value of up to 20 characters fits; the type map declares the column as nvarchar,
			// whose length counts characters rather than bytes.
			c.CharacterMaxLength = 20;
			// Precision has no meaning for text, so string, date, Boolean and byte-array columns
			// set NumericPrecision to 0; only Int32 columns (10) and Decimal columns (18) carry a
			// nonzero precision.
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Comision_Sobre holds at most one character, the shortest text limit in the list;
			// ColumnNames.ComisionSobre keeps the underscored database spelling and
			// PropertyNames.ComisionSobre the joined one.
			c = new esColumnMetadata("Comision_Sobre", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ComisionSobre";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Tipo_Comision allows 25 characters, while cliente_tipo_comision at ordinal 233
			// allows only 2; they are separate columns with separate limits.
			c = new esColumnMetadata("Tipo_Comision", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoComision";
			c.CharacterMaxLength = 25;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Date columns set no length and no scale, only precision 0 and nullability; the type
			// map pairs Fecha_Albaran with SQL datetime and System.DateTime.
			c = new esColumnMetadata("Fecha_Albaran", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaAlbaran";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// First of six consecutive decimal(18,2) columns, ordinals 7 to 12, running from
			// Total_Albaran to Liquidado.
			c = new esColumnMetadata("Total_Albaran", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalAlbaran";
			// Precision 18 with scale 2 leaves 16 digits before the decimal point, so the widest
			// value is 9,999,999,999,999,999.99, and an input such as 1234.567 has one fractional
			// digit more than the column keeps.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Base_Imponible has the same shape as Total_Albaran; dropping the underscore gives
			// the property name BaseImponible.
			c = new esColumnMetadata("Base_Imponible", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "BaseImponible";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Total_Costo shares decimal(18,2) with the amounts around it, so every value in this
			// run keeps exactly two fractional digits.
			c = new esColumnMetadata("Total_Costo", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Beneficio uses one spelling for column and property, so ColumnNames.Beneficio and
			// PropertyNames.Beneficio hold identical text.
			c = new esColumnMetadata("Beneficio", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Beneficio";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Comision at ordinal 11 likewise has the same spelling as column, property and both
			// constants.
			c = new esColumnMetadata("Comision", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Comision";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Liquidado is typed Decimal, not Boolean, so it holds a decimal(18,2) value rather
			// than a flag, and tests against it compare numbers.
			c = new esColumnMetadata("Liquidado", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Liquidado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// IdLiquidacion is a separate nullable Int32, distinct from idLiq at ordinal 0; its
			// database name already starts with a capital I, so the property name is the same
			// text.
			c = new esColumnMetadata("IdLiquidacion", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdLiquidacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// comentarios_comision allows 150 characters; the lowercase database name becomes
			// ComentariosComision once the underscore is removed and each part is capitalised.
			c = new esColumnMetadata("comentarios_comision", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "ComentariosComision";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 15 opens the block of albaranCliente_ and albarancliente_ columns that ends
			// at ordinal 147; AlbCliLinea_capitulo at 101 and Ceconta_Contab at 103 sit inside
			// that block without the prefix.
			c = new esColumnMetadata("albaranCliente_Id", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranCliente_Num is an Int32, while Num_Albaran at ordinal 3 is a 20-character
			// string, so the two cannot be compared without a conversion.
			c = new esColumnMetadata("albaranCliente_Num", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteNum";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable DateTime; the type map gives it SQL datetime, as it does for every other
			// date column here.
			c = new esColumnMetadata("albaranCliente_Fecha", 17, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranClienteFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranCliente_Serie is capped at 50 characters, the most common text limit in this
			// list.
			c = new esColumnMetadata("albaranCliente_Serie", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteSerie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// First Boolean column; Boolean columns map to SQL bit and, like dates, carry
			// precision 0 and no length.
			c = new esColumnMetadata("albaranCliente_Activo", 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteActivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// BaseImp, IVA and RE, ordinals 20 to 22, are decimal(18,2), the same shape as
			// Total_Albaran and Base_Imponible above, yet they are separate columns of their own.
			c = new esColumnMetadata("albaranCliente_BaseImp", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteBaseImp";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranCliente_IVA keeps two fractional digits like its neighbours; its property
			// name keeps IVA in capitals because the database name does.
			c = new esColumnMetadata("albaranCliente_IVA", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteIVA";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranCliente_RE gives the property AlbaranClienteRE, again keeping the capitals of
			// the database name.
			c = new esColumnMetadata("albaranCliente_RE", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteRE";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// statusFacturado is an Int32, not a Boolean, so it can hold any integer code rather
			// than only true or false.
			c = new esColumnMetadata("albaranCliente_statusFacturado", 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteStatusFacturado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// serieFactura is a 50-character string, while numeroFactura at ordinal 25 is an
			// Int32; the two must be read with different types.
			c = new esColumnMetadata("albaranCliente_serieFactura", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteSerieFactura";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// numeroFactura has precision 10 like every Int32 column in the list.
			c = new esColumnMetadata("albaranCliente_numeroFactura", 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteNumeroFactura";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// FechaFactura, and FechaUserFactura at ordinal 28, are DateTime columns with SQL
			// datetime in the type map.
			c = new esColumnMetadata("albaranCliente_FechaFactura", 26, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranClienteFechaFactura";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// UserFactura is a 50-character string, the same limit as the userAlta and userMod
			// columns further down.
			c = new esColumnMetadata("albaranCliente_UserFactura", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteUserFactura";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_FechaUserFactura", 28, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranClienteFechaUserFactura";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranCliente_Importe is decimal(18,2).
			c = new esColumnMetadata("albaranCliente_Importe", 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImporte";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranCliente_Ejercicio and albaranCliente_Periodo, ordinals 30 and 31, are
			// 50-character strings, not numbers, so ordering them sorts text.
			c = new esColumnMetadata("albaranCliente_Ejercicio", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Periodo", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClientePeriodo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 32 is the only column marked both computed and concurrency. Its type map
			// entry is SQL timestamp with System.Byte[], and the length of 8 matches the
			// eight-byte values that SQL type holds.
			c = new esColumnMetadata("albaranCliente_RowVersion", 32, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "AlbaranClienteRowVersion";
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			// IsComputed tells the framework that the database produces this value, so callers are
			// not expected to assign it.
			c.IsComputed = true;
			// IsConcurrency marks this column as the one the framework compares to detect that the
			// row changed since it was loaded; clearing the flag removes that check.
			c.IsConcurrency = true;
			_columns.Add(c);

			// albaranCliente_CodCliente is a 50-character string, while cliente_id at ordinal 148
			// is an Int32; they are different fields of different types.
			c = new esColumnMetadata("albaranCliente_CodCliente", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCodCliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The albaranCliente_cli columns run from here to clibancoCuenta at ordinal 59;
			// cligrupo_fk is typed String, so it holds text keys rather than Int32 ones.
			c = new esColumnMetadata("albaranCliente_cligrupo_fk", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCligrupoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clinombre allows 250 characters and clirazonSocial at ordinal 36 allows 500, the
			// same limits as cliente_nombre and cliente_razonSocial at ordinals 155 and 156.
			c = new esColumnMetadata("albaranCliente_clinombre", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClinombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clirazonSocial holds up to 500 characters, one of the larger fixed limits in the
			// list.
			c = new esColumnMetadata("albaranCliente_clirazonSocial", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClirazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clitipoIdentificacion_fk is an Int32 while cligrupo_fk two ordinals earlier is a
			// string; each _fk column keeps its own type, so check the type before comparing keys
			// across columns.
			c = new esColumnMetadata("albaranCliente_clitipoIdentificacion_fk", 37, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteClitipoIdentificacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliidentificacionFiscal is a 50-character string.
			c = new esColumnMetadata("albaranCliente_cliidentificacionFiscal", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCliidentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clitipoCalleEnv is an Int32, while the clicalleEnv column right after it is text
			// with a far larger limit.
			c = new esColumnMetadata("albaranCliente_clitipoCalleEnv", 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteClitipoCalleEnv";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// clicalleEnv and the address columns that follow carry a length of 1073741823, far
			// above the 50 or 250 used elsewhere, while the type map still lists them as nvarchar;
			// cliente_calleEnv at ordinal 160 is limited to 250, so the same text may fit one
			// column and not the other.
			c = new esColumnMetadata("albaranCliente_clicalleEnv", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClicalleEnv";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clilocalidadEnv uses the same 1073741823 limit as clicalleEnv.
			c = new esColumnMetadata("albaranCliente_clilocalidadEnv", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClilocalidadEnv";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliprovEnvio also takes the 1073741823 limit, as does cliente_provEnvio at ordinal
			// 162.
			c = new esColumnMetadata("albaranCliente_cliprovEnvio", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCliprovEnvio";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clipaisEnvio is an Int32, as is cliente_paisEnvio at ordinal 163, so country values
			// on both sides are numbers.
			c = new esColumnMetadata("albaranCliente_clipaisEnvio", 43, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteClipaisEnvio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// clicalleFact, clilocalidadFact and cliprovinciaFact, ordinals 44 to 46, repeat the
			// 1073741823 limit of the Env address columns.
			c = new esColumnMetadata("albaranCliente_clicalleFact", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClicalleFact";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_clilocalidadFact", 45, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClilocalidadFact";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_cliprovinciaFact", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCliprovinciaFact";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clipaisFact is an Int32 like clipaisEnvio.
			c = new esColumnMetadata("albaranCliente_clipaisFact", 47, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteClipaisFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Postal codes are strings of up to 50 characters, so a code with leading zeros keeps
			// them.
			c = new esColumnMetadata("albaranCliente_clicodPostalEnvio", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClicodPostalEnvio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_clicodPostalFact", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClicodPostalFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clitelefono, and clitelefonoFact at ordinal 70, are 50-character strings.
			c = new esColumnMetadata("albaranCliente_clitelefono", 50, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClitelefono";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clitipoCalleFact is an Int32, paired in type with clitipoCalleEnv at ordinal 39.
			c = new esColumnMetadata("albaranCliente_clitipoCalleFact", 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteClitipoCalleFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// clioLocalidadEnv and clioLocalidadFact are 50-character columns, separate from
			// clilocalidadEnv and clilocalidadFact above, which use the much larger limit.
			c = new esColumnMetadata("albaranCliente_clioLocalidadEnv", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClioLocalidadEnv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_clioLocalidadFact", 53, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClioLocalidadFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cligrupoIva is a 50-character string, as is cliente_grupoIva at ordinal 182.
			c = new esColumnMetadata("albaranCliente_cligrupoIva", 54, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCligrupoIva";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// clicondicionPago_fk is a String here, but cliente_condicionPago_fk at ordinal 183 is
			// an Int32; the same-looking key has different types in the two column groups.
			c = new esColumnMetadata("albaranCliente_clicondicionPago_fk", 55, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClicondicionPagoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The four clibanco columns, ordinals 56 to 59, are separate 50-character strings
			// rather than one combined value.
			c = new esColumnMetadata("albaranCliente_clibancoCodigo", 56, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClibancoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_clibancoOficina", 57, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClibancoOficina";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_clibancoDC", 58, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClibancoDC";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_clibancoCuenta", 59, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClibancoCuenta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// falta and fmodifica are DateTime columns, while userAlta and userMod after them are
			// 50-character strings.
			c = new esColumnMetadata("albaranCliente_falta", 60, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranClienteFalta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// fmodifica is nullable like every column from ordinal 2 on.
			c = new esColumnMetadata("albaranCliente_fmodifica", 61, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranClienteFmodifica";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// userAlta and userMod give the properties AlbaranClienteUserAlta and
			// AlbaranClienteUserMod.
			c = new esColumnMetadata("albaranCliente_userAlta", 62, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteUserAlta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_userMod", 63, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteUserMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// observacion and notaInterna both use the 1073741823 length and map to nvarchar,
			// unlike cliente_observacion at ordinal 187, which maps to ntext.
			c = new esColumnMetadata("albaranCliente_observacion", 64, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteObservacion";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// notaInterna, ordinal 65, has the same shape as observacion just above.
			c = new esColumnMetadata("albaranCliente_notaInterna", 65, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteNotaInterna";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// facturaEjercicio and facturaPeriodo are strings, like albaranCliente_Ejercicio and
			// albaranCliente_Periodo at ordinals 30 and 31.
			c = new esColumnMetadata("albaranCliente_facturaEjercicio", 66, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteFacturaEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_facturaPeriodo", 67, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteFacturaPeriodo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// In ColumnNames, AlbaranClienteTipo resolves to albaranCliente_tipo with a lowercase
			// t; database names are matched as exact strings, so the casing has to stay the same
			// in every list.
			c = new esColumnMetadata("albaranCliente_tipo", 68, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cajeroAlta is a 50-character string.
			c = new esColumnMetadata("albaranCliente_cajeroAlta", 69, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCajeroAlta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_clitelefonoFact", 70, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteClitelefonoFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// facturaPagada and albaranPagado, ordinals 71 and 72, are separate nullable Booleans,
			// so each can be true, false or missing on its own.
			c = new esColumnMetadata("albaranCliente_facturaPagada", 71, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteFacturaPagada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_albaranPagado", 72, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteAlbaranPagado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// factCondPago_fk is a 50-character string, while factura_fk at ordinal 74 is an
			// Int32.
			c = new esColumnMetadata("albaranCliente_factCondPago_fk", 73, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteFactCondPagoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// factura_fk has precision 10 like every Int32 column.
			c = new esColumnMetadata("albaranCliente_factura_fk", 74, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteFacturaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliaplicaRE is a nullable Boolean; cliente_aplicaRe at ordinal 189 has the same type
			// but a different spelling, and names are compared exactly.
			c = new esColumnMetadata("albaranCliente_cliaplicaRE", 75, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteCliaplicaRE";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Caja and TipoVenta, ordinals 76 and 77, are Int32 values.
			c = new esColumnMetadata("albaranCliente_Caja", 76, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteCaja";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_TipoVenta", 77, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteTipoVenta";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Pendiente is decimal(18,2), like the other plain amounts in this block.
			c = new esColumnMetadata("albaranCliente_Pendiente", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePendiente";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Listado and Enviado, and arqueado and traspasado at 83 and 84, are nullable
			// Booleans.
			c = new esColumnMetadata("albaranCliente_Listado", 79, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteListado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Enviado", 80, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteEnviado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Agente_fk and detallecaja_fk, ordinals 81 and 82, are Int32 keys.
			c = new esColumnMetadata("albaranCliente_Agente_fk", 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteAgenteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_detallecaja_fk", 82, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteDetallecajaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_arqueado", 83, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteArqueado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_traspasado", 84, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteTraspasado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// numPresup and numObra are Int32 values, while the seriePresup, ejercicioPresup and
			// ejercicioObra columns beside them are strings.
			c = new esColumnMetadata("albaranCliente_numPresup", 85, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteNumPresup";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// seriePresup and ejercicioPresup are 50-character strings.
			c = new esColumnMetadata("albaranCliente_seriePresup", 86, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteSeriePresup";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_ejercicioPresup", 87, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteEjercicioPresup";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// numObra, ordinal 88, is an Int32 like numPresup.
			c = new esColumnMetadata("albaranCliente_numObra", 88, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteNumObra";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_ejercicioObra", 89, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteEjercicioObra";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cancelado is a nullable Boolean.
			c = new esColumnMetadata("albaranCliente_cancelado", 90, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranClienteCancelado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// totmanoobra, totmaterial and totgastos use scale 6; with precision 18 that leaves 12
			// integer digits, so 123456789012.123456 is the widest value that fits.
			c = new esColumnMetadata("albaranCliente_totmanoobra", 91, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteTotmanoobra";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_totmaterial", 92, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteTotmaterial";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_totgastos", 93, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteTotgastos";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// albProv is a 50-character string.
			c = new esColumnMetadata("albaranCliente_albProv", 94, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteAlbProv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// porcRetencion keeps scale 2 while importeRetencion at ordinal 96 keeps scale 6, so
			// 15.00 fits the first and 150.123456 fits the second.
			c = new esColumnMetadata("albaranCliente_porcRetencion", 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcRetencion";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_importeRetencion", 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImporteRetencion";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// oConceptoDesc allows 150 characters; oConceptoImporte, ordinal 98, is a scale-6
			// decimal.
			c = new esColumnMetadata("albaranCliente_oConceptoDesc", 97, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteOConceptoDesc";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_oConceptoImporte", 98, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteOConceptoImporte";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// totalCobrar uses scale 4, leaving 14 integer digits and four decimals, so 12.3456 is
			// kept in full while 12.34567 has one digit too many.
			c = new esColumnMetadata("albaranCliente_totalCobrar", 99, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteTotalCobrar";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// This database name starts with a lowercase albarancliente_, so the property name
			// becomes AlbaranclienteCodzona with a lowercase c, and the constants in both nested
			// classes keep that spelling.
			c = new esColumnMetadata("albarancliente_codzona", 100, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranclienteCodzona";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// AlbCliLinea_capitulo sits inside the albaranCliente_ block with a different prefix;
			// it allows 250 characters.
			c = new esColumnMetadata("AlbCliLinea_capitulo", 101, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbCliLineaCapitulo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// nummovimiento is a 50-character string.
			c = new esColumnMetadata("albaranCliente_nummovimiento", 102, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteNummovimiento";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ceconta_Contab is a nullable Boolean without the albaranCliente_ prefix; its
			// property is CecontaContab.
			c = new esColumnMetadata("Ceconta_Contab", 103, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CecontaContab";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// albarancliente_FormaPagoWeb uses the lowercase prefix, giving the property
			// AlbaranclienteFormaPagoWeb.
			c = new esColumnMetadata("albarancliente_FormaPagoWeb", 104, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranclienteFormaPagoWeb";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Base1 opens three groups, ordinals 105 to 120, of base, percentage and amount
			// columns; bases and amounts keep scale 4, percentages keep scale 2.
			c = new esColumnMetadata("albaranCliente_Base1", 105, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteBase1";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Scale 2 here against scale 4 on Base1: 10.5 is held as 10.50 in this column and as
			// 10.5000 in the base column.
			c = new esColumnMetadata("albaranCliente_porc_iva1", 106, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcIva1";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Imp_Iva1 keeps scale 4, the same as Base1.
			c = new esColumnMetadata("albaranCliente_Imp_Iva1", 107, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImpIva1";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// porc_Rec1 keeps scale 2 like porc_iva1.
			c = new esColumnMetadata("albaranCliente_porc_Rec1", 108, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcRec1";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Imp_Rec1", 109, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImpRec1";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Base2 repeats the five-column pattern of Base1 at ordinals 110 to 114.
			c = new esColumnMetadata("albaranCliente_Base2", 110, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteBase2";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_porc_iva2", 111, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcIva2";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Imp_Iva2", 112, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImpIva2";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_porc_Rec2", 113, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcRec2";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Imp_Rec2", 114, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImpRec2";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Base3 starts the third group, ordinals 115 to 120.
			c = new esColumnMetadata("albaranCliente_Base3", 115, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteBase3";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_porc_iva3", 116, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcIva3";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Imp_Iva3", 117, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImpIva3";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Exenta sits at ordinal 118, between Imp_Iva3 and porc_Rec3, so the third group has
			// six columns against five in each of the first two.
			c = new esColumnMetadata("albaranCliente_Exenta", 118, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteExenta";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_porc_Rec3", 119, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcRec3";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Imp_Rec3, ordinal 120, closes the third group with scale 4.
			c = new esColumnMetadata("albaranCliente_Imp_Rec3", 120, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImpRec3";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Imp_Asig and BaseRetencion are scale-4 decimals, with IdDelegacion, an Int32,
			// between them.
			c = new esColumnMetadata("albaranCliente_Imp_Asig", 121, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteImpAsig";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// IdDelegacion has precision 10 like every Int32.
			c = new esColumnMetadata("albaranCliente_IdDelegacion", 122, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClienteIdDelegacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_BaseRetencion", 123, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteBaseRetencion";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);

			// Fllegada and Fsalida are DateTime columns; PuertoCod after them is an Int32 and
			// PuertoNombre allows 150 characters.
			c = new esColumnMetadata("albaranCliente_Fllegada", 124, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranClienteFllegada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Fsalida", 125, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranClienteFsalida";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// PuertoCod is an Int32 at ordinal 126.
			c = new esColumnMetadata("albaranCliente_PuertoCod", 126, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranClientePuertoCod";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_PuertoNombre", 127, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClientePuertoNombre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// PorcDto and CantDto both use scale 6, unlike the scale-2 percentage columns above.
			c = new esColumnMetadata("albaranCliente_PorcDto", 128, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClientePorcDto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_CantDto", 129, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranClienteCantDto";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// codTarifa is a 50-character string, while modoTarifa at ordinal 131 is an Int32.
			c = new esColumnMetadata("albaranCliente_codTarifa", 130, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbaranClienteCodTarifa";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// From here to ordinal 147 every name uses the lowercase albarancliente_ prefix, which
			// the property names keep as Albarancliente.
			c = new esColumnMetadata("albarancliente_modoTarifa", 131, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteModoTarifa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// parteAviso_fk, periodo_fac_fk and periodoContrato, ordinals 132 to 134, are Int32
			// values.
			c = new esColumnMetadata("albarancliente_parteAviso_fk", 132, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteParteAvisoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albarancliente_periodo_fac_fk", 133, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclientePeriodoFacFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albarancliente_periodoContrato", 134, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclientePeriodoContrato";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// albarancliente_firma is the second of only two byte-array columns; its length is
			// 2147483647, its type map entry is SQL image, and it is neither computed nor used for
			// concurrency.
			c = new esColumnMetadata("albarancliente_firma", 135, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "AlbaranclienteFirma";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// fentrega and fdevolucion are DateTime columns.
			c = new esColumnMetadata("albarancliente_fentrega", 136, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranclienteFentrega";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albarancliente_fdevolucion", 137, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbaranclienteFdevolucion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// estado_alquiler_fk and the two tercero columns after it are Int32 values.
			c = new esColumnMetadata("albarancliente_estado_alquiler_fk", 138, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteEstadoAlquilerFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albarancliente_tercero_entrega", 139, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteTerceroEntrega";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albarancliente_tercero_devolucion", 140, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteTerceroDevolucion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// id_departamento is an Int32.
			c = new esColumnMetadata("albarancliente_id_departamento", 141, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteIdDepartamento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// porc_garantia is decimal(18,2).
			c = new esColumnMetadata("albarancliente_porc_garantia", 142, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranclientePorcGarantia";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// certificacion is a nullable Boolean.
			c = new esColumnMetadata("albarancliente_certificacion", 143, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbaranclienteCertificacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// transportista_fk, camion_fk and conductor_fk, ordinals 144 to 146, are Int32 keys.
			c = new esColumnMetadata("albarancliente_transportista_fk", 144, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteTransportistaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albarancliente_camion_fk", 145, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteCamionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albarancliente_conductor_fk", 146, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbaranclienteConductorFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 147 closes the albarancliente_ block; total_liquido is decimal(18,2).
			c = new esColumnMetadata("albarancliente_total_liquido", 147, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbaranclienteTotalLiquido";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 148 begins the cliente_ columns, which, with the _Arma_ columns and
			// Cliente_Sin_Iva mixed in, run to the last ordinal, 243.
			c = new esColumnMetadata("cliente_id", 148, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_codigo is a 50-character string, while cliente_id just before it is an
			// Int32.
			c = new esColumnMetadata("cliente_codigo", 149, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_userAlta", 150, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteUserAlta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// fechaAlta and fechaMod are DateTime, while cliente_fechafactura at ordinal 205 is a
			// string.
			c = new esColumnMetadata("cliente_fechaAlta", 151, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ClienteFechaAlta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_userMod", 152, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteUserMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_fechaMod", 153, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ClienteFechaMod";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_grupo_fk is a 50-character string, like albaranCliente_cligrupo_fk at
			// ordinal 34.
			c = new esColumnMetadata("cliente_grupo_fk", 154, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteGrupoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_nombre", 155, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_razonSocial", 156, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_tipoIdentificacion_fk is an Int32 like its albaranCliente_ counterpart at
			// ordinal 37.
			c = new esColumnMetadata("cliente_tipoIdentificacion_fk", 157, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoIdentificacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_identificacionFiscal", 158, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteIdentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// tipoCalleEnv is an Int32.
			c = new esColumnMetadata("cliente_tipoCalleEnv", 159, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoCalleEnv";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_calleEnv is limited to 250 characters, while albaranCliente_clicalleEnv at
			// ordinal 40 has the far larger limit, so the same text may fit there and not here.
			c = new esColumnMetadata("cliente_calleEnv", 160, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCalleEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_localidadEnv", 161, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteLocalidadEnv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_provEnvio takes the 1073741823 length, while cliente_provinciaFact at
			// ordinal 166 allows only 50.
			c = new esColumnMetadata("cliente_provEnvio", 162, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteProvEnvio";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// paisEnvio, and paisFact at ordinal 167, are Int32 values.
			c = new esColumnMetadata("cliente_paisEnvio", 163, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePaisEnvio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_calleFact allows 250 characters, matching cliente_calleEnv rather than the
			// albaranCliente_ address columns.
			c = new esColumnMetadata("cliente_calleFact", 164, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCalleFact";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_localidadFact", 165, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteLocalidadFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_provinciaFact", 166, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteProvinciaFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_paisFact", 167, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePaisFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The two cliente postal-code columns are 50-character strings.
			c = new esColumnMetadata("cliente_codPostalEnvio", 168, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodPostalEnvio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_codPostalFact", 169, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodPostalFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// empresa through movil, ordinals 170 to 178, are all 50-character strings.
			c = new esColumnMetadata("cliente_empresa", 170, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteEmpresa";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_departamento", 171, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteDepartamento";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_cargo", 172, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCargo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_clienteSitioWeb", 173, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteClienteSitioWeb";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_email", 174, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteEmail";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_telefono1", 175, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTelefono1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_telefono2", 176, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTelefono2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_fax", 177, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteFax";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_movil", 178, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteMovil";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// tipoCalleFact is an Int32.
			c = new esColumnMetadata("cliente_tipoCalleFact", 179, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoCalleFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// oLocalidadEnv and oLocalidadFact are 50-character strings.
			c = new esColumnMetadata("cliente_oLocalidadEnv", 180, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteOLocalidadEnv";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_oLocalidadFact", 181, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteOLocalidadFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// grupoIva is a 50-character string.
			c = new esColumnMetadata("cliente_grupoIva", 182, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteGrupoIva";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_condicionPago_fk is an Int32 here, unlike the String
			// albaranCliente_clicondicionPago_fk at ordinal 55.
			c = new esColumnMetadata("cliente_condicionPago_fk", 183, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteCondicionPagoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// bloqueoAlbaran and bloqueoPedido are nullable Booleans.
			c = new esColumnMetadata("cliente_bloqueoAlbaran", 184, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteBloqueoAlbaran";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_bloqueoPedido", 185, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteBloqueoPedido";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// codigoContable is a 50-character string.
			c = new esColumnMetadata("cliente_codigoContable", 186, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigoContable";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_observacion has the 1073741823 length, but the type map pairs it with ntext
			// rather than nvarchar.
			c = new esColumnMetadata("cliente_observacion", 187, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteObservacion";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// diapago is an Int32.
			c = new esColumnMetadata("cliente_diapago", 188, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteDiapago";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_aplicaRe is a nullable Boolean.
			c = new esColumnMetadata("cliente_aplicaRe", 189, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAplicaRe";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// credito and saldo keep scale 6, whereas saldoinicial at ordinal 210 keeps scale 2;
			// 100.123456 fits the first two but has four fractional digits too many for the third.
			c = new esColumnMetadata("cliente_credito", 190, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteCredito";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// persoContacto allows 500 characters, while personacontacto at ordinal 211 allows
			// 250; they are two separate columns.
			c = new esColumnMetadata("cliente_persoContacto", 191, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePersoContacto";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// codAgente is a 50-character string, while the three agente_fk columns below are
			// Int32 values.
			c = new esColumnMetadata("cliente_codAgente", 192, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodAgente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_activo is a nullable Boolean.
			c = new esColumnMetadata("cliente_activo", 193, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteActivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_saldo", 194, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteSaldo";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Tarifa_fk and GrupoTarifa_fk are 50-character strings, while Zona_fk at ordinal 197
			// is an Int32.
			c = new esColumnMetadata("cliente_Tarifa_fk", 195, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTarifaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_GrupoTarifa_fk", 196, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteGrupoTarifaFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_Zona_fk", 197, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteZonaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Three Int32 agente_fk columns at ordinals 198 to 200 are followed by three scale-6
			// coms decimals at 201 to 203.
			c = new esColumnMetadata("cliente_agente1_fk", 198, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAgente1Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_agente2_fk", 199, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAgente2Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_agente3_fk", 200, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAgente3Fk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// coms1 to coms3 use scale 6, so 12.345678 is kept in full.
			c = new esColumnMetadata("cliente_coms1", 201, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteComs1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_coms2", 202, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteComs2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_coms3", 203, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteComs3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// esempresa is a nullable Boolean.
			c = new esColumnMetadata("cliente_esempresa", 204, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteEsempresa";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_fechafactura is a String of up to 50 characters with an nvarchar type map
			// entry, so reading it yields text, not a DateTime.
			c = new esColumnMetadata("cliente_fechafactura", 205, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteFechafactura";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// diasaviso is an Int32.
			c = new esColumnMetadata("cliente_diasaviso", 206, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteDiasaviso";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranSinValorar and envioPorAgencia are nullable Booleans.
			c = new esColumnMetadata("cliente_albaranSinValorar", 207, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAlbaranSinValorar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_envioPorAgencia", 208, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteEnvioPorAgencia";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// saldoinicialfecha is a DateTime, and saldoinicial right after it is decimal(18,2).
			c = new esColumnMetadata("cliente_saldoinicialfecha", 209, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ClienteSaldoinicialfecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_saldoinicial", 210, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteSaldoinicial";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_personacontacto", 211, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePersonacontacto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// seriepordefecto is a 50-character string.
			c = new esColumnMetadata("cliente_seriepordefecto", 212, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteSeriepordefecto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_password", 213, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClientePassword";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The nine Permiso, Fecha and Localidad _Arma_ columns, ordinals 214 to 222, have no
			// cliente_ prefix; the Permiso ones are 20-character strings, the Fecha ones DateTime
			// and the Localidad ones 50-character strings.
			c = new esColumnMetadata("Permiso_Arma_Larga", 214, typeof(System.String), esSystemType.String);
			c.PropertyName = "PermisoArmaLarga";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fecha_Arma_Larga", 215, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaArmaLarga";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Localidad_Arma_Larga", 216, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadArmaLarga";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Permiso_Arma_Rayada", 217, typeof(System.String), esSystemType.String);
			c.PropertyName = "PermisoArmaRayada";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fecha_Arma_Rayada", 218, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaArmaRayada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Localidad_Arma_Rayada", 219, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadArmaRayada";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Permiso_Arma_Otra", 220, typeof(System.String), esSystemType.String);
			c.PropertyName = "PermisoArmaOtra";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fecha_Arma_Otra", 221, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaArmaOtra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Localidad_Arma_Otra", 222, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadArmaOtra";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Cliente_Sin_Iva starts with a capital C, so ColumnNames.ClienteSinIva keeps that
			// casing while the property is ClienteSinIva.
			c = new esColumnMetadata("Cliente_Sin_Iva", 223, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteSinIva";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// SujetoRetencion and yo_mismo are nullable Booleans.
			c = new esColumnMetadata("cliente_SujetoRetencion", 224, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteSujetoRetencion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_yo_mismo", 225, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteYoMismo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The four almacen columns, ordinals 226 to 229, are Int32 values.
			c = new esColumnMetadata("cliente_almacen_entrada", 226, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenEntrada";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_almacen_salida", 227, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenSalida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_almacen_clientes", 228, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenClientes";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_almacen_desposito", 229, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteAlmacenDesposito";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_respresentante is the only text column with length 2147483647 and the only
			// one mapped to SQL text.
			c = new esColumnMetadata("cliente_respresentante", 230, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteRespresentante";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// tipoIndentificacion_Representante is an Int32 and
			// identificacion_fiscal_Representante a 50-character string, the same types as
			// cliente_tipoIdentificacion_fk and cliente_identificacionFiscal.
			c = new esColumnMetadata("cliente_tipoIndentificacion_Representante", 231, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteTipoIndentificacionRepresentante";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_identificacion_fiscal_Representante", 232, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteIdentificacionFiscalRepresentante";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_tipo_comision allows two characters.
			c = new esColumnMetadata("cliente_tipo_comision", 233, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteTipoComision";
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_distribuidor", 234, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteDistribuidor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_descuento keeps scale 6.
			c = new esColumnMetadata("cliente_descuento", 235, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ClienteDescuento";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_aviso is a nullable Boolean.
			c = new esColumnMetadata("cliente_aviso", 236, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAviso";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// codigo_cnae_fk, periodo_fk, periodo_fac and estado_fk, ordinals 237 to 240, are
			// Int32 values.
			c = new esColumnMetadata("cliente_codigo_cnae_fk", 237, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteCodigoCnaeFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_periodo_fk", 238, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePeriodoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_periodo_fac", 239, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClientePeriodoFac";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_estado_fk", 240, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteEstadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// adjuntar_zip is a nullable Boolean.
			c = new esColumnMetadata("cliente_adjuntar_zip", 241, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAdjuntarZip";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cliente_idceges is an Int32.
			c = new esColumnMetadata("cliente_idceges", 242, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteIdceges";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 243 is the last column; a new one would take ordinal 244 and would also need
			// a type map entry and constants in PropertyNames and ColumnNames.
			c = new esColumnMetadata("cliente_aplica_garantia_total", 243, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ClienteAplicaGarantiaTotal";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the single instance that RegisterDelegateesDefault stored. Reading the static
		/// field meta runs the type's static initialization first, so the instance, its columns and
		/// its esDefault provider map are already built by the time this returns.
		/// </summary>
		static public ErpVistaDependientesComisionesMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the identifier kept in the base-class field _dataID; nothing in this class
		/// assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Returns false on every call; this class registers only the single esDefault map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the base-class collection that the constructor filled, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		/// <summary>
		/// Looks up the delegate registered for mapName and runs it to get provider-specific
		/// metadata. Only esDefault is registered, so GetProviderMetadata("esDefault") reaches
		/// esDefault below; the Dictionary indexer throws KeyNotFoundException for any other name
		/// and ArgumentNullException for null before the null test is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			// The null branch is taken only if a null delegate is stored under the name;
			// RegisterDelegateesDefault stores a non-null one.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region Private Methods
		/// <summary>
		/// Builds the esDefault provider map the first time it is asked for and returns the stored
		/// one afterwards. It is reached through the delegate registered under "esDefault", so
		/// mapName arrives as that key and the ContainsKey test agrees with the storage key used
		/// below.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			// Checking first keeps repeat calls cheap: RegisterDelegateesDefault already calls
			// this once during registration, so later calls through GetProviderMetadata find the
			// entry and skip the whole build.
			if(!base._providerMetadataMaps.ContainsKey(mapName))
			{
				// A new provider metadata object is filled completely before it is stored under
				// esDefault.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each type map is keyed by the database column name used in the constructor and
				// gives the SQL type name and the CLR type name; keys must match exactly,
				// including case, so idLiq here and IdLiquidacion below are different keys.
				meta.AddTypeMap("idLiq", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idDep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idAlbaran", new esTypeMap("int", "System.Int32"));
				// Text columns map to nvarchar regardless of length, including those with the
				// 1073741823 limit; only cliente_observacion (ntext) and cliente_respresentante
				// (text) differ.
				meta.AddTypeMap("Num_Albaran", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comision_Sobre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo_Comision", new esTypeMap("nvarchar", "System.String"));
				// datetime pairs with System.DateTime for every date column, matching
				// esSystemType.DateTime in the constructor.
				meta.AddTypeMap("Fecha_Albaran", new esTypeMap("datetime", "System.DateTime"));
				// Every decimal column maps to plain decimal here; precision and scale come from
				// the constructor, not from this map.
				meta.AddTypeMap("Total_Albaran", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base_Imponible", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total_Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Beneficio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Comision", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Liquidado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("IdLiquidacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("comentarios_comision", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				// bit pairs with System.Boolean for each Boolean column.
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
				// timestamp with System.Byte[] matches the computed, concurrency-marked column at
				// ordinal 32.
				meta.AddTypeMap("albaranCliente_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				// The long albaranCliente_ address columns still map to nvarchar, so their
				// 1073741823 limit comes only from the constructor.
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
				meta.AddTypeMap("albarancliente_codzona", new esTypeMap("nvarchar", "System.String"));
				// AlbCliLinea_capitulo and Ceconta_Contab are keyed by their exact database names,
				// which lack the albaranCliente_ prefix.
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
				// image with System.Byte[] covers the second byte-array column,
				// albarancliente_firma.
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
				// The cliente_ entries start here, in the same order as the constructor, from
				// ordinal 148 on.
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
				// int here, consistent with the Int32 declared for cliente_condicionPago_fk, while
				// albaranCliente_clicondicionPago_fk above maps to nvarchar.
				meta.AddTypeMap("cliente_condicionPago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_bloqueoAlbaran", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_bloqueoPedido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_codigoContable", new esTypeMap("nvarchar", "System.String"));
				// ntext for cliente_observacion is the only place this SQL type appears.
				meta.AddTypeMap("cliente_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("cliente_diapago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_aplicaRe", new esTypeMap("bit", "System.Boolean"));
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
				// nvarchar and System.String, consistent with the String type the constructor
				// gives cliente_fechafactura.
				meta.AddTypeMap("cliente_fechafactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_diasaviso", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_albaranSinValorar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_envioPorAgencia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_saldoinicialfecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("cliente_saldoinicial", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cliente_personacontacto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_seriepordefecto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_password", new esTypeMap("nvarchar", "System.String"));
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
				// text with System.String for cliente_respresentante, the only entry of this SQL
				// type.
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
				// The last entry matches ordinal 243; the map holds 244 entries, one per
				// constructor column and in the same order.
				meta.AddTypeMap("cliente_aplica_garantia_total", new esTypeMap("bit", "System.Boolean"));			
				// Source names what rows are read from and Destination what they are written to;
				// both are ERP_VISTA_DEPENDIENTES_COMISIONES, so reads and writes target the same
				// name.
				meta.Source = "ERP_VISTA_DEPENDIENTES_COMISIONES";
				meta.Destination = "ERP_VISTA_DEPENDIENTES_COMISIONES";
				
				// The five stored-procedure names share the prefix
				// proc_ERP_VISTA_DEPENDIENTES_COMISIONES followed by the operation, so renaming
				// the source means renaming all five.
				meta.spInsert = "proc_ERP_VISTA_DEPENDIENTES_COMISIONESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DEPENDIENTES_COMISIONESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DEPENDIENTES_COMISIONESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DEPENDIENTES_COMISIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DEPENDIENTES_COMISIONESLoadByPrimaryKey";
				
				// Stored under the literal key esDefault, the same key the return below reads, so
				// later calls skip the build.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reading back from the dictionary rather than returning the local gives the same
			// object on every call.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Runs once, from the static initializer of _esDefault. It creates the lookup dictionary
		/// and the shared instance if they are missing, registers that instance's esDefault method
		/// under "esDefault", and calls it so the provider map is built during type initialization;
		/// the returned 0 only gives the field initializer a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock(typeof(ErpVistaDependientesComisionesMetadata))
			{			
				// meta and mapDelegates have no initializers of their own, so they are still null
				// when the _esDefault initializer calls this; the null tests create them.
				if(ErpVistaDependientesComisionesMetadata.mapDelegates == null)
				{
					ErpVistaDependientesComisionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(ErpVistaDependientesComisionesMetadata.meta == null)
				{
					// Creating the instance runs the protected constructor, which builds all 244
					// columns.
					ErpVistaDependientesComisionesMetadata.meta = new ErpVistaDependientesComisionesMetadata();
				}
				
				// The delegate is bound to this particular instance, so later GetProviderMetadata
				// calls fill and read that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this must run only once per dictionary; calling it solely from the static field
				// initializer keeps it that way.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and stores the esDefault map, so later
				// GetProviderMetadata calls only read it.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The single shared instance returned by Meta(), set by RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaDependientesComisionesMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that provider map; within this class only
		/// esDefault is added.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static field initializers run in textual order, so meta and mapDelegates must stay
		/// declared above this line without initializers that would run after it; otherwise they
		/// would be reset after registration. The stored value is not read in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region String Property Names

		/// <summary>
		/// Constants holding each column's property name, identical to the PropertyName values set
		/// in the constructor, so callers can name properties without string literals; each
		/// constant's name equals its value.
		/// </summary>
		public class PropertyNames
		{ 
			/// <summary>
			/// Values are property spellings, IdLiq rather than idLiq; ColumnNames.IdLiq holds the
			/// database spelling.
			/// </summary>
			public const string IdLiq = "IdLiq";
			public const string IdDep = "IdDep";
			public const string IdAlbaran = "IdAlbaran";
			public const string NumAlbaran = "NumAlbaran";
			public const string ComisionSobre = "ComisionSobre";
			public const string TipoComision = "TipoComision";
			public const string FechaAlbaran = "FechaAlbaran";
			public const string TotalAlbaran = "TotalAlbaran";
			public const string BaseImponible = "BaseImponible";
			public const string TotalCosto = "TotalCosto";
			public const string Beneficio = "Beneficio";
			public const string Comision = "Comision";
			public const string Liquidado = "Liquidado";
			public const string IdLiquidacion = "IdLiquidacion";
			public const string ComentariosComision = "ComentariosComision";
			/// <summary>
			/// From here on, the albaranCliente_ columns appear as AlbaranClienteX with no
			/// underscore.
			/// </summary>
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
			/// <summary>
			/// AlbaranClienteRowVersion names the computed concurrency column.
			/// </summary>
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
			/// AlbaranclienteCodzona keeps the lowercase c of its database name
			/// albarancliente_codzona.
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
			/// <summary>
			/// AlbaranclienteFirma names the byte-array column mapped to SQL image.
			/// </summary>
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
			/// <summary>
			/// The cliente_ properties begin here, from ClienteId on, in constructor order.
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
			/// <summary>
			/// ClienteFechafactura names a string property, not a date.
			/// </summary>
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
			/// The Arma constants carry no Cliente prefix because their database names have none.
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
			/// <summary>
			/// Last property constant, matching ordinal 243.
			/// </summary>
			public const string ClienteAplicaGarantiaTotal = "ClienteAplicaGarantiaTotal";
		}
		#endregion
		
		#region Property_Attribute_String Names

		/// <summary>
		/// Constants holding each column's database name, named after its property; each value
		/// equals the first argument of the matching esColumnMetadata and the key of its type map
		/// entry, so a database rename must change all three places.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Here value and constant name differ: IdLiq maps to idLiq, and NumAlbaran on a later
			/// line maps to Num_Albaran.
			/// </summary>
			public const string IdLiq = "idLiq";
			public const string IdDep = "idDep";
			public const string IdAlbaran = "idAlbaran";
			public const string NumAlbaran = "Num_Albaran";
			public const string ComisionSobre = "Comision_Sobre";
			public const string TipoComision = "Tipo_Comision";
			public const string FechaAlbaran = "Fecha_Albaran";
			public const string TotalAlbaran = "Total_Albaran";
			public const string BaseImponible = "Base_Imponible";
			public const string TotalCosto = "Total_Costo";
			public const string Beneficio = "Beneficio";
			public const string Comision = "Comision";
			public const string Liquidado = "Liquidado";
			public const string IdLiquidacion = "IdLiquidacion";
			public const string ComentariosComision = "comentarios_comision";
			/// <summary>
			/// albaranCliente_ names keep the lowercase a and the underscore; AlbaranClienteId maps
			/// to albaranCliente_Id.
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
			/// <summary>
			/// AlbaranClienteRowVersion resolves to albaranCliente_RowVersion, the timestamp
			/// column.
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
			/// The lowercase prefix albarancliente_ is kept exactly, since database names are
			/// matched as exact strings.
			/// </summary>
			public const string AlbaranclienteCodzona = "albarancliente_codzona";
			/// <summary>
			/// AlbCliLinea_capitulo keeps its own prefix and casing.
			/// </summary>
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
			/// <summary>
			/// The cliente_ database names start here with cliente_id.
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
			/// <summary>
			/// cliente_observacion is the column mapped to ntext.
			/// </summary>
			public const string ClienteObservacion = "cliente_observacion";
			public const string ClienteDiapago = "cliente_diapago";
			public const string ClienteAplicaRe = "cliente_aplicaRe";
			public const string ClienteCredito = "cliente_credito";
			public const string ClientePersoContacto = "cliente_persoContacto";
			public const string ClienteCodAgente = "cliente_codAgente";
			public const string ClienteActivo = "cliente_activo";
			public const string ClienteSaldo = "cliente_saldo";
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
			/// The Arma column names start with a capital letter and have no cliente_ prefix.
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
			/// Cliente_Sin_Iva starts with a capital C, unlike the other cliente_ columns.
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
			/// <summary>
			/// Last database name, matching ordinal 243 and the final type map entry.
			/// </summary>
			public const string ClienteAplicaGarantiaTotal = "cliente_aplica_garantia_total";
		}
		#endregion	
	}
}
