/*
 * Describes the ERP_PLANTILLA_COSTO table to the EntitySpaces runtime. It lists fifty columns with
 * their database names, property names, CLR types, sizes, nullability and defaults, plus each
 * column's native SQL type, the table name and the stored procedures for insert, update, delete,
 * load-all and load-by-key. A single instance is built during the type's static initialization:
 * the _esDefault field initializer calls RegisterDelegateesDefault, which creates the instance,
 * registers its esDefault method under "esDefault" and calls it once so the provider map is
 * cached. Callers reach that instance through Meta(), and read the column list through Columns or
 * the provider map through GetProviderMetadata("esDefault").
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so the metadata object can travel with serialized EntitySpaces objects.
	/// It derives from esMetadata, which supplies the _columns, _dataID and _providerMetadataMaps
	/// storage that the members below fill and expose.
	/// </summary>
	[Serializable]
	public class ErpPlantillaCostoMetadata : esMetadata, IMetadata
	{

		#region Protected Constructor

		/// <summary>
		/// Protected, so outside code cannot create copies; the one instance is made in
		/// RegisterDelegateesDefault. Each column gets an ordinal as the second constructor
		/// argument, numbered 0 through 49 in the order the columns are added, so the ordinal and
		/// the position in the collection match.
		/// </summary>
		protected ErpPlantillaCostoMetadata()
		{
			// A fresh collection per instance; every column below is appended to it, and Columns
			// hands out this same collection.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column: each block assigns a new esColumnMetadata
			// to it, sets its properties and then adds it, so a block must finish before the next
			// one reassigns c.
			esColumnMetadata c;

			// Ordinal 0 is the key column, mapped to Int32 with the 10-digit precision of a SQL
			// int; Int32 tops out at 2147483647, which has 10 digits.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoId;
			// Flagged as both key and auto-increment, so the database assigns the value on insert
			// rather than the caller. This is the only column with IsInPrimaryKey set, which makes
			// the key a single integer.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// A string column capped at 250 characters; a 251-character value does not fit the
			// declared length. NumericPrecision 0 marks it as non-numeric.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoDesc, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoDesc;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			// Nullable columns may hold DBNull, so the matching entity property can be null.
			c.IsNullable = true;
			_columns.Add(c);

			// An integer column that may be null; the type map below gives it the native type int.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoPresupFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoPresupFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// A date-time column with no length or scale, so precision is left at 0.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoFecha, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimals here use precision 18 and scale 6: 18 digits in total, 6 after the point,
			// leaving 12 before it. The largest value is therefore 999999999999.999999.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotalgastos, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotalgastos;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotalmaterial, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotalmaterial;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotalgastosbanco, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotalgastosbanco;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// An Int32 column with 10-digit precision, matching SQL int.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoUnidades, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoUnidades;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotalmanoobra, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotalmanoobra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoCosto, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoPreciomanoobra, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoPreciomanoobra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The only decimal column with scale 2 instead of 6. Precision 18 then leaves 16
			// digits before the point, and a value such as 10.125 carries one more decimal than
			// the column holds.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoNegocCant, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoNegocCant;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// The day counts in this block and at ordinals 14 and 16 are nullable Int32 columns,
			// each following its decimal amount at ordinals 11, 13 and 15.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoNegocDias, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoNegocDias;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoRetencCant, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoRetencCant;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoRetencDias, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoRetencDias;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoFianzaCant, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoFianzaCant;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoFianzaDias, 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoFianzaDias;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// A string column capped at 150 characters, shorter than the 250 allowed for ordinal
			// 1.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoEntre, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoEntre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// IsNullable is not set here, so the column is not marked nullable. Instead it carries
			// a database default, which supplies a value when an insert leaves it out.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoCertActual, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoCertActual;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			// Default holds the text of the database default expression exactly as stored in the
			// schema, parentheses included; it is not a parsed number.
			c.Default = @"((1))";
			_columns.Add(c);

			// Ordinals 19, 20 and 22 are 50-character nullable strings, and ordinal 21 between
			// them is a nullable Int32.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoCodcliente, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoCodcliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoSerie, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoNumero, 21, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoNumero;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoEjercicio, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Twenty-five decimal(18,6) columns follow, one per block at ordinals 23 through 47.
			// Their property suffix number is always the ordinal minus 22, for example TotC1 at 23
			// and TotC25 at 47.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC1, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC2, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC3, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC4, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC4;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC5, 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC5;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC6, 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC6;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC7, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC7;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC8, 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC8;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC9, 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC9;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// From here the suffix has two digits, but the pattern is unchanged: TotC10 sits at
			// ordinal 32.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC10, 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC10;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC11, 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC11;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC12, 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC12;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC13, 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC13;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC14, 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC14;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC15, 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC15;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC16, 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC16;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC17, 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC17;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC18, 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC18;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC19, 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC19;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC20, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC20;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC21, 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC21;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC22, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC22;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC23, 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC23;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC24, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC24;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoTotC25, 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoTotC25;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 48, a nullable Int32 column placed after the twenty-five totals.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoObraFk, 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoObraFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The last column, ordinal 49, maps to Boolean and the native type bit. Like ordinal
			// 18, it is not marked nullable and relies on a database default.
			c = new esColumnMetadata(ErpPlantillaCostoMetadata.ColumnNames.PcostoCerrada, 49, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpPlantillaCostoMetadata.PropertyNames.PcostoCerrada;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);

		}
		#endregion

		/// <summary>
		/// Returns the static instance created during type initialization. Reading meta here
		/// triggers that initialization if it has not run yet, so the result is the instance built
		/// by RegisterDelegateesDefault.
		/// </summary>
		static public ErpPlantillaCostoMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Exposes the identifier held in the base class field _dataID; this class never assigns
		/// it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: this metadata describes one provider mapping, the one registered as
		/// "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The same collection filled by the constructor, not a copy, so changes made through it
		/// affect every caller sharing the singleton.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

        #region ColumnNames
        /// <summary>
        /// Database column names, keyed by the same identifiers used in PropertyNames. The
        /// constructor passes these to esColumnMetadata as the column name, and the type maps in
        /// esDefault repeat the same literal strings.
        /// </summary>
        public class ColumnNames
        { 
			 /// <summary>
			 /// Each constant's value is the lower-case, underscore-separated column name in the
			 /// table; the identifier is its property-style form.
			 /// </summary>
			 public const string PcostoId = "pcosto_id";
			 public const string PcostoDesc = "pcosto_desc";
			 public const string PcostoPresupFk = "pcosto_presup_fk";
			 public const string PcostoFecha = "pcosto_fecha";
			 public const string PcostoTotalgastos = "pcosto_totalgastos";
			 public const string PcostoTotalmaterial = "pcosto_totalmaterial";
			 public const string PcostoTotalgastosbanco = "pcosto_totalgastosbanco";
			 public const string PcostoUnidades = "pcosto_unidades";
			 public const string PcostoTotalmanoobra = "pcosto_totalmanoobra";
			 public const string PcostoCosto = "pcosto_costo";
			 public const string PcostoPreciomanoobra = "pcosto_preciomanoobra";
			 public const string PcostoNegocCant = "pcosto_negoc_cant";
			 public const string PcostoNegocDias = "pcosto_negoc_dias";
			 public const string PcostoRetencCant = "pcosto_retenc_cant";
			 public const string PcostoRetencDias = "pcosto_retenc_dias";
			 public const string PcostoFianzaCant = "pcosto_fianza_cant";
			 public const string PcostoFianzaDias = "pcosto_fianza_dias";
			 public const string PcostoEntre = "pcosto_entre";
			 public const string PcostoCertActual = "pcosto_cert_actual";
			 public const string PcostoCodcliente = "pcosto_codcliente";
			 public const string PcostoSerie = "pcosto_serie";
			 public const string PcostoNumero = "pcosto_numero";
			 public const string PcostoEjercicio = "pcosto_ejercicio";
			 /// <summary>
			 /// The twenty-five total columns share the prefix pcosto_tot_c followed by a number
			 /// from 1 to 25.
			 /// </summary>
			 public const string PcostoTotC1 = "pcosto_tot_c1";
			 public const string PcostoTotC2 = "pcosto_tot_c2";
			 public const string PcostoTotC3 = "pcosto_tot_c3";
			 public const string PcostoTotC4 = "pcosto_tot_c4";
			 public const string PcostoTotC5 = "pcosto_tot_c5";
			 public const string PcostoTotC6 = "pcosto_tot_c6";
			 public const string PcostoTotC7 = "pcosto_tot_c7";
			 public const string PcostoTotC8 = "pcosto_tot_c8";
			 public const string PcostoTotC9 = "pcosto_tot_c9";
			 public const string PcostoTotC10 = "pcosto_tot_c10";
			 public const string PcostoTotC11 = "pcosto_tot_c11";
			 public const string PcostoTotC12 = "pcosto_tot_c12";
			 public const string PcostoTotC13 = "pcosto_tot_c13";
			 public const string PcostoTotC14 = "pcosto_tot_c14";
			 public const string PcostoTotC15 = "pcosto_tot_c15";
			 public const string PcostoTotC16 = "pcosto_tot_c16";
			 public const string PcostoTotC17 = "pcosto_tot_c17";
			 public const string PcostoTotC18 = "pcosto_tot_c18";
			 public const string PcostoTotC19 = "pcosto_tot_c19";
			 public const string PcostoTotC20 = "pcosto_tot_c20";
			 public const string PcostoTotC21 = "pcosto_tot_c21";
			 public const string PcostoTotC22 = "pcosto_tot_c22";
			 public const string PcostoTotC23 = "pcosto_tot_c23";
			 public const string PcostoTotC24 = "pcosto_tot_c24";
			 public const string PcostoTotC25 = "pcosto_tot_c25";
			 public const string PcostoObraFk = "pcosto_obra_fk";
			 public const string PcostoCerrada = "pcosto_cerrada";
		}
        #endregion

        #region PropertyNames
        /// <summary>
        /// Property names of the entity, assigned to esColumnMetadata.PropertyName so each database
        /// column is paired with a property. Each value is spelled exactly like its constant's
        /// identifier.
        /// </summary>
        public class PropertyNames
        { 
			 /// <summary>
			 /// The values are PascalCase forms of the ColumnNames entries, for example
			 /// pcosto_presup_fk becomes PcostoPresupFk.
			 /// </summary>
			 public const string PcostoId = "PcostoId";
			 public const string PcostoDesc = "PcostoDesc";
			 public const string PcostoPresupFk = "PcostoPresupFk";
			 public const string PcostoFecha = "PcostoFecha";
			 public const string PcostoTotalgastos = "PcostoTotalgastos";
			 public const string PcostoTotalmaterial = "PcostoTotalmaterial";
			 public const string PcostoTotalgastosbanco = "PcostoTotalgastosbanco";
			 public const string PcostoUnidades = "PcostoUnidades";
			 public const string PcostoTotalmanoobra = "PcostoTotalmanoobra";
			 public const string PcostoCosto = "PcostoCosto";
			 public const string PcostoPreciomanoobra = "PcostoPreciomanoobra";
			 public const string PcostoNegocCant = "PcostoNegocCant";
			 public const string PcostoNegocDias = "PcostoNegocDias";
			 public const string PcostoRetencCant = "PcostoRetencCant";
			 public const string PcostoRetencDias = "PcostoRetencDias";
			 public const string PcostoFianzaCant = "PcostoFianzaCant";
			 public const string PcostoFianzaDias = "PcostoFianzaDias";
			 public const string PcostoEntre = "PcostoEntre";
			 public const string PcostoCertActual = "PcostoCertActual";
			 public const string PcostoCodcliente = "PcostoCodcliente";
			 public const string PcostoSerie = "PcostoSerie";
			 public const string PcostoNumero = "PcostoNumero";
			 public const string PcostoEjercicio = "PcostoEjercicio";
			 public const string PcostoTotC1 = "PcostoTotC1";
			 public const string PcostoTotC2 = "PcostoTotC2";
			 public const string PcostoTotC3 = "PcostoTotC3";
			 public const string PcostoTotC4 = "PcostoTotC4";
			 public const string PcostoTotC5 = "PcostoTotC5";
			 public const string PcostoTotC6 = "PcostoTotC6";
			 public const string PcostoTotC7 = "PcostoTotC7";
			 public const string PcostoTotC8 = "PcostoTotC8";
			 public const string PcostoTotC9 = "PcostoTotC9";
			 public const string PcostoTotC10 = "PcostoTotC10";
			 public const string PcostoTotC11 = "PcostoTotC11";
			 public const string PcostoTotC12 = "PcostoTotC12";
			 public const string PcostoTotC13 = "PcostoTotC13";
			 public const string PcostoTotC14 = "PcostoTotC14";
			 public const string PcostoTotC15 = "PcostoTotC15";
			 public const string PcostoTotC16 = "PcostoTotC16";
			 public const string PcostoTotC17 = "PcostoTotC17";
			 public const string PcostoTotC18 = "PcostoTotC18";
			 public const string PcostoTotC19 = "PcostoTotC19";
			 public const string PcostoTotC20 = "PcostoTotC20";
			 public const string PcostoTotC21 = "PcostoTotC21";
			 public const string PcostoTotC22 = "PcostoTotC22";
			 public const string PcostoTotC23 = "PcostoTotC23";
			 public const string PcostoTotC24 = "PcostoTotC24";
			 public const string PcostoTotC25 = "PcostoTotC25";
			 public const string PcostoObraFk = "PcostoObraFk";
			 public const string PcostoCerrada = "PcostoCerrada";
		}
        #endregion
		
		/// <summary>
		/// Looks up the delegate registered under mapName and calls it to get the provider-specific
		/// metadata. With the registration shown, "esDefault" is the only name present.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer raises KeyNotFoundException for a name that was never
			// registered, and ArgumentNullException for a null name, before the check below runs.
			MapToMeta mapMethod = mapDelegates[mapName];

			// The null branch is taken only when a key exists but holds a null delegate.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs from the _esDefault field initializer during the type's static initialization. It
		/// returns an int only so it can be used in that initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
            lock (typeof(ErpPlantillaCostoMetadata))
			{
                // The dictionary and instance are created only if still null. Because meta and
                // mapDelegates have no initializers of their own, the values set here are not
                // overwritten when static initialization continues past _esDefault.
                if(ErpPlantillaCostoMetadata.mapDelegates == null)
                {
                    ErpPlantillaCostoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				if(ErpPlantillaCostoMetadata.meta == null)
				{
                    // Calls the protected constructor, which fills the column collection before
                    // the delegate is bound below.
                    ErpPlantillaCostoMetadata.meta = new ErpPlantillaCostoMetadata();
				}

                // The delegate is bound to the singleton's instance method, so invoking it later
                // fills that object's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so a second
				// registration of "esDefault" would fail rather than replace the first.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked immediately so the provider map is built and cached before any caller
				// asks for it.
				mapMethod("esDefault");
			}
			// The value is stored in _esDefault and not otherwise read.
			return 0;
		}

		/// <summary>
		/// Builds the provider map on first call and caches it under "esDefault" in the inherited
		/// _providerMetadataMaps. The cached object is returned on every call.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The existence check uses mapName, but the store and the lookup below use the fixed
			// key "esDefault". When called with "esDefault", as the registration does, the map is
			// built only once.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Each entry pairs a database column name with its native SQL type and CLR type.
                // These must agree with the esSystemType given to the same column in the
                // constructor, for example int with System.Int32.
                meta.AddTypeMap("pcosto_id", new esTypeMap("int", "System.Int32"));
                // All string columns map to nvarchar; their lengths come from CharacterMaxLength
                // in the constructor, not from this map.
                meta.AddTypeMap("pcosto_desc", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("pcosto_presup_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("pcosto_fecha", new esTypeMap("datetime", "System.DateTime"));
                // Every decimal column uses the plain native name decimal; precision and scale,
                // including scale 2 for pcosto_negoc_cant, are recorded only in the column
                // metadata.
                meta.AddTypeMap("pcosto_totalgastos", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_totalmaterial", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_totalgastosbanco", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_unidades", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("pcosto_totalmanoobra", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_costo", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_preciomanoobra", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_negoc_cant", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_negoc_dias", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("pcosto_retenc_cant", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_retenc_dias", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("pcosto_fianza_cant", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_fianza_dias", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("pcosto_entre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("pcosto_cert_actual", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_codcliente", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("pcosto_serie", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("pcosto_numero", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("pcosto_ejercicio", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("pcosto_tot_c1", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c2", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c3", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c4", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c5", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c6", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c7", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c8", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c9", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c10", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c11", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c12", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c13", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c14", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c15", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c16", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c17", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c18", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c19", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c20", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c21", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c22", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c23", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c24", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_tot_c25", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("pcosto_obra_fk", new esTypeMap("int", "System.Int32"));
                // bit carries the Boolean column, the only non-numeric, non-string, non-date
                // mapping in the list.
                meta.AddTypeMap("pcosto_cerrada", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source and Destination are both the same table name, so reads and writes go to
				// one table.
				meta.Source = "ERP_PLANTILLA_COSTO";
				meta.Destination = "ERP_PLANTILLA_COSTO";
				
				// Names of the stored procedures for each persistence operation. A procedure named
				// here has to exist in the database for that operation to be carried out through
				// it.
				meta.spInsert = "proc_ERP_PLANTILLA_COSTOInsert";				
				meta.spUpdate = "proc_ERP_PLANTILLA_COSTOUpdate";		
				meta.spDelete = "proc_ERP_PLANTILLA_COSTODelete";
				meta.spLoadAll = "proc_ERP_PLANTILLA_COSTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANTILLA_COSTOLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", which is also what the return statement
				// reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map, whether it was just built or was stored by an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
        /// <summary>
        /// This initializer is what triggers registration. It is placed before meta and
        /// mapDelegates, which have no initializers, so nothing resets the objects it creates.
        /// </summary>
        static private int _esDefault = ErpPlantillaCostoMetadata.RegisterDelegateesDefault();
		/// <summary>
		/// The single shared instance returned by Meta() and used to bind the esDefault delegate.
		/// </summary>
		static private ErpPlantillaCostoMetadata meta;
		/// <summary>
		/// Map name to delegate, filled only by RegisterDelegateesDefault and read by
		/// GetProviderMetadata. It is protected static, so derived types share the same dictionary.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
