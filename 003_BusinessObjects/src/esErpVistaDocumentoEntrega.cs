/*
 * Holds one data row behind typed, nullable properties, and each property reads and writes a named
 * column through the base class's typed get and set helpers. SetProperty routes a value by
 * property name. Null or string values go through the nested esStrings wrapper, which parses text
 * into the column's type. Other values reach the typed property only when their runtime type
 * matches it exactly. A name missing from the column metadata is written straight into a row
 * column of that name, or else rejected with an exception. InitQuery points a query's load
 * callback at OnQueryLoaded, which fills the entity and throws when the result holds more than one
 * row.
 */
using System;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base entity. Each typed property below maps to one column name given as a string
	/// literal, and the nested esStrings class exposes the same fields as text. Instances are
	/// serializable, but the cached text wrapper is not carried along.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaDocumentoEntrega : esEntity
	{
		/// <summary>
		/// Text wrapper cache, built on first use by the str property. Because it is NonSerialized,
		/// it comes back null after deserialization, and str then builds a fresh wrapper bound to
		/// the new instance.
		/// </summary>
		[NonSerialized]
		private esErpVistaDocumentoEntrega.esStrings esstrings;

		/// <summary>
		/// Returns null at this level, so a caller gets a query object from this method only where
		/// a derived class overrides it.
		/// </summary>
		virtual protected esErpVistaDocumentoEntregaQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row. The first SetProperty call creates one through AddNew, so the entity
		/// can be filled by name without setup.
		/// </summary>
		public esErpVistaDocumentoEntrega()
		{

		}

		/// <summary>
		/// Binds the entity to an existing DataRow passed to the base constructor, so the property
		/// getters and setters read and write that row.
		/// </summary>
		public esErpVistaDocumentoEntrega(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's enumeration
		/// order. The foreach casts every key to string, so a non-string key throws
		/// InvalidCastException. If a name is unknown, SetProperty throws part way through, and the
		/// entries already applied stay set because nothing is undone.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a value by property name. Names found in the column metadata are dispatched on the
		/// value's runtime type. Names not in the metadata fall back to a raw row column with the
		/// same name, and anything else throws. On known names, a value of the wrong type is
		/// dropped without an error, so callers cannot tell an ignored write from a successful one.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row, so one is added before any write. Without this step, the
			// esStrings setters and the Row access further down would have no row to work on.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, not column name. So "IdFac" is the name to pass here
			// even though its column is "id_fac", and a null result sends control to the raw
			// column fallback below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values both take the text path. A null therefore reaches an
				// esStrings setter, which clears the typed property: SetProperty("Numero", null)
				// ends with Numero set to null. The test compares the full type name as a string
				// rather than using a type check.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Each case hands the text to the matching esStrings property, which parses it
					// into the column's type. There is no default case. A name that exists in the
					// metadata but has no case here, such as PedidoClienteRowVersion, leaves the
					// row unchanged and raises no error.
					switch (name)
					{
						// Example: "42" becomes the integer 42 through Convert.ToInt32 in the
						// wrapper, "" becomes null, and "4x" throws FormatException out of
						// SetProperty.
						case "Id": this.str.Id = (string)value; break;

						case "Numero": this.str.Numero = (string)value; break;

						// The wrapper parses this text with Convert.ToDateTime under the current
						// culture. The same digits can give different values on a day-first and a
						// month-first machine.
						case "Fecha": this.str.Fecha = (string)value; break;

						case "Coddep": this.str.Coddep = (string)value; break;

						// For string-typed properties the text is stored as given, except that an
						// empty string is stored as null, so SetProperty cannot store an empty
						// string.
						case "Nomdep": this.str.Nomdep = (string)value; break;

						case "Observacion": this.str.Observacion = (string)value; break;

						case "Idped": this.str.Idped = (string)value; break;

						case "Docped": this.str.Docped = (string)value; break;

						case "Razon": this.str.Razon = (string)value; break;

						case "Idalb": this.str.Idalb = (string)value; break;

						case "Docalb": this.str.Docalb = (string)value; break;

						case "IdFac": this.str.IdFac = (string)value; break;

						case "DocFac": this.str.DocFac = (string)value; break;

						case "PedidoClienteId": this.str.PedidoClienteId = (string)value; break;

						case "PedidoClienteNum": this.str.PedidoClienteNum = (string)value; break;

						case "PedidoClienteFecha": this.str.PedidoClienteFecha = (string)value; break;

						case "PedidoClienteSerie": this.str.PedidoClienteSerie = (string)value; break;

						case "PedidoClienteFCreacion": this.str.PedidoClienteFCreacion = (string)value; break;

						case "PedidoClienteFMod": this.str.PedidoClienteFMod = (string)value; break;

						// This value is parsed as a 16-bit integer, so text outside the range
						// -32768 to 32767 throws OverflowException here rather than being
						// truncated.
						case "PedidoClienteActivo": this.str.PedidoClienteActivo = (string)value; break;

						// Parsed with Convert.ToDecimal under the current culture, so the decimal
						// and group separators in the text must follow the machine's regional
						// settings.
						case "PedidoClienteBaseImp": this.str.PedidoClienteBaseImp = (string)value; break;

						case "PedidoClienteIVA": this.str.PedidoClienteIVA = (string)value; break;

						case "PedidoClienteImporte": this.str.PedidoClienteImporte = (string)value; break;

						case "PedidoClienteEjercicio": this.str.PedidoClienteEjercicio = (string)value; break;

						case "PedidoClientePeriodo": this.str.PedidoClientePeriodo = (string)value; break;

						case "PedidoClienteCodCliente": this.str.PedidoClienteCodCliente = (string)value; break;

						case "PedidoClienteCligrupoFk": this.str.PedidoClienteCligrupoFk = (string)value; break;

						case "PedidoClienteClinombre": this.str.PedidoClienteClinombre = (string)value; break;

						case "PedidoClienteClirazonSocial": this.str.PedidoClienteClirazonSocial = (string)value; break;

						case "PedidoClienteClitipoIdentificacionFk": this.str.PedidoClienteClitipoIdentificacionFk = (string)value; break;

						case "PedidoClienteCliidentificacionFiscal": this.str.PedidoClienteCliidentificacionFiscal = (string)value; break;

						case "PedidoClienteClitipoCalleEnv": this.str.PedidoClienteClitipoCalleEnv = (string)value; break;

						case "PedidoClienteClicalleEnv": this.str.PedidoClienteClicalleEnv = (string)value; break;

						case "PedidoClienteClilocalidadEnv": this.str.PedidoClienteClilocalidadEnv = (string)value; break;

						case "PedidoClienteCliprovEnvio": this.str.PedidoClienteCliprovEnvio = (string)value; break;

						case "PedidoClienteClipaisEnvio": this.str.PedidoClienteClipaisEnvio = (string)value; break;

						case "PedidoClienteClicalleFact": this.str.PedidoClienteClicalleFact = (string)value; break;

						case "PedidoClienteClilocalidadFact": this.str.PedidoClienteClilocalidadFact = (string)value; break;

						case "PedidoClienteCliprovinciaFact": this.str.PedidoClienteCliprovinciaFact = (string)value; break;

						case "PedidoClienteClipaisFact": this.str.PedidoClienteClipaisFact = (string)value; break;

						case "PedidoClienteClicodPostalEnvio": this.str.PedidoClienteClicodPostalEnvio = (string)value; break;

						case "PedidoClienteClicodPostalFact": this.str.PedidoClienteClicodPostalFact = (string)value; break;

						case "PedidoClienteClitelefono": this.str.PedidoClienteClitelefono = (string)value; break;

						case "PedidoClienteClitipoCalleFact": this.str.PedidoClienteClitipoCalleFact = (string)value; break;

						case "PedidoClienteClioLocalidadEnv": this.str.PedidoClienteClioLocalidadEnv = (string)value; break;

						case "PedidoClienteClioLocalidadFact": this.str.PedidoClienteClioLocalidadFact = (string)value; break;

						case "PedidoClienteCligrupoIva": this.str.PedidoClienteCligrupoIva = (string)value; break;

						case "PedidoClienteClicondicionPagoFk": this.str.PedidoClienteClicondicionPagoFk = (string)value; break;

						case "PedidoClienteClibancoCodigo": this.str.PedidoClienteClibancoCodigo = (string)value; break;

						case "PedidoClienteClibancoOficina": this.str.PedidoClienteClibancoOficina = (string)value; break;

						case "PedidoClienteClibancoDC": this.str.PedidoClienteClibancoDC = (string)value; break;

						case "PedidoClienteClibancoCuenta": this.str.PedidoClienteClibancoCuenta = (string)value; break;

						case "PedidoClienteUserAlta": this.str.PedidoClienteUserAlta = (string)value; break;

						case "PedidoClienteUserMod": this.str.PedidoClienteUserMod = (string)value; break;

						case "PedidoClienteObservacion": this.str.PedidoClienteObservacion = (string)value; break;

						case "PedidoClienteNotaInterna": this.str.PedidoClienteNotaInterna = (string)value; break;

						case "PedidoClientePresupuestoFk": this.str.PedidoClientePresupuestoFk = (string)value; break;

						// Parsed with Convert.ToBoolean. It accepts "True" or "False" in any
						// letter case, but throws FormatException for "1" or "0".
						case "PedidoClienteCliaplicaRE": this.str.PedidoClienteCliaplicaRE = (string)value; break;

						case "PedidoClienteEstadoFk": this.str.PedidoClienteEstadoFk = (string)value; break;

						case "PedidoClienteEstadoDesc": this.str.PedidoClienteEstadoDesc = (string)value; break;

						case "PedidoClienteAlbaranSinValorar": this.str.PedidoClienteAlbaranSinValorar = (string)value; break;

						case "PedidoClienteEnvioPorAgencia": this.str.PedidoClienteEnvioPorAgencia = (string)value; break;

						case "PedidoClienteOperadorFk": this.str.PedidoClienteOperadorFk = (string)value; break;

						case "PedidoClienteOperadorNombre": this.str.PedidoClienteOperadorNombre = (string)value; break;

						case "PedidoClientePrioridad": this.str.PedidoClientePrioridad = (string)value; break;

						case "PedidoClienteFormaPagoWeb": this.str.PedidoClienteFormaPagoWeb = (string)value; break;

						case "PedidoClienteCodDep": this.str.PedidoClienteCodDep = (string)value; break;

						case "PedidoClienteNombreDep": this.str.PedidoClienteNombreDep = (string)value; break;

						case "PedidoClienteIdDelegacion": this.str.PedidoClienteIdDelegacion = (string)value; break;

						case "PedidoClienteFllegada": this.str.PedidoClienteFllegada = (string)value; break;

						case "PedidoClienteFsalida": this.str.PedidoClienteFsalida = (string)value; break;

						case "PedidoClientePuertoCod": this.str.PedidoClientePuertoCod = (string)value; break;

						case "PedidoClientePuertoNombre": this.str.PedidoClientePuertoNombre = (string)value; break;

						case "PedidoClienteObraFk": this.str.PedidoClienteObraFk = (string)value; break;

						case "PedidoClienteCodTarifa": this.str.PedidoClienteCodTarifa = (string)value; break;

						case "PedidoClienteModoTarifa": this.str.PedidoClienteModoTarifa = (string)value; break;

						case "PedidoClienteDesGlobal": this.str.PedidoClienteDesGlobal = (string)value; break;

						case "PedidoClienteFprevRecogida": this.str.PedidoClienteFprevRecogida = (string)value; break;

						case "PedidoClienteFprevEntrega": this.str.PedidoClienteFprevEntrega = (string)value; break;

						case "PedidoClienteIdDepartamento": this.str.PedidoClienteIdDepartamento = (string)value; break;

						// The names from here to the end of the switch use the lowercase spelling
						// "Pedidocliente". A caller must use that exact spelling to reach these
						// cases, because switch labels compare strings exactly.
						case "PedidoclienteTransportistaFk": this.str.PedidoclienteTransportistaFk = (string)value; break;

						case "PedidoclienteCamionFk": this.str.PedidoclienteCamionFk = (string)value; break;

						case "PedidoclienteConductorFk": this.str.PedidoclienteConductorFk = (string)value; break;

						case "PedidoclienteGeneraprov": this.str.PedidoclienteGeneraprov = (string)value; break;

						case "PedidoclienteSeguimiento": this.str.PedidoclienteSeguimiento = (string)value; break;

						case "PedidoclientePrefijoEnv": this.str.PedidoclientePrefijoEnv = (string)value; break;

						case "PedidoclientePrefijoFac": this.str.PedidoclientePrefijoFac = (string)value; break;

						case "PedidoclienteImpservir": this.str.PedidoclienteImpservir = (string)value; break;

						case "PedidoclienteIdremolque": this.str.PedidoclienteIdremolque = (string)value; break;

						case "PedidoclientePreparado": this.str.PedidoclientePreparado = (string)value; break;

						// Last text case. Any other name that passed the metadata lookup is
						// silently ignored on this path.
						case "PedidoclienteAlbAnticipo": this.str.PedidoclienteAlbAnticipo = (string)value; break;
					}
				}
				else
				{
					// This branch handles non-null, non-string values. Each case assigns only when
					// the runtime type name equals the property's exact type. Properties typed as
					// string have no case here, so, for example, an integer passed for Nomdep is
					// ignored without error.
					switch (name)
					{
						case "Id":
							// Example: a boxed int 7 sets Id to 7. A boxed long 7 or short 7 fails
							// the exact type-name test and nothing is written, because no widening
							// or conversion is attempted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Numero":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Nullable<System.Int32>)value;
							break;
						case "Fecha":
							// Only a boxed DateTime matches this case. Any other date-like object,
							// such as a DateTimeOffset, is dropped, while a date given as text
							// went through the string branch above.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						case "Coddep":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Coddep = (System.Nullable<System.Int32>)value;
							break;
						case "Idped":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idped = (System.Nullable<System.Int32>)value;
							break;
						case "Idalb":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idalb = (System.Nullable<System.Int32>)value;
							break;
						case "IdFac":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFac = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteId = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteNum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteNum = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFecha = (System.Nullable<System.DateTime>)value;
							break;
						case "PedidoClienteFCreacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFCreacion = (System.Nullable<System.DateTime>)value;
							break;
						case "PedidoClienteFMod":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFMod = (System.Nullable<System.DateTime>)value;
							break;
						case "PedidoClienteActivo":
							// This column expects a 16-bit integer. A boxed Int32 such as 1 does
							// not match and is ignored, so callers must pass a short.
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.PedidoClienteActivo = (System.Nullable<System.Int16>)value;
							break;
						case "PedidoClienteBaseImp":
							// Decimal columns accept only a boxed decimal. A double such as 12.5
							// is ignored here, not converted.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteBaseImp = (System.Nullable<System.Decimal>)value;
							break;
						case "PedidoClienteIVA":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteIVA = (System.Nullable<System.Decimal>)value;
							break;
						case "PedidoClienteImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteImporte = (System.Nullable<System.Decimal>)value;
							break;
						case "PedidoClienteRowVersion":
							// This is the only route that changes PedidoClienteRowVersion through
							// SetProperty. The text branch has no case for it, so a null for this
							// name is ignored there. A byte array's runtime type name is
							// "System.Byte[]", which is what the test compares against.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.PedidoClienteRowVersion = (System.Byte[])value;
							break;
						case "PedidoClienteClitipoIdentificacionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClitipoIdentificacionFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteClitipoCalleEnv":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClitipoCalleEnv = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteClipaisEnvio":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClipaisEnvio = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteClipaisFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClipaisFact = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteClitipoCalleFact":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClitipoCalleFact = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteClicondicionPagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteClicondicionPagoFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClientePresupuestoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClientePresupuestoFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteCliaplicaRE":
							// Only a boxed bool matches; the integers 0 and 1 are ignored rather
							// than read as false and true.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoClienteCliaplicaRE = (System.Nullable<System.Boolean>)value;
							break;
						case "PedidoClienteEstadoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteEstadoFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteAlbaranSinValorar":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoClienteAlbaranSinValorar = (System.Nullable<System.Boolean>)value;
							break;
						case "PedidoClienteEnvioPorAgencia":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoClienteEnvioPorAgencia = (System.Nullable<System.Boolean>)value;
							break;
						case "PedidoClienteOperadorFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteOperadorFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClientePrioridad":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClientePrioridad = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteCodDep":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteCodDep = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteIdDelegacion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteIdDelegacion = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteFllegada":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFllegada = (System.Nullable<System.DateTime>)value;
							break;
						case "PedidoClienteFsalida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFsalida = (System.Nullable<System.DateTime>)value;
							break;
						case "PedidoClientePuertoCod":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClientePuertoCod = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteObraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteObraFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteModoTarifa":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteModoTarifa = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoClienteDesGlobal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoClienteDesGlobal = (System.Nullable<System.Decimal>)value;
							break;
						case "PedidoClienteFprevRecogida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFprevRecogida = (System.Nullable<System.DateTime>)value;
							break;
						case "PedidoClienteFprevEntrega":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PedidoClienteFprevEntrega = (System.Nullable<System.DateTime>)value;
							break;
						case "PedidoClienteIdDepartamento":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteIdDepartamento = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoclienteTransportistaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteTransportistaFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoclienteCamionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteCamionFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoclienteConductorFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteConductorFk = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoclienteGeneraprov":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoclienteGeneraprov = (System.Nullable<System.Boolean>)value;
							break;
						case "PedidoclienteImpservir":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedidoclienteImpservir = (System.Nullable<System.Decimal>)value;
							break;
						case "PedidoclienteIdremolque":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteIdremolque = (System.Nullable<System.Int32>)value;
							break;
						case "PedidoclientePreparado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoclientePreparado = (System.Nullable<System.Boolean>)value;
							break;
						case "PedidoclienteAlbAnticipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclienteAlbAnticipo = (System.Nullable<System.Int32>)value;
							// Last typed case. As in the text branch, a name with no case leaves
							// the row unchanged.
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column, so it is rejected with
				// a plain Exception that quotes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Nullable integer backed by column "id". Like every typed property below, it hands the
		/// column name as a literal to the base helper for its type, so renaming a column means
		/// changing both the getter and setter strings.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}

			set
			{
				base.SetSystemInt32("id", value);
			}
		}

		/// <summary>
		/// Nullable integer in column "numero", reached by SetProperty through the "Numero" cases.
		/// </summary>
		public virtual System.Nullable<System.Int32> Numero
		{
			get
			{
				return base.GetSystemInt32("numero");
			}

			set
			{
				base.SetSystemInt32("numero", value);
			}
		}

		/// <summary>
		/// Nullable DateTime in column "fecha"; its text form in esStrings is culture dependent.
		/// </summary>
		public virtual System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}

			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}

		/// <summary>
		/// Nullable integer in column "coddep". This is a separate column from PedidoClienteCodDep,
		/// which uses "pedidoCliente_CodDep".
		/// </summary>
		public virtual System.Nullable<System.Int32> Coddep
		{
			get
			{
				return base.GetSystemInt32("coddep");
			}

			set
			{
				base.SetSystemInt32("coddep", value);
			}
		}

		/// <summary>
		/// String column "nomdep". Through esStrings, an empty string is written as null.
		/// </summary>
		public virtual System.String Nomdep
		{
			get
			{
				return base.GetSystemString("nomdep");
			}

			set
			{
				base.SetSystemString("nomdep", value);
			}
		}

		public virtual System.String Observacion
		{
			get
			{
				return base.GetSystemString("observacion");
			}

			set
			{
				base.SetSystemString("observacion", value);
			}
		}

		/// <summary>
		/// Nullable integer in column "idped", independent of the PedidoClienteId column further
		/// down.
		/// </summary>
		public virtual System.Nullable<System.Int32> Idped
		{
			get
			{
				return base.GetSystemInt32("idped");
			}

			set
			{
				base.SetSystemInt32("idped", value);
			}
		}

		/// <summary>
		/// The column literal "Docped" keeps a capital D, unlike the all-lowercase names around it,
		/// so any query or table built for this entity must agree with that spelling.
		/// </summary>
		public virtual System.String Docped
		{
			get
			{
				return base.GetSystemString("Docped");
			}

			set
			{
				base.SetSystemString("Docped", value);
			}
		}

		public virtual System.String Razon
		{
			get
			{
				return base.GetSystemString("razon");
			}

			set
			{
				base.SetSystemString("razon", value);
			}
		}

		/// <summary>
		/// Nullable integer in column "idalb".
		/// </summary>
		public virtual System.Nullable<System.Int32> Idalb
		{
			get
			{
				return base.GetSystemInt32("idalb");
			}

			set
			{
				base.SetSystemInt32("idalb", value);
			}
		}

		/// <summary>
		/// String column "Docalb", which also starts with a capital letter, matching Docped above.
		/// </summary>
		public virtual System.String Docalb
		{
			get
			{
				return base.GetSystemString("Docalb");
			}

			set
			{
				base.SetSystemString("Docalb", value);
			}
		}

		/// <summary>
		/// The property name drops the underscore, while the column literal "id_fac" keeps it.
		/// SetProperty matches on "IdFac", not on the column name.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdFac
		{
			get
			{
				return base.GetSystemInt32("id_fac");
			}

			set
			{
				base.SetSystemInt32("id_fac", value);
			}
		}

		/// <summary>
		/// String column "doc_fac", with the same underscore difference between property and column
		/// name as IdFac.
		/// </summary>
		public virtual System.String DocFac
		{
			get
			{
				return base.GetSystemString("doc_fac");
			}

			set
			{
				base.SetSystemString("doc_fac", value);
			}
		}

		/// <summary>
		/// First of the "pedidoCliente_" columns. From here the properties use the prefix
		/// PedidoClienteX and the columns use pedidoCliente_X, with the underscore dropped in the
		/// property name.
		/// </summary>
		public virtual System.Nullable<System.Int32> PedidoClienteId
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_Id");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_Id", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteNum
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_Num");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_Num", value);
			}
		}

		/// <summary>
		/// Nullable DateTime in column "pedidoCliente_Fecha", separate from the entity's own
		/// "fecha" column.
		/// </summary>
		public virtual System.Nullable<System.DateTime> PedidoClienteFecha
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fecha");
			}

			set
			{
				base.SetSystemDateTime("pedidoCliente_Fecha", value);
			}
		}

		public virtual System.String PedidoClienteSerie
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Serie");
			}

			set
			{
				base.SetSystemString("pedidoCliente_Serie", value);
			}
		}

		public virtual System.Nullable<System.DateTime> PedidoClienteFCreacion
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_FCreacion");
			}

			set
			{
				base.SetSystemDateTime("pedidoCliente_FCreacion", value);
			}
		}

		public virtual System.Nullable<System.DateTime> PedidoClienteFMod
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_FMod");
			}

			set
			{
				base.SetSystemDateTime("pedidoCliente_FMod", value);
			}
		}

		/// <summary>
		/// The only 16-bit integer column. Its setter takes Int16?, and SetProperty matches only a
		/// boxed Int16 for it.
		/// </summary>
		public virtual System.Nullable<System.Int16> PedidoClienteActivo
		{
			get
			{
				return base.GetSystemInt16("pedidoCliente_Activo");
			}

			set
			{
				base.SetSystemInt16("pedidoCliente_Activo", value);
			}
		}

		/// <summary>
		/// Nullable decimal in column "pedidoCliente_BaseImp"; the two columns that follow are
		/// decimal as well.
		/// </summary>
		public virtual System.Nullable<System.Decimal> PedidoClienteBaseImp
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_BaseImp");
			}

			set
			{
				base.SetSystemDecimal("pedidoCliente_BaseImp", value);
			}
		}

		public virtual System.Nullable<System.Decimal> PedidoClienteIVA
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_IVA");
			}

			set
			{
				base.SetSystemDecimal("pedidoCliente_IVA", value);
			}
		}

		public virtual System.Nullable<System.Decimal> PedidoClienteImporte
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_Importe");
			}

			set
			{
				base.SetSystemDecimal("pedidoCliente_Importe", value);
			}
		}

		/// <summary>
		/// Stored as a string, so SetProperty accepts only text or null for it; a number passed as
		/// an int is ignored.
		/// </summary>
		public virtual System.String PedidoClienteEjercicio
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Ejercicio");
			}

			set
			{
				base.SetSystemString("pedidoCliente_Ejercicio", value);
			}
		}

		public virtual System.String PedidoClientePeriodo
		{
			get
			{
				return base.GetSystemString("pedidoCliente_Periodo");
			}

			set
			{
				base.SetSystemString("pedidoCliente_Periodo", value);
			}
		}

		/// <summary>
		/// Byte array column "pedidoCliente_RowVersion". It has no counterpart in esStrings, so it
		/// cannot be read or written as text, and SetProperty changes it only when given a byte
		/// array.
		/// </summary>
		public virtual System.Byte[] PedidoClienteRowVersion
		{
			get
			{
				return base.GetSystemByteArray("pedidoCliente_RowVersion");
			}

			set
			{
				base.SetSystemByteArray("pedidoCliente_RowVersion", value);
			}
		}

		public virtual System.String PedidoClienteCodCliente
		{
			get
			{
				return base.GetSystemString("pedidoCliente_CodCliente");
			}

			set
			{
				base.SetSystemString("pedidoCliente_CodCliente", value);
			}
		}

		/// <summary>
		/// Although its name ends in Fk, this column is typed as a string, unlike the integer Fk
		/// columns. SetProperty therefore ignores a boxed int for it.
		/// </summary>
		public virtual System.String PedidoClienteCligrupoFk
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cligrupo_fk");
			}

			set
			{
				base.SetSystemString("pedidoCliente_cligrupo_fk", value);
			}
		}

		public virtual System.String PedidoClienteClinombre
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clinombre");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clinombre", value);
			}
		}

		public virtual System.String PedidoClienteClirazonSocial
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clirazonSocial");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clirazonSocial", value);
			}
		}

		/// <summary>
		/// Nullable integer in column "pedidoCliente_clitipoIdentificacion_fk"; integer Fk columns
		/// like this one accept only a boxed Int32 through SetProperty.
		/// </summary>
		public virtual System.Nullable<System.Int32> PedidoClienteClitipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoIdentificacion_fk");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_clitipoIdentificacion_fk", value);
			}
		}

		public virtual System.String PedidoClienteCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliidentificacionFiscal");
			}

			set
			{
				base.SetSystemString("pedidoCliente_cliidentificacionFiscal", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteClitipoCalleEnv
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoCalleEnv");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_clitipoCalleEnv", value);
			}
		}

		public virtual System.String PedidoClienteClicalleEnv
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicalleEnv");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clicalleEnv", value);
			}
		}

		public virtual System.String PedidoClienteClilocalidadEnv
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clilocalidadEnv");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clilocalidadEnv", value);
			}
		}

		public virtual System.String PedidoClienteCliprovEnvio
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliprovEnvio");
			}

			set
			{
				base.SetSystemString("pedidoCliente_cliprovEnvio", value);
			}
		}

		/// <summary>
		/// Nullable integer, even though the neighbouring address fields are strings.
		/// </summary>
		public virtual System.Nullable<System.Int32> PedidoClienteClipaisEnvio
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clipaisEnvio");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_clipaisEnvio", value);
			}
		}

		public virtual System.String PedidoClienteClicalleFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicalleFact");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clicalleFact", value);
			}
		}

		public virtual System.String PedidoClienteClilocalidadFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clilocalidadFact");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clilocalidadFact", value);
			}
		}

		public virtual System.String PedidoClienteCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cliprovinciaFact");
			}

			set
			{
				base.SetSystemString("pedidoCliente_cliprovinciaFact", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteClipaisFact
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clipaisFact");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_clipaisFact", value);
			}
		}

		/// <summary>
		/// String column, so values keep any leading zeros they are given as text.
		/// </summary>
		public virtual System.String PedidoClienteClicodPostalEnvio
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicodPostalEnvio");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clicodPostalEnvio", value);
			}
		}

		public virtual System.String PedidoClienteClicodPostalFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clicodPostalFact");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clicodPostalFact", value);
			}
		}

		public virtual System.String PedidoClienteClitelefono
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clitelefono");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clitelefono", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clitipoCalleFact");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_clitipoCalleFact", value);
			}
		}

		public virtual System.String PedidoClienteClioLocalidadEnv
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clioLocalidadEnv");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clioLocalidadEnv", value);
			}
		}

		public virtual System.String PedidoClienteClioLocalidadFact
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clioLocalidadFact");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clioLocalidadFact", value);
			}
		}

		/// <summary>
		/// String column "pedidoCliente_cligrupoIva", unlike the decimal amount columns earlier in
		/// the group.
		/// </summary>
		public virtual System.String PedidoClienteCligrupoIva
		{
			get
			{
				return base.GetSystemString("pedidoCliente_cligrupoIva");
			}

			set
			{
				base.SetSystemString("pedidoCliente_cligrupoIva", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteClicondicionPagoFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_clicondicionPago_fk");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_clicondicionPago_fk", value);
			}
		}

		public virtual System.String PedidoClienteClibancoCodigo
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoCodigo");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clibancoCodigo", value);
			}
		}

		public virtual System.String PedidoClienteClibancoOficina
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoOficina");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clibancoOficina", value);
			}
		}

		public virtual System.String PedidoClienteClibancoDC
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoDC");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clibancoDC", value);
			}
		}

		public virtual System.String PedidoClienteClibancoCuenta
		{
			get
			{
				return base.GetSystemString("pedidoCliente_clibancoCuenta");
			}

			set
			{
				base.SetSystemString("pedidoCliente_clibancoCuenta", value);
			}
		}

		public virtual System.String PedidoClienteUserAlta
		{
			get
			{
				return base.GetSystemString("pedidoCliente_userAlta");
			}

			set
			{
				base.SetSystemString("pedidoCliente_userAlta", value);
			}
		}

		public virtual System.String PedidoClienteUserMod
		{
			get
			{
				return base.GetSystemString("pedidoCliente_userMod");
			}

			set
			{
				base.SetSystemString("pedidoCliente_userMod", value);
			}
		}

		public virtual System.String PedidoClienteObservacion
		{
			get
			{
				return base.GetSystemString("pedidoCliente_observacion");
			}

			set
			{
				base.SetSystemString("pedidoCliente_observacion", value);
			}
		}

		public virtual System.String PedidoClienteNotaInterna
		{
			get
			{
				return base.GetSystemString("pedidoCliente_notaInterna");
			}

			set
			{
				base.SetSystemString("pedidoCliente_notaInterna", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClientePresupuestoFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_presupuesto_fk");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_presupuesto_fk", value);
			}
		}

		/// <summary>
		/// Nullable Boolean in column "pedidoCliente_cliaplicaRE". Its esStrings form is "True",
		/// "False" or an empty string.
		/// </summary>
		public virtual System.Nullable<System.Boolean> PedidoClienteCliaplicaRE
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_cliaplicaRE");
			}

			set
			{
				base.SetSystemBoolean("pedidoCliente_cliaplicaRE", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteEstadoFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_estado_fk");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_estado_fk", value);
			}
		}

		/// <summary>
		/// String column that sits beside the integer PedidoClienteEstadoFk. The two are stored
		/// independently and nothing here keeps them in step.
		/// </summary>
		public virtual System.String PedidoClienteEstadoDesc
		{
			get
			{
				return base.GetSystemString("pedidoCliente_estado_desc");
			}

			set
			{
				base.SetSystemString("pedidoCliente_estado_desc", value);
			}
		}

		/// <summary>
		/// Nullable Boolean column; like the other Boolean properties, SetProperty matches only a
		/// boxed bool.
		/// </summary>
		public virtual System.Nullable<System.Boolean> PedidoClienteAlbaranSinValorar
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_albaranSinValorar");
			}

			set
			{
				base.SetSystemBoolean("pedidoCliente_albaranSinValorar", value);
			}
		}

		public virtual System.Nullable<System.Boolean> PedidoClienteEnvioPorAgencia
		{
			get
			{
				return base.GetSystemBoolean("pedidoCliente_envioPorAgencia");
			}

			set
			{
				base.SetSystemBoolean("pedidoCliente_envioPorAgencia", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteOperadorFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_operador_fk");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_operador_fk", value);
			}
		}

		public virtual System.String PedidoClienteOperadorNombre
		{
			get
			{
				return base.GetSystemString("pedidoCliente_operador_nombre");
			}

			set
			{
				base.SetSystemString("pedidoCliente_operador_nombre", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClientePrioridad
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_prioridad");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_prioridad", value);
			}
		}

		public virtual System.String PedidoClienteFormaPagoWeb
		{
			get
			{
				return base.GetSystemString("pedidoCliente_FormaPagoWeb");
			}

			set
			{
				base.SetSystemString("pedidoCliente_FormaPagoWeb", value);
			}
		}

		/// <summary>
		/// Nullable integer column "pedidoCliente_CodDep", distinct from the entity's own "coddep"
		/// column.
		/// </summary>
		public virtual System.Nullable<System.Int32> PedidoClienteCodDep
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_CodDep");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_CodDep", value);
			}
		}

		public virtual System.String PedidoClienteNombreDep
		{
			get
			{
				return base.GetSystemString("pedidoCliente_NombreDep");
			}

			set
			{
				base.SetSystemString("pedidoCliente_NombreDep", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteIdDelegacion
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_IdDelegacion");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_IdDelegacion", value);
			}
		}

		public virtual System.Nullable<System.DateTime> PedidoClienteFllegada
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fllegada");
			}

			set
			{
				base.SetSystemDateTime("pedidoCliente_Fllegada", value);
			}
		}

		public virtual System.Nullable<System.DateTime> PedidoClienteFsalida
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_Fsalida");
			}

			set
			{
				base.SetSystemDateTime("pedidoCliente_Fsalida", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClientePuertoCod
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_PuertoCod");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_PuertoCod", value);
			}
		}

		public virtual System.String PedidoClientePuertoNombre
		{
			get
			{
				return base.GetSystemString("pedidoCliente_PuertoNombre");
			}

			set
			{
				base.SetSystemString("pedidoCliente_PuertoNombre", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteObraFk
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_obra_fk");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_obra_fk", value);
			}
		}

		public virtual System.String PedidoClienteCodTarifa
		{
			get
			{
				return base.GetSystemString("pedidoCliente_codTarifa");
			}

			set
			{
				base.SetSystemString("pedidoCliente_codTarifa", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteModoTarifa
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_modoTarifa");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_modoTarifa", value);
			}
		}

		/// <summary>
		/// Nullable decimal column "pedidoCliente_desGlobal".
		/// </summary>
		public virtual System.Nullable<System.Decimal> PedidoClienteDesGlobal
		{
			get
			{
				return base.GetSystemDecimal("pedidoCliente_desGlobal");
			}

			set
			{
				base.SetSystemDecimal("pedidoCliente_desGlobal", value);
			}
		}

		/// <summary>
		/// Column literals in this stretch mix underscores and camel case, for example
		/// "pedidoCliente_fprev_recogida", so copy them exactly.
		/// </summary>
		public virtual System.Nullable<System.DateTime> PedidoClienteFprevRecogida
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_fprev_recogida");
			}

			set
			{
				base.SetSystemDateTime("pedidoCliente_fprev_recogida", value);
			}
		}

		public virtual System.Nullable<System.DateTime> PedidoClienteFprevEntrega
		{
			get
			{
				return base.GetSystemDateTime("pedidoCliente_fprev_entrega");
			}

			set
			{
				base.SetSystemDateTime("pedidoCliente_fprev_entrega", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoClienteIdDepartamento
		{
			get
			{
				return base.GetSystemInt32("pedidoCliente_id_departamento");
			}

			set
			{
				base.SetSystemInt32("pedidoCliente_id_departamento", value);
			}
		}

		/// <summary>
		/// From here on, the column prefix is lowercase "pedidocliente_" and the property prefix is
		/// "Pedidocliente". This differs from the "PedidoCliente" names above, and the SetProperty
		/// case labels use this same lowercase spelling.
		/// </summary>
		public virtual System.Nullable<System.Int32> PedidoclienteTransportistaFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_transportista_fk");
			}

			set
			{
				base.SetSystemInt32("pedidocliente_transportista_fk", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoclienteCamionFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_camion_fk");
			}

			set
			{
				base.SetSystemInt32("pedidocliente_camion_fk", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoclienteConductorFk
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_conductor_fk");
			}

			set
			{
				base.SetSystemInt32("pedidocliente_conductor_fk", value);
			}
		}

		public virtual System.Nullable<System.Boolean> PedidoclienteGeneraprov
		{
			get
			{
				return base.GetSystemBoolean("pedidocliente_generaprov");
			}

			set
			{
				base.SetSystemBoolean("pedidocliente_generaprov", value);
			}
		}

		public virtual System.String PedidoclienteSeguimiento
		{
			get
			{
				return base.GetSystemString("pedidocliente_seguimiento");
			}

			set
			{
				base.SetSystemString("pedidocliente_seguimiento", value);
			}
		}

		public virtual System.String PedidoclientePrefijoEnv
		{
			get
			{
				return base.GetSystemString("pedidocliente_prefijo_env");
			}

			set
			{
				base.SetSystemString("pedidocliente_prefijo_env", value);
			}
		}

		public virtual System.String PedidoclientePrefijoFac
		{
			get
			{
				return base.GetSystemString("pedidocliente_prefijo_fac");
			}

			set
			{
				base.SetSystemString("pedidocliente_prefijo_fac", value);
			}
		}

		/// <summary>
		/// Nullable decimal column "pedidocliente_impservir".
		/// </summary>
		public virtual System.Nullable<System.Decimal> PedidoclienteImpservir
		{
			get
			{
				return base.GetSystemDecimal("pedidocliente_impservir");
			}

			set
			{
				base.SetSystemDecimal("pedidocliente_impservir", value);
			}
		}

		public virtual System.Nullable<System.Int32> PedidoclienteIdremolque
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_idremolque");
			}

			set
			{
				base.SetSystemInt32("pedidocliente_idremolque", value);
			}
		}

		/// <summary>
		/// Nullable Boolean column "pedidocliente_preparado".
		/// </summary>
		public virtual System.Nullable<System.Boolean> PedidoclientePreparado
		{
			get
			{
				return base.GetSystemBoolean("pedidocliente_preparado");
			}

			set
			{
				base.SetSystemBoolean("pedidocliente_preparado", value);
			}
		}

		/// <summary>
		/// Nullable integer in column "pedidocliente_alb_anticipo", the last mapped column.
		/// </summary>
		public virtual System.Nullable<System.Int32> PedidoclienteAlbAnticipo
		{
			get
			{
				return base.GetSystemInt32("pedidocliente_alb_anticipo");
			}

			set
			{
				base.SetSystemInt32("pedidocliente_alb_anticipo", value);
			}
		}

		/// <summary>
		/// Returns the text wrapper for this entity, creating it on first access and then reusing
		/// it. BrowsableAttribute(false) hides it from property grids and designers, so the
		/// wrapper's fields do not show up as a nested property.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaDocumentoEntrega.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaDocumentoEntrega.esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Prepares a query to load into this entity. It installs OnQueryLoaded as the load
		/// callback and copies this entity's connection onto the query. Call it before the query
		/// runs; otherwise the results do not reach this entity and the query may use a different
		/// connection.
		/// </summary>
		protected void InitQuery(esErpVistaDocumentoEntregaQuery query)
		{
			// Without this delegate the loaded DataTable would not be handed to PopulateEntity,
			// and the entity would stay empty.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Sharing the connection lets the query run on the same connection the entity uses.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Load callback used by queries prepared through InitQuery. DebuggerNonUserCode makes the
		/// debugger step over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first. The row-count check below therefore runs
			// after population, and on failure the entity already holds the extra rows when the
			// exception is thrown.
			bool retVal = this.PopulateEntity(table);
			// This entity models a single record. For example, a result with two rows gives a
			// RowCount of 2 and throws, while zero or one row passes and returns PopulateEntity's
			// result.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaDocumentoEntrega can only hold one record of data");
			}

			return retVal;
		}
		/// <summary>
		/// Text view of the entity. Each property converts the matching typed property to a string
		/// on read and parses a string back on write, with null and the empty string treated as the
		/// same missing value. Convert calls use the current culture, so round trips are only
		/// reliable on a machine with the same regional settings.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a back reference to the owning entity. Every property here reads and writes
			/// through it, so the wrapper holds no values of its own.
			/// </summary>
			public esStrings(esErpVistaDocumentoEntrega entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Text form of Id.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null becomes "", and a value is formatted by Convert.ToString, so 42 becomes
					// "42".
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Null and "" both clear Id. Otherwise Convert.ToInt32 parses the text: " 42 "
					// gives 42 because surrounding whitespace is allowed, "4.0" throws
					// FormatException, and "3000000000" throws OverflowException.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Same integer conversion as Id, applied to Numero.
			/// </summary>
			public System.String Numero
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Numero;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Numero = null;
					else
						entity.Numero = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Text form of Fecha.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// The nullable DateTime is boxed and formatted by Convert.ToString with the
					// current culture's general pattern, so the text differs between regional
					// settings.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToDateTime parses with the current culture. Text produced by the
					// getter on one machine may fail to parse, or parse to a different value, on
					// another.
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}

			public System.String Coddep
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Coddep;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Coddep = null;
					else
						entity.Coddep = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Text form of a string column. Reading returns "" for null, and writing "" stores
			/// null, so an empty string and a missing value cannot be told apart through this
			/// wrapper.
			/// </summary>
			public System.String Nomdep
			{
				get
				{
					System.String data = entity.Nomdep;
					// Convert.ToString on a string returns the same string, so the getter only
					// changes null into "".
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Nomdep = null;
					else
						entity.Nomdep = System.Convert.ToString(value);
				}
			}

			public System.String Observacion
			{
				get
				{
					System.String data = entity.Observacion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Observacion = null;
					else
						entity.Observacion = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer column Idped as text, with the same parsing rules and exceptions as Id.
			/// </summary>
			public System.String Idped
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idped;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Idped = null;
					else
						entity.Idped = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// String column Docped as text; the empty-to-null rule applies.
			/// </summary>
			public System.String Docped
			{
				get
				{
					System.String data = entity.Docped;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Docped = null;
					else
						entity.Docped = System.Convert.ToString(value);
				}
			}

			public System.String Razon
			{
				get
				{
					System.String data = entity.Razon;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Razon = null;
					else
						entity.Razon = System.Convert.ToString(value);
				}
			}

			public System.String Idalb
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idalb;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Idalb = null;
					else
						entity.Idalb = System.Convert.ToInt32(value);
				}
			}

			public System.String Docalb
			{
				get
				{
					System.String data = entity.Docalb;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Docalb = null;
					else
						entity.Docalb = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer column IdFac as text. An empty string clears the column, and anything
			/// non-numeric throws rather than clearing it.
			/// </summary>
			public System.String IdFac
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFac;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdFac = null;
					else
						entity.IdFac = System.Convert.ToInt32(value);
				}
			}

			public System.String DocFac
			{
				get
				{
					System.String data = entity.DocFac;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.DocFac = null;
					else
						entity.DocFac = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer column PedidoClienteId as text.
			/// </summary>
			public System.String PedidoClienteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteId;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteId = null;
					else
						entity.PedidoClienteId = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteNum
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteNum;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteNum = null;
					else
						entity.PedidoClienteNum = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// DateTime column PedidoClienteFecha as text, with the same culture-dependent parse
			/// and format as Fecha.
			/// </summary>
			public System.String PedidoClienteFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFecha;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFecha = null;
					else
						entity.PedidoClienteFecha = Convert.ToDateTime(value);
				}
			}

			public System.String PedidoClienteSerie
			{
				get
				{
					System.String data = entity.PedidoClienteSerie;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteSerie = null;
					else
						entity.PedidoClienteSerie = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Same DateTime handling as Fecha, for PedidoClienteFCreacion.
			/// </summary>
			public System.String PedidoClienteFCreacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFCreacion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFCreacion = null;
					else
						entity.PedidoClienteFCreacion = Convert.ToDateTime(value);
				}
			}

			public System.String PedidoClienteFMod
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFMod;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFMod = null;
					else
						entity.PedidoClienteFMod = Convert.ToDateTime(value);
				}
			}

			/// <summary>
			/// Text form of the 16-bit PedidoClienteActivo.
			/// </summary>
			public System.String PedidoClienteActivo
			{
				get
				{
					System.Nullable<System.Int16> data = entity.PedidoClienteActivo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToInt16 accepts -32768 to 32767. For example, "1" gives 1 and
					// "40000" throws OverflowException.
					if (value == null || value.Length == 0)
						entity.PedidoClienteActivo = null;
					else
						entity.PedidoClienteActivo = System.Convert.ToInt16(value);
				}
			}

			/// <summary>
			/// Text form of the decimal PedidoClienteBaseImp.
			/// </summary>
			public System.String PedidoClienteBaseImp
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteBaseImp;
					// Formatted with the current culture, so 12.5 reads as "12,5" under a
					// comma-decimal culture and as "12.5" under a point-decimal one.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToDecimal allows group separators. Under a comma-decimal culture
					// "12,5" gives 12.5, but under a point-decimal culture the same text gives
					// 125, with no error to flag the change.
					if (value == null || value.Length == 0)
						entity.PedidoClienteBaseImp = null;
					else
						entity.PedidoClienteBaseImp = System.Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Decimal column PedidoClienteIVA as text, with the same separator behaviour as
			/// BaseImp.
			/// </summary>
			public System.String PedidoClienteIVA
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteIVA;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteIVA = null;
					else
						entity.PedidoClienteIVA = System.Convert.ToDecimal(value);
				}
			}

			public System.String PedidoClienteImporte
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteImporte;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteImporte = null;
					else
						entity.PedidoClienteImporte = System.Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// String column PedidoClienteEjercicio. Even though the content may look numeric, no
			/// parsing is done.
			/// </summary>
			public System.String PedidoClienteEjercicio
			{
				get
				{
					System.String data = entity.PedidoClienteEjercicio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteEjercicio = null;
					else
						entity.PedidoClienteEjercicio = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClientePeriodo
			{
				get
				{
					System.String data = entity.PedidoClientePeriodo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClientePeriodo = null;
					else
						entity.PedidoClientePeriodo = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteCodCliente
			{
				get
				{
					System.String data = entity.PedidoClienteCodCliente;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCodCliente = null;
					else
						entity.PedidoClienteCodCliente = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteCligrupoFk
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCligrupoFk = null;
					else
						entity.PedidoClienteCligrupoFk = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClinombre
			{
				get
				{
					System.String data = entity.PedidoClienteClinombre;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClinombre = null;
					else
						entity.PedidoClienteClinombre = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClirazonSocial
			{
				get
				{
					System.String data = entity.PedidoClienteClirazonSocial;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClirazonSocial = null;
					else
						entity.PedidoClienteClirazonSocial = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer Fk column as text. An empty string clears it, and non-numeric text throws
			/// FormatException.
			/// </summary>
			public System.String PedidoClienteClitipoIdentificacionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClitipoIdentificacionFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClitipoIdentificacionFk = null;
					else
						entity.PedidoClienteClitipoIdentificacionFk = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.PedidoClienteCliidentificacionFiscal;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCliidentificacionFiscal = null;
					else
						entity.PedidoClienteCliidentificacionFiscal = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClitipoCalleEnv
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClitipoCalleEnv;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClitipoCalleEnv = null;
					else
						entity.PedidoClienteClitipoCalleEnv = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteClicalleEnv
			{
				get
				{
					System.String data = entity.PedidoClienteClicalleEnv;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicalleEnv = null;
					else
						entity.PedidoClienteClicalleEnv = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadEnv;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClilocalidadEnv = null;
					else
						entity.PedidoClienteClilocalidadEnv = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovEnvio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCliprovEnvio = null;
					else
						entity.PedidoClienteCliprovEnvio = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer column PedidoClienteClipaisEnvio as text, parsed with Convert.ToInt32.
			/// </summary>
			public System.String PedidoClienteClipaisEnvio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClipaisEnvio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClipaisEnvio = null;
					else
						entity.PedidoClienteClipaisEnvio = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteClicalleFact
			{
				get
				{
					System.String data = entity.PedidoClienteClicalleFact;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicalleFact = null;
					else
						entity.PedidoClienteClicalleFact = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadFact;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClilocalidadFact = null;
					else
						entity.PedidoClienteClilocalidadFact = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovinciaFact;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCliprovinciaFact = null;
					else
						entity.PedidoClienteCliprovinciaFact = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClipaisFact
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClipaisFact;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClipaisFact = null;
					else
						entity.PedidoClienteClipaisFact = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// String column kept as given; text such as a code with leading zeros is stored
			/// unchanged.
			/// </summary>
			public System.String PedidoClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalEnvio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicodPostalEnvio = null;
					else
						entity.PedidoClienteClicodPostalEnvio = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalFact;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicodPostalFact = null;
					else
						entity.PedidoClienteClicodPostalFact = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClitelefono
			{
				get
				{
					System.String data = entity.PedidoClienteClitelefono;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClitelefono = null;
					else
						entity.PedidoClienteClitelefono = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClitipoCalleFact
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClitipoCalleFact;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClitipoCalleFact = null;
					else
						entity.PedidoClienteClitipoCalleFact = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteClioLocalidadEnv
			{
				get
				{
					System.String data = entity.PedidoClienteClioLocalidadEnv;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClioLocalidadEnv = null;
					else
						entity.PedidoClienteClioLocalidadEnv = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.PedidoClienteClioLocalidadFact;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClioLocalidadFact = null;
					else
						entity.PedidoClienteClioLocalidadFact = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteCligrupoIva
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoIva;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCligrupoIva = null;
					else
						entity.PedidoClienteCligrupoIva = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer column PedidoClienteClicondicionPagoFk as text.
			/// </summary>
			public System.String PedidoClienteClicondicionPagoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClicondicionPagoFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicondicionPagoFk = null;
					else
						entity.PedidoClienteClicondicionPagoFk = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteClibancoCodigo
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoCodigo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoCodigo = null;
					else
						entity.PedidoClienteClibancoCodigo = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClibancoOficina
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoOficina;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoOficina = null;
					else
						entity.PedidoClienteClibancoOficina = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClibancoDC
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoDC;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoDC = null;
					else
						entity.PedidoClienteClibancoDC = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoCuenta;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoCuenta = null;
					else
						entity.PedidoClienteClibancoCuenta = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteUserAlta
			{
				get
				{
					System.String data = entity.PedidoClienteUserAlta;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteUserAlta = null;
					else
						entity.PedidoClienteUserAlta = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteUserMod
			{
				get
				{
					System.String data = entity.PedidoClienteUserMod;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteUserMod = null;
					else
						entity.PedidoClienteUserMod = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteObservacion
			{
				get
				{
					System.String data = entity.PedidoClienteObservacion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteObservacion = null;
					else
						entity.PedidoClienteObservacion = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteNotaInterna
			{
				get
				{
					System.String data = entity.PedidoClienteNotaInterna;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteNotaInterna = null;
					else
						entity.PedidoClienteNotaInterna = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClientePresupuestoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClientePresupuestoFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClientePresupuestoFk = null;
					else
						entity.PedidoClientePresupuestoFk = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Text form of the Boolean PedidoClienteCliaplicaRE.
			/// </summary>
			public System.String PedidoClienteCliaplicaRE
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoClienteCliaplicaRE;
					// A stored value reads as "True" or "False"; null reads as "".
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToBoolean accepts "true" or "FALSE" in any case, with surrounding
					// whitespace allowed, but "1", "0" or "yes" throw FormatException.
					if (value == null || value.Length == 0)
						entity.PedidoClienteCliaplicaRE = null;
					else
						entity.PedidoClienteCliaplicaRE = System.Convert.ToBoolean(value);
				}
			}

			public System.String PedidoClienteEstadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteEstadoFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteEstadoFk = null;
					else
						entity.PedidoClienteEstadoFk = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteEstadoDesc
			{
				get
				{
					System.String data = entity.PedidoClienteEstadoDesc;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteEstadoDesc = null;
					else
						entity.PedidoClienteEstadoDesc = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Boolean column with the same "True"/"False" rules as PedidoClienteCliaplicaRE.
			/// </summary>
			public System.String PedidoClienteAlbaranSinValorar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoClienteAlbaranSinValorar;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteAlbaranSinValorar = null;
					else
						entity.PedidoClienteAlbaranSinValorar = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Boolean column PedidoClienteEnvioPorAgencia as text.
			/// </summary>
			public System.String PedidoClienteEnvioPorAgencia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoClienteEnvioPorAgencia;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteEnvioPorAgencia = null;
					else
						entity.PedidoClienteEnvioPorAgencia = System.Convert.ToBoolean(value);
				}
			}

			public System.String PedidoClienteOperadorFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteOperadorFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteOperadorFk = null;
					else
						entity.PedidoClienteOperadorFk = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteOperadorNombre
			{
				get
				{
					System.String data = entity.PedidoClienteOperadorNombre;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteOperadorNombre = null;
					else
						entity.PedidoClienteOperadorNombre = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Integer column PedidoClientePrioridad as text. Negative numbers such as "-1" parse,
			/// since a leading sign is allowed.
			/// </summary>
			public System.String PedidoClientePrioridad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClientePrioridad;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClientePrioridad = null;
					else
						entity.PedidoClientePrioridad = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteFormaPagoWeb
			{
				get
				{
					System.String data = entity.PedidoClienteFormaPagoWeb;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFormaPagoWeb = null;
					else
						entity.PedidoClienteFormaPagoWeb = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteCodDep
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteCodDep;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCodDep = null;
					else
						entity.PedidoClienteCodDep = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteNombreDep
			{
				get
				{
					System.String data = entity.PedidoClienteNombreDep;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteNombreDep = null;
					else
						entity.PedidoClienteNombreDep = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteIdDelegacion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteIdDelegacion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteIdDelegacion = null;
					else
						entity.PedidoClienteIdDelegacion = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// DateTime column PedidoClienteFllegada as text, culture dependent in both directions.
			/// </summary>
			public System.String PedidoClienteFllegada
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFllegada;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFllegada = null;
					else
						entity.PedidoClienteFllegada = Convert.ToDateTime(value);
				}
			}

			/// <summary>
			/// DateTime column PedidoClienteFsalida as text.
			/// </summary>
			public System.String PedidoClienteFsalida
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFsalida;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFsalida = null;
					else
						entity.PedidoClienteFsalida = Convert.ToDateTime(value);
				}
			}

			public System.String PedidoClientePuertoCod
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClientePuertoCod;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClientePuertoCod = null;
					else
						entity.PedidoClientePuertoCod = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClientePuertoNombre
			{
				get
				{
					System.String data = entity.PedidoClientePuertoNombre;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClientePuertoNombre = null;
					else
						entity.PedidoClientePuertoNombre = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteObraFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteObraFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteObraFk = null;
					else
						entity.PedidoClienteObraFk = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoClienteCodTarifa
			{
				get
				{
					System.String data = entity.PedidoClienteCodTarifa;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCodTarifa = null;
					else
						entity.PedidoClienteCodTarifa = System.Convert.ToString(value);
				}
			}

			public System.String PedidoClienteModoTarifa
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteModoTarifa;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteModoTarifa = null;
					else
						entity.PedidoClienteModoTarifa = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Decimal column PedidoClienteDesGlobal as text, with the same culture-sensitive
			/// separators as BaseImp.
			/// </summary>
			public System.String PedidoClienteDesGlobal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteDesGlobal;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteDesGlobal = null;
					else
						entity.PedidoClienteDesGlobal = System.Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// DateTime column PedidoClienteFprevRecogida as text.
			/// </summary>
			public System.String PedidoClienteFprevRecogida
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFprevRecogida;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFprevRecogida = null;
					else
						entity.PedidoClienteFprevRecogida = Convert.ToDateTime(value);
				}
			}

			public System.String PedidoClienteFprevEntrega
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFprevEntrega;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFprevEntrega = null;
					else
						entity.PedidoClienteFprevEntrega = Convert.ToDateTime(value);
				}
			}

			public System.String PedidoClienteIdDepartamento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteIdDepartamento;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteIdDepartamento = null;
					else
						entity.PedidoClienteIdDepartamento = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Properties from here follow the lowercase "Pedidocliente" spelling of the entity
			/// properties they wrap.
			/// </summary>
			public System.String PedidoclienteTransportistaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteTransportistaFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteTransportistaFk = null;
					else
						entity.PedidoclienteTransportistaFk = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoclienteCamionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteCamionFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteCamionFk = null;
					else
						entity.PedidoclienteCamionFk = System.Convert.ToInt32(value);
				}
			}

			public System.String PedidoclienteConductorFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteConductorFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteConductorFk = null;
					else
						entity.PedidoclienteConductorFk = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Boolean column PedidoclienteGeneraprov as text.
			/// </summary>
			public System.String PedidoclienteGeneraprov
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoclienteGeneraprov;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteGeneraprov = null;
					else
						entity.PedidoclienteGeneraprov = System.Convert.ToBoolean(value);
				}
			}

			public System.String PedidoclienteSeguimiento
			{
				get
				{
					System.String data = entity.PedidoclienteSeguimiento;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteSeguimiento = null;
					else
						entity.PedidoclienteSeguimiento = System.Convert.ToString(value);
				}
			}

			public System.String PedidoclientePrefijoEnv
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoEnv;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclientePrefijoEnv = null;
					else
						entity.PedidoclientePrefijoEnv = System.Convert.ToString(value);
				}
			}

			public System.String PedidoclientePrefijoFac
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoFac;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclientePrefijoFac = null;
					else
						entity.PedidoclientePrefijoFac = System.Convert.ToString(value);
				}
			}

			/// <summary>
			/// Decimal column PedidoclienteImpservir as text; "" clears it and malformed text
			/// throws FormatException.
			/// </summary>
			public System.String PedidoclienteImpservir
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoclienteImpservir;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteImpservir = null;
					else
						entity.PedidoclienteImpservir = System.Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Integer column PedidoclienteIdremolque as text.
			/// </summary>
			public System.String PedidoclienteIdremolque
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteIdremolque;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteIdremolque = null;
					else
						entity.PedidoclienteIdremolque = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Boolean column PedidoclientePreparado as text.
			/// </summary>
			public System.String PedidoclientePreparado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoclientePreparado;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclientePreparado = null;
					else
						entity.PedidoclientePreparado = System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Integer column PedidoclienteAlbAnticipo as text, the last wrapped property.
			/// </summary>
			public System.String PedidoclienteAlbAnticipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteAlbAnticipo;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteAlbAnticipo = null;
					else
						entity.PedidoclienteAlbAnticipo = System.Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Owning entity, set once by the constructor. All reads and writes go through it, so
			/// the wrapper always reflects the entity's current row.
			/// </summary>
			private esErpVistaDocumentoEntrega entity;
		}
	}
}
