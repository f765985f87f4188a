/*
 * Describes a 69-column table to the EntitySpaces data layer, which uses it to move rows between
 * the database and its objects. The protected constructor fills a column collection in ordinal
 * order, giving each column its CLR type, precision, scale, length, nullability and defaults. A
 * static field initializer runs RegisterDelegateesDefault once, which creates the single shared
 * instance and registers the "esDefault" mapping delegate. That delegate builds a provider map
 * naming the table, the SQL type of each column and the stored procedures for insert, update,
 * delete and loads. The map is cached inside the shared instance. Callers reach all of this
 * through Meta(), Columns and GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable so the metadata object can travel with serialized state. The class
	/// carries the IMetadata members the framework reads: DataID, MultiProviderMode, Columns and
	/// GetProviderMetadata.
	/// </summary>
	[Serializable]
	public class ErpPlantillaCostoLineasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
			/// <summary>
			/// Protected, so outside code gets the shared instance through Meta() rather than
			/// building its own. Columns are added in ordinal order 0 through 68. Each ordinal
			/// passed to esColumnMetadata matches the column's place in the collection, so a new
			/// column must take the next free ordinal and be added in the same order.
			/// </summary>
			protected ErpPlantillaCostoLineasMetadata()
			{
				// Assigns the base-class field that the Columns property returns, so every lookup
				// of column metadata on this instance sees the list built below.
				_columns = new esColumnMetadataCollection();
				// One variable is reused for every column: each block creates a fresh
				// esColumnMetadata, configures it and adds it before the next block overwrites the
				// reference.
				esColumnMetadata c;
            
				// Ordinal 0 is the key column, flagged as both primary key and auto-increment.
				// Unlike most columns it never sets IsNullable. Precision 10 fits any Int32 value,
				// since the largest, 2147483647, has ten digits.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetId, 0, typeof(System.Int32), esSystemType.Int32);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetId;
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;
				_columns.Add(c);
				
				// Ordinal 1 holds an integer reference to another row. Like the key, it leaves
				// IsNullable unset, so it keeps the framework's default rather than the explicit
				// true used by the optional columns.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoPcostoFk, 1, typeof(System.Int32), esSystemType.Int32);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoPcostoFk;
				c.NumericPrecision = 10;
				_columns.Add(c);
				
				// A string column capped at 50 characters. CharacterMaxLength describes the column
				// to the framework; the shown code does not truncate longer values itself.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCodart, 2, typeof(System.String), esSystemType.String);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetCodart;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				// The same pattern as the previous string column but capped at 250 characters,
				// which matches the length given to the capitulo column at ordinal 66.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetDescripcion, 3, typeof(System.String), esSystemType.String);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetDescripcion;
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after,
				// so 123456789012.123456 fits but 1234567890123.5 does not. Almost every decimal
				// column in this table uses this shape.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCant, 4, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetCant;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Same decimal(18,6) shape and nullability as the previous column; only the column
				// name and ordinal 5 differ.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetCantreal, 5, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetCantreal;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Ordinal 6, again decimal(18,6) and nullable.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetTiempo, 6, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetTiempo;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Ordinal 7, decimal(18,6) and nullable.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetTotal, 7, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetTotal;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// The MO and MT columns at ordinals 8 and 9 have mixed-case database names
				// ("pcostoMO", "pcostoMT"). The exact spelling in ColumnNames must be kept when
				// referring to them.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetPcostoMO, 8, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetPcostoMO;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetPcostoMT, 9, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetPcostoMT;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Starts a run of 25 numbered decimal columns, C1 to C25, all decimal(18,6) and
				// nullable. Their ordinals run from 10 to 34, so Cn sits at ordinal n + 9; for
				// example, C13 is at 22 and C25 is at 34.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC1, 10, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC1;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC2, 11, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC2;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC3, 12, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC3;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC4, 13, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC4;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC5, 14, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC5;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC6, 15, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC6;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC7, 16, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC7;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC8, 17, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC8;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC9, 18, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC9;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// C10 at ordinal 19 follows the n + 9 rule (10 + 9 = 19). Adding or removing a
				// column inside this run would shift every later ordinal.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC10, 19, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC10;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC11, 20, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC11;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC12, 21, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC12;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC13, 22, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC13;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC14, 23, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC14;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC15, 24, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC15;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC16, 25, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC16;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC17, 26, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC17;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC18, 27, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC18;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC19, 28, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC19;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// C20 lands at ordinal 29 (20 + 9), five places before the run ends at C25.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC20, 29, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC20;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC21, 30, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC21;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC22, 31, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC22;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC23, 32, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC23;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC24, 33, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC24;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// The last of the C columns at ordinal 34. The next column, at 35, breaks the
				// numbered pattern.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetC25, 34, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetC25;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// A Boolean column with a database default. The Default text "((0))" is kept as
				// the database's default expression, not as a CLR value. IsNullable is not set
				// here, unlike the Boolean at ordinal 68.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoGasto, 35, typeof(System.Boolean), esSystemType.Boolean);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoGasto;
				c.NumericPrecision = 0;
				c.HasDefault = true;
				c.Default = @"((0))";
				_columns.Add(c);
				
				// A single decimal(18,6) column at ordinal 36 that sits between the C run and the
				// U run.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoTotalCert, 36, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoTotalCert;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Starts the second run of 25 numbered decimal columns, U1 to U25, all
				// decimal(18,6) and nullable. Un sits at ordinal n + 36; for example, U1 is 37,
				// U10 is 46 and U25 is 61.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU1, 37, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU1;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU2, 38, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU2;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU3, 39, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU3;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU4, 40, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU4;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU5, 41, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU5;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU6, 42, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU6;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU7, 43, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU7;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU8, 44, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU8;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU9, 45, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU9;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// U10 at ordinal 46 (10 + 36), matching the offset rule for this run.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU10, 46, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU10;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU11, 47, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU11;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU12, 48, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU12;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU13, 49, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU13;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU14, 50, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU14;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU15, 51, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU15;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU16, 52, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU16;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU17, 53, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU17;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU18, 54, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU18;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU19, 55, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU19;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// U20 at ordinal 56 (20 + 36).
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU20, 56, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU20;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU21, 57, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU21;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU22, 58, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU22;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU23, 59, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU23;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU24, 60, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU24;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// The last of the U run at ordinal 61. From here on, each column has its own
				// settings again.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetU25, 61, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetU25;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Ordinal 62 is still decimal(18,6). The next three decimal columns switch to
				// scale 2.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetUnidMont, 62, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetUnidMont;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Scale 2 instead of 6: with precision 18 it holds up to 16 integer digits and two
				// decimals, so a value such as 12.34 keeps both decimals, but 12.345 needs more
				// scale than the column describes.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetUnidPorc, 63, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetUnidPorc;
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Same decimal(18,2) shape as ordinal 63.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDetEjecPorc, 64, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDetEjecPorc;
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);
				
				// The order column is decimal(18,2) rather than an integer, so values such as 1.50
				// are representable.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoOrden, 65, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoOrden;
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Nullable string capped at 250 characters, the same limit as the description
				// column at ordinal 3.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoCapitulo, 66, typeof(System.String), esSystemType.String);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoCapitulo;
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				
				// Ordinal 67, decimal(18,6) and nullable. The database name uses mixed case
				// ("PVPModuloSinIVA"), which must match exactly in ColumnNames and the type map.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoPVPModuloSinIVA, 67, typeof(System.Decimal), esSystemType.Decimal);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoPVPModuloSinIVA;
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				
				// The second Boolean column. Like ordinal 35 it has the "((0))" default
				// expression, but it is also explicitly nullable, so a null and a database default
				// can both apply to it.
				c = new esColumnMetadata(ErpPlantillaCostoLineasMetadata.ColumnNames.PcostoDesplazamiento, 68, typeof(System.Boolean), esSystemType.Boolean);			
				c.PropertyName = ErpPlantillaCostoLineasMetadata.PropertyNames.PcostoDesplazamiento;
				c.NumericPrecision = 0;
				c.HasDefault = true;
				c.Default = @"((0))";
				c.IsNullable = true;
				_columns.Add(c);
				

			}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta forces the static field
		/// initializers to run first, and _esDefault's initializer calls RegisterDelegateesDefault,
		/// which assigns meta. Callers therefore get the fully built instance rather than null.
		/// </summary>
		static public ErpPlantillaCostoLineasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier held in the base class. The shown code never assigns _dataID, so
		/// its value depends on esMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: this metadata describes one provider mapping, and the delegate dictionary
		/// only ever receives the "esDefault" entry.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the collection the constructor filled. It is the same object on every call, so
        /// changes made through it are seen by every user of the shared instance.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}	
		
		#region ColumnNames
		/// <summary>
		/// Database column names as compile-time constants. The constructor uses them to build
		/// column metadata. The esDefault map repeats the same names as string literals, so
		/// renaming a column means changing both places.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// Each constant's value is the real database column name. Several use mixed case
            /// (pcostoMO, UnidMont, PVPModuloSinIVA), and they must match the literals in
            /// esDefault.
            /// </summary>
            public const string PcostoDetId = "pcosto_det_id";
            public const string PcostoPcostoFk = "pcosto_pcosto_fk";
            public const string PcostoDetCodart = "pcosto_det_codart";
            public const string PcostoDetDescripcion = "pcosto_det_descripcion";
            public const string PcostoDetCant = "pcosto_det_cant";
            public const string PcostoDetCantreal = "pcosto_det_cantreal";
            public const string PcostoDetTiempo = "pcosto_det_tiempo";
            public const string PcostoDetTotal = "pcosto_det_total";
            public const string PcostoDetPcostoMO = "pcosto_det_pcostoMO";
            public const string PcostoDetPcostoMT = "pcosto_det_pcostoMT";
            public const string PcostoDetC1 = "pcosto_det_c1";
            public const string PcostoDetC2 = "pcosto_det_c2";
            public const string PcostoDetC3 = "pcosto_det_c3";
            public const string PcostoDetC4 = "pcosto_det_c4";
            public const string PcostoDetC5 = "pcosto_det_c5";
            public const string PcostoDetC6 = "pcosto_det_c6";
            public const string PcostoDetC7 = "pcosto_det_c7";
            public const string PcostoDetC8 = "pcosto_det_c8";
            public const string PcostoDetC9 = "pcosto_det_c9";
            public const string PcostoDetC10 = "pcosto_det_c10";
            public const string PcostoDetC11 = "pcosto_det_c11";
            public const string PcostoDetC12 = "pcosto_det_c12";
            public const string PcostoDetC13 = "pcosto_det_c13";
            public const string PcostoDetC14 = "pcosto_det_c14";
            public const string PcostoDetC15 = "pcosto_det_c15";
            public const string PcostoDetC16 = "pcosto_det_c16";
            public const string PcostoDetC17 = "pcosto_det_c17";
            public const string PcostoDetC18 = "pcosto_det_c18";
            public const string PcostoDetC19 = "pcosto_det_c19";
            public const string PcostoDetC20 = "pcosto_det_c20";
            public const string PcostoDetC21 = "pcosto_det_c21";
            public const string PcostoDetC22 = "pcosto_det_c22";
            public const string PcostoDetC23 = "pcosto_det_c23";
            public const string PcostoDetC24 = "pcosto_det_c24";
            public const string PcostoDetC25 = "pcosto_det_c25";
            /// <summary>
            /// The two names that break the "pcosto_det_" prefix in the middle of the list are
            /// pcosto_gasto and pcosto_total_cert. They sit at ordinals 35 and 36.
            /// </summary>
            public const string PcostoGasto = "pcosto_gasto";
            public const string PcostoTotalCert = "pcosto_total_cert";
            public const string PcostoDetU1 = "pcosto_det_u1";
            public const string PcostoDetU2 = "pcosto_det_u2";
            public const string PcostoDetU3 = "pcosto_det_u3";
            public const string PcostoDetU4 = "pcosto_det_u4";
            public const string PcostoDetU5 = "pcosto_det_u5";
            public const string PcostoDetU6 = "pcosto_det_u6";
            public const string PcostoDetU7 = "pcosto_det_u7";
            public const string PcostoDetU8 = "pcosto_det_u8";
            public const string PcostoDetU9 = "pcosto_det_u9";
            public const string PcostoDetU10 = "pcosto_det_u10";
            public const string PcostoDetU11 = "pcosto_det_u11";
            public const string PcostoDetU12 = "pcosto_det_u12";
            public const string PcostoDetU13 = "pcosto_det_u13";
            public const string PcostoDetU14 = "pcosto_det_u14";
            public const string PcostoDetU15 = "pcosto_det_u15";
            public const string PcostoDetU16 = "pcosto_det_u16";
            public const string PcostoDetU17 = "pcosto_det_u17";
            public const string PcostoDetU18 = "pcosto_det_u18";
            public const string PcostoDetU19 = "pcosto_det_u19";
            public const string PcostoDetU20 = "pcosto_det_u20";
            public const string PcostoDetU21 = "pcosto_det_u21";
            public const string PcostoDetU22 = "pcosto_det_u22";
            public const string PcostoDetU23 = "pcosto_det_u23";
            public const string PcostoDetU24 = "pcosto_det_u24";
            public const string PcostoDetU25 = "pcosto_det_u25";
            /// <summary>
            /// The last seven names mix prefixes and casing; each must stay identical to its key in
            /// the esDefault type map.
            /// </summary>
            public const string PcostoDetUnidMont = "pcosto_det_UnidMont";
            public const string PcostoDetUnidPorc = "pcosto_det_UnidPorc";
            public const string PcostoDetEjecPorc = "pcosto_det_EjecPorc";
            public const string PcostoOrden = "pcosto_orden";
            public const string PcostoCapitulo = "pcosto_capitulo";
            public const string PcostoPVPModuloSinIVA = "pcosto_PVPModuloSinIVA";
            public const string PcostoDesplazamiento = "pcosto_desplazamiento";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names in PascalCase, paired one-to-one with ColumnNames by constant name. The
		/// constructor assigns them to each column's PropertyName, linking database columns to
		/// object properties.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Each value equals its constant's own name, so PropertyNames.X always yields the
			/// string "X".
			/// </summary>
			public const string PcostoDetId = "PcostoDetId";
			public const string PcostoPcostoFk = "PcostoPcostoFk";
			public const string PcostoDetCodart = "PcostoDetCodart";
			public const string PcostoDetDescripcion = "PcostoDetDescripcion";
			public const string PcostoDetCant = "PcostoDetCant";
			public const string PcostoDetCantreal = "PcostoDetCantreal";
			public const string PcostoDetTiempo = "PcostoDetTiempo";
			public const string PcostoDetTotal = "PcostoDetTotal";
			public const string PcostoDetPcostoMO = "PcostoDetPcostoMO";
			public const string PcostoDetPcostoMT = "PcostoDetPcostoMT";
			public const string PcostoDetC1 = "PcostoDetC1";
			public const string PcostoDetC2 = "PcostoDetC2";
			public const string PcostoDetC3 = "PcostoDetC3";
			public const string PcostoDetC4 = "PcostoDetC4";
			public const string PcostoDetC5 = "PcostoDetC5";
			public const string PcostoDetC6 = "PcostoDetC6";
			public const string PcostoDetC7 = "PcostoDetC7";
			public const string PcostoDetC8 = "PcostoDetC8";
			public const string PcostoDetC9 = "PcostoDetC9";
			public const string PcostoDetC10 = "PcostoDetC10";
			public const string PcostoDetC11 = "PcostoDetC11";
			public const string PcostoDetC12 = "PcostoDetC12";
			public const string PcostoDetC13 = "PcostoDetC13";
			public const string PcostoDetC14 = "PcostoDetC14";
			public const string PcostoDetC15 = "PcostoDetC15";
			public const string PcostoDetC16 = "PcostoDetC16";
			public const string PcostoDetC17 = "PcostoDetC17";
			public const string PcostoDetC18 = "PcostoDetC18";
			public const string PcostoDetC19 = "PcostoDetC19";
			public const string PcostoDetC20 = "PcostoDetC20";
			public const string PcostoDetC21 = "PcostoDetC21";
			public const string PcostoDetC22 = "PcostoDetC22";
			public const string PcostoDetC23 = "PcostoDetC23";
			public const string PcostoDetC24 = "PcostoDetC24";
			public const string PcostoDetC25 = "PcostoDetC25";
			public const string PcostoGasto = "PcostoGasto";
			public const string PcostoTotalCert = "PcostoTotalCert";
			public const string PcostoDetU1 = "PcostoDetU1";
			public const string PcostoDetU2 = "PcostoDetU2";
			public const string PcostoDetU3 = "PcostoDetU3";
			public const string PcostoDetU4 = "PcostoDetU4";
			public const string PcostoDetU5 = "PcostoDetU5";
			public const string PcostoDetU6 = "PcostoDetU6";
			public const string PcostoDetU7 = "PcostoDetU7";
			public const string PcostoDetU8 = "PcostoDetU8";
			public const string PcostoDetU9 = "PcostoDetU9";
			public const string PcostoDetU10 = "PcostoDetU10";
			public const string PcostoDetU11 = "PcostoDetU11";
			public const string PcostoDetU12 = "PcostoDetU12";
			public const string PcostoDetU13 = "PcostoDetU13";
			public const string PcostoDetU14 = "PcostoDetU14";
			public const string PcostoDetU15 = "PcostoDetU15";
			public const string PcostoDetU16 = "PcostoDetU16";
			public const string PcostoDetU17 = "PcostoDetU17";
			public const string PcostoDetU18 = "PcostoDetU18";
			public const string PcostoDetU19 = "PcostoDetU19";
			public const string PcostoDetU20 = "PcostoDetU20";
			public const string PcostoDetU21 = "PcostoDetU21";
			public const string PcostoDetU22 = "PcostoDetU22";
			public const string PcostoDetU23 = "PcostoDetU23";
			public const string PcostoDetU24 = "PcostoDetU24";
			public const string PcostoDetU25 = "PcostoDetU25";
			public const string PcostoDetUnidMont = "PcostoDetUnidMont";
			public const string PcostoDetUnidPorc = "PcostoDetUnidPorc";
			public const string PcostoDetEjecPorc = "PcostoDetEjecPorc";
			public const string PcostoOrden = "PcostoOrden";
			public const string PcostoCapitulo = "PcostoCapitulo";
			public const string PcostoPVPModuloSinIVA = "PcostoPVPModuloSinIVA";
			public const string PcostoDesplazamiento = "PcostoDesplazamiento";
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it. Only "esDefault" is ever
		/// added, so that is the one name that resolves. The Dictionary indexer throws
		/// KeyNotFoundException for any other name and ArgumentNullException for null, so the null
		/// branch is reached only if a null delegate was stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// mapDelegates is static, so every instance shares one dictionary. It is assigned
			// inside RegisterDelegateesDefault before this method can be reached through the
			// shared instance.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs as the initializer of the static field _esDefault. It creates the delegate
		/// dictionary and the shared instance if they are missing, binds esDefault to that
		/// instance, registers it under "esDefault" and invokes it at once so the provider map is
		/// already cached. The int return exists only so the call can initialize a field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{		
			// This is only executed once per the life of the application
			lock (typeof(ErpPlantillaCostoLineasMetadata))
			{
                // Creates the dictionary only when absent, so an existing dictionary and its
                // entries are kept.
                if(ErpPlantillaCostoLineasMetadata.mapDelegates == null)
                {
					ErpPlantillaCostoLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                // Builds the shared instance here, which also runs the constructor and fills the
                // column collection before any caller can obtain it.
                if (ErpPlantillaCostoLineasMetadata.meta == null)
                {
                    ErpPlantillaCostoLineasMetadata.meta = new ErpPlantillaCostoLineasMetadata();
                }
				// The delegate targets meta.esDefault, so it always reads and writes the shared
				// instance's _providerMetadataMaps, whichever instance later calls
				// GetProviderMetadata.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);

				// Dictionary.Add throws ArgumentException on a duplicate key, so running this
				// method a second time would fail here. As a private method, it is called only by
				// the static initializer.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate immediately builds and caches the provider map, so later
				// lookups under "esDefault" find it already present.
				mapDelegate("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on first request and caches it. The presence check uses mapName,
		/// but the store and the return both use the literal "esDefault". These agree because
		/// "esDefault" is the only name registered. Called with another name, it would rebuild on
		/// every call and still return the "esDefault" entry, or throw if that entry were missing.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache lives in the instance's _providerMetadataMaps, so the maps are built once
			// per instance and reused afterward.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field meta inside the block. Statements here
				// touch the new provider map, not the shared metadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each entry pairs a column name with its SQL Server type name and CLR type. The
				// keys are string literals that must match ColumnNames exactly, including case,
				// for the framework to match them to the columns built in the constructor.
				meta.AddTypeMap("pcosto_det_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pcosto_pcosto_fk", new esTypeMap("int", "System.Int32"));
				// The string columns map to nvarchar. Their lengths come from CharacterMaxLength
				// in the constructor, not from this map.
				meta.AddTypeMap("pcosto_det_codart", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pcosto_det_descripcion", new esTypeMap("nvarchar", "System.String"));
				// Every decimal column maps to "decimal" regardless of scale. Precision and scale
				// (18,6 or 18,2) are taken from the column metadata.
				meta.AddTypeMap("pcosto_det_cant", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_cantreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_tiempo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_pcostoMO", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_pcostoMT", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c7", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c8", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c9", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c10", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c11", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c12", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c13", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c14", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c16", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c17", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c18", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c19", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c20", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c21", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c22", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c23", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c24", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_c25", new esTypeMap("decimal", "System.Decimal"));
				// The two Boolean columns map to the SQL "bit" type.
				meta.AddTypeMap("pcosto_gasto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("pcosto_total_cert", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u7", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u8", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u9", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u10", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u11", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u12", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u13", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u14", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u16", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u17", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u18", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u19", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u20", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u21", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u22", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u23", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u24", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_u25", new esTypeMap("decimal", "System.Decimal"));
				// These mixed-case keys must keep the exact casing used in ColumnNames.
				meta.AddTypeMap("pcosto_det_UnidMont", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_UnidPorc", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_det_EjecPorc", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pcosto_PVPModuloSinIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pcosto_desplazamiento", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source and Destination name the same table, so reads and writes go to one table
				// rather than, for example, reading from a view and writing to a table.
				meta.Source = "ERP_PLANTILLA_COSTO_LINEAS";
				meta.Destination = "ERP_PLANTILLA_COSTO_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				// They follow the pattern "proc_" + table name + operation, so renaming the table
				// means renaming all five.
				meta.spInsert = "proc_ERP_PLANTILLA_COSTO_LINEASInsert";				
				meta.spUpdate = "proc_ERP_PLANTILLA_COSTO_LINEASUpdate";		
				meta.spDelete = "proc_ERP_PLANTILLA_COSTO_LINEASDelete";
				meta.spLoadAll = "proc_ERP_PLANTILLA_COSTO_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANTILLA_COSTO_LINEASLoadByPrimaryKey";
				
				// Caches the finished map under "esDefault" in this instance, so later calls skip
				// the build above.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map. When the cache check ran with a name other than "esDefault",
			// this lookup still uses the fixed key.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The shared instance returned by Meta(). It is assigned once inside
		/// RegisterDelegateesDefault while the lock is held.
		/// </summary>
		static private ErpPlantillaCostoLineasMetadata meta;
		/// <summary>
		/// Maps provider map names to delegates that build provider metadata. It is static and
		/// protected, so derived classes see the same dictionary.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Its value is always 0. The initializer call is what registers the delegate and creates
		/// the shared instance, and it runs before first access to a static field such as meta.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
