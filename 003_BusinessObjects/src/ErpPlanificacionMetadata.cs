/*
 * Describes one database table to the EntitySpaces framework: its 272 columns with their .NET
 * types, database types, sizes and nullability, the table name, and the stored procedure names for
 * insert, update, delete, load-all and load-by-key. A single instance is built during type
 * initialization, when the static _esDefault field calls RegisterDelegateesDefault. That call runs
 * the constructor to fill the column collection, registers the esDefault delegate under the key
 * "esDefault", and invokes it once so the provider map is built and cached. Callers reach the
 * instance through Meta() and get the provider map from GetProviderMetadata("esDefault").
 * ColumnNames and PropertyNames supply the string keys that tie each database column to its entity
 * property.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets instances pass through standard .NET serialization; only instance state
	/// travels, so the static singleton and delegate dictionary are not part of it. The base class
	/// esMetadata supplies the _columns, _dataID and _providerMetadataMaps fields that the members
	/// below read and fill.
	/// </summary>
	[Serializable]
	public class ErpPlanificacionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Holds the shared instance that Meta() returns. It has no initializer, so it stays null
		/// until RegisterDelegateesDefault assigns it while the static _esDefault field is being
		/// initialized. The runtime finishes type initialization before a static field is read from
		/// outside, so a call to Meta() sees the assigned instance.
		/// </summary>
		private static ErpPlanificacionMetadata meta;
		
		/// <summary>
		/// Maps a provider-map name to the delegate that builds that map. RegisterDelegateesDefault
		/// creates the dictionary and adds its only entry, keyed "esDefault", and
		/// GetProviderMetadata looks names up here. Being static and protected, it is shared by
		/// every instance and visible to derived types; no code in this class removes entries.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	
		/// <summary>
		/// Protected, so outside code cannot construct the class directly; in this class the only
		/// construction is inside RegisterDelegateesDefault. It describes every column in turn,
		/// passing ordinals 0 through 271 in strict sequence, each block using the next number
		/// after the previous one. Nothing else is set here; provider-specific type maps, table and
		/// procedure names are built later by esDefault.
		/// </summary>
		protected ErpPlanificacionMetadata()
		{
			// A new collection replaces whatever the base class held, so the columns described are
			// exactly the 272 added below; the Columns property later returns this same
			// collection.
			_columns = new esColumnMetadataCollection();
			
			// One variable is reused for every column: each block reassigns c to a new
			// esColumnMetadata before setting its properties, so a property assignment only
			// affects the intended column if it stays between that block's construction and its
			// Add call.
			esColumnMetadata c;
	
			// Column: planificacion_id
			c = new esColumnMetadata(ColumnNames.PlanificacionId, 0, typeof(System.Int32), esSystemType.Int32);
			// The key column's property name is written as a literal, while every later column
			// uses a PropertyNames constant; this literal has the same value as
			// PropertyNames.PlanificacionId, and the two must stay equal if either changes.
			c.PropertyName = "PlanificacionId";
			// This is the only column flagged IsInPrimaryKey, so a row's key is this single Int32
			// value; no other block sets the flag.
			c.IsInPrimaryKey = true;
			// Also the only column flagged IsAutoIncrement, and the only one whose IsNullable is
			// never set, while all 271 other columns set it to true.
			c.IsAutoIncrement = true;
			// Precision 10 matches the digit count of Int32: its largest value, 2147483647, has
			// ten digits.
			c.NumericPrecision = 10;
			// Added first, at ordinal 0, matching its first place in ColumnNames, in PropertyNames
			// and in the type maps built by esDefault.
			_columns.Add(c);			
		
			// Column: planificacion_codigoproducto
			c = new esColumnMetadata(ColumnNames.PlanificacionCodigoproducto, 1, typeof(System.String), esSystemType.String);
			// Ordinal 1. The property name comes from the PropertyNames constant, so this string
			// and every other use of that constant stay identical.
			c.PropertyName = PropertyNames.PlanificacionCodigoproducto;
			// Declared length of 50 characters: a 50-character value fits what this metadata
			// describes, a 51-character one does not. esDefault pairs this column with the
			// nvarchar database type.
			c.CharacterMaxLength = 50;
			// String columns carry NumericPrecision 0 because no numeric precision applies to
			// text; the other string column blocks do the same.
			c.NumericPrecision = 0;
			// Nullable, so an entity may hold no value for this column; every column except
			// planificacion_id is marked the same way.
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: planificacion_descripcionproducto
			c = new esColumnMetadata(ColumnNames.PlanificacionDescripcionproducto, 2, typeof(System.String), esSystemType.String);
			// Ordinal 2, a second text column, also typed System.String and mapped to nvarchar in
			// esDefault.
			c.PropertyName = PropertyNames.PlanificacionDescripcionproducto;
			// 250 characters, five times the 50 allowed for the other two string columns at
			// ordinals 1 and 4.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: planificacion_temporadaid
			c = new esColumnMetadata(ColumnNames.PlanificacionTemporadaid, 3, typeof(System.Int32), esSystemType.Int32);
			// Ordinal 3, the second Int32 column; unlike planificacion_id it is neither key nor
			// auto-increment, and it is nullable.
			c.PropertyName = PropertyNames.PlanificacionTemporadaid;
			// Same ten-digit precision as planificacion_id, since both are System.Int32 and both
			// map to the database type int in esDefault.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: planificacion_temporadaejercicio
			c = new esColumnMetadata(ColumnNames.PlanificacionTemporadaejercicio, 4, typeof(System.String), esSystemType.String);
			// Ordinal 4 is typed System.String and mapped to nvarchar in esDefault, not to a
			// numeric type, so it holds text.
			c.PropertyName = PropertyNames.PlanificacionTemporadaejercicio;
			// Length 50, the same limit as the column at ordinal 1.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: planificacion_temporadafechainicio
			c = new esColumnMetadata(ColumnNames.PlanificacionTemporadafechainicio, 5, typeof(System.DateTime), esSystemType.DateTime);
			// Ordinal 5 begins a pair of DateTime columns at ordinals 5 and 6; both map to the
			// database type datetime and System.DateTime in esDefault.
			c.PropertyName = PropertyNames.PlanificacionTemporadafechainicio;
			// No numeric precision or scale applies to DateTime, so precision stays 0 and
			// NumericScale is never set for these two columns.
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: planificacion_temporadafechafin
			c = new esColumnMetadata(ColumnNames.PlanificacionTemporadafechafin, 6, typeof(System.DateTime), esSystemType.DateTime);
			// Ordinal 6, the last of the seven leading columns; from ordinal 7 on, one five-column
			// decimal group repeats 53 times, which gives 7 + 5 * 53 = 272 columns in all.
			c.PropertyName = PropertyNames.PlanificacionTemporadafechafin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs1
			c = new esColumnMetadata(ColumnNames.Phvs1, 7, typeof(System.Decimal), esSystemType.Decimal);
			// Ordinal 7 opens group 1 of the repeating block. Group K holds phvsK, pinsK, pprodsK,
			// pvrsK and psssK at ordinals 7+5*(K-1) through 11+5*(K-1): for K=1 that is 7 through
			// 11, and for K=53 it is 267 through 271, the last column.
			c.PropertyName = PropertyNames.Phvs1;
			// Precision 18 with scale 2 describes 18 significant digits, two of them after the
			// decimal point, which leaves 16 before it: the widest value is 9999999999999999.99.
			c.NumericPrecision = 18;
			// Scale 2 keeps two fractional digits; a value such as 12.345 has one fractional digit
			// more than this column describes.
			c.NumericScale = 2;
			// Nullable like every decimal column, so any of a group's five values may be empty.
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins1
			c = new esColumnMetadata(ColumnNames.Pins1, 8, typeof(System.Decimal), esSystemType.Decimal);
			// Ordinal 8, second slot of group 1. Every decimal column in the 53 groups shares the
			// same type, precision 18, scale 2 and nullability; only the name constants and the
			// ordinal differ between blocks.
			c.PropertyName = PropertyNames.Pins1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods1
			c = new esColumnMetadata(ColumnNames.Pprods1, 9, typeof(System.Decimal), esSystemType.Decimal);
			// Ordinal 9 = 7 + 2, the third slot of group 1.
			c.PropertyName = PropertyNames.Pprods1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs1
			c = new esColumnMetadata(ColumnNames.Pvrs1, 10, typeof(System.Decimal), esSystemType.Decimal);
			// Ordinal 10, the fourth slot of group 1.
			c.PropertyName = PropertyNames.Pvrs1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss1
			c = new esColumnMetadata(ColumnNames.Psss1, 11, typeof(System.Decimal), esSystemType.Decimal);
			// Ordinal 11 closes group 1; the next block, phvs2, continues at 12, so no ordinal is
			// skipped or repeated between groups.
			c.PropertyName = PropertyNames.Psss1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs2
			c = new esColumnMetadata(ColumnNames.Phvs2, 12, typeof(System.Decimal), esSystemType.Decimal);
			// Group 2: 7+5*(2-1) = 12, so phvs2 sits at ordinal 12 and psss2 at 16. Each group
			// adds five columns, so after group K the collection holds 7+5*K entries; after this
			// group, 17.
			c.PropertyName = PropertyNames.Phvs2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins2
			c = new esColumnMetadata(ColumnNames.Pins2, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods2
			c = new esColumnMetadata(ColumnNames.Pprods2, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs2
			c = new esColumnMetadata(ColumnNames.Pvrs2, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss2
			c = new esColumnMetadata(ColumnNames.Psss2, 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs3
			c = new esColumnMetadata(ColumnNames.Phvs3, 17, typeof(System.Decimal), esSystemType.Decimal);
			// Group 3 covers ordinals 17 to 21. The block body matches every other decimal group;
			// only the ColumnNames constant, the PropertyNames constant and the ordinal change, so
			// a copied block needs all three updated together.
			c.PropertyName = PropertyNames.Phvs3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins3
			c = new esColumnMetadata(ColumnNames.Pins3, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods3
			c = new esColumnMetadata(ColumnNames.Pprods3, 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs3
			c = new esColumnMetadata(ColumnNames.Pvrs3, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss3
			c = new esColumnMetadata(ColumnNames.Psss3, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss3;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs4
			c = new esColumnMetadata(ColumnNames.Phvs4, 22, typeof(System.Decimal), esSystemType.Decimal);
			// Group 4, ordinals 22 to 26. The group of any decimal ordinal n is (n-7)/5+1 with
			// integer division, and (n-7)%5 gives the slot: for n=24 that is 17/5+1 = 4 and 17%5 =
			// 2, the third slot, pprods4.
			c.PropertyName = PropertyNames.Phvs4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins4
			c = new esColumnMetadata(ColumnNames.Pins4, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods4
			c = new esColumnMetadata(ColumnNames.Pprods4, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs4
			c = new esColumnMetadata(ColumnNames.Pvrs4, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss4
			c = new esColumnMetadata(ColumnNames.Psss4, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss4;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs5
			c = new esColumnMetadata(ColumnNames.Phvs5, 27, typeof(System.Decimal), esSystemType.Decimal);
			// Group 5, ordinals 27 to 31; after it the collection holds 7+5*5 = 32 columns.
			c.PropertyName = PropertyNames.Phvs5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins5
			c = new esColumnMetadata(ColumnNames.Pins5, 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods5
			c = new esColumnMetadata(ColumnNames.Pprods5, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs5
			c = new esColumnMetadata(ColumnNames.Pvrs5, 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss5
			c = new esColumnMetadata(ColumnNames.Psss5, 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss5;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs6
			c = new esColumnMetadata(ColumnNames.Phvs6, 32, typeof(System.Decimal), esSystemType.Decimal);
			// Group 6 starts at 7+5*5 = 32 and ends with psss6 at 36. In terms of K alone, phvsK
			// is at 5K+2 and psssK at 5K+6.
			c.PropertyName = PropertyNames.Phvs6;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins6
			c = new esColumnMetadata(ColumnNames.Pins6, 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins6;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods6
			c = new esColumnMetadata(ColumnNames.Pprods6, 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods6;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs6
			c = new esColumnMetadata(ColumnNames.Pvrs6, 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs6;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss6
			c = new esColumnMetadata(ColumnNames.Psss6, 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss6;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs7
			c = new esColumnMetadata(ColumnNames.Phvs7, 37, typeof(System.Decimal), esSystemType.Decimal);
			// Group 7, ordinals 37 to 41. The decimal type is given twice to the constructor, as
			// typeof(System.Decimal) and esSystemType.Decimal, and esDefault maps the same name to
			// decimal and System.Decimal; all three must agree for the column to be described
			// consistently.
			c.PropertyName = PropertyNames.Phvs7;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins7
			c = new esColumnMetadata(ColumnNames.Pins7, 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins7;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods7
			c = new esColumnMetadata(ColumnNames.Pprods7, 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods7;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs7
			c = new esColumnMetadata(ColumnNames.Pvrs7, 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs7;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss7
			c = new esColumnMetadata(ColumnNames.Psss7, 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss7;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs8
			c = new esColumnMetadata(ColumnNames.Phvs8, 42, typeof(System.Decimal), esSystemType.Decimal);
			// Group 8, ordinals 42 to 46; the first slot of every group has an ordinal ending in 2
			// or 7, because 5K+2 for K=8 is 42 and for K=9 is 47.
			c.PropertyName = PropertyNames.Phvs8;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins8
			c = new esColumnMetadata(ColumnNames.Pins8, 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins8;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods8
			c = new esColumnMetadata(ColumnNames.Pprods8, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods8;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs8
			c = new esColumnMetadata(ColumnNames.Pvrs8, 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs8;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss8
			c = new esColumnMetadata(ColumnNames.Psss8, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss8;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs9
			c = new esColumnMetadata(ColumnNames.Phvs9, 47, typeof(System.Decimal), esSystemType.Decimal);
			// Group 9, ordinals 47 to 51; the last slot, psssK, sits at 5K+6, which for K=9 is 51.
			c.PropertyName = PropertyNames.Phvs9;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins9
			c = new esColumnMetadata(ColumnNames.Pins9, 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins9;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods9
			c = new esColumnMetadata(ColumnNames.Pprods9, 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods9;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs9
			c = new esColumnMetadata(ColumnNames.Pvrs9, 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs9;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss9
			c = new esColumnMetadata(ColumnNames.Psss9, 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss9;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs10
			c = new esColumnMetadata(ColumnNames.Phvs10, 52, typeof(System.Decimal), esSystemType.Decimal);
			// Group 10 starts at ordinal 52 = 5*10+2. Across all 53 groups the decimal block spans
			// 265 columns, ordinals 7 through 271.
			c.PropertyName = PropertyNames.Phvs10;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins10
			c = new esColumnMetadata(ColumnNames.Pins10, 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins10;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods10
			c = new esColumnMetadata(ColumnNames.Pprods10, 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods10;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs10
			c = new esColumnMetadata(ColumnNames.Pvrs10, 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs10;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss10
			c = new esColumnMetadata(ColumnNames.Psss10, 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss10;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs11
			c = new esColumnMetadata(ColumnNames.Phvs11, 57, typeof(System.Decimal), esSystemType.Decimal);
			// Group 11, ordinals 57 to 61; after it the collection holds 7+5*11 = 62 columns.
			c.PropertyName = PropertyNames.Phvs11;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins11
			c = new esColumnMetadata(ColumnNames.Pins11, 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins11;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods11
			c = new esColumnMetadata(ColumnNames.Pprods11, 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods11;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs11
			c = new esColumnMetadata(ColumnNames.Pvrs11, 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs11;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss11
			c = new esColumnMetadata(ColumnNames.Psss11, 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss11;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs12
			c = new esColumnMetadata(ColumnNames.Phvs12, 62, typeof(System.Decimal), esSystemType.Decimal);
			// Group 12, ordinals 62 to 66. A value such as 1234567890123456.78 uses all 18 digits
			// of precision 18 with scale 2 and is as wide as this metadata allows.
			c.PropertyName = PropertyNames.Phvs12;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins12
			c = new esColumnMetadata(ColumnNames.Pins12, 63, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins12;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods12
			c = new esColumnMetadata(ColumnNames.Pprods12, 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods12;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs12
			c = new esColumnMetadata(ColumnNames.Pvrs12, 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs12;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss12
			c = new esColumnMetadata(ColumnNames.Psss12, 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss12;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs13
			c = new esColumnMetadata(ColumnNames.Phvs13, 67, typeof(System.Decimal), esSystemType.Decimal);
			// Group 13, ordinals 67 to 71; the pinsK slot is at 5K+3, so pins13 is at 68.
			c.PropertyName = PropertyNames.Phvs13;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins13
			c = new esColumnMetadata(ColumnNames.Pins13, 68, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins13;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods13
			c = new esColumnMetadata(ColumnNames.Pprods13, 69, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods13;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs13
			c = new esColumnMetadata(ColumnNames.Pvrs13, 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs13;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss13
			c = new esColumnMetadata(ColumnNames.Psss13, 71, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss13;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs14
			c = new esColumnMetadata(ColumnNames.Phvs14, 72, typeof(System.Decimal), esSystemType.Decimal);
			// Group 14, ordinals 72 to 76; the pprodsK slot is at 5K+4, so pprods14 is at 74.
			c.PropertyName = PropertyNames.Phvs14;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins14
			c = new esColumnMetadata(ColumnNames.Pins14, 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins14;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods14
			c = new esColumnMetadata(ColumnNames.Pprods14, 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods14;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs14
			c = new esColumnMetadata(ColumnNames.Pvrs14, 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs14;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss14
			c = new esColumnMetadata(ColumnNames.Psss14, 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss14;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs15
			c = new esColumnMetadata(ColumnNames.Phvs15, 77, typeof(System.Decimal), esSystemType.Decimal);
			// Group 15, ordinals 77 to 81; the pvrsK slot is at 5K+5, so pvrs15 is at 80.
			c.PropertyName = PropertyNames.Phvs15;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins15
			c = new esColumnMetadata(ColumnNames.Pins15, 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins15;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods15
			c = new esColumnMetadata(ColumnNames.Pprods15, 79, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods15;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs15
			c = new esColumnMetadata(ColumnNames.Pvrs15, 80, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs15;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss15
			c = new esColumnMetadata(ColumnNames.Psss15, 81, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss15;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs16
			c = new esColumnMetadata(ColumnNames.Phvs16, 82, typeof(System.Decimal), esSystemType.Decimal);
			// Group 16, ordinals 82 to 86. Every decimal column is nullable, so a row whose five
			// values in this group are all empty still fits this metadata.
			c.PropertyName = PropertyNames.Phvs16;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins16
			c = new esColumnMetadata(ColumnNames.Pins16, 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins16;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods16
			c = new esColumnMetadata(ColumnNames.Pprods16, 84, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods16;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs16
			c = new esColumnMetadata(ColumnNames.Pvrs16, 85, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs16;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss16
			c = new esColumnMetadata(ColumnNames.Psss16, 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss16;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs17
			c = new esColumnMetadata(ColumnNames.Phvs17, 87, typeof(System.Decimal), esSystemType.Decimal);
			// Group 17, ordinals 87 to 91; after it 7+5*17 = 92 columns have been added.
			c.PropertyName = PropertyNames.Phvs17;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins17
			c = new esColumnMetadata(ColumnNames.Pins17, 88, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins17;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods17
			c = new esColumnMetadata(ColumnNames.Pprods17, 89, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods17;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs17
			c = new esColumnMetadata(ColumnNames.Pvrs17, 90, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs17;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss17
			c = new esColumnMetadata(ColumnNames.Psss17, 91, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss17;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs18
			c = new esColumnMetadata(ColumnNames.Phvs18, 92, typeof(System.Decimal), esSystemType.Decimal);
			// Group 18, ordinals 92 to 96. Inserting a column before this point would shift every
			// later ordinal by one, so every following constructor call would need its number
			// changed to keep the sequence unbroken up to the last column.
			c.PropertyName = PropertyNames.Phvs18;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins18
			c = new esColumnMetadata(ColumnNames.Pins18, 93, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins18;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods18
			c = new esColumnMetadata(ColumnNames.Pprods18, 94, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods18;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs18
			c = new esColumnMetadata(ColumnNames.Pvrs18, 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs18;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss18
			c = new esColumnMetadata(ColumnNames.Psss18, 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss18;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs19
			c = new esColumnMetadata(ColumnNames.Phvs19, 97, typeof(System.Decimal), esSystemType.Decimal);
			// Group 19, ordinals 97 to 101. Check for ordinal 100: (100-7)/5+1 = 19 and (100-7)%5
			// = 3, the fourth slot, so it is pvrs19, as its block declares.
			c.PropertyName = PropertyNames.Phvs19;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins19
			c = new esColumnMetadata(ColumnNames.Pins19, 98, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins19;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods19
			c = new esColumnMetadata(ColumnNames.Pprods19, 99, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods19;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs19
			c = new esColumnMetadata(ColumnNames.Pvrs19, 100, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs19;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss19
			c = new esColumnMetadata(ColumnNames.Psss19, 101, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss19;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs20
			c = new esColumnMetadata(ColumnNames.Phvs20, 102, typeof(System.Decimal), esSystemType.Decimal);
			// Group 20 starts at ordinal 102 = 5*20+2 and ends at 106; after it 107 columns are in
			// the collection.
			c.PropertyName = PropertyNames.Phvs20;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins20
			c = new esColumnMetadata(ColumnNames.Pins20, 103, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins20;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods20
			c = new esColumnMetadata(ColumnNames.Pprods20, 104, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods20;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs20
			c = new esColumnMetadata(ColumnNames.Pvrs20, 105, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs20;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss20
			c = new esColumnMetadata(ColumnNames.Psss20, 106, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss20;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs21
			c = new esColumnMetadata(ColumnNames.Phvs21, 107, typeof(System.Decimal), esSystemType.Decimal);
			// Group 21, ordinals 107 to 111. ColumnNames.Phvs21 holds the lower-case column name
			// and PropertyNames.Phvs21 the capitalised property name, so the same identifier
			// reaches both sides of the mapping.
			c.PropertyName = PropertyNames.Phvs21;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins21
			c = new esColumnMetadata(ColumnNames.Pins21, 108, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins21;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods21
			c = new esColumnMetadata(ColumnNames.Pprods21, 109, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods21;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs21
			c = new esColumnMetadata(ColumnNames.Pvrs21, 110, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs21;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss21
			c = new esColumnMetadata(ColumnNames.Psss21, 111, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss21;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs22
			c = new esColumnMetadata(ColumnNames.Phvs22, 112, typeof(System.Decimal), esSystemType.Decimal);
			// Group 22, ordinals 112 to 116; at the end of this group 117 columns are in the
			// collection.
			c.PropertyName = PropertyNames.Phvs22;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins22
			c = new esColumnMetadata(ColumnNames.Pins22, 113, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins22;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods22
			c = new esColumnMetadata(ColumnNames.Pprods22, 114, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods22;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs22
			c = new esColumnMetadata(ColumnNames.Pvrs22, 115, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs22;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss22
			c = new esColumnMetadata(ColumnNames.Psss22, 116, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss22;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs23
			c = new esColumnMetadata(ColumnNames.Phvs23, 117, typeof(System.Decimal), esSystemType.Decimal);
			// Group 23, ordinals 117 to 121. Every decimal block sets NumericScale, which none of
			// the seven leading columns do.
			c.PropertyName = PropertyNames.Phvs23;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins23
			c = new esColumnMetadata(ColumnNames.Pins23, 118, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins23;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods23
			c = new esColumnMetadata(ColumnNames.Pprods23, 119, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods23;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs23
			c = new esColumnMetadata(ColumnNames.Pvrs23, 120, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs23;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss23
			c = new esColumnMetadata(ColumnNames.Psss23, 121, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss23;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs24
			c = new esColumnMetadata(ColumnNames.Phvs24, 122, typeof(System.Decimal), esSystemType.Decimal);
			// Group 24, ordinals 122 to 126. The middle decimal column is the 133rd of 265, at
			// ordinal 7+132 = 139, which falls three groups later in group 27.
			c.PropertyName = PropertyNames.Phvs24;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins24
			c = new esColumnMetadata(ColumnNames.Pins24, 123, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins24;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods24
			c = new esColumnMetadata(ColumnNames.Pprods24, 124, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods24;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs24
			c = new esColumnMetadata(ColumnNames.Pvrs24, 125, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs24;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss24
			c = new esColumnMetadata(ColumnNames.Psss24, 126, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss24;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs25
			c = new esColumnMetadata(ColumnNames.Phvs25, 127, typeof(System.Decimal), esSystemType.Decimal);
			// Group 25, ordinals 127 to 131; pins25 is at 5*25+3 = 128.
			c.PropertyName = PropertyNames.Phvs25;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins25
			c = new esColumnMetadata(ColumnNames.Pins25, 128, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins25;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods25
			c = new esColumnMetadata(ColumnNames.Pprods25, 129, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods25;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs25
			c = new esColumnMetadata(ColumnNames.Pvrs25, 130, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs25;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss25
			c = new esColumnMetadata(ColumnNames.Psss25, 131, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss25;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs26
			c = new esColumnMetadata(ColumnNames.Phvs26, 132, typeof(System.Decimal), esSystemType.Decimal);
			// Group 26, ordinals 132 to 136; after it the collection holds 7+5*26 = 137 columns.
			c.PropertyName = PropertyNames.Phvs26;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins26
			c = new esColumnMetadata(ColumnNames.Pins26, 133, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins26;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods26
			c = new esColumnMetadata(ColumnNames.Pprods26, 134, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods26;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs26
			c = new esColumnMetadata(ColumnNames.Pvrs26, 135, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs26;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss26
			c = new esColumnMetadata(ColumnNames.Psss26, 136, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss26;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs27
			c = new esColumnMetadata(ColumnNames.Phvs27, 137, typeof(System.Decimal), esSystemType.Decimal);
			// Group 27, ordinals 137 to 141, holding the middle decimal column, pprods27 at
			// ordinal 139.
			c.PropertyName = PropertyNames.Phvs27;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins27
			c = new esColumnMetadata(ColumnNames.Pins27, 138, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins27;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods27
			c = new esColumnMetadata(ColumnNames.Pprods27, 139, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods27;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs27
			c = new esColumnMetadata(ColumnNames.Pvrs27, 140, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs27;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss27
			c = new esColumnMetadata(ColumnNames.Psss27, 141, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss27;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs28
			c = new esColumnMetadata(ColumnNames.Phvs28, 142, typeof(System.Decimal), esSystemType.Decimal);
			// Group 28, ordinals 142 to 146; psss28 is at 5*28+6 = 146.
			c.PropertyName = PropertyNames.Phvs28;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins28
			c = new esColumnMetadata(ColumnNames.Pins28, 143, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins28;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods28
			c = new esColumnMetadata(ColumnNames.Pprods28, 144, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods28;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs28
			c = new esColumnMetadata(ColumnNames.Pvrs28, 145, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs28;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss28
			c = new esColumnMetadata(ColumnNames.Psss28, 146, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss28;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs29
			c = new esColumnMetadata(ColumnNames.Phvs29, 147, typeof(System.Decimal), esSystemType.Decimal);
			// Group 29, ordinals 147 to 151. The property name comes from PropertyNames.Phvs29,
			// whose value is the column name phvs29 with its first letter capitalised.
			c.PropertyName = PropertyNames.Phvs29;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins29
			c = new esColumnMetadata(ColumnNames.Pins29, 148, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins29;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods29
			c = new esColumnMetadata(ColumnNames.Pprods29, 149, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods29;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs29
			c = new esColumnMetadata(ColumnNames.Pvrs29, 150, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs29;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss29
			c = new esColumnMetadata(ColumnNames.Psss29, 151, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss29;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs30
			c = new esColumnMetadata(ColumnNames.Phvs30, 152, typeof(System.Decimal), esSystemType.Decimal);
			// Group 30, ordinals 152 to 156; after it 157 columns have been added, more than half
			// of the 272.
			c.PropertyName = PropertyNames.Phvs30;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins30
			c = new esColumnMetadata(ColumnNames.Pins30, 153, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins30;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods30
			c = new esColumnMetadata(ColumnNames.Pprods30, 154, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods30;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs30
			c = new esColumnMetadata(ColumnNames.Pvrs30, 155, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs30;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss30
			c = new esColumnMetadata(ColumnNames.Psss30, 156, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss30;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs31
			c = new esColumnMetadata(ColumnNames.Phvs31, 157, typeof(System.Decimal), esSystemType.Decimal);
			// Group 31, ordinals 157 to 161; phvs31 is at 5*31+2 = 157.
			c.PropertyName = PropertyNames.Phvs31;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins31
			c = new esColumnMetadata(ColumnNames.Pins31, 158, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins31;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods31
			c = new esColumnMetadata(ColumnNames.Pprods31, 159, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods31;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs31
			c = new esColumnMetadata(ColumnNames.Pvrs31, 160, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs31;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss31
			c = new esColumnMetadata(ColumnNames.Psss31, 161, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss31;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs32
			c = new esColumnMetadata(ColumnNames.Phvs32, 162, typeof(System.Decimal), esSystemType.Decimal);
			// Group 32, ordinals 162 to 166. The nullable flag is set explicitly in every block; a
			// block without it would leave its column at whatever default esColumnMetadata has, as
			// planificacion_id is left.
			c.PropertyName = PropertyNames.Phvs32;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins32
			c = new esColumnMetadata(ColumnNames.Pins32, 163, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins32;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods32
			c = new esColumnMetadata(ColumnNames.Pprods32, 164, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods32;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs32
			c = new esColumnMetadata(ColumnNames.Pvrs32, 165, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs32;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss32
			c = new esColumnMetadata(ColumnNames.Psss32, 166, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss32;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs33
			c = new esColumnMetadata(ColumnNames.Phvs33, 167, typeof(System.Decimal), esSystemType.Decimal);
			// Group 33, ordinals 167 to 171; pvrs33 is at 5*33+5 = 170.
			c.PropertyName = PropertyNames.Phvs33;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins33
			c = new esColumnMetadata(ColumnNames.Pins33, 168, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins33;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods33
			c = new esColumnMetadata(ColumnNames.Pprods33, 169, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods33;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs33
			c = new esColumnMetadata(ColumnNames.Pvrs33, 170, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs33;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss33
			c = new esColumnMetadata(ColumnNames.Psss33, 171, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss33;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs34
			c = new esColumnMetadata(ColumnNames.Phvs34, 172, typeof(System.Decimal), esSystemType.Decimal);
			// Group 34, ordinals 172 to 176; after it 7+5*34 = 177 columns are in the collection.
			c.PropertyName = PropertyNames.Phvs34;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins34
			c = new esColumnMetadata(ColumnNames.Pins34, 173, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins34;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods34
			c = new esColumnMetadata(ColumnNames.Pprods34, 174, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods34;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs34
			c = new esColumnMetadata(ColumnNames.Pvrs34, 175, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs34;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss34
			c = new esColumnMetadata(ColumnNames.Psss34, 176, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss34;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs35
			c = new esColumnMetadata(ColumnNames.Phvs35, 177, typeof(System.Decimal), esSystemType.Decimal);
			// Group 35, ordinals 177 to 181. Check for ordinal 180: (180-7)/5+1 = 35 and 173%5 =
			// 3, the fourth slot, pvrs35.
			c.PropertyName = PropertyNames.Phvs35;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins35
			c = new esColumnMetadata(ColumnNames.Pins35, 178, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins35;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods35
			c = new esColumnMetadata(ColumnNames.Pprods35, 179, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods35;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs35
			c = new esColumnMetadata(ColumnNames.Pvrs35, 180, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs35;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss35
			c = new esColumnMetadata(ColumnNames.Psss35, 181, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss35;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs36
			c = new esColumnMetadata(ColumnNames.Phvs36, 182, typeof(System.Decimal), esSystemType.Decimal);
			// Group 36, ordinals 182 to 186; pprods36 is at 5*36+4 = 184.
			c.PropertyName = PropertyNames.Phvs36;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins36
			c = new esColumnMetadata(ColumnNames.Pins36, 183, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins36;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods36
			c = new esColumnMetadata(ColumnNames.Pprods36, 184, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods36;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs36
			c = new esColumnMetadata(ColumnNames.Pvrs36, 185, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs36;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss36
			c = new esColumnMetadata(ColumnNames.Psss36, 186, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss36;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs37
			c = new esColumnMetadata(ColumnNames.Phvs37, 187, typeof(System.Decimal), esSystemType.Decimal);
			// Group 37, ordinals 187 to 191; after it 192 columns have been added.
			c.PropertyName = PropertyNames.Phvs37;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins37
			c = new esColumnMetadata(ColumnNames.Pins37, 188, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins37;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods37
			c = new esColumnMetadata(ColumnNames.Pprods37, 189, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods37;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs37
			c = new esColumnMetadata(ColumnNames.Pvrs37, 190, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs37;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss37
			c = new esColumnMetadata(ColumnNames.Psss37, 191, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss37;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs38
			c = new esColumnMetadata(ColumnNames.Phvs38, 192, typeof(System.Decimal), esSystemType.Decimal);
			// Group 38, ordinals 192 to 196; the same 16 integer digits and two fractional digits
			// apply here as in every group.
			c.PropertyName = PropertyNames.Phvs38;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins38
			c = new esColumnMetadata(ColumnNames.Pins38, 193, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins38;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods38
			c = new esColumnMetadata(ColumnNames.Pprods38, 194, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods38;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs38
			c = new esColumnMetadata(ColumnNames.Pvrs38, 195, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs38;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss38
			c = new esColumnMetadata(ColumnNames.Psss38, 196, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss38;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs39
			c = new esColumnMetadata(ColumnNames.Phvs39, 197, typeof(System.Decimal), esSystemType.Decimal);
			// Group 39, ordinals 197 to 201; pins39 is at 198, pprods39 at 199, and pvrs39 takes
			// ordinal 200.
			c.PropertyName = PropertyNames.Phvs39;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins39
			c = new esColumnMetadata(ColumnNames.Pins39, 198, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins39;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods39
			c = new esColumnMetadata(ColumnNames.Pprods39, 199, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods39;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs39
			c = new esColumnMetadata(ColumnNames.Pvrs39, 200, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs39;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss39
			c = new esColumnMetadata(ColumnNames.Psss39, 201, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss39;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs40
			c = new esColumnMetadata(ColumnNames.Phvs40, 202, typeof(System.Decimal), esSystemType.Decimal);
			// Group 40, ordinals 202 to 206, that is 5*40+2 through 5*40+6.
			c.PropertyName = PropertyNames.Phvs40;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins40
			c = new esColumnMetadata(ColumnNames.Pins40, 203, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins40;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods40
			c = new esColumnMetadata(ColumnNames.Pprods40, 204, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods40;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs40
			c = new esColumnMetadata(ColumnNames.Pvrs40, 205, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs40;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss40
			c = new esColumnMetadata(ColumnNames.Psss40, 206, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss40;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs41
			c = new esColumnMetadata(ColumnNames.Phvs41, 207, typeof(System.Decimal), esSystemType.Decimal);
			// Group 41, ordinals 207 to 211; after it 212 columns are in the collection.
			c.PropertyName = PropertyNames.Phvs41;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins41
			c = new esColumnMetadata(ColumnNames.Pins41, 208, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins41;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods41
			c = new esColumnMetadata(ColumnNames.Pprods41, 209, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods41;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs41
			c = new esColumnMetadata(ColumnNames.Pvrs41, 210, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs41;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss41
			c = new esColumnMetadata(ColumnNames.Psss41, 211, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss41;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs42
			c = new esColumnMetadata(ColumnNames.Phvs42, 212, typeof(System.Decimal), esSystemType.Decimal);
			// Group 42, ordinals 212 to 216. Eleven groups follow, 55 more columns, bringing the
			// total from 217 to 272.
			c.PropertyName = PropertyNames.Phvs42;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins42
			c = new esColumnMetadata(ColumnNames.Pins42, 213, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins42;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods42
			c = new esColumnMetadata(ColumnNames.Pprods42, 214, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods42;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs42
			c = new esColumnMetadata(ColumnNames.Pvrs42, 215, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs42;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss42
			c = new esColumnMetadata(ColumnNames.Psss42, 216, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss42;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs43
			c = new esColumnMetadata(ColumnNames.Phvs43, 217, typeof(System.Decimal), esSystemType.Decimal);
			// Group 43, ordinals 217 to 221; pprods43 is at 5*43+4 = 219.
			c.PropertyName = PropertyNames.Phvs43;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins43
			c = new esColumnMetadata(ColumnNames.Pins43, 218, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins43;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods43
			c = new esColumnMetadata(ColumnNames.Pprods43, 219, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods43;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs43
			c = new esColumnMetadata(ColumnNames.Pvrs43, 220, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs43;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss43
			c = new esColumnMetadata(ColumnNames.Psss43, 221, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss43;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs44
			c = new esColumnMetadata(ColumnNames.Phvs44, 222, typeof(System.Decimal), esSystemType.Decimal);
			// Group 44, ordinals 222 to 226. Check for ordinal 225: (225-7)/5+1 = 44 and 218%5 =
			// 3, the fourth slot, pvrs44.
			c.PropertyName = PropertyNames.Phvs44;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins44
			c = new esColumnMetadata(ColumnNames.Pins44, 223, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins44;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods44
			c = new esColumnMetadata(ColumnNames.Pprods44, 224, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods44;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs44
			c = new esColumnMetadata(ColumnNames.Pvrs44, 225, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs44;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss44
			c = new esColumnMetadata(ColumnNames.Psss44, 226, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss44;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs45
			c = new esColumnMetadata(ColumnNames.Phvs45, 227, typeof(System.Decimal), esSystemType.Decimal);
			// Group 45, ordinals 227 to 231; after it 7+5*45 = 232 columns have been added.
			c.PropertyName = PropertyNames.Phvs45;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins45
			c = new esColumnMetadata(ColumnNames.Pins45, 228, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins45;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods45
			c = new esColumnMetadata(ColumnNames.Pprods45, 229, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods45;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs45
			c = new esColumnMetadata(ColumnNames.Pvrs45, 230, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs45;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss45
			c = new esColumnMetadata(ColumnNames.Psss45, 231, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss45;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs46
			c = new esColumnMetadata(ColumnNames.Phvs46, 232, typeof(System.Decimal), esSystemType.Decimal);
			// Group 46, ordinals 232 to 236; phvs46 is at 5*46+2 = 232.
			c.PropertyName = PropertyNames.Phvs46;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins46
			c = new esColumnMetadata(ColumnNames.Pins46, 233, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins46;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods46
			c = new esColumnMetadata(ColumnNames.Pprods46, 234, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods46;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs46
			c = new esColumnMetadata(ColumnNames.Pvrs46, 235, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs46;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss46
			c = new esColumnMetadata(ColumnNames.Psss46, 236, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss46;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs47
			c = new esColumnMetadata(ColumnNames.Phvs47, 237, typeof(System.Decimal), esSystemType.Decimal);
			// Group 47, ordinals 237 to 241; psss47 is at 5*47+6 = 241.
			c.PropertyName = PropertyNames.Phvs47;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins47
			c = new esColumnMetadata(ColumnNames.Pins47, 238, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins47;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods47
			c = new esColumnMetadata(ColumnNames.Pprods47, 239, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods47;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs47
			c = new esColumnMetadata(ColumnNames.Pvrs47, 240, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs47;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss47
			c = new esColumnMetadata(ColumnNames.Psss47, 241, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss47;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs48
			c = new esColumnMetadata(ColumnNames.Phvs48, 242, typeof(System.Decimal), esSystemType.Decimal);
			// Group 48, ordinals 242 to 246; after it 247 columns are in the collection.
			c.PropertyName = PropertyNames.Phvs48;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins48
			c = new esColumnMetadata(ColumnNames.Pins48, 243, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins48;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods48
			c = new esColumnMetadata(ColumnNames.Pprods48, 244, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods48;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs48
			c = new esColumnMetadata(ColumnNames.Pvrs48, 245, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs48;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss48
			c = new esColumnMetadata(ColumnNames.Psss48, 246, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss48;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs49
			c = new esColumnMetadata(ColumnNames.Phvs49, 247, typeof(System.Decimal), esSystemType.Decimal);
			// Group 49, ordinals 247 to 251; after it 252 columns have been added.
			c.PropertyName = PropertyNames.Phvs49;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins49
			c = new esColumnMetadata(ColumnNames.Pins49, 248, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins49;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods49
			c = new esColumnMetadata(ColumnNames.Pprods49, 249, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods49;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs49
			c = new esColumnMetadata(ColumnNames.Pvrs49, 250, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs49;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss49
			c = new esColumnMetadata(ColumnNames.Psss49, 251, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss49;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs50
			c = new esColumnMetadata(ColumnNames.Phvs50, 252, typeof(System.Decimal), esSystemType.Decimal);
			// Group 50, ordinals 252 to 256; pprods50 is at 5*50+4 = 254.
			c.PropertyName = PropertyNames.Phvs50;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins50
			c = new esColumnMetadata(ColumnNames.Pins50, 253, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins50;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods50
			c = new esColumnMetadata(ColumnNames.Pprods50, 254, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods50;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs50
			c = new esColumnMetadata(ColumnNames.Pvrs50, 255, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs50;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss50
			c = new esColumnMetadata(ColumnNames.Psss50, 256, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss50;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs51
			c = new esColumnMetadata(ColumnNames.Phvs51, 257, typeof(System.Decimal), esSystemType.Decimal);
			// Group 51, ordinals 257 to 261; two groups remain after this one.
			c.PropertyName = PropertyNames.Phvs51;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins51
			c = new esColumnMetadata(ColumnNames.Pins51, 258, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins51;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods51
			c = new esColumnMetadata(ColumnNames.Pprods51, 259, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods51;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs51
			c = new esColumnMetadata(ColumnNames.Pvrs51, 260, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs51;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss51
			c = new esColumnMetadata(ColumnNames.Psss51, 261, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss51;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs52
			c = new esColumnMetadata(ColumnNames.Phvs52, 262, typeof(System.Decimal), esSystemType.Decimal);
			// Group 52, ordinals 262 to 266; one group remains.
			c.PropertyName = PropertyNames.Phvs52;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins52
			c = new esColumnMetadata(ColumnNames.Pins52, 263, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins52;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods52
			c = new esColumnMetadata(ColumnNames.Pprods52, 264, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods52;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs52
			c = new esColumnMetadata(ColumnNames.Pvrs52, 265, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs52;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss52
			c = new esColumnMetadata(ColumnNames.Psss52, 266, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss52;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: phvs53
			c = new esColumnMetadata(ColumnNames.Phvs53, 267, typeof(System.Decimal), esSystemType.Decimal);
			// Group 53, the last: ordinals 267 to 271. psss53 at 5*53+6 = 271 is the final column,
			// so the collection ends with 272 entries.
			c.PropertyName = PropertyNames.Phvs53;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pins53
			c = new esColumnMetadata(ColumnNames.Pins53, 268, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pins53;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pprods53
			c = new esColumnMetadata(ColumnNames.Pprods53, 269, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pprods53;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: pvrs53
			c = new esColumnMetadata(ColumnNames.Pvrs53, 270, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Pvrs53;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);			
		
			// Column: psss53
			c = new esColumnMetadata(ColumnNames.Psss53, 271, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Psss53;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			// Final Add; the constructor sets nothing else, leaving the type maps, table and
			// procedure names to esDefault.
			_columns.Add(c);			
		
		
		}
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta first completes type
		/// initialization, so the result is the instance RegisterDelegateesDefault created, with
		/// all 272 columns filled and the esDefault provider map already cached.
		/// </summary>
		static public ErpPlanificacionMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the base class's _dataID; no code in this class assigns it, so its value is
		/// whatever esMetadata gives it.
		/// </summary>
		public Guid DataID 
		{ 
			get { return base._dataID; } 
		}

		/// <summary>
		/// Reports false for every instance; the only provider map this class registers is
		/// esDefault.
		/// </summary>
		public bool MultiProviderMode 
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor filled, holding the 272 columns added with
		/// ordinals 0 through 271.
		/// </summary>
		public esColumnMetadataCollection Columns 
		{
			get	{ return base._columns; }
		}

        #region ColumnNames
        /// <summary>
        /// Database column names, passed as the first argument of each esColumnMetadata in the
        /// constructor. The AddTypeMap calls in esDefault spell the same names as separate string
        /// literals instead of using these constants, so renaming a column means changing both
        /// places.
        /// </summary>
        public class ColumnNames
        { 
			
            /// <summary>
            /// The key column. The constants appear in the same order as the constructor's
            /// ordinals, starting here with ordinal 0.
            /// </summary>
            public const string PlanificacionId = "planificacion_id";
			
            public const string PlanificacionCodigoproducto = "planificacion_codigoproducto";
			
            public const string PlanificacionDescripcionproducto = "planificacion_descripcionproducto";
			
            public const string PlanificacionTemporadaid = "planificacion_temporadaid";
			
            public const string PlanificacionTemporadaejercicio = "planificacion_temporadaejercicio";
			
            public const string PlanificacionTemporadafechainicio = "planificacion_temporadafechainicio";
			
            public const string PlanificacionTemporadafechafin = "planificacion_temporadafechafin";
			
            /// <summary>
            /// From here the names follow the pattern phvsK, pinsK, pprodsK, pvrsK, psssK for K
            /// from 1 to 53, all lower case: 265 constants, one for each decimal column.
            /// </summary>
            public const string Phvs1 = "phvs1";
			
            public const string Pins1 = "pins1";
			
            public const string Pprods1 = "pprods1";
			
            public const string Pvrs1 = "pvrs1";
			
            public const string Psss1 = "psss1";
			
            public const string Phvs2 = "phvs2";
			
            public const string Pins2 = "pins2";
			
            public const string Pprods2 = "pprods2";
			
            public const string Pvrs2 = "pvrs2";
			
            public const string Psss2 = "psss2";
			
            public const string Phvs3 = "phvs3";
			
            public const string Pins3 = "pins3";
			
            public const string Pprods3 = "pprods3";
			
            public const string Pvrs3 = "pvrs3";
			
            public const string Psss3 = "psss3";
			
            public const string Phvs4 = "phvs4";
			
            public const string Pins4 = "pins4";
			
            public const string Pprods4 = "pprods4";
			
            public const string Pvrs4 = "pvrs4";
			
            public const string Psss4 = "psss4";
			
            public const string Phvs5 = "phvs5";
			
            public const string Pins5 = "pins5";
			
            public const string Pprods5 = "pprods5";
			
            public const string Pvrs5 = "pvrs5";
			
            public const string Psss5 = "psss5";
			
            public const string Phvs6 = "phvs6";
			
            public const string Pins6 = "pins6";
			
            public const string Pprods6 = "pprods6";
			
            public const string Pvrs6 = "pvrs6";
			
            public const string Psss6 = "psss6";
			
            public const string Phvs7 = "phvs7";
			
            public const string Pins7 = "pins7";
			
            public const string Pprods7 = "pprods7";
			
            public const string Pvrs7 = "pvrs7";
			
            public const string Psss7 = "psss7";
			
            public const string Phvs8 = "phvs8";
			
            public const string Pins8 = "pins8";
			
            public const string Pprods8 = "pprods8";
			
            public const string Pvrs8 = "pvrs8";
			
            public const string Psss8 = "psss8";
			
            public const string Phvs9 = "phvs9";
			
            public const string Pins9 = "pins9";
			
            public const string Pprods9 = "pprods9";
			
            public const string Pvrs9 = "pvrs9";
			
            public const string Psss9 = "psss9";
			
            public const string Phvs10 = "phvs10";
			
            public const string Pins10 = "pins10";
			
            public const string Pprods10 = "pprods10";
			
            public const string Pvrs10 = "pvrs10";
			
            public const string Psss10 = "psss10";
			
            public const string Phvs11 = "phvs11";
			
            public const string Pins11 = "pins11";
			
            public const string Pprods11 = "pprods11";
			
            public const string Pvrs11 = "pvrs11";
			
            public const string Psss11 = "psss11";
			
            public const string Phvs12 = "phvs12";
			
            public const string Pins12 = "pins12";
			
            public const string Pprods12 = "pprods12";
			
            public const string Pvrs12 = "pvrs12";
			
            public const string Psss12 = "psss12";
			
            public const string Phvs13 = "phvs13";
			
            public const string Pins13 = "pins13";
			
            public const string Pprods13 = "pprods13";
			
            public const string Pvrs13 = "pvrs13";
			
            public const string Psss13 = "psss13";
			
            public const string Phvs14 = "phvs14";
			
            public const string Pins14 = "pins14";
			
            public const string Pprods14 = "pprods14";
			
            public const string Pvrs14 = "pvrs14";
			
            public const string Psss14 = "psss14";
			
            public const string Phvs15 = "phvs15";
			
            public const string Pins15 = "pins15";
			
            public const string Pprods15 = "pprods15";
			
            public const string Pvrs15 = "pvrs15";
			
            public const string Psss15 = "psss15";
			
            public const string Phvs16 = "phvs16";
			
            public const string Pins16 = "pins16";
			
            public const string Pprods16 = "pprods16";
			
            public const string Pvrs16 = "pvrs16";
			
            public const string Psss16 = "psss16";
			
            public const string Phvs17 = "phvs17";
			
            public const string Pins17 = "pins17";
			
            public const string Pprods17 = "pprods17";
			
            public const string Pvrs17 = "pvrs17";
			
            public const string Psss17 = "psss17";
			
            public const string Phvs18 = "phvs18";
			
            public const string Pins18 = "pins18";
			
            public const string Pprods18 = "pprods18";
			
            public const string Pvrs18 = "pvrs18";
			
            public const string Psss18 = "psss18";
			
            public const string Phvs19 = "phvs19";
			
            public const string Pins19 = "pins19";
			
            public const string Pprods19 = "pprods19";
			
            public const string Pvrs19 = "pvrs19";
			
            public const string Psss19 = "psss19";
			
            /// <summary>
            /// phvs20 is the column at ordinal 102 = 5*20+2 in the constructor.
            /// </summary>
            public const string Phvs20 = "phvs20";
			
            public const string Pins20 = "pins20";
			
            public const string Pprods20 = "pprods20";
			
            public const string Pvrs20 = "pvrs20";
			
            public const string Psss20 = "psss20";
			
            public const string Phvs21 = "phvs21";
			
            public const string Pins21 = "pins21";
			
            public const string Pprods21 = "pprods21";
			
            public const string Pvrs21 = "pvrs21";
			
            public const string Psss21 = "psss21";
			
            public const string Phvs22 = "phvs22";
			
            public const string Pins22 = "pins22";
			
            public const string Pprods22 = "pprods22";
			
            public const string Pvrs22 = "pvrs22";
			
            public const string Psss22 = "psss22";
			
            public const string Phvs23 = "phvs23";
			
            public const string Pins23 = "pins23";
			
            public const string Pprods23 = "pprods23";
			
            public const string Pvrs23 = "pvrs23";
			
            public const string Psss23 = "psss23";
			
            public const string Phvs24 = "phvs24";
			
            public const string Pins24 = "pins24";
			
            public const string Pprods24 = "pprods24";
			
            public const string Pvrs24 = "pvrs24";
			
            public const string Psss24 = "psss24";
			
            public const string Phvs25 = "phvs25";
			
            public const string Pins25 = "pins25";
			
            public const string Pprods25 = "pprods25";
			
            public const string Pvrs25 = "pvrs25";
			
            public const string Psss25 = "psss25";
			
            public const string Phvs26 = "phvs26";
			
            public const string Pins26 = "pins26";
			
            public const string Pprods26 = "pprods26";
			
            public const string Pvrs26 = "pvrs26";
			
            public const string Psss26 = "psss26";
			
            public const string Phvs27 = "phvs27";
			
            public const string Pins27 = "pins27";
			
            public const string Pprods27 = "pprods27";
			
            public const string Pvrs27 = "pvrs27";
			
            public const string Psss27 = "psss27";
			
            public const string Phvs28 = "phvs28";
			
            public const string Pins28 = "pins28";
			
            public const string Pprods28 = "pprods28";
			
            public const string Pvrs28 = "pvrs28";
			
            public const string Psss28 = "psss28";
			
            public const string Phvs29 = "phvs29";
			
            public const string Pins29 = "pins29";
			
            public const string Pprods29 = "pprods29";
			
            public const string Pvrs29 = "pvrs29";
			
            public const string Psss29 = "psss29";
			
            public const string Phvs30 = "phvs30";
			
            public const string Pins30 = "pins30";
			
            public const string Pprods30 = "pprods30";
			
            public const string Pvrs30 = "pvrs30";
			
            public const string Psss30 = "psss30";
			
            public const string Phvs31 = "phvs31";
			
            public const string Pins31 = "pins31";
			
            public const string Pprods31 = "pprods31";
			
            public const string Pvrs31 = "pvrs31";
			
            public const string Psss31 = "psss31";
			
            public const string Phvs32 = "phvs32";
			
            public const string Pins32 = "pins32";
			
            public const string Pprods32 = "pprods32";
			
            public const string Pvrs32 = "pvrs32";
			
            public const string Psss32 = "psss32";
			
            public const string Phvs33 = "phvs33";
			
            public const string Pins33 = "pins33";
			
            public const string Pprods33 = "pprods33";
			
            public const string Pvrs33 = "pvrs33";
			
            public const string Psss33 = "psss33";
			
            public const string Phvs34 = "phvs34";
			
            public const string Pins34 = "pins34";
			
            public const string Pprods34 = "pprods34";
			
            public const string Pvrs34 = "pvrs34";
			
            public const string Psss34 = "psss34";
			
            public const string Phvs35 = "phvs35";
			
            public const string Pins35 = "pins35";
			
            public const string Pprods35 = "pprods35";
			
            public const string Pvrs35 = "pvrs35";
			
            public const string Psss35 = "psss35";
			
            public const string Phvs36 = "phvs36";
			
            public const string Pins36 = "pins36";
			
            public const string Pprods36 = "pprods36";
			
            public const string Pvrs36 = "pvrs36";
			
            public const string Psss36 = "psss36";
			
            public const string Phvs37 = "phvs37";
			
            public const string Pins37 = "pins37";
			
            public const string Pprods37 = "pprods37";
			
            public const string Pvrs37 = "pvrs37";
			
            public const string Psss37 = "psss37";
			
            public const string Phvs38 = "phvs38";
			
            public const string Pins38 = "pins38";
			
            public const string Pprods38 = "pprods38";
			
            public const string Pvrs38 = "pvrs38";
			
            public const string Psss38 = "psss38";
			
            public const string Phvs39 = "phvs39";
			
            public const string Pins39 = "pins39";
			
            public const string Pprods39 = "pprods39";
			
            public const string Pvrs39 = "pvrs39";
			
            public const string Psss39 = "psss39";
			
            public const string Phvs40 = "phvs40";
			
            public const string Pins40 = "pins40";
			
            public const string Pprods40 = "pprods40";
			
            public const string Pvrs40 = "pvrs40";
			
            public const string Psss40 = "psss40";
			
            public const string Phvs41 = "phvs41";
			
            public const string Pins41 = "pins41";
			
            public const string Pprods41 = "pprods41";
			
            public const string Pvrs41 = "pvrs41";
			
            public const string Psss41 = "psss41";
			
            public const string Phvs42 = "phvs42";
			
            public const string Pins42 = "pins42";
			
            public const string Pprods42 = "pprods42";
			
            public const string Pvrs42 = "pvrs42";
			
            public const string Psss42 = "psss42";
			
            public const string Phvs43 = "phvs43";
			
            public const string Pins43 = "pins43";
			
            public const string Pprods43 = "pprods43";
			
            public const string Pvrs43 = "pvrs43";
			
            public const string Psss43 = "psss43";
			
            public const string Phvs44 = "phvs44";
			
            public const string Pins44 = "pins44";
			
            public const string Pprods44 = "pprods44";
			
            public const string Pvrs44 = "pvrs44";
			
            public const string Psss44 = "psss44";
			
            public const string Phvs45 = "phvs45";
			
            public const string Pins45 = "pins45";
			
            public const string Pprods45 = "pprods45";
			
            public const string Pvrs45 = "pvrs45";
			
            public const string Psss45 = "psss45";
			
            public const string Phvs46 = "phvs46";
			
            public const string Pins46 = "pins46";
			
            public const string Pprods46 = "pprods46";
			
            public const string Pvrs46 = "pvrs46";
			
            public const string Psss46 = "psss46";
			
            public const string Phvs47 = "phvs47";
			
            public const string Pins47 = "pins47";
			
            public const string Pprods47 = "pprods47";
			
            public const string Pvrs47 = "pvrs47";
			
            public const string Psss47 = "psss47";
			
            public const string Phvs48 = "phvs48";
			
            public const string Pins48 = "pins48";
			
            public const string Pprods48 = "pprods48";
			
            public const string Pvrs48 = "pvrs48";
			
            public const string Psss48 = "psss48";
			
            public const string Phvs49 = "phvs49";
			
            public const string Pins49 = "pins49";
			
            public const string Pprods49 = "pprods49";
			
            public const string Pvrs49 = "pvrs49";
			
            public const string Psss49 = "psss49";
			
            public const string Phvs50 = "phvs50";
			
            public const string Pins50 = "pins50";
			
            public const string Pprods50 = "pprods50";
			
            public const string Pvrs50 = "pvrs50";
			
            public const string Psss50 = "psss50";
			
            public const string Phvs51 = "phvs51";
			
            public const string Pins51 = "pins51";
			
            public const string Pprods51 = "pprods51";
			
            public const string Pvrs51 = "pvrs51";
			
            public const string Psss51 = "psss51";
			
            public const string Phvs52 = "phvs52";
			
            public const string Pins52 = "pins52";
			
            public const string Pprods52 = "pprods52";
			
            public const string Pvrs52 = "pvrs52";
			
            public const string Psss52 = "psss52";
			
            public const string Phvs53 = "phvs53";
			
            public const string Pins53 = "pins53";
			
            public const string Pprods53 = "pprods53";
			
            public const string Pvrs53 = "pvrs53";
			
            /// <summary>
            /// Last column name, for ordinal 271, the 272nd and final column.
            /// </summary>
            public const string Psss53 = "psss53";
			}
		#endregion
	
		#region PropertyNames
        /// <summary>
        /// Entity property names, assigned to each column's PropertyName. Each value is its column
        /// name with underscores removed and each part capitalised, for example
        /// planificacion_temporadaid becomes PlanificacionTemporadaid and pvrs7 becomes Pvrs7. The
        /// identifiers match those in ColumnNames, so ColumnNames.X and PropertyNames.X name the
        /// same column.
        /// </summary>
        public class PropertyNames
        {
			
            /// <summary>
            /// Same value as the literal given to the key column's PropertyName in the constructor.
            /// </summary>
            public const string PlanificacionId = "PlanificacionId";
			
            public const string PlanificacionCodigoproducto = "PlanificacionCodigoproducto";
			
            public const string PlanificacionDescripcionproducto = "PlanificacionDescripcionproducto";
			
            public const string PlanificacionTemporadaid = "PlanificacionTemporadaid";
			
            public const string PlanificacionTemporadaejercicio = "PlanificacionTemporadaejercicio";
			
            public const string PlanificacionTemporadafechainicio = "PlanificacionTemporadafechainicio";
			
            public const string PlanificacionTemporadafechafin = "PlanificacionTemporadafechafin";
			
            /// <summary>
            /// The decimal groups begin here; as with the column names there are 53 groups of five.
            /// </summary>
            public const string Phvs1 = "Phvs1";
			
            public const string Pins1 = "Pins1";
			
            public const string Pprods1 = "Pprods1";
			
            public const string Pvrs1 = "Pvrs1";
			
            public const string Psss1 = "Psss1";
			
            public const string Phvs2 = "Phvs2";
			
            public const string Pins2 = "Pins2";
			
            public const string Pprods2 = "Pprods2";
			
            public const string Pvrs2 = "Pvrs2";
			
            public const string Psss2 = "Psss2";
			
            public const string Phvs3 = "Phvs3";
			
            public const string Pins3 = "Pins3";
			
            public const string Pprods3 = "Pprods3";
			
            public const string Pvrs3 = "Pvrs3";
			
            public const string Psss3 = "Psss3";
			
            public const string Phvs4 = "Phvs4";
			
            public const string Pins4 = "Pins4";
			
            public const string Pprods4 = "Pprods4";
			
            public const string Pvrs4 = "Pvrs4";
			
            public const string Psss4 = "Psss4";
			
            public const string Phvs5 = "Phvs5";
			
            public const string Pins5 = "Pins5";
			
            public const string Pprods5 = "Pprods5";
			
            public const string Pvrs5 = "Pvrs5";
			
            public const string Psss5 = "Psss5";
			
            public const string Phvs6 = "Phvs6";
			
            public const string Pins6 = "Pins6";
			
            public const string Pprods6 = "Pprods6";
			
            public const string Pvrs6 = "Pvrs6";
			
            public const string Psss6 = "Psss6";
			
            public const string Phvs7 = "Phvs7";
			
            public const string Pins7 = "Pins7";
			
            public const string Pprods7 = "Pprods7";
			
            public const string Pvrs7 = "Pvrs7";
			
            public const string Psss7 = "Psss7";
			
            public const string Phvs8 = "Phvs8";
			
            public const string Pins8 = "Pins8";
			
            public const string Pprods8 = "Pprods8";
			
            public const string Pvrs8 = "Pvrs8";
			
            public const string Psss8 = "Psss8";
			
            public const string Phvs9 = "Phvs9";
			
            public const string Pins9 = "Pins9";
			
            public const string Pprods9 = "Pprods9";
			
            public const string Pvrs9 = "Pvrs9";
			
            public const string Psss9 = "Psss9";
			
            public const string Phvs10 = "Phvs10";
			
            public const string Pins10 = "Pins10";
			
            public const string Pprods10 = "Pprods10";
			
            public const string Pvrs10 = "Pvrs10";
			
            public const string Psss10 = "Psss10";
			
            public const string Phvs11 = "Phvs11";
			
            public const string Pins11 = "Pins11";
			
            public const string Pprods11 = "Pprods11";
			
            public const string Pvrs11 = "Pvrs11";
			
            public const string Psss11 = "Psss11";
			
            public const string Phvs12 = "Phvs12";
			
            public const string Pins12 = "Pins12";
			
            public const string Pprods12 = "Pprods12";
			
            public const string Pvrs12 = "Pvrs12";
			
            public const string Psss12 = "Psss12";
			
            public const string Phvs13 = "Phvs13";
			
            public const string Pins13 = "Pins13";
			
            public const string Pprods13 = "Pprods13";
			
            public const string Pvrs13 = "Pvrs13";
			
            public const string Psss13 = "Psss13";
			
            public const string Phvs14 = "Phvs14";
			
            public const string Pins14 = "Pins14";
			
            public const string Pprods14 = "Pprods14";
			
            public const string Pvrs14 = "Pvrs14";
			
            public const string Psss14 = "Psss14";
			
            public const string Phvs15 = "Phvs15";
			
            public const string Pins15 = "Pins15";
			
            public const string Pprods15 = "Pprods15";
			
            public const string Pvrs15 = "Pvrs15";
			
            public const string Psss15 = "Psss15";
			
            public const string Phvs16 = "Phvs16";
			
            public const string Pins16 = "Pins16";
			
            public const string Pprods16 = "Pprods16";
			
            public const string Pvrs16 = "Pvrs16";
			
            public const string Psss16 = "Psss16";
			
            public const string Phvs17 = "Phvs17";
			
            public const string Pins17 = "Pins17";
			
            public const string Pprods17 = "Pprods17";
			
            public const string Pvrs17 = "Pvrs17";
			
            public const string Psss17 = "Psss17";
			
            public const string Phvs18 = "Phvs18";
			
            public const string Pins18 = "Pins18";
			
            public const string Pprods18 = "Pprods18";
			
            public const string Pvrs18 = "Pvrs18";
			
            public const string Psss18 = "Psss18";
			
            public const string Phvs19 = "Phvs19";
			
            public const string Pins19 = "Pins19";
			
            public const string Pprods19 = "Pprods19";
			
            public const string Pvrs19 = "Pvrs19";
			
            public const string Psss19 = "Psss19";
			
            public const string Phvs20 = "Phvs20";
			
            public const string Pins20 = "Pins20";
			
            public const string Pprods20 = "Pprods20";
			
            public const string Pvrs20 = "Pvrs20";
			
            public const string Psss20 = "Psss20";
			
            public const string Phvs21 = "Phvs21";
			
            public const string Pins21 = "Pins21";
			
            public const string Pprods21 = "Pprods21";
			
            public const string Pvrs21 = "Pvrs21";
			
            public const string Psss21 = "Psss21";
			
            public const string Phvs22 = "Phvs22";
			
            public const string Pins22 = "Pins22";
			
            public const string Pprods22 = "Pprods22";
			
            public const string Pvrs22 = "Pvrs22";
			
            public const string Psss22 = "Psss22";
			
            public const string Phvs23 = "Phvs23";
			
            public const string Pins23 = "Pins23";
			
            public const string Pprods23 = "Pprods23";
			
            public const string Pvrs23 = "Pvrs23";
			
            public const string Psss23 = "Psss23";
			
            public const string Phvs24 = "Phvs24";
			
            public const string Pins24 = "Pins24";
			
            public const string Pprods24 = "Pprods24";
			
            public const string Pvrs24 = "Pvrs24";
			
            public const string Psss24 = "Psss24";
			
            public const string Phvs25 = "Phvs25";
			
            public const string Pins25 = "Pins25";
			
            public const string Pprods25 = "Pprods25";
			
            public const string Pvrs25 = "Pvrs25";
			
            public const string Psss25 = "Psss25";
			
            public const string Phvs26 = "Phvs26";
			
            public const string Pins26 = "Pins26";
			
            public const string Pprods26 = "Pprods26";
			
            public const string Pvrs26 = "Pvrs26";
			
            public const string Psss26 = "Psss26";
			
            public const string Phvs27 = "Phvs27";
			
            public const string Pins27 = "Pins27";
			
            public const string Pprods27 = "Pprods27";
			
            public const string Pvrs27 = "Pvrs27";
			
            public const string Psss27 = "Psss27";
			
            public const string Phvs28 = "Phvs28";
			
            public const string Pins28 = "Pins28";
			
            public const string Pprods28 = "Pprods28";
			
            public const string Pvrs28 = "Pvrs28";
			
            public const string Psss28 = "Psss28";
			
            public const string Phvs29 = "Phvs29";
			
            public const string Pins29 = "Pins29";
			
            public const string Pprods29 = "Pprods29";
			
            public const string Pvrs29 = "Pvrs29";
			
            public const string Psss29 = "Psss29";
			
            public const string Phvs30 = "Phvs30";
			
            public const string Pins30 = "Pins30";
			
            public const string Pprods30 = "Pprods30";
			
            public const string Pvrs30 = "Pvrs30";
			
            public const string Psss30 = "Psss30";
			
            public const string Phvs31 = "Phvs31";
			
            public const string Pins31 = "Pins31";
			
            public const string Pprods31 = "Pprods31";
			
            public const string Pvrs31 = "Pvrs31";
			
            public const string Psss31 = "Psss31";
			
            public const string Phvs32 = "Phvs32";
			
            public const string Pins32 = "Pins32";
			
            public const string Pprods32 = "Pprods32";
			
            public const string Pvrs32 = "Pvrs32";
			
            public const string Psss32 = "Psss32";
			
            public const string Phvs33 = "Phvs33";
			
            public const string Pins33 = "Pins33";
			
            public const string Pprods33 = "Pprods33";
			
            public const string Pvrs33 = "Pvrs33";
			
            public const string Psss33 = "Psss33";
			
            public const string Phvs34 = "Phvs34";
			
            public const string Pins34 = "Pins34";
			
            public const string Pprods34 = "Pprods34";
			
            public const string Pvrs34 = "Pvrs34";
			
            public const string Psss34 = "Psss34";
			
            public const string Phvs35 = "Phvs35";
			
            public const string Pins35 = "Pins35";
			
            public const string Pprods35 = "Pprods35";
			
            public const string Pvrs35 = "Pvrs35";
			
            public const string Psss35 = "Psss35";
			
            public const string Phvs36 = "Phvs36";
			
            public const string Pins36 = "Pins36";
			
            public const string Pprods36 = "Pprods36";
			
            public const string Pvrs36 = "Pvrs36";
			
            public const string Psss36 = "Psss36";
			
            public const string Phvs37 = "Phvs37";
			
            public const string Pins37 = "Pins37";
			
            public const string Pprods37 = "Pprods37";
			
            public const string Pvrs37 = "Pvrs37";
			
            public const string Psss37 = "Psss37";
			
            public const string Phvs38 = "Phvs38";
			
            public const string Pins38 = "Pins38";
			
            public const string Pprods38 = "Pprods38";
			
            public const string Pvrs38 = "Pvrs38";
			
            public const string Psss38 = "Psss38";
			
            public const string Phvs39 = "Phvs39";
			
            public const string Pins39 = "Pins39";
			
            public const string Pprods39 = "Pprods39";
			
            public const string Pvrs39 = "Pvrs39";
			
            public const string Psss39 = "Psss39";
			
            public const string Phvs40 = "Phvs40";
			
            public const string Pins40 = "Pins40";
			
            public const string Pprods40 = "Pprods40";
			
            public const string Pvrs40 = "Pvrs40";
			
            public const string Psss40 = "Psss40";
			
            public const string Phvs41 = "Phvs41";
			
            public const string Pins41 = "Pins41";
			
            public const string Pprods41 = "Pprods41";
			
            public const string Pvrs41 = "Pvrs41";
			
            public const string Psss41 = "Psss41";
			
            public const string Phvs42 = "Phvs42";
			
            public const string Pins42 = "Pins42";
			
            public const string Pprods42 = "Pprods42";
			
            public const string Pvrs42 = "Pvrs42";
			
            public const string Psss42 = "Psss42";
			
            public const string Phvs43 = "Phvs43";
			
            public const string Pins43 = "Pins43";
			
            public const string Pprods43 = "Pprods43";
			
            public const string Pvrs43 = "Pvrs43";
			
            public const string Psss43 = "Psss43";
			
            public const string Phvs44 = "Phvs44";
			
            public const string Pins44 = "Pins44";
			
            public const string Pprods44 = "Pprods44";
			
            public const string Pvrs44 = "Pvrs44";
			
            public const string Psss44 = "Psss44";
			
            public const string Phvs45 = "Phvs45";
			
            public const string Pins45 = "Pins45";
			
            public const string Pprods45 = "Pprods45";
			
            public const string Pvrs45 = "Pvrs45";
			
            public const string Psss45 = "Psss45";
			
            public const string Phvs46 = "Phvs46";
			
            public const string Pins46 = "Pins46";
			
            public const string Pprods46 = "Pprods46";
			
            public const string Pvrs46 = "Pvrs46";
			
            public const string Psss46 = "Psss46";
			
            public const string Phvs47 = "Phvs47";
			
            public const string Pins47 = "Pins47";
			
            public const string Pprods47 = "Pprods47";
			
            public const string Pvrs47 = "Pvrs47";
			
            public const string Psss47 = "Psss47";
			
            public const string Phvs48 = "Phvs48";
			
            public const string Pins48 = "Pins48";
			
            public const string Pprods48 = "Pprods48";
			
            public const string Pvrs48 = "Pvrs48";
			
            public const string Psss48 = "Psss48";
			
            public const string Phvs49 = "Phvs49";
			
            public const string Pins49 = "Pins49";
			
            public const string Pprods49 = "Pprods49";
			
            public const string Pvrs49 = "Pvrs49";
			
            public const string Psss49 = "Psss49";
			
            public const string Phvs50 = "Phvs50";
			
            public const string Pins50 = "Pins50";
			
            public const string Pprods50 = "Pprods50";
			
            public const string Pvrs50 = "Pvrs50";
			
            public const string Psss50 = "Psss50";
			
            public const string Phvs51 = "Phvs51";
			
            public const string Pins51 = "Pins51";
			
            public const string Pprods51 = "Pprods51";
			
            public const string Pvrs51 = "Pvrs51";
			
            public const string Psss51 = "Psss51";
			
            public const string Phvs52 = "Phvs52";
			
            public const string Pins52 = "Pins52";
			
            public const string Pprods52 = "Pprods52";
			
            public const string Pvrs52 = "Pvrs52";
			
            public const string Psss52 = "Psss52";
			
            public const string Phvs53 = "Phvs53";
			
            public const string Pins53 = "Pins53";
			
            public const string Pprods53 = "Pprods53";
			
            public const string Pvrs53 = "Pvrs53";
			
            /// <summary>
            /// Last property name, for the column at ordinal 271.
            /// </summary>
            public const string Psss53 = "Psss53";
		}
		#endregion
		
		
		#region StoredProceduresMap
		/// <summary>
		/// Returns the provider-specific metadata registered under mapName by calling its delegate.
		/// The only key in mapDelegates is "esDefault", so GetProviderMetadata("esDefault") returns
		/// the map esDefault built and cached during type initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never added,
			// so an unknown mapName ends here with an exception and never reaches the null check
			// below.
			MapToMeta mapMethod = mapDelegates[mapName];
            // A null return needs a null delegate stored under the name; RegisterDelegateesDefault
            // stores a non-null delegate under its one key.
            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}
		
		
		/// <summary>
		/// Runs from the initializer of the static _esDefault field. It creates the delegate
		/// dictionary and the shared metadata instance if they are missing, registers esDefault
		/// under the key "esDefault", and calls it once so the provider map exists before any
		/// caller asks for it. The lock is taken on the class's Type object.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlanificacionMetadata))
			{
                // The field has no initializer, so this is where it first becomes non-null; the
                // null check keeps any dictionary assigned before this point.
                if (ErpPlanificacionMetadata.mapDelegates == null)
                {
                    ErpPlanificacionMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
                }
				
                // Creating the instance runs the constructor, which fills all 272 columns, so from
                // here Meta() returns a fully populated column collection.
                if (ErpPlanificacionMetadata.meta == null)
				{
					ErpPlanificacionMetadata.meta = new ErpPlanificacionMetadata();
				}

                // The delegate is bound to the shared instance, so every later call through
                // mapDelegates builds and caches the provider map in that instance's
                // _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);	
				// Dictionary.Add throws ArgumentException if "esDefault" is already a key; this
				// method is called only from the static initializer, so in this class the key is
				// added once.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds the provider map and stores it under
				// "esDefault", so later GetProviderMetadata calls only read the cached object; the
				// return value is discarded here.
				mapMethod("esDefault");
			}

			// The 0 only gives the static field initializer something to store.
			return 0;
		}

		/// <summary>
		/// Builds the provider map for this table on first use and returns the stored object
		/// afterwards. It checks _providerMetadataMaps for mapName and stores and reads the entry
		/// under the key "esDefault"; every call reachable in this class passes "esDefault", so the
		/// check and the store refer to the same entry.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// With the entry present, the whole build is skipped and the stored object is
			// returned; the first call, made from RegisterDelegateesDefault, enters this block.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field of the same name inside the block,
				// so every meta. call here acts on the new provider object, not on the shared
				// ErpPlanificacionMetadata instance.
				esProviderSpecificMetadata meta;
			
				meta = new esProviderSpecificMetadata();
				
				// Each AddTypeMap pairs a column name with a database type name and a .NET type
				// name. The column names are literals equal to the ColumnNames values, and the
				// .NET names match the types given to the column constructors, as int with
				// System.Int32 here for the key column.
				meta.AddTypeMap("planificacion_id", new esTypeMap("int", "System.Int32"));				
				// nvarchar serves the three string columns at ordinals 1, 2 and 4; their lengths
				// of 50, 250 and 50 are held in the column metadata, not in this map.
				meta.AddTypeMap("planificacion_codigoproducto", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("planificacion_descripcionproducto", new esTypeMap("nvarchar", "System.String"));				
				// The second int column, matching the System.Int32 column at ordinal 3.
				meta.AddTypeMap("planificacion_temporadaid", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("planificacion_temporadaejercicio", new esTypeMap("nvarchar", "System.String"));				
				// Both date columns, ordinals 5 and 6, map to datetime and System.DateTime.
				meta.AddTypeMap("planificacion_temporadafechainicio", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("planificacion_temporadafechafin", new esTypeMap("datetime", "System.DateTime"));				
				// From here every entry maps to decimal and System.Decimal, in the same group
				// order as the constructor, 265 entries for groups 1 through 53. Precision 18 and
				// scale 2 are not given in the map; they are held in the column metadata.
				meta.AddTypeMap("phvs1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss1", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss2", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss3", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss4", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss5", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss6", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss7", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss8", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs9", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss9", new esTypeMap("decimal", "System.Decimal"));				
				// Group 10 starts here, matching ordinal 52. Keeping this list in the
				// constructor's order makes it easy to check that each of the 272 columns has
				// exactly one entry.
				meta.AddTypeMap("phvs10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss10", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss11", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs12", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins12", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods12", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs12", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss12", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs13", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins13", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods13", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs13", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss13", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs14", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins14", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods14", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs14", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss14", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs15", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins15", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods15", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs15", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss15", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs16", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins16", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods16", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs16", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss16", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs17", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins17", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods17", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs17", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss17", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs18", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins18", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods18", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs18", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss18", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs19", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins19", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods19", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs19", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss19", new esTypeMap("decimal", "System.Decimal"));				
				// Group 20, matching ordinals 102 through 106.
				meta.AddTypeMap("phvs20", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins20", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods20", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs20", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss20", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs21", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins21", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods21", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs21", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss21", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs22", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins22", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods22", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs22", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss22", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs23", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins23", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods23", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs23", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss23", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs24", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins24", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods24", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs24", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss24", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs25", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins25", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods25", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs25", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss25", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs26", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins26", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods26", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs26", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss26", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs27", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins27", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods27", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs27", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss27", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs28", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins28", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods28", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs28", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss28", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs29", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins29", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods29", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs29", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss29", new esTypeMap("decimal", "System.Decimal"));				
				// Group 30, matching ordinals 152 through 156.
				meta.AddTypeMap("phvs30", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins30", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods30", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs30", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss30", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs31", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins31", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods31", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs31", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss31", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs32", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins32", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods32", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs32", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss32", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs33", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins33", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods33", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs33", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss33", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs34", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins34", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods34", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs34", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss34", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs35", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins35", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods35", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs35", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss35", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs36", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins36", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods36", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs36", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss36", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs37", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins37", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods37", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs37", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss37", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs38", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins38", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods38", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs38", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss38", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs39", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins39", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods39", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs39", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss39", new esTypeMap("decimal", "System.Decimal"));				
				// Group 40, matching ordinals 202 through 206.
				meta.AddTypeMap("phvs40", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins40", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods40", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs40", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss40", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs41", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins41", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods41", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs41", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss41", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs42", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins42", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods42", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs42", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss42", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs43", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins43", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods43", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs43", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss43", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs44", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins44", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods44", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs44", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss44", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs45", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins45", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods45", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs45", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss45", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs46", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins46", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods46", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs46", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss46", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs47", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins47", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods47", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs47", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss47", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs48", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins48", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods48", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs48", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss48", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs49", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins49", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods49", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs49", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss49", new esTypeMap("decimal", "System.Decimal"));				
				// Group 50, matching ordinals 252 through 256.
				meta.AddTypeMap("phvs50", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins50", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods50", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs50", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss50", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs51", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins51", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods51", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs51", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss51", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("phvs52", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins52", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods52", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs52", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("psss52", new esTypeMap("decimal", "System.Decimal"));				
				// Group 53, the last, matching ordinals 267 through 271.
				meta.AddTypeMap("phvs53", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pins53", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pprods53", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pvrs53", new esTypeMap("decimal", "System.Decimal"));				
				// Final type map entry; the map now covers all 272 column names, seven leading
				// columns plus 265 decimal ones.
				meta.AddTypeMap("psss53", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Source and Destination both name ERP_PLANIFICACION, the same table name the
				// stored procedure names below are built from.
				meta.Source = "ERP_PLANIFICACION";
				meta.Destination = "ERP_PLANIFICACION";
				
				// The procedure names follow one pattern: proc_, then the table name, then the
				// operation. They are separate literals, so a different table name means changing
				// all five.
				meta.spInsert = "proc_ERP_PLANIFICACIONInsert";				
				// Update procedure, the same pattern with Update as the suffix.
				meta.spUpdate = "proc_ERP_PLANIFICACIONUpdate";		
				// Delete procedure, the same pattern with Delete as the suffix.
				meta.spDelete = "proc_ERP_PLANIFICACIONDelete";
				// Load-all procedure, the same pattern with LoadAll as the suffix.
				meta.spLoadAll = "proc_ERP_PLANIFICACIONLoadAll";
				// Load-by-key procedure; the metadata defines one key column, planificacion_id.
				meta.spLoadByPrimaryKey = "proc_ERP_PLANIFICACIONLoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", so the ContainsKey check above finds it
				// on every later call made with that name.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reads the stored object back, so the first call and every later call return the same
			// instance.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
        /// <summary>
        /// Its initializer calls RegisterDelegateesDefault during type initialization. It is
        /// declared last, but meta and mapDelegates have no initializers, so their null defaults
        /// are already in place when the method checks them.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
	}
}
