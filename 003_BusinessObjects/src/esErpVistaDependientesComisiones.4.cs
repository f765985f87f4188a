/*
 * Gives a string-only view of an esErpVistaDependientesComisiones entity through its nested
 * esStrings class, where every property wraps one nullable field of entity and converts both ways.
 * Each getter reads the typed value, returns String.Empty for null, and otherwise turns the value
 * into text with System.Convert. Each setter turns null or "" back into null and otherwise
 * converts the text to the field's type before assigning it. Nothing is cached, so every call
 * reads or writes entity directly. Date and number text follows the current thread culture, so
 * text written under one culture may fail to parse or be misread under another.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	abstract public partial class esErpVistaDependientesComisiones : esEntity
	{
	  public sealed partial class esStrings
	  {
	    /// <summary>
	    /// The getter formats through Convert.ToString(object), which uses the general
	    /// current-culture date format: date and time, but no fractional seconds. Reading a value
	    /// and writing it back therefore drops milliseconds. For example, 10:15:30.250 comes back
	    /// as 10:15:30.
	    /// </summary>
	    public String AlbaranClienteFecha
	    {
	      get
	      {
	        System.DateTime? data = entity.AlbaranClienteFecha;
	        // String.Empty appears here only for null. Any stored date yields non-empty text, even
	        // DateTime.MinValue.
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        // Only null and "" clear the field. A string of spaces reaches Convert.ToDateTime and
	        // throws FormatException. Numeric text such as 03/04 is read in the current culture's
	        // day and month order, so the stored month depends on the machine.
	        if (value == null || value.Length == 0) entity.AlbaranClienteFecha = null;
	        else entity.AlbaranClienteFecha = System.Convert.ToDateTime(value);
	      }
	    }
	    /// <summary>
	    /// Convert.ToString on a string returns the same string, so the getter only maps null to ""
	    /// and the setter only maps "" to null. This property can never leave the field holding an
	    /// empty string, but whitespace such as " " is stored exactly as given.
	    /// </summary>
	    public String AlbaranClienteSerie
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteSerie;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteSerie = null;
	        else entity.AlbaranClienteSerie = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
	    /// whitespace ignored. Text such as "1", "0" or "yes" throws FormatException. The getter
	    /// yields "True" or "False", which parse back unchanged.
	    /// </summary>
	    public String AlbaranClienteActivo
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteActivo;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        // The null-or-empty test comes first so that clearing is possible at all. Without it,
	        // "" would reach Convert.ToBoolean and throw, and a null string would turn into false
	        // instead of null.
	        if (value == null || value.Length == 0) entity.AlbaranClienteActivo = null;
	        else entity.AlbaranClienteActivo = System.Convert.ToBoolean(value);
	      }
	    }
	    /// <summary>
	    /// Decimal text uses the current culture's decimal separator and keeps the stored scale.
	    /// For example, 1234.50m reads as "1234.50" under a culture using a point and "1234,50"
	    /// under one using a comma. The setter parses with the same culture, so text from the other
	    /// style may be rejected or misread.
	    /// </summary>
	    public String AlbaranClienteBaseImp
	    {
	      get
	      {
	        System.Decimal? data = entity.AlbaranClienteBaseImp;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        // Non-numeric text throws FormatException, and values beyond the decimal range throw
	        // OverflowException. In both cases the assignment never runs, so entity keeps its
	        // previous value.
	        if (value == null || value.Length == 0) entity.AlbaranClienteBaseImp = null;
	        else entity.AlbaranClienteBaseImp = System.Convert.ToDecimal(value);
	      }
	    }
	    /// <summary>
	    /// Uses the same decimal conversion as AlbaranClienteBaseImp. This code neither links the
	    /// two values nor recalculates one when the other is set.
	    /// </summary>
	    public String AlbaranClienteIVA
	    {
	      get
	      {
	        System.Decimal? data = entity.AlbaranClienteIVA;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteIVA = null;
	        else entity.AlbaranClienteIVA = System.Convert.ToDecimal(value);
	      }
	    }
	    /// <summary>
	    /// An input of "0" stores 0m, which stays distinct from clearing with "": that stores null,
	    /// and null reads back as "".
	    /// </summary>
	    public String AlbaranClienteRE
	    {
	      get
	      {
	        System.Decimal? data = entity.AlbaranClienteRE;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteRE = null;
	        else entity.AlbaranClienteRE = System.Convert.ToDecimal(value);
	      }
	    }
	    /// <summary>
	    /// Convert.ToInt32 accepts an optional sign and surrounding whitespace, so " 7 " stores 7.
	    /// Text such as "2.0" throws FormatException, and "3000000000" throws OverflowException.
	    /// </summary>
	    public String AlbaranClienteStatusFacturado
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteStatusFacturado;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        // This check matters for integers. Convert.ToInt32 returns 0 for a null string, so
	        // without it null would store 0 instead of clearing the field, and "" would throw
	        // FormatException.
	        if (value == null || value.Length == 0) entity.AlbaranClienteStatusFacturado = null;
	        else entity.AlbaranClienteStatusFacturado = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// The text is stored without trimming or case changes, so "A " and "A" remain different
	    /// values.
	    /// </summary>
	    public String AlbaranClienteSerieFactura
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteSerieFactura;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteSerieFactura = null;
	        else entity.AlbaranClienteSerieFactura = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// A leading sign is accepted, so "-5" stores -5. No range check is made here beyond what
	    /// Int32 itself allows.
	    /// </summary>
	    public String AlbaranClienteNumeroFactura
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteNumeroFactura;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteNumeroFactura = null;
	        else entity.AlbaranClienteNumeroFactura = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// Parsed like AlbaranClienteFecha. Text naming an impossible day, such as a 30th of
	    /// February, throws FormatException and leaves the field unchanged.
	    /// </summary>
	    public String AlbaranClienteFechaFactura
	    {
	      get
	      {
	        System.DateTime? data = entity.AlbaranClienteFechaFactura;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFechaFactura = null;
	        else entity.AlbaranClienteFechaFactura = System.Convert.ToDateTime(value);
	      }
	    }
	    /// <summary>
	    /// No length or content check is made here, so any non-empty string passed in is assigned
	    /// to entity as it is.
	    /// </summary>
	    public String AlbaranClienteUserFactura
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteUserFactura;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteUserFactura = null;
	        else entity.AlbaranClienteUserFactura = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Time-only text such as "14:30" is completed with the current date by Convert.ToDateTime.
	    /// Date-only text gets midnight.
	    /// </summary>
	    public String AlbaranClienteFechaUserFactura
	    {
	      get
	      {
	        System.DateTime? data = entity.AlbaranClienteFechaUserFactura;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFechaUserFactura = null;
	        else entity.AlbaranClienteFechaUserFactura = System.Convert.ToDateTime(value);
	      }
	    }
	    /// <summary>
	    /// Convert.ToDecimal parses with the number style that does not allow exponents, so "1E3"
	    /// throws FormatException rather than storing 1000.
	    /// </summary>
	    public String AlbaranClienteImporte
	    {
	      get
	      {
	        System.Decimal? data = entity.AlbaranClienteImporte;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteImporte = null;
	        else entity.AlbaranClienteImporte = System.Convert.ToDecimal(value);
	      }
	    }
	    /// <summary>
	    /// The value is kept as text and is not checked to be numeric. "abc" and "2x" are both
	    /// assigned as given.
	    /// </summary>
	    public String AlbaranClienteEjercicio
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteEjercicio;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteEjercicio = null;
	        else entity.AlbaranClienteEjercicio = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// From the caller's side, null and "" behave the same: both are written as null, and null
	    /// reads back as "".
	    /// </summary>
	    public String AlbaranClientePeriodo
	    {
	      get
	      {
	        System.String data = entity.AlbaranClientePeriodo;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClientePeriodo = null;
	        else entity.AlbaranClientePeriodo = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// A plain string pass-through: the getter returns the stored text or "", and the setter
	    /// stores any non-empty input unchanged.
	    /// </summary>
	    public String AlbaranClienteCodCliente
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteCodCliente;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCodCliente = null;
	        else entity.AlbaranClienteCodCliente = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteCligrupoFk
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteCligrupoFk;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCligrupoFk = null;
	        else entity.AlbaranClienteCligrupoFk = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// The getter calls Convert.ToString on a value that is already a string, which returns it
	    /// as is. The only change in either direction is between null and "".
	    /// </summary>
	    public String AlbaranClienteClinombre
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClinombre;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClinombre = null;
	        else entity.AlbaranClienteClinombre = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClirazonSocial
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClirazonSocial;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClirazonSocial = null;
	        else entity.AlbaranClienteClirazonSocial = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// A stored 0 reads as "0", not "", so zero and unset remain distinguishable through this
	    /// property.
	    /// </summary>
	    public String AlbaranClienteClitipoIdentificacionFk
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteClitipoIdentificacionFk;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClitipoIdentificacionFk = null;
	        else entity.AlbaranClienteClitipoIdentificacionFk = System.Convert.ToInt32(value);
	      }
	    }
	    public String AlbaranClienteCliidentificacionFiscal
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteCliidentificacionFiscal;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCliidentificacionFiscal = null;
	        else entity.AlbaranClienteCliidentificacionFiscal = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Only decimal digits with an optional sign parse. Hex such as "0x1F" throws
	    /// FormatException.
	    /// </summary>
	    public String AlbaranClienteClitipoCalleEnv
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteClitipoCalleEnv;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClitipoCalleEnv = null;
	        else entity.AlbaranClienteClitipoCalleEnv = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// Whitespace-only input is not treated as empty here, unlike in the numeric properties,
	    /// where it would throw. A value such as "   " is stored as three spaces.
	    /// </summary>
	    public String AlbaranClienteClicalleEnv
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClicalleEnv;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClicalleEnv = null;
	        else entity.AlbaranClienteClicalleEnv = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClilocalidadEnv
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClilocalidadEnv;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClilocalidadEnv = null;
	        else entity.AlbaranClienteClilocalidadEnv = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteCliprovEnvio
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteCliprovEnvio;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCliprovEnvio = null;
	        else entity.AlbaranClienteCliprovEnvio = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// The integer parse does not allow group separators. "1,000" throws FormatException
	    /// instead of storing 1000.
	    /// </summary>
	    public String AlbaranClienteClipaisEnvio
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteClipaisEnvio;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClipaisEnvio = null;
	        else entity.AlbaranClienteClipaisEnvio = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// Stored exactly as passed. Nothing in this class compares or copies it to the
	    /// AlbaranClienteClicalleEnv value.
	    /// </summary>
	    public String AlbaranClienteClicalleFact
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClicalleFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClicalleFact = null;
	        else entity.AlbaranClienteClicalleFact = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClilocalidadFact
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClilocalidadFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClilocalidadFact = null;
	        else entity.AlbaranClienteClilocalidadFact = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteCliprovinciaFact
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteCliprovinciaFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCliprovinciaFact = null;
	        else entity.AlbaranClienteCliprovinciaFact = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Parsed with the same integer rules as AlbaranClienteClipaisEnvio. A decimal point in the
	    /// text throws rather than rounding.
	    /// </summary>
	    public String AlbaranClienteClipaisFact
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteClipaisFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClipaisFact = null;
	        else entity.AlbaranClienteClipaisFact = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// Keeping the value as a string preserves leading zeros. "00123" reads back as "00123",
	    /// where an Int32 field would give "123".
	    /// </summary>
	    public String AlbaranClienteClicodPostalEnvio
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClicodPostalEnvio;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClicodPostalEnvio = null;
	        else entity.AlbaranClienteClicodPostalEnvio = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClicodPostalFact
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClicodPostalFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClicodPostalFact = null;
	        else entity.AlbaranClienteClicodPostalFact = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Any characters, including spaces, plus signs or dashes, pass through unchanged. No
	    /// format check is made here.
	    /// </summary>
	    public String AlbaranClienteClitelefono
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClitelefono;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClitelefono = null;
	        else entity.AlbaranClienteClitelefono = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Integer conversion throws on non-digit text. A failed set leaves the previous integer in
	    /// entity.
	    /// </summary>
	    public String AlbaranClienteClitipoCalleFact
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteClitipoCalleFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClitipoCalleFact = null;
	        else entity.AlbaranClienteClitipoCalleFact = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// A separate string from AlbaranClienteClilocalidadEnv. Each property reads and writes
	    /// only its own field.
	    /// </summary>
	    public String AlbaranClienteClioLocalidadEnv
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClioLocalidadEnv;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClioLocalidadEnv = null;
	        else entity.AlbaranClienteClioLocalidadEnv = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClioLocalidadFact
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClioLocalidadFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClioLocalidadFact = null;
	        else entity.AlbaranClienteClioLocalidadFact = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Stored as text, so a numeric-looking value is not parsed. "21" and "21.0" stay different
	    /// values.
	    /// </summary>
	    public String AlbaranClienteCligrupoIva
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteCligrupoIva;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCligrupoIva = null;
	        else entity.AlbaranClienteCligrupoIva = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClicondicionPagoFk
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClicondicionPagoFk;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClicondicionPagoFk = null;
	        else entity.AlbaranClienteClicondicionPagoFk = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// The field is not parsed, so a value with leading zeros such as "0049" keeps them. The
	    /// same holds for the next three properties.
	    /// </summary>
	    public String AlbaranClienteClibancoCodigo
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClibancoCodigo;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClibancoCodigo = null;
	        else entity.AlbaranClienteClibancoCodigo = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClibancoOficina
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClibancoOficina;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClibancoOficina = null;
	        else entity.AlbaranClienteClibancoOficina = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteClibancoDC
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClibancoDC;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClibancoDC = null;
	        else entity.AlbaranClienteClibancoDC = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// No check here combines this value with the other three bank-related string properties or
	    /// validates it against them.
	    /// </summary>
	    public String AlbaranClienteClibancoCuenta
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClibancoCuenta;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClibancoCuenta = null;
	        else entity.AlbaranClienteClibancoCuenta = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Same date handling as AlbaranClienteFecha. The getter shows culture-formatted date and
	    /// time, and the setter parses with the current culture.
	    /// </summary>
	    public String AlbaranClienteFalta
	    {
	      get
	      {
	        System.DateTime? data = entity.AlbaranClienteFalta;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFalta = null;
	        else entity.AlbaranClienteFalta = System.Convert.ToDateTime(value);
	      }
	    }
	    /// <summary>
	    /// Nothing here sets this date automatically. It changes only when a caller assigns it
	    /// through this property or directly on entity.
	    /// </summary>
	    public String AlbaranClienteFmodifica
	    {
	      get
	      {
	        System.DateTime? data = entity.AlbaranClienteFmodifica;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFmodifica = null;
	        else entity.AlbaranClienteFmodifica = System.Convert.ToDateTime(value);
	      }
	    }
	    /// <summary>
	    /// The text is stored as given. Nothing here fills it in from the current user or any other
	    /// source.
	    /// </summary>
	    public String AlbaranClienteUserAlta
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteUserAlta;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteUserAlta = null;
	        else entity.AlbaranClienteUserAlta = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteUserMod
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteUserMod;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteUserMod = null;
	        else entity.AlbaranClienteUserMod = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Free text may contain any characters, including line breaks, and is stored without
	    /// trimming.
	    /// </summary>
	    public String AlbaranClienteObservacion
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteObservacion;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteObservacion = null;
	        else entity.AlbaranClienteObservacion = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteNotaInterna
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteNotaInterna;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteNotaInterna = null;
	        else entity.AlbaranClienteNotaInterna = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Assigned independently of AlbaranClienteEjercicio. Setting one does not change the
	    /// other.
	    /// </summary>
	    public String AlbaranClienteFacturaEjercicio
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteFacturaEjercicio;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFacturaEjercicio = null;
	        else entity.AlbaranClienteFacturaEjercicio = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteFacturaPeriodo
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteFacturaPeriodo;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFacturaPeriodo = null;
	        else entity.AlbaranClienteFacturaPeriodo = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// A whole-number string is required. "1.0" throws FormatException even though the value is
	    /// integral.
	    /// </summary>
	    public String AlbaranClienteTipo
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteTipo;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteTipo = null;
	        else entity.AlbaranClienteTipo = System.Convert.ToInt32(value);
	      }
	    }
	    public String AlbaranClienteCajeroAlta
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteCajeroAlta;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCajeroAlta = null;
	        else entity.AlbaranClienteCajeroAlta = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Like the other string properties, "" clears the field to null instead of storing an
	    /// empty string.
	    /// </summary>
	    public String AlbaranClienteClitelefonoFact
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteClitelefonoFact;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteClitelefonoFact = null;
	        else entity.AlbaranClienteClitelefonoFact = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Parsed with Convert.ToBoolean. Only "true" or "false" in any case, optionally padded
	    /// with whitespace, is accepted.
	    /// </summary>
	    public String AlbaranClienteFacturaPagada
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteFacturaPagada;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFacturaPagada = null;
	        else entity.AlbaranClienteFacturaPagada = System.Convert.ToBoolean(value);
	      }
	    }
	    /// <summary>
	    /// Independent of AlbaranClienteFacturaPagada. No rule in this class keeps the two flags
	    /// consistent.
	    /// </summary>
	    public String AlbaranClienteAlbaranPagado
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteAlbaranPagado;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteAlbaranPagado = null;
	        else entity.AlbaranClienteAlbaranPagado = System.Convert.ToBoolean(value);
	      }
	    }
	    public String AlbaranClienteFactCondPagoFk
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteFactCondPagoFk;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFactCondPagoFk = null;
	        else entity.AlbaranClienteFactCondPagoFk = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// "" clears the reference to null rather than storing 0. Readers see "" for an unset value
	    /// and "0" only when 0 is actually stored.
	    /// </summary>
	    public String AlbaranClienteFacturaFk
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteFacturaFk;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteFacturaFk = null;
	        else entity.AlbaranClienteFacturaFk = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// The getter yields "True" or "False" in that capitalisation, regardless of the letter
	    /// case that was used to set it.
	    /// </summary>
	    public String AlbaranClienteCliaplicaRE
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteCliaplicaRE;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCliaplicaRE = null;
	        else entity.AlbaranClienteCliaplicaRE = System.Convert.ToBoolean(value);
	      }
	    }
	    /// <summary>
	    /// A sign is allowed, so negative numbers such as "-1" are accepted. Nothing here restricts
	    /// the range.
	    /// </summary>
	    public String AlbaranClienteCaja
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteCaja;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCaja = null;
	        else entity.AlbaranClienteCaja = System.Convert.ToInt32(value);
	      }
	    }
	    public String AlbaranClienteTipoVenta
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteTipoVenta;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteTipoVenta = null;
	        else entity.AlbaranClienteTipoVenta = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// Negative text such as "-10.5" (with the culture's decimal separator) stores a negative
	    /// amount. Parentheses such as "(10)" are not accepted and throw FormatException.
	    /// </summary>
	    public String AlbaranClientePendiente
	    {
	      get
	      {
	        System.Decimal? data = entity.AlbaranClientePendiente;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClientePendiente = null;
	        else entity.AlbaranClientePendiente = System.Convert.ToDecimal(value);
	      }
	    }
	    /// <summary>
	    /// A failed parse throws before assignment, so a value like "Y" leaves the flag as it was.
	    /// </summary>
	    public String AlbaranClienteListado
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteListado;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteListado = null;
	        else entity.AlbaranClienteListado = System.Convert.ToBoolean(value);
	      }
	    }
	    public String AlbaranClienteEnviado
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteEnviado;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteEnviado = null;
	        else entity.AlbaranClienteEnviado = System.Convert.ToBoolean(value);
	      }
	    }
	    /// <summary>
	    /// Parsed as Int32. Values past 2147483647 throw OverflowException instead of wrapping.
	    /// </summary>
	    public String AlbaranClienteAgenteFk
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteAgenteFk;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteAgenteFk = null;
	        else entity.AlbaranClienteAgenteFk = System.Convert.ToInt32(value);
	      }
	    }
	    public String AlbaranClienteDetallecajaFk
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteDetallecajaFk;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteDetallecajaFk = null;
	        else entity.AlbaranClienteDetallecajaFk = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// Nullable flag: three states are visible through this property: "True", "False", and ""
	    /// for null.
	    /// </summary>
	    public String AlbaranClienteArqueado
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteArqueado;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteArqueado = null;
	        else entity.AlbaranClienteArqueado = System.Convert.ToBoolean(value);
	      }
	    }
	    public String AlbaranClienteTraspasado
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteTraspasado;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteTraspasado = null;
	        else entity.AlbaranClienteTraspasado = System.Convert.ToBoolean(value);
	      }
	    }
	    /// <summary>
	    /// Same integer rules as the other Int32 properties. An empty string clears the field, and
	    /// whitespace-only text throws.
	    /// </summary>
	    public String AlbaranClienteNumPresup
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteNumPresup;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteNumPresup = null;
	        else entity.AlbaranClienteNumPresup = System.Convert.ToInt32(value);
	      }
	    }
	    /// <summary>
	    /// Stored as given, with no trimming. A value with a trailing space differs from the same
	    /// value without it.
	    /// </summary>
	    public String AlbaranClienteSeriePresup
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteSeriePresup;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteSeriePresup = null;
	        else entity.AlbaranClienteSeriePresup = System.Convert.ToString(value);
	      }
	    }
	    public String AlbaranClienteEjercicioPresup
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteEjercicioPresup;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteEjercicioPresup = null;
	        else entity.AlbaranClienteEjercicioPresup = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Integer parse in the current culture. Only an optional sign and digits are accepted,
	    /// with surrounding whitespace allowed.
	    /// </summary>
	    public String AlbaranClienteNumObra
	    {
	      get
	      {
	        System.Int32? data = entity.AlbaranClienteNumObra;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteNumObra = null;
	        else entity.AlbaranClienteNumObra = System.Convert.ToInt32(value);
	      }
	    }
	    public String AlbaranClienteEjercicioObra
	    {
	      get
	      {
	        System.String data = entity.AlbaranClienteEjercicioObra;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteEjercicioObra = null;
	        else entity.AlbaranClienteEjercicioObra = System.Convert.ToString(value);
	      }
	    }
	    /// <summary>
	    /// Only "True" or "False" in any case sets the flag, and "" clears it to null. Any other
	    /// text throws FormatException and leaves the stored value untouched.
	    /// </summary>
	    public String AlbaranClienteCancelado
	    {
	      get
	      {
	        System.Boolean? data = entity.AlbaranClienteCancelado;
	        return (data == null) ? String.Empty : System.Convert.ToString(data);
	      }
	      set
	      {
	        if (value == null || value.Length == 0) entity.AlbaranClienteCancelado = null;
	        else entity.AlbaranClienteCancelado = System.Convert.ToBoolean(value);
	      }
	    }
	  }
	}
}
