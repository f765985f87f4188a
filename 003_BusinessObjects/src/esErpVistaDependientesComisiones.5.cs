/*
 * Exposes each column of the esErpVistaDependientesComisiones entity as text through the nested
 * esStrings class, with one string property per column. Each getter reads the typed value from
 * entity and returns an empty string for null, or the Convert.ToString output under the current
 * culture otherwise. Each setter reverses this. Null or zero-length text clears the column to
 * null, and any other text goes through the Convert method that matches the column type: decimal,
 * Int32, Boolean, DateTime or String. Exceptions from those Convert calls are not caught, so they
 * reach the caller, and the column keeps its previous value.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	abstract public partial class esErpVistaDependientesComisiones : esEntity
	{
		public sealed partial class esStrings
		{
			/// <summary>
			/// Text view of the decimal AlbaranClienteTotmanoobra. Like every property in
			/// esStrings, it holds no state of its own and reads or writes entity directly on each
			/// access, so a change made through the typed property shows up here at once.
			/// </summary>
			public System.String AlbaranClienteTotmanoobra
			{
				get
				{
					// Reading into a nullable local keeps the null case apart from a real zero:
					// null gives an empty string, while 0 gives "0".
					System.Decimal? data = entity.AlbaranClienteTotmanoobra;
					// Convert.ToString formats with the current culture and keeps the decimal's
					// scale. For example, 12.50m comes back as "12.50" where the decimal separator
					// is a dot, or "12,50" where it is a comma.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Only null and a zero-length string clear the column. A string of spaces is
					// not zero-length, so it falls through to Convert.ToDecimal, which throws
					// FormatException instead of storing null.
					if (value == null || value.Length == 0) entity.AlbaranClienteTotmanoobra = null;
					else entity.AlbaranClienteTotmanoobra = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column with the same mapping of empty text to null. Writing "0" stores the
			/// number zero, not null, so a caller who wants to clear the value must pass an empty
			/// string or null.
			/// </summary>
			public System.String AlbaranClienteTotmaterial
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotmaterial;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture, so text written under one culture can
					// parse as a different amount under another. For example, "1,5" is 1.5 where
					// the comma is the decimal separator, but 15 where the comma is a group
					// separator.
					if (value == null || value.Length == 0) entity.AlbaranClienteTotmaterial = null;
					else entity.AlbaranClienteTotmaterial = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column. Text for a number too large for System.Decimal makes
			/// Convert.ToDecimal throw OverflowException, and the column keeps its old value
			/// because the assignment never runs.
			/// </summary>
			public System.String AlbaranClienteTotgastos
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotgastos;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteTotgastos = null;
					else entity.AlbaranClienteTotgastos = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// String column. Both directions pass the text through unchanged, except that null
			/// reads as empty and empty text writes as null.
			/// </summary>
			public System.String AlbaranClienteAlbProv
			{
				get
				{
					System.String data = entity.AlbaranClienteAlbProv;
					// For a string value Convert.ToString returns the same text, so the only
					// conversion here is from null to String.Empty.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so this setter never stores an empty string.
					// Reading an empty result and writing it back leaves the column null.
					if (value == null || value.Length == 0) entity.AlbaranClienteAlbProv = null;
					else entity.AlbaranClienteAlbProv = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Decimal column. No range is checked, so negative values or values above 100 are
			/// stored exactly as parsed.
			/// </summary>
			public System.String AlbaranClientePorcRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRetencion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcRetencion = null;
					else entity.AlbaranClientePorcRetencion = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column with the same rules. Nothing in this class ties it to
			/// AlbaranClienteBaseRetencion or AlbaranClientePorcRetencion, so writing any of the
			/// three leaves the other two unchanged.
			/// </summary>
			public System.String AlbaranClienteImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporteRetencion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImporteRetencion = null;
					else entity.AlbaranClienteImporteRetencion = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// String column. Text is stored as given, including surrounding spaces and any length,
			/// because no trimming or length check happens here.
			/// </summary>
			public System.String AlbaranClienteOConceptoDesc
			{
				get
				{
					System.String data = entity.AlbaranClienteOConceptoDesc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteOConceptoDesc = null;
					else entity.AlbaranClienteOConceptoDesc = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Decimal column. Convert.ToDecimal accepts group separators, so "1.234,5" stores
			/// 1234.5 under a culture that uses a dot for groups and a comma for decimals.
			/// </summary>
			public System.String AlbaranClienteOConceptoImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteOConceptoImporte;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteOConceptoImporte = null;
					else entity.AlbaranClienteOConceptoImporte = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column. Convert.ToDecimal allows a sign and whitespace around the number, so
			/// " -3.5 " stores -3.5 where the dot is the decimal separator.
			/// </summary>
			public System.String AlbaranClienteTotalCobrar
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotalCobrar;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteTotalCobrar = null;
					else entity.AlbaranClienteTotalCobrar = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// String column. Its name starts with "Albarancliente" rather than "AlbaranCliente",
			/// and the property name must match the entity member exactly.
			/// </summary>
			public System.String AlbaranclienteCodzona
			{
				get
				{
					System.String data = entity.AlbaranclienteCodzona;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteCodzona = null;
					else entity.AlbaranclienteCodzona = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// String column. Null and empty text both read back as the same empty string, so a
			/// caller cannot tell them apart through this property.
			/// </summary>
			public System.String AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbCliLineaCapitulo = null;
					else entity.AlbCliLineaCapitulo = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// String column. Numeric-looking text such as "00042" is kept as text, leading zeros
			/// included, because no number conversion applies.
			/// </summary>
			public System.String AlbaranClienteNummovimiento
			{
				get
				{
					System.String data = entity.AlbaranClienteNummovimiento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteNummovimiento = null;
					else entity.AlbaranClienteNummovimiento = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Boolean column shown as text. The getter gives "True" or "False", the capitalized
			/// forms that Convert.ToString produces for a bool, or an empty string for null.
			/// </summary>
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false" in any letter case, with
					// surrounding whitespace allowed. Text such as "1", "0" or "yes" throws
					// FormatException.
					if (value == null || value.Length == 0) entity.CecontaContab = null;
					else entity.CecontaContab = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// String column, converted under the same null and empty rules as the other text
			/// columns.
			/// </summary>
			public System.String AlbaranclienteFormaPagoWeb
			{
				get
				{
					System.String data = entity.AlbaranclienteFormaPagoWeb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteFormaPagoWeb = null;
					else entity.AlbaranclienteFormaPagoWeb = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Each numbered group (Base, PorcIva, ImpIva, PorcRec, ImpRec for 1, 2 and 3) is a
			/// separate decimal column. No property here recalculates one from another, so writing
			/// a base leaves the matching amounts as they were.
			/// </summary>
			public System.String AlbaranClienteBase1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteBase1 = null;
					else entity.AlbaranClienteBase1 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the first group. Its text follows the current culture just as the
			/// base amount does.
			/// </summary>
			public System.String AlbaranClientePorcIva1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcIva1 = null;
					else entity.AlbaranClientePorcIva1 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the first group. The stored scale is kept, so 21.00m reads back
			/// with both trailing zeros.
			/// </summary>
			public System.String AlbaranClienteImpIva1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImpIva1 = null;
					else entity.AlbaranClienteImpIva1 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the first group. Empty text clears it on its own, without touching
			/// the other first-group columns.
			/// </summary>
			public System.String AlbaranClientePorcRec1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcRec1 = null;
					else entity.AlbaranClientePorcRec1 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the first group, with the same parsing and overflow behavior as
			/// the others.
			/// </summary>
			public System.String AlbaranClienteImpRec1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImpRec1 = null;
					else entity.AlbaranClienteImpRec1 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// First column of the second group. It follows exactly the same conversion as
			/// AlbaranClienteBase1 and is independent of it.
			/// </summary>
			public System.String AlbaranClienteBase2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteBase2 = null;
					else entity.AlbaranClienteBase2 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the second group.
			/// </summary>
			public System.String AlbaranClientePorcIva2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcIva2 = null;
					else entity.AlbaranClientePorcIva2 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the second group. A failed parse leaves its previous amount in
			/// place.
			/// </summary>
			public System.String AlbaranClienteImpIva2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImpIva2 = null;
					else entity.AlbaranClienteImpIva2 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the second group.
			/// </summary>
			public System.String AlbaranClientePorcRec2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcRec2 = null;
					else entity.AlbaranClientePorcRec2 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the second group.
			/// </summary>
			public System.String AlbaranClienteImpRec2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImpRec2 = null;
					else entity.AlbaranClienteImpRec2 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// First column of the third group. It is converted like the bases of the first and
			/// second groups.
			/// </summary>
			public System.String AlbaranClienteBase3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteBase3 = null;
					else entity.AlbaranClienteBase3 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the third group.
			/// </summary>
			public System.String AlbaranClientePorcIva3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcIva3 = null;
					else entity.AlbaranClientePorcIva3 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the third group.
			/// </summary>
			public System.String AlbaranClienteImpIva3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImpIva3 = null;
					else entity.AlbaranClienteImpIva3 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column declared between third-group members. It follows the same decimal
			/// rules and is not linked to them.
			/// </summary>
			public System.String AlbaranClienteExenta
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteExenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteExenta = null;
					else entity.AlbaranClienteExenta = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the third group.
			/// </summary>
			public System.String AlbaranClientePorcRec3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcRec3 = null;
					else entity.AlbaranClientePorcRec3 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column of the third group.
			/// </summary>
			public System.String AlbaranClienteImpRec3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImpRec3 = null;
					else entity.AlbaranClienteImpRec3 = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column. Like the others, it is read fresh from entity each time, with no
			/// caching.
			/// </summary>
			public System.String AlbaranClienteImpAsig
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpAsig;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteImpAsig = null;
					else entity.AlbaranClienteImpAsig = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Int32 column. The setter uses Convert.ToInt32, which rejects fractional text, so
			/// "3.0" throws FormatException. Text above 2147483647 throws OverflowException.
			/// </summary>
			public System.String AlbaranClienteIdDelegacion
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteIdDelegacion;
					// Int32 values format without group separators, so 12345 reads as "12345" and
					// writes back as the same number.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteIdDelegacion = null;
					else entity.AlbaranClienteIdDelegacion = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Decimal column, parsed and formatted under the current culture.
			/// </summary>
			public System.String AlbaranClienteBaseRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBaseRetencion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteBaseRetencion = null;
					else entity.AlbaranClienteBaseRetencion = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// DateTime column. The getter uses the current culture's date and time pattern, so
			/// text read under one culture may not parse back, or may parse to a different date,
			/// when written under another.
			/// </summary>
			public System.String AlbaranClienteFllegada
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFllegada;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text with only a date
					// stores midnight of that day, and text it cannot read throws FormatException.
					if (value == null || value.Length == 0) entity.AlbaranClienteFllegada = null;
					else entity.AlbaranClienteFllegada = System.Convert.ToDateTime(value);
				}
			}
			/// <summary>
			/// DateTime column with the same round trip that depends on the culture.
			/// </summary>
			public System.String AlbaranClienteFsalida
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFsalida;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteFsalida = null;
					else entity.AlbaranClienteFsalida = System.Convert.ToDateTime(value);
				}
			}
			/// <summary>
			/// Int32 column. Surrounding whitespace and a leading sign are accepted when parsing,
			/// so " 7 " stores 7.
			/// </summary>
			public System.String AlbaranClientePuertoCod
			{
				get
				{
					System.Int32? data = entity.AlbaranClientePuertoCod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePuertoCod = null;
					else entity.AlbaranClientePuertoCod = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// String column, passed through unchanged apart from the null and empty mapping.
			/// </summary>
			public System.String AlbaranClientePuertoNombre
			{
				get
				{
					System.String data = entity.AlbaranClientePuertoNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePuertoNombre = null;
					else entity.AlbaranClientePuertoNombre = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Decimal column. No range is enforced, so any parsable amount is stored.
			/// </summary>
			public System.String AlbaranClientePorcDto
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcDto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClientePorcDto = null;
					else entity.AlbaranClientePorcDto = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Decimal column, independent of AlbaranClientePorcDto. Writing one does not update
			/// the other.
			/// </summary>
			public System.String AlbaranClienteCantDto
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteCantDto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteCantDto = null;
					else entity.AlbaranClienteCantDto = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// String column. Values are kept as text, so codes with letters or leading zeros
			/// survive unchanged.
			/// </summary>
			public System.String AlbaranClienteCodTarifa
			{
				get
				{
					System.String data = entity.AlbaranClienteCodTarifa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranClienteCodTarifa = null;
					else entity.AlbaranClienteCodTarifa = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Int32 column. Any parsable integer is stored, with no check against a set of allowed
			/// values.
			/// </summary>
			public System.String AlbaranclienteModoTarifa
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteModoTarifa;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteModoTarifa = null;
					else entity.AlbaranclienteModoTarifa = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column whose name ends in Fk. The setter stores any parsed integer and does
			/// not check whether a matching row exists.
			/// </summary>
			public System.String AlbaranclienteParteAvisoFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteParteAvisoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteParteAvisoFk = null;
					else entity.AlbaranclienteParteAvisoFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column. Empty text gives null, not 0.
			/// </summary>
			public System.String AlbaranclientePeriodoFacFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclientePeriodoFacFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclientePeriodoFacFk = null;
					else entity.AlbaranclientePeriodoFacFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column with the same integer parsing and overflow rules.
			/// </summary>
			public System.String AlbaranclientePeriodoContrato
			{
				get
				{
					System.Int32? data = entity.AlbaranclientePeriodoContrato;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclientePeriodoContrato = null;
					else entity.AlbaranclientePeriodoContrato = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// DateTime column. Nothing here enforces any order between it and
			/// AlbaranclienteFdevolucion.
			/// </summary>
			public System.String AlbaranclienteFentrega
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFentrega;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteFentrega = null;
					else entity.AlbaranclienteFentrega = System.Convert.ToDateTime(value);
				}
			}
			/// <summary>
			/// DateTime column, parsed and formatted with the current culture like the others.
			/// </summary>
			public System.String AlbaranclienteFdevolucion
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFdevolucion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteFdevolucion = null;
					else entity.AlbaranclienteFdevolucion = System.Convert.ToDateTime(value);
				}
			}
			/// <summary>
			/// Int32 column named with Fk. It is stored as parsed, with no lookup.
			/// </summary>
			public System.String AlbaranclienteEstadoAlquilerFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteEstadoAlquilerFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteEstadoAlquilerFk = null;
					else entity.AlbaranclienteEstadoAlquilerFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column.
			/// </summary>
			public System.String AlbaranclienteTerceroEntrega
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTerceroEntrega;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteTerceroEntrega = null;
					else entity.AlbaranclienteTerceroEntrega = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column, independent of AlbaranclienteTerceroEntrega.
			/// </summary>
			public System.String AlbaranclienteTerceroDevolucion
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTerceroDevolucion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteTerceroDevolucion = null;
					else entity.AlbaranclienteTerceroDevolucion = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column.
			/// </summary>
			public System.String AlbaranclienteIdDepartamento
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteIdDepartamento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteIdDepartamento = null;
					else entity.AlbaranclienteIdDepartamento = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Decimal column. Values are stored as parsed, with no range check.
			/// </summary>
			public System.String AlbaranclientePorcGarantia
			{
				get
				{
					System.Decimal? data = entity.AlbaranclientePorcGarantia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclientePorcGarantia = null;
					else entity.AlbaranclientePorcGarantia = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Boolean column, shown as "True", "False" or an empty string. It is written only from
			/// text that Convert.ToBoolean accepts.
			/// </summary>
			public System.String AlbaranclienteCertificacion
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteCertificacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteCertificacion = null;
					else entity.AlbaranclienteCertificacion = System.Convert.ToBoolean(value);
				}
			}
			/// <summary>
			/// Int32 column named with Fk, converted like the other integer columns.
			/// </summary>
			public System.String AlbaranclienteTransportistaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTransportistaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteTransportistaFk = null;
					else entity.AlbaranclienteTransportistaFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column named with Fk.
			/// </summary>
			public System.String AlbaranclienteCamionFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteCamionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteCamionFk = null;
					else entity.AlbaranclienteCamionFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Int32 column named with Fk.
			/// </summary>
			public System.String AlbaranclienteConductorFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteConductorFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteConductorFk = null;
					else entity.AlbaranclienteConductorFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Decimal column. Nothing here derives it from the other totals, so it changes only
			/// when written directly.
			/// </summary>
			public System.String AlbaranclienteTotalLiquido
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteTotalLiquido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlbaranclienteTotalLiquido = null;
					else entity.AlbaranclienteTotalLiquido = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Int32 column. Writing empty text clears it to null like any other column, and
			/// nothing here treats it as a key that must stay set.
			/// </summary>
			public System.String ClienteId
			{
				get
				{
					System.Int32? data = entity.ClienteId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteId = null;
					else entity.ClienteId = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// String column. Text passes through unchanged.
			/// </summary>
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteCodigo = null;
					else entity.ClienteCodigo = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ClienteUserAlta
			{
				get
				{
					System.String data = entity.ClienteUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteUserAlta = null;
					else entity.ClienteUserAlta = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// DateTime column, read and written with the current culture.
			/// </summary>
			public System.String ClienteFechaAlta
			{
				get
				{
					System.DateTime? data = entity.ClienteFechaAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteFechaAlta = null;
					else entity.ClienteFechaAlta = System.Convert.ToDateTime(value);
				}
			}
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ClienteUserMod
			{
				get
				{
					System.String data = entity.ClienteUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteUserMod = null;
					else entity.ClienteUserMod = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// DateTime column with the same rules as ClienteFechaAlta.
			/// </summary>
			public System.String ClienteFechaMod
			{
				get
				{
					System.DateTime? data = entity.ClienteFechaMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteFechaMod = null;
					else entity.ClienteFechaMod = System.Convert.ToDateTime(value);
				}
			}
			/// <summary>
			/// String column despite the Fk suffix. Unlike the Int32 columns named with Fk, it
			/// accepts any text without parsing.
			/// </summary>
			public System.String ClienteGrupoFk
			{
				get
				{
					System.String data = entity.ClienteGrupoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteGrupoFk = null;
					else entity.ClienteGrupoFk = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteNombre = null;
					else entity.ClienteNombre = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteRazonSocial = null;
					else entity.ClienteRazonSocial = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Int32 column named with Fk, parsed with Convert.ToInt32.
			/// </summary>
			public System.String ClienteTipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.ClienteTipoIdentificacionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteTipoIdentificacionFk = null;
					else entity.ClienteTipoIdentificacionFk = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// String column. Spaces and letter case are kept as written, because no normalizing
			/// happens here.
			/// </summary>
			public System.String ClienteIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteIdentificacionFiscal = null;
					else entity.ClienteIdentificacionFiscal = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Int32 column, parsed with the same integer rules as the other Int32 columns.
			/// </summary>
			public System.String ClienteTipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.ClienteTipoCalleEnv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteTipoCalleEnv = null;
					else entity.ClienteTipoCalleEnv = System.Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// String column.
			/// </summary>
			public System.String ClienteCalleEnv
			{
				get
				{
					System.String data = entity.ClienteCalleEnv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteCalleEnv = null;
					else entity.ClienteCalleEnv = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// String column. It is the last property of esStrings and follows the same null and
			/// empty mapping as every text column above.
			/// </summary>
			public System.String ClienteLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteLocalidadEnv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ClienteLocalidadEnv = null;
					else entity.ClienteLocalidadEnv = System.Convert.ToString(value);
				}
			}
		}
	}
}
