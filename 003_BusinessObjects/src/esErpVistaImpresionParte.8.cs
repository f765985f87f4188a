/*
 * Exposes the typed members of entity as plain strings through the nested esStrings class. Each
 * getter reads the matching member on each call, turns null into an empty string and otherwise
 * formats the value with Convert.ToString, which uses the current culture for numbers and dates.
 * Each setter does the reverse: null or empty text clears the member to null, and other text is
 * parsed with the Convert method for the member's type, so malformed text throws and the member
 * keeps its old value. Since empty and null collapse together, number and date text round-trips
 * reliably only when reads and writes run under the same culture.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	abstract public partial class esErpVistaImpresionParte : esEntity
	{
        #region Convenience Methods

        public sealed partial class esStrings
        {
        #region ObraClitelefono
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClitelefono
			/// </summary>
			public System.String ObraClitelefono
			{
				get
				{
					// Nothing is cached in esStrings; every read goes straight to entity, so the
					// string always reflects the member's current value.
					System.String data = entity.ObraClitelefono;
					// Convert.ToString on a string returns the same text, so a non-null value
					// comes back unchanged; only null is rewritten, as an empty string.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Null and empty text both clear the member to null, so an empty string can't
				    // be stored through this wrapper; text of only spaces has a non-zero length
				    // and is kept as is.
				    if (value == null || value.Length == 0)
						entity.ObraClitelefono = null;
					else
						entity.ObraClitelefono = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraClitipoCalleFact
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClitipoCalleFact
			/// </summary>
			public System.String ObraClitipoCalleFact
			{
				// Backed by an Int32? member, so the text is the number's digits: 12 reads as
				// "12", and null reads as "".
				get
				{
					System.Int32? data = entity.ObraClitipoCalleFact;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Convert.ToInt32 turns "12" into 12, but "12.5" or "x" throws FormatException
				    // and "3000000000" throws OverflowException; the assignment never runs then,
				    // so the old value stays.
				    if (value == null || value.Length == 0)
						entity.ObraClitipoCalleFact = null;
					else
						entity.ObraClitipoCalleFact = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraClioLocalidadEnv
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClioLocalidadEnv
			/// </summary>
			public System.String ObraClioLocalidadEnv
			{
				get
				{
					// String-typed, so no culture formatting applies in either direction; the
					// stored text is what is read.
					System.String data = entity.ObraClioLocalidadEnv;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // After setting "" a read gives "" again, but entity now holds null, so code
				    // reading entity.ObraClioLocalidadEnv directly sees null, not an empty string.
				    if (value == null || value.Length == 0)
						entity.ObraClioLocalidadEnv = null;
					else
						entity.ObraClioLocalidadEnv = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraClioLocalidadFact
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClioLocalidadFact
			/// </summary>
			public System.String ObraClioLocalidadFact
			{
				get
				{
					System.String data = entity.ObraClioLocalidadFact;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // The text passes through Convert.ToString unchanged, so leading or trailing
				    // spaces are stored exactly as given.
				    if (value == null || value.Length == 0)
						entity.ObraClioLocalidadFact = null;
					else
						entity.ObraClioLocalidadFact = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraCligrupoIva
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraCligrupoIva
			/// </summary>
			public System.String ObraCligrupoIva
			{
				get
				{
					// A plain string member: null is the only value changed on the way out.
					System.String data = entity.ObraCligrupoIva;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraCligrupoIva = null;
					else
						entity.ObraCligrupoIva = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraClicondicionPagoFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClicondicionPagoFk
			/// </summary>
			public System.String ObraClicondicionPagoFk
			{
				get
				{
					// This Fk member is held as a string, unlike the Int32 Fk members further
					// down, so its text is stored verbatim and "007" stays "007" instead of
					// becoming 7.
					System.String data = entity.ObraClicondicionPagoFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraClicondicionPagoFk = null;
					else
						entity.ObraClicondicionPagoFk = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraClibancoCodigo
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClibancoCodigo
			/// </summary>
			public System.String ObraClibancoCodigo
			{
				get
				{
					// Kept as text, so leading zeros survive: "0012" is stored and read back as
					// "0012".
					System.String data = entity.ObraClibancoCodigo;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraClibancoCodigo = null;
					else
						entity.ObraClibancoCodigo = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraClibancoOficina
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClibancoOficina
			/// </summary>
			public System.String ObraClibancoOficina
			{
				get
				{
					System.String data = entity.ObraClibancoOficina;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Only null and zero length count as empty; " " is stored as a one-character
				    // string.
				    if (value == null || value.Length == 0)
						entity.ObraClibancoOficina = null;
					else
						entity.ObraClibancoOficina = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraClibancoDC
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClibancoDC
			/// </summary>
			public System.String ObraClibancoDC
			{
				get
				{
					// Held as a string, so a value like "05" keeps its leading zero, which an
					// Int32 member would drop.
					System.String data = entity.ObraClibancoDC;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraClibancoDC = null;
					else
						entity.ObraClibancoDC = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraClibancoCuenta
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClibancoCuenta
			/// </summary>
			public System.String ObraClibancoCuenta
			{
				get
				{
					System.String data = entity.ObraClibancoCuenta;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // No trimming or validation happens before the store; non-empty text reaches
				    // entity unchanged.
				    if (value == null || value.Length == 0)
						entity.ObraClibancoCuenta = null;
					else
						entity.ObraClibancoCuenta = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraCliaplicaRE
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraCliaplicaRE
			/// </summary>
			public System.String ObraCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.ObraCliaplicaRE;
					// Convert.ToString formats a Boolean as "True" or "False" with a capital first
					// letter; null becomes "", which is how a caller tells an unset flag from
					// false.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Convert.ToBoolean accepts "true" or "FALSE" in any case, with surrounding
				    // spaces, but throws FormatException for "1", "0" or "yes", so numeric flags
				    // must be translated first.
				    if (value == null || value.Length == 0)
						entity.ObraCliaplicaRE = null;
					else
						entity.ObraCliaplicaRE = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraClitelefonoFact
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClitelefonoFact
			/// </summary>
			public System.String ObraClitelefonoFact
			{
				get
				{
					System.String data = entity.ObraClitelefonoFact;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Same pass-through as the other string members: non-empty text is stored,
				    // null or "" clears the member.
				    if (value == null || value.Length == 0)
						entity.ObraClitelefonoFact = null;
					else
						entity.ObraClitelefonoFact = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraEstado
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraEstado
			/// </summary>
			public System.String ObraEstado
			{
				get
				{
					System.Int32? data = entity.ObraEstado;
					// Convert.ToString on an Int32 uses the general format with no group
					// separators, so 1500 reads as "1500", not "1,500".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Convert.ToInt32 allows a leading sign and surrounding spaces, so " -2 "
				    // stores -2, but "2.0" throws FormatException.
				    if (value == null || value.Length == 0)
						entity.ObraEstado = null;
					else
						entity.ObraEstado = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraFechainicio
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFechainicio
			/// </summary>
			public System.String ObraFechainicio
			{
				get
				{
					System.DateTime? data = entity.ObraFechainicio;
					// Formatted with the current culture's short date plus long time pattern, so a
					// date-only value still reads back with a midnight time part.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Convert.ToDateTime parses with the current culture, so text must follow its
				    // day and month order; text written under one culture and read under another
				    // can swap day and month or throw FormatException.
				    if (value == null || value.Length == 0)
						entity.ObraFechainicio = null;
					else
						entity.ObraFechainicio = System.Convert.ToDateTime(value);
				}
			}
		#endregion
		
		#region ObraFechaprevistafin
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFechaprevistafin
			/// </summary>
			public System.String ObraFechaprevistafin
			{
				get
				{
					System.DateTime? data = entity.ObraFechaprevistafin;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Text naming only a date, without a time, parses to midnight of that day.
				    if (value == null || value.Length == 0)
						entity.ObraFechaprevistafin = null;
					else
						entity.ObraFechaprevistafin = System.Convert.ToDateTime(value);
				}
			}
		#endregion
		
		#region ObraFechafin
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFechafin
			/// </summary>
			public System.String ObraFechafin
			{
				get
				{
					System.DateTime? data = entity.ObraFechafin;
					// The general pattern has no fractional seconds, so a value with milliseconds
					// loses them after a read followed by a write of the same text.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // An unparsable value throws before the assignment, leaving the previous value
				    // in place.
				    if (value == null || value.Length == 0)
						entity.ObraFechafin = null;
					else
						entity.ObraFechafin = System.Convert.ToDateTime(value);
				}
			}
		#endregion
		
		#region ObraUnidades
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraUnidades
			/// </summary>
			public System.String ObraUnidades
			{
				get
				{
					System.Int32? data = entity.ObraUnidades;
					// Zero is a real value here: 0 reads as "0", distinct from "" for null.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // "2147483648" is one past Int32.MaxValue and throws OverflowException.
				    if (value == null || value.Length == 0)
						entity.ObraUnidades = null;
					else
						entity.ObraUnidades = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraActStockPasoDoc
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraActStockPasoDoc
			/// </summary>
			public System.String ObraActStockPasoDoc
			{
				get
				{
					System.Boolean? data = entity.ObraActStockPasoDoc;
					// false reads as "False", not ""; only null gives an empty string.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // The "True" or "False" text produced by the getter parses back to the same
				    // value, so a read then write of that string leaves the flag unchanged.
				    if (value == null || value.Length == 0)
						entity.ObraActStockPasoDoc = null;
					else
						entity.ObraActStockPasoDoc = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraActStockCargo
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraActStockCargo
			/// </summary>
			public System.String ObraActStockCargo
			{
				get
				{
					System.Boolean? data = entity.ObraActStockCargo;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // "" clears the flag to null rather than false, so three states are possible:
				    // "True", "False" and "".
				    if (value == null || value.Length == 0)
						entity.ObraActStockCargo = null;
					else
						entity.ObraActStockCargo = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region Expr1
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr1
			/// </summary>
			public System.String Expr1
			{
				get
				{
					System.Boolean? data = entity.Expr1;
					// When the nullable holds a value, Convert.ToString receives it boxed as a
					// plain Boolean and yields "True" or "False".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // The Boolean parse trims spaces, so " true " stores true, whereas "t" throws
				    // FormatException.
				    if (value == null || value.Length == 0)
						entity.Expr1 = null;
					else
						entity.Expr1 = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region Expr2
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr2
			/// </summary>
			public System.String Expr2
			{
				get
				{
					System.Boolean? data = entity.Expr2;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Empty text stores null, not false.
				    if (value == null || value.Length == 0)
						entity.Expr2 = null;
					else
						entity.Expr2 = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region Expr3
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr3
			/// </summary>
			public System.String Expr3
			{
				get
				{
					System.Boolean? data = entity.Expr3;
					// Null reads as "", so "" here means no value rather than false.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.Expr3 = null;
					else
						entity.Expr3 = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region Expr4
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr4
			/// </summary>
			public System.String Expr4
			{
				get
				{
					System.Boolean? data = entity.Expr4;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Any case of "true" or "false" is accepted; other text throws and leaves the
				    // member as it was.
				    if (value == null || value.Length == 0)
						entity.Expr4 = null;
					else
						entity.Expr4 = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region Expr5
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr5
			/// </summary>
			public System.String Expr5
			{
				get
				{
					System.String data = entity.Expr5;
					// A string member: a stored value is returned unchanged, null as "".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Setting "" stores null; spaces-only text is kept.
				    if (value == null || value.Length == 0)
						entity.Expr5 = null;
					else
						entity.Expr5 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region Expr6
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr6
			/// </summary>
			public System.String Expr6
			{
				get
				{
					System.String data = entity.Expr6;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Non-empty text is stored verbatim, with no trimming.
				    if (value == null || value.Length == 0)
						entity.Expr6 = null;
					else
						entity.Expr6 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region Expr7
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr7
			/// </summary>
			public System.String Expr7
			{
				get
				{
					System.String data = entity.Expr7;
					// Null and empty both read as "".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.Expr7 = null;
					else
						entity.Expr7 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region Expr8
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr8
			/// </summary>
			public System.String Expr8
			{
				get
				{
					System.String data = entity.Expr8;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // The value is passed on as given; only null or "" becomes null.
				    if (value == null || value.Length == 0)
						entity.Expr8 = null;
					else
						entity.Expr8 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region Expr9
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr9
			/// </summary>
			public System.String Expr9
			{
				get
				{
					System.String data = entity.Expr9;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Convert.ToString on a string returns the same text, so no conversion cost or
				    // change occurs.
				    if (value == null || value.Length == 0)
						entity.Expr9 = null;
					else
						entity.Expr9 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region Expr10
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr10
			/// </summary>
			public System.String Expr10
			{
				get
				{
					System.String data = entity.Expr10;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Whitespace-only text counts as non-empty and is stored.
				    if (value == null || value.Length == 0)
						entity.Expr10 = null;
					else
						entity.Expr10 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraTipoAcumularCargo
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTipoAcumularCargo
			/// </summary>
			public System.String ObraTipoAcumularCargo
			{
				get
				{
					System.String data = entity.ObraTipoAcumularCargo;
					// String-typed, so the text is stored without parsing.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Stored text is not checked against any set of allowed values here.
				    if (value == null || value.Length == 0)
						entity.ObraTipoAcumularCargo = null;
					else
						entity.ObraTipoAcumularCargo = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraTipoAcumularPrecio
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTipoAcumularPrecio
			/// </summary>
			public System.String ObraTipoAcumularPrecio
			{
				get
				{
					System.String data = entity.ObraTipoAcumularPrecio;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Null and "" both store null, so the two can't be told apart after a read.
				    if (value == null || value.Length == 0)
						entity.ObraTipoAcumularPrecio = null;
					else
						entity.ObraTipoAcumularPrecio = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraFechaPrevistaInicio
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFechaPrevistaInicio
			/// </summary>
			public System.String ObraFechaPrevistaInicio
			{
				get
				{
					System.DateTime? data = entity.ObraFechaPrevistaInicio;
					// Reads use the current culture's general date and time pattern.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Text is parsed with the current culture, so the day and month order must
				    // match it.
				    if (value == null || value.Length == 0)
						entity.ObraFechaPrevistaInicio = null;
					else
						entity.ObraFechaPrevistaInicio = System.Convert.ToDateTime(value);
				}
			}
		#endregion
		
		#region ObraFechaAdjudicacion
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFechaAdjudicacion
			/// </summary>
			public System.String ObraFechaAdjudicacion
			{
				get
				{
					System.DateTime? data = entity.ObraFechaAdjudicacion;
					// A null value reads as "", never as a default date.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // A date-only string stores midnight of that day.
				    if (value == null || value.Length == 0)
						entity.ObraFechaAdjudicacion = null;
					else
						entity.ObraFechaAdjudicacion = System.Convert.ToDateTime(value);
				}
			}
		#endregion
		
		#region ObraDuracionPrevista
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraDuracionPrevista
			/// </summary>
			public System.String ObraDuracionPrevista
			{
				get
				{
					System.Decimal? data = entity.ObraDuracionPrevista;
					// Convert.ToString keeps the decimal's scale: 2.50m reads as "2.50" under a
					// culture with a point separator, or "2,50" with a comma.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Convert.ToDecimal uses the current culture and allows group separators, so
				    // under a comma-decimal culture "2.50" parses as 250, not 2.5; text must come
				    // from the same culture.
				    if (value == null || value.Length == 0)
						entity.ObraDuracionPrevista = null;
					else
						entity.ObraDuracionPrevista = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraDuracionReal
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraDuracionReal
			/// </summary>
			public System.String ObraDuracionReal
			{
				get
				{
					System.Decimal? data = entity.ObraDuracionReal;
					// No rounding happens in either direction; the full stored precision appears
					// in the text.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Values beyond decimal's range, about 7.9 × 10^28, throw OverflowException.
				    if (value == null || value.Length == 0)
						entity.ObraDuracionReal = null;
					else
						entity.ObraDuracionReal = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalMaterialesPrevisto
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalMaterialesPrevisto
			/// </summary>
			public System.String ObraTotalMaterialesPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaterialesPrevisto;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // An empty string clears the total to null rather than 0; write "0" to store
				    // zero.
				    if (value == null || value.Length == 0)
						entity.ObraTotalMaterialesPrevisto = null;
					else
						entity.ObraTotalMaterialesPrevisto = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalMaterialesRealizado
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalMaterialesRealizado
			/// </summary>
			public System.String ObraTotalMaterialesRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaterialesRealizado;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Text with a currency symbol, such as "10 €", throws FormatException because
				    // only the number style is accepted.
				    if (value == null || value.Length == 0)
						entity.ObraTotalMaterialesRealizado = null;
					else
						entity.ObraTotalMaterialesRealizado = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalManoObraPrevisto
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalManoObraPrevisto
			/// </summary>
			public System.String ObraTotalManoObraPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalManoObraPrevisto;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // A leading minus is accepted, so "-10" stores -10; no sign check happens in
				    // this setter.
				    if (value == null || value.Length == 0)
						entity.ObraTotalManoObraPrevisto = null;
					else
						entity.ObraTotalManoObraPrevisto = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalManoObraRealizado
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalManoObraRealizado
			/// </summary>
			public System.String ObraTotalManoObraRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalManoObraRealizado;
					// Trailing zeros are kept: 100.00m reads as "100.00" under a point culture,
					// not "100".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraTotalManoObraRealizado = null;
					else
						entity.ObraTotalManoObraRealizado = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalGastoPrevisto
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalGastoPrevisto
			/// </summary>
			public System.String ObraTotalGastoPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalGastoPrevisto;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Exponent notation such as "1E3" isn't accepted by the number style and
				    // throws FormatException.
				    if (value == null || value.Length == 0)
						entity.ObraTotalGastoPrevisto = null;
					else
						entity.ObraTotalGastoPrevisto = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalGastoRealizado
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalGastoRealizado
			/// </summary>
			public System.String ObraTotalGastoRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalGastoRealizado;
					// Null reads as "", so callers can tell a missing total from 0, which reads as
					// "0".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraTotalGastoRealizado = null;
					else
						entity.ObraTotalGastoRealizado = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalMaquinariaPrevisto
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalMaquinariaPrevisto
			/// </summary>
			public System.String ObraTotalMaquinariaPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaquinariaPrevisto;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Parsing follows the current culture's decimal and group separators.
				    if (value == null || value.Length == 0)
						entity.ObraTotalMaquinariaPrevisto = null;
					else
						entity.ObraTotalMaquinariaPrevisto = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalMaquinariaRealizado
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalMaquinariaRealizado
			/// </summary>
			public System.String ObraTotalMaquinariaRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalMaquinariaRealizado;
					// The value keeps its scale in the text, so "12.30" stays "12.30" through a
					// round trip.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraTotalMaquinariaRealizado = null;
					else
						entity.ObraTotalMaquinariaRealizado = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ResTecnicoFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ResTecnicoFk
			/// </summary>
			public System.String ResTecnicoFk
			{
				get
				{
					System.Int32? data = entity.ResTecnicoFk;
					// An Int32 key: 15 reads as "15"; a missing reference is null and reads as "".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // No check against a referenced row happens here; any parsable integer is
				    // stored.
				    if (value == null || value.Length == 0)
						entity.ResTecnicoFk = null;
					else
						entity.ResTecnicoFk = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ResComercialFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ResComercialFk
			/// </summary>
			public System.String ResComercialFk
			{
				get
				{
					System.Int32? data = entity.ResComercialFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // "" clears the key to null; "0" stores 0, a different value.
				    if (value == null || value.Length == 0)
						entity.ResComercialFk = null;
					else
						entity.ResComercialFk = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraNumero
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraNumero
			/// </summary>
			public System.String ObraNumero
			{
				get
				{
					System.Int32? data = entity.ObraNumero;
					// Integer text has no group separators, so 10000 reads as "10000".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Text such as "1,000" throws FormatException, since Convert.ToInt32 doesn't
				    // allow group separators.
				    if (value == null || value.Length == 0)
						entity.ObraNumero = null;
					else
						entity.ObraNumero = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region Expr11
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr11
			/// </summary>
			public System.String Expr11
			{
				get
				{
					System.Boolean? data = entity.Expr11;
					// Null reads as "", false as "False".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Only "true" or "false" text, in any case, is accepted.
				    if (value == null || value.Length == 0)
						entity.Expr11 = null;
					else
						entity.Expr11 = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region Expr12
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr12
			/// </summary>
			public System.String Expr12
			{
				get
				{
					System.String data = entity.Expr12;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Non-empty text is stored as given.
				    if (value == null || value.Length == 0)
						entity.Expr12 = null;
					else
						entity.Expr12 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region Expr13
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr13
			/// </summary>
			public System.String Expr13
			{
				get
				{
					System.String data = entity.Expr13;
					// A string member, so no culture dependence in either direction.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.Expr13 = null;
					else
						entity.Expr13 = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraTotalTerceroPrevisto
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalTerceroPrevisto
			/// </summary>
			public System.String ObraTotalTerceroPrevisto
			{
				get
				{
					System.Decimal? data = entity.ObraTotalTerceroPrevisto;
					// Formatted with the current culture's decimal separator.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraTotalTerceroPrevisto = null;
					else
						entity.ObraTotalTerceroPrevisto = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTotalTerceroRealizado
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTotalTerceroRealizado
			/// </summary>
			public System.String ObraTotalTerceroRealizado
			{
				get
				{
					System.Decimal? data = entity.ObraTotalTerceroRealizado;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Parsed with the current culture; "" clears the value to null.
				    if (value == null || value.Length == 0)
						entity.ObraTotalTerceroRealizado = null;
					else
						entity.ObraTotalTerceroRealizado = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTipoContratoFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTipoContratoFk
			/// </summary>
			public System.String ObraTipoContratoFk
			{
				get
				{
					System.Int32? data = entity.ObraTipoContratoFk;
					// A stored 4 reads as "4"; null reads as "".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Non-integer text throws FormatException and the member is left unchanged.
				    if (value == null || value.Length == 0)
						entity.ObraTipoContratoFk = null;
					else
						entity.ObraTipoContratoFk = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraCreaServicio
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraCreaServicio
			/// </summary>
			public System.String ObraCreaServicio
			{
				get
				{
					System.Boolean? data = entity.ObraCreaServicio;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // "" stores null, so the flag can be unset as well as true or false.
				    if (value == null || value.Length == 0)
						entity.ObraCreaServicio = null;
					else
						entity.ObraCreaServicio = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraServicioEspecial
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraServicioEspecial
			/// </summary>
			public System.String ObraServicioEspecial
			{
				get
				{
					System.Boolean? data = entity.ObraServicioEspecial;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Text like "yes" throws FormatException; only Boolean literals parse.
				    if (value == null || value.Length == 0)
						entity.ObraServicioEspecial = null;
					else
						entity.ObraServicioEspecial = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraPrecioContrato
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraPrecioContrato
			/// </summary>
			public System.String ObraPrecioContrato
			{
				get
				{
					System.Decimal? data = entity.ObraPrecioContrato;
					// Scale is kept, so 9.90m reads as "9.90" under a point culture.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraPrecioContrato = null;
					else
						entity.ObraPrecioContrato = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraEstadoFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraEstadoFk
			/// </summary>
			public System.String ObraEstadoFk
			{
				get
				{
					System.Int32? data = entity.ObraEstadoFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Writes only ObraEstadoFk; the Int32 ObraEstado above is a separate member
				    // and isn't changed.
				    if (value == null || value.Length == 0)
						entity.ObraEstadoFk = null;
					else
						entity.ObraEstadoFk = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraIddepartamento
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraIddepartamento
			/// </summary>
			public System.String ObraIddepartamento
			{
				get
				{
					System.Int32? data = entity.ObraIddepartamento;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Integer text with a sign and surrounding spaces is accepted; decimals throw.
				    if (value == null || value.Length == 0)
						entity.ObraIddepartamento = null;
					else
						entity.ObraIddepartamento = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region Expr14
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr14
			/// </summary>
			public System.String Expr14
			{
				get
				{
					System.Boolean? data = entity.Expr14;
					// Null, true and false give "", "True" and "False".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.Expr14 = null;
					else
						entity.Expr14 = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region Expr15
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.Expr15
			/// </summary>
			public System.String Expr15
			{
				get
				{
					System.Boolean? data = entity.Expr15;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Case and surrounding spaces are ignored by the Boolean parse.
				    if (value == null || value.Length == 0)
						entity.Expr15 = null;
					else
						entity.Expr15 = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraFechaCertificacion
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFechaCertificacion
			/// </summary>
			public System.String ObraFechaCertificacion
			{
				get
				{
					System.DateTime? data = entity.ObraFechaCertificacion;
					// Seconds are kept but fractions of a second are dropped in the text.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Parsed with the current culture; an unparsable date throws FormatException.
				    if (value == null || value.Length == 0)
						entity.ObraFechaCertificacion = null;
					else
						entity.ObraFechaCertificacion = System.Convert.ToDateTime(value);
				}
			}
		#endregion
		
		#region ObraPorcGarantia
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraPorcGarantia
			/// </summary>
			public System.String ObraPorcGarantia
			{
				get
				{
					System.Decimal? data = entity.ObraPorcGarantia;
					// Stored as given, so 5 percent written as "5" stays 5 and "0.05" stays 0.05;
					// no scaling between the two forms happens here.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraPorcGarantia = null;
					else
						entity.ObraPorcGarantia = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraFormaPagoGarantia
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFormaPagoGarantia
			/// </summary>
			public System.String ObraFormaPagoGarantia
			{
				get
				{
					System.Int32? data = entity.ObraFormaPagoGarantia;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Out-of-range text such as "99999999999" throws OverflowException.
				    if (value == null || value.Length == 0)
						entity.ObraFormaPagoGarantia = null;
					else
						entity.ObraFormaPagoGarantia = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraClasificaCargos
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClasificaCargos
			/// </summary>
			public System.String ObraClasificaCargos
			{
				get
				{
					System.Boolean? data = entity.ObraClasificaCargos;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // "" clears the flag to null rather than false.
				    if (value == null || value.Length == 0)
						entity.ObraClasificaCargos = null;
					else
						entity.ObraClasificaCargos = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraClasificacionFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraClasificacionFk
			/// </summary>
			public System.String ObraClasificacionFk
			{
				get
				{
					System.Int32? data = entity.ObraClasificacionFk;
					// A null key reads as "", so "" can mean either no row or a cleared value.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraClasificacionFk = null;
					else
						entity.ObraClasificacionFk = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraPrefijoEnv
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraPrefijoEnv
			/// </summary>
			public System.String ObraPrefijoEnv
			{
				get
				{
					System.String data = entity.ObraPrefijoEnv;
					// String member returned unchanged, null as "".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraPrefijoEnv = null;
					else
						entity.ObraPrefijoEnv = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraPrefijoFac
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraPrefijoFac
			/// </summary>
			public System.String ObraPrefijoFac
			{
				get
				{
					System.String data = entity.ObraPrefijoFac;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Spaces-only text is kept, since only zero length counts as empty.
				    if (value == null || value.Length == 0)
						entity.ObraPrefijoFac = null;
					else
						entity.ObraPrefijoFac = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraSinIva
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraSinIva
			/// </summary>
			public System.String ObraSinIva
			{
				get
				{
					System.Boolean? data = entity.ObraSinIva;
					// false reads as "False", not "".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraSinIva = null;
					else
						entity.ObraSinIva = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraPlanningAutomatico
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraPlanningAutomatico
			/// </summary>
			public System.String ObraPlanningAutomatico
			{
				get
				{
					System.Boolean? data = entity.ObraPlanningAutomatico;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // "True" and "False" written by the getter parse back to the same flag.
				    if (value == null || value.Length == 0)
						entity.ObraPlanningAutomatico = null;
					else
						entity.ObraPlanningAutomatico = System.Convert.ToBoolean(value);
				}
			}
		#endregion
		
		#region ObraTrabajadoresMontaje
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTrabajadoresMontaje
			/// </summary>
			public System.String ObraTrabajadoresMontaje
			{
				get
				{
					System.Decimal? data = entity.ObraTrabajadoresMontaje;
					// Held as decimal, so a fraction such as "1.5" is accepted under a
					// point-decimal culture.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Under a comma-decimal culture the group separator is a point, so "1.5" would
				    // parse as 15.
				    if (value == null || value.Length == 0)
						entity.ObraTrabajadoresMontaje = null;
					else
						entity.ObraTrabajadoresMontaje = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraTipoObra
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraTipoObra
			/// </summary>
			public System.String ObraTipoObra
			{
				get
				{
					System.Int32? data = entity.ObraTipoObra;
					// 0 reads as "0", distinct from "" for null.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraTipoObra = null;
					else
						entity.ObraTipoObra = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraNegocioFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraNegocioFk
			/// </summary>
			public System.String ObraNegocioFk
			{
				get
				{
					System.Int32? data = entity.ObraNegocioFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // "" stores null, not 0.
				    if (value == null || value.Length == 0)
						entity.ObraNegocioFk = null;
					else
						entity.ObraNegocioFk = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraPrecioHora
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraPrecioHora
			/// </summary>
			public System.String ObraPrecioHora
			{
				get
				{
					System.Decimal? data = entity.ObraPrecioHora;
					// Formatted with the current culture and the value's own scale.
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraPrecioHora = null;
					else
						entity.ObraPrecioHora = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraPrecioDesplazamiento
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraPrecioDesplazamiento
			/// </summary>
			public System.String ObraPrecioDesplazamiento
			{
				get
				{
					System.Decimal? data = entity.ObraPrecioDesplazamiento;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Parsed with the current culture; a currency symbol or exponent throws
				    // FormatException.
				    if (value == null || value.Length == 0)
						entity.ObraPrecioDesplazamiento = null;
					else
						entity.ObraPrecioDesplazamiento = System.Convert.ToDecimal(value);
				}
			}
		#endregion
		
		#region ObraFaseId
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFaseId
			/// </summary>
			public System.String ObraFaseId
			{
				get
				{
					System.Int32? data = entity.ObraFaseId;
					// An Int32 identifier: 8 reads as "8".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraFaseId = null;
					else
						entity.ObraFaseId = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraFaseObraFk
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFaseObraFk
			/// </summary>
			public System.String ObraFaseObraFk
			{
				get
				{
					System.Int32? data = entity.ObraFaseObraFk;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Parsed with Convert.ToInt32; non-integer text throws and leaves the old
				    // value.
				    if (value == null || value.Length == 0)
						entity.ObraFaseObraFk = null;
					else
						entity.ObraFaseObraFk = System.Convert.ToInt32(value);
				}
			}
		#endregion
		
		#region ObraFaseDescripcion
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFaseDescripcion
			/// </summary>
			public System.String ObraFaseDescripcion
			{
				get
				{
					System.String data = entity.ObraFaseDescripcion;
					// String member passed through unchanged, null as "".
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    if (value == null || value.Length == 0)
						entity.ObraFaseDescripcion = null;
					else
						entity.ObraFaseDescripcion = System.Convert.ToString(value);
				}
			}
		#endregion
		
		#region ObraFaseRuta
        	
			/// <summary>
			/// Maps to ErpVistaImpresionParte.ObraFaseRuta
			/// </summary>
			public System.String ObraFaseRuta
			{
				get
				{
					System.String data = entity.ObraFaseRuta;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
				    // Non-empty text is stored verbatim, with no trimming or path handling.
				    if (value == null || value.Length == 0)
						entity.ObraFaseRuta = null;
					else
						entity.ObraFaseRuta = System.Convert.ToString(value);
				}
			}
		#endregion
        }

		#endregion
	}
}
