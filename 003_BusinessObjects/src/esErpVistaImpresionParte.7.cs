/*
 * Gives text access to the entity's columns listed here, so code that works only with strings can
 * read and write them. Each getter reads the typed value through entity and returns String.Empty
 * for null, otherwise the result of System.Convert.ToString under the current culture. Each setter
 * does the reverse. Null or an empty string stores null, and any other text is converted with the
 * Convert method for the column's type before it is assigned. Text that does not parse surfaces as
 * an exception from Convert, and nothing is assigned in that case.
 */
using System;
using EntitySpaces.Core;

namespace BusinessObjects
{
	abstract public partial class esErpVistaImpresionParte : EntitySpaces.Core.esEntity
	{		
		public sealed partial class esStrings
		{
			/// <summary>
			/// Decimal column shown as text. The getter keeps the stored scale and uses the current
			/// culture's decimal separator, so 3.50m reads as "3.50" under a period culture and
			/// "3,50" under a comma culture.
			/// </summary>
			public System.String ClienteComs3
			{
				get				
				{
					// The nullable is read into a local so that the null test and the conversion
					// use the same value.
					System.Nullable<System.Decimal> data = entity.ClienteComs3;
					// Null becomes String.Empty rather than null, so callers can bind or
					// concatenate the result without a null check.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Only null and "" count as empty. A whitespace-only string such as " " passes
					// this test and reaches Convert.ToDecimal, which throws FormatException
					// instead of clearing the column.
					if (value == null || value.Length == 0)
						entity.ClienteComs3 = null;
					else
						entity.ClienteComs3 = Convert.ToDecimal(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean column shown as text. The getter yields "True" or "False".
			/// </summary>
			public System.String ClienteEsempresa
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteEsempresa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty value clears the flag to null, which is a third state distinct from
					// false.
					if (value == null || value.Length == 0)
						entity.ClienteEsempresa = null;
					else
						entity.ClienteEsempresa = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Despite its name, this column is held as a string. The setter stores the text
			/// unchanged, with no date parsing or validation, so any format the caller supplies is
			/// kept as given.
			/// </summary>
			public System.String ClienteFechafactura
			{
				get				
				{
					System.String data = entity.ClienteFechafactura;
					// Convert.ToString on a string returns the same string, so the only
					// transformation here is null to String.Empty.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// A stored empty string reads back as "", and writing that "" back stores
					// null. A value that round-trips through this property can therefore change
					// from empty to null.
					if (value == null || value.Length == 0)
						entity.ClienteFechafactura = null;
					else
						entity.ClienteFechafactura = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column shown as text. Parsing uses Convert.ToInt32: "42" gives 42, and " 42 "
			/// also gives 42 because surrounding whitespace is allowed. "4.2" throws
			/// FormatException, and "3000000000" throws OverflowException because it exceeds
			/// Int32.MaxValue.
			/// </summary>
			public System.String ClienteDiasaviso
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteDiasaviso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteDiasaviso = null;
					else
						entity.ClienteDiasaviso = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Same Boolean pattern as ClienteEsempresa. Only "True"/"False" text (any case) or an
			/// empty value is accepted by the setter.
			/// </summary>
			public System.String ClienteAlbaranSinValorar
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteAlbaranSinValorar;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAlbaranSinValorar = null;
					else
						entity.ClienteAlbaranSinValorar = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag. Clearing it with "" stores null, not false, so code that tests it must
			/// treat null separately.
			/// </summary>
			public System.String ClienteEnvioPorAgencia
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteEnvioPorAgencia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteEnvioPorAgencia = null;
					else
						entity.ClienteEnvioPorAgencia = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// DateTime column shown as text. The getter formats with the current culture's general
			/// date and time pattern, and the setter parses with the same culture. Day/month order
			/// therefore follows the culture, and text from another culture may be misread or
			/// rejected.
			/// </summary>
			public System.String ClienteSaldoinicialfecha
			{
				get				
				{
					System.Nullable<System.DateTime> data = entity.ClienteSaldoinicialfecha;
					// The DateTime is boxed before Convert.ToString formats it, so the output
					// includes the time part even when it is midnight.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteSaldoinicialfecha = null;
					else
						entity.ClienteSaldoinicialfecha = Convert.ToDateTime(value);
				}
				
			}
		
	
			/// <summary>
			/// Decimal balance. The getter prints no group separators, so 1234.5m reads as "1234.5"
			/// under a period culture. Such text typed under a comma culture does not come back as
			/// the same number.
			/// </summary>
			public System.String ClienteSaldoinicial
			{
				get				
				{
					System.Nullable<System.Decimal> data = entity.ClienteSaldoinicial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteSaldoinicial = null;
					else
						entity.ClienteSaldoinicial = Convert.ToDecimal(value);
				}
				
			}
		
	
			/// <summary>
			/// Plain string column. Text passes through unchanged, except that "" is stored as null
			/// and null reads back as "".
			/// </summary>
			public System.String ClientePersonacontacto
			{
				get				
				{
					System.String data = entity.ClientePersonacontacto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePersonacontacto = null;
					else
						entity.ClientePersonacontacto = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column with the same null/empty mapping: setting "" clears it to null.
			/// </summary>
			public System.String ClienteSeriepordefecto
			{
				get				
				{
					System.String data = entity.ClienteSeriepordefecto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteSeriepordefecto = null;
					else
						entity.ClienteSeriepordefecto = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. The text is stored and returned exactly as given. Because null reads
			/// as "", a caller cannot tell an unset value from an empty one through this property.
			/// </summary>
			public System.String ClientePassword
			{
				get				
				{
					System.String data = entity.ClientePassword;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePassword = null;
					else
						entity.ClientePassword = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// First of three parallel groups (Larga, Rayada, Otra). Each group pairs a string
			/// column with a DateTime column and a second string column, and each column follows
			/// the conversion rules of its type.
			/// </summary>
			public System.String PermisoArmaLarga
			{
				get				
				{
					System.String data = entity.PermisoArmaLarga;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PermisoArmaLarga = null;
					else
						entity.PermisoArmaLarga = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// DateTime column of the Larga group. It has the culture-dependent parsing and
			/// formatting described for ClienteSaldoinicialfecha.
			/// </summary>
			public System.String FechaArmaLarga
			{
				get				
				{
					System.Nullable<System.DateTime> data = entity.FechaArmaLarga;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaArmaLarga = null;
					else
						entity.FechaArmaLarga = Convert.ToDateTime(value);
				}
				
			}
		
	
			/// <summary>
			/// String column of the Larga group. It passes text through unchanged apart from the
			/// null and "" mapping.
			/// </summary>
			public System.String LocalidadArmaLarga
			{
				get				
				{
					System.String data = entity.LocalidadArmaLarga;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.LocalidadArmaLarga = null;
					else
						entity.LocalidadArmaLarga = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column of the Rayada group. The same mapping applies as for PermisoArmaLarga.
			/// </summary>
			public System.String PermisoArmaRayada
			{
				get				
				{
					System.String data = entity.PermisoArmaRayada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PermisoArmaRayada = null;
					else
						entity.PermisoArmaRayada = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// DateTime column of the Rayada group. Unparseable text throws from
			/// Convert.ToDateTime, and the previous value is left in place.
			/// </summary>
			public System.String FechaArmaRayada
			{
				get				
				{
					System.Nullable<System.DateTime> data = entity.FechaArmaRayada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaArmaRayada = null;
					else
						entity.FechaArmaRayada = Convert.ToDateTime(value);
				}
				
			}
		
	
			/// <summary>
			/// String column of the Rayada group. Whitespace-only text is stored as is, not
			/// cleared.
			/// </summary>
			public System.String LocalidadArmaRayada
			{
				get				
				{
					System.String data = entity.LocalidadArmaRayada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.LocalidadArmaRayada = null;
					else
						entity.LocalidadArmaRayada = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column of the Otra group, the last of the three parallel groups.
			/// </summary>
			public System.String PermisoArmaOtra
			{
				get				
				{
					System.String data = entity.PermisoArmaOtra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PermisoArmaOtra = null;
					else
						entity.PermisoArmaOtra = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// DateTime column of the Otra group. An empty string clears it to null.
			/// </summary>
			public System.String FechaArmaOtra
			{
				get				
				{
					System.Nullable<System.DateTime> data = entity.FechaArmaOtra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaArmaOtra = null;
					else
						entity.FechaArmaOtra = Convert.ToDateTime(value);
				}
				
			}
		
	
			/// <summary>
			/// String column closing the Otra group.
			/// </summary>
			public System.String LocalidadArmaOtra
			{
				get				
				{
					System.String data = entity.LocalidadArmaOtra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.LocalidadArmaOtra = null;
					else
						entity.LocalidadArmaOtra = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag. The setter accepts only the two Boolean words in any case, or an empty
			/// value that stores null.
			/// </summary>
			public System.String ClienteSinIva
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteSinIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteSinIva = null;
					else
						entity.ClienteSinIva = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag with the same three-state behaviour: true, false, or null after "" is
			/// written.
			/// </summary>
			public System.String ClienteSujetoRetencion
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteSujetoRetencion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteSujetoRetencion = null;
					else
						entity.ClienteSujetoRetencion = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag. Reading null gives "", which Convert.ToBoolean would reject, so the
			/// setter's empty check is what lets that text be written back.
			/// </summary>
			public System.String ClienteYoMismo
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteYoMismo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteYoMismo = null;
					else
						entity.ClienteYoMismo = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// First of four Int32 columns in a row (Entrada, Salida, Clientes, Desposito). Each
			/// one accepts only whole numbers within Int32 range.
			/// </summary>
			public System.String ClienteAlmacenEntrada
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenEntrada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAlmacenEntrada = null;
					else
						entity.ClienteAlmacenEntrada = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column. "-1" parses to -1, since Convert.ToInt32 accepts a leading sign.
			/// </summary>
			public System.String ClienteAlmacenSalida
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenSalida;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAlmacenSalida = null;
					else
						entity.ClienteAlmacenSalida = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column with the same parsing and overflow behaviour as ClienteDiasaviso.
			/// </summary>
			public System.String ClienteAlmacenClientes
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenClientes;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAlmacenClientes = null;
					else
						entity.ClienteAlmacenClientes = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column, last of the four in this row. An empty value stores null rather than
			/// 0.
			/// </summary>
			public System.String ClienteAlmacenDesposito
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteAlmacenDesposito;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAlmacenDesposito = null;
					else
						entity.ClienteAlmacenDesposito = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. Its text is kept verbatim.
			/// </summary>
			public System.String ClienteRespresentante
			{
				get				
				{
					System.String data = entity.ClienteRespresentante;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteRespresentante = null;
					else
						entity.ClienteRespresentante = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column. Decimal text such as "1.0" throws FormatException rather than being
			/// truncated.
			/// </summary>
			public System.String ClienteTipoIndentificacionRepresentante
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoIndentificacionRepresentante;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteTipoIndentificacionRepresentante = null;
					else
						entity.ClienteTipoIndentificacionRepresentante = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. An identifier held as text keeps leading zeros and letters that an
			/// Int32 column would lose.
			/// </summary>
			public System.String ClienteIdentificacionFiscalRepresentante
			{
				get				
				{
					System.String data = entity.ClienteIdentificacionFiscalRepresentante;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteIdentificacionFiscalRepresentante = null;
					else
						entity.ClienteIdentificacionFiscalRepresentante = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column, unlike ClienteDistribuidor just below, which parses as Int32.
			/// </summary>
			public System.String ClienteTipoComision
			{
				get				
				{
					System.String data = entity.ClienteTipoComision;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteTipoComision = null;
					else
						entity.ClienteTipoComision = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column. Text is parsed with Convert.ToInt32.
			/// </summary>
			public System.String ClienteDistribuidor
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteDistribuidor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteDistribuidor = null;
					else
						entity.ClienteDistribuidor = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Decimal column. It has the culture rules of ClienteComs3, so a value such as 12.5
			/// must be typed with the current culture's separator.
			/// </summary>
			public System.String ClienteDescuento
			{
				get				
				{
					System.Nullable<System.Decimal> data = entity.ClienteDescuento;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteDescuento = null;
					else
						entity.ClienteDescuento = Convert.ToDecimal(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag. "" stores null.
			/// </summary>
			public System.String ClienteAviso
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteAviso;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAviso = null;
					else
						entity.ClienteAviso = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 key column. The setter only parses the number and does not look up whether it
			/// matches any row.
			/// </summary>
			public System.String ClienteCodigoCnaeFk
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteCodigoCnaeFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteCodigoCnaeFk = null;
					else
						entity.ClienteCodigoCnaeFk = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 key column. The same parse-only behaviour applies as for ClienteCodigoCnaeFk.
			/// </summary>
			public System.String ClientePeriodoFk
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClientePeriodoFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePeriodoFk = null;
					else
						entity.ClientePeriodoFk = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column. It parses the same way as its neighbour ClientePeriodoFk.
			/// </summary>
			public System.String ClientePeriodoFac
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClientePeriodoFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePeriodoFac = null;
					else
						entity.ClientePeriodoFac = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 key column. An empty value stores null, not 0.
			/// </summary>
			public System.String ClienteEstadoFk
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteEstadoFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteEstadoFk = null;
					else
						entity.ClienteEstadoFk = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag with the usual "True"/"False"/empty mapping.
			/// </summary>
			public System.String ClienteAdjuntarZip
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteAdjuntarZip;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAdjuntarZip = null;
					else
						entity.ClienteAdjuntarZip = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column. Values above 2147483647 throw OverflowException.
			/// </summary>
			public System.String ClienteIdceges
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteIdceges;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteIdceges = null;
					else
						entity.ClienteIdceges = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag.
			/// </summary>
			public System.String ClienteAplicaGarantiaTotal
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteAplicaGarantiaTotal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAplicaGarantiaTotal = null;
					else
						entity.ClienteAplicaGarantiaTotal = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag. Only the Boolean words in any case, or an empty value, are accepted.
			/// </summary>
			public System.String ClientePermisoProteccionDatos
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClientePermisoProteccionDatos;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePermisoProteccionDatos = null;
					else
						entity.ClientePermisoProteccionDatos = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag. Null, shown as "", is a distinct state from false.
			/// </summary>
			public System.String ClienteAutorizacionSepa
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteAutorizacionSepa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAutorizacionSepa = null;
					else
						entity.ClienteAutorizacionSepa = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column.
			/// </summary>
			public System.String ClienteTipoOpera
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoOpera;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteTipoOpera = null;
					else
						entity.ClienteTipoOpera = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column with the same rules as ClienteTipoOpera.
			/// </summary>
			public System.String ClienteTipoEnvio
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ClienteTipoEnvio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteTipoEnvio = null;
					else
						entity.ClienteTipoEnvio = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag.
			/// </summary>
			public System.String ClienteWebB2B
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteWebB2B;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteWebB2B = null;
					else
						entity.ClienteWebB2B = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. Text is stored and returned unchanged, with only the null and ""
			/// mapping applied.
			/// </summary>
			public System.String ClientePassB2B
			{
				get				
				{
					System.String data = entity.ClientePassB2B;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePassB2B = null;
					else
						entity.ClientePassB2B = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. The text passes through verbatim.
			/// </summary>
			public System.String ClientePrefijoEnv
			{
				get				
				{
					System.String data = entity.ClientePrefijoEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePrefijoEnv = null;
					else
						entity.ClientePrefijoEnv = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column, parallel to ClientePrefijoEnv.
			/// </summary>
			public System.String ClientePrefijoFac
			{
				get				
				{
					System.String data = entity.ClientePrefijoFac;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePrefijoFac = null;
					else
						entity.ClientePrefijoFac = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag.
			/// </summary>
			public System.String ClienteAutorizado
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteAutorizado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteAutorizado = null;
					else
						entity.ClienteAutorizado = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// Boolean flag.
			/// </summary>
			public System.String ClienteSinDetalle
			{
				get				
				{
					System.Nullable<System.Boolean> data = entity.ClienteSinDetalle;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteSinDetalle = null;
					else
						entity.ClienteSinDetalle = Convert.ToBoolean(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ClienteUserApp
			{
				get				
				{
					System.String data = entity.ClienteUserApp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteUserApp = null;
					else
						entity.ClienteUserApp = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. Its text is returned exactly as stored, or "" when null.
			/// </summary>
			public System.String ClientePwdApp
			{
				get				
				{
					System.String data = entity.ClientePwdApp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClientePwdApp = null;
					else
						entity.ClientePwdApp = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Decimal column. It has the culture-dependent separator described for
			/// ClienteSaldoinicial.
			/// </summary>
			public System.String ClienteGastoFinanciero
			{
				get				
				{
					System.Nullable<System.Decimal> data = entity.ClienteGastoFinanciero;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteGastoFinanciero = null;
					else
						entity.ClienteGastoFinanciero = Convert.ToDecimal(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column at the start of the Obra group of columns. These columns follow the
			/// same per-type rules as the Cliente ones above.
			/// </summary>
			public System.String ObraId
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ObraId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraId = null;
					else
						entity.ObraId = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column. Note that ObraEjercicio, which follows, is a string, not a number.
			/// </summary>
			public System.String ObraCodigo
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ObraCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraCodigo = null;
					else
						entity.ObraCodigo = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. Its text is kept as given, so any leading zeros survive.
			/// </summary>
			public System.String ObraEjercicio
			{
				get				
				{
					System.String data = entity.ObraEjercicio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraEjercicio = null;
					else
						entity.ObraEjercicio = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraNombre
			{
				get				
				{
					System.String data = entity.ObraNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraNombre = null;
					else
						entity.ObraNombre = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. Whitespace-only text is stored rather than cleared.
			/// </summary>
			public System.String ObraDescripcion
			{
				get				
				{
					System.String data = entity.ObraDescripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraDescripcion = null;
					else
						entity.ObraDescripcion = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column, although the name suggests a code. It is not parsed as a number.
			/// </summary>
			public System.String ObraCodCliente
			{
				get				
				{
					System.String data = entity.ObraCodCliente;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraCodCliente = null;
					else
						entity.ObraCodCliente = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// DateTime column. It is formatted and parsed with the current culture, as for
			/// ClienteSaldoinicialfecha.
			/// </summary>
			public System.String ObraFechaCreacion
			{
				get				
				{
					System.Nullable<System.DateTime> data = entity.ObraFechaCreacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraFechaCreacion = null;
					else
						entity.ObraFechaCreacion = Convert.ToDateTime(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraCodUsuario
			{
				get				
				{
					System.String data = entity.ObraCodUsuario;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraCodUsuario = null;
					else
						entity.ObraCodUsuario = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column, although the name ends in Fk. The value is stored as text and not
			/// parsed.
			/// </summary>
			public System.String ObraCligrupoFk
			{
				get				
				{
					System.String data = entity.ObraCligrupoFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraCligrupoFk = null;
					else
						entity.ObraCligrupoFk = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraClinombre
			{
				get				
				{
					System.String data = entity.ObraClinombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClinombre = null;
					else
						entity.ObraClinombre = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraClirazonSocial
			{
				get				
				{
					System.String data = entity.ObraClirazonSocial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClirazonSocial = null;
					else
						entity.ObraClirazonSocial = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 key column. The setter parses the number only.
			/// </summary>
			public System.String ObraClitipoIdentificacionFk
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ObraClitipoIdentificacionFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClitipoIdentificacionFk = null;
					else
						entity.ObraClitipoIdentificacionFk = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraCliidentificacionFiscal
			{
				get				
				{
					System.String data = entity.ObraCliidentificacionFiscal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraCliidentificacionFiscal = null;
					else
						entity.ObraCliidentificacionFiscal = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column, while the street text that follows, ObraClicalleEnv, is a string.
			/// </summary>
			public System.String ObraClitipoCalleEnv
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ObraClitipoCalleEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClitipoCalleEnv = null;
					else
						entity.ObraClitipoCalleEnv = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraClicalleEnv
			{
				get				
				{
					System.String data = entity.ObraClicalleEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClicalleEnv = null;
					else
						entity.ObraClicalleEnv = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraClilocalidadEnv
			{
				get				
				{
					System.String data = entity.ObraClilocalidadEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClilocalidadEnv = null;
					else
						entity.ObraClilocalidadEnv = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column. Contrast ObraClipaisEnvio below, which is Int32.
			/// </summary>
			public System.String ObraCliprovEnvio
			{
				get				
				{
					System.String data = entity.ObraCliprovEnvio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraCliprovEnvio = null;
					else
						entity.ObraCliprovEnvio = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column. Non-numeric text throws FormatException from Convert.ToInt32.
			/// </summary>
			public System.String ObraClipaisEnvio
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ObraClipaisEnvio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClipaisEnvio = null;
					else
						entity.ObraClipaisEnvio = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// String column of the Fact set, parallel to ObraClicalleEnv.
			/// </summary>
			public System.String ObraClicalleFact
			{
				get				
				{
					System.String data = entity.ObraClicalleFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClicalleFact = null;
					else
						entity.ObraClicalleFact = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraClilocalidadFact
			{
				get				
				{
					System.String data = entity.ObraClilocalidadFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClilocalidadFact = null;
					else
						entity.ObraClilocalidadFact = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ObraCliprovinciaFact
			{
				get				
				{
					System.String data = entity.ObraCliprovinciaFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraCliprovinciaFact = null;
					else
						entity.ObraCliprovinciaFact = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// Int32 column, parallel to ObraClipaisEnvio.
			/// </summary>
			public System.String ObraClipaisFact
			{
				get				
				{
					System.Nullable<System.Int32> data = entity.ObraClipaisFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClipaisFact = null;
					else
						entity.ObraClipaisFact = Convert.ToInt32(value);
				}
				
			}
		
	
			/// <summary>
			/// String column, so a value such as 00123 keeps its leading zeros, which an Int32
			/// column would drop.
			/// </summary>
			public System.String ObraClicodPostalEnvio
			{
				get				
				{
					System.String data = entity.ObraClicodPostalEnvio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClicodPostalEnvio = null;
					else
						entity.ObraClicodPostalEnvio = Convert.ToString(value);
				}
				
			}
		
	
			/// <summary>
			/// String column, parallel to ObraClicodPostalEnvio and with the same null and ""
			/// mapping.
			/// </summary>
			public System.String ObraClicodPostalFact
			{
				get				
				{
					System.String data = entity.ObraClicodPostalFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraClicodPostalFact = null;
					else
						entity.ObraClicodPostalFact = Convert.ToString(value);
				}
				
			}
		}
	}
}
