/*
 * Wraps a single data row whose columns carry customer delivery-note, invoice, address and bank
 * fields, and exposes each column as a typed, nullable property. Each property reads and writes
 * through base-class accessors keyed by a literal column name. A nested wrapper, created on first
 * use and reached through str, offers the same columns as text: null reads as an empty string, and
 * an empty string writes as null. SetProperty sends generic name/value pairs either to that text
 * wrapper or to the typed properties, depending on the value's runtime type. InitQuery points a
 * query's load callback and connection at this entity, and OnQueryLoaded fills the entity from the
 * result, rejecting any result with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;



namespace BusinessObjects
{
	/// <summary>
	/// The nested esStrings cache is marked NonSerialized further down, so serialized state carries
	/// no copy of it. After deserialization, str builds a fresh wrapper on its first use.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAlbcliente : esEntity
	{
		/// <summary>
		/// This base version produces no query object, so any caller receives null unless a derived
		/// class overrides this virtual method with one of its own.
		/// </summary>
		virtual protected esErpVistaAlbclienteQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// This constructor creates an entity with no row. The first SetProperty call adds one
		/// through AddNew before any column is written, so callers need not create a row
		/// themselves.
		/// </summary>
		public esErpVistaAlbcliente()
		{
		}

		/// <summary>
		/// Binds the entity to an existing DataRow by handing it to the base constructor. The typed
		/// properties below then read and write that row's columns directly.
		/// </summary>
		public esErpVistaAlbcliente(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies every pair in the dictionary in the order the dictionary enumerates its keys.
		/// There is no batching or rollback, so a pair that throws leaves all earlier pairs already
		/// written to the row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string. A dictionary holding a key of any other type
			// therefore throws InvalidCastException when that key is reached, after earlier pairs
			// have been applied.
			foreach (string propertyName in values.Keys)
			{
				// Each value takes exactly the same route as a direct SetProperty call, including
				// the string-versus-typed split and the exception for unknown names.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves a property name in three steps. A name with column metadata goes to a typed or
		/// text setter. A name without metadata that still exists as a column of the row's table is
		/// written raw. Any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// An entity made with the parameterless constructor has no row yet. Adding one here
			// keeps the metadata lookup and the Row.Table check below from running against a
			// missing row.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name, such as AlbaranClienteId, and not the underlying
			// column name, such as albaranCliente_Id. Passing a column name skips the typed
			// routing and falls to the raw-column branch instead.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Both null and any string take the text route. A null reaches an esStrings
				// setter, where String.IsNullOrEmpty is true, so the typed column is cleared. For
				// example, value null for AlbaranClienteImporte stores null in that decimal
				// column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A string value is parsed by the matching esStrings setter. For example,
						// "42" becomes the Int32 42. A non-numeric string such as "abc" throws
						// FormatException from Convert.ToInt32 and leaves the column unchanged.
						case "AlbaranClienteId":
							this.str.AlbaranClienteId = (string)value; break;
							
						// Uses the same Int32 parsing as the id case above. A string that is
						// numeric but too large for Int32, such as "3000000000", throws
						// OverflowException instead of being stored.
						case "AlbaranClienteNum":
							this.str.AlbaranClienteNum = (string)value; break;
							
						// A string date is parsed with Convert.ToDateTime under the current thread
						// culture. The same text can therefore be read as a different day, or
						// rejected, depending on the culture settings.
						case "AlbaranClienteFecha":
							this.str.AlbaranClienteFecha = (string)value; break;
							
						// For text columns the string is stored unchanged, except that an empty
						// string is stored as null. A string of spaces is not empty and is kept as
						// it is.
						case "AlbaranClienteSerie":
							this.str.AlbaranClienteSerie = (string)value; break;
							
						// Boolean text must be "True" or "False", in any letter case, for
						// Convert.ToBoolean to accept it. Values such as "1" or "yes" throw
						// FormatException.
						case "AlbaranClienteActivo":
							this.str.AlbaranClienteActivo = (string)value; break;
							
						// A decimal string is parsed with the current culture's separators. For
						// example, "19.95" gives 19.95m only where the period is the decimal
						// separator. Elsewhere the result is different or the parse fails.
						case "AlbaranClienteBaseImp":
							this.str.AlbaranClienteBaseImp = (string)value; break;
							
						case "AlbaranClienteIVA":
							this.str.AlbaranClienteIVA = (string)value; break;
							
						case "AlbaranClienteRE":
							this.str.AlbaranClienteRE = (string)value; break;
							
						// This column is Int32-typed even though its text form arrives as a string
						// here. "3" stores 3, and an empty string clears the column to null.
						case "AlbaranClienteStatusFacturado":
							this.str.AlbaranClienteStatusFacturado = (string)value; break;
							
						case "AlbaranClienteSerieFactura":
							this.str.AlbaranClienteSerieFactura = (string)value; break;
							
						case "AlbaranClienteNumeroFactura":
							this.str.AlbaranClienteNumeroFactura = (string)value; break;
							
						case "AlbaranClienteFechaFactura":
							this.str.AlbaranClienteFechaFactura = (string)value; break;
							
						case "AlbaranClienteUserFactura":
							this.str.AlbaranClienteUserFactura = (string)value; break;
							
						case "AlbaranClienteFechaUserFactura":
							this.str.AlbaranClienteFechaUserFactura = (string)value; break;
							
						// Uses the same culture-dependent decimal parsing as the base amount
						// column, so text such as "1,250.00" is read according to the thread
						// culture at the time of the call.
						case "AlbaranClienteImporte":
							this.str.AlbaranClienteImporte = (string)value; break;
							
						case "AlbaranClienteEjercicio":
							this.str.AlbaranClienteEjercicio = (string)value; break;
							
						case "AlbaranClientePeriodo":
							this.str.AlbaranClientePeriodo = (string)value; break;
							
						case "AlbaranClienteCodCliente":
							this.str.AlbaranClienteCodCliente = (string)value; break;
							
						// Despite the _fk suffix in its column name, this column is string-typed.
						// The text is kept as given, unlike clitipoIdentificacion_fk below, which
						// is parsed as Int32.
						case "AlbaranClienteCligrupoFk":
							this.str.AlbaranClienteCligrupoFk = (string)value; break;
							
						case "AlbaranClienteClinombre":
							this.str.AlbaranClienteClinombre = (string)value; break;
							
						case "AlbaranClienteClirazonSocial":
							this.str.AlbaranClienteClirazonSocial = (string)value; break;
							
						// This column is Int32-typed, so its string goes through Convert.ToInt32.
						// An empty string clears the column.
						case "AlbaranClienteClitipoIdentificacionFk":
							this.str.AlbaranClienteClitipoIdentificacionFk = (string)value; break;
							
						case "AlbaranClienteCliidentificacionFiscal":
							this.str.AlbaranClienteCliidentificacionFiscal = (string)value; break;
							
						case "AlbaranClienteClitipoCalleEnv":
							this.str.AlbaranClienteClitipoCalleEnv = (string)value; break;
							
						case "AlbaranClienteClicalleEnv":
							this.str.AlbaranClienteClicalleEnv = (string)value; break;
							
						case "AlbaranClienteClilocalidadEnv":
							this.str.AlbaranClienteClilocalidadEnv = (string)value; break;
							
						case "AlbaranClienteCliprovEnvio":
							this.str.AlbaranClienteCliprovEnvio = (string)value; break;
							
						case "AlbaranClienteClipaisEnvio":
							this.str.AlbaranClienteClipaisEnvio = (string)value; break;
							
						case "AlbaranClienteClicalleFact":
							this.str.AlbaranClienteClicalleFact = (string)value; break;
							
						case "AlbaranClienteClilocalidadFact":
							this.str.AlbaranClienteClilocalidadFact = (string)value; break;
							
						case "AlbaranClienteCliprovinciaFact":
							this.str.AlbaranClienteCliprovinciaFact = (string)value; break;
							
						case "AlbaranClienteClipaisFact":
							this.str.AlbaranClienteClipaisFact = (string)value; break;
							
						case "AlbaranClienteClicodPostalEnvio":
							this.str.AlbaranClienteClicodPostalEnvio = (string)value; break;
							
						case "AlbaranClienteClicodPostalFact":
							this.str.AlbaranClienteClicodPostalFact = (string)value; break;
							
						case "AlbaranClienteClitelefono":
							this.str.AlbaranClienteClitelefono = (string)value; break;
							
						case "AlbaranClienteClitipoCalleFact":
							this.str.AlbaranClienteClitipoCalleFact = (string)value; break;
							
						case "AlbaranClienteClioLocalidadEnv":
							this.str.AlbaranClienteClioLocalidadEnv = (string)value; break;
							
						case "AlbaranClienteClioLocalidadFact":
							this.str.AlbaranClienteClioLocalidadFact = (string)value; break;
							
						case "AlbaranClienteCligrupoIva":
							this.str.AlbaranClienteCligrupoIva = (string)value; break;
							
						case "AlbaranClienteClicondicionPagoFk":
							this.str.AlbaranClienteClicondicionPagoFk = (string)value; break;
							
						case "AlbaranClienteClibancoCodigo":
							this.str.AlbaranClienteClibancoCodigo = (string)value; break;
							
						case "AlbaranClienteClibancoOficina":
							this.str.AlbaranClienteClibancoOficina = (string)value; break;
							
						case "AlbaranClienteClibancoDC":
							this.str.AlbaranClienteClibancoDC = (string)value; break;
							
						case "AlbaranClienteClibancoCuenta":
							this.str.AlbaranClienteClibancoCuenta = (string)value; break;
							
						// This DateTime column is parsed the same way as AlbaranClienteFecha, with
						// Convert.ToDateTime under the current culture.
						case "AlbaranClienteFalta":
							this.str.AlbaranClienteFalta = (string)value; break;
							
						case "AlbaranClienteFmodifica":
							this.str.AlbaranClienteFmodifica = (string)value; break;
							
						case "AlbaranClienteUserAlta":
							this.str.AlbaranClienteUserAlta = (string)value; break;
							
						case "AlbaranClienteUserMod":
							this.str.AlbaranClienteUserMod = (string)value; break;
							
						case "AlbaranClienteObservacion":
							this.str.AlbaranClienteObservacion = (string)value; break;
							
						case "AlbaranClienteNotaInterna":
							this.str.AlbaranClienteNotaInterna = (string)value; break;
							
						case "AlbaranClienteFacturaEjercicio":
							this.str.AlbaranClienteFacturaEjercicio = (string)value; break;
							
						case "AlbaranClienteFacturaPeriodo":
							this.str.AlbaranClienteFacturaPeriodo = (string)value; break;
							
						case "AlbaranClienteTipo":
							this.str.AlbaranClienteTipo = (string)value; break;
							
						case "AlbaranClienteCajeroAlta":
							this.str.AlbaranClienteCajeroAlta = (string)value; break;
							
						case "AlbaranClienteClitelefonoFact":
							this.str.AlbaranClienteClitelefonoFact = (string)value; break;
							
						case "AlbaranClienteFacturaPagada":
							this.str.AlbaranClienteFacturaPagada = (string)value; break;
							
						case "AlbaranClienteAlbaranPagado":
							this.str.AlbaranClienteAlbaranPagado = (string)value; break;
							
						case "AlbaranClienteFactCondPagoFk":
							this.str.AlbaranClienteFactCondPagoFk = (string)value; break;
							
						// From this case on, the names map to columns without the albaranCliente_
						// prefix, such as grupoCliente_Nombre. They are all string-typed and
						// follow the same empty-to-null rule.
						case "GrupoClienteNombre":
							this.str.GrupoClienteNombre = (string)value; break;
							
						case "TipoIdenNombre":
							this.str.TipoIdenNombre = (string)value; break;
							
						case "TipoIvaNombre":
							this.str.TipoIvaNombre = (string)value; break;
							
						case "FpagoDescripcion":
							this.str.FpagoDescripcion = (string)value; break;
							
						case "LocalidadFacturacion":
							this.str.LocalidadFacturacion = (string)value; break;
							
						case "CalleFacturacion":
							this.str.CalleFacturacion = (string)value; break;
							
						case "LocalidadEnvio":
							this.str.LocalidadEnvio = (string)value; break;
							
						case "CalleEnvio":
							this.str.CalleEnvio = (string)value; break;
							
						case "ProvinciaEnvio":
							this.str.ProvinciaEnvio = (string)value; break;
							
						case "ProvinciaFacturacion":
							this.str.ProvinciaFacturacion = (string)value; break;
							
						case "PaisFacturacion":
							this.str.PaisFacturacion = (string)value; break;
							
						case "PaisEnvio":
							// AlbaranClienteRowVersion has no case in this text switch. A string
							// or null passed for it matches nothing here, so the call returns
							// without changing the row.
							this.str.PaisEnvio = (string)value; break;
					}
				}
				else
				{
					// Values that are neither null nor string are accepted only when their runtime
					// type name matches the column's type exactly. No conversion is attempted, and
					// a mismatch leaves the column unchanged without raising an error.
					switch (name)
					{
						// The match is exact. A boxed long 5L reports System.Int64, not
						// System.Int32, so it is skipped silently. It must be passed as an int.
						case "AlbaranClienteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteId = (System.Int32?)value;
							break;
						case "AlbaranClienteNum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNum = (System.Int32?)value;
							break;
						// Only a boxed DateTime is accepted. A DateTimeOffset, or a date held in
						// any other type, falls through without an error and without writing the
						// column.
						case "AlbaranClienteFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFecha = (System.DateTime?)value;
							break;
						// Only a boxed bool is stored. An int 1 for this flag has type
						// System.Int32, so the check fails and the column keeps its previous
						// value.
						case "AlbaranClienteActivo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteActivo = (System.Boolean?)value;
							break;
						// The value must be a boxed decimal. A double 10.5 reports System.Double
						// and is skipped, whereas 10.5m is written.
						case "AlbaranClienteBaseImp":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteBaseImp = (System.Decimal?)value;
							break;
						case "AlbaranClienteIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteIVA = (System.Decimal?)value;
							break;
						case "AlbaranClienteRE":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteRE = (System.Decimal?)value;
							break;
						case "AlbaranClienteStatusFacturado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteStatusFacturado = (System.Int32?)value;
							break;
						case "AlbaranClienteNumeroFactura":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNumeroFactura = (System.Int32?)value;
							break;
						case "AlbaranClienteFechaFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFechaFactura = (System.DateTime?)value;
							break;
						case "AlbaranClienteFechaUserFactura":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFechaUserFactura = (System.DateTime?)value;
							break;
						case "AlbaranClienteImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImporte = (System.Decimal?)value;
							break;
						// This branch is the only way to reach the byte-array column.
						// GetType().ToString() on a byte[] yields "System.Byte[]", which this
						// comparison expects.
						case "AlbaranClienteRowVersion":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlbaranClienteRowVersion = (System.Byte[])value;
							break;
						// Text-typed columns such as AlbaranClienteSerie have no case in this
						// switch. A non-string value for them, for example the int 7, writes
						// nothing.
						case "AlbaranClienteClitipoIdentificacionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClitipoIdentificacionFk = (System.Int32?)value;
							break;
						case "AlbaranClienteClitipoCalleEnv":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClitipoCalleEnv = (System.Int32?)value;
							break;
						case "AlbaranClienteClipaisEnvio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClipaisEnvio = (System.Int32?)value;
							break;
						case "AlbaranClienteClipaisFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClipaisFact = (System.Int32?)value;
							break;
						case "AlbaranClienteClitipoCalleFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteClitipoCalleFact = (System.Int32?)value;
							break;
						case "AlbaranClienteFalta":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFalta = (System.DateTime?)value;
							break;
						case "AlbaranClienteFmodifica":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFmodifica = (System.DateTime?)value;
							break;
						case "AlbaranClienteTipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteTipo = (System.Int32?)value;
							break;
						case "AlbaranClienteFacturaPagada":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteFacturaPagada = (System.Boolean?)value;
							break;
						case "AlbaranClienteAlbaranPagado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteAlbaranPagado = (System.Boolean?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name has no metadata but exists as a column of the row's table. The object
				// is written straight into the DataRow with no type check in this code, leaving
				// conversion to the DataRow itself.
				this.Row[name] = value;
			}
			else
			{
				// Raised when the name is neither a known property nor a column of the row's
				// table. The message carries the offending name as it was passed in.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Id
		/// </summary>
		virtual public System.Int32? AlbaranClienteId
		{
			// Reads column albaranCliente_Id through the base Int32 accessor. The string literal
			// must match the table's column name, which differs from the property name used by
			// SetProperty.
			get
			{
				return base.GetSystemInt32("albaranCliente_Id");
			}
			
			set
			{
				// The property is virtual, and both SetProperty and esStrings assign through it.
				// An override in a derived class therefore also sees values that arrive as text or
				// through name/value pairs.
				base.SetSystemInt32("albaranCliente_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Num
		/// </summary>
		virtual public System.Int32? AlbaranClienteNum
		{
			get
			{
				// Reads albaranCliente_Num as a nullable Int32. The text wrapper turns a null into
				// an empty string and any number into its ToString form.
				return base.GetSystemInt32("albaranCliente_Num");
			}
			
			set
			{
				// Assigning null stores an empty value in the column. Through esStrings this is
				// what happens when an empty string is written.
				base.SetSystemInt32("albaranCliente_Num", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Fecha
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFecha
		{
			get
			{
				// Returns the full DateTime, including any time part. The text wrapper renders it
				// with ToString(), which uses the current culture's general format and omits
				// fractional seconds.
				return base.GetSystemDateTime("albaranCliente_Fecha");
			}
			
			set
			{
				// Writing back a value read through str.AlbaranClienteFecha loses any
				// milliseconds, because the text form carries none. Re-parsing the text therefore
				// gives a time truncated to whole seconds.
				base.SetSystemDateTime("albaranCliente_Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Serie
		/// </summary>
		virtual public System.String AlbaranClienteSerie
		{
			get
			{
				// A text column, so the getter may return null. esStrings turns that null into an
				// empty string, which means the two cannot be told apart through str.
				return base.GetSystemString("albaranCliente_Serie");
			}
			
			set
			{
				// Stores the string unchanged. Only the esStrings path turns an empty string into
				// null; direct assignment of "" here stores the empty string itself.
				base.SetSystemString("albaranCliente_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Activo
		/// </summary>
		virtual public System.Boolean? AlbaranClienteActivo
		{
			get
			{
				// A nullable bool, so the column has three states: true, false and null. Through
				// esStrings these read as "True", "False" and an empty string.
				return base.GetSystemBoolean("albaranCliente_Activo");
			}
			
			set
			{
				// Through esStrings, null is written only when the text is empty. Any other text
				// must parse as a boolean or the assignment throws before reaching this setter.
				base.SetSystemBoolean("albaranCliente_Activo", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_BaseImp
		/// </summary>
		virtual public System.Decimal? AlbaranClienteBaseImp
		{
			get
			{
				// Returns the stored decimal with its scale. For example, 12.50m reads through str
				// as "12.50" because the trailing zero is kept.
				return base.GetSystemDecimal("albaranCliente_BaseImp");
			}
			
			set
			{
				// There is no rounding or range check in this setter. Whatever decimal is passed
				// is handed to the base accessor as given.
				base.SetSystemDecimal("albaranCliente_BaseImp", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_IVA
		/// </summary>
		virtual public System.Decimal? AlbaranClienteIVA
		{
			get
			{
				// A nullable decimal, like the base amount. Its text form follows the current
				// culture's decimal separator.
				return base.GetSystemDecimal("albaranCliente_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_IVA", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_RE
		/// </summary>
		virtual public System.Decimal? AlbaranClienteRE
		{
			get
			{
				// Another nullable decimal column. When its value is null, str reads it as an
				// empty string rather than "0".
				return base.GetSystemDecimal("albaranCliente_RE");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_RE", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_statusFacturado
		/// </summary>
		virtual public System.Int32? AlbaranClienteStatusFacturado
		{
			get
			{
				// The literal spells statusFacturado with a lowercase s, unlike the property name.
				// The two must be kept apart when editing SetProperty or raw column access.
				return base.GetSystemInt32("albaranCliente_statusFacturado");
			}
			
			set
			{
				// Nullable Int32. Through str, "2" stores 2 and an empty string stores null.
				base.SetSystemInt32("albaranCliente_statusFacturado", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_serieFactura
		/// </summary>
		virtual public System.String AlbaranClienteSerieFactura
		{
			get
			{
				// A text column whose name starts in lowercase (serieFactura). It is reached by
				// its property name through SetProperty.
				return base.GetSystemString("albaranCliente_serieFactura");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_serieFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_numeroFactura
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumeroFactura
		{
			get
			{
				// Nullable Int32 stored under albaranCliente_numeroFactura. Its str text form has
				// no separators, for example 1200 reads as "1200".
				return base.GetSystemInt32("albaranCliente_numeroFactura");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numeroFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_FechaFactura
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFechaFactura
		{
			get
			{
				// A DateTime column. Like the other date columns, it renders through str in the
				// current culture's general format.
				return base.GetSystemDateTime("albaranCliente_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_UserFactura
		/// </summary>
		virtual public System.String AlbaranClienteUserFactura
		{
			get
			{
				// A text column. A null value here reads as an empty string through str.
				return base.GetSystemString("albaranCliente_UserFactura");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_UserFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_FechaUserFactura
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFechaUserFactura
		{
			get
			{
				// A DateTime column that is handled in the same way as AlbaranClienteFechaFactura
				// in all three access paths.
				return base.GetSystemDateTime("albaranCliente_FechaUserFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaUserFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Importe
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImporte
		{
			get
			{
				// A nullable decimal amount. SetProperty accepts only a boxed decimal or a string
				// for it.
				return base.GetSystemDecimal("albaranCliente_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Importe", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Ejercicio
		/// </summary>
		virtual public System.String AlbaranClienteEjercicio
		{
			get
			{
				// Stored as text even though the name suggests a period value. esStrings therefore
				// keeps what it is given, apart from turning an empty string into null.
				return base.GetSystemString("albaranCliente_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_Periodo
		/// </summary>
		virtual public System.String AlbaranClientePeriodo
		{
			get
			{
				// Also a text column. Values are kept as given, for example "03" stays "03" and is
				// not reduced to 3.
				return base.GetSystemString("albaranCliente_Periodo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Periodo", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_RowVersion
		/// </summary>
		virtual public System.Byte[] AlbaranClienteRowVersion
		{
			get
			{
				// The only byte-array column. It has no esStrings counterpart, so it is not
				// reachable through str, and SetProperty accepts it only as a byte[] instance.
				return base.GetSystemByteArray("albaranCliente_RowVersion");
			}
			
			set
			{
				// The array reference is passed straight to the base accessor. This code does not
				// copy it.
				base.SetSystemByteArray("albaranCliente_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_CodCliente
		/// </summary>
		virtual public System.String AlbaranClienteCodCliente
		{
			get
			{
				// A text column. Reading a null through str gives an empty string.
				return base.GetSystemString("albaranCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_CodCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_cligrupo_fk
		/// </summary>
		virtual public System.String AlbaranClienteCligrupoFk
		{
			get
			{
				// A string-typed foreign-key-style column, unlike clitipoIdentificacion_fk further
				// down, which is Int32.
				return base.GetSystemString("albaranCliente_cligrupo_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cligrupo_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clinombre
		/// </summary>
		virtual public System.String AlbaranClienteClinombre
		{
			get
			{
				return base.GetSystemString("albaranCliente_clinombre");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clinombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clirazonSocial
		/// </summary>
		virtual public System.String AlbaranClienteClirazonSocial
		{
			get
			{
				return base.GetSystemString("albaranCliente_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clirazonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clitipoIdentificacion_fk
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoIdentificacionFk
		{
			get
			{
				// Nullable Int32 under albaranCliente_clitipoIdentificacion_fk. SetProperty takes
				// either a boxed int or numeric text for it.
				return base.GetSystemInt32("albaranCliente_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoIdentificacion_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_cliidentificacionFiscal
		/// </summary>
		virtual public System.String AlbaranClienteCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliidentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliidentificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clitipoCalleEnv
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoCalleEnv
		{
			get
			{
				// Nullable Int32. Numeric text is parsed with Convert.ToInt32 on the text path.
				return base.GetSystemInt32("albaranCliente_clitipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoCalleEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clicalleEnv
		/// </summary>
		virtual public System.String AlbaranClienteClicalleEnv
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicalleEnv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicalleEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clilocalidadEnv
		/// </summary>
		virtual public System.String AlbaranClienteClilocalidadEnv
		{
			get
			{
				return base.GetSystemString("albaranCliente_clilocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clilocalidadEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_cliprovEnvio
		/// </summary>
		virtual public System.String AlbaranClienteCliprovEnvio
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliprovEnvio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliprovEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clipaisEnvio
		/// </summary>
		virtual public System.Int32? AlbaranClienteClipaisEnvio
		{
			get
			{
				// Nullable Int32. A boxed long for this column is skipped in SetProperty for the
				// same exact-type reason as the id.
				return base.GetSystemInt32("albaranCliente_clipaisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clipaisEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clicalleFact
		/// </summary>
		virtual public System.String AlbaranClienteClicalleFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicalleFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicalleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clilocalidadFact
		/// </summary>
		virtual public System.String AlbaranClienteClilocalidadFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clilocalidadFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_cliprovinciaFact
		/// </summary>
		virtual public System.String AlbaranClienteCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cliprovinciaFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clipaisFact
		/// </summary>
		virtual public System.Int32? AlbaranClienteClipaisFact
		{
			get
			{
				// Nullable Int32 under albaranCliente_clipaisFact. It is paired with the text
				// column pais_facturacion further down.
				return base.GetSystemInt32("albaranCliente_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clipaisFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clicodPostalEnvio
		/// </summary>
		virtual public System.String AlbaranClienteClicodPostalEnvio
		{
			get
			{
				// Stored as text, so leading zeros are kept, for example "01001" stays "01001".
				return base.GetSystemString("albaranCliente_clicodPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicodPostalEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clicodPostalFact
		/// </summary>
		virtual public System.String AlbaranClienteClicodPostalFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicodPostalFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicodPostalFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clitelefono
		/// </summary>
		virtual public System.String AlbaranClienteClitelefono
		{
			get
			{
				return base.GetSystemString("albaranCliente_clitelefono");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clitelefono", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clitipoCalleFact
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoCalleFact
		{
			get
			{
				// Nullable Int32. An empty string written through str clears it to null.
				return base.GetSystemInt32("albaranCliente_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoCalleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clioLocalidadEnv
		/// </summary>
		virtual public System.String AlbaranClienteClioLocalidadEnv
		{
			get
			{
				return base.GetSystemString("albaranCliente_clioLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clioLocalidadEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clioLocalidadFact
		/// </summary>
		virtual public System.String AlbaranClienteClioLocalidadFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clioLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clioLocalidadFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_cligrupoIva
		/// </summary>
		virtual public System.String AlbaranClienteCligrupoIva
		{
			get
			{
				// A text column that SetProperty fills only from strings or null.
				return base.GetSystemString("albaranCliente_cligrupoIva");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cligrupoIva", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clicondicionPago_fk
		/// </summary>
		virtual public System.String AlbaranClienteClicondicionPagoFk
		{
			get
			{
				return base.GetSystemString("albaranCliente_clicondicionPago_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicondicionPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clibancoCodigo
		/// </summary>
		virtual public System.String AlbaranClienteClibancoCodigo
		{
			get
			{
				// A text column. The text wrapper stores what it is given, without trimming or
				// validation, apart from turning an empty string into null.
				return base.GetSystemString("albaranCliente_clibancoCodigo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoCodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clibancoOficina
		/// </summary>
		virtual public System.String AlbaranClienteClibancoOficina
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoOficina");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoOficina", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clibancoDC
		/// </summary>
		virtual public System.String AlbaranClienteClibancoDC
		{
			get
			{
				// A text column. An empty string written through str becomes null, not an empty
				// string.
				return base.GetSystemString("albaranCliente_clibancoDC");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoDC", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clibancoCuenta
		/// </summary>
		virtual public System.String AlbaranClienteClibancoCuenta
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoCuenta");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoCuenta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_falta
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFalta
		{
			get
			{
				// The column literal is all lowercase (albaranCliente_falta). It is a DateTime and
				// follows the same text formatting as the other date columns.
				return base.GetSystemDateTime("albaranCliente_falta");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_falta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_fmodifica
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFmodifica
		{
			get
			{
				// A DateTime column whose text form shares the culture-dependent formatting of the
				// other date columns.
				return base.GetSystemDateTime("albaranCliente_fmodifica");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_fmodifica", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_userAlta
		/// </summary>
		virtual public System.String AlbaranClienteUserAlta
		{
			get
			{
				// A text column. A null reads as an empty string through str.
				return base.GetSystemString("albaranCliente_userAlta");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_userMod
		/// </summary>
		virtual public System.String AlbaranClienteUserMod
		{
			get
			{
				return base.GetSystemString("albaranCliente_userMod");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_userMod", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_observacion
		/// </summary>
		virtual public System.String AlbaranClienteObservacion
		{
			get
			{
				// Text of any length is passed to the base accessor. This code enforces no size
				// limit.
				return base.GetSystemString("albaranCliente_observacion");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_observacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_notaInterna
		/// </summary>
		virtual public System.String AlbaranClienteNotaInterna
		{
			get
			{
				return base.GetSystemString("albaranCliente_notaInterna");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_notaInterna", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_facturaEjercicio
		/// </summary>
		virtual public System.String AlbaranClienteFacturaEjercicio
		{
			get
			{
				return base.GetSystemString("albaranCliente_facturaEjercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_facturaEjercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_facturaPeriodo
		/// </summary>
		virtual public System.String AlbaranClienteFacturaPeriodo
		{
			get
			{
				return base.GetSystemString("albaranCliente_facturaPeriodo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_facturaPeriodo", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_tipo
		/// </summary>
		virtual public System.Int32? AlbaranClienteTipo
		{
			get
			{
				// Nullable Int32 under albaranCliente_tipo. In SetProperty, a boxed int is needed
				// on the typed path and numeric text on the string path.
				return base.GetSystemInt32("albaranCliente_tipo");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_cajeroAlta
		/// </summary>
		virtual public System.String AlbaranClienteCajeroAlta
		{
			get
			{
				return base.GetSystemString("albaranCliente_cajeroAlta");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cajeroAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_clitelefonoFact
		/// </summary>
		virtual public System.String AlbaranClienteClitelefonoFact
		{
			get
			{
				return base.GetSystemString("albaranCliente_clitelefonoFact");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clitelefonoFact", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_facturaPagada
		/// </summary>
		virtual public System.Boolean? AlbaranClienteFacturaPagada
		{
			get
			{
				// A nullable bool. SetProperty accepts only a boxed bool or one of the strings
				// "True" or "False".
				return base.GetSystemBoolean("albaranCliente_facturaPagada");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_facturaPagada", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_albaranPagado
		/// </summary>
		virtual public System.Boolean? AlbaranClienteAlbaranPagado
		{
			get
			{
				// A three-state flag, handled the same way as AlbaranClienteFacturaPagada.
				return base.GetSystemBoolean("albaranCliente_albaranPagado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_albaranPagado", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.albaranCliente_factCondPago_fk
		/// </summary>
		virtual public System.String AlbaranClienteFactCondPagoFk
		{
			get
			{
				// The last of the albaranCliente_ columns. It is stored as text.
				return base.GetSystemString("albaranCliente_factCondPago_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_factCondPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.grupoCliente_Nombre
		/// </summary>
		virtual public System.String GrupoClienteNombre
		{
			get
			{
				// Reads grupoCliente_Nombre, a column that lacks the albaranCliente_ prefix. It is
				// still listed in SetProperty's text switch.
				return base.GetSystemString("grupoCliente_Nombre");
			}
			
			set
			{
				base.SetSystemString("grupoCliente_Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.tipoIden_nombre
		/// </summary>
		virtual public System.String TipoIdenNombre
		{
			get
			{
				// Reads the text column tipoIden_nombre. It is handled as text in all three access
				// paths.
				return base.GetSystemString("tipoIden_nombre");
			}
			
			set
			{
				base.SetSystemString("tipoIden_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.tipoIva_nombre
		/// </summary>
		virtual public System.String TipoIvaNombre
		{
			get
			{
				// Reads tipoIva_nombre. It is handled like the other name columns.
				return base.GetSystemString("tipoIva_nombre");
			}
			
			set
			{
				base.SetSystemString("tipoIva_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.fpago_descripcion
		/// </summary>
		virtual public System.String FpagoDescripcion
		{
			get
			{
				// Reads fpago_descripcion as text. A null reads as an empty string through str.
				return base.GetSystemString("fpago_descripcion");
			}
			
			set
			{
				base.SetSystemString("fpago_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.localidad_facturacion
		/// </summary>
		virtual public System.String LocalidadFacturacion
		{
			get
			{
				// Reads localidad_facturacion. The text column is kept separate from the
				// albaranCliente_clilocalidadFact column above.
				return base.GetSystemString("localidad_facturacion");
			}
			
			set
			{
				base.SetSystemString("localidad_facturacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.calle_facturacion
		/// </summary>
		virtual public System.String CalleFacturacion
		{
			get
			{
				return base.GetSystemString("calle_facturacion");
			}
			
			set
			{
				base.SetSystemString("calle_facturacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.localidad_envio
		/// </summary>
		virtual public System.String LocalidadEnvio
		{
			get
			{
				// Reads localidad_envio. It is distinct from the albaranCliente_clilocalidadEnv
				// column above.
				return base.GetSystemString("localidad_envio");
			}
			
			set
			{
				base.SetSystemString("localidad_envio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.calle_envio
		/// </summary>
		virtual public System.String CalleEnvio
		{
			get
			{
				return base.GetSystemString("calle_envio");
			}
			
			set
			{
				base.SetSystemString("calle_envio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.provincia_envio
		/// </summary>
		virtual public System.String ProvinciaEnvio
		{
			get
			{
				return base.GetSystemString("provincia_envio");
			}
			
			set
			{
				base.SetSystemString("provincia_envio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.provincia_facturacion
		/// </summary>
		virtual public System.String ProvinciaFacturacion
		{
			get
			{
				return base.GetSystemString("provincia_facturacion");
			}
			
			set
			{
				base.SetSystemString("provincia_facturacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.pais_facturacion
		/// </summary>
		virtual public System.String PaisFacturacion
		{
			get
			{
				// Reads pais_facturacion as text. It sits beside the Int32
				// albaranCliente_clipaisFact column.
				return base.GetSystemString("pais_facturacion");
			}
			
			set
			{
				base.SetSystemString("pais_facturacion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpVistaAlbcliente.pais_envio
		/// </summary>
		virtual public System.String PaisEnvio
		{
			get
			{
				return base.GetSystemString("pais_envio");
			}
			
			set
			{
				// Writes pais_envio, the last typed accessor. It is reached by name through
				// SetProperty's text switch.
				base.SetSystemString("pais_envio", value);
			}
		}


		/// <summary>
		/// BrowsableAttribute(false) hides the string wrapper from designers and property grids, so
		/// it does not appear as a browsable property of the entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is built lazily on first access and then reused. The null check also
				// rebuilds it after deserialization, since the backing field is not serialized.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization. str therefore recreates the wrapper after an entity is
		/// deserialized, instead of carrying a second reference back to the entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// A text view over the entity. Every getter and setter delegates to the entity's virtual
		/// typed property, so values are never cached here and always reflect the current row.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps the owning entity. Nothing here checks for null, so a wrapper built with a
			/// null entity throws NullReferenceException on first use.
			/// </summary>
			public esStrings(esErpVistaAlbcliente entity)
			{
				this.entity = entity;
			}
			
		
			public System.String AlbaranClienteId
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteId;
					// A null id gives an empty string, and any other value gives its ToString
					// form. For example, 42 reads as "42", and -7 reads as "-7".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty or null string stores null. Otherwise Convert.ToInt32 parses the
					// text, for example "42" gives 42. "4.2" throws FormatException and
					// "3000000000" throws OverflowException, both before the entity changes.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteId = null;
					else
						entity.AlbaranClienteId = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteNum
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNum;
					// Formats the number with ToString. An empty string stands for both a null
					// value and a missing row value.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteNum = null;
					else
						entity.AlbaranClienteNum = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteFecha
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFecha;
					// DateTime.ToString uses the current culture's general pattern, which omits
					// fractional seconds. A value such as 10:15:30.250 reads as text ending in
					// 10:15:30.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text produced by the
					// getter above round-trips only while the culture stays the same, and loses
					// any milliseconds.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFecha = null;
					else
						entity.AlbaranClienteFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbaranClienteSerie
			{
				get
				{
					System.String data = entity.AlbaranClienteSerie;
					// For a string column, ToString returns the same text, so this only maps null
					// to an empty string.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// The empty-to-null rule means an empty string can never be stored through
					// str. A string holding only spaces is not empty and is stored as it is.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteSerie = null;
					else
						entity.AlbaranClienteSerie = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteActivo
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteActivo;
					// bool.ToString yields "True" or "False". Convert.ToBoolean in the setter
					// accepts both, so the text round-trips.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean(string) recognises only the true and false words, ignoring
					// letter case. "0", "1" or "no" throw FormatException and leave the flag
					// unchanged.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteActivo = null;
					else
						entity.AlbaranClienteActivo = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbaranClienteBaseImp
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBaseImp;
					// decimal.ToString keeps the stored scale and uses the current culture's
					// separator. For example, 12.50m reads as "12.50", or "12,50" in a
					// comma-decimal culture.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture. Reading the value through the
					// getter and writing it straight back keeps it, as long as the culture stays
					// the same.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteBaseImp = null;
					else
						entity.AlbaranClienteBaseImp = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbaranClienteIVA
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteIVA;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteIVA = null;
					else
						entity.AlbaranClienteIVA = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbaranClienteRE
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteRE;
					// Uses the same decimal text handling as AlbaranClienteBaseImp. A null reads
					// as an empty string, not "0".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteRE = null;
					else
						entity.AlbaranClienteRE = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbaranClienteStatusFacturado
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteStatusFacturado;
					// Formats the Int32 status. For example, 1 reads as "1", and null reads as an
					// empty string.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteStatusFacturado = null;
					else
						entity.AlbaranClienteStatusFacturado = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteSerieFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteSerieFactura;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteSerieFactura = null;
					else
						entity.AlbaranClienteSerieFactura = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteNumeroFactura
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumeroFactura;
					// Int32 text with no grouping separators. Any parse error surfaces from
					// Convert.ToInt32 in the setter below.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string clears the invoice number to null. Text like "12a" throws
					// FormatException.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteNumeroFactura = null;
					else
						entity.AlbaranClienteNumeroFactura = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteFechaFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaFactura;
					// Uses the same culture-bound DateTime formatting as AlbaranClienteFecha.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFechaFactura = null;
					else
						entity.AlbaranClienteFechaFactura = Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbaranClienteUserFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteUserFactura;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteUserFactura = null;
					else
						entity.AlbaranClienteUserFactura = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteFechaUserFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaUserFactura;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFechaUserFactura = null;
					else
						entity.AlbaranClienteFechaUserFactura = Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbaranClienteImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporte;
					// Decimal amount as text. Its scale, such as the trailing zeros in 100.00m,
					// shows in the string.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// The parse uses Convert.ToDecimal. Text outside the decimal range throws
					// OverflowException.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteImporte = null;
					else
						entity.AlbaranClienteImporte = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbaranClienteEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteEjercicio = null;
					else
						entity.AlbaranClienteEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClientePeriodo
			{
				get
				{
					System.String data = entity.AlbaranClientePeriodo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClientePeriodo = null;
					else
						entity.AlbaranClientePeriodo = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteCodCliente = null;
					else
						entity.AlbaranClienteCodCliente = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteCligrupoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteCligrupoFk = null;
					else
						entity.AlbaranClienteCligrupoFk = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClinombre
			{
				get
				{
					System.String data = entity.AlbaranClienteClinombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClinombre = null;
					else
						entity.AlbaranClienteClinombre = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClirazonSocial
			{
				get
				{
					System.String data = entity.AlbaranClienteClirazonSocial;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClirazonSocial = null;
					else
						entity.AlbaranClienteClirazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoIdentificacionFk;
					// Int32 text for an identification-type column, so 3 reads as "3".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClitipoIdentificacionFk = null;
					else
						entity.AlbaranClienteClitipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.AlbaranClienteCliidentificacionFiscal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteCliidentificacionFiscal = null;
					else
						entity.AlbaranClienteCliidentificacionFiscal = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClitipoCalleEnv = null;
					else
						entity.AlbaranClienteClitipoCalleEnv = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteClicalleEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClicalleEnv = null;
					else
						entity.AlbaranClienteClicalleEnv = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClilocalidadEnv = null;
					else
						entity.AlbaranClienteClilocalidadEnv = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteCliprovEnvio = null;
					else
						entity.AlbaranClienteCliprovEnvio = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisEnvio;
					// Int32 column rendered as digits. An empty string means null.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClipaisEnvio = null;
					else
						entity.AlbaranClienteClipaisEnvio = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteClicalleFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClicalleFact = null;
					else
						entity.AlbaranClienteClicalleFact = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClilocalidadFact = null;
					else
						entity.AlbaranClienteClilocalidadFact = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovinciaFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteCliprovinciaFact = null;
					else
						entity.AlbaranClienteCliprovinciaFact = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClipaisFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisFact;
					// Int32 column rendered as digits. It is parsed back with Convert.ToInt32.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClipaisFact = null;
					else
						entity.AlbaranClienteClipaisFact = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClicodPostalEnvio = null;
					else
						entity.AlbaranClienteClicodPostalEnvio = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalFact;
					// Text is returned as stored, so a value such as "08001" keeps its leading
					// zero.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClicodPostalFact = null;
					else
						entity.AlbaranClienteClicodPostalFact = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClitelefono
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefono;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClitelefono = null;
					else
						entity.AlbaranClienteClitelefono = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleFact;
					// Int32 text. An empty string written here clears the column.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClitipoCalleFact = null;
					else
						entity.AlbaranClienteClitipoCalleFact = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteClioLocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClioLocalidadEnv = null;
					else
						entity.AlbaranClienteClioLocalidadEnv = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClioLocalidadFact = null;
					else
						entity.AlbaranClienteClioLocalidadFact = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteCligrupoIva
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteCligrupoIva = null;
					else
						entity.AlbaranClienteCligrupoIva = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClicondicionPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteClicondicionPagoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClicondicionPagoFk = null;
					else
						entity.AlbaranClienteClicondicionPagoFk = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClibancoCodigo
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCodigo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClibancoCodigo = null;
					else
						entity.AlbaranClienteClibancoCodigo = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClibancoOficina
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoOficina;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClibancoOficina = null;
					else
						entity.AlbaranClienteClibancoOficina = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClibancoDC
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoDC;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClibancoDC = null;
					else
						entity.AlbaranClienteClibancoDC = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCuenta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClibancoCuenta = null;
					else
						entity.AlbaranClienteClibancoCuenta = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteFalta
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFalta;
					// Uses the same culture-bound date text as the other DateTime columns. The
					// time of day is included.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime accepts date-only text, which yields midnight of that
					// day.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFalta = null;
					else
						entity.AlbaranClienteFalta = Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbaranClienteFmodifica
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFmodifica;
					// DateTime text without milliseconds, under the current culture.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFmodifica = null;
					else
						entity.AlbaranClienteFmodifica = Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbaranClienteUserAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteUserAlta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteUserAlta = null;
					else
						entity.AlbaranClienteUserAlta = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteUserMod
			{
				get
				{
					System.String data = entity.AlbaranClienteUserMod;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteUserMod = null;
					else
						entity.AlbaranClienteUserMod = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteObservacion
			{
				get
				{
					System.String data = entity.AlbaranClienteObservacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteObservacion = null;
					else
						entity.AlbaranClienteObservacion = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteNotaInterna
			{
				get
				{
					System.String data = entity.AlbaranClienteNotaInterna;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteNotaInterna = null;
					else
						entity.AlbaranClienteNotaInterna = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteFacturaEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaEjercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFacturaEjercicio = null;
					else
						entity.AlbaranClienteFacturaEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteFacturaPeriodo
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaPeriodo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFacturaPeriodo = null;
					else
						entity.AlbaranClienteFacturaPeriodo = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteTipo
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTipo;
					// Int32 text for the tipo column. For example, 2 reads as "2".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parses with Convert.ToInt32. Empty text stores null.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteTipo = null;
					else
						entity.AlbaranClienteTipo = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranClienteCajeroAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteCajeroAlta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteCajeroAlta = null;
					else
						entity.AlbaranClienteCajeroAlta = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteClitelefonoFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefonoFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteClitelefonoFact = null;
					else
						entity.AlbaranClienteClitelefonoFact = Convert.ToString(value);
				}
			}
				
			public System.String AlbaranClienteFacturaPagada
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteFacturaPagada;
					// Three-state flag text: "True", "False" or an empty string.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string clears the flag. Only the true and false words, in any
					// letter case, are accepted otherwise.
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFacturaPagada = null;
					else
						entity.AlbaranClienteFacturaPagada = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbaranClienteAlbaranPagado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteAlbaranPagado;
					// Reads the flag as "True", "False" or an empty string, like
					// AlbaranClienteFacturaPagada.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteAlbaranPagado = null;
					else
						entity.AlbaranClienteAlbaranPagado = Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbaranClienteFactCondPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteFactCondPagoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.AlbaranClienteFactCondPagoFk = null;
					else
						entity.AlbaranClienteFactCondPagoFk = Convert.ToString(value);
				}
			}
				
			public System.String GrupoClienteNombre
			{
				get
				{
					System.String data = entity.GrupoClienteNombre;
					// Plain text pass-through, with null shown as an empty string.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string stores null, and any other text is stored as it is.
					if(String.IsNullOrEmpty(value))
						entity.GrupoClienteNombre = null;
					else
						entity.GrupoClienteNombre = Convert.ToString(value);
				}
			}
				
			public System.String TipoIdenNombre
			{
				get
				{
					System.String data = entity.TipoIdenNombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.TipoIdenNombre = null;
					else
						entity.TipoIdenNombre = Convert.ToString(value);
				}
			}
				
			public System.String TipoIvaNombre
			{
				get
				{
					System.String data = entity.TipoIvaNombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.TipoIvaNombre = null;
					else
						entity.TipoIvaNombre = Convert.ToString(value);
				}
			}
				
			public System.String FpagoDescripcion
			{
				get
				{
					System.String data = entity.FpagoDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.FpagoDescripcion = null;
					else
						entity.FpagoDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String LocalidadFacturacion
			{
				get
				{
					System.String data = entity.LocalidadFacturacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.LocalidadFacturacion = null;
					else
						entity.LocalidadFacturacion = Convert.ToString(value);
				}
			}
				
			public System.String CalleFacturacion
			{
				get
				{
					System.String data = entity.CalleFacturacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CalleFacturacion = null;
					else
						entity.CalleFacturacion = Convert.ToString(value);
				}
			}
				
			public System.String LocalidadEnvio
			{
				get
				{
					System.String data = entity.LocalidadEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.LocalidadEnvio = null;
					else
						entity.LocalidadEnvio = Convert.ToString(value);
				}
			}
				
			public System.String CalleEnvio
			{
				get
				{
					System.String data = entity.CalleEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CalleEnvio = null;
					else
						entity.CalleEnvio = Convert.ToString(value);
				}
			}
				
			public System.String ProvinciaEnvio
			{
				get
				{
					System.String data = entity.ProvinciaEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ProvinciaEnvio = null;
					else
						entity.ProvinciaEnvio = Convert.ToString(value);
				}
			}
				
			public System.String ProvinciaFacturacion
			{
				get
				{
					System.String data = entity.ProvinciaFacturacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ProvinciaFacturacion = null;
					else
						entity.ProvinciaFacturacion = Convert.ToString(value);
				}
			}
				
			public System.String PaisFacturacion
			{
				get
				{
					System.String data = entity.PaisFacturacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.PaisFacturacion = null;
					else
						entity.PaisFacturacion = Convert.ToString(value);
				}
			}
				
			public System.String PaisEnvio
			{
				get
				{
					System.String data = entity.PaisEnvio;
					// The last text accessor. It uses the same null-to-empty mapping as the
					// others.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string clears pais_envio to null. Any other text is stored
					// unchanged.
					if(String.IsNullOrEmpty(value))
						entity.PaisEnvio = null;
					else
						entity.PaisEnvio = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The owning entity, set once in the constructor. Every property in the wrapper reads
			/// and writes through it.
			/// </summary>
			private esErpVistaAlbcliente entity;
		}
		

		///////////////////
		// QUERY SUPPORT //
		///////////////////

		protected void InitQuery(esErpVistaAlbclienteQuery query)
		{
			// Routes the query's loaded DataTable into OnQueryLoaded below. InitQuery must
			// therefore run before the query loads for the result to reach this entity.
			query.OnLoadDelegate = OnQueryLoaded;
			// The query uses the entity's own connection setting, read through the explicit
			// IEntity interface, so both work against the same connection.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code, so stepping
		/// passes over it by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first. By the time the row count is checked, the
			// entity already holds whatever the table supplied.
			bool val = this.PopulateEntity(table);

			// One entity stands for a single row. A result of two or more rows is rejected here,
			// while zero or one row passes through.
			if (this.RowCount > 1)
			{
				// Thrown after population, so an entity that triggered this exception still holds
				// the multi-row data loaded above.
				throw new Exception("esErpVistaAlbcliente can only hold one record of data");
			}

			// Returns whatever PopulateEntity reported. For a result with zero rows or one row,
			// this value is passed back to the query as the outcome of the load.
			return val;
		}
	}
}
