/*
 * Gives a string view over a run of nullable decimal properties of the enclosing entity, through
 * the nested esStrings class and its entity reference. Each getter turns null into an empty string
 * and any value into its current-culture ToString text. Each setter turns null or empty text back
 * into null and anything else into a decimal via Convert.ToDecimal, which parses with the current
 * culture and NumberStyles.Number. The properties keep no state of their own: every read and write
 * goes straight to the matching typed property, so the string and typed views cannot drift apart.
 * Reading text and writing it back under the same culture restores the same value, scale included.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	abstract public partial class esErpPlanificacion : esEntity
	{
		#region String Properties
		
		sealed public partial class esStrings
		{
			/// <summary>
			/// Reads entity.Pins35 on every get and writes it on every set, so the typed property
			/// is the only storage and a later typed change shows up in the next read.
			/// </summary>
			public System.String Pins35
			{
				// A null Pins35 reads as an empty string rather than null, so callers can
				// concatenate or compare the result without a null check.
				get
				{
					System.Nullable<decimal> data = entity.Pins35;
					// The null test comes first, so the cast to Decimal never sees a null and
					// cannot throw here.
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				// Only null or zero-length text clears the value; any other text, even a single
				// space, goes to Convert.ToDecimal and must parse.
				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins35 = null;
					else
						this.entity.Pins35 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Output follows the current culture: a stored 1234.5 reads as "1234.5" under en-US
			/// but "1234,5" under de-DE, and the setter parses with that same culture.
			/// </summary>
			public System.String Pprods35
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods35;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods35 = null;
					else
						this.entity.Pprods35 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal keeps its scale, so a stored 7.10 reads back as "7.10", and writing "7.10"
			/// stores a value with scale 2 again.
			/// </summary>
			public System.String Pvrs35
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs35;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs35 = null;
					else
						this.entity.Pvrs35 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "abc" throws FormatException from Convert.ToDecimal before the assignment
			/// runs, so Psss35 keeps whatever value it had.
			/// </summary>
			public System.String Psss35
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss35;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss35 = null;
					else
						this.entity.Psss35 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// "0" and "" are kept apart: "0" stores the number zero, which reads back as "0",
			/// while "" stores null, which reads back as "".
			/// </summary>
			public System.String Phvs36
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs36;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs36 = null;
					else
						this.entity.Phvs36 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Parsing allows group separators, so under en-US "1,234.5" stores 1234.5, but the
			/// getter writes no separators and reads it back as "1234.5".
			/// </summary>
			public System.String Pins36
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins36;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins36 = null;
					else
						this.entity.Pins36 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Exponent notation is not accepted, so "1e3" throws FormatException instead of
			/// storing 1000.
			/// </summary>
			public System.String Pprods36
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods36;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods36 = null;
					else
						this.entity.Pprods36 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Text outside the decimal range, such as a 1 followed by thirty zeros, throws
			/// OverflowException and leaves Pvrs36 unchanged.
			/// </summary>
			public System.String Pvrs36
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs36;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs36 = null;
					else
						this.entity.Pvrs36 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Surrounding whitespace is allowed when digits are present, so " 5 " stores 5 and
			/// reads back as "5".
			/// </summary>
			public System.String Psss36
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss36;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss36 = null;
					else
						this.entity.Psss36 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A negative value reads with a leading minus: -3 gives "-3", and writing "-3" stores
			/// -3 again.
			/// </summary>
			public System.String Phvs37
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs37;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs37 = null;
					else
						this.entity.Phvs37 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A trailing sign also parses, so under en-US "5-" stores -5, which then reads back as
			/// "-5".
			/// </summary>
			public System.String Pins37
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins37;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				// A value written here is visible through both Pins37 on the entity and this
				// string property, since neither side caches it.
				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins37 = null;
					else
						this.entity.Pins37 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Text written under one culture and read under another can change meaning: "2,5"
			/// typed for de-DE parses under en-US as 25, because the comma is taken as a group
			/// separator.
			/// </summary>
			public System.String Pprods37
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods37;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods37 = null;
					else
						this.entity.Pprods37 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A leading plus sign is accepted, so "+8" stores 8 and reads back as "8" with no
			/// sign.
			/// </summary>
			public System.String Pvrs37
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs37;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs37 = null;
					else
						this.entity.Pvrs37 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Parentheses are not part of NumberStyles.Number, so "(5)" throws FormatException
			/// rather than storing -5.
			/// </summary>
			public System.String Psss37
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss37;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss37 = null;
					else
						this.entity.Psss37 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A currency symbol is not accepted, so "$5" throws FormatException and Phvs38 stays
			/// as it was.
			/// </summary>
			public System.String Phvs38
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs38;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				// Whitespace-only text such as "   " is not zero-length, so it reaches
				// Convert.ToDecimal and throws FormatException instead of clearing the value.
				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs38 = null;
					else
						this.entity.Phvs38 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A leading decimal point parses, so ".5" stores 0.5, which reads back as "0.5".
			/// </summary>
			public System.String Pins38
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins38;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins38 = null;
					else
						this.entity.Pins38 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "0.0" stores zero with scale 1, so it reads back as "0.0", not "0".
			/// </summary>
			public System.String Pprods38
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods38;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods38 = null;
					else
						this.entity.Pprods38 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under en-US, "1 000" with an inner space throws FormatException, since only leading
			/// and trailing whitespace is allowed.
			/// </summary>
			public System.String Pvrs38
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs38;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs38 = null;
					else
						this.entity.Pvrs38 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Clearing and restoring round-trips: set "" stores null, get then returns "", and
			/// setting that "" again keeps null.
			/// </summary>
			public System.String Psss38
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss38;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss38 = null;
					else
						this.entity.Psss38 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The getter never returns null, so an unset Phvs39 and an explicit "" from the setter
			/// look the same to a reader.
			/// </summary>
			public System.String Phvs39
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs39;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs39 = null;
					else
						this.entity.Phvs39 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under de-DE, "1.234,5" stores 1234.5 and reads back as "1234,5", the period being
			/// taken as a group separator.
			/// </summary>
			public System.String Pins39
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins39;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins39 = null;
					else
						this.entity.Pins39 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A stored 100 reads as "100"; large whole values print in full, with no exponent and
			/// no group separators.
			/// </summary>
			public System.String Pprods39
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods39;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods39 = null;
					else
						this.entity.Pprods39 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Each get makes a new string from the current value, so holding an earlier result
			/// does not track later changes to Pvrs39.
			/// </summary>
			public System.String Pvrs39
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs39;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs39 = null;
					else
						this.entity.Pvrs39 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// If Convert.ToDecimal throws, the exception passes straight out of the setter; no
			/// partial value is written.
			/// </summary>
			public System.String Psss39
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss39;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss39 = null;
					else
						this.entity.Psss39 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Only the empty string maps to null; "null" as literal text is not special and throws
			/// FormatException.
			/// </summary>
			public System.String Phvs40
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs40;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs40 = null;
					else
						this.entity.Phvs40 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing the text from a previous read under the same culture stores an equal value,
			/// so a read-then-write of Pins40 changes nothing.
			/// </summary>
			public System.String Pins40
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins40;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins40 = null;
					else
						this.entity.Pins40 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A stored -0.25 reads as "-0.25", and writing "-.25" stores the same value.
			/// </summary>
			public System.String Pprods40
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods40;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods40 = null;
					else
						this.entity.Pprods40 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The getter copies entity.Pvrs40 into a local before testing it, so the null check
			/// and the cast act on one read of the property.
			/// </summary>
			public System.String Pvrs40
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs40;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				// Empty text sets Pvrs40 to null rather than to zero, so an emptied field reads
				// back as "" rather than "0".
				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs40 = null;
					else
						this.entity.Pvrs40 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal text with many fractional digits keeps them: "3.14159" stores 3.14159 and
			/// reads back unchanged.
			/// </summary>
			public System.String Psss40
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss40;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss40 = null;
					else
						this.entity.Psss40 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Group separators are not checked for position, so under en-US "12,34" parses as
			/// 1234.
			/// </summary>
			public System.String Phvs41
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs41;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs41 = null;
					else
						this.entity.Phvs41 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A value like 42 set through the typed Pins41 reads here as "42"; no rounding or
			/// formatting is applied beyond ToString.
			/// </summary>
			public System.String Pins41
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins41;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins41 = null;
					else
						this.entity.Pins41 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "-" alone has no digits and throws FormatException, leaving Pprods41 as it
			/// was.
			/// </summary>
			public System.String Pprods41
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods41;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods41 = null;
					else
						this.entity.Pprods41 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under en-US "1.5.2" has two decimal points and throws FormatException.
			/// </summary>
			public System.String Pvrs41
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs41;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs41 = null;
					else
						this.entity.Pvrs41 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The getter and setter work only through entity.Psss41, so nothing else on this
			/// object changes when it is written.
			/// </summary>
			public System.String Psss41
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss41;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss41 = null;
					else
						this.entity.Psss41 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "  12.00  " trims the whitespace and stores 12.00, which reads back as
			/// "12.00".
			/// </summary>
			public System.String Phvs42
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs42;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				// A null value and an empty string take the same branch, so both leave Phvs42
				// null.
				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs42 = null;
					else
						this.entity.Phvs42 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under de-DE "0,75" stores 0.75 and reads as "0,75"; the same string under en-US
			/// would store 75.
			/// </summary>
			public System.String Pins42
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins42;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins42 = null;
					else
						this.entity.Pins42 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "5" stores 5 with scale 0, so it reads back as "5", not "5.00".
			/// </summary>
			public System.String Pprods42
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods42;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods42 = null;
					else
						this.entity.Pprods42 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Letters after the digits, as in "10kg", make Convert.ToDecimal throw
			/// FormatException.
			/// </summary>
			public System.String Pvrs42
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs42;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs42 = null;
					else
						this.entity.Pvrs42 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Reading an unset Psss42 yields "", and writing that result straight back keeps it
			/// null.
			/// </summary>
			public System.String Psss42
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss42;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss42 = null;
					else
						this.entity.Psss42 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A stored 0.001 reads as "0.001", since decimal ToString does not switch to exponent
			/// form for small values.
			/// </summary>
			public System.String Phvs43
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs43;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs43 = null;
					else
						this.entity.Phvs43 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Hexadecimal text such as "0x10" is not accepted and throws FormatException.
			/// </summary>
			public System.String Pins43
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins43;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins43 = null;
					else
						this.entity.Pins43 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Because Convert.ToDecimal runs before the assignment, a failed parse never leaves
			/// Pprods43 half-set.
			/// </summary>
			public System.String Pprods43
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods43;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods43 = null;
					else
						this.entity.Pprods43 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under en-US "1,000,000" stores 1000000, which reads back as "1000000".
			/// </summary>
			public System.String Pvrs43
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs43;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs43 = null;
					else
						this.entity.Pvrs43 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A leading minus combined with a trailing minus, as in "-5-", throws FormatException,
			/// since only one sign is allowed.
			/// </summary>
			public System.String Psss43
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss43;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss43 = null;
					else
						this.entity.Psss43 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The getter reports the current culture's output even for values set under another
			/// culture: 2.5 set from "2,5" under de-DE reads as "2.5" under en-US.
			/// </summary>
			public System.String Phvs44
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs44;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs44 = null;
					else
						this.entity.Phvs44 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "-0" stores zero, so reading Pins44 gives "0".
			/// </summary>
			public System.String Pins44
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins44;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				// Any non-empty text reaches the else branch, so a caller wanting a clear must
				// pass "" or null, not whitespace.
				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins44 = null;
					else
						this.entity.Pins44 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A stored 99.990 keeps its scale and reads as "99.990".
			/// </summary>
			public System.String Pprods44
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods44;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods44 = null;
					else
						this.entity.Pprods44 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "007" stores 7 and reads back as "7", so leading zeros do not survive the
			/// round trip.
			/// </summary>
			public System.String Pvrs44
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs44;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs44 = null;
					else
						this.entity.Pvrs44 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A read while Psss44 is null returns "" each time; it never throws.
			/// </summary>
			public System.String Psss44
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss44;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss44 = null;
					else
						this.entity.Psss44 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under en-US "3.5" stores 3.5, and the next read of Phvs45 gives "3.5".
			/// </summary>
			public System.String Phvs45
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs45;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs45 = null;
					else
						this.entity.Phvs45 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Tabs and line breaks around the digits count as whitespace and are trimmed, so
			/// "\t9\n" stores 9.
			/// </summary>
			public System.String Pins45
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins45;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins45 = null;
					else
						this.entity.Pins45 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A Unicode minus sign or other non-ASCII sign character is not the culture's negative
			/// sign under en-US and throws FormatException.
			/// </summary>
			public System.String Pprods45
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods45;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods45 = null;
					else
						this.entity.Pprods45 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing the same text twice stores the same value twice; the setter does not compare
			/// with the old value first.
			/// </summary>
			public System.String Pvrs45
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs45;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs45 = null;
					else
						this.entity.Pvrs45 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A stored 1000 reads as "1000"; the setter would accept "1,000" for it under en-US
			/// but the getter never writes that form.
			/// </summary>
			public System.String Psss45
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss45;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss45 = null;
					else
						this.entity.Psss45 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing ".0" stores zero with scale 1 and reads back as "0.0".
			/// </summary>
			public System.String Phvs46
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs46;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs46 = null;
					else
						this.entity.Phvs46 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The text is not limited in length by the setter, but a value past the decimal range
			/// still throws OverflowException.
			/// </summary>
			public System.String Pins46
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins46;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins46 = null;
					else
						this.entity.Pins46 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "12.5" under en-US and reading under fr-FR gives "12,5", because only the
			/// output depends on the culture at read time.
			/// </summary>
			public System.String Pprods46
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods46;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods46 = null;
					else
						this.entity.Pprods46 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Setting null and setting "" both store null, so a following read of Pvrs46 gives ""
			/// either way.
			/// </summary>
			public System.String Pvrs46
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs46;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs46 = null;
					else
						this.entity.Pvrs46 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A value cleared here stays null until a later non-empty write, because the getter
			/// never fills a default.
			/// </summary>
			public System.String Psss46
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss46;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss46 = null;
					else
						this.entity.Psss46 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "50" stores 50 and reads back as "50"; no scale is added.
			/// </summary>
			public System.String Phvs47
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs47;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs47 = null;
					else
						this.entity.Phvs47 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under en-US "4,5" stores 45, not 4.5, so callers must format input for the current
			/// culture.
			/// </summary>
			public System.String Pins47
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins47;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins47 = null;
					else
						this.entity.Pins47 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "-12.75" stores -12.75 and reads back as "-12.75".
			/// </summary>
			public System.String Pprods47
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods47;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods47 = null;
					else
						this.entity.Pprods47 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Trailing decimal zeros written here are kept: "8.000" reads back as "8.000".
			/// </summary>
			public System.String Pvrs47
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs47;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs47 = null;
					else
						this.entity.Pvrs47 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A failed parse of "x" leaves Psss47 unchanged, so a read right after the exception
			/// still shows the old value.
			/// </summary>
			public System.String Psss47
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss47;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss47 = null;
					else
						this.entity.Psss47 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A null typed value always yields "", so a read alone never shows whether Phvs48 was
			/// cleared or never set.
			/// </summary>
			public System.String Phvs48
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs48;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs48 = null;
					else
						this.entity.Phvs48 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "+0.5" stores 0.5 and reads back as "0.5".
			/// </summary>
			public System.String Pins48
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins48;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins48 = null;
					else
						this.entity.Pins48 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under en-US "1,2,3" stores 123, since the positions of group separators are not
			/// checked.
			/// </summary>
			public System.String Pprods48
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods48;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods48 = null;
					else
						this.entity.Pprods48 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "0" stores zero, not null, so Pvrs48 then reads as "0".
			/// </summary>
			public System.String Pvrs48
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs48;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs48 = null;
					else
						this.entity.Pvrs48 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A value read from another string property and written here carries its scale over:
			/// "2.50" from one column stores 2.50 in Psss48.
			/// </summary>
			public System.String Psss48
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss48;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss48 = null;
					else
						this.entity.Psss48 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "" after a value was set clears Phvs49, and the next read gives "".
			/// </summary>
			public System.String Phvs49
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs49;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs49 = null;
					else
						this.entity.Phvs49 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under en-US "1e-2" throws FormatException rather than storing 0.01.
			/// </summary>
			public System.String Pins49
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins49;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins49 = null;
					else
						this.entity.Pins49 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A stored 3 set through the typed Pprods49 reads here as "3"; the string view adds
			/// nothing of its own.
			/// </summary>
			public System.String Pprods49
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods49;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods49 = null;
					else
						this.entity.Pprods49 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing " -7 " trims the spaces and stores -7, which reads back as "-7".
			/// </summary>
			public System.String Pvrs49
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs49;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs49 = null;
					else
						this.entity.Pvrs49 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Every successful write replaces Psss49 completely; there is no merging with the
			/// earlier value.
			/// </summary>
			public System.String Psss49
			{
				get
				{
					System.Nullable<decimal> data = entity.Psss49;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Psss49 = null;
					else
						this.entity.Psss49 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Under de-DE "10,25" stores 10.25 and reads back as "10,25".
			/// </summary>
			public System.String Phvs50
			{
				get
				{
					System.Nullable<decimal> data = entity.Phvs50;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Phvs50 = null;
					else
						this.entity.Phvs50 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "1/2" throws FormatException, since fractions are not parsed.
			/// </summary>
			public System.String Pins50
			{
				get
				{
					System.Nullable<decimal> data = entity.Pins50;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pins50 = null;
					else
						this.entity.Pins50 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// A stored 0.50 reads as "0.50", keeping the scale that was written.
			/// </summary>
			public System.String Pprods50
			{
				get
				{
					System.Nullable<decimal> data = entity.Pprods50;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pprods50 = null;
					else
						this.entity.Pprods50 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Writing "" clears Pvrs50 to null, and writing "15" afterward stores 15, which reads
			/// back as "15".
			/// </summary>
			public System.String Pvrs50
			{
				get
				{
					System.Nullable<decimal> data = entity.Pvrs50;
					return (data == null) ? System.String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						this.entity.Pvrs50 = null;
					else
						this.entity.Pvrs50 = Convert.ToDecimal(value);
				}
			}
		}
		#endregion
		
	}

}
