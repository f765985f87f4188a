/*
 * Exposes a run of nullable decimal columns of the planning entity as strings, so a caller such as
 * a form or grid can read and write them as text. Each property reads the matching decimal
 * property of entity and formats it, or parses incoming text and writes the decimal back.
 * esStrings holds no values of its own, so every read reflects the entity's current state. Null
 * and empty text both map to a null column, and a null column reads back as an empty string.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace BusinessObjects
{
	abstract public partial class esErpPlanificacion : esEntity
	{
	
		public sealed partial class esStrings
		{
			#region esErpPlanificacion Members
			
			#region Psss50
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PSSS50
			/// </summary>
			public string Psss50
			{
				// Formatting goes through Convert.ToString on the boxed decimal, which uses the
				// current culture, so 1234.5 reads as "1234.5" under a dot-separator culture and
				// "1234,5" under a comma-separator one.
				get
				{
					System.Decimal? data = entity.Psss50;
					// A null column yields String.Empty rather than null, so callers can bind the
					// text without a null check; the decimal's scale is kept, so 12.50 reads back
					// as "12.50", not "12.5".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				// Writes go straight to entity.Psss50 and nothing is cached here, so the next read
				// re-formats whatever the entity then holds.
				set
				{
					if( value == null ) entity.Psss50 = null;
					else
					{
                        // Empty text clears the column instead of being parsed, which would throw,
                        // so "" and null behave the same on write.
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Psss50 = null;
                        }
                        else
                        {
							// Parsing uses the current culture, so "3.5" becomes 3.5 under a
							// dot-separator culture. Text that is not a number, including
							// whitespace only, throws FormatException, and values outside the
							// decimal range throw OverflowException; in both cases the assignment
							// never runs and the column keeps its old value.
							entity.Psss50 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Phvs51
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PHVS51
			/// </summary>
			public string Phvs51
			{
				// Phvs51 follows the same read rule: a null entity value reads as empty text,
				// anything else as its current-culture string.
				get
				{
					System.Decimal? data = entity.Phvs51;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// A null assignment clears the column directly, without reaching the length
					// test below.
					if( value == null ) entity.Phvs51 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Phvs51 = null;
                        }
                        else
                        {
							// Round trip: writing "7.00" stores 7.00 and a later read returns
							// "7.00", since decimal keeps trailing zeros, while writing "7" reads
							// back as "7".
							entity.Phvs51 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pins51
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PINS51
			/// </summary>
			public string Pins51
			{
				// Pins51 reads the entity at call time, so a value set through the typed property
				// shows up here immediately.
				get
				{
					System.Decimal? data = entity.Pins51;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pins51 = null;
					else
					{
                        // Empty text maps to null here too, so clearing a bound text box clears
                        // the column.
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pins51 = null;
                        }
                        else
                        {
							entity.Pins51 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pprods51
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PPRODS51
			/// </summary>
			public string Pprods51
			{
				// A stored zero reads as "0" while a null column reads as "", so the text form
				// still tells zero from no value.
				get
				{
					System.Decimal? data = entity.Pprods51;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pprods51 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pprods51 = null;
                        }
                        else
                        {
							// Text such as "abc" throws inside Convert.ToDecimal before the
							// assignment, so Pprods51 keeps its previous value.
							entity.Pprods51 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pvrs51
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PVRS51
			/// </summary>
			public string Pvrs51
			{
				get
				{
					// Because formatting follows the current culture, text read here should be
					// written back under the same culture, or "1,5" may parse differently.
					System.Decimal? data = entity.Pvrs51;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pvrs51 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pvrs51 = null;
                        }
                        else
                        {
							// Writing "-2.25" stores -2.25; the sign is accepted by the number
							// parsing Convert.ToDecimal performs.
							entity.Pvrs51 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Psss51
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PSSS51
			/// </summary>
			public string Psss51
			{
				get
				{
					// Psss51 returns the decimal unrounded, with every digit of its stored scale.
					System.Decimal? data = entity.Psss51;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Psss51 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            // An empty string stores null, not zero, so Psss51 then reads back as
                            // "".
                            entity.Psss51 = null;
                        }
                        else
                        {
							entity.Psss51 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Phvs52
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PHVS52
			/// </summary>
			public string Phvs52
			{
				get
				{
					// Phvs52 shares the read rule of the other properties: null becomes
					// String.Empty, otherwise culture-formatted text.
					System.Decimal? data = entity.Phvs52;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Phvs52 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Phvs52 = null;
                        }
                        else
                        {
							// Under a dot-separator culture, group separators are accepted by the
							// parse, so "1,000.5" stores 1000.5 and reads back as "1000.5".
							entity.Phvs52 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pins52
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PINS52
			/// </summary>
			public string Pins52
			{
				get
				{
					// Pins52 formats without group separators, so a stored 1000.5 reads as
					// "1000.5" even if it was written with them.
					System.Decimal? data = entity.Pins52;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pins52 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            // Null and empty text both end here or in the null branch above,
                            // giving the column no value.
                            entity.Pins52 = null;
                        }
                        else
                        {
							entity.Pins52 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pprods52
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PPRODS52
			/// </summary>
			public string Pprods52
			{
				get
				{
					// Pprods52 converts on every read; the string is not kept between calls.
					System.Decimal? data = entity.Pprods52;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pprods52 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pprods52 = null;
                        }
                        else
                        {
							// A value past the decimal range, such as a 40-digit number, throws
							// OverflowException here and leaves Pprods52 unchanged.
							entity.Pprods52 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pvrs52
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PVRS52
			/// </summary>
			public string Pvrs52
			{
				get
				{
					// Pvrs52 reads back "" whenever the entity holds null, including right after
					// an empty string was assigned.
					System.Decimal? data = entity.Pvrs52;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pvrs52 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pvrs52 = null;
                        }
                        else
                        {
							// Leading and trailing spaces around a number are accepted by the
							// parse, so " 4 " stores 4 and reads back as "4".
							entity.Pvrs52 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Psss52
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PSSS52
			/// </summary>
			public string Psss52
			{
				get
				{
					// Psss52 formats through the current culture like its neighbours.
					System.Decimal? data = entity.Psss52;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Psss52 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            // Clearing happens here for "", leaving the entity property null
                            // rather than zero.
                            entity.Psss52 = null;
                        }
                        else
                        {
							entity.Psss52 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Phvs53
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PHVS53
			/// </summary>
			public string Phvs53
			{
				get
				{
					// Phvs53 reflects the entity's value at the moment of the call.
					System.Decimal? data = entity.Phvs53;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Phvs53 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Phvs53 = null;
                        }
                        else
                        {
							// Parsed text becomes a decimal with the scale it was written with, so
							// "0.10" stores 0.10, not 0.1.
							entity.Phvs53 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pins53
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PINS53
			/// </summary>
			public string Pins53
			{
				get
				{
					// For Pins53, an empty return means the column is null; zero reads back as
					// "0".
					System.Decimal? data = entity.Pins53;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pins53 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pins53 = null;
                        }
                        else
                        {
							// A FormatException from bad text propagates to the caller, so binding
							// code must handle it to keep the form usable.
							entity.Pins53 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pprods53
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PPRODS53
			/// </summary>
			public string Pprods53
			{
				get
				{
					// Pprods53 reads without caching, so each call re-formats the entity's current
					// value.
					System.Decimal? data = entity.Pprods53;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pprods53 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pprods53 = null;
                        }
                        else
                        {
							// Writing "5" stores 5, and a following read of Pprods53 returns "5".
							entity.Pprods53 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Pvrs53
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PVRS53
			/// </summary>
			public string Pvrs53
			{
				get
				{
					System.Decimal? data = entity.Pvrs53;
					// Pvrs53 formats with the current culture, the same culture its setter parses
					// with.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Pvrs53 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Pvrs53 = null;
                        }
                        else
                        {
							// Under a comma-separator culture, "2,5" stores 2.5 while "2.5" does
							// not parse as 2.5.
							entity.Pvrs53 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}
			#endregion
			

			#region Psss53
			
			/// <summary>
			/// Maps to ERP_PLANIFICACION.PSSS53
			/// </summary>
			public string Psss53
			{
				get
				{
					// Psss53 is the last of these columns and reads the same way: null gives "",
					// any other value its culture-formatted text.
					System.Decimal? data = entity.Psss53;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if( value == null ) entity.Psss53 = null;
					else
					{
                        if((object)value == null || ((string)value).Length == 0)
                        {
                            entity.Psss53 = null;
                        }
                        else
                        {
							// On success the decimal replaces the previous value outright,
							// whatever that value was, including null.
							entity.Psss53 = System.Convert.ToDecimal(value);
                        }	
					}
				}
			}			
			#endregion
			
			#endregion
		}
	}
}
