/*
 * Presents this entity's columns as plain text, so that code working in strings can read and write
 * values without handling nullable types. Each esStrings property reads the typed value from
 * entity and returns an empty string for null, or the value passed through Convert.ToString
 * otherwise. Each setter turns null or empty text into null and otherwise converts the text to the
 * column's type with the matching Convert method, writing straight through to entity. String,
 * Int32, Boolean, Decimal and DateTime columns all follow this one shape, so the conversion call
 * is the only thing that differs between properties.
 */
using System;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    abstract public partial class esErpVistaImpresionParte : esEntity
    {
		#region Convenience Properties
		public sealed partial class esStrings
		{
			#region Properties
						/// <summary>
						/// Telefono is string-backed, so it shows the pattern with no type
						/// conversion: the getter's only work is to turn null into an empty string,
						/// and the setter's only work is to turn an empty string into null.
						/// </summary>
						public System.String Telefono
			{
				get
				{
					// The value is read from entity on every call, so each read reflects whatever
					// entity.Telefono holds at that moment.
					System.String data = entity.Telefono;
					// A stored null and a stored empty string both come out as "", because
					// Convert.ToString returns a string argument unchanged, so callers of this
					// getter cannot tell the two apart.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Both null and zero-length input clear the column, so feeding the getter's ""
					// back into the setter leaves a null column null. Text made only of spaces has
					// a non-zero length, so it is stored as given, spaces included.
					if(value == null || value.Length == 0)
						entity.Telefono = null;
					else
						entity.Telefono = System.Convert.ToString(value);
				}
			}
			
						public System.String Fax
			{
				get
				{
					System.String data = entity.Fax;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Fax = null;
					else
						entity.Fax = System.Convert.ToString(value);
				}
			}
			
						public System.String Web
			{
				get
				{
					System.String data = entity.Web;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Web = null;
					else
						entity.Web = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// No format check is made on the text; any non-empty string is stored
						/// exactly as given, just as for the other string-backed columns.
						/// </summary>
						public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Email = null;
					else
						entity.Email = System.Convert.ToString(value);
				}
			}
			
						public System.String Contactos
			{
				get
				{
					System.String data = entity.Contactos;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Contactos = null;
					else
						entity.Contactos = System.Convert.ToString(value);
				}
			}
			
						public System.String CnoCnae
			{
				get
				{
					System.String data = entity.CnoCnae;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CnoCnae = null;
					else
						entity.CnoCnae = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// This code-like value stays text: "08019" keeps its leading zero because
						/// no numeric conversion is applied, unlike the Int32-backed properties,
						/// which would store 8019.
						/// </summary>
						public System.String CodInePob
			{
				get
				{
					System.String data = entity.CodInePob;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CodInePob = null;
					else
						entity.CodInePob = System.Convert.ToString(value);
				}
			}
			
						public System.String ContacAdicionales
			{
				get
				{
					System.String data = entity.ContacAdicionales;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ContacAdicionales = null;
					else
						entity.ContacAdicionales = System.Convert.ToString(value);
				}
			}
			
						public System.String GLNFisico
			{
				get
				{
					System.String data = entity.GLNFisico;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.GLNFisico = null;
					else
						entity.GLNFisico = System.Convert.ToString(value);
				}
			}
			
						public System.String PuntoLogico
			{
				get
				{
					System.String data = entity.PuntoLogico;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PuntoLogico = null;
					else
						entity.PuntoLogico = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// FacturaE is the first Boolean column, and it gives three text states: ""
						/// for null, "True" and "False". Writing any of those three back restores
						/// the same state.
						/// </summary>
						public System.String FacturaE
			{
				get
				{
					// A non-null Boolean? is boxed as its bool and formatted by Convert.ToString,
					// which yields "True" or "False" with a capital first letter.
					System.Boolean? data = entity.FacturaE;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean(string) accepts "true" or "false" in any letter case, with
					// surrounding whitespace, so the getter's output round-trips. Other text such
					// as "1", "yes" or "si" throws FormatException before the assignment, so the
					// column keeps its old value.
					if(value == null || value.Length == 0)
						entity.FacturaE = null;
					else
						entity.FacturaE = System.Convert.ToBoolean(value);
				}
			}
			
						public System.String Bandera
			{
				get
				{
					System.String data = entity.Bandera;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Bandera = null;
					else
						entity.Bandera = System.Convert.ToString(value);
				}
			}
			
						public System.String Nacionalidad
			{
				get
				{
					System.String data = entity.Nacionalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Nacionalidad = null;
					else
						entity.Nacionalidad = System.Convert.ToString(value);
				}
			}
			
						public System.String PaisIdioma
			{
				get
				{
					System.String data = entity.PaisIdioma;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PaisIdioma = null;
					else
						entity.PaisIdioma = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// NumeroBarco is string-backed, so unlike TipoNaveCod below, no parsing
						/// happens here and text containing non-digits is stored without error.
						/// </summary>
						public System.String NumeroBarco
			{
				get
				{
					System.String data = entity.NumeroBarco;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.NumeroBarco = null;
					else
						entity.NumeroBarco = System.Convert.ToString(value);
				}
			}
			
						public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// TipoNaveCod is the first Int32 column: the getter formats the number and
						/// the setter parses text back into an int.
						/// </summary>
						public System.String TipoNaveCod
			{
				get
				{
					// The integer is formatted with the current culture and no group separators,
					// so 1234 reads as "1234".
					System.Int32? data = entity.TipoNaveCod;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32(string) parses with the current culture and allows a leading
					// sign and surrounding whitespace: "42" stores 42 and " -7 " stores -7. "4.2"
					// or "abc" throws FormatException and "3000000000" throws OverflowException,
					// both before the assignment, so the column keeps its old value.
					if(value == null || value.Length == 0)
						entity.TipoNaveCod = null;
					else
						entity.TipoNaveCod = System.Convert.ToInt32(value);
				}
			}
			
						public System.String TipoNaveDescrip
			{
				get
				{
					System.String data = entity.TipoNaveDescrip;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.TipoNaveDescrip = null;
					else
						entity.TipoNaveDescrip = System.Convert.ToString(value);
				}
			}
			
						public System.String ExentaIva
			{
				get
				{
					// ExentaIva uses the same Boolean mapping as FacturaE, so a caller that wants
					// false for an unset value has to treat "" as false itself.
					System.Boolean? data = entity.ExentaIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ExentaIva = null;
					else
						entity.ExentaIva = System.Convert.ToBoolean(value);
				}
			}
			
						public System.String CodProvincia
			{
				get
				{
					System.String data = entity.CodProvincia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CodProvincia = null;
					else
						entity.CodProvincia = System.Convert.ToString(value);
				}
			}
			
						public System.String CodLocalidad
			{
				get
				{
					System.String data = entity.CodLocalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.CodLocalidad = null;
					else
						entity.CodLocalidad = System.Convert.ToString(value);
				}
			}
			
						public System.String OtraLocalidad
			{
				get
				{
					System.String data = entity.OtraLocalidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.OtraLocalidad = null;
					else
						entity.OtraLocalidad = System.Convert.ToString(value);
				}
			}
			
						public System.String Matricula
			{
				get
				{
					System.String data = entity.Matricula;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Matricula = null;
					else
						entity.Matricula = System.Convert.ToString(value);
				}
			}
			
						public System.String NumBastidor
			{
				get
				{
					System.String data = entity.NumBastidor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.NumBastidor = null;
					else
						entity.NumBastidor = System.Convert.ToString(value);
				}
			}
			
						public System.String Marca
			{
				get
				{
					System.String data = entity.Marca;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Marca = null;
					else
						entity.Marca = System.Convert.ToString(value);
				}
			}
			
						public System.String Modelo
			{
				get
				{
					System.String data = entity.Modelo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Modelo = null;
					else
						entity.Modelo = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// Writing " " here fails rather than clearing the column: the length check
						/// counts one character, so Convert.ToInt32 receives blank text and throws
						/// FormatException.
						/// </summary>
						public System.String PrioridadId
			{
				get
				{
					System.Int32? data = entity.PrioridadId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadId = null;
					else
						entity.PrioridadId = System.Convert.ToInt32(value);
				}
			}
			
						public System.String PrioridadCodigo
			{
				get
				{
					System.String data = entity.PrioridadCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadCodigo = null;
					else
						entity.PrioridadCodigo = System.Convert.ToString(value);
				}
			}
			
						public System.String PrioridadNombre
			{
				get
				{
					System.String data = entity.PrioridadNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadNombre = null;
					else
						entity.PrioridadNombre = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// Apart from the Int32 limits of -2147483648 to 2147483647, the setter
						/// applies no range check, so negative values are accepted.
						/// </summary>
						public System.String PrioridadColor
			{
				get
				{
					System.Int32? data = entity.PrioridadColor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadColor = null;
					else
						entity.PrioridadColor = System.Convert.ToInt32(value);
				}
			}
			
						public System.String PrioridadValor
			{
				get
				{
					// The text form of an integer sorts as text, so "10" comes before "9".
					// Ordering by this value needs the entity's Int32? rather than this string.
					System.Int32? data = entity.PrioridadValor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadValor = null;
					else
						entity.PrioridadValor = System.Convert.ToInt32(value);
				}
			}
			
						public System.String Estadoparte
			{
				get
				{
					System.String data = entity.Estadoparte;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Estadoparte = null;
					else
						entity.Estadoparte = System.Convert.ToString(value);
				}
			}
			
						public System.String Presu
			{
				get
				{
					System.String data = entity.Presu;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Presu = null;
					else
						entity.Presu = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// Because the text goes through Convert.ToInt32, leading zeros are lost:
						/// writing "007" stores 7, and reading it back gives "7".
						/// </summary>
						public System.String ClienteId
			{
				get
				{
					System.Int32? data = entity.ClienteId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteId = null;
					else
						entity.ClienteId = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCodigo = null;
					else
						entity.ClienteCodigo = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteUserAlta
			{
				get
				{
					System.String data = entity.ClienteUserAlta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteUserAlta = null;
					else
						entity.ClienteUserAlta = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// ClienteFechaAlta is the first DateTime column: text is produced and
						/// parsed with the current culture's date and time conventions.
						/// </summary>
						public System.String ClienteFechaAlta
			{
				get
				{
					// A non-null date is formatted with the current culture's general pattern:
					// day, month and year in that culture's order, followed by hours, minutes and
					// seconds. Fractions of a second are not written.
					System.DateTime? data = entity.ClienteFechaAlta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToDateTime parses with the current culture, so text produced by the
					// getter reads back under the same culture, minus any fractional seconds. Text
					// formatted under another culture may swap day and month or throw
					// FormatException. A date with no time part is accepted and yields midnight.
					if(value == null || value.Length == 0)
						entity.ClienteFechaAlta = null;
					else
						entity.ClienteFechaAlta = System.Convert.ToDateTime(value);
				}
			}
			
						public System.String ClienteUserMod
			{
				get
				{
					System.String data = entity.ClienteUserMod;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteUserMod = null;
					else
						entity.ClienteUserMod = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteFechaMod
			{
				get
				{
					// Like ClienteFechaAlta, this returns culture-formatted text. In cultures that
					// put the day first, comparing two such strings does not follow chronological
					// order.
					System.DateTime? data = entity.ClienteFechaMod;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteFechaMod = null;
					else
						entity.ClienteFechaMod = System.Convert.ToDateTime(value);
				}
			}
			
						public System.String ClienteGrupoFk
			{
				get
				{
					System.String data = entity.ClienteGrupoFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteGrupoFk = null;
					else
						entity.ClienteGrupoFk = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteNombre = null;
					else
						entity.ClienteNombre = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// Hexadecimal or prefixed text such as "0x1A" is rejected by the decimal
						/// integer parse and throws FormatException.
						/// </summary>
						public System.String ClienteTipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.ClienteTipoIdentificacionFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteTipoIdentificacionFk = null;
					else
						entity.ClienteTipoIdentificacionFk = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscal;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteIdentificacionFiscal = null;
					else
						entity.ClienteIdentificacionFiscal = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteTipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.ClienteTipoCalleEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteTipoCalleEnv = null;
					else
						entity.ClienteTipoCalleEnv = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteCalleEnv
			{
				get
				{
					System.String data = entity.ClienteCalleEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCalleEnv = null;
					else
						entity.ClienteCalleEnv = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteLocalidadEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteLocalidadEnv = null;
					else
						entity.ClienteLocalidadEnv = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteProvEnvio
			{
				get
				{
					System.String data = entity.ClienteProvEnvio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteProvEnvio = null;
					else
						entity.ClienteProvEnvio = System.Convert.ToString(value);
				}
			}
			
						/// <summary>
						/// The shipping address mixes types: ClientePaisEnvio is Int32 and parses
						/// its text, while the neighbouring province and locality are strings
						/// stored as typed. Of those three, only this setter can throw on bad text.
						/// </summary>
						public System.String ClientePaisEnvio
			{
				get
				{
					System.Int32? data = entity.ClientePaisEnvio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClientePaisEnvio = null;
					else
						entity.ClientePaisEnvio = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteCalleFact
			{
				get
				{
					System.String data = entity.ClienteCalleFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCalleFact = null;
					else
						entity.ClienteCalleFact = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteLocalidadFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteLocalidadFact = null;
					else
						entity.ClienteLocalidadFact = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteProvinciaFact
			{
				get
				{
					System.String data = entity.ClienteProvinciaFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteProvinciaFact = null;
					else
						entity.ClienteProvinciaFact = System.Convert.ToString(value);
				}
			}
			
						public System.String ClientePaisFact
			{
				get
				{
					System.Int32? data = entity.ClientePaisFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClientePaisFact = null;
					else
						entity.ClientePaisFact = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteCodPostalEnvio
			{
				get
				{
					System.String data = entity.ClienteCodPostalEnvio;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCodPostalEnvio = null;
					else
						entity.ClienteCodPostalEnvio = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteCodPostalFact
			{
				get
				{
					System.String data = entity.ClienteCodPostalFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCodPostalFact = null;
					else
						entity.ClienteCodPostalFact = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteEmpresa
			{
				get
				{
					System.String data = entity.ClienteEmpresa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteEmpresa = null;
					else
						entity.ClienteEmpresa = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteDepartamento
			{
				get
				{
					System.String data = entity.ClienteDepartamento;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteDepartamento = null;
					else
						entity.ClienteDepartamento = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteCargo
			{
				get
				{
					System.String data = entity.ClienteCargo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCargo = null;
					else
						entity.ClienteCargo = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteClienteSitioWeb
			{
				get
				{
					System.String data = entity.ClienteClienteSitioWeb;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteClienteSitioWeb = null;
					else
						entity.ClienteClienteSitioWeb = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteEmail
			{
				get
				{
					System.String data = entity.ClienteEmail;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteEmail = null;
					else
						entity.ClienteEmail = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteTelefono1
			{
				get
				{
					System.String data = entity.ClienteTelefono1;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteTelefono1 = null;
					else
						entity.ClienteTelefono1 = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteTelefono2
			{
				get
				{
					System.String data = entity.ClienteTelefono2;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteTelefono2 = null;
					else
						entity.ClienteTelefono2 = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteFax
			{
				get
				{
					System.String data = entity.ClienteFax;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteFax = null;
					else
						entity.ClienteFax = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteMovil
			{
				get
				{
					System.String data = entity.ClienteMovil;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteMovil = null;
					else
						entity.ClienteMovil = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteTipoCalleFact
			{
				get
				{
					System.Int32? data = entity.ClienteTipoCalleFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteTipoCalleFact = null;
					else
						entity.ClienteTipoCalleFact = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteOLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteOLocalidadEnv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteOLocalidadEnv = null;
					else
						entity.ClienteOLocalidadEnv = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteOLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteOLocalidadFact;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteOLocalidadFact = null;
					else
						entity.ClienteOLocalidadFact = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteGrupoIva
			{
				get
				{
					System.String data = entity.ClienteGrupoIva;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteGrupoIva = null;
					else
						entity.ClienteGrupoIva = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteCondicionPagoFk
			{
				get
				{
					System.Int32? data = entity.ClienteCondicionPagoFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCondicionPagoFk = null;
					else
						entity.ClienteCondicionPagoFk = System.Convert.ToInt32(value);
				}
			}
			
						/// <summary>
						/// Convert.ToString on a bool ignores culture, so the text is "True" or
						/// "False" even under a Spanish culture, and a localized word such as
						/// "Verdadero" will not parse in the setter.
						/// </summary>
						public System.String ClienteBloqueoAlbaran
			{
				get
				{
					System.Boolean? data = entity.ClienteBloqueoAlbaran;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteBloqueoAlbaran = null;
					else
						entity.ClienteBloqueoAlbaran = System.Convert.ToBoolean(value);
				}
			}
			
						public System.String ClienteBloqueoPedido
			{
				get
				{
					// An unset flag reads as "", which a plain bool.Parse of this result would
					// reject with FormatException, so callers parsing the text must check for
					// empty first.
					System.Boolean? data = entity.ClienteBloqueoPedido;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteBloqueoPedido = null;
					else
						entity.ClienteBloqueoPedido = System.Convert.ToBoolean(value);
				}
			}
			
						public System.String ClienteCodigoContable
			{
				get
				{
					System.String data = entity.ClienteCodigoContable;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCodigoContable = null;
					else
						entity.ClienteCodigoContable = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteObservacion
			{
				get
				{
					// Long text passes through unchanged; this setter applies no length limit and
					// does no trimming.
					System.String data = entity.ClienteObservacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteObservacion = null;
					else
						entity.ClienteObservacion = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteDiapago
			{
				get
				{
					// Text with a decimal part such as "15.0" throws FormatException even though
					// its value is whole, because the integer parse does not accept a decimal
					// separator.
					System.Int32? data = entity.ClienteDiapago;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteDiapago = null;
					else
						entity.ClienteDiapago = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteAplicaRe
			{
				get
				{
					System.Boolean? data = entity.ClienteAplicaRe;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteAplicaRe = null;
					else
						entity.ClienteAplicaRe = System.Convert.ToBoolean(value);
				}
			}
			
						/// <summary>
						/// ClienteCredito is the first Decimal column: the getter formats with the
						/// current culture's separators, and the setter parses with them.
						/// </summary>
						public System.String ClienteCredito
			{
				get
				{
					// The decimal keeps its stored scale when formatted: 1500.50m becomes
					// "1500.50" under a culture with a point separator and "1500,50" under one
					// with a comma, with no group separators.
					System.Decimal? data = entity.ClienteCredito;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal(string) uses the current culture's separators. Under a
					// comma-decimal culture, "1500.50" is read with the point as a group separator
					// and stores 150050 rather than throwing. Text above decimal's maximum of
					// about 7.9e28 throws OverflowException, and exponent forms such as "2e3"
					// throw FormatException.
					if(value == null || value.Length == 0)
						entity.ClienteCredito = null;
					else
						entity.ClienteCredito = System.Convert.ToDecimal(value);
				}
			}
			
						public System.String ClientePersoContacto
			{
				get
				{
					System.String data = entity.ClientePersoContacto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClientePersoContacto = null;
					else
						entity.ClientePersoContacto = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteCodAgente
			{
				get
				{
					System.String data = entity.ClienteCodAgente;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteCodAgente = null;
					else
						entity.ClienteCodAgente = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteActivo
			{
				get
				{
					// "TRUE", "true" and " True " all store true, and reading back always yields
					// "True", so the text written and the text read can differ in case and
					// spacing.
					System.Boolean? data = entity.ClienteActivo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteActivo = null;
					else
						entity.ClienteActivo = System.Convert.ToBoolean(value);
				}
			}
			
						public System.String ClienteSaldo
			{
				get
				{
					System.Decimal? data = entity.ClienteSaldo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Negative text such as "-250.75" is accepted by the same Decimal parse, so
					// this setter places no limit on the sign.
					if(value == null || value.Length == 0)
						entity.ClienteSaldo = null;
					else
						entity.ClienteSaldo = System.Convert.ToDecimal(value);
				}
			}
			
						/// <summary>
						/// Although it shares the Fk suffix with the Int32-backed keys nearby, this
						/// is a string column, so its text is stored unchanged and never parsed.
						/// </summary>
						public System.String ClienteTarifaFk
			{
				get
				{
					System.String data = entity.ClienteTarifaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteTarifaFk = null;
					else
						entity.ClienteTarifaFk = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteGrupoTarifaFk
			{
				get
				{
					System.String data = entity.ClienteGrupoTarifaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteGrupoTarifaFk = null;
					else
						entity.ClienteGrupoTarifaFk = System.Convert.ToString(value);
				}
			}
			
						public System.String ClienteZonaFk
			{
				get
				{
					System.Int32? data = entity.ClienteZonaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteZonaFk = null;
					else
						entity.ClienteZonaFk = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteAgente1Fk
			{
				get
				{
					// Assigning "0" stores the number 0, which is distinct from null; only null or
					// empty text leaves this key unset.
					System.Int32? data = entity.ClienteAgente1Fk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteAgente1Fk = null;
					else
						entity.ClienteAgente1Fk = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteAgente2Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente2Fk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteAgente2Fk = null;
					else
						entity.ClienteAgente2Fk = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteAgente3Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente3Fk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteAgente3Fk = null;
					else
						entity.ClienteAgente3Fk = System.Convert.ToInt32(value);
				}
			}
			
						public System.String ClienteComs1
			{
				get
				{
					System.Decimal? data = entity.ClienteComs1;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Percent and currency symbols are not part of the accepted number style, so
					// "5%" throws FormatException. The bare number has to be written, such as "5",
					// or "5.25" in a point-decimal culture.
					if(value == null || value.Length == 0)
						entity.ClienteComs1 = null;
					else
						entity.ClienteComs1 = System.Convert.ToDecimal(value);
				}
			}
			
						public System.String ClienteComs2
			{
				get
				{
					// An unset value reads as "", not "0", so a caller that needs a number must
					// test for the empty string before parsing this text.
					System.Decimal? data = entity.ClienteComs2;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteComs2 = null;
					else
						entity.ClienteComs2 = System.Convert.ToDecimal(value);
				}
			}
			
									#endregion	
		}
		#endregion
	}
}
