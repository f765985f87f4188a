/*
 * Exposes nullable decimal values on the owning entity as strings, for code that reads and writes
 * text, such as grids or forms. Each property pairs two conversions. The getter turns null into an
 * empty string and a number into current-culture text. The setter turns null or empty text into
 * null and parses anything else with Convert.ToDecimal. The properties keep no state of their own:
 * every read and write goes straight through the shared entity reference, so the text view and the
 * entity's typed property always show the same value.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	abstract public partial class esErpPlanificacion : esEntity
	{
		public sealed partial class esStrings
		{
			/// <summary>
			/// The get/set pair in Phvs4 is repeated unchanged for every property that follows. Any
			/// change to the conversion rules must be made in each copy, or the properties will
			/// disagree.
			/// </summary>
			public String Phvs4
			{
				get
				{
					// The entity property is read once into a local, so the null test and the
					// formatting act on the same value.
					decimal? v = this.entity.Phvs4;
					// Null becomes String.Empty instead of null, so callers can display or
					// concatenate the result without a check. Numbers use the current culture, so
					// 1234.5m reads as "1234.5" under en-US and "1234,5" under de-DE.
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Null and "" both clear the value, matching the getter. Reading an unset
					// value gives "", and writing that "" back leaves it null instead of failing
					// to parse.
					if(value == null || value.Length == 0) this.entity.Phvs4 = null;
					else this.entity.Phvs4 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pins4 traced: setting "42" stores 42m and reads back "42"; setting "" stores null
			/// and reads back "".
			/// </summary>
			public String Pins4
			{
				get
				{
					decimal? v = this.entity.Pins4;
					// A stored zero reads as "0", not "", so zero and unset stay distinguishable
					// in the text view.
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Whitespace-only text such as " " has length 1, so it misses this null branch
					// and reaches Convert.ToDecimal, which throws FormatException.
					if(value == null || value.Length == 0) this.entity.Pins4 = null;
					else this.entity.Pins4 = Convert.ToDecimal(value);
				}
			}
			public String Pprods4
			{
				get
				{
					decimal? v = this.entity.Pprods4;
					// Scale survives the round trip: setting "2.50" stores 2.50m, and this line
					// returns "2.50" rather than "2.5".
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Convert.ToDecimal parses with NumberStyles.Number, which allows a trailing
					// sign as well as a leading one, so "3-" stores -3m.
					if(value == null || value.Length == 0) this.entity.Pprods4 = null;
					else this.entity.Pprods4 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs4
			{
				get
				{
					decimal? v = this.entity.Pvrs4;
					// The text carries no thousands separators: 1234567m comes back as "1234567",
					// although the setter accepts grouped input.
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Leading and trailing white space is allowed, so " 7 " stores 7m and reads
					// back "7". Only text that is entirely white space fails.
					if(value == null || value.Length == 0) this.entity.Pvrs4 = null;
					else this.entity.Pvrs4 = Convert.ToDecimal(value);
				}
			}
			public String Psss4
			{
				get
				{
					decimal? v = this.entity.Psss4;
					// Formatting uses the current culture of the calling thread, so the same
					// stored value can yield different text on threads with different cultures.
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// NumberStyles.Number does not allow exponent notation, so "1E3" throws
					// FormatException instead of storing 1000m.
					if(value == null || value.Length == 0) this.entity.Psss4 = null;
					else this.entity.Psss4 = Convert.ToDecimal(value);
				}
			}
			public String Phvs5
			{
				get
				{
					decimal? v = this.entity.Phvs5;
					// A negative value such as -0.5m reads as "-0.5" under en-US; the sign and the
					// decimal mark come from the culture's NumberFormatInfo.
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Text beyond the decimal range, such as "79228162514264337593543950336" (one
					// more than decimal.MaxValue), throws OverflowException.
					if(value == null || value.Length == 0) this.entity.Phvs5 = null;
					else this.entity.Phvs5 = Convert.ToDecimal(value);
				}
			}
			public String Pins5
			{
				get
				{
					decimal? v = this.entity.Pins5;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Parsing runs before the assignment. When Convert.ToDecimal throws, the
					// entity keeps its previous value rather than being set to null.
					if(value == null || value.Length == 0) this.entity.Pins5 = null;
					else this.entity.Pins5 = Convert.ToDecimal(value);
				}
			}
			public String Pprods5
			{
				get
				{
					decimal? v = this.entity.Pprods5;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Currency symbols and parentheses fall outside NumberStyles.Number, so "$5"
					// and "(5)" both throw FormatException.
					if(value == null || value.Length == 0) this.entity.Pprods5 = null;
					else this.entity.Pprods5 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs5
			{
				get
				{
					decimal? v = this.entity.Pvrs5;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Under en-US, "1,000" parses to 1000m but reads back as "1000". The text may
					// change on a round trip while the value does not.
					if(value == null || value.Length == 0) this.entity.Pvrs5 = null;
					else this.entity.Pvrs5 = Convert.ToDecimal(value);
				}
			}
			public String Psss5
			{
				get
				{
					decimal? v = this.entity.Psss5;
					// Formatting a decimal cannot fail, so this getter does not throw for any
					// stored value, null included.
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Null is caught above, so Convert.ToDecimal never sees it here. A null from
					// the caller clears the value rather than storing the zero that
					// Convert.ToDecimal returns for a null string.
					if(value == null || value.Length == 0) this.entity.Psss5 = null;
					else this.entity.Psss5 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Phvs6 traced: setting "+5" stores 5m and reads back "5", so an explicit plus sign is
			/// dropped.
			/// </summary>
			public String Phvs6
			{
				get
				{
					decimal? v = this.entity.Phvs6;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Leading zeros are accepted and dropped on output: "005" stores 5m and reads
					// back "5".
					if(value == null || value.Length == 0) this.entity.Phvs6 = null;
					else this.entity.Phvs6 = Convert.ToDecimal(value);
				}
			}
			public String Pins6
			{
				get
				{
					decimal? v = this.entity.Pins6;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Text must match the current culture. The same text "1,5" stores 15m under
					// en-US, where the comma groups digits, and 1.5m under de-DE, where it is the
					// decimal mark.
					if(value == null || value.Length == 0) this.entity.Pins6 = null;
					else this.entity.Pins6 = Convert.ToDecimal(value);
				}
			}
			public String Pprods6
			{
				get
				{
					decimal? v = this.entity.Pprods6;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// A leading decimal point is accepted: ".5" stores 0.5m, and the getter
					// returns "0.5" with the zero added.
					if(value == null || value.Length == 0) this.entity.Pprods6 = null;
					else this.entity.Pprods6 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs6
			{
				get
				{
					decimal? v = this.entity.Pvrs6;
					// A zero stored with scale, such as 0.00m from "0.00", reads back as "0.00",
					// not "0".
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					// Only empty text clears the value. "0" stores 0m, which the getter reports as
					// "0".
					if(value == null || value.Length == 0) this.entity.Pvrs6 = null;
					else this.entity.Pvrs6 = Convert.ToDecimal(value);
				}
			}
			public String Psss6
			{
				get
				{
					decimal? v = this.entity.Psss6;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss6 = null;
					else this.entity.Psss6 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Phvs7 traced: "0.1" stores exactly 0.1m and reads back "0.1", since decimal holds
			/// base-10 fractions without binary rounding.
			/// </summary>
			public String Phvs7
			{
				get
				{
					decimal? v = this.entity.Phvs7;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs7 = null;
					else this.entity.Phvs7 = Convert.ToDecimal(value);
				}
			}
			public String Pins7
			{
				get
				{
					decimal? v = this.entity.Pins7;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins7 = null;
					else this.entity.Pins7 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// decimal.MaxValue reads back as all 29 digits, "79228162514264337593543950335",
			/// because decimal formatting never switches to exponent notation.
			/// </summary>
			public String Pprods7
			{
				get
				{
					decimal? v = this.entity.Pprods7;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods7 = null;
					else this.entity.Pprods7 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs7
			{
				get
				{
					decimal? v = this.entity.Pvrs7;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs7 = null;
					else this.entity.Pvrs7 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Psss7 traced: "-12.75" stores -12.75m and reads back "-12.75" under en-US. "12.75-",
			/// with the sign at the end, stores the same number.
			/// </summary>
			public String Psss7
			{
				get
				{
					decimal? v = this.entity.Psss7;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss7 = null;
					else this.entity.Psss7 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Setting a value and then clearing it with null gives "", the same text as a value
			/// that was never set.
			/// </summary>
			public String Phvs8
			{
				get
				{
					decimal? v = this.entity.Phvs8;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs8 = null;
					else this.entity.Phvs8 = Convert.ToDecimal(value);
				}
			}
			public String Pins8
			{
				get
				{
					decimal? v = this.entity.Pins8;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins8 = null;
					else this.entity.Pins8 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Text read under one culture and written back under another can change the value.
			/// "1.5" produced under en-US, set under de-DE where the dot groups digits, stores 15m.
			/// </summary>
			public String Pprods8
			{
				get
				{
					decimal? v = this.entity.Pprods8;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods8 = null;
					else this.entity.Pprods8 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs8
			{
				get
				{
					decimal? v = this.entity.Pvrs8;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs8 = null;
					else this.entity.Pvrs8 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// The getter returns text, not the decimal, so values compared through this property
			/// compare as strings: "10" sorts before "9".
			/// </summary>
			public String Psss8
			{
				get
				{
					decimal? v = this.entity.Psss8;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss8 = null;
					else this.entity.Psss8 = Convert.ToDecimal(value);
				}
			}
			public String Phvs9
			{
				get
				{
					decimal? v = this.entity.Phvs9;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs9 = null;
					else this.entity.Phvs9 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pins9 traced: "5" stores 5m and reads back "5" with no ".0" added, since the output
			/// shows only the digits the value's scale holds.
			/// </summary>
			public String Pins9
			{
				get
				{
					decimal? v = this.entity.Pins9;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins9 = null;
					else this.entity.Pins9 = Convert.ToDecimal(value);
				}
			}
			public String Pprods9
			{
				get
				{
					decimal? v = this.entity.Pprods9;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods9 = null;
					else this.entity.Pprods9 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// A value set through the entity's typed property shows up here on the next read,
			/// because the getter reads the entity each time and caches nothing.
			/// </summary>
			public String Pvrs9
			{
				get
				{
					decimal? v = this.entity.Pvrs9;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs9 = null;
					else this.entity.Pvrs9 = Convert.ToDecimal(value);
				}
			}
			public String Psss9
			{
				get
				{
					decimal? v = this.entity.Psss9;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss9 = null;
					else this.entity.Psss9 = Convert.ToDecimal(value);
				}
			}
			public String Phvs10
			{
				get
				{
					decimal? v = this.entity.Phvs10;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs10 = null;
					else this.entity.Phvs10 = Convert.ToDecimal(value);
				}
			}
			public String Pins10
			{
				get
				{
					decimal? v = this.entity.Pins10;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins10 = null;
					else this.entity.Pins10 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pprods10 traced: "3.000" stores 3.000m and reads "3.000", while "3" stores 3m and
			/// reads "3", although the two decimals compare equal.
			/// </summary>
			public String Pprods10
			{
				get
				{
					decimal? v = this.entity.Pprods10;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods10 = null;
					else this.entity.Pprods10 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs10
			{
				get
				{
					decimal? v = this.entity.Pvrs10;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs10 = null;
					else this.entity.Pvrs10 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Tabs and newlines count as white space like spaces, so "\t8\n" stores 8m.
			/// </summary>
			public String Psss10
			{
				get
				{
					decimal? v = this.entity.Psss10;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss10 = null;
					else this.entity.Psss10 = Convert.ToDecimal(value);
				}
			}
			public String Phvs11
			{
				get
				{
					decimal? v = this.entity.Phvs11;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs11 = null;
					else this.entity.Phvs11 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pins11 traced: "1234.5678901" keeps all seven decimals and reads back unchanged,
			/// well inside decimal's precision.
			/// </summary>
			public String Pins11
			{
				get
				{
					decimal? v = this.entity.Pins11;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins11 = null;
					else this.entity.Pins11 = Convert.ToDecimal(value);
				}
			}
			public String Pprods11
			{
				get
				{
					decimal? v = this.entity.Pprods11;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods11 = null;
					else this.entity.Pprods11 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pvrs11 traced: under en-US, "-1,234.56" stores -1234.56m and reads back "-1234.56"
			/// without the grouping comma.
			/// </summary>
			public String Pvrs11
			{
				get
				{
					decimal? v = this.entity.Pvrs11;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs11 = null;
					else this.entity.Pvrs11 = Convert.ToDecimal(value);
				}
			}
			public String Psss11
			{
				get
				{
					decimal? v = this.entity.Psss11;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss11 = null;
					else this.entity.Psss11 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Apart from "", this setter accepts exactly the text that decimal.TryParse accepts
			/// with NumberStyles.Number under the current culture, so that call predicts whether a
			/// set will throw.
			/// </summary>
			public String Phvs12
			{
				get
				{
					decimal? v = this.entity.Phvs12;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs12 = null;
					else this.entity.Phvs12 = Convert.ToDecimal(value);
				}
			}
			public String Pins12
			{
				get
				{
					decimal? v = this.entity.Pins12;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins12 = null;
					else this.entity.Pins12 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pprods12 traced: "-0.001" stores -0.001m and reads back "-0.001" under en-US.
			/// </summary>
			public String Pprods12
			{
				get
				{
					decimal? v = this.entity.Pprods12;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods12 = null;
					else this.entity.Pprods12 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs12
			{
				get
				{
					decimal? v = this.entity.Pvrs12;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs12 = null;
					else this.entity.Pvrs12 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// A lone sign, "-", throws FormatException because no digits follow it.
			/// </summary>
			public String Psss12
			{
				get
				{
					decimal? v = this.entity.Psss12;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss12 = null;
					else this.entity.Psss12 = Convert.ToDecimal(value);
				}
			}
			public String Phvs13
			{
				get
				{
					decimal? v = this.entity.Phvs13;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs13 = null;
					else this.entity.Phvs13 = Convert.ToDecimal(value);
				}
			}
			public String Pins13
			{
				get
				{
					decimal? v = this.entity.Pins13;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins13 = null;
					else this.entity.Pins13 = Convert.ToDecimal(value);
				}
			}
			public String Pprods13
			{
				get
				{
					decimal? v = this.entity.Pprods13;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods13 = null;
					else this.entity.Pprods13 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs13
			{
				get
				{
					decimal? v = this.entity.Pvrs13;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs13 = null;
					else this.entity.Pvrs13 = Convert.ToDecimal(value);
				}
			}
			public String Psss13
			{
				get
				{
					decimal? v = this.entity.Psss13;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss13 = null;
					else this.entity.Psss13 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Only one sign is allowed, so "--5" throws FormatException.
			/// </summary>
			public String Phvs14
			{
				get
				{
					decimal? v = this.entity.Phvs14;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs14 = null;
					else this.entity.Phvs14 = Convert.ToDecimal(value);
				}
			}
			public String Pins14
			{
				get
				{
					decimal? v = this.entity.Pins14;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins14 = null;
					else this.entity.Pins14 = Convert.ToDecimal(value);
				}
			}
			public String Pprods14
			{
				get
				{
					decimal? v = this.entity.Pprods14;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods14 = null;
					else this.entity.Pprods14 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs14
			{
				get
				{
					decimal? v = this.entity.Pvrs14;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs14 = null;
					else this.entity.Pvrs14 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Only one decimal mark is allowed, so "1.2.3" under en-US throws FormatException.
			/// </summary>
			public String Psss14
			{
				get
				{
					decimal? v = this.entity.Psss14;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss14 = null;
					else this.entity.Psss14 = Convert.ToDecimal(value);
				}
			}
			public String Phvs15
			{
				get
				{
					decimal? v = this.entity.Phvs15;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs15 = null;
					else this.entity.Phvs15 = Convert.ToDecimal(value);
				}
			}
			public String Pins15
			{
				get
				{
					decimal? v = this.entity.Pins15;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins15 = null;
					else this.entity.Pins15 = Convert.ToDecimal(value);
				}
			}
			public String Pprods15
			{
				get
				{
					decimal? v = this.entity.Pprods15;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods15 = null;
					else this.entity.Pprods15 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs15
			{
				get
				{
					decimal? v = this.entity.Pvrs15;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs15 = null;
					else this.entity.Pvrs15 = Convert.ToDecimal(value);
				}
			}
			public String Psss15
			{
				get
				{
					decimal? v = this.entity.Psss15;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss15 = null;
					else this.entity.Psss15 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Only the ASCII digits '0' to '9' are parsed. Text written in other digit scripts
			/// throws FormatException.
			/// </summary>
			public String Phvs16
			{
				get
				{
					decimal? v = this.entity.Phvs16;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs16 = null;
					else this.entity.Phvs16 = Convert.ToDecimal(value);
				}
			}
			public String Pins16
			{
				get
				{
					decimal? v = this.entity.Pins16;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins16 = null;
					else this.entity.Pins16 = Convert.ToDecimal(value);
				}
			}
			public String Pprods16
			{
				get
				{
					decimal? v = this.entity.Pprods16;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods16 = null;
					else this.entity.Pprods16 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs16
			{
				get
				{
					decimal? v = this.entity.Pvrs16;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs16 = null;
					else this.entity.Pvrs16 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// "-79228162514264337593543950335" stores decimal.MinValue and reads back the same 29
			/// digits with the sign. One more unit of magnitude overflows.
			/// </summary>
			public String Psss16
			{
				get
				{
					decimal? v = this.entity.Psss16;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss16 = null;
					else this.entity.Psss16 = Convert.ToDecimal(value);
				}
			}
			public String Phvs17
			{
				get
				{
					decimal? v = this.entity.Phvs17;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs17 = null;
					else this.entity.Phvs17 = Convert.ToDecimal(value);
				}
			}
			public String Pins17
			{
				get
				{
					decimal? v = this.entity.Pins17;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins17 = null;
					else this.entity.Pins17 = Convert.ToDecimal(value);
				}
			}
			public String Pprods17
			{
				get
				{
					decimal? v = this.entity.Pprods17;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods17 = null;
					else this.entity.Pprods17 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// The getter and setter both use the current culture, so a value round-trips
			/// unchanged, scale included, as long as the culture does not change between the read
			/// and the write.
			/// </summary>
			public String Pvrs17
			{
				get
				{
					decimal? v = this.entity.Pvrs17;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs17 = null;
					else this.entity.Pvrs17 = Convert.ToDecimal(value);
				}
			}
			public String Psss17
			{
				get
				{
					decimal? v = this.entity.Psss17;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss17 = null;
					else this.entity.Psss17 = Convert.ToDecimal(value);
				}
			}
			public String Phvs18
			{
				get
				{
					decimal? v = this.entity.Phvs18;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs18 = null;
					else this.entity.Phvs18 = Convert.ToDecimal(value);
				}
			}
			public String Pins18
			{
				get
				{
					decimal? v = this.entity.Pins18;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins18 = null;
					else this.entity.Pins18 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pprods18 traced: "7.10" reads back "7.10". Its text differs from "7.1", although the
			/// two values are equal.
			/// </summary>
			public String Pprods18
			{
				get
				{
					decimal? v = this.entity.Pprods18;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods18 = null;
					else this.entity.Pprods18 = Convert.ToDecimal(value);
				}
			}
			public String Pvrs18
			{
				get
				{
					decimal? v = this.entity.Pvrs18;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pvrs18 = null;
					else this.entity.Pvrs18 = Convert.ToDecimal(value);
				}
			}
			public String Psss18
			{
				get
				{
					decimal? v = this.entity.Psss18;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Psss18 = null;
					else this.entity.Psss18 = Convert.ToDecimal(value);
				}
			}
			public String Phvs19
			{
				get
				{
					decimal? v = this.entity.Phvs19;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Phvs19 = null;
					else this.entity.Phvs19 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// An empty read means only that the value is null. A stored decimal always formats to
			/// at least one digit, so it never yields "".
			/// </summary>
			public String Pins19
			{
				get
				{
					decimal? v = this.entity.Pins19;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pins19 = null;
					else this.entity.Pins19 = Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Pprods19 traced: "0.25" stores 0.25m and reads back "0.25", and "" clears it back to
			/// null.
			/// </summary>
			public String Pprods19
			{
				get
				{
					decimal? v = this.entity.Pprods19;
					return v == null ? String.Empty : Convert.ToString(v);
				}
				set
				{
					if(value == null || value.Length == 0) this.entity.Pprods19 = null;
					else this.entity.Pprods19 = Convert.ToDecimal(value);
				}
			}
		}
	}
}
