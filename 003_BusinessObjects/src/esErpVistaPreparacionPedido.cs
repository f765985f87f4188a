/*
 * Wraps one record of erpVistaPreparacionPedido columns as a typed EntitySpaces entity, with a
 * second, string-based view of every column. Each typed property reads and writes its column
 * through the inherited esEntity Get/Set helpers, keyed by constants from
 * ErpVistaPreparacionPedidoMetadata.ColumnNames. The nested esStrings class holds a reference to
 * the entity and converts between text and those typed properties, so both views share one
 * underlying row. SetProperty and SetProperties pick a route for each name/value pair from the
 * runtime type of the value: text conversion, direct typed assignment, or a raw write into the
 * DataRow. InitQuery hooks a query so the table it loads flows back through OnQueryLoaded, which
 * refuses results of more than one row.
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
	/// Abstract base for an entity that holds at most one record; derived classes are expected to
	/// supply a query object by overriding GetDynamicQuery. Column values live in the inherited
	/// esEntity row, so this class stores nothing of its own except the cached esStrings wrapper.
	/// Every typed property is virtual, and both SetProperty's typed branch and the esStrings
	/// setters assign through these properties, so an override in a derived class sees writes from
	/// direct assignment, from SetProperty and from str alike.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPreparacionPedido : EntitySpaces.Core.esEntity
	{				
		/// <summary>
		/// Starts with no row attached. SetProperty creates one on demand through AddNew, so
		/// assigning values by name works on a freshly constructed instance without any prior load.
		/// </summary>
		public esErpVistaPreparacionPedido()
		{
		}
		/// <summary>
		/// Hands an existing DataRow to the base constructor so the typed properties and str read
		/// that row's values. When this leaves Row set, SetProperty skips its AddNew step and
		/// writes into the supplied row instead of a new one.
		/// </summary>
		public esErpVistaPreparacionPedido(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// The base version always yields null, so code calling it on a class that does not
		/// override it gets no query object and must cope with null.
		/// </summary>
		protected virtual esErpVistaPreparacionPedidoQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Applies each dictionary entry by calling SetProperty with its key and value, in the
		/// dictionary's own enumeration order. Keys must be strings because the foreach casts each
		/// key; a non-string key throws InvalidCastException. An empty dictionary does nothing, not
		/// even create a row. A failing entry throws partway: with keys PedidoClienteId, Bogus and
		/// Nombre enumerated in that order, the id is set, Bogus throws, and Nombre is never
		/// reached, so earlier assignments stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				// The value is passed on unchanged, null included, so SetProperty alone decides
				// whether it is parsed as text, assigned as a typed value, written raw into the
				// row, or dropped.
				SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Routes a single name/value pair. Null and string values go through the esStrings
		/// converters; other values reach the typed property only when their runtime type matches
		/// exactly; names without property metadata but present as table columns are written
		/// straight into the row; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so every branch below has somewhere to write. This runs before
			// the name is checked, so even a call that ends in the 'not found' exception leaves a
			// new row on an entity that had none.
			if (this.Row == null) this.AddNew(); 

			// Looks the name up as a property name in the column metadata; a hit selects one of
			// the two converting switches, a miss falls through to the raw column check.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// GetType().ToString() gives the full type name, so only an exact System.String
				// qualifies; null short-circuits before GetType is reached and is handled as text
				// as well. A string for a non-text column is parsed by the matching esStrings
				// setter, e.g. "42" for PedidoClienteId becomes the Int32 42, while null or ""
				// clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Case labels are compared ordinally and case-sensitively, so the name must be
					// spelled exactly like the property, including the lowercase c in the
					// Pedidocliente group. There is no default label: a name that has metadata but
					// no case here, such as PedidoClienteRowVersion, leaves the switch with
					// nothing written, so a null passed for that column has no effect.
					switch (name)
					{							
						// Parsed by Convert.ToInt32 under the current culture: "007" gives 7, " 12
						// " gives 12 because surrounding spaces are allowed, "abc" throws
						// FormatException and "3000000000" throws OverflowException, and any such
						// exception propagates out of SetProperty.
						case "PedidoClienteId": this.str.PedidoClienteId = (string)value; break;							
						case "PedidoClienteNum": this.str.PedidoClienteNum = (string)value; break;							
						// Parsed by Convert.ToDateTime under the current culture, so the day and
						// month order the text must use depends on the thread's culture settings;
						// unparsable text throws FormatException.
						case "PedidoClienteFecha": this.str.PedidoClienteFecha = (string)value; break;							
						case "PedidoClienteSerie": this.str.PedidoClienteSerie = (string)value; break;							
						case "PedidoClienteFCreacion": this.str.PedidoClienteFCreacion = (string)value; break;							
						case "PedidoClienteFMod": this.str.PedidoClienteFMod = (string)value; break;							
						// The only Int16 column, so its text goes through Convert.ToInt16 in str
						// and has a narrower accepted range than every other integer column
						// handled in this switch.
						case "PedidoClienteActivo": this.str.PedidoClienteActivo = (string)value; break;							
						// Routed to the decimal converter in str, so which character counts as the
						// decimal separator follows the current culture rather than a fixed
						// invariant format.
						case "PedidoClienteBaseImp": this.str.PedidoClienteBaseImp = (string)value; break;							
						case "PedidoClienteIVA": this.str.PedidoClienteIVA = (string)value; break;							
						case "PedidoClienteImporte": this.str.PedidoClienteImporte = (string)value; break;							
						// Ejercicio and Periodo are text columns, so the value is stored as given
						// with no trimming or numeric check; only an empty string is turned into
						// null.
						case "PedidoClienteEjercicio": this.str.PedidoClienteEjercicio = (string)value; break;							
						case "PedidoClientePeriodo": this.str.PedidoClientePeriodo = (string)value; break;							
						case "PedidoClienteCodCliente": this.str.PedidoClienteCodCliente = (string)value; break;							
						case "PedidoClienteCligrupoFk": this.str.PedidoClienteCligrupoFk = (string)value; break;							
						case "PedidoClienteClinombre": this.str.PedidoClienteClinombre = (string)value; break;							
						case "PedidoClienteClirazonSocial": this.str.PedidoClienteClirazonSocial = (string)value; break;							
						// Although it sits among text columns, this one is Int32, so the text must
						// be a whole number; "2.0" throws FormatException because decimal points
						// are not allowed by the integer parser.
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
						// Postal codes are text columns, so leading zeros survive: "01234" is
						// stored exactly as written rather than becoming the number 1234.
						case "PedidoClienteClicodPostalEnvio": this.str.PedidoClienteClicodPostalEnvio = (string)value; break;							
						case "PedidoClienteClicodPostalFact": this.str.PedidoClienteClicodPostalFact = (string)value; break;							
						case "PedidoClienteClitelefono": this.str.PedidoClienteClitelefono = (string)value; break;							
						case "PedidoClienteClitipoCalleFact": this.str.PedidoClienteClitipoCalleFact = (string)value; break;							
						case "PedidoClienteClioLocalidadEnv": this.str.PedidoClienteClioLocalidadEnv = (string)value; break;							
						case "PedidoClienteClioLocalidadFact": this.str.PedidoClienteClioLocalidadFact = (string)value; break;							
						// CligrupoIva is a text column, unlike ClicondicionPagoFk just after it,
						// so any non-empty text is kept verbatim here while the next case requires
						// a whole number.
						case "PedidoClienteCligrupoIva": this.str.PedidoClienteCligrupoIva = (string)value; break;							
						case "PedidoClienteClicondicionPagoFk": this.str.PedidoClienteClicondicionPagoFk = (string)value; break;							
						case "PedidoClienteClibancoCodigo": this.str.PedidoClienteClibancoCodigo = (string)value; break;							
						case "PedidoClienteClibancoOficina": this.str.PedidoClienteClibancoOficina = (string)value; break;							
						// The bank code, office, DC and account parts are all text columns, so
						// digit strings keep their leading zeros and their exact length; nothing
						// checks their format.
						case "PedidoClienteClibancoDC": this.str.PedidoClienteClibancoDC = (string)value; break;							
						case "PedidoClienteClibancoCuenta": this.str.PedidoClienteClibancoCuenta = (string)value; break;							
						case "PedidoClienteUserAlta": this.str.PedidoClienteUserAlta = (string)value; break;							
						case "PedidoClienteUserMod": this.str.PedidoClienteUserMod = (string)value; break;							
						case "PedidoClienteObservacion": this.str.PedidoClienteObservacion = (string)value; break;							
						case "PedidoClienteNotaInterna": this.str.PedidoClienteNotaInterna = (string)value; break;							
						case "PedidoClientePresupuestoFk": this.str.PedidoClientePresupuestoFk = (string)value; break;							
						// Boolean text goes through Convert.ToBoolean, which accepts only "true"
						// or "false" in any letter case, with surrounding spaces allowed; "1", "0"
						// or "yes" throw FormatException.
						case "PedidoClienteCliaplicaRE": this.str.PedidoClienteCliaplicaRE = (string)value; break;							
						case "PedidoClienteEstadoFk": this.str.PedidoClienteEstadoFk = (string)value; break;							
						case "PedidoClienteEstadoDesc": this.str.PedidoClienteEstadoDesc = (string)value; break;							
						case "PedidoClienteAlbaranSinValorar": this.str.PedidoClienteAlbaranSinValorar = (string)value; break;							
						case "PedidoClienteEnvioPorAgencia": this.str.PedidoClienteEnvioPorAgencia = (string)value; break;							
						case "PedidoClienteOperadorFk": this.str.PedidoClienteOperadorFk = (string)value; break;							
						case "PedidoClienteOperadorNombre": this.str.PedidoClienteOperadorNombre = (string)value; break;							
						// PedidoClientePrioridad and PedidoclientePrioridadFk are both Int32 and
						// have separate cases, as do PrioridadValor and PrioridadColor further
						// down; text for any of them must be a whole number.
						case "PedidoClientePrioridad": this.str.PedidoClientePrioridad = (string)value; break;							
						case "PedidoClienteFormaPagoWeb": this.str.PedidoClienteFormaPagoWeb = (string)value; break;							
						// PedidoClienteCodDep is Int32 while the later CodDep case targets a text
						// column, so "A1" is accepted for CodDep but throws FormatException here.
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
						// DesGlobal is Decimal and follows the same culture-dependent parsing as
						// PedidoClienteBaseImp, PedidoClienteIVA and PedidoClienteImporte.
						case "PedidoClienteDesGlobal": this.str.PedidoClienteDesGlobal = (string)value; break;							
						case "PedidoClienteFprevRecogida": this.str.PedidoClienteFprevRecogida = (string)value; break;							
						case "PedidoClienteFprevEntrega": this.str.PedidoClienteFprevEntrega = (string)value; break;							
						case "PedidoClienteIdDepartamento": this.str.PedidoClienteIdDepartamento = (string)value; break;							
						// From here the labels begin with Pedidocliente, lowercase c; a caller
						// spelling it PedidoClienteTransportistaFk does not match this label.
						case "PedidoclienteTransportistaFk": this.str.PedidoclienteTransportistaFk = (string)value; break;							
						case "PedidoclienteCamionFk": this.str.PedidoclienteCamionFk = (string)value; break;							
						case "PedidoclienteConductorFk": this.str.PedidoclienteConductorFk = (string)value; break;							
						case "PedidoclienteGeneraprov": this.str.PedidoclienteGeneraprov = (string)value; break;							
						case "PedidoclienteSeguimiento": this.str.PedidoclienteSeguimiento = (string)value; break;							
						case "PedidoclientePrefijoEnv": this.str.PedidoclientePrefijoEnv = (string)value; break;							
						case "PedidoclientePrefijoFac": this.str.PedidoclientePrefijoFac = (string)value; break;							
						// Impservir is a Decimal column, so unlike the Int32 cases around it,
						// fractional text such as "10.5" (with the culture's separator) is
						// accepted.
						case "PedidoclienteImpservir": this.str.PedidoclienteImpservir = (string)value; break;							
						case "PedidoclienteIdremolque": this.str.PedidoclienteIdremolque = (string)value; break;							
						case "PedidoclientePreparado": this.str.PedidoclientePreparado = (string)value; break;							
						case "PedidoclienteAlbAnticipo": this.str.PedidoclienteAlbAnticipo = (string)value; break;							
						case "PedidoclientePrioridadFk": this.str.PedidoclientePrioridadFk = (string)value; break;							
						case "PedidoclienteTrasporte": this.str.PedidoclienteTrasporte = (string)value; break;							
						// Anticipada is a text column, so any non-empty string is stored as is,
						// including "true" or "1", with no Boolean parsing.
						case "Anticipada": this.str.Anticipada = (string)value; break;							
						// Pedidoprov is a Boolean column, so its text goes through
						// Convert.ToBoolean and must read true or false.
						case "Pedidoprov": this.str.Pedidoprov = (string)value; break;							
						case "Nomdependiente": this.str.Nomdependiente = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						// Delegacion is Int32, so non-numeric text such as "x" throws
						// FormatException from Convert.ToInt32.
						case "Delegacion": this.str.Delegacion = (string)value; break;							
						case "CodDep": this.str.CodDep = (string)value; break;							
						case "NomDep": this.str.NomDep = (string)value; break;							
						case "Codtras": this.str.Codtras = (string)value; break;							
						case "Nombretras": this.str.Nombretras = (string)value; break;							
						case "Direcctras": this.str.Direcctras = (string)value; break;							
						case "Nombrecamion": this.str.Nombrecamion = (string)value; break;							
						case "Camatricula": this.str.Camatricula = (string)value; break;							
						case "Rematricula": this.str.Rematricula = (string)value; break;							
						case "Nombrecond": this.str.Nombrecond = (string)value; break;							
						case "Cifcond": this.str.Cifcond = (string)value; break;							
						case "Fecharecogida": this.str.Fecharecogida = (string)value; break;							
						case "Fechaentrega": this.str.Fechaentrega = (string)value; break;							
						case "Preparado": this.str.Preparado = (string)value; break;							
						// Fecha is a DateTime column separate from PedidoClienteFecha; each name
						// reaches only its own property.
						case "Fecha": this.str.Fecha = (string)value; break;							
						// Preferente is Int32, so its text must be a whole number rather than a
						// word such as "true".
						case "Preferente": this.str.Preferente = (string)value; break;							
						case "PrioridadNombre": this.str.PrioridadNombre = (string)value; break;							
						// PrioridadColor is Int32 parsed in decimal notation, so a form such as
						// "0x10" throws FormatException instead of being read as 16.
						case "PrioridadColor": this.str.PrioridadColor = (string)value; break;							
						case "PrioridadValor": this.str.PrioridadValor = (string)value; break;							
						case "Trasporte": this.str.Trasporte = (string)value; break;							
						case "Provincia": this.str.Provincia = (string)value; break;							
						case "Localidad": this.str.Localidad = (string)value; break;							
						// The last text case; a string for any name that has metadata but is not
						// listed above ends the switch without a write.
						case "Numeroped": this.str.Numeroped = (string)value; break;
					}
				}
				else
				{
					// Handles non-null, non-string values: each case assigns only when the runtime
					// type name equals the column's CLR type, and otherwise does nothing and
					// raises no error. A boxed long 5L for PedidoClienteId (System.Int64), or a
					// boxed int 5 for PedidoClienteBaseImp (System.Int32 rather than
					// System.Decimal), is skipped. Text columns have no case here, so a non-string
					// value for one of them lands in default and is dropped too.
					switch (name)
					{						
						case "PedidoClienteId":
						
							// Only a boxed Int32 reaches the assignment, so the unboxing cast to
							// Nullable<Int32> cannot throw; a boxed Int16 or Int64 for this column
							// is skipped.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteId = (System.Nullable<System.Int32>)value;
							break;
						
						case "PedidoClienteNum":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoClienteNum = (System.Nullable<System.Int32>)value;
							break;
						
						case "PedidoClienteFecha":
						
							// Only a boxed DateTime qualifies; a DateTimeOffset for this column
							// fails the type-name test and is skipped without error.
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
						
							// Requires a boxed Int16: the literal 1 boxes as an Int32 and is
							// ignored, so callers must pass (short)1 to have it stored.
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.PedidoClienteActivo = (System.Nullable<System.Int16>)value;
							break;
						
						case "PedidoClienteBaseImp":
						
							// Requires a boxed Decimal: a double such as 12.5 is skipped, so
							// callers must pass 12.5m.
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
						
							// The only case for the byte-array column, and it has no text
							// counterpart. A null for this column never gets here, because null
							// takes the text branch, which has no case for this name.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.PedidoClienteRowVersion = (System.Byte[])value;
							break;
						
						case "PedidoClienteClitipoIdentificacionFk":
						
							// Like every Int32 case here, an enum value boxed by the caller has
							// its enum's type name rather than System.Int32 and is skipped;
							// callers must cast to int first.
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
						
							// Requires a boxed Boolean; an integer 1 or 0 is ignored rather than
							// read as true or false.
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
						
							// DesGlobal accepts only a boxed Decimal here, while the same name
							// given as text is parsed with the current culture's separators.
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
						
						// Impservir needs a boxed Decimal, like BaseImp, IVA, Importe and
						// DesGlobal; any other numeric type is skipped.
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
							break;
						
						case "PedidoclientePrioridadFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedidoclientePrioridadFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "PedidoclienteTrasporte":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoclienteTrasporte = (System.Nullable<System.Boolean>)value;
							break;
						
						// Pedidoprov takes a Boolean here, whereas Anticipada has no case in this
						// switch and so only accepts text through SetProperty.
						case "Pedidoprov":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Pedidoprov = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Delegacion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Delegacion = (System.Nullable<System.Int32>)value;
							break;
						
						case "Codtras":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codtras = (System.Nullable<System.Int32>)value;
							break;
						
						case "Fecharecogida":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecharecogida = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Fechaentrega":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fechaentrega = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Preparado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Preparado = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						
						// Preferente needs a boxed Int32, so a Boolean true given for it is
						// skipped.
						case "Preferente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Preferente = (System.Nullable<System.Int32>)value;
							break;
						
						case "PrioridadColor":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PrioridadColor = (System.Nullable<System.Int32>)value;
							break;
						
						case "PrioridadValor":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PrioridadValor = (System.Nullable<System.Int32>)value;
							break;
						
						// Trasporte and PedidoclienteTrasporte are separate Boolean properties
						// with separate cases; setting one by name leaves the other as it was.
						case "Trasporte":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Trasporte = (System.Nullable<System.Boolean>)value;
							break;
						
						// Reached by text-column names given non-string values, e.g. a boxed int
						// for PedidoClienteSerie, and by any other name that has metadata but no
						// case here; the value is dropped without error.
						default:
							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names that are not property names but are columns of the row's
				// table: the value is written straight into the DataRow with no type check in this
				// code, leaving conversion to DataRow, which throws ArgumentException when the
				// value cannot be stored in the column's type.
				this.Row[name] = value;
			}	
			else 
			{
				// The name is neither a property nor a table column, so a plain Exception naming
				// the key is thrown; the AddNew at the top has already run by this point.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
		
		
	
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Id
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteId
		{
			// Reads through the base Int32 helper keyed by the metadata constant; a null result
			// means the column holds no value, and the property keeps no copy of its own.
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteId);
			}
			
			set
			{
				// Writes through the same helper and constant, so the getter sees the new value at
				// once; because the property is virtual, a derived override also intercepts writes
				// made through SetProperty and str.
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteId, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Num
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteNum
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteNum);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteNum, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFecha
		{
			get
			{
				// Returns the stored DateTime unconverted; a text form only appears through str,
				// which formats it with the current culture.
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFecha, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Serie
		/// </summary>
		virtual public System.String PedidoClienteSerie
		{
			get
			{
				// Text columns use the String helpers and can return null; only the str wrapper
				// turns null into an empty string.
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteSerie);
			}
			
			set
			{
				// Stores the string exactly as given; unlike str.PedidoClienteSerie, an empty
				// string assigned here is kept as empty rather than turned into null.
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteSerie, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_FCreacion
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFCreacion
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFCreacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFCreacion, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_FMod
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFMod
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFMod);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFMod, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Activo
		/// </summary>
		virtual public System.Nullable<System.Int16> PedidoClienteActivo
		{
			get
			{
				// Uses the Int16 helpers, the only column of that width, so values range from
				// -32768 to 32767.
				return base.GetSystemInt16(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteActivo);
			}
			
			set
			{
				// Takes a Nullable<Int16>, so an int expression needs an explicit cast, and
				// SetProperty skips boxed Int32 values for this property.
				base.SetSystemInt16(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteActivo, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_BaseImp
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoClienteBaseImp
		{
			get
			{
				// Decimal values keep their scale, e.g. 12.50m stays 12.50, and str prints the
				// trailing zero back.
				return base.GetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteBaseImp);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteBaseImp, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_IVA
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoClienteIVA
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteIVA);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteIVA, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Importe
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoClienteImporte
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteImporte);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteImporte, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Ejercicio
		/// </summary>
		virtual public System.String PedidoClienteEjercicio
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEjercicio);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEjercicio, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Periodo
		/// </summary>
		virtual public System.String PedidoClientePeriodo
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePeriodo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePeriodo, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_RowVersion
		/// </summary>
		virtual public System.Byte[] PedidoClienteRowVersion
		{
			get
			{
				// The only byte-array property; it has no str counterpart, and SetProperty reaches
				// it only with an actual byte[] through its typed branch.
				return base.GetSystemByteArray(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteRowVersion);
			}
			
			set
			{
				// Direct assignment is the only route that hands null to this setter, since
				// SetProperty drops a null for this name.
				base.SetSystemByteArray(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteRowVersion, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_CodCliente
		/// </summary>
		virtual public System.String PedidoClienteCodCliente
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCodCliente);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCodCliente, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_cligrupo_fk
		/// </summary>
		virtual public System.String PedidoClienteCligrupoFk
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCligrupoFk);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCligrupoFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clinombre
		/// </summary>
		virtual public System.String PedidoClienteClinombre
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClinombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClinombre, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clirazonSocial
		/// </summary>
		virtual public System.String PedidoClienteClirazonSocial
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClirazonSocial);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClirazonSocial, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clitipoIdentificacion_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteClitipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitipoIdentificacionFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitipoIdentificacionFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_cliidentificacionFiscal
		/// </summary>
		virtual public System.String PedidoClienteCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliidentificacionFiscal);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliidentificacionFiscal, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clitipoCalleEnv
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteClitipoCalleEnv
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitipoCalleEnv);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitipoCalleEnv, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clicalleEnv
		/// </summary>
		virtual public System.String PedidoClienteClicalleEnv
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicalleEnv);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicalleEnv, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clilocalidadEnv
		/// </summary>
		virtual public System.String PedidoClienteClilocalidadEnv
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClilocalidadEnv);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClilocalidadEnv, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_cliprovEnvio
		/// </summary>
		virtual public System.String PedidoClienteCliprovEnvio
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliprovEnvio);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliprovEnvio, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clipaisEnvio
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteClipaisEnvio
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClipaisEnvio);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClipaisEnvio, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clicalleFact
		/// </summary>
		virtual public System.String PedidoClienteClicalleFact
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicalleFact);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicalleFact, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clilocalidadFact
		/// </summary>
		virtual public System.String PedidoClienteClilocalidadFact
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClilocalidadFact);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClilocalidadFact, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_cliprovinciaFact
		/// </summary>
		virtual public System.String PedidoClienteCliprovinciaFact
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliprovinciaFact);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliprovinciaFact, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clipaisFact
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteClipaisFact
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClipaisFact);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClipaisFact, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clicodPostalEnvio
		/// </summary>
		virtual public System.String PedidoClienteClicodPostalEnvio
		{
			get
			{
				// Postal codes are read as text, so a code with a leading zero comes back with it.
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicodPostalEnvio);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicodPostalEnvio, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clicodPostalFact
		/// </summary>
		virtual public System.String PedidoClienteClicodPostalFact
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicodPostalFact);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicodPostalFact, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clitelefono
		/// </summary>
		virtual public System.String PedidoClienteClitelefono
		{
			get
			{
				// The phone column is text, so whatever formatting was stored, spaces or signs
				// included, is returned unchanged.
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitelefono);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitelefono, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clitipoCalleFact
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitipoCalleFact);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClitipoCalleFact, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clioLocalidadEnv
		/// </summary>
		virtual public System.String PedidoClienteClioLocalidadEnv
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClioLocalidadEnv);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClioLocalidadEnv, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clioLocalidadFact
		/// </summary>
		virtual public System.String PedidoClienteClioLocalidadFact
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClioLocalidadFact);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClioLocalidadFact, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_cligrupoIva
		/// </summary>
		virtual public System.String PedidoClienteCligrupoIva
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCligrupoIva);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCligrupoIva, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clicondicionPago_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteClicondicionPagoFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicondicionPagoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClicondicionPagoFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clibancoCodigo
		/// </summary>
		virtual public System.String PedidoClienteClibancoCodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoCodigo, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clibancoOficina
		/// </summary>
		virtual public System.String PedidoClienteClibancoOficina
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoOficina);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoOficina, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clibancoDC
		/// </summary>
		virtual public System.String PedidoClienteClibancoDC
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoDC);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoDC, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_clibancoCuenta
		/// </summary>
		virtual public System.String PedidoClienteClibancoCuenta
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoCuenta);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteClibancoCuenta, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_userAlta
		/// </summary>
		virtual public System.String PedidoClienteUserAlta
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteUserAlta);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteUserAlta, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_userMod
		/// </summary>
		virtual public System.String PedidoClienteUserMod
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteUserMod);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteUserMod, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_observacion
		/// </summary>
		virtual public System.String PedidoClienteObservacion
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteObservacion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteObservacion, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_notaInterna
		/// </summary>
		virtual public System.String PedidoClienteNotaInterna
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteNotaInterna);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteNotaInterna, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_presupuesto_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClientePresupuestoFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePresupuestoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePresupuestoFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_cliaplicaRE
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoClienteCliaplicaRE
		{
			get
			{
				// Nullable Boolean with three states, null, true and false, which str shows as "",
				// "True" and "False".
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliaplicaRE);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCliaplicaRE, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_estado_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteEstadoFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEstadoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEstadoFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_estado_desc
		/// </summary>
		virtual public System.String PedidoClienteEstadoDesc
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEstadoDesc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEstadoDesc, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_albaranSinValorar
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoClienteAlbaranSinValorar
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteAlbaranSinValorar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteAlbaranSinValorar, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_envioPorAgencia
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoClienteEnvioPorAgencia
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEnvioPorAgencia);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteEnvioPorAgencia, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_operador_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteOperadorFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteOperadorFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteOperadorFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_operador_nombre
		/// </summary>
		virtual public System.String PedidoClienteOperadorNombre
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteOperadorNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteOperadorNombre, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_prioridad
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClientePrioridad
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePrioridad);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePrioridad, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_FormaPagoWeb
		/// </summary>
		virtual public System.String PedidoClienteFormaPagoWeb
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFormaPagoWeb);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFormaPagoWeb, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_CodDep
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteCodDep
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCodDep);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCodDep, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_NombreDep
		/// </summary>
		virtual public System.String PedidoClienteNombreDep
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteNombreDep);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteNombreDep, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_IdDelegacion
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteIdDelegacion
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteIdDelegacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteIdDelegacion, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Fllegada
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFllegada
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFllegada);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFllegada, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_Fsalida
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFsalida
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFsalida);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFsalida, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_PuertoCod
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClientePuertoCod
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePuertoCod);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePuertoCod, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_PuertoNombre
		/// </summary>
		virtual public System.String PedidoClientePuertoNombre
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePuertoNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClientePuertoNombre, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_obra_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteObraFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteObraFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteObraFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_codTarifa
		/// </summary>
		virtual public System.String PedidoClienteCodTarifa
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCodTarifa);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteCodTarifa, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_modoTarifa
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteModoTarifa
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteModoTarifa);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteModoTarifa, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_desGlobal
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoClienteDesGlobal
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteDesGlobal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteDesGlobal, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_fprev_recogida
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFprevRecogida
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFprevRecogida);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFprevRecogida, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_fprev_entrega
		/// </summary>
		virtual public System.Nullable<System.DateTime> PedidoClienteFprevEntrega
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFprevEntrega);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteFprevEntrega, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidoCliente_id_departamento
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoClienteIdDepartamento
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteIdDepartamento);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoClienteIdDepartamento, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_transportista_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoclienteTransportistaFk
		{
			get
			{
				// Property and column constants in this group begin with Pedidocliente, lowercase
				// c; SetProperty's case-sensitive switches require that spelling.
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteTransportistaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteTransportistaFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_camion_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoclienteCamionFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteCamionFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteCamionFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_conductor_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoclienteConductorFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteConductorFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteConductorFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_generaprov
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoclienteGeneraprov
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteGeneraprov);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteGeneraprov, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_seguimiento
		/// </summary>
		virtual public System.String PedidoclienteSeguimiento
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteSeguimiento);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteSeguimiento, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_prefijo_env
		/// </summary>
		virtual public System.String PedidoclientePrefijoEnv
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePrefijoEnv);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePrefijoEnv, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_prefijo_fac
		/// </summary>
		virtual public System.String PedidoclientePrefijoFac
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePrefijoFac);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePrefijoFac, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_impservir
		/// </summary>
		virtual public System.Nullable<System.Decimal> PedidoclienteImpservir
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteImpservir);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteImpservir, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_idremolque
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoclienteIdremolque
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteIdremolque);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteIdremolque, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_preparado
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoclientePreparado
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePreparado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePreparado, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_alb_anticipo
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoclienteAlbAnticipo
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteAlbAnticipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteAlbAnticipo, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_prioridad_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedidoclientePrioridadFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePrioridadFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclientePrioridadFk, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.pedidocliente_trasporte
		/// </summary>
		virtual public System.Nullable<System.Boolean> PedidoclienteTrasporte
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteTrasporte);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.PedidoclienteTrasporte, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Anticipada
		/// </summary>
		virtual public System.String Anticipada
		{
			get
			{
				// Anticipada is read as text, not as a Boolean, so any flag meaning must be
				// interpreted by the caller.
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Anticipada);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Anticipada, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Pedidoprov
		/// </summary>
		virtual public System.Nullable<System.Boolean> Pedidoprov
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.Pedidoprov);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.Pedidoprov, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Nomdependiente
		/// </summary>
		virtual public System.String Nomdependiente
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nomdependiente);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nomdependiente, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombre, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.delegacion
		/// </summary>
		virtual public System.Nullable<System.Int32> Delegacion
		{
			get
			{
				// Delegacion is a separate Int32 property from PedidoClienteIdDelegacion; each
				// reads its own metadata constant.
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.Delegacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.Delegacion, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.CodDep
		/// </summary>
		virtual public System.String CodDep
		{
			get
			{
				// CodDep is text while PedidoClienteCodDep is Int32, so comparing the two requires
				// converting one side.
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.CodDep);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.CodDep, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.NomDep
		/// </summary>
		virtual public System.String NomDep
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.NomDep);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.NomDep, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Codtras
		/// </summary>
		virtual public System.Nullable<System.Int32> Codtras
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.Codtras);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.Codtras, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Nombretras
		/// </summary>
		virtual public System.String Nombretras
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombretras);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombretras, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Direcctras
		/// </summary>
		virtual public System.String Direcctras
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Direcctras);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Direcctras, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Nombrecamion
		/// </summary>
		virtual public System.String Nombrecamion
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombrecamion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombrecamion, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Camatricula
		/// </summary>
		virtual public System.String Camatricula
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Camatricula);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Camatricula, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Rematricula
		/// </summary>
		virtual public System.String Rematricula
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Rematricula);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Rematricula, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Nombrecond
		/// </summary>
		virtual public System.String Nombrecond
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombrecond);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Nombrecond, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Cifcond
		/// </summary>
		virtual public System.String Cifcond
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Cifcond);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Cifcond, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Fecharecogida
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecharecogida
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.Fecharecogida);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.Fecharecogida, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Fechaentrega
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fechaentrega
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.Fechaentrega);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.Fechaentrega, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Preparado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Preparado
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.Preparado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.Preparado, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPreparacionPedidoMetadata.ColumnNames.Fecha, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Preferente
		/// </summary>
		virtual public System.Nullable<System.Int32> Preferente
		{
			get
			{
				// Preferente is Int32, not Boolean, so callers test it against numbers rather than
				// true or false.
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.Preferente);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.Preferente, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.prioridad_nombre
		/// </summary>
		virtual public System.String PrioridadNombre
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PrioridadNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.PrioridadNombre, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.prioridad_color
		/// </summary>
		virtual public System.Nullable<System.Int32> PrioridadColor
		{
			get
			{
				// PrioridadColor comes back as a plain Int32; no conversion to any colour type
				// happens here.
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PrioridadColor);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PrioridadColor, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.prioridad_valor
		/// </summary>
		virtual public System.Nullable<System.Int32> PrioridadValor
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PrioridadValor);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPreparacionPedidoMetadata.ColumnNames.PrioridadValor, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.trasporte
		/// </summary>
		virtual public System.Nullable<System.Boolean> Trasporte
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.Trasporte);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaPreparacionPedidoMetadata.ColumnNames.Trasporte, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.provincia
		/// </summary>
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Provincia);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Provincia, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.localidad
		/// </summary>
		virtual public System.String Localidad
		{
			get
			{
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Localidad);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Localidad, value);
			}
		}
		
			
	  	/// <summary>
		/// Maps to erpVistaPreparacionPedido.Numeroped
		/// </summary>
		virtual public System.String Numeroped
		{
			get
			{
				// Numeroped is a text column, distinct from the Int32 PedidoClienteNum, so its
				// value is returned as stored without numeric parsing.
				return base.GetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Numeroped);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPreparacionPedidoMetadata.ColumnNames.Numeroped, value);
			}
		}
		
		/// <summary>
		/// Hidden from designer property browsing; exposes every column as text through the same
		/// row the typed properties use.
		/// </summary>
		[Browsable(false)]
		public esStrings str
		{
			// Built on first access and cached, so repeated str.X calls reuse one wrapper bound to
			// this entity.
			get
			{
				if (esstrings == null)
				{
					// Constructed with this entity, so every wrapper property forwards to it; the
					// wrapper owns no column data.
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization; after deserialization the field is null and the str getter
		/// builds a fresh wrapper bound to the deserialized instance.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Internal method. Don't call this directly.
		/// </summary>
		protected void InitQuery(esErpVistaPreparacionPedidoQuery query)
		{
			// Registers OnQueryLoaded as the query's load callback, so rows the query fetches are
			// put into this entity; this has to happen before the query loads, or the results do
			// not reach the entity.
			query.OnLoadDelegate = OnQueryLoaded;
			// Gives the query this entity's connection, so loading runs against the same
			// connection the entity would use.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback when only user code is
		/// shown.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills this entity from the loaded table first; the row count is checked only
			// afterwards.
			bool retVal = this.PopulateEntity(table);
			
			// More than one row is rejected after population, so when this throws the entity
			// already holds those rows. Zero or one row passes, and an empty table returns
			// PopulateEntity's result with no error.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPreparacionPedido can only hold one record of data");
			}
			
			// Passes back PopulateEntity's own result unchanged, so the query sees whatever
			// population reported.
			return retVal;
		}
		
		#region String Property Names (For the string indexer API)
		
		/// <summary>
		/// Text view of the entity: each getter reads the typed property and formats it, and each
		/// setter parses text into the typed property. Null always reads back as an empty string,
		/// and null or "" always writes null, so an empty string can never be stored through this
		/// wrapper.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// The entity whose typed properties every member reads and writes; set once by the
			/// constructor and never replaced.
			/// </summary>
			private esErpVistaPreparacionPedido entity;			
			public esStrings(esErpVistaPreparacionPedido entity)
			{
				// Not null-checked: a wrapper built with null throws NullReferenceException on its
				// first property access.
				this.entity = entity;
			}
			
			
	
			public System.String PedidoClienteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteId;
					// Convert.ToString boxes the Int32 and formats it with the current culture,
					// e.g. 1234 reads "1234" with no group separators.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null and "" clear the column; any other text must parse as Int32, so
					// whitespace-only text such as " " throws FormatException rather than clearing
					// the value.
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
					
	
			public System.String PedidoClienteFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PedidoClienteFecha;
					// Formats with the current culture's general date and time pattern, which
					// shows whole seconds; milliseconds are dropped, so reading this and writing
					// it back changes a value that had fractions of a second.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parses under the current culture, so the same text can yield different
					// dates, or a FormatException, on machines with different culture settings.
					if (value == null || value.Length == 0)
						entity.PedidoClienteFecha = null;
					else						
						entity.PedidoClienteFecha = System.Convert.ToDateTime(value);					
				}
			}
					
	
			public System.String PedidoClienteSerie
			{
				get
				{
					System.String data = entity.PedidoClienteSerie;
					// Null becomes "", so a null column and a stored empty string read the same
					// through this getter.
					return data == null ? String.Empty : data;
				}
				set
				{
					// Non-empty text is stored verbatim, including whitespace-only text such as "
					// "; only null and "" clear the column.
					if (value == null || value.Length == 0)
						entity.PedidoClienteSerie = null;
					else						
						entity.PedidoClienteSerie = value;					
				}
			}
					
	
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
						entity.PedidoClienteFCreacion = System.Convert.ToDateTime(value);					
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
						entity.PedidoClienteFMod = System.Convert.ToDateTime(value);					
				}
			}
					
	
			public System.String PedidoClienteActivo
			{
				get
				{
					System.Nullable<System.Int16> data = entity.PedidoClienteActivo;
					// The Int16 value prints like any integer, e.g. -1 reads "-1"; no width or
					// padding is applied.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt16 throws OverflowException for text outside -32768..32767,
					// e.g. "40000", even though the same text would be accepted by the Int32
					// columns.
					if (value == null || value.Length == 0)
						entity.PedidoClienteActivo = null;
					else						
						entity.PedidoClienteActivo = System.Convert.ToInt16(value);					
				}
			}
					
	
			public System.String PedidoClienteBaseImp
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoClienteBaseImp;
					// Formats with the current culture and keeps the decimal's scale: 12.50m reads
					// "12.50" under en-US and "12,50" under es-ES.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parsing is culture-sensitive: "1,5" becomes 1.5 under es-ES, where the comma
					// is the decimal separator, but 15 under en-US, where the comma is read as a
					// group separator.
					if (value == null || value.Length == 0)
						entity.PedidoClienteBaseImp = null;
					else						
						entity.PedidoClienteBaseImp = System.Convert.ToDecimal(value);					
				}
			}
					
	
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
					
	
			public System.String PedidoClienteEjercicio
			{
				get
				{
					System.String data = entity.PedidoClienteEjercicio;
					// Ejercicio is text, so it is returned exactly as stored, with no numeric
					// formatting applied.
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteEjercicio = null;
					else						
						entity.PedidoClienteEjercicio = value;					
				}
			}
					
	
			public System.String PedidoClientePeriodo
			{
				get
				{
					System.String data = entity.PedidoClientePeriodo;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClientePeriodo = null;
					else						
						entity.PedidoClientePeriodo = value;					
				}
			}
					
	
			public System.String PedidoClienteCodCliente
			{
				get
				{
					System.String data = entity.PedidoClienteCodCliente;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCodCliente = null;
					else						
						entity.PedidoClienteCodCliente = value;					
				}
			}
					
	
			public System.String PedidoClienteCligrupoFk
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoFk;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCligrupoFk = null;
					else						
						entity.PedidoClienteCligrupoFk = value;					
				}
			}
					
	
			public System.String PedidoClienteClinombre
			{
				get
				{
					System.String data = entity.PedidoClienteClinombre;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClinombre = null;
					else						
						entity.PedidoClienteClinombre = value;					
				}
			}
					
	
			public System.String PedidoClienteClirazonSocial
			{
				get
				{
					System.String data = entity.PedidoClienteClirazonSocial;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClirazonSocial = null;
					else						
						entity.PedidoClienteClirazonSocial = value;					
				}
			}
					
	
			public System.String PedidoClienteClitipoIdentificacionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoClienteClitipoIdentificacionFk;
					// Int32 columns print digits only, so "7" written back through the setter
					// gives 7 again; leading zeros from input like "007" are not preserved.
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCliidentificacionFiscal = null;
					else						
						entity.PedidoClienteCliidentificacionFiscal = value;					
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicalleEnv = null;
					else						
						entity.PedidoClienteClicalleEnv = value;					
				}
			}
					
	
			public System.String PedidoClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadEnv;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClilocalidadEnv = null;
					else						
						entity.PedidoClienteClilocalidadEnv = value;					
				}
			}
					
	
			public System.String PedidoClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovEnvio;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCliprovEnvio = null;
					else						
						entity.PedidoClienteCliprovEnvio = value;					
				}
			}
					
	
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicalleFact = null;
					else						
						entity.PedidoClienteClicalleFact = value;					
				}
			}
					
	
			public System.String PedidoClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.PedidoClienteClilocalidadFact;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClilocalidadFact = null;
					else						
						entity.PedidoClienteClilocalidadFact = value;					
				}
			}
					
	
			public System.String PedidoClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.PedidoClienteCliprovinciaFact;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCliprovinciaFact = null;
					else						
						entity.PedidoClienteCliprovinciaFact = value;					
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
					
	
			public System.String PedidoClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalEnvio;
					// A postal code stored as text comes back unchanged, leading zeros included,
					// apart from null turning into "".
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicodPostalEnvio = null;
					else						
						entity.PedidoClienteClicodPostalEnvio = value;					
				}
			}
					
	
			public System.String PedidoClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.PedidoClienteClicodPostalFact;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClicodPostalFact = null;
					else						
						entity.PedidoClienteClicodPostalFact = value;					
				}
			}
					
	
			public System.String PedidoClienteClitelefono
			{
				get
				{
					System.String data = entity.PedidoClienteClitelefono;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClitelefono = null;
					else						
						entity.PedidoClienteClitelefono = value;					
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClioLocalidadEnv = null;
					else						
						entity.PedidoClienteClioLocalidadEnv = value;					
				}
			}
					
	
			public System.String PedidoClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.PedidoClienteClioLocalidadFact;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClioLocalidadFact = null;
					else						
						entity.PedidoClienteClioLocalidadFact = value;					
				}
			}
					
	
			public System.String PedidoClienteCligrupoIva
			{
				get
				{
					System.String data = entity.PedidoClienteCligrupoIva;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCligrupoIva = null;
					else						
						entity.PedidoClienteCligrupoIva = value;					
				}
			}
					
	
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoCodigo = null;
					else						
						entity.PedidoClienteClibancoCodigo = value;					
				}
			}
					
	
			public System.String PedidoClienteClibancoOficina
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoOficina;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoOficina = null;
					else						
						entity.PedidoClienteClibancoOficina = value;					
				}
			}
					
	
			public System.String PedidoClienteClibancoDC
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoDC;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoDC = null;
					else						
						entity.PedidoClienteClibancoDC = value;					
				}
			}
					
	
			public System.String PedidoClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.PedidoClienteClibancoCuenta;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteClibancoCuenta = null;
					else						
						entity.PedidoClienteClibancoCuenta = value;					
				}
			}
					
	
			public System.String PedidoClienteUserAlta
			{
				get
				{
					System.String data = entity.PedidoClienteUserAlta;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteUserAlta = null;
					else						
						entity.PedidoClienteUserAlta = value;					
				}
			}
					
	
			public System.String PedidoClienteUserMod
			{
				get
				{
					System.String data = entity.PedidoClienteUserMod;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteUserMod = null;
					else						
						entity.PedidoClienteUserMod = value;					
				}
			}
					
	
			public System.String PedidoClienteObservacion
			{
				get
				{
					System.String data = entity.PedidoClienteObservacion;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteObservacion = null;
					else						
						entity.PedidoClienteObservacion = value;					
				}
			}
					
	
			public System.String PedidoClienteNotaInterna
			{
				get
				{
					System.String data = entity.PedidoClienteNotaInterna;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteNotaInterna = null;
					else						
						entity.PedidoClienteNotaInterna = value;					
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
					
	
			public System.String PedidoClienteCliaplicaRE
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoClienteCliaplicaRE;
					// Prints "True" or "False", which the setter below parses back, so a
					// read-then-write round trip keeps the value.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// "TRUE", "false" and padded " true " are accepted; "1", "0" and "yes" throw
					// FormatException.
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteEstadoDesc = null;
					else						
						entity.PedidoClienteEstadoDesc = value;					
				}
			}
					
	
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteOperadorNombre = null;
					else						
						entity.PedidoClienteOperadorNombre = value;					
				}
			}
					
	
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteFormaPagoWeb = null;
					else						
						entity.PedidoClienteFormaPagoWeb = value;					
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteNombreDep = null;
					else						
						entity.PedidoClienteNombreDep = value;					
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
						entity.PedidoClienteFllegada = System.Convert.ToDateTime(value);					
				}
			}
					
	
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
						entity.PedidoClienteFsalida = System.Convert.ToDateTime(value);					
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClientePuertoNombre = null;
					else						
						entity.PedidoClientePuertoNombre = value;					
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoClienteCodTarifa = null;
					else						
						entity.PedidoClienteCodTarifa = value;					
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
						entity.PedidoClienteFprevRecogida = System.Convert.ToDateTime(value);					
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
						entity.PedidoClienteFprevEntrega = System.Convert.ToDateTime(value);					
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
					
	
			public System.String PedidoclienteTransportistaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclienteTransportistaFk;
					// Spelled with lowercase c like the entity property it wraps; string-keyed
					// lookups against this wrapper must match that spelling.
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
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteSeguimiento = null;
					else						
						entity.PedidoclienteSeguimiento = value;					
				}
			}
					
	
			public System.String PedidoclientePrefijoEnv
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoEnv;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclientePrefijoEnv = null;
					else						
						entity.PedidoclientePrefijoEnv = value;					
				}
			}
					
	
			public System.String PedidoclientePrefijoFac
			{
				get
				{
					System.String data = entity.PedidoclientePrefijoFac;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclientePrefijoFac = null;
					else						
						entity.PedidoclientePrefijoFac = value;					
				}
			}
					
	
			public System.String PedidoclienteImpservir
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PedidoclienteImpservir;
					// Impservir prints with the current culture's decimal separator, so text
					// produced on one culture may not parse back on another.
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
					
	
			public System.String PedidoclientePrioridadFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedidoclientePrioridadFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclientePrioridadFk = null;
					else						
						entity.PedidoclientePrioridadFk = System.Convert.ToInt32(value);					
				}
			}
					
	
			public System.String PedidoclienteTrasporte
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.PedidoclienteTrasporte;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PedidoclienteTrasporte = null;
					else						
						entity.PedidoclienteTrasporte = System.Convert.ToBoolean(value);					
				}
			}
					
	
			public System.String Anticipada
			{
				get
				{
					System.String data = entity.Anticipada;
					// Anticipada is plain text, so this pair only maps null to "" on read and ""
					// to null on write.
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Anticipada = null;
					else						
						entity.Anticipada = value;					
				}
			}
					
	
			public System.String Pedidoprov
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Pedidoprov;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Pedidoprov parses only "true" or "false"; a stored text flag elsewhere, such
					// as Anticipada, is not parsed this way.
					if (value == null || value.Length == 0)
						entity.Pedidoprov = null;
					else						
						entity.Pedidoprov = System.Convert.ToBoolean(value);					
				}
			}
					
	
			public System.String Nomdependiente
			{
				get
				{
					System.String data = entity.Nomdependiente;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nomdependiente = null;
					else						
						entity.Nomdependiente = value;					
				}
			}
					
	
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombre = null;
					else						
						entity.Nombre = value;					
				}
			}
					
	
			public System.String Delegacion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Delegacion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Delegacion = null;
					else						
						entity.Delegacion = System.Convert.ToInt32(value);					
				}
			}
					
	
			public System.String CodDep
			{
				get
				{
					System.String data = entity.CodDep;
					// CodDep passes text straight through, whereas str.PedidoClienteCodDep parses
					// its text as an Int32.
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.CodDep = null;
					else						
						entity.CodDep = value;					
				}
			}
					
	
			public System.String NomDep
			{
				get
				{
					System.String data = entity.NomDep;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.NomDep = null;
					else						
						entity.NomDep = value;					
				}
			}
					
	
			public System.String Codtras
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codtras;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Codtras = null;
					else						
						entity.Codtras = System.Convert.ToInt32(value);					
				}
			}
					
	
			public System.String Nombretras
			{
				get
				{
					System.String data = entity.Nombretras;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombretras = null;
					else						
						entity.Nombretras = value;					
				}
			}
					
	
			public System.String Direcctras
			{
				get
				{
					System.String data = entity.Direcctras;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Direcctras = null;
					else						
						entity.Direcctras = value;					
				}
			}
					
	
			public System.String Nombrecamion
			{
				get
				{
					System.String data = entity.Nombrecamion;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombrecamion = null;
					else						
						entity.Nombrecamion = value;					
				}
			}
					
	
			public System.String Camatricula
			{
				get
				{
					System.String data = entity.Camatricula;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Camatricula = null;
					else						
						entity.Camatricula = value;					
				}
			}
					
	
			public System.String Rematricula
			{
				get
				{
					System.String data = entity.Rematricula;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Rematricula = null;
					else						
						entity.Rematricula = value;					
				}
			}
					
	
			public System.String Nombrecond
			{
				get
				{
					System.String data = entity.Nombrecond;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombrecond = null;
					else						
						entity.Nombrecond = value;					
				}
			}
					
	
			public System.String Cifcond
			{
				get
				{
					System.String data = entity.Cifcond;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Cifcond = null;
					else						
						entity.Cifcond = value;					
				}
			}
					
	
			public System.String Fecharecogida
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecharecogida;
					// Same seconds-only formatting as the other date getters, so fractional
					// seconds in Fecharecogida are lost on a text round trip.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Fecharecogida = null;
					else						
						entity.Fecharecogida = System.Convert.ToDateTime(value);					
				}
			}
					
	
			public System.String Fechaentrega
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fechaentrega;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Fechaentrega = null;
					else						
						entity.Fechaentrega = System.Convert.ToDateTime(value);					
				}
			}
					
	
			public System.String Preparado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Preparado;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Preparado = null;
					else						
						entity.Preparado = System.Convert.ToBoolean(value);					
				}
			}
					
	
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else						
						entity.Fecha = System.Convert.ToDateTime(value);					
				}
			}
					
	
			public System.String Preferente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Preferente;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Preferente = null;
					else						
						entity.Preferente = System.Convert.ToInt32(value);					
				}
			}
					
	
			public System.String PrioridadNombre
			{
				get
				{
					System.String data = entity.PrioridadNombre;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.PrioridadNombre = null;
					else						
						entity.PrioridadNombre = value;					
				}
			}
					
	
			public System.String PrioridadColor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PrioridadColor;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// PrioridadColor accepts only decimal integer text such as "255"; other
					// notations throw FormatException.
					if (value == null || value.Length == 0)
						entity.PrioridadColor = null;
					else						
						entity.PrioridadColor = System.Convert.ToInt32(value);					
				}
			}
					
	
			public System.String PrioridadValor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PrioridadValor;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// PrioridadValor parses as Int32, so negative text like "-3" is accepted as
					// well as positive values.
					if (value == null || value.Length == 0)
						entity.PrioridadValor = null;
					else						
						entity.PrioridadValor = System.Convert.ToInt32(value);					
				}
			}
					
	
			public System.String Trasporte
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Trasporte;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Trasporte follows the same Boolean parsing as PedidoclienteTrasporte but
					// writes only its own column.
					if (value == null || value.Length == 0)
						entity.Trasporte = null;
					else						
						entity.Trasporte = System.Convert.ToBoolean(value);					
				}
			}
					
	
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Provincia = null;
					else						
						entity.Provincia = value;					
				}
			}
					
	
			public System.String Localidad
			{
				get
				{
					System.String data = entity.Localidad;
					return data == null ? String.Empty : data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.Localidad = null;
					else						
						entity.Localidad = value;					
				}
			}
					
	
			public System.String Numeroped
			{
				get
				{
					System.String data = entity.Numeroped;
					return data == null ? String.Empty : data;
				}
				set
				{
					// The last wrapper setter: like every text setter here, "" is stored as null,
					// so the column can never hold an empty string through str.
					if (value == null || value.Length == 0)
						entity.Numeroped = null;
					else						
						entity.Numeroped = value;					
				}
			}
		}
		#endregion
	}
}
