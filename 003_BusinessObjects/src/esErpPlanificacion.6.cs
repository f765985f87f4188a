/*
 * Exposes a string view of the nullable decimal columns of the planning entity: each property of
 * the nested esStrings class reads the matching decimal? property on entity and formats it as
 * text, and its setter parses text back into that same property. A null decimal reads as an empty
 * string, and a null or empty string writes null, so reading an unset value and writing it back
 * leaves it null. Both directions go through System.Convert with the current thread culture, so
 * the text produced and accepted depends on that culture. A string that does not parse throws
 * before anything is assigned, so the entity keeps its earlier value.
 */
using System;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;

namespace BusinessObjects
{
	/// <summary>
	/// This class represents the BLL for interacting with 'ERP_Planificacion'.
	/// <seealso cref="ERP_Planificacion"/>
	/// </summary>
	abstract public partial class esErpPlanificacion : esEntity
	{
        
	
		#region esStrings Inner Class

		/// <summary>
		/// This class provides a strongly typed version of all Entity properties
		/// that return or can contain null.  It's used with the `str` Entity property.
		/// For each strongly typed Entity property that can contain null, not matter
		/// the .NET Type, this class exposes a string "version" for each property.
		/// This string version of the property will return String.Empty if the property
		/// is null.  This capability is exposed for Entity properties that cannot contain
		/// null in the database.  String properties are identical in both properties. 
		/// </summary>
		public sealed partial class esStrings
		{				
			#region Pvrs19
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs19
			/// </summary>
			public string Pvrs19
			{
				get
				{
					// Reads entity.Pvrs19 once into a local so that the null test and the
					// formatting act on one value.
					System.Decimal? data = entity.Pvrs19;
					// A decimal? has no implicit conversion to decimal, so this call binds to
					// Convert.ToString(object), which formats with the current culture: 1234.5
					// reads as "1234.5" under a period-decimal culture and "1234,5" under a
					// comma-decimal one. The scale stored in the decimal is kept, so 2.50 reads as
					// "2.50" and not "2.5".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				// Convert.ToDecimal(string) parses with the current culture and allows a sign, a
				// decimal separator, group separators and surrounding spaces, so " -1,000.5 "
				// becomes -1000.5 under an English culture.
				set
				{
					// The null test comes first so Length is never read on a null reference; null
					// and "" both clear the column, which mirrors the getter's empty output for
					// null.
					if(value == null || value.Length == 0)
						entity.Pvrs19 = null;
					else
						entity.Pvrs19 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss19
			/// <summary>
			/// Maps to ERP_Planificacion.Psss19
			/// </summary>
			public string Psss19
			{
				// An unset Psss19 reads as "" while a stored zero reads as "0", so callers can
				// tell the two apart only by the empty string.
				get
				{
					System.Decimal? data = entity.Psss19;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A whitespace-only string such as "  " passes this Length test, then
					// Convert.ToDecimal throws FormatException and Psss19 keeps its prior value
					// because the assignment never runs.
					if(value == null || value.Length == 0)
						entity.Psss19 = null;
					else
						entity.Psss19 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs20
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs20
			/// </summary>
			public string Phvs20
			{
				// Negative values keep their sign, so -7.25 stored in Phvs20 reads as "-7.25"
				// under an English culture.
				get
				{
					System.Decimal? data = entity.Phvs20;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Text beyond decimal's range, roughly 7.9e28 in magnitude, makes
					// Convert.ToDecimal throw OverflowException before Phvs20 is touched.
					if(value == null || value.Length == 0)
						entity.Phvs20 = null;
					else
						entity.Phvs20 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins20
			/// <summary>
			/// Maps to ERP_Planificacion.Pins20
			/// </summary>
			public string Pins20
			{
				// Formatting here and parsing in the setter use the same thread culture, so
				// "12.30" read from Pins20 and written back on that thread restores 12.30 with its
				// scale.
				get
				{
					System.Decimal? data = entity.Pins20;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Exponent notation is not accepted by this parse, so "1e3" throws
					// FormatException rather than storing 1000 in Pins20.
					if(value == null || value.Length == 0)
						entity.Pins20 = null;
					else
						entity.Pins20 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods20
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods20
			/// </summary>
			public string Pprods20
			{
				get
				{
					System.Decimal? data = entity.Pprods20;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				// "0" is not empty, so it stores 0 in Pprods20; only null or "" clear it.
				set
				{
					if(value == null || value.Length == 0)
						entity.Pprods20 = null;
					else
						entity.Pprods20 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs20
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs20
			/// </summary>
			public string Pvrs20
			{
				// Formatting a decimal does not throw for any stored value, so reading Pvrs20
				// never fails; only the setter can raise parse errors.
				get
				{
					System.Decimal? data = entity.Pvrs20;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Surrounding spaces are trimmed by the parse, so " 5 " stores 5 in Pvrs20,
					// while a single space alone throws FormatException.
					if(value == null || value.Length == 0)
						entity.Pvrs20 = null;
					else
						entity.Pvrs20 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss20
			/// <summary>
			/// Maps to ERP_Planificacion.Psss20
			/// </summary>
			public string Psss20
			{
				// A stored 0.0 keeps its scale and reads as "0.0", not "0", so string equality
				// checks against "0" can miss a zero Psss20.
				get
				{
					System.Decimal? data = entity.Psss20;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Group separators are accepted, so "1,500" stores 1500 in Psss20 under an
					// English culture.
					if(value == null || value.Length == 0)
						entity.Psss20 = null;
					else
						entity.Psss20 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs21
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs21
			/// </summary>
			public string Phvs21
			{
				// The text for Phvs21 follows the culture active when it is read, not when the
				// value was stored.
				get
				{
					System.Decimal? data = entity.Phvs21;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under an English culture the comma is a group separator, so "3,75" stores
					// 375 in Phvs21, while a comma-decimal culture stores 3.75.
					if(value == null || value.Length == 0)
						entity.Phvs21 = null;
					else
						entity.Phvs21 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins21
			/// <summary>
			/// Maps to ERP_Planificacion.Pins21
			/// </summary>
			public string Pins21
			{
				// Reads Pins21 once; a null value short-circuits to String.Empty without calling
				// Convert.
				get
				{
					System.Decimal? data = entity.Pins21;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A currency symbol is not allowed by this parse, so "$5" throws
					// FormatException and Pins21 is left unchanged.
					if(value == null || value.Length == 0)
						entity.Pins21 = null;
					else
						entity.Pins21 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods21
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods21
			/// </summary>
			public string Pprods21
			{
				// Trailing zeros survive formatting, so 4.500 in Pprods21 reads as "4.500".
				get
				{
					System.Decimal? data = entity.Pprods21;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A leading plus sign is accepted, so "+8" stores 8 in Pprods21.
					if(value == null || value.Length == 0)
						entity.Pprods21 = null;
					else
						entity.Pprods21 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs21
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs21
			/// </summary>
			public string Pvrs21
			{
				// The value read from Pvrs21 is the entity's current value, so changes made
				// through entity directly show up here on the next read.
				get
				{
					System.Decimal? data = entity.Pvrs21;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parentheses for negatives are not accepted, so "(5)" throws FormatException
					// instead of storing -5 in Pvrs21.
					if(value == null || value.Length == 0)
						entity.Pvrs21 = null;
					else
						entity.Pvrs21 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss21
			/// <summary>
			/// Maps to ERP_Planificacion.Psss21
			/// </summary>
			public string Psss21
			{
				// If the culture changes between a read and a write, 1.5 read from Psss21 as "1.5"
				// under English and written back under German becomes 15, because "." is the
				// German group separator.
				get
				{
					System.Decimal? data = entity.Psss21;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Hexadecimal text such as "0x1A" throws FormatException; only decimal digits
					// are parsed into Psss21.
					if(value == null || value.Length == 0)
						entity.Psss21 = null;
					else
						entity.Psss21 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs22
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs22
			/// </summary>
			public string Phvs22
			{
				// Returns String.Empty for an unset Phvs22, so callers binding this to text need
				// no null handling of their own.
				get
				{
					System.Decimal? data = entity.Phvs22;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// The string is parsed in full before assignment, so Phvs22 changes only when
					// the whole input is valid.
					if(value == null || value.Length == 0)
						entity.Phvs22 = null;
					else
						entity.Phvs22 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins22
			/// <summary>
			/// Maps to ERP_Planificacion.Pins22
			/// </summary>
			public string Pins22
			{
				// A negative zero is not a distinct decimal value here; 0 stored in Pins22 reads
				// as "0".
				get
				{
					System.Decimal? data = entity.Pins22;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// An empty string clears Pins22 rather than storing 0, so a cleared text field
					// maps to a null column.
					if(value == null || value.Length == 0)
						entity.Pins22 = null;
					else
						entity.Pins22 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods22
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods22
			/// </summary>
			public string Pprods22
			{
				// Large values print without grouping, so 1500000 in Pprods22 reads as "1500000",
				// not "1,500,000".
				get
				{
					System.Decimal? data = entity.Pprods22;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Text with letters, such as "12abc", throws FormatException and leaves
					// Pprods22 as it was.
					if(value == null || value.Length == 0)
						entity.Pprods22 = null;
					else
						entity.Pprods22 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs22
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs22
			/// </summary>
			public string Pvrs22
			{
				// The getter never writes to entity, so reading Pvrs22 has no side effects.
				get
				{
					System.Decimal? data = entity.Pvrs22;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Decimal separators follow the culture, so "0.25" stores 0.25 in Pvrs22 under
					// English but throws under a culture whose decimal mark is a comma and group
					// mark a space.
					if(value == null || value.Length == 0)
						entity.Pvrs22 = null;
					else
						entity.Pvrs22 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss22
			/// <summary>
			/// Maps to ERP_Planificacion.Psss22
			/// </summary>
			public string Psss22
			{
				// Reading Psss22 after setting it to "" gives "", since the setter stored null.
				get
				{
					System.Decimal? data = entity.Psss22;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Whitespace around a valid number is accepted, so "\t42\t" stores 42 in
					// Psss22.
					if(value == null || value.Length == 0)
						entity.Psss22 = null;
					else
						entity.Psss22 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs23
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs23
			/// </summary>
			public string Phvs23
			{
				// For 99.9 stored in Phvs23, the getter returns "99.9" under English and "99,9"
				// under French.
				get
				{
					System.Decimal? data = entity.Phvs23;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Two decimal separators, as in "1.2.3", throw FormatException under English,
					// leaving Phvs23 unchanged.
					if(value == null || value.Length == 0)
						entity.Phvs23 = null;
					else
						entity.Phvs23 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins23
			/// <summary>
			/// Maps to ERP_Planificacion.Pins23
			/// </summary>
			public string Pins23
			{
				// The ternary returns String.Empty rather than null, so callers can call string
				// methods on the result without a null check.
				get
				{
					System.Decimal? data = entity.Pins23;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A lone "-" has no digits and throws FormatException instead of storing
					// anything in Pins23.
					if(value == null || value.Length == 0)
						entity.Pins23 = null;
					else
						entity.Pins23 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods23
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods23
			/// </summary>
			public string Pprods23
			{
				// Scale is kept through the round trip: setting "7.00" stores 7.00 in Pprods23,
				// and reading gives "7.00" back.
				get
				{
					System.Decimal? data = entity.Pprods23;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Only null and zero length clear Pprods23; the string "null" is parsed and
					// throws FormatException.
					if(value == null || value.Length == 0)
						entity.Pprods23 = null;
					else
						entity.Pprods23 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs23
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs23
			/// </summary>
			public string Pvrs23
			{
				// Small fractions print in fixed notation, so 0.0001 in Pvrs23 reads as "0.0001",
				// not in exponent form.
				get
				{
					System.Decimal? data = entity.Pvrs23;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Leading zeros are accepted, so "007" stores 7 in Pvrs23.
					if(value == null || value.Length == 0)
						entity.Pvrs23 = null;
					else
						entity.Pvrs23 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss23
			/// <summary>
			/// Maps to ERP_Planificacion.Psss23
			/// </summary>
			public string Psss23
			{
				// The empty string is the only text this getter returns for an unset Psss23; every
				// stored value yields at least one digit.
				get
				{
					System.Decimal? data = entity.Psss23;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Throws from Convert.ToDecimal reach the caller unchanged; this setter does
					// not catch them, so Psss23 stays at its old value.
					if(value == null || value.Length == 0)
						entity.Psss23 = null;
					else
						entity.Psss23 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs24
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs24
			/// </summary>
			public string Phvs24
			{
				// Uses the thread culture at call time, so the same Phvs24 can read differently on
				// threads with different cultures.
				get
				{
					System.Decimal? data = entity.Phvs24;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "-0.5" stores -0.5 in Phvs24; the sign and fraction are both accepted.
					if(value == null || value.Length == 0)
						entity.Phvs24 = null;
					else
						entity.Phvs24 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins24
			/// <summary>
			/// Maps to ERP_Planificacion.Pins24
			/// </summary>
			public string Pins24
			{
				// A value of 1000 in Pins24 reads as "1000" with no group separator, which the
				// setter also accepts when written back.
				get
				{
					System.Decimal? data = entity.Pins24;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under English, "1,0,0" is read as group separators and stores 100 in Pins24.
					if(value == null || value.Length == 0)
						entity.Pins24 = null;
					else
						entity.Pins24 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods24
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods24
			/// </summary>
			public string Pprods24
			{
				// An unset Pprods24 reads as ""; writing that "" back keeps it null.
				get
				{
					System.Decimal? data = entity.Pprods24;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Setting "3.14159" stores 3.14159 in Pprods24 with scale 5, and the getter
					// reports all five places.
					if(value == null || value.Length == 0)
						entity.Pprods24 = null;
					else
						entity.Pprods24 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs24
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs24
			/// </summary>
			public string Pvrs24
			{
				// Formatting follows the decimal's own scale, so 10 and 10.0 in Pvrs24 read as
				// "10" and "10.0".
				get
				{
					System.Decimal? data = entity.Pvrs24;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A trailing sign such as "5-" is accepted by this number style, which stores
					// -5 in Pvrs24.
					if(value == null || value.Length == 0)
						entity.Pvrs24 = null;
					else
						entity.Pvrs24 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss24
			/// <summary>
			/// Maps to ERP_Planificacion.Psss24
			/// </summary>
			public string Psss24
			{
				// Reads entity.Psss24 once; the value is not cached, so each read reflects the
				// entity at that moment.
				get
				{
					System.Decimal? data = entity.Psss24;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Text of only a decimal mark, such as ".", has no digits and throws
					// FormatException, leaving Psss24 unchanged.
					if(value == null || value.Length == 0)
						entity.Psss24 = null;
					else
						entity.Psss24 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs25
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs25
			/// </summary>
			public string Phvs25
			{
				// Returns "" for null and a culture-formatted number otherwise; for 250 stored in
				// Phvs25 the result is "250".
				get
				{
					System.Decimal? data = entity.Phvs25;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under English, ".5" stores 0.5 in Phvs25, since a leading decimal mark with
					// digits after it is accepted.
					if(value == null || value.Length == 0)
						entity.Phvs25 = null;
					else
						entity.Phvs25 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins25
			/// <summary>
			/// Maps to ERP_Planificacion.Pins25
			/// </summary>
			public string Pins25
			{
				// The getter's empty-string output is the same value the setter treats as a clear,
				// keeping the two directions symmetric for Pins25.
				get
				{
					System.Decimal? data = entity.Pins25;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// An integer-looking "42" stores 42 in Pins25 as a decimal with scale 0.
					if(value == null || value.Length == 0)
						entity.Pins25 = null;
					else
						entity.Pins25 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods25
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods25
			/// </summary>
			public string Pprods25
			{
				// Negative amounts such as -100 in Pprods25 read as "-100" under English.
				get
				{
					System.Decimal? data = entity.Pprods25;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A string with an embedded space, like "1 000", throws FormatException under
					// English, where space is not the group mark.
					if(value == null || value.Length == 0)
						entity.Pprods25 = null;
					else
						entity.Pprods25 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs25
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs25
			/// </summary>
			public string Pvrs25
			{
				// 0.10 stored in Pvrs25 reads as "0.10"; the trailing zero comes from the stored
				// scale.
				get
				{
					System.Decimal? data = entity.Pvrs25;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Setting "2." is accepted under English and stores 2 in Pvrs25.
					if(value == null || value.Length == 0)
						entity.Pvrs25 = null;
					else
						entity.Pvrs25 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss25
			/// <summary>
			/// Maps to ERP_Planificacion.Psss25
			/// </summary>
			public string Psss25
			{
				// Does not round; all digits stored in Psss25 appear in the text.
				get
				{
					System.Decimal? data = entity.Psss25;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// OverflowException or FormatException from this call leave Psss25 as it was,
					// because assignment happens only after parsing succeeds.
					if(value == null || value.Length == 0)
						entity.Psss25 = null;
					else
						entity.Psss25 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs26
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs26
			/// </summary>
			public string Phvs26
			{
				// Under English, 12345.678 stored in Phvs26 reads as "12345.678".
				get
				{
					System.Decimal? data = entity.Phvs26;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Both "5" and "5.0" parse for Phvs26, but the latter keeps scale 1 and later
					// reads as "5.0".
					if(value == null || value.Length == 0)
						entity.Phvs26 = null;
					else
						entity.Phvs26 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins26
			/// <summary>
			/// Maps to ERP_Planificacion.Pins26
			/// </summary>
			public string Pins26
			{
				// Any non-null value in Pins26 produces a non-empty string, so an empty result
				// means the column is null.
				get
				{
					System.Decimal? data = entity.Pins26;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "-" followed by spaces and digits, as in "- 3", throws FormatException in
					// Pins26 under the usual number style.
					if(value == null || value.Length == 0)
						entity.Pins26 = null;
					else
						entity.Pins26 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods26
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods26
			/// </summary>
			public string Pprods26
			{
				// 0.5 in Pprods26 reads as "0.5" under English and "0,5" under German.
				get
				{
					System.Decimal? data = entity.Pprods26;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under German, "1.234,5" stores 1234.5 in Pprods26, using "." as group and
					// "," as decimal mark.
					if(value == null || value.Length == 0)
						entity.Pprods26 = null;
					else
						entity.Pprods26 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs26
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs26
			/// </summary>
			public string Pvrs26
			{
				// A null Pvrs26 never reaches Convert.ToString; the ternary returns String.Empty
				// first.
				get
				{
					System.Decimal? data = entity.Pvrs26;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A value of "1e-2" throws FormatException for Pvrs26; the exponent form is
					// not allowed.
					if(value == null || value.Length == 0)
						entity.Pvrs26 = null;
					else
						entity.Pvrs26 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss26
			/// <summary>
			/// Maps to ERP_Planificacion.Psss26
			/// </summary>
			public string Psss26
			{
				// Reading Psss26 right after setting "8.80" returns "8.80".
				get
				{
					System.Decimal? data = entity.Psss26;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "+0" stores 0 in Psss26, not null; only empty or null text clears it.
					if(value == null || value.Length == 0)
						entity.Psss26 = null;
					else
						entity.Psss26 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs27
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs27
			/// </summary>
			public string Phvs27
			{
				// 3 stored in Phvs27 reads as "3" and 3.000 as "3.000".
				get
				{
					System.Decimal? data = entity.Phvs27;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Setting "  -2.5  " stores -2.5 in Phvs27 after spaces are trimmed.
					if(value == null || value.Length == 0)
						entity.Phvs27 = null;
					else
						entity.Phvs27 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins27
			/// <summary>
			/// Maps to ERP_Planificacion.Pins27
			/// </summary>
			public string Pins27
			{
				// Current-culture formatting means comparing this text against a fixed literal
				// such as "1.5" can fail on a comma-decimal thread.
				get
				{
					System.Decimal? data = entity.Pins27;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "abc" throws FormatException and leaves Pins27 at its previous value.
					if(value == null || value.Length == 0)
						entity.Pins27 = null;
					else
						entity.Pins27 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods27
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods27
			/// </summary>
			public string Pprods27
			{
				// Returns "" for null Pprods27; a stored 0.00 reads as "0.00".
				get
				{
					System.Decimal? data = entity.Pprods27;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under English, "10,000.75" stores 10000.75 in Pprods27.
					if(value == null || value.Length == 0)
						entity.Pprods27 = null;
					else
						entity.Pprods27 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs27
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs27
			/// </summary>
			public string Pvrs27
			{
				// -0.01 stored in Pvrs27 reads as "-0.01".
				get
				{
					System.Decimal? data = entity.Pvrs27;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "1/2" is not a number for this parse and throws FormatException, so Pvrs27
					// is unchanged.
					if(value == null || value.Length == 0)
						entity.Pvrs27 = null;
					else
						entity.Pvrs27 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss27
			/// <summary>
			/// Maps to ERP_Planificacion.Psss27
			/// </summary>
			public string Psss27
			{
				// Output for Psss27 has no currency symbol or percent sign, just the number in
				// culture form.
				get
				{
					System.Decimal? data = entity.Psss27;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "%5" or "5%" throws FormatException for Psss27, since percent symbols are
					// not accepted.
					if(value == null || value.Length == 0)
						entity.Psss27 = null;
					else
						entity.Psss27 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs28
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs28
			/// </summary>
			public string Phvs28
			{
				// 100.25 in Phvs28 reads as "100.25" under English.
				get
				{
					System.Decimal? data = entity.Phvs28;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A 40-digit integer string overflows decimal and throws OverflowException,
					// leaving Phvs28 unchanged.
					if(value == null || value.Length == 0)
						entity.Phvs28 = null;
					else
						entity.Phvs28 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins28
			/// <summary>
			/// Maps to ERP_Planificacion.Pins28
			/// </summary>
			public string Pins28
			{
				// A null Pins28 gives "", a stored 1 gives "1".
				get
				{
					System.Decimal? data = entity.Pins28;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "0.0" stores zero with scale 1 in Pins28, so the getter later returns "0.0"
					// rather than "".
					if(value == null || value.Length == 0)
						entity.Pins28 = null;
					else
						entity.Pins28 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods28
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods28
			/// </summary>
			public string Pprods28
			{
				// 2.5 stored in Pprods28 reads as "2,5" under Spanish and "2.5" under English.
				get
				{
					System.Decimal? data = entity.Pprods28;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A trailing group mark such as "5," is accepted under English and stores 5 in
					// Pprods28.
					if(value == null || value.Length == 0)
						entity.Pprods28 = null;
					else
						entity.Pprods28 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs28
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs28
			/// </summary>
			public string Pvrs28
			{
				// Reads Pvrs28 fresh on every call; there is no cached string.
				get
				{
					System.Decimal? data = entity.Pvrs28;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// An empty string clears Pvrs28, so a later read returns "".
					if(value == null || value.Length == 0)
						entity.Pvrs28 = null;
					else
						entity.Pvrs28 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss28
			/// <summary>
			/// Maps to ERP_Planificacion.Psss28
			/// </summary>
			public string Psss28
			{
				// Scale is preserved, so 6.60 stored in Psss28 reads as "6.60".
				get
				{
					System.Decimal? data = entity.Psss28;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "٣" and other non-ASCII digits are not guaranteed to parse; an English
					// thread rejects them with FormatException, leaving Psss28 as it was.
					if(value == null || value.Length == 0)
						entity.Psss28 = null;
					else
						entity.Psss28 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs29
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs29
			/// </summary>
			public string Phvs29
			{
				// 0.333 in Phvs29 reads as "0.333" under English.
				get
				{
					System.Decimal? data = entity.Phvs29;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "-.75" stores -0.75 in Phvs29 under English.
					if(value == null || value.Length == 0)
						entity.Phvs29 = null;
					else
						entity.Phvs29 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins29
			/// <summary>
			/// Maps to ERP_Planificacion.Pins29
			/// </summary>
			public string Pins29
			{
				// Null yields "" and any value yields its culture text, so Pins29's string is
				// never null.
				get
				{
					System.Decimal? data = entity.Pins29;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Mixed separators the culture does not define, such as "1;5", throw
					// FormatException for Pins29.
					if(value == null || value.Length == 0)
						entity.Pins29 = null;
					else
						entity.Pins29 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods29
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods29
			/// </summary>
			public string Pprods29
			{
				// 50 stored in Pprods29 reads as "50"; no decimal places are added.
				get
				{
					System.Decimal? data = entity.Pprods29;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "50.00" stores 50.00 in Pprods29, which then reads back with both zeros.
					if(value == null || value.Length == 0)
						entity.Pprods29 = null;
					else
						entity.Pprods29 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs29
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs29
			/// </summary>
			public string Pvrs29
			{
				// Under French, -1.5 in Pvrs29 reads as "-1,5".
				get
				{
					System.Decimal? data = entity.Pvrs29;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "  " throws rather than clearing Pvrs29, because only a zero-length string
					// counts as empty here.
					if(value == null || value.Length == 0)
						entity.Pvrs29 = null;
					else
						entity.Pvrs29 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss29
			/// <summary>
			/// Maps to ERP_Planificacion.Psss29
			/// </summary>
			public string Psss29
			{
				// The getter uses the decimal's own formatting, so Psss29's text reflects its
				// exact stored digits.
				get
				{
					System.Decimal? data = entity.Psss29;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "1.5" written under German stores 15 in Psss29, because "." is read as a
					// group separator.
					if(value == null || value.Length == 0)
						entity.Psss29 = null;
					else
						entity.Psss29 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs30
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs30
			/// </summary>
			public string Phvs30
			{
				// 9.99 in Phvs30 reads as "9.99".
				get
				{
					System.Decimal? data = entity.Phvs30;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "+-1" has two signs and throws FormatException, leaving Phvs30 unchanged.
					if(value == null || value.Length == 0)
						entity.Phvs30 = null;
					else
						entity.Phvs30 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins30
			/// <summary>
			/// Maps to ERP_Planificacion.Pins30
			/// </summary>
			public string Pins30
			{
				// A null Pins30 returns "" without any formatting call.
				get
				{
					System.Decimal? data = entity.Pins30;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under English, "1,2,3.4" stores 123.4 in Pins30; group marks are not checked
					// for position.
					if(value == null || value.Length == 0)
						entity.Pins30 = null;
					else
						entity.Pins30 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods30
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods30
			/// </summary>
			public string Pprods30
			{
				// 75.5 in Pprods30 reads as "75.5" under English and "75,5" under Italian.
				get
				{
					System.Decimal? data = entity.Pprods30;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "75.50" stores 75.50 in Pprods30 and reads back as "75.50".
					if(value == null || value.Length == 0)
						entity.Pprods30 = null;
					else
						entity.Pprods30 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs30
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs30
			/// </summary>
			public string Pvrs30
			{
				// 1E+3 is never produced here; a decimal 1000 in Pvrs30 reads as "1000".
				get
				{
					System.Decimal? data = entity.Pvrs30;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parse failure throws before assignment, so Pvrs30 is either fully updated or
					// left as it was.
					if(value == null || value.Length == 0)
						entity.Pvrs30 = null;
					else
						entity.Pvrs30 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss30
			/// <summary>
			/// Maps to ERP_Planificacion.Psss30
			/// </summary>
			public string Psss30
			{
				// Psss30 reads as "" only when null; 0 reads as "0".
				get
				{
					System.Decimal? data = entity.Psss30;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "0" stores zero in Psss30, while "" clears it to null.
					if(value == null || value.Length == 0)
						entity.Psss30 = null;
					else
						entity.Psss30 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs31
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs31
			/// </summary>
			public string Phvs31
			{
				// 0.05 in Phvs31 reads as "0.05".
				get
				{
					System.Decimal? data = entity.Phvs31;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "5 5" throws FormatException for Phvs31 under English, since space is not a
					// group mark there.
					if(value == null || value.Length == 0)
						entity.Phvs31 = null;
					else
						entity.Phvs31 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins31
			/// <summary>
			/// Maps to ERP_Planificacion.Pins31
			/// </summary>
			public string Pins31
			{
				// The text for Pins31 depends on the thread culture at the time of the read.
				get
				{
					System.Decimal? data = entity.Pins31;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "-0" stores 0 in Pins31; the sign is dropped because decimal zero is read
					// back as "0".
					if(value == null || value.Length == 0)
						entity.Pins31 = null;
					else
						entity.Pins31 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods31
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods31
			/// </summary>
			public string Pprods31
			{
				// 1234567.89 in Pprods31 reads as "1234567.89" under English, without grouping.
				get
				{
					System.Decimal? data = entity.Pprods31;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under English, "1,234,567.89" stores 1234567.89 in Pprods31.
					if(value == null || value.Length == 0)
						entity.Pprods31 = null;
					else
						entity.Pprods31 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs31
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs31
			/// </summary>
			public string Pvrs31
			{
				// A null Pvrs31 returns "", so writing the result back keeps Pvrs31 null.
				get
				{
					System.Decimal? data = entity.Pvrs31;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "NaN" throws FormatException for Pvrs31; decimal has no NaN or infinity.
					if(value == null || value.Length == 0)
						entity.Pvrs31 = null;
					else
						entity.Pvrs31 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss31
			/// <summary>
			/// Maps to ERP_Planificacion.Psss31
			/// </summary>
			public string Psss31
			{
				// 8 in Psss31 reads as "8"; 8.0 reads as "8.0".
				get
				{
					System.Decimal? data = entity.Psss31;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Setting "8.0" stores scale 1 in Psss31, so the getter returns "8.0".
					if(value == null || value.Length == 0)
						entity.Psss31 = null;
					else
						entity.Psss31 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs32
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs32
			/// </summary>
			public string Phvs32
			{
				// -3.3 in Phvs32 reads as "-3.3" under English.
				get
				{
					System.Decimal? data = entity.Phvs32;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Surrounding tabs or spaces are trimmed, so " 3.3 " stores 3.3 in Phvs32.
					if(value == null || value.Length == 0)
						entity.Phvs32 = null;
					else
						entity.Phvs32 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins32
			/// <summary>
			/// Maps to ERP_Planificacion.Pins32
			/// </summary>
			public string Pins32
			{
				// An unset Pins32 reads as "".
				get
				{
					System.Decimal? data = entity.Pins32;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "3.3.3" throws FormatException under English, leaving Pins32 unchanged.
					if(value == null || value.Length == 0)
						entity.Pins32 = null;
					else
						entity.Pins32 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods32
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods32
			/// </summary>
			public string Pprods32
			{
				// 0.9 in Pprods32 reads as "0.9" under English and "0,9" under German.
				get
				{
					System.Decimal? data = entity.Pprods32;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "0,9" under English stores 9 in Pprods32, since "," is a group mark there.
					if(value == null || value.Length == 0)
						entity.Pprods32 = null;
					else
						entity.Pprods32 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs32
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs32
			/// </summary>
			public string Pvrs32
			{
				// Reading Pvrs32 does not change entity.
				get
				{
					System.Decimal? data = entity.Pvrs32;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Leading zeros in "000.5" are dropped on parse, storing 0.5 in Pvrs32.
					if(value == null || value.Length == 0)
						entity.Pvrs32 = null;
					else
						entity.Pvrs32 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss32
			/// <summary>
			/// Maps to ERP_Planificacion.Psss32
			/// </summary>
			public string Psss32
			{
				// 123 in Psss32 reads as "123".
				get
				{
					System.Decimal? data = entity.Psss32;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "123abc" throws FormatException, so Psss32 stays at its previous value.
					if(value == null || value.Length == 0)
						entity.Psss32 = null;
					else
						entity.Psss32 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs33
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs33
			/// </summary>
			public string Phvs33
			{
				// 0.001 in Phvs33 reads as "0.001".
				get
				{
					System.Decimal? data = entity.Phvs33;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "1e5" throws FormatException for Phvs33; no exponent is accepted.
					if(value == null || value.Length == 0)
						entity.Phvs33 = null;
					else
						entity.Phvs33 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins33
			/// <summary>
			/// Maps to ERP_Planificacion.Pins33
			/// </summary>
			public string Pins33
			{
				// Pins33 reads as "" only when the stored value is null.
				get
				{
					System.Decimal? data = entity.Pins33;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "-12.5" stores -12.5 in Pins33.
					if(value == null || value.Length == 0)
						entity.Pins33 = null;
					else
						entity.Pins33 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods33
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods33
			/// </summary>
			public string Pprods33
			{
				// 45.60 in Pprods33 reads as "45.60".
				get
				{
					System.Decimal? data = entity.Pprods33;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "$45.60" throws FormatException because currency symbols are not accepted
					// for Pprods33.
					if(value == null || value.Length == 0)
						entity.Pprods33 = null;
					else
						entity.Pprods33 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs33
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs33
			/// </summary>
			public string Pvrs33
			{
				// Formats Pvrs33 with the current culture at call time.
				get
				{
					System.Decimal? data = entity.Pvrs33;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "  7  " stores 7 in Pvrs33 after trimming.
					if(value == null || value.Length == 0)
						entity.Pvrs33 = null;
					else
						entity.Pvrs33 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss33
			/// <summary>
			/// Maps to ERP_Planificacion.Psss33
			/// </summary>
			public string Psss33
			{
				// 2 in Psss33 reads as "2"; null reads as "".
				get
				{
					System.Decimal? data = entity.Psss33;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "(2)" throws FormatException for Psss33; parentheses do not mean negative
					// here.
					if(value == null || value.Length == 0)
						entity.Psss33 = null;
					else
						entity.Psss33 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs34
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs34
			/// </summary>
			public string Phvs34
			{
				// 11.11 in Phvs34 reads as "11.11" under English.
				get
				{
					System.Decimal? data = entity.Phvs34;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "11,11" under English stores 1111 in Phvs34.
					if(value == null || value.Length == 0)
						entity.Phvs34 = null;
					else
						entity.Phvs34 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pins34
			/// <summary>
			/// Maps to ERP_Planificacion.Pins34
			/// </summary>
			public string Pins34
			{
				// A null Pins34 gives "", which the setter later turns back into null.
				get
				{
					System.Decimal? data = entity.Pins34;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "+15" stores 15 in Pins34.
					if(value == null || value.Length == 0)
						entity.Pins34 = null;
					else
						entity.Pins34 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pprods34
			/// <summary>
			/// Maps to ERP_Planificacion.Pprods34
			/// </summary>
			public string Pprods34
			{
				// 0.25 in Pprods34 reads as "0.25" under English.
				get
				{
					System.Decimal? data = entity.Pprods34;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "0.250" stores 0.250 in Pprods34, keeping scale 3.
					if(value == null || value.Length == 0)
						entity.Pprods34 = null;
					else
						entity.Pprods34 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Pvrs34
			/// <summary>
			/// Maps to ERP_Planificacion.Pvrs34
			/// </summary>
			public string Pvrs34
			{
				// -99 in Pvrs34 reads as "-99".
				get
				{
					System.Decimal? data = entity.Pvrs34;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "99-" stores -99 in Pvrs34, since a trailing sign is allowed.
					if(value == null || value.Length == 0)
						entity.Pvrs34 = null;
					else
						entity.Pvrs34 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Psss34
			/// <summary>
			/// Maps to ERP_Planificacion.Psss34
			/// </summary>
			public string Psss34
			{
				// Psss34's text follows the stored scale, so 1.10 reads as "1.10".
				get
				{
					System.Decimal? data = entity.Psss34;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "" clears Psss34, and "x" throws FormatException.
					if(value == null || value.Length == 0)
						entity.Psss34 = null;
					else
						entity.Psss34 = Convert.ToDecimal(value);
				}
			}
			#endregion
			
			#region Phvs35
			/// <summary>
			/// Maps to ERP_Planificacion.Phvs35
			/// </summary>
			public string Phvs35
			{
				// 5.5 in Phvs35 reads as "5.5" under English and "5,5" under German.
				get
				{
					System.Decimal? data = entity.Phvs35;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Under English, "5.5" stores 5.5 in Phvs35, and "" clears it to null.
					if(value == null || value.Length == 0)
						entity.Phvs35 = null;
					else
						entity.Phvs35 = Convert.ToDecimal(value);
				}
			}
			#endregion

		}
		#endregion


	}
}
